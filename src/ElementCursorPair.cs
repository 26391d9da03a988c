/// <summary>
/// Holds a struct cursor; GetEnumerator returns it, so foreach over the pair walks the elements
/// without boxing.
/// </summary>
public readonly struct ElementCursorPair<T, TCursor>
    where TCursor : IElementCursor<T>
{
    private readonly TCursor _cursor;

    private ElementCursorPair(in TCursor cursor)
    {
        _cursor = cursor;
    }

    internal static ElementCursorPair<T, TCursor> HBGFJDFMNLA(in TCursor cursor)
        => new(cursor);

    public TCursor GetEnumerator()
        => _cursor;
}
