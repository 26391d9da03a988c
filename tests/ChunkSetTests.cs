/*
 * Checks that foreach by ref over a ChunkSet yields each array slot itself, in order; Chunk has no
 * fields, so only reference identity via Unsafe.AreSame can tell the slots apart.
 */
using System.Runtime.CompilerServices;
using Xunit;

public class ChunkSetTests
{
    [Fact]
    public void ForeachYieldsEachChunkInOrder()
    {
        var chunks = new Chunk<object, Payload>[3];
        int position = 0;

        foreach (ref Chunk<object, Payload> chunk in ChunkSet.Create(chunks))
            Assert.True(Unsafe.AreSame(ref chunk, ref chunks[position++]));

        Assert.Equal(3, position);
    }
}
