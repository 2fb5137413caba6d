namespace SOLLAVO
{
    partial class frmCrossSectionOptions
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrossSectionOptions));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ntxbNSectionsPerCol = new AcNumericFBox();
            this.label40 = new System.Windows.Forms.Label();
            this.chkUpdateExistingSections = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboSectionLayer = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cboSectionColor = new AcColorComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ntxbSectionVScale = new AcNumericFBox();
            this.ntxbSectionVScaleEquals = new AcNumericFBox();
            this.lblSectionVScaleUnit = new System.Windows.Forms.Label();
            this.lblSectionVScale = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ntxbSectionHScale = new AcNumericFBox();
            this.ntxbSectionHScaleEquals = new AcNumericFBox();
            this.lblSectionHScaleUnit = new System.Windows.Forms.Label();
            this.lblSectionHScale = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnSectionUnitsMeters = new System.Windows.Forms.RadioButton();
            this.rbtnSectionUnitsFeet = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rbtnStaTxAlignRight = new System.Windows.Forms.RadioButton();
            this.rbtnStaTxAlignCenter = new System.Windows.Forms.RadioButton();
            this.rbtnStaTxAlignLeft = new System.Windows.Forms.RadioButton();
            this.grpStationAnnotations = new System.Windows.Forms.GroupBox();
            this.txbStationPrefix = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numStationDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbStationTextSize = new AcNumericFBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboStationTextStyle = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboStationTextLayer = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboStationTextColor = new AcColorComboBox();
            this.lblStationTextSizeUnits = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblStationDistBetweenTextUnits = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ntxbDistBetweenStations = new NumericTextBox();
            this.ntxbInitialStation = new StationTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chkbAnnotateOffsetDist = new System.Windows.Forms.CheckBox();
            this.grpOffsetAnnotation = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numOffsetDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbOffsetTextSize = new AcNumericFBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboOffsetTextStyle = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboOffsetTextLayer = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cboOffsetTextColor = new AcColorComboBox();
            this.lblOffsetTextSize = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblDistBetweenOffsetTextUnit = new System.Windows.Forms.Label();
            this.ntxbDistBetweenOffsetText = new NumericTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbtnOffsetTextHorz = new System.Windows.Forms.RadioButton();
            this.rbtnOffsetTextVert = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOffsetDistLeftUnit = new System.Windows.Forms.Label();
            this.ntxbOffsetDistLeft = new AcNumericFBox();
            this.ntxbOffsetDistRight = new AcNumericFBox();
            this.lblOffsetDistRightUnit = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkbAnnotateGridElevations = new System.Windows.Forms.CheckBox();
            this.grpElevationAnnotations = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numElevationDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbElevationTextSize = new AcNumericFBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cboElevationTextStyle = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cboElevationTextLayer = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cboElevationTextColor = new AcColorComboBox();
            this.lblElevationTextSizeUnits = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblElevationDistBetweenTextUnits = new System.Windows.Forms.Label();
            this.ntxbDistBetweenElevationText = new NumericTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbtnElevationTextHorz = new System.Windows.Forms.RadioButton();
            this.rbtnElevationTextVert = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.chkDrawGridFrame = new System.Windows.Forms.CheckBox();
            this.chkbDrawGrid = new System.Windows.Forms.CheckBox();
            this.grpGrid = new System.Windows.Forms.GroupBox();
            this.lblGapBetweenColsUnits = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblGapBetweenRowsUnit = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ntxbGapBetweenCols = new NumericTextBox();
            this.ntxbGapBetweenRows = new NumericTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cboGridLinesLayer = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cboGridFrameColor = new AcColorComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cboGridLinesColor = new AcColorComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkTallestSectAsRef = new System.Windows.Forms.CheckBox();
            this.lblGridPaddingBottomUnit = new System.Windows.Forms.Label();
            this.ntxbGridPaddingBottom = new NumericTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lblGridPaddingRightUnit = new System.Windows.Forms.Label();
            this.ntxbGridPaddingRight = new NumericTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.lblGridPaddingTopUnit = new System.Windows.Forms.Label();
            this.ntxbGridPaddingTop = new NumericTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lblGridPaddingLeftUnit = new System.Windows.Forms.Label();
            this.ntxbGridPaddingLeft = new NumericTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblGridHLinesSpacingUnit = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblGridVLinesSpacingUnit = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.ntxbHorzLinesSpacing = new NumericTextBox();
            this.ntxbVertLinesSpacing = new NumericTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.ntxbPlanViewScale = new AcNumericFBox();
            this.ntxbPlanViewScaleEquals = new AcNumericFBox();
            this.lblPlanViewScaleUnits = new System.Windows.Forms.Label();
            this.lblPlanViewScaleEquals = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.numStaLineTextDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbStaLineTextSize = new AcNumericFBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cboStaLineTextStyle = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cboStaLineTextLayer = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cboStaLineTextColor = new AcColorComboBox();
            this.lblStaLineTextSizeUnit = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.lblStaLineOffsetDistLefttUnit = new System.Windows.Forms.Label();
            this.ntxbStaLineOffsetDistLeft = new AcNumericFBox();
            this.ntxbStaLineOffsetDistRight = new AcNumericFBox();
            this.lblStaLineOffsetDistRightUnit = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cboStationLineLayer = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cboStationLineColor = new AcColorComboBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.chkbStackedElevOffAnnotations = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txbOffAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txbOffAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numElevOffsetTxDec = new System.Windows.Forms.NumericUpDown();
            this.ntxbElevOffsetTxSize = new AcNumericFBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxStyle = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxLayer = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxColor = new AcColorComboBox();
            this.lblElevOffAnnotTxSizeUnits = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.chkAnnotateElevOffsetAtEachVertex = new System.Windows.Forms.CheckBox();
            this.chkAnnotateElevOffsetAtSectionEnds = new System.Windows.Forms.CheckBox();
            this.chkAnnotateElevOffAtSectionCL = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.chkbAnnotateSectVScale = new System.Windows.Forms.CheckBox();
            this.chkbAnnotateSectHScale = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txbSectVScaleTxPrefix = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txbSectHScaleTxPrefix = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.ntxbSectScaleTxSize = new AcNumericFBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cboSectScaleTxStyle = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cboSectScaleTxLayer = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cboSectScaleTxColor = new AcColorComboBox();
            this.lblSectionScaleTxSizeUnits = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.grpStationAnnotations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationDecimalPlaces)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.grpOffsetAnnotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetDecimalPlaces)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpElevationAnnotations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevationDecimalPlaces)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grpGrid.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStaLineTextDecimalPlaces)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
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
            this.tabPage1.Controls.Add(this.ntxbNSectionsPerCol);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.chkUpdateExistingSections);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.cboSectionLayer);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.cboSectionColor);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ntxbNSectionsPerCol
            // 
            this.ntxbNSectionsPerCol.AllowNegative = false;
            this.ntxbNSectionsPerCol.AllowZero = false;
            this.ntxbNSectionsPerCol.DecimalPlaces = 0;
            this.ntxbNSectionsPerCol.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ntxbNSectionsPerCol.DoubleValue = 5D;
            this.ntxbNSectionsPerCol.IntValue = 5;
            resources.ApplyResources(this.ntxbNSectionsPerCol, "ntxbNSectionsPerCol");
            this.ntxbNSectionsPerCol.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbNSectionsPerCol.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbNSectionsPerCol.Name = "ntxbNSectionsPerCol";
            this.ntxbNSectionsPerCol.NumberFormat = "0";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // chkUpdateExistingSections
            // 
            resources.ApplyResources(this.chkUpdateExistingSections, "chkUpdateExistingSections");
            this.chkUpdateExistingSections.Checked = true;
            this.chkUpdateExistingSections.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateExistingSections.Name = "chkUpdateExistingSections";
            this.chkUpdateExistingSections.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // cboSectionLayer
            // 
            this.cboSectionLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectionLayer, "cboSectionLayer");
            this.cboSectionLayer.Name = "cboSectionLayer";
            this.cboSectionLayer.Sorted = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // cboSectionColor
            // 
            this.cboSectionColor.AcColor = System.Drawing.Color.Empty;
            this.cboSectionColor.ColorIndex = 0;
            this.cboSectionColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSectionColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectionColor.DropDownWidth = 80;
            this.cboSectionColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectionColor, "cboSectionColor");
            this.cboSectionColor.Name = "cboSectionColor";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ntxbSectionVScale);
            this.groupBox3.Controls.Add(this.ntxbSectionVScaleEquals);
            this.groupBox3.Controls.Add(this.lblSectionVScaleUnit);
            this.groupBox3.Controls.Add(this.lblSectionVScale);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // ntxbSectionVScale
            // 
            this.ntxbSectionVScale.AllowNegative = false;
            this.ntxbSectionVScale.AllowZero = false;
            this.ntxbSectionVScale.DecimalPlaces = 3;
            this.ntxbSectionVScale.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbSectionVScale.DoubleValue = 1D;
            this.ntxbSectionVScale.IntValue = 1;
            resources.ApplyResources(this.ntxbSectionVScale, "ntxbSectionVScale");
            this.ntxbSectionVScale.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbSectionVScale.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbSectionVScale.Name = "ntxbSectionVScale";
            this.ntxbSectionVScale.NumberFormat = "0.000";
            this.ntxbSectionVScale.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbSectionVScale_EnterKeyPressed);
            // 
            // ntxbSectionVScaleEquals
            // 
            this.ntxbSectionVScaleEquals.AllowNegative = false;
            this.ntxbSectionVScaleEquals.AllowZero = false;
            this.ntxbSectionVScaleEquals.DecimalPlaces = 3;
            this.ntxbSectionVScaleEquals.DecimalValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.ntxbSectionVScaleEquals.DoubleValue = 4D;
            this.ntxbSectionVScaleEquals.IntValue = 4;
            resources.ApplyResources(this.ntxbSectionVScaleEquals, "ntxbSectionVScaleEquals");
            this.ntxbSectionVScaleEquals.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbSectionVScaleEquals.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbSectionVScaleEquals.Name = "ntxbSectionVScaleEquals";
            this.ntxbSectionVScaleEquals.NumberFormat = "0.000";
            // 
            // lblSectionVScaleUnit
            // 
            resources.ApplyResources(this.lblSectionVScaleUnit, "lblSectionVScaleUnit");
            this.lblSectionVScaleUnit.Name = "lblSectionVScaleUnit";
            // 
            // lblSectionVScale
            // 
            resources.ApplyResources(this.lblSectionVScale, "lblSectionVScale");
            this.lblSectionVScale.Name = "lblSectionVScale";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ntxbSectionHScale);
            this.groupBox2.Controls.Add(this.ntxbSectionHScaleEquals);
            this.groupBox2.Controls.Add(this.lblSectionHScaleUnit);
            this.groupBox2.Controls.Add(this.lblSectionHScale);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // ntxbSectionHScale
            // 
            this.ntxbSectionHScale.AllowNegative = false;
            this.ntxbSectionHScale.AllowZero = false;
            this.ntxbSectionHScale.DecimalPlaces = 3;
            this.ntxbSectionHScale.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbSectionHScale.DoubleValue = 1D;
            this.ntxbSectionHScale.IntValue = 1;
            resources.ApplyResources(this.ntxbSectionHScale, "ntxbSectionHScale");
            this.ntxbSectionHScale.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbSectionHScale.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbSectionHScale.Name = "ntxbSectionHScale";
            this.ntxbSectionHScale.NumberFormat = "0.000";
            this.ntxbSectionHScale.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbSectionHScale_EnterKeyPressed);
            // 
            // ntxbSectionHScaleEquals
            // 
            this.ntxbSectionHScaleEquals.AllowNegative = false;
            this.ntxbSectionHScaleEquals.AllowZero = false;
            this.ntxbSectionHScaleEquals.DecimalPlaces = 3;
            this.ntxbSectionHScaleEquals.DecimalValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.ntxbSectionHScaleEquals.DoubleValue = 4D;
            this.ntxbSectionHScaleEquals.IntValue = 4;
            resources.ApplyResources(this.ntxbSectionHScaleEquals, "ntxbSectionHScaleEquals");
            this.ntxbSectionHScaleEquals.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbSectionHScaleEquals.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbSectionHScaleEquals.Name = "ntxbSectionHScaleEquals";
            this.ntxbSectionHScaleEquals.NumberFormat = "0.000";
            this.ntxbSectionHScaleEquals.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbSectionHScaleEquals_EnterKeyPressed);
            // 
            // lblSectionHScaleUnit
            // 
            resources.ApplyResources(this.lblSectionHScaleUnit, "lblSectionHScaleUnit");
            this.lblSectionHScaleUnit.Name = "lblSectionHScaleUnit";
            // 
            // lblSectionHScale
            // 
            resources.ApplyResources(this.lblSectionHScale, "lblSectionHScale");
            this.lblSectionHScale.Name = "lblSectionHScale";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnSectionUnitsMeters);
            this.groupBox1.Controls.Add(this.rbtnSectionUnitsFeet);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rbtnSectionUnitsMeters
            // 
            resources.ApplyResources(this.rbtnSectionUnitsMeters, "rbtnSectionUnitsMeters");
            this.rbtnSectionUnitsMeters.Name = "rbtnSectionUnitsMeters";
            this.rbtnSectionUnitsMeters.UseVisualStyleBackColor = true;
            // 
            // rbtnSectionUnitsFeet
            // 
            resources.ApplyResources(this.rbtnSectionUnitsFeet, "rbtnSectionUnitsFeet");
            this.rbtnSectionUnitsFeet.Checked = true;
            this.rbtnSectionUnitsFeet.Name = "rbtnSectionUnitsFeet";
            this.rbtnSectionUnitsFeet.TabStop = true;
            this.rbtnSectionUnitsFeet.UseVisualStyleBackColor = true;
            this.rbtnSectionUnitsFeet.CheckedChanged += new System.EventHandler(this.rbtnSectionUnitsFeet_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.Controls.Add(this.grpStationAnnotations);
            this.tabPage2.Controls.Add(this.lblStationDistBetweenTextUnits);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.ntxbDistBetweenStations);
            this.tabPage2.Controls.Add(this.ntxbInitialStation);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rbtnStaTxAlignRight);
            this.groupBox13.Controls.Add(this.rbtnStaTxAlignCenter);
            this.groupBox13.Controls.Add(this.rbtnStaTxAlignLeft);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // rbtnStaTxAlignRight
            // 
            resources.ApplyResources(this.rbtnStaTxAlignRight, "rbtnStaTxAlignRight");
            this.rbtnStaTxAlignRight.Name = "rbtnStaTxAlignRight";
            this.rbtnStaTxAlignRight.UseVisualStyleBackColor = true;
            // 
            // rbtnStaTxAlignCenter
            // 
            resources.ApplyResources(this.rbtnStaTxAlignCenter, "rbtnStaTxAlignCenter");
            this.rbtnStaTxAlignCenter.Checked = true;
            this.rbtnStaTxAlignCenter.Name = "rbtnStaTxAlignCenter";
            this.rbtnStaTxAlignCenter.TabStop = true;
            this.rbtnStaTxAlignCenter.UseVisualStyleBackColor = true;
            // 
            // rbtnStaTxAlignLeft
            // 
            resources.ApplyResources(this.rbtnStaTxAlignLeft, "rbtnStaTxAlignLeft");
            this.rbtnStaTxAlignLeft.Name = "rbtnStaTxAlignLeft";
            this.rbtnStaTxAlignLeft.UseVisualStyleBackColor = true;
            // 
            // grpStationAnnotations
            // 
            this.grpStationAnnotations.Controls.Add(this.txbStationPrefix);
            this.grpStationAnnotations.Controls.Add(this.label14);
            this.grpStationAnnotations.Controls.Add(this.label6);
            this.grpStationAnnotations.Controls.Add(this.numStationDecimalPlaces);
            this.grpStationAnnotations.Controls.Add(this.ntxbStationTextSize);
            this.grpStationAnnotations.Controls.Add(this.label13);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextStyle);
            this.grpStationAnnotations.Controls.Add(this.label12);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextLayer);
            this.grpStationAnnotations.Controls.Add(this.label11);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextColor);
            this.grpStationAnnotations.Controls.Add(this.lblStationTextSizeUnits);
            this.grpStationAnnotations.Controls.Add(this.label7);
            resources.ApplyResources(this.grpStationAnnotations, "grpStationAnnotations");
            this.grpStationAnnotations.Name = "grpStationAnnotations";
            this.grpStationAnnotations.TabStop = false;
            // 
            // txbStationPrefix
            // 
            resources.ApplyResources(this.txbStationPrefix, "txbStationPrefix");
            this.txbStationPrefix.Name = "txbStationPrefix";
            this.txbStationPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbStationPrefix_KeyPress);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            25,
            0,
            0,
            131072});
            this.ntxbStationTextSize.DoubleValue = 0.25D;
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
            this.ntxbStationTextSize.NumberFormat = "0.000";
            this.ntxbStationTextSize.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbStationTextSize_EnterKeyPressed);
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lblStationDistBetweenTextUnits
            // 
            resources.ApplyResources(this.lblStationDistBetweenTextUnits, "lblStationDistBetweenTextUnits");
            this.lblStationDistBetweenTextUnits.Name = "lblStationDistBetweenTextUnits";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ntxbDistBetweenStations
            // 
            this.ntxbDistBetweenStations.AllowNegative = false;
            this.ntxbDistBetweenStations.AllowZero = false;
            this.ntxbDistBetweenStations.DecimalPlaces = 3;
            this.ntxbDistBetweenStations.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ntxbDistBetweenStations.DoubleValue = 100D;
            this.ntxbDistBetweenStations.Format = "0.000";
            this.ntxbDistBetweenStations.IntValue = 100;
            resources.ApplyResources(this.ntxbDistBetweenStations, "ntxbDistBetweenStations");
            this.ntxbDistBetweenStations.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbDistBetweenStations.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbDistBetweenStations.Name = "ntxbDistBetweenStations";
            this.ntxbDistBetweenStations.ValidNumber = false;
            // 
            // ntxbInitialStation
            // 
            this.ntxbInitialStation.AllowNegative = false;
            this.ntxbInitialStation.AllowZero = true;
            this.ntxbInitialStation.DecimalPlaces = 2;
            this.ntxbInitialStation.DoubleVal = 0D;
            resources.ApplyResources(this.ntxbInitialStation, "ntxbInitialStation");
            this.ntxbInitialStation.Name = "ntxbInitialStation";
            this.ntxbInitialStation.UnitsFeet = true;
            this.ntxbInitialStation.EnterKeyPressed += new StationTextBox.EnterKeyPressedHandler(this.ntxbInitialStation_EnterKeyPressed);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chkbAnnotateOffsetDist);
            this.tabPage3.Controls.Add(this.grpOffsetAnnotation);
            this.tabPage3.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateOffsetDist
            // 
            resources.ApplyResources(this.chkbAnnotateOffsetDist, "chkbAnnotateOffsetDist");
            this.chkbAnnotateOffsetDist.Checked = true;
            this.chkbAnnotateOffsetDist.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateOffsetDist.Name = "chkbAnnotateOffsetDist";
            this.chkbAnnotateOffsetDist.UseVisualStyleBackColor = true;
            this.chkbAnnotateOffsetDist.CheckedChanged += new System.EventHandler(this.chkbAnnotateOffsetDist_CheckedChanged);
            // 
            // grpOffsetAnnotation
            // 
            this.grpOffsetAnnotation.Controls.Add(this.label15);
            this.grpOffsetAnnotation.Controls.Add(this.numOffsetDecimalPlaces);
            this.grpOffsetAnnotation.Controls.Add(this.ntxbOffsetTextSize);
            this.grpOffsetAnnotation.Controls.Add(this.label16);
            this.grpOffsetAnnotation.Controls.Add(this.cboOffsetTextStyle);
            this.grpOffsetAnnotation.Controls.Add(this.label17);
            this.grpOffsetAnnotation.Controls.Add(this.cboOffsetTextLayer);
            this.grpOffsetAnnotation.Controls.Add(this.label18);
            this.grpOffsetAnnotation.Controls.Add(this.cboOffsetTextColor);
            this.grpOffsetAnnotation.Controls.Add(this.lblOffsetTextSize);
            this.grpOffsetAnnotation.Controls.Add(this.label20);
            this.grpOffsetAnnotation.Controls.Add(this.lblDistBetweenOffsetTextUnit);
            this.grpOffsetAnnotation.Controls.Add(this.ntxbDistBetweenOffsetText);
            this.grpOffsetAnnotation.Controls.Add(this.label24);
            this.grpOffsetAnnotation.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.grpOffsetAnnotation, "grpOffsetAnnotation");
            this.grpOffsetAnnotation.Name = "grpOffsetAnnotation";
            this.grpOffsetAnnotation.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // numOffsetDecimalPlaces
            // 
            resources.ApplyResources(this.numOffsetDecimalPlaces, "numOffsetDecimalPlaces");
            this.numOffsetDecimalPlaces.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numOffsetDecimalPlaces.Name = "numOffsetDecimalPlaces";
            // 
            // ntxbOffsetTextSize
            // 
            this.ntxbOffsetTextSize.AllowNegative = false;
            this.ntxbOffsetTextSize.AllowZero = false;
            this.ntxbOffsetTextSize.DecimalPlaces = 3;
            this.ntxbOffsetTextSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.ntxbOffsetTextSize.DoubleValue = 0.125D;
            this.ntxbOffsetTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbOffsetTextSize, "ntxbOffsetTextSize");
            this.ntxbOffsetTextSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbOffsetTextSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbOffsetTextSize.Name = "ntxbOffsetTextSize";
            this.ntxbOffsetTextSize.NumberFormat = "0.000";
            this.ntxbOffsetTextSize.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbOffsetTextSize_EnterKeyPressed);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // cboOffsetTextStyle
            // 
            this.cboOffsetTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOffsetTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboOffsetTextStyle, "cboOffsetTextStyle");
            this.cboOffsetTextStyle.Name = "cboOffsetTextStyle";
            this.cboOffsetTextStyle.Sorted = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // cboOffsetTextLayer
            // 
            this.cboOffsetTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboOffsetTextLayer, "cboOffsetTextLayer");
            this.cboOffsetTextLayer.Name = "cboOffsetTextLayer";
            this.cboOffsetTextLayer.Sorted = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // cboOffsetTextColor
            // 
            this.cboOffsetTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboOffsetTextColor.ColorIndex = 0;
            this.cboOffsetTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOffsetTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOffsetTextColor.DropDownWidth = 80;
            this.cboOffsetTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboOffsetTextColor, "cboOffsetTextColor");
            this.cboOffsetTextColor.Name = "cboOffsetTextColor";
            // 
            // lblOffsetTextSize
            // 
            resources.ApplyResources(this.lblOffsetTextSize, "lblOffsetTextSize");
            this.lblOffsetTextSize.Name = "lblOffsetTextSize";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // lblDistBetweenOffsetTextUnit
            // 
            resources.ApplyResources(this.lblDistBetweenOffsetTextUnit, "lblDistBetweenOffsetTextUnit");
            this.lblDistBetweenOffsetTextUnit.Name = "lblDistBetweenOffsetTextUnit";
            // 
            // ntxbDistBetweenOffsetText
            // 
            this.ntxbDistBetweenOffsetText.AllowNegative = false;
            this.ntxbDistBetweenOffsetText.AllowZero = false;
            this.ntxbDistBetweenOffsetText.DecimalPlaces = 0;
            this.ntxbDistBetweenOffsetText.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbDistBetweenOffsetText.DoubleValue = 1D;
            this.ntxbDistBetweenOffsetText.Format = "0";
            this.ntxbDistBetweenOffsetText.IntValue = 1;
            resources.ApplyResources(this.ntxbDistBetweenOffsetText, "ntxbDistBetweenOffsetText");
            this.ntxbDistBetweenOffsetText.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbDistBetweenOffsetText.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbDistBetweenOffsetText.Name = "ntxbDistBetweenOffsetText";
            this.ntxbDistBetweenOffsetText.ValidNumber = false;
            this.ntxbDistBetweenOffsetText.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbDistBetweenOffsetText_EnterKeyPressed);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbtnOffsetTextHorz);
            this.groupBox6.Controls.Add(this.rbtnOffsetTextVert);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // rbtnOffsetTextHorz
            // 
            resources.ApplyResources(this.rbtnOffsetTextHorz, "rbtnOffsetTextHorz");
            this.rbtnOffsetTextHorz.Checked = true;
            this.rbtnOffsetTextHorz.Name = "rbtnOffsetTextHorz";
            this.rbtnOffsetTextHorz.TabStop = true;
            this.rbtnOffsetTextHorz.UseVisualStyleBackColor = true;
            // 
            // rbtnOffsetTextVert
            // 
            resources.ApplyResources(this.rbtnOffsetTextVert, "rbtnOffsetTextVert");
            this.rbtnOffsetTextVert.Name = "rbtnOffsetTextVert";
            this.rbtnOffsetTextVert.TabStop = true;
            this.rbtnOffsetTextVert.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.lblOffsetDistLeftUnit);
            this.groupBox4.Controls.Add(this.ntxbOffsetDistLeft);
            this.groupBox4.Controls.Add(this.ntxbOffsetDistRight);
            this.groupBox4.Controls.Add(this.lblOffsetDistRightUnit);
            this.groupBox4.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblOffsetDistLeftUnit
            // 
            resources.ApplyResources(this.lblOffsetDistLeftUnit, "lblOffsetDistLeftUnit");
            this.lblOffsetDistLeftUnit.Name = "lblOffsetDistLeftUnit";
            // 
            // ntxbOffsetDistLeft
            // 
            this.ntxbOffsetDistLeft.AllowNegative = false;
            this.ntxbOffsetDistLeft.AllowZero = true;
            this.ntxbOffsetDistLeft.DecimalPlaces = 3;
            this.ntxbOffsetDistLeft.DecimalValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.ntxbOffsetDistLeft.DoubleValue = 40D;
            this.ntxbOffsetDistLeft.IntValue = 40;
            resources.ApplyResources(this.ntxbOffsetDistLeft, "ntxbOffsetDistLeft");
            this.ntxbOffsetDistLeft.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbOffsetDistLeft.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbOffsetDistLeft.Name = "ntxbOffsetDistLeft";
            this.ntxbOffsetDistLeft.NumberFormat = "0.000";
            this.ntxbOffsetDistLeft.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbOffsetDistLeft_EnterKeyPressed);
            // 
            // ntxbOffsetDistRight
            // 
            this.ntxbOffsetDistRight.AllowNegative = false;
            this.ntxbOffsetDistRight.AllowZero = true;
            this.ntxbOffsetDistRight.DecimalPlaces = 3;
            this.ntxbOffsetDistRight.DecimalValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.ntxbOffsetDistRight.DoubleValue = 40D;
            this.ntxbOffsetDistRight.IntValue = 40;
            resources.ApplyResources(this.ntxbOffsetDistRight, "ntxbOffsetDistRight");
            this.ntxbOffsetDistRight.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbOffsetDistRight.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbOffsetDistRight.Name = "ntxbOffsetDistRight";
            this.ntxbOffsetDistRight.NumberFormat = "0.000";
            // 
            // lblOffsetDistRightUnit
            // 
            resources.ApplyResources(this.lblOffsetDistRightUnit, "lblOffsetDistRightUnit");
            this.lblOffsetDistRightUnit.Name = "lblOffsetDistRightUnit";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkbAnnotateGridElevations);
            this.tabPage4.Controls.Add(this.grpElevationAnnotations);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateGridElevations
            // 
            resources.ApplyResources(this.chkbAnnotateGridElevations, "chkbAnnotateGridElevations");
            this.chkbAnnotateGridElevations.Checked = true;
            this.chkbAnnotateGridElevations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateGridElevations.Name = "chkbAnnotateGridElevations";
            this.chkbAnnotateGridElevations.UseVisualStyleBackColor = true;
            this.chkbAnnotateGridElevations.CheckedChanged += new System.EventHandler(this.chkbAnnotateElevations_CheckedChanged);
            // 
            // grpElevationAnnotations
            // 
            this.grpElevationAnnotations.Controls.Add(this.label25);
            this.grpElevationAnnotations.Controls.Add(this.numElevationDecimalPlaces);
            this.grpElevationAnnotations.Controls.Add(this.ntxbElevationTextSize);
            this.grpElevationAnnotations.Controls.Add(this.label26);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextStyle);
            this.grpElevationAnnotations.Controls.Add(this.label27);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextLayer);
            this.grpElevationAnnotations.Controls.Add(this.label28);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextColor);
            this.grpElevationAnnotations.Controls.Add(this.lblElevationTextSizeUnits);
            this.grpElevationAnnotations.Controls.Add(this.label29);
            this.grpElevationAnnotations.Controls.Add(this.lblElevationDistBetweenTextUnits);
            this.grpElevationAnnotations.Controls.Add(this.ntxbDistBetweenElevationText);
            this.grpElevationAnnotations.Controls.Add(this.label30);
            this.grpElevationAnnotations.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.grpElevationAnnotations, "grpElevationAnnotations");
            this.grpElevationAnnotations.Name = "grpElevationAnnotations";
            this.grpElevationAnnotations.TabStop = false;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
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
            125,
            0,
            0,
            196608});
            this.ntxbElevationTextSize.DoubleValue = 0.125D;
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
            this.ntxbElevationTextSize.NumberFormat = "0.000";
            this.ntxbElevationTextSize.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbElevationTextSize_EnterKeyPressed);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // cboElevationTextStyle
            // 
            this.cboElevationTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevationTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevationTextStyle, "cboElevationTextStyle");
            this.cboElevationTextStyle.Name = "cboElevationTextStyle";
            this.cboElevationTextStyle.Sorted = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // cboElevationTextLayer
            // 
            this.cboElevationTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevationTextLayer, "cboElevationTextLayer");
            this.cboElevationTextLayer.Name = "cboElevationTextLayer";
            this.cboElevationTextLayer.Sorted = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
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
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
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
            this.ntxbDistBetweenElevationText.Format = "0";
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
            this.ntxbDistBetweenElevationText.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbDistBetweenElevationText_EnterKeyPressed);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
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
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.chkDrawGridFrame);
            this.tabPage5.Controls.Add(this.chkbDrawGrid);
            this.tabPage5.Controls.Add(this.grpGrid);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // chkDrawGridFrame
            // 
            resources.ApplyResources(this.chkDrawGridFrame, "chkDrawGridFrame");
            this.chkDrawGridFrame.Checked = true;
            this.chkDrawGridFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrawGridFrame.Name = "chkDrawGridFrame";
            this.chkDrawGridFrame.UseVisualStyleBackColor = true;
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
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.lblGapBetweenColsUnits);
            this.grpGrid.Controls.Add(this.label3);
            this.grpGrid.Controls.Add(this.lblGapBetweenRowsUnit);
            this.grpGrid.Controls.Add(this.label10);
            this.grpGrid.Controls.Add(this.ntxbGapBetweenCols);
            this.grpGrid.Controls.Add(this.ntxbGapBetweenRows);
            this.grpGrid.Controls.Add(this.label37);
            this.grpGrid.Controls.Add(this.cboGridLinesLayer);
            this.grpGrid.Controls.Add(this.label36);
            this.grpGrid.Controls.Add(this.cboGridFrameColor);
            this.grpGrid.Controls.Add(this.label35);
            this.grpGrid.Controls.Add(this.cboGridLinesColor);
            this.grpGrid.Controls.Add(this.groupBox9);
            this.grpGrid.Controls.Add(this.lblGridHLinesSpacingUnit);
            this.grpGrid.Controls.Add(this.label38);
            this.grpGrid.Controls.Add(this.lblGridVLinesSpacingUnit);
            this.grpGrid.Controls.Add(this.label39);
            this.grpGrid.Controls.Add(this.ntxbHorzLinesSpacing);
            this.grpGrid.Controls.Add(this.ntxbVertLinesSpacing);
            resources.ApplyResources(this.grpGrid, "grpGrid");
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.TabStop = false;
            // 
            // lblGapBetweenColsUnits
            // 
            resources.ApplyResources(this.lblGapBetweenColsUnits, "lblGapBetweenColsUnits");
            this.lblGapBetweenColsUnits.Name = "lblGapBetweenColsUnits";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblGapBetweenRowsUnit
            // 
            resources.ApplyResources(this.lblGapBetweenRowsUnit, "lblGapBetweenRowsUnit");
            this.lblGapBetweenRowsUnit.Name = "lblGapBetweenRowsUnit";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ntxbGapBetweenCols
            // 
            this.ntxbGapBetweenCols.AllowNegative = false;
            this.ntxbGapBetweenCols.AllowZero = true;
            this.ntxbGapBetweenCols.DecimalPlaces = 0;
            this.ntxbGapBetweenCols.DecimalValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.ntxbGapBetweenCols.DoubleValue = 3D;
            this.ntxbGapBetweenCols.Format = "0";
            this.ntxbGapBetweenCols.IntValue = 3;
            resources.ApplyResources(this.ntxbGapBetweenCols, "ntxbGapBetweenCols");
            this.ntxbGapBetweenCols.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbGapBetweenCols.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbGapBetweenCols.Name = "ntxbGapBetweenCols";
            this.ntxbGapBetweenCols.ValidNumber = false;
            // 
            // ntxbGapBetweenRows
            // 
            this.ntxbGapBetweenRows.AllowNegative = false;
            this.ntxbGapBetweenRows.AllowZero = true;
            this.ntxbGapBetweenRows.DecimalPlaces = 0;
            this.ntxbGapBetweenRows.DecimalValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.ntxbGapBetweenRows.DoubleValue = 3D;
            this.ntxbGapBetweenRows.Format = "0";
            this.ntxbGapBetweenRows.IntValue = 3;
            resources.ApplyResources(this.ntxbGapBetweenRows, "ntxbGapBetweenRows");
            this.ntxbGapBetweenRows.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbGapBetweenRows.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbGapBetweenRows.Name = "ntxbGapBetweenRows";
            this.ntxbGapBetweenRows.ValidNumber = false;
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
            this.groupBox9.Controls.Add(this.chkTallestSectAsRef);
            this.groupBox9.Controls.Add(this.lblGridPaddingBottomUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingBottom);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.lblGridPaddingRightUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingRight);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.lblGridPaddingTopUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingTop);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.lblGridPaddingLeftUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingLeft);
            this.groupBox9.Controls.Add(this.label33);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // chkTallestSectAsRef
            // 
            resources.ApplyResources(this.chkTallestSectAsRef, "chkTallestSectAsRef");
            this.chkTallestSectAsRef.Checked = true;
            this.chkTallestSectAsRef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTallestSectAsRef.Name = "chkTallestSectAsRef";
            this.chkTallestSectAsRef.UseVisualStyleBackColor = true;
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
            1,
            0,
            0,
            0});
            this.ntxbGridPaddingBottom.DoubleValue = 1D;
            this.ntxbGridPaddingBottom.Format = "0";
            this.ntxbGridPaddingBottom.IntValue = 1;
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
            1,
            0,
            0,
            0});
            this.ntxbGridPaddingRight.DoubleValue = 1D;
            this.ntxbGridPaddingRight.Format = "0";
            this.ntxbGridPaddingRight.IntValue = 1;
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
            this.ntxbGridPaddingRight.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingRight_EnterKeyPressed);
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
            1,
            0,
            0,
            0});
            this.ntxbGridPaddingTop.DoubleValue = 1D;
            this.ntxbGridPaddingTop.Format = "0";
            this.ntxbGridPaddingTop.IntValue = 1;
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
            this.ntxbGridPaddingTop.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingTop_EnterKeyPressed);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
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
            1,
            0,
            0,
            0});
            this.ntxbGridPaddingLeft.DoubleValue = 1D;
            this.ntxbGridPaddingLeft.Format = "0";
            this.ntxbGridPaddingLeft.IntValue = 1;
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
            this.ntxbGridPaddingLeft.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingLeft_EnterKeyPressed);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // lblGridHLinesSpacingUnit
            // 
            resources.ApplyResources(this.lblGridHLinesSpacingUnit, "lblGridHLinesSpacingUnit");
            this.lblGridHLinesSpacingUnit.Name = "lblGridHLinesSpacingUnit";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // lblGridVLinesSpacingUnit
            // 
            resources.ApplyResources(this.lblGridVLinesSpacingUnit, "lblGridVLinesSpacingUnit");
            this.lblGridVLinesSpacingUnit.Name = "lblGridVLinesSpacingUnit";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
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
            this.ntxbHorzLinesSpacing.Format = "0";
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
            1,
            0,
            0,
            0});
            this.ntxbVertLinesSpacing.DoubleValue = 1D;
            this.ntxbVertLinesSpacing.Format = "0";
            this.ntxbVertLinesSpacing.IntValue = 1;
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
            this.ntxbVertLinesSpacing.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbVertLinesSpacing_EnterKeyPressed);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox16);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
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
            this.groupBox16.Enter += new System.EventHandler(this.groupBox16_Enter);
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
            this.ntxbPlanViewScale.NumberFormat = "0.000";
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
            this.ntxbPlanViewScaleEquals.NumberFormat = "0.000";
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
            125,
            0,
            0,
            196608});
            this.ntxbStaLineTextSize.DoubleValue = 0.125D;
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
            this.ntxbStaLineTextSize.NumberFormat = "0.000";
            this.ntxbStaLineTextSize.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbStaLineTextSize_EnterKeyPressed);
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
            40,
            0,
            0,
            0});
            this.ntxbStaLineOffsetDistLeft.DoubleValue = 40D;
            this.ntxbStaLineOffsetDistLeft.IntValue = 40;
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
            this.ntxbStaLineOffsetDistLeft.NumberFormat = "0.000";
            this.ntxbStaLineOffsetDistLeft.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbStaLineOffsetDistLeft_EnterKeyPressed);
            // 
            // ntxbStaLineOffsetDistRight
            // 
            this.ntxbStaLineOffsetDistRight.AllowNegative = false;
            this.ntxbStaLineOffsetDistRight.AllowZero = false;
            this.ntxbStaLineOffsetDistRight.DecimalPlaces = 3;
            this.ntxbStaLineOffsetDistRight.DecimalValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.ntxbStaLineOffsetDistRight.DoubleValue = 40D;
            this.ntxbStaLineOffsetDistRight.IntValue = 40;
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
            this.ntxbStaLineOffsetDistRight.NumberFormat = "0.000";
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
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.chkbStackedElevOffAnnotations);
            this.tabPage7.Controls.Add(this.groupBox5);
            this.tabPage7.Controls.Add(this.chkAnnotateElevOffsetAtEachVertex);
            this.tabPage7.Controls.Add(this.chkAnnotateElevOffsetAtSectionEnds);
            this.tabPage7.Controls.Add(this.chkAnnotateElevOffAtSectionCL);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // chkbStackedElevOffAnnotations
            // 
            resources.ApplyResources(this.chkbStackedElevOffAnnotations, "chkbStackedElevOffAnnotations");
            this.chkbStackedElevOffAnnotations.Checked = true;
            this.chkbStackedElevOffAnnotations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbStackedElevOffAnnotations.Name = "chkbStackedElevOffAnnotations";
            this.chkbStackedElevOffAnnotations.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txbOffAnnotationTxSuffix);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.txbElevAnnotationTxSuffix);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.txbOffAnnotationTxPrefix);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.txbElevAnnotationTxPrefix);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.numElevOffsetTxDec);
            this.groupBox5.Controls.Add(this.ntxbElevOffsetTxSize);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxStyle);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxLayer);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxColor);
            this.groupBox5.Controls.Add(this.lblElevOffAnnotTxSizeUnits);
            this.groupBox5.Controls.Add(this.label46);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // txbOffAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbOffAnnotationTxSuffix, "txbOffAnnotationTxSuffix");
            this.txbOffAnnotationTxSuffix.Name = "txbOffAnnotationTxSuffix";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // txbElevAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
            this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // txbOffAnnotationTxPrefix
            // 
            resources.ApplyResources(this.txbOffAnnotationTxPrefix, "txbOffAnnotationTxPrefix");
            this.txbOffAnnotationTxPrefix.Name = "txbOffAnnotationTxPrefix";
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
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numElevOffsetTxDec
            // 
            resources.ApplyResources(this.numElevOffsetTxDec, "numElevOffsetTxDec");
            this.numElevOffsetTxDec.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numElevOffsetTxDec.Name = "numElevOffsetTxDec";
            this.numElevOffsetTxDec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ntxbElevOffsetTxSize
            // 
            this.ntxbElevOffsetTxSize.AllowNegative = false;
            this.ntxbElevOffsetTxSize.AllowZero = false;
            this.ntxbElevOffsetTxSize.DecimalPlaces = 3;
            this.ntxbElevOffsetTxSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.ntxbElevOffsetTxSize.DoubleValue = 0.125D;
            this.ntxbElevOffsetTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbElevOffsetTxSize, "ntxbElevOffsetTxSize");
            this.ntxbElevOffsetTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbElevOffsetTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbElevOffsetTxSize.Name = "ntxbElevOffsetTxSize";
            this.ntxbElevOffsetTxSize.NumberFormat = "0.000";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cboElevOffsetTxStyle
            // 
            this.cboElevOffsetTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevOffsetTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxStyle, "cboElevOffsetTxStyle");
            this.cboElevOffsetTxStyle.Name = "cboElevOffsetTxStyle";
            this.cboElevOffsetTxStyle.Sorted = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // cboElevOffsetTxLayer
            // 
            this.cboElevOffsetTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxLayer, "cboElevOffsetTxLayer");
            this.cboElevOffsetTxLayer.Name = "cboElevOffsetTxLayer";
            this.cboElevOffsetTxLayer.Sorted = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // cboElevOffsetTxColor
            // 
            this.cboElevOffsetTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevOffsetTxColor.ColorIndex = 0;
            this.cboElevOffsetTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevOffsetTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevOffsetTxColor.DropDownWidth = 80;
            this.cboElevOffsetTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxColor, "cboElevOffsetTxColor");
            this.cboElevOffsetTxColor.Name = "cboElevOffsetTxColor";
            // 
            // lblElevOffAnnotTxSizeUnits
            // 
            resources.ApplyResources(this.lblElevOffAnnotTxSizeUnits, "lblElevOffAnnotTxSizeUnits");
            this.lblElevOffAnnotTxSizeUnits.Name = "lblElevOffAnnotTxSizeUnits";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // chkAnnotateElevOffsetAtEachVertex
            // 
            resources.ApplyResources(this.chkAnnotateElevOffsetAtEachVertex, "chkAnnotateElevOffsetAtEachVertex");
            this.chkAnnotateElevOffsetAtEachVertex.Name = "chkAnnotateElevOffsetAtEachVertex";
            this.chkAnnotateElevOffsetAtEachVertex.UseVisualStyleBackColor = true;
            // 
            // chkAnnotateElevOffsetAtSectionEnds
            // 
            resources.ApplyResources(this.chkAnnotateElevOffsetAtSectionEnds, "chkAnnotateElevOffsetAtSectionEnds");
            this.chkAnnotateElevOffsetAtSectionEnds.Checked = true;
            this.chkAnnotateElevOffsetAtSectionEnds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnnotateElevOffsetAtSectionEnds.Name = "chkAnnotateElevOffsetAtSectionEnds";
            this.chkAnnotateElevOffsetAtSectionEnds.UseVisualStyleBackColor = true;
            // 
            // chkAnnotateElevOffAtSectionCL
            // 
            resources.ApplyResources(this.chkAnnotateElevOffAtSectionCL, "chkAnnotateElevOffAtSectionCL");
            this.chkAnnotateElevOffAtSectionCL.Checked = true;
            this.chkAnnotateElevOffAtSectionCL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnnotateElevOffAtSectionCL.Name = "chkAnnotateElevOffAtSectionCL";
            this.chkAnnotateElevOffAtSectionCL.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.chkbAnnotateSectVScale);
            this.tabPage8.Controls.Add(this.chkbAnnotateSectHScale);
            this.tabPage8.Controls.Add(this.groupBox12);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateSectVScale
            // 
            resources.ApplyResources(this.chkbAnnotateSectVScale, "chkbAnnotateSectVScale");
            this.chkbAnnotateSectVScale.Checked = true;
            this.chkbAnnotateSectVScale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateSectVScale.Name = "chkbAnnotateSectVScale";
            this.chkbAnnotateSectVScale.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateSectHScale
            // 
            resources.ApplyResources(this.chkbAnnotateSectHScale, "chkbAnnotateSectHScale");
            this.chkbAnnotateSectHScale.Checked = true;
            this.chkbAnnotateSectHScale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateSectHScale.Name = "chkbAnnotateSectHScale";
            this.chkbAnnotateSectHScale.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txbSectVScaleTxPrefix);
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.txbSectHScaleTxPrefix);
            this.groupBox12.Controls.Add(this.label54);
            this.groupBox12.Controls.Add(this.ntxbSectScaleTxSize);
            this.groupBox12.Controls.Add(this.label56);
            this.groupBox12.Controls.Add(this.cboSectScaleTxStyle);
            this.groupBox12.Controls.Add(this.label57);
            this.groupBox12.Controls.Add(this.cboSectScaleTxLayer);
            this.groupBox12.Controls.Add(this.label58);
            this.groupBox12.Controls.Add(this.cboSectScaleTxColor);
            this.groupBox12.Controls.Add(this.lblSectionScaleTxSizeUnits);
            this.groupBox12.Controls.Add(this.label59);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // txbSectVScaleTxPrefix
            // 
            resources.ApplyResources(this.txbSectVScaleTxPrefix, "txbSectVScaleTxPrefix");
            this.txbSectVScaleTxPrefix.Name = "txbSectVScaleTxPrefix";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // txbSectHScaleTxPrefix
            // 
            resources.ApplyResources(this.txbSectHScaleTxPrefix, "txbSectHScaleTxPrefix");
            this.txbSectHScaleTxPrefix.Name = "txbSectHScaleTxPrefix";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // ntxbSectScaleTxSize
            // 
            this.ntxbSectScaleTxSize.AllowNegative = false;
            this.ntxbSectScaleTxSize.AllowZero = false;
            this.ntxbSectScaleTxSize.DecimalPlaces = 3;
            this.ntxbSectScaleTxSize.DecimalValue = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.ntxbSectScaleTxSize.DoubleValue = 0.25D;
            this.ntxbSectScaleTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbSectScaleTxSize, "ntxbSectScaleTxSize");
            this.ntxbSectScaleTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbSectScaleTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbSectScaleTxSize.Name = "ntxbSectScaleTxSize";
            this.ntxbSectScaleTxSize.NumberFormat = "0.000";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // cboSectScaleTxStyle
            // 
            this.cboSectScaleTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectScaleTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectScaleTxStyle, "cboSectScaleTxStyle");
            this.cboSectScaleTxStyle.Name = "cboSectScaleTxStyle";
            this.cboSectScaleTxStyle.Sorted = true;
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // cboSectScaleTxLayer
            // 
            this.cboSectScaleTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectScaleTxLayer, "cboSectScaleTxLayer");
            this.cboSectScaleTxLayer.Name = "cboSectScaleTxLayer";
            this.cboSectScaleTxLayer.Sorted = true;
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // cboSectScaleTxColor
            // 
            this.cboSectScaleTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboSectScaleTxColor.ColorIndex = 0;
            this.cboSectScaleTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSectScaleTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectScaleTxColor.DropDownWidth = 80;
            this.cboSectScaleTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectScaleTxColor, "cboSectScaleTxColor");
            this.cboSectScaleTxColor.Name = "cboSectScaleTxColor";
            // 
            // lblSectionScaleTxSizeUnits
            // 
            resources.ApplyResources(this.lblSectionScaleTxSizeUnits, "lblSectionScaleTxSizeUnits");
            this.lblSectionScaleTxSizeUnits.Name = "lblSectionScaleTxSizeUnits";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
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
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmCrossSectionOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCrossSectionOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmCrossSectionOptions_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.grpStationAnnotations.ResumeLayout(false);
            this.grpStationAnnotations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationDecimalPlaces)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.grpOffsetAnnotation.ResumeLayout(false);
            this.grpOffsetAnnotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetDecimalPlaces)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.grpElevationAnnotations.ResumeLayout(false);
            this.grpElevationAnnotations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevationDecimalPlaces)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStaLineTextDecimalPlaces)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
