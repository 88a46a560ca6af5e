internal static class ColorBits
{
	public static AlphaLevel ExtractAlpha(int a)
	{
		int result = a & -16777216;
		return (AlphaLevel)result;
	}
}
