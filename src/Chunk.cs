/// <summary>
/// An element of a ChunkSet.
/// </summary>
public readonly struct Chunk<TKey, TValue>
{
}
