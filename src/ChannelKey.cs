/// <summary>
/// Pairs an int id with a ChannelRecord and makes the id alone its identity: Equals, IsSameKey, ==
/// and != compare only ids, GetHashCode and ToString come from the id, and the record takes no
/// part. SetId can change the id, and with it the hash, after construction.
/// </summary>
internal sealed class ChannelKey
{
	private readonly ChannelRecord record;

	private int id;

	public ChannelKey(int id, ChannelRecord record)
	{
		this.id = id;
		this.record = record;
	}

	public ChannelRecord GetRecord()
	{
        return record;
	}

	public int GetId()
	{
        return id;
	}

	public void SetId(int id)
	{
		this.id = id;
	}

	public override bool Equals(object other)
	{
		if (other is ChannelKey)
		{
			return IsSameKey((ChannelKey)other);
		}
		return false;
	}

	public bool IsSameKey(ChannelKey other)
	{
		return other.id == id;
	}

	public static bool operator ==(ChannelKey left, ChannelKey right)
	{
		return left.IsSameKey(right);
	}

	public static bool operator !=(ChannelKey left, ChannelKey right)
	{
		return !(left == right);
	}

	public override int GetHashCode()
	{
        return id.GetHashCode();
	}

	public override string ToString()
	{
		return id.ToString();
	}
}
