// Stand-in for VL.Lib.IO.Notifications' TouchNotification (outside runtime, written from the callers).
using Stride.Core.Mathematics;

namespace VL.Lib.IO.Notifications
{
    public enum TouchNotificationKind
    {
        TouchDown,
        TouchUp,
        TouchMove
    }

    public class TouchNotification : NotificationWithPosition
    {
        public TouchNotification(TouchNotificationKind kind, Vector2 position, Vector2 clientArea, int id, bool primary, Vector2 contactArea, object sender = null)
            : base(position, clientArea, sender)
        {
            Kind = kind;
            Id = id;
            Primary = primary;
            ContactArea = contactArea;
        }

        public TouchNotificationKind Kind { get; }

        public int Id { get; }

        public bool Primary { get; }

        public Vector2 ContactArea { get; }

        public bool IsTouchDown => Kind == TouchNotificationKind.TouchDown;

        public bool IsTouchUp => Kind == TouchNotificationKind.TouchUp;

        public bool IsTouchMove => Kind == TouchNotificationKind.TouchMove;
    }
}
