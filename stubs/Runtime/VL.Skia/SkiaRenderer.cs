// Stand-in for VL.Skia's SkiaRenderer (outside runtime, written from the callers): a WinForms window whose child control
// (Controls[0]) shows what the Input layer draws into a raster Skia surface, and whose mouse and keyboard events reach
// the layer as VL.Lib.IO notifications.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Forms;
using SkiaSharp;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using Keys = VL.Lib.IO.Keys;
using MouseButtons = VL.Lib.IO.MouseButtons;

namespace VL.Skia
{
    public class SkiaRenderer : Form
    {
        readonly DrawingControl control;
        readonly Subject<KeyNotification> keyNotifications = new Subject<KeyNotification>();
        readonly Subject<MouseNotification> mouseNotifications = new Subject<MouseNotification>();
        /// <summary>
        /// Nothing is ever pushed into this subject, so TouchDevice reports no touch input in this
        /// stub, unlike the VL.Skia renderer.
        /// </summary>
        readonly Subject<TouchNotification> touchNotifications = new Subject<TouchNotification>();
        readonly Stopwatch stopwatch = new Stopwatch();
        CallerInfo callerInfo;
        bool fullScreen;
        Rectangle boundsBeforeFullScreen;
        FormBorderStyle borderBeforeFullScreen;

        public SkiaRenderer() : this(null)
        {
        }

        public SkiaRenderer(Action<SkiaRenderer> layout)
        {
            control = new DrawingControl(this) { Dock = DockStyle.Fill };
            Controls.Add(control);
            Keyboard = new Keyboard(keyNotifications);
            Mouse = new Mouse(mouseNotifications);
            TouchDevice = new TouchDevice(touchNotifications);
            BoundsChanged = new BehaviorSubject<Rectangle>(Bounds);
            layout?.Invoke(this);
        }

        /// <summary>The layer drawn on every Update and told about mouse and keyboard events.</summary>
        public ILayer Input { get; set; }

        /// <summary>Seconds the last Update took to draw.</summary>
        public float RenderTime { get; private set; }

        /// <summary>Kept for callers; a raster surface shown through WinForms has no vertical sync.</summary>
        public bool VSync { get; set; }

        public Keyboard Keyboard { get; }

        public Mouse Mouse { get; }

        public TouchDevice TouchDevice { get; }

        /// <summary>The form's bounds: the current ones on subscription, then each new value after a move or resize
        /// (the windowed bounds are kept while full screen).</summary>
        public BehaviorSubject<Rectangle> BoundsChanged { get; }

        public IObservable<Stride.Core.Mathematics.RectangleF> BoundsStream
            => BoundsChanged.Select(b => new Stride.Core.Mathematics.RectangleF(b.X / DIPFactor, b.Y / DIPFactor, b.Width / DIPFactor, b.Height / DIPFactor));

        public bool FullScreen
        {
            get => fullScreen;
            set
            {
                if (value == fullScreen)
                    return;
                if (value)
                {
                    boundsBeforeFullScreen = Bounds;
                    borderBeforeFullScreen = FormBorderStyle;
                    fullScreen = true;
                    FormBorderStyle = FormBorderStyle.None;
                    Bounds = Screen.FromControl(this).Bounds;
                }
                else
                {
                    fullScreen = false;
                    FormBorderStyle = borderBeforeFullScreen;
                    Bounds = boundsBeforeFullScreen;
                }
            }
        }

        /// <summary>Pixels per device independent pixel.</summary>
        float DIPFactor
        {
            get
            {
                using (var g = CreateGraphics())
                    return g.DpiX / 96f;
            }
        }

        public void SetBounds(Stride.Core.Mathematics.RectangleF bounds, bool inDIP, bool setClientSize)
        {
            var f = inDIP ? DIPFactor : 1f;
            var r = Rectangle.Round(new RectangleF(bounds.X * f, bounds.Y * f, bounds.Width * f, bounds.Height * f));
            if (setClientSize)
            {
                Location = r.Location;
                ClientSize = r.Size;
            }
            else
            {
                Bounds = r;
            }
        }

        public void SetSize(Rectangle boundsInDIP)
            => SetBounds(new Stride.Core.Mathematics.RectangleF(boundsInDIP.X, boundsInDIP.Y, boundsInDIP.Width, boundsInDIP.Height), true, false);

        /// <summary>Brings the window with that handle to the front; 1 when it is one of this process' windows, else 0.</summary>
        public static int SetForegroundWindow(int hWnd)
        {
            if (!(Control.FromHandle(new IntPtr(hWnd)) is Form form))
                return 0;
            form.Activate();
            return 1;
        }

        /// <summary>Draws the Input layer for the current client size and shows it.</summary>
        public new void Update()
        {
            if (IsDisposed || !Visible)
                return;
            var size = control.ClientSize;
            if (size.Width <= 0 || size.Height <= 0)
                return;
            stopwatch.Restart();
            control.Render(size.Width, size.Height, canvas =>
            {
                callerInfo = CallerInfo.InRenderer(size.Width, size.Height, canvas, null);
                Input?.Render(callerInfo);
            });
            RenderTime = (float)stopwatch.Elapsed.TotalSeconds;
            control.Invalidate();
            control.Update();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            PublishBounds();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PublishBounds();
        }

        void PublishBounds()
        {
            // BoundsChanged is null while the base constructor sets the first size.
            if (BoundsChanged != null && !fullScreen && WindowState == FormWindowState.Normal && BoundsChanged.Value != Bounds)
                BoundsChanged.OnNext(Bounds);
        }

        void Notify(INotification notification)
        {
            switch (notification)
            {
                case KeyNotification key: keyNotifications.OnNext(key); break;
                case MouseNotification mouse: mouseNotifications.OnNext(mouse); break;
            }
            var size = control.ClientSize;
            Input?.Notify(notification, callerInfo ?? CallerInfo.InRenderer(size.Width, size.Height, null, null));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                keyNotifications.OnCompleted();
                mouseNotifications.OnCompleted();
                touchNotifications.OnCompleted();
                BoundsChanged?.OnCompleted();
            }
            base.Dispose(disposing);
        }

        /// <summary>Shows the last drawn frame and turns its input events into notifications.</summary>
        sealed class DrawingControl : Control
        {
            readonly SkiaRenderer renderer;
            Bitmap frame;

            public DrawingControl(SkiaRenderer renderer)
            {
                this.renderer = renderer;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
                DoubleBuffered = true;
            }

            /// <summary>Draws into a raster surface and copies its pixels into the bitmap that OnPaint shows.</summary>
            public void Render(int width, int height, Action<SKCanvas> draw)
            {
                if (frame == null || frame.Width != width || frame.Height != height)
                {
                    frame?.Dispose();
                    frame = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                }
                var info = new SKImageInfo(width, height, SKColorType.Bgra8888, SKAlphaType.Unpremul);
                using (var surface = SKSurface.Create(info))
                {
                    draw(surface.Canvas);
                    surface.Canvas.Flush();
                    var data = frame.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    try { surface.ReadPixels(info, data.Scan0, data.Stride, 0, 0); }
                    finally { frame.UnlockBits(data); }
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (frame != null)
                    e.Graphics.DrawImageUnscaled(frame, 0, 0);
                else
                    e.Graphics.Clear(Color.Black);
            }

            protected override void OnPaintBackground(PaintEventArgs e)
            {
            }

            protected override bool IsInputKey(System.Windows.Forms.Keys keyData) => true;

            Stride.Core.Mathematics.Vector2 ClientArea => new Stride.Core.Mathematics.Vector2(ClientSize.Width, ClientSize.Height);

            static MouseButtons Pressed => (MouseButtons)(int)Control.MouseButtons;

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                renderer.Notify(new MouseMoveNotification(new Stride.Core.Mathematics.Vector2(e.X, e.Y), ClientArea, Pressed, renderer));
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                Focus();
                renderer.Notify(new MouseDownNotification(new Stride.Core.Mathematics.Vector2(e.X, e.Y), ClientArea, (MouseButtons)(int)e.Button, Pressed, renderer));
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                renderer.Notify(new MouseUpNotification(new Stride.Core.Mathematics.Vector2(e.X, e.Y), ClientArea, (MouseButtons)(int)e.Button, Pressed, renderer));
            }

            protected override void OnMouseWheel(MouseEventArgs e)
            {
                base.OnMouseWheel(e);
                renderer.Notify(new MouseWheelNotification(new Stride.Core.Mathematics.Vector2(e.X, e.Y), ClientArea, e.Delta, Pressed, renderer));
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                renderer.Notify(new KeyDownNotification((Keys)(int)e.KeyData, renderer));
            }

            protected override void OnKeyUp(KeyEventArgs e)
            {
                base.OnKeyUp(e);
                renderer.Notify(new KeyUpNotification((Keys)(int)e.KeyData, renderer));
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                base.OnKeyPress(e);
                renderer.Notify(new KeyPressNotification(e.KeyChar, renderer));
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    frame?.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
