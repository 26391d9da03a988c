/*
 * Checks an EntrySequence built over a fresh queue and token. Add hands out 0, 1, 2 and queues
 * them, and Rewind drops the given marker and every later one. Flush empties the queue while the
 * token keeps counting. ToQueue exposes the live queue, and the cursor pair carries the next
 * marker beside the queued ones.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class EntrySequenceTests
{
    /// <summary>
    /// Each test builds its own queue and token, so markers start from 0 and no count carries over
    /// between tests.
    /// </summary>
    private static EntrySequence<object> Three()
    {
        EntrySequence<object> sequence = QueueExtensions.Create(new Queue<Marker<object>>(), new IndexToken<object>());
        Assert.Equal(0, (int)sequence.Add());
        Assert.Equal(1, (int)sequence.Add());
        Assert.Equal(2, (int)sequence.Add());
        return sequence;
    }

    [Fact]
    public void AddQueuesMarkersInOrder()
    {
        EntrySequence<object> sequence = Three();

        Assert.Equal("[0, 1, 2]", sequence.Describe());
        Assert.Equal(0, (int)sequence.Peek());
        Assert.True(sequence.Contains(1));
    }

    [Fact]
    public void RewindDropsFromTheMarkerOn()
    {
        EntrySequence<object> sequence = Three();

        sequence.Rewind(1);

        Assert.Equal("[0]", sequence.Describe());
        Assert.Equal(1, (int)sequence.Add());
    }

    [Fact]
    public void FlushEmptiesAndKeepsCounting()
    {
        EntrySequence<object> sequence = Three();

        sequence.Flush();

        Assert.Equal("[]", sequence.Describe());
        Assert.False(sequence.Contains(1));
        Assert.Throws<InvalidOperationException>(() => sequence.Peek());
        // The expected 3 shows Flush empties only the queue; the IndexToken's Next keeps counting
        // from where the three Adds left it.
        Assert.Equal(3, (int)sequence.Add());
    }

    [Fact]
    public void DequeuedThroughToQueueIsGone()
    {
        EntrySequence<object> sequence = Three();

        sequence.ToQueue().Dequeue();

        Assert.Equal("[1, 2]", sequence.Describe());
    }

    [Fact]
    public void CursorPairGivesTheNextMarkerAndTheQueue()
    {
        EntrySequence<object> sequence = Three();

        var pair = sequence.GetCursorPair();
        var markers = new List<int>();
        foreach (Marker<object> marker in pair)
            markers.Add(marker);

        Assert.Equal(3, (int)pair.Marker);
        Assert.Equal(new[] { 0, 1, 2 }, markers);
    }
}
