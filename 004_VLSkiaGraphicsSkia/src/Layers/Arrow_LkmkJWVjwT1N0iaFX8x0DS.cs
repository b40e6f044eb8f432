/*
 * Update rebuilds the outline only when the start, end, width, head size or both-heads flag
 * change; it keeps the last inputs as a tuple key next to the path and otherwise passes the cached
 * path on. The path then goes, with the paint and the enabled flag, into the owned path layer,
 * whose result is the output.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// An arrow from Start to End as one filled outline: a shaft Line Width wide and a triangular
    /// head Arrow Size long (and wide) at End; Both Heads puts a head at Start too. Drawn with the
    /// paint through a path layer.
    /// </summary>
    [Element(TracingId = 14907u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "LksfKAVbvB0L8iuSU1a8HV", Name = "Arrow_LksfKAVbvB0L8iuSU1a8HV")]
    public class Arrow_LkmkJWVjwT1N0iaFX8x0DS : VLObject, IDisposable
    {
        public PathLayer_C PathLayer;
        (Vector2, Vector2, float, float, bool) key;
        /// <summary>
        /// Null until the first Update, which forces the first build.
        /// </summary>
        global::SkiaSharp.SKPath path;

        [CreateNew]
        public static Arrow_LkmkJWVjwT1N0iaFX8x0DS Create(NodeContext Node_Context)
        {
            var node = new Arrow_LkmkJWVjwT1N0iaFX8x0DS(Node_Context.WithIsImmutable(false), NewIdentity());
            node.PathLayer = PathLayer_C.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "LksfKAVbvB0L8iuSU1a8HV", 14908u));
            return node;
        }

        [CreateDefault]
        public static Arrow_LkmkJWVjwT1N0iaFX8x0DS CreateDefault()
        {
            var node = new Arrow_LkmkJWVjwT1N0iaFX8x0DS(NodeContext.Default.WithIsImmutable(false), NewIdentity());
            node.PathLayer = PathLayer_C.CreateDefault();
            return node;
        }

        public Arrow_LkmkJWVjwT1N0iaFX8x0DS Update(Vector2 Start_In, Vector2 End_In, float Line_Width_In, float Arrow_Size_In, bool Both_Heads_In, SkiaPaint_R Paint_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out PathLayer_C Output_Out)
        {
            var newKey = (Start_In, End_In, Line_Width_In, Arrow_Size_In, Both_Heads_In);
            // Paint and Enabled are not part of the key, so changing them reuses the cached path.
            if (path == null || !newKey.Equals(key))
            {
                key = newKey;
                path = Outline(Start_In, End_In, Line_Width_In, Arrow_Size_In, Both_Heads_In);
            }
            Output_Out = PathLayer.Update(Enabled_In, path, Paint_In);
            return this;
        }

        static global::SkiaSharp.SKPath Outline(Vector2 start, Vector2 end, float width, float head, bool bothHeads)
        {
            var path = new global::SkiaSharp.SKPath();
            var dx = end.X - start.X;
            var dy = end.Y - start.Y;
            var length = (float)Math.Sqrt(dx * dx + dy * dy);
            // When start and end coincide, the path is empty, so nothing is drawn and the division
            // below never divides by zero.
            if (length <= 0)
                return path;
            // Unit direction and its normal.
            var ux = dx / length;
            var uy = dy / length;
            var nx = -uy;
            var ny = ux;
            // The head is clamped so it never exceeds the arrow's length, or half of it with two
            // heads, so that the two heads cannot overlap.
            head = Math.Min(head, bothHeads ? length / 2 : length);
            var w = width / 2;
            var h = head / 2;
            // Maps a distance along the arrow, measured from start toward end, and a distance
            // across it to a point.
            SKPoint P(float along, float across) => new SKPoint(start.X + ux * along + nx * across, start.Y + uy * along + ny * across);
            var shaftStart = bothHeads ? head : 0;
            var shaftEnd = length - head;
            // Traced for start (0,0), end (10,0), width 2, head 4 and one head: length 10, along
            // is +x, across is +y, w 1, h 2, and the shaft runs from 0 to 6. This gives (0,1),
            // (6,1), (6,2), (10,0), (6,-2), (6,-1), (0,-1) and back to the start.
            path.MoveTo(P(shaftStart, w));
            path.LineTo(P(shaftEnd, w));
            path.LineTo(P(shaftEnd, h));
            path.LineTo(P(length, 0));
            path.LineTo(P(shaftEnd, -h));
            path.LineTo(P(shaftEnd, -w));
            path.LineTo(P(shaftStart, -w));
            if (bothHeads)
            {
                path.LineTo(P(shaftStart, -h));
                path.LineTo(P(0, 0));
                path.LineTo(P(shaftStart, h));
            }
            path.Close();
            return path;
        }

        public void Dispose()
        {
            PathLayer?.Dispose();
        }

        public Arrow_LkmkJWVjwT1N0iaFX8x0DS(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Ignores the values and returns this.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
