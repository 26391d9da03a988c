/*
 * Checks that an ArrayView shows its caller's array without copying it. It also checks that
 * creating one with no items gives a count of zero, and that its struct enumerator throws if
 * Current is read before MoveNext.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class ArrayViewTests
{
    [Fact]
    public void ViewShowsTheCallersArray()
    {
        int[] items = { 1, 2, 3 };
        ArrayView<object, int> view = ViewFactory<object>.Create(items);
        // Written after Create, so the expected 9 in every check shows the view reads the caller's
        // array rather than a copy.
        items[0] = 9;

        var walked = new List<int>();
        foreach (int item in view)
            walked.Add(item);
        foreach (int item in view.GetCursorPair())
            walked.Add(item);

        Assert.Equal(3, view.Count());
        Assert.Equal("[9, 2, 3]", view.Describe());
        Assert.Equal(new[] { 9, 2, 3, 9, 2, 3 }, walked);
    }

    [Fact]
    public void CreateWithNoItemsIsEmpty()
    {
        Assert.Equal(0, ViewFactory<object>.Create<int>().Count());
    }

    [Fact]
    public void CurrentBeforeMoveNextThrows()
    {
        ArrayView<object, int>.SequenceEnumerator cursor = ViewFactory<object>.Create(1).GetEnumerator();

        Assert.Throws<IndexOutOfRangeException>(() => cursor.Current);
    }
}
