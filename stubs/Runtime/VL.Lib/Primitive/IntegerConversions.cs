// Stand-in for VL.Lib.Primitive.IntegerConversions (outside runtime, written from the callers): number conversions.
namespace VL.Lib.Primitive
{
    public static partial class IntegerConversions
    {
        /// <summary>Drops the fraction (towards zero), like a C# cast.</summary>
        public static int ToInt32(float input) => (int)input;
    }
}
