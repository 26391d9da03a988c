/// <summary>
/// A cursor that exposes its position as an int Index and declares nothing else.
/// </summary>
public interface ICursor
{
    int Index { get; }
}
