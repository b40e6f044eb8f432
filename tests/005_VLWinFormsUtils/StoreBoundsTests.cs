/*
 * Tests check that the StoreBounds node writes a window's bounds to an XML file and applies them
 * to a new window on the next run, and that rectangles convert between System.Drawing and Stride
 * types and back. Frames drives the node frame by frame and pumps the WinForms message loop
 * between frames. NewWindow shows a renderer window whose position is set by code.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using VL.Core;
using SkiaRenderer = VL.Skia.SkiaRenderer;
using Xunit;
using _VL_WinFormsUtils_.VL.WinFormsUtils;
using Path = VL.Lib.IO.Path;

namespace Tests.WinFormsUtils
{
    public class StoreBoundsTests
    {
        // The app host makes a service registry current on the UI thread; the nodes' delegates capture it.
        public StoreBoundsTests() => ServiceRegistry.Global.MakeCurrentIfNone();

        /// <summary>
        /// Each Update returns the node to use next, so the node is passed by ref and replaced on
        /// every frame. DoEvents lets queued window messages run between frames.
        /// </summary>
        static void Frames(SkiaRenderer window, Path file, ref StoreBounds_Mr8IHnKWXM6MRXO7kObwAh node, int count)
        {
            for (int i = 0; i < count; i++)
            {
                node = node.Update(window, file, out var output);
                Assert.Same(window, output);
                Application.DoEvents();
            }
        }

        static SkiaRenderer NewWindow()
        {
            // Manual start position makes WinForms place the form by its Bounds instead of
            // choosing a location itself.
            var window = new SkiaRenderer { StartPosition = FormStartPosition.Manual };
            window.Show();
            Application.DoEvents();
            return window;
        }

        [Fact]
        public void Bounds_AreStoredToXml_AndRestoredOnNextStart()
        {
            // A new GUID-named directory per run guarantees that no bounds file exists at first.
            // The directory is not created here.
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "005bounds_" + Guid.NewGuid().ToString("N"));
            var file = new Path(System.IO.Path.Combine(dir, "bounds.xml"));
            var initial = new Stride.Core.Mathematics.RectangleF(10, 20, 400, 300);

            using (var window = NewWindow())
            {
                var node = StoreBounds_Mr8IHnKWXM6MRXO7kObwAh.Create(NodeContext.Default, initial, out var initialOut);
                Assert.Equal(new Size(400, 300), initialOut.Size);
                // No file yet: the reader falls back to the initial bounds one frame after the path arrives.
                Frames(window, file, ref node, 3);
                Assert.Equal(initialOut, window.Bounds);
                // Moving and resizing the window, then running three more frames, gives the node
                // time to write the new bounds.
                window.Bounds = new Rectangle(40, 50, 320, 240);
                Frames(window, file, ref node, 3);
                // The node is disposed before the file is read back.
                node.Dispose();
            }

            // The Bounds element holds comma-separated values, and the third and fourth are width
            // and height. They are trimmed in case spaces follow the commas.
            var stored = XElement.Load((string)file).Element("Bounds").Value.Split(',');
            Assert.Equal(new[] { "320", "240" }, new[] { stored[2].Trim(), stored[3].Trim() });

            using (var window = NewWindow())
            {
                // A second node with the same initial bounds and file must apply the stored 40,
                // 50, 320, 240 rather than the initial values.
                var node = StoreBounds_Mr8IHnKWXM6MRXO7kObwAh.Create(NodeContext.Default, initial, out _);
                Frames(window, file, ref node, 3);
                Assert.Equal(new Rectangle(40, 50, 320, 240), window.Bounds);
                Assert.False(window.FullScreen);
                node.Dispose();
            }
            // Removes the temporary directory together with the written file.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ConvertRectangle_RoundTrips()
        {
            // A negative x checks that signed coordinates survive the round trip.
            var rect = new Rectangle(-5, 7, 640, 480);
            _Operations_.ConvertRectangle_From_System_Drawing(rect, out var converted);
            Assert.Equal(640, converted.Width);
            Assert.Equal(480, converted.Height);
            _Operations_.ConvertRectangle_To_System_Drawing(converted, out var back);
            Assert.Equal(rect, back);
        }
    }
}
