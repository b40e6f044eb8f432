using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Skia_.Graphics.Skia.Text
{
    [Element(TracingId = 20190u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The advance width of the text drawn with the paint (0 for empty or missing text).
        /// </summary>
        public static void MeasureText_UnCached(string Input_In, SkiaPaint_R Paint_In, out float Output_Out)
        {
            if (string.IsNullOrEmpty(Input_In))
            {
                Output_Out = 0f;
                return;
            }
            (Paint_In ?? SkiaPaint_R.CreateDefault()).SKPaint(out var paint);
            Output_Out = paint.MeasureText(Input_In);
        }

        static float Width(string text, SkiaPaint_R paint)
        {
            MeasureText_UnCached(text, paint, out var width);
            return width;
        }

        /// <summary>
        /// The most pieces from the start that, joined and with the ellipsis, are at most Size wide.
        /// Fits is false when not even one piece fits.
        /// </summary>
        public static void PickCharactersFromStart(Spread<string> Input_In, string Ellipsis_In, float Size_In, SkiaPaint_R Paint_In, out bool Fits_Out, out Spread<string> Output_Out)
        {
            var picked = new List<string>();
            var text = "";
            foreach (var piece in Input_In ?? Spread<string>.Empty)
            {
                if (Width(Ellipsis_In + text + piece, Paint_In) > Size_In)
                    break;
                picked.Add(piece);
                text += piece;
            }
            Fits_Out = picked.Count > 0;
            Output_Out = Spread<string>.From(picked);
        }

        /// <summary>
        /// Pieces taken alternately from the start (head) and the end (tail, listed from the end
        /// backwards) while head, ellipsis and tail together are at most Size wide.
        /// </summary>
        public static void PickCharactersFromEnds(Spread<string> Input_In, string Ellipsis_In, float Size_In, SkiaPaint_R Paint_In, out bool Fits_Out, out Spread<string> Head_Out, out Spread<string> Tail_Out)
        {
            var pieces = Input_In ?? Spread<string>.Empty;
            var head = new List<string>();
            var tail = new List<string>();
            string headText = "", tailText = "";
            int first = 0, last = pieces.Count - 1;
            var fromStart = true;
            while (first <= last)
            {
                var piece = fromStart ? pieces[first] : pieces[last];
                var candidate = fromStart ? headText + piece + Ellipsis_In + tailText : headText + Ellipsis_In + piece + tailText;
                if (Width(candidate, Paint_In) > Size_In)
                    break;
                if (fromStart)
                {
                    head.Add(piece);
                    headText += piece;
                    first++;
                }
                else
                {
                    tail.Add(piece);
                    tailText = piece + tailText;
                    last--;
                }
                fromStart = !fromStart;
            }
            Fits_Out = head.Count + tail.Count > 0;
            Head_Out = Spread<string>.From(head);
            Tail_Out = Spread<string>.From(tail);
        }

        /// <summary>
        /// A run of pieces around the middle, grown alternately to the right and to the left while it
        /// is at most Size wide with the ellipsis on both sides.
        /// </summary>
        public static void PickCharactersFromCenter(Spread<string> Input_In, string Ellipsis_In, float Size_In, SkiaPaint_R Paint_In, out bool Fits_Out, out Spread<string> Output_Out)
        {
            var pieces = Input_In ?? Spread<string>.Empty;
            var run = new LinkedList<string>();
            var text = "";
            int middle = pieces.Count / 2;
            int left = middle - 1, right = middle;
            var toRight = true;
            while (left >= 0 || right < pieces.Count)
            {
                if (toRight && right >= pieces.Count)
                    toRight = false;
                else if (!toRight && left < 0)
                    toRight = true;
                var piece = toRight ? pieces[right] : pieces[left];
                var candidate = toRight ? text + piece : piece + text;
                if (Width(Ellipsis_In + candidate + Ellipsis_In, Paint_In) > Size_In)
                    break;
                if (toRight)
                {
                    run.AddLast(piece);
                    right++;
                }
                else
                {
                    run.AddFirst(piece);
                    left--;
                }
                text = candidate;
                toRight = !toRight;
            }
            Fits_Out = run.Count > 0;
            Output_Out = Spread<string>.From(run);
        }
    
        /// <summary>
        /// One line broken into pieces no wider than Width: at spaces when Break at Words is set (a
        /// word wider than Width is broken between characters), else between characters. An empty
        /// line stays one empty piece.
        /// </summary>
        static IEnumerable<string> Wrap(string line, float width, bool breakAtWords, SkiaPaint_R paint)
        {
            if (string.IsNullOrEmpty(line) || Width(line, paint) <= width)
            {
                yield return line ?? "";
                yield break;
            }
            var current = "";
            var tokens = breakAtWords ? line.Split(' ') : line.Select(c => c.ToString()).ToArray();
            var separator = breakAtWords ? " " : "";
            foreach (var token in tokens)
            {
                var candidate = current.Length == 0 ? token : current + separator + token;
                if (Width(candidate, paint) <= width)
                {
                    current = candidate;
                    continue;
                }
                if (current.Length > 0)
                    yield return current;
                current = token;
                // A single token that is too wide is broken between characters.
                while (current.Length > 1 && Width(current, paint) > width)
                {
                    var cut = current.Length - 1;
                    while (cut > 1 && Width(current.Substring(0, cut), paint) > width)
                        cut--;
                    yield return current.Substring(0, cut);
                    current = current.Substring(cut);
                }
            }
            if (current.Length > 0)
                yield return current;
        }

        /// <summary>
        /// All lines broken to fit Width (see Wrap). Nothing is left over.
        /// </summary>
        public static void BreakAtWidth(IEnumerable<string> Input_In, float Width_In, bool Break_at_Words_In, SkiaPaint_R Paint_In, out SpreadBuilder<string> Lines_Out, out SpreadBuilder<string> Leftover_Out)
        {
            Lines_Out = new SpreadBuilder<string>();
            foreach (var line in Input_In ?? Enumerable.Empty<string>())
                foreach (var piece in Wrap(line, Width_In, Break_at_Words_In, Paint_In))
                    Lines_Out.Add(piece);
            Leftover_Out = new SpreadBuilder<string>();
        }

        /// <summary>
        /// The lines broken to the rectangle's width, as many as fit its height one line height
        /// apart (at least one); the rest is left over. Align Bottom keeps the last lines instead of
        /// the first ones.
        /// </summary>
        public static void BreakAtRect(IEnumerable<string> Input_In, RectangleF Rectangle_In, bool Break_at_Words_In, bool Align_Bottom_In, SkiaPaint_R Paint_In, out IEnumerable<string> Lines_Out, out IEnumerable<string> Leftover_Out)
        {
            var all = (Input_In ?? Enumerable.Empty<string>()).SelectMany(l => Wrap(l, Rectangle_In.Width, Break_at_Words_In, Paint_In)).ToList();
            Paint_In.Favorites_(out var favorites);
            favorites.LineHeight(out var lineHeight);
            var fitting = lineHeight > 0 ? System.Math.Max(1, (int)System.Math.Floor(Rectangle_In.Height / lineHeight)) : all.Count;
            fitting = System.Math.Min(fitting, all.Count);
            if (Align_Bottom_In)
            {
                Lines_Out = all.Skip(all.Count - fitting).ToList();
                Leftover_Out = all.Take(all.Count - fitting).ToList();
            }
            else
            {
                Lines_Out = all.Take(fitting).ToList();
                Leftover_Out = all.Skip(fitting).ToList();
            }
        }
    }
}
