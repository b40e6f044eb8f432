/*
 * Builds 2D transformation matrices by hand and multiplies each after the input matrix, so the
 * input's transformation acts on a point first. Then fixes the multiplication order, and in the
 * composite ops the nesting of Then calls gives the order in which the steps act on a point.
 */
using System;
using VL.Core;

namespace _CoreLibBasics_._2D.Transform
{
    using Matrix = global::Stride.Core.Mathematics.Matrix;
    using Vector2 = global::Stride.Core.Mathematics.Vector2;

    /// <summary>
    /// 2D transformations appended to an input matrix (row vectors: the input's transformation comes
    /// first). Rotations are in cycles (1 = a full turn).
    /// </summary>
    [Element(Name = "_Operations_")]
    public static class _Operations_
    {
        static Matrix Scaling(float x, float y) => new Matrix(x, 0, 0, 0, 0, y, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);

        /// <summary>
        /// The offset sits in the fourth row, as row vectors need, so a point (x, y, 0, 1)
        /// multiplied by this matrix gains (x, y).
        /// </summary>
        static Matrix Translation(float x, float y) => new Matrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, x, y, 0, 1);

        static Matrix RotationZ(float cycles)
        {
            // Cycles are turned into radians, so 0.25 gives a quarter turn that maps (1, 0) to (0,
            // 1).
            var a = cycles * 2 * global::System.Math.PI;
            var c = (float)global::System.Math.Cos(a);
            var s = (float)global::System.Math.Sin(a);
            return new Matrix(c, s, 0, 0, -s, c, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
        }

        static Matrix Then(Matrix first, Matrix second)
        {
            // The result is first times second, and with row vectors a point meets first before
            // second, so swapping the arguments would reverse the order of every composite op.
            Matrix.Multiply(ref first, ref second, out var result);
            return result;
        }

        public static void Translate(Matrix Input_In, Vector2 Translation_In, ref Matrix Output_Out)
            => Output_Out = Then(Input_In, Translation(Translation_In.X, Translation_In.Y));

        public static void UniformScale(Matrix Input_In, float Scaling_In, ref Matrix Output_Out)
            => Output_Out = Then(Input_In, Scaling(Scaling_In, Scaling_In));

        /// <summary>Scaling about a centre point.</summary>
        public static void Scale_Center(Matrix Input_In, Vector2 Scaling_In, Vector2 Center_In, ref Matrix Output_Out)
            => Output_Out = Then(Then(Then(Input_In, Translation(-Center_In.X, -Center_In.Y)), Scaling(Scaling_In.X, Scaling_In.Y)), Translation(Center_In.X, Center_In.Y));

        /// <summary>Scaling, then rotation, then translation.</summary>
        public static void TransformSRT(Matrix Input_In, Vector2 Scaling_In, float Rotation_In, Vector2 Translation_In, ref Matrix Output_Out)
            => Output_Out = Then(Then(Then(Input_In, Scaling(Scaling_In.X, Scaling_In.Y)), RotationZ(Rotation_In)), Translation(Translation_In.X, Translation_In.Y));

        /// <summary>Scaling and rotation about a centre point, then translation.</summary>
        public static void TransformSRT_Center(Matrix Input_In, Vector2 Scaling_In, float Rotation_In, Vector2 Translation_In, Vector2 Center_In, ref Matrix Output_Out)
        {
            var m = Then(Input_In, Translation(-Center_In.X, -Center_In.Y));
            m = Then(Then(m, Scaling(Scaling_In.X, Scaling_In.Y)), RotationZ(Rotation_In));
            // The move back from the centre and the translation are merged into one step: with
            // centre (2, 0), scale 2, no rotation and translation (1, 0), the point (3, 0) goes to
            // (1, 0), then (2, 0), then (5, 0).
            Output_Out = Then(m, Translation(Center_In.X + Translation_In.X, Center_In.Y + Translation_In.Y));
        }
    }
}
