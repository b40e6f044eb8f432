// Stand-in for VL.Skia's "Renderer" node (outside runtime, written from the callers; compiled into 004, which owns the
// namespace): opens a SkiaRenderer window at the given bounds and draws the input layer there every Update, cleared
// and placed in the chosen common space. RenderWindow_Upcoming_FN5PW... is the same node bound to the editor.
using System;
using System.Drawing;
using System.Windows.Forms;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Skia;
using RectangleF = Stride.Core.Mathematics.RectangleF;

namespace _VL_Skia_.Graphics.Skia
{
    public class Renderer_OJ1oTnNZv8VQL8P2l3hkH7 : VL.Core.VLObject, IDisposable
    {
        global::VL.Skia.SkiaRenderer renderer;
        readonly WindowLayer windowLayer = new WindowLayer();
        bool showCursor = true, cursorHidden, keyboardShortcuts;

        public Renderer_OJ1oTnNZv8VQL8P2l3hkH7(NodeContext Node_Context, uint identity) : base(Node_Context, identity)
        {
        }

        /// <summary>Opens the window at Bounds (in pixels, moved onto a screen if it lies off all of them).</summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Renderer_OJ1oTnNZv8VQL8P2l3hkH7 Create(System.Drawing.Rectangle Bounds, bool Save_Bounds, bool Bound_To_Document, NodeContext Node_Context, bool Dialog_If_Document_Changed)
        {
            var node = new Renderer_OJ1oTnNZv8VQL8P2l3hkH7(Node_Context, NewIdentity());
            node.renderer = new global::VL.Skia.SkiaRenderer(form =>
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = OnScreen(Bounds);
                form.Text = "Skia";
                form.FormBorderStyle = FormBorderStyle.Sizable;
                form.Show();
                form.Activate();
            });
            var canvas = node.renderer.Controls[0];
            canvas.MouseEnter += (s, e) => node.UpdateCursor(true);
            canvas.MouseLeave += (s, e) => node.UpdateCursor(false);
            canvas.KeyUp += (s, e) =>
            {
                // F11 or Alt+Enter toggle full screen.
                if (node.keyboardShortcuts && (e.KeyCode == Keys.F11 || (e.KeyCode == Keys.Enter && e.Alt)))
                    node.renderer.FullScreen = !node.renderer.FullScreen;
            };
            return node;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Renderer_OJ1oTnNZv8VQL8P2l3hkH7 CreateDefault()
            => new Renderer_OJ1oTnNZv8VQL8P2l3hkH7(NodeContext.Default, NewIdentity());

        static System.Drawing.Rectangle OnScreen(System.Drawing.Rectangle bounds)
        {
            foreach (var screen in Screen.AllScreens)
                if (screen.WorkingArea.IntersectsWith(bounds))
                    return bounds;
            var area = Screen.PrimaryScreen.WorkingArea;
            var x = Math.Max(area.Left, Math.Min(bounds.X, area.Right - bounds.Width));
            var y = Math.Max(area.Top, Math.Min(bounds.Y, area.Bottom - bounds.Height));
            return new System.Drawing.Rectangle(x, y, bounds.Width, bounds.Height);
        }

        public Renderer_OJ1oTnNZv8VQL8P2l3hkH7 GetForm(out global::VL.Skia.SkiaRenderer Form)
        {
            Form = renderer;
            return this;
        }

        /// <summary>Draws Input (in Space, over the clear colour) when the window is open and Enabled; RenderTime is the last frame's.</summary>
        public Renderer_OJ1oTnNZv8VQL8P2l3hkH7 Update(ILayer Input, Color4 Color, bool Clear, CommonSpace Space, bool Show_Cursor, bool VSync, bool Enable_Keyboard_Shortcuts, bool Enabled, out float Render_Time)
        {
            Render_Time = 0;
            if (renderer == null || renderer.IsDisposed)
                return this;
            windowLayer.Input = Input;
            windowLayer.Color = Color;
            windowLayer.Clear = Clear;
            windowLayer.Space = Space;
            showCursor = Show_Cursor;
            keyboardShortcuts = Enable_Keyboard_Shortcuts;
            renderer.VSync = VSync;
            Render_Time = renderer.RenderTime;
            if (Enabled && renderer.Visible)
            {
                renderer.Input = windowLayer;
                renderer.Update();
            }
            return this;
        }

        void UpdateCursor(bool inside)
        {
            var hide = inside && !showCursor;
            if (hide == cursorHidden)
                return;
            cursorHidden = hide;
            if (hide) Cursor.Hide();
            else Cursor.Show();
        }

        public void Dispose()
        {
            UpdateCursor(false);
            renderer?.Dispose();
            renderer = null;
        }

        /// <summary>Clears the canvas and hands Input a caller (and notifications) in the common space.</summary>
        sealed class WindowLayer : ILayer
        {
            public ILayer Input;
            public Color4 Color;
            public bool Clear;
            public CommonSpace Space;

            public RectangleF? Bounds => null;

            /// <summary>Maps the common space to pixels: origin at the viewport's centre; Normalized spans the height with -1..1, DIP uses one unit per device independent pixel.</summary>
            SKMatrix SpaceTransformation(SKRect viewport)
            {
                var scale = Space == CommonSpace.Normalized ? viewport.Height / 2 : 1f;
                return SKMatrix.CreateScaleTranslation(scale, scale, viewport.MidX, viewport.MidY);
            }

            public void Render(CallerInfo caller)
            {
                if (Clear)
                    caller.Canvas.Clear(new SKColor(ToByte(Color.R), ToByte(Color.G), ToByte(Color.B), ToByte(Color.A)));
                if (Input == null)
                    return;
                var space = caller.WithTransformation(SpaceTransformation(caller.ViewportBounds));
                caller.Canvas.SetMatrix(space.Transformation);
                Input.Render(space);
            }

            static byte ToByte(float channel) => (byte)(Math.Max(0f, Math.Min(1f, channel)) * 255 + 0.5f);

            public bool Notify(INotification notification, CallerInfo caller)
            {
                if (Input == null)
                    return false;
                var transformation = SpaceTransformation(caller.ViewportBounds);
                return Input.Notify(notification.WithTransformation(transformation), caller.WithTransformation(transformation));
            }
        }
    }
}
