/// <summary>
/// Abstract base whose subclasses supply a ChannelOption through CreateOption.
/// </summary>
internal abstract class PayloadBuilder
{
    public abstract ChannelOption CreateOption();
}
