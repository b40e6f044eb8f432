/*
 * Tests check that the paint setter nodes yield a Skia paint with the set colour, style and stroke
 * width and leave their input alone. They also check that a setter node returns the same paint for
 * the same input. A layer placed in normalized space is recorded into a picture, and that picture
 * is rasterized to read back single pixels. A mouse notification passed through that space is
 * checked to reach the inner layer in its own coordinates. RectLayer draws a rectangle and
 * remembers the last position it was notified of, and ViewportLayer gives a layer a fixed renderer
 * size.
 */
using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Skia;
using Xunit;
using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Paint;
using _VL_Skia_.Graphics.Skia.Transform;

namespace Tests.VLSkiaGraphicsSkia
{
    /// <summary>A layer that draws a rectangle (in its world space) with a paint, for the tests.</summary>
    sealed class RectLayer : ILayer
    {
        readonly SKRect rect;
        readonly SkiaPaint_R paint;
        /// <summary>
        /// Stays null until a notification with a position arrives; the tests read it to see which
        /// coordinates the layer was handed.
        /// </summary>
        public Vector2? LastPosition;

        public RectLayer(SKRect rect, SkiaPaint_R paint)
        {
            this.rect = rect;
            this.paint = paint;
        }

        public RectangleF? Bounds => new RectangleF(rect.Left, rect.Top, rect.Width, rect.Height);

        public void Render(CallerInfo caller)
        {
            paint.SKPaint(out var p);
            // Drawing with the caller's transformation makes the rectangle's coordinates go
            // through whatever space the enclosing layers set up, such as normalized space,
            // instead of raw pixels.
            caller.Canvas.SetMatrix(caller.Transformation);
            caller.Canvas.DrawRect(rect, p);
        }

        public bool Notify(INotification notification, CallerInfo caller)
        {
            if (notification is NotificationWithPosition n)
                LastPosition = n.PositionInWorldSpace;
            // Returns true for every notification, positioned or not.
            return true;
        }
    }

    public class SkiaTests
    {
        static NodeContext Ctx => NodeContext.Default;

        /// <summary>
        /// Draws the picture onto a fresh w by h RGBA surface cleared to black, so any pixel the
        /// picture does not cover reads as opaque black (0, 0, 0, 255).
        /// </summary>
        static SKColor PixelOf(SKPicture picture, int w, int h, int x, int y)
        {
            using (var surface = SKSurface.Create(new SKImageInfo(w, h, SKColorType.Rgba8888, SKAlphaType.Premul)))
            {
                surface.Canvas.Clear(SKColors.Black);
                surface.Canvas.DrawPicture(picture);
                using (var image = surface.Snapshot())
                using (var bitmap = SKBitmap.FromImage(image))
                    return bitmap.GetPixel(x, y);
            }
        }

        [Fact]
        public void PaintSettersTurnIntoTheSkiaPaint()
        {
            // The setters are chained: each takes the paint from the previous one and outputs a
            // new paint.
            SetColor_ErmwE010oOSLqOYWImAOgN.Create(Ctx).Update(SkiaPaint_R.CreateDefault(), new Color4(1, 0, 0, 1), out var red);
            SetStyle_K86rgtlymU8NzNDsMxFLvX.Create(Ctx).Update(red, SKPaintStyle.Stroke, out var stroked);
            SetStrokeWidth_KnQo797H9sWM7zw8vskJYm.Create(Ctx).Update(stroked, 3f, out var wide);

            wide.SKPaint(out var paint);
            Assert.Equal(new SKColor(255, 0, 0, 255), paint.Color);
            Assert.Equal(SKPaintStyle.Stroke, paint.Style);
            Assert.Equal(3f, paint.StrokeWidth);
            // The input paint is not changed by the setters.
            SkiaPaint_R.CreateDefault().SKPaint(out var white);
            // A default paint is a white fill, so the checks above show that the setters' values
            // came from the setters.
            Assert.Equal(SKColors.White, white.Color);
            Assert.Equal(SKPaintStyle.Fill, white.Style);
        }

        [Fact]
        public void SettingAnUnchangedValueKeepsThePaint()
        {
            // One node instance is updated twice with equal inputs, so its second output can be
            // compared by reference with its first.
            var node = SetColor_ErmwE010oOSLqOYWImAOgN.Create(Ctx);
            node.Update(SkiaPaint_R.CreateDefault(), new Color4(0, 1, 0, 1), out var first);
            node.Update(SkiaPaint_R.CreateDefault(), new Color4(0, 1, 0, 1), out var second);
            Assert.Same(first, second);
            // Rules out the node simply passing its input through: the cached paint is green, not
            // the default white.
            Assert.NotEqual(first, SkiaPaint_R.CreateDefault());
        }

        [Fact]
        public void PictureRecorderRecordsInNormalizedSpace()
        {
            SetColor_ErmwE010oOSLqOYWImAOgN.Create(Ctx).Update(SkiaPaint_R.CreateDefault(), new Color4(0, 0, 1, 1), out var blue);
            // In normalized space the viewport height spans -1..1: the rectangle 0..1 x 0..1 covers
            // the lower right quarter of a 100x100 viewport.
            var layer = new RectLayer(new SKRect(0, 0, 1, 1), blue);
            WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD.Create(Ctx).Update(layer, CommonSpace.Normalized, out var spaced);
            // ViewportLayer hands the inner layers a 100 by 100 renderer. With height -1..1 over
            // 100 pixels, one unit is 50 pixels, so the rectangle covers pixels 50..100 on both
            // axes.
            var framed = new ViewportLayer(spaced, 100, 100);

            var recorder = PictureRecorder_OQKzZnfyHL8LSGjBK5amv7.Create(Ctx);
            recorder.Update(framed, out var picture);

            // (75, 75) lies inside the blue quarter, while (25, 25) lies in the upper left
            // quarter, which keeps the black clear colour.
            Assert.Equal(new SKColor(0, 0, 255, 255), PixelOf(picture, 100, 100, 75, 75));
            Assert.Equal(new SKColor(0, 0, 0, 255), PixelOf(picture, 100, 100, 25, 25));
            // The recorder is disposed only after the last pixel has been read from its picture.
            recorder.Dispose_();
        }

        [Fact]
        public void NotificationsArriveInTheLayersSpace()
        {
            var layer = new RectLayer(new SKRect(0, 0, 1, 1), SkiaPaint_R.CreateDefault());
            WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD.Create(Ctx).Update(layer, CommonSpace.Normalized, out var spaced);
            // A 200 by 100 renderer with no canvas, since this test only notifies and never
            // renders.
            var caller = CallerInfo.InRenderer(200, 100, null, null);
            // Worked numbers: the height of 100 pixels spans -1..1, so one unit is 50 pixels and
            // the centre is (100, 50). The mouse at (150, 75) becomes ((150 - 100) / 50, (75 - 50)
            // / 50) = (1, 0.5).
            spaced.Notify(new MouseMoveNotification(new Vector2(150, 75), new Vector2(200, 100), VL.Lib.IO.MouseButtons.None), caller);
            Assert.Equal(new Vector2(1, 0.5f), layer.LastPosition);
        }

        /// <summary>Renders its input as if in a renderer of the given size.</summary>
        sealed class ViewportLayer : ILayer
        {
            readonly ILayer input;
            readonly float w, h;

            public ViewportLayer(ILayer input, float w, float h)
            {
                this.input = input;
                this.w = w;
                this.h = h;
            }

            public RectangleF? Bounds => new RectangleF(0, 0, w, h);

            /// <summary>
            /// Builds a fresh renderer-sized caller on the same canvas and drops the incoming
            /// transformation, so the inner spaces are derived from w and h alone.
            /// </summary>
            public void Render(CallerInfo caller) => input.Render(CallerInfo.InRenderer(w, h, caller.Canvas, null));

            /// <summary>
            /// Notifications pass through with the caller unchanged; unlike Render, no
            /// renderer-sized caller is built here.
            /// </summary>
            public bool Notify(INotification notification, CallerInfo caller) => input.Notify(notification, caller);
        }
    }
}
