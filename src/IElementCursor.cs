/*
 * An IEnumerator<T> with no added members; ElementCursorPair requires its cursor type to be one.
 */
using System.Collections.Generic;

public interface IElementCursor<T> : IEnumerator<T>
{
}
