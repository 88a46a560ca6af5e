/*
 * Wraps another stream and XORs each byte read or written with a mask built from a fixed key and
 * the byte's absolute position. Length, position, seeking and flushing go straight to the wrapped
 * stream. Because the mask depends only on the key and the position, reading bytes back at the
 * positions they were written restores them. This needs a base stream whose Position can be read.
 */
using System;
using System.IO;

internal sealed class XorStream : Stream
{
    private readonly int key;
    private Stream baseStream;

    public XorStream(Stream stream, int key)
    {
        SetBaseStream(stream);
        this.key = key;
    }

    public Stream GetBaseStream()
    {
        return baseStream;
    }

    private void SetBaseStream(Stream stream)
    {
        baseStream = stream;
    }

    public override bool CanRead
    {
        get { return GetBaseStream().CanRead; }
    }

    public override bool CanSeek
    {
        get { return GetBaseStream().CanSeek; }
    }

    public override bool CanWrite
    {
        get { return GetBaseStream().CanWrite; }
    }

    public override void Flush()
    {
        GetBaseStream().Flush();
    }

    public override long Length
    {
        get { return GetBaseStream().Length; }
    }

    public override long Position
    {
        get { return GetBaseStream().Position; }
        set { GetBaseStream().Position = value; }
    }

    /// <summary>
    /// The mask is the low byte of the key ORed with the position: key 0x10 at position 3 gives
    /// 0x13, which turns 0x41 into 0x52.
    /// </summary>
    private byte Transform(byte value, long position)
    {
        byte mask = (byte)((long)(uint)key | position);
        return (byte)(value ^ mask);
    }

    /// <summary>
    /// The masking is done on a copy, so the caller's buffer is left unchanged.
    /// </summary>
    public override void Write(byte[] buffer, int offset, int count)
    {
        byte[] data = new byte[count];
        Buffer.BlockCopy(buffer, offset, data, 0, count);
        long position = Position;
        for (int i = 0; i < count; i++)
        {
            data[i] = Transform(data[i], position + i);
        }
        GetBaseStream().Write(data, 0, count);
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        // Position is taken before the base read advances it, and only the bytes actually read are
        // unmasked.
        long position = Position;
        byte[] data = new byte[count];
        int read = GetBaseStream().Read(data, 0, count);
        for (int i = 0; i < read; i++)
        {
            buffer[i + offset] = Transform(data[i], position + i);
        }
        return read;
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        return GetBaseStream().Seek(offset, origin);
    }

    public override void SetLength(long value)
    {
        GetBaseStream().SetLength(value);
    }
}
