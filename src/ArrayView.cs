/*
 * Wraps an array as a read-only view whose extra type parameter M is not used by any member shown.
 * ElementEnumerator walks the array by index, starting at -1. SequenceEnumerator holds one
 * ElementEnumerator and forwards MoveNext, Reset, Current and Dispose to it; its Create gets that
 * inner cursor from the view's before-first-element factory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public readonly struct ArrayView<M, T>
{
    internal readonly T[] Items;

    internal ArrayView(T[] items)
    {
        Items = items;
    }

    /// <summary>
    /// An ElementEnumerator before the first element.
    /// </summary>
    internal ElementEnumerator PDDIIIACBNO()
        => new(Items, -1);

    public override string ToString()
    {
        return "[" + string.Join(", ", Items) + "]";
    }

    public struct ElementEnumerator : ICursor, IElementSource<T>, IElementCursor<T>, IEnumerator, IEnumerator<T>, IDisposable
    {
        private readonly T[] _items;
        /// <summary>
        /// Starts at -1, so the first MoveNext lands on element 0; reading Current before that, or
        /// after MoveNext has returned false, indexes out of range.
        /// </summary>
        private int _position;

        public readonly int Index => _items.Length;

        internal ElementEnumerator(T[] items, int position)
        {
            _items = items;
            _position = position;
        }

        private readonly ref T CurrentRef => ref _items[_position];
        internal readonly T CPPCDOCIIPN() => CurrentRef;
        readonly T IEnumerator<T>.Current => _items[_position];
        readonly object IEnumerator.Current => _items[_position];

        public bool MoveNext()
        {
            // Pre-increment, then compare: with 3 items the calls reach 0, 1 and 2 (true), then 3
            // (false).
            return ++_position < _items.Length;
        }

        public void Reset()
        {
            _position = -1;
        }

        public void Dispose()
        {
        }
    }

    public struct SequenceEnumerator : ICursor, IElementCursor<T>, IEnumerator, IEnumerator<T>, IDisposable
    {
        /// <summary>
        /// Not readonly, so MoveNext advances this stored copy in place rather than a temporary.
        /// </summary>
        private ArrayView<M, T>.ElementEnumerator _inner;

        public readonly int Index => _inner.Index;

        private SequenceEnumerator(in ArrayView<M, T>.ElementEnumerator inner)
        {
            _inner = inner;
        }

        public static ArrayView<M, T>.SequenceEnumerator Create(in ArrayView<M, T> view)
        {
            return new ArrayView<M, T>.SequenceEnumerator(view.PDDIIIACBNO());
        }

        public readonly T Current => _inner.CPPCDOCIIPN();
        readonly T IEnumerator<T>.Current => _inner.CPPCDOCIIPN();
        readonly object IEnumerator.Current => _inner.CPPCDOCIIPN();

        public bool MoveNext()
        {
            return _inner.MoveNext();
        }

        public void Reset()
        {
            _inner.Reset();
        }

        public void Dispose()
        {
            _inner.Dispose();
        }
    }
}
