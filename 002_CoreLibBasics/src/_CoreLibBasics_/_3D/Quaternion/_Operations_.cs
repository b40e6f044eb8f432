/*
 * Rotation-oriented quaternion nodes: axis and angle queries, inversion, construction from an axis
 * and angle or from pitch, yaw and roll, spherical interpolation, and conversion back to Euler
 * angles. Each method forwards to one Stride Quaternion member or one
 * VL.Lib.Mathematics.QuaternionNodes function and returns the value through an out parameter, with
 * no shared state.
 */
using VL.Core;
using VL.Lib.Collections;
using Stride.Core;
using Stride.Core.Mathematics;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;

namespace _CoreLibBasics_._3D.Quaternion
{
    using Vector3 = Stride.Core.Mathematics.Vector3;
    using Quaternion = Stride.Core.Mathematics.Quaternion;
    using Vector4 = Stride.Core.Mathematics.Vector4;

    public static class _Operations_
    {
        public static void Angle(
                  Quaternion Input_In,
                  out float Result_Out) 
            => Result_Out = VL.Lib.Mathematics.QuaternionNodes.Angle(Input_In);
        /// <summary>
        /// Axis is a Stride property computed from the X, Y and Z components, not a stored field.
        /// </summary>
        public static void Axis(
                  Quaternion Input_In,
                  out Vector3 Axis_Out) 
            => Axis_Out = Input_In.Axis;
        /// <summary>
        /// Produces the reciprocal quaternion, which for a unit quaternion equals the conjugate and
        /// undoes the rotation.
        /// </summary>
        public static void Invert(
                  Quaternion Input_In,
                  out Quaternion Output_Out) => Quaternion.Invert(Input_In, out Output_Out);
        public static void RotationAxis(
                  Vector3 Axis_In,
                  float Angle_In,
                  out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.RotationAxis(Axis_In, Angle_In, out var rotation);
            Result_Out = rotation;
        }
        /// <summary>
        /// Amount 0 returns Start and 1 returns End; between them Slerp moves along the arc at a
        /// constant angular speed.
        /// </summary>
        public static void Slerp(
                  Quaternion Start_In,
                  Quaternion End_In,
                  float Amount_In,
                  out Quaternion Output_Out) => Quaternion.Slerp(Start_In, End_In, Amount_In, out Output_Out);
        public static void Rotation(
                  float Pitch_In,
                  float Yaw_In,
                  float Roll_In,
                  out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.Rotation(Pitch_In, Yaw_In, Roll_In, out var quaternion);
            Result_Out = quaternion;
        }
        /// <summary>
        /// Takes the three angles packed into one Vector3, whose components are named Pitch, Yaw
        /// and Roll in that order, and hands them to QuaternionNodes.RotationVector.
        /// </summary>
        public static void Rotation_Vector3(
                  Vector3 Pitch_Yaw_Roll_In,
                  out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.RotationVector(Pitch_Yaw_Roll_In, out var quaternion);
            Result_Out = quaternion;
        }
        /// <summary>
        /// Returns the angles as separate outputs, going the opposite way from Rotation, which
        /// builds a quaternion from them.
        /// </summary>
        public static void ToEulerAngles(
                  Quaternion Q_In,
                  out float Pitch_Out,
                  out float Yaw_Out,
                  out float Roll_Out) 
            => VL.Lib.Mathematics.QuaternionNodes.QuaternionToEulerYawPitchRoll(Q_In, out Pitch_Out, out Yaw_Out, out Roll_Out);
    }
}
