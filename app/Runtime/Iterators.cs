// IteratorStates (Enum.cs) holds compiler-made iterators whose bodies were stripped; IStatusListener, IMessageHandler and
// IResponderFactory (ControlUnit_RPI.cs) are the renamed IDisposable, IEnumerator and IEnumerable.
// AsyncIteratorBase<T> (for IEnumerable<T>) implements them for the iterators as an empty sequence; IAsyncEnumerable<T> stands for IEnumerator<T>.
internal class AsyncIteratorBase<T> : IStatusListener, IMessageHandler, IResponderFactory
{
	public void OnStatusChanged() { }
	public bool TryProcess() { return false; }
	public object Result() { return default(T); }
	public void Reset() { throw new System.NotSupportedException(); }
	public IMessageHandler CreateResponder() { return this; }
}

internal interface IAsyncEnumerable<T>
{
}
