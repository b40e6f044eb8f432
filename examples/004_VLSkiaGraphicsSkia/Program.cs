using System;
using System.IO;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Skia;
using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Paint;
using _VL_Skia_.Graphics.Skia.Transform;

namespace Example004
{
    /// <summary>Draws a circle (in world space) with a paint of the library.</summary>
    sealed class Disc : ILayer
    {
        readonly Vector2 center;
        readonly float radius;
        readonly SkiaPaint_R paint;

        public Disc(Vector2 center, float radius, SkiaPaint_R paint)
        {
            this.center = center;
            this.radius = radius;
            this.paint = paint;
        }

        public RectangleF? Bounds => new RectangleF(center.X - radius, center.Y - radius, 2 * radius, 2 * radius);

        public void Render(CallerInfo caller)
        {
            paint.SKPaint(out var p);
            caller.Canvas.SetMatrix(caller.Transformation);
            caller.Canvas.DrawCircle(center.X, center.Y, radius, p);
        }

        public bool Notify(INotification notification, CallerInfo caller) => false;
    }

    /// <summary>Renders its input as the root of a renderer of the given size.</summary>
    sealed class Viewport : ILayer
    {
        readonly ILayer input;
        readonly int width, height;

        public Viewport(ILayer input, int width, int height)
        {
            this.input = input;
            this.width = width;
            this.height = height;
        }

        public RectangleF? Bounds => new RectangleF(0, 0, width, height);

        public void Render(CallerInfo caller) => input.Render(CallerInfo.InRenderer(width, height, caller.Canvas, null));

        public bool Notify(INotification notification, CallerInfo caller) => input.Notify(notification, caller);
    }

    static class Program
    {
        static void Main(string[] args)
        {
            var outDir = args.Length > 0 ? args[0] : ".";
            Directory.CreateDirectory(outDir);
            var ctx = NodeContext.Default;

            // Paints through the library's setters.
            SetColor_ErmwE010oOSLqOYWImAOgN.Create(ctx).Update(SkiaPaint_R.CreateDefault(), new Color4(1f, 0.5f, 0f, 1f), out var orange);
            SetColor_ErmwE010oOSLqOYWImAOgN.Create(ctx).Update(SkiaPaint_R.CreateDefault(), new Color4(0.2f, 0.4f, 1f, 1f), out var blue);
            SetStyle_K86rgtlymU8NzNDsMxFLvX.Create(ctx).Update(blue, SKPaintStyle.Stroke, out var blueStroke);
            SetStrokeWidth_KnQo797H9sWM7zw8vskJYm.Create(ctx).Update(blueStroke, 0.05f, out var blueRing);

            // A scene in normalized space (height -1..1), recorded as a picture.
            var scene = new SpectralGroup();
            scene.Update(new ILayer[] { new Disc(new Vector2(-0.4f, 0), 0.5f, orange), new Disc(new Vector2(0.4f, 0), 0.5f, blueRing) }, out var group);
            WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD.Create(ctx).Update(group, CommonSpace.Normalized, out var spaced);
            var recorder = PictureRecorder_OQKzZnfyHL8LSGjBK5amv7.Create(ctx);
            recorder.Update(new Viewport(spaced, 320, 200), out var picture);

            // The picture rasterized to a PNG.
            using (var surface = SKSurface.Create(new SKImageInfo(320, 200)))
            {
                surface.Canvas.Clear(SKColors.Black);
                surface.Canvas.DrawPicture(picture);
                using (var image = surface.Snapshot())
                using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                using (var file = File.Create(Path.Combine(outDir, "scene.png")))
                    data.SaveTo(file);
                using (var bitmap = SKBitmap.FromImage(surface.Snapshot()))
                {
                    System.Console.WriteLine($"pixel at the orange disc: {bitmap.GetPixel(112, 100)}");
                    System.Console.WriteLine($"pixel at the blue ring:   {bitmap.GetPixel(250, 100)}");
                }
            }
            System.Console.WriteLine($"picture cull rect: {picture.CullRect}");
            System.Console.WriteLine($"wrote {Path.Combine(outDir, "scene.png")}");
            recorder.Dispose_();
        }
    }
}
