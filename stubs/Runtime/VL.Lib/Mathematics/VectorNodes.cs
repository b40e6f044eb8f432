// Stand-in for VL.Lib.Mathematics' Vector2Nodes, Vector3Nodes and Vector4Nodes (outside runtime, written from the callers): vector operations with in inputs and out results.
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace VL.Lib.Mathematics
{
    public static class Vector2Nodes
    {
        public static void Vector(in Vector2 input, out float x, out float y)
        {
            x = input.X;
            y = input.Y;
        }

        public static void Scale(this in Vector2 input, out Vector2 output, float scalar = 1f) => output = new Vector2(input.X * scalar, input.Y * scalar);
        public static void DivScale(in Vector2 input, out Vector2 output, float scalar = 1f) => output = new Vector2(input.X / scalar, input.Y / scalar);
        public static void Multiply(in Vector2 input, in Vector2 input2, out Vector2 output) => output = new Vector2(input.X * input2.X, input.Y * input2.Y);
        public static Vector2 Lerp(in Vector2 input, in Vector2 input2, float scalar) => new Vector2(input.X + (input2.X - input.X) * scalar, input.Y + (input2.Y - input.Y) * scalar);
        /// <summary>Componentwise modulo whose result takes the sign of the divisor.</summary>
        public static Vector2 MOD(in Vector2 input, in Vector2 input2) => new Vector2(Mod(input.X, input2.X), Mod(input.Y, input2.Y));
        public static Vector2 FromValues(IEnumerable<float> values)
        {
            var v = (values ?? Enumerable.Empty<float>()).Take(2).ToArray();
            return new Vector2(v.Length > 0 ? v[0] : 0f, v.Length > 1 ? v[1] : 0f);
        }
        public static Spread<float> ToValues(in Vector2 input) => Spread<float>.From(new[] { input.X, input.Y });
        /// <summary>The component at index (0 = X); throws outside 0..1.</summary>
        public static float GetItem(in Vector2 input, int index)
        {
            switch (index)
            {
                case 0: return input.X;
                case 1: return input.Y;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
        public static void SetItem(in Vector2 input, float value, int index, out Vector2 output)
        {
            output = input;
            switch (index)
            {
                case 0: output.X = value; break;
                case 1: output.Y = value; break;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
        /// <summary>The component at index, wrapped into 0..1.</summary>
        public static float GetSlice(in Vector2 input, int index) => GetItem(input, Wrap(index));
        public static void SetSlice(in Vector2 input, float value, int index, ref Vector2 output) => SetItem(input, value, Wrap(index), out output);
        static int Wrap(int index) => ((index % 2) + 2) % 2;
        public static bool Equals(in Vector2 input, in Vector2 input2) => input.X == input2.X && input.Y == input2.Y;
        public static float Cross(in Vector2 input, in Vector2 input2) => input.X * input2.Y - input.Y * input2.X;
        public static Vector3 ToVector3(in Vector2 input, float z) => new Vector3(input.X, input.Y, z);
        public static Vector4 ToVector4(in Vector2 input, float z, float w) => new Vector4(input.X, input.Y, z, w);
        static float Mod(float a, float b) => a - b * (float)Math.Floor(a / b);
    }

    public static class Vector3Nodes
    {
        public static void Vector(in Vector3 input, out float x, out float y, out float z)
        {
            x = input.X;
            y = input.Y;
            z = input.Z;
        }

        public static void Scale(this in Vector3 input, out Vector3 output, float scalar = 1f) => output = new Vector3(input.X * scalar, input.Y * scalar, input.Z * scalar);
        public static void DivScale(in Vector3 input, out Vector3 output, float scalar = 1f) => output = new Vector3(input.X / scalar, input.Y / scalar, input.Z / scalar);
        public static void Multiply(in Vector3 input, in Vector3 input2, out Vector3 output) => output = new Vector3(input.X * input2.X, input.Y * input2.Y, input.Z * input2.Z);
        public static Vector3 Lerp(in Vector3 input, in Vector3 input2, float scalar) => new Vector3(input.X + (input2.X - input.X) * scalar, input.Y + (input2.Y - input.Y) * scalar, input.Z + (input2.Z - input.Z) * scalar);
        /// <summary>Componentwise modulo whose result takes the sign of the divisor.</summary>
        public static Vector3 MOD(in Vector3 input, in Vector3 input2) => new Vector3(Mod(input.X, input2.X), Mod(input.Y, input2.Y), Mod(input.Z, input2.Z));
        public static Vector3 FromValues(IEnumerable<float> values)
        {
            var v = (values ?? Enumerable.Empty<float>()).Take(3).ToArray();
            return new Vector3(v.Length > 0 ? v[0] : 0f, v.Length > 1 ? v[1] : 0f, v.Length > 2 ? v[2] : 0f);
        }
        public static Spread<float> ToValues(in Vector3 input) => Spread<float>.From(new[] { input.X, input.Y, input.Z });
        /// <summary>The component at index (0 = X); throws outside 0..2.</summary>
        public static float GetItem(in Vector3 input, int index)
        {
            switch (index)
            {
                case 0: return input.X;
                case 1: return input.Y;
                case 2: return input.Z;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
        public static void SetItem(in Vector3 input, float value, int index, out Vector3 output)
        {
            output = input;
            switch (index)
            {
                case 0: output.X = value; break;
                case 1: output.Y = value; break;
                case 2: output.Z = value; break;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
        /// <summary>The component at index, wrapped into 0..2.</summary>
        public static float GetSlice(in Vector3 input, int index) => GetItem(input, Wrap(index));
        public static void SetSlice(in Vector3 input, float value, int index, ref Vector3 output) => SetItem(input, value, Wrap(index), out output);
        static int Wrap(int index) => ((index % 3) + 3) % 3;
        public static Vector4 ToVector4(in Vector3 input, float w) => new Vector4(input.X, input.Y, input.Z, w);
        static float Mod(float a, float b) => a - b * (float)Math.Floor(a / b);
    }

    public static class Vector4Nodes
    {
        public static void Vector(in Vector4 input, out float x, out float y, out float z, out float w)
        {
            x = input.X;
            y = input.Y;
            z = input.Z;
            w = input.W;
        }

        public static void Scale(this in Vector4 input, out Vector4 output, float scalar = 1f) => output = new Vector4(input.X * scalar, input.Y * scalar, input.Z * scalar, input.W * scalar);
        public static void DivScale(in Vector4 input, out Vector4 output, float scalar = 1f) => output = new Vector4(input.X / scalar, input.Y / scalar, input.Z / scalar, input.W / scalar);
        public static void Multiply(in Vector4 input, in Vector4 input2, out Vector4 output) => output = new Vector4(input.X * input2.X, input.Y * input2.Y, input.Z * input2.Z, input.W * input2.W);
        public static Vector4 Lerp(in Vector4 input, in Vector4 input2, float scalar) => new Vector4(input.X + (input2.X - input.X) * scalar, input.Y + (input2.Y - input.Y) * scalar, input.Z + (input2.Z - input.Z) * scalar, input.W + (input2.W - input.W) * scalar);
        /// <summary>Componentwise modulo whose result takes the sign of the divisor.</summary>
        public static Vector4 MOD(in Vector4 input, in Vector4 input2) => new Vector4(Mod(input.X, input2.X), Mod(input.Y, input2.Y), Mod(input.Z, input2.Z), Mod(input.W, input2.W));
        public static Vector4 FromValues(IEnumerable<float> values)
        {
            var v = (values ?? Enumerable.Empty<float>()).Take(4).ToArray();
            return new Vector4(v.Length > 0 ? v[0] : 0f, v.Length > 1 ? v[1] : 0f, v.Length > 2 ? v[2] : 0f, v.Length > 3 ? v[3] : 0f);
        }
        public static Spread<float> ToValues(in Vector4 input) => Spread<float>.From(new[] { input.X, input.Y, input.Z, input.W });
        /// <summary>The component at index (0 = X); throws outside 0..3.</summary>
        public static float GetItem(in Vector4 input, int index)
        {
            switch (index)
            {
                case 0: return input.X;
                case 1: return input.Y;
                case 2: return input.Z;
                case 3: return input.W;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
        public static void SetItem(in Vector4 input, float value, int index, out Vector4 output)
        {
            output = input;
            switch (index)
            {
                case 0: output.X = value; break;
                case 1: output.Y = value; break;
                case 2: output.Z = value; break;
                case 3: output.W = value; break;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
        /// <summary>The component at index, wrapped into 0..3.</summary>
        public static float GetSlice(in Vector4 input, int index) => GetItem(input, Wrap(index));
        public static void SetSlice(in Vector4 input, float value, int index, ref Vector4 output) => SetItem(input, value, Wrap(index), out output);
        static int Wrap(int index) => ((index % 4) + 4) % 4;
        static float Mod(float a, float b) => a - b * (float)Math.Floor(a / b);
    }
}
