// Stand-in for Tekla Structures (Tekla.Structures.Model.Solid): a convex solid given by its faces,
// each face one loop of vertices, in the work plane that was current when the solid was made.
using System;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Solid
    {
        public enum SolidCreationTypeEnum
        {
            NORMAL,
            FITTED
        }

        private const double Tolerance = 1e-6;
        private readonly List<List<Point>> faces;

        public Point MinimumPoint { get; private set; }
        public Point MaximumPoint { get; private set; }

        internal Solid(List<List<Point>> globalFaces, Matrix toLocal)
        {
            faces = globalFaces.Select(face => face.Select(toLocal.Transform).ToList()).ToList();
            List<Point> points = faces.SelectMany(face => face).ToList();
            MinimumPoint = new Point();
            MaximumPoint = new Point();
            if (points.Count > 0)
            {
                MinimumPoint = new Point(points.Min(point => point.X), points.Min(point => point.Y), points.Min(point => point.Z));
                MaximumPoint = new Point(points.Max(point => point.X), points.Max(point => point.Y), points.Max(point => point.Z));
            }
        }

        public FaceEnumerator GetFaceEnumerator()
        {
            return new FaceEnumerator(faces.Select(face => new Face(face)));
        }

        /// <summary>
        /// Removes from a convex solid the half-space that the normal points into, closing the cut
        /// with a new face.
        /// </summary>
        internal static List<List<Point>> Cut(List<List<Point>> faces, Point origin, Vector normal)
        {
            Vector unit = normal.GetNormal();
            Func<Point, double> side = point => (point - origin).Dot(unit);
            if (!faces.SelectMany(face => face).Any(point => side(point) > Tolerance))
                return faces;
            List<List<Point>> result = new List<List<Point>>();
            List<Point> cap = new List<Point>();
            foreach (List<Point> face in faces)
            {
                List<Point> kept = new List<Point>();
                for (int i = 0; i < face.Count; i++)
                {
                    Point a = face[i];
                    Point b = face[(i + 1) % face.Count];
                    double sideA = side(a);
                    double sideB = side(b);
                    if (sideA <= Tolerance)
                        kept.Add(a);
                    if ((sideA < -Tolerance && sideB > Tolerance) || (sideA > Tolerance && sideB < -Tolerance))
                        kept.Add(a + (sideA / (sideA - sideB)) * (b - a));
                }
                cap.AddRange(kept.Where(point => Math.Abs(side(point)) <= Tolerance));
                if (kept.Count >= 3)
                    result.Add(kept);
            }
            List<Point> loop = new List<Point>();
            foreach (Point point in cap)
            {
                if (!loop.Any(other => (other - point).GetLength() <= Tolerance))
                    loop.Add(point);
            }
            if (loop.Count >= 3)
            {
                Point center = new Point(loop.Average(point => point.X), loop.Average(point => point.Y), loop.Average(point => point.Z));
                Vector u = (loop[0] - center).GetNormal();
                Vector v = unit.Cross(u);
                result.Add(loop.OrderBy(point => Math.Atan2((point - center).Dot(v), (point - center).Dot(u))).ToList());
            }
            return result;
        }
    }

    public class Face
    {
        private readonly List<Point> vertices;

        internal Face(List<Point> vertices)
        {
            this.vertices = vertices;
        }

        /// <summary>
        /// In this stub every face has exactly one loop, its outline; in Tekla Structures a face
        /// can also have inner loops around holes in it.
        /// </summary>
        public LoopEnumerator GetLoopEnumerator()
        {
            return new LoopEnumerator(new Loop[] { new Loop(vertices) });
        }
    }

    public class Loop
    {
        private readonly List<Point> vertices;

        internal Loop(List<Point> vertices)
        {
            this.vertices = vertices;
        }

        public VertexEnumerator GetVertexEnumerator()
        {
            return new VertexEnumerator(vertices);
        }
    }

    public class FaceEnumerator : ListEnumerator<Face>
    {
        internal FaceEnumerator(IEnumerable<Face> faces) : base(faces)
        {
        }
    }

    public class LoopEnumerator : ListEnumerator<Loop>
    {
        internal LoopEnumerator(IEnumerable<Loop> loops) : base(loops)
        {
        }
    }

    public class VertexEnumerator : ListEnumerator<Point>
    {
        internal VertexEnumerator(IEnumerable<Point> vertices) : base(vertices)
        {
        }
    }
}
