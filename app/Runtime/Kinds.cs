// Small leftover types of the obfuscator's runtime.

// TypeHelper (CmdTransferController.cs): the stack of array/by-ref/pointer modifiers of a type.
internal sealed class ModifierStack<T> : System.Collections.Generic.Stack<T>
{
}

internal enum ModifierKind
{
	Array,
	ByRef,
	Pointer
}

// Kind of each ChannelKey that KeyRegistry (hj.cs) builds.
internal enum ChannelRecord
{
	Type0, Type1, Type2, Type3, Type4, Type5, Type7 = 7, Type9 = 9, Type10, Type11, Type12, Type13, Type14, Type16 = 16, Type17, Type18, Type19
}

// Obfuscated name kept by ReportState.Record.
internal sealed class y
{
}

// ColorBits.ExtractAlpha: the alpha byte of an ARGB value, in place.
internal enum AlphaLevel
{
}
