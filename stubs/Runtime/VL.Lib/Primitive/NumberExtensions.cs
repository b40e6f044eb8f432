// Stand-in for VL.Lib.Primitive's Float32Extensions, Integer32Extensions and IntegerConversions (outside runtime, written from the callers).
using System;

namespace VL.Lib.Primitive
{
    public static class Float32Extensions
    {
        public const float One = 1f;

        public static int Ceil(this float input) => (int)Math.Ceiling(input);
        public static int Floor(this float input) => (int)Math.Floor(input);
        public static float Round(this float input) => (float)Math.Round(input);
        public static float Sqrt(float input) => (float)Math.Sqrt(input);

        /// <summary>Whole part (truncated toward zero) and the rest, which keeps the sign of the input.</summary>
        public static void Frac(this float input, out int whole, out float fractional)
        {
            var w = Math.Truncate(input);
            whole = (int)w;
            fractional = (float)(input - w);
        }

        public static void FracFloat(this float input, out float whole, out float fractional)
        {
            var w = Math.Truncate(input);
            whole = (float)w;
            fractional = (float)(input - w);
        }

        /// <summary>Whole part rounded down and a rest in [0, 1), also for negative inputs.</summary>
        public static void FracFloatSawtooth(this float input, out float whole, out float fractional)
        {
            var w = Math.Floor(input);
            whole = (float)w;
            fractional = (float)(input - w);
        }

        public static void FracSawtooth(this float input, out int whole, out float fractional)
        {
            var w = Math.Floor(input);
            whole = (int)w;
            fractional = (float)(input - w);
        }

        /// <summary>Modulo whose result has the sign of the divisor (for a positive divisor it lies in [0, divisor)).</summary>
        public static float ZMOD(this float input, float modulo) => input - modulo * (float)Math.Floor(input / modulo);
    }

    public static class Integer32Extensions
    {
        public static int Inc(this int input) => input + 1;
        public static int Dec(this int input) => input - 1;
        public static int Max(this int input, int input2) => Math.Max(input, input2);
        public static int Min(this int input, int input2) => Math.Min(input, input2);
    }

    public static class IntegerConversions
    {
        public static float ToFloat32(int input) => input;
        public static float ToFloat32(double input) => (float)input;
        /// <summary>Truncates toward zero.</summary>
        public static int ToInt32(float input) => (int)input;
        public static int ToInt32(ushort input) => input;
        public static ushort ToUInt16(int input) => unchecked((ushort)input);
    }
}
