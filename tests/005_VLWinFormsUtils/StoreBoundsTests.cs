using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using VL.Core;
using VL.Skia;
using Xunit;
using _VL_WinFormsUtils_.VL.WinFormsUtils;
using Path = VL.Lib.IO.Path;

namespace Tests.WinFormsUtils
{
    public class StoreBoundsTests
    {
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
            var window = new SkiaRenderer { StartPosition = FormStartPosition.Manual };
            window.Show();
            Application.DoEvents();
            return window;
        }

        [Fact]
        public void Bounds_AreStoredToXml_AndRestoredOnNextStart()
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "005bounds_" + Guid.NewGuid().ToString("N"));
            var file = new Path(System.IO.Path.Combine(dir, "bounds.xml"));
            var initial = new Stride.Core.Mathematics.RectangleF(10, 20, 400, 300);

            using (var window = NewWindow())
            {
                var node = StoreBounds_Mr8IHnKWXM6MRXO7kObwAh.Create(NodeContext.Default, initial, out var initialOut);
                Assert.Equal(new Rectangle(10, 20, 400, 300), initialOut);
                // No file yet: the reader falls back to the initial bounds one frame after the path arrives.
                Frames(window, file, ref node, 3);
                Assert.Equal(new Rectangle(10, 20, 400, 300), window.Bounds);
                window.Bounds = new Rectangle(40, 50, 320, 240);
                Frames(window, file, ref node, 3);
                node.Dispose();
            }

            var xml = XElement.Load((string)file);
            Assert.Equal("40, 50, 320, 240", xml.Element("Bounds").Value);

            using (var window = NewWindow())
            {
                var node = StoreBounds_Mr8IHnKWXM6MRXO7kObwAh.Create(NodeContext.Default, initial, out _);
                Frames(window, file, ref node, 3);
                Assert.Equal(new Rectangle(40, 50, 320, 240), window.Bounds);
                Assert.False(window.FullScreen);
                node.Dispose();
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ConvertRectangle_RoundTrips()
        {
            var rect = new Rectangle(-5, 7, 640, 480);
            _Operations_.ConvertRectangle_From_System_Drawing(rect, out var converted);
            Assert.Equal(new Stride.Core.Mathematics.RectangleF(-5, 7, 640, 480), converted);
            _Operations_.ConvertRectangle_To_System_Drawing(converted, out var back);
            Assert.Equal(rect, back);
        }
    }
}
