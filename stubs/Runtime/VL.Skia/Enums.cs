// Stand-in for VL.Skia's enums CommonSpace, Sizing, VerticalTextAlignment and PointShape (outside runtime, written from the callers).
namespace VL.Skia
{
    /// <summary>The world space a layer is placed in, relative to the viewport.</summary>
    public enum CommonSpace
    {
        /// <summary>Origin at the centre, the height spans -1..1 (y down), the width follows the aspect ratio.</summary>
        Normalized,
        /// <summary>Origin at the centre, one unit is one device independent pixel.</summary>
        DIP
    }

    /// <summary>How a space is sized.</summary>
    public enum Sizing
    {
        /// <summary>Width and height are given by the caller.</summary>
        ManualSize,
        /// <summary>One unit is one device independent pixel.</summary>
        DIP
    }

    public enum VerticalTextAlignment
    {
        Baseline,
        Top,
        Center,
        Bottom
    }

    public enum PointShape
    {
        Rectangle,
        Circle
    }
}
