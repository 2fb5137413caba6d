namespace SOLLAVO
{
    partial class frmExportObjectsToGEOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportObjectsToGEOptions));
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txbPMName = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txbPMDescription = new System.Windows.Forms.TextBox();
            this.rbtnSetSamePMName = new System.Windows.Forms.RadioButton();
            this.rbtnSetPMNameAsPtHandle = new System.Windows.Forms.RadioButton();
            this.lblTagColor = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnDefineTagColor = new System.Windows.Forms.Button();
            this.pboxTagColor = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.numTagOpacity = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.numTagScale = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblIconDescription = new System.Windows.Forms.Label();
            this.picbPMIcon = new System.Windows.Forms.PictureBox();
            this.btnSelectPointIcon = new System.Windows.Forms.Button();
            this.lblPointColor = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnDefinePointColor = new System.Windows.Forms.Button();
            this.pboxPointColor = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ntxbPointInsY = new NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ntxbPointInsX = new NumericTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numPointOpacity = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numPointScale = new System.Windows.Forms.NumericUpDown();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.txbDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpIncludeLinesArcs = new System.Windows.Forms.GroupBox();
            this.chkIncludeText = new System.Windows.Forms.CheckBox();
            this.chkIncludePoints = new System.Windows.Forms.CheckBox();
            this.chkOpenPolygon = new System.Windows.Forms.CheckBox();
            this.chkClosedPolygon = new System.Windows.Forms.CheckBox();
            this.chkIncludeCircles = new System.Windows.Forms.CheckBox();
            this.chkIncludeArcs = new System.Windows.Forms.CheckBox();
            this.chkIncludeLines = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblLineColor = new System.Windows.Forms.Label();
            this.btnDefineLineColor = new System.Windows.Forms.Button();
            this.pboxLineColor = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numLineWidth = new System.Windows.Forms.NumericUpDown();
            this.numLineOpacity = new System.Windows.Forms.NumericUpDown();
            this.grpFill = new System.Windows.Forms.GroupBox();
            this.lblFillColor = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnDefineFillColor = new System.Windows.Forms.Button();
            this.pboxFillColor = new System.Windows.Forms.PictureBox();
            this.chkDrawOutline = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkFillPolygon = new System.Windows.Forms.CheckBox();
            this.numFillOpacity = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.chkGroupByLayerName = new System.Windows.Forms.CheckBox();
            this.tabPage3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxTagColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTagOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTagScale)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbPMIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPointColor)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPointOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPointScale)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.grpIncludeLinesArcs.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLineOpacity)).BeginInit();
            this.grpFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxFillColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFillOpacity)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.txbPMName);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.txbPMDescription);
            this.groupBox9.Controls.Add(this.rbtnSetSamePMName);
            this.groupBox9.Controls.Add(this.rbtnSetPMNameAsPtHandle);
            this.groupBox9.Controls.Add(this.lblTagColor);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.btnDefineTagColor);
            this.groupBox9.Controls.Add(this.pboxTagColor);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.numTagOpacity);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.numTagScale);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txbPMName
            // 
            resources.ApplyResources(this.txbPMName, "txbPMName");
            this.txbPMName.Name = "txbPMName";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // txbPMDescription
            // 
            resources.ApplyResources(this.txbPMDescription, "txbPMDescription");
            this.txbPMDescription.Name = "txbPMDescription";
            // 
            // rbtnSetSamePMName
            // 
            resources.ApplyResources(this.rbtnSetSamePMName, "rbtnSetSamePMName");
            this.rbtnSetSamePMName.Name = "rbtnSetSamePMName";
            this.rbtnSetSamePMName.UseVisualStyleBackColor = true;
            this.rbtnSetSamePMName.CheckedChanged += new System.EventHandler(this.rbtnSetSamePMName_CheckedChanged);
            // 
            // rbtnSetPMNameAsPtHandle
            // 
            resources.ApplyResources(this.rbtnSetPMNameAsPtHandle, "rbtnSetPMNameAsPtHandle");
            this.rbtnSetPMNameAsPtHandle.Checked = true;
            this.rbtnSetPMNameAsPtHandle.Name = "rbtnSetPMNameAsPtHandle";
            this.rbtnSetPMNameAsPtHandle.TabStop = true;
            this.rbtnSetPMNameAsPtHandle.UseVisualStyleBackColor = true;
            // 
            // lblTagColor
            // 
            resources.ApplyResources(this.lblTagColor, "lblTagColor");
            this.lblTagColor.Name = "lblTagColor";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // btnDefineTagColor
            // 
            resources.ApplyResources(this.btnDefineTagColor, "btnDefineTagColor");
            this.btnDefineTagColor.Name = "btnDefineTagColor";
            this.btnDefineTagColor.UseVisualStyleBackColor = true;
            this.btnDefineTagColor.Click += new System.EventHandler(this.btnDefineTagColor_Click);
            // 
            // pboxTagColor
            // 
            this.pboxTagColor.BackColor = System.Drawing.Color.White;
            this.pboxTagColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxTagColor, "pboxTagColor");
            this.pboxTagColor.Name = "pboxTagColor";
            this.pboxTagColor.TabStop = false;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // numTagOpacity
            // 
            resources.ApplyResources(this.numTagOpacity, "numTagOpacity");
            this.numTagOpacity.Name = "numTagOpacity";
            this.numTagOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // numTagScale
            // 
            this.numTagScale.DecimalPlaces = 2;
            resources.ApplyResources(this.numTagScale, "numTagScale");
            this.numTagScale.Name = "numTagScale";
            this.numTagScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblIconDescription);
            this.groupBox2.Controls.Add(this.picbPMIcon);
            this.groupBox2.Controls.Add(this.btnSelectPointIcon);
            this.groupBox2.Controls.Add(this.lblPointColor);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.btnDefinePointColor);
            this.groupBox2.Controls.Add(this.pboxPointColor);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.numPointOpacity);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.numPointScale);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lblIconDescription
            // 
            resources.ApplyResources(this.lblIconDescription, "lblIconDescription");
            this.lblIconDescription.Name = "lblIconDescription";
            // 
            // picbPMIcon
            // 
            resources.ApplyResources(this.picbPMIcon, "picbPMIcon");
            this.picbPMIcon.Name = "picbPMIcon";
            this.picbPMIcon.TabStop = false;
            // 
            // btnSelectPointIcon
            // 
            resources.ApplyResources(this.btnSelectPointIcon, "btnSelectPointIcon");
            this.btnSelectPointIcon.Name = "btnSelectPointIcon";
            this.btnSelectPointIcon.UseVisualStyleBackColor = true;
            this.btnSelectPointIcon.Click += new System.EventHandler(this.btnSelectPointIcon_Click);
            // 
            // lblPointColor
            // 
            resources.ApplyResources(this.lblPointColor, "lblPointColor");
            this.lblPointColor.Name = "lblPointColor";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // btnDefinePointColor
            // 
            resources.ApplyResources(this.btnDefinePointColor, "btnDefinePointColor");
            this.btnDefinePointColor.Name = "btnDefinePointColor";
            this.btnDefinePointColor.UseVisualStyleBackColor = true;
            this.btnDefinePointColor.Click += new System.EventHandler(this.btnDefinePointColor_Click);
            // 
            // pboxPointColor
            // 
            this.pboxPointColor.BackColor = System.Drawing.Color.White;
            this.pboxPointColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxPointColor, "pboxPointColor");
            this.pboxPointColor.Name = "pboxPointColor";
            this.pboxPointColor.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.ntxbPointInsY);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.ntxbPointInsX);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // ntxbPointInsY
            // 
            this.ntxbPointInsY.AllowNegative = true;
            this.ntxbPointInsY.AllowZero = true;
            this.ntxbPointInsY.DecimalPlaces = 3;
            this.ntxbPointInsY.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbPointInsY.DoubleValue = 0D;
            this.ntxbPointInsY.IntValue = 0;
            resources.ApplyResources(this.ntxbPointInsY, "ntxbPointInsY");
            this.ntxbPointInsY.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbPointInsY.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbPointInsY.Name = "ntxbPointInsY";
            this.ntxbPointInsY.ValidNumber = false;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // ntxbPointInsX
            // 
            this.ntxbPointInsX.AllowNegative = true;
            this.ntxbPointInsX.AllowZero = true;
            this.ntxbPointInsX.DecimalPlaces = 3;
            this.ntxbPointInsX.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbPointInsX.DoubleValue = 0D;
            this.ntxbPointInsX.IntValue = 0;
            resources.ApplyResources(this.ntxbPointInsX, "ntxbPointInsX");
            this.ntxbPointInsX.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbPointInsX.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbPointInsX.Name = "ntxbPointInsX";
            this.ntxbPointInsX.ValidNumber = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // numPointOpacity
            // 
            resources.ApplyResources(this.numPointOpacity, "numPointOpacity");
            this.numPointOpacity.Name = "numPointOpacity";
            this.numPointOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // numPointScale
            // 
            this.numPointScale.DecimalPlaces = 2;
            resources.ApplyResources(this.numPointScale, "numPointScale");
            this.numPointScale.Name = "numPointScale";
            this.numPointScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkGroupByLayerName);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txbName);
            this.tabPage1.Controls.Add(this.txbDescription);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.grpIncludeLinesArcs);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.grpFill);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.ntxbMaxSegLength);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.numDeflectionAngle);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // ntxbMaxSegLength
            // 
            this.ntxbMaxSegLength.AllowNegative = true;
            this.ntxbMaxSegLength.AllowZero = true;
            this.ntxbMaxSegLength.DecimalPlaces = 2;
            this.ntxbMaxSegLength.DecimalValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ntxbMaxSegLength.DoubleValue = 20D;
            this.ntxbMaxSegLength.IntValue = 20;
            resources.ApplyResources(this.ntxbMaxSegLength, "ntxbMaxSegLength");
            this.ntxbMaxSegLength.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbMaxSegLength.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ntxbMaxSegLength.Name = "ntxbMaxSegLength";
            this.ntxbMaxSegLength.ValidNumber = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numDeflectionAngle
            // 
            resources.ApplyResources(this.numDeflectionAngle, "numDeflectionAngle");
            this.numDeflectionAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numDeflectionAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDeflectionAngle.Name = "numDeflectionAngle";
            this.numDeflectionAngle.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txbName
            // 
            resources.ApplyResources(this.txbName, "txbName");
            this.txbName.Name = "txbName";
            // 
            // txbDescription
            // 
            resources.ApplyResources(this.txbDescription, "txbDescription");
            this.txbDescription.Name = "txbDescription";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // grpIncludeLinesArcs
            // 
            this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeText);
            this.grpIncludeLinesArcs.Controls.Add(this.chkIncludePoints);
            this.grpIncludeLinesArcs.Controls.Add(this.chkOpenPolygon);
            this.grpIncludeLinesArcs.Controls.Add(this.chkClosedPolygon);
            this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeCircles);
            this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeArcs);
            this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeLines);
            resources.ApplyResources(this.grpIncludeLinesArcs, "grpIncludeLinesArcs");
            this.grpIncludeLinesArcs.Name = "grpIncludeLinesArcs";
            this.grpIncludeLinesArcs.TabStop = false;
            // 
            // chkIncludeText
            // 
            resources.ApplyResources(this.chkIncludeText, "chkIncludeText");
            this.chkIncludeText.Checked = true;
            this.chkIncludeText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeText.Name = "chkIncludeText";
            this.chkIncludeText.UseVisualStyleBackColor = true;
            // 
            // chkIncludePoints
            // 
            resources.ApplyResources(this.chkIncludePoints, "chkIncludePoints");
            this.chkIncludePoints.Checked = true;
            this.chkIncludePoints.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludePoints.Name = "chkIncludePoints";
            this.chkIncludePoints.UseVisualStyleBackColor = true;
            // 
            // chkOpenPolygon
            // 
            resources.ApplyResources(this.chkOpenPolygon, "chkOpenPolygon");
            this.chkOpenPolygon.Checked = true;
            this.chkOpenPolygon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpenPolygon.Name = "chkOpenPolygon";
            this.chkOpenPolygon.UseVisualStyleBackColor = true;
            // 
            // chkClosedPolygon
            // 
            resources.ApplyResources(this.chkClosedPolygon, "chkClosedPolygon");
            this.chkClosedPolygon.Checked = true;
            this.chkClosedPolygon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClosedPolygon.Name = "chkClosedPolygon";
            this.chkClosedPolygon.UseVisualStyleBackColor = true;
            // 
            // chkIncludeCircles
            // 
            resources.ApplyResources(this.chkIncludeCircles, "chkIncludeCircles");
            this.chkIncludeCircles.Checked = true;
            this.chkIncludeCircles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeCircles.Name = "chkIncludeCircles";
            this.chkIncludeCircles.UseVisualStyleBackColor = true;
            // 
            // chkIncludeArcs
            // 
            resources.ApplyResources(this.chkIncludeArcs, "chkIncludeArcs");
            this.chkIncludeArcs.Checked = true;
            this.chkIncludeArcs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeArcs.Name = "chkIncludeArcs";
            this.chkIncludeArcs.UseVisualStyleBackColor = true;
            // 
            // chkIncludeLines
            // 
            resources.ApplyResources(this.chkIncludeLines, "chkIncludeLines");
            this.chkIncludeLines.Checked = true;
            this.chkIncludeLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeLines.Name = "chkIncludeLines";
            this.chkIncludeLines.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblLineColor);
            this.groupBox3.Controls.Add(this.btnDefineLineColor);
            this.groupBox3.Controls.Add(this.pboxLineColor);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.numLineWidth);
            this.groupBox3.Controls.Add(this.numLineOpacity);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // lblLineColor
            // 
            resources.ApplyResources(this.lblLineColor, "lblLineColor");
            this.lblLineColor.Name = "lblLineColor";
            // 
            // btnDefineLineColor
            // 
            resources.ApplyResources(this.btnDefineLineColor, "btnDefineLineColor");
            this.btnDefineLineColor.Name = "btnDefineLineColor";
            this.btnDefineLineColor.UseVisualStyleBackColor = true;
            this.btnDefineLineColor.Click += new System.EventHandler(this.btnDefineLineColor_Click);
            // 
            // pboxLineColor
            // 
            this.pboxLineColor.BackColor = System.Drawing.Color.White;
            this.pboxLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxLineColor, "pboxLineColor");
            this.pboxLineColor.Name = "pboxLineColor";
            this.pboxLineColor.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // numLineWidth
            // 
            this.numLineWidth.DecimalPlaces = 1;
            this.numLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numLineWidth, "numLineWidth");
            this.numLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLineWidth.Name = "numLineWidth";
            this.numLineWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numLineOpacity
            // 
            resources.ApplyResources(this.numLineOpacity, "numLineOpacity");
            this.numLineOpacity.Name = "numLineOpacity";
            this.numLineOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // grpFill
            // 
            this.grpFill.Controls.Add(this.lblFillColor);
            this.grpFill.Controls.Add(this.label16);
            this.grpFill.Controls.Add(this.btnDefineFillColor);
            this.grpFill.Controls.Add(this.pboxFillColor);
            this.grpFill.Controls.Add(this.chkDrawOutline);
            this.grpFill.Controls.Add(this.label5);
            this.grpFill.Controls.Add(this.label1);
            this.grpFill.Controls.Add(this.chkFillPolygon);
            this.grpFill.Controls.Add(this.numFillOpacity);
            resources.ApplyResources(this.grpFill, "grpFill");
            this.grpFill.Name = "grpFill";
            this.grpFill.TabStop = false;
            // 
            // lblFillColor
            // 
            resources.ApplyResources(this.lblFillColor, "lblFillColor");
            this.lblFillColor.Name = "lblFillColor";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // btnDefineFillColor
            // 
            resources.ApplyResources(this.btnDefineFillColor, "btnDefineFillColor");
            this.btnDefineFillColor.Name = "btnDefineFillColor";
            this.btnDefineFillColor.UseVisualStyleBackColor = true;
            this.btnDefineFillColor.Click += new System.EventHandler(this.btnDefineFillColor_Click);
            // 
            // pboxFillColor
            // 
            this.pboxFillColor.BackColor = System.Drawing.Color.White;
            this.pboxFillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxFillColor, "pboxFillColor");
            this.pboxFillColor.Name = "pboxFillColor";
            this.pboxFillColor.TabStop = false;
            // 
            // chkDrawOutline
            // 
            resources.ApplyResources(this.chkDrawOutline, "chkDrawOutline");
            this.chkDrawOutline.Checked = true;
            this.chkDrawOutline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrawOutline.Name = "chkDrawOutline";
            this.chkDrawOutline.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chkFillPolygon
            // 
            resources.ApplyResources(this.chkFillPolygon, "chkFillPolygon");
            this.chkFillPolygon.Name = "chkFillPolygon";
            this.chkFillPolygon.UseVisualStyleBackColor = true;
            // 
            // numFillOpacity
            // 
            resources.ApplyResources(this.numFillOpacity, "numFillOpacity");
            this.numFillOpacity.Name = "numFillOpacity";
            this.numFillOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // chkGroupByLayerName
            // 
            resources.ApplyResources(this.chkGroupByLayerName, "chkGroupByLayerName");
            this.chkGroupByLayerName.Checked = true;
            this.chkGroupByLayerName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroupByLayerName.Name = "chkGroupByLayerName";
            this.chkGroupByLayerName.UseVisualStyleBackColor = true;
            // 
            // frmExportObjectsToGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportObjectsToGEOptions";
            this.ShowInTaskbar = false;
            this.tabPage3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxTagColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTagOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTagScale)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbPMIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPointColor)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPointOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPointScale)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.grpIncludeLinesArcs.ResumeLayout(false);
            this.grpIncludeLinesArcs.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLineOpacity)).EndInit();
            this.grpFill.ResumeLayout(false);
            this.grpFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxFillColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFillOpacity)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txbPMName;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txbPMDescription;
        private System.Windows.Forms.RadioButton rbtnSetSamePMName;
        private System.Windows.Forms.RadioButton rbtnSetPMNameAsPtHandle;
        private System.Windows.Forms.Label lblTagColor;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnDefineTagColor;
        private System.Windows.Forms.PictureBox pboxTagColor;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown numTagOpacity;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numTagScale;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblIconDescription;
        private System.Windows.Forms.PictureBox picbPMIcon;
        private System.Windows.Forms.Button btnSelectPointIcon;
        private System.Windows.Forms.Label lblPointColor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnDefinePointColor;
        private System.Windows.Forms.PictureBox pboxPointColor;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private NumericTextBox ntxbPointInsY;
        private System.Windows.Forms.Label label21;
        private NumericTextBox ntxbPointInsX;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numPointOpacity;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numPointScale;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numDeflectionAngle;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.TextBox txbDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpIncludeLinesArcs;
        private System.Windows.Forms.CheckBox chkIncludePoints;
        private System.Windows.Forms.CheckBox chkOpenPolygon;
        private System.Windows.Forms.CheckBox chkClosedPolygon;
        private System.Windows.Forms.CheckBox chkIncludeCircles;
        private System.Windows.Forms.CheckBox chkIncludeArcs;
        private System.Windows.Forms.CheckBox chkIncludeLines;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblLineColor;
        private System.Windows.Forms.Button btnDefineLineColor;
        private System.Windows.Forms.PictureBox pboxLineColor;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numLineWidth;
        private System.Windows.Forms.NumericUpDown numLineOpacity;
        private System.Windows.Forms.GroupBox grpFill;
        private System.Windows.Forms.Label lblFillColor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnDefineFillColor;
        private System.Windows.Forms.PictureBox pboxFillColor;
        private System.Windows.Forms.CheckBox chkDrawOutline;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkFillPolygon;
        private System.Windows.Forms.NumericUpDown numFillOpacity;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.CheckBox chkIncludeText;
        private System.Windows.Forms.CheckBox chkGroupByLayerName;
    }
}
