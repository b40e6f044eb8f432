using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Paths.Advanced
{
    /// <summary>
    /// Path building blocks for the shape layers. Each Add... adds its figure to the given path and
    /// hands the same path on.
    /// </summary>
    [Element(TracingId = 16610u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The path's bounds; Success is false for an empty path (the bounds are then empty).
        /// </summary>
        public static void GetBounds(global::SkiaSharp.SKPath Input_In, out global::SkiaSharp.SKPath Output_Out, out RectangleF Bounds_Out, out bool Success_Out)
        {
            Output_Out = Input_In;
            Success_Out = Input_In != null && !Input_In.IsEmpty;
            var b = Success_Out ? Input_In.Bounds : global::SkiaSharp.SKRect.Empty;
            Bounds_Out = new RectangleF(b.Left, b.Top, b.Width, b.Height);
        }

        /// <summary>
        /// Lines of a square grid centred on the origin: Radius cells in each direction, Cell Size apart.
        /// </summary>
        public static void AddGrid(global::SkiaSharp.SKPath Input_In, float Cell_Size_In, int Radius_In, out global::SkiaSharp.SKPath Output_Out)
        {
            var extent = Cell_Size_In * Radius_In;
            for (int i = -Radius_In; i <= Radius_In; i++)
            {
                var p = i * Cell_Size_In;
                Input_In.MoveTo(p, -extent);
                Input_In.LineTo(p, extent);
                Input_In.MoveTo(-extent, p);
                Input_In.LineTo(extent, p);
            }
            Output_Out = Input_In;
        }

        /// <summary>
        /// A polyline through the points, closed when asked.
        /// </summary>
        public static void AddPoly(global::SkiaSharp.SKPath Input_In, IEnumerable<Vector2> Points_In, bool Closed_In, out global::SkiaSharp.SKPath Output_Out)
        {
            var first = true;
            foreach (var p in Points_In ?? new Vector2[0])
            {
                if (first)
                    Input_In.MoveTo(p.X, p.Y);
                else
                    Input_In.LineTo(p.X, p.Y);
                first = false;
            }
            if (Closed_In && !first)
                Input_In.Close();
            Output_Out = Input_In;
        }

        /// <summary>
        /// An elliptic arc around Position with the given Size, starting at angle 0 (pointing right) and
        /// running Cycles turns (1 = full ellipse), made of Count straight pieces. Closed makes a pie
        /// slice through the centre (a full turn is simply closed).
        /// </summary>
        public static void AddSegment(global::SkiaSharp.SKPath Input_In, Vector2 Position_In, Vector2 Size_In, float Cycles_In, bool Closed_In, int Count_In, out global::SkiaSharp.SKPath Output_Out)
        {
            var count = Math.Max(Count_In, 1);
            var rx = Size_In.X / 2;
            var ry = Size_In.Y / 2;
            var fullTurn = Math.Abs(Cycles_In) >= 1;
            for (int i = 0; i <= count; i++)
            {
                var angle = 2 * Math.PI * Cycles_In * i / count;
                var x = Position_In.X + rx * (float)Math.Cos(angle);
                var y = Position_In.Y + ry * (float)Math.Sin(angle);
                if (i == 0)
                    Input_In.MoveTo(x, y);
                else
                    Input_In.LineTo(x, y);
            }
            if (Closed_In)
            {
                if (!fullTurn)
                    Input_In.LineTo(Position_In.X, Position_In.Y);
                Input_In.Close();
            }
            Output_Out = Input_In;
        }

        /// <summary>
        /// A spiral around Position growing from the centre to Size over Factor turns, rotated by Phase
        /// (in turns), made of Count straight pieces.
        /// </summary>
        public static void AddSpiral(global::SkiaSharp.SKPath Input_In, Vector2 Position_In, Vector2 Size_In, float Factor_In, float Phase_In, int Count_In, out global::SkiaSharp.SKPath Output_Out)
        {
            var count = Math.Max(Count_In, 1);
            for (int i = 0; i <= count; i++)
            {
                var t = (float)i / count;
                var angle = 2 * Math.PI * (Factor_In * t + Phase_In);
                var x = Position_In.X + Size_In.X / 2 * t * (float)Math.Cos(angle);
                var y = Position_In.Y + Size_In.Y / 2 * t * (float)Math.Sin(angle);
                if (i == 0)
                    Input_In.MoveTo(x, y);
                else
                    Input_In.LineTo(x, y);
            }
            Output_Out = Input_In;
        }
    }
}
