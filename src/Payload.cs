/// <summary>
/// The value type of the chunks in a ChunkSet.
/// </summary>
public readonly struct Payload
{
}
