/*
 * Builds ImGui widgets two ways: through generated node classes, and by creating nodes by name
 * through Node. It nests them into one window and renders three frames through an ImGui Skia layer
 * into the PNG. The container widgets run their bodies inside Region callbacks, which execute only
 * while the layer renders. So the visibility flags and the node instances reassigned there are set
 * by the render loop, not at construction. A second layer loads the saved ini file and saves its
 * settings to a channel. That channel's content decides the exit code.
 */
using System;
using System.IO;
using System.Linq;
using ImGuiNET;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.ImGui;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using VL.Skia;
using Console = System.Console;
using W = _VL_ImGui_.ImGui.Widgets;

namespace Example003
{
    /// <summary>
    /// Draws a window with widgets of the VL.ImGui library (a table, multiline text, a child window, a collapsing header,
    /// tabs and a tree node) through the ImGui (Skia) layer into a PNG, saves the ImGui ini settings to disk and memory,
    /// and loads them into a second layer. Usage: Example003 [output folder]
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Pixel size of both offscreen surfaces. The window rectangle at 20, 20 with size 600 x
        /// 440 fits inside it.
        /// </summary>
        const int Width = 640, Height = 480;

        /// <summary>
        /// Sets the inputs by position from the boxed arguments and reads the node's first output
        /// as the widget.
        /// </summary>
        static Widget Node(string name, string category, params object[] inputs)
        {
            var node = CompilationHelper.CreateNodeById(NodeContext.Default, name, category);
            for (int i = 0; i < inputs.Length; i++)
                node.Inputs[i].BoxedValue = inputs[i];
            CompilationHelper.ReadPin<Widget>(node.Outputs[0], out var widget);
            return widget;
        }

        static Widget Text(string text) => Node("Text", "ImGui.Widgets", text);

        /// <summary>A region whose patch runs the body with the Context it is given.</summary>
        static VL.Lib.Primitive.CustomRegion Region(Action<Context> body)
        {
            // Declares one input of type Context between BeginChanges and EndChanges. It starts
            // with a null value and no incoming links.
            var region = new VL.Lib.Primitive.CustomRegion();
            region.BeginChanges();
            region.AddInput("", typeof(Context), 0);
            region.SetInputValues(new object[] { null });
            region.SetIncomingLinkValues(new object[0]);
            region.EndChanges();
            // Creating the patch keeps no state and has no outputs.
            region.PatchCreator = (System.Collections.Generic.IReadOnlyList<object> inputs, out object state, out Spread<object> outputs) =>
            {
                state = null;
                outputs = Spread<object>.Empty;
            };
            region.PatchUpdator = (object state, System.Collections.Generic.IReadOnlyList<object> inputs, System.Collections.Generic.IReadOnlyList<object> links, out object newState, out Spread<object> outputs) =>
            {
                // The input is cast to Context on every update and passed to body. Any value other
                // than a Context or null makes the cast throw.
                body((Context)inputs[0]);
                newState = state;
                outputs = Spread<object>.Empty;
            };
            return region;
        }

        static int Main(string[] args)
        {
            // Without an argument the current directory is used. CreateDirectory does nothing when
            // the folder already exists.
            var folder = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
            Directory.CreateDirectory(folder);
            var iniFile = Path.Combine(folder, "example003.ini");
            var pngFile = Path.Combine(folder, "example003.png");
            // Removes an ini file left by an earlier run, so the size printed and the settings
            // loaded later come from this run. File.Delete does not throw when the file is
            // missing.
            File.Delete(iniFile);

            using (ServiceRegistry.Global.MakeCurrentIfNone())
            {
                var ctx = NodeContext.Default;

                // Table: two described columns, a header row and one cell per widget.
                var table = W.Table_KzDo3sJPsh6L2nqKpS6oGr.Create(ctx);
                var columns = Spread<Widget>.From(new[] { Node("TableSetupColumn", "ImGui.Widgets", "Format"), Node("TableSetupColumn", "ImGui.Widgets", "Size") });
                // Four Text cells under two columns fill two rows: BC1 with 4 bpp and BC7 with 8
                // bpp.
                table = table.Update(columns, new[] { Text("BC1"), Text("4 bpp"), Text("BC7"), Text("8 bpp") }, "formats", new Vector2(300, 0), 0, true,
                    ImGuiTableFlags.Borders | ImGuiTableFlags.RowBg, out var tableWidget);

                var text = W.Text_Multiline_P58iHaKRdFJQOtIYpcCg4K.Create(ctx);
                text = text.Update("Multiline text wraps at the width of its node; this one is 280 pixels wide.", 280, false, out var textWidget);

                var child = W.ChildWindow_GFQOnlAptLLNbemhplDYzf.Create(ctx);
                child = child.Update(Text("inside a child window"), "child", true, new Vector2(280, 40), ImGuiWindowFlags.None, out var childWidget);

                // Containers run inside an immediate-mode region.
                var header = W.CollapsingHeader_N90vPSmLzrEOmc5g18ZmI2.Create(ctx);
                var tabs = W.TabBar_IUcxZd7L4MJLiHe3Rbg0SN.Create(ctx);
                var tabOne = W.TabItem_UoIDsj517RwMacpwR4u3AO.Create(ctx);
                var tabTwo = W.TabItem_UoIDsj517RwMacpwR4u3AO.Create(ctx);
                var tree = W.TreeNode_EjYpTTolO9NPsY4kl9ctGr.Create(ctx);
                // Shared with the collapsing header and starts false. The two visibility flags
                // stay false until the region body runs during rendering.
                var expanded = new Channel<bool>(false);
                bool headerVisible = false, treeVisible = false;
                var containers = Region(c =>
                {
                    // The closure assigns header, tabs, tabOne, tabTwo and tree, so each frame
                    // continues from the instances the previous frame produced.
                    header = header.Update(c, Region(x => ImGui.Text("content of the collapsing header")), "Collapsing header", null, expanded, null, null,
                        ImGuiTreeNodeFlags.None, out _, out _, out headerVisible);
                    tabs = tabs.Update(c, Region(x =>
                    {
                        tabOne = tabOne.Update(x, Region(y => ImGui.Text("first tab")), "One", null, null, null, null, ImGuiTabItemFlags.None, out _, out _, out _);
                        tabTwo = tabTwo.Update(x, Region(y => ImGui.Text("second tab")), "Two", null, null, null, null, ImGuiTabItemFlags.None, out _, out _, out _);
                    }), "tabs", null, ImGuiTabBarFlags.None, out _);
                    tree = tree.Update(c, Region(x => ImGui.BulletText("a leaf")), "Tree node", new Channel<bool>(false), null, ImGuiTreeNodeFlags.None, out _, out treeVisible);
                });
                var immediate = _VL_ImGui_.ImGui.ImmediateMode_UJmJ3g6Iq55P14vEWPZU4B.Create(ctx);
                // Wraps the containers region into a widget that can sit in the column beside the
                // others.
                immediate = immediate.Update(containers, out var containerWidget, out _);

                // Ini settings go to disk and into a channel.
                var settings = new Channel<string>("");
                var saveToDisk = _VL_ImGui_.ReGui.SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu.Create(ctx);
                saveToDisk = saveToDisk.Update(new VL.Lib.IO.Path(iniFile), true, out var saveToDiskWidget);
                var saveToMemory = _VL_ImGui_.ReGui.SaveIniSettingsToMemory_E78V3QHfchbLvAGNxmtfqR.Create(ctx);
                saveToMemory = saveToMemory.Update(settings, true, out var saveToMemoryWidget, out _);

                // The array is cast to object so that it reaches the single input as one value.
                // Otherwise a Widget[] converts to object[] and would itself become the params
                // array, spreading the widgets across separate inputs.
                var content = Node("Column", "ImGui.Widgets", (object)new[] { tableWidget, textWidget, childWidget, containerWidget, saveToDiskWidget, saveToMemoryWidget });
                // The window title "VL.ImGui example" is the name searched for in the reloaded
                // settings further down.
                var window = Node("Window", "ImGui", content, "VL.ImGui example", false, false, new RectangleF(20, 20, 600, 440), true);

                var skia = _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ.Create(ctx);
                skia = skia.Update(window, null, false, false, out var layer);
                using (var surface = SKSurface.Create(new SKImageInfo(Width, Height)))
                {
                    // Each frame clears the same surface before rendering, so only the last of the
                    // three frames ends up in the PNG.
                    for (int frame = 0; frame < 3; frame++)
                    {
                        surface.Canvas.Clear(SKColors.DimGray);
                        layer.Render(CallerInfo.InRenderer(Width, Height, surface.Canvas, null));
                    }
                    using (var image = surface.Snapshot())
                    using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                    using (var stream = File.Create(pngFile))
                        data.SaveTo(stream);
                }
                // The layer node is disposed only after the snapshot has been saved.
                skia.Dispose();

                Console.WriteLine($"drew {pngFile}");
                Console.WriteLine($"collapsing header content visible: {headerVisible}, tree node content visible: {treeVisible}");
                Console.WriteLine($"saved ini settings to {iniFile} ({new FileInfo(iniFile).Length} bytes) and to memory ({settings.Value.Length} characters):");
                // Prints only the window section header and its Pos and Size lines. Trim removes a
                // trailing carriage return left by splitting on '\n'.
                foreach (var line in settings.Value.Split('\n').Where(l => l.StartsWith("[Window]") || l.StartsWith("Pos=") || l.StartsWith("Size=")))
                    Console.WriteLine("  " + line.Trim());

                // A second layer loads the settings from disk before its first window.
                var load = _VL_ImGui_.ReGui.LoadIniSettingsFromDisk_G6y3qDt1z8yOCR4k0UIar2.Create(ctx);
                load = load.Update(new VL.Lib.IO.Path(iniFile), true, out var loadWidget);
                var reloadedSettings = new Channel<string>("");
                var check = _VL_ImGui_.ReGui.SaveIniSettingsToMemory_E78V3QHfchbLvAGNxmtfqR.Create(ctx);
                check = check.Update(reloadedSettings, true, out var checkWidget, out _);
                var second = _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ.Create(ctx);
                // The second layer holds only the load widget and a save-to-memory check, and it
                // is rendered once.
                second = second.Update(Node("Column", "ImGui.Widgets", (object)new[] { loadWidget, checkWidget }), null, false, false, out var secondLayer);
                using (var surface = SKSurface.Create(new SKImageInfo(Width, Height)))
                    secondLayer.Render(CallerInfo.InRenderer(Width, Height, surface.Canvas, null));
                second.Dispose();
                // The check passes only if the settings saved by the second layer contain the
                // section for the first window's title.
                var restored = reloadedSettings.Value.Contains("[Window][VL.ImGui example]");
                Console.WriteLine($"loaded the settings from disk into a new ImGui context: window settings {(restored ? "restored" : "missing")}");
                // Exit code 0 when the window settings were restored, 1 otherwise.
                return restored ? 0 : 1;
            }
        }
    }
}
