// Stand-in for VL.Skia's OffScreenRenderer, PictureRecorder and Console (outside runtime, written from the callers).
using System;
using System.Collections.Concurrent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using SkiaSharp;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace VL.Skia
{
    /// <summary>Renders a layer into a raster image of a given size; mouse and keyboard notifications go to the layer first.</summary>
    public class OffScreenRenderer : IDisposable
    {
        SKSurface surface;
        int width, height;
        IMouse mouse;
        IKeyboard keyboard;
        IDisposable subscription;
        readonly ConcurrentQueue<INotification> pending = new ConcurrentQueue<INotification>();

        public SKImage Update(ILayer layer, IMouse mouse, IKeyboard keyboard, int width, int height)
        {
            width = Math.Max(1, width);
            height = Math.Max(1, height);
            if (surface == null || width != this.width || height != this.height)
            {
                surface?.Dispose();
                surface = SKSurface.Create(new SKImageInfo(width, height, SKColorType.Rgba8888, SKAlphaType.Premul));
                this.width = width;
                this.height = height;
            }
            if (!ReferenceEquals(mouse, this.mouse) || !ReferenceEquals(keyboard, this.keyboard))
            {
                subscription?.Dispose();
                this.mouse = mouse;
                this.keyboard = keyboard;
                var sources = Observable.Merge(
                    mouse?.Notifications.Select(n => (INotification)n) ?? Observable.Empty<INotification>(),
                    keyboard?.Notifications.Select(n => (INotification)n) ?? Observable.Empty<INotification>());
                subscription = sources.Subscribe(pending.Enqueue);
            }

            var canvas = surface.Canvas;
            var caller = CallerInfo.InRenderer(width, height, canvas, null);
            while (pending.TryDequeue(out var n))
                layer?.Notify(n, caller);

            canvas.Clear();
            canvas.ResetMatrix();
            layer?.Render(caller);
            canvas.Flush();
            return surface.Snapshot();
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            surface?.Dispose();
            surface = null;
        }
    }

    /// <summary>Records what a layer draws into a picture; the cull rectangle is the layer's bounds (or a large area).</summary>
    public class PictureRecorder : IDisposable
    {
        static readonly SKRect DefaultCullRect = new SKRect(-10000, -10000, 10000, 10000);

        SKPictureRecorder recorder = new SKPictureRecorder();

        public SKPicture Update(ILayer layer)
        {
            var bounds = layer?.Bounds;
            var cull = bounds.HasValue ? Conversions.ToSKRect(bounds.Value) : DefaultCullRect;
            var canvas = recorder.BeginRecording(cull);
            layer?.Render(new CallerInfo(canvas, SKMatrix.Identity, cull, null, null));
            return recorder.EndRecording();
        }

        public void Dispose()
        {
            recorder?.Dispose();
            recorder = null;
        }
    }

    /// <summary>
    /// A tap on a layer: it renders and notifies its input and publishes the notifications it sees as
    /// mouse, keyboard and touch devices (each flag makes it report that kind as handled).
    /// </summary>
    public class Console : LayerWrapper, IDisposable
    {
        readonly Subject<INotification> notifications = new Subject<INotification>();
        readonly Mouse mouse;
        readonly Keyboard keyboard;
        readonly TouchDevice touchDevice;
        bool mouseHandled, keyboardHandled, touchHandled;

        public Console()
        {
            mouse = new Mouse(notifications.OfType<MouseNotification>());
            keyboard = new Keyboard(notifications.OfType<KeyNotification>());
            touchDevice = new TouchDevice(notifications.OfType<TouchNotification>());
        }

        public void Update(ILayer input, bool mouseHandled, bool keyboardHandled, bool touchHandled,
            out ILayer output, out IMouse mouse, out IKeyboard keyboard, out ITouchDevice touchDevice, out IObservable<INotification> notifications)
        {
            Input = input;
            this.mouseHandled = mouseHandled;
            this.keyboardHandled = keyboardHandled;
            this.touchHandled = touchHandled;
            output = this;
            mouse = this.mouse;
            keyboard = this.keyboard;
            touchDevice = this.touchDevice;
            notifications = this.notifications;
        }

        public override bool Notify(INotification notification, CallerInfo caller)
        {
            notifications.OnNext(notification);
            var handled = base.Notify(notification, caller);
            return handled
                || (mouseHandled && notification is MouseNotification)
                || (keyboardHandled && notification is KeyNotification)
                || (touchHandled && notification is TouchNotification);
        }

        public void Dispose() => notifications.OnCompleted();
    }

    /// <summary>Extension methods for SkiaSharp types.</summary>
    public static class SkiaExtensions
    {
    }
}
