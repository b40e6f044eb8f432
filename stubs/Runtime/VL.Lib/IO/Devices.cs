// Stand-in for VL.Lib.IO's keyboard, mouse and touch devices (outside runtime, written from the callers).
using System;
using System.Reactive.Linq;
using VL.Lib.IO.Notifications;

namespace VL.Lib.IO
{
    /// <summary>Key codes and modifier flags; the values are the Windows virtual key codes, so a WinForms Keys value casts straight over.</summary>
    [Flags]
    public enum Keys
    {
        None = 0, LButton = 1, RButton = 2, Cancel = 3, MButton = 4, XButton1 = 5, XButton2 = 6,
        Back = 8, Tab = 9, LineFeed = 10, Clear = 12, Return = 13, Enter = 13,
        ShiftKey = 16, ControlKey = 17, Menu = 18, Pause = 19, CapsLock = 20, Escape = 27, Space = 32,
        PageUp = 33, PageDown = 34, End = 35, Home = 36, Left = 37, Up = 38, Right = 39, Down = 40,
        Select = 41, Print = 42, Execute = 43, PrintScreen = 44, Insert = 45, Delete = 46, Help = 47,
        D0 = 48, D1 = 49, D2 = 50, D3 = 51, D4 = 52, D5 = 53, D6 = 54, D7 = 55, D8 = 56, D9 = 57,
        A = 65, B = 66, C = 67, D = 68, E = 69, F = 70, G = 71, H = 72, I = 73, J = 74, K = 75, L = 76, M = 77,
        N = 78, O = 79, P = 80, Q = 81, R = 82, S = 83, T = 84, U = 85, V = 86, W = 87, X = 88, Y = 89, Z = 90,
        LWin = 91, RWin = 92, Apps = 93, Sleep = 95,
        NumPad0 = 96, NumPad1 = 97, NumPad2 = 98, NumPad3 = 99, NumPad4 = 100, NumPad5 = 101, NumPad6 = 102,
        NumPad7 = 103, NumPad8 = 104, NumPad9 = 105, Multiply = 106, Add = 107, Separator = 108, Subtract = 109,
        Decimal = 110, Divide = 111,
        F1 = 112, F2 = 113, F3 = 114, F4 = 115, F5 = 116, F6 = 117, F7 = 118, F8 = 119, F9 = 120, F10 = 121,
        F11 = 122, F12 = 123, NumLock = 144, Scroll = 145,
        LShiftKey = 160, RShiftKey = 161, LControlKey = 162, RControlKey = 163, LMenu = 164, RMenu = 165,
        OemSemicolon = 186, Oemplus = 187, Oemcomma = 188, OemMinus = 189, OemPeriod = 190, OemQuestion = 191,
        Oemtilde = 192, OemOpenBrackets = 219, OemPipe = 220, OemCloseBrackets = 221, OemQuotes = 222,
        OemBackslash = 226,
        KeyCode = 0xFFFF, Shift = 0x10000, Control = 0x20000, Alt = 0x40000, Modifiers = unchecked((int)0xFFFF0000)
    }

    /// <summary>Mouse buttons as flags; the values match WinForms' MouseButtons.</summary>
    [Flags]
    public enum MouseButtons
    {
        None = 0,
        Left = 0x100000,
        Right = 0x200000,
        Middle = 0x400000,
        XButton1 = 0x800000,
        XButton2 = 0x1000000
    }

    public interface IKeyboard
    {
        IObservable<KeyNotification> Notifications { get; }
    }

    public interface IMouse
    {
        IObservable<MouseNotification> Notifications { get; }
    }

    public interface ITouchDevice
    {
        IObservable<TouchNotification> Notifications { get; }
    }

    /// <summary>A keyboard fed by a stream of key notifications (a window's key events, or nothing).</summary>
    public class Keyboard : IKeyboard
    {
        public static readonly Keyboard Empty = new Keyboard(Observable.Never<KeyNotification>());

        public Keyboard(IObservable<KeyNotification> notifications)
        {
            Notifications = notifications;
        }

        public IObservable<KeyNotification> Notifications { get; }
    }

    /// <summary>A mouse fed by a stream of mouse notifications.</summary>
    public class Mouse : IMouse
    {
        public static readonly Mouse Empty = new Mouse(Observable.Never<MouseNotification>());

        public Mouse(IObservable<MouseNotification> notifications)
        {
            Notifications = notifications;
        }

        public IObservable<MouseNotification> Notifications { get; }
    }

    /// <summary>A touch device fed by a stream of touch notifications.</summary>
    public class TouchDevice : ITouchDevice
    {
        public TouchDevice(IObservable<TouchNotification> notifications)
        {
            Notifications = notifications;
        }

        public IObservable<TouchNotification> Notifications { get; }
    }
}
