// Stand-in for VL.App.WindowsForms.WindowsFormsAppHost<T> (outside runtime, written from the callers): builds the app, updates it every frame on the UI thread until its window closes, then disposes it.
using System;
using System.Windows.Forms;
using VL.Core;

namespace VL.App.WindowsForms
{
    public sealed class WindowsFormsAppHost<T> : IDisposable
    {
        readonly Func<NodeContext, T> factory;
        readonly Action<T> update;
        T app;
        bool created;

        public WindowsFormsAppHost(Func<NodeContext, T> factory, Action<T> update)
        {
            this.factory = factory;
            this.update = update;
        }

        /// <summary>
        /// Builds the app with the root context, then runs the message loop with the first window
        /// the app opened as the main form, calling the update about 60 times a second. Returns
        /// when that window is closed. An exception thrown by an update closes the window and is
        /// thrown from here.
        /// </summary>
        public void Run()
        {
            using (ServiceRegistry.Global.MakeCurrentIfNone())
            {
                app = factory(NodeContext.CurrentRoot);
                created = true;
                if (Application.OpenForms.Count == 0)
                    throw new InvalidOperationException("The app opened no window.");
                var mainForm = Application.OpenForms[0];
                Exception failure = null;
                var updating = false;
                using (var timer = new Timer { Interval = 16 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // A modal dialog opened by an update pumps messages, so the timer fires
                        // inside that update; the frame is skipped instead of re-entering.
                        if (updating || failure != null)
                            return;
                        updating = true;
                        try { update(app); }
                        catch (Exception ex)
                        {
                            failure = ex;
                            timer.Stop();
                            mainForm.Close();
                        }
                        finally { updating = false; }
                    };
                    mainForm.FormClosed += (s, e) => timer.Stop();
                    timer.Start();
                    Application.Run(mainForm);
                }
                DisposeApp();
                if (failure != null)
                    throw new InvalidOperationException("The app's update failed: " + failure.Message, failure);
            }
        }

        void DisposeApp()
        {
            if (!created)
                return;
            created = false;
            CompilationHelper.SafeDispose(app);
            app = default;
        }

        public void Dispose() => DisposeApp();
    }
}
