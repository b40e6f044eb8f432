/*
 * Round-trips ImGui window settings through the save and load nodes, once through a string channel
 * and once through a file on disk. Each test saves from one ImGuiFrame, which disposes its
 * context, and then loads into a fresh frame. That way the window position can only come back
 * through the saved text. ImGuiFrame clears ImGui's own ini filename, so only these nodes move
 * settings. A third test checks that nothing is loaded while Load is false.
 */
using System.IO;
using ImGuiNET;
using VL.Core;
using VL.Lib.Reactive;
using Xunit;
using R = _VL_ImGui_.ReGui;

namespace Tests.VLImGui
{
    public class IniSettingsTests
    {
        /// <summary>
        /// This is where "Kept" is first placed and what a load must restore. The last test relies
        /// on the window ending up elsewhere when nothing is loaded.
        /// </summary>
        static readonly System.Numerics.Vector2 Position = new System.Numerics.Vector2(42, 24);

        /// <summary>A frame with a window "Kept" (placed at Position the first time) after the widget.</summary>
        static System.Numerics.Vector2 FrameWithWindow(ImGuiFrame frame, VL.ImGui.Widget widget)
        {
            var pos = System.Numerics.Vector2.Zero;
            frame.Frame(() =>
            {
                frame.Context.Update(widget);
                // FirstUseEver applies only when the window has no stored settings, so this sets
                // the first placement without overriding loaded settings.
                ImGui.SetNextWindowPos(Position, ImGuiCond.FirstUseEver);
                ImGui.Begin("Kept");
                pos = ImGui.GetWindowPos();
                ImGui.End();
            });
            return pos;
        }

        /// <summary>
        /// Opens "Kept" without setting a position, so its place comes only from loaded settings or
        /// from ImGui's own default.
        /// </summary>
        static System.Numerics.Vector2 WindowPosition(ImGuiFrame frame, VL.ImGui.Widget widget)
        {
            var pos = System.Numerics.Vector2.Zero;
            frame.Frame(() =>
            {
                frame.Context.Update(widget);
                ImGui.Begin("Kept");
                pos = ImGui.GetWindowPos();
                ImGui.End();
            });
            return pos;
        }

        [Fact]
        public void Settings_saved_to_memory_bring_a_window_back_to_its_place()
        {
            var channel = new Channel<string>("");
            using (var frame = new ImGuiFrame())
            {
                var save = R.SaveIniSettingsToMemory_E78V3QHfchbLvAGNxmtfqR.Create(NodeContext.Default);
                // In each frame the widget is drawn before "Kept" is opened, so the window exists
                // for the saving widget only from the second frame on. That is why two frames run.
                save = save.Update(channel, true, out var widget, out _);
                FrameWithWindow(frame, widget);
                FrameWithWindow(frame, widget);
            }
            // Checked after the using block, once the frame and its context have been disposed.
            Assert.Contains("[Window][Kept]", channel.Value);
            Assert.Contains("Pos=42,24", channel.Value);

            using (var frame = new ImGuiFrame())
            {
                var load = R.LoadIniSettingsFromMemory_Clscc7KwuwrOWcWkD8L5Zd.Create(NodeContext.Default);
                load = load.Update(channel, true, out var widget);
                Assert.Equal(Position, WindowPosition(frame, widget));
            }
        }

        [Fact]
        public void Settings_saved_to_disk_bring_a_window_back_to_its_place()
        {
            // The fresh GUID in the directory name keeps runs apart, and the finally block deletes
            // that directory together with the file.
            var file = Path.Combine(Path.GetTempPath(), "vlimgui-test-" + System.Guid.NewGuid().ToString("N"), "imgui.ini");
            try
            {
                using (var frame = new ImGuiFrame())
                {
                    var save = R.SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu.Create(NodeContext.Default);
                    save = save.Update(new VL.Lib.IO.Path(file), true, out var widget);
                    FrameWithWindow(frame, widget);
                    FrameWithWindow(frame, widget);
                }
                Assert.Contains("[Window][Kept]", File.ReadAllText(file));

                using (var frame = new ImGuiFrame())
                {
                    var load = R.LoadIniSettingsFromDisk_G6y3qDt1z8yOCR4k0UIar2.Create(NodeContext.Default);
                    load = load.Update(new VL.Lib.IO.Path(file), true, out var widget);
                    Assert.Equal(Position, WindowPosition(frame, widget));
                }
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        [Fact]
        public void Loading_is_skipped_while_Load_is_off()
        {
            // Settings text that would put "Kept" at 42,24 if it were applied.
            var channel = new Channel<string>("[Window][Kept]\nPos=42,24\nSize=100,100\nCollapsed=0\n");
            using (var frame = new ImGuiFrame())
            {
                var load = R.LoadIniSettingsFromMemory_Clscc7KwuwrOWcWkD8L5Zd.Create(NodeContext.Default);
                load = load.Update(channel, false, out var widget);
                // With Load off the node hands out no widget, so nothing in the frame applies the
                // text.
                Assert.Null(widget);
                Assert.NotEqual(Position, WindowPosition(frame, widget));
            }
        }
    }
}
