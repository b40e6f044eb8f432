// Stand-in for VL.Lib.Mathematics' small value types (outside runtime, written from the callers): Range<T>, SizeMode, ViewportF.
namespace VL.Lib.Mathematics
{
    /// <summary>A range from From to To.</summary>
    public struct Range<T>
    {
        public Range(T from, T to)
        {
            From = from;
            To = to;
        }

        public T From { get; }
        public T To { get; }

        public void Split(out T from, out T to)
        {
            from = From;
            to = To;
        }
    }

    /// <summary>How a size is fitted to an aspect ratio.</summary>
    public enum SizeMode
    {
        /// <summary>The largest size of the ratio that fits inside.</summary>
        FitIn,
        /// <summary>The smallest size of the ratio that covers.</summary>
        FitOut,
        /// <summary>A size of the ratio with the same area.</summary>
        Balanced,
        /// <summary>The size as given.</summary>
        Size,
        /// <summary>The given height, the width from the ratio.</summary>
        AutoWidth,
        /// <summary>The given width, the height from the ratio.</summary>
        AutoHeight,
    }

    /// <summary>A viewport in pixels with its depth range.</summary>
    public struct ViewportF
    {
        public float X, Y, Width, Height, MinDepth, MaxDepth;

        public ViewportF(float x, float y, float width, float height, float minDepth = 0f, float maxDepth = 1f)
        {
            X = x; Y = y; Width = width; Height = height; MinDepth = minDepth; MaxDepth = maxDepth;
        }
    }
}
