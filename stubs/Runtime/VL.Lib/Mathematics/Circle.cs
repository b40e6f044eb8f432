// Stand-in for VL.Lib.Mathematics.Circle (outside runtime, written from the callers): a circle by center and radius.
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public struct Circle : IEquatable<Circle>
    {
        public Circle(Vector2 center, float radius)
        {
            Center = center;
            Radius = radius;
        }

        public Vector2 Center { get; }
        public float Radius { get; }

        public bool Equals(Circle other) => Center == other.Center && Radius == other.Radius;
        public override bool Equals(object obj) => obj is Circle c && Equals(c);
        public override int GetHashCode() => Center.GetHashCode() * 397 ^ Radius.GetHashCode();
    }
}
