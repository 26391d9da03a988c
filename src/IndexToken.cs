/// <summary>
/// Hands out markers in rising order from 0. A class, so every sequence made with one token draws
/// from one count.
/// </summary>
public class IndexToken<M>
{
    internal int Next;
}
