/*
 * Tests the immediate Window, the channel-driven Window_P, ChildWindow and
 * SetNextWindowFullscreen. Each one draws a region or Probe that records the window position and
 * size ImGui reports inside it, and compares them with the requested bounds. Window_P is also
 * driven through its Visible and Collapsed channels and a simulated click on its close button. The
 * alias makes Vector2 the Stride type, so ImGui's vectors are written with System.Numerics in
 * full.
 */
using System;
using System.Numerics;
using System.Reactive;
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Core;
using VL.ImGui;
using VL.Lib.Primitive;
using VL.Lib.Reactive;
using Xunit;
using Vector2 = Stride.Core.Mathematics.Vector2;

namespace Tests.VLImGui
{
    public class WindowTests
    {
        [Fact]
        public void Window_runs_its_region_inside_a_window_with_the_given_bounds()
        {
            using (var frame = new ImGuiFrame())
            {
                var window = _VL_ImGui_.ImGui.Immediate.Window_J1FTwixqh0pOzL8ypR7p56.Create(NodeContext.Default);
                var seen = "";
                // Holds one cursor Y per frame so the two frames can be compared.
                var top = new System.Collections.Generic.List<float>();
                var region = ImGuiFrame.Region(c =>
                {
                    seen = $"{ImGui.GetWindowPos()} {ImGui.GetWindowSize()}";
                    top.Add(ImGui.GetCursorPosY());
                });
                // Drawn directly in the frame, not inside ImGuiFrame's "Test" window. The
                // rectangle gives position (20, 30) and size (200, 100).
                frame.Frame(() => window = window.Update(frame.Context, region, "Tool", false, false, new RectangleF(20, 30, 200, 100), true, null, ImGuiWindowFlags.None, out _, out var closing));

                Assert.Equal($"{new System.Numerics.Vector2(20, 30)} {new System.Numerics.Vector2(200, 100)}", seen);

                // The MenuBar flag without menu widgets: an empty menu bar above the content.
                frame.Frame(() => window = window.Update(frame.Context, region, "Tool", false, false, new RectangleF(20, 30, 200, 100), true, null, ImGuiWindowFlags.MenuBar, out _, out var closing));
                // top[0] comes from the frame without MenuBar and top[1] from the frame with it,
                // so the content starts lower in the second.
                Assert.True(top[1] > top[0]);
            }
        }

        [Fact]
        public void Window_P_draws_its_region_at_the_bounds_follows_Visible_and_Collapsed_and_reports_a_close_click()
        {
            using (var frame = new ImGuiFrame())
            {
                var window = _VL_ImGui_.ImGui.Widgets.Window_P.Create(NodeContext.Default);
                var visible = new Channel<bool>(true);
                var collapsed = new Channel<bool>(false);
                var closing = new Channel<Unit>(Unit.Default);
                var closed = 0;
                closing.Subscribe(_ => closed++);
                // Reset after subscribing so that only the pushes that follow are counted.
                closed = 0;
                var seen = "";
                var region = ImGuiFrame.Region(c => seen = $"{ImGui.GetWindowPos()} {ImGui.GetWindowSize()}");
                bool contentVisible = false, closeClicked = false;
                System.Action<Context> draw = c => window = window.Update(c, region, "Tool", visible, collapsed, closing, new Channel<RectangleF>(new RectangleF(20, 30, 200, 100)),
                    null, ImGuiWindowFlags.None, ProcessLifespan.Long, out _, out closeClicked, out contentVisible);
                frame.InWindow(draw);
                Assert.Equal(($"{new System.Numerics.Vector2(20, 30)} {new System.Numerics.Vector2(200, 100)}", true), (seen, contentVisible));

                collapsed.Value = true;
                seen = "";
                frame.InWindow(draw);
                // While collapsed the region did not run, so seen stays empty and the content is
                // reported as not visible.
                Assert.Equal(("", false), (seen, contentVisible));

                // The close button sits at the right end of the title bar.
                collapsed.Value = false;
                // The window spans x 20 to 220 from y 30, so (210, 39) is 10 px inside the right
                // edge and 9 px below the top. Click spends three frames: move, press and release.
                frame.Click(new System.Numerics.Vector2(210, 39), draw);
                // The click sets closeClicked, writes false into Visible and pushes one value on
                // the closing channel.
                Assert.Equal((true, false, 1), (closeClicked, visible.Value, closed));
                frame.InWindow(draw);
                // The window is hidden now, so the content is not visible and the close click is
                // no longer reported.
                Assert.Equal((false, false), (contentVisible, closeClicked));
            }
        }

        [Fact]
        public void ChildWindow_draws_its_content_in_a_child_of_the_given_size()
        {
            using (var frame = new ImGuiFrame())
            {
                var child = _VL_ImGui_.ImGui.Widgets.ChildWindow_GFQOnlAptLLNbemhplDYzf.Create(NodeContext.Default);
                var probe = new Probe { What = () => ImGui.GetWindowSize().ToString() };
                // The Stride Vector2 here asks for a child of 120 by 40.
                child = child.Update(probe, "child", true, new Vector2(120, 40), ImGuiWindowFlags.None, out var widget);
                frame.InWindow(widget);

                // The probe ran once, inside the child, and saw exactly that size.
                Assert.Equal(new[] { new System.Numerics.Vector2(120, 40).ToString() }, probe.Seen);
            }
        }

        [Fact]
        public void SetNextWindowFullscreen_makes_the_next_window_fill_the_display()
        {
            using (var frame = new ImGuiFrame(320, 240))
            {
                var fullscreen = _VL_ImGui_.ImGui.Commands.SetNextWindowFullscreen_VGQKLU29idDO9DatEbWKRz.Create(NodeContext.Default);
                var seen = "";
                frame.Frame(() =>
                {
                    // Passing true affects the next Begin, so "Full" covers the 320 by 240 display
                    // from the origin.
                    fullscreen = fullscreen.Update(frame.Context, true, out _);
                    ImGui.Begin("Full");
                    seen = $"{ImGui.GetWindowPos()} {ImGui.GetWindowSize()}";
                    ImGui.End();
                });

                Assert.Equal($"{System.Numerics.Vector2.Zero} {new System.Numerics.Vector2(320, 240)}", seen);
            }
        }
    }
}
