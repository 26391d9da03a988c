/// <summary>
/// A marker beside a cursor; GetEnumerator returns the cursor, so foreach over the pair walks it.
/// </summary>
public readonly struct MarkerPair<TMarker, TCursor>
{
    public readonly TMarker Marker;
    public readonly TCursor Cursor;

    private MarkerPair(in TMarker marker, in TCursor cursor)
    {
        Marker = marker;
        Cursor = cursor;
    }

    internal static MarkerPair<TMarker, TCursor> HBGFJDFMNLA(in (TMarker Marker, TCursor Cursor) pair)
        => new(pair.Marker, pair.Cursor);

    public TCursor GetEnumerator()
        => Cursor;
}
