/*
 * Generic math and range nodes for numeric T. Most of them convert values to double through
 * Numbers, compute there, and convert back, rounding for integer types. Only the ordering used by
 * Min, Max and Clamp consults the adaptive struct AdM, through IAdaptiveOperatorLess, before
 * falling back to the default comparer. Clamp is built from Min then Max. Map, MapClamp and
 * MapWrap share MapDouble, and MapWrap hands its mapped value to Wrap.
 */
using System;
using System.Collections.Generic;
using _CoreLibBasics_.Math.Adaptive;

namespace _CoreLibBasics_.Math
{
    /// <summary>Number arithmetic for the generic math nodes: uses the adaptive struct when it offers the operation, else works on the value as a double.</summary>
    static class Numbers
    {
        /// <summary>
        /// default(AdM) is boxed and tested. A struct implementing IAdaptiveOperatorLess&lt;T&gt;
        /// decides the order; otherwise Comparer&lt;T&gt;.Default orders the two values.
        /// </summary>
        public static bool Less<T, AdM>(T a, T b) where AdM : struct
        {
            if (default(AdM) is IAdaptiveOperatorLess<T> less)
            {
                less.OperatorLess(a, b, out var r);
                return r;
            }
            return Comparer<T>.Default.Compare(a, b) < 0;
        }

        public static double ToDouble<T>(T value) => Convert.ToDouble(value, global::System.Globalization.CultureInfo.InvariantCulture);

        public static T FromDouble<T>(double value)
        {
            var type = typeof(T);
            // double and float are cast directly, keeping fractions and NaN.
            if (type == typeof(double)) return (T)(object)value;
            if (type == typeof(float)) return (T)(object)(float)value;
            // Math.Round rounds midpoints to even, so 2.5 becomes 2 and 3.5 becomes 4.
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte) || type == typeof(uint) || type == typeof(ulong) || type == typeof(ushort) || type == typeof(sbyte))
                value = global::System.Math.Round(value);
            // For integer T, NaN or a value beyond the type's range makes ChangeType throw an
            // OverflowException.
            return (T)Convert.ChangeType(value, type, global::System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

namespace _CoreLibBasics_.Math.Generic.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Example: int -3 becomes -3.0, Abs gives 3.0, and that converts back to 3. AdM is not
        /// consulted.
        /// </summary>
        public static void Abs<T, AdM>(T Input_In, out T Output_Out) where AdM : struct
            => Output_Out = _CoreLibBasics_.Math.Numbers.FromDouble<T>(global::System.Math.Abs(_CoreLibBasics_.Math.Numbers.ToDouble(Input_In)));

        /// <summary>
        /// For integer T this is always false, since their double form cannot be NaN.
        /// </summary>
        public static void IsNaN<T, AdM>(T Input_In, out bool Output_Out) where AdM : struct
            => Output_Out = double.IsNaN(_CoreLibBasics_.Math.Numbers.ToDouble(Input_In));

        /// <summary>Input, or Default when Input is not a number.</summary>
        public static void AvoidNaN<T, AdM>(T Input_In, T Default_In, out T Output_Out) where AdM : struct
            => Output_Out = double.IsNaN(_CoreLibBasics_.Math.Numbers.ToDouble(Input_In)) ? Default_In : Input_In;

        /// <summary>Rounds Input to the nearest multiple of Step; a zero step leaves Input as it is.</summary>
        public static void Quantize<T, AdM>(T Input_In, T Step_In, out T Output_Out) where AdM : struct
        {
            var step = _CoreLibBasics_.Math.Numbers.ToDouble(Step_In);
            // A zero Step is checked first to avoid dividing by zero. Example: Input 7 with Step 3
            // gives 7/3 ≈ 2.33, which rounds to 2, times 3 is 6. Input 7.5 with Step 5 gives 1.5,
            // which rounds to 2, so the result is 10.
            Output_Out = step == 0 ? Input_In : _CoreLibBasics_.Math.Numbers.FromDouble<T>(global::System.Math.Round(_CoreLibBasics_.Math.Numbers.ToDouble(Input_In) / step) * step);
        }

        /// <summary>
        /// Uses EqualityComparer&lt;T&gt;.Default, so it does not go through double and accepts any
        /// T.
        /// </summary>
        public static void NE<T, AdM>(T Input_In, T Input_2_In, ref bool Result_Out) where AdM : struct
            => Result_Out = !EqualityComparer<T>.Default.Equals(Input_In, Input_2_In);

        /// <summary>
        /// The absolute difference is computed in double, so 2 and 7 give 5 in either order.
        /// </summary>
        public static void Distance<T, AdM>(T Input_In, T Input_2_In, ref T Result_Out) where AdM : struct
            => Result_Out = _CoreLibBasics_.Math.Numbers.FromDouble<T>(global::System.Math.Abs(_CoreLibBasics_.Math.Numbers.ToDouble(Input_In) - _CoreLibBasics_.Math.Numbers.ToDouble(Input_2_In)));
    }
}

namespace _CoreLibBasics_.Math.Ranges.Generic.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Input 2 wins only when it is strictly less, so a tie returns Input.
        /// </summary>
        public static void Min<T, AdM>(T Input_In, T Input_2_In, out T Output_Out) where AdM : struct
            => Output_Out = _CoreLibBasics_.Math.Numbers.Less<T, AdM>(Input_2_In, Input_In) ? Input_2_In : Input_In;

        /// <summary>
        /// A tie returns Input, as in Min.
        /// </summary>
        public static void Max<T, AdM>(T Input_In, T Input_2_In, out T Output_Out) where AdM : struct
            => Output_Out = _CoreLibBasics_.Math.Numbers.Less<T, AdM>(Input_In, Input_2_In) ? Input_2_In : Input_In;

        /// <summary>Input limited to [Minimum, Maximum].</summary>
        public static void Clamp<T, AdM>(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out) where AdM : struct
        {
            // Example: Input 12 with the range [0, 10]: Min gives 10, then Max with 0 keeps 10. If
            // Minimum exceeds Maximum, the Max step always returns Minimum.
            Min<T, AdM>(Input_In, Maximum_In, out var upper);
            Max<T, AdM>(upper, Minimum_In, out Output_Out);
        }

        /// <summary>
        /// 0 and 1 go through FromDouble so they have type T.
        /// </summary>
        public static void Clamp_UnitRange<T, AdM>(T Input_In, out T Output_Out) where AdM : struct
            => Clamp<T, AdM>(Input_In, _CoreLibBasics_.Math.Numbers.FromDouble<T>(0), _CoreLibBasics_.Math.Numbers.FromDouble<T>(1), out Output_Out);

        /// <summary>Input wrapped into [Minimum, Maximum] for whole numbers, [Minimum, Maximum) for float and double: the range repeats.</summary>
        public static void Wrap<T, AdM>(T Input_In, T Minimum_In, T Maximum_In, ref T Output_Out) where AdM : struct
        {
            double x = _CoreLibBasics_.Math.Numbers.ToDouble(Input_In), min = _CoreLibBasics_.Math.Numbers.ToDouble(Minimum_In), max = _CoreLibBasics_.Math.Numbers.ToDouble(Maximum_In);
            // Whole-number ranges count both ends, so their length gets +1; for float and double
            // the upper end is left out.
            var range = max - min + (typeof(T) == typeof(float) || typeof(T) == typeof(double) ? 0 : 1);
            // The double % keeps the sign of its left operand, so adding range and taking % again
            // moves negatives into the range. Example: for int 0..9 the range is 10, so -1 gives 9
            // and 12 gives 2. A zero-length range returns Minimum unchanged.
            Output_Out = range == 0 ? Minimum_In : _CoreLibBasics_.Math.Numbers.FromDouble<T>(min + (((x - min) % range) + range) % range);
        }

        /// <summary>Maps Input linearly from the input range to the output range (no limiting).</summary>
        public static void Map<T, AdM>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, ref T Output_Out) where AdM : struct
            => Output_Out = _CoreLibBasics_.Math.Numbers.FromDouble<T>(MapDouble(Input_In, Input_Minimum_In, Input_Maximum_In, Output_Minimum_In, Output_Maximum_In));

        /// <summary>Like Map, and the result is limited to the output range.</summary>
        public static void MapClamp<T, AdM>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, out T Output_Out) where AdM : struct
        {
            // The mapped value, not yet limited.
            var v = MapDouble(Input_In, Input_Minimum_In, Input_Maximum_In, Output_Minimum_In, Output_Maximum_In);
            double a = _CoreLibBasics_.Math.Numbers.ToDouble(Output_Minimum_In), b = _CoreLibBasics_.Math.Numbers.ToDouble(Output_Maximum_In);
            // Limits with the smaller and the larger output bound, so a reversed output range
            // still clamps. Example: 0..10 mapped to 100..0 turns Input 15 into -50, which is
            // clamped to 0.
            Output_Out = _CoreLibBasics_.Math.Numbers.FromDouble<T>(global::System.Math.Min(global::System.Math.Max(v, global::System.Math.Min(a, b)), global::System.Math.Max(a, b)));
        }

        /// <summary>Like Map, and the result is wrapped into the output range.</summary>
        public static void MapWrap<T, AdM>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, ref T Output_Out) where AdM : struct
        {
            // The mapped value is converted to T before wrapping, so integer T is rounded here as
            // well as after Wrap.
            var v = _CoreLibBasics_.Math.Numbers.FromDouble<T>(MapDouble(Input_In, Input_Minimum_In, Input_Maximum_In, Output_Minimum_In, Output_Maximum_In));
            Wrap<T, AdM>(v, Output_Minimum_In, Output_Maximum_In, ref Output_Out);
        }

        /// <summary>
        /// Linear mapping through a parameter t that is 0 at the input minimum and 1 at the input
        /// maximum, and lies outside [0, 1] beyond them.
        /// </summary>
        static double MapDouble<T>(T input, T inMin, T inMax, T outMin, T outMax)
        {
            double x = _CoreLibBasics_.Math.Numbers.ToDouble(input), a = _CoreLibBasics_.Math.Numbers.ToDouble(inMin), b = _CoreLibBasics_.Math.Numbers.ToDouble(inMax);
            double c = _CoreLibBasics_.Math.Numbers.ToDouble(outMin), d = _CoreLibBasics_.Math.Numbers.ToDouble(outMax);
            // An empty input range gives t = 0, so every Input maps to the output minimum instead
            // of dividing by zero. Example: 5 in 0..10 gives t = 0.5, which maps to 150 in
            // 100..200.
            var t = b == a ? 0 : (x - a) / (b - a);
            return c + t * (d - c);
        }
    }
}
