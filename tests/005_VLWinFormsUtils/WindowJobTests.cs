/*
 * Tests drive the WinForms window nodes against real forms. They cover the title, border style,
 * control boxes and icon setters, icon loading with per-path reuse, and the minimize, maximize and
 * show nodes. They also cover closing, preventing a close, a close handler, a yes/no message box
 * answered by a timer, the tray icon, and the cursor operations. TempFile and WriteImage put 16 by
 * 16 red images into fresh temporary directories, as ICO or PNG. Where a node must remember
 * earlier inputs, the test keeps the node instance that Update returns and calls it again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VL.Core;
using VL.Lib.IO;
using Xunit;
using _VL_WinFormsUtils_.VL.WinFormsUtils;
using _VL_WinFormsUtils_.VL.WinFormsUtils.CloseHandlers;
using Path = VL.Lib.IO.Path;

namespace Tests.WinFormsUtils
{
    // Each test creates a real WinForms form (under Xvfb), runs the node's Update as the program does and checks the form.
    public class WindowJobTests
    {
        // The app host makes a service registry current on the UI thread; the nodes' delegates capture it.
        public WindowJobTests() => ServiceRegistry.Global.MakeCurrentIfNone();

        static NodeContext Context => NodeContext.Default;

        /// <summary>
        /// Every call uses a new GUID directory that is not created here, so a path from it names
        /// no existing file until something writes one.
        /// </summary>
        static string TempFile(string name) => System.IO.Path.Combine(System.IO.Path.GetTempPath(), "005tests_" + Guid.NewGuid().ToString("N"), name);

        static string WriteImage(string name, bool asIcon)
        {
            var file = TempFile(name);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            using (var bitmap = new Bitmap(16, 16))
            {
                using (var g = Graphics.FromImage(bitmap))
                    g.Clear(Color.Red);
                if (asIcon)
                    using (var icon = Icon.FromHandle(bitmap.GetHicon()))
                    using (var stream = File.Create(file))
                        icon.Save(stream);
                else
                    bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }

        [Fact]
        public void SetTitle_UsesTitle_OrDefaultWhenEmpty()
        {
            using var form = new Form();
            var node = SetTitle_Puywi5HrcaXMGNrwc3vBeo.Create(Context);
            // The returned node is kept for the second call. With an empty title, the second value
            // ("Untitled") is used instead.
            node = node.Update(form, "Hi", "Untitled", out var output);
            Assert.Same(form, output);
            Assert.Equal("Hi", form.Text);
            node.Update(form, "", "Untitled", out _);
            Assert.Equal("Untitled", form.Text);
        }

        [Fact]
        public void BoxesAndBorderStyle_AreApplied()
        {
            using var form = new Form();
            // Each setter's form output feeds the next setter, and all of them hand on the same
            // form instance.
            SetBorderStyle_LZpzKgtSYnwMjzeIfKkJfl.Create(Context).Update(form, FormBorderStyle.FixedSingle, out var f1);
            SetControlBox_S0mrHUCMNGlP2WurQwx5N4.Create(Context).Update(f1, false, out var f2);
            SetMaximizeBox_BkqNU8jccW7MIaZfWw7hnA.Create(Context).Update(f2, false, out var f3);
            SetMinimizeBox.Create(Context).Update(f3, false, out var f4);
            Assert.Same(form, f4);
            Assert.Equal(FormBorderStyle.FixedSingle, form.FormBorderStyle);
            Assert.False(form.ControlBox);
            Assert.False(form.MaximizeBox);
            Assert.False(form.MinimizeBox);
        }

        [Fact]
        public void SetMaximizeBox_ReappliesOnlyWhenInputChanges()
        {
            using var form = new Form();
            var node = SetMaximizeBox_BkqNU8jccW7MIaZfWw7hnA.Create(Context);
            // Worked sequence: Update(false) clears the box. The box is then set by hand and
            // Update(false) again leaves it set, because the input did not change. Going through
            // true and back to false applies the value again and clears it.
            node = node.Update(form, false, out _);
            form.MaximizeBox = true;
            node = node.Update(form, false, out _);
            Assert.True(form.MaximizeBox);
            node.Update(form, true, out _);
            node.Update(form, false, out _);
            Assert.False(form.MaximizeBox);
        }

        [Theory]
        [InlineData("icon.ico", true)]
        [InlineData("icon.png", false)]
        public void SetIcon_LoadsIcoOrOtherImage(string name, bool asIcon)
        {
            var file = WriteImage(name, asIcon);
            using var form = new Form();
            var before = form.Icon;
            SetIcon_IeT3hZ50KOtL38gKangsPF.Create(Context).Update(form, new Path(file), out _);
            // The form must hold a new icon instance, and its width of 16 shows it was read from
            // the written image.
            Assert.NotSame(before, form.Icon);
            Assert.Equal(16, form.Icon.Width);
        }

        [Fact]
        public void SetIcon_MissingFileThrows()
        {
            using var form = new Form();
            // ThrowsAny accepts any exception type, since only the failure itself is checked here.
            Assert.ThrowsAny<Exception>(() => SetIcon_IeT3hZ50KOtL38gKangsPF.Create(Context).Update(form, new Path(TempFile("none.png")), out _));
        }

        [Fact]
        public void IconFromFile_ReadsIcon()
        {
            var file = WriteImage("file.ico", true);
            IconFromFile_JkWBFyZyLrsOIaAfVs6bhe.Create(Context).Update(new Path(file), out var icon);
            Assert.Equal(16, icon.Width);
        }

        [Fact]
        public void IconFromFile_LoadsEachPathOnce()
        {
            var node = IconFromFile_JkWBFyZyLrsOIaAfVs6bhe.Create(Context);
            var png = new Path(WriteImage("file.png", false));
            // The same path given twice must yield the very same icon instance; a different path
            // then loads a new icon.
            node.Update(png, out var first);
            node.Update(png, out var again);
            Assert.Same(first, again);
            node.Update(new Path(WriteImage("file.ico", true)), out var icon);
            Assert.Equal(16, icon.Width);
            node.Dispose();
        }

        [Fact]
        public void MinimizeMaximizeShow_SetWindowState_OnlyWhileFlagIsTrue()
        {
            using var form = new Form();
            // Minimize with true sets Minimized. Maximize with false leaves that state, with true
            // it sets Maximized, and Show with true then sets Normal.
            Minimize_HAfwv50UHguOKsrJlRjxNs.Create(Context).Update(form, true, out _);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            var maximize = Maximize_RFGz9GmGjvvOtOFsVat625.Create(Context);
            maximize.Update(form, false, out _);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            maximize.Update(form, true, out _);
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Show_JU0xwnNQdHwMOa55d59cjA.Create(Context).Update(form, true, out _);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
        }

        [Fact]
        public void Close_ClosesShownForm()
        {
            // No using here: the test expects the close node to dispose the form.
            var form = new Form();
            form.Show();
            Application.DoEvents();
            var close = Close_ROPzasO2TeMOSMVaAWc9ar.Create(Context);
            // With false the node leaves the shown form open.
            close.Update(form, false, out _);
            Assert.True(form.Visible);
            close.Update(form, true, out _);
            Application.DoEvents();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PreventClose_KeepsFormOpen_AndReportsClosing()
        {
            using var form = new Form();
            form.Show();
            Application.DoEvents();
            var node = PreventClose_RfnNmRx96NyLRqV0O48Mcf.Create(Context);
            // Before any close attempt, closing reports false.
            node = node.Update(form, true, out _, out var result, out var closing);
            Assert.False(closing);
            bool? pushed = null;
            // Subscribing after the Update captures what the node pushes when the form is asked to
            // close.
            using var subscription = result.Subscribe(v => pushed = v);
            // The close request is cancelled by the node. The form stays visible, result pushes
            // true, and the next Update reports closing as true.
            form.Close();
            Application.DoEvents();
            Assert.False(form.IsDisposed);
            Assert.True(form.Visible);
            Assert.True(pushed);
            node.Update(form, true, out _, out _, out closing);
            Assert.True(closing);
        }

        [Fact]
        public void SetCloseHandler_LetsFormClose_WhenHandlerAllowsIt()
        {
            // No using: the form is expected to be disposed once the handler lets it close.
            var form = new Form();
            form.Show();
            Application.DoEvents();
            var node = SetCloseHandler_O3a8rVsF04rNsM1xdH1SnB<bool>.Create(Context);
            // The handler returns a result built from false and true; with it the close goes
            // through and result pushes true.
            Func<CloseDialogResult_R<bool>> handler = () => CloseDialogResult_R<bool>.Create<_VL_WinFormsUtils_.__AdaptiveImplementations__RvP7sk1m7JJPdhXFZBJ9QH>(Context, false, true);
            node.Update(form, handler, out _, out var result, out _);
            bool pushed = false;
            using var subscription = result.Subscribe(v => pushed = v);
            form.Close();
            Application.DoEvents();
            Assert.True(pushed);
            Assert.True(form.IsDisposed);
        }

        [Theory]
        [InlineData(DialogResult.No, true)]
        [InlineData(DialogResult.Yes, false)]
        public void DialogCloseHandler_ShowsDialog_AndPreventsOnChosenButton(DialogResult answer, bool prevents)
        {
            // The message box gets a caption, a text, Yes and No buttons, and No as the answer
            // that prevents closing, as the InlineData pairs show.
            DialogCloseHandler_JMUtKHoO5RdNg31dMoy3Us.Create(Context).Update("Closing...", "Exit?", MessageBoxButtons.YesNo, DialogResult.No, out var handler);
            // Presses the button with the wanted result once the message box is up (Mono's message box buttons carry only their text).
            using var timer = new Timer { Interval = 200 };
            // OpenForms is copied with ToArray before clicking, since a click can close the
            // message box while the forms are being enumerated. The ampersand is stripped because
            // it only marks a keyboard mnemonic in the button text.
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    foreach (var button in open.Controls.OfType<Button>().Where(b => b.Text.Replace("&", "") == answer.ToString()))
                    {
                        // The timer stops before the click, so the button is pressed only once.
                        timer.Stop();
                        button.PerformClick();
                        return;
                    }
            };
            timer.Start();
            // The handler shows the message box modally; the timer still ticks inside its message
            // loop and presses the button, and then the pair of prevent flag and answer is split
            // out.
            handler().Split(out var preventClose, out var result);
            Assert.Equal(answer, result);
            Assert.Equal(prevents, preventClose);
        }

        [Fact]
        public void NotifyIcon_ShowsWhenMinimized_WithTextAndEvents()
        {
            using var form = new Form();
            var node = VL.WinFormsUtils.NotifyIcon.Create(Context);
            node = node.Update(form, true, false, "Tray text", "Title", "Balloon", ToolTipIcon.Info, false, new Path(""), null,
                out var output, out var click, out var doubleClick, out var move, out var down, out var up, out _);
            Assert.Same(form, output);
            // While the form is not minimized the tray icon stays hidden, yet its text and a
            // default icon are already set, since the path is empty.
            Assert.False(node.Notify_Icon.Visible);
            Assert.Equal("Tray text", node.Notify_Icon.Text);
            Assert.NotNull(node.Notify_Icon.Icon);
            Assert.All(new[] { click, doubleClick, move, down, up }, Assert.NotNull);
            // Once the form is minimized, the next Update makes the tray icon visible and carries
            // the balloon text.
            form.WindowState = FormWindowState.Minimized;
            node = node.Update(form, true, false, "Tray text", "Title", "Balloon", ToolTipIcon.Info, true, new Path(""), null,
                out _, out _, out _, out _, out _, out _, out _);
            Assert.True(node.Notify_Icon.Visible);
            Assert.Equal("Balloon", node.Notify_Icon.BalloonTipText);
            ((IDisposable)node).Dispose();
        }

        [Fact]
        public void Cursors_MatchWinFormsCursorsOfTheSameName()
        {
            // Collects the static void operations, each of which returns its cursor through a
            // single out parameter; exactly 28 are expected.
            var ops = typeof(_VL_WinFormsUtils_.VL.WinFormsUtils.Cursors._Operations_).GetMethods().Where(m => m.IsStatic && m.ReturnType == typeof(void)).ToArray();
            Assert.Equal(28, ops.Length);
            foreach (var op in ops)
            {
                var args = new object[1];
                // Invoke writes the out value into args[0].
                op.Invoke(null, args);
                // Each cursor must be the same instance as the WinForms Cursors property with the
                // operation's name.
                Assert.Same(typeof(System.Windows.Forms.Cursors).GetProperty(op.Name).GetValue(null), args[0]);
            }
        }
    }
}
