/*
 * Exercises a Skia renderer window end to end, with a recording layer in place of real content.
 * The test creates the renderer and its form, pumps window messages while updating, then checks
 * three things: the last viewport against the drawing control's client size, the centre pixel of a
 * snapshot, and the positions of a simulated mouse-down. It then closes the form and still calls
 * Update and Dispose on the renderer.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Skia;
using Xunit;

namespace Tests.UI
{
    /// <summary>The renderer window: a form whose drawing control shows the layer and hands its input to the layer.</summary>
    public class RendererTests
    {
        /// <summary>
        /// Draws nothing. It stores each render call and notification, and reports every
        /// notification as handled by returning true.
        /// </summary>
        sealed class RecordingLayer : ILayer
        {
            public readonly List<CallerInfo> Renders = new List<CallerInfo>();
            public readonly List<INotification> Notifications = new List<INotification>();

            public RectangleF? Bounds => null;

            public void Render(CallerInfo caller) => Renders.Add(caller);

            public bool Notify(INotification notification, CallerInfo caller)
            {
                Notifications.Add(notification);
                return true;
            }
        }

        [Fact]
        public void Window_draws_the_layer_over_the_clear_colour_and_passes_mouse_events_in_the_common_space()
        {
            // The app host runs the app with the global service registry current.
            using (ServiceRegistry.Global.MakeCurrentIfNone())
                Check();
        }

        static void Check()
        {
            var layer = new RecordingLayer();
            var renderer = _VL_Skia_.Graphics.Skia.Renderer_OJ1oTnNZv8VQL8P2l3hkH7.Create(new System.Drawing.Rectangle(50, 50, 320, 240), true, false, NodeContext.Default, false)
                .GetForm(out var form);
            try
            {
                var canvas = form.Controls[0];
                // Each pass handles pending window messages, such as showing and sizing, before
                // the renderer draws again.
                for (int i = 0; i < 3; i++)
                {
                    Application.DoEvents();
                    renderer.Update(layer, new Color4(1, 0, 0, 1), true, CommonSpace.DIP, true, true, true, true, out _);
                }
                // Only the newest render is compared with the control's size.
                var caller = layer.Renders[layer.Renders.Count - 1];
                Assert.Equal(canvas.ClientSize.Width, caller.ViewportBounds.Width);
                Assert.Equal(canvas.ClientSize.Height, caller.ViewportBounds.Height);
                using (var shot = new System.Drawing.Bitmap(canvas.Width, canvas.Height))
                {
                    canvas.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, canvas.Width, canvas.Height));
                    // The layer paints nothing, so the centre pixel shows the clear colour
                    // (1,0,0,1), which is full red with no green.
                    var centre = shot.GetPixel(canvas.Width / 2, canvas.Height / 2);
                    Assert.Equal(255, centre.R);
                    Assert.Equal(0, centre.G);
                }

                // OnMouseDown is protected, so reflection raises it directly without real input.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(canvas, new object[] { new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 10, 20, 0) });
                var down = Assert.IsType<MouseDownNotification>(Assert.Single(layer.Notifications));
                Assert.Equal(new Vector2(10, 20), down.Position);
                // DIP space has its origin at the centre of the client area.
                Assert.Equal(new Vector2(10 - canvas.ClientSize.Width / 2f, 20 - canvas.ClientSize.Height / 2f), down.PositionInWorldSpace);
            }
            finally
            {
                form.Close();
            }
            Assert.True(form.IsDisposed);
            // The test only needs this Update and Dispose on a disposed form to complete without
            // throwing.
            renderer.Update(layer, new Color4(1, 0, 0, 1), true, CommonSpace.DIP, true, true, true, true, out _);
            renderer.Dispose();
        }
    }
}
