using System;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace CS_Refill_slab_and_wall_openings
{
    /// <summary>
    /// The part that fills one opening: made from the opening's body, cut to the element, then named
    /// and numbered from the settings panel of its opening type.
    /// </summary>
    public class PaddingPart
    {
        private readonly Part operativePart;
        /// <summary>
        /// Three points of each of the element's six faces, by cut index; 0 and 1, 2 and 3, 4 and 5
        /// face each other.
        /// </summary>
        private readonly Point[][] facePlanes = new Point[6][];

        public Part Part { get; private set; }

        public PaddingPart(Part operativePart)
        {
            this.operativePart = operativePart;
        }

        /// <summary>
        /// Inserts a beam with the opening body's start, end, profile and name; false for a body that
        /// is no beam.
        /// </summary>
        public bool Insert()
        {
            Beam body = operativePart as Beam;
            if (body == null)
                return false;
            Beam beam = new Beam();
            beam.StartPoint = new Point(body.StartPoint);
            beam.EndPoint = new Point(body.EndPoint);
            beam.Profile.ProfileString = body.Profile.ProfileString;
            beam.Name = body.Name;
            Part = beam;
            return beam.Insert();
        }

        /// <summary>
        /// Cuts the part with cutPlane when the plane through p1, p2 and p3 crosses it. Indexes 0 to 5
        /// are the element's faces, kept for ScanPart.
        /// </summary>
        public void CutPart(Intersect.PlaneSolidIntersect planeSolidIntersect, List<List<Point>> facesPoints, CutPlane cutPlane, Point p1, Point p2, Point p3, int index)
        {
            if (index < facePlanes.Length)
                facePlanes[index] = new Point[] { p1, p2, p3 };
            if (!planeSolidIntersect.IsIntersect(facesPoints, p1, p2, p3))
                return;
            CutPlane cut = new CutPlane();
            cut.Plane.Origin = new Point(cutPlane.Plane.Origin);
            cut.Plane.AxisX = new Vector(cutPlane.Plane.AxisX);
            cut.Plane.AxisY = new Vector(cutPlane.Plane.AxisY);
            cut.Father = Part;
            cut.Insert();
        }

        /// <summary>
        /// Gives the part the values of the panel of its opening type: column 1 when the trimmed part
        /// reaches both faces of one pair (a through opening), else column 2 (a recess). Empty values
        /// leave the part's own.
        /// </summary>
        public void ScanPart(Model model, MainDialog mainDialog)
        {
            TypeSetting setting = mainDialog.Settings[mainDialog.Settings.Count - 1];
            for (int i = 0; i < mainDialog.Types.Items.Count - 1; i++)
            {
                if (((string)mainDialog.Types.Items[i]).Split(new string[] { " - >> " }, StringSplitOptions.None)[0] == Part.Name)
                {
                    setting = mainDialog.Settings[i];
                    break;
                }
            }
            bool through = IsThrough();
            SetValue(through ? setting.Name1 : setting.Name2, value => Part.Name = value);
            SetValue(through ? setting.Class1 : setting.Class2, value => Part.Class = value);
            SetValue(through ? setting.Material1 : setting.Material2, value => Part.Material.MaterialString = value);
            SetValue(through ? setting.PartPrefix1 : setting.PartPrefix2, value => Part.PartNumber.Prefix = value);
            SetValue(through ? setting.PartStartNumber1 : setting.PartStartNumber2, value => SetStartNumber(Part.PartNumber, value));
            SetValue(through ? setting.AssamblyPrefix1 : setting.AssamblyPrefix2, value => Part.AssemblyNumber.Prefix = value);
            SetValue(through ? setting.AssamblyStartNumber1 : setting.AssamblyStartNumber2, value => SetStartNumber(Part.AssemblyNumber, value));
            SetValue(through ? setting.Comment1 : setting.Comment2, value => Part.SetUserProperty("comment", value));
            Part.Modify();
        }

        private static void SetValue(string value, Action<string> set)
        {
            if (value.Length > 0)
                set(value);
        }

        /// <summary>
        /// A start number that is no whole number leaves the series as it is.
        /// </summary>
        private static void SetStartNumber(NumberingSeries series, string value)
        {
            int number;
            if (int.TryParse(value, out number))
                series.StartNumber = number;
        }

        private bool IsThrough()
        {
            List<Point> points = Intersect.GetPartFacesPoints(Part, Solid.SolidCreationTypeEnum.NORMAL).SelectMany(face => face).ToList();
            Func<Point[], bool> reaches = plane => points.Any(point => !Compare.GT(Math.Abs(Intersect.GetDistance(point, plane[0], plane[1], plane[2])), 0));
            for (int i = 0; i < facePlanes.Length; i += 2)
            {
                if (reaches(facePlanes[i]) && reaches(facePlanes[i + 1]))
                    return true;
            }
            return false;
        }
    }
}
