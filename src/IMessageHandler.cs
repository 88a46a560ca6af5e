/*
 * Declares internal contracts for status callbacks, message handlers, and factories creating
 * handlers.
 */
#pragma warning disable 1591

internal interface IStatusListener
{
    void OnStatusChanged();
}

internal interface IMessageHandler
{
    bool TryProcess();
    object Result();
    void Reset();
}

internal interface IResponderFactory
{
    IMessageHandler CreateResponder();
}
