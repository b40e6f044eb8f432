// Stand-in for VL.Skia's SkiaRenderer window (outside runtime, written from the callers): a WinForms form that reports its bounds and can go full screen.
using System.Drawing;
using System.Reactive.Subjects;
using System.Windows.Forms;

namespace VL.Skia
{
    public class SkiaRenderer : Form
    {
        bool fullScreen;
        FormBorderStyle windowedBorderStyle;
        Rectangle windowedBounds;

        public SkiaRenderer()
        {
            BoundsChanged = new BehaviorSubject<Rectangle>(Bounds);
        }

        /// <summary>The form's bounds: the current ones on subscription, then each new value after a move or resize
        /// (the windowed bounds are kept while full screen).</summary>
        public BehaviorSubject<Rectangle> BoundsChanged { get; }

        /// <summary>Full screen hides the border and covers the screen the form is on; leaving it puts the windowed bounds back.</summary>
        public bool FullScreen
        {
            get => fullScreen;
            set
            {
                if (value == fullScreen)
                    return;
                if (value)
                {
                    windowedBorderStyle = FormBorderStyle;
                    windowedBounds = Bounds;
                    fullScreen = true;
                    FormBorderStyle = FormBorderStyle.None;
                    Bounds = Screen.FromControl(this).Bounds;
                }
                else
                {
                    fullScreen = false;
                    FormBorderStyle = windowedBorderStyle;
                    Bounds = windowedBounds;
                }
            }
        }

        protected override void OnLocationChanged(System.EventArgs e)
        {
            base.OnLocationChanged(e);
            PublishBounds();
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            PublishBounds();
        }

        void PublishBounds()
        {
            // BoundsChanged is null while the base constructor sets the first size.
            if (BoundsChanged != null && !fullScreen && WindowState == FormWindowState.Normal && BoundsChanged.Value != Bounds)
                BoundsChanged.OnNext(Bounds);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                BoundsChanged?.OnCompleted();
            base.Dispose(disposing);
        }
    }
}
