/// <summary>
/// The Previous of a window that has no previous value.
/// </summary>
public readonly struct Key
{
}
