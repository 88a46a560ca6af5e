/// <summary>
/// Holds two static read-only byte arrays shared across the assembly.
/// </summary>
internal static class BinaryConstants
{
    internal static readonly byte[] FirstBlob;
    internal static readonly byte[] SecondBlob;
}
