// Stand-in for VL.Lib.IO.Notifications' base notification types (outside runtime, written from the callers).
using SkiaSharp;
using Stride.Core.Mathematics;

namespace VL.Lib.IO.Notifications
{
    /// <summary>An input event handed down a layer tree (mouse, keyboard, touch).</summary>
    public interface INotification
    {
        object Sender { get; }
    }

    public abstract class NotificationBase : INotification
    {
        protected NotificationBase(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; }
    }

    /// <summary>A notification that knows the size (in pixels) of the area it happened in.</summary>
    public abstract class NotificationWithClientArea : NotificationBase
    {
        protected NotificationWithClientArea(Vector2 clientArea, object sender) : base(sender)
        {
            ClientArea = clientArea;
        }

        public Vector2 ClientArea { get; }
    }

    /// <summary>
    /// A notification at a pixel position. Transformation maps world space to pixels; layers that
    /// change the space hand on a copy with their transformation (WithTransformation), so
    /// PositionInWorldSpace is the position in the space of the layer that receives it.
    /// </summary>
    public abstract class NotificationWithPosition : NotificationWithClientArea
    {
        protected NotificationWithPosition(Vector2 position, Vector2 clientArea, object sender) : base(clientArea, sender)
        {
            Position = position;
            Transformation = SKMatrix.Identity;
        }

        /// <summary>Position in pixels, relative to the top left of the client area.</summary>
        public Vector2 Position { get; }

        public SKMatrix Transformation { get; private set; }

        public Vector2 PositionInWorldSpace
        {
            get
            {
                if (!Transformation.TryInvert(out var inverse))
                    return Position;
                var p = inverse.MapPoint(Position.X, Position.Y);
                return new Vector2(p.X, p.Y);
            }
        }

        /// <summary>Position mapped to -1..1 on both axes, y pointing up.</summary>
        public Vector2 PositionInProjectionSpace
        {
            get
            {
                var w = ClientArea.X != 0 ? ClientArea.X : 1;
                var h = ClientArea.Y != 0 ? ClientArea.Y : 1;
                return new Vector2(Position.X / w * 2 - 1, 1 - Position.Y / h * 2);
            }
        }

        public NotificationWithPosition WithTransformation(SKMatrix transformation)
        {
            var copy = (NotificationWithPosition)MemberwiseClone();
            copy.Transformation = transformation;
            return copy;
        }
    }

    public static class NotificationHelpers
    {
        public static bool IsMouseDown(INotification notification) => notification is MouseDownNotification;

        public static bool IsMouseUp(INotification notification) => notification is MouseUpNotification;

        /// <summary>Hands on positioned notifications in the given space; others pass unchanged.</summary>
        public static INotification WithTransformation(this INotification notification, SKMatrix transformation)
            => notification is NotificationWithPosition p ? p.WithTransformation(transformation) : notification;
    }
}
