// Opens a window, applies each job of 005_VLWinFormsUtils once through its nodes and prints what the window got; the bounds file goes to a temp folder.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VL.Core;
using SkiaRenderer = VL.Skia.SkiaRenderer;
using _VL_WinFormsUtils_.VL.WinFormsUtils;
using _VL_WinFormsUtils_.VL.WinFormsUtils.CloseHandlers;
using Path = VL.Lib.IO.Path;

static class Program
{
    static readonly NodeContext Context = NodeContext.Default;

    [STAThread]
    static void Main()
    {
        // The app host makes a service registry current on the UI thread; the nodes' delegates capture it.
        ServiceRegistry.Global.MakeCurrentIfNone();
        var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "005example_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var iconFile = System.IO.Path.Combine(dir, "app.ico");
        WriteIcon(iconFile);
        var boundsFile = new Path(System.IO.Path.Combine(dir, "bounds.xml"));

        // First start: window setup, bounds stored when the window moves.
        var window = NewWindow();
        SetTitle_Puywi5HrcaXMGNrwc3vBeo.Create(Context).Update(window, "WinFormsUtils example", "Untitled", out _);
        SetBorderStyle_LZpzKgtSYnwMjzeIfKkJfl.Create(Context).Update(window, FormBorderStyle.FixedSingle, out _);
        SetControlBox_S0mrHUCMNGlP2WurQwx5N4.Create(Context).Update(window, true, out _);
        SetMaximizeBox_BkqNU8jccW7MIaZfWw7hnA.Create(Context).Update(window, false, out _);
        SetMinimizeBox.Create(Context).Update(window, true, out _);
        SetIcon_IeT3hZ50KOtL38gKangsPF.Create(Context).Update(window, new Path(iconFile), out _);
        _VL_WinFormsUtils_.VL.WinFormsUtils.Cursors._Operations_.Hand(out var hand);
        window.Cursor = hand;
        Console.WriteLine($"title '{window.Text}', border {window.FormBorderStyle}, control box {window.ControlBox}, maximize box {window.MaximizeBox}, minimize box {window.MinimizeBox}");
        Console.WriteLine($"icon {window.Icon.Width}x{window.Icon.Height} from {iconFile}, cursor {window.Cursor}");

        var store = StoreBounds_Mr8IHnKWXM6MRXO7kObwAh.Create(Context, new Stride.Core.Mathematics.RectangleF(100, 100, 640, 480), out var initial);
        Frames(() => store = store.Update(window, boundsFile, out _), 3);
        Console.WriteLine($"initial bounds {initial}, window bounds {window.Bounds} (no file yet)");
        window.Bounds = new Rectangle(120, 80, 500, 360);
        Frames(() => store = store.Update(window, boundsFile, out _), 3);
        Console.WriteLine($"moved to {window.Bounds}; {boundsFile}:");
        Console.WriteLine(File.ReadAllText((string)boundsFile));

        // Tray icon, shown while the window is minimized. Minimize and maximize need a window manager:
        // under a bare Xvfb X keeps the window Normal, so the tray icon then stays hidden.
        var tray = VL.WinFormsUtils.NotifyIcon.Create(Context);
        Minimize_HAfwv50UHguOKsrJlRjxNs.Create(Context).Update(window, true, out _);
        tray = tray.Update(window, true, false, "WinFormsUtils example", "Example", "The window is minimized", ToolTipIcon.Info, true, new Path(""), null,
            out _, out var onClick, out _, out _, out _, out _, out _);
        Console.WriteLine($"minimized: {window.WindowState}; tray icon visible {tray.Notify_Icon.Visible}, text '{tray.Notify_Icon.Text}', balloon '{tray.Notify_Icon.BalloonTipText}'");
        Maximize_RFGz9GmGjvvOtOFsVat625.Create(Context).Update(window, true, out _);
        tray = tray.Update(window, true, false, "WinFormsUtils example", "Example", "The window is minimized", ToolTipIcon.Info, false, new Path(""), null,
            out _, out _, out _, out _, out _, out _, out _);
        Console.WriteLine($"maximized: {window.WindowState}; tray icon visible {tray.Notify_Icon.Visible}");
        Show_JU0xwnNQdHwMOa55d59cjA.Create(Context).Update(window, true, out _);
        Application.DoEvents();
        Console.WriteLine($"shown: {window.WindowState}");
        ((IDisposable)tray).Dispose();

        // Close interception: prevented first, then a confirmation dialog (answered "No", then "Yes" by a timer).
        var prevent = PreventClose_RfnNmRx96NyLRqV0O48Mcf.Create(Context);
        prevent = prevent.Update(window, true, out _, out _, out _);
        window.Close();
        Application.DoEvents();
        prevent.Update(window, true, out _, out _, out var closing);
        Console.WriteLine($"close prevented: window open {!window.IsDisposed}, closing reported {closing}");
        prevent.Dispose();

        DialogCloseHandler_JMUtKHoO5RdNg31dMoy3Us.Create(Context).Update("Closing...", "Would you like to exit?", MessageBoxButtons.YesNo, DialogResult.No, out var dialog);
        var closeHandler = SetCloseHandler_O3a8rVsF04rNsM1xdH1SnB<DialogResult>.Create(Context);
        closeHandler.Update(window, dialog, out _, out var answers, out _);
        using (answers.Subscribe(a => Console.WriteLine($"dialog answered {a}")))
        {
            AnswerNextMessageBox(DialogResult.No);
            Close_ROPzasO2TeMOSMVaAWc9ar.Create(Context).Update(window, true, out _);
            Application.DoEvents();
            Console.WriteLine($"after 'No': window open {!window.IsDisposed}");
            AnswerNextMessageBox(DialogResult.Yes);
            Close_ROPzasO2TeMOSMVaAWc9ar.Create(Context).Update(window, true, out _);
            Application.DoEvents();
            Console.WriteLine($"after 'Yes': window open {!window.IsDisposed}");
        }
        closeHandler.Dispose();
        store.Dispose();

        // Second start: the stored bounds come back one frame after the path arrives.
        window = NewWindow();
        store = StoreBounds_Mr8IHnKWXM6MRXO7kObwAh.Create(Context, new Stride.Core.Mathematics.RectangleF(100, 100, 640, 480), out _);
        Frames(() => store = store.Update(window, boundsFile, out _), 3);
        Console.WriteLine($"next start: window bounds restored to {window.Bounds}");
        store.Dispose();
        Close_ROPzasO2TeMOSMVaAWc9ar.Create(Context).Update(window, true, out _);
        Application.DoEvents();
        Console.WriteLine($"closed: {window.IsDisposed}");
        Directory.Delete(dir, true);
    }

    static SkiaRenderer NewWindow()
    {
        var window = new SkiaRenderer { StartPosition = FormStartPosition.Manual };
        window.Show();
        Application.DoEvents();
        return window;
    }

    static void Frames(Action update, int count)
    {
        for (int i = 0; i < count; i++)
        {
            update();
            Application.DoEvents();
        }
    }

    static void WriteIcon(string file)
    {
        using (var bitmap = new Bitmap(32, 32))
        {
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.SteelBlue);
                g.FillEllipse(Brushes.Orange, 6, 6, 20, 20);
            }
            using (var icon = Icon.FromHandle(bitmap.GetHicon()))
            using (var stream = File.Create(file))
                icon.Save(stream);
        }
    }

    // Presses the button with the given result on the next message box that opens.
    static void AnswerNextMessageBox(DialogResult answer)
    {
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                foreach (var button in open.Controls.OfType<Button>().Where(b => b.Text.Replace("&", "") == answer.ToString()))
                {
                    timer.Dispose();
                    button.PerformClick();
                    return;
                }
        };
        timer.Start();
    }
}
