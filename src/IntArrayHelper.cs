/// <summary>
/// int[] 数组相关的处理方法
/// </summary>
static class IntArrayHelper
{
    /// <summary>
    /// Reference equality first covers the same array and the both-null case; one null returns
    /// false. Lengths and then each element are compared, so {1, 2} equals {1, 2} but {1, 2} and
    /// {1, 2, 3} fail on length.
    /// </summary>
    public static bool IntArraysEqual(int[] arrayOne, int[] aryTwo)
    {
        if (arrayOne == aryTwo)
        {
            return true;
        }
        if (arrayOne == null || aryTwo == null)
        {
            return false;
        }
        if (arrayOne.Length != aryTwo.Length)
        {
            return false;
        }
        for (int i = 0; i < arrayOne.Length; i++)
        {
            if (arrayOne[i] != aryTwo[i])
            {
                return false;
            }
        }
        return true;
    }
}
