public static class BuilderExtensions
{
        /// <summary>
        /// Each extension forwards to one member of Index with the same receiver; ref receivers
        /// change the caller's Index in place.
        /// </summary>
        public static void Clear<M, T>(
            this ref Index<M, T> index)
            => index.BDCHEJAHACC();

        public static Marker<M> Add<M, T>(
            this ref Index<M, T> index,
            in T item)
            => index.LJLEKEOPGDG(item);

        /// <summary>
        /// Takes a Marker that Add returned.
        /// </summary>
        public static void Rewind<M, T>(
            this ref Index<M, T> index,
            Marker<M> marker)
            => index.MHDEOKMPLLK(marker);

        public static void Flush<M, T>(this ref Index<M, T> index)
            => index.BPPMKCNPJGH();

        /// <summary>
        /// The in receiver passes the Index without copying the struct, and callers cannot reassign
        /// it.
        /// </summary>
        public static Index<M, T>.Enumerator GetCursor<M, T>(
        this in Index<M, T> index)
            => index.MKHFMCMEHFI();

        public static MarkerPair<
            Marker<M>, Index<M, T>.Enumerator>
            GetMarkerCursorPair<M, T>(this in Index<M, T> index)
            => MarkerPair<
                Marker<M>, Index<M, T>.Enumerator>
               .HBGFJDFMNLA(index.AJCDGKIBNFH());
}
