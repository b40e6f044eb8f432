/*
 * Tests Skia layer, paint, text, behavior, image, IO and path nodes by creating each node, calling
 * Update with fixed inputs and checking the output. Most checks render the resulting layer
 * offscreen into a 100x100 bitmap and sample pixels at known positions. A shared abstract base
 * class provides a current service registry for each test, a helper that builds a solid-coloured
 * paint, and the offscreen render helper. In normalized space a world x maps to pixel (x + 1) *
 * 50, so -0.5 is pixel 25 and 0.5 is pixel 75. Tests that write files use fresh GUID-named folders
 * under the temp path.
 */
using System;
using System.IO;
using IOPath = System.IO.Path;
using System.Linq;
using System.Reactive.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Skia;
using Xunit;
using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Layers;
using _VL_Skia_.Graphics.Skia.Paint;

namespace Tests.VLSkiaGraphicsSkia
{
    /// <summary>What the job tests of the part share: a current service registry, a colored paint and an offscreen render.</summary>
    public abstract class SkiaJobTest : IDisposable
    {
        /// <summary>
        /// Every node in these tests is created with the default node context.
        /// </summary>
        protected static NodeContext Ctx => NodeContext.Default;

        // Nodes capture the current service registry when they update, as they do under the app host.
        readonly ServiceRegistry.CurrentSubscription registry = ServiceRegistry.Global.MakeCurrentIfNone();

        public void Dispose() => registry.Dispose();

        /// <summary>
        /// Starts from a new default paint on every call and sets an opaque colour with channels
        /// from 0 to 1, so Colored(1, 0, 0) renders as SKColors.Red and Colored(0, 1, 0) as
        /// SKColors.Lime.
        /// </summary>
        protected static SkiaPaint_R Colored(float r, float g, float b)
        {
            SetColor_ErmwE010oOSLqOYWImAOgN.Create(Ctx).Update(SkiaPaint_R.CreateDefault(), new Color4(r, g, b, 1), out var paint);
            return paint;
        }

        /// <summary>Renders a layer offscreen (100x100, normalized space, black background) through the part's renderer node.</summary>
        protected static SKBitmap Render(ILayer layer)
        {
            // Creates a new renderer node on every call and passes an empty mouse and keyboard.
            // SKBitmap.FromImage then turns the rendered image into a bitmap so tests can read
            // single pixels with GetPixel.
            Renderer_OffScreen_RLWydv6sROHOoNyUFt170X.Create(Ctx).Update(layer, new Color4(0, 0, 0, 1), true, CommonSpace.Normalized, 100, 100, VL.Lib.IO.Mouse.Empty, VL.Lib.IO.Keyboard.Empty, true, out var image);
            return SKBitmap.FromImage(image);
        }
    }

    /// <summary>
    /// Each test builds a small layer tree with node Update calls and checks it either through
    /// Render or through the node's direct outputs.
    /// </summary>
    public class JobTests : SkiaJobTest
    {

        [Fact]
        public void OffscreenRendererDrawsAGroupOfShapes()
        {
            // Draws a red circle of radius 0.3 centred at x = -0.5 (pixel 25) and a green 0.4
            // square centred at x = 0.5 (pixel 75).
            Circle_PkBNwasMVJjOdYsVSPoZ1g.Create(Ctx).Update(new Vector2(-0.5f, 0), 0.3f, RectangleAnchor.Center, Colored(1, 0, 0), true, out var circle);
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh.Create(Ctx).Update(new Vector2(0.5f, 0), new Vector2(0.4f, 0.4f), RectangleAnchor.Center, Colored(0, 1, 0), true, out var rect);
            Group_TKtMtIW1WMIOfh4AlYkjTy.Create(Ctx).Update(Spread<ILayer>.From(new[] { circle, rect }), false, true, out var group);

            var bitmap = Render(group);
            // Normalized space: x -1..1 over 100 pixels, so x = -0.5 is pixel 25 and x = 0.5 is pixel 75.
            Assert.Equal(SKColors.Red, bitmap.GetPixel(25, 50));
            Assert.Equal(SKColors.Lime, bitmap.GetPixel(75, 50));
            // The centre pixel lies in the gap between the circle, which ends at x = -0.2, and the
            // square, which starts at x = 0.3. Pixel (25,10) is 0.8 units from the centre row,
            // beyond the 0.3 radius. Both therefore show the black background.
            Assert.Equal(SKColors.Black, bitmap.GetPixel(50, 50));
            Assert.Equal(SKColors.Black, bitmap.GetPixel(25, 10));
        }

        [Fact]
        public void DisabledGroupDrawsNothing()
        {
            // The 2x2 white rectangle covers all of normalized space, so any drawing would turn
            // the centre white. A black centre shows that the disabled group drew nothing.
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh.Create(Ctx).Update(new Vector2(), new Vector2(2, 2), RectangleAnchor.Center, Colored(1, 1, 1), true, out var rect);
            Group_TKtMtIW1WMIOfh4AlYkjTy.Create(Ctx).Update(Spread<ILayer>.From(new[] { rect }), false, false, out var group);
            Assert.Equal(SKColors.Black, Render(group).GetPixel(50, 50));
        }

        [Fact]
        public void TransformMovesTheLayer()
        {
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh.Create(Ctx).Update(new Vector2(), new Vector2(0.4f, 0.4f), RectangleAnchor.Center, Colored(0, 0, 1), true, out var rect);
            var translation = Matrix.Identity;
            // In Stride matrices M41 is the x translation, so the square moves 0.5 to the right,
            // to pixel 75, and leaves the centre black.
            translation.M41 = 0.5f;
            _VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk.Create(Ctx).Update(rect, translation, out var moved);
            var bitmap = Render(moved);
            Assert.Equal(SKColors.Blue, bitmap.GetPixel(75, 50));
            Assert.Equal(SKColors.Black, bitmap.GetPixel(50, 50));
        }

        [Fact]
        public void ClipPathCutsTheInput()
        {
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh.Create(Ctx).Update(new Vector2(), new Vector2(2, 2), RectangleAnchor.Center, Colored(1, 1, 1), true, out var full);
            var path = new SKPath();
            // The clip rectangle covers x -1 to 0, the left half, so the full white rectangle
            // survives only there: pixel 25 is white and pixel 75 is black.
            path.AddRect(new SKRect(-1, -1, 0, 1));
            ClipPath_S6FEgmfchSRQaaYF2XfbOf.Create(Ctx).Update(full, path, false, true, out var clipped);
            var bitmap = Render(clipped);
            Assert.Equal(SKColors.White, bitmap.GetPixel(25, 50));
            Assert.Equal(SKColors.Black, bitmap.GetPixel(75, 50));
        }

        [Fact]
        public void ShapeLayersPaintTheirCentre()
        {
            var white = Colored(1, 1, 1);
            // Every shape here covers the origin, so pixel (50,50) must be white for all three.
            // The triangle's vertices surround the origin, and the segment's bounds run from -0.75
            // to 0.75.
            Star_T8CjXM1wiJEPzRNVu13T6s.Create(Ctx).Update(new Vector2(), 0.8f, 0.4f, 0, 5, white, true, out var star);
            Polygon_OpmdO5gZr3xLcHs8bYnFf1.Create(Ctx).Update(new[] { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0, 0.5f) }, true, white, SKPathFillType.Winding, true, out var polygon);
            Segment_Bounds_SPpxs9DNsctPmfATRrVfUe.Create(Ctx).Update(new RectangleF(-0.75f, -0.75f, 1.5f, 1.5f), 1, true, 32, white, true, out var segment);
            Assert.Equal(SKColors.White, Render(star).GetPixel(50, 50));
            Assert.Equal(SKColors.White, Render(polygon).GetPixel(50, 50));
            Assert.Equal(SKColors.White, Render(segment).GetPixel(50, 50));
        }

        [Fact]
        public void TextLayerDrawsAndMeasures()
        {
            // Uses a large text size so that "WW" covers many pixels of the 100x100 render.
            _VL_Skia_.Graphics.Skia.Text.SetTextSize_QI38Jjk5kaVN53dJij0KIZ.Create(Ctx).Update(Colored(1, 1, 1), 0.5f, out var big);
            _VL_Skia_.Graphics.Skia.Layers.Text.Text_IDhaSC7EQyYLRW7vKwiIIb.Create(Ctx).Update(new Vector2(), new Vector2(0, 1), RectangleAnchor.Center, "WW", big, true, out var text, out var baselines);
            var bitmap = Render(text);
            // Counts all 10,000 pixels whose red channel is above 128. The text is white on black,
            // so this counts the drawn glyphs, and more than 50 rules out a few stray pixels.
            var lit = Enumerable.Range(0, 100).SelectMany(x => Enumerable.Range(0, 100).Select(y => bitmap.GetPixel(x, y))).Count(c => c.Red > 128);
            Assert.True(lit > 50, $"only {lit} text pixels");

            _VL_Skia_.Graphics.Skia.Text.TextMeasurement_Aik6iauPxUFLdkg8QEFyV1.Create(Ctx).Update(big, "WW", out var size, out _, out _, out _);
            _VL_Skia_.Graphics.Skia.Text.TextMeasurement_Aik6iauPxUFLdkg8QEFyV1.Create(Ctx).Update(big, "W", out var half, out _, out _, out _);
            // The width of "WW" must be within 5% of twice the width of "W", which shows that the
            // measurement scales with the length of the text.
            Assert.True(size.X > 1.9f * half.X && size.X < 2.1f * half.X);
        }

        [Fact]
        public void EllipsisShortensOnlyTooWideText()
        {
            _VL_Skia_.Graphics.Skia.Text.SetTextSize_QI38Jjk5kaVN53dJij0KIZ.Create(Ctx).Update(SkiaPaint_R.CreateDefault(), 12f, out var paint);
            // full is the width of the whole string at size 12. The ellipsis node then gets half
            // of that width as its limit.
            _VL_Skia_.Graphics.Skia.Text._Operations_.MeasureText_UnCached("abcdefghij", paint, out var full);
            _VL_Skia_.Graphics.Skia.Text.Ellipsis_Right_Pixel_OD9tdyJlggmMEd3dqtN2jF.Create(Ctx).Update("abcdefghij", "…", full / 2, paint, out var right);
            Assert.True(right.StartsWith("ab"), "got " + right);
            Assert.EndsWith("…", right);
            _VL_Skia_.Graphics.Skia.Text._Operations_.MeasureText_UnCached(right, paint, out var width);
            // The shortened text, ellipsis included, must measure no more than the limit it was
            // given.
            Assert.True(width <= full / 2);
            // With twice the needed width the text fits, so it comes back unchanged and without an
            // ellipsis.
            _VL_Skia_.Graphics.Skia.Text.Ellipsis_Right_Pixel_OD9tdyJlggmMEd3dqtN2jF.Create(Ctx).Update("abcdefghij", "…", full * 2, paint, out var untouched);
            Assert.Equal("abcdefghij", untouched);
        }

        [Fact]
        public void ButtonBehaviorReportsHoverAndPress()
        {
            var button = _VL_Skia_.Graphics.Skia.Behaviors.Experimental.ButtonBehavior_C.Create(Ctx);
            // The first Update sets the button's 10x10 bounds at the origin before any
            // notification arrives.
            button.Update(new RectangleF(0, 0, 10, 10), MouseButtons.Left, out _, out _, out _);
            var caller = CallerInfo.InRenderer(100, 100, null, null);
            // Notifications go in through the IBehavior interface, and the next Update reads out
            // their effect.
            IBehavior behavior = button;
            behavior.Notify(new MouseMoveNotification(new Vector2(5, 5), new Vector2(100, 100), MouseButtons.None), caller);
            behavior.Notify(new MouseDownNotification(new Vector2(5, 5), new Vector2(100, 100), MouseButtons.Left, MouseButtons.Left), caller);
            // Hover and press are read after a move to (5,5) and a left-button down, both inside
            // the bounds.
            button.Update(new RectangleF(0, 0, 10, 10), MouseButtons.Left, out var hovered, out var down, out _);
            Assert.True(hovered);
            Assert.True(down);
            // Moving to (50,50) with the button still held leaves the 10x10 bounds, so hover must
            // clear.
            behavior.Notify(new MouseMoveNotification(new Vector2(50, 50), new Vector2(100, 100), MouseButtons.Left), caller);
            button.Update(new RectangleF(0, 0, 10, 10), MouseButtons.Left, out hovered, out _, out _);
            Assert.False(hovered);
        }

        [Fact]
        public void LatestPositionIgnoresKeysBeforeAnyPosition()
        {
            var latest = _VL_Skia_.Graphics.Skia.Behaviors.Experimental.LatestPosition_C.Create(Ctx);
            IBehavior behavior = latest;
            var caller = CallerInfo.InRenderer(100, 100, null, null);
            // A key notification carries no position. It is sent first, and the asserted result
            // shows that the later mouse move's (30,40) is what Update returns.
            behavior.Notify(new KeyDownNotification(VL.Lib.IO.Keys.A), caller);
            behavior.Notify(new MouseMoveNotification(new Vector2(30, 40), new Vector2(100, 100), MouseButtons.None), caller);
            latest.Update(out var position);
            Assert.Equal(new Vector2(30, 40), position);
        }

        [Fact]
        public void ImagesAreReadWrittenCroppedAndResized()
        {
            var dir = IOPath.Combine(IOPath.GetTempPath(), "skia004_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var pngPath = IOPath.Combine(dir, "red.png");
            // Width 8 and height 4 differ, so asserting each side separately also checks that the
            // image isn't rotated.
            using (var bmp = new SKBitmap(8, 4))
            {
                bmp.Erase(SKColors.Red);
                using (var data = SKImage.FromBitmap(bmp).Encode(SKEncodedImageFormat.Png, 100))
                    File.WriteAllBytes(pngPath, data.ToArray());
            }

            // Decoding straight from the PNG bytes must keep the width of 8 pixels.
            _VL_Skia_.Graphics.Skia.Imaging.FromBytes_V7UQw1twGvdQGVfmpUHpau.Create(Ctx).Update(File.ReadAllBytes(pngPath), out var fromBytes);
            Assert.Equal(8, fromBytes.Width);

            var reader = _VL_Skia_.Graphics.Skia.IO.Experimental.ImageReader_Async_B0sY45E9yupOeBc7DslOLG.Create(Ctx);
            SKImage read = null;
            // Polls up to 200 times, 10 ms apart, until the reader returns an image that is 8
            // pixels wide.
            for (int i = 0; i < 200 && (read == null || read.Width != 8); i++)
            {
                reader.Update(new VL.Lib.IO.Path(pngPath), null, out read, out _);
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(read != null, "no image read");
            Assert.Equal(4, read.Height);

            // The output is 3x2, so the second Int2 is a size. Read as an end corner from (2,1),
            // it would give 1x1 instead.
            _VL_Skia_.Graphics.Skia.Imaging.Crop_RYchmstN9SKMOPAyx5a4Ru.Create(Ctx).Update(read, new Int2(2, 1), new Int2(3, 2), out var cropped);
            Assert.Equal(3, cropped.Width);
            Assert.Equal(2, cropped.Height);
            _VL_Skia_.Graphics.Skia.Imaging.Resize_BMlbmNQewtvQY7cQ8E9Nlp.Create(Ctx).Update(read, new Int2(16, 16), out var resized);
            Assert.Equal(16, resized.Width);
            // A uniformly red source must still be red at the centre (8,8) after resampling to
            // 16x16.
            Assert.Equal(SKColors.Red, SKBitmap.FromImage(resized).GetPixel(8, 8));
        }

        [Fact]
        public void GifReaderReturnsAllFrames()
        {
            var dir = IOPath.Combine(IOPath.GetTempPath(), "skia004_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var gifPath = IOPath.Combine(dir, "two.gif");
            File.WriteAllBytes(gifPath, TestGif.TwoFrames);
            _VL_Skia_.Graphics.Skia.IO.GifReader_Reactive_NVdhCbXtys2OnOjnvarCm3.Create(Ctx).Update(new VL.Lib.IO.Path(gifPath), true, out var gifs);
            // Blocks on the first value the observable produces; Timeout makes the test fail after
            // 10 s instead of hanging.
            var gif = gifs.Timeout(TimeSpan.FromSeconds(10)).FirstAsync().Wait();
            Assert.Equal(2, gif.Frames.Count);
            // These are the per-frame times stored in the test GIF, one for each of its two
            // frames.
            Assert.Equal(new[] { 100, 200 }, gif.Frame_Times.ToArray());
        }

        [Fact]
        public void SvgWriterWritesTheLayer()
        {
            var dir = IOPath.Combine(IOPath.GetTempPath(), "skia004_" + Guid.NewGuid().ToString("N"));
            // Neither dir nor its sub folder is created, so the test relies on the writer creating
            // the missing folders.
            var svgPath = IOPath.Combine(dir, "sub", "scene.svg");
            Circle_PkBNwasMVJjOdYsVSPoZ1g.Create(Ctx).Update(new Vector2(), 0.5f, RectangleAnchor.Center, Colored(1, 0, 0), true, out var circle);
            _VL_Skia_.Graphics.Skia.IO.SVGWriter_S1V8r00yvXIPxmNeYR4E4t.Create(Ctx).Update(circle, new VL.Lib.IO.Path(svgPath), new Color4(0, 0, 0, 1), false, CommonSpace.Normalized, 200, 100, true);
            Assert.True(File.Exists(svgPath));
            var svg = File.ReadAllText(svgPath);
            Assert.Contains("<svg", svg);
            // Replacing "circle" with "ellipse" lets the check pass whether the shape is written
            // as a circle or as an ellipse element.
            Assert.Contains("ellipse", svg.Replace("circle", "ellipse"));
        }

        [Fact]
        public void PathsAreSampledAndWrittenAsSvgData()
        {
            // Parses a straight line from (0,0) to (10,0).
            _VL_Skia_.Graphics.Skia.Paths.Experimental._Operations_.ParseSvgPathData("M0 0 L10 0", out var path);
            _VL_Skia_.Graphics.Skia.Paths.Advanced.SamplePath_UsnylyzGoLFP8OY4rHQt5X.Create(Ctx).Update(path, false, 1, 0.5f, out var middle, out var ok);
            Assert.True(ok);
            // The middle of the 10-unit line lies at x = 5.
            Assert.Equal(5f, middle.X, 3);
            _VL_Skia_.Graphics.Skia.Paths.Experimental._Operations_.ToSvgPathData(path, out _, out var data);
            // The serialized data has no space before L, so the expected string is the compact
            // form rather than the parsed input text.
            Assert.Equal("M0 0L10 0", data);
        }
    }
}
