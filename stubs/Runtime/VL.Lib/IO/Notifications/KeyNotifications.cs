// Stand-in for VL.Lib.IO.Notifications' keyboard notifications (outside runtime, written from the callers).
namespace VL.Lib.IO.Notifications
{
    public enum KeyNotificationKind
    {
        KeyDown,
        KeyPress,
        KeyUp
    }

    public abstract class KeyNotification : NotificationBase
    {
        protected KeyNotification(KeyNotificationKind kind, object sender) : base(sender)
        {
            Kind = kind;
        }

        public KeyNotificationKind Kind { get; }
    }

    /// <summary>A key went down or up. KeyData holds the key code together with the modifier flags.</summary>
    public abstract class KeyCodeNotification : KeyNotification
    {
        protected KeyCodeNotification(KeyNotificationKind kind, Keys keyData, object sender) : base(kind, sender)
        {
            KeyData = keyData;
        }

        public Keys KeyData { get; }

        public Keys KeyCode => KeyData & Keys.KeyCode;

        public bool AltKey => (KeyData & Keys.Alt) == Keys.Alt;

        public bool ShiftKey => (KeyData & Keys.Shift) == Keys.Shift;

        public bool CtrlKey => (KeyData & Keys.Control) == Keys.Control;

        public bool IsKeyDown => Kind == KeyNotificationKind.KeyDown;

        public bool IsKeyUp => Kind == KeyNotificationKind.KeyUp;
    }

    public class KeyDownNotification : KeyCodeNotification
    {
        public KeyDownNotification(Keys keyData, object sender = null) : base(KeyNotificationKind.KeyDown, keyData, sender)
        {
        }
    }

    public class KeyUpNotification : KeyCodeNotification
    {
        public KeyUpNotification(Keys keyData, object sender = null) : base(KeyNotificationKind.KeyUp, keyData, sender)
        {
        }
    }

    /// <summary>A typed character.</summary>
    public class KeyPressNotification : KeyNotification
    {
        public KeyPressNotification(char keyChar, object sender = null) : base(KeyNotificationKind.KeyPress, sender)
        {
            KeyChar = keyChar;
        }

        public char KeyChar { get; }
    }
}
