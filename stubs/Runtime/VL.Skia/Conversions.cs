// Stand-in for VL.Skia's Conversions, Helpers, SkiaStaticDefaults, SKMatrixHelpers, CanvasExtensions and SkiaExtensions (outside runtime, written from the callers).
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;

namespace VL.Skia
{
    /// <summary>Conversions between Stride math types and SkiaSharp types.</summary>
    public static class Conversions
    {
        public static SKRect ToSKRect(ref RectangleF r) => new SKRect(r.Left, r.Top, r.Right, r.Bottom);

        public static SKRect ToSKRect(this RectangleF r) => ToSKRect(ref r);

        public static RectangleF ToRectangleF(ref SKRect r) => new RectangleF(r.Left, r.Top, r.Width, r.Height);

        public static RectangleF ToRectangleF(this SKRect r) => ToRectangleF(ref r);

        public static SKColor ToSKColor(ref Color4 c)
            => new SKColor(ToByte(c.R), ToByte(c.G), ToByte(c.B), ToByte(c.A));

        public static Color4 ToColor(ref SKColor c)
            => new Color4(c.Red / 255f, c.Green / 255f, c.Blue / 255f, c.Alpha / 255f);

        public static SKPoint AsSKPoint(ref Vector2 v) => new SKPoint(v.X, v.Y);

        public static SKPoint3 AsSKPoint3(ref Vector3 v) => new SKPoint3(v.X, v.Y, v.Z);

        public static Vector2 AsVector2(ref SKPoint p) => new Vector2(p.X, p.Y);

        public static SKSize AsSKSize(ref Vector2 v) => new SKSize(v.X, v.Y);

        static byte ToByte(float f) => (byte)Math.Round(Math.Max(0f, Math.Min(1f, f)) * 255f);
    }

    public static class Helpers
    {
        /// <summary>Device independent pixels per pixel: the screen's dpi over 96 (1 where no screen is known).</summary>
        public static float DIPFactor() => dipFactor.Value;

        static readonly Lazy<float> dipFactor = new Lazy<float>(() =>
        {
            try
            {
                using (var g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                    return g.DpiX > 0 ? g.DpiX / 96f : 1f;
            }
            catch
            {
                return 1f;
            }
        });

        public static void SafeDispose(IDisposable disposable)
        {
            try
            {
                disposable?.Dispose();
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }

    public static class SkiaStaticDefaults
    {
        public static readonly SKMatrix IdentityMatrix = SKMatrix.Identity;

        /// <summary>A layer that draws nothing, has no bounds and handles nothing.</summary>
        public static readonly ILayer DefaultLayer = new EmptyLayer();

        sealed class EmptyLayer : ILayer
        {
            public RectangleF? Bounds => null;

            public void Render(CallerInfo caller)
            {
            }

            public bool Notify(Lib.IO.Notifications.INotification notification, CallerInfo caller) => false;
        }
    }

    public static class SKMatrixHelpers
    {
        /// <summary>A 3x3 matrix from its nine values, row by row (scaleX, skewX, transX, skewY, scaleY, transY, persp0..2).</summary>
        public static SKMatrix MakeSKMatrix(float x1, float y1, float w1, float x2, float y2, float w2, float x3, float y3, float w3)
            => new SKMatrix(x1, y1, w1, x2, y2, w2, x3, y3, w3);
    }

    public static class CanvasExtensions
    {
        public static void DrawPoints(SKCanvas canvas, SKPointMode mode, IEnumerable<Vector2> points, SKPaint paint)
        {
            var array = points?.Select(p => new SKPoint(p.X, p.Y)).ToArray() ?? new SKPoint[0];
            canvas.DrawPoints(mode, array, paint);
        }
    }
}
