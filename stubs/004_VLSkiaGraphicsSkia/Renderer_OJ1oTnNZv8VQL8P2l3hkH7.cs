// Stand-in for VL.Skia's "Renderer" node (outside runtime, written from the callers; compiled into 004, which owns the
// namespace): opens a SkiaRenderer window at the given bounds and draws the input layer there every Update, on 004's
// own Clear, Group and WithinCommonSpace nodes. RenderWindow_Upcoming_FN5PW... is the same node bound to the editor.
using System;
using System.Drawing;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Skia;
using RectangleF = Stride.Core.Mathematics.RectangleF;

namespace _VL_Skia_.Graphics.Skia
{
    public class Renderer_OJ1oTnNZv8VQL8P2l3hkH7 : VL.Core.VLObject, IDisposable
    {
        global::VL.Skia.SkiaRenderer renderer;
        Layers.Clear_B7wcEtJT7QrOw9jTRtBtUK clear;
        Group_TKtMtIW1WMIOfh4AlYkjTy group;
        Transform.WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD withinCommonSpace;
        Spread<ILayer> content = Spread<ILayer>.Empty;
        bool showCursor = true, cursorHidden, keyboardShortcuts;

        public Renderer_OJ1oTnNZv8VQL8P2l3hkH7(NodeContext Node_Context, uint identity) : base(Node_Context, identity)
        {
        }

        /// <summary>Opens the window at Bounds (in pixels, moved onto a screen if it lies off all of them).</summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Renderer_OJ1oTnNZv8VQL8P2l3hkH7 Create(System.Drawing.Rectangle Bounds, bool Save_Bounds, bool Bound_To_Document, NodeContext Node_Context, bool Dialog_If_Document_Changed)
        {
            var node = new Renderer_OJ1oTnNZv8VQL8P2l3hkH7(Node_Context, NewIdentity());
            node.clear = Layers.Clear_B7wcEtJT7QrOw9jTRtBtUK.Create(Node_Context);
            node.group = Group_TKtMtIW1WMIOfh4AlYkjTy.Create(Node_Context);
            node.withinCommonSpace = Transform.WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD.Create(Node_Context);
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
            // Clear and Input, grouped, in the common space (as the editor's render window composes them).
            clear = clear.Update(Color, Clear, out var clearLayer);
            if (content.Count != (Input == null ? 1 : 2) || content[0] != clearLayer || (Input != null && content[1] != Input))
                content = Spread<ILayer>.From(Input == null ? new ILayer[] { clearLayer } : new ILayer[] { clearLayer, Input });
            group = group.Update(content, false, true, out var groupLayer);
            withinCommonSpace = withinCommonSpace.Update(groupLayer, Space, out var windowLayer);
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
            withinCommonSpace?.Dispose();
            group?.Dispose();
            clear?.Dispose();
        }
    }
}
