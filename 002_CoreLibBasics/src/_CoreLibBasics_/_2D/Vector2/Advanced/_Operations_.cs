/*
 * Exposes 2D vector operations as static methods that return results through out parameters:
 * spline interpolation, component access, matrix transforms, range remapping and noise. Each
 * method copies its inputs into parameters and forwards them to Stride's Vector2 statics,
 * Vector2Nodes or SimplexNoise. The only composed logic is the range remap, which chains
 * subtraction, division, clamping, multiplication and addition. The methods share no state.
 */
using System;
using System.Linq;

using Stride.Core.Mathematics;
using StrideVector4 = Stride.Core.Mathematics.Vector4;
using StrideVector3 = Stride.Core.Mathematics.Vector3;
using StrideVector2 = Stride.Core.Mathematics.Vector2;
using StrideMatrix = Stride.Core.Mathematics.Matrix;
using Rectangle = Stride.Core.Mathematics.Rectangle;
using RectangleF = Stride.Core.Mathematics.RectangleF;
using Plane = Stride.Core.Mathematics.Plane;
using Color = Stride.Core.Mathematics.Color;
using System.Runtime.CompilerServices;
using VL.Lib.Mathematics;

using VL.Core;

namespace _CoreLibBasics_._2D.Vector2.Advanced
{
    [Element(TracingId = 109614u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", Name = "_Operations_")]
    public static class _Operations_
    {
        public static void CatmullRom(
            StrideVector2 Value_1_In,
            StrideVector2 Value_2_In,
            StrideVector2 Value_3_In,
            StrideVector2 Value_4_In,
            float Amount_In,
            out StrideVector2 Output_Out
            )
        {
            // The ref arguments point at this method's own by-value copies, so the caller's
            // vectors cannot be changed by the callee. Amount 0 yields Value_2 and 1 yields
            // Value_3; Values 1 and 4 only shape the curve.
            StrideVector2.CatmullRom(ref Value_1_In, ref Value_2_In, ref Value_3_In, ref Value_4_In, Amount_In, out Output_Out);
        }

        public static void Hermite(
            StrideVector2 Value_1_In,
            StrideVector2 Tangent_1_In,
            StrideVector2 Value_2_In,
            StrideVector2 Tangent_2_In,
            float Amount_In,
            out StrideVector2 Output_Out
            )
        {
            // Amount 0 yields Value_1 and 1 yields Value_2, with the tangents setting the slope at
            // each end.
            StrideVector2.Hermite(ref Value_1_In, ref Tangent_1_In, ref Value_2_In, ref Tangent_2_In, Amount_In, out Output_Out);
        }

        public static void ToArray(
            StrideVector2 Input_In,
            out float[] Result_Out
            )
        {
            Result_Out = Input_In.ToArray();
        }

        public static void GetItem(
            StrideVector2 Input_In,
            int Index_In,

            out float Result_Out
            )
        {
            Result_Out = Vector2Nodes.GetItem(ref Input_In, Index_In);
        }

        public static void SetItem(
            StrideVector2 Input_In,
            float Value_In,
            int Index_In,
            out StrideVector2 Output_Out
            )
        {
            Vector2Nodes.SetItem(ref Input_In, Value_In, Index_In, out Output_Out);
        }

        public static void Transform_Homogeneous(
            StrideVector2 Input_In,
            StrideMatrix Transform_In,
            out StrideVector4 Result_Out
            )
        {
            // The vector is treated as (x, y, 0, 1), so translation applies; W is returned rather
            // than divided out.
            StrideVector2.Transform(ref Input_In, ref Transform_In, out Result_Out);
        }

        public static void Transform_Normal(
            StrideVector2 Input_In,
            StrideMatrix Transform_In,
            out StrideVector2 Output_Out
            )
        {
            // Only the rotation and scale part of the matrix applies, so translation is ignored.
            StrideVector2.TransformNormal(ref Input_In, ref Transform_In, out Output_Out);
        }

        public static void MapClamp_Range(
            StrideVector2 Input_In,
            Range<StrideVector2> From_In,
            Range<StrideVector2> To_In,
            out StrideVector2 Output_Out
            )
        {
            // Each axis is remapped separately. For example, Input (5,5) with From (0,0)-(10,20)
            // gives num (5,5) and num2 (10,20), so the ratio is (0.5,0.25). A From axis with equal
            // min and max divides by zero, giving infinity or NaN on that axis.
            From_In.Split(out var min1, out var max1);
            StrideVector2.Subtract(ref Input_In, ref min1, out var num);
            StrideVector2.Subtract(ref max1, ref min1, out var num2);

            _CoreLibBasics_._2D.Vector2._Operations_.Clamp_UnitRange(num / num2, out var unit);
            To_In.Split(out var min2, out var max2);
            StrideVector2.Subtract(ref max2, ref min2, out var num3);

            // If unit comes back as (0.5,0.25) and To spans (100,100)-(200,200), mul is (50,25)
            // and the result is (150,125).
            Vector2Nodes.Multiply(ref unit, ref num3, out var mul);
            StrideVector2.Add(ref min2, ref mul, out var result);
            Output_Out = result;
        }
        public static void Simplex(
            StrideVector2 Input_In,

            out float Result_Out
            )
        {
            Result_Out = SimplexNoise.Simplex(Input_In);
        }

        public static void Simplex_Scalar(
            StrideVector2 Input_In,
            float Scalar_In,

            out float Result_Out
            )
        {
            Result_Out = SimplexNoise.Simplex(Input_In, Scalar_In);
        }

        public static void GetSlice(
            StrideVector2 Input_In,
            int Index_In,
            out float Result_Out
            )
        {
            Result_Out = Vector2Nodes.GetSlice(ref Input_In, Index_In);
        }
    }
}
