/*
 * Enumerates Markers for the integers from start up to, but not including, end. Current converts
 * the int position to Marker<M>. CreatePair pairs a marker for start with a fresh range.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public struct MarkerRange<M> : IEnumerator, IEnumerator<Marker<M>>, IDisposable
{
    private readonly int _start;
    private readonly int _end;
    private int _position;

    private MarkerRange(int start, int end, int position)
    {
        _start = start;
        _end = end;
        _position = position;
    }

    public static MarkerRange<M> Create(
        int start, int end)
        => new(start, end, start - 1);

    public static MarkerPair<Marker<M>, MarkerRange<M>> CreatePair(
        int start, int end)
        => Marker<M>.PKJHFAGPFPD(start)
            .DHPJDHCPPMD(MarkerRange<M>.Create(start, end));

    public readonly Marker<M> Current => _position;
    readonly object IEnumerator.Current => Current;

    public void Dispose()
    {
    }

    public bool MoveNext()
    {
        return ++_position < _end;
    }

    public void Reset()
    {
        _position = _start - 1;
    }
}
