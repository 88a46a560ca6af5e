using System;

internal static class ChecksumValidator
{
    internal static bool IsValidCode(string contactNumber)
    {
        if (!string.IsNullOrEmpty(contactNumber) && contactNumber.Length == 32)
        {
            if (contactNumber.Substring(0, 11).Equals("ND16-201711"))
            {
                if (contactNumber.Substring(16, 2).Equals("98"))
                    if (contactNumber.Substring(24, 2).Equals("84"))
                    {
                        // Position 15 holds the check digit that GetLastNumber must reproduce from
                        // positions 3 to 14.
                        int iLast = Int32.Parse(contactNumber.Substring(15, 1));

                        int i = GetLastNumber(contactNumber);

                        if (i == iLast)
                            return true;
                    }
            }
        }

        return false;
    }

    /// <summary>
    /// 코드의 마지막 검사 번호를 계산합니다.
    /// 3~14번째 자리 숫자 중 홀수 자리는 그대로, 짝수 자리는 3배하여 더한 뒤
    /// 10으로 나눈 나머지가 0보다 크면 10에서 뺀 값을 사용합니다.
    /// </summary>
    /// <param name="sn">검사할 코드</param>
    /// <returns>검사 번호, 계산할 수 없으면 -1</returns>
    private static int GetLastNumber(string sn)
    {
        int sum = 0;

        if (string.IsNullOrEmpty(sn) || sn.Length < 15)
        {
            return -1;
        }

        try
        {
            sum = sum + (Int32.Parse(sn.Substring(3, 1)) + Int32.Parse(sn.Substring(5, 1)) + Int32.Parse(sn.Substring(7, 1)) + Int32.Parse(sn.Substring(9, 1)) + Int32.Parse(sn.Substring(11, 1)) + Int32.Parse(sn.Substring(13, 1)));
            sum = sum + (Int32.Parse(sn.Substring(4, 1)) + Int32.Parse(sn.Substring(6, 1)) + Int32.Parse(sn.Substring(8, 1)) + Int32.Parse(sn.Substring(10, 1)) + Int32.Parse(sn.Substring(12, 1)) + Int32.Parse(sn.Substring(14, 1))) * 3;

            sum = sum % 10;

            // For example, a sum of 47 leaves 7 and yields 3; a sum of 40 stays 0, keeping the
            // result within 0 to 9.
            if (sum > 0)
            {
                sum = 10 - sum;
            }
            return sum;
        }
        catch
        {
            // A non-digit in positions 3 to 14 lands here, and -1 never equals a parsed digit.
            return -1;
        }
    }
}
