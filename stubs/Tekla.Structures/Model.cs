// Stand-in for Tekla Structures (Tekla.Structures.Model): the host keeps a small model in memory,
// read from and written back to the text file named by the environment variable TEKLA_MODEL.
// One object a line, fields separated by tabs, coordinates global and in mm; '#' starts a comment:
//   Beam         id  name  class  material  profile  start x,y,z  end x,y,z  part prefix  part start number
//                    assembly prefix  assembly start number  comment  selected (1 or 0)
//   BooleanPart  id  father id  operative beam id
//   CutPlane     id  father id  origin x,y,z  axis X x,y,z  axis Y x,y,z
//   Fitting      id  father id  origin x,y,z  axis X x,y,z  axis Y x,y,z
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// The running host: its model objects (in global coordinates) and its current work plane.
    /// </summary>
    internal static class Host
    {
        internal static string FilePath;
        internal static List<ModelObject> Objects = new List<ModelObject>();
        internal static TransformationPlane Plane = new TransformationPlane();

        internal static Matrix ToGlobal { get { return Plane.TransformationMatrixToGlobal; } }
        internal static Matrix ToLocal { get { return Plane.TransformationMatrixToLocal; } }

        internal static ModelObject Find(int id)
        {
            return Objects.FirstOrDefault(item => item.Id == id);
        }

        internal static bool Load(string path)
        {
            FilePath = path;
            Objects = new List<ModelObject>();
            Plane = new TransformationPlane();
            try
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    if (line.Trim().Length > 0 && !line.StartsWith("#"))
                        Objects.Add(Parse(line.Split('\t')));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static void Save()
        {
            File.WriteAllLines(FilePath, Objects.Select(Format));
        }

        private static ModelObject Parse(string[] fields)
        {
            int id = int.Parse(fields[1], CultureInfo.InvariantCulture);
            if (fields[0] == "Beam")
            {
                Beam beam = new Beam();
                beam.Id = id;
                beam.Name = fields[2];
                beam.Class = fields[3];
                beam.Material.MaterialString = fields[4];
                beam.Profile.ProfileString = fields[5];
                beam.StartPoint = ParsePoint(fields[6]);
                beam.EndPoint = ParsePoint(fields[7]);
                beam.PartNumber = new NumberingSeries(fields[8], int.Parse(fields[9], CultureInfo.InvariantCulture));
                beam.AssemblyNumber = new NumberingSeries(fields[10], int.Parse(fields[11], CultureInfo.InvariantCulture));
                beam.SetUserProperty("comment", fields[12]);
                beam.Selected = fields[13] == "1";
                return beam;
            }
            Boolean boolean;
            if (fields[0] == "BooleanPart")
                boolean = new BooleanPart() { OperativePart = new Beam() { Id = int.Parse(fields[3], CultureInfo.InvariantCulture) } };
            else
            {
                CutPlane cutPlane = fields[0] == "Fitting" ? new Fitting() : new CutPlane();
                cutPlane.Plane.Origin = ParsePoint(fields[3]);
                cutPlane.Plane.AxisX = new Vector(ParsePoint(fields[4]));
                cutPlane.Plane.AxisY = new Vector(ParsePoint(fields[5]));
                boolean = cutPlane;
            }
            boolean.Id = id;
            boolean.Father = new Beam() { Id = int.Parse(fields[2], CultureInfo.InvariantCulture) };
            return boolean;
        }

        private static string Format(ModelObject item)
        {
            List<string> fields = new List<string>() { item.GetType().Name, item.Id.ToString(CultureInfo.InvariantCulture) };
            Beam beam = item as Beam;
            if (beam != null)
            {
                string comment;
                beam.UserProperties.TryGetValue("comment", out comment);
                fields.AddRange(new string[] { beam.Name, beam.Class, beam.Material.MaterialString, beam.Profile.ProfileString,
                    FormatPoint(beam.StartPoint), FormatPoint(beam.EndPoint),
                    beam.PartNumber.Prefix, beam.PartNumber.StartNumber.ToString(CultureInfo.InvariantCulture),
                    beam.AssemblyNumber.Prefix, beam.AssemblyNumber.StartNumber.ToString(CultureInfo.InvariantCulture),
                    comment, beam.Selected ? "1" : "0" });
                return string.Join("\t", fields);
            }
            fields.Add(((Boolean)item).Father.Id.ToString(CultureInfo.InvariantCulture));
            BooleanPart booleanPart = item as BooleanPart;
            if (booleanPart != null)
                fields.Add(booleanPart.OperativePart.Id.ToString(CultureInfo.InvariantCulture));
            else
            {
                Plane plane = ((CutPlane)item).Plane;
                fields.AddRange(new string[] { FormatPoint(plane.Origin), FormatPoint(plane.AxisX), FormatPoint(plane.AxisY) });
            }
            return string.Join("\t", fields);
        }

        private static Point ParsePoint(string text)
        {
            double[] values = text.Split(',').Select(value => double.Parse(value, CultureInfo.InvariantCulture)).ToArray();
            return new Point(values[0], values[1], values[2]);
        }

        private static string FormatPoint(Point point)
        {
            return string.Join(",", new double[] { point.X, point.Y, point.Z }.Select(value => Math.Round(value, 6).ToString(CultureInfo.InvariantCulture)));
        }
    }

    public class Model
    {
        private readonly bool connected;

        /// <summary>
        /// Connects to the host: loads the model file named by TEKLA_MODEL.
        /// </summary>
        public Model()
        {
            string path = Environment.GetEnvironmentVariable("TEKLA_MODEL");
            connected = path != null && Host.Load(path);
        }

        public bool GetConnectionStatus()
        {
            return connected;
        }

        public bool CommitChanges()
        {
            Host.Save();
            return true;
        }

        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            return new WorkPlaneHandler();
        }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane()
        {
            return Host.Plane;
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            Host.Plane = plane;
            return true;
        }
    }

    /// <summary>
    /// A work plane: global by default, or the system of an origin and X and Y axes given in global.
    /// </summary>
    public class TransformationPlane
    {
        public Matrix TransformationMatrixToGlobal { get; private set; }
        public Matrix TransformationMatrixToLocal { get; private set; }

        public TransformationPlane() : this(new Point(0, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0))
        {
        }

        public TransformationPlane(Point origin, Vector axisX, Vector axisY)
        {
            Vector x = axisX.GetNormal();
            Vector z = x.Cross(axisY).GetNormal();
            Vector y = z.Cross(x);
            Vector o = new Vector(origin);
            TransformationMatrixToGlobal = new Matrix(new double[,] {
                { x.X, y.X, z.X, o.X }, { x.Y, y.Y, z.Y, o.Y }, { x.Z, y.Z, z.Z, o.Z } });
            TransformationMatrixToLocal = new Matrix(new double[,] {
                { x.X, x.Y, x.Z, -x.Dot(o) }, { y.X, y.Y, y.Z, -y.Dot(o) }, { z.X, z.Y, z.Z, -z.Dot(o) } });
        }
    }

    public class Events
    {
        public delegate void TeklaStructuresExitDelegate();

        public event TeklaStructuresExitDelegate TeklaStructuresExit;

        /// <summary>
        /// Watches the model file from a worker thread: its deletion stands for the host closing.
        /// </summary>
        public void Register()
        {
            string path = Host.FilePath;
            Thread watcher = new Thread(() =>
            {
                while (File.Exists(path))
                    Thread.Sleep(250);
                if (TeklaStructuresExit != null)
                    TeklaStructuresExit();
            });
            watcher.IsBackground = true;
            watcher.Start();
        }
    }
}
