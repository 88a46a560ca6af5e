/*
 * Decodes an Ascii85 string into bytes by reading five-character groups, each holding one base-85
 * number that is written out as four big-endian bytes through WriteInt. A trailing short group is
 * padded before being written, and WriteInt then drops the extra bytes.
 */
using System;
using System.Linq;
using System.IO;

static class Ascii85Decoder
{
    //Fields
    private static readonly uint[] _base32Vals = new uint[] { 52200625, 614125, 7225, 85, 1 };

    public static byte[] Decode(string src)
    {
        if (src == null)
            throw new Exception();
        uint num = 0;
        int index = 0;
        MemoryStream ms = new MemoryStream(src.Length * 4 / 5);
        try
        {
            for (int i = 0; i < src.Length; i++)
            {
                char c = src[i];
                // 'z' only counts as a group on its own when no group is in progress, and it
                // writes four zero bytes because num is 0 then.
                if ((c == 'z') && (index == 0))
                {
                    WriteInt(ms, num, 0);
                    continue;
                }
                if ((c < '!') || (c > 'u'))
                    throw new Exception();
                // Each digit is c - '!' (0 to 84); a group whose value exceeds uint.MaxValue
                // throws an overflow exception.
                num = checked(num + (uint)(_base32Vals[index] * (long)(c - '!')));
                index++;
                if (index == 5)
                {
                    WriteInt(ms, num, 0);
                    index = 0;
                    num = 0;
                }
            }
            // A lone leftover character cannot encode a full byte.
            if (index == 1)
                throw new Exception();
            if (index > 1)
            {
                for (int i = index; i < 5; i++)
                {
                    // Padding with the highest digit, 84, lets the kept bytes come out right; with
                    // two leftover characters, three pads are added and one byte is written.
                    num = checked(num + ((uint)84) * _base32Vals[i]);
                }
                WriteInt(ms, num, 5 - index);
            }
            return ms.ToArray();
        }
        finally
        {
            ms.Dispose();
        }
    }

    /// <summary>
    /// sz is the number of trailing low-order bytes to drop, so 0 writes all four.
    /// </summary>
    private static void WriteInt(Stream s, uint val, int sz)
    {
        s.WriteByte((byte)(val >> 24));
        if (sz == 3)
            return;
        s.WriteByte((byte)((val >> 0x10) & 0xff));
        if (sz == 2)
            return;
        s.WriteByte((byte)((val >> 8) & 0xff));
        if (sz == 1)
            return;
        s.WriteByte((byte)((val >> 0) & 0xff));
    }
}
