/*
 * Checks that Unwrap undoes Append on a window, and that a window made from one value has Key as
 * its previous type.
 */
using Xunit;

public class WindowTests
{
    [Fact]
    public void UnwrapUndoesAppend()
    {
        Window<int, string> window = WindowFactory.Create(1, "b").Append(3.0).Unwrap();

        Assert.Equal("b", window.Current);
    }

    [Fact]
    public void CreateWithOneValueHasKeyBefore()
    {
        Window<Key, int> window = WindowFactory.Create(7);

        Assert.Equal(7, window.Current);
    }
}
