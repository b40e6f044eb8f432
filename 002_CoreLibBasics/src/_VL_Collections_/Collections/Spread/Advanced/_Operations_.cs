using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using Alignment = VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment;

namespace _VL_Collections_.Collections.Spread.Advanced
{
    /// <summary>The generator kernels behind the spread generator nodes.</summary>
    public static partial class _Operations_
    {
        /// <summary>Count integers starting at Start.</summary>
        public static void CreateISpread(int Start_In, int Count_In, out Spread<int> Output_Out)
        {
            var values = new int[Math.Max(Count_In, 0)];
            for (int i = 0; i < values.Length; i++)
                values[i] = Start_In + i;
            Output_Out = Spread<int>.From(values);
        }

        /// <summary>
        /// Count values spread over Width around Center. Phase shifts them by that fraction of Width; except for
        /// Justified they wrap around inside the range.
        /// </summary>
        public static void CreateLinearSpread(float Center_In, float Width_In, Alignment Alignment_In, float Phase_In, int Count_In, out Spread<float> Output_Out)
        {
            var values = new float[Math.Max(Count_In, 0)];
            for (int i = 0; i < values.Length; i++)
                values[i] = Center_In + (Position(i, values.Length, Alignment_In, Phase_In) - 0.5f) * Width_In;
            Output_Out = Spread<float>.From(values);
        }

        /// <summary>The place of value i of count in [0, 1].</summary>
        static float Position(int i, int count, Alignment alignment, float phase)
        {
            switch (alignment)
            {
                case Alignment.Justified:
                    return (count > 1 ? (float)i / (count - 1) : 0.5f) + phase;
                case Alignment.Left:
                    return Wrap((float)i / count + phase);
                case Alignment.Right:
                    return 1f - Wrap(1f - ((i + 1f) / count + phase));
                default:
                    return Wrap((i + 0.5f) / count + phase);
            }
        }

        static float Wrap(float t) => t - (float)Math.Floor(t);

        public static void CreateRandomSpread__2D(Vector2 Center_In, Vector2 Size_In, int Seed_In, int Count_In, out Spread<Vector2> Output_Out)
        {
            var random = new Random(Seed_In);
            var values = new Vector2[Math.Max(Count_In, 0)];
            for (int i = 0; i < values.Length; i++)
                values[i] = new Vector2(Center_In.X + Next(random) * Size_In.X, Center_In.Y + Next(random) * Size_In.Y);
            Output_Out = Spread<Vector2>.From(values);
        }

        public static void CreateRandomSpread__3D(Vector3 Center_In, Vector3 Size_In, int Seed_In, int Count_In, out Spread<Vector3> Output_Out)
        {
            var random = new Random(Seed_In);
            var values = new Vector3[Math.Max(Count_In, 0)];
            for (int i = 0; i < values.Length; i++)
                values[i] = new Vector3(Center_In.X + Next(random) * Size_In.X, Center_In.Y + Next(random) * Size_In.Y, Center_In.Z + Next(random) * Size_In.Z);
            Output_Out = Spread<Vector3>.From(values);
        }

        static float Next(Random random) => (float)random.NextDouble() - 0.5f;

        /// <summary>Points along the outline of the rectangle, clockwise from the top left corner; each side is split into Subdivision Count parts.</summary>
        public static void CreateRectangleSpread(Vector2 Center_In, Vector2 Size_In, int Subdivision_Count_In, out Spread<Vector2> Output_Out)
        {
            var n = Math.Max(Subdivision_Count_In, 1);
            float l = Center_In.X - Size_In.X / 2f, r = Center_In.X + Size_In.X / 2f, t = Center_In.Y - Size_In.Y / 2f, b = Center_In.Y + Size_In.Y / 2f;
            var corners = new[] { new Vector2(l, t), new Vector2(r, t), new Vector2(r, b), new Vector2(l, b) };
            var points = new List<Vector2>();
            for (int c = 0; c < 4; c++)
            {
                Vector2 from = corners[c], to = corners[(c + 1) % 4];
                for (int i = 0; i < n; i++)
                    points.Add(Lerp(from, to, (float)i / n));
            }
            Output_Out = Spread<Vector2>.From(points);
        }

        /// <summary>
        /// Points along the outline of a rounded rectangle, clockwise from the top left: each corner is an arc of
        /// Corner Resolution points with Corner Radius (limited to half the smaller side), each straight side between
        /// two arcs gets Subdivision Count - 1 points in between.
        /// </summary>
        public static void CreateRoundRectSpread(Vector2 Center_In, Vector2 Size_In, float Corner_Radius_In, int Corner_Resolution_In, int Subdivision_Count_In, out Spread<Vector2> Output_Out)
        {
            var radius = Math.Max(0f, Math.Min(Corner_Radius_In, Math.Min(Math.Abs(Size_In.X), Math.Abs(Size_In.Y)) / 2f));
            var resolution = Math.Max(Corner_Resolution_In, 1);
            var n = Math.Max(Subdivision_Count_In, 1);
            float hw = Size_In.X / 2f - radius, hh = Size_In.Y / 2f - radius;
            // arc centers clockwise from the top left, with the start angle of each quarter (y grows downward)
            var centers = new[] { new Vector2(-hw, -hh), new Vector2(hw, -hh), new Vector2(hw, hh), new Vector2(-hw, hh) };
            var startAngles = new[] { Math.PI, 1.5 * Math.PI, 0.0, 0.5 * Math.PI };
            var points = new List<Vector2>();
            for (int c = 0; c < 4; c++)
            {
                for (int i = 0; i < resolution; i++)
                {
                    var a = startAngles[c] + (resolution > 1 ? 0.5 * Math.PI * i / (resolution - 1) : 0.25 * Math.PI);
                    points.Add(new Vector2(Center_In.X + centers[c].X + radius * (float)Math.Cos(a), Center_In.Y + centers[c].Y + radius * (float)Math.Sin(a)));
                }
                var end = points[points.Count - 1];
                var nextCenter = centers[(c + 1) % 4];
                var nextAngle = startAngles[(c + 1) % 4];
                var next = new Vector2(Center_In.X + nextCenter.X + radius * (float)Math.Cos(nextAngle), Center_In.Y + nextCenter.Y + radius * (float)Math.Sin(nextAngle));
                for (int i = 1; i < n; i++)
                    points.Add(Lerp(end, next, (float)i / n));
            }
            Output_Out = Spread<Vector2>.From(points);
        }

        /// <summary>Count points on the ellipse of diameters Width around Center; Factor is the part of a full turn they cover, Phase turns them (1 = a full turn).</summary>
        public static void CreateCircleSpread(Vector2 Center_In, Vector2 Width_In, float Factor_In, float Phase_In, int Count_In, out Spread<Vector2> Output_Out)
        {
            var values = new Vector2[Math.Max(Count_In, 0)];
            for (int i = 0; i < values.Length; i++)
            {
                var a = ((double)i / values.Length * Factor_In + Phase_In) * 2.0 * Math.PI;
                values[i] = new Vector2(Center_In.X + (float)Math.Cos(a) * Width_In.X / 2f, Center_In.Y + (float)Math.Sin(a) * Width_In.Y / 2f);
            }
            Output_Out = Spread<Vector2>.From(values);
        }

        /// <summary>A grid of Count.X by Count.Y points (x runs fastest), each axis laid out like a linear spread. The builder is cleared first when Clear is set.</summary>
        public static void CreateGridSpread__2D(Vector2 Center_In, Vector2 Width_In, Alignment Alignment_In, Vector2 Phase_In, SpreadBuilder<Vector2> Builder_In, bool Clear_In, Int2 Count_In, out Spread<Vector2> Output_Out)
        {
            CreateLinearSpread(Center_In.X, Width_In.X, Alignment_In, Phase_In.X, Count_In.X, out var xs);
            CreateLinearSpread(Center_In.Y, Width_In.Y, Alignment_In, Phase_In.Y, Count_In.Y, out var ys);
            var builder = Builder_In ?? new SpreadBuilder<Vector2>();
            if (Clear_In)
                builder.Clear();
            foreach (var y in ys)
                foreach (var x in xs)
                    builder.Add(new Vector2(x, y));
            Output_Out = builder.ToSpread();
        }

        /// <summary>A grid of Count.X by Count.Y by Count.Z points (x runs fastest, then y, then z).</summary>
        public static void CreateGridSpread__3D(Vector3 Center_In, Vector3 Width_In, Alignment Alignment_In, Vector3 Phase_In, SpreadBuilder<Vector3> Builder_In, bool Clear_In, Int3 Count_In, out Spread<Vector3> Output_Out)
        {
            CreateLinearSpread(Center_In.X, Width_In.X, Alignment_In, Phase_In.X, Count_In.X, out var xs);
            CreateLinearSpread(Center_In.Y, Width_In.Y, Alignment_In, Phase_In.Y, Count_In.Y, out var ys);
            CreateLinearSpread(Center_In.Z, Width_In.Z, Alignment_In, Phase_In.Z, Count_In.Z, out var zs);
            var builder = Builder_In ?? new SpreadBuilder<Vector3>();
            if (Clear_In)
                builder.Clear();
            foreach (var z in zs)
                foreach (var y in ys)
                    foreach (var x in xs)
                        builder.Add(new Vector3(x, y, z));
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// Centers of Count.X columns by Count.Y rows of flat-topped hexagons of the given Radius around Center.
        /// Every second column sits half a row lower: the even ones with Even Lower, the odd ones otherwise.
        /// </summary>
        public static void CreateHexGridSpread__2D(Vector2 Center_In, float Radius_In, bool Even_Lower_In, Int2 Count_In, out Spread<Vector2> Output_Out)
        {
            int columns = Math.Max(Count_In.X, 0), rows = Math.Max(Count_In.Y, 0);
            float dx = 1.5f * Radius_In, dy = (float)Math.Sqrt(3) * Radius_In;
            float x0 = Center_In.X - (columns - 1) * dx / 2f, y0 = Center_In.Y - (rows - 0.5f) * dy / 2f;
            var points = new List<Vector2>();
            for (int row = 0; row < rows; row++)
                for (int column = 0; column < columns; column++)
                {
                    var lower = (column % 2 == 0) == Even_Lower_In;
                    points.Add(new Vector2(x0 + column * dx, y0 + row * dy + (lower ? dy / 2f : 0f)));
                }
            Output_Out = Spread<Vector2>.From(points);
        }

        static Vector2 Lerp(Vector2 a, Vector2 b, float t) => new Vector2(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t);

        public static void GetInternalArray<T>(Spread<T> Input_In, ref T[] Output_Out) => Output_Out = (Input_In ?? Spread<T>.Empty).ToArray();
    }
}
