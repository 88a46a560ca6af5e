/*
 * Provides a debug hook; the Conditional attribute drops calls outside DEBUG builds.
 */
using System.Diagnostics;

internal sealed class DebugTrace
{
    [Conditional("DEBUG")]
    public static void WriteDebugMessage(string line)
    {
    }
}
