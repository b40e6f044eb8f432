/*
 * Runs more rendering tests on the shared SkiaJobTest base: masks, panels, clear and checkerboard
 * layers, points and images, shaders and colour filters, a path effect, text breaking, a camera
 * and client bounds. Most tests build layers from squares with the Square helper, render them at
 * 100x100 in normalized space, and compare sampled pixels with colours worked out from the inputs.
 * A few tests check node outputs directly: a blend filter must give a new result when its input
 * changes, the camera reports its idle state, and the client bounds report the viewport after
 * notifications.
 */
using System;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;
using Xunit;
using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Layers;
using _VL_Skia_.Graphics.Skia.Paint;

namespace Tests.VLSkiaGraphicsSkia
{
    public class MoreJobTests : SkiaJobTest
    {
        /// <summary>
        /// Draws a centred square with the given side. A size of 2 fills the whole normalized view,
        /// which several tests use as a full-screen input.
        /// </summary>
        static ILayer Square(float x, float y, float size, SkiaPaint_R paint)
        {
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh.Create(Ctx).Update(new Vector2(x, y), new Vector2(size, size), RectangleAnchor.Center, paint, true, out var layer);
            return layer;
        }

        [Fact]
        public void MaskKeepsTheInputWhereTheMaskIs()
        {
            // The input is a red square filling the view. The mask is a white 0.8 square at x =
            // -0.5, covering pixels 5 to 45, so red survives at pixel 25 and the right half stays
            // black.
            Mask_TpN8EtstDWxOH21GfG69gZ.Create(Ctx).Update(Square(0, 0, 2, Colored(1, 0, 0)), Square(-0.5f, 0, 0.8f, Colored(1, 1, 1)), true, false, false, out var masked);
            var bitmap = Render(masked);
            Assert.Equal(SKColors.Red, bitmap.GetPixel(25, 50));
            Assert.Equal(SKColors.Black, bitmap.GetPixel(75, 50));
        }

        [Fact]
        public void PanelDrawsBackgroundAndClipsItsInside()
        {
            // The panel's bounds start at (-1,-1) with size 1x2, which is the left half of the
            // view. The blue square fills the whole view but is clipped to those bounds, so pixel
            // 25 is blue and pixel 75 is black.
            Panel_TzULq0vXArnMl5w42l5DlL.Create(Ctx).Update(new RectangleF(-1, -1, 1, 2), Square(0, 0, 2, Colored(0, 0, 1)), false, CommonSpace.Normalized, true, new Color4(1, 1, 1, 1), SkiaStaticDefaults.DefaultLayer, out var panel);
            var bitmap = Render(panel);
            Assert.Equal(SKColors.Blue, bitmap.GetPixel(25, 50));
            Assert.Equal(SKColors.Black, bitmap.GetPixel(75, 50));
        }

        [Fact]
        public void ClearFillsAndCheckerboardAlternates()
        {
            Clear_B7wcEtJT7QrOw9jTRtBtUK.Create(Ctx).Update(new Color4(0, 1, 0, 1), true, out var clear);
            // Clear fills the whole target, so a corner pixel far from any shape is checked.
            Assert.Equal(SKColors.Lime, Render(clear).GetPixel(3, 97));

            Checkerboard_S8yON0jADV8MKozWdAh1ON.Create(Ctx).Update(new Color4(1, 1, 1, 1), new Color4(0, 0, 0, 1), 25f, true, out var board);
            var bitmap = Render(board);
            // The board lies in DIP space (one unit is one pixel here): squares of 25 pixels, neighbours differ.
            Assert.NotEqual(bitmap.GetPixel(12, 12), bitmap.GetPixel(37, 12));
            // (12,12) and (37,37) are diagonal neighbours, which have the same colour in a
            // checkerboard.
            Assert.Equal(bitmap.GetPixel(12, 12), bitmap.GetPixel(37, 37));
        }

        [Fact]
        public void PointsAndImageLayersDraw()
        {
            // Draws yellow circles at x = -0.5 and x = 0.5; the gap at the centre between them
            // must stay black.
            Points_IJtsDRTA78IMUTL6TAnrvJ.Create(Ctx).Update(new[] { new Vector2(-0.5f, 0), new Vector2(0.5f, 0) }, 0.2f, PointShape.Circle, Colored(1, 1, 0), true, out var points);
            var bitmap = Render(points);
            Assert.Equal(SKColors.Yellow, bitmap.GetPixel(25, 50));
            Assert.Equal(SKColors.Black, bitmap.GetPixel(50, 50));

            SKImage image;
            using (var source = new SKBitmap(4, 2))
            {
                source.Erase(SKColors.Magenta);
                image = SKImage.FromBitmap(source);
            }
            DrawImage_Bounds_Go9UPmnx3zoM6Z1tgYO2BI.Create(Ctx).Update(image, new RectangleF(-1, -1, 2, 2), SizeMode.FitIn, RectangleAnchor.Center, SkiaPaint_R.CreateDefault(), true, out var imageLayer, out var actual);
            // A 2:1 image fitted into the 2x2 square is 2 wide and 1 high.
            Assert.Equal(1f, actual.Height, 3);
            bitmap = Render(imageLayer);
            Assert.Equal(SKColors.Magenta, bitmap.GetPixel(50, 50));
            // The fitted image spans y from -0.5 to 0.5, pixels 25 to 75, so (50,10) lies outside
            // it and stays black.
            Assert.Equal(SKColors.Black, bitmap.GetPixel(50, 10));
        }

        [Fact]
        public void ShadersAndColorFiltersChangeThePaint()
        {
            // Runs from red at x = -1 to blue at x = 1 with no stop positions given; Clamp keeps
            // the end colours beyond the endpoints.
            _VL_Skia_.Graphics.Skia.Paint.Shaders.LinearGradient_V3CJqBhcxesM3sTgreJOlz.Create(Ctx).Update(new Vector2(-1, 0), new Vector2(1, 0),
                Spread<Color4>.From(new[] { new Color4(1, 0, 0, 1), new Color4(0, 0, 1, 1) }), Spread<float>.Empty, Matrix.Identity, SKShaderTileMode.Clamp, out var gradient);
            SetShader_HaUZB0OOWJZP67JvPLHLQI.Create(Ctx).Update(SkiaPaint_R.CreateDefault(), gradient, out var shaded);
            var bitmap = Render(Square(0, 0, 2, shaded));
            // Pixels 5 and 95 lie near the two ends, so they are mostly red and mostly blue.
            Assert.True(bitmap.GetPixel(5, 50).Red > 200 && bitmap.GetPixel(95, 50).Blue > 200);

            _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_NRfxgwFMpmDNhbBMzlzeQC.Create(Ctx).Update(out var invert);
            SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd.Create(Ctx).Update(Colored(1, 0, 0), invert, out var inverted);
            // Inverting opaque red (255,0,0) gives (0,255,255), which is SKColors.Cyan.
            Assert.Equal(SKColors.Cyan, Render(Square(0, 0, 2, inverted)).GetPixel(50, 50));
        }

        [Fact]
        public void InvertKeepsTheAlphaOfATranslucentColour()
        {
            _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_NRfxgwFMpmDNhbBMzlzeQC.Create(Ctx).Update(out var invert);
            SetColor_ErmwE010oOSLqOYWImAOgN.Create(Ctx).Update(SkiaPaint_R.CreateDefault(), new Color4(1, 0, 0, 0.5f), out var halfRed);
            SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd.Create(Ctx).Update(halfRed, invert, out var inverted);
            // Half-transparent red inverts to half-transparent cyan: half-bright cyan on black.
            var c = Render(Square(0, 0, 2, inverted)).GetPixel(50, 50);
            // The tolerance of 2 allows 0.5 alpha to round to 127 or 128 when it is blended onto
            // black.
            Assert.True(c.Red <= 2 && Math.Abs(c.Green - 128) <= 2 && Math.Abs(c.Blue - 128) <= 2, c.ToString());
        }

        [Fact]
        public void BlendModeFollowsANewForegroundFilter()
        {
            var blend = _VL_Skia_.Graphics.Skia.Paint.ImageFilters.BlendMode_DhdFYjB6U4NLisAkocMg5J.Create(Ctx);
            // The returned node is kept, so the second call runs on the same node with a different
            // offset filter. NotSame then shows that it built a new result instead of returning
            // the first one.
            blend = blend.Update(null, SKImageFilter.CreateOffset(1, 1), SKBlendMode.SrcOver, out var first);
            blend.Update(null, SKImageFilter.CreateOffset(2, 2), SKBlendMode.SrcOver, out var second);
            Assert.NotSame(first, second);
        }

        [Fact]
        public void RadialGradientWithoutPositionsSpreadsItsColoursEvenly()
        {
            // With no positions, the three colours are spread evenly over radius 1: green at 0.5
            // units (pixel 75) and blue at 1 (pixel 100). Pixels 74 and 99 lie just inside those
            // radii.
            _VL_Skia_.Graphics.Skia.Paint.Shaders.RadialGradient_BOrmA1qSDgENdFC2PtyaEF.Create(Ctx).Update(new Vector2(), 1,
                Spread<Color4>.From(new[] { new Color4(1, 0, 0, 1), new Color4(0, 1, 0, 1), new Color4(0, 0, 1, 1) }), Spread<float>.Empty, Matrix.Identity, SKShaderTileMode.Clamp, out var gradient);
            SetShader_HaUZB0OOWJZP67JvPLHLQI.Create(Ctx).Update(SkiaPaint_R.CreateDefault(), gradient, out var shaded);
            var bitmap = Render(Square(0, 0, 2, shaded));
            // Red at the centre, green at half the radius, blue at the radius.
            Assert.True(bitmap.GetPixel(50, 50).Red > 240 && bitmap.GetPixel(74, 50).Green > 240 && bitmap.GetPixel(99, 50).Blue > 240);
        }

        [Fact]
        public void ContrastSpreadsChannelsAroundMidGrey()
        {
            // (c - 0.5) * 2 + 0.5: 0.25 becomes 0, 0.5 stays, 0.75 becomes 1.
            _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Contrast_QsekEnsFoH4N9ge8RH7cFT.Create(Ctx).Update(2, out var contrast);
            SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd.Create(Ctx).Update(Colored(0.25f, 0.5f, 0.75f), contrast, out var filtered);
            var c = Render(Square(0, 0, 2, filtered)).GetPixel(50, 50);
            // The tolerances allow for 8-bit rounding, where 0.5 renders as 127 or 128.
            Assert.True(c.Red <= 2 && Math.Abs(c.Green - 128) <= 2 && c.Blue >= 253, c.ToString());
        }

        [Fact]
        public void TrimPathEffectShortensAStroke()
        {
            // Trims the path from 0 to 0.5, so the line from x = -1 to 1 is drawn only from -1 to
            // 0: pixel 25 is white and pixel 75 is black.
            _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Trim_MVjsa6BJScxLCdNHYvR4iN.Create(Ctx).Update(0, 0.5f, SKTrimPathEffectMode.Normal, out var trim);
            SetStyle_K86rgtlymU8NzNDsMxFLvX.Create(Ctx).Update(Colored(1, 1, 1), SKPaintStyle.Stroke, out var stroke);
            // A stroke 0.1 units wide is 5 pixels, so the sampled row 50 lies inside it.
            SetStrokeWidth_KnQo797H9sWM7zw8vskJYm.Create(Ctx).Update(stroke, 0.1f, out var wide);
            _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv.Create(Ctx).Update(wide, trim, out var trimmed);
            var path = new SKPath();
            path.MoveTo(-1, 0);
            path.LineTo(1, 0);
            // This node returns its layer from Update directly instead of through an out
            // parameter.
            var layer = PathLayer_C.Create(Ctx).Update(true, path, trimmed);
            var bitmap = Render(layer);
            Assert.Equal(SKColors.White, bitmap.GetPixel(25, 50));
            Assert.Equal(SKColors.Black, bitmap.GetPixel(75, 50));
        }

        [Fact]
        public void TextIsBrokenAtWidth()
        {
            _VL_Skia_.Graphics.Skia.Text.SetTextSize_QI38Jjk5kaVN53dJij0KIZ.Create(Ctx).Update(SkiaPaint_R.CreateDefault(), 12f, out var paint);
            _VL_Skia_.Graphics.Skia.Text._Operations_.MeasureText_UnCached("aaa bbb", paint, out var both);
            // A width 1.1 times that of "aaa bbb" fits those two words but not "ccc" after them,
            // so the text breaks into exactly two lines.
            _VL_Skia_.Graphics.Skia.Text.BreakAtWidth_O6BNnKOQUTEMxNdfgCRJ1w.Create(Ctx).Update("aaa bbb ccc", both * 1.1f, false, true, paint, out _, out var lines, out _);
            Assert.Equal(new[] { "aaa bbb", "ccc" }, lines.ToArray());
        }

        [Fact]
        public void CameraZoomsAroundTheCentre()
        {
            var camera = _VL_Skia_.Graphics.Skia.Transform.Camera_O7LYHPQQKLULO8HuE2Sxbd.Create(Ctx);
            camera.Update(Square(0, 0, 0.4f, Colored(1, 1, 1)), new Vector2(), 2, 1, 0.1f, 4, false, out var zoomed, out var zoom, out _);
            var bitmap = Render(zoomed);
            // Zoom 2 doubles the 0.4 square to 0.8 units, 40 pixels.
            Assert.Equal(SKColors.White, bitmap.GetPixel(50 + 17, 50));
            // Half of the zoomed square is 0.4 units, or 20 pixels, so an offset of 17 from the
            // centre is inside the square and 23 is outside.
            Assert.Equal(SKColors.Black, bitmap.GetPixel(50 + 23, 50));
        }
    
        [Fact]
        public void CameraIsNotIdleWhileTheWheelZooms()
        {
            var camera = _VL_Skia_.Graphics.Skia.Transform.Camera_O7LYHPQQKLULO8HuE2Sxbd.Create(Ctx);
            bool idle = false;
            // Three updates without any input let the camera settle, and it must then report idle.
            for (int i = 0; i < 3; i++)
                camera = camera.Update(Square(0, 0, 0.4f, Colored(1, 1, 1)), new Vector2(), 1, 1, 0.1f, 4, false, out _, out _, out idle);
            Assert.True(idle);
            camera = camera.Update(Square(0, 0, 0.4f, Colored(1, 1, 1)), new Vector2(), 1, 1, 0.1f, 4, false, out var layer, out _, out _);
            // Sends a wheel delta of 120 at the view centre to the camera's output layer to start
            // a zoom.
            layer.Notify(new VL.Lib.IO.Notifications.MouseWheelNotification(new Vector2(50, 50), new Vector2(100, 100), 120, VL.Lib.IO.MouseButtons.None), CallerInfo.InRenderer(100, 100, null, null));
            // The next Update must report that the camera is not idle while that zoom is under
            // way.
            camera.Update(Square(0, 0, 0.4f, Colored(1, 1, 1)), new Vector2(), 1, 1, 0.1f, 4, false, out _, out _, out idle);
            Assert.False(idle);
        }

        [Fact]
        public void ClientBoundsReportsTheViewportAndSurvivesAKeyFirst()
        {
            var bounds = ClientBounds_C.Create(Ctx);
            ILayer layer = bounds;
            // Wraps the bounds layer in normalized space, so its world outputs are given in that
            // space.
            WithinCommonSpaceLayer(layer, out var spaced);
            var caller = CallerInfo.InRenderer(200, 100, null, null);
            // A key notification before any notification with a client area must not throw.
            spaced.Notify(new VL.Lib.IO.Notifications.KeyDownNotification(VL.Lib.IO.Keys.A), caller);
            spaced.Notify(new VL.Lib.IO.Notifications.MouseMoveNotification(new Vector2(10, 10), new Vector2(200, 100), VL.Lib.IO.MouseButtons.None), caller);
            bounds.Update(out var world, out var worldSize, out var pixels, out var clientArea);
            Assert.Equal(new Vector2(200, 100), clientArea);
            // Normalized space: the height spans -1..1, the width follows the 2:1 aspect ratio.
            Assert.Equal(-2f, world.X, 3);
            Assert.Equal(4f, worldSize.X, 3);
            Assert.Equal(2f, worldSize.Y, 3);
        }

        /// <summary>
        /// Wraps input in a WithinCommonSpace node set to normalized space.
        /// </summary>
        static void WithinCommonSpaceLayer(ILayer input, out ILayer output)
            => _VL_Skia_.Graphics.Skia.Transform.WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD.Create(Ctx).Update(input, CommonSpace.Normalized, out output);
    }
}
