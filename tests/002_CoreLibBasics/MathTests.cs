/*
 * Checks vector, quaternion, rectangle and collision operations of the core math library against
 * hand-computed values, with Stride math types as inputs. Each test calls the static operation
 * classes through short aliases. Results are compared exactly, or to four decimal places where
 * rotations involve floating-point error.
 */
using System;
using Stride.Core.Mathematics;
using VL.Lib.Mathematics;
using Xunit;
using V2 = _CoreLibBasics_._2D.Vector2._Operations_;
using V3 = _CoreLibBasics_._3D.Vector3._Operations_;
using Q = _CoreLibBasics_._3D.Quaternion._Operations_;
using R = _CoreLibBasics_._2D.Rectangle._Operations_;
using C = _CoreLibBasics_._3D.Collision._Operations_;

namespace Tests.CoreLibBasics
{
    public class MathTests
    {
        [Fact]
        public void VectorOperationsWorkComponentwise()
        {
            // Clamps each component separately: X -2 rises to the minimum 0, and Y 5 falls to the
            // maximum 3.
            V2.Clamp(new Vector2(-2, 5), new Vector2(0, 0), new Vector2(1, 3), out var clamped);
            Assert.Equal(new Vector2(0, 3), clamped);
            // Rounds to the nearest multiple of 0.5 per component: 0.26 goes to 0.5, and 1.74 goes
            // to 1.5.
            V2.Quantize(new Vector2(0.26f, 1.74f), new Vector2(0.5f, 0.5f), out var quantized);
            Assert.Equal(new Vector2(0.5f, 1.5f), quantized);
            // Maps 0..10 to 0..1 and clamps the result: X 5 becomes 0.5, and Y 20 would become 2
            // but is clamped to 1.
            V2.MapClamp(new Vector2(5, 20), new Vector2(0, 0), new Vector2(10, 10), new Vector2(0, 0), new Vector2(1, 1), out var mapped);
            Assert.Equal(new Vector2(0.5f, 1f), mapped);
            // The result stays in 0..3 even for negative input: -1 wraps to 2, and 5 gives 2.
            V2.ZMOD(new Vector2(-1, 5), new Vector2(3, 3), out var zmod);
            Assert.Equal(new Vector2(2, 2), zmod);
            // Crossing the unit X axis with the unit Y axis gives +Z.
            V3.Cross(new Vector3(1, 0, 0), new Vector3(0, 1, 0), out var cross);
            Assert.Equal(new Vector3(0, 0, 1), cross);
        }

        [Fact]
        public void QuaternionRotationAndEulerAnglesRoundTrip()
        {
            // Pitch, yaw and roll must come back from the quaternion to four decimals.
            Q.Rotation(0.3f, 1.1f, -0.4f, out var q);
            Q.ToEulerAngles(q, out var pitch, out var yaw, out var roll);
            Assert.Equal(0.3f, pitch, 4);
            Assert.Equal(1.1f, yaw, 4);
            Assert.Equal(-0.4f, roll, 4);

            // A quarter turn about Z reports an angle of pi/2. Rotating the X axis by it lands on
            // the Y axis, and only the magnitude of Y is checked, not its sign.
            Q.RotationAxis(new Vector3(0, 0, 1), (float)Math.PI / 2, out var quarter);
            Q.Angle(quarter, out var angle);
            Assert.Equal((float)Math.PI / 2, angle, 4);
            V3.Rotate_Quaternion(new Vector3(1, 0, 0), quarter, out var turned);
            Assert.Equal(0f, turned.X, 4);
            Assert.Equal(1f, Math.Abs(turned.Y), 4);

            // Opposite directions give a 180 degree turn.
            _CoreLibBasics_._3D.Quaternion.Advanced._Operations_.RotationBetween(new Vector3(1, 2, 3), new Vector3(-1, -2, -3), out var half);
            // The unit-vector variant gets normalized opposite inputs, so it must also give a half
            // turn.
            _CoreLibBasics_._3D.Quaternion.Advanced._Operations_.RotationBetween_UnitVectors(new Vector3(0, 1, 0), new Vector3(0, -1, 0), out var halfUnit);
            V3.Rotate_Quaternion(new Vector3(1, 2, 3), half, out var back);
            V3.Rotate_Quaternion(new Vector3(0, 1, 0), halfUnit, out var down);
            // The half turn takes (1,2,3) to its opposite, so Y is -2, and it takes up to down, so
            // Y is -1.
            Assert.Equal(-2f, back.Y, 4);
            Assert.Equal(-1f, down.Y, 4);
        }

        [Fact]
        public void RectangleAnchorsJoinAndSplit()
        {
            // With the center anchor, (10,20) is the middle of a 4 by 2 rectangle, so left is
            // 10-2=8 and top is 20-1=19.
            R.Rectangle_Join(new Vector2(10, 20), new Vector2(4, 2), RectangleAnchor.Center, out var rect);
            Assert.Equal(new RectangleF(8, 19, 4, 2), rect);
            // The bottom-right corner is (8+4, 19+2) = (12, 21).
            R.Split(rect, RectangleAnchor.BottomRight, out var corner, out var size);
            Assert.Equal(new Vector2(12, 21), corner);
            // Scales by 2 about the center: the size becomes 8 by 4, left 10-4=6 and top 20-2=18.
            R.Scale_Uniform(rect, 2, out var scaled);
            Assert.Equal(new RectangleF(6, 18, 8, 4), scaled);
            // Grows by 1 on every side: the size goes from 4x2 to 6x4, left 8-1=7 and top 19-1=18.
            R.Inflate_Uniform(rect, 1, out var inflated);
            Assert.Equal(new RectangleF(7, 18, 6, 4), inflated);
            // Fitting a 1:1 aspect into 4 by 2 keeps the smaller side, 2, and stays pinned to the
            // top-left corner.
            R.FixAspectRatio(new RectangleF(0, 0, 4, 2), new Vector2(1, 1), SizeMode.FitIn, RectangleAnchor.TopLeft, out var square);
            Assert.Equal(new RectangleF(0, 0, 2, 2), square);
        }

        [Fact]
        public void OrientedBoxesAndFrustumsClassifyVolumes()
        {
            var box = new OrientedBoundingBox(new BoundingBox(new Vector3(-1), new Vector3(1)));
            C.BoxContainsPoint(box, new Vector3(0.5f, 0, 0), out var inside);
            C.BoxContainsPoint(box, new Vector3(2, 0, 0), out var outside);
            Assert.Equal(ContainmentType.Contains, inside);
            Assert.Equal(ContainmentType.Disjoint, outside);
            // A box spanning 0.5..2 only partly overlaps the -1..1 cube, so it is classified as
            // Intersects.
            C.BoxContainsBox_Aligned(box, new BoundingBox(new Vector3(0.5f), new Vector3(2)), out var overlap);
            Assert.Equal(ContainmentType.Intersects, overlap);
            // A ray from x=-5 moving along +X first hits the face at x=-1.
            C.RayIntersectsBox(box, new Ray(new Vector3(-5, 0, 0), new Vector3(1, 0, 0)), out var hit, out var point);
            Assert.True(hit);
            Assert.Equal(-1f, point.X, 4);

            // With the identity matrix as the frustum, depth 0.5 lies inside and depth 2 lies
            // outside.
            var frustum = new BoundingFrustum(ref Unsafe_Identity.Value);
            C.FrustumContainsPoint(frustum, new Vector3(0, 0, 0.5f), out var inFrustum);
            C.FrustumContainsPoint(frustum, new Vector3(0, 0, 2f), out var behind);
            Assert.Equal(ContainmentType.Contains, inFrustum);
            Assert.Equal(ContainmentType.Disjoint, behind);
        }

        /// <summary>
        /// The BoundingFrustum constructor takes the matrix by ref, so it is kept in a writable
        /// static field that can be passed that way.
        /// </summary>
        static class Unsafe_Identity
        {
            public static Matrix Value = Matrix.Identity;
        }
    }
}
