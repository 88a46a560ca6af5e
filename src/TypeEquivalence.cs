using System;

internal static class TypeEquivalence {
/// <summary>
/// Compares types by shape: by-ref, pointer and array types match only a type of the same kind,
/// then recurse on the element type. Arrays must also have equal rank.
/// </summary>
public static bool AreTypesEquivalent(Type left, Type right)
{
if (left == right)
return true;
// A null matches only another null, which the equality check above already returned true for.
if (left == null || right == null)
return false;
if (left.IsByRef)
{
if (!right.IsByRef)
return false;
return AreTypesEquivalent(left.GetElementType(), right.GetElementType());
}
else if (right.IsByRef)
return false;
if (left.IsPointer)
{
if (!right.IsPointer)
return false;
return AreTypesEquivalent(left.GetElementType(), right.GetElementType());
}
else if (right.IsPointer)
return false;
if (left.IsArray)
{
if (!right.IsArray)
return false;
if (left.GetArrayRank() != right.GetArrayRank())
return false;
return AreTypesEquivalent(left.GetElementType(), right.GetElementType());
}
else if (right.IsArray)
return false;
// Constructed generics become their definitions, so List<int> and List<string> both become List<>
// and compare equal.
if (left.IsGenericType && !left.IsGenericTypeDefinition)
left = left.GetGenericTypeDefinition();
if (right.IsGenericType && !right.IsGenericTypeDefinition)
right = right.GetGenericTypeDefinition();
if (left == right)
return true;
return false;
}
}
