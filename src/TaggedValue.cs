/// <summary>
/// Pairs a value with a Marker tag. Equality and the hash code use the tag alone, so instances with
/// the same tag but different values count as equal.
/// </summary>
public readonly struct TaggedValue<M, T>
    {
        public readonly Marker<M> Tag;
        public readonly T Value;

        internal TaggedValue(Marker<M> tag, in T value)
        {
            Tag = tag;
            Value = value;
        }

        public override string ToString()
            => $"[{Tag}]: {Value}";

        public override int GetHashCode()
            => Tag.GetHashCode();

        public override bool Equals(object obj)
        {
            if (obj is TaggedValue<M, T> other)
                return Tag.Equals(other.Tag);
            return false;
        }
    }
