/*
 * Reflection helpers that take apart and rebuild types wrapped in array, by-ref and pointer
 * layers. GetTypeModifiers records the layers of a Type, and ParseTypeSuffixes records the
 * trailing & and * of a type name, both into a ModifierStack pushed from outermost to innermost.
 * ApplyTypeModifiers drains such a stack onto a bare type, while the first two methods strip
 * layers instead.
 */
using System;
using System.Reflection;

internal static class TypeHelper
{
    /// <summary>
    /// Peels every layer: int*[]&amp; goes to int*[], then int*, then int.
    /// </summary>
    public static Type GetBaseElementType(Type type)
    {
        var elementType = type;
        while (elementType.IsByRef || elementType.IsArray || elementType.IsPointer)
            elementType = elementType.GetElementType();
        return elementType;
    }
    /// <summary>
    /// Removes at most one by-ref or pointer layer and leaves arrays untouched: int*&amp; gives
    /// int*, and int[] stays int[].
    /// </summary>
    public static Type UnwrapPointerOrRef(Type type)
    {
        if (type.HasElementType && !type.IsArray)
        {
            type = type.GetElementType();
        }
        return type;
    }
    /// <summary>
    /// Walks inward one layer per pass. For example, int[,]&amp; pushes ByRef, then Array with
    /// Index 2, and stops at int, with each array's rank kept in Index.
    /// </summary>
    public static ModifierStack<TargetRef> GetTypeModifiers(Type type)
    {
        ModifierStack<TargetRef> inReverseList = new ModifierStack<TargetRef>();
        Type currType = type;
        while (true)
        {
            if (currType.IsArray)
            {
                inReverseList.Push(new TargetRef { Target = ModifierKind.Array, Index = currType.GetArrayRank() });
            }
            else if (currType.IsByRef)
            {
                inReverseList.Push(new TargetRef { Target = ModifierKind.ByRef });
            }
            else if (currType.IsPointer)
            {
                inReverseList.Push(new TargetRef { Target = ModifierKind.Pointer });
            }
            else
            {
                break;
            }
            currType = currType.GetElementType();
        }
        return inReverseList;
    }
    /// <summary>
    /// Scans the name from its end, so "Int32*&amp;" pushes ByRef then Pointer. Array brackets or
    /// any other final character stop the scan, and a name without these suffixes gives an empty
    /// stack.
    /// </summary>
    public static ModifierStack<TargetRef> ParseTypeSuffixes(string typeName)
    {
        string name = typeName;
        ModifierStack<TargetRef> modifiers = new ModifierStack<TargetRef>();
        while (true)
        {
            if (name.EndsWith("&", StringComparison.Ordinal))
            {
                modifiers.Push(new TargetRef { Target = ModifierKind.ByRef });
                name = name.Substring(0, name.Length - 1);
            }
            else if (name.EndsWith("*", StringComparison.Ordinal))
            {
                modifiers.Push(new TargetRef { Target = ModifierKind.Pointer });
                name = name.Substring(0, name.Length - 1);
            }
            else
            {
                break;
            }
        }
        return modifiers;
    }
    /// <summary>
    /// Pops until the stack is empty, wrapping the type once per entry. When Pop returns the last
    /// pushed entry, a stack from the methods above is applied innermost first, rebuilding the
    /// original layering. An empty stack returns rawType unchanged.
    /// </summary>
    public static Type ApplyTypeModifiers(Type rawType, ModifierStack<TargetRef> modifiers)
    {
        Type type = rawType;
        while (modifiers.Count > 0)
        {
            var item = modifiers.Pop();
            switch (item.Target)
            {
                case ModifierKind.Array:
                    {
                        // Rank 1 uses the parameterless overload, which gives an ordinary
                        // zero-based array such as int[]. MakeArrayType(1) would give a distinct
                        // multidimensional array type of rank 1.
                        if (item.Index == 1)
                        {
                            type = type.MakeArrayType();
                        }
                        else
                        {
                            type = type.MakeArrayType(item.Index);
                        }
                    }
                    break;
                case ModifierKind.ByRef:
                    {
                        type = type.MakeByRefType();
                    }
                    break;
                case ModifierKind.Pointer:
                    {
                        type = type.MakePointerType();
                    }
                    break;
            }
        }

        return type;
    }
}
