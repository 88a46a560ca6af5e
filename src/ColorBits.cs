/// <summary>
/// Keeps only the alpha byte of a packed ARGB integer.
/// </summary>
internal static class ColorBits
{
	public static AlphaLevel ExtractAlpha(int argb)
	{
		// Mask 0xFF000000 leaves alpha unshifted: 0x80FF0000 becomes 0x80000000.
		int result = argb & -16777216;
		return (AlphaLevel)result;
	}
}
