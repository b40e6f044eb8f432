/*
 * Supplies the static Vector3 operations (arithmetic, comparisons, clamping, rounding, conversions
 * and constants) over Stride's Vector3, and every result leaves through an out parameter rather
 * than a return value. Most methods follow one path: Vector3Nodes.Vector splits each input into x,
 * y and z floats, a scalar float routine runs on each axis alone, and a new Vector3 is built from
 * the three results. The generic scalar helpers are called with float and
 * __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM as type arguments. The class holds no fields,
 * so calls share no state and may run in any order.
 */
namespace _CoreLibBasics_._3D.Vector3
{
    using Stride.Core.Mathematics;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Lib.Collections;
    using VL.Lib.Mathematics;
    using VL.Lib.Primitive;
    using MathOperations = global::_CoreLibBasics_.Math.Generic.Advanced._Operations_;
    using RangeOperations = global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_;
    using t = global::System.Threading.Tasks;
    using G = global::System.Collections.Generic;

    /// <summary>
    /// Only static methods follow, and none reads or writes shared data, so each result depends
    /// only on that call's arguments.
    /// </summary>
    [Element(TracingId = 109614u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The three axes go through MathOperations.Abs one at a time, so no axis affects another.
        /// </summary>
        public static void Abs(Vector3 Input_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            MathOperations.Abs<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out var vx);
            MathOperations.Abs<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out var vy);
            MathOperations.Abs<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, out var vz);
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// A component counts as set when it is not equal to zero. Negative zero equals zero and so
        /// counts as unset, while NaN compares unequal to zero and counts as set. For example, (1,
        /// 0, 2) gives false.
        /// </summary>
        public static void All(Vector3 Input_In, out bool Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            var vx = x != 0;
            var vy = y != 0;
            var vz = z != 0;
            Result_Out = vx && vy && vz;
        }
        /// <summary>
        /// This uses the same zero test as All but joins the axes with OR, so (0, 0, -0.5) gives
        /// true and only a vector whose three components all compare equal to zero gives false.
        /// </summary>
        public static void Any(Vector3 Input_In, out bool Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            var vx = x != 0;
            var vy = y != 0;
            var vz = z != 0;
            Result_Out = vx || vy || vz;
        }
        /// <summary>
        /// Each axis of Input_In is paired only with the same axis of Default_In, so a NaN in x is
        /// replaced by Default_In.X while valid y and z values are kept.
        /// </summary>
        public static void AvoidNaN(Vector3 Input_In, Vector3 Default_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var a_x, out var a_y, out var a_z);
            Vector3Nodes.Vector(ref Default_In, out var b_x, out var b_y, out var b_z);

            MathOperations.AvoidNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_x, b_x, out var x);
            MathOperations.AvoidNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_y, b_y, out var y);
            MathOperations.AvoidNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_z, b_z, out var z);
            Output_Out = new Vector3(x, y, z);
        }
        /// <summary>
        /// Ceil runs on each float component separately, and the three results are rebuilt into a
        /// new vector.
        /// </summary>
        public static void Ceil_Float(Vector3 Input_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            var vx = x.Ceil();
            var vy = y.Ceil();
            var vz = z.Ceil();
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// Minimum and maximum are paired by axis, so each axis is clamped against its own bounds.
        /// For example, x is limited by Minimum_In.X and Maximum_In.X.
        /// </summary>
        public static void Clamp(Vector3 Input_In, Vector3 Minimum_In, Vector3 Maximum_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var a_x, out var a_y, out var a_z);
            Vector3Nodes.Vector(ref Minimum_In, out var b_x, out var b_y, out var b_z);
            Vector3Nodes.Vector(ref Maximum_In, out var c_x, out var c_y, out var c_z);

            RangeOperations.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_x, b_x, c_x, out var x);
            RangeOperations.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_y, b_y, c_y, out var y);
            RangeOperations.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_z, b_z, c_z, out var z);
            Output_Out = new Vector3(x, y, z);
        }
        /// <summary>
        /// Range_In is split into its min and max vectors. The parts _0.._2 are the minimum axes
        /// and _3.._5 are the maximum axes, and they are passed in the same order that Clamp uses.
        /// </summary>
        public static void Clamp_Range(Vector3 Input_In, VL.Lib.Mathematics.Range<Vector3> Range_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Range_In.Split(out var min, out var max);
            Vector3Nodes.Vector(ref min, out var _0, out var _1, out var _2);
            Vector3Nodes.Vector(ref max, out var _3, out var _4, out var _5);
            RangeOperations.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, _0, _3, out var vx);
            RangeOperations.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, _1, _4, out var vy);
            RangeOperations.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, _2, _5, out var vz);
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// MapClamp uses this to keep its normalized position between the two ends of the unit
        /// range before it scales by the output span.
        /// </summary>
        public static void Clamp_UnitRange(Vector3 Input_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            RangeOperations.Clamp_UnitRange<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out var vx);
            RangeOperations.Clamp_UnitRange<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out var vy);
            RangeOperations.Clamp_UnitRange<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, out var vz);
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// Because of the CreateDefault attribute, this is the default for the type, and that
        /// default is the zero vector.
        /// </summary>
        [CreateDefault]
        public static Vector3 CreateDefault()
        {
            return Vector3.Zero;
        }
        /// <summary>
        /// Operand order matters because swapping the inputs negates the result. For example,
        /// (1,0,0) crossed with (0,1,0) gives (0,0,1).
        /// </summary>
        public static void Cross(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            var vout = Vector3.Cross(Input_In, Input_2_In);
            Output_Out = vout;
        }
        /// <summary>
        /// For example, (1,2,3) with (4,5,6) gives 4 + 10 + 18 = 32.
        /// </summary>
        public static void Dot(Vector3 Input_In, Vector3 Input_2_In, out float Result_Out)
        {
            var vout = Vector3.Dot(Input_In, Input_2_In);
            Result_Out = vout;
        }
        public static void Floor_Float(Vector3 Input_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            var vx = x.Floor();
            var vy = y.Floor();
            var vz = z.Floor();
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// FracFloat gives two parts for each axis. The first part (x0, y0, z0) goes into the
        /// whole-part vector and the second part goes into the fractional-part vector.
        /// </summary>
        public static void Frac_Float(Vector3 Input_In, out Vector3 Whole_Part_Out, out Vector3 Fractional_Part_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            x.FracFloat(out var x0, out var x1);
            y.FracFloat(out var y0, out var y1);
            z.FracFloat(out var z0, out var z1);
            var w = new Vector3(x0, y0, z0);
            var f = new Vector3(x1, y1, z1);

            Whole_Part_Out = w;
            Fractional_Part_Out = f;
        }
        /// <summary>
        /// This has the same layout as Frac_Float, but each axis goes through FracSawtooth instead
        /// of FracFloat.
        /// </summary>
        public static void FracSawtooth_Float(Vector3 Input_In, out Vector3 Whole_Part_Out, out Vector3 Fractional_Part_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            x.FracSawtooth(out var x0, out var x1);
            y.FracSawtooth(out var y0, out var y1);
            z.FracSawtooth(out var z0, out var z1);
            var w = new Vector3(x0, y0, z0);
            var f = new Vector3(x1, y1, z1);
            
            Whole_Part_Out = w;
            Fractional_Part_Out = f;
        }
        /// <summary>
        /// The whole sequence goes to Vector3Nodes.FromValues, which builds the vector from it.
        /// </summary>
        public static void FromValues(G.IEnumerable<float> Values_In, out Vector3 Result_Out)
        {
            var vout = Vector3Nodes.FromValues(Values_In);
            Result_Out = vout;
        }
        /// <summary>
        /// The per-axis IsNaN flags are joined with OR, so one NaN component is enough to make the
        /// result true.
        /// </summary>
        public static void IsNaN(Vector3 Input_In, out bool Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            MathOperations.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out var vx);
            MathOperations.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out var vy);
            MathOperations.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, out var vz);
            Result_Out = vx || vy || vz;
        }
        /// <summary>
        /// Convert.ToSingle turns each flag into 1 for true and 0 for false, so a NaN only in x
        /// gives (1, 0, 0).
        /// </summary>
        public static void IsNaN_Component(Vector3 Input_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            MathOperations.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out var vx);
            MathOperations.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out var vy);
            MathOperations.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, out var vz);
            Output_Out = new Vector3(global::System.Convert.ToSingle(vx), global::System.Convert.ToSingle(vy), global::System.Convert.ToSingle(vz));
        }
        /// <summary>
        /// For example, (3, 4, 0) gives 5.
        /// </summary>
        public static void Length(Vector3 Input_In, out float Result_Out)
        {
            var vout = Input_In.Length();
            Result_Out = vout;
        }
        /// <summary>
        /// This skips the square root of Length, so (3, 4, 0) gives 25. It is suited to comparing
        /// distances where only the order matters.
        /// </summary>
        public static void LengthSquared(Vector3 Input_In, out float Result_Out)
        {
            var vout = Input_In.LengthSquared();
            Result_Out = vout;
        }
        /// <summary>
        /// Scalar_In reaches Vector3Nodes.Lerp as given, with no clamping in this method.
        /// </summary>
        public static void Lerp(Vector3 Input_In, Vector3 Input_2_In, float Scalar_In, out Vector3 Output_Out)
        {
            var vout = Vector3Nodes.Lerp(ref Input_In, ref Input_2_In, Scalar_In);
            Output_Out = vout;
        }
        /// <summary>
        /// The input is mapped from the input range to the output range, and the position is
        /// clamped to the unit range so the result stays between the output bounds. For example, on
        /// one axis with input 5, input range 0..10 and output range 100..200, the steps are 5/10 =
        /// 0.5, then 0.5 * 100 = 50, then 100 + 50 = 150. An input of 15 gives 1.5, which is
        /// clamped to 1, so the result is 200.
        /// </summary>
        public static void MapClamp(Vector3 Input_In, Vector3 Input_Minimum_In, Vector3 Input_Maximum_In, Vector3 Output_Minimum_In, Vector3 Output_Maximum_In, out Vector3 Output_Out)
        {
            var a = Input_In - Input_Minimum_In;
            // If an axis has the same input minimum and maximum, this difference is zero there,
            // and the division below gives infinity or NaN for that axis before clamping.
            var b = Input_Maximum_In - Input_Minimum_In;
            Clamp_UnitRange(a / b, out var m);
            // If the output maximum is below the output minimum, the span is negative and the
            // mapping runs the other way, with higher inputs giving lower outputs.
            var span = Output_Maximum_In - Output_Minimum_In;
            Vector3Nodes.Multiply(ref m, ref span, out var range);
            Output_Out = Output_Minimum_In + range;   
        }
        /// <summary>
        /// Each axis is chosen on its own, so the result can mix components from both inputs. For
        /// example, (1,5,0) and (3,2,0) give (3,5,0).
        /// </summary>
        public static void Max(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            RangeOperations.Max<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x2, out var vx);
            RangeOperations.Max<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y2, out var vy);
            RangeOperations.Max<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, z2, out var vz);
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// Like Max, this can mix components: (1,5,0) and (3,2,0) give (1,2,0).
        /// </summary>
        public static void Min(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            RangeOperations.Min<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x2, out var vx);
            RangeOperations.Min<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y2, out var vy);
            RangeOperations.Min<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, z2, out var vz);
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// The whole operation, on both vectors, is handed to Vector3Nodes.MOD.
        /// </summary>
        public static void MOD(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            var vout = Vector3Nodes.MOD(ref Input_In, ref Input_2_In);
            Output_Out = vout;
        }
        public static void Normalize(Vector3 Input_In, out Vector3 Output_Out)
        {
            var vout = Vector3.Normalize(Input_In);
            Output_Out = vout;
        }
        public static void One(out Vector3 One_Out)
        {
            var vout = Vector3.One;
            One_Out = vout;
        }
        /// <summary>
        /// This compares whole vectors with the Vector3 equality operator and returns one bool. The
        /// _Component variant below instead compares each axis with float == and gives a 1/0
        /// vector.
        /// </summary>
        public static void OperatorEquals(Vector3 Input_In, Vector3 Input_2_In, out bool Result_Out)
        {
            var vout = Input_In == Input_2_In;
            Result_Out = vout;
        }
        /// <summary>
        /// Each axis gives 1 where its components are equal and 0 where they differ. Since NaN
        /// never equals anything, a NaN on either side gives 0 on that axis.
        /// </summary>
        public static void OperatorEquals_Component(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            var vx = x == x2;
            var vy = y == y2;
            var vz = z == z2;
            Result_Out = new Vector3(global::System.Convert.ToSingle(vx), global::System.Convert.ToSingle(vy), global::System.Convert.ToSingle(vz));
        }
        /// <summary>
        /// This uses the strict &gt; test, so equal components give 0. Any comparison involving NaN
        /// is false and also gives 0.
        /// </summary>
        public static void OperatorGreater_Component(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            var vx = x > x2;
            var vy = y > y2;
            var vz = z > z2;
            Result_Out = new Vector3(global::System.Convert.ToSingle(vx), global::System.Convert.ToSingle(vy), global::System.Convert.ToSingle(vz));
        }
        /// <summary>
        /// This uses &gt;=, so equal components give 1. For example, (1,2,3) against (1,3,2) gives
        /// (1,0,1).
        /// </summary>
        public static void OperatorGreaterThan_Component(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            var vx = x >= x2;
            var vy = y >= y2;
            var vz = z >= z2;
            Result_Out = new Vector3(global::System.Convert.ToSingle(vx), global::System.Convert.ToSingle(vy), global::System.Convert.ToSingle(vz));
        }
        /// <summary>
        /// This uses the strict &lt; test, so equal components and NaN comparisons give 0.
        /// </summary>
        public static void OperatorLess_Component(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            var vx = x < x2;
            var vy = y < y2;
            var vz = z < z2;
            Result_Out = new Vector3(global::System.Convert.ToSingle(vx), global::System.Convert.ToSingle(vy), global::System.Convert.ToSingle(vz));
        }
        /// <summary>
        /// This uses &lt;=, so equal components give 1. For example, (1,2,3) against (1,3,2) gives
        /// (1,1,0).
        /// </summary>
        public static void OperatorLessThan_Component(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            var vx = x <= x2;
            var vy = y <= y2;
            var vz = z <= z2;
            Result_Out = new Vector3(global::System.Convert.ToSingle(vx), global::System.Convert.ToSingle(vy), global::System.Convert.ToSingle(vz));
        }
        public static void OperatorMinus(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            var vout = Input_In - Input_2_In;
            Output_Out = vout;
        }
        public static void OperatorMinus_Negate(Vector3 Input_In, out Vector3 Output_Out)
        {
            var vout = -Input_In;
            Output_Out = vout;
        }
        /// <summary>
        /// This is the whole-vector opposite of OperatorEquals and gives a single bool from the
        /// Vector3 inequality operator.
        /// </summary>
        public static void NE(Vector3 Input_In, Vector3 Input_2_In, out bool Result_Out)
        {
            var vout = Input_In != Input_2_In;
            Result_Out = vout;
        }
        /// <summary>
        /// Each axis gives 1 where its components differ, so a NaN component gives 1 on that axis
        /// even against another NaN.
        /// </summary>
        public static void NE_Component(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Result_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            var vx = x != x2;
            var vy = y != y2;
            var vz = z != z2;
            Result_Out = new Vector3(global::System.Convert.ToSingle(vx), global::System.Convert.ToSingle(vy), global::System.Convert.ToSingle(vz));
        }
        /// <summary>
        /// This goes to Vector3Nodes.Multiply, the same call MapClamp uses to scale its unit
        /// position by the span.
        /// </summary>
        public static void OperatorMulitply(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Multiply(ref Input_In, ref Input_2_In, out var vout);
            Output_Out = vout;
        }
        /// <summary>
        /// The scalar pin's serialized default is 1, so if the scalar is left at its default the
        /// input passes through unchanged.
        /// </summary>
        public static void OperatorMulitply_Scale(Vector3 Input_In, [SerializedDefaultValue("1", false)] float Scalar_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Scale(ref Input_In, out var vout, Scalar_In);
            Output_Out = vout;
        }
        /// <summary>
        /// This is Stride's Vector3 / Vector3, which divides axis by axis. A zero divisor on one
        /// axis gives infinity or NaN on that axis only.
        /// </summary>
        public static void OperatorDivide(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            var vout = Input_In / Input_2_In;
            Output_Out = vout;
        }
        /// <summary>
        /// The scalar pin defaults to 1, so the default division leaves the input as it is.
        /// </summary>
        public static void OperatorDivide_Scale(Vector3 Input_In, [SerializedDefaultValue("1", false)] float Scalar_In, out Vector3 Output_Out)
        {
            // The output is filled in by the call below through the out parameter. This line only
            // gives it a starting value.
            var vout = default(Vector3);
            Vector3Nodes.DivScale(ref Input_In, out vout, Scalar_In);
            Output_Out = vout;
        }
        public static void OperatorPlus(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            var vout = Input_In + Input_2_In;
            Output_Out = vout;
        }
        /// <summary>
        /// Each axis uses its own step size from Step_Size_In, so the axes can snap to grids of
        /// different spacing.
        /// </summary>
        public static void Quantize(Vector3 Input_In, Vector3 Step_Size_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Step_Size_In, out var sT_x, out var sT_y, out var sT_z);
            MathOperations.Quantize<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, sT_x, out var vx);
            MathOperations.Quantize<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, sT_y, out var vy);
            MathOperations.Quantize<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, sT_z, out var vz);
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// The two bounds go to Noise.Random as whole vectors, and this method does not split them
        /// into axes.
        /// </summary>
        public static void Random(Vector3 From_In, Vector3 To_In, out Vector3 Output_Out)
        {
            var vout = Noise.Random(From_In, To_In);
            Output_Out = vout;
        }
        /// <summary>
        /// Stride computes vector - 2 * dot(vector, normal) * normal. For example, (1,-1,0)
        /// reflected on normal (0,1,0) gives (1,1,0). That formula gives a mirror reflection only
        /// when the normal has unit length.
        /// </summary>
        public static void Reflect(Vector3 Vector_In, Vector3 Normal_In, out Vector3 Output_Out)
        {
            var vout = Vector3.Reflect(Vector_In, Normal_In);
            Output_Out = vout;
        }
        /// <summary>
        /// Vector3.Transform applies the quaternion's rotation to the vector.
        /// </summary>
        public static void Rotate_Quaternion(Vector3 Input_In, Quaternion Rotation_In, out Vector3 Output_Out)
        {
            var vout = Vector3.Transform(Input_In, Rotation_In);
            Output_Out = vout;
        }
        public static void Round_Float(Vector3 Input_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            var vx = x.Round();
            var vy = y.Round();
            var vz = z.Round();
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// vout starts as the default vector and is passed by reference to Vector3Nodes.SetSlice,
        /// which fills it from Input_In, with Value_In placed in the component chosen by Index_In.
        /// </summary>
        public static void SetSlice(Vector3 Input_In, float Value_In, int Index_In, out Vector3 Output_Out)
        {
            var vout = default(Vector3);
            Vector3Nodes.SetSlice(ref Input_In, Value_In, Index_In, ref vout);
            Output_Out = vout;
        }
        /// <summary>
        /// The explicit cast keeps X and Y and drops Z, which gives the same result as XY below.
        /// </summary>
        public static void ToVector2(Vector3 Input_In, out Vector2 Result_Out)
        {
            var vout = (Vector2)Input_In;
            Result_Out = vout;
        }
        /// <summary>
        /// W is serialized with a default of 1, which is the homogeneous coordinate for a point, so
        /// a default call gives (x, y, z, 1).
        /// </summary>
        public static void ToVector4(Vector3 Input_In, [SerializedDefaultValue("1", false)] float W_In, out Vector4 Result_Out)
        {
            var vout = Vector3Nodes.ToVector4(ref Input_In, W_In);
            Result_Out = vout;
        }
        /// <summary>
        /// TransformCoordinate treats the input as a point: it applies translation and then divides
        /// by the resulting w. A pure translation matrix therefore moves the vector, which it would
        /// not do to a direction.
        /// </summary>
        public static void Transform(Vector3 Input_In, Matrix Transform_In, out Vector3 Output_Out)
        {
            var vout = Vector3.TransformCoordinate(Input_In, Transform_In);
            Output_Out = vout;
        }
        /// <summary>
        /// Stride's unit axis constants, here and in UnitY and UnitZ below, are returned through
        /// out parameters like every other node.
        /// </summary>
        public static void UnitX(out Vector3 Unit_X_Out)
        {
            var vout = Vector3.UnitX;
            Unit_X_Out = vout;
        }
        public static void UnitY(out Vector3 Unit_Y_Out)
        {
            var vout = Vector3.UnitY;
            Unit_Y_Out = vout;
        }
        public static void UnitZ(out Vector3 Unit_Z_Out)
        {
            var vout = Vector3.UnitZ;
            Unit_Z_Out = vout;
        }
        /// <summary>
        /// This is the inverse of Vector_Split, so joining the three outputs of a split rebuilds
        /// the original vector.
        /// </summary>
        public static void Vector_Join(float X_In, float Y_In, float Z_In, out Vector3 Output_Out)
        {
            var vout = new Vector3(X_In, Y_In, Z_In);
            Output_Out = vout;
        }
        /// <summary>
        /// The components come from the same Vector3Nodes.Vector split that the component-wise
        /// operations use.
        /// </summary>
        public static void Vector_Split(Vector3 Input_In, out float X_Out, out float Y_Out, out float Z_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            X_Out = x;
            Y_Out = y;
            Z_Out = z;
        }
        /// <summary>
        /// This reads the field directly and needs no split, which also holds for Y and Z below.
        /// </summary>
        public static void X(Vector3 Input_In, out float X_Out)
        {
            var vout = Input_In.X;
            X_Out = vout;
        }
        public static void Y(Vector3 Input_In, out float Y_Out)
        {
            var vout = Input_In.Y;
            Y_Out = vout;
        }
        public static void Z(Vector3 Input_In, out float Z_Out)
        {
            var vout = Input_In.Z;
            Z_Out = vout;
        }
        /// <summary>
        /// This gives the same value as CreateDefault, but through an out parameter.
        /// </summary>
        public static void Zero(out Vector3 Zero_Out)
        {
            var vout = Vector3.Zero;
            Zero_Out = vout;
        }
        /// <summary>
        /// ZMOD runs per axis, with each component of Input_2_In acting as the divisor for the
        /// matching axis only.
        /// </summary>
        public static void ZMOD(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            Vector3Nodes.Vector(ref Input_2_In, out var x2, out var y2, out var z2);
            var vx = x.ZMOD(x2);
            var vy = y.ZMOD(y2);
            var vz = z.ZMOD(z2);
            Output_Out = new Vector3(vx, vy, vz);
        }
        /// <summary>
        /// The vector is passed by reference to Vector3Nodes.ToValues, which returns the components
        /// as a Spread of floats.
        /// </summary>
        public static void ToValues(Vector3 Input_In, out VL.Lib.Collections.Spread<float> Result_Out)
        {
            var vout = Vector3Nodes.ToValues(ref Input_In);
            Result_Out = vout;
        }
        /// <summary>
        /// z is split out but not used, and only x and y go into the Vector2.
        /// </summary>
        public static void XY(Vector3 Input_In, out Vector2 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            var vout = new Vector2(x, y);
            Output_Out = vout;
        }
        /// <summary>
        /// y is dropped, and z becomes the second component of the Vector2.
        /// </summary>
        public static void XZ(Vector3 Input_In, out Vector2 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            var vout = new Vector2(x, z);
            Output_Out = vout;
        }
        /// <summary>
        /// x is dropped, so Y becomes the Vector2's first component and Z becomes its second.
        /// </summary>
        public static void YZ(Vector3 Input_In, out Vector2 Output_Out)
        {
            Vector3Nodes.Vector(ref Input_In, out var x, out var y, out var z);
            var vout = new Vector2(y, z);
            Output_Out = vout;
        }
        /// <summary>
        /// The single-value constructor puts the value in all three axes, so 2 gives (2, 2, 2).
        /// </summary>
        public static void ToVector3_Float32(float Value_In, out Vector3 Output_Out)
        {
            var vout = new Vector3(Value_In);
            Output_Out = vout;
        }
    }
}
