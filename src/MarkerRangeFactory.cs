/// <summary>
/// Passes Marker&lt;M&gt; values where ints are expected, relying on Marker&lt;M&gt; converting to
/// int.
/// </summary>
public static class MarkerRangeFactory
{
    public static MarkerPair<Marker<M>, MarkerRange<M>> CreatePair<M>(
        Marker<M> start, Marker<M> end)
        => MarkerRange<M>.CreatePair(start, end);
}
