/*
 * Extension methods over EntrySequence<M>, which pairs a queue of markers with a token whose Next
 * field hands out markers. Add takes the current Next, advances it and enqueues the old value.
 * Rewind drops queued markers at or after a given one and resets Next to it, so the following Add
 * reissues that marker. Flush clears only the queue, so numbering continues afterwards.
 */
using System.Collections.Generic;

public static class QueueExtensions
{
    public static EntrySequence<M> Create<M>(
        Queue<Marker<M>> queue, IndexToken<M> token)
    {
        return new EntrySequence<M>(queue, token);
    }

    public static Queue<Marker<M>> ToQueue<M>(this in EntrySequence<M> sequence)
    {
        return sequence.Queue;
    }

    public static string Describe<M>(this in EntrySequence<M> sequence)
    {
        return "[" + string.Join(", ", sequence.Queue) + "]";
    }

    public static Marker<M> Peek<M>(this in EntrySequence<M> sequence)
    {
        // Queue.Peek throws InvalidOperationException on an empty queue.
        return sequence.Queue.Peek();
    }

    public static Marker<M> Add<M>(this ref EntrySequence<M> sequence)
    {
        // Postfix: if Next is 4, this marker is 4 and Next becomes 5.
        Marker<M> marker = sequence.Token.Next++;
        sequence.Queue.Enqueue(marker);
        return marker;
    }

    public static void Rewind<M>(
        this ref EntrySequence<M> sequence, Marker<M> marker)
    {
        // Markers are queued in the rising order the token hands them out, so the ones from
        // marker on are that marker and those queued after it.
        for (int count = sequence.Queue.Count; count > 0; count--)
        {
            Marker<M> queued = sequence.Queue.Dequeue();
            if (queued < marker)
                sequence.Queue.Enqueue(queued);
        }
        sequence.Token.Next = marker;
    }

    public static bool Contains<M>(
        this in EntrySequence<M> sequence,
        Marker<M> marker)
    {
        return sequence.Queue.Contains(marker);
    }

    public static void Flush<M>(this ref EntrySequence<M> sequence)
    {
        sequence.Queue.Clear();
    }

    public static EntrySequence<M>.Enumerator GetCursor<M>(
        this in EntrySequence<M> sequence)
    {
        return new EntrySequence<M>.Enumerator(sequence.Queue);
    }

    public static MarkerPair<
        Marker<M>,
        EntrySequence<M>.Enumerator> GetCursorPair<M>(
        this in EntrySequence<M> sequence)
    {
        // Captures Next before the cursor is made.
        return Marker<M>.PKJHFAGPFPD(sequence.Token.Next)
            .DHPJDHCPPMD(sequence.GetCursor());
    }
}
