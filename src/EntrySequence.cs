using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A queue of markers drawn from an IndexToken. Holds the caller's queue by reference; nothing is
/// copied, so what the caller dequeues from it is gone from the sequence.
/// </summary>
public readonly struct EntrySequence<M>
{
    internal readonly Queue<Marker<M>> Queue;
    internal readonly IndexToken<M> Token;

    internal EntrySequence(Queue<Marker<M>> queue, IndexToken<M> token)
    {
        Queue = queue;
        Token = token;
    }

    /// <summary>
    /// Yields the queued markers, oldest first.
    /// </summary>
    public struct Enumerator : IEnumerator, IEnumerator<Marker<M>>, IDisposable
    {
        private readonly Queue<Marker<M>> _queue;
        private Queue<Marker<M>>.Enumerator _inner;

        internal Enumerator(Queue<Marker<M>> queue)
        {
            _queue = queue;
            _inner = queue.GetEnumerator();
        }

        public Marker<M> Current => _inner.Current;
        object IEnumerator.Current => Current;

        public bool MoveNext()
        {
            return _inner.MoveNext();
        }

        public void Reset()
        {
            _inner = _queue.GetEnumerator();
        }

        public void Dispose()
        {
            _inner.Dispose();
        }
    }
}
