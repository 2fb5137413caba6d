namespace SOLLAVO
{
partial class frmProfile
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfile));
            this.chkbUpdateExistingProfile = new System.Windows.Forms.CheckBox();
            this.ntxbInitialStation = new SOLLAVO.StationTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboProfileLayer = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cboProfileColor = new SOLLAVO.AcColorComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ntxbProfileVScale = new SOLLAVO.AcNumericFBox();
            this.ntxbProfileVScaleEquals = new SOLLAVO.AcNumericFBox();
            this.lblProfileVScaleUnit = new System.Windows.Forms.Label();
            this.lblProfileVScale = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ntxbProfileHScale = new SOLLAVO.AcNumericFBox();
            this.ntxbProfileHScaleEquals = new SOLLAVO.AcNumericFBox();
            this.lblProfileHScaleUnit = new System.Windows.Forms.Label();
            this.lblProfileHScale = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnProfileUnitsMeters = new System.Windows.Forms.RadioButton();
            this.rbtnProfileUnitsFeet = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.grpStationAnnotations = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numStationDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbStationTextSize = new SOLLAVO.AcNumericFBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboStationTextStyle = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboStationTextLayer = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboStationTextColor = new SOLLAVO.AcColorComboBox();
            this.lblStationTextSizeUnits = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblStationDistBetweenTextUnits = new System.Windows.Forms.Label();
            this.ntxbDistBetweenStationText = new SOLLAVO.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbtnStationTextHorz = new System.Windows.Forms.RadioButton();
            this.rbtnStationTextVert = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbtnStationFormatChainage = new System.Windows.Forms.RadioButton();
            this.rbtnStationFormatDistance = new System.Windows.Forms.RadioButton();
            this.grpElevationAnnotations = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numElevationDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbElevationTextSize = new SOLLAVO.AcNumericFBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboElevationTextStyle = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboElevationTextLayer = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboElevationTextColor = new SOLLAVO.AcColorComboBox();
            this.lblElevationTextSizeUnits = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblElevationDistBetweenTextUnits = new System.Windows.Forms.Label();
            this.ntxbDistBetweenElevationText = new SOLLAVO.NumericTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbtnElevationTextHorz = new System.Windows.Forms.RadioButton();
            this.rbtnElevationTextVert = new System.Windows.Forms.RadioButton();
            this.grpGrid = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cboGridLinesLayer = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cboGridFrameColor = new SOLLAVO.AcColorComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cboGridLinesColor = new SOLLAVO.AcColorComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblGridPaddingBottomUnit = new System.Windows.Forms.Label();
            this.ntxbGridPaddingBottom = new SOLLAVO.NumericTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lblGridPaddingRightUnit = new System.Windows.Forms.Label();
            this.ntxbGridPaddingRight = new SOLLAVO.NumericTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.lblGridPaddingTopUnit = new System.Windows.Forms.Label();
            this.ntxbGridPaddingTop = new SOLLAVO.NumericTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lblGridPaddingLeftUnit = new System.Windows.Forms.Label();
            this.ntxbGridPaddingLeft = new SOLLAVO.NumericTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblGridHLinesSpacingUnit = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblGridVLinesSpacingUnit = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ntxbHorzLinesSpacing = new SOLLAVO.NumericTextBox();
            this.ntxbVertLinesSpacing = new SOLLAVO.NumericTextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.ntxbPlanViewScale = new SOLLAVO.AcNumericFBox();
            this.ntxbPlanViewScaleEquals = new SOLLAVO.AcNumericFBox();
            this.lblPlanViewScaleUnits = new System.Windows.Forms.Label();
            this.lblPlanViewScaleEquals = new System.Windows.Forms.Label();
            this.chkDrawStationLines = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.numStaLineTextDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbStaLineTextSize = new SOLLAVO.AcNumericFBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cboStaLineTextStyle = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cboStaLineTextLayer = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cboStaLineTextColor = new SOLLAVO.AcColorComboBox();
            this.lblStaLineTextSizeUnit = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.lblStaLineOffsetDistLefttUnit = new System.Windows.Forms.Label();
            this.ntxbStaLineOffsetDistLeft = new SOLLAVO.AcNumericFBox();
            this.ntxbStaLineOffsetDistRight = new SOLLAVO.AcNumericFBox();
            this.lblStaLineOffsetDistRightUnit = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cboStationLineLayer = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cboStationLineColor = new SOLLAVO.AcColorComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rbtnProfileAnnotationTxRight = new System.Windows.Forms.RadioButton();
            this.rbtnProfileAnnotationTxCenter = new System.Windows.Forms.RadioButton();
            this.rbtnProfileAnnotationTxLeft = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txbProfileName = new System.Windows.Forms.TextBox();
            this.chkbAnnotateProfileName = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ntxbProfileNameTxSize = new SOLLAVO.AcNumericFBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboProfileNameTxStyle = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboProfileNameTxLayer = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboProfileNameTxColor = new SOLLAVO.AcColorComboBox();
            this.lblProfileNameTxSizeUnits = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.chkbPlaceElevAnnotationsAtEachSta = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txbElevAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.numElevAnnotationDecPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbElevAnnotationTxSize = new SOLLAVO.AcNumericFBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cboElevAnnotationTxStyle = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cboElevAnnotationTxLayer = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cboElevAnnotationTxColor = new SOLLAVO.AcColorComboBox();
            this.lblElevAnnotationTxSizeUnits = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cboElevAnnotationLineLayer = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cboElevAnnotationLineColor = new SOLLAVO.AcColorComboBox();
            this.chkbAnnotateProfileVScale = new System.Windows.Forms.CheckBox();
            this.chkbAnnotateProfileHScale = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txbProfileVScaleTxPrefix = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txbProfileHScaleTxPrefix = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.ntxbProfileHScaleTxSize = new SOLLAVO.AcNumericFBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboProfileHScaleTxStyle = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboProfileHScaleTxLayer = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cboProfileHScaleTxColor = new SOLLAVO.AcColorComboBox();
            this.lblProfileHScaleTxSizeUnits = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkbAnnotateStations = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chkbAnnotateElevations = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkbDrawGrid = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpStationAnnotations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationDecimalPlaces)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpElevationAnnotations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevationDecimalPlaces)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.grpGrid.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStaLineTextDecimalPlaces)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevAnnotationDecPlaces)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkbUpdateExistingProfile
            // 
            resources.ApplyResources(this.chkbUpdateExistingProfile, "checkBox5");
            this.chkbUpdateExistingProfile.Checked = true;
            this.chkbUpdateExistingProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbUpdateExistingProfile.Name = "checkBox5";
            this.chkbUpdateExistingProfile.UseVisualStyleBackColor = true;
            // 
            // ntxbInitialStation
            // 
            this.ntxbInitialStation.AllowNegative = false;
            this.ntxbInitialStation.AllowZero = true;
            this.ntxbInitialStation.DecimalPlaces = 2;
            this.ntxbInitialStation.DoubleVal = 0D;
            resources.ApplyResources(this.ntxbInitialStation, "CAMInitialStationTextBox");
            this.ntxbInitialStation.Name = "CAMInitialStationTextBox";
            this.ntxbInitialStation.UnitsFeet = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // cboProfileLayer
            // 
            this.cboProfileLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboProfileLayer, "cboProfileLayer");
            this.cboProfileLayer.Name = "cboProfileLayer";
            this.cboProfileLayer.Sorted = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // cboProfileColor
            // 
            this.cboProfileColor.AcColor = System.Drawing.Color.Empty;
            this.cboProfileColor.ColorIndex = 0;
            this.cboProfileColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboProfileColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfileColor.DropDownWidth = 80;
            this.cboProfileColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboProfileColor, "cboProfileColor");
            this.cboProfileColor.Name = "cboProfileColor";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ntxbProfileVScale);
            this.groupBox3.Controls.Add(this.ntxbProfileVScaleEquals);
            this.groupBox3.Controls.Add(this.lblProfileVScaleUnit);
            this.groupBox3.Controls.Add(this.lblProfileVScale);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // ntxbProfileVScale
            // 
            this.ntxbProfileVScale.AllowNegative = false;
            this.ntxbProfileVScale.AllowZero = false;
            this.ntxbProfileVScale.DecimalPlaces = 3;
            this.ntxbProfileVScale.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbProfileVScale.DoubleValue = 1D;
            this.ntxbProfileVScale.IntValue = 1;
            resources.ApplyResources(this.ntxbProfileVScale, "ntxbProfileVScale");
            this.ntxbProfileVScale.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbProfileVScale.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbProfileVScale.Name = "ntxbProfileVScale";
            this.ntxbProfileVScale.NumberFormat = "F0";
            this.ntxbProfileVScale.EnterKeyPressed += new SOLLAVO.AcNumericFBox.EnterKeyPressedHandler(this.ntxbProfileVScale_EnterKeyPressed);
            // 
            // ntxbProfileVScaleEquals
            // 
            this.ntxbProfileVScaleEquals.AllowNegative = false;
            this.ntxbProfileVScaleEquals.AllowZero = false;
            this.ntxbProfileVScaleEquals.DecimalPlaces = 3;
            this.ntxbProfileVScaleEquals.DecimalValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ntxbProfileVScaleEquals.DoubleValue = 20D;
            this.ntxbProfileVScaleEquals.IntValue = 20;
            resources.ApplyResources(this.ntxbProfileVScaleEquals, "ntxbProfileVScaleEquals");
            this.ntxbProfileVScaleEquals.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbProfileVScaleEquals.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbProfileVScaleEquals.Name = "ntxbProfileVScaleEquals";
            this.ntxbProfileVScaleEquals.NumberFormat = "F0";
            // 
            // lblProfileVScaleUnit
            // 
            resources.ApplyResources(this.lblProfileVScaleUnit, "lblProfileVScaleUnit");
            this.lblProfileVScaleUnit.Name = "lblProfileVScaleUnit";
            // 
            // lblProfileVScale
            // 
            resources.ApplyResources(this.lblProfileVScale, "lblProfileVScale");
            this.lblProfileVScale.Name = "lblProfileVScale";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ntxbProfileHScale);
            this.groupBox2.Controls.Add(this.ntxbProfileHScaleEquals);
            this.groupBox2.Controls.Add(this.lblProfileHScaleUnit);
            this.groupBox2.Controls.Add(this.lblProfileHScale);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // ntxbProfileHScale
            // 
            this.ntxbProfileHScale.AllowNegative = false;
            this.ntxbProfileHScale.AllowZero = false;
            this.ntxbProfileHScale.DecimalPlaces = 3;
            this.ntxbProfileHScale.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbProfileHScale.DoubleValue = 1D;
            this.ntxbProfileHScale.IntValue = 1;
            resources.ApplyResources(this.ntxbProfileHScale, "ntxbProfileHScale");
            this.ntxbProfileHScale.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbProfileHScale.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbProfileHScale.Name = "ntxbProfileHScale";
            this.ntxbProfileHScale.NumberFormat = "F0";
            this.ntxbProfileHScale.EnterKeyPressed += new SOLLAVO.AcNumericFBox.EnterKeyPressedHandler(this.ntxbProfileHScale_EnterKeyPressed);
            // 
            // ntxbProfileHScaleEquals
            // 
            this.ntxbProfileHScaleEquals.AllowNegative = false;
            this.ntxbProfileHScaleEquals.AllowZero = false;
            this.ntxbProfileHScaleEquals.DecimalPlaces = 3;
            this.ntxbProfileHScaleEquals.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ntxbProfileHScaleEquals.DoubleValue = 100D;
            this.ntxbProfileHScaleEquals.IntValue = 100;
            resources.ApplyResources(this.ntxbProfileHScaleEquals, "ntxbProfileHScaleEquals");
            this.ntxbProfileHScaleEquals.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbProfileHScaleEquals.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbProfileHScaleEquals.Name = "ntxbProfileHScaleEquals";
            this.ntxbProfileHScaleEquals.NumberFormat = "F0";
            this.ntxbProfileHScaleEquals.EnterKeyPressed += new SOLLAVO.AcNumericFBox.EnterKeyPressedHandler(this.ntxbProfileHScaleEquals_EnterKeyPressed);
            // 
            // lblProfileHScaleUnit
            // 
            resources.ApplyResources(this.lblProfileHScaleUnit, "lblProfileHScaleUnit");
            this.lblProfileHScaleUnit.Name = "lblProfileHScaleUnit";
            // 
            // lblProfileHScale
            // 
            resources.ApplyResources(this.lblProfileHScale, "lblProfileHScale");
            this.lblProfileHScale.Name = "lblProfileHScale";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnProfileUnitsMeters);
            this.groupBox1.Controls.Add(this.rbtnProfileUnitsFeet);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rbtnProfileUnitsMeters
            // 
            resources.ApplyResources(this.rbtnProfileUnitsMeters, "rbtnProfileUnitsMeters");
            this.rbtnProfileUnitsMeters.Name = "rbtnProfileUnitsMeters";
            this.rbtnProfileUnitsMeters.UseVisualStyleBackColor = true;
            this.rbtnProfileUnitsMeters.CheckedChanged += new System.EventHandler(this.rbtnProfileUnitsMeters_CheckedChanged);
            // 
            // rbtnProfileUnitsFeet
            // 
            resources.ApplyResources(this.rbtnProfileUnitsFeet, "rbtnProfileUnitsFeet");
            this.rbtnProfileUnitsFeet.Checked = true;
            this.rbtnProfileUnitsFeet.Name = "rbtnProfileUnitsFeet";
            this.rbtnProfileUnitsFeet.TabStop = true;
            this.rbtnProfileUnitsFeet.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // grpStationAnnotations
            // 
            this.grpStationAnnotations.Controls.Add(this.label4);
            this.grpStationAnnotations.Controls.Add(this.numStationDecimalPlaces);
            this.grpStationAnnotations.Controls.Add(this.ntxbStationTextSize);
            this.grpStationAnnotations.Controls.Add(this.label13);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextStyle);
            this.grpStationAnnotations.Controls.Add(this.label12);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextLayer);
            this.grpStationAnnotations.Controls.Add(this.label11);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextColor);
            this.grpStationAnnotations.Controls.Add(this.lblStationTextSizeUnits);
            this.grpStationAnnotations.Controls.Add(this.label9);
            this.grpStationAnnotations.Controls.Add(this.lblStationDistBetweenTextUnits);
            this.grpStationAnnotations.Controls.Add(this.ntxbDistBetweenStationText);
            this.grpStationAnnotations.Controls.Add(this.label8);
            this.grpStationAnnotations.Controls.Add(this.groupBox6);
            this.grpStationAnnotations.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.grpStationAnnotations, "grpStationAnnotations");
            this.grpStationAnnotations.Name = "grpStationAnnotations";
            this.grpStationAnnotations.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numStationDecimalPlaces
            // 
            resources.ApplyResources(this.numStationDecimalPlaces, "numStationDecimalPlaces");
            this.numStationDecimalPlaces.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numStationDecimalPlaces.Name = "numStationDecimalPlaces";
            // 
            // ntxbStationTextSize
            // 
            this.ntxbStationTextSize.AllowNegative = false;
            this.ntxbStationTextSize.AllowZero = false;
            this.ntxbStationTextSize.DecimalPlaces = 3;
            this.ntxbStationTextSize.DecimalValue = new decimal(new int[] {
            1875,
            0,
            0,
            262144});
            this.ntxbStationTextSize.DoubleValue = 0.1875D;
            this.ntxbStationTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbStationTextSize, "ntxbStationTextSize");
            this.ntxbStationTextSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbStationTextSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbStationTextSize.Name = "ntxbStationTextSize";
            this.ntxbStationTextSize.NumberFormat = "F0";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cboStationTextStyle
            // 
            this.cboStationTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationTextStyle, "cboStationTextStyle");
            this.cboStationTextStyle.Name = "cboStationTextStyle";
            this.cboStationTextStyle.Sorted = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cboStationTextLayer
            // 
            this.cboStationTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationTextLayer, "cboStationTextLayer");
            this.cboStationTextLayer.Name = "cboStationTextLayer";
            this.cboStationTextLayer.Sorted = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cboStationTextColor
            // 
            this.cboStationTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboStationTextColor.ColorIndex = 0;
            this.cboStationTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStationTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationTextColor.DropDownWidth = 80;
            this.cboStationTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationTextColor, "cboStationTextColor");
            this.cboStationTextColor.Name = "cboStationTextColor";
            // 
            // lblStationTextSizeUnits
            // 
            resources.ApplyResources(this.lblStationTextSizeUnits, "lblStationTextSizeUnits");
            this.lblStationTextSizeUnits.Name = "lblStationTextSizeUnits";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblStationDistBetweenTextUnits
            // 
            resources.ApplyResources(this.lblStationDistBetweenTextUnits, "lblStationDistBetweenTextUnits");
            this.lblStationDistBetweenTextUnits.Name = "lblStationDistBetweenTextUnits";
            // 
            // ntxbDistBetweenStationText
            // 
            this.ntxbDistBetweenStationText.AllowNegative = false;
            this.ntxbDistBetweenStationText.AllowZero = false;
            this.ntxbDistBetweenStationText.DecimalPlaces = 0;
            this.ntxbDistBetweenStationText.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ntxbDistBetweenStationText.DoubleValue = 100D;
            this.ntxbDistBetweenStationText.Format = "F0";
            this.ntxbDistBetweenStationText.IntValue = 100;
            resources.ApplyResources(this.ntxbDistBetweenStationText, "ntxbDistBetweenStationText");
            this.ntxbDistBetweenStationText.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbDistBetweenStationText.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbDistBetweenStationText.Name = "ntxbDistBetweenStationText";
            this.ntxbDistBetweenStationText.ValidNumber = false;
            this.ntxbDistBetweenStationText.EnterKeyPressed += new SOLLAVO.NumericTextBox.EnterKeyPressedHandler(this.ntxbDistBetweenStationText_EnterKeyPressed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbtnStationTextHorz);
            this.groupBox6.Controls.Add(this.rbtnStationTextVert);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // rbtnStationTextHorz
            // 
            resources.ApplyResources(this.rbtnStationTextHorz, "rbtnStationTextHorz");
            this.rbtnStationTextHorz.Checked = true;
            this.rbtnStationTextHorz.Name = "rbtnStationTextHorz";
            this.rbtnStationTextHorz.TabStop = true;
            this.rbtnStationTextHorz.UseVisualStyleBackColor = true;
            // 
            // rbtnStationTextVert
            // 
            resources.ApplyResources(this.rbtnStationTextVert, "rbtnStationTextVert");
            this.rbtnStationTextVert.Name = "rbtnStationTextVert";
            this.rbtnStationTextVert.TabStop = true;
            this.rbtnStationTextVert.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbtnStationFormatChainage);
            this.groupBox5.Controls.Add(this.rbtnStationFormatDistance);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // rbtnStationFormatChainage
            // 
            resources.ApplyResources(this.rbtnStationFormatChainage, "rbtnStationFormatChainage");
            this.rbtnStationFormatChainage.Checked = true;
            this.rbtnStationFormatChainage.Name = "rbtnStationFormatChainage";
            this.rbtnStationFormatChainage.TabStop = true;
            this.rbtnStationFormatChainage.UseVisualStyleBackColor = true;
            // 
            // rbtnStationFormatDistance
            // 
            resources.ApplyResources(this.rbtnStationFormatDistance, "rbtnStationFormatDistance");
            this.rbtnStationFormatDistance.Name = "rbtnStationFormatDistance";
            this.rbtnStationFormatDistance.TabStop = true;
            this.rbtnStationFormatDistance.UseVisualStyleBackColor = true;
            // 
            // grpElevationAnnotations
            // 
            this.grpElevationAnnotations.Controls.Add(this.label3);
            this.grpElevationAnnotations.Controls.Add(this.numElevationDecimalPlaces);
            this.grpElevationAnnotations.Controls.Add(this.ntxbElevationTextSize);
            this.grpElevationAnnotations.Controls.Add(this.label14);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextStyle);
            this.grpElevationAnnotations.Controls.Add(this.label15);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextLayer);
            this.grpElevationAnnotations.Controls.Add(this.label16);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextColor);
            this.grpElevationAnnotations.Controls.Add(this.lblElevationTextSizeUnits);
            this.grpElevationAnnotations.Controls.Add(this.label18);
            this.grpElevationAnnotations.Controls.Add(this.lblElevationDistBetweenTextUnits);
            this.grpElevationAnnotations.Controls.Add(this.ntxbDistBetweenElevationText);
            this.grpElevationAnnotations.Controls.Add(this.label20);
            this.grpElevationAnnotations.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.grpElevationAnnotations, "grpElevationAnnotations");
            this.grpElevationAnnotations.Name = "grpElevationAnnotations";
            this.grpElevationAnnotations.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numElevationDecimalPlaces
            // 
            resources.ApplyResources(this.numElevationDecimalPlaces, "numElevationDecimalPlaces");
            this.numElevationDecimalPlaces.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numElevationDecimalPlaces.Name = "numElevationDecimalPlaces";
            // 
            // ntxbElevationTextSize
            // 
            this.ntxbElevationTextSize.AllowNegative = false;
            this.ntxbElevationTextSize.AllowZero = false;
            this.ntxbElevationTextSize.DecimalPlaces = 3;
            this.ntxbElevationTextSize.DecimalValue = new decimal(new int[] {
            1875,
            0,
            0,
            262144});
            this.ntxbElevationTextSize.DoubleValue = 0.1875D;
            this.ntxbElevationTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbElevationTextSize, "ntxbElevationTextSize");
            this.ntxbElevationTextSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbElevationTextSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbElevationTextSize.Name = "ntxbElevationTextSize";
            this.ntxbElevationTextSize.NumberFormat = "F0";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cboElevationTextStyle
            // 
            this.cboElevationTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevationTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevationTextStyle, "cboElevationTextStyle");
            this.cboElevationTextStyle.Name = "cboElevationTextStyle";
            this.cboElevationTextStyle.Sorted = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cboElevationTextLayer
            // 
            this.cboElevationTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevationTextLayer, "cboElevationTextLayer");
            this.cboElevationTextLayer.Name = "cboElevationTextLayer";
            this.cboElevationTextLayer.Sorted = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // cboElevationTextColor
            // 
            this.cboElevationTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevationTextColor.ColorIndex = 0;
            this.cboElevationTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevationTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevationTextColor.DropDownWidth = 80;
            this.cboElevationTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevationTextColor, "cboElevationTextColor");
            this.cboElevationTextColor.Name = "cboElevationTextColor";
            // 
            // lblElevationTextSizeUnits
            // 
            resources.ApplyResources(this.lblElevationTextSizeUnits, "lblElevationTextSizeUnits");
            this.lblElevationTextSizeUnits.Name = "lblElevationTextSizeUnits";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // lblElevationDistBetweenTextUnits
            // 
            resources.ApplyResources(this.lblElevationDistBetweenTextUnits, "lblElevationDistBetweenTextUnits");
            this.lblElevationDistBetweenTextUnits.Name = "lblElevationDistBetweenTextUnits";
            // 
            // ntxbDistBetweenElevationText
            // 
            this.ntxbDistBetweenElevationText.AllowNegative = false;
            this.ntxbDistBetweenElevationText.AllowZero = false;
            this.ntxbDistBetweenElevationText.DecimalPlaces = 0;
            this.ntxbDistBetweenElevationText.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbDistBetweenElevationText.DoubleValue = 1D;
            this.ntxbDistBetweenElevationText.Format = "F0";
            this.ntxbDistBetweenElevationText.IntValue = 1;
            resources.ApplyResources(this.ntxbDistBetweenElevationText, "ntxbDistBetweenElevationText");
            this.ntxbDistBetweenElevationText.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbDistBetweenElevationText.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbDistBetweenElevationText.Name = "ntxbDistBetweenElevationText";
            this.ntxbDistBetweenElevationText.ValidNumber = false;
            this.ntxbDistBetweenElevationText.EnterKeyPressed += new SOLLAVO.NumericTextBox.EnterKeyPressedHandler(this.ntxbDistBetweenElevationText_EnterKeyPressed);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rbtnElevationTextHorz);
            this.groupBox7.Controls.Add(this.rbtnElevationTextVert);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // rbtnElevationTextHorz
            // 
            resources.ApplyResources(this.rbtnElevationTextHorz, "rbtnElevationTextHorz");
            this.rbtnElevationTextHorz.Checked = true;
            this.rbtnElevationTextHorz.Name = "rbtnElevationTextHorz";
            this.rbtnElevationTextHorz.TabStop = true;
            this.rbtnElevationTextHorz.UseVisualStyleBackColor = true;
            // 
            // rbtnElevationTextVert
            // 
            resources.ApplyResources(this.rbtnElevationTextVert, "rbtnElevationTextVert");
            this.rbtnElevationTextVert.Name = "rbtnElevationTextVert";
            this.rbtnElevationTextVert.TabStop = true;
            this.rbtnElevationTextVert.UseVisualStyleBackColor = true;
            // 
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.label37);
            this.grpGrid.Controls.Add(this.cboGridLinesLayer);
            this.grpGrid.Controls.Add(this.label36);
            this.grpGrid.Controls.Add(this.cboGridFrameColor);
            this.grpGrid.Controls.Add(this.label35);
            this.grpGrid.Controls.Add(this.cboGridLinesColor);
            this.grpGrid.Controls.Add(this.groupBox9);
            this.grpGrid.Controls.Add(this.lblGridHLinesSpacingUnit);
            this.grpGrid.Controls.Add(this.label26);
            this.grpGrid.Controls.Add(this.lblGridVLinesSpacingUnit);
            this.grpGrid.Controls.Add(this.label24);
            this.grpGrid.Controls.Add(this.ntxbHorzLinesSpacing);
            this.grpGrid.Controls.Add(this.ntxbVertLinesSpacing);
            resources.ApplyResources(this.grpGrid, "grpGrid");
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.TabStop = false;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // cboGridLinesLayer
            // 
            this.cboGridLinesLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboGridLinesLayer, "cboGridLinesLayer");
            this.cboGridLinesLayer.Name = "cboGridLinesLayer";
            this.cboGridLinesLayer.Sorted = true;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // cboGridFrameColor
            // 
            this.cboGridFrameColor.AcColor = System.Drawing.Color.Empty;
            this.cboGridFrameColor.ColorIndex = 0;
            this.cboGridFrameColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGridFrameColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGridFrameColor.DropDownWidth = 80;
            this.cboGridFrameColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboGridFrameColor, "cboGridFrameColor");
            this.cboGridFrameColor.Name = "cboGridFrameColor";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // cboGridLinesColor
            // 
            this.cboGridLinesColor.AcColor = System.Drawing.Color.Empty;
            this.cboGridLinesColor.ColorIndex = 0;
            this.cboGridLinesColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGridLinesColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGridLinesColor.DropDownWidth = 80;
            this.cboGridLinesColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboGridLinesColor, "cboGridLinesColor");
            this.cboGridLinesColor.Name = "cboGridLinesColor";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblGridPaddingBottomUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingBottom);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.lblGridPaddingRightUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingRight);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.lblGridPaddingTopUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingTop);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.lblGridPaddingLeftUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingLeft);
            this.groupBox9.Controls.Add(this.label27);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // lblGridPaddingBottomUnit
            // 
            resources.ApplyResources(this.lblGridPaddingBottomUnit, "lblGridPaddingBottomUnit");
            this.lblGridPaddingBottomUnit.Name = "lblGridPaddingBottomUnit";
            // 
            // ntxbGridPaddingBottom
            // 
            this.ntxbGridPaddingBottom.AllowNegative = false;
            this.ntxbGridPaddingBottom.AllowZero = true;
            this.ntxbGridPaddingBottom.DecimalPlaces = 0;
            this.ntxbGridPaddingBottom.DecimalValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ntxbGridPaddingBottom.DoubleValue = 10D;
            this.ntxbGridPaddingBottom.Format = "F0";
            this.ntxbGridPaddingBottom.IntValue = 10;
            resources.ApplyResources(this.ntxbGridPaddingBottom, "ntxbGridPaddingBottom");
            this.ntxbGridPaddingBottom.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbGridPaddingBottom.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbGridPaddingBottom.Name = "ntxbGridPaddingBottom";
            this.ntxbGridPaddingBottom.ValidNumber = false;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // lblGridPaddingRightUnit
            // 
            resources.ApplyResources(this.lblGridPaddingRightUnit, "lblGridPaddingRightUnit");
            this.lblGridPaddingRightUnit.Name = "lblGridPaddingRightUnit";
            // 
            // ntxbGridPaddingRight
            // 
            this.ntxbGridPaddingRight.AllowNegative = false;
            this.ntxbGridPaddingRight.AllowZero = true;
            this.ntxbGridPaddingRight.DecimalPlaces = 0;
            this.ntxbGridPaddingRight.DecimalValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ntxbGridPaddingRight.DoubleValue = 10D;
            this.ntxbGridPaddingRight.Format = "F0";
            this.ntxbGridPaddingRight.IntValue = 10;
            resources.ApplyResources(this.ntxbGridPaddingRight, "ntxbGridPaddingRight");
            this.ntxbGridPaddingRight.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbGridPaddingRight.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbGridPaddingRight.Name = "ntxbGridPaddingRight";
            this.ntxbGridPaddingRight.ValidNumber = false;
            this.ntxbGridPaddingRight.EnterKeyPressed += new SOLLAVO.NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingRight_EnterKeyPressed);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // lblGridPaddingTopUnit
            // 
            resources.ApplyResources(this.lblGridPaddingTopUnit, "lblGridPaddingTopUnit");
            this.lblGridPaddingTopUnit.Name = "lblGridPaddingTopUnit";
            // 
            // ntxbGridPaddingTop
            // 
            this.ntxbGridPaddingTop.AllowNegative = false;
            this.ntxbGridPaddingTop.AllowZero = true;
            this.ntxbGridPaddingTop.DecimalPlaces = 0;
            this.ntxbGridPaddingTop.DecimalValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ntxbGridPaddingTop.DoubleValue = 10D;
            this.ntxbGridPaddingTop.Format = "F0";
            this.ntxbGridPaddingTop.IntValue = 10;
            resources.ApplyResources(this.ntxbGridPaddingTop, "ntxbGridPaddingTop");
            this.ntxbGridPaddingTop.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbGridPaddingTop.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbGridPaddingTop.Name = "ntxbGridPaddingTop";
            this.ntxbGridPaddingTop.ValidNumber = false;
            this.ntxbGridPaddingTop.EnterKeyPressed += new SOLLAVO.NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingTop_EnterKeyPressed);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // lblGridPaddingLeftUnit
            // 
            resources.ApplyResources(this.lblGridPaddingLeftUnit, "lblGridPaddingLeftUnit");
            this.lblGridPaddingLeftUnit.Name = "lblGridPaddingLeftUnit";
            // 
            // ntxbGridPaddingLeft
            // 
            this.ntxbGridPaddingLeft.AllowNegative = false;
            this.ntxbGridPaddingLeft.AllowZero = true;
            this.ntxbGridPaddingLeft.DecimalPlaces = 0;
            this.ntxbGridPaddingLeft.DecimalValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ntxbGridPaddingLeft.DoubleValue = 10D;
            this.ntxbGridPaddingLeft.Format = "F0";
            this.ntxbGridPaddingLeft.IntValue = 10;
            resources.ApplyResources(this.ntxbGridPaddingLeft, "ntxbGridPaddingLeft");
            this.ntxbGridPaddingLeft.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbGridPaddingLeft.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbGridPaddingLeft.Name = "ntxbGridPaddingLeft";
            this.ntxbGridPaddingLeft.ValidNumber = false;
            this.ntxbGridPaddingLeft.EnterKeyPressed += new SOLLAVO.NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingLeft_EnterKeyPressed);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // lblGridHLinesSpacingUnit
            // 
            resources.ApplyResources(this.lblGridHLinesSpacingUnit, "lblGridHLinesSpacingUnit");
            this.lblGridHLinesSpacingUnit.Name = "lblGridHLinesSpacingUnit";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // lblGridVLinesSpacingUnit
            // 
            resources.ApplyResources(this.lblGridVLinesSpacingUnit, "lblGridVLinesSpacingUnit");
            this.lblGridVLinesSpacingUnit.Name = "lblGridVLinesSpacingUnit";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // ntxbHorzLinesSpacing
            // 
            this.ntxbHorzLinesSpacing.AllowNegative = false;
            this.ntxbHorzLinesSpacing.AllowZero = false;
            this.ntxbHorzLinesSpacing.DecimalPlaces = 0;
            this.ntxbHorzLinesSpacing.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbHorzLinesSpacing.DoubleValue = 1D;
            this.ntxbHorzLinesSpacing.Format = "F0";
            this.ntxbHorzLinesSpacing.IntValue = 1;
            resources.ApplyResources(this.ntxbHorzLinesSpacing, "ntxbHorzLinesSpacing");
            this.ntxbHorzLinesSpacing.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbHorzLinesSpacing.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbHorzLinesSpacing.Name = "ntxbHorzLinesSpacing";
            this.ntxbHorzLinesSpacing.ValidNumber = false;
            // 
            // ntxbVertLinesSpacing
            // 
            this.ntxbVertLinesSpacing.AllowNegative = false;
            this.ntxbVertLinesSpacing.AllowZero = false;
            this.ntxbVertLinesSpacing.DecimalPlaces = 0;
            this.ntxbVertLinesSpacing.DecimalValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ntxbVertLinesSpacing.DoubleValue = 10D;
            this.ntxbVertLinesSpacing.Format = "F0";
            this.ntxbVertLinesSpacing.IntValue = 10;
            resources.ApplyResources(this.ntxbVertLinesSpacing, "ntxbVertLinesSpacing");
            this.ntxbVertLinesSpacing.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbVertLinesSpacing.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbVertLinesSpacing.Name = "ntxbVertLinesSpacing";
            this.ntxbVertLinesSpacing.ValidNumber = false;
            this.ntxbVertLinesSpacing.EnterKeyPressed += new SOLLAVO.NumericTextBox.EnterKeyPressedHandler(this.ntxbVertLinesSpacing_EnterKeyPressed);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.ntxbPlanViewScale);
            this.groupBox16.Controls.Add(this.ntxbPlanViewScaleEquals);
            this.groupBox16.Controls.Add(this.lblPlanViewScaleUnits);
            this.groupBox16.Controls.Add(this.lblPlanViewScaleEquals);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // ntxbPlanViewScale
            // 
            this.ntxbPlanViewScale.AllowNegative = false;
            this.ntxbPlanViewScale.AllowZero = false;
            this.ntxbPlanViewScale.DecimalPlaces = 3;
            this.ntxbPlanViewScale.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbPlanViewScale.DoubleValue = 1D;
            this.ntxbPlanViewScale.IntValue = 1;
            resources.ApplyResources(this.ntxbPlanViewScale, "ntxbPlanViewScale");
            this.ntxbPlanViewScale.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbPlanViewScale.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbPlanViewScale.Name = "ntxbPlanViewScale";
            this.ntxbPlanViewScale.NumberFormat = "F0";
            // 
            // ntxbPlanViewScaleEquals
            // 
            this.ntxbPlanViewScaleEquals.AllowNegative = false;
            this.ntxbPlanViewScaleEquals.AllowZero = false;
            this.ntxbPlanViewScaleEquals.DecimalPlaces = 3;
            this.ntxbPlanViewScaleEquals.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ntxbPlanViewScaleEquals.DoubleValue = 100D;
            this.ntxbPlanViewScaleEquals.IntValue = 100;
            resources.ApplyResources(this.ntxbPlanViewScaleEquals, "ntxbPlanViewScaleEquals");
            this.ntxbPlanViewScaleEquals.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbPlanViewScaleEquals.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbPlanViewScaleEquals.Name = "ntxbPlanViewScaleEquals";
            this.ntxbPlanViewScaleEquals.NumberFormat = "F0";
            // 
            // lblPlanViewScaleUnits
            // 
            resources.ApplyResources(this.lblPlanViewScaleUnits, "lblPlanViewScaleUnits");
            this.lblPlanViewScaleUnits.Name = "lblPlanViewScaleUnits";
            // 
            // lblPlanViewScaleEquals
            // 
            resources.ApplyResources(this.lblPlanViewScaleEquals, "lblPlanViewScaleEquals");
            this.lblPlanViewScaleEquals.Name = "lblPlanViewScaleEquals";
            // 
            // chkDrawStationLines
            // 
            resources.ApplyResources(this.chkDrawStationLines, "chkDrawStationLines");
            this.chkDrawStationLines.Checked = true;
            this.chkDrawStationLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrawStationLines.Name = "chkDrawStationLines";
            this.chkDrawStationLines.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label43);
            this.groupBox11.Controls.Add(this.numStaLineTextDecimalPlaces);
            this.groupBox11.Controls.Add(this.ntxbStaLineTextSize);
            this.groupBox11.Controls.Add(this.label44);
            this.groupBox11.Controls.Add(this.cboStaLineTextStyle);
            this.groupBox11.Controls.Add(this.label49);
            this.groupBox11.Controls.Add(this.cboStaLineTextLayer);
            this.groupBox11.Controls.Add(this.label50);
            this.groupBox11.Controls.Add(this.cboStaLineTextColor);
            this.groupBox11.Controls.Add(this.lblStaLineTextSizeUnit);
            this.groupBox11.Controls.Add(this.label52);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // numStaLineTextDecimalPlaces
            // 
            resources.ApplyResources(this.numStaLineTextDecimalPlaces, "numStaLineTextDecimalPlaces");
            this.numStaLineTextDecimalPlaces.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numStaLineTextDecimalPlaces.Name = "numStaLineTextDecimalPlaces";
            // 
            // ntxbStaLineTextSize
            // 
            this.ntxbStaLineTextSize.AllowNegative = false;
            this.ntxbStaLineTextSize.AllowZero = false;
            this.ntxbStaLineTextSize.DecimalPlaces = 3;
            this.ntxbStaLineTextSize.DecimalValue = new decimal(new int[] {
            1875,
            0,
            0,
            262144});
            this.ntxbStaLineTextSize.DoubleValue = 0.1875D;
            this.ntxbStaLineTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbStaLineTextSize, "ntxbStaLineTextSize");
            this.ntxbStaLineTextSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbStaLineTextSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbStaLineTextSize.Name = "ntxbStaLineTextSize";
            this.ntxbStaLineTextSize.NumberFormat = "F0";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // cboStaLineTextStyle
            // 
            this.cboStaLineTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaLineTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboStaLineTextStyle, "cboStaLineTextStyle");
            this.cboStaLineTextStyle.Name = "cboStaLineTextStyle";
            this.cboStaLineTextStyle.Sorted = true;
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // cboStaLineTextLayer
            // 
            this.cboStaLineTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboStaLineTextLayer, "cboStaLineTextLayer");
            this.cboStaLineTextLayer.Name = "cboStaLineTextLayer";
            this.cboStaLineTextLayer.Sorted = true;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // cboStaLineTextColor
            // 
            this.cboStaLineTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboStaLineTextColor.ColorIndex = 0;
            this.cboStaLineTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStaLineTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaLineTextColor.DropDownWidth = 80;
            this.cboStaLineTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboStaLineTextColor, "cboStaLineTextColor");
            this.cboStaLineTextColor.Name = "cboStaLineTextColor";
            // 
            // lblStaLineTextSizeUnit
            // 
            resources.ApplyResources(this.lblStaLineTextSizeUnit, "lblStaLineTextSizeUnit");
            this.lblStaLineTextSizeUnit.Name = "lblStaLineTextSizeUnit";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.cboStationLineLayer);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.cboStationLineColor);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label55);
            this.groupBox10.Controls.Add(this.lblStaLineOffsetDistLefttUnit);
            this.groupBox10.Controls.Add(this.ntxbStaLineOffsetDistLeft);
            this.groupBox10.Controls.Add(this.ntxbStaLineOffsetDistRight);
            this.groupBox10.Controls.Add(this.lblStaLineOffsetDistRightUnit);
            this.groupBox10.Controls.Add(this.label48);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // lblStaLineOffsetDistLefttUnit
            // 
            resources.ApplyResources(this.lblStaLineOffsetDistLefttUnit, "lblStaLineOffsetDistLefttUnit");
            this.lblStaLineOffsetDistLefttUnit.Name = "lblStaLineOffsetDistLefttUnit";
            // 
            // ntxbStaLineOffsetDistLeft
            // 
            this.ntxbStaLineOffsetDistLeft.AllowNegative = false;
            this.ntxbStaLineOffsetDistLeft.AllowZero = false;
            this.ntxbStaLineOffsetDistLeft.DecimalPlaces = 3;
            this.ntxbStaLineOffsetDistLeft.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ntxbStaLineOffsetDistLeft.DoubleValue = 5D;
            this.ntxbStaLineOffsetDistLeft.IntValue = 5;
            resources.ApplyResources(this.ntxbStaLineOffsetDistLeft, "ntxbStaLineOffsetDistLeft");
            this.ntxbStaLineOffsetDistLeft.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbStaLineOffsetDistLeft.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbStaLineOffsetDistLeft.Name = "ntxbStaLineOffsetDistLeft";
            this.ntxbStaLineOffsetDistLeft.NumberFormat = "F0";
            // 
            // ntxbStaLineOffsetDistRight
            // 
            this.ntxbStaLineOffsetDistRight.AllowNegative = false;
            this.ntxbStaLineOffsetDistRight.AllowZero = false;
            this.ntxbStaLineOffsetDistRight.DecimalPlaces = 3;
            this.ntxbStaLineOffsetDistRight.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ntxbStaLineOffsetDistRight.DoubleValue = 5D;
            this.ntxbStaLineOffsetDistRight.IntValue = 5;
            resources.ApplyResources(this.ntxbStaLineOffsetDistRight, "ntxbStaLineOffsetDistRight");
            this.ntxbStaLineOffsetDistRight.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbStaLineOffsetDistRight.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbStaLineOffsetDistRight.Name = "ntxbStaLineOffsetDistRight";
            this.ntxbStaLineOffsetDistRight.NumberFormat = "F0";
            // 
            // lblStaLineOffsetDistRightUnit
            // 
            resources.ApplyResources(this.lblStaLineOffsetDistRightUnit, "lblStaLineOffsetDistRightUnit");
            this.lblStaLineOffsetDistRightUnit.Name = "lblStaLineOffsetDistRightUnit";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // cboStationLineLayer
            // 
            this.cboStationLineLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationLineLayer, "cboStationLineLayer");
            this.cboStationLineLayer.Name = "cboStationLineLayer";
            this.cboStationLineLayer.Sorted = true;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // cboStationLineColor
            // 
            this.cboStationLineColor.AcColor = System.Drawing.Color.Empty;
            this.cboStationLineColor.ColorIndex = 0;
            this.cboStationLineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStationLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationLineColor.DropDownWidth = 80;
            this.cboStationLineColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationLineColor, "cboStationLineColor");
            this.cboStationLineColor.Name = "cboStationLineColor";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rbtnProfileAnnotationTxRight);
            this.groupBox13.Controls.Add(this.rbtnProfileAnnotationTxCenter);
            this.groupBox13.Controls.Add(this.rbtnProfileAnnotationTxLeft);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // rbtnProfileAnnotationTxRight
            // 
            resources.ApplyResources(this.rbtnProfileAnnotationTxRight, "rbtnProfileAnnotationTxRight");
            this.rbtnProfileAnnotationTxRight.Name = "rbtnProfileAnnotationTxRight";
            this.rbtnProfileAnnotationTxRight.UseVisualStyleBackColor = true;
            // 
            // rbtnProfileAnnotationTxCenter
            // 
            resources.ApplyResources(this.rbtnProfileAnnotationTxCenter, "rbtnProfileAnnotationTxCenter");
            this.rbtnProfileAnnotationTxCenter.Checked = true;
            this.rbtnProfileAnnotationTxCenter.Name = "rbtnProfileAnnotationTxCenter";
            this.rbtnProfileAnnotationTxCenter.TabStop = true;
            this.rbtnProfileAnnotationTxCenter.UseVisualStyleBackColor = true;
            // 
            // rbtnProfileAnnotationTxLeft
            // 
            resources.ApplyResources(this.rbtnProfileAnnotationTxLeft, "rbtnProfileAnnotationTxLeft");
            this.rbtnProfileAnnotationTxLeft.Name = "rbtnProfileAnnotationTxLeft";
            this.rbtnProfileAnnotationTxLeft.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txbProfileName
            // 
            resources.ApplyResources(this.txbProfileName, "txbProfileName");
            this.txbProfileName.Name = "txbProfileName";
            // 
            // chkbAnnotateProfileName
            // 
            resources.ApplyResources(this.chkbAnnotateProfileName, "chkbAnnotateProfileName");
            this.chkbAnnotateProfileName.Checked = true;
            this.chkbAnnotateProfileName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateProfileName.Name = "chkbAnnotateProfileName";
            this.chkbAnnotateProfileName.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ntxbProfileNameTxSize);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.cboProfileNameTxStyle);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.cboProfileNameTxLayer);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.cboProfileNameTxColor);
            this.groupBox4.Controls.Add(this.lblProfileNameTxSizeUnits);
            this.groupBox4.Controls.Add(this.label19);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // ntxbProfileNameTxSize
            // 
            this.ntxbProfileNameTxSize.AllowNegative = false;
            this.ntxbProfileNameTxSize.AllowZero = false;
            this.ntxbProfileNameTxSize.DecimalPlaces = 3;
            this.ntxbProfileNameTxSize.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.ntxbProfileNameTxSize.DoubleValue = 0.5D;
            this.ntxbProfileNameTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbProfileNameTxSize, "ntxbProfileNameTxSize");
            this.ntxbProfileNameTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbProfileNameTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbProfileNameTxSize.Name = "ntxbProfileNameTxSize";
            this.ntxbProfileNameTxSize.NumberFormat = "F0";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cboProfileNameTxStyle
            // 
            this.cboProfileNameTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfileNameTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboProfileNameTxStyle, "cboProfileNameTxStyle");
            this.cboProfileNameTxStyle.Name = "cboProfileNameTxStyle";
            this.cboProfileNameTxStyle.Sorted = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cboProfileNameTxLayer
            // 
            this.cboProfileNameTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboProfileNameTxLayer, "cboProfileNameTxLayer");
            this.cboProfileNameTxLayer.Name = "cboProfileNameTxLayer";
            this.cboProfileNameTxLayer.Sorted = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cboProfileNameTxColor
            // 
            this.cboProfileNameTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboProfileNameTxColor.ColorIndex = 0;
            this.cboProfileNameTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboProfileNameTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfileNameTxColor.DropDownWidth = 80;
            this.cboProfileNameTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboProfileNameTxColor, "cboProfileNameTxColor");
            this.cboProfileNameTxColor.Name = "cboProfileNameTxColor";
            // 
            // lblProfileNameTxSizeUnits
            // 
            resources.ApplyResources(this.lblProfileNameTxSizeUnits, "lblProfileNameTxSizeUnits");
            this.lblProfileNameTxSizeUnits.Name = "lblProfileNameTxSizeUnits";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // chkbPlaceElevAnnotationsAtEachSta
            // 
            resources.ApplyResources(this.chkbPlaceElevAnnotationsAtEachSta, "chkbPlaceElevAnnotationsAtEachSta");
            this.chkbPlaceElevAnnotationsAtEachSta.Checked = true;
            this.chkbPlaceElevAnnotationsAtEachSta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbPlaceElevAnnotationsAtEachSta.Name = "chkbPlaceElevAnnotationsAtEachSta";
            this.chkbPlaceElevAnnotationsAtEachSta.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.txbElevAnnotationTxSuffix);
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Controls.Add(this.txbElevAnnotationTxPrefix);
            this.groupBox14.Controls.Add(this.label46);
            this.groupBox14.Controls.Add(this.label31);
            this.groupBox14.Controls.Add(this.numElevAnnotationDecPlaces);
            this.groupBox14.Controls.Add(this.ntxbElevAnnotationTxSize);
            this.groupBox14.Controls.Add(this.label33);
            this.groupBox14.Controls.Add(this.cboElevAnnotationTxStyle);
            this.groupBox14.Controls.Add(this.label38);
            this.groupBox14.Controls.Add(this.cboElevAnnotationTxLayer);
            this.groupBox14.Controls.Add(this.label39);
            this.groupBox14.Controls.Add(this.cboElevAnnotationTxColor);
            this.groupBox14.Controls.Add(this.lblElevAnnotationTxSizeUnits);
            this.groupBox14.Controls.Add(this.label45);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // txbElevAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
            this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
            this.txbElevAnnotationTxSuffix.TextChanged += new System.EventHandler(this.txbElevAnnotationTxSuffix_TextChanged);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // txbElevAnnotationTxPrefix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxPrefix, "txbElevAnnotationTxPrefix");
            this.txbElevAnnotationTxPrefix.Name = "txbElevAnnotationTxPrefix";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // numElevAnnotationDecPlaces
            // 
            resources.ApplyResources(this.numElevAnnotationDecPlaces, "numElevAnnotationDecPlaces");
            this.numElevAnnotationDecPlaces.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numElevAnnotationDecPlaces.Name = "numElevAnnotationDecPlaces";
            this.numElevAnnotationDecPlaces.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // ntxbElevAnnotationTxSize
            // 
            this.ntxbElevAnnotationTxSize.AllowNegative = false;
            this.ntxbElevAnnotationTxSize.AllowZero = false;
            this.ntxbElevAnnotationTxSize.DecimalPlaces = 3;
            this.ntxbElevAnnotationTxSize.DecimalValue = new decimal(new int[] {
            1875,
            0,
            0,
            262144});
            this.ntxbElevAnnotationTxSize.DoubleValue = 0.1875D;
            this.ntxbElevAnnotationTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbElevAnnotationTxSize, "ntxbElevAnnotationTxSize");
            this.ntxbElevAnnotationTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbElevAnnotationTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbElevAnnotationTxSize.Name = "ntxbElevAnnotationTxSize";
            this.ntxbElevAnnotationTxSize.NumberFormat = "F0";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // cboElevAnnotationTxStyle
            // 
            this.cboElevAnnotationTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevAnnotationTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationTxStyle, "cboElevAnnotationTxStyle");
            this.cboElevAnnotationTxStyle.Name = "cboElevAnnotationTxStyle";
            this.cboElevAnnotationTxStyle.Sorted = true;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // cboElevAnnotationTxLayer
            // 
            this.cboElevAnnotationTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationTxLayer, "cboElevAnnotationTxLayer");
            this.cboElevAnnotationTxLayer.Name = "cboElevAnnotationTxLayer";
            this.cboElevAnnotationTxLayer.Sorted = true;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // cboElevAnnotationTxColor
            // 
            this.cboElevAnnotationTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevAnnotationTxColor.ColorIndex = 0;
            this.cboElevAnnotationTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevAnnotationTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevAnnotationTxColor.DropDownWidth = 80;
            this.cboElevAnnotationTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationTxColor, "cboElevAnnotationTxColor");
            this.cboElevAnnotationTxColor.Name = "cboElevAnnotationTxColor";
            // 
            // lblElevAnnotationTxSizeUnits
            // 
            resources.ApplyResources(this.lblElevAnnotationTxSizeUnits, "lblElevAnnotationTxSizeUnits");
            this.lblElevAnnotationTxSizeUnits.Name = "lblElevAnnotationTxSizeUnits";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label54);
            this.groupBox15.Controls.Add(this.cboElevAnnotationLineLayer);
            this.groupBox15.Controls.Add(this.label56);
            this.groupBox15.Controls.Add(this.cboElevAnnotationLineColor);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // cboElevAnnotationLineLayer
            // 
            this.cboElevAnnotationLineLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationLineLayer, "cboElevAnnotationLineLayer");
            this.cboElevAnnotationLineLayer.Name = "cboElevAnnotationLineLayer";
            this.cboElevAnnotationLineLayer.Sorted = true;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // cboElevAnnotationLineColor
            // 
            this.cboElevAnnotationLineColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevAnnotationLineColor.ColorIndex = 0;
            this.cboElevAnnotationLineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevAnnotationLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevAnnotationLineColor.DropDownWidth = 80;
            this.cboElevAnnotationLineColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationLineColor, "cboElevAnnotationLineColor");
            this.cboElevAnnotationLineColor.Name = "cboElevAnnotationLineColor";
            // 
            // chkbAnnotateProfileVScale
            // 
            resources.ApplyResources(this.chkbAnnotateProfileVScale, "chkbAnnotateProfileVScale");
            this.chkbAnnotateProfileVScale.Checked = true;
            this.chkbAnnotateProfileVScale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateProfileVScale.Name = "chkbAnnotateProfileVScale";
            this.chkbAnnotateProfileVScale.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateProfileHScale
            // 
            resources.ApplyResources(this.chkbAnnotateProfileHScale, "chkbAnnotateProfileHScale");
            this.chkbAnnotateProfileHScale.Checked = true;
            this.chkbAnnotateProfileHScale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateProfileHScale.Name = "chkbAnnotateProfileHScale";
            this.chkbAnnotateProfileHScale.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txbProfileVScaleTxPrefix);
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.txbProfileHScaleTxPrefix);
            this.groupBox12.Controls.Add(this.label51);
            this.groupBox12.Controls.Add(this.ntxbProfileHScaleTxSize);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Controls.Add(this.cboProfileHScaleTxStyle);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Controls.Add(this.cboProfileHScaleTxLayer);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.cboProfileHScaleTxColor);
            this.groupBox12.Controls.Add(this.lblProfileHScaleTxSizeUnits);
            this.groupBox12.Controls.Add(this.label29);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // txbProfileVScaleTxPrefix
            // 
            resources.ApplyResources(this.txbProfileVScaleTxPrefix, "txbProfileVScaleTxPrefix");
            this.txbProfileVScaleTxPrefix.Name = "txbProfileVScaleTxPrefix";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // txbProfileHScaleTxPrefix
            // 
            resources.ApplyResources(this.txbProfileHScaleTxPrefix, "txbProfileHScaleTxPrefix");
            this.txbProfileHScaleTxPrefix.Name = "txbProfileHScaleTxPrefix";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // ntxbProfileHScaleTxSize
            // 
            this.ntxbProfileHScaleTxSize.AllowNegative = false;
            this.ntxbProfileHScaleTxSize.AllowZero = false;
            this.ntxbProfileHScaleTxSize.DecimalPlaces = 3;
            this.ntxbProfileHScaleTxSize.DecimalValue = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.ntxbProfileHScaleTxSize.DoubleValue = 0.25D;
            this.ntxbProfileHScaleTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbProfileHScaleTxSize, "ntxbProfileHScaleTxSize");
            this.ntxbProfileHScaleTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbProfileHScaleTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbProfileHScaleTxSize.Name = "ntxbProfileHScaleTxSize";
            this.ntxbProfileHScaleTxSize.NumberFormat = "F0";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cboProfileHScaleTxStyle
            // 
            this.cboProfileHScaleTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfileHScaleTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboProfileHScaleTxStyle, "cboProfileHScaleTxStyle");
            this.cboProfileHScaleTxStyle.Name = "cboProfileHScaleTxStyle";
            this.cboProfileHScaleTxStyle.Sorted = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // cboProfileHScaleTxLayer
            // 
            this.cboProfileHScaleTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboProfileHScaleTxLayer, "cboProfileHScaleTxLayer");
            this.cboProfileHScaleTxLayer.Name = "cboProfileHScaleTxLayer";
            this.cboProfileHScaleTxLayer.Sorted = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // cboProfileHScaleTxColor
            // 
            this.cboProfileHScaleTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboProfileHScaleTxColor.ColorIndex = 0;
            this.cboProfileHScaleTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboProfileHScaleTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfileHScaleTxColor.DropDownWidth = 80;
            this.cboProfileHScaleTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboProfileHScaleTxColor, "cboProfileHScaleTxColor");
            this.cboProfileHScaleTxColor.Name = "cboProfileHScaleTxColor";
            // 
            // lblProfileHScaleTxSizeUnits
            // 
            resources.ApplyResources(this.lblProfileHScaleTxSizeUnits, "lblProfileHScaleTxSizeUnits");
            this.lblProfileHScaleTxSizeUnits.Name = "lblProfileHScaleTxSizeUnits";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkbUpdateExistingProfile);
            this.tabPage1.Controls.Add(this.ntxbInitialStation);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.cboProfileLayer);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.cboProfileColor);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.label2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkbAnnotateStations);
            this.tabPage2.Controls.Add(this.grpStationAnnotations);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateStations
            // 
            resources.ApplyResources(this.chkbAnnotateStations, "chkbAnnotateStations");
            this.chkbAnnotateStations.Checked = true;
            this.chkbAnnotateStations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateStations.Name = "chkbAnnotateStations";
            this.chkbAnnotateStations.UseVisualStyleBackColor = true;
            this.chkbAnnotateStations.CheckedChanged += new System.EventHandler(this.chkbAnnotateStations_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chkbAnnotateElevations);
            this.tabPage3.Controls.Add(this.grpElevationAnnotations);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateElevations
            // 
            resources.ApplyResources(this.chkbAnnotateElevations, "chkbAnnotateElevations");
            this.chkbAnnotateElevations.Checked = true;
            this.chkbAnnotateElevations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateElevations.Name = "chkbAnnotateElevations";
            this.chkbAnnotateElevations.UseVisualStyleBackColor = true;
            this.chkbAnnotateElevations.CheckedChanged += new System.EventHandler(this.chkbAnnotateElevations_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkbDrawGrid);
            this.tabPage4.Controls.Add(this.grpGrid);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chkbDrawGrid
            // 
            resources.ApplyResources(this.chkbDrawGrid, "chkbDrawGrid");
            this.chkbDrawGrid.Checked = true;
            this.chkbDrawGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDrawGrid.Name = "chkbDrawGrid";
            this.chkbDrawGrid.UseVisualStyleBackColor = true;
            this.chkbDrawGrid.CheckedChanged += new System.EventHandler(this.chkbDrawGrid_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox16);
            this.tabPage5.Controls.Add(this.chkDrawStationLines);
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox13);
            this.tabPage6.Controls.Add(this.label1);
            this.tabPage6.Controls.Add(this.txbProfileName);
            this.tabPage6.Controls.Add(this.chkbAnnotateProfileName);
            this.tabPage6.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.chkbPlaceElevAnnotationsAtEachSta);
            this.tabPage7.Controls.Add(this.groupBox14);
            this.tabPage7.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.chkbAnnotateProfileVScale);
            this.tabPage8.Controls.Add(this.chkbAnnotateProfileHScale);
            this.tabPage8.Controls.Add(this.groupBox12);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // frmProfile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfile";
            this.ShowInTaskbar = false;
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpStationAnnotations.ResumeLayout(false);
            this.grpStationAnnotations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationDecimalPlaces)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpElevationAnnotations.ResumeLayout(false);
            this.grpElevationAnnotations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevationDecimalPlaces)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStaLineTextDecimalPlaces)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevAnnotationDecPlaces)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox chkbUpdateExistingProfile;
        private StationTextBox ntxbInitialStation;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cboProfileLayer;
        private System.Windows.Forms.Label label22;
        private AcColorComboBox cboProfileColor;
        private System.Windows.Forms.GroupBox groupBox3;
        private AcNumericFBox ntxbProfileVScale;
        private AcNumericFBox ntxbProfileVScaleEquals;
        private System.Windows.Forms.Label lblProfileVScaleUnit;
        private System.Windows.Forms.Label lblProfileVScale;
        private System.Windows.Forms.GroupBox groupBox2;
        private AcNumericFBox ntxbProfileHScale;
        private AcNumericFBox ntxbProfileHScaleEquals;
        private System.Windows.Forms.Label lblProfileHScaleUnit;
        private System.Windows.Forms.Label lblProfileHScale;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnProfileUnitsMeters;
        private System.Windows.Forms.RadioButton rbtnProfileUnitsFeet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpStationAnnotations;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numStationDecimalPlaces;
        private AcNumericFBox ntxbStationTextSize;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboStationTextStyle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboStationTextLayer;
        private System.Windows.Forms.Label label11;
        private AcColorComboBox cboStationTextColor;
        private System.Windows.Forms.Label lblStationTextSizeUnits;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblStationDistBetweenTextUnits;
        private NumericTextBox ntxbDistBetweenStationText;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rbtnStationTextHorz;
        private System.Windows.Forms.RadioButton rbtnStationTextVert;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbtnStationFormatChainage;
        private System.Windows.Forms.RadioButton rbtnStationFormatDistance;
        private System.Windows.Forms.GroupBox grpElevationAnnotations;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numElevationDecimalPlaces;
        private AcNumericFBox ntxbElevationTextSize;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboElevationTextStyle;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboElevationTextLayer;
        private System.Windows.Forms.Label label16;
        private AcColorComboBox cboElevationTextColor;
        private System.Windows.Forms.Label lblElevationTextSizeUnits;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblElevationDistBetweenTextUnits;
        private NumericTextBox ntxbDistBetweenElevationText;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rbtnElevationTextHorz;
        private System.Windows.Forms.RadioButton rbtnElevationTextVert;
        private System.Windows.Forms.GroupBox grpGrid;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cboGridLinesLayer;
        private System.Windows.Forms.Label label36;
        private AcColorComboBox cboGridFrameColor;
        private System.Windows.Forms.Label label35;
        private AcColorComboBox cboGridLinesColor;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lblGridPaddingBottomUnit;
        private NumericTextBox ntxbGridPaddingBottom;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblGridPaddingRightUnit;
        private NumericTextBox ntxbGridPaddingRight;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblGridPaddingTopUnit;
        private NumericTextBox ntxbGridPaddingTop;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblGridPaddingLeftUnit;
        private NumericTextBox ntxbGridPaddingLeft;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblGridHLinesSpacingUnit;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblGridVLinesSpacingUnit;
        private System.Windows.Forms.Label label24;
        private NumericTextBox ntxbHorzLinesSpacing;
        private NumericTextBox ntxbVertLinesSpacing;
        private System.Windows.Forms.GroupBox groupBox16;
        private AcNumericFBox ntxbPlanViewScale;
        private AcNumericFBox ntxbPlanViewScaleEquals;
        private System.Windows.Forms.Label lblPlanViewScaleUnits;
        private System.Windows.Forms.Label lblPlanViewScaleEquals;
        private System.Windows.Forms.CheckBox chkDrawStationLines;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown numStaLineTextDecimalPlaces;
        private AcNumericFBox ntxbStaLineTextSize;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cboStaLineTextStyle;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cboStaLineTextLayer;
        private System.Windows.Forms.Label label50;
        private AcColorComboBox cboStaLineTextColor;
        private System.Windows.Forms.Label lblStaLineTextSizeUnit;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblStaLineOffsetDistLefttUnit;
        private AcNumericFBox ntxbStaLineOffsetDistLeft;
        private AcNumericFBox ntxbStaLineOffsetDistRight;
        private System.Windows.Forms.Label lblStaLineOffsetDistRightUnit;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cboStationLineLayer;
        private System.Windows.Forms.Label label42;
        private AcColorComboBox cboStationLineColor;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton rbtnProfileAnnotationTxRight;
        private System.Windows.Forms.RadioButton rbtnProfileAnnotationTxCenter;
        private System.Windows.Forms.RadioButton rbtnProfileAnnotationTxLeft;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbProfileName;
        private System.Windows.Forms.CheckBox chkbAnnotateProfileName;
        private System.Windows.Forms.GroupBox groupBox4;
        private AcNumericFBox ntxbProfileNameTxSize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboProfileNameTxStyle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboProfileNameTxLayer;
        private System.Windows.Forms.Label label10;
        private AcColorComboBox cboProfileNameTxColor;
        private System.Windows.Forms.Label lblProfileNameTxSizeUnits;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkbPlaceElevAnnotationsAtEachSta;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox txbElevAnnotationTxSuffix;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txbElevAnnotationTxPrefix;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numElevAnnotationDecPlaces;
        private AcNumericFBox ntxbElevAnnotationTxSize;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cboElevAnnotationTxStyle;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cboElevAnnotationTxLayer;
        private System.Windows.Forms.Label label39;
        private AcColorComboBox cboElevAnnotationTxColor;
        private System.Windows.Forms.Label lblElevAnnotationTxSizeUnits;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cboElevAnnotationLineLayer;
        private System.Windows.Forms.Label label56;
        private AcColorComboBox cboElevAnnotationLineColor;
        private System.Windows.Forms.CheckBox chkbAnnotateProfileVScale;
        private System.Windows.Forms.CheckBox chkbAnnotateProfileHScale;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txbProfileVScaleTxPrefix;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txbProfileHScaleTxPrefix;
        private System.Windows.Forms.Label label51;
        private AcNumericFBox ntxbProfileHScaleTxSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboProfileHScaleTxStyle;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cboProfileHScaleTxLayer;
        private System.Windows.Forms.Label label25;
        private AcColorComboBox cboProfileHScaleTxColor;
        private System.Windows.Forms.Label lblProfileHScaleTxSizeUnits;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox chkbAnnotateStations;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox chkbAnnotateElevations;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox chkbDrawGrid;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
    }
}
