/*
 * Checks MarkerRange as a cursor: it yields from start up to but not including end, and Reset
 * replays it. An end equal to start yields nothing, and the factory pairs the start marker with
 * the range.
 */
using System.Collections.Generic;
using Xunit;

public class MarkerRangeTests
{
    /// <summary>
    /// Passed by ref so the walk advances the caller's own range, whose Reset the first test then
    /// checks.
    /// </summary>
    private static List<int> Walk(ref MarkerRange<object> range)
    {
        var markers = new List<int>();
        while (range.MoveNext())
            markers.Add(range.Current);
        return markers;
    }

    [Fact]
    public void RangeYieldsStartUpToEndAndResetStartsOver()
    {
        MarkerRange<object> range = MarkerRange<object>.Create(2, 5);

        Assert.Equal(new[] { 2, 3, 4 }, Walk(ref range));
        range.Reset();
        Assert.Equal(new[] { 2, 3, 4 }, Walk(ref range));
    }

    [Fact]
    public void EndNotAfterStartYieldsNone()
    {
        MarkerRange<object> range = MarkerRange<object>.Create(5, 5);

        Assert.Empty(Walk(ref range));
    }

    [Fact]
    public void FactoryPairsStartWithTheRange()
    {
        MarkerPair<Marker<object>, MarkerRange<object>> pair = MarkerRangeFactory.CreatePair<object>(2, 5);

        var markers = new List<int>();
        foreach (Marker<object> marker in pair)
            markers.Add(marker);

        Assert.Equal(2, (int)pair.Marker);
        Assert.Equal(new[] { 2, 3, 4 }, markers);
    }
}
