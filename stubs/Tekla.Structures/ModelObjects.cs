// Stand-in for Tekla Structures (Tekla.Structures.Model and .Model.UI): model objects. What an object
// hands out or takes is in the current work plane; the host keeps them in global coordinates.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public abstract class ModelObject
    {
        internal int Id;

        /// <summary>
        /// Copies this object's values into target, taking its geometry through the matrix.
        /// </summary>
        internal abstract void CopyTo(ModelObject target, Matrix matrix);

        internal ModelObject Copy(Matrix matrix)
        {
            ModelObject copy = Reference(this);
            CopyTo(copy, matrix);
            return copy;
        }

        /// <summary>
        /// A new object of the same type that knows only the identifier, as the host hands out.
        /// </summary>
        internal static T Reference<T>(T item) where T : ModelObject
        {
            if (item == null)
                return null;
            T reference = (T)System.Activator.CreateInstance(item.GetType());
            reference.Id = item.Id;
            return reference;
        }

        public bool Insert()
        {
            Id = Host.Objects.Count == 0 ? 1 : Host.Objects.Max(item => item.Id) + 1;
            Host.Objects.Add(Copy(Host.ToGlobal));
            return true;
        }

        public bool Modify()
        {
            int index = Host.Objects.FindIndex(item => item.Id == Id);
            if (index < 0)
                return false;
            Host.Objects[index] = Copy(Host.ToGlobal);
            return true;
        }

        /// <summary>
        /// Removes the object and its boolean children from the model.
        /// </summary>
        public bool Delete()
        {
            return Host.Objects.RemoveAll(item => item.Id == Id || (item as Boolean)?.Father?.Id == Id) > 0;
        }

        public bool Select()
        {
            ModelObject stored = Host.Find(Id);
            if (stored == null)
                return false;
            stored.CopyTo(this, Host.ToLocal);
            return true;
        }

        public ModelObjectEnumerator GetChildren()
        {
            return new ModelObjectEnumerator(Host.Objects.OfType<Boolean>()
                .Where(child => child.Father != null && child.Father.Id == Id)
                .Select(child => child.Copy(Host.ToLocal)));
        }
    }

    public class ModelObjectEnumerator : ListEnumerator<ModelObject>
    {
        internal ModelObjectEnumerator(IEnumerable<ModelObject> items) : base(items)
        {
        }

        public int GetSize()
        {
            return Items.Count;
        }
    }

    /// <summary>
    /// Enumerates a list the way the host's enumerators do: MoveNext, then Current.
    /// </summary>
    public abstract class ListEnumerator<T>
    {
        internal readonly List<T> Items;
        private int index = -1;

        internal ListEnumerator(IEnumerable<T> items)
        {
            Items = items.ToList();
        }

        public T Current { get { return Items[index]; } }

        public bool MoveNext()
        {
            return ++index < Items.Count;
        }
    }

    public class Profile
    {
        public string ProfileString = "";
    }

    public class Material
    {
        public string MaterialString = "";
    }

    public class NumberingSeries
    {
        public string Prefix;
        public int StartNumber;

        public NumberingSeries(string prefix, int startNumber)
        {
            Prefix = prefix;
            StartNumber = startNumber;
        }
    }

    public abstract class Part : ModelObject
    {
        public string Name = "";
        public string Class = "";
        public Profile Profile = new Profile();
        public Material Material = new Material();
        public NumberingSeries PartNumber = new NumberingSeries("", 1);
        public NumberingSeries AssemblyNumber = new NumberingSeries("", 1);
        internal Dictionary<string, string> UserProperties = new Dictionary<string, string>();

        public bool SetUserProperty(string name, string value)
        {
            UserProperties[name] = value;
            return true;
        }

        public Solid GetSolid()
        {
            return GetSolid(Solid.SolidCreationTypeEnum.NORMAL);
        }

        /// <summary>
        /// The stored part's box cut by its cut planes and fittings (FITTED: by its fittings only).
        /// A cut plane or fitting removes the half-space that its normal, AxisX x AxisY, points into.
        /// Boolean parts leave the solid as it is.
        /// </summary>
        public Solid GetSolid(Solid.SolidCreationTypeEnum type)
        {
            List<List<Point>> faces = ((Beam)Host.Find(Id)).GetBox();
            foreach (CutPlane cut in Host.Objects.OfType<CutPlane>().Where(child => child.Father.Id == Id))
            {
                if (type == Solid.SolidCreationTypeEnum.NORMAL || cut is Fitting)
                    faces = Solid.Cut(faces, cut.Plane.Origin, cut.Plane.AxisX.Cross(cut.Plane.AxisY));
            }
            return new Solid(faces, Host.ToLocal);
        }

        internal override void CopyTo(ModelObject target, Matrix matrix)
        {
            Part part = (Part)target;
            part.Id = Id;
            part.Name = Name;
            part.Class = Class;
            part.Profile = new Profile() { ProfileString = Profile.ProfileString };
            part.Material = new Material() { MaterialString = Material.MaterialString };
            part.PartNumber = new NumberingSeries(PartNumber.Prefix, PartNumber.StartNumber);
            part.AssemblyNumber = new NumberingSeries(AssemblyNumber.Prefix, AssemblyNumber.StartNumber);
            part.UserProperties = new Dictionary<string, string>(UserProperties);
        }
    }

    public class Beam : Part
    {
        public Point StartPoint = new Point();
        public Point EndPoint = new Point();
        internal bool Selected;

        /// <summary>
        /// Origin at the start point, X toward the end point, Y the global Z made square to X (the
        /// global X for a vertical beam).
        /// </summary>
        public CoordinateSystem GetCoordinateSystem()
        {
            Beam stored = (Beam)Host.Find(Id);
            Vector[] axes = stored.GetAxes();
            Matrix toLocal = Host.ToLocal;
            return new CoordinateSystem(toLocal.Transform(stored.StartPoint), toLocal.TransformVector(axes[0]), toLocal.TransformVector(axes[1]));
        }

        private Vector[] GetAxes()
        {
            Vector x = (EndPoint - StartPoint).GetNormal();
            Vector up = new Vector(0, 0, 1);
            if (x.Cross(up).GetLength() < 1e-9)
                up = new Vector(1, 0, 0);
            Vector y = new Vector(up + (-x.Dot(up)) * x).GetNormal();
            return new Vector[] { x, y, x.Cross(y) };
        }

        /// <summary>
        /// The faces of the box x 0..length, y +-H/2, z +-W/2 in the beam's own system, from the
        /// profile "H*W" (the numbers after any letters).
        /// </summary>
        internal List<List<Point>> GetBox()
        {
            Vector[] axes = GetAxes();
            double[] size = Regex.Matches(Profile.ProfileString, @"\d+(\.\d+)?").Cast<Match>()
                .Select(match => double.Parse(match.Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            double length = (EndPoint - StartPoint).GetLength();
            Point[] corners = new Point[8];
            for (int i = 0; i < 8; i++)
            {
                corners[i] = StartPoint + ((i & 1) * length) * axes[0] + (((i & 2) - 1) * size[0] / 2) * axes[1]
                    + (((i & 4) / 2 - 1) * size[size.Length - 1] / 2) * axes[2];
            }
            int[][] faces = { new[] { 0, 1, 3, 2 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 }, new[] { 2, 3, 7, 6 }, new[] { 0, 2, 6, 4 }, new[] { 1, 3, 7, 5 } };
            return faces.Select(face => face.Select(corner => corners[corner]).ToList()).ToList();
        }

        internal override void CopyTo(ModelObject target, Matrix matrix)
        {
            base.CopyTo(target, matrix);
            Beam beam = (Beam)target;
            beam.StartPoint = matrix.Transform(StartPoint);
            beam.EndPoint = matrix.Transform(EndPoint);
            beam.Selected = Selected;
        }
    }

    public class Plane
    {
        public Point Origin = new Point(0, 0, 0);
        public Vector AxisX = new Vector(1, 0, 0);
        public Vector AxisY = new Vector(0, 1, 0);
    }

    public abstract class Boolean : ModelObject
    {
        public ModelObject Father;

        internal override void CopyTo(ModelObject target, Matrix matrix)
        {
            target.Id = Id;
            ((Boolean)target).Father = Reference(Father);
        }
    }

    public class BooleanPart : Boolean
    {
        public Part OperativePart;

        internal override void CopyTo(ModelObject target, Matrix matrix)
        {
            base.CopyTo(target, matrix);
            ((BooleanPart)target).OperativePart = Reference(OperativePart);
        }
    }

    public class CutPlane : Boolean
    {
        public Plane Plane = new Plane();

        internal override void CopyTo(ModelObject target, Matrix matrix)
        {
            base.CopyTo(target, matrix);
            ((CutPlane)target).Plane = new Plane() { Origin = matrix.Transform(Plane.Origin),
                AxisX = matrix.TransformVector(Plane.AxisX), AxisY = matrix.TransformVector(Plane.AxisY) };
        }
    }

    /// <summary>
    /// A fitting holds a plane as a cut plane does; the host keeps it apart from cut planes by its type.
    /// </summary>
    public class Fitting : CutPlane
    {
    }
}

namespace Tekla.Structures.Model.UI
{
    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetSelectedObjects()
        {
            return new ModelObjectEnumerator(Host.Objects.OfType<Beam>().Where(beam => beam.Selected).Select(beam => beam.Copy(Host.ToLocal)));
        }
    }
}
