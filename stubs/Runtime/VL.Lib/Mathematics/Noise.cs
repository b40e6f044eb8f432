// Stand-in for VL.Lib.Mathematics' Noise and SimplexNoise (outside runtime, written from the callers): random vectors and simplex noise in 2 to 4 dimensions.
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public static class Noise
    {
        [ThreadStatic] static Random random;
        static Random R => random ?? (random = new Random(Guid.NewGuid().GetHashCode()));
        static float Between(float a, float b) => a + (float)R.NextDouble() * (b - a);

        /// <summary>A random vector whose components lie between those of from and to.</summary>
        public static Vector2 Random(Vector2 from, Vector2 to) => new Vector2(Between(from.X, to.X), Between(from.Y, to.Y));
        public static Vector3 Random(Vector3 from, Vector3 to) => new Vector3(Between(from.X, to.X), Between(from.Y, to.Y), Between(from.Z, to.Z));
        public static Vector4 Random(Vector4 from, Vector4 to) => new Vector4(Between(from.X, to.X), Between(from.Y, to.Y), Between(from.Z, to.Z), Between(from.W, to.W));
    }

    /// <summary>Simplex noise: smooth, deterministic, roughly in [-1, 1], 0 at every integer lattice point.</summary>
    public static class SimplexNoise
    {
        public static float Simplex(Vector2 p) => Noise(new double[] { p.X, p.Y });
        public static float Simplex(Vector2 p, float w) => Noise(new double[] { p.X, p.Y, w });
        public static float Simplex(Vector3 p) => Noise(new double[] { p.X, p.Y, p.Z });
        public static float Simplex(Vector3 p, float w) => Noise(new double[] { p.X, p.Y, p.Z, w });
        public static float Simplex(Vector4 p) => Noise(new double[] { p.X, p.Y, p.Z, p.W });

        static float Noise(double[] p)
        {
            int n = p.Length;
            double skew = (Math.Sqrt(n + 1) - 1) / n, unskew = (1 - 1 / Math.Sqrt(n + 1)) / n;
            double s = 0;
            foreach (var v in p) s += v;
            s *= skew;
            var cell = new int[n];
            var local = new double[n];
            double t = 0;
            for (int i = 0; i < n; i++) { cell[i] = (int)Math.Floor(p[i] + s); t += cell[i]; }
            t *= unskew;
            for (int i = 0; i < n; i++) local[i] = p[i] - (cell[i] - t);
            // walk the corners of the simplex: order the axes by their local coordinate
            var order = new int[n];
            for (int i = 0; i < n; i++) order[i] = i;
            Array.Sort(order, (a, b) => local[b].CompareTo(local[a]));
            var offset = new int[n];
            double sum = 0, radius = n == 2 ? 0.5 : 0.6;
            for (int corner = 0; corner <= n; corner++)
            {
                if (corner > 0) offset[order[corner - 1]] = 1;
                double d2 = 0;
                var hashSeed = 0;
                var delta = new double[n];
                for (int i = 0; i < n; i++)
                {
                    delta[i] = local[i] - offset[i] + corner * unskew;
                    d2 += delta[i] * delta[i];
                    hashSeed = Hash(hashSeed + cell[i] + offset[i]);
                }
                var falloff = radius - d2;
                if (falloff <= 0) continue;
                falloff *= falloff;
                sum += falloff * falloff * Gradient(hashSeed, delta);
            }
            var scale = n == 2 ? 70.0 : n == 3 ? 32.0 : 27.0;
            return (float)Math.Max(-1, Math.Min(1, scale * sum));
        }

        static int Hash(int x)
        {
            unchecked
            {
                var h = (uint)x * 0x9E3779B1u;
                h ^= h >> 15;
                h *= 0x85EBCA77u;
                h ^= h >> 13;
                return (int)(h & 0x7FFFFFFF);
            }
        }

        /// <summary>Dot product of delta with a gradient whose components are -1, 0 or +1 (one axis left out).</summary>
        static double Gradient(int hash, double[] delta)
        {
            int n = delta.Length;
            int skip = hash % n;
            double g = 0;
            for (int i = 0, bit = 0; i < n; i++)
            {
                if (i == skip && n > 2) continue;
                g += ((hash >> (4 + bit++)) & 1) == 0 ? delta[i] : -delta[i];
            }
            return g;
        }
    }
}
