// Stand-in for VL.Lib.IO.Notifications' mouse notifications (outside runtime, written from the callers).
using Stride.Core.Mathematics;

namespace VL.Lib.IO.Notifications
{
    public enum MouseNotificationKind
    {
        MouseDown,
        MouseUp,
        MouseMove,
        MouseWheel
    }

    public abstract class MouseNotification : NotificationWithPosition
    {
        protected MouseNotification(MouseNotificationKind kind, Vector2 position, Vector2 clientArea, MouseButtons pressedButtons, object sender)
            : base(position, clientArea, sender)
        {
            Kind = kind;
            PressedButtons = pressedButtons;
        }

        public MouseNotificationKind Kind { get; }

        /// <summary>All buttons held down while the event happened.</summary>
        public MouseButtons PressedButtons { get; }
    }

    /// <summary>A button went down or up.</summary>
    public abstract class MouseButtonNotification : MouseNotification
    {
        protected MouseButtonNotification(MouseNotificationKind kind, Vector2 position, Vector2 clientArea, MouseButtons buttons, MouseButtons pressedButtons, object sender)
            : base(kind, position, clientArea, pressedButtons, sender)
        {
            Buttons = buttons;
        }

        /// <summary>The button(s) this event is about.</summary>
        public MouseButtons Buttons { get; }
    }

    public class MouseDownNotification : MouseButtonNotification
    {
        public MouseDownNotification(Vector2 position, Vector2 clientArea, MouseButtons buttons, MouseButtons pressedButtons, object sender = null)
            : base(MouseNotificationKind.MouseDown, position, clientArea, buttons, pressedButtons, sender)
        {
        }
    }

    public class MouseUpNotification : MouseButtonNotification
    {
        public MouseUpNotification(Vector2 position, Vector2 clientArea, MouseButtons buttons, MouseButtons pressedButtons, object sender = null)
            : base(MouseNotificationKind.MouseUp, position, clientArea, buttons, pressedButtons, sender)
        {
        }
    }

    public class MouseMoveNotification : MouseNotification
    {
        public MouseMoveNotification(Vector2 position, Vector2 clientArea, MouseButtons pressedButtons, object sender = null)
            : base(MouseNotificationKind.MouseMove, position, clientArea, pressedButtons, sender)
        {
        }
    }

    public class MouseWheelNotification : MouseNotification
    {
        public MouseWheelNotification(Vector2 position, Vector2 clientArea, int wheelDelta, MouseButtons pressedButtons, object sender = null)
            : base(MouseNotificationKind.MouseWheel, position, clientArea, pressedButtons, sender)
        {
            WheelDelta = wheelDelta;
        }

        /// <summary>Wheel movement; one notch is 120 as in WinForms.</summary>
        public int WheelDelta { get; }
    }
}
