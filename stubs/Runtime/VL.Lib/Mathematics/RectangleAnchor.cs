// Stand-in for VL.Lib.Mathematics.RectangleAnchor (outside runtime, written from the callers): which point of a rectangle a position refers to.
namespace VL.Lib.Mathematics
{
    public enum RectangleAnchor
    {
        Center,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
    }
}
