/// <summary>
/// Builds Window values. The one-argument Create fills Previous with a default Key. Append nests
/// the old Previous and Current into a tuple that becomes the new Previous, with next as Current.
/// Unwrap reverses one Append and drops Current. The Key overload of Unwrap does nothing.
/// </summary>
public static class WindowFactory
{
    public static Window<TPrev, TCurr> Create<TPrev, TCurr>(
        in TPrev previous, in TCurr current)
        => new(previous, current);

    public static Window<Key, TCurr> Create<TCurr>(in TCurr current)
        => new(default, current);

    public static Window<
        (TPrev PrevPrev, TCurr Prev), TNext> Append<
        TPrev, TCurr, TNext>(this in Window<TPrev, TCurr> window, in TNext next)
        => WindowFactory.Create((window.Previous, window.Current), next);

    public static Window<TGrandPrev, TPrev> Unwrap<TGrandPrev, TPrev, TCurr>(
        this in Window<(TGrandPrev GrandPrev, TPrev Prev), TCurr> window)
        => WindowFactory.Create(window.Previous.GrandPrev, window.Previous.Prev);

    public static void Unwrap<TCurr>(this in Window<Key, TCurr> window)
    {
    }
}
