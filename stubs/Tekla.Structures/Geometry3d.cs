// Stand-in for Tekla Structures (Tekla.Structures.Geometry3d): points, vectors, coordinate systems
// and matrices, with only the members that the program and the rest of the stand-in use.
using System;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point()
        {
        }

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Point(Point point) : this(point.X, point.Y, point.Z)
        {
        }

        public static Vector operator -(Point a, Point b)
        {
            return new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static Point operator +(Point point, Vector vector)
        {
            return new Point(point.X + vector.X, point.Y + vector.Y, point.Z + vector.Z);
        }
    }

    public class Vector : Point
    {
        public Vector(double x, double y, double z) : base(x, y, z)
        {
        }

        public Vector(Point point) : base(point)
        {
        }

        public static Vector operator *(double factor, Vector vector)
        {
            return new Vector(factor * vector.X, factor * vector.Y, factor * vector.Z);
        }

        public double Dot(Vector other)
        {
            return X * other.X + Y * other.Y + Z * other.Z;
        }

        public Vector Cross(Vector other)
        {
            return new Vector(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
        }

        public double GetLength()
        {
            return Math.Sqrt(Dot(this));
        }

        public Vector GetNormal()
        {
            return (1 / GetLength()) * this;
        }
    }

    public class CoordinateSystem
    {
        public Point Origin { get; set; }
        public Vector AxisX { get; set; }
        public Vector AxisY { get; set; }

        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        {
            Origin = origin;
            AxisX = axisX;
            AxisY = axisY;
        }
    }

    /// <summary>
    /// An affine transformation: three rows of a rotation followed by a translation column.
    /// </summary>
    public class Matrix
    {
        private readonly double[,] values;

        internal Matrix(double[,] values)
        {
            this.values = values;
        }

        public Point Transform(Point point)
        {
            Vector moved = TransformVector(new Vector(point));
            return new Point(moved.X + values[0, 3], moved.Y + values[1, 3], moved.Z + values[2, 3]);
        }

        internal Vector TransformVector(Vector vector)
        {
            double[] result = new double[3];
            for (int row = 0; row < 3; row++)
                result[row] = values[row, 0] * vector.X + values[row, 1] * vector.Y + values[row, 2] * vector.Z;
            return new Vector(result[0], result[1], result[2]);
        }
    }
}
