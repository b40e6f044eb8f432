// Stand-in for VL.Core's Optional<T> (outside runtime, written from the callers): a value that may be missing;
// default(Optional<T>) has none, and a T converts to an Optional<T> that has one.
namespace VL.Core
{
    public readonly struct Optional<T>
    {
        public Optional(T value)
        {
            Value = value;
            HasValue = true;
        }

        public bool HasValue { get; }

        public T Value { get; }

        public static implicit operator Optional<T>(T value) => new Optional<T>(value);
    }
}
