/*
 * Mutable 3x3 matrix of doubles with a helper that shifts an inertia tensor to another point.
 * Storage is always a fresh 3x3 array, and the array constructor and ToValues copy element by
 * element, so no caller array is ever shared.
 */
using System;
using Staubli;

namespace NORRELIX._3DView.Interfaces.Models
{
    public class Matrix3
    {
        private readonly double[,] m_values;

        /// <summary>
        /// Row first, then column; indexes outside 0 to 2 throw from the array.
        /// </summary>
        public double this[int row, int column]
        {
            get => m_values[row, column];
            set => m_values[row, column] = value;
        }

        public Matrix3()
        {
            m_values = new double[3, 3];
        }

        public Matrix3(double[,] values)
        {
            if (values == null)
            {
                throw new ArgumentNullException(nameof(values));
            }

            if (values.Rank != 2)
            {
                throw new ArgumentException("An array of rank 2 was expected.");
            }

            if (values.GetLength(0) != 3)
            {
                throw new ArgumentException("An 3x3 matrix was expected.");
            }

            if (values.GetLength(1) != 3)
            {
                throw new ArgumentException("An 3x3 matrix was expected.");
            }

            m_values = new double[3, 3];
            for (int i = 0; i < 3; ++i)
            {
                for (int j = 0; j < 3; ++j)
                {
                    m_values[i, j] = values[i, j];
                }
            }
        }

        public double[,] ToValues()
        {
            double[,] values = new double[3, 3];
            for (int i = 0; i < 3; ++i)
            {
                for (int j = 0; j < 3; ++j)
                {
                    values[i, j] = this[i, j];
                }
            }

            return values;
        }

        public static Matrix3 CreateIdentity()
        {
            return new Matrix3(new double[,]
            {
                {1, 0, 0},
                {0, 1, 0},
                {0, 0, 1}
            });
        }

        /// <summary>
        /// Parallel-axis shift: each diagonal term gains mass times the squares of the other two
        /// offsets. Each off-diagonal term becomes the mean of its mirrored pair minus mass times
        /// its two offsets, so the result is symmetric. Example: mass 2, og (1, 0, 0) and identity
        /// inertia give diagonal 1, 3, 3 and zero elsewhere.
        /// </summary>
        public static Matrix3 ChangeInertiaPoint(Vector3 og, double mass, Matrix3 inertia)
        {
            if (inertia == null)
            {
                throw new ArgumentNullException(nameof(inertia));
            }

            double x = mass * MathHelper.Square(og.X);
            double y = mass * MathHelper.Square(og.Y);
            double z = mass * MathHelper.Square(og.Z);
            double xy; double xz; double yz;
            // xy, xz and yz are assigned in earlier rows and read in later ones, which relies on
            // initializer elements being evaluated in order.
            return new Matrix3(new double[,]
            {
                {inertia[0, 0] + y + z, xy = (inertia[1, 0] + inertia[0, 1]) / 2 - mass * og.X * og.Y, xz = (inertia[2, 0] + inertia[0, 2]) / 2 - mass * og.Z * og.X},
                {xy, inertia[1, 1] + x + z, yz = (inertia[2, 1] + inertia[1, 2]) / 2 - mass * og.Y * og.Z},
                {xz, yz, inertia[2, 2] + x + y}
            });
        }
    }
}
