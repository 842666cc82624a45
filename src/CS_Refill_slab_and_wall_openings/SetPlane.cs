using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace CS_Refill_slab_and_wall_openings
{
    /// <summary>
    /// Sets a work plane for a while: Begin keeps the current plane and sets one whose origin and
    /// axes are given in it; End takes the points given to AddPoints back into the kept plane, in
    /// place, and restores that plane.
    /// </summary>
    public class SetPlane
    {
        private readonly WorkPlaneHandler workPlaneHandler;
        private TransformationPlane previousPlane;
        private TransformationPlane plane;
        private Point[] points = new Point[0];

        public SetPlane(Model model)
        {
            workPlaneHandler = model.GetWorkPlaneHandler();
        }

        public void Begin(CoordinateSystem coordinateSystem)
        {
            Begin(coordinateSystem.Origin, coordinateSystem.AxisX, coordinateSystem.AxisY);
        }

        public void Begin(Point origin, Vector axisX, Vector axisY)
        {
            previousPlane = workPlaneHandler.GetCurrentTransformationPlane();
            Matrix toGlobal = previousPlane.TransformationMatrixToGlobal;
            Point globalOrigin = toGlobal.Transform(origin);
            plane = new TransformationPlane(globalOrigin, toGlobal.Transform(origin + axisX) - globalOrigin, toGlobal.Transform(origin + axisY) - globalOrigin);
            workPlaneHandler.SetCurrentTransformationPlane(plane);
        }

        public void AddPoints(Point[] points)
        {
            this.points = points;
        }

        public void End()
        {
            foreach (Point point in points)
            {
                Point moved = previousPlane.TransformationMatrixToLocal.Transform(plane.TransformationMatrixToGlobal.Transform(point));
                point.X = moved.X;
                point.Y = moved.Y;
                point.Z = moved.Z;
            }
            workPlaneHandler.SetCurrentTransformationPlane(previousPlane);
        }
    }
}
