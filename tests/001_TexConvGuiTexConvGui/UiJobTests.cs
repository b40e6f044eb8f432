/*
 * Tests the jobs that only show through WinForms and the Skia-drawn UI: the tooltip delay, the
 * folder dialogs behind the two folder buttons, and starting the whole application through its
 * Windows Forms host. The tooltip test renders frames to an offscreen surface in the order
 * controller, UI, layer, and compares pixels before and after a hover. The dialog and start tests
 * run a WinForms timer that acts on the window opened by the modal loop or the app host, then
 * restore xunit's synchronization context, which those loops replace. ChooseByDialog drives the
 * controller through the Program class from the other test file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Skia;
using Xunit;
using _TexConvGui_.TexConvGui;

namespace Tests.TexConvGuiProgram
{
    /// <summary>
    /// The jobs seen only through the window: tooltips, the folder dialogs and the start itself.
    /// </summary>
    public class UiJobTests
    {
        /// <summary>
        /// Searches the control tree depth-first and returns the first match, or null when there is
        /// none, so callers can use ?. on the result.
        /// </summary>
        static T Find<T>(Control parent, Func<T, bool> match = null) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t && (match == null || match(t))) return t;
                var inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>
        /// Follows the path segments one tree level per call, expanding each node first so its
        /// children are present. It tries every child whose text matches, in order, and returns
        /// null when no child leads to the last segment.
        /// </summary>
        static TreeNode Walk(TreeNode node, string[] segments, int index)
        {
            if (index == segments.Length)
                return node;
            node.Expand();
            return node.Nodes.Cast<TreeNode>().Where(n => n.Text == segments[index]).Select(n => Walk(n, segments, index + 1)).FirstOrDefault(n => n != null);
        }

        [Fact]
        public void Tooltip_ShowsAfterHoveringHalfASecond()
        {
            // The same size as the application window measured in the start test.
            const int width = 610, height = 697;
            using (ServiceRegistry.Global.MakeCurrentIfNone())
            using (var surface = SKSurface.Create(new SKImageInfo(width, height)))
            {
                var app = App_C.Create(NodeContext.Default, out var inputs);
                var ui = UI_BkpARE2ozXDPBQnfHKrLRw.Create(NodeContext.Default, inputs);
                var controller = Controller_I4UUGdvsbWUQTCb0C7JmSc.Create(NodeContext.Default);
                var caller = CallerInfo.InRenderer(width, height, surface.Canvas, null);
                ILayer layer = null;
                // Frames as the application runs them: controller, UI, then the layer drawn.
                Func<double, SKBitmap> framesFor = seconds =>
                {
                    var watch = Stopwatch.StartNew();
                    do
                    {
                        controller.Update(app, out var a);
                        ui.Update(a, out layer);
                        surface.Canvas.Clear(SKColors.Black);
                        layer.Render(caller);
                        // About 60 frames per second, so the UI's timers advance much as they do
                        // in the running application.
                        Thread.Sleep(16);
                    } while (watch.Elapsed.TotalSeconds < seconds);
                    // Only the last frame's picture is returned.
                    using (var image = surface.Snapshot())
                        return SKBitmap.FromImage(image);
                };
                // Below the "Recursive" box, where its tooltip opens.
                Func<SKBitmap, SKBitmap, int> changed = (a, b) =>
                    Enumerable.Range(140, 60).Sum(y => Enumerable.Range(40, 560).Count(x => a.GetPixel(x, y) != b.GetPixel(x, y)));
                using (var idle = framesFor(0.1))
                {
                    // The pointer is placed on the Recursive box; frames keep rendering afterwards
                    // so the tooltip delay can run out.
                    layer.Notify(new MouseMoveNotification(new Vector2(34, 118), new Vector2(width, height), VL.Lib.IO.MouseButtons.None), caller);
                    using (var early = framesFor(0.3))
                    using (var late = framesFor(0.5))
                    {
                        // After 0.3 s of hovering nothing has changed yet; 0.5 s later, 0.8 s in
                        // all, the tooltip covers more than 2000 pixels of the band.
                        Assert.Equal(0, changed(idle, early));
                        Assert.True(changed(early, late) > 2000);
                    }
                }
                ((IDisposable)ui).Dispose();
                ((IDisposable)controller).Dispose();
            }
        }

        /// <summary>
        /// Presses the button and, in the folder dialog it opens, walks from My Computer down the
        /// folder tree to the folder and presses OK, as a user does. False if no dialog opened.
        /// </summary>
        static bool ChooseByDialog(Program program, System.Reactive.Subjects.BehaviorSubject<bool> button, string folder)
        {
            var opened = false;
            // The folder is split into names that Walk matches one tree level at a time;
            // RemoveEmptyEntries drops the empty piece after a trailing separator.
            var segments = folder.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // A WinForms timer ticks on the UI thread inside the dialog's modal loop, so it
                // can inspect and click the dialog while the dialog blocks.
                timer.Tick += (s, e) =>
                {
                    // Once the dialog shows its folder tree.
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && Find<TreeView>(f)?.Nodes.Count > 0);
                    if (form == null)
                        return;
                    timer.Stop();
                    opened = true;
                    try
                    {
                        var tree = Find<TreeView>(form);
                        // The tree's first root holds My Computer, and each of its children is
                        // tried as the start of the path.
                        var computer = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "My Computer");
                        computer.Expand();
                        tree.SelectedNode = computer.Nodes.Cast<TreeNode>().Select(n => Walk(n, segments, 0)).First(n => n != null);
                        Find<Button>(form, b => b.Text == "OK").PerformClick();
                    }
                    catch (Exception)
                    {
                        // The folder is not in the tree: the dialog is cancelled.
                        form.Close();
                    }
                };
                timer.Start();
                // The modal loop leaves WinForms' context installed; xunit needs its own back.
                var context = SynchronizationContext.Current;
                try
                {
                    // Pushing the button and running a frame opens the dialog modally; the timer
                    // makes the choice before Frame returns.
                    button.OnNext(true);
                    program.Frame();
                }
                finally { SynchronizationContext.SetSynchronizationContext(context); }
            }
            return opened;
        }

        [Fact]
        public void FolderButtons_FolderChosenInTheDialog_BecomesSourceOrDestination()
        {
            var dir = Path.Combine(Path.GetTempPath(), "001dialog_" + Guid.NewGuid().ToString("N"));
            var src = Path.Combine(dir, "in");
            var dst = Path.Combine(dir, "out");
            Directory.CreateDirectory(src);
            Directory.CreateDirectory(dst);
            using (var program = new Program())
            {
                Assert.True(ChooseByDialog(program, program.W.SrcBtn, src), "no folder dialog opened");
                program.Parameters.Source_(out var source);
                Assert.Equal(src, source);
                Assert.Equal(src, program.W.SrcTbx.Value);
                program.App.DestDialog_(out var destDialog);
                // The destination dialog now starts in the chosen source folder.
                Assert.Equal(src, destDialog.InitialDirectory);

                // The next frame reports no dialog, so the next Ok counts again.
                program.Frame();

                Assert.True(ChooseByDialog(program, program.W.DestBtn, dst), "no folder dialog opened");
                program.Parameters.Destination_(out var destination).Source_(out source);
                Assert.Equal(dst, destination);
                Assert.Equal(dst, program.W.DestTbx.Value);
                Assert.Equal(src, source);
            }
        }

        [Fact]
        public void Start_OpensTheWindowWithTheUi_AndRunReturnsWhenItCloses()
        {
            var size = System.Drawing.Size.Empty;
            var drawn = 0;
            var ticks = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // After a few frames: measure the window, count the UI's pixels, close it.
                timer.Tick += (s, e) =>
                {
                    // Waits eight ticks, about 0.8 s, so the window has opened and drawn before it
                    // is measured.
                    if (++ticks < 8 || Application.OpenForms.Count == 0)
                        return;
                    timer.Stop();
                    var form = Application.OpenForms[0];
                    try
                    {
                        size = form.Size;
                        // The first child control is the canvas the UI draws into.
                        var canvas = form.Controls[0];
                        using (var shot = new System.Drawing.Bitmap(canvas.Width, canvas.Height))
                        {
                            canvas.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, canvas.Width, canvas.Height));
                            // Every second pixel in each direction is sampled, and a green channel
                            // above 60 counts as drawn.
                            for (int y = 0; y < shot.Height; y += 2)
                                for (int x = 0; x < shot.Width; x += 2)
                                    if (shot.GetPixel(x, y).G > 60)
                                        drawn++;
                        }
                    }
                    finally { form.Close(); }
                };
                timer.Start();
                var context = SynchronizationContext.Current;
                try
                {
                    // As Program.Main starts it.
                    using (var appHost = new VL.App.WindowsForms.WindowsFormsAppHost<TexConvGuiApplication_DBHu3omZRCuM8Xx5EOCtCM>(c => TexConvGuiApplication_DBHu3omZRCuM8Xx5EOCtCM.Create(c), s => s.Update()))
                        appHost.Run();
                }
                finally { SynchronizationContext.SetSynchronizationContext(context); }
            }
            // Run returns only after the timer closed the window, so these asserts see the size
            // and pixel count recorded just before the close.
            Assert.Equal(new System.Drawing.Size(610, 697), size);
            Assert.True(drawn > 5000);
            Assert.Equal(0, Application.OpenForms.Count);
        }
    }
}
