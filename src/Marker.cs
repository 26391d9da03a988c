/// <summary>
/// A position handed out by a collection; M only tells kinds of markers apart.
/// </summary>
public readonly struct Marker<M>
{
    private readonly int _position;

    private Marker(int position)
    {
        _position = position;
    }

    internal static Marker<M> PKJHFAGPFPD(int position)
        => new(position);

    /// <summary>
    /// Pairs this marker with a cursor, so foreach over the pair walks the cursor.
    /// </summary>
    internal MarkerPair<Marker<M>, TCursor> DHPJDHCPPMD<TCursor>(in TCursor cursor)
        => MarkerPair<Marker<M>, TCursor>.HBGFJDFMNLA((this, cursor));

    public static implicit operator Marker<M>(int position)
        => new(position);

    public static implicit operator int(Marker<M> marker)
        => marker._position;

    public override string ToString()
        => _position.ToString();
}
