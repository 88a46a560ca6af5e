using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
///     CRC 16 算法
/// </summary>
public static class ChecksumUtil
{
    /// <summary>
    ///     计算 crc 校验码
    /// </summary>
    /// <param name="buffer">需要计算的 byte[] </param>
    /// <returns></returns>
    public static ushort ComputeCrc16(byte[] buffer)
    {
        // Polynomial 0x1021, zero start value, no final xor, bits taken high first.
        var crc = ComputeCrc16Core(buffer, 0x1021, 0x0000, 0x0000, 0xFFFF);
        return crc;
    }

    /// <summary>
    ///     CRC 16 校验
    /// </summary>
    /// <param name="buffer">需要校验的数据 byte[] </param>
    /// <param name="polynomial">生成多项式</param>
    /// <param name="init_value">初始值</param>
    /// <param name="xor_out">将计算出来的值与该值进行异或操作后输出</param>
    /// <param name="crc_mask">CRCmask值，也就是能够取到的最大CRC值，也是CRC计算中所用的最大值</param>
    /// <returns>C# 方式校验后的数值</returns>
    public static ushort ComputeCrc16Core(byte[] buffer, ulong polynomial, ulong init_value, ulong xor_out, ulong crc_mask)
    {
        var crc = init_value; //first赋值为init_value,到后面赋值为crc校验码
        int Length = buffer.Length;
        ulong CrcHighBitMask;
        if (crc_mask > 0xFFFF)
        {
            CrcHighBitMask = 0x80000000;
        }
        else
        {
            // For a 16-bit mask 0xFFFF this gives 0x8000, the register's top bit.
            CrcHighBitMask = (crc_mask + 1) >> 1;
        }

        for (var i = 0; i < Length; i++) //从第一个byte到最后一个byte的crc校验
        {
            var curByte = buffer[i]; //每次赋值为一个byte
            for (var j = 0; j < 8; j++) //每个byte 从高位开始计算crc校验
            {
                // Comparing the register's top bit with the next input bit stands in for xoring
                // the byte into the high end. The register is not masked inside the loop; bits
                // above the mask are dropped only on return.
                var b1 = (crc & CrcHighBitMask) != 0; //判断bit是1还是0
                var b2 = (curByte & 0x80) != 0;
                if (b1 != b2)
                    crc = ((crc << 1) ^ polynomial);
                else
                    crc <<= 1;
                // The compound shift on a byte truncates, so the 0x80 test next sees the following
                // bit.
                curByte <<= 1;
            }
        }

        return (ushort)((crc ^ xor_out) & crc_mask);
    }

    /// <summary>
    ///     将int值按字节分割成 byte[]
    /// </summary>
    /// <param name="number"></param>
    /// <returns></returns>
    public static byte[] ToBigEndianBytes(int number)
    {
        //int 按字节存放成byte[]
        var nBytes = new byte[4];
        for (var i = 0; i < 4; i++) nBytes[i] = (byte)(number >> 24 - i * 8);

        // After the reverse the low byte comes first, so 0x1234 yields {0x34, 0x12}; bits above 16
        // are lost.
        Array.Reverse(nBytes);

        //byte[] 截取低2个字节
        var buffer = new byte[2];
        Array.Copy(nBytes, 0, buffer, 0, 2);
        return buffer;
    }

    /// <summary>
    ///     byte[] 转 int
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public static int BytesToInt(byte[] data)
    {
        var buffer = new byte[4];
        // Data longer than 4 bytes throws. Shorter data is zero-padded at the top and read low
        // byte first, so {0x34, 0x12} gives 0x1234.
        data.CopyTo(buffer, 0);
        Array.Reverse(buffer);
        var result = 0;
        var mask = 0xFF;
        for (var i = 0; i < buffer.Length; i++)
        {
            result <<= 8;
            var temp = buffer[i] & mask;
            result |= temp;
        }

        return result;
    }
}
