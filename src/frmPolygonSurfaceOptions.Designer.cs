namespace SOLLAVO
{
    partial class frmPolygonSurfaceOptions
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPolygonSurfaceOptions));
            this.chkShowGERegion = new System.Windows.Forms.CheckBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.chkShowGridlines = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDefineColor = new System.Windows.Forms.Button();
            this.pboxColor = new System.Windows.Forms.PictureBox();
            this.rbtnDefinedColor = new System.Windows.Forms.RadioButton();
            this.rbtnColorByLayer = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnMeshAlongPath = new System.Windows.Forms.RadioButton();
            this.rbtnMeshInsidePolygon = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txbConvToMeterFac = new NumericTextBox();
            this.lblConvToMeterFac = new System.Windows.Forms.Label();
            this.lblInsertionUnits = new System.Windows.Forms.Label();
            this.cboUnits = new System.Windows.Forms.ComboBox();
            this.grpMeshAlongPath = new System.Windows.Forms.GroupBox();
            this.lblDistToLeft = new System.Windows.Forms.Label();
            this.ntxbDistToLeft = new NumericTextBox();
            this.lblDistToRight = new System.Windows.Forms.Label();
            this.ntxbDistToRight = new NumericTextBox();
            this.lblDistBetweenPts = new System.Windows.Forms.Label();
            this.ntxbDistBetweenPoints = new NumericTextBox();
            this.lblDistBetweenSta = new System.Windows.Forms.Label();
            this.ntxbDistBetweenSta = new NumericTextBox();
            this.grpPolygonMesh = new System.Windows.Forms.GroupBox();
            this.lblMeshRes = new System.Windows.Forms.Label();
            this.btnSelAngle = new System.Windows.Forms.Button();
            this.cboMeshRes = new System.Windows.Forms.ComboBox();
            this.lblRotation = new System.Windows.Forms.Label();
            this.ntxbRotation = new NumericTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ntxbElevationOffset = new NumericTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxColor)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpMeshAlongPath.SuspendLayout();
            this.grpPolygonMesh.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowGERegion
            // 
            resources.ApplyResources(this.chkShowGERegion, "chkShowGERegion");
            this.chkShowGERegion.Checked = true;
            this.chkShowGERegion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowGERegion.Name = "chkShowGERegion";
            this.chkShowGERegion.UseVisualStyleBackColor = true;
            this.chkShowGERegion.CheckedChanged += new System.EventHandler(this.chkShowGERegion_CheckedChanged);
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
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // chkShowGridlines
            // 
            resources.ApplyResources(this.chkShowGridlines, "chkShowGridlines");
            this.chkShowGridlines.Name = "chkShowGridlines";
            this.chkShowGridlines.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDefineColor);
            this.groupBox3.Controls.Add(this.pboxColor);
            this.groupBox3.Controls.Add(this.rbtnDefinedColor);
            this.groupBox3.Controls.Add(this.rbtnColorByLayer);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnDefineColor
            // 
            resources.ApplyResources(this.btnDefineColor, "btnDefineColor");
            this.btnDefineColor.Name = "btnDefineColor";
            this.btnDefineColor.UseVisualStyleBackColor = true;
            this.btnDefineColor.Click += new System.EventHandler(this.btnDefineColor_Click);
            // 
            // pboxColor
            // 
            this.pboxColor.BackColor = System.Drawing.Color.White;
            this.pboxColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxColor, "pboxColor");
            this.pboxColor.Name = "pboxColor";
            this.pboxColor.TabStop = false;
            // 
            // rbtnDefinedColor
            // 
            resources.ApplyResources(this.rbtnDefinedColor, "rbtnDefinedColor");
            this.rbtnDefinedColor.Name = "rbtnDefinedColor";
            this.rbtnDefinedColor.UseVisualStyleBackColor = true;
            // 
            // rbtnColorByLayer
            // 
            this.rbtnColorByLayer.Checked = true;
            resources.ApplyResources(this.rbtnColorByLayer, "rbtnColorByLayer");
            this.rbtnColorByLayer.Name = "rbtnColorByLayer";
            this.rbtnColorByLayer.TabStop = true;
            this.rbtnColorByLayer.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnMeshAlongPath);
            this.groupBox2.Controls.Add(this.rbtnMeshInsidePolygon);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rbtnMeshAlongPath
            // 
            resources.ApplyResources(this.rbtnMeshAlongPath, "rbtnMeshAlongPath");
            this.rbtnMeshAlongPath.Name = "rbtnMeshAlongPath";
            this.rbtnMeshAlongPath.UseVisualStyleBackColor = true;
            this.rbtnMeshAlongPath.CheckedChanged += new System.EventHandler(this.rbtnMeshAlongPath_CheckedChanged);
            // 
            // rbtnMeshInsidePolygon
            // 
            this.rbtnMeshInsidePolygon.Checked = true;
            resources.ApplyResources(this.rbtnMeshInsidePolygon, "rbtnMeshInsidePolygon");
            this.rbtnMeshInsidePolygon.Name = "rbtnMeshInsidePolygon";
            this.rbtnMeshInsidePolygon.TabStop = true;
            this.rbtnMeshInsidePolygon.UseVisualStyleBackColor = true;
            this.rbtnMeshInsidePolygon.CheckedChanged += new System.EventHandler(this.rbtnMeshInsidePolygon_CheckedChanged);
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
            this.ntxbMaxSegLength.AllowNegative = false;
            this.ntxbMaxSegLength.AllowZero = false;
            this.ntxbMaxSegLength.DecimalPlaces = 2;
            this.ntxbMaxSegLength.DecimalValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ntxbMaxSegLength.DoubleValue = 20D;
            this.ntxbMaxSegLength.Format = "F2";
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txbConvToMeterFac);
            this.tabPage1.Controls.Add(this.lblConvToMeterFac);
            this.tabPage1.Controls.Add(this.lblInsertionUnits);
            this.tabPage1.Controls.Add(this.cboUnits);
            this.tabPage1.Controls.Add(this.grpMeshAlongPath);
            this.tabPage1.Controls.Add(this.grpPolygonMesh);
            this.tabPage1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txbConvToMeterFac
            // 
            this.txbConvToMeterFac.AllowNegative = false;
            this.txbConvToMeterFac.AllowZero = false;
            this.txbConvToMeterFac.DecimalPlaces = 6;
            this.txbConvToMeterFac.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txbConvToMeterFac.DoubleValue = 1D;
            resources.ApplyResources(this.txbConvToMeterFac, "txbConvToMeterFac");
            this.txbConvToMeterFac.Format = "F6";
            this.txbConvToMeterFac.IntValue = 1;
            this.txbConvToMeterFac.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.txbConvToMeterFac.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.txbConvToMeterFac.Name = "txbConvToMeterFac";
            this.txbConvToMeterFac.ValidNumber = false;
            // 
            // lblConvToMeterFac
            // 
            resources.ApplyResources(this.lblConvToMeterFac, "lblConvToMeterFac");
            this.lblConvToMeterFac.Name = "lblConvToMeterFac";
            // 
            // lblInsertionUnits
            // 
            resources.ApplyResources(this.lblInsertionUnits, "lblInsertionUnits");
            this.lblInsertionUnits.Name = "lblInsertionUnits";
            // 
            // cboUnits
            // 
            this.cboUnits.FormattingEnabled = true;
            resources.ApplyResources(this.cboUnits, "cboUnits");
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.SelectedIndexChanged += new System.EventHandler(this.cboUnits_SelectedIndexChanged);
            // 
            // grpMeshAlongPath
            // 
            this.grpMeshAlongPath.Controls.Add(this.lblDistToLeft);
            this.grpMeshAlongPath.Controls.Add(this.ntxbDistToLeft);
            this.grpMeshAlongPath.Controls.Add(this.lblDistToRight);
            this.grpMeshAlongPath.Controls.Add(this.ntxbDistToRight);
            this.grpMeshAlongPath.Controls.Add(this.lblDistBetweenPts);
            this.grpMeshAlongPath.Controls.Add(this.ntxbDistBetweenPoints);
            this.grpMeshAlongPath.Controls.Add(this.lblDistBetweenSta);
            this.grpMeshAlongPath.Controls.Add(this.ntxbDistBetweenSta);
            resources.ApplyResources(this.grpMeshAlongPath, "grpMeshAlongPath");
            this.grpMeshAlongPath.Name = "grpMeshAlongPath";
            this.grpMeshAlongPath.TabStop = false;
            // 
            // lblDistToLeft
            // 
            resources.ApplyResources(this.lblDistToLeft, "lblDistToLeft");
            this.lblDistToLeft.Name = "lblDistToLeft";
            // 
            // ntxbDistToLeft
            // 
            this.ntxbDistToLeft.AllowNegative = false;
            this.ntxbDistToLeft.AllowZero = true;
            this.ntxbDistToLeft.DecimalPlaces = 3;
            this.ntxbDistToLeft.DecimalValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.ntxbDistToLeft.DoubleValue = 30D;
            this.ntxbDistToLeft.Format = "F3";
            this.ntxbDistToLeft.IntValue = 30;
            resources.ApplyResources(this.ntxbDistToLeft, "ntxbDistToLeft");
            this.ntxbDistToLeft.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbDistToLeft.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbDistToLeft.Name = "ntxbDistToLeft";
            this.ntxbDistToLeft.ValidNumber = false;
            // 
            // lblDistToRight
            // 
            resources.ApplyResources(this.lblDistToRight, "lblDistToRight");
            this.lblDistToRight.Name = "lblDistToRight";
            // 
            // ntxbDistToRight
            // 
            this.ntxbDistToRight.AllowNegative = false;
            this.ntxbDistToRight.AllowZero = true;
            this.ntxbDistToRight.DecimalPlaces = 3;
            this.ntxbDistToRight.DecimalValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.ntxbDistToRight.DoubleValue = 30D;
            this.ntxbDistToRight.Format = "F3";
            this.ntxbDistToRight.IntValue = 30;
            resources.ApplyResources(this.ntxbDistToRight, "ntxbDistToRight");
            this.ntxbDistToRight.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbDistToRight.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbDistToRight.Name = "ntxbDistToRight";
            this.ntxbDistToRight.ValidNumber = false;
            // 
            // lblDistBetweenPts
            // 
            resources.ApplyResources(this.lblDistBetweenPts, "lblDistBetweenPts");
            this.lblDistBetweenPts.Name = "lblDistBetweenPts";
            // 
            // ntxbDistBetweenPoints
            // 
            this.ntxbDistBetweenPoints.AllowNegative = false;
            this.ntxbDistBetweenPoints.AllowZero = false;
            this.ntxbDistBetweenPoints.DecimalPlaces = 3;
            this.ntxbDistBetweenPoints.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ntxbDistBetweenPoints.DoubleValue = 5D;
            this.ntxbDistBetweenPoints.Format = "F3";
            this.ntxbDistBetweenPoints.IntValue = 5;
            resources.ApplyResources(this.ntxbDistBetweenPoints, "ntxbDistBetweenPoints");
            this.ntxbDistBetweenPoints.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbDistBetweenPoints.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbDistBetweenPoints.Name = "ntxbDistBetweenPoints";
            this.ntxbDistBetweenPoints.ValidNumber = false;
            // 
            // lblDistBetweenSta
            // 
            resources.ApplyResources(this.lblDistBetweenSta, "lblDistBetweenSta");
            this.lblDistBetweenSta.Name = "lblDistBetweenSta";
            // 
            // ntxbDistBetweenSta
            // 
            this.ntxbDistBetweenSta.AllowNegative = false;
            this.ntxbDistBetweenSta.AllowZero = false;
            this.ntxbDistBetweenSta.DecimalPlaces = 3;
            this.ntxbDistBetweenSta.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ntxbDistBetweenSta.DoubleValue = 100D;
            this.ntxbDistBetweenSta.Format = "F3";
            this.ntxbDistBetweenSta.IntValue = 100;
            resources.ApplyResources(this.ntxbDistBetweenSta, "ntxbDistBetweenSta");
            this.ntxbDistBetweenSta.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbDistBetweenSta.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbDistBetweenSta.Name = "ntxbDistBetweenSta";
            this.ntxbDistBetweenSta.ValidNumber = false;
            // 
            // grpPolygonMesh
            // 
            this.grpPolygonMesh.Controls.Add(this.lblMeshRes);
            this.grpPolygonMesh.Controls.Add(this.btnSelAngle);
            this.grpPolygonMesh.Controls.Add(this.cboMeshRes);
            this.grpPolygonMesh.Controls.Add(this.lblRotation);
            this.grpPolygonMesh.Controls.Add(this.ntxbRotation);
            resources.ApplyResources(this.grpPolygonMesh, "grpPolygonMesh");
            this.grpPolygonMesh.Name = "grpPolygonMesh";
            this.grpPolygonMesh.TabStop = false;
            // 
            // lblMeshRes
            // 
            resources.ApplyResources(this.lblMeshRes, "lblMeshRes");
            this.lblMeshRes.Name = "lblMeshRes";
            // 
            // btnSelAngle
            // 
            resources.ApplyResources(this.btnSelAngle, "btnSelAngle");
            this.btnSelAngle.Name = "btnSelAngle";
            this.btnSelAngle.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSelAngle, resources.GetString("btnSelAngle.ToolTip"));
            this.btnSelAngle.UseVisualStyleBackColor = true;
            this.btnSelAngle.Click += new System.EventHandler(this.btnSelAngle_Click);
            // 
            // cboMeshRes
            // 
            this.cboMeshRes.FormattingEnabled = true;
            resources.ApplyResources(this.cboMeshRes, "cboMeshRes");
            this.cboMeshRes.Name = "cboMeshRes";
            // 
            // lblRotation
            // 
            resources.ApplyResources(this.lblRotation, "lblRotation");
            this.lblRotation.Name = "lblRotation";
            // 
            // ntxbRotation
            // 
            this.ntxbRotation.AllowNegative = true;
            this.ntxbRotation.AllowZero = true;
            this.ntxbRotation.DecimalPlaces = 3;
            this.ntxbRotation.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbRotation.DoubleValue = 0D;
            this.ntxbRotation.Format = "F3";
            this.ntxbRotation.IntValue = 0;
            resources.ApplyResources(this.ntxbRotation, "ntxbRotation");
            this.ntxbRotation.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.ntxbRotation.MinValue = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.ntxbRotation.Name = "ntxbRotation";
            this.ntxbRotation.ValidNumber = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.chkShowGERegion);
            this.tabPage2.Controls.Add(this.chkShowGridlines);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.ntxbElevationOffset);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ntxbElevationOffset
            // 
            this.ntxbElevationOffset.AllowNegative = true;
            this.ntxbElevationOffset.AllowZero = true;
            this.ntxbElevationOffset.DecimalPlaces = 0;
            this.ntxbElevationOffset.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbElevationOffset.DoubleValue = 0D;
            this.ntxbElevationOffset.Format = "F0";
            this.ntxbElevationOffset.IntValue = 0;
            resources.ApplyResources(this.ntxbElevationOffset, "ntxbElevationOffset");
            this.ntxbElevationOffset.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbElevationOffset.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbElevationOffset.Name = "ntxbElevationOffset";
            this.ntxbElevationOffset.ValidNumber = false;
            // 
            // frmPolygonSurfaceOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPolygonSurfaceOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPolygonSurfaceOptions_Load);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxColor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpMeshAlongPath.ResumeLayout(false);
            this.grpMeshAlongPath.PerformLayout();
            this.grpPolygonMesh.ResumeLayout(false);
            this.grpPolygonMesh.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox chkShowGERegion;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.CheckBox chkShowGridlines;
        private System.Windows.Forms.Label label3;
        private NumericTextBox ntxbElevationOffset;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnMeshAlongPath;
        private System.Windows.Forms.RadioButton rbtnMeshInsidePolygon;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnDefineColor;
        private System.Windows.Forms.PictureBox pboxColor;
        private System.Windows.Forms.RadioButton rbtnDefinedColor;
        private System.Windows.Forms.RadioButton rbtnColorByLayer;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numDeflectionAngle;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox grpMeshAlongPath;
        private System.Windows.Forms.Label lblDistToLeft;
        private NumericTextBox ntxbDistToLeft;
        private System.Windows.Forms.Label lblDistToRight;
        private NumericTextBox ntxbDistToRight;
        private System.Windows.Forms.Label lblDistBetweenPts;
        private NumericTextBox ntxbDistBetweenPoints;
        private System.Windows.Forms.Label lblDistBetweenSta;
        private NumericTextBox ntxbDistBetweenSta;
        private System.Windows.Forms.GroupBox grpPolygonMesh;
        private System.Windows.Forms.Label lblRotation;
        private NumericTextBox ntxbRotation;
        private System.Windows.Forms.Button btnSelAngle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblMeshRes;
        private System.Windows.Forms.ComboBox cboMeshRes;
        private NumericTextBox txbConvToMeterFac;
        private System.Windows.Forms.Label lblConvToMeterFac;
        private System.Windows.Forms.Label lblInsertionUnits;
        private System.Windows.Forms.ComboBox cboUnits;
    }
}
