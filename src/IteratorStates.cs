/// <summary>
/// Holds three state classes for asynchronous integer sequences, plus a one-field holder and a
/// one-argument callback delegate. Each iterator's constructor stores the starting state and the id
/// of the creating thread. The public fields hold loop values such as start, count, index and
/// limit, and two of the iterators also keep a source sequence. The classes shown contain only
/// fields and a constructor.
/// </summary>
internal static class IteratorStates
{
    internal sealed class CountingIterator : AsyncIteratorBase<int>, IAsyncEnumerable<int>, IStatusListener, IMessageHandler, IResponderFactory
    {
        private int current;
        private int state;
        private int initialThreadId;
        public int start;
        public int count;
        public int index;
        public int value;
        public int limit;
        public int step;
        public IAsyncEnumerable<int> source;
        
        [System.Diagnostics.DebuggerHidden]
        public CountingIterator(int initialState){state = initialState;
	// The creating thread's id is stored alongside the state when the iterator is built.
	initialThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;}
    }

    internal sealed class SingleValueIterator : AsyncIteratorBase<int>, IAsyncEnumerable<int>, IStatusListener, IMessageHandler, IResponderFactory
    {
        private int current;
        private int state;
        private int initialThreadId;
        public int value;
        public int initialValue;
        public int result;
        
        [System.Diagnostics.DebuggerHidden]
        public SingleValueIterator(int initialState){state = initialState;
	initialThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;}
    }

    internal sealed class SequenceIterator : AsyncIteratorBase<int>, IAsyncEnumerable<int>, IStatusListener, IMessageHandler, IResponderFactory
    {
        private int current;
        private int state;
        private int initialThreadId;
        public int start;
        public int count;
        public int index;
        public int value;
        public int limit;
        public IAsyncEnumerable<int> source;
        
        [System.Diagnostics.DebuggerHidden]
        public SequenceIterator(int initialState){state = initialState;
	initialThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;}
    }
    
    /// <summary>
    /// A mutable box for one int, so that a single value can be shared through a reference.
    /// </summary>
    private sealed class ValueHolder
    {
        public int Value;
    }
    
    private delegate void ValueCallback<T0>(T0 p0);
}
