using System;
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Spread.Advanced
{
    public static partial class _Operations_
    {
        /// <summary>
        /// The corners of a star around Position: Count spikes at Radius 1 and the points between them
        /// at Radius 2, starting at angle Phase (in turns), going round once.
        /// </summary>
        public static void CreateStarSpread(Vector2 Position_In, float Radius_1_In, float Radius_2_In, float Phase_In, int Count_In, out Spread<Vector2> Output_Out)
        {
            var count = Math.Max(Count_In, 0);
            var points = new Vector2[count * 2];
            for (int i = 0; i < points.Length; i++)
            {
                var angle = 2 * Math.PI * (Phase_In + (double)i / points.Length);
                var radius = i % 2 == 0 ? Radius_1_In : Radius_2_In;
                points[i] = new Vector2(Position_In.X + radius * (float)Math.Cos(angle), Position_In.Y + radius * (float)Math.Sin(angle));
            }
            Output_Out = Spread<Vector2>.From(points);
        }
    }
}
