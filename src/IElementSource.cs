/// <summary>
/// A source of T elements; it declares no members.
/// </summary>
public interface IElementSource<T>
{
}
