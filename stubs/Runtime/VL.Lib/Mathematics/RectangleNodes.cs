// Stand-in for VL.Lib.Mathematics' RectangleNodes, AspectRatioUtils and MatrixNodes (outside runtime, written from the callers).
// Rectangles have X/Y at the top left; Y grows toward the bottom.
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public static class RectangleNodes
    {
        /// <summary>A unit rectangle around the origin.</summary>
        public static readonly RectangleF DefaultRect = new RectangleF(-0.5f, -0.5f, 1f, 1f);

        public static RectangleF FromLRTB(float left, float right, float top, float bottom) => new RectangleF(left, top, right - left, bottom - top);
        public static RectangleF FromCenterSize(in Vector2 center, in Vector2 size) => new RectangleF(center.X - size.X / 2f, center.Y - size.Y / 2f, size.X, size.Y);
        public static RectangleF FromPositionSize(in Vector2 topLeft, in Vector2 size) => new RectangleF(topLeft.X, topLeft.Y, size.X, size.Y);

        public static void Rectangle(in RectangleF input, out float left, out float right, out float top, out float bottom)
        {
            left = input.Left; right = input.Right; top = input.Top; bottom = input.Bottom;
        }

        public static void RectangleCenterSize(in RectangleF input, out Vector2 center, out Vector2 size)
        {
            center = input.Center;
            size = new Vector2(input.Width, input.Height);
        }

        public static void RectanglePositionSize(in RectangleF input, out Vector2 position, out Vector2 size)
        {
            position = input.TopLeft;
            size = new Vector2(input.Width, input.Height);
        }

        public static void RectanglePositionSize(in RectangleF input, out float left, out float top, out float width, out float height)
        {
            left = input.X; top = input.Y; width = input.Width; height = input.Height;
        }

        /// <summary>Position and size both multiplied by the scalar (scaling about the origin).</summary>
        public static RectangleF MultiplyScale(in RectangleF input, float scalar) => new RectangleF(input.X * scalar, input.Y * scalar, input.Width * scalar, input.Height * scalar);

        /// <summary>Position and size both divided by the scalar.</summary>
        public static RectangleF DivideScale(in RectangleF input, float scalar) => new RectangleF(input.X / scalar, input.Y / scalar, input.Width / scalar, input.Height / scalar);

        /// <summary>Scales about the center by separate x and y factors.</summary>
        public static RectangleF Scale(in RectangleF input, in Vector2 scaling)
        {
            ScaleCentered(in input, scaling.X, scaling.Y, out var output);
            return output;
        }

        public static void Size(in RectangleF input, out Vector2 size) => size = new Vector2(input.Width, input.Height);

        public static RectangleF Translate(in RectangleF input, in Vector2 translation) => new RectangleF(input.X + translation.X, input.Y + translation.Y, input.Width, input.Height);

        /// <summary>Builds the rectangle of the given size whose anchor point lies at position.</summary>
        public static void Join(in Vector2 position, in Vector2 size, RectangleAnchor anchor, out RectangleF output)
            => JoinComponentwise(position.X, position.Y, size.X, size.Y, anchor, out output);

        public static void JoinComponentwise(float x, float y, float width, float height, RectangleAnchor anchor, out RectangleF output)
        {
            Factors(anchor, out var fx, out var fy);
            output = new RectangleF(x - fx * width, y - fy * height, width, height);
        }

        /// <summary>The anchor point of the rectangle and its size.</summary>
        public static void Split(in RectangleF input, RectangleAnchor anchor, out Vector2 position, out Vector2 size)
        {
            SplitComponentwise(in input, anchor, out var x, out var y, out var w, out var h);
            position = new Vector2(x, y);
            size = new Vector2(w, h);
        }

        public static void SplitComponentwise(in RectangleF input, RectangleAnchor anchor, out float x, out float y, out float width, out float height)
        {
            Factors(anchor, out var fx, out var fy);
            x = input.X + fx * input.Width;
            y = input.Y + fy * input.Height;
            width = input.Width;
            height = input.Height;
        }

        /// <summary>The rectangle spanned by two corner points (in any order).</summary>
        public static void JoinPoints(in Vector2 a, in Vector2 b, out RectangleF output)
        {
            float left = Math.Min(a.X, b.X), top = Math.Min(a.Y, b.Y);
            output = new RectangleF(left, top, Math.Max(a.X, b.X) - left, Math.Max(a.Y, b.Y) - top);
        }

        public static void TopCenter(in RectangleF input, out Vector2 output) => output = new Vector2(input.X + input.Width / 2f, input.Top);
        public static void BottomCenter(in RectangleF input, out Vector2 output) => output = new Vector2(input.X + input.Width / 2f, input.Bottom);
        public static void MiddleLeft(in RectangleF input, out Vector2 output) => output = new Vector2(input.Left, input.Y + input.Height / 2f);
        public static void MiddleRight(in RectangleF input, out Vector2 output) => output = new Vector2(input.Right, input.Y + input.Height / 2f);

        /// <summary>Moves each side away from the center by its factor of the half size (1 keeps it).</summary>
        public static void Scale(in RectangleF input, float left, float right, float up, float down, out RectangleF output)
        {
            var c = input.Center;
            float hw = input.Width / 2f, hh = input.Height / 2f;
            output = FromLRTB(c.X - hw * left, c.X + hw * right, c.Y - hh * up, c.Y + hh * down);
        }

        public static void ScaleCentered(in RectangleF input, float horizontal, float vertical, out RectangleF output) => Scale(in input, horizontal, horizontal, vertical, vertical, out output);

        public static void ScaleUniform(in RectangleF input, float scalar, out RectangleF output) => Scale(in input, scalar, scalar, scalar, scalar, out output);

        /// <summary>Moves each side outward by its offset.</summary>
        public static void Inflate(in RectangleF input, float left, float right, float up, float down, out RectangleF output)
            => output = FromLRTB(input.Left - left, input.Right + right, input.Top - up, input.Bottom + down);

        public static void InflateCentered(in RectangleF input, float horizontal, float vertical, out RectangleF output) => Inflate(in input, horizontal, horizontal, vertical, vertical, out output);

        public static void InflateUniform(in RectangleF input, float offset, out RectangleF output) => Inflate(in input, offset, offset, offset, offset, out output);

        /// <summary>The smallest rectangle holding all points; null when there are none.</summary>
        public static RectangleF? Union(IEnumerable<Vector2> points)
        {
            RectangleF? result = null;
            if (points != null)
                foreach (var p in points)
                    result = result is RectangleF r
                        ? FromLRTB(Math.Min(r.Left, p.X), Math.Max(r.Right, p.X), Math.Min(r.Top, p.Y), Math.Max(r.Bottom, p.Y))
                        : new RectangleF(p.X, p.Y, 0f, 0f);
            return result;
        }

        /// <summary>The smallest rectangle holding all given rectangles (missing ones are skipped); null when there are none.</summary>
        public static RectangleF? Union(IEnumerable<RectangleF?> rectangles)
        {
            RectangleF? result = null;
            if (rectangles != null)
                foreach (var item in rectangles)
                    if (item is RectangleF b)
                    {
                        if (result is RectangleF a)
                        {
                            RectangleF.Union(in a, in b, out var u);
                            result = u;
                        }
                        else
                            result = b;
                    }
            return result;
        }

        static void Factors(RectangleAnchor anchor, out float fx, out float fy)
        {
            switch (anchor)
            {
                case RectangleAnchor.TopLeft: fx = 0f; fy = 0f; break;
                case RectangleAnchor.TopCenter: fx = 0.5f; fy = 0f; break;
                case RectangleAnchor.TopRight: fx = 1f; fy = 0f; break;
                case RectangleAnchor.MiddleLeft: fx = 0f; fy = 0.5f; break;
                case RectangleAnchor.MiddleRight: fx = 1f; fy = 0.5f; break;
                case RectangleAnchor.BottomLeft: fx = 0f; fy = 1f; break;
                case RectangleAnchor.BottomCenter: fx = 0.5f; fy = 1f; break;
                case RectangleAnchor.BottomRight: fx = 1f; fy = 1f; break;
                default: fx = 0.5f; fy = 0.5f; break;
            }
        }
    }

    public static class AspectRatioUtils
    {
        /// <summary>A size with the aspect ratio of reference, fitted to input as the mode says.</summary>
        public static Vector2 FixAspectRatio(Vector2 input, Vector2 reference, SizeMode mode)
        {
            if (reference.X == 0f || reference.Y == 0f)
                return input;
            var ratio = reference.X / reference.Y;
            var widthFromHeight = new Vector2(input.Y * ratio, input.Y);
            var heightFromWidth = new Vector2(input.X, input.X / ratio);
            switch (mode)
            {
                case SizeMode.FitOut:
                    return widthFromHeight.X >= input.X ? widthFromHeight : heightFromWidth;
                case SizeMode.Size:
                    return input;
                case SizeMode.AutoWidth:
                    return widthFromHeight;
                case SizeMode.AutoHeight:
                    return heightFromWidth;
                case SizeMode.Balanced:
                    var area = Math.Abs(input.X * input.Y);
                    var h = (float)Math.Sqrt(area / ratio);
                    return new Vector2(h * ratio, h);
                default:
                    return widthFromHeight.X <= input.X ? widthFromHeight : heightFromWidth;
            }
        }

        /// <summary>The rectangle resized to the aspect ratio of reference; its anchor point stays.</summary>
        public static void FixAspectRatio(in RectangleF input, in Vector2 reference, SizeMode mode, RectangleAnchor anchor, out RectangleF output)
        {
            RectangleNodes.Split(in input, anchor, out var position, out var size);
            var fixedSize = FixAspectRatio(size, reference, mode);
            RectangleNodes.Join(in position, in fixedSize, anchor, out output);
        }
    }

    public static class MatrixNodes
    {
        /// <summary>First the input's transformation, then the given one (input * transformation).</summary>
        public static void Transform(ref Matrix input, ref Matrix transformation, out Matrix output)
            => Matrix.Multiply(ref input, ref transformation, out output);

        /// <summary>The sixteen values row by row.</summary>
        public static VL.Lib.Collections.Spread<float> GetValues(ref Matrix input)
            => VL.Lib.Collections.Spread<float>.From(new[]
            {
                input.M11, input.M12, input.M13, input.M14,
                input.M21, input.M22, input.M23, input.M24,
                input.M31, input.M32, input.M33, input.M34,
                input.M41, input.M42, input.M43, input.M44,
            });

        /// <summary>The four columns of the matrix (column i holds M1i, M2i, M3i, M4i).</summary>
        public static void GetColumns(in Matrix input, out Vector4 column1, out Vector4 column2, out Vector4 column3, out Vector4 column4)
        {
            column1 = new Vector4(input.M11, input.M21, input.M31, input.M41);
            column2 = new Vector4(input.M12, input.M22, input.M32, input.M42);
            column3 = new Vector4(input.M13, input.M23, input.M33, input.M43);
            column4 = new Vector4(input.M14, input.M24, input.M34, input.M44);
        }

        public static void MatrixSplit(in Matrix input,
            out float m11, out float m12, out float m13, out float m14,
            out float m21, out float m22, out float m23, out float m24,
            out float m31, out float m32, out float m33, out float m34,
            out float m41, out float m42, out float m43, out float m44)
        {
            m11 = input.M11; m12 = input.M12; m13 = input.M13; m14 = input.M14;
            m21 = input.M21; m22 = input.M22; m23 = input.M23; m24 = input.M24;
            m31 = input.M31; m32 = input.M32; m33 = input.M33; m34 = input.M34;
            m41 = input.M41; m42 = input.M42; m43 = input.M43; m44 = input.M44;
        }
    }
}
