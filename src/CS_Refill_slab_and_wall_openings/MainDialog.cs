/*
 * For each beam selected in the model, this dialog creates padding parts that fill the beam's
 * openings and reports progress on a bar. Each boolean child of the beam gets one padding part.
 * That part is trimmed by six planes on the faces of the beam's local bounding box, and by the
 * beam's own cut planes and fittings, before ScanPart is called on it. The work runs on
 * backgroundWorker1: the Insert button starts it, and completion re-enables the button. A type
 * list keeps five fixed entries first and one entry last. User types stored as ';'-separated names
 * in ExtraTypes go in between, and each list index selects the TypeSetting panel at the same index
 * in Settings.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Dialog;
using TSM = Tekla.Structures.Model;
using T3D = Tekla.Structures.Geometry3d;
using pelnovel;

namespace CS_Refill_slab_and_wall_openings
{
    public partial class MainDialog : ApplicationFormBase
    {
        /// <summary>
        /// Connection created in the constructor and used by AddNew and getAllChildPart to build
        /// every SetPlane, and for the final commit.
        /// </summary>
        private Model Model;
        private Model model
        {
            get { return Model; }
            set { Model = value; }
        }
        /// <summary>
        /// Holds the Events object whose exit callback is registered in the constructor and closes
        /// this dialog.
        /// </summary>
        private TSM.Events events;
        /// <summary>
        /// Gets or sets the Setting property.
        /// </summary>
        public List<TypeSetting> Settings { get; private set; }
        /// <summary>
        /// Gets or sets the Name Type property.
        /// </summary>
        public ListBox Types { get; private set; }

        /// <summary>
        /// Gets or sets the CS Localization property.
        /// </summary>
        public CSLocalization CSLocalization { get; private set; }

        /// <summary>
        /// Initializes a new instance of the MainDialog class.
        /// </summary>
        public MainDialog()
        {
            // The order of the Add calls below sets which panel each list index opens. It does not
            // follow the field numbers: Type21 comes right after Type15, and Type24 comes before
            // Type23. Type0 is added last, so the last list entry always maps to Type0.
            Settings = new List<TypeSetting>();
            InitializeComponent();
            // Runs after InitializeComponent so that the designer-created controls already exist
            // when the base form initializes.
            base.InitializeForm();
            // Add polish on gui
            Types = NameTypes;
            Settings.Add(Type1);
            Settings.Add(Type2);
            Settings.Add(Type3);
            Settings.Add(Type4);
            Settings.Add(Type5);
            Settings.Add(Type6);
            Settings.Add(Type7);
            Settings.Add(Type8);
            Settings.Add(Type9);
            Settings.Add(Type10);
            Settings.Add(Type11);
            Settings.Add(Type12);
            Settings.Add(Type13);
            Settings.Add(Type14);
            Settings.Add(Type15);
            Settings.Add(Type21);
            Settings.Add(Type16);
            Settings.Add(Type17);
            Settings.Add(Type18);
            Settings.Add(Type19);
            Settings.Add(Type20);
            Settings.Add(Type24);
            Settings.Add(Type23);
            Settings.Add(Type22);
            Settings.Add(Type25);
            Settings.Add(Type26);
            Settings.Add(Type27);
            Settings.Add(Type29);
            Settings.Add(Type28);
            Settings.Add(Type30);
            Settings.Add(Type31);
            Settings.Add(Type32);
            Settings.Add(Type33);
            Settings.Add(Type34);
            Settings.Add(Type21_2);
            Settings.Add(Type0);

            new UIPosition(this, true);

            // fill help for dialog
            new UIHelp(this, helpProvider, saveLoad,
                "sis012");

            // CS Model
            Model = new Model();
            /* If not connected to Tekla Structures, display an error and close application */
            if (!Model.GetConnectionStatus())
            {
                // Exits the process with code -1 before the events are registered or any panel is
                // set up.
                MessageBox.Show("Please start Tekla Structures", "User Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.Exit(-1);
            }

            // Events
            events = new TSM.Events();
            // The exit callback goes through CloseDialog, which marshals Close onto the form's
            // thread.
            events.TeklaStructuresExit += new TSM.Events.TeklaStructuresExitDelegate(Events_TeklaStructuresExit);
            events.Register();

            // Picture set
            Type1.Picture = Properties.Resources.PNG1;
            // Only the first five panels get pictures, one for each of the five fixed list
            // entries.
            Type2.Picture = Properties.Resources.PNG2;
            Type3.Picture = Properties.Resources.PNG3;
            Type4.Picture = Properties.Resources.PNG4;
            Type5.Picture = Properties.Resources.PNG5;

            // CS Localization
            CSLocalization = new CSLocalization("");
            CSLocalization.Localize(this);
            label4.Text = pelnovel.Constants.GetProtectedVersion();
        }

        private void CloseDialog()
        {
            // Invoke runs Close on the thread that owns the form, whatever thread raised the exit
            // event.
            Invoke(new MethodInvoker(this.Close));
        }

        private void MainDialog_Load(object sender, EventArgs e)
        {
            // Selects tab pages from the second-to-last down to index 0, so the first tab ends up
            // selected; with the two designer tabs only index 0 is visited.
            for (int i = tabControl1.TabPages.Count - 2; i >= 0; i--)
            {
                tabControl1.SelectedIndex = i;
            }
            // Adds the localized suffix to the five fixed entries only, leaving the last entry
            // unchanged; sortTabControl adds the same suffix to the extra entries. This needs at
            // least five items, and the designer supplies six.
            for (int z = 0; z < 5; z++)
            {
                NameTypes.Items[z] = NameTypes.Items[z] + " - >> " + CSLocalization.GetText("Прочее");
            }
        }

        /// <summary>
        /// Does nothing for a null beam. Otherwise it fills every boolean-part opening, trims the
        /// fills, scans them and commits once per beam.
        /// </summary>
        public void AddNew(Beam hollow)
        {
            if (hollow != null)
            {
                SetPlane setPlane = new SetPlane(Model);
                // All coordinates that follow are local to the element. The work plane must stay
                // active until setPlane.End(), so every point built below is read in that system.
                setPlane.Begin(hollow.GetCoordinateSystem());
                //======================================================
                List<BooleanPart> booleanPartList = new List<BooleanPart>();
                List<CutPlane> cutPlaneList = new List<CutPlane>();
                getAllChildPart(hollow, booleanPartList, cutPlaneList);
                // Read after setPlane.Begin, so MinimumPoint and MaximumPoint are bounding-box
                // corners in the beam's local system.
                Solid Solid_1 = hollow.GetSolid();
                Point P1;
                Point P2;
                Point P3;
                Point P4;
                Point P5;
                Point P6;

                Point Point1;
                Point Point2;
                Point Point3;
                Point Point4;
                Point Point5;
                Point Point6;

                Point Point7;
                Point Point8;
                Point Point9;
                Point Point10;
                Point Point11;
                Point Point12;

                // P1 to P3 lie on the higher Z face and P4 to P6 on the lower one. Example: for a
                // Z range of -100 to 100, P1 is (0,0,100) and P4 is (0,0,-100). Each triple is an
                // origin plus points 100 away along the two other axes, which defines the face
                // plane.
                if (Compare.GT(Solid_1.MaximumPoint.Z, Solid_1.MinimumPoint.Z))
                {
                    P1 = new Point(0, 0, Solid_1.MaximumPoint.Z);
                    P2 = new Point(100, 0, Solid_1.MaximumPoint.Z);
                    P3 = new Point(0, 100, Solid_1.MaximumPoint.Z);

                    P4 = new Point(0, 0, Solid_1.MinimumPoint.Z);
                    P5 = new Point(100, 0, Solid_1.MinimumPoint.Z);
                    P6 = new Point(0, 100, Solid_1.MinimumPoint.Z);
                }
                else
                {
                    P1 = new Point(0, 0, Solid_1.MinimumPoint.Z);
                    P2 = new Point(100, 0, Solid_1.MinimumPoint.Z);
                    P3 = new Point(0, 100, Solid_1.MinimumPoint.Z);

                    P4 = new Point(0, 0, Solid_1.MaximumPoint.Z);
                    P5 = new Point(100, 0, Solid_1.MaximumPoint.Z);
                    P6 = new Point(0, 100, Solid_1.MaximumPoint.Z);
                }
                // The same ordering on Y: Point1 to Point3 lie on the larger-Y face and Point4 to
                // Point6 on the smaller one, spanning X and Z.
                if (Compare.GT(Solid_1.MaximumPoint.Y, Solid_1.MinimumPoint.Y))
                {
                    Point1 = new Point(0, Solid_1.MaximumPoint.Y, 0);
                    Point2 = new Point(100, Solid_1.MaximumPoint.Y, 0);
                    Point3 = new Point(0, Solid_1.MaximumPoint.Y, 100);

                    Point4 = new Point(0, Solid_1.MinimumPoint.Y, 0);
                    Point5 = new Point(100, Solid_1.MinimumPoint.Y, 0);
                    Point6 = new Point(0, Solid_1.MinimumPoint.Y, 100);
                }
                else
                {
                    Point1 = new Point(0, Solid_1.MinimumPoint.Y, 0);
                    Point2 = new Point(100, Solid_1.MinimumPoint.Y, 0);
                    Point3 = new Point(0, Solid_1.MinimumPoint.Y, 100);

                    Point4 = new Point(0, Solid_1.MaximumPoint.Y, 0);
                    Point5 = new Point(100, Solid_1.MaximumPoint.Y, 0);
                    Point6 = new Point(0, Solid_1.MaximumPoint.Y, 100);
                }
                // The same ordering on X: Point7 to Point9 lie on the larger-X face and Point10 to
                // Point12 on the smaller one, spanning Y and Z.
                if (Compare.GT(Solid_1.MaximumPoint.X, Solid_1.MinimumPoint.X))
                {
                    Point7 = new Point(Solid_1.MaximumPoint.X, 0, 0);
                    Point8 = new Point(Solid_1.MaximumPoint.X, 100, 0);
                    Point9 = new Point(Solid_1.MaximumPoint.X, 0, 100);

                    Point10 = new Point(Solid_1.MinimumPoint.X, 0, 0);
                    Point11 = new Point(Solid_1.MinimumPoint.X, 100, 0);
                    Point12 = new Point(Solid_1.MinimumPoint.X, 0, 100);
                }
                else
                {
                    Point7 = new Point(Solid_1.MinimumPoint.X, 0, 0);
                    Point8 = new Point(Solid_1.MinimumPoint.X, 100, 0);
                    Point9 = new Point(Solid_1.MinimumPoint.X, 0, 100);

                    Point10 = new Point(Solid_1.MaximumPoint.X, 0, 0);
                    Point11 = new Point(Solid_1.MaximumPoint.X, 100, 0);
                    Point12 = new Point(Solid_1.MaximumPoint.X, 0, 100);
                }

                // Six cut planes, one on each box face. The origins pair up as SideUp at smaller
                // Y, SideDown at larger Y, FrontUp at larger Z, FrontDown at smaller Z, EndUp at
                // smaller X and EndDown at larger X. Within each pair the AxisY sign is reversed.
                CutPlane SideUp = new CutPlane();
                SideUp.Plane.AxisX = new Vector(1, 0, 0);
                SideUp.Plane.AxisY = new Vector(0, 0, 1);
                SideUp.Plane.Origin = Point4;
                CutPlane SideDown = new CutPlane();
                SideDown.Plane.AxisX = new Vector(1, 0, 0);
                SideDown.Plane.AxisY = new Vector(0, 0, -1);
                SideDown.Plane.Origin = Point1;
                CutPlane FrontUp = new CutPlane();
                FrontUp.Plane.AxisX = new Vector(1, 0, 0);
                FrontUp.Plane.AxisY = new Vector(0, 1, 0);
                FrontUp.Plane.Origin = P1;
                CutPlane FrontDown = new CutPlane();
                FrontDown.Plane.AxisX = new Vector(1, 0, 0);
                FrontDown.Plane.AxisY = new Vector(0, -1, 0);
                FrontDown.Plane.Origin = P4;

                CutPlane EndUp = new CutPlane();
                EndUp.Plane.AxisX = new Vector(0, 1, 0);
                EndUp.Plane.AxisY = new Vector(0, 0, -1);
                EndUp.Plane.Origin = Point10;
                CutPlane EndDown = new CutPlane();
                EndDown.Plane.AxisX = new Vector(0, 1, 0);
                EndDown.Plane.AxisY = new Vector(0, 0, 1);
                EndDown.Plane.Origin = Point7;
                //=======================================================
                Intersect.PlaneSolidIntersect planeSolidIntersect = new Intersect.PlaneSolidIntersect(Model);
                //==============================================
                List<PaddingPart> paddingParts = new List<PaddingPart>();
                // Each boolean child represents one opening. A failure on one opening deletes
                // its part, so that opening stays empty and the other openings are still filled.
                foreach (BooleanPart item in booleanPartList)
                {
                    PaddingPart paddingPart = null;
                    try
                    {
                        item.OperativePart.Select();
                        paddingPart = new PaddingPart(item.OperativePart);
                        if (paddingPart.Insert() == true)
                        {
                            // Face points are taken once from the fitted solid of the new part and
                            // reused for every CutPart call below. The last argument is 0 to 5 for
                            // the box faces and 6 for every inherited cut plane.
                            List<List<Point>> listPointsFacePart = Intersect.GetPartFacesPoints(paddingPart.Part, Solid.SolidCreationTypeEnum.FITTED);
                            paddingPart.CutPart(planeSolidIntersect, listPointsFacePart, SideDown, Point1, Point2, Point3, 0);
                            paddingPart.CutPart(planeSolidIntersect, listPointsFacePart, SideUp, Point4, Point5, Point6, 1);
                            paddingPart.CutPart(planeSolidIntersect, listPointsFacePart, FrontUp, P1, P2, P3, 2);
                            paddingPart.CutPart(planeSolidIntersect, listPointsFacePart, FrontDown, P4, P5, P6, 3);
                            paddingPart.CutPart(planeSolidIntersect, listPointsFacePart, EndUp, Point10, Point11, Point12, 4);
                            paddingPart.CutPart(planeSolidIntersect, listPointsFacePart, EndDown, Point7, Point8, Point9, 5);

                            foreach (CutPlane itemCutPlane in cutPlaneList)
                            {
                                // A nested work plane is opened at each inherited cut plane's
                                // origin and axes while the outer plane is still active. The three
                                // points (origin, 1000 along X, 1000 along Y) are given to it
                                // before End and then passed to CutPart with that cut plane.
                                SetPlane modifySetPlane = new SetPlane(Model);
                                modifySetPlane.Begin(itemCutPlane.Plane.Origin, itemCutPlane.Plane.AxisX, itemCutPlane.Plane.AxisY);
                                Point point1 = new Point(0, 0, 0);
                                Point point2 = new Point(1000, 0, 0);
                                Point point3 = new Point(0, 1000, 0);
                                modifySetPlane.AddPoints(new Point[] { point1, point2, point3 });
                                modifySetPlane.End();
                                paddingPart.CutPart(planeSolidIntersect, listPointsFacePart, itemCutPlane, point1, point2, point3, 6);
                            }
                            // Only parts whose Insert succeeded and whose cuts did not throw are
                            // kept for scanning.
                            paddingParts.Add(paddingPart);
                        }
                    }
                    catch
                    {
                        if (paddingPart != null && paddingPart.Part != null)
                            paddingPart.Part.Delete();
                    }
                }
                // Scanning starts only after every opening of this beam has been filled and cut,
                // and before the outer plane ends.
                foreach (PaddingPart item in paddingParts)
                {
                    item.ScanPart(Model, this);
                }
                //=============================================
                setPlane.End();
                // One commit per beam, after the work plane has been restored.
                Model.CommitChanges();
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CreatComponets_Click(object sender, EventArgs e)
        {
            // The button stays disabled until RunWorkerCompleted re-enables it. If a run is
            // already busy, no new run starts, and that run's completion re-enables the button.
            CreatComponets.Enabled = false;
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Sorts children by exact runtime type, so subclasses of these types are not collected.
        /// Fittings are turned into cut planes. An exception on any one child is swallowed and the
        /// scan moves on to the next child.
        /// </summary>
        private void getAllChildPart(Beam part, List<BooleanPart> booleanPartList, List<CutPlane> cutPlaneList)
        {
            ModelObjectEnumerator children = part.GetChildren();
            while (children.MoveNext())
            {
                try
                {
                    TSM.ModelObject child = children.Current;
                    if (child == null)
                        continue;
                    if (child.GetType() == typeof(BooleanPart))
                        booleanPartList.Add(child as BooleanPart);
                    else if (child.GetType() == typeof(CutPlane))
                        cutPlaneList.Add(child as CutPlane);
                    else if (child.GetType() == typeof(Fitting))
                    {
                        Fitting fitting = child as Fitting;
                        // Two candidate cut planes share the fitting's origin and AxisY but have
                        // opposite AxisX, so their normals point in opposite directions.
                        CutPlane noChangeCutPlane = new CutPlane();
                        noChangeCutPlane.Plane = new TSM.Plane();
                        noChangeCutPlane.Plane.Origin = new Point(fitting.Plane.Origin);
                        noChangeCutPlane.Plane.AxisX = new Vector(fitting.Plane.AxisX);
                        noChangeCutPlane.Plane.AxisY = new Vector(fitting.Plane.AxisY);
                        CutPlane changeCutPlane = new CutPlane();
                        changeCutPlane.Plane = new TSM.Plane();
                        changeCutPlane.Plane.Origin = new Point(fitting.Plane.Origin);
                        changeCutPlane.Plane.AxisX = new Vector(-1 * fitting.Plane.AxisX);
                        changeCutPlane.Plane.AxisY = new Vector(fitting.Plane.AxisY);
                        //================================
                        SetPlane modifySetPlane = new SetPlane(Model);
                        modifySetPlane.Begin(noChangeCutPlane.Plane.Origin, noChangeCutPlane.Plane.AxisX, noChangeCutPlane.Plane.AxisY);
                        Solid solid = part.GetSolid();
                        // Max Z plus min Z is twice the Z of the beam's box centre, measured in
                        // the first candidate's system.
                        double sumZ = solid.MaximumPoint.Z + solid.MinimumPoint.Z;
                        modifySetPlane.End();
                        SetPlane modifySetPlaneChange = new SetPlane(Model);
                        modifySetPlaneChange.Begin(changeCutPlane.Plane.Origin, changeCutPlane.Plane.AxisX, changeCutPlane.Plane.AxisY);
                        Solid solidChange = part.GetSolid();
                        double sumZChange = solidChange.MaximumPoint.Z + solidChange.MinimumPoint.Z;
                        modifySetPlaneChange.End();
                        // Flipping AxisX flips local Z, so the two sums have opposite signs.
                        // Example: if sumZ is 400 then sumZChange is about -400, GT is true and
                        // the flipped plane is kept. The chosen plane is the one in which the
                        // beam's centre has the lower Z.
                        if (Compare.GT(sumZ, sumZChange))
                            cutPlaneList.Add(changeCutPlane);
                        else
                            cutPlaneList.Add(noChangeCutPlane);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Backed by the hidden Extra text box, which is bound to the ExtraTypes attribute and
        /// holds ';'-separated names. Setting it rebuilds the type list at once.
        /// </summary>
        public string ExtraTypes
        {
            get
            {
                return GetAttributeValue<string>(this.Extra);
            }
            set
            {
                SetAttributeValue(this.Extra, value);
                sortTabControl();
            }
        }

        private void AddNewType_Click(object sender, EventArgs e)
        {
            // The list is limited to as many entries as there are Settings panels, so a new type
            // always has a panel to use.
            if (NameTypes.Items.Count < Settings.Count)
            {
                NewType addNewType = new NewType(this);
                addNewType.ShowDialog(this);
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The bar's maximum is the count of all selected objects, but progress only counts
            // beams. With non-beam objects selected, the bar therefore stays short until
            // completion fills it.
            ModelObjectEnumerator ModelObjectEnumerator = new ModelObjectSelector().GetSelectedObjects();
            showCountParts(ModelObjectEnumerator.GetSize());
            int indexStep = 0;
            while (ModelObjectEnumerator.MoveNext())
            {
                try
                {
                    // An exception on one object is swallowed, so the remaining selected objects
                    // are still processed.
                    Beam Part = ModelObjectEnumerator.Current as Beam;
                    if (Part != null)
                    {
                        AddNew(Part);
                        backgroundWorker1.ReportProgress(++indexStep);
                    }
                }
                catch
                {

                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The value carries the running beam count rather than a percentage, which fits
            // because the maximum was set to the object count.
            ProgressModel.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Forces the bar to full, since the count may stop short of the maximum.
            ProgressModel.Value = ProgressModel.Maximum;
            CreatComponets.Enabled = true;
        }

        private void TypesCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // List index i shows Settings[i], except that the last entry always shows the last
            // panel. Example: with six items, index 5 shows Type0 and not Settings[5]. The shown
            // panel takes the entry's text as its label.
            int indexType = NameTypes.SelectedIndex;
            if (NameTypes.SelectedIndex == NameTypes.Items.Count - 1)
                indexType = Settings.Count - 1;
            for (int i = 0; i < Settings.Count; i++)
            {
                Settings[i].Visible = indexType == i;
                if (Settings[i].Visible == true)
                    Settings[i].TextLabel = (string)NameTypes.Items[NameTypes.SelectedIndex];
            }
            // When the selection is cleared to -1 every panel is hidden; setting index 0 fires
            // this handler again and shows the first panel.
            if (NameTypes.SelectedIndex == -1)
                NameTypes.SelectedIndex = 0;
        }

        private void sortTabControl()
        {
            // Rebuilds the entries between the five fixed ones and the last entry. Example: with
            // ExtraTypes "A;B;", any old extra entries are removed, then "A" and "B" with the
            // suffix are inserted at 5 and 6, and the last entry moves to 7.
            string[] savesNameTypes = ExtraTypes.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            int index = NameTypes.SelectedIndex;
            for (int i = NameTypes.Items.Count - 2; i >= 5; i--)
            {
                NameTypes.Items.RemoveAt(i);
            }
            int indexI = 5;
            string tab = " - >> " + CSLocalization.GetText("Прочее");
            foreach (string itemTab in savesNameTypes)
            {
                NameTypes.Items.Insert(indexI, itemTab + tab);
                indexI++;
            }
            // The previous selection is restored only if that index still exists after the
            // rebuild.
            if (index < NameTypes.Items.Count)
                NameTypes.SelectedIndex = index;
        }

        private void saveLoad_AttributesLoaded(object sender, EventArgs e)
        {
            // Rebuilds the list from the ExtraTypes value that was just loaded.
            sortTabControl();
        }

        private void saveLoad_AttributesSavedAs(object sender, EventArgs e)
        {
            // Copies each panel's Data into its bound attribute. The same handler serves both Save
            // As and Save.
            foreach (TypeSetting item in Settings)
            {
                SetAttributeValue(item, item.Data);
            }
        }

        private void showCountParts(int value)
        {
            // Called from DoWork on the worker thread, so the bar is updated through Invoke when
            // needed.
            if (ProgressModel.InvokeRequired)
                ProgressModel.Invoke(new MethodInvoker(() =>
                {
                    ProgressModel.Value = 0;
                    ProgressModel.Maximum = value;
                }));
            else
            {
                ProgressModel.Value = 0;
                ProgressModel.Maximum = value;
            }
        }

        private void closeCh_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DeleteTypes_Click(object sender, EventArgs e)
        {
            int index = NameTypes.SelectedIndex;
            // The five fixed entries and the last entry cannot be deleted.
            if (index <= 4)
                return;
            if (index >= NameTypes.Items.Count - 1)
                return;
            string settingsString = string.Empty;
            // Shifts panel data down from the deleted index. Example: with extras "A" at 5 and "B"
            // at 6 and the last entry at 7, deleting 5 empties Settings[6] and gives Settings[5]
            // the data B had.
            for (int z = NameTypes.Items.Count - 2; z >= index; z--)
            {
                string settingsStringOne = GetAttributeValue<string>(Settings[z]);
                SetAttributeValue(Settings[z], settingsString);
                Settings[z].Data = settingsString;
                settingsString = settingsStringOne;
            }
            string[] savesNameTypes = ExtraTypes.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            string names = string.Empty;
            for (int z = 0; z < savesNameTypes.Length; z++)
            {
                // Extra names start after the five fixed entries, so name z sits at list index z +
                // 5.
                if (z + 5 != index)
                    names += savesNameTypes[z] + ";";
            }
            // Assigning the property calls sortTabControl, which rebuilds the list without the
            // removed name.
            ExtraTypes = names;
        }

        private void Events_TeklaStructuresExit()
        {
            // Runs when Tekla Structures exits, closing this dialog through Invoke.
            CloseDialog();
        }
    }
}
