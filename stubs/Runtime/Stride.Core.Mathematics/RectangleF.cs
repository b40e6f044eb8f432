// Stand-in for Stride.Core.Mathematics RectangleF (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Axis-aligned float rectangle given by its top-left corner (X, Y) and its size; Y grows downwards.</summary>
    public struct RectangleF : IEquatable<RectangleF>
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;

        public static readonly RectangleF Empty = default(RectangleF);

        public RectangleF(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }

        public float Left => X;
        public float Top => Y;
        public float Right => X + Width;
        public float Bottom => Y + Height;

        public Vector2 TopLeft => new Vector2(X, Y);
        public Vector2 TopRight => new Vector2(X + Width, Y);
        public Vector2 BottomLeft => new Vector2(X, Y + Height);
        public Vector2 BottomRight => new Vector2(X + Width, Y + Height);
        public Vector2 Center => new Vector2(X + Width / 2f, Y + Height / 2f);

        public bool IsEmpty => Width == 0f && Height == 0f && X == 0f && Y == 0f;

        public bool Contains(Vector2 point) => X <= point.X && point.X <= Right && Y <= point.Y && point.Y <= Bottom;

        /// <summary>Overlap of both rectangles; Empty when they do not overlap.</summary>
        public static void Intersect(in RectangleF value1, in RectangleF value2, out RectangleF result)
        {
            var left = Math.Max(value1.X, value2.X);
            var top = Math.Max(value1.Y, value2.Y);
            var right = Math.Min(value1.Right, value2.Right);
            var bottom = Math.Min(value1.Bottom, value2.Bottom);
            result = right > left && bottom > top ? new RectangleF(left, top, right - left, bottom - top) : Empty;
        }

        /// <summary>Smallest rectangle that holds both.</summary>
        public static void Union(in RectangleF value1, in RectangleF value2, out RectangleF result)
        {
            var left = Math.Min(value1.X, value2.X);
            var top = Math.Min(value1.Y, value2.Y);
            var right = Math.Max(value1.Right, value2.Right);
            var bottom = Math.Max(value1.Bottom, value2.Bottom);
            result = new RectangleF(left, top, right - left, bottom - top);
        }

        public static bool operator ==(RectangleF left, RectangleF right) => left.Equals(right);
        public static bool operator !=(RectangleF left, RectangleF right) => !left.Equals(right);

        /// <summary>
        /// Fields are compared exactly here, whereas Stride's RectangleF counts two rectangles
        /// equal when their edges match within MathUtil's near-equal tolerance, so rectangles that
        /// Stride finds equal after float rounding can differ in this stub.
        /// </summary>
        public bool Equals(RectangleF other) => X == other.X && Y == other.Y && Width == other.Width && Height == other.Height;
        public override bool Equals(object obj) => obj is RectangleF other && Equals(other);
        public override int GetHashCode() => (((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397 ^ Width.GetHashCode()) * 397 ^ Height.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Width:{2} Height:{3}", X, Y, Width, Height);
    }
}
