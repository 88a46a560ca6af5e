using System;
using System.Reflection;

internal static class TypeHelper
{
    public static Type GetBaseElementType(Type type)
    {
        var elementType = type;
        while (elementType.IsByRef || elementType.IsArray || elementType.IsPointer)
            elementType = elementType.GetElementType();
        return elementType;
    }
    public static Type UnwrapPointerOrRef(Type type)
    {
        if (type.HasElementType && !type.IsArray)
        {
            type = type.GetElementType();
        }
        return type;
    }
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
    public static ModifierStack<TargetRef> ParseTypeSuffixes(string args)
    {
        string asmPath = args;
        ModifierStack<TargetRef> typeList = new ModifierStack<TargetRef>();
        while (true)
        {
            if (asmPath.EndsWith("&", StringComparison.Ordinal))
            {
                typeList.Push(new TargetRef { Target = ModifierKind.ByRef });
                asmPath = asmPath.Substring(0, asmPath.Length - 1);
            }
            else if (asmPath.EndsWith("*", StringComparison.Ordinal))
            {
                typeList.Push(new TargetRef { Target = ModifierKind.Pointer });
                asmPath = asmPath.Substring(0, asmPath.Length - 1);
            }
            else
            {
                break;
            }
        }
        return typeList;
    }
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
