/*
 * Less common Vector3 nodes: spline interpolation, access to a component by index, conversion to
 * an array, matrix transforms, remapping between ranges with clamping, and simplex noise. Nearly
 * all of them forward to one Stride Vector3 call or one VL.Lib.Mathematics helper. MapClamp_Range
 * is the only one that chains steps, and it reuses Clamp_UnitRange from the basic Vector3
 * operations.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;

namespace _CoreLibBasics_._3D.Vector3.Advanced
{
    using Vector3 = Stride.Core.Mathematics.Vector3;

    public static class _Operations_
    {
        /// <summary>
        /// The Catmull-Rom curve passes through Value_2 at Amount 0 and Value_3 at Amount 1;
        /// Value_1 and Value_4 only shape the tangents.
        /// </summary>
        public static void CatmullRom(
            Vector3 Value_1_In,
            Vector3 Value_2_In,
            Vector3 Value_3_In,
            Vector3 Value_4_In,
            float Amount_In,
            out Vector3 Output_Out)
            => Vector3.CatmullRom(Value_1_In, Value_2_In, Value_3_In, Value_4_In, Amount_In, out Output_Out);

        /// <summary>
        /// Returns Value_1 at Amount 0 and Value_2 at Amount 1, leaving and arriving along the
        /// given tangents.
        /// </summary>
        public static void Hermite(
            Vector3 Value_1_In,
            Vector3 Tangent_1_In,
            Vector3 Value_2_In,
            Vector3 Tangent_2_In,
            float Amount_In,
            out Vector3 Output_Out)
            => Vector3.Hermite(Value_1_In, Tangent_1_In, Value_2_In, Tangent_2_In, Amount_In, out Output_Out);
        /// <summary>
        /// The array has three elements, X, Y and Z in that order.
        /// </summary>
        public static void ToArray(
                  Vector3 Input_In,
                  out float[] Result_Out) 
            => Result_Out = Input_In.ToArray();
        public static void GetItem(
                  Vector3 Input_In,
                  int Index_In,
                  out float Result_Out) 
            => Result_Out = Vector3Nodes.GetItem(Input_In, Index_In);
        public static void SetItem(
                  Vector3 Input_In,
                  float Value_In,
                  int Index_In,
                  out Vector3 Output_Out) 
            => Vector3Nodes.SetItem(Input_In, Value_In, Index_In, out Output_Out);
        /// <summary>
        /// Treats the vector as a point with w = 1 and returns the full Vector4 without dividing by
        /// w, so the translation and projection terms remain in the result.
        /// </summary>
        public static void Transform_Homogeneous(
                  Vector3 Vector_In,
                  Stride.Core.Mathematics.Matrix Transform_In,
                  out Stride.Core.Mathematics.Vector4 Result_Out) 
            => Vector3.Transform(Vector_In, Transform_In, out Result_Out);
        /// <summary>
        /// Uses only the upper 3×3 part of the matrix, so its translation has no effect on the
        /// result.
        /// </summary>
        public static void Transform_Normal(
                  Vector3 Input_In,
                  Stride.Core.Mathematics.Matrix Transform_In,
                  out Vector3 Output_Out) 
            => Vector3.TransformNormal(Input_In, Transform_In, out Output_Out);
        /// <summary>
        /// Works per component: normalize Input into the From range, pass it through
        /// Clamp_UnitRange, then scale it into the To range. Example: Input (5, 0, 10), From (0, 0,
        /// 0) to (10, 10, 10) and To (0, 0, 0) to (1, 2, 3) give normalized (0.5, 0, 1) and the
        /// result (0.5, 0, 3).
        /// </summary>
        public static void MapClamp_Range(
                  Vector3 Input_In,
                  Range<Vector3> From_In,
                  Range<Vector3> To_In,
                  out Vector3 Output_Out)
        {
            From_In.Split(out var fromMin, out var fromMax);
            var normalized = (Input_In - fromMin) / (fromMax - fromMin);
            _CoreLibBasics_._3D.Vector3._Operations_.Clamp_UnitRange(normalized, out var clamp);
            To_In.Split(out var mapMin, out var mapMax);
            Output_Out = mapMin + clamp * (mapMax - mapMin);
        }
        public static void Simplex(
                  Vector3 Input_In,
                  out float Result_Out) 
            => Result_Out = SimplexNoise.Simplex(Input_In);
        public static void Simplex_Scalar(
                  Vector3 Input_In,
                  float Scalar_In,
                  out float Result_Out) 
            => Result_Out = SimplexNoise.Simplex(Input_In, Scalar_In);
        public static void GetSlice(
                  Vector3 Input_In,
                  int Index_In,
                  out float Result_Out) 
            => Result_Out = Vector3Nodes.GetSlice(Input_In, Index_In);
    }
}
