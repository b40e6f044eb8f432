/*
 * Tests the spread generators of the collections library: linear, integer, random, shape, grid and
 * resampling nodes. Each test creates a fresh node, runs one Update and checks counts, positions
 * or ranges against hand-computed numbers. Random nodes are checked for being repeatable with the
 * same seed and for staying inside their width.
 */
using System.Linq;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using Xunit;
using _VL_Collections_;
using _VL_Collections_.Collections.Spread;
using Alignment = VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment;

namespace Tests.CoreLibBasics
{
    public class SpreadTests
    {
        static readonly NodeContext Ctx = NodeContext.Default;

        [Fact]
        public void LinearAndIntegerSpreads()
        {
            // The arguments are center 0, width 1, alignment, phase 0 and count 4. Centered
            // alignment puts each sample in the middle of its own quarter: the step is 1/4=0.25,
            // and the first sample is -0.5+0.125=-0.375.
            LinearSpread_UXyN8H5ad7xPndIfMqu94V.Create(Ctx).Update(0, 1, Alignment.Centered, 0, 4, out var centered);
            Assert.Equal(new[] { -0.375f, -0.125f, 0.125f, 0.375f }, centered);
            // Justified alignment puts the end samples on the edges: width 2 over 3 samples gives
            // -1, 0 and 1, a step of 1.
            LinearSpread_UXyN8H5ad7xPndIfMqu94V.Create(Ctx).Update(0, 2, Alignment.Justified, 0, 3, out var justified);
            Assert.Equal(new[] { -1f, 0f, 1f }, justified);
            // Starts at 5 and counts 3, giving 5, 6 and 7.
            I_Dedn0GP3agoLvHtKBtr1rt.Create(Ctx).Update(5, 3, out var range);
            Assert.Equal(new[] { 5, 6, 7 }, range);
        }

        [Fact]
        public void RandomSpreadsAreSeededAndStayInTheirRange()
        {
            // Center 10, width 2, seed 7 and count 50. The same seed must repeat the values
            // exactly, seed 8 must change them, and every value stays within 10±1.
            RandomSpread_UNv4cR9YdgkPYF08xpFER9.Create(Ctx).Update(10, 2, 7, 50, out var a);
            RandomSpread_UNv4cR9YdgkPYF08xpFER9.Create(Ctx).Update(10, 2, 7, 50, out var b);
            RandomSpread_UNv4cR9YdgkPYF08xpFER9.Create(Ctx).Update(10, 2, 8, 50, out var c);
            Assert.Equal(a, b);
            Assert.NotEqual(a, c);
            Assert.All(a, v => Assert.InRange(v, 9f, 11f));
            // Points stay within half the width around the center: X within ±1 and Y within ±2.
            RandomSpread__2d_I9bqxWe8mNLM5M2fLOR7WK.Create(Ctx).Update(new Vector2(0), new Vector2(2, 4), 1, 20, out var points);
            Assert.All(points, p => { Assert.InRange(p.X, -1f, 1f); Assert.InRange(p.Y, -2f, 2f); });
            // Width 1 around Z=1 keeps Z within 0.5..1.5, and the count gives exactly 20 points.
            RandomSpread__3d_OfbWI1PyXJBQNOMT64mrLn.Create(Ctx).Update(new Vector3(1), new Vector3(1), 1, 20, out var points3);
            Assert.Equal(20, points3.Count);
            Assert.All(points3, p => Assert.InRange(p.Z, 0.5f, 1.5f));
        }

        [Fact]
        public void ShapeSpreads()
        {
            // A 2 by 2 rectangle with 2 points per side gives 8 points. The first two walk the
            // bottom edge from (-1,-1) in steps of 1.
            RectangleSpread_ImHrgx8LdteMTNwaf5kKle.Create(Ctx).Update(new Vector2(0), new Vector2(2, 2), 2, out var rect);
            Assert.Equal(8, rect.Count);
            Assert.Equal(new Vector2(-1, -1), rect[0]);
            Assert.Equal(new Vector2(0, -1), rect[1]);
            // A 4 by 2 rectangle with corner radius 0.5 gives 16 points, all on or inside its
            // bounds, with a small float tolerance.
            RoundRectSpread_Rmt2XaCR3RxM2abd2aMFQm.Create(Ctx).Update(new Vector2(0), new Vector2(4, 2), 0.5f, 3, 2, out var round);
            Assert.Equal(16, round.Count);
            Assert.All(round, p => { Assert.InRange(p.X, -2.0001f, 2.0001f); Assert.InRange(p.Y, -1.0001f, 1.0001f); });
            // With phase 0 and 4 points on a circle of radius 1, the first point is at X=1 and the
            // next a quarter turn on at Y=1.
            CircleSpread_VtJNkGC54V8Ncx7LSXj8yA.Create(Ctx).Update(new Vector2(0), new Vector2(2, 2), 1, 0, 4, out var circle);
            Assert.Equal(1f, circle[0].X, 4);
            Assert.Equal(1f, circle[1].Y, 4);
        }

        [Fact]
        public void GridSpreads()
        {
            // A justified 3 by 2 grid over 2 by 2 reaches the corners: index 0 is (-1,-1), and the
            // last index, 5, is (1,1).
            GridSpread__2D_Fhj5xydYiRTNdXppJ1Dvg1.Create(Ctx).Update(new Vector2(0), new Vector2(2, 2), Alignment.Justified, new Vector2(0), new Int2(3, 2), out var grid);
            Assert.Equal(6, grid.Count);
            Assert.Equal(new Vector2(-1, -1), grid[0]);
            Assert.Equal(new Vector2(1, 1), grid[5]);
            // A centered 2x2x2 grid in a unit cube has cells of 0.5, so the first center is at
            // -0.25 on every axis.
            GridSpread__3D_GbKoBslUVKWLOhuVujVws1.Create(Ctx).Update(new Vector3(0), new Vector3(1), Alignment.Centered, new Vector3(0), new Int3(2, 2, 2), out var grid3);
            Assert.Equal(8, grid3.Count);
            Assert.Equal(new Vector3(-0.25f), grid3[0]);
            // On a hex grid with size 1, neighboring cells are 1.5 apart in X and sqrt(3)/2 apart
            // in Y.
            HexGridSpread__2D_U4wxvrTtAK2MQs93CKjwhp.Create(Ctx).Update(new Vector2(0), 1, true, new Int2(2, 2), out var hex);
            Assert.Equal(4, hex.Count);
            Assert.Equal(1.5f, hex[1].X - hex[0].X, 4);
            Assert.Equal((float)System.Math.Sqrt(3) / 2, hex[0].Y - hex[1].Y, 4);
        }

        [Fact]
        public void ResamplingKeepsTheCountAndInterpolates()
        {
            var input = Spread<float>.From(new[] { 0f, 10f, 20f });
            // Linear resampling of 0, 10, 20 to 5 samples fills the midpoints 5 and 15. The last
            // type argument selects the implementation that supplies float arithmetic.
            ResampleLinear_T6XZTYHFIwEPcS5iC1aCi4<Spread<float>, float>.Create(Ctx).Update<__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(input, 5, out var linear, out var interval);
            Assert.Equal(new[] { 0f, 5f, 10f, 15f, 20f }, linear);
            // Point resampling only repeats existing values, so each of the 5 outputs is one of
            // the inputs.
            ResamplePoint_O6Ex8Ha7b3gM1UF4tcByx6<Spread<float>, float>.Create(Ctx).Update<__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(input, 5, out var point, out _);
            Assert.Equal(5, point.Count);
            Assert.All(point, v => Assert.Contains(v, input));
            ResampleRepeat_HcOO13xjH07QObifcX5etq<Spread<float>, float>.Create(Ctx).Update<__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(input, 6, out var repeat, out _);
            Assert.Equal(6, repeat.Count);
            // Hermite resampling to 7 samples keeps the end values 1 and 9 exactly.
            ResampleHermite_E3rKHEXR5BEOguuIPaowVl<float>.Create(Ctx).Update<Spread<float>, __AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(Spread<float>.From(new[] { 1f, 5f, 3f, 9f }), 0, 0, 7, out var hermite, out _);
            Assert.Equal(7, hermite.Count);
            Assert.Equal(1f, hermite[0], 4);
            Assert.Equal(9f, hermite[6], 4);
            // For the rising input, the 9 B-spline samples must never decrease from one to the
            // next.
            ResampleBSpline_Oyxv30P5EeJOlRy2CvOyJW<Spread<float>, float>.Create(Ctx).Update<__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(input, false, 9, out var bspline, out _);
            Assert.Equal(9, bspline.Count);
            Assert.True(bspline.Zip(bspline.Skip(1), (x, y) => y >= x).All(up => up));
            // Tangents of the rising curve are all zero or positive, one per sample.
            ResampleBSpline_Tangent_FoeSgW0bZ2tMOSGpSQqnoF<Spread<float>, float>.Create(Ctx).Update<__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(input, false, 9, out var curve, out var tangents, out _);
            Assert.Equal(9, tangents.Count);
            Assert.All(tangents, t => Assert.True(t >= 0));
            // A count of one gives the first sample.
            ResampleBSpline_Oyxv30P5EeJOlRy2CvOyJW<Spread<float>, float>.Create(Ctx).Update<__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(input, false, 1, out var one, out _);
            ResampleBSpline_Tangent_FoeSgW0bZ2tMOSGpSQqnoF<Spread<float>, float>.Create(Ctx).Update<__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(input, false, 1, out var oneCurve, out _, out _);
            // With a count of one, both the value and the curve output equal the first sample of
            // the nine-sample run.
            Assert.Equal(new[] { bspline[0] }, one);
            Assert.Equal(new[] { curve[0] }, oneCurve);
        }
    }
}
