/*
 * A ref struct holding a previous and a current value, so it cannot be boxed or stored on the
 * heap.
 */
using System;

[Obsolete]
public readonly ref struct Window<TPrev, TCurr>
{
    internal readonly TPrev Previous;
    public readonly TCurr Current;

    internal Window(in TPrev previous, in TCurr current)
    {
        Previous = previous;
        Current = current;
    }
}
