// Stand-in for VL.Skia's ILayer, IRendering and IBehavior (outside runtime, written from the callers).
using Stride.Core.Mathematics;
using VL.Lib.IO.Notifications;

namespace VL.Skia
{
    /// <summary>Something that draws onto the caller's canvas.</summary>
    public interface IRendering
    {
        /// <summary>The area it draws into, in its world space; null when unknown.</summary>
        RectangleF? Bounds { get; }

        void Render(CallerInfo caller);
    }

    /// <summary>Something that reacts to input; true means the notification was handled.</summary>
    public interface IBehavior
    {
        bool Notify(INotification notification, CallerInfo caller);
    }

    /// <summary>
    /// A layer both draws and reacts. It declares its own members (layers implement ILayer.Render
    /// and IRendering.Render separately), so calls through ILayer go to the ILayer members.
    /// </summary>
    public interface ILayer : IRendering, IBehavior
    {
        new RectangleF? Bounds { get; }

        new void Render(CallerInfo caller);

        new bool Notify(INotification notification, CallerInfo caller);
    }
}
