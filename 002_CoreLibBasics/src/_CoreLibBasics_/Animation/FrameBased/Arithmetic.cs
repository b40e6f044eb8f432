using System;
using Stride.Core.Mathematics;
using _CoreLibBasics_.Math.Adaptive;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>Minus and Lerp for the frame based nodes: from the adaptive struct when it offers them, else for the number and vector types.</summary>
    static class Arithmetic
    {
        public static T Minus<T, AdM>(T a, T b) where AdM : struct
        {
            if (default(AdM) is IAdaptiveOperatorMinus<T> minus)
            {
                minus.OperatorMinus(a, b, out var r);
                return r;
            }
            switch (a)
            {
                case float x: return (T)(object)(x - (float)(object)b);
                case double x: return (T)(object)(x - (double)(object)b);
                case int x: return (T)(object)(x - (int)(object)b);
                case Vector2 x: { var y = (Vector2)(object)b; return (T)(object)new Vector2(x.X - y.X, x.Y - y.Y); }
                case Vector3 x: { var y = (Vector3)(object)b; return (T)(object)new Vector3(x.X - y.X, x.Y - y.Y, x.Z - y.Z); }
                case Vector4 x: { var y = (Vector4)(object)b; return (T)(object)new Vector4(x.X - y.X, x.Y - y.Y, x.Z - y.Z, x.W - y.W); }
            }
            throw new NotSupportedException($"No subtraction for {typeof(T)}.");
        }

        public static T Lerp<T, AdM>(T a, T b, float t) where AdM : struct
        {
            if (default(AdM) is IAdaptiveLerp<T> lerp)
            {
                lerp.Lerp(a, b, t, out var r);
                return r;
            }
            switch (a)
            {
                case float x: return (T)(object)(x + ((float)(object)b - x) * t);
                case double x: return (T)(object)(x + ((double)(object)b - x) * t);
                case Vector2 x: { var y = (Vector2)(object)b; return (T)(object)new Vector2(x.X + (y.X - x.X) * t, x.Y + (y.Y - x.Y) * t); }
                case Vector3 x: { var y = (Vector3)(object)b; return (T)(object)new Vector3(x.X + (y.X - x.X) * t, x.Y + (y.Y - x.Y) * t, x.Z + (y.Z - x.Z) * t); }
            }
            throw new NotSupportedException($"No interpolation for {typeof(T)}.");
        }
    }
}
