// Stand-in for VL.Lib.Primitive's string TryParse (outside runtime, written from the callers): reads an integer from text.
using System.Globalization;

namespace VL.Lib.Primitive
{
    public static class StringParseExtensions
    {
        /// <summary>False, with 0, when the text is no whole number.</summary>
        public static bool TryParse(this string input, out int result)
            => int.TryParse(input, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
    }
}
