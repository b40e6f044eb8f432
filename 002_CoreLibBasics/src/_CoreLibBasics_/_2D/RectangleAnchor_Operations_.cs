/*
 * Supplies top-left as the default anchor for rectangles.
 */
namespace _CoreLibBasics_._2D.RectangleAnchor
{
    public static class _Operations_
    {
        public static VL.Lib.Mathematics.RectangleAnchor CreateDefault() => VL.Lib.Mathematics.RectangleAnchor.TopLeft;
    }
}
