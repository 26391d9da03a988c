using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Hands out a Marker for each item added and rewinds to one; usable from default. The items live
/// in one array that grows as items are added.
/// </summary>
public struct Index<M, T>
{
    private T[] _items;
    private int _count;

    /// <summary>
    /// Stores the item after the others and returns its position: 0, 1, 2, ...
    /// </summary>
    internal Marker<M> LJLEKEOPGDG(in T item)
    {
        if (_items == null)
            _items = new T[4];
        else if (_count == _items.Length)
            Array.Resize(ref _items, _count * 2);
        _items[_count] = item;
        return _count++;
    }

    /// <summary>
    /// Drops the item Add returned the marker for and every item after it, so the next Add hands
    /// out that marker again.
    /// </summary>
    internal void MHDEOKMPLLK(Marker<M> marker)
    {
        _count = Math.Min(_count, marker);
    }

    /// <summary>
    /// Drops every item and keeps the array for the next Adds.
    /// </summary>
    internal void BDCHEJAHACC()
    {
        _count = 0;
    }

    /// <summary>
    /// Drops every item and lets go of the array.
    /// </summary>
    internal void BPPMKCNPJGH()
    {
        _items = null;
        _count = 0;
    }

    internal readonly Index<M, T>.Enumerator MKHFMCMEHFI()
        => new(_items, _count);

    /// <summary>
    /// The marker the next Add hands out, and a cursor over the items as they are now.
    /// </summary>
    internal readonly (Marker<M>, Index<M, T>.Enumerator) AJCDGKIBNFH()
        => (_count, MKHFMCMEHFI());

    /// <summary>
    /// Yields each item tagged with its marker, in the order they were added.
    /// </summary>
    public struct Enumerator : IEnumerator, IEnumerator<TaggedValue<M, T>>, IDisposable
    {
        private readonly T[] _items;
        private readonly int _count;
        private int _position;

        internal Enumerator(T[] items, int count)
        {
            _items = items;
            _count = count;
            _position = -1;
        }

        public readonly TaggedValue<M, T> Current => new(_position, _items[_position]);
        readonly object IEnumerator.Current => Current;

        public bool MoveNext()
        {
            return ++_position < _count;
        }

        public void Reset()
        {
            _position = -1;
        }

        public void Dispose()
        {
        }
    }
}
