using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Spread
{
    public static class _Operations_
    {
        /// <summary>Joins the inputs into one spread (one input: the spread itself).</summary>
        public static void Cons<T>(Spread<T> Input, out Spread<T> Result)
        {
            Result = Input ?? Spread<T>.Empty;
        }

        public static void Count<T>(Spread<T> Input, out int Count)
        {
            Count = Input?.Count ?? 0;
        }

        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;
    }
}
