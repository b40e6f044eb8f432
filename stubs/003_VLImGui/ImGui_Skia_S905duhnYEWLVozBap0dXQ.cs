// Stand-in for VL.ImGui's "ImGui (Skia)" node (outside runtime, written from the callers; compiled into 003, which owns the
// namespace): turns a widget tree into a Skia layer that runs one ImGui frame per Render and feeds mouse and keyboard
// notifications into ImGui.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using ImGuiNET;
using SkiaSharp;
using VL.Core;
using VL.ImGui;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_ImGui_.ImGui
{
    public class ImGui_Skia_S905duhnYEWLVozBap0dXQ : VL.Core.VLObject, IDisposable
    {
        ImGuiSkiaLayer layer;

        public ImGui_Skia_S905duhnYEWLVozBap0dXQ(NodeContext Node_Context, uint identity) : base(Node_Context, identity)
        {
        }

        [VL.Core.CompilerServices.CreateNew]
        public static ImGui_Skia_S905duhnYEWLVozBap0dXQ Create(NodeContext Node_Context)
            => new ImGui_Skia_S905duhnYEWLVozBap0dXQ(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static ImGui_Skia_S905duhnYEWLVozBap0dXQ CreateDefault()
            => new ImGui_Skia_S905duhnYEWLVozBap0dXQ(NodeContext.Default, NewIdentity());

        /// <summary>Hands out the layer that draws Input (and the menu bar widgets in a main menu bar) on every Render.</summary>
        public ImGui_Skia_S905duhnYEWLVozBap0dXQ Update(Widget Input_In, IEnumerable<Widget> Main_Menu_Bar_In, bool Docking_Enabled_In, bool Default_Window_In, out ILayer Output_Out)
        {
            // The ImGui context is made on first use, so placeholder instances own no native state.
            layer = layer ?? new ImGuiSkiaLayer();
            layer.Root = Input_In;
            layer.MenuBar = Main_Menu_Bar_In;
            layer.DockingEnabled = Docking_Enabled_In;
            layer.DefaultWindow = Default_Window_In;
            Output_Out = layer;
            return this;
        }

        public void Dispose()
        {
            layer?.Dispose();
            layer = null;
        }
    }

    /// <summary>The layer: owns an ImGui context and its font atlas as an SKImage, and draws ImGui's draw lists with SKCanvas.DrawVertices.</summary>
    sealed class ImGuiSkiaLayer : ILayer, IDisposable
    {
        readonly Context context = new Context();
        readonly Stopwatch stopwatch = new Stopwatch();
        readonly SKImage fontAtlas;
        readonly SKShader fontShader;
        readonly SKPaint paint;

        public Widget Root;
        public IEnumerable<Widget> MenuBar;
        public bool DockingEnabled, DefaultWindow;

        public unsafe ImGuiSkiaLayer()
        {
            context.MakeCurrent();
            var io = global::ImGuiNET.ImGui.GetIO();
            // No imgui.ini beside the program: window settings live only as long as the layer.
            io.NativePtr->IniFilename = null;
            io.GetClipboardTextFn = Marshal.GetFunctionPointerForDelegate(getClipboardText);
            io.SetClipboardTextFn = Marshal.GetFunctionPointerForDelegate(setClipboardText);
            io.Fonts.AddFontDefault();
            io.Fonts.GetTexDataAsRGBA32(out IntPtr pixels, out int width, out int height, out int bytesPerPixel);
            fontAtlas = SKImage.FromPixelCopy(new SKImageInfo(width, height, SKColorType.Rgba8888, SKAlphaType.Unpremul), pixels, width * bytesPerPixel);
            io.Fonts.SetTexID(new IntPtr(1));
            io.Fonts.ClearTexData();
            // Lines are drawn as geometry on the white texel rather than from baked line textures (see Spread).
            global::ImGuiNET.ImGui.GetStyle().AntiAliasedLinesUseTex = false;
            fontShader = fontAtlas.ToShader(SKShaderTileMode.Clamp, SKShaderTileMode.Clamp);
            paint = new SKPaint { Shader = fontShader, IsAntialias = false, FilterQuality = SKFilterQuality.Low };
            stopwatch.Start();
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate IntPtr GetClipboardTextFn(IntPtr userData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void SetClipboardTextFn(IntPtr userData, IntPtr text);

        // ImGui copies and pastes through the system clipboard (the console is read only and meant for copying).
        static readonly GetClipboardTextFn getClipboardText = GetClipboardText;
        static readonly SetClipboardTextFn setClipboardText = SetClipboardText;
        static IntPtr clipboardText;

        static IntPtr GetClipboardText(IntPtr userData)
        {
            string text;
            try { text = System.Windows.Forms.Clipboard.GetText(); }
            catch (Exception) { text = ""; }
            if (clipboardText != IntPtr.Zero)
                Marshal.FreeHGlobal(clipboardText);
            var bytes = Encoding.UTF8.GetBytes(text ?? "");
            clipboardText = Marshal.AllocHGlobal(bytes.Length + 1);
            Marshal.Copy(bytes, 0, clipboardText, bytes.Length);
            Marshal.WriteByte(clipboardText, bytes.Length, 0);
            return clipboardText;
        }

        static void SetClipboardText(IntPtr userData, IntPtr text)
        {
            var length = 0;
            while (Marshal.ReadByte(text, length) != 0)
                length++;
            var bytes = new byte[length];
            Marshal.Copy(text, bytes, 0, length);
            try
            {
                if (length > 0)
                    System.Windows.Forms.Clipboard.SetText(Encoding.UTF8.GetString(bytes));
            }
            catch (Exception)
            {
                // No clipboard to write to (no display).
            }
        }

        public Stride.Core.Mathematics.RectangleF? Bounds => null;

        public void Render(CallerInfo caller)
        {
            var viewport = caller.ViewportBounds;
            if (viewport.Width <= 0 || viewport.Height <= 0)
                return;
            context.MakeCurrent();
            var io = global::ImGuiNET.ImGui.GetIO();
            io.DisplaySize = new System.Numerics.Vector2(viewport.Width, viewport.Height);
            io.DisplayFramebufferScale = System.Numerics.Vector2.One;
            io.DeltaTime = Math.Max((float)stopwatch.Elapsed.TotalSeconds, 1e-4f);
            // The program sizes its widgets in device independent pixels; the text follows.
            io.FontGlobalScale = VL.UI.Core.DIPHelpers.DIPFactor();
            stopwatch.Restart();
            if (DockingEnabled)
                io.ConfigFlags |= ImGuiConfigFlags.DockingEnable;
            else
                io.ConfigFlags &= ~ImGuiConfigFlags.DockingEnable;

            global::ImGuiNET.ImGui.NewFrame();
            try
            {
                DrawWidgets();
            }
            finally
            {
                global::ImGuiNET.ImGui.Render();
            }
            Draw(global::ImGuiNET.ImGui.GetDrawData(), caller.Canvas, viewport);
        }

        void DrawWidgets()
        {
            var menus = MenuBar?.Where(m => m != null).ToList();
            if (menus != null && menus.Count > 0 && global::ImGuiNET.ImGui.BeginMainMenuBar())
            {
                foreach (var menu in menus)
                    context.Update(menu);
                global::ImGuiNET.ImGui.EndMainMenuBar();
            }
            if (DockingEnabled)
                global::ImGuiNET.ImGui.DockSpaceOverViewport(global::ImGuiNET.ImGui.GetMainViewport(), ImGuiDockNodeFlags.PassthruCentralNode);
            if (DefaultWindow)
            {
                // The widgets go into one window that fills the viewport.
                var viewport = global::ImGuiNET.ImGui.GetMainViewport();
                global::ImGuiNET.ImGui.SetNextWindowPos(viewport.WorkPos);
                global::ImGuiNET.ImGui.SetNextWindowSize(viewport.WorkSize);
                if (global::ImGuiNET.ImGui.Begin("Default", ImGuiWindowFlags.NoDecoration | ImGuiWindowFlags.NoMove | ImGuiWindowFlags.NoBringToFrontOnFocus))
                    context.Update(Root);
                global::ImGuiNET.ImGui.End();
            }
            else
            {
                context.Update(Root);
            }
        }

        unsafe void Draw(ImDrawDataPtr drawData, SKCanvas canvas, SKRect viewport)
        {
            canvas.Save();
            try
            {
                // ImGui draws in pixels from the viewport's top left.
                canvas.SetMatrix(SKMatrix.CreateTranslation(viewport.Left, viewport.Top));
                var origin = drawData.DisplayPos;
                for (int n = 0; n < drawData.CmdListsCount; n++)
                {
                    var list = drawData.CmdListsRange[n];
                    var source = (ImDrawVert*)list.VtxBuffer.Data;
                    var indices = (ushort*)list.IdxBuffer.Data;
                    for (int c = 0; c < list.CmdBuffer.Size; c++)
                    {
                        var cmd = list.CmdBuffer[c];
                        if (cmd.UserCallback != IntPtr.Zero || cmd.ElemCount == 0)
                            continue;
                        var clip = new SKRect(cmd.ClipRect.X - origin.X, cmd.ClipRect.Y - origin.Y, cmd.ClipRect.Z - origin.X, cmd.ClipRect.W - origin.Y);
                        if (clip.Width <= 0 || clip.Height <= 0)
                            continue;
                        // One vertex per index, so each triangle gets its own texture coordinates (see Spread).
                        var count = (int)cmd.ElemCount;
                        var positions = new SKPoint[count];
                        var texs = new SKPoint[count];
                        var colors = new SKColor[count];
                        for (int i = 0; i < count; i++)
                        {
                            var v = source[indices[cmd.IdxOffset + i] + cmd.VtxOffset];
                            positions[i] = new SKPoint(v.pos.X - origin.X, v.pos.Y - origin.Y);
                            texs[i] = new SKPoint(v.uv.X * fontAtlas.Width, v.uv.Y * fontAtlas.Height);
                            // ImGui packs colours as 0xAABBGGRR.
                            colors[i] = new SKColor((byte)v.col, (byte)(v.col >> 8), (byte)(v.col >> 16), (byte)(v.col >> 24));
                        }
                        for (int i = 0; i + 2 < count; i += 3)
                            Spread(texs, i);
                        using (var vertices = SKVertices.CreateCopy(SKVertexMode.Triangles, positions, texs, colors))
                        {
                            canvas.Save();
                            canvas.ClipRect(clip);
                            // Modulate multiplies the atlas texel by the vertex colour; solid shapes use the atlas' white texel.
                            canvas.DrawVertices(vertices, SKBlendMode.Modulate, paint);
                            canvas.Restore();
                        }
                    }
                }
            }
            finally
            {
                canvas.Restore();
            }
        }

        /// <summary>
        /// Skia maps the texture onto a triangle through its texture coordinates and skips triangles where they span no area.
        /// ImGui gives every vertex of a solid shape the same coordinate (the atlas' white texel), so such a triangle gets
        /// coordinates half a texel apart, inside the white block around that texel.
        /// </summary>
        static void Spread(SKPoint[] texs, int i)
        {
            SKPoint a = texs[i], b = texs[i + 1], c = texs[i + 2];
            var area = (b.X - a.X) * (c.Y - a.Y) - (c.X - a.X) * (b.Y - a.Y);
            if (Math.Abs(area) > 1e-6f)
                return;
            texs[i + 1] = new SKPoint(a.X + 0.5f, a.Y);
            texs[i + 2] = new SKPoint(a.X, a.Y + 0.5f);
        }

        public bool Notify(INotification notification, CallerInfo caller)
        {
            context.MakeCurrent();
            var io = global::ImGuiNET.ImGui.GetIO();
            switch (notification)
            {
                case MouseNotification mouse:
                    var position = mouse.Position;
                    io.AddMousePosEvent(position.X - caller.ViewportBounds.Left, position.Y - caller.ViewportBounds.Top);
                    switch (mouse)
                    {
                        case MouseDownNotification down:
                            AddMouseButtons(io, down.Buttons, true);
                            break;
                        case MouseUpNotification up:
                            AddMouseButtons(io, up.Buttons, false);
                            break;
                        case MouseWheelNotification wheel:
                            io.AddMouseWheelEvent(0, wheel.WheelDelta / 120f);
                            break;
                    }
                    return io.WantCaptureMouse;
                case KeyCodeNotification key:
                    io.AddKeyEvent(ImGuiKey.ImGuiMod_Ctrl, key.CtrlKey);
                    io.AddKeyEvent(ImGuiKey.ImGuiMod_Shift, key.ShiftKey);
                    io.AddKeyEvent(ImGuiKey.ImGuiMod_Alt, key.AltKey);
                    var imGuiKey = ToImGuiKey(key.KeyCode);
                    if (imGuiKey != ImGuiKey.None)
                        io.AddKeyEvent(imGuiKey, key.IsKeyDown);
                    return io.WantCaptureKeyboard;
                case KeyPressNotification press:
                    if (!char.IsControl(press.KeyChar))
                        io.AddInputCharacter(press.KeyChar);
                    return io.WantCaptureKeyboard;
            }
            return false;
        }

        static void AddMouseButtons(ImGuiIOPtr io, MouseButtons buttons, bool down)
        {
            if ((buttons & MouseButtons.Left) != 0) io.AddMouseButtonEvent(0, down);
            if ((buttons & MouseButtons.Right) != 0) io.AddMouseButtonEvent(1, down);
            if ((buttons & MouseButtons.Middle) != 0) io.AddMouseButtonEvent(2, down);
        }

        static ImGuiKey ToImGuiKey(Keys key)
        {
            if (key >= Keys.A && key <= Keys.Z)
                return ImGuiKey.A + (key - Keys.A);
            if (key >= Keys.D0 && key <= Keys.D9)
                return ImGuiKey._0 + (key - Keys.D0);
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9)
                return ImGuiKey.Keypad0 + (key - Keys.NumPad0);
            if (key >= Keys.F1 && key <= Keys.F12)
                return ImGuiKey.F1 + (key - Keys.F1);
            switch (key)
            {
                case Keys.Tab: return ImGuiKey.Tab;
                case Keys.Left: return ImGuiKey.LeftArrow;
                case Keys.Right: return ImGuiKey.RightArrow;
                case Keys.Up: return ImGuiKey.UpArrow;
                case Keys.Down: return ImGuiKey.DownArrow;
                case Keys.PageUp: return ImGuiKey.PageUp;
                case Keys.PageDown: return ImGuiKey.PageDown;
                case Keys.Home: return ImGuiKey.Home;
                case Keys.End: return ImGuiKey.End;
                case Keys.Insert: return ImGuiKey.Insert;
                case Keys.Delete: return ImGuiKey.Delete;
                case Keys.Back: return ImGuiKey.Backspace;
                case Keys.Space: return ImGuiKey.Space;
                case Keys.Enter: return ImGuiKey.Enter;
                case Keys.Escape: return ImGuiKey.Escape;
                case Keys.ShiftKey: case Keys.LShiftKey: return ImGuiKey.LeftShift;
                case Keys.RShiftKey: return ImGuiKey.RightShift;
                case Keys.ControlKey: case Keys.LControlKey: return ImGuiKey.LeftCtrl;
                case Keys.RControlKey: return ImGuiKey.RightCtrl;
                case Keys.Menu: case Keys.LMenu: return ImGuiKey.LeftAlt;
                case Keys.RMenu: return ImGuiKey.RightAlt;
                case Keys.OemSemicolon: return ImGuiKey.Semicolon;
                case Keys.Oemplus: return ImGuiKey.Equal;
                case Keys.Oemcomma: return ImGuiKey.Comma;
                case Keys.OemMinus: return ImGuiKey.Minus;
                case Keys.OemPeriod: return ImGuiKey.Period;
                case Keys.OemQuestion: return ImGuiKey.Slash;
                case Keys.Oemtilde: return ImGuiKey.GraveAccent;
                case Keys.OemOpenBrackets: return ImGuiKey.LeftBracket;
                case Keys.OemPipe: return ImGuiKey.Backslash;
                case Keys.OemCloseBrackets: return ImGuiKey.RightBracket;
                case Keys.OemQuotes: return ImGuiKey.Apostrophe;
                case Keys.Decimal: return ImGuiKey.KeypadDecimal;
                case Keys.Divide: return ImGuiKey.KeypadDivide;
                case Keys.Multiply: return ImGuiKey.KeypadMultiply;
                case Keys.Subtract: return ImGuiKey.KeypadSubtract;
                case Keys.Add: return ImGuiKey.KeypadAdd;
            }
            return ImGuiKey.None;
        }

        public void Dispose()
        {
            context.Dispose();
            paint.Dispose();
            fontShader.Dispose();
            fontAtlas.Dispose();
        }
    }
}
