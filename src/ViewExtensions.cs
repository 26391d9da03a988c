/// <summary>
/// Extensions on ArrayView. Describe brackets the elements like ToString, and Count returns the
/// array length. GetEnumerator lets foreach work on a view. GetCursorPair wraps that enumerator via
/// HBGFJDFMNLA.
/// </summary>
public static class ViewExtensions
{
        public static string Describe<M, T>(this in ArrayView<M, T> view)
            => "[" + string.Join(", ", view.Items) + "]";

        public static int Count<M, T>(this in ArrayView<M, T> view)
            => view.Items.Length;

        public static ArrayView<M, T>.SequenceEnumerator GetEnumerator<M, T>(this in ArrayView<M, T> view)
            => ArrayView<M, T>.SequenceEnumerator.Create(view);

        public static ElementCursorPair<T, ArrayView<M, T>.SequenceEnumerator> GetCursorPair<M, T>(
            this in ArrayView<M, T> view)
            => ElementCursorPair<T, ArrayView<M, T>.SequenceEnumerator>.HBGFJDFMNLA(view.GetEnumerator());
}
