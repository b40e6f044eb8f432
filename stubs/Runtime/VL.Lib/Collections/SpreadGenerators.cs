// Stand-in for VL.Lib.Collections.Spread.SpreadGenerators (outside runtime, written from the callers): the alignment of linear spreads and the seeded random spread.
using System;

namespace VL.Lib.Collections.Spread
{
    public static class SpreadGenerators
    {
        /// <summary>Where the values of a linear spread sit in their range.</summary>
        public enum LinearSpreadAlignment
        {
            /// <summary>Each value in the middle of its cell.</summary>
            Centered,
            /// <summary>Each value at the start of its cell.</summary>
            Left,
            /// <summary>Each value at the end of its cell.</summary>
            Right,
            /// <summary>First value at the start of the range, last at its end.</summary>
            Justified,
            /// <summary>The alignment Group (Spectral) stores as its default (004's Group_Spectral reads it at start-up).</summary>
            LeftJustified,
        }

        /// <summary>Count values drawn from [center - width/2, center + width/2); the same seed gives the same values.</summary>
        public static Spread<float> RandomSpread(float center, float width, int seed, int count)
        {
            var random = new Random(seed);
            var values = new float[Math.Max(count, 0)];
            for (int i = 0; i < values.Length; i++)
                values[i] = center + ((float)random.NextDouble() - 0.5f) * width;
            return Spread<float>.From(values);
        }
    }
}
