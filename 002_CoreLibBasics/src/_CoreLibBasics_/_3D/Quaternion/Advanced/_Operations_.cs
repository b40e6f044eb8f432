/*
 * Quaternion arithmetic, look-at and rotation-between nodes built on Stride's Quaternion and on
 * the statically imported Vector3Nodes and QuaternionNodes helpers. Most methods pass their inputs
 * straight to one library call and return through an out parameter, and the AggressiveInlining
 * hints ask the JIT to fold these thin wrappers into their callers. The real logic is in
 * RotationBetween, which builds a rotation from two directions of any length and handles the case
 * where they point opposite ways. RotationBetween_UnitVectors is a cheaper path for unit inputs
 * that falls back to it, and AlignmentBetween feeds it a direction derived from two positions.
 */
using Stride.Core.Mathematics;
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using static VL.Lib.Mathematics.Vector3Nodes;
using VL.Lib.Primitive;
using static VL.Lib.Mathematics.QuaternionNodes;
using VL.Core.Operations;
using VL.Lib.Mathematics.Advanced;
using System.Runtime.CompilerServices;

namespace _CoreLibBasics_._3D.Quaternion.Advanced
{
    using Vector3 = Stride.Core.Mathematics.Vector3;
    using Quaternion = Stride.Core.Mathematics.Quaternion;
    using Vector4 = Stride.Core.Mathematics.Vector4;

    public static class _Operations_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void OperatorMinus(Stride.Core.Mathematics.Quaternion Input_In, Stride.Core.Mathematics.Quaternion Input_2_In, out Stride.Core.Mathematics.Quaternion Output_Out) => Stride.Core.Mathematics.Quaternion.Subtract(Input_In, Input_2_In, out Output_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void OperatorMinus_Negate(Stride.Core.Mathematics.Quaternion Value_In, out Stride.Core.Mathematics.Quaternion Output_Out) => Stride.Core.Mathematics.Quaternion.Negate(Value_In, out Output_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void OperatorMulitply(Stride.Core.Mathematics.Quaternion Input_In, Stride.Core.Mathematics.Quaternion Input_2_In, out Stride.Core.Mathematics.Quaternion Output_Out) => Stride.Core.Mathematics.Quaternion.Multiply(Input_In, Input_2_In, out Output_Out);

        /// <summary>
        /// The serialized default for Scalar_In is 1. The work is done by QuaternionNodes.Scale,
        /// whose argument order puts the out parameter before the scalar, as DivScale below does
        /// too.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void OperatorMulitply_Scale(Stride.Core.Mathematics.Quaternion Input_In, [SerializedDefaultValue("1")] float Scalar_In, out Stride.Core.Mathematics.Quaternion Output_Out) => QuaternionNodes.Scale(Input_In, out Output_Out, Scalar_In);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void OperatorDivide_Scale(Stride.Core.Mathematics.Quaternion Input_In, [SerializedDefaultValue("1")] float Scalar_In, out Stride.Core.Mathematics.Quaternion Output_Out) => QuaternionNodes.DivScale(Input_In, out Output_Out, Scalar_In);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void OperatorPlus(Stride.Core.Mathematics.Quaternion Input_In, Stride.Core.Mathematics.Quaternion Input_2_In, out Stride.Core.Mathematics.Quaternion Output_Out) => Stride.Core.Mathematics.Quaternion.Add(Input_In, Input_2_In, out Output_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Conjugate(Stride.Core.Mathematics.Quaternion Input_In, out Stride.Core.Mathematics.Quaternion Output_Out) => Stride.Core.Mathematics.Quaternion.Conjugate(Input_In, out Output_Out);

        /// <summary>
        /// The default is Identity (0, 0, 0, 1), a rotation that changes nothing, not the all-zero
        /// struct that Plane's CreateDefault returns.
        /// </summary>
        [CreateDefault]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Stride.Core.Mathematics.Quaternion CreateDefault() => Stride.Core.Mathematics.Quaternion.Identity;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Dot(Stride.Core.Mathematics.Quaternion Input_In, Stride.Core.Mathematics.Quaternion Input_2_In, out float Result_Out) => Stride.Core.Mathematics.Quaternion.Dot(Input_In, Input_2_In, out Result_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Exp(Stride.Core.Mathematics.Quaternion Input_In, out Stride.Core.Mathematics.Quaternion Output_Out) => Stride.Core.Mathematics.Quaternion.Exponential(Input_In, out Output_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Identity(
            out Stride.Core.Mathematics.Quaternion Identity_Out) => Identity_Out = Stride.Core.Mathematics.Quaternion.Identity;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Length(
            Stride.Core.Mathematics.Quaternion Input_In,
            out float Result_Out) => Result_Out = Input_In.Length();

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void LengthSquared(
            Stride.Core.Mathematics.Quaternion Input_In,
            out float Result_Out) => Result_Out = Input_In.LengthSquared();

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Ln(Stride.Core.Mathematics.Quaternion Input_In, out Stride.Core.Mathematics.Quaternion Output_Out) => Stride.Core.Mathematics.Quaternion.Logarithm(Input_In, out Output_Out);

        /// <summary>
        /// The unsuffixed LookAt is the left-handed variant; LookAt_RightHanded below is the same
        /// call routed through LookAtRH.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void LookAt(
            Vector3 Eye_In,
            Vector3 Target_In,
            Vector3 Up_In,
            out Stride.Core.Mathematics.Quaternion Result_Out) => LookAtLH(Eye_In, Target_In, Up_In, out Result_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void LookAt_Direction_RightHanded(
            Vector3 Forward_In,
            Vector3 Up_In,
            out Stride.Core.Mathematics.Quaternion Result_Out) => RotationLookAtRH(Forward_In, Up_In, out Result_Out);

        /// <summary>
        /// Left-handed counterpart of LookAt_Direction_RightHanded; both direction variants take a
        /// forward vector instead of eye and target positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void LookAt_Direction(Vector3 Forward_In, Vector3 Up_In, out Stride.Core.Mathematics.Quaternion Result_Out) => RotationLookAtLH(Forward_In, Up_In, out Result_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void LookAt_RightHanded(
            Vector3 Eye_In,
            Vector3 Target_In,
            Vector3 Up_In,
            out Stride.Core.Mathematics.Quaternion Result_Out) => LookAtRH(Eye_In, Target_In, Up_In, out Result_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Normalize(
            Stride.Core.Mathematics.Quaternion Input_In,
            out Stride.Core.Mathematics.Quaternion Output_Out) => Stride.Core.Mathematics.Quaternion.Normalize(Input_In, out Output_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Quaternion_Join_Vector4(
            Vector4 Input_In,
            out Stride.Core.Mathematics.Quaternion Output_Out) => QuaternionNodes.Quaternion(Input_In, out Output_Out);

        /// <summary>
        /// W defaults to 1, so leaving X, Y and Z at 0 yields the identity quaternion (0, 0, 0, 1).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Quaternion_Join(
            float X_In,
            float Y_In,
            float Z_In,
            [SerializedDefaultValue("1")] float W_In,
            out Stride.Core.Mathematics.Quaternion Output_Out) => Output_Out = new Stride.Core.Mathematics.Quaternion(X_In, Y_In, Z_In, W_In);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Quaternion_Split(
            Stride.Core.Mathematics.Quaternion Input_In,
            out float X_Out,
            out float Y_Out,
            out float Z_Out,
            out float W_Out) => QuaternionNodes.Quaternion(Input_In, out X_Out, out Y_Out, out Z_Out, out W_Out);

        /// <summary>
        /// Builds the shortest rotation turning From onto To as the quaternion (From × To,
        /// |From||To| + From·To), then normalizes it. Both parts scale with the product of the
        /// lengths, so the normalized result does not depend on input length. With the defaults
        /// From (0, 1, 0) and To (1, 0, 0): cross is (0, 0, -1), dot is 0, len is 1 and w is 1, so
        /// (0, 0, -1, 1) normalizes to about (0, 0, -0.707, 0.707), a 90 degree turn about -Z.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void RotationBetween(
            [SerializedDefaultValue("0, 1, 0")] Vector3 From_Direction_In,
            [SerializedDefaultValue("1, 0, 0")] Vector3 To_Direction_In,
            out Stride.Core.Mathematics.Quaternion Output_Out)
        {
            Vector3.Cross(From_Direction_In, To_Direction_In, out var cross);
            var lenSqd0 = From_Direction_In.LengthSquared();
            var lenSqd1 = To_Direction_In.LengthSquared();

            // Multiplying the squared lengths first means a single square root gives |From||To|.
            var LenMul = lenSqd0 * lenSqd1;
            Vector3.Dot(From_Direction_In, To_Direction_In, out var dot);

            var len = Float32Extensions.Sqrt(LenMul);
            // For opposite directions w becomes 0 and the cross product is zero, so an axis
            // perpendicular to From is used for a 180 degree turn instead.
            var w = dot + len;

            Vector(cross, out var x, out var y, out var z);

            // The tolerance is scaled by len, so the test is relative to the input lengths, and w
            // counts as zero only when the directions point opposite ways. If either input is
            // zero, len is 0 and this branch is skipped.
            if (len > 0f && w <= MathUtil.ZeroTolerance * len)
            {
                w = 0f;
                // Picking the swap by the larger of |X| and |Z| keeps the fallback axis nonzero
                // for any nonzero From, and both candidates, (-Y, X, 0) and (0, -Z, Y), have a
                // zero dot product with From. Example: From (0, 1, 0) has |X| = |Z| = 0, so the
                // else branch gives the axis (0, 0, 1).
                if (global::System.Math.Abs(From_Direction_In.X) > global::System.Math.Abs(From_Direction_In.Z))
                {
                    x = -From_Direction_In.Y;
                    y = From_Direction_In.X;
                    z = 0f;
                }
                else
                {
                    x = 0f;
                    y = -From_Direction_In.Z;
                    z = From_Direction_In.Y;
                }
            }

            var quaternion = new Stride.Core.Mathematics.Quaternion(x, y, z, w);
            Stride.Core.Mathematics.Quaternion.Normalize(quaternion, out Output_Out);
        }

        /// <summary>
        /// Uses 1 in place of the square root of the product of the squared lengths, which is only
        /// correct when both inputs have unit length. For such inputs the result matches
        /// RotationBetween without taking a square root.
        /// </summary>
        public static void RotationBetween_UnitVectors(
            [SerializedDefaultValue("0, 1, 0")] Vector3 From_Direction_In,
            [SerializedDefaultValue("1, 0, 0")] Vector3 To_Direction_In,
            out Stride.Core.Mathematics.Quaternion Output_Out)
        {
            var W = 1f;

            Vector3.Cross(From_Direction_In, To_Direction_In, out var cross);

            Vector3.Dot(From_Direction_In, To_Direction_In, out var dot);
            // Unlike RotationBetween, the threshold here is absolute, because the lengths are
            // expected to be 1. Example: From (0, 1, 0) and To (0, -1, 0) give dot -1 and finalW
            // 0, so the work is handed to RotationBetween, which turns 180 degrees about (0, 0,
            // 1).
            var finalW = dot + W;
            // Opposite directions take the 180 degree turn of RotationBetween.
            if (finalW <= MathUtil.ZeroTolerance)
            {
                RotationBetween(From_Direction_In, To_Direction_In, out Output_Out);
                return;
            }

            Vector(cross, out var x, out var y, out var z);

            var quaternion = new Stride.Core.Mathematics.Quaternion(x, y, z, finalW);
            Stride.Core.Mathematics.Quaternion.Normalize(quaternion, out Output_Out);
        }


        /// <summary>
        /// Rotates Input_Direction_In to point along the line from From_Position_In to
        /// To_Position_In; only the difference of the two positions matters. With From at the
        /// origin and the other defaults, this equals RotationBetween((0, 1, 0), (1, 0, 0)). Equal
        /// positions give a zero direction, which takes RotationBetween's len = 0 path.
        /// </summary>
        public static void AlignmentBetween(Vector3 From_Position_In, [SerializedDefaultValue("1, 0, 0")] Vector3 To_Position_In, [SerializedDefaultValue("0, 1, 0")] Vector3 Input_Direction_In, out Stride.Core.Mathematics.Quaternion Output_Out)
        {

            Vector3.Subtract(To_Position_In, From_Position_In, out var diff_Dir);
            RotationBetween(Input_Direction_In, diff_Dir, out var diff_Rot);
            Output_Out = diff_Rot;
        }


        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void RotationMatrix(Matrix Matrix_In, out Stride.Core.Mathematics.Quaternion Result_Out) => Stride.Core.Mathematics.Quaternion.RotationMatrix(Matrix_In, out Result_Out);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ToVector4(Stride.Core.Mathematics.Quaternion Input_In, out Vector4 Output_Out) => QuaternionNodes.ToVector4(Input_In, out Output_Out);

        /// <summary>
        /// These four accessors return the raw components, so X, Y and Z hold the axis scaled by
        /// the sine of half the angle, not the axis itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void W(Stride.Core.Mathematics.Quaternion Input_In, out float W_Out) => W_Out = Input_In.W;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void X(Stride.Core.Mathematics.Quaternion Input_In, out float X_Out) => X_Out = Input_In.X;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Y(Stride.Core.Mathematics.Quaternion Input_In, out float Y_Out) => Y_Out = Input_In.Y;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Z(Stride.Core.Mathematics.Quaternion Input_In, out float Z_Out) => Z_Out = Input_In.Z;
    }
}
