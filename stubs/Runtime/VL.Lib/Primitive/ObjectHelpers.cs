// Stand-in for VL.Lib.Primitive.Object.ObjectHelpers (outside runtime, written from the callers).
namespace VL.Lib.Primitive.Object
{
    public static class ObjectHelpers
    {
        public static void IsAssigned(object input, out bool isAssigned, out bool isNotAssigned)
        {
            isAssigned = input != null;
            isNotAssigned = !isAssigned;
        }

        /// <summary>The text of a value; null gives an empty string.</summary>
        public static string ToString(object input) => input?.ToString() ?? string.Empty;
    }
}
