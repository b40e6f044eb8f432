/*
 * Provides two-dimensional vector math on Stride's Vector2 as static methods that return their
 * results through out parameters. Most per-axis methods follow one path: Vector2Nodes.Vector
 * splits each input into x and y, a float routine runs on each axis, and a new Vector2 is built
 * from the two results. The float routines come from Float32Extensions or from the generic
 * Advanced operations specialised for Single. The remaining methods hand the whole vector to
 * Stride's Vector2 statics or to Vector2Nodes. No state is shared, so calls can come in any order,
 * and MapClamp is the only method that calls another method of this class.
 */
using System;
using System.Numerics;
using System.Collections.Generic;
using VL.Lib.Animation;
using VL.Lib.Basics.Imaging;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.Mathematics;
using VL.Lang;
using VL.Lang.PatchViews;

#pragma warning disable CS1591

namespace _CoreLibBasics_._2D.Vector2
{
    /// <summary>
    /// Stateless static holder for the Vector2 operations; each method computes into a local and
    /// assigns its out parameter only as its final step, so no out value is partly written before
    /// the work is done.
    /// </summary>
    [VL.Core.Element(TracingId = 109614u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", Name="_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Subtracts Input_2 from Input per axis through Stride's Vector2.Subtract, for example
        /// (5,3) minus (1,1) gives (4,2).
        /// </summary>
        public static void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::Stride.Core.Mathematics.Vector2.Subtract(ref Input_In, ref Input_2_In, out _Output_Out);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Flips the sign of both components via Stride's Vector2.Negate, so (2,-3) becomes (-2,3).
        /// </summary>
        public static void OperatorMinus_Negate(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::Stride.Core.Mathematics.Vector2.Negate(ref Input_In, out _Output_Out);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Returns one bool for the whole vector and does not give a per-axis mask; NE_Component
        /// below does that.
        /// </summary>
        public static void NE(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out bool Result_Out)
        {
            bool _Result_Out;
            // Uses the Vector2 inequality operator, while NE_Component compares each float with
            // exact ==, so the two methods take different comparison paths.
            _Result_Out = Input_In != Input_2_In;
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Returns a per-axis mask holding 1 where the components differ and 0 where they match;
        /// for example (1,2) against (1,3) gives (0,1).
        /// </summary>
        public static void NE_Component(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Result_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x_1, out y_1);
            bool not_Equal;
            // The test is written as !(a == b) rather than a != b; for floats the two agree, and a
            // NaN on either side counts as different, giving 1 on that axis.
            not_Equal = !(x == x_1);
            float Output_Y_1;
            // Convert.ToSingle maps true to 1 and false to 0, which is how every component-wise
            // comparison here encodes its result.
            Output_Y_1 = global::System.Convert.ToSingle(!(y == y_1));
            float Output_X_1;
            Output_X_1 = global::System.Convert.ToSingle(not_Equal);
            Stride.Core.Mathematics.Vector2 _Result_Out;
            _Result_Out = new Stride.Core.Mathematics.Vector2(Output_X_1, Output_Y_1);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Multiplies two vectors through Vector2Nodes.Multiply, which MapClamp also uses to scale
        /// its clamped ratio by the output span.
        /// </summary>
        public static void OperatorMulitply(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::VL.Lib.Mathematics.Vector2Nodes.Multiply(ref Input_In, ref Input_2_In, out _Output_Out);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Multiplies the vector by one float through Vector2Nodes.Scale; the serialized default of
        /// "1" is the value Scalar takes when nothing sets it.
        /// </summary>
        public static void OperatorMulitply_Scale(Stride.Core.Mathematics.Vector2 Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::VL.Lib.Mathematics.Vector2Nodes.Scale(ref Input_In, out _Output_Out, Scalar_In);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Divides per axis with the Vector2 / operator; division by a zero component gives
        /// infinity or NaN under float rules instead of throwing, for example (4,1)/(2,0) gives
        /// (2,+infinity).
        /// </summary>
        public static void OperatorDivide(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            // The vector-by-vector division used here is the same operator MapClamp applies to
            // form its ratio.
            _Output_Out = Input_In / Input_2_In;
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Divides by a single float through Vector2Nodes.DivScale, with a serialized default
        /// Scalar of "1".
        /// </summary>
        public static void OperatorDivide_Scale(Stride.Core.Mathematics.Vector2 Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::VL.Lib.Mathematics.Vector2Nodes.DivScale(ref Input_In, out _Output_Out, Scalar_In);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Adds the two vectors through Stride's Vector2.Add, for example (1,2) plus (3,4) gives
        /// (4,6).
        /// </summary>
        public static void OperatorPlus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::Stride.Core.Mathematics.Vector2.Add(ref Input_In, ref Input_2_In, out _Output_Out);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Per-axis strict less-than mask, 1 where Input is below Input_2; for example (1,5)
        /// against (2,5) gives (1,0) because equal components fail a strict test.
        /// </summary>
        public static void OperatorLess_Component(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Result_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x_1, out y_1);
            bool less;
            // Any comparison with NaN is false, so a NaN component yields 0 on that axis.
            less = x < x_1;
            float Output_Y_1;
            Output_Y_1 = global::System.Convert.ToSingle(y < y_1);
            float Output_X_1;
            Output_X_1 = global::System.Convert.ToSingle(less);
            Stride.Core.Mathematics.Vector2 _Result_Out;
            _Result_Out = new Stride.Core.Mathematics.Vector2(Output_X_1, Output_Y_1);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Per-axis mask using &lt;=, so equal components give 1; for example (2,5) against (2,4)
        /// gives (1,0).
        /// </summary>
        public static void OperatorLessThan_Component(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Result_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x_1, out y_1);
            bool lessThan;
            // Unlike OperatorLess_Component this uses <=, which is the only difference between the
            // two methods.
            lessThan = x <= x_1;
            float Output_Y_1;
            Output_Y_1 = global::System.Convert.ToSingle(y <= y_1);
            float Output_X_1;
            Output_X_1 = global::System.Convert.ToSingle(lessThan);
            Stride.Core.Mathematics.Vector2 _Result_Out;
            _Result_Out = new Stride.Core.Mathematics.Vector2(Output_X_1, Output_Y_1);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Whole-vector equality delegated to Vector2Nodes.Equals, returning a single bool rather
        /// than a mask.
        /// </summary>
        public static void OperatorEquals(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out bool Result_Out)
        {
            bool _Result_Out;
            _Result_Out = global::VL.Lib.Mathematics.Vector2Nodes.Equals(ref Input_In, ref Input_2_In);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Per-axis equality mask with exact float ==, for example (1,2) against (1,2.0001) gives
        /// (1,0); a NaN component never equals anything, so it gives 0.
        /// </summary>
        public static void OperatorEquals_Component(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Result_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x_1, out y_1);
            bool equal;
            // Exact comparison means values that differ only by rounding produce 0 on that axis.
            equal = x == x_1;
            float Output_Y_1;
            Output_Y_1 = global::System.Convert.ToSingle(y == y_1);
            float Output_X_1;
            Output_X_1 = global::System.Convert.ToSingle(equal);
            Stride.Core.Mathematics.Vector2 _Result_Out;
            _Result_Out = new Stride.Core.Mathematics.Vector2(Output_X_1, Output_Y_1);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Per-axis strict greater-than mask of Input over Input_2; for example (3,1) against (2,1)
        /// gives (1,0).
        /// </summary>
        public static void OperatorGreater_Component(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Result_Out)
        {
            float x;
            float y;
            // The unpacking order is reversed here, so x and y hold Input_2 and x_1 and y_1 hold
            // Input; the comparisons below account for this by putting x_1 and y_1 on the left.
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x_1, out y_1);
            bool greater;
            // Reads as Input.X > Input_2.X despite the swapped names, matching the argument order
            // of the other comparison methods.
            greater = x_1 > x;
            float Output_Y_1;
            Output_Y_1 = global::System.Convert.ToSingle(y_1 > y);
            float Output_X_1;
            Output_X_1 = global::System.Convert.ToSingle(greater);
            Stride.Core.Mathematics.Vector2 _Result_Out;
            _Result_Out = new Stride.Core.Mathematics.Vector2(Output_X_1, Output_Y_1);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Per-axis mask using &gt;=, with Input on the left; equal components give 1, for example
        /// (2,3) against (2,4) gives (1,0).
        /// </summary>
        public static void OperatorGreaterThan_Component(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Result_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x_1, out y_1);
            bool greaterThan;
            // Differs from OperatorGreater_Component only by accepting equality.
            greaterThan = x >= x_1;
            float Output_Y_1;
            Output_Y_1 = global::System.Convert.ToSingle(y >= y_1);
            float Output_X_1;
            Output_X_1 = global::System.Convert.ToSingle(greaterThan);
            Stride.Core.Mathematics.Vector2 _Result_Out;
            _Result_Out = new Stride.Core.Mathematics.Vector2(Output_X_1, Output_Y_1);
            Result_Out = _Result_Out;
        }
        
        
        /// <summary>
        /// Takes the absolute value of each axis separately through the generic Abs specialised for
        /// Single, then rebuilds the vector.
        /// </summary>
        public static void Abs(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            // Each axis is handled on its own, so a change to the generic Abs affects both axes
            // here in the same way.
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out x_1);
            float y_1;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out y_1);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(x_1, y_1);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// True only when both components differ from zero; for example (1,-2) gives true and (0,3)
        /// gives false.
        /// </summary>
        public static void All(Stride.Core.Mathematics.Vector2 Input_In, out bool Result_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float _RESULT_RESULT_Default_R0;
            // default(float) is 0, and because -0.0 == 0 is true a negative zero counts as zero;
            // NaN is not equal to 0, so a NaN component counts as nonzero.
            _RESULT_RESULT_Default_R0 = default(float);
            bool isBigger;
            isBigger = !(x == _RESULT_RESULT_Default_R0);
            float _RESULT_RESULT_Default_R0_1;
            _RESULT_RESULT_Default_R0_1 = default(float);
            bool isBigger_1;
            isBigger_1 = !(y == _RESULT_RESULT_Default_R0_1);
            bool isInsideRange;
            // The non-short-circuit & evaluates both flags and gives true only if both axes are
            // nonzero.
            isInsideRange = isBigger & isBigger_1;
            bool _Result_Out;
            _Result_Out = isInsideRange;
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// True when at least one component differs from zero; for example (0,3) gives true and
        /// (0,0) gives false, with the same treatment of -0.0 and NaN as All.
        /// </summary>
        public static void Any(Stride.Core.Mathematics.Vector2 Input_In, out bool Result_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float _RESULT_RESULT_Default_R0;
            _RESULT_RESULT_Default_R0 = default(float);
            bool isBigger;
            isBigger = !(x == _RESULT_RESULT_Default_R0);
            float _RESULT_RESULT_Default_R0_1;
            _RESULT_RESULT_Default_R0_1 = default(float);
            bool isBigger_1;
            isBigger_1 = !(y == _RESULT_RESULT_Default_R0_1);
            bool isInsideRange;
            // The | combines the two per-axis flags, so a single nonzero axis is enough.
            isInsideRange = isBigger | isBigger_1;
            bool _Result_Out;
            _Result_Out = isInsideRange;
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Runs the generic AvoidNaN on each axis, pairing Input's x with Default's x and Input's y
        /// with Default's y, so the two axes are decided independently.
        /// </summary>
        public static void AvoidNaN(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Default_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Default_In, out x_1, out y_1);
            float x_2;
            // Default is split the same way as Input, so its matching component is passed as the
            // second argument for each axis.
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x_1, out x_2);
            float y_2;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y_1, out y_2);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(x_2, y_2);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Rounds each axis up through Float32Extensions.Ceil and rebuilds the vector.
        /// </summary>
        public static void Ceil_Float(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float calculate_Ceiling_X;
            calculate_Ceiling_X = global::VL.Lib.Primitive.Float32Extensions.Ceil(x);
            float calculate_Ceiling_Y;
            calculate_Ceiling_Y = global::VL.Lib.Primitive.Float32Extensions.Ceil(y);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(calculate_Ceiling_X, calculate_Ceiling_Y);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Clamps each axis separately between the matching components of Minimum and Maximum, so
        /// the bounds form a box rather than a length limit.
        /// </summary>
        public static void Clamp(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Minimum_In, Stride.Core.Mathematics.Vector2 Maximum_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Minimum_In, out x_1, out y_1);
            float x_2;
            float y_2;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Maximum_In, out x_2, out y_2);
            float x_3;
            // Argument order is value, lower bound, upper bound; Clamp_Range passes its split
            // Range vectors in these same positions.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x_1, x_2, out x_3);
            float y_3;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y_1, y_2, out y_3);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(x_3, y_3);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Same per-axis clamp as Clamp, but both bounds arrive packed in one Range of Vector2.
        /// </summary>
        public static void Clamp_Range(Stride.Core.Mathematics.Vector2 Input_In, global::VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            Stride.Core.Mathematics.Vector2 x_1;
            Stride.Core.Mathematics.Vector2 y_1;
            // Split yields two whole vectors despite the names x_1 and y_1: the first supplies the
            // per-axis lower bounds and the second the per-axis upper bounds, as the Clamp calls
            // below show.
            Range_In.Split(out x_1, out y_1);
            float x_2;
            float y_2;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref x_1, out x_2, out y_2);
            float x_3;
            float y_3;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref y_1, out x_3, out y_3);
            float x_4;
            // x_2 and x_3 are the X components of the first and second range vectors, so X is
            // clamped against the range's X bounds only; y_2 and y_3 do the same for Y.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x_2, x_3, out x_4);
            float y_4;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y_2, y_3, out y_4);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(x_4, y_4);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Applies the generic unit-range clamp to each axis; MapClamp calls this method on its
        /// computed ratio, so changing it changes MapClamp too.
        /// </summary>
        public static void Clamp_UnitRange(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out x_1);
            float y_1;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out y_1);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(x_1, y_1);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// The attributed default factory returns the zero vector.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static Stride.Core.Mathematics.Vector2 CreateDefault()
        {
            return global::Stride.Core.Mathematics.Vector2.Zero;
        }
        
        /// <summary>
        /// Returns a single float from Vector2Nodes.Cross rather than a vector, since two 2D inputs
        /// are reduced to one number.
        /// </summary>
        public static void Cross(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out float Result_Out)
        {
            float _Result_Out;
            _Result_Out = global::VL.Lib.Mathematics.Vector2Nodes.Cross(ref Input_In, ref Input_2_In);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Computes x1*x2 + y1*y2 through Stride's Vector2.Dot, for example (1,2) with (3,4) gives
        /// 11.
        /// </summary>
        public static void Dot(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out float Result_Out)
        {
            float _Result_Out;
            global::Stride.Core.Mathematics.Vector2.Dot(ref Input_In, ref Input_2_In, out _Result_Out);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Rounds each axis down through Float32Extensions.Floor and rebuilds the vector.
        /// </summary>
        public static void Floor_Float(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float calculate_Floor_X;
            calculate_Floor_X = global::VL.Lib.Primitive.Float32Extensions.Floor(x);
            float calculate_Floor_Y;
            calculate_Floor_Y = global::VL.Lib.Primitive.Float32Extensions.Floor(y);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(calculate_Floor_X, calculate_Floor_Y);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Splits each axis into whole and fractional parts, then regroups them so one output holds
        /// both whole parts and the other both fractional parts.
        /// </summary>
        public static void Frac_Float(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Whole_Part_Out, out Stride.Core.Mathematics.Vector2 Fractional_Part_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float x_2;
            // Each FracFloat call returns the whole part first and the fractional part second; x_1
            // and y_1 go to Whole_Part and x_2 and y_2 to Fractional_Part.
            global::VL.Lib.Primitive.Float32Extensions.FracFloat(x, out x_1, out x_2);
            float y_1;
            float y_2;
            global::VL.Lib.Primitive.Float32Extensions.FracFloat(y, out y_1, out y_2);
            Stride.Core.Mathematics.Vector2 _Whole_Part_Out;
            _Whole_Part_Out = new Stride.Core.Mathematics.Vector2(x_1, y_1);
            Stride.Core.Mathematics.Vector2 _Fractional_Part_Out;
            _Fractional_Part_Out = new Stride.Core.Mathematics.Vector2(x_2, y_2);
            Whole_Part_Out = _Whole_Part_Out;
            Fractional_Part_Out = _Fractional_Part_Out;
        }
        
        /// <summary>
        /// Same layout as Frac_Float but uses FracFloatSawtooth for each axis, so only the per-axis
        /// routine differs.
        /// </summary>
        public static void FracSawtooth_Float(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Whole_Part_Out, out Stride.Core.Mathematics.Vector2 Fractional_Part_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float x_2;
            global::VL.Lib.Primitive.Float32Extensions.FracFloatSawtooth(x, out x_1, out x_2);
            float y_1;
            float y_2;
            global::VL.Lib.Primitive.Float32Extensions.FracFloatSawtooth(y, out y_1, out y_2);
            Stride.Core.Mathematics.Vector2 _Whole_Part_Out;
            _Whole_Part_Out = new Stride.Core.Mathematics.Vector2(x_1, y_1);
            Stride.Core.Mathematics.Vector2 _Fractional_Part_Out;
            _Fractional_Part_Out = new Stride.Core.Mathematics.Vector2(x_2, y_2);
            Whole_Part_Out = _Whole_Part_Out;
            Fractional_Part_Out = _Fractional_Part_Out;
        }
        
        /// <summary>
        /// Builds a vector from a sequence of floats by delegating to Vector2Nodes.FromValues; how
        /// short or long sequences are handled is left to that call.
        /// </summary>
        public static void FromValues(global::System.Collections.Generic.IEnumerable<float> Values_In, out Stride.Core.Mathematics.Vector2 Result_Out)
        {
            Stride.Core.Mathematics.Vector2 _Result_Out;
            _Result_Out = global::VL.Lib.Mathematics.Vector2Nodes.FromValues(Values_In);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// True if either component is NaN; for example (NaN,2) gives true and (1,2) gives false.
        /// </summary>
        public static void IsNaN(Stride.Core.Mathematics.Vector2 Input_In, out bool Result_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            bool calculate_OR_Value;
            bool isNaN;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out isNaN);
            bool isNaN_1;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out isNaN_1);
            // Both axes are always tested before the | combines them, since a non-short-circuit or
            // is used.
            calculate_OR_Value = isNaN | isNaN_1;
            bool _Result_Out;
            _Result_Out = calculate_OR_Value;
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Per-axis NaN mask, 1 for a NaN component and 0 otherwise; for example (NaN,2) gives
        /// (1,0).
        /// </summary>
        public static void IsNaN_Component(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            bool isNaN;
            bool isNaN_1;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out isNaN);
            float convert_Bool_To_Integer_Single_01_X;
            // The X test is converted before the Y test runs; the two axes are independent, so
            // this ordering does not change the result.
            convert_Bool_To_Integer_Single_01_X = global::System.Convert.ToSingle(isNaN);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out isNaN_1);
            float convert_Bool_To_Integer_Single_01_Y;
            convert_Bool_To_Integer_Single_01_Y = global::System.Convert.ToSingle(isNaN_1);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(convert_Bool_To_Integer_Single_01_X, convert_Bool_To_Integer_Single_01_Y);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Euclidean length from Stride's Length, for example (3,4) gives 5.
        /// </summary>
        public static void Length(Stride.Core.Mathematics.Vector2 Input_In, out float Result_Out)
        {
            float _Result_Out;
            _Result_Out = Input_In.Length();
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Squared length from Stride's LengthSquared skips the square root, for example (3,4)
        /// gives 25; it is suited to comparing distances where the exact length is not needed.
        /// </summary>
        public static void LengthSquared(Stride.Core.Mathematics.Vector2 Input_In, out float Result_Out)
        {
            float _Result_Out;
            _Result_Out = Input_In.LengthSquared();
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Blends Input and Input_2 by Scalar through Vector2Nodes.Lerp; Scalar has no serialized
        /// default and is not clamped in this method.
        /// </summary>
        public static void Lerp(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = global::VL.Lib.Mathematics.Vector2Nodes.Lerp(ref Input_In, ref Input_2_In, Scalar_In);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Maps Input from the input range to the output range per axis, clamping the normalized
        /// position so the result stays between Output_Minimum and Output_Maximum. The steps are:
        /// offset from the input minimum, divide by the input span, clamp through Clamp_UnitRange,
        /// multiply by the output span, add the output minimum. For example, input (5,2.5) with
        /// input range (0,0) to (10,10) gives ratio (0.5,0.25); an output range (100,0) to (200,4)
        /// has span (100,4), giving (50,1) and then (150,1).
        /// </summary>
        public static void MapClamp(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_Minimum_In, Stride.Core.Mathematics.Vector2 Input_Maximum_In, Stride.Core.Mathematics.Vector2 Output_Minimum_In, Stride.Core.Mathematics.Vector2 Output_Maximum_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 result;
            Stride.Core.Mathematics.Vector2 result_1;
            Stride.Core.Mathematics.Vector2 result_2;
            Stride.Core.Mathematics.Vector2 result_3;
            Stride.Core.Mathematics.Vector2 result_4;
            Stride.Core.Mathematics.Vector2 result_5;
            Stride.Core.Mathematics.Vector2 result_6;
            Stride.Core.Mathematics.Vector2 result_7;
            Stride.Core.Mathematics.Vector2 _Output_Out;
            // First step: the input's offset from the input minimum, the numerator of the ratio.
            Stride.Core.Mathematics.Vector2.Subtract(ref Input_In, ref Input_Minimum_In, out result);
            Stride.Core.Mathematics.Vector2.Subtract(ref Input_Maximum_In, ref Input_Minimum_In, out result_1);
            // The ratio uses the component-wise / operator; if an input span component is zero the
            // result there is infinity or NaN instead of an exception, and it goes straight into
            // the clamp.
            result_2 = result / result_1;
            // The clamp must come before the scaling so that inputs outside the input range stay
            // at the output range's ends.
            Clamp_UnitRange(result_2, out result_3);
            // The output span is computed separately so the clamped ratio can be scaled per axis.
            Stride.Core.Mathematics.Vector2.Subtract(ref Output_Maximum_In, ref Output_Minimum_In, out result_4);
            global::VL.Lib.Mathematics.Vector2Nodes.Multiply(ref result_3, ref result_4, out result_5);
            // Adding the output minimum last shifts the scaled ratio into the output range, so
            // ratio 0 maps to Output_Minimum.
            Stride.Core.Mathematics.Vector2.Add(ref Output_Minimum_In, ref result_5, out result_6);
            result_7 = result_6;
            _Output_Out = result_7;
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Picks the larger of each axis pair through the generic Max, so the result can mix
        /// components from both inputs; for example (1,5) and (3,2) give (3,5).
        /// </summary>
        public static void Max(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x_1, out y_1);
            float x_2;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x_1, out x_2);
            float y_2;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y_1, out y_2);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(x_2, y_2);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Picks the smaller of each axis pair through the generic Min; for example (1,5) and (3,2)
        /// give (1,2).
        /// </summary>
        public static void Min(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x_1, out y_1);
            float x_2;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x_1, out x_2);
            float y_2;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y_1, out y_2);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(x_2, y_2);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Delegates the whole-vector modulo to Vector2Nodes.MOD, unlike ZMOD below, which works on
        /// each axis through Float32Extensions.
        /// </summary>
        public static void MOD(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = global::VL.Lib.Mathematics.Vector2Nodes.MOD(ref Input_In, ref Input_2_In);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Scales the vector to unit length through Stride's Vector2.Normalize, for example (3,4)
        /// becomes (0.6,0.8).
        /// </summary>
        public static void Normalize(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::Stride.Core.Mathematics.Vector2.Normalize(ref Input_In, out _Output_Out);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Returns Stride's Vector2.One, the vector (1,1).
        /// </summary>
        public static void One(out Stride.Core.Mathematics.Vector2 One_Out)
        {
            Stride.Core.Mathematics.Vector2 _One_Out;
            _One_Out = global::Stride.Core.Mathematics.Vector2.One;
            One_Out = _One_Out;
        }
        
        /// <summary>
        /// Quantizes each axis with its own step from Step_Size, so x and y can snap to different
        /// grids.
        /// </summary>
        public static void Quantize(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Step_Size_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Step_Size_In, out x_1, out y_1);
            float x_2;
            // The X component of Step_Size is paired with Input's X, and the Y components are
            // paired the same way in the next call.
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x_1, out x_2);
            float y_2;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<global::System.Single,__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y_1, out y_2);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(x_2, y_2);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Draws a vector between From and To through VL's Noise.Random; the method keeps no state
        /// of its own.
        /// </summary>
        public static void Random(Stride.Core.Mathematics.Vector2 From_In, Stride.Core.Mathematics.Vector2 To_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = global::VL.Lib.Mathematics.Noise.Random(From_In, To_In);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Reflects Vector about Normal with Stride's Vector2.Reflect, which computes Vector minus
        /// twice the dot product times Normal; for example (1,-1) about (0,1) gives (1,1).
        /// </summary>
        public static void Reflect(Stride.Core.Mathematics.Vector2 Vector_In, Stride.Core.Mathematics.Vector2 Normal_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::Stride.Core.Mathematics.Vector2.Reflect(ref Vector_In, ref Normal_In, out _Output_Out);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Rotates by a quaternion through Stride's Vector2.Transform; the result is a Vector2, so
        /// only X and Y come back from the rotation.
        /// </summary>
        public static void Rotate_Quaternion(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Quaternion Rotation_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::Stride.Core.Mathematics.Vector2.Transform(ref Input_In, ref Rotation_In, out _Output_Out);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Rounds each axis through Float32Extensions.Round and rebuilds the vector.
        /// </summary>
        public static void Round_Float(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float calculate_Float_Round_X;
            calculate_Float_Round_X = global::VL.Lib.Primitive.Float32Extensions.Round(x);
            float calculate_Float_Round_Y;
            calculate_Float_Round_Y = global::VL.Lib.Primitive.Float32Extensions.Round(y);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(calculate_Float_Round_X, calculate_Float_Round_Y);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Replaces one component chosen by Index through Vector2Nodes.SetSlice.
        /// </summary>
        public static void SetSlice(Stride.Core.Mathematics.Vector2 Input_In, float Value_In, int Index_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // The result must be set to default before the call because it is passed by ref, and
            // C# requires a ref argument to be definitely assigned.
            Stride.Core.Mathematics.Vector2 _Output_Out = default(Stride.Core.Mathematics.Vector2);
            global::VL.Lib.Mathematics.Vector2Nodes.SetSlice(ref Input_In, Value_In, Index_In, ref _Output_Out);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Widens to a Vector3 with Z taken from Z_In through Vector2Nodes.ToVector3.
        /// </summary>
        public static void ToVector3(Stride.Core.Mathematics.Vector2 Input_In, float Z_In, out Stride.Core.Mathematics.Vector3 Result_Out)
        {
            Stride.Core.Mathematics.Vector3 _Result_Out;
            _Result_Out = global::VL.Lib.Mathematics.Vector2Nodes.ToVector3(ref Input_In, Z_In);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Widens to a Vector4 through Vector2Nodes.ToVector4, with W serialized to default to "1".
        /// </summary>
        public static void ToVector4(Stride.Core.Mathematics.Vector2 Input_In, float Z_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float W_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            Stride.Core.Mathematics.Vector4 _Result_Out;
            _Result_Out = global::VL.Lib.Mathematics.Vector2Nodes.ToVector4(ref Input_In, Z_In, W_In);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Applies a 4x4 matrix through Stride's Vector2.TransformCoordinate, which treats the
        /// point as having w of 1 and divides by the resulting w, so the matrix's translation is
        /// included.
        /// </summary>
        public static void Transform(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Matrix Transform_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            global::Stride.Core.Mathematics.Vector2.TransformCoordinate(ref Input_In, ref Transform_In, out _Output_Out);
            Output_Out = _Output_Out;
        }
        
        public static void UnitX(out Stride.Core.Mathematics.Vector2 Unit_X_Out)
        {
            Stride.Core.Mathematics.Vector2 _Unit_X_Out;
            _Unit_X_Out = global::Stride.Core.Mathematics.Vector2.UnitX;
            Unit_X_Out = _Unit_X_Out;
        }
        
        public static void UnitY(out Stride.Core.Mathematics.Vector2 Unit_Y_Out)
        {
            Stride.Core.Mathematics.Vector2 _Unit_Y_Out;
            _Unit_Y_Out = global::Stride.Core.Mathematics.Vector2.UnitY;
            Unit_Y_Out = _Unit_Y_Out;
        }
        
        /// <summary>
        /// Builds a vector from two floats, the inverse of Vector_Split.
        /// </summary>
        public static void Vector_Join(float X_In, float Y_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(X_In, Y_In);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Unpacks the two components into separate outputs through Vector2Nodes.Vector, the same
        /// split the per-axis methods use.
        /// </summary>
        public static void Vector_Split(Stride.Core.Mathematics.Vector2 Input_In, out float X_Out, out float Y_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            X_Out = x;
            Y_Out = y;
        }
        
        /// <summary>
        /// Reads the X field directly instead of going through Vector2Nodes.Vector; the Y method
        /// does the same for its field.
        /// </summary>
        public static void X(Stride.Core.Mathematics.Vector2 Input_In, out float X_Out)
        {
            float _X_Out;
            _X_Out = Input_In.X;
            X_Out = _X_Out;
        }
        
        public static void Y(Stride.Core.Mathematics.Vector2 Input_In, out float Y_Out)
        {
            float _Y_Out;
            _Y_Out = Input_In.Y;
            Y_Out = _Y_Out;
        }
        
        /// <summary>
        /// Returns Stride's Vector2.Zero, the same value CreateDefault returns.
        /// </summary>
        public static void Zero(out Stride.Core.Mathematics.Vector2 Zero_Out)
        {
            Stride.Core.Mathematics.Vector2 _Zero_Out;
            _Zero_Out = global::Stride.Core.Mathematics.Vector2.Zero;
            Zero_Out = _Zero_Out;
        }
        
        /// <summary>
        /// Applies Float32Extensions.ZMOD to each axis pair, with Input_2 giving the divisor per
        /// axis.
        /// </summary>
        public static void ZMOD(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            float x_1;
            float y_1;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_2_In, out x_1, out y_1);
            float calculate_ZMOD_X;
            calculate_ZMOD_X = global::VL.Lib.Primitive.Float32Extensions.ZMOD(x, x_1);
            float calculate_ZMOD_Y;
            calculate_ZMOD_Y = global::VL.Lib.Primitive.Float32Extensions.ZMOD(y, y_1);
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(calculate_ZMOD_X, calculate_ZMOD_Y);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Converts the vector to a Spread of floats through Vector2Nodes.ToValues, the counterpart
        /// of FromValues.
        /// </summary>
        public static void ToValues(Stride.Core.Mathematics.Vector2 Input_In, out global::VL.Lib.Collections.Spread<float> Result_Out)
        {
            global::VL.Lib.Collections.Spread<float> _Result_Out;
            _Result_Out = global::VL.Lib.Mathematics.Vector2Nodes.ToValues(ref Input_In);
            Result_Out = _Result_Out;
        }
        
        /// <summary>
        /// Keeps x and y in place and appends Z_In, so (1,2) with Z 5 gives (1,2,5).
        /// </summary>
        public static void XYz(Stride.Core.Mathematics.Vector2 Input_In, float Z_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            Stride.Core.Mathematics.Vector3 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector3(x, y, Z_In);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Inserts Y_In in the middle and moves the input's y into Z, so (1,2) with Y 5 gives
        /// (1,5,2).
        /// </summary>
        public static void XyZ(Stride.Core.Mathematics.Vector2 Input_In, float Y_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            Stride.Core.Mathematics.Vector3 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector3(x, Y_In, y);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Puts X_In first and shifts the input into Y and Z, so X 5 with (1,2) gives (5,1,2).
        /// </summary>
        public static void xYZ(float X_In, Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            float x;
            float y;
            global::VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out x, out y);
            Stride.Core.Mathematics.Vector3 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector3(X_In, x, y);
            Output_Out = _Output_Out;
        }

        
        /// <summary>
        /// The single-value constructor fills both components, so 3 becomes (3,3).
        /// </summary>
        public static void ToVector2_Float32(float Value_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = new Stride.Core.Mathematics.Vector2(Value_In);
            Output_Out = _Output_Out;
        }
        
        /// <summary>
        /// Hands aspect correction to AspectRatioUtils.FixAspectRatio, with serialized defaults of
        /// "1, 1" for both sizes and "FitIn" for the mode.
        /// </summary>
        public static void FixAspectRatio([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1, 1", false)] Stride.Core.Mathematics.Vector2 Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1, 1", false)] Stride.Core.Mathematics.Vector2 Reference_Size_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("FitIn", false)] global::VL.Lib.Mathematics.SizeMode Aspect_Ratio_Correction_Mode_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _Output_Out;
            _Output_Out = global::VL.Lib.Mathematics.AspectRatioUtils.FixAspectRatio(Input_In, Reference_Size_In, Aspect_Ratio_Correction_Mode_In);
            Output_Out = _Output_Out;
        }
        
        
    }
}
