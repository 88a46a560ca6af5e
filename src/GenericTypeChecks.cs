/*
 * Holds a test for whether a type is the IList<T> interface itself.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 各类别的类型的判定法 DM037_V2.Model 下的 所有类型的判定
/// </summary>
static class GenericTypeChecks
{
    public static readonly System.Type CachedTypeOne;
    public static readonly System.Type TargetGenericType = typeof(System.Collections.Generic.IList<>);
    public static readonly System.Type CachedTypeTwo;
    public static readonly System.Type CachedTypeThree;

    /// <summary>
    /// Only the generic definition is compared, so IList&lt;int&gt; and the open IList&lt;&gt; pass
    /// while List&lt;int&gt; fails, its definition being List&lt;&gt;. Non-generic types return
    /// false.
    /// </summary>
    public static bool IsTargetGenericType(System.Type type)
    {
        if (type.IsGenericType)
        {
            return type.GetGenericTypeDefinition() == TargetGenericType;
        }
        return false;
    }
}
