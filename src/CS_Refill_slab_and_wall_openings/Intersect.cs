using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace CS_Refill_slab_and_wall_openings
{
    public static class Intersect
    {
        /// <summary>
        /// The vertex points of each face of the part's solid of that type, one list a face, in the
        /// current work plane.
        /// </summary>
        public static List<List<Point>> GetPartFacesPoints(Part part, Solid.SolidCreationTypeEnum solidCreationType)
        {
            List<List<Point>> facesPoints = new List<List<Point>>();
            FaceEnumerator faces = part.GetSolid(solidCreationType).GetFaceEnumerator();
            while (faces.MoveNext())
            {
                List<Point> facePoints = new List<Point>();
                LoopEnumerator loops = faces.Current.GetLoopEnumerator();
                while (loops.MoveNext())
                {
                    VertexEnumerator vertices = loops.Current.GetVertexEnumerator();
                    while (vertices.MoveNext())
                        facePoints.Add(vertices.Current);
                }
                facesPoints.Add(facePoints);
            }
            return facesPoints;
        }

        /// <summary>
        /// The signed distance of a point from the plane through p1, p2 and p3, positive on the side
        /// of (p2 - p1) x (p3 - p1).
        /// </summary>
        public static double GetDistance(Point point, Point p1, Point p2, Point p3)
        {
            Vector normal = (p2 - p1).Cross(p3 - p1).GetNormal();
            return (point - p1).Dot(normal);
        }

        public class PlaneSolidIntersect
        {
            public PlaneSolidIntersect(Model model)
            {
            }

            /// <summary>
            /// True when the plane through p1, p2 and p3 crosses the part given by its face points:
            /// some of them lie on each side of it, beyond the tolerance.
            /// </summary>
            public bool IsIntersect(List<List<Point>> facesPoints, Point p1, Point p2, Point p3)
            {
                bool above = false;
                bool below = false;
                foreach (List<Point> facePoints in facesPoints)
                {
                    foreach (Point point in facePoints)
                    {
                        double distance = GetDistance(point, p1, p2, p3);
                        above |= Compare.GT(distance, 0);
                        below |= Compare.GT(0, distance);
                    }
                }
                return above && below;
            }
        }
    }
}
