namespace CS_Refill_slab_and_wall_openings
{
    partial class MainDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDialog));
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.saveLoad = new Tekla.Structures.Dialog.UIControls.SaveLoad();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.DeleteTypes = new System.Windows.Forms.Button();
            this.closeCh = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Type25 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type1 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type21_2 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type16 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type2 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type17 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type22 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type26 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type34 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type15 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type3 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type18 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type23 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type27 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type33 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type14 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type4 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type19 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type21 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type28 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type32 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type9 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type13 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type5 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type20 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type10 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type6 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type29 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type31 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type8 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type12 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type0 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type24 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type11 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type7 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.Type30 = new CS_Refill_slab_and_wall_openings.TypeSetting();
            this.ProgressModel = new System.Windows.Forms.ProgressBar();
            this.AddNewType = new System.Windows.Forms.Button();
            this.Extra = new System.Windows.Forms.TextBox();
            this.NameTypes = new System.Windows.Forms.ListBox();
            this.CreatComponets = new System.Windows.Forms.Button();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "";
            // 
            // saveLoad
            // 
            this.structuresExtender.SetAttributeName(this.saveLoad, null);
            this.structuresExtender.SetAttributeTypeName(this.saveLoad, null);
            this.saveLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.saveLoad, null);
            this.saveLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.saveLoad.HelpFileType = Tekla.Structures.Dialog.UIControls.SaveLoad.HelpFileTypeEnum.General;
            this.saveLoad.HelpKeyword = "";
            this.saveLoad.HelpUrl = "";
            this.saveLoad.Location = new System.Drawing.Point(0, 0);
            this.saveLoad.Name = "saveLoad";
            this.saveLoad.SaveAsText = "";
            this.saveLoad.Size = new System.Drawing.Size(864, 43);
            this.saveLoad.TabIndex = 1;
            this.saveLoad.UserDefinedHelpFilePath = null;
            this.saveLoad.AttributesLoaded += new System.EventHandler(this.saveLoad_AttributesLoaded);
            this.saveLoad.AttributesSavedAs += new System.EventHandler(this.saveLoad_AttributesSavedAs);
            this.saveLoad.AttributesSaveClicked += new System.EventHandler(this.saveLoad_AttributesSavedAs);
            // 
            // tableLayoutPanel1
            // 
            this.structuresExtender.SetAttributeName(this.tableLayoutPanel1, null);
            this.structuresExtender.SetAttributeTypeName(this.tableLayoutPanel1, null);
            this.structuresExtender.SetBindPropertyName(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(864, 313);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.structuresExtender.SetAttributeName(this.tabControl1, null);
            this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
            this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Controls.Add(this.tabAbout);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(858, 307);
            this.tabControl1.TabIndex = 2;
            // 
            // tabSettings
            // 
            this.structuresExtender.SetAttributeName(this.tabSettings, null);
            this.structuresExtender.SetAttributeTypeName(this.tabSettings, null);
            this.structuresExtender.SetBindPropertyName(this.tabSettings, null);
            this.tabSettings.Controls.Add(this.DeleteTypes);
            this.tabSettings.Controls.Add(this.closeCh);
            this.tabSettings.Controls.Add(this.panel1);
            this.tabSettings.Controls.Add(this.ProgressModel);
            this.tabSettings.Controls.Add(this.AddNewType);
            this.tabSettings.Controls.Add(this.Extra);
            this.tabSettings.Controls.Add(this.NameTypes);
            this.tabSettings.Controls.Add(this.CreatComponets);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(850, 281);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // DeleteTypes
            // 
            this.structuresExtender.SetAttributeName(this.DeleteTypes, null);
            this.structuresExtender.SetAttributeTypeName(this.DeleteTypes, null);
            this.structuresExtender.SetBindPropertyName(this.DeleteTypes, null);
            this.DeleteTypes.Location = new System.Drawing.Point(95, 191);
            this.DeleteTypes.Name = "DeleteTypes";
            this.DeleteTypes.Size = new System.Drawing.Size(77, 23);
            this.DeleteTypes.TabIndex = 3;
            this.DeleteTypes.Text = "Delete";
            this.DeleteTypes.UseVisualStyleBackColor = true;
            this.DeleteTypes.Click += new System.EventHandler(this.DeleteTypes_Click);
            // 
            // closeCh
            // 
            this.structuresExtender.SetAttributeName(this.closeCh, null);
            this.structuresExtender.SetAttributeTypeName(this.closeCh, null);
            this.structuresExtender.SetBindPropertyName(this.closeCh, null);
            this.closeCh.Location = new System.Drawing.Point(732, 250);
            this.closeCh.Name = "closeCh";
            this.closeCh.Size = new System.Drawing.Size(111, 23);
            this.closeCh.TabIndex = 7;
            this.closeCh.Text = "Close";
            this.closeCh.UseVisualStyleBackColor = true;
            this.closeCh.Click += new System.EventHandler(this.closeCh_Click);
            // 
            // panel1
            // 
            this.structuresExtender.SetAttributeName(this.panel1, null);
            this.structuresExtender.SetAttributeTypeName(this.panel1, null);
            this.structuresExtender.SetBindPropertyName(this.panel1, null);
            this.panel1.Controls.Add(this.Type25);
            this.panel1.Controls.Add(this.Type1);
            this.panel1.Controls.Add(this.Type21_2);
            this.panel1.Controls.Add(this.Type16);
            this.panel1.Controls.Add(this.Type2);
            this.panel1.Controls.Add(this.Type17);
            this.panel1.Controls.Add(this.Type22);
            this.panel1.Controls.Add(this.Type26);
            this.panel1.Controls.Add(this.Type34);
            this.panel1.Controls.Add(this.Type15);
            this.panel1.Controls.Add(this.Type3);
            this.panel1.Controls.Add(this.Type18);
            this.panel1.Controls.Add(this.Type23);
            this.panel1.Controls.Add(this.Type27);
            this.panel1.Controls.Add(this.Type33);
            this.panel1.Controls.Add(this.Type14);
            this.panel1.Controls.Add(this.Type4);
            this.panel1.Controls.Add(this.Type19);
            this.panel1.Controls.Add(this.Type21);
            this.panel1.Controls.Add(this.Type28);
            this.panel1.Controls.Add(this.Type32);
            this.panel1.Controls.Add(this.Type9);
            this.panel1.Controls.Add(this.Type13);
            this.panel1.Controls.Add(this.Type5);
            this.panel1.Controls.Add(this.Type20);
            this.panel1.Controls.Add(this.Type10);
            this.panel1.Controls.Add(this.Type6);
            this.panel1.Controls.Add(this.Type29);
            this.panel1.Controls.Add(this.Type31);
            this.panel1.Controls.Add(this.Type8);
            this.panel1.Controls.Add(this.Type12);
            this.panel1.Controls.Add(this.Type0);
            this.panel1.Controls.Add(this.Type24);
            this.panel1.Controls.Add(this.Type11);
            this.panel1.Controls.Add(this.Type7);
            this.panel1.Controls.Add(this.Type30);
            this.panel1.Location = new System.Drawing.Point(178, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(665, 173);
            this.panel1.TabIndex = 3;
            // 
            // Type25
            // 
            this.Type25.AssamblyPrefix1 = "";
            this.Type25.AssamblyPrefix2 = "";
            this.Type25.AssamblyStartNumber1 = "";
            this.Type25.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type25, "TypeElement25");
            this.structuresExtender.SetAttributeTypeName(this.Type25, "String");
            this.structuresExtender.SetBindPropertyName(this.Type25, "");
            this.Type25.Class1 = "";
            this.Type25.Class2 = "";
            this.Type25.Comment1 = "";
            this.Type25.Comment2 = "";
            this.Type25.Data = "";
            this.Type25.Location = new System.Drawing.Point(3, 3);
            this.Type25.Material1 = "";
            this.Type25.Material2 = "";
            this.Type25.Name = "TypeElement5_3";
            this.Type25.Name1 = "";
            this.Type25.Name2 = "";
            this.Type25.PartPrefix1 = "";
            this.Type25.PartPrefix2 = "";
            this.Type25.PartStartNumber1 = "";
            this.Type25.PartStartNumber2 = "";
            this.Type25.Picture = null;
            this.Type25.Size = new System.Drawing.Size(659, 167);
            this.Type25.TabIndex = 4;
            this.Type25.TextLabel = "";
            // 
            // Type1
            // 
            this.Type1.AssamblyPrefix1 = "";
            this.Type1.AssamblyPrefix2 = "";
            this.Type1.AssamblyStartNumber1 = "";
            this.Type1.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type1, "TypeElement1");
            this.structuresExtender.SetAttributeTypeName(this.Type1, "String");
            this.structuresExtender.SetBindPropertyName(this.Type1, "");
            this.Type1.Class1 = "";
            this.Type1.Class2 = "";
            this.Type1.Comment1 = "";
            this.Type1.Comment2 = "";
            this.Type1.Data = "";
            this.Type1.Location = new System.Drawing.Point(3, 3);
            this.Type1.Material1 = "";
            this.Type1.Material2 = "";
            this.Type1.Name = "TypeElement1";
            this.Type1.Name1 = "";
            this.Type1.Name2 = "";
            this.Type1.PartPrefix1 = "";
            this.Type1.PartPrefix2 = "";
            this.Type1.PartStartNumber1 = "";
            this.Type1.PartStartNumber2 = "";
            this.Type1.Picture = null;
            this.Type1.Size = new System.Drawing.Size(659, 167);
            this.Type1.TabIndex = 4;
            this.Type1.TextLabel = "";
            // 
            // Type21_2
            // 
            this.Type21_2.AssamblyPrefix1 = "";
            this.Type21_2.AssamblyPrefix2 = "";
            this.Type21_2.AssamblyStartNumber1 = "";
            this.Type21_2.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type21_2, "TypeElement21_2");
            this.structuresExtender.SetAttributeTypeName(this.Type21_2, "String");
            this.structuresExtender.SetBindPropertyName(this.Type21_2, "");
            this.Type21_2.Class1 = "";
            this.Type21_2.Class2 = "";
            this.Type21_2.Comment1 = "";
            this.Type21_2.Comment2 = "";
            this.Type21_2.Data = "";
            this.Type21_2.Location = new System.Drawing.Point(3, 3);
            this.Type21_2.Material1 = "";
            this.Type21_2.Material2 = "";
            this.Type21_2.Name = "TypeElement7_2";
            this.Type21_2.Name1 = "";
            this.Type21_2.Name2 = "";
            this.Type21_2.PartPrefix1 = "";
            this.Type21_2.PartPrefix2 = "";
            this.Type21_2.PartStartNumber1 = "";
            this.Type21_2.PartStartNumber2 = "";
            this.Type21_2.Picture = null;
            this.Type21_2.Size = new System.Drawing.Size(659, 167);
            this.Type21_2.TabIndex = 4;
            this.Type21_2.TextLabel = "";
            // 
            // Type16
            // 
            this.Type16.AssamblyPrefix1 = "";
            this.Type16.AssamblyPrefix2 = "";
            this.Type16.AssamblyStartNumber1 = "";
            this.Type16.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type16, "TypeElement17");
            this.structuresExtender.SetAttributeTypeName(this.Type16, "String");
            this.structuresExtender.SetBindPropertyName(this.Type16, "");
            this.Type16.Class1 = "";
            this.Type16.Class2 = "";
            this.Type16.Comment1 = "";
            this.Type16.Comment2 = "";
            this.Type16.Data = "";
            this.Type16.Location = new System.Drawing.Point(3, 3);
            this.Type16.Material1 = "";
            this.Type16.Material2 = "";
            this.Type16.Name = "TypeElement6_3";
            this.Type16.Name1 = "";
            this.Type16.Name2 = "";
            this.Type16.PartPrefix1 = "";
            this.Type16.PartPrefix2 = "";
            this.Type16.PartStartNumber1 = "";
            this.Type16.PartStartNumber2 = "";
            this.Type16.Picture = null;
            this.Type16.Size = new System.Drawing.Size(659, 167);
            this.Type16.TabIndex = 4;
            this.Type16.TextLabel = "";
            // 
            // Type2
            // 
            this.Type2.AssamblyPrefix1 = "";
            this.Type2.AssamblyPrefix2 = "";
            this.Type2.AssamblyStartNumber1 = "";
            this.Type2.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type2, "TypeElement2");
            this.structuresExtender.SetAttributeTypeName(this.Type2, "String");
            this.structuresExtender.SetBindPropertyName(this.Type2, "");
            this.Type2.Class1 = "";
            this.Type2.Class2 = "";
            this.Type2.Comment1 = "";
            this.Type2.Comment2 = "";
            this.Type2.Data = "";
            this.Type2.Location = new System.Drawing.Point(3, 3);
            this.Type2.Material1 = "";
            this.Type2.Material2 = "";
            this.Type2.Name = "TypeElement2";
            this.Type2.Name1 = "";
            this.Type2.Name2 = "";
            this.Type2.PartPrefix1 = "";
            this.Type2.PartPrefix2 = "";
            this.Type2.PartStartNumber1 = "";
            this.Type2.PartStartNumber2 = "";
            this.Type2.Picture = null;
            this.Type2.Size = new System.Drawing.Size(659, 167);
            this.Type2.TabIndex = 4;
            this.Type2.TextLabel = "";
            // 
            // Type17
            // 
            this.Type17.AssamblyPrefix1 = "";
            this.Type17.AssamblyPrefix2 = "";
            this.Type17.AssamblyStartNumber1 = "";
            this.Type17.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type17, "TypeElement18");
            this.structuresExtender.SetAttributeTypeName(this.Type17, "String");
            this.structuresExtender.SetBindPropertyName(this.Type17, "");
            this.Type17.Class1 = "";
            this.Type17.Class2 = "";
            this.Type17.Comment1 = "";
            this.Type17.Comment2 = "";
            this.Type17.Data = "";
            this.Type17.Location = new System.Drawing.Point(3, 3);
            this.Type17.Material1 = "";
            this.Type17.Material2 = "";
            this.Type17.Name = "TypeElement7_3";
            this.Type17.Name1 = "";
            this.Type17.Name2 = "";
            this.Type17.PartPrefix1 = "";
            this.Type17.PartPrefix2 = "";
            this.Type17.PartStartNumber1 = "";
            this.Type17.PartStartNumber2 = "";
            this.Type17.Picture = null;
            this.Type17.Size = new System.Drawing.Size(659, 167);
            this.Type17.TabIndex = 4;
            this.Type17.TextLabel = "";
            // 
            // Type22
            // 
            this.Type22.AssamblyPrefix1 = "";
            this.Type22.AssamblyPrefix2 = "";
            this.Type22.AssamblyStartNumber1 = "";
            this.Type22.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type22, "TypeElement12");
            this.structuresExtender.SetAttributeTypeName(this.Type22, "String");
            this.structuresExtender.SetBindPropertyName(this.Type22, "");
            this.Type22.Class1 = "";
            this.Type22.Class2 = "";
            this.Type22.Comment1 = "";
            this.Type22.Comment2 = "";
            this.Type22.Data = "";
            this.Type22.Location = new System.Drawing.Point(3, 3);
            this.Type22.Material1 = "";
            this.Type22.Material2 = "";
            this.Type22.Name = "TypeElement2_3";
            this.Type22.Name1 = "";
            this.Type22.Name2 = "";
            this.Type22.PartPrefix1 = "";
            this.Type22.PartPrefix2 = "";
            this.Type22.PartStartNumber1 = "";
            this.Type22.PartStartNumber2 = "";
            this.Type22.Picture = null;
            this.Type22.Size = new System.Drawing.Size(659, 167);
            this.Type22.TabIndex = 4;
            this.Type22.TextLabel = "";
            // 
            // Type26
            // 
            this.Type26.AssamblyPrefix1 = "";
            this.Type26.AssamblyPrefix2 = "";
            this.Type26.AssamblyStartNumber1 = "";
            this.Type26.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type26, "TypeElement26");
            this.structuresExtender.SetAttributeTypeName(this.Type26, "String");
            this.structuresExtender.SetBindPropertyName(this.Type26, "");
            this.Type26.Class1 = "";
            this.Type26.Class2 = "";
            this.Type26.Comment1 = "";
            this.Type26.Comment2 = "";
            this.Type26.Data = "";
            this.Type26.Location = new System.Drawing.Point(3, 3);
            this.Type26.Material1 = "";
            this.Type26.Material2 = "";
            this.Type26.Name = "TypeElement8_4";
            this.Type26.Name1 = "";
            this.Type26.Name2 = "";
            this.Type26.PartPrefix1 = "";
            this.Type26.PartPrefix2 = "";
            this.Type26.PartStartNumber1 = "";
            this.Type26.PartStartNumber2 = "";
            this.Type26.Picture = null;
            this.Type26.Size = new System.Drawing.Size(659, 167);
            this.Type26.TabIndex = 4;
            this.Type26.TextLabel = "";
            // 
            // Type34
            // 
            this.Type34.AssamblyPrefix1 = "";
            this.Type34.AssamblyPrefix2 = "";
            this.Type34.AssamblyStartNumber1 = "";
            this.Type34.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type34, "TypeElement34");
            this.structuresExtender.SetAttributeTypeName(this.Type34, "String");
            this.structuresExtender.SetBindPropertyName(this.Type34, "");
            this.Type34.Class1 = "";
            this.Type34.Class2 = "";
            this.Type34.Comment1 = "";
            this.Type34.Comment2 = "";
            this.Type34.Data = "";
            this.Type34.Location = new System.Drawing.Point(3, 3);
            this.Type34.Material1 = "";
            this.Type34.Material2 = "";
            this.Type34.Name = "TypeElement34";
            this.Type34.Name1 = "";
            this.Type34.Name2 = "";
            this.Type34.PartPrefix1 = "";
            this.Type34.PartPrefix2 = "";
            this.Type34.PartStartNumber1 = "";
            this.Type34.PartStartNumber2 = "";
            this.Type34.Picture = null;
            this.Type34.Size = new System.Drawing.Size(659, 167);
            this.Type34.TabIndex = 4;
            this.Type34.TextLabel = "";
            // 
            // Type15
            // 
            this.Type15.AssamblyPrefix1 = "";
            this.Type15.AssamblyPrefix2 = "";
            this.Type15.AssamblyStartNumber1 = "";
            this.Type15.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type15, "TypeElement1515");
            this.structuresExtender.SetAttributeTypeName(this.Type15, "String");
            this.structuresExtender.SetBindPropertyName(this.Type15, "");
            this.Type15.Class1 = "";
            this.Type15.Class2 = "";
            this.Type15.Comment1 = "";
            this.Type15.Comment2 = "";
            this.Type15.Data = "";
            this.Type15.Location = new System.Drawing.Point(3, 3);
            this.Type15.Material1 = "";
            this.Type15.Material2 = "";
            this.Type15.Name = "TypeElement5_2";
            this.Type15.Name1 = "";
            this.Type15.Name2 = "";
            this.Type15.PartPrefix1 = "";
            this.Type15.PartPrefix2 = "";
            this.Type15.PartStartNumber1 = "";
            this.Type15.PartStartNumber2 = "";
            this.Type15.Picture = null;
            this.Type15.Size = new System.Drawing.Size(659, 167);
            this.Type15.TabIndex = 4;
            this.Type15.TextLabel = "";
            // 
            // Type3
            // 
            this.Type3.AssamblyPrefix1 = "";
            this.Type3.AssamblyPrefix2 = "";
            this.Type3.AssamblyStartNumber1 = "";
            this.Type3.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type3, "TypeElement3");
            this.structuresExtender.SetAttributeTypeName(this.Type3, "String");
            this.structuresExtender.SetBindPropertyName(this.Type3, "");
            this.Type3.Class1 = "";
            this.Type3.Class2 = "";
            this.Type3.Comment1 = "";
            this.Type3.Comment2 = "";
            this.Type3.Data = "";
            this.Type3.Location = new System.Drawing.Point(3, 3);
            this.Type3.Material1 = "";
            this.Type3.Material2 = "";
            this.Type3.Name = "TypeElement3";
            this.Type3.Name1 = "";
            this.Type3.Name2 = "";
            this.Type3.PartPrefix1 = "";
            this.Type3.PartPrefix2 = "";
            this.Type3.PartStartNumber1 = "";
            this.Type3.PartStartNumber2 = "";
            this.Type3.Picture = null;
            this.Type3.Size = new System.Drawing.Size(659, 167);
            this.Type3.TabIndex = 4;
            this.Type3.TextLabel = "";
            // 
            // Type18
            // 
            this.Type18.AssamblyPrefix1 = "";
            this.Type18.AssamblyPrefix2 = "";
            this.Type18.AssamblyStartNumber1 = "";
            this.Type18.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type18, "TypeElement19");
            this.structuresExtender.SetAttributeTypeName(this.Type18, "String");
            this.structuresExtender.SetBindPropertyName(this.Type18, "");
            this.Type18.Class1 = "";
            this.Type18.Class2 = "";
            this.Type18.Comment1 = "";
            this.Type18.Comment2 = "";
            this.Type18.Data = "";
            this.Type18.Location = new System.Drawing.Point(3, 3);
            this.Type18.Material1 = "";
            this.Type18.Material2 = "";
            this.Type18.Name = "TypeElement8_3";
            this.Type18.Name1 = "";
            this.Type18.Name2 = "";
            this.Type18.PartPrefix1 = "";
            this.Type18.PartPrefix2 = "";
            this.Type18.PartStartNumber1 = "";
            this.Type18.PartStartNumber2 = "";
            this.Type18.Picture = null;
            this.Type18.Size = new System.Drawing.Size(659, 167);
            this.Type18.TabIndex = 4;
            this.Type18.TextLabel = "";
            // 
            // Type23
            // 
            this.Type23.AssamblyPrefix1 = "";
            this.Type23.AssamblyPrefix2 = "";
            this.Type23.AssamblyStartNumber1 = "";
            this.Type23.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type23, "TypeElement13");
            this.structuresExtender.SetAttributeTypeName(this.Type23, "String");
            this.structuresExtender.SetBindPropertyName(this.Type23, "");
            this.Type23.Class1 = "";
            this.Type23.Class2 = "";
            this.Type23.Comment1 = "";
            this.Type23.Comment2 = "";
            this.Type23.Data = "";
            this.Type23.Location = new System.Drawing.Point(3, 3);
            this.Type23.Material1 = "";
            this.Type23.Material2 = "";
            this.Type23.Name = "TypeElement3_2";
            this.Type23.Name1 = "";
            this.Type23.Name2 = "";
            this.Type23.PartPrefix1 = "";
            this.Type23.PartPrefix2 = "";
            this.Type23.PartStartNumber1 = "";
            this.Type23.PartStartNumber2 = "";
            this.Type23.Picture = null;
            this.Type23.Size = new System.Drawing.Size(659, 167);
            this.Type23.TabIndex = 4;
            this.Type23.TextLabel = "";
            // 
            // Type27
            // 
            this.Type27.AssamblyPrefix1 = "";
            this.Type27.AssamblyPrefix2 = "";
            this.Type27.AssamblyStartNumber1 = "";
            this.Type27.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type27, "TypeElement27");
            this.structuresExtender.SetAttributeTypeName(this.Type27, "String");
            this.structuresExtender.SetBindPropertyName(this.Type27, "");
            this.Type27.Class1 = "";
            this.Type27.Class2 = "";
            this.Type27.Comment1 = "";
            this.Type27.Comment2 = "";
            this.Type27.Data = "";
            this.Type27.Location = new System.Drawing.Point(3, 3);
            this.Type27.Material1 = "";
            this.Type27.Material2 = "";
            this.Type27.Name = "TypeElement23";
            this.Type27.Name1 = "";
            this.Type27.Name2 = "";
            this.Type27.PartPrefix1 = "";
            this.Type27.PartPrefix2 = "";
            this.Type27.PartStartNumber1 = "";
            this.Type27.PartStartNumber2 = "";
            this.Type27.Picture = null;
            this.Type27.Size = new System.Drawing.Size(659, 167);
            this.Type27.TabIndex = 4;
            this.Type27.TextLabel = "";
            // 
            // Type33
            // 
            this.Type33.AssamblyPrefix1 = "";
            this.Type33.AssamblyPrefix2 = "";
            this.Type33.AssamblyStartNumber1 = "";
            this.Type33.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type33, "TypeElement33");
            this.structuresExtender.SetAttributeTypeName(this.Type33, "String");
            this.structuresExtender.SetBindPropertyName(this.Type33, "");
            this.Type33.Class1 = "";
            this.Type33.Class2 = "";
            this.Type33.Comment1 = "";
            this.Type33.Comment2 = "";
            this.Type33.Data = "";
            this.Type33.Location = new System.Drawing.Point(3, 3);
            this.Type33.Material1 = "";
            this.Type33.Material2 = "";
            this.Type33.Name = "TypeElement33";
            this.Type33.Name1 = "";
            this.Type33.Name2 = "";
            this.Type33.PartPrefix1 = "";
            this.Type33.PartPrefix2 = "";
            this.Type33.PartStartNumber1 = "";
            this.Type33.PartStartNumber2 = "";
            this.Type33.Picture = null;
            this.Type33.Size = new System.Drawing.Size(659, 167);
            this.Type33.TabIndex = 4;
            this.Type33.TextLabel = "";
            // 
            // Type14
            // 
            this.Type14.AssamblyPrefix1 = "";
            this.Type14.AssamblyPrefix2 = "";
            this.Type14.AssamblyStartNumber1 = "";
            this.Type14.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type14, "TypeElement1414");
            this.structuresExtender.SetAttributeTypeName(this.Type14, "String");
            this.structuresExtender.SetBindPropertyName(this.Type14, "");
            this.Type14.Class1 = "";
            this.Type14.Class2 = "";
            this.Type14.Comment1 = "";
            this.Type14.Comment2 = "";
            this.Type14.Data = "";
            this.Type14.Location = new System.Drawing.Point(3, 3);
            this.Type14.Material1 = "";
            this.Type14.Material2 = "";
            this.Type14.Name = "TypeElement6_4";
            this.Type14.Name1 = "";
            this.Type14.Name2 = "";
            this.Type14.PartPrefix1 = "";
            this.Type14.PartPrefix2 = "";
            this.Type14.PartStartNumber1 = "";
            this.Type14.PartStartNumber2 = "";
            this.Type14.Picture = null;
            this.Type14.Size = new System.Drawing.Size(659, 167);
            this.Type14.TabIndex = 4;
            this.Type14.TextLabel = "";
            // 
            // Type4
            // 
            this.Type4.AssamblyPrefix1 = "";
            this.Type4.AssamblyPrefix2 = "";
            this.Type4.AssamblyStartNumber1 = "";
            this.Type4.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type4, "TypeElement4");
            this.structuresExtender.SetAttributeTypeName(this.Type4, "String");
            this.structuresExtender.SetBindPropertyName(this.Type4, "");
            this.Type4.Class1 = "";
            this.Type4.Class2 = "";
            this.Type4.Comment1 = "";
            this.Type4.Comment2 = "";
            this.Type4.Data = "";
            this.Type4.Location = new System.Drawing.Point(3, 3);
            this.Type4.Material1 = "";
            this.Type4.Material2 = "";
            this.Type4.Name = "TypeElement4";
            this.Type4.Name1 = "";
            this.Type4.Name2 = "";
            this.Type4.PartPrefix1 = "";
            this.Type4.PartPrefix2 = "";
            this.Type4.PartStartNumber1 = "";
            this.Type4.PartStartNumber2 = "";
            this.Type4.Picture = null;
            this.Type4.Size = new System.Drawing.Size(659, 167);
            this.Type4.TabIndex = 4;
            this.Type4.TextLabel = "";
            // 
            // Type19
            // 
            this.Type19.AssamblyPrefix1 = "";
            this.Type19.AssamblyPrefix2 = "";
            this.Type19.AssamblyStartNumber1 = "";
            this.Type19.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type19, "TypeElement20");
            this.structuresExtender.SetAttributeTypeName(this.Type19, "String");
            this.structuresExtender.SetBindPropertyName(this.Type19, "");
            this.Type19.Class1 = "";
            this.Type19.Class2 = "";
            this.Type19.Comment1 = "";
            this.Type19.Comment2 = "";
            this.Type19.Data = "";
            this.Type19.Location = new System.Drawing.Point(3, 3);
            this.Type19.Material1 = "";
            this.Type19.Material2 = "";
            this.Type19.Name = "TypeElement8_2";
            this.Type19.Name1 = "";
            this.Type19.Name2 = "";
            this.Type19.PartPrefix1 = "";
            this.Type19.PartPrefix2 = "";
            this.Type19.PartStartNumber1 = "";
            this.Type19.PartStartNumber2 = "";
            this.Type19.Picture = null;
            this.Type19.Size = new System.Drawing.Size(659, 167);
            this.Type19.TabIndex = 4;
            this.Type19.TextLabel = "";
            // 
            // Type21
            // 
            this.Type21.AssamblyPrefix1 = "";
            this.Type21.AssamblyPrefix2 = "";
            this.Type21.AssamblyStartNumber1 = "";
            this.Type21.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type21, "TypeElement11");
            this.structuresExtender.SetAttributeTypeName(this.Type21, "String");
            this.structuresExtender.SetBindPropertyName(this.Type21, "");
            this.Type21.Class1 = "";
            this.Type21.Class2 = "";
            this.Type21.Comment1 = "";
            this.Type21.Comment2 = "";
            this.Type21.Data = "";
            this.Type21.Location = new System.Drawing.Point(3, 3);
            this.Type21.Material1 = "";
            this.Type21.Material2 = "";
            this.Type21.Name = "TypeElement2_2";
            this.Type21.Name1 = "";
            this.Type21.Name2 = "";
            this.Type21.PartPrefix1 = "";
            this.Type21.PartPrefix2 = "";
            this.Type21.PartStartNumber1 = "";
            this.Type21.PartStartNumber2 = "";
            this.Type21.Picture = null;
            this.Type21.Size = new System.Drawing.Size(659, 167);
            this.Type21.TabIndex = 4;
            this.Type21.TextLabel = "";
            // 
            // Type28
            // 
            this.Type28.AssamblyPrefix1 = "";
            this.Type28.AssamblyPrefix2 = "";
            this.Type28.AssamblyStartNumber1 = "";
            this.Type28.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type28, "TypeElement28");
            this.structuresExtender.SetAttributeTypeName(this.Type28, "String");
            this.structuresExtender.SetBindPropertyName(this.Type28, "");
            this.Type28.Class1 = "";
            this.Type28.Class2 = "";
            this.Type28.Comment1 = "";
            this.Type28.Comment2 = "";
            this.Type28.Data = "";
            this.Type28.Location = new System.Drawing.Point(3, 3);
            this.Type28.Material1 = "";
            this.Type28.Material2 = "";
            this.Type28.Name = "TypeElement28";
            this.Type28.Name1 = "";
            this.Type28.Name2 = "";
            this.Type28.PartPrefix1 = "";
            this.Type28.PartPrefix2 = "";
            this.Type28.PartStartNumber1 = "";
            this.Type28.PartStartNumber2 = "";
            this.Type28.Picture = null;
            this.Type28.Size = new System.Drawing.Size(659, 167);
            this.Type28.TabIndex = 4;
            this.Type28.TextLabel = "";
            // 
            // Type32
            // 
            this.Type32.AssamblyPrefix1 = "";
            this.Type32.AssamblyPrefix2 = "";
            this.Type32.AssamblyStartNumber1 = "";
            this.Type32.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type32, "TypeElement32");
            this.structuresExtender.SetAttributeTypeName(this.Type32, "String");
            this.structuresExtender.SetBindPropertyName(this.Type32, "");
            this.Type32.Class1 = "";
            this.Type32.Class2 = "";
            this.Type32.Comment1 = "";
            this.Type32.Comment2 = "";
            this.Type32.Data = "";
            this.Type32.Location = new System.Drawing.Point(3, 3);
            this.Type32.Material1 = "";
            this.Type32.Material2 = "";
            this.Type32.Name = "TypeElement24";
            this.Type32.Name1 = "";
            this.Type32.Name2 = "";
            this.Type32.PartPrefix1 = "";
            this.Type32.PartPrefix2 = "";
            this.Type32.PartStartNumber1 = "";
            this.Type32.PartStartNumber2 = "";
            this.Type32.Picture = null;
            this.Type32.Size = new System.Drawing.Size(659, 167);
            this.Type32.TabIndex = 4;
            this.Type32.TextLabel = "";
            // 
            // Type9
            // 
            this.Type9.AssamblyPrefix1 = "";
            this.Type9.AssamblyPrefix2 = "";
            this.Type9.AssamblyStartNumber1 = "";
            this.Type9.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type9, "TypeElement9");
            this.structuresExtender.SetAttributeTypeName(this.Type9, "String");
            this.structuresExtender.SetBindPropertyName(this.Type9, "");
            this.Type9.Class1 = "";
            this.Type9.Class2 = "";
            this.Type9.Comment1 = "";
            this.Type9.Comment2 = "";
            this.Type9.Data = "";
            this.Type9.Location = new System.Drawing.Point(3, 3);
            this.Type9.Material1 = "";
            this.Type9.Material2 = "";
            this.Type9.Name = "TypeElement9";
            this.Type9.Name1 = "";
            this.Type9.Name2 = "";
            this.Type9.PartPrefix1 = "";
            this.Type9.PartPrefix2 = "";
            this.Type9.PartStartNumber1 = "";
            this.Type9.PartStartNumber2 = "";
            this.Type9.Picture = null;
            this.Type9.Size = new System.Drawing.Size(659, 167);
            this.Type9.TabIndex = 4;
            this.Type9.TextLabel = "";
            // 
            // Type13
            // 
            this.Type13.AssamblyPrefix1 = "";
            this.Type13.AssamblyPrefix2 = "";
            this.Type13.AssamblyStartNumber1 = "";
            this.Type13.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type13, "TypeElement1313");
            this.structuresExtender.SetAttributeTypeName(this.Type13, "String");
            this.structuresExtender.SetBindPropertyName(this.Type13, "");
            this.Type13.Class1 = "";
            this.Type13.Class2 = "";
            this.Type13.Comment1 = "";
            this.Type13.Comment2 = "";
            this.Type13.Data = "";
            this.Type13.Location = new System.Drawing.Point(3, 3);
            this.Type13.Material1 = "";
            this.Type13.Material2 = "";
            this.Type13.Name = "TypeElement4_2";
            this.Type13.Name1 = "";
            this.Type13.Name2 = "";
            this.Type13.PartPrefix1 = "";
            this.Type13.PartPrefix2 = "";
            this.Type13.PartStartNumber1 = "";
            this.Type13.PartStartNumber2 = "";
            this.Type13.Picture = null;
            this.Type13.Size = new System.Drawing.Size(659, 167);
            this.Type13.TabIndex = 4;
            this.Type13.TextLabel = "";
            // 
            // Type5
            // 
            this.Type5.AssamblyPrefix1 = "";
            this.Type5.AssamblyPrefix2 = "";
            this.Type5.AssamblyStartNumber1 = "";
            this.Type5.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type5, "TypeElement5");
            this.structuresExtender.SetAttributeTypeName(this.Type5, "String");
            this.structuresExtender.SetBindPropertyName(this.Type5, "");
            this.Type5.Class1 = "";
            this.Type5.Class2 = "";
            this.Type5.Comment1 = "";
            this.Type5.Comment2 = "";
            this.Type5.Data = "";
            this.Type5.Location = new System.Drawing.Point(3, 3);
            this.Type5.Material1 = "";
            this.Type5.Material2 = "";
            this.Type5.Name = "TypeElement5";
            this.Type5.Name1 = "";
            this.Type5.Name2 = "";
            this.Type5.PartPrefix1 = "";
            this.Type5.PartPrefix2 = "";
            this.Type5.PartStartNumber1 = "";
            this.Type5.PartStartNumber2 = "";
            this.Type5.Picture = null;
            this.Type5.Size = new System.Drawing.Size(659, 167);
            this.Type5.TabIndex = 4;
            this.Type5.TextLabel = "";
            // 
            // Type20
            // 
            this.Type20.AssamblyPrefix1 = "";
            this.Type20.AssamblyPrefix2 = "";
            this.Type20.AssamblyStartNumber1 = "";
            this.Type20.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type20, "TypeElement21");
            this.structuresExtender.SetAttributeTypeName(this.Type20, "String");
            this.structuresExtender.SetBindPropertyName(this.Type20, "");
            this.Type20.Class1 = "";
            this.Type20.Class2 = "";
            this.Type20.Comment1 = "";
            this.Type20.Comment2 = "";
            this.Type20.Data = "";
            this.Type20.Location = new System.Drawing.Point(3, 3);
            this.Type20.Material1 = "";
            this.Type20.Material2 = "";
            this.Type20.Name = "TypeElement6_2";
            this.Type20.Name1 = "";
            this.Type20.Name2 = "";
            this.Type20.PartPrefix1 = "";
            this.Type20.PartPrefix2 = "";
            this.Type20.PartStartNumber1 = "";
            this.Type20.PartStartNumber2 = "";
            this.Type20.Picture = null;
            this.Type20.Size = new System.Drawing.Size(659, 167);
            this.Type20.TabIndex = 4;
            this.Type20.TextLabel = "";
            // 
            // Type10
            // 
            this.Type10.AssamblyPrefix1 = "";
            this.Type10.AssamblyPrefix2 = "";
            this.Type10.AssamblyStartNumber1 = "";
            this.Type10.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type10, "TypeElement10");
            this.structuresExtender.SetAttributeTypeName(this.Type10, "String");
            this.structuresExtender.SetBindPropertyName(this.Type10, "");
            this.Type10.Class1 = "";
            this.Type10.Class2 = "";
            this.Type10.Comment1 = "";
            this.Type10.Comment2 = "";
            this.Type10.Data = "";
            this.Type10.Location = new System.Drawing.Point(3, 3);
            this.Type10.Material1 = "";
            this.Type10.Material2 = "";
            this.Type10.Name = "TypeElement10";
            this.Type10.Name1 = "";
            this.Type10.Name2 = "";
            this.Type10.PartPrefix1 = "";
            this.Type10.PartPrefix2 = "";
            this.Type10.PartStartNumber1 = "";
            this.Type10.PartStartNumber2 = "";
            this.Type10.Picture = null;
            this.Type10.Size = new System.Drawing.Size(659, 167);
            this.Type10.TabIndex = 4;
            this.Type10.TextLabel = "";
            // 
            // Type6
            // 
            this.Type6.AssamblyPrefix1 = "";
            this.Type6.AssamblyPrefix2 = "";
            this.Type6.AssamblyStartNumber1 = "";
            this.Type6.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type6, "TypeElement6");
            this.structuresExtender.SetAttributeTypeName(this.Type6, "String");
            this.structuresExtender.SetBindPropertyName(this.Type6, "");
            this.Type6.Class1 = "";
            this.Type6.Class2 = "";
            this.Type6.Comment1 = "";
            this.Type6.Comment2 = "";
            this.Type6.Data = "";
            this.Type6.Location = new System.Drawing.Point(3, 3);
            this.Type6.Material1 = "";
            this.Type6.Material2 = "";
            this.Type6.Name = "TypeElement6";
            this.Type6.Name1 = "";
            this.Type6.Name2 = "";
            this.Type6.PartPrefix1 = "";
            this.Type6.PartPrefix2 = "";
            this.Type6.PartStartNumber1 = "";
            this.Type6.PartStartNumber2 = "";
            this.Type6.Picture = null;
            this.Type6.Size = new System.Drawing.Size(659, 167);
            this.Type6.TabIndex = 4;
            this.Type6.TextLabel = "";
            // 
            // Type29
            // 
            this.Type29.AssamblyPrefix1 = "";
            this.Type29.AssamblyPrefix2 = "";
            this.Type29.AssamblyStartNumber1 = "";
            this.Type29.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type29, "TypeElement29");
            this.structuresExtender.SetAttributeTypeName(this.Type29, "String");
            this.structuresExtender.SetBindPropertyName(this.Type29, "");
            this.Type29.Class1 = "";
            this.Type29.Class2 = "";
            this.Type29.Comment1 = "";
            this.Type29.Comment2 = "";
            this.Type29.Data = "";
            this.Type29.Location = new System.Drawing.Point(3, 3);
            this.Type29.Material1 = "";
            this.Type29.Material2 = "";
            this.Type29.Name = "TypeElement29";
            this.Type29.Name1 = "";
            this.Type29.Name2 = "";
            this.Type29.PartPrefix1 = "";
            this.Type29.PartPrefix2 = "";
            this.Type29.PartStartNumber1 = "";
            this.Type29.PartStartNumber2 = "";
            this.Type29.Picture = null;
            this.Type29.Size = new System.Drawing.Size(659, 167);
            this.Type29.TabIndex = 4;
            this.Type29.TextLabel = "";
            // 
            // Type31
            // 
            this.Type31.AssamblyPrefix1 = "";
            this.Type31.AssamblyPrefix2 = "";
            this.Type31.AssamblyStartNumber1 = "";
            this.Type31.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type31, "TypeElement31");
            this.structuresExtender.SetAttributeTypeName(this.Type31, "String");
            this.structuresExtender.SetBindPropertyName(this.Type31, "");
            this.Type31.Class1 = "";
            this.Type31.Class2 = "";
            this.Type31.Comment1 = "";
            this.Type31.Comment2 = "";
            this.Type31.Data = "";
            this.Type31.Location = new System.Drawing.Point(3, 3);
            this.Type31.Material1 = "";
            this.Type31.Material2 = "";
            this.Type31.Name = "TypeElement31";
            this.Type31.Name1 = "";
            this.Type31.Name2 = "";
            this.Type31.PartPrefix1 = "";
            this.Type31.PartPrefix2 = "";
            this.Type31.PartStartNumber1 = "";
            this.Type31.PartStartNumber2 = "";
            this.Type31.Picture = null;
            this.Type31.Size = new System.Drawing.Size(659, 167);
            this.Type31.TabIndex = 4;
            this.Type31.TextLabel = "";
            // 
            // Type8
            // 
            this.Type8.AssamblyPrefix1 = "";
            this.Type8.AssamblyPrefix2 = "";
            this.Type8.AssamblyStartNumber1 = "";
            this.Type8.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type8, "TypeElement8");
            this.structuresExtender.SetAttributeTypeName(this.Type8, "String");
            this.structuresExtender.SetBindPropertyName(this.Type8, "");
            this.Type8.Class1 = "";
            this.Type8.Class2 = "";
            this.Type8.Comment1 = "";
            this.Type8.Comment2 = "";
            this.Type8.Data = "";
            this.Type8.Location = new System.Drawing.Point(3, 3);
            this.Type8.Material1 = "";
            this.Type8.Material2 = "";
            this.Type8.Name = "TypeElement8";
            this.Type8.Name1 = "";
            this.Type8.Name2 = "";
            this.Type8.PartPrefix1 = "";
            this.Type8.PartPrefix2 = "";
            this.Type8.PartStartNumber1 = "";
            this.Type8.PartStartNumber2 = "";
            this.Type8.Picture = null;
            this.Type8.Size = new System.Drawing.Size(659, 167);
            this.Type8.TabIndex = 4;
            this.Type8.TextLabel = "";
            // 
            // Type12
            // 
            this.Type12.AssamblyPrefix1 = "";
            this.Type12.AssamblyPrefix2 = "";
            this.Type12.AssamblyStartNumber1 = "";
            this.Type12.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type12, "TypeElement1212");
            this.structuresExtender.SetAttributeTypeName(this.Type12, "String");
            this.structuresExtender.SetBindPropertyName(this.Type12, "");
            this.Type12.Class1 = "";
            this.Type12.Class2 = "";
            this.Type12.Comment1 = "";
            this.Type12.Comment2 = "";
            this.Type12.Data = "";
            this.Type12.Location = new System.Drawing.Point(3, 3);
            this.Type12.Material1 = "";
            this.Type12.Material2 = "";
            this.Type12.Name = "TypeElement12";
            this.Type12.Name1 = "";
            this.Type12.Name2 = "";
            this.Type12.PartPrefix1 = "";
            this.Type12.PartPrefix2 = "";
            this.Type12.PartStartNumber1 = "";
            this.Type12.PartStartNumber2 = "";
            this.Type12.Picture = null;
            this.Type12.Size = new System.Drawing.Size(659, 167);
            this.Type12.TabIndex = 4;
            this.Type12.TextLabel = "";
            // 
            // Type0
            // 
            this.Type0.AssamblyPrefix1 = "";
            this.Type0.AssamblyPrefix2 = "";
            this.Type0.AssamblyStartNumber1 = "";
            this.Type0.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type0, "TypeElemento");
            this.structuresExtender.SetAttributeTypeName(this.Type0, "String");
            this.structuresExtender.SetBindPropertyName(this.Type0, "");
            this.Type0.Class1 = "";
            this.Type0.Class2 = "";
            this.Type0.Comment1 = "";
            this.Type0.Comment2 = "";
            this.Type0.Data = "";
            this.Type0.Location = new System.Drawing.Point(3, 3);
            this.Type0.Material1 = "";
            this.Type0.Material2 = "";
            this.Type0.Name = "TypeElemento";
            this.Type0.Name1 = "";
            this.Type0.Name2 = "";
            this.Type0.PartPrefix1 = "";
            this.Type0.PartPrefix2 = "";
            this.Type0.PartStartNumber1 = "";
            this.Type0.PartStartNumber2 = "";
            this.Type0.Picture = null;
            this.Type0.Size = new System.Drawing.Size(659, 167);
            this.Type0.TabIndex = 4;
            this.Type0.TextLabel = "";
            // 
            // Type24
            // 
            this.Type24.AssamblyPrefix1 = "";
            this.Type24.AssamblyPrefix2 = "";
            this.Type24.AssamblyStartNumber1 = "";
            this.Type24.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type24, "TypeElement14");
            this.structuresExtender.SetAttributeTypeName(this.Type24, "String");
            this.structuresExtender.SetBindPropertyName(this.Type24, "");
            this.Type24.Class1 = "";
            this.Type24.Class2 = "";
            this.Type24.Comment1 = "";
            this.Type24.Comment2 = "";
            this.Type24.Data = "";
            this.Type24.Location = new System.Drawing.Point(3, 3);
            this.Type24.Material1 = "";
            this.Type24.Material2 = "";
            this.Type24.Name = "TypeElement4_3";
            this.Type24.Name1 = "";
            this.Type24.Name2 = "";
            this.Type24.PartPrefix1 = "";
            this.Type24.PartPrefix2 = "";
            this.Type24.PartStartNumber1 = "";
            this.Type24.PartStartNumber2 = "";
            this.Type24.Picture = null;
            this.Type24.Size = new System.Drawing.Size(659, 167);
            this.Type24.TabIndex = 4;
            this.Type24.TextLabel = "";
            // 
            // Type11
            // 
            this.Type11.AssamblyPrefix1 = "";
            this.Type11.AssamblyPrefix2 = "";
            this.Type11.AssamblyStartNumber1 = "";
            this.Type11.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type11, "TypeElement1111");
            this.structuresExtender.SetAttributeTypeName(this.Type11, "String");
            this.structuresExtender.SetBindPropertyName(this.Type11, "");
            this.Type11.Class1 = "";
            this.Type11.Class2 = "";
            this.Type11.Comment1 = "";
            this.Type11.Comment2 = "";
            this.Type11.Data = "";
            this.Type11.Location = new System.Drawing.Point(3, 3);
            this.Type11.Material1 = "";
            this.Type11.Material2 = "";
            this.Type11.Name = "TypeElement11";
            this.Type11.Name1 = "";
            this.Type11.Name2 = "";
            this.Type11.PartPrefix1 = "";
            this.Type11.PartPrefix2 = "";
            this.Type11.PartStartNumber1 = "";
            this.Type11.PartStartNumber2 = "";
            this.Type11.Picture = null;
            this.Type11.Size = new System.Drawing.Size(659, 167);
            this.Type11.TabIndex = 4;
            this.Type11.TextLabel = "";
            // 
            // Type7
            // 
            this.Type7.AssamblyPrefix1 = "";
            this.Type7.AssamblyPrefix2 = "";
            this.Type7.AssamblyStartNumber1 = "";
            this.Type7.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type7, "TypeElement7");
            this.structuresExtender.SetAttributeTypeName(this.Type7, "String");
            this.structuresExtender.SetBindPropertyName(this.Type7, "");
            this.Type7.Class1 = "";
            this.Type7.Class2 = "";
            this.Type7.Comment1 = "";
            this.Type7.Comment2 = "";
            this.Type7.Data = "";
            this.Type7.Location = new System.Drawing.Point(3, 3);
            this.Type7.Material1 = "";
            this.Type7.Material2 = "";
            this.Type7.Name = "TypeElement7";
            this.Type7.Name1 = "";
            this.Type7.Name2 = "";
            this.Type7.PartPrefix1 = "";
            this.Type7.PartPrefix2 = "";
            this.Type7.PartStartNumber1 = "";
            this.Type7.PartStartNumber2 = "";
            this.Type7.Picture = null;
            this.Type7.Size = new System.Drawing.Size(659, 167);
            this.Type7.TabIndex = 4;
            this.Type7.TextLabel = "";
            // 
            // Type30
            // 
            this.Type30.AssamblyPrefix1 = "";
            this.Type30.AssamblyPrefix2 = "";
            this.Type30.AssamblyStartNumber1 = "";
            this.Type30.AssamblyStartNumber2 = "";
            this.structuresExtender.SetAttributeName(this.Type30, "TypeElement30");
            this.structuresExtender.SetAttributeTypeName(this.Type30, "String");
            this.structuresExtender.SetBindPropertyName(this.Type30, "");
            this.Type30.Class1 = "";
            this.Type30.Class2 = "";
            this.Type30.Comment1 = "";
            this.Type30.Comment2 = "";
            this.Type30.Data = "";
            this.Type30.Location = new System.Drawing.Point(3, 3);
            this.Type30.Material1 = "";
            this.Type30.Material2 = "";
            this.Type30.Name = "TypeElement30";
            this.Type30.Name1 = "";
            this.Type30.Name2 = "";
            this.Type30.PartPrefix1 = "";
            this.Type30.PartPrefix2 = "";
            this.Type30.PartStartNumber1 = "";
            this.Type30.PartStartNumber2 = "";
            this.Type30.Picture = null;
            this.Type30.Size = new System.Drawing.Size(659, 167);
            this.Type30.TabIndex = 4;
            this.Type30.TextLabel = "";
            // 
            // ProgressModel
            // 
            this.structuresExtender.SetAttributeName(this.ProgressModel, null);
            this.structuresExtender.SetAttributeTypeName(this.ProgressModel, null);
            this.structuresExtender.SetBindPropertyName(this.ProgressModel, null);
            this.ProgressModel.Location = new System.Drawing.Point(13, 221);
            this.ProgressModel.Name = "ProgressModel";
            this.ProgressModel.Size = new System.Drawing.Size(830, 23);
            this.ProgressModel.TabIndex = 43;
            // 
            // AddNewType
            // 
            this.structuresExtender.SetAttributeName(this.AddNewType, null);
            this.structuresExtender.SetAttributeTypeName(this.AddNewType, null);
            this.structuresExtender.SetBindPropertyName(this.AddNewType, null);
            this.AddNewType.Location = new System.Drawing.Point(13, 191);
            this.AddNewType.Name = "AddNewType";
            this.AddNewType.Size = new System.Drawing.Size(77, 23);
            this.AddNewType.TabIndex = 2;
            this.AddNewType.Text = "Add new";
            this.AddNewType.UseVisualStyleBackColor = true;
            this.AddNewType.Click += new System.EventHandler(this.AddNewType_Click);
            // 
            // Extra
            // 
            this.structuresExtender.SetAttributeName(this.Extra, "ExtraTypes");
            this.structuresExtender.SetAttributeTypeName(this.Extra, "String");
            this.structuresExtender.SetBindPropertyName(this.Extra, "");
            this.Extra.Location = new System.Drawing.Point(327, 194);
            this.Extra.Name = "Extra";
            this.Extra.Size = new System.Drawing.Size(448, 20);
            this.Extra.TabIndex = 5;
            this.Extra.Visible = false;
            // 
            // NameTypes
            // 
            this.structuresExtender.SetAttributeName(this.NameTypes, "TypeName");
            this.structuresExtender.SetAttributeTypeName(this.NameTypes, "EnumeratedValue");
            this.structuresExtender.SetBindPropertyName(this.NameTypes, "EnumerableValues");
            this.NameTypes.FormattingEnabled = true;
            this.NameTypes.Items.AddRange(new object[] {
            "Плиты",
            "Reinforcing, walls and beams",
            "Прочие отверстия",
            "Прямоугольные отверстия",
            "CРC-отверстия",
            "Дефекты и сколы"});
            this.NameTypes.Location = new System.Drawing.Point(13, 12);
            this.NameTypes.Name = "NameTypes";
            this.NameTypes.Size = new System.Drawing.Size(162, 173);
            this.NameTypes.TabIndex = 1;
            this.NameTypes.SelectedIndexChanged += new System.EventHandler(this.TypesCh_SelectedIndexChanged);
            // 
            // CreatComponets
            // 
            this.structuresExtender.SetAttributeName(this.CreatComponets, null);
            this.structuresExtender.SetAttributeTypeName(this.CreatComponets, null);
            this.structuresExtender.SetBindPropertyName(this.CreatComponets, null);
            this.CreatComponets.Location = new System.Drawing.Point(13, 250);
            this.CreatComponets.Name = "CreatComponets";
            this.CreatComponets.Size = new System.Drawing.Size(111, 23);
            this.CreatComponets.TabIndex = 6;
            this.CreatComponets.Text = "Insert";
            this.CreatComponets.UseVisualStyleBackColor = true;
            this.CreatComponets.Click += new System.EventHandler(this.CreatComponets_Click);
            // 
            // tabAbout
            // 
            this.structuresExtender.SetAttributeName(this.tabAbout, null);
            this.structuresExtender.SetAttributeTypeName(this.tabAbout, null);
            this.structuresExtender.SetBindPropertyName(this.tabAbout, null);
            this.tabAbout.Controls.Add(this.label4);
            this.tabAbout.Controls.Add(this.pictureBox1);
            this.tabAbout.Controls.Add(this.label3);
            this.tabAbout.Controls.Add(this.label1);
            this.tabAbout.Location = new System.Drawing.Point(4, 22);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbout.Size = new System.Drawing.Size(850, 281);
            this.tabAbout.TabIndex = 1;
            this.tabAbout.Text = "About";
            this.tabAbout.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.structuresExtender.SetAttributeName(this.label4, null);
            this.structuresExtender.SetAttributeTypeName(this.label4, null);
            this.label4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label4, null);
            this.label4.Location = new System.Drawing.Point(187, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 16;
            // 
            // pictureBox1
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox1, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox1, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBox1, null);
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 155);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.structuresExtender.SetAttributeName(this.label3, null);
            this.structuresExtender.SetAttributeTypeName(this.label3, null);
            this.label3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label3, null);
            this.label3.Location = new System.Drawing.Point(93, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Program: ";
            // 
            // label1
            // 
            this.structuresExtender.SetAttributeName(this.label1, null);
            this.structuresExtender.SetAttributeTypeName(this.label1, null);
            this.label1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label1, null);
            this.label1.Location = new System.Drawing.Point(35, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Version: ";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // MainDialog
            // 
            this.structuresExtender.SetAttributeName(this, null);
            this.structuresExtender.SetAttributeTypeName(this, null);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.structuresExtender.SetBindPropertyName(this, null);
            this.ClientSize = new System.Drawing.Size(864, 356);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.saveLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider.SetHelpKeyword(this, "");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainDialog";
            this.helpProvider.SetShowHelp(this, true);
            this.Text = "Refill ";
            this.Load += new System.EventHandler(this.MainDialog_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabAbout.ResumeLayout(false);
            this.tabAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Tekla.Structures.Dialog.UIControls.SaveLoad saveLoad;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabPage tabAbout;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button CreatComponets;
        private System.Windows.Forms.ListBox NameTypes;
        private System.Windows.Forms.Button AddNewType;
        private System.Windows.Forms.TextBox Extra;
        private TypeSetting Type1;
        private TypeSetting Type2;
        private TypeSetting Type3;
        private TypeSetting Type4;
        private TypeSetting Type5;
        private TypeSetting Type6;
        private TypeSetting Type7;
        private TypeSetting Type8;
        private TypeSetting Type9;
        private TypeSetting Type10;
        private TypeSetting Type11;
        private TypeSetting Type12;
        private TypeSetting Type13;
        private TypeSetting Type14;
        private TypeSetting Type15;
        private TypeSetting Type16;
        private TypeSetting Type17;
        private TypeSetting Type18;
        private TypeSetting Type19;
        private TypeSetting Type20;
        private TypeSetting Type21;
        private TypeSetting Type22;
        private TypeSetting Type23;
        private TypeSetting Type24;
        private TypeSetting Type25;
        private TypeSetting Type26;
        private TypeSetting Type27;
        private TypeSetting Type28;
        private TypeSetting Type29;
        private TypeSetting Type30;
        private TypeSetting Type31;
        private TypeSetting Type32;
        private TypeSetting Type33;
        private TypeSetting Type21_2;
        private TypeSetting Type34;
        private TypeSetting Type0;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar ProgressModel;
        private System.Windows.Forms.Button closeCh;
        private System.Windows.Forms.Button DeleteTypes;
    }
}
