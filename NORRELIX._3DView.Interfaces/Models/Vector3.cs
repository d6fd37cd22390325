/*
 * Immutable 3D vector of doubles with component-wise arithmetic, a dot product and a Euclidean
 * norm; default(Vector3) is (0, 0, 0).
 */
using System;
using System.Collections.Generic;
using Staubli;

namespace NORRELIX._3DView.Interfaces.Models
{
    public struct Vector3
    {
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        /// <summary>
        /// Reads only the first three entries; extra entries are ignored, and a shorter list throws
        /// from its indexer.
        /// </summary>
        public Vector3(IList<double> values)
            : this(values[0], values[1], values[2])
        {
        }

        public Vector3(double x, double y, double z)
            : this()
        {
            X = x;
            Y = y;
            Z = z;
        }

        public override string ToString()
        {
            // g2 keeps two significant digits, so 123.4 prints as 1.2e+02; this is for display,
            // not for round-tripping.
            return $"X = {X:g2}, Y = {Y:g2}, Z = {Z:g2}";
        }

		public static Vector3 operator +(Vector3 v1, Vector3 v2)
		{
			return new Vector3(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);
		}

		public static Vector3 operator -(Vector3 v1, Vector3 v2)
		{
			return new Vector3(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z);
		}

		/// <summary>
		/// Multiplies component by component, neither dot nor cross product: (1, 2, 3) * (4, 5, 6)
		/// is (4, 10, 18).
		/// </summary>
		public static Vector3 operator *(Vector3 v1, Vector3 v2)
		{
			return new Vector3(v1.X * v2.X, v1.Y * v2.Y, v1.Z * v2.Z);
		}

		public static Vector3 operator - (Vector3 v)
		{
			return new Vector3(-v.X, -v.Y, -v.Z);
		}

        public double Dot(Vector3 v)
        {
            return X * v.X + Y * v.Y + Z * v.Z;
        }

        /// <summary>
        /// Example: (3, 4, 0) has a norm of 5.
        /// </summary>
        public double GetNorm()
        {
            return Math.Sqrt(MathHelper.Square(X) + MathHelper.Square(Y) + MathHelper.Square(Z));
        }
    }
}
