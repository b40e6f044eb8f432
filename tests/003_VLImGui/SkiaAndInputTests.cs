/*
 * Covers the ImGui_Skia node, checked by counting lit pixels on a raster surface. It also covers
 * RadioButtons, whose value is changed by a simulated mouse click in an ImGuiFrame.
 */
using System.Linq;
using ImGuiNET;
using SkiaSharp;
using VL.Core;
using VL.ImGui;
using VL.Skia;
using Xunit;

namespace Tests.VLImGui
{
    public class SkiaAndInputTests
    {
        [Fact]
        public void ImGui_Skia_draws_its_region_onto_the_canvas()
        {
            // This test has no ImGuiFrame, so it makes the global service registry current itself.
            using (ServiceRegistry.Global.MakeCurrentIfNone())
            using (var surface = SKSurface.Create(new SKImageInfo(200, 100)))
            {
                var node = _VL_ImGui_.ImGui.Immediate.ImGui_Skia_E2Qiio3LYqkMQcIXxxJ36S.Create(NodeContext.Default);
                var draws = 0;
                var region = ImGuiFrame.Region(c =>
                {
                    draws++;
                    ImGui.SetNextWindowPos(System.Numerics.Vector2.Zero);
                    ImGui.SetNextWindowSize(new System.Numerics.Vector2(200, 100));
                    ImGui.Begin("Skia");
                    ImGui.Text("hello");
                    ImGui.End();
                });
                node = node.Update(region, null, false, false, out var layer);
                // Clearing to black lets any pixel that is not black count as drawn.
                surface.Canvas.Clear(SKColors.Black);
                layer.Render(CallerInfo.InRenderer(200, 100, surface.Canvas, null));

                using (var image = surface.Snapshot())
                using (var pixels = image.PeekPixels())
                {
                    // Scans all 200 × 100 = 20,000 pixels and counts those that differ from black.
                    var lit = Enumerable.Range(0, 100).SelectMany(y => Enumerable.Range(0, 200).Select(x => pixels.GetPixelColor(x, y))).Count(c => c != SKColors.Black);
                    // A single Render call runs the region exactly once.
                    Assert.Equal(1, draws);
                    // The threshold of 1000 pixels, 5% of the surface, asks for more than a few
                    // stray pixels.
                    Assert.True(lit > 1000, $"{lit} pixels drawn");
                }
                node.Dispose();
            }
        }

        [Fact]
        public void RadioButtons_put_the_index_of_the_clicked_label_into_their_value()
        {
            using (var frame = new ImGuiFrame())
            {
                // Starts the value at -1, which matches no label index.
                var radio = _VL_ImGui_.ImGui.Widgets.RadioButtons_SKtnU7SgrzAPyX9QmkHwOL.Create(NodeContext.Default, -1);
                radio = radio.Update(new[] { "a", "b", "c" }, out var widgets, out var value);
                var centers = new System.Numerics.Vector2[3];
                // Draws each button and stores its centre so a later click can aim at it.
                System.Action<Context> draw = c =>
                {
                    for (int i = 0; i < widgets.Count; i++)
                    {
                        c.Update(widgets[i]);
                        centers[i] = (ImGui.GetItemRectMin() + ImGui.GetItemRectMax()) / 2;
                    }
                };
                // This first frame only fills in the centres; with no click yet, the value stays
                // -1.
                frame.InWindow(draw);
                Assert.Equal((3, -1), (widgets.Count, value.Value));

                // The click aims at the second label, "b", whose index is 1.
                frame.Click(centers[1], draw);
                Assert.Equal(1, value.Value);
            }
        }
    }
}
