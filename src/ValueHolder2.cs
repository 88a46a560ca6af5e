/// <summary>
/// Holds a single object value behind the ValueBase API and reports its kind as ValueKind.FRM.
/// GetBoxedValue and Apply read and write the stored object, while Merge and Clone copy both the
/// value and the Tag.
/// </summary>
internal sealed class ValueHolder2 : ValueBase
{
    private object storedValue;

    /// <summary>
    ///     获取存放的值
    /// </summary>
    public object GetStoredValue()
    {
        return storedValue;
    }

    /// <summary>
    ///     设置存放的值
    /// </summary>
    public void SetStoredValue(object value)
    {
        storedValue = value;
    }

    /// <summary>
    ///     模型体
    /// </summary>
    public override object GetBoxedValue()
    {
        return GetStoredValue();
    }

    public override void Apply(object value)
    {
        SetStoredValue(value);
    }

    /// <summary>
    ///     获取模型类型
    /// </summary>
    /// <returns>模型类型</returns>
    public override ValueKind GetTypeCode()
    {
        var result = ValueKind.FRM;
        return result;
    }

    /// <summary>
    ///     复制对象内容
    /// </summary>
    /// <param name="source">原始对象</param>
    /// <returns>当前对象</returns>
    public override ValueBase Merge(ValueBase source)
    {
        Tag(source.Tag());
        // The value is taken through GetBoxedValue, so the source can be any ValueBase subtype.
        // The returned object is stored as given.
        SetStoredValue(source.GetBoxedValue());
        return this;
    }

    /// <summary>
    ///     克隆对象
    /// </summary>
    /// <returns>克隆后的对象</returns>
    public override ValueBase Clone()
    {
        var oClone = new ValueHolder2();
        // The clone holds the same object reference as this holder, not a copy of it.
        oClone.SetStoredValue(storedValue);
        oClone.Tag(Tag());
        return oClone;
    }
}
