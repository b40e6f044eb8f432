/*
 * Gathers the node operations for Stride's four-component float vector: arithmetic, comparisons,
 * rounding, clamping, range mapping, conversions and constants. Every method is static and keeps
 * no state, and all but CreateDefault hand their results back through out parameters. Most
 * component-wise methods share one pattern. Each input is unpacked with Vector4Nodes.Vector into
 * four floats, and a scalar helper from the generic math or range _Operations_ classes, or a float
 * extension, runs on each matching pair. A new Vector4 is then built from the four results in x,
 * y, z, w order. Comparisons that return a vector put 1 in a slot for true and 0 for false, so
 * their output can feed further arithmetic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Design;
using VL.Lib;
using VL.Lib.Animation;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.Collections.Dictionary;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;



#pragma warning disable 1573 // Parameter has no matching param tag in the XML comment
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace _CoreLibBasics_._3D.Vector4
{
    /// <summary>
    /// Static holder for the Vector4 nodes. It has no fields, so each method depends only on its
    /// arguments and on the helpers it calls. No call needs another to have run first, although
    /// MapClamp reuses Clamp_UnitRange from this class.
    /// </summary>
    [Element(TracingId = 109614u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Component-wise difference using Stride's subtraction operator, so (5,4,3,2) minus
        /// (1,1,1,1) gives (4,3,2,1).
        /// </summary>
        public static void OperatorMinus(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Output_Out = (Input_In - Input_2_In);
        }
        
        /// <summary>
        /// Flips the sign of every component, so (1,-2,0,3) becomes (-1,2,-0,-3). The zero turns
        /// into negative zero, which still compares equal to zero in the component tests and in All
        /// and Any below.
        /// </summary>
        public static void OperatorMinus_Negate(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Output_Out = -Input_In;
        }
        /// <summary>
        /// Gives one boolean for the whole vector from Stride's Vector4 inequality operator, unlike
        /// NE_Component, which reports each slot separately.
        /// </summary>
        public static void NE(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Boolean Result_Out)
        {
            Result_Out = Input_In != Input_2_In ;
        }
        
        /// <summary>
        /// Writes 1 in each slot whose components differ and 0 where they match, so (1,2,3,4)
        /// against (1,0,3,0) gives (0,1,0,1). A NaN never equals anything under float ==, so a NaN
        /// in either input yields 1 in that slot.
        /// </summary>
        public static void NE_Component(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var in_a, out var in_b, out var in_c, out var in_d);
            Vector4Nodes.Vector(ref Input_2_In, out var in_2_a, out var in_2_b, out var in_2_c, out var in_2_d);
            // The x and y tests stay bools here and are converted to floats two lines later. The z
            // and w tests are converted at once, so all four reach the constructor as floats.
            var notEqualsX = !(in_a == in_2_a) ;
            var notEqualsY = !(in_b == in_2_b);
            var notEqualsZ = Convert.ToSingle(!(in_c == in_2_c));
            var notEqualsW = Convert.ToSingle(notEqualsX);
            var notEqualsA = Convert.ToSingle(notEqualsY);
            var notEqualsB = Convert.ToSingle(!(in_d == in_2_d));
            // Slots are filled in axis order: notEqualsW carries the x result, notEqualsA the y
            // result, notEqualsZ the z result and notEqualsB the w result, whatever the local
            // names suggest. Keep this mapping if the locals are renamed.
            Result_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)notEqualsW, (global::System.Single)notEqualsA, (global::System.Single)notEqualsZ, (global::System.Single)notEqualsB);
            return;
        }
        
        /// <summary>
        /// Component-wise product through Vector4Nodes.Multiply, the same helper MapClamp uses to
        /// scale its ratio by the output span.
        /// </summary>
        public static void OperatorMulitply(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Multiply(ref Input_In, ref Input_2_In, out Output_Out);
        }
        /// <summary>
        /// Scales the vector by one float through Vector4Nodes.Scale, which takes the output before
        /// the scalar, so its argument order differs from the node's inputs. The attribute stores 1
        /// as the serialized default for Scalar_In.
        /// </summary>
        public static void OperatorMulitply_Scale(
        	Stride.Core.Mathematics.Vector4 Input_In, 
        	[SerializedDefaultValue(@"1", false)] Single Scalar_In, 
        		out Stride.Core.Mathematics.Vector4 Output_Out
        		)
        {
        	Vector4Nodes.Scale(ref Input_In, out Output_Out, Scalar_In);
        }
        /// <summary>
        /// Component-wise quotient using Stride's division operator, where a zero divisor follows
        /// IEEE float rules. For example, (1,0,4,-2) divided by (0,0,2,0) gives (+infinity, NaN, 2,
        /// -infinity).
        /// </summary>
        public static void OperatorDivide(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Output_Out = Input_In / Input_2_In ;
        }
        
        /// <summary>
        /// Divides every component by one float through Vector4Nodes.DivScale. Like the scale
        /// variant of multiply, it records 1 as the serialized default for Scalar_In.
        /// </summary>
        public static void OperatorDivide_Scale(
        	Stride.Core.Mathematics.Vector4 Input_In, 
        	[SerializedDefaultValue(@"1", false)] Single Scalar_In, 
        		out Stride.Core.Mathematics.Vector4 Output_Out
        		)
        {
        	Vector4Nodes.DivScale(ref Input_In, out Output_Out, Scalar_In);
        }
        /// <summary>
        /// Component-wise sum using Stride's addition operator.
        /// </summary>
        public static void OperatorPlus(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Output_Out = (Input_In + Input_2_In);
        }

        /// <summary>
        /// Writes 1 where Input_In's component is strictly below Input_2_In's and 0 otherwise, so
        /// (1,5,3,3) against (2,4,3,9) gives (1,0,0,1).
        /// </summary>
        public static void OperatorLess_Component(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            // Input_2_In is unpacked first into the in_ names and Input_In into the in_2_ names.
            // So in_2_a < in_a below still tests Input_In.x < Input_2_In.x, and swapping these two
            // lines would reverse the comparison.
            Vector4Nodes.Vector(ref Input_2_In, out var in_a, out var in_b, out var in_c, out var in_d);
            Vector4Nodes.Vector(ref Input_In, out var in_2_a, out var in_2_b, out var in_2_c, out var in_2_d);
            var lessX = in_2_a < in_a ;
            var lessY = Convert.ToSingle(in_2_b < in_b) ;
            var lessZ = Convert.ToSingle(lessX);
            var lessW = Convert.ToSingle(in_2_c < in_c);
            var lessA = Convert.ToSingle(in_2_d < in_d);
            // lessZ carries the x result, lessY the y result, lessW the z result and lessA the w
            // result, so the vector is built in axis order.
            Result_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)lessZ, (global::System.Single)lessY, (global::System.Single)lessW, (global::System.Single)lessA);
        }
        /// <summary>
        /// Same shape as OperatorLess_Component, but it uses &lt;= and unpacks the inputs in their
        /// natural order. Equal components therefore give 1: (1,5,3,3) against (2,4,3,9) gives
        /// (1,0,1,1).
        /// </summary>
        public static void OperatorLessThan_Component(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var in_a, out var in_b, out var in_c, out var in_d);
            Vector4Nodes.Vector(ref Input_2_In, out var in_2_a, out var in_2_b, out var in_2_c, out var in_2_d);
            var lessX = in_a <= in_2_a ;
            var lessY = Convert.ToSingle(in_b <= in_2_b) ;
            var lessZ = Convert.ToSingle(lessX);
            var lessW = Convert.ToSingle(in_c <= in_2_c);
            var lessA = Convert.ToSingle(in_d <= in_2_d);
            Result_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)lessZ, (global::System.Single)lessY, (global::System.Single)lessW, (global::System.Single)lessA);
        }
        
        /// <summary>
        /// Whole-vector equality from Stride's == operator as a single bool.
        /// OperatorEquals_Component gives the per-slot answer instead.
        /// </summary>
        public static void OperatorEquals(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Boolean Result_Out)
        {
        	Result_Out = Input_In == Input_2_In;
        }
        /// <summary>
        /// Writes 1 in each slot whose components are equal under float == and 0 otherwise. 0 and
        /// -0 count as equal, while NaN never equals itself, so (NaN,0,1,2) compared with itself
        /// gives (0,1,1,1).
        /// </summary>
        public static void OperatorEquals_Component(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var in_a, out var in_b, out var in_c, out var in_d);
            Vector4Nodes.Vector(ref Input_2_In, out var in_2_a, out var in_2_b, out var in_2_c, out var in_2_d);
            var lessX = in_d == in_2_d ;
            var lessY = in_a == in_2_a ;
            var lessZ = Convert.ToSingle(in_b == in_2_b) ;
            var lessW = Convert.ToSingle(lessY);
            var lessA = Convert.ToSingle(in_c == in_2_c);
            var lessB = Convert.ToSingle(lessX);
            // lessW carries the x result, lessZ the y result, lessA the z result and lessB the w
            // result, so the output keeps axis order despite the local names.
            Result_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)lessW, (global::System.Single)lessZ, (global::System.Single)lessA, (global::System.Single)lessB);
        }
        
        /// <summary>
        /// Writes 1 where Input_In's component is strictly greater than Input_2_In's. As in
        /// OperatorLess_Component, Input_2_In fills the in_ names, so in_2_a &gt; in_a means
        /// Input_In.x &gt; Input_2_In.x; (3,1,2,0) against (2,1,5,-1) gives (1,0,0,1).
        /// </summary>
        public static void OperatorGreater_Component(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            Vector4Nodes.Vector(ref Input_2_In, out var in_a, out var in_b, out var in_c, out var in_d);
            Vector4Nodes.Vector(ref Input_In, out var in_2_a, out var in_2_b, out var in_2_c, out var in_2_d);
            var lessX = in_2_a > in_a ;
            var lessY = Convert.ToSingle(in_2_b > in_b) ;
            var lessZ = Convert.ToSingle(lessX);
            var lessW = Convert.ToSingle(in_2_c > in_c);
            var lessA = Convert.ToSingle(in_2_d > in_d);
            Result_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)lessZ, (global::System.Single)lessY, (global::System.Single)lessW, (global::System.Single)lessA);
        }
        
        /// <summary>
        /// Like OperatorGreater_Component but with &gt;=, so equal components also yield 1:
        /// (3,1,2,0) against (2,1,5,-1) gives (1,1,0,1). The inputs are unpacked in the same
        /// swapped order, which the comparisons depend on.
        /// </summary>
        public static void OperatorGreaterThan_Component(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            Vector4Nodes.Vector(ref Input_2_In, out var in_a, out var in_b, out var in_c, out var in_d);
            Vector4Nodes.Vector(ref Input_In, out var in_2_a, out var in_2_b, out var in_2_c, out var in_2_d);
            var lessX = in_2_a >= in_a ;
            var lessY = Convert.ToSingle(in_2_b >= in_b) ;
            var lessZ = Convert.ToSingle(lessX);
            var lessW = Convert.ToSingle(in_2_c >= in_c);
            var lessA = Convert.ToSingle(in_2_d >= in_d);
            Result_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)lessZ, (global::System.Single)lessY, (global::System.Single)lessW, (global::System.Single)lessA);
        }
        
        /// <summary>
        /// Runs the generic Abs helper on each component separately, instantiated for float with
        /// the __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM type argument, then rebuilds the
        /// vector in x, y, z, w order.
        /// </summary>
        public static void Abs(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var in_a, out var in_b, out var in_c, out var in_d);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_a, out var absX);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_b, out var absY);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_c, out var absZ);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_d, out var absW);
            Output_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)absX, (global::System.Single)absY, (global::System.Single)absZ, (global::System.Single)absW);
        }
        
        /// <summary>
        /// True only when every component differs from zero. NaN == 0 is false, so a NaN component
        /// counts as non-zero, while -0 counts as zero: (1,NaN,-3,2) gives true and (1,-0,3,2)
        /// gives false.
        /// </summary>
        public static void All(Stride.Core.Mathematics.Vector4 Input_In, out Boolean Result_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var a_x, out var a_y, out var a_z, out var a_w);
            float zero = default(float);
            var bool_2 = !(a_x == zero);
            float zero_2 = default(float);
            var bool_3 = !(a_y == zero_2);
            float zero_3 = default(float);
            var bool_4 = !(a_z == zero_3);
            float zero_4 = default(float);
            var bool_5 = !(a_w == zero_4) ;
            // The single & evaluates all four flags without short-circuiting. Since each flag is a
            // plain bool already computed, the result is the same as with &&.
            var and = bool_2 & bool_3 & bool_4 & bool_5;
            Result_Out = and;
        }
        /// <summary>
        /// True when at least one component differs from zero, with the same NaN and negative-zero
        /// handling as All. So (0,0,NaN,0) gives true, and Zero or (-0,0,0,0) gives false.
        /// </summary>
        public static void Any(Stride.Core.Mathematics.Vector4 Input_In, out Boolean Result_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var a_x, out var a_y, out var a_z, out var a_w);
            float zero = default(float);
            var bool_2 = !(a_x == zero);
            float zero_2 = default(float);
            var bool_3 = !(a_y == zero_2);
            float zero_3 = default(float);
            var bool_4 = !(a_z == zero_3);
            float zero_4 = default(float);
            var bool_5 = !(a_w == zero_4) ;
            // The local named and holds the OR of the four flags, built with | so every flag is
            // evaluated.
            var and = bool_2 | bool_3 | bool_4 | bool_5;
            Result_Out = and;
        }
        
        /// <summary>
        /// Pairs each Input_In component with the matching Default_In component in the generic
        /// AvoidNaN helper. Each slot is decided on its own, so a NaN in one axis does not affect
        /// the others.
        /// </summary>
        public static void AvoidNaN(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Default_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var a_x, out var a_y, out var a_z, out var a_w);
            Vector4Nodes.Vector(ref Default_In, out var d_x, out var d_y, out var d_z, out var d_w);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_x, d_x, out var x);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_y, d_y, out var y);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_z, d_z, out var z);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a_w, d_w, out var w);
            Output_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)x, (global::System.Single)y, (global::System.Single)z, (global::System.Single)w);
        }
        
        /// <summary>
        /// Handles each component with the float Ceil extension. The x result is first stored in an
        /// Int32 and only then widened to Single in cZ, while the y, z and w results go straight
        /// into Single locals.
        /// </summary>
        public static void Ceil_Float(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var a);
            global::System.Int32 cX = x.Ceil();
            Single cY = y.Ceil(); 
            Single cZ = cX;
            Single cW = z.Ceil(); 
            Single cA = a.Ceil(); 
            // cZ carries x, cY y, cW z and cA w, so the output keeps axis order despite the names.
            Output_Out = new Stride.Core.Mathematics.Vector4(cZ, cY, cW, cA);
        }
        
        /// <summary>
        /// Clamps each component between the matching components of Minimum_In and Maximum_In with
        /// the generic Clamp helper, so each axis can have its own bounds. What happens when a
        /// minimum exceeds its maximum is decided inside that helper.
        /// </summary>
        public static void Clamp(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Minimum_In, Stride.Core.Mathematics.Vector4 Maximum_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var in_a, out var in_b, out var in_c, out var in_d);
            Vector4Nodes.Vector(ref Minimum_In, out var min_x, out var min_y, out var min_z, out var min_w);
            Vector4Nodes.Vector(ref Maximum_In, out var max_x, out var max_y, out var max_z, out var max_w);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_a, min_x, max_x, out var clampX);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_b, min_y, max_y, out var clampY);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_c, min_z, max_z, out var clampZ);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_d, min_w, max_w, out var clampW);
            Output_Out = new Stride.Core.Mathematics.Vector4(clampX, clampY, clampZ, clampW);
        }
        
        /// <summary>
        /// Works like Clamp, except the bounds come from a Range of vectors. Split separates the
        /// range into its minimum and maximum vectors, which are then unpacked per axis.
        /// </summary>
        public static void Clamp_Range(Stride.Core.Mathematics.Vector4 Input_In, Range<Stride.Core.Mathematics.Vector4> Range_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var in_a, out var in_b, out var in_c, out var in_d);
            Range_In.Split(out var Minimum_In, out var Maximum_In);
            Vector4Nodes.Vector(ref Minimum_In, out var min_x, out var min_y, out var min_z, out var min_w);
            Vector4Nodes.Vector(ref Maximum_In, out var max_x, out var max_y, out var max_z, out var max_w);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_a, min_x, max_x, out var clampX);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_b, min_y, max_y, out var clampY);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_c, min_z, max_z, out var clampZ);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_d, min_w, max_w, out var clampW);
            Output_Out = new Stride.Core.Mathematics.Vector4(clampX, clampY, clampZ, clampW);
        }
        
        /// <summary>
        /// Runs the generic Clamp_UnitRange helper on each component on its own. MapClamp calls
        /// this method to process its per-axis ratio before scaling.
        /// </summary>
        public static void Clamp_UnitRange(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var a);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out var clampX);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out var clampY);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, out var clampZ);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(a, out var clampW);
            Output_Out = new Stride.Core.Mathematics.Vector4(clampX, clampY, clampZ, clampW);
        }
        
        /// <summary>
        /// Marked with CreateDefault. It returns Stride's UnitW, (0,0,0,1), rather than the
        /// all-zero default(Vector4), so the default and the Zero node differ.
        /// </summary>
        [CreateDefault]
        public static Stride.Core.Mathematics.Vector4 CreateDefault()
        {
            return Stride.Core.Mathematics.Vector4.UnitW;
        }
        
        /// <summary>
        /// Dot product from Stride, the sum of the component products: (1,2,3,4)·(2,0,1,1) =
        /// 2+0+3+4 = 9.
        /// </summary>
        public static void Dot(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Single Result_Out)
        {
            Stride.Core.Mathematics.Vector4.Dot(ref Input_In, ref Input_2_In, out var result);
            Result_Out = result;
        }
        
        /// <summary>
        /// Handles each component with the float Floor extension. As in Ceil_Float, the x result
        /// passes through an Int32 local before becoming a float, and floorZ carries x, floorY y,
        /// floorW z and floorA w.
        /// </summary>
        public static void Floor_Float(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var a);
            global::System.Int32 floorX = x.Floor();
            Single floorY = y.Floor(); 
            Single floorZ = floorX;
            Single floorW = z.Floor();
            Single floorA = a.Floor();
            Output_Out = new Stride.Core.Mathematics.Vector4(floorZ, floorY, floorW, floorA);
        }
        
        /// <summary>
        /// Splits each component with the FracFloat extension into a whole part and a fractional
        /// part, both kept as floats. It returns them as two vectors whose slots line up with the
        /// input's axes.
        /// </summary>
        public static void Frac_Float(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Whole_Part_Out, out Stride.Core.Mathematics.Vector4 Fractional_Part_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var a);
            Single wholeX;
            Single fractionalX;
            x.FracFloat(out wholeX, out fractionalX);
            Single wholeY;
            Single fractionalY;
            y.FracFloat(out wholeY, out fractionalY);
            Single wholeZ;
            Single fractionalZ;
            z.FracFloat(out wholeZ, out fractionalZ);
            Single wholeA;
            Single fractionalA;
            a.FracFloat(out wholeA, out fractionalA);
            Whole_Part_Out = new Stride.Core.Mathematics.Vector4(wholeX, wholeY, wholeZ, wholeA);
            Fractional_Part_Out = new Stride.Core.Mathematics.Vector4(fractionalX, fractionalY, fractionalZ, fractionalA);
        }
        
        /// <summary>
        /// Like Frac_Float, but it uses FracSawtooth, whose whole parts come back as Int32. They
        /// are converted to float when the Whole_Part_Out vector is constructed.
        /// </summary>
        public static void FracSawtooth_Float(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Whole_Part_Out, out Stride.Core.Mathematics.Vector4 Fractional_Part_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var a);
            x.FracSawtooth(out var sawtoothWholePartX, out var sawtoothFractionalPartX);
            global::System.Int32 sawtoothWholePartY;
            Single sawtoothFractionalPartY;
            y.FracSawtooth(out sawtoothWholePartY, out sawtoothFractionalPartY);
            global::System.Int32 sawtoothWholePartZ;
            Single sawtoothFractionalPartZ;
            z.FracSawtooth(out sawtoothWholePartZ, out sawtoothFractionalPartZ);
            global::System.Int32 sawtoothWholePartA;
            Single sawtoothFractionalPartA;
            a.FracSawtooth(out sawtoothWholePartA, out sawtoothFractionalPartA);
            // These locals only copy the per-axis results before construction and change no value.
            // Whole and fractional parts stay paired by axis.
            global::System.Int32 sawtoothWholePartX2 = sawtoothWholePartX;
            global::System.Int32 sawtoothWholePartY2 = sawtoothWholePartY;
            global::System.Int32 sawtoothWholePartZ2 = sawtoothWholePartZ;
            global::System.Int32 sawtoothWholePartA2 = sawtoothWholePartA;
            Single sawtoothFractionalPartX2 = sawtoothFractionalPartX;
            Single sawtoothFractionalPartY2 = sawtoothFractionalPartY;
            Single sawtoothFractionalPartZ2 = sawtoothFractionalPartZ;
            Single sawtoothFractionalPartA2 = sawtoothFractionalPartA;
            Whole_Part_Out = new Stride.Core.Mathematics.Vector4(sawtoothWholePartX2, sawtoothWholePartY2, sawtoothWholePartZ2, sawtoothWholePartA2);
            Fractional_Part_Out = new Stride.Core.Mathematics.Vector4(sawtoothFractionalPartX2, sawtoothFractionalPartY2, sawtoothFractionalPartZ2, sawtoothFractionalPartA2);
        }
        
        /// <summary>
        /// Builds a vector from a sequence of floats through Vector4Nodes.FromValues. Sequences
        /// with fewer or more than four values are handled there, not here.
        /// </summary>
        public static void FromValues(IEnumerable<Single> Values_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            Result_Out = Vector4Nodes.FromValues(Values_In);
        }
        /// <summary>
        /// True when the generic IsNaN helper reports any component. All four checks always run and
        /// are joined with |.
        /// </summary>
        public static void IsNaN(Stride.Core.Mathematics.Vector4 Input_In, out Boolean Result_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var w);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out var resX);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out var resY);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, out var resZ);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(w, out var resW);
            var or = resX | resY | resZ | resW ;
            Result_Out = or;
        }
        
        /// <summary>
        /// Per-slot version of IsNaN: Convert.ToSingle turns each bool into 1 or 0, so
        /// (1,NaN,3,NaN) gives (0,1,0,1).
        /// </summary>
        public static void IsNaN_Component(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var w);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, out var isNaNX);
            Single isNaNXToFloat = Convert.ToSingle(isNaNX);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, out var isNaNY);
            Single IsNaNYToFloat = Convert.ToSingle(isNaNY);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, out var isNaNZ);
            Single IsNaNZToFloat = Convert.ToSingle(isNaNZ);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(w, out var isNaNW);
            Single IsNaNWToFloat = Convert.ToSingle(isNaNW);
            Output_Out = new Stride.Core.Mathematics.Vector4(isNaNXToFloat, IsNaNYToFloat, IsNaNZToFloat, IsNaNWToFloat);
        }
        
        /// <summary>
        /// Euclidean length from Stride. For (1,2,2,4) it is the square root of 1+4+4+16 = 25,
        /// which is 5.
        /// </summary>
        public static void Length(Stride.Core.Mathematics.Vector4 Input_In, out Single Result_Out)
        {
        	Result_Out = Input_In.Length();
        }

        /// <summary>
        /// Squared length without the square root, 25 for (1,2,2,4). It is enough when only
        /// comparing magnitudes.
        /// </summary>
        public static void LengthSquared(Stride.Core.Mathematics.Vector4 Input_In, out Single Result_Out)
        {
	        Result_Out = Input_In.LengthSquared();
        }

        /// <summary>
        /// Blends Input_In and Input_2_In through Vector4Nodes.Lerp. The single Scalar_In applies
        /// to all four components.
        /// </summary>
        public static void Lerp(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, Single Scalar_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Output_Out = Vector4Nodes.Lerp(ref Input_In, ref Input_2_In, Scalar_In);
        }
        /// <summary>
        /// Maps Input_In from the input range onto the output range, axis by axis, through a ratio
        /// that passes through Clamp_UnitRange before scaling. For one axis, input 5 with input
        /// range 0..10 gives ratio (5-0)/(10-0) = 0.5. With output range 100..200 that becomes 100
        /// + 0.5 * (200-100) = 150.
        /// </summary>
        public static void MapClamp(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_Minimum_In, Stride.Core.Mathematics.Vector4 Input_Maximum_In, Stride.Core.Mathematics.Vector4 Output_Minimum_In, Stride.Core.Mathematics.Vector4 Output_Maximum_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
	        
            Stride.Core.Mathematics.Vector4.Subtract( ref Input_In, ref Input_Minimum_In , out var numerator);
            // A zero-width input range on an axis makes that denominator component zero. The
            // division then yields infinity or NaN in that slot before Clamp_UnitRange receives
            // it.
            Stride.Core.Mathematics.Vector4.Subtract( ref Input_Maximum_In, ref Input_Minimum_In , out var denominator);
            // Division is component-wise, so each axis gets its own ratio. The order
            // input-minus-minimum over maximum-minus-minimum must be kept, or the mapping runs
            // backwards.
            Clamp_UnitRange(numerator/denominator, out var scalar);
            Stride.Core.Mathematics.Vector4.Subtract( ref Output_Maximum_In, ref Output_Minimum_In , out var difference);
            Vector4Nodes.Multiply(ref scalar, ref difference, out var scaledDifference);
            // Adds the scaled span to Output_Minimum_In, so a ratio of 0 lands on the output
            // minimum and a ratio of 1 on the output maximum.
            Stride.Core.Mathematics.Vector4.Add( ref Output_Minimum_In, ref scaledDifference , out Output_Out);
            return;
        }
        
        /// <summary>
        /// Each axis is decided separately by the generic Max helper. The x slot of the output
        /// depends only on the two x components, and likewise for the other axes.
        /// </summary>
        public static void Max(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var w);
            Vector4Nodes.Vector(ref Input_2_In, out var x_2, out var y_2, out var z_2, out var w_2);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x_2, out var maxX);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y_2, out var maxY);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, z_2, out var maxZ);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(w, w_2, out var maxW);
            Output_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)maxX, (global::System.Single)maxY, (global::System.Single)maxZ, (global::System.Single)maxW);
        }
        
        /// <summary>
        /// Per-axis counterpart of Max using the generic Min helper, with each slot again decided
        /// only by its two matching components.
        /// </summary>
        public static void Min(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var w);
            Vector4Nodes.Vector(ref Input_2_In, out var x_2, out var y_2, out var z_2, out var w_2);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(x, x_2, out var minX);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(y, y_2, out var minY);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(z, z_2, out var minZ);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(w, w_2, out var minW);
            Output_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)minX, (global::System.Single)minY, (global::System.Single)minZ, (global::System.Single)minW);
        }
        
        /// <summary>
        /// Hands both vectors by reference to Vector4Nodes.MOD. ZMOD below instead calls the float
        /// ZMOD extension on each component pair.
        /// </summary>
        public static void MOD(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Output_Out = Vector4Nodes.MOD(ref Input_In, ref Input_2_In);
        }
        
        /// <summary>
        /// Scales the vector to unit length with Stride's Normalize, so (0,3,0,4), whose length is
        /// 5, becomes (0,0.6,0,0.8).
        /// </summary>
        public static void Normalize(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
	        
            Stride.Core.Mathematics.Vector4.Normalize( ref Input_In , out Output_Out);
            return;
        }
        
        /// <summary>
        /// Stride's constant with all four components set to 1.
        /// </summary>
        public static void One(out Stride.Core.Mathematics.Vector4 One_Out)
        {
            One_Out = Stride.Core.Mathematics.Vector4.One; ;
        }
        
        /// <summary>
        /// Quantizes each component with the matching Step_Size_In component, so every axis can use
        /// its own step. A zero step is handled inside the generic Quantize helper.
        /// </summary>
        public static void Quantize(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Step_Size_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var in_x, out var in_y, out var in_z, out var in_w);
            Vector4Nodes.Vector(ref Step_Size_In, out var step_x, out var step_y, out var step_z, out var step_w);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_x, step_x, out var quantized_X);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_y, step_y, out var quantized_Y);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_z, step_z, out var quantized_Z);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(in_w, step_w, out var quantized_W);
            Output_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)quantized_X, (global::System.Single)quantized_Y, (global::System.Single)quantized_Z, (global::System.Single)quantized_W);
        }
        
        /// <summary>
        /// Delegates to Noise.Random, passing From_In and To_In unchanged as the two bounds.
        /// </summary>
        public static void Random(
        	Stride.Core.Mathematics.Vector4 From_In, 
        	Stride.Core.Mathematics.Vector4 To_In, 
        out Stride.Core.Mathematics.Vector4 Output_Out
        		)
        {
        	Output_Out = Noise.Random(From_In, To_In);
        }
        
        /// <summary>
        /// Applies the rotation with Stride's Vector4.Transform overload that takes a Quaternion.
        /// </summary>
        public static void Rotate_Quaternion(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Quaternion Rotation_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Stride.Core.Mathematics.Vector4.Transform( ref Input_In, ref Rotation_In, out Output_Out);
        }
        
        /// <summary>
        /// Handles each component with the float Round extension and keeps the results as floats in
        /// axis order.
        /// </summary>
        public static void Round_Float(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var x, out var y, out var z, out var w);
            float roundedX = x.Round();
            float roundedY = y.Round();
            float roundedZ = z.Round();
            float roundedW = w.Round();
            Output_Out = new Stride.Core.Mathematics.Vector4(roundedX, roundedY, roundedZ, roundedW);
        }
        
        /// <summary>
        /// Produces a copy of Input_In with one slot set to Value_In, chosen by Index_In, through
        /// Vector4Nodes.SetSlice. How an out-of-range index is treated is decided there.
        /// </summary>
        public static void SetSlice(
            Stride.Core.Mathematics.Vector4 Input_In,
            Single Value_In,
            Int32 Index_In,
            out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            // r starts as all zeros and is passed by reference. Output_Out is whatever SetSlice
            // leaves in it, so any slot it does not write stays 0.
            Stride.Core.Mathematics.Vector4 r = new();
            VL.Lib.Mathematics.Vector4Nodes.SetSlice(ref Input_In, Value_In, Index_In, ref r);

            Output_Out = r;
        }

        /// <summary>
        /// Stride's explicit conversion keeps X and Y and drops Z and W, so (1,2,3,4) becomes
        /// (1,2).
        /// </summary>
        public static void ToVector2(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector2 Result_Out)
        {
            Result_Out = (Stride.Core.Mathematics.Vector2)(Input_In);
        }
        
        /// <summary>
        /// Keeps X, Y and Z and drops W, so (1,2,3,4) becomes (1,2,3).
        /// </summary>
        public static void ToVector3(Stride.Core.Mathematics.Vector4 Input_In, out Stride.Core.Mathematics.Vector3 Result_Out)
        {
            Result_Out = (Stride.Core.Mathematics.Vector3)(Input_In);
        }
        
        /// <summary>
        /// Multiplies the vector by the matrix with Stride's Vector4.Transform. W takes part in the
        /// product, so a W of 1 picks up the matrix translation row and a W of 0 ignores it.
        /// </summary>
        public static void Transform(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Matrix Transform_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Stride.Core.Mathematics.Vector4.Transform(ref Input_In, ref Transform_In, out Output_Out);
        }
        
        /// <summary>
        /// Stride's unit constant along W, the same value CreateDefault returns.
        /// </summary>
        public static void UnitW(out Stride.Core.Mathematics.Vector4 Unit_W_Out)
        {
            Unit_W_Out = Stride.Core.Mathematics.Vector4.UnitW;
        }
        
        /// <summary>
        /// Stride's unit constant along X, (1,0,0,0); the UnitY and UnitZ nodes below follow the
        /// same pattern.
        /// </summary>
        public static void UnitX(out Stride.Core.Mathematics.Vector4 Unit_X_Out)
        {
            Unit_X_Out = Stride.Core.Mathematics.Vector4.UnitX;
        }
        
        public static void UnitY(out Stride.Core.Mathematics.Vector4 Unit_Y_Out)
        {
            Unit_Y_Out = Stride.Core.Mathematics.Vector4.UnitY;
        }
        
        public static void UnitZ(out Stride.Core.Mathematics.Vector4 Unit_Z_Out)
        {
            Unit_Z_Out = Stride.Core.Mathematics.Vector4.UnitZ;
        }
        
        /// <summary>
        /// Packs four floats into a vector in x, y, z, w order; Vector_Split does the reverse.
        /// </summary>
        public static void Vector_Join(Single X_In, Single Y_In, Single Z_In, Single W_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Output_Out = new Stride.Core.Mathematics.Vector4(X_In, Y_In, Z_In, W_In);
        }
        
        /// <summary>
        /// Unpacks straight into the four out parameters in x, y, z, w order.
        /// </summary>
        public static void Vector_Split(Stride.Core.Mathematics.Vector4 Input_In, out Single X_Out, out Single Y_Out, out Single Z_Out, out Single W_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out X_Out, out Y_Out, out Z_Out, out W_Out);
        }
        
        /// <summary>
        /// Reads a single component; the X, Y and Z nodes below work the same way.
        /// </summary>
        public static void W(Stride.Core.Mathematics.Vector4 Input_In, out Single W_Out)
        {
            W_Out = Input_In.W;
        }
        
        public static void X(Stride.Core.Mathematics.Vector4 Input_In, out Single X_Out)
        {
            X_Out = Input_In.X;
        }
        
        public static void Y(Stride.Core.Mathematics.Vector4 Input_In, out Single Y_Out)
        {
            Y_Out = Input_In.Y;
        }
        
        public static void Z(Stride.Core.Mathematics.Vector4 Input_In, out Single Z_Out)
        {
            Z_Out = Input_In.Z;
        }
        
        /// <summary>
        /// All-zero vector. It differs from the value CreateDefault returns, which is UnitW.
        /// </summary>
        public static void Zero(out Stride.Core.Mathematics.Vector4 Zero_Out)
        {
            Zero_Out = Stride.Core.Mathematics.Vector4.Zero;
        }
        
        /// <summary>
        /// Calls the float ZMOD extension on each pair of components, so each axis uses its own
        /// divisor from Input_2_In. The results are cast to Single as the vector is built.
        /// </summary>
        public static void ZMOD(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Vector4Nodes.Vector(ref Input_In, out var in_x, out var in_y, out var in_z, out var in_w);
            Vector4Nodes.Vector(ref Input_2_In, out var in_2_x, out var in_2_y, out var in_2_z, out var in_2_w);
            var zmodX = in_x.ZMOD(in_2_x);
            var zmodY = in_y.ZMOD(in_2_y);
            var zmodZ = in_z.ZMOD(in_2_z);
            var zmodW = in_w.ZMOD(in_2_w);
            Output_Out = new Stride.Core.Mathematics.Vector4((global::System.Single)zmodX, (global::System.Single)zmodY, (global::System.Single)zmodZ, (global::System.Single)zmodW);
        }
        
        /// <summary>
        /// Turns the vector into a Spread of floats through Vector4Nodes.ToValues; FromValues goes
        /// the other way.
        /// </summary>
        public static void ToValues(Stride.Core.Mathematics.Vector4 Input_In, out Spread<Single> Result_Out)
        {
        	Result_Out = Vector4Nodes.ToValues(ref Input_In);
        }

        /// <summary>
        /// Stride's single-value constructor copies Value_In into all four components, so 2 becomes
        /// (2,2,2,2).
        /// </summary>
        public static void ToVector4_Float32(Single Value_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            Output_Out = new Stride.Core.Mathematics.Vector4(Value_In);
        }
        
        
    }
}
