// Stand-in for VL.Lib.Collections' Spread.SpreadGenerators.LinearSpreadAlignment (outside runtime, written from the callers).
namespace VL.Lib.Collections
{
    public static partial class Spread
    {
        public static class SpreadGenerators
        {
            /// <summary>How a linear spread of values is placed within its width.</summary>
            public enum LinearSpreadAlignment
            {
                Centered,
                LeftJustified,
                RightJustified,
                Justified
            }
        }
    }
}
