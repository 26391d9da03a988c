using System.Collections.Generic;

public static class QueueExtensions
{
    /// <summary>
    /// These extensions let EntrySequence be used with the same Add, Rewind, Flush and GetCursor
    /// names as Index.
    /// </summary>
    public static EntrySequence<M> Create<M>(
        Queue<Marker<M>> queue, IndexToken<M> token)
    {
        return default;
    }

    public static Queue<Marker<M>> ToQueue<M>(this in EntrySequence<M> sequence)
    {
        return null;
    }

    public static string Describe<M>(this in EntrySequence<M> sequence)
    {
        return null;
    }

    public static Marker<M> Peek<M>(this in EntrySequence<M> sequence)
    {
        return default;
    }

    public static Marker<M> Add<M>(this ref EntrySequence<M> sequence)
    {
        return default;
    }

    /// <summary>
    /// The ref receiver allows changes to the caller's EntrySequence in place.
    /// </summary>
    public static void Rewind<M>(
        this ref EntrySequence<M> sequence, Marker<M> marker)
    {
        
    }

    /// <summary>
    /// The in receiver passes the sequence without copying it.
    /// </summary>
    public static bool Contains<M>(
        this in EntrySequence<M> sequence,
        Marker<M> marker)
    {
        return default;
    }

    public static void Flush<M>(this ref EntrySequence<M> sequence)
    {
        
    }

    public static EntrySequence<M>.Enumerator GetCursor<M>(
        this in EntrySequence<M> sequence)
    {
        return default;
    }

    public static MarkerPair<
        Marker<M>,
        EntrySequence<M>.Enumerator> GetCursorPair<M>(
        this in EntrySequence<M> sequence)
    {
        return default;
    }
}
