/*
 * Builds paints by chaining setter nodes, places four layers in a group and renders the group
 * offscreen at 400 x 200. It saves the result as PNG and samples two pixels. It then reads the PNG
 * back by polling the async reader, reads a GIF through a reactive reader and writes the same
 * scene as SVG. Finally it prints the caption's text measurements and the scene bounds.
 */
using System;
using System.IO;
using System.Reactive.Linq;
using System.Threading;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;
using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Layers;
using _VL_Skia_.Graphics.Skia.Paint;
using IOPath = System.IO.Path;

namespace Example004
{
    /// <summary>
    /// Builds a scene from the part's layer and paint nodes, renders it offscreen to a PNG, reads
    /// that PNG and a GIF back, writes the scene as SVG and prints what it measured.
    /// Usage: mono Example004.exe [output folder]
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // Without an argument the output goes to a relative folder, which is created if
            // missing.
            var outDir = args.Length > 0 ? args[0] : "example004-out";
            Directory.CreateDirectory(outDir);
            var ctx = NodeContext.Default;
            // The nodes capture the current service registry, as under the app host.
            using (ServiceRegistry.Global.MakeCurrentIfNone())
            {
                // Paints through the library's setters.
                SetColor_ErmwE010oOSLqOYWImAOgN.Create(ctx).Update(SkiaPaint_R.CreateDefault(), new Color4(1f, 0.5f, 0f, 1f), out var orange);
                SetColor_ErmwE010oOSLqOYWImAOgN.Create(ctx).Update(SkiaPaint_R.CreateDefault(), new Color4(0.2f, 0.4f, 1f, 1f), out var blue);
                // Each setter takes the previous paint and outputs a new one, so blueRing carries
                // the blue color, stroke style and width 0.05.
                SetStyle_K86rgtlymU8NzNDsMxFLvX.Create(ctx).Update(blue, SKPaintStyle.Stroke, out var blueStroke);
                SetStrokeWidth_KnQo797H9sWM7zw8vskJYm.Create(ctx).Update(blueStroke, 0.05f, out var blueRing);
                _VL_Skia_.Graphics.Skia.Text.SetTextSize_QI38Jjk5kaVN53dJij0KIZ.Create(ctx).Update(SkiaPaint_R.CreateDefault(), 0.2f, out var textPaint);

                // The scene in normalized space (height -1..1): a disc, a ring, a star and a caption.
                Circle_PkBNwasMVJjOdYsVSPoZ1g.Create(ctx).Update(new Vector2(-0.8f, -0.2f), 0.4f, RectangleAnchor.Center, orange, true, out var disc);
                Circle_PkBNwasMVJjOdYsVSPoZ1g.Create(ctx).Update(new Vector2(0f, -0.2f), 0.4f, RectangleAnchor.Center, blueRing, true, out var ring);
                Star_T8CjXM1wiJEPzRNVu13T6s.Create(ctx).Update(new Vector2(0.8f, -0.2f), 0.4f, 0.2f, 0.75f, 5, orange, true, out var star);
                _VL_Skia_.Graphics.Skia.Layers.Text.Text_IDhaSC7EQyYLRW7vKwiIIb.Create(ctx).Update(new Vector2(0, 0.6f), new Vector2(0, 0.3f), RectangleAnchor.Center, "Skia offscreen", textPaint, true, out var caption, out _);
                Group_TKtMtIW1WMIOfh4AlYkjTy.Create(ctx).Update(Spread<ILayer>.From(new ILayer[] { disc, ring, star, caption }), false, true, out var scene);

                // Offscreen rendering to a PNG.
                var renderer = Renderer_OffScreen_RLWydv6sROHOoNyUFt170X.Create(ctx);
                // At 400 x 200 with height -1..1, one unit spans 100 pixels and x runs -2..2. With
                // y growing downward, the disc centre (-0.8, -0.2) maps to pixel (120, 80) and the
                // ring centre maps to (200, 80), the two pixels sampled below.
                renderer.Update(scene, new Color4(0, 0, 0, 1), true, CommonSpace.Normalized, 400, 200, VL.Lib.IO.Mouse.Empty, VL.Lib.IO.Keyboard.Empty, true, out var image);
                var pngPath = IOPath.GetFullPath(IOPath.Combine(outDir, "scene.png"));
                using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                    File.WriteAllBytes(pngPath, data.ToArray());
                System.Console.WriteLine($"wrote {pngPath} ({image.Width}x{image.Height})");
                using (var bitmap = SKBitmap.FromImage(image))
                    System.Console.WriteLine($"pixel in the disc: {bitmap.GetPixel(120, 80)}, in the ring's hole: {bitmap.GetPixel(200, 80)}");

                // Reading the PNG back with the async image reader.
                var reader = _VL_Skia_.Graphics.Skia.IO.Experimental.ImageReader_Async_B0sY45E9yupOeBc7DslOLG.Create(ctx);
                SKImage read = null;
                // Polls at most 100 times, 20 ms apart, so about two seconds. If no image arrives,
                // read stays null.
                for (int i = 0; i < 100 && read == null; i++)
                {
                    reader.Update(new VL.Lib.IO.Path(pngPath), null, out read, out _);
                    Thread.Sleep(20);
                }
                System.Console.WriteLine(read != null ? $"read back {read.Width}x{read.Height}" : "read back: nothing");

                // Reading a GIF.
                var gifPath = IOPath.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "blink.gif");
                // Falls back to the path relative to the current directory when the data folder is
                // not next to the executable.
                if (!File.Exists(gifPath))
                    gifPath = IOPath.Combine("examples", "004_VLSkiaGraphicsSkia", "data", "blink.gif");
                _VL_Skia_.Graphics.Skia.IO.GifReader_Reactive_NVdhCbXtys2OnOjnvarCm3.Create(ctx).Update(new VL.Lib.IO.Path(gifPath), true, out var gifs);
                // Takes the first GIF emitted. After ten seconds without one, Timeout makes Wait
                // throw a TimeoutException.
                var gif = gifs.Timeout(TimeSpan.FromSeconds(10)).FirstAsync().Wait();
                System.Console.WriteLine($"gif: {gif.Frames.Count} frames, times {string.Join(", ", gif.Frame_Times)} ms");

                // The scene as SVG.
                var svgPath = IOPath.GetFullPath(IOPath.Combine(outDir, "scene.svg"));
                // Uses the same background, space and 400 x 200 size as the PNG, so both files
                // show the same scene.
                _VL_Skia_.Graphics.Skia.IO.SVGWriter_S1V8r00yvXIPxmNeYR4E4t.Create(ctx).Update(scene, new VL.Lib.IO.Path(svgPath), new Color4(0, 0, 0, 1), true, CommonSpace.Normalized, 400, 200, true);
                System.Console.WriteLine($"wrote {svgPath} ({new FileInfo(svgPath).Length} bytes)");

                // Measurements.
                _VL_Skia_.Graphics.Skia.Text.TextMeasurement_Aik6iauPxUFLdkg8QEFyV1.Create(ctx).Update(textPaint, "Skia offscreen", out var size, out _, out var descent, out var ascent);
                System.Console.WriteLine($"caption: width {size.X:0.###}, text size {size.Y:0.###}, ascent {ascent:0.###}, descent {descent:0.###}");
                System.Console.WriteLine($"scene bounds: {scene.Bounds}");
            }
        }
    }
}
