/*
 * Checks an Index starting from its default value. Markers count up from 0, and Rewind drops the
 * marked item and all later ones so that marker is handed out again. Clear and Flush both empty
 * it, the marker-cursor pair gives the next marker with the current items, and tagged values
 * compare by tag alone.
 */
using System.Collections.Generic;
using Xunit;

public class IndexTests
{
    /// <summary>
    /// Walks with the struct cursor directly and collects each TaggedValue's ToString, which the
    /// tests expect in the form "[marker]: value".
    /// </summary>
    private static List<string> Walk(in Index<object, string> index)
    {
        var items = new List<string>();
        Index<object, string>.Enumerator cursor = index.GetCursor();
        while (cursor.MoveNext())
            items.Add(cursor.Current.ToString());
        return items;
    }

    [Fact]
    public void AddHandsOutMarkersInOrder()
    {
        Index<object, string> index = default;

        Assert.Equal(0, (int)index.Add("a"));
        Assert.Equal(1, (int)index.Add("b"));
        Assert.Equal(2, (int)index.Add("c"));
        Assert.Equal(new[] { "[0]: a", "[1]: b", "[2]: c" }, Walk(index));
    }

    [Fact]
    public void RewindDropsFromTheMarkerOn()
    {
        Index<object, string> index = default;
        index.Add("a");
        Marker<object> b = index.Add("b");
        index.Add("c");

        index.Rewind(b);

        Assert.Equal(new[] { "[0]: a" }, Walk(index));
        Assert.Equal(1, (int)index.Add("d"));
    }

    [Fact]
    public void ClearAndFlushDropEveryItem()
    {
        Index<object, string> index = default;
        index.Add("a");

        index.Clear();
        Assert.Empty(Walk(index));
        Assert.Equal(0, (int)index.Add("b"));

        index.Flush();
        Assert.Empty(Walk(index));
        index.Add("c");
        Assert.Equal(new[] { "[0]: c" }, Walk(index));
    }

    [Fact]
    public void MarkerCursorPairGivesTheNextMarkerAndTheItems()
    {
        Index<object, string> index = default;
        index.Add("a");
        index.Add("b");

        var pair = index.GetMarkerCursorPair();
        var items = new List<string>();
        foreach (TaggedValue<object, string> item in pair)
            items.Add(item.Value);

        Assert.Equal(2, (int)pair.Marker);
        Assert.Equal(new[] { "a", "b" }, items);
    }

    [Fact]
    public void TaggedValuesAreEqualByTag()
    {
        Index<object, string> index = default;
        index.Add("a");
        Index<object, string>.Enumerator cursor = index.GetCursor();
        cursor.MoveNext();
        TaggedValue<object, string> a = cursor.Current;
        // Rewinding to a's tag 0 empties the one-item index, so the next Add reuses marker 0 for
        // "b" and "c" gets 1; a and b then share tag 0 but hold different values.
        index.Rewind(a.Tag);
        index.Add("b");
        index.Add("c");
        cursor = index.GetCursor();
        cursor.MoveNext();
        TaggedValue<object, string> b = cursor.Current;
        cursor.MoveNext();

        Assert.Equal("b", b.Value);
        // a and b hold different values yet are equal with equal hash codes, so both follow the
        // tag only; "c" at tag 1 must differ.
        Assert.Equal(a, b);
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.NotEqual(a, cursor.Current);
    }
}
