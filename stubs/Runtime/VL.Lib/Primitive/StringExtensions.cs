// Stand-in for VL.Lib.Primitive.StringExtensions (outside runtime, written from the callers).
namespace VL.Lib.Primitive
{
    public static class StringExtensions
    {
        public static string NewLine => System.Environment.NewLine;

        /// <summary>Joins two strings; null counts as empty.</summary>
        public static string Plus(this string input, string input2) => string.Concat(input, input2);

        public static string SurroundWith(string input, string surrounding) => string.Concat(surrounding, input, surrounding);
    }
}
