/*
 * Copies values between managed structures and raw bytes through Marshal, using a temporary
 * unmanaged buffer that each finally block frees. ToBytes and FromBytes are inverses for one type.
 * ConvertStructure reads one structure's leading bytes back as another type.
 */
using System;
using System.Windows.Forms;
using DM037_V2.Model;


/// <summary>
/// Convert byte[] to struct.
/// </summary>
public sealed class StructMarshaller
{
    public static byte[] ToBytes(object structObj)
    {
        // This is the marshalled unmanaged size, which can differ from the managed size when
        // layout or marshalling attributes apply.
        int size = System.Runtime.InteropServices.Marshal.SizeOf(structObj);
        IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
        try
        {
            // false, because the freshly allocated buffer holds no earlier structure to release.
            System.Runtime.InteropServices.Marshal.StructureToPtr(structObj, buffer, false);
            byte[] bytes = new byte[size];
            System.Runtime.InteropServices.Marshal.Copy(buffer, bytes, 0, size);
            return bytes;
        }
        finally
        {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
        }
    }
    public static int SizeOfStructure(object structObj)
    {
        int size = System.Runtime.InteropServices.Marshal.SizeOf(structObj);
        return size;
    }
    public static object FromBytes(byte[] bytes, Type strcutType)
    {
        // Only the first SizeOf(type) bytes are read: extra array bytes are ignored, and a shorter
        // array makes Marshal.Copy throw.
        int size = System.Runtime.InteropServices.Marshal.SizeOf(strcutType);
        IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
        try
        {
            System.Runtime.InteropServices.Marshal.Copy(bytes, 0, buffer, size);
            return System.Runtime.InteropServices.Marshal.PtrToStructure(buffer, strcutType);
        }
        finally
        {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
        }
    }
    public static object ConvertStructure(object obj, Type targetType)
    {
        int size = System.Runtime.InteropServices.Marshal.SizeOf(obj);
        IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
        try
        {
            System.Runtime.InteropServices.Marshal.StructureToPtr(obj, buffer, false);
            byte[] bytes = new byte[size];
            System.Runtime.InteropServices.Marshal.Copy(buffer, bytes, 0, size);
            // Only the first SizeOf(targetType) bytes of the source are kept, so a 12-byte source
            // and an 8-byte target keep bytes 0 to 7. A target larger than the source makes
            // Array.Copy throw.
            size = System.Runtime.InteropServices.Marshal.SizeOf(targetType);
            byte[] bytes2 = new byte[size];
            Array.Copy(bytes, 0, bytes2, 0, size);
            // The first buffer is freed and the pointer cleared before reallocating, so the
            // finally block frees only the second. If AllocHGlobal throws, freeing IntPtr.Zero
            // does nothing.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            buffer = IntPtr.Zero;
            buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            System.Runtime.InteropServices.Marshal.Copy(bytes2, 0, buffer, size);
            return System.Runtime.InteropServices.Marshal.PtrToStructure(buffer, targetType);

        }
        finally
        {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
        }
    }

}
