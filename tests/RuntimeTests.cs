using System;
using System.IO;
using System.Text;
using Xunit;

public class RuntimeTests
{
	static IntValue Int(int value, int tag)
	{
		IntValue slot = new IntValue();
		slot.SetValue(value);
		slot.Tag(tag);
		return slot;
	}

	[Fact]
	public void ValueSlotsMergeApplyAndCloneByTheirKindsAndRefuseOthers()
	{
		// Merge takes the other slot's value through its kind, and its tag.
		LongValue wide = new LongValue();
		wide.Merge(Int(-70000, 7));
		Assert.Equal(-70000L, wide.GetValue());
		Assert.Equal(7, wide.Tag());
		ByteValue narrow = new ByteValue();
		narrow.Merge(Int(0x1FF, 3));
		Assert.Equal((byte)0xFF, narrow.GetByte());
		BoolValue flag = new BoolValue();
		flag.Apply(true);
		IntValue fromBool = Int(0, 0);
		fromBool.Merge(flag);
		Assert.Equal(1, fromBool.GetValue());
		// Apply casts the boxed value as the slot's own type: wraps, truncates.
		SByteValue signed = new SByteValue();
		signed.Apply((byte)200);
		Assert.Equal((sbyte)-56, signed.GetSByte());
		IntValue applied = Int(0, 0);
		applied.Apply(2.9d);
		Assert.Equal(2, applied.GetValue());
		// Clone: an equal slot of its own.
		IntValue original = Int(42, 9);
		IntValue copy = (IntValue)original.Clone();
		original.SetValue(1);
		Assert.Equal(42, copy.GetValue());
		Assert.Equal(9, copy.Tag());
		// A kind the switch does not know is refused.
		Assert.Throws<ArgumentOutOfRangeException>(() => Int(0, 0).Merge(new MethodBaseValue()));
	}

	[Fact]
	public void XorStreamReadsBackWhatItWroteAndCrc16MatchesTheXmodemVector()
	{
		byte[] plain = Encoding.ASCII.GetBytes("DR-1000 codeplug text");
		MemoryStream store = new MemoryStream();
		new XorStream(store, 0x5A).Write(plain, 0, plain.Length);
		Assert.NotEqual(plain, store.ToArray());
		store.Position = 0;
		byte[] read = new byte[plain.Length];
		Assert.Equal(plain.Length, new XorStream(store, 0x5A).Read(read, 0, read.Length));
		Assert.Equal(plain, read);
		Assert.Equal((ushort)0x31C3, ChecksumUtil.ComputeCrc16(Encoding.ASCII.GetBytes("123456789")));
	}
}
