// Stand-in for VL.Lib.Mathematics' QuaternionNodes and RayNodes (outside runtime, written from the callers). Angles are in radians;
// yaw turns about Y, pitch about X, roll about Z (applied roll, then pitch, then yaw).
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public static class QuaternionNodes
    {
        /// <summary>The rotation angle of a unit quaternion.</summary>
        public static float Angle(Quaternion input)
        {
            var w = Math.Max(-1f, Math.Min(1f, input.W));
            return (float)(2.0 * Math.Acos(w));
        }

        public static void RotationAxis(Vector3 axis, float angle, out Quaternion result)
        {
            var a = Vector3.Normalize(axis);
            var half = angle * 0.5;
            var s = (float)Math.Sin(half);
            result = new Quaternion(a.X * s, a.Y * s, a.Z * s, (float)Math.Cos(half));
        }

        public static void Rotation(float pitch, float yaw, float roll, out Quaternion result)
        {
            double hp = pitch * 0.5, hy = yaw * 0.5, hr = roll * 0.5;
            double sp = Math.Sin(hp), cp = Math.Cos(hp), sy = Math.Sin(hy), cy = Math.Cos(hy), sr = Math.Sin(hr), cr = Math.Cos(hr);
            result = new Quaternion(
                (float)(cy * sp * cr + sy * cp * sr),
                (float)(sy * cp * cr - cy * sp * sr),
                (float)(cy * cp * sr - sy * sp * cr),
                (float)(cy * cp * cr + sy * sp * sr));
        }

        public static void RotationVector(Vector3 pitchYawRoll, out Quaternion result) => Rotation(pitchYawRoll.X, pitchYawRoll.Y, pitchYawRoll.Z, out result);

        /// <summary>The pitch, yaw and roll that Rotation turns back into the (unit) quaternion.</summary>
        public static void QuaternionToEulerYawPitchRoll(Quaternion q, out float pitch, out float yaw, out float roll)
        {
            double x = q.X, y = q.Y, z = q.Z, w = q.W;
            var m32 = 2 * (y * z - x * w);
            var m31 = 2 * (x * z + y * w);
            var m33 = 1 - 2 * (x * x + y * y);
            var m12 = 2 * (x * y + z * w);
            var m22 = 1 - 2 * (x * x + z * z);
            pitch = (float)Math.Asin(Math.Max(-1, Math.Min(1, -m32)));
            yaw = (float)Math.Atan2(m31, m33);
            roll = (float)Math.Atan2(m12, m22);
        }

        public static void Scale(Quaternion input, out Quaternion output, float scalar) => output = new Quaternion(input.X * scalar, input.Y * scalar, input.Z * scalar, input.W * scalar);
        public static void DivScale(Quaternion input, out Quaternion output, float scalar) => output = new Quaternion(input.X / scalar, input.Y / scalar, input.Z / scalar, input.W / scalar);
        public static void Quaternion(Vector4 input, out Quaternion output) => output = new Quaternion(input.X, input.Y, input.Z, input.W);

        public static void Quaternion(Quaternion input, out float x, out float y, out float z, out float w)
        {
            x = input.X; y = input.Y; z = input.Z; w = input.W;
        }

        public static void ToVector4(Quaternion input, out Vector4 output) => output = new Vector4(input.X, input.Y, input.Z, input.W);

        /// <summary>The rotation of a left-handed camera at eye looking at target.</summary>
        public static void LookAtLH(Vector3 eye, Vector3 target, Vector3 up, out Quaternion result) => FromAxes(Vector3.Normalize(target - eye), up, out result);

        /// <summary>The rotation of a right-handed camera at eye looking at target.</summary>
        public static void LookAtRH(Vector3 eye, Vector3 target, Vector3 up, out Quaternion result) => FromAxes(Vector3.Normalize(eye - target), up, out result);

        public static void RotationLookAtLH(Vector3 forward, Vector3 up, out Quaternion result) => LookAtLH(new Vector3(0f), forward, up, out result);

        public static void RotationLookAtRH(Vector3 forward, Vector3 up, out Quaternion result) => LookAtRH(new Vector3(0f), forward, up, out result);

        static void FromAxes(Vector3 zaxis, Vector3 up, out Quaternion result)
        {
            var xaxis = Vector3.Normalize(Vector3.Cross(up, zaxis));
            var yaxis = Vector3.Cross(zaxis, xaxis);
            var m = Matrix.Identity;
            m.M11 = xaxis.X; m.M21 = xaxis.Y; m.M31 = xaxis.Z;
            m.M12 = yaxis.X; m.M22 = yaxis.Y; m.M32 = yaxis.Z;
            m.M13 = zaxis.X; m.M23 = zaxis.Y; m.M33 = zaxis.Z;
            Stride.Core.Mathematics.Quaternion.RotationMatrix(m, out result);
        }
    }

    public static class RayNodes
    {
        /// <summary>The ray from the near to the far plane through pixel (x, y) of the viewport.</summary>
        public static Ray GetPickRay(int x, int y, ViewportF viewport, Matrix worldViewProjection)
        {
            Matrix.Invert(ref worldViewProjection, out var inverse);
            var ndcX = (x - viewport.X) / viewport.Width * 2f - 1f;
            var ndcY = 1f - (y - viewport.Y) / viewport.Height * 2f;
            var near = Vector3.TransformCoordinate(new Vector3(ndcX, ndcY, 0f), inverse);
            var far = Vector3.TransformCoordinate(new Vector3(ndcX, ndcY, 1f), inverse);
            return new Ray(near, Vector3.Normalize(far - near));
        }
    }
}
