// Stand-in for VL.Lib.Mathematics.RectangleNodes (outside runtime, written from the callers): rectangles joined from and split into position and size at an anchor.
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public static partial class RectangleNodes
    {
        /// <summary>The rectangle of the given size whose anchor point lies at (x, y).</summary>
        public static void JoinComponentwise(float x, float y, float width, float height, RectangleAnchor anchor, out RectangleF output)
        {
            AnchorOffset(anchor, width, height, out var dx, out var dy);
            output = new RectangleF(x - dx, y - dy, width, height);
        }

        /// <summary>The anchor point of the rectangle and its size.</summary>
        public static void SplitComponentwise(in RectangleF input, RectangleAnchor anchor, out float x, out float y, out float width, out float height)
        {
            AnchorOffset(anchor, input.Width, input.Height, out var dx, out var dy);
            x = input.X + dx;
            y = input.Y + dy;
            width = input.Width;
            height = input.Height;
        }

        /// <summary>Where the anchor point lies, measured from the top left corner.</summary>
        static void AnchorOffset(RectangleAnchor anchor, float width, float height, out float dx, out float dy)
        {
            switch (anchor)
            {
                case RectangleAnchor.TopLeft: dx = 0; dy = 0; break;
                case RectangleAnchor.TopCenter: dx = width / 2; dy = 0; break;
                case RectangleAnchor.TopRight: dx = width; dy = 0; break;
                case RectangleAnchor.MiddleLeft: dx = 0; dy = height / 2; break;
                case RectangleAnchor.MiddleRight: dx = width; dy = height / 2; break;
                case RectangleAnchor.BottomLeft: dx = 0; dy = height; break;
                case RectangleAnchor.BottomCenter: dx = width / 2; dy = height; break;
                case RectangleAnchor.BottomRight: dx = width; dy = height; break;
                default: dx = width / 2; dy = height / 2; break;
            }
        }
    }
}
