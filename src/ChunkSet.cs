/*
 * Holds an array of Chunk<object, Payload> and supplies a struct enumerator over it, so foreach
 * over a ChunkSet uses ChunkEnumerator directly instead of an interface enumerator. The set keeps
 * the caller's array reference, so later changes to that array show through. The enumerator starts
 * at -1 and advances by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// To save GC being insane, use array not List.
/// </summary>
[System.Reflection.DefaultMember("Item")]
public readonly struct ChunkSet
{
    internal readonly Chunk<object, Payload>[] Chunks;

    internal ChunkSet(Chunk<object, Payload>[] chunks)
    {
        Chunks = chunks;
    }

    public static ChunkSet Create(Chunk<object, Payload>[] chunks)
        => new(chunks);

    public ChunkSet.ChunkEnumerator GetEnumerator()
        => ChunkSet.ChunkEnumerator.Create(Chunks);

    public struct ChunkEnumerator : ICursor,
        IEnumerator, IEnumerator<Chunk<object, Payload>>, IDisposable,
        IElementCursor<Chunk<object, Payload>>,
        IElementSource<Chunk<object, Payload>>
    {
        private readonly Chunk<object, Payload>[] _chunks;

        private int _position;

        public readonly int Index => _chunks.Length;

        private ChunkEnumerator(Chunk<object, Payload>[] chunks, int position)
        {
            _chunks = chunks;
            _position = position;
        }

        public static ChunkSet.ChunkEnumerator Create(Chunk<object, Payload>[] chunks)
            => new(chunks, -1);

        /// <summary>
        /// A ref return, so callers can modify a chunk in place in the shared array; the explicit
        /// interface versions below return copies instead.
        /// </summary>
        public readonly ref Chunk<object, Payload> Current => ref _chunks[_position];
        readonly Chunk<object, Payload> IEnumerator<Chunk<object, Payload>>.Current => _chunks[_position];
        readonly object IEnumerator.Current => _chunks[_position];

        public bool MoveNext()
        {
            // Same stepping as any index cursor: with 2 chunks it reaches 0 and 1 (true), then 2
            // (false); Reset puts it back at -1.
            return ++_position < _chunks.Length;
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
