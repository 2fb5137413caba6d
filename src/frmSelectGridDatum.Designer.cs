namespace SOLLAVO
{
    partial class frmSelectGridDatum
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectGridDatum));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.strCountryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strGridDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txbSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSelRefObjs = new System.Windows.Forms.Button();
            this.grpSearchCoordSyst = new System.Windows.Forms.GroupBox();
            this.lblFilterSPCSCoordSys = new System.Windows.Forms.Label();
            this.lblSelWGS84Sys = new System.Windows.Forms.Label();
            this.btnFilterSPCS = new System.Windows.Forms.Button();
            this.btnSelectWGS84CoordSyst = new System.Windows.Forms.Button();
            this.lblFilterByKeyw = new System.Windows.Forms.Label();
            this.lblRotation = new System.Windows.Forms.Label();
            this.lblScaleFactor = new System.Windows.Forms.Label();
            this.lblYOffset = new System.Windows.Forms.Label();
            this.lblXOffset = new System.Windows.Forms.Label();
            this.grpGeoRefParams = new System.Windows.Forms.GroupBox();
            this.btnResetGeoparams = new System.Windows.Forms.Button();
            this.grpUnitScaleFac = new System.Windows.Forms.GroupBox();
            this.lblFtConvFac = new System.Windows.Forms.Label();
            this.lblMtConvFac = new System.Windows.Forms.Label();
            this.btnFtConversionFactor = new System.Windows.Forms.Button();
            this.btnMtConversionFactor = new System.Windows.Forms.Button();
            this.btnLoadGeoparams = new System.Windows.Forms.Button();
            this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
            this.ntxbXOffset = new NumericTextBox();
            this.ntxbRotation = new NumericTextBox();
            this.ntxbScaleFactor = new NumericTextBox();
            this.ntxbYOffset = new NumericTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnShowHideMap = new System.Windows.Forms.Button();
            this.lblShowHideMap = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.ctrlGeoRefDWG1 = new ctrlGeoRefDWG();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grpSearchCoordSyst.SuspendLayout();
            this.grpGeoRefParams.SuspendLayout();
            this.grpUnitScaleFac.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strCountryDataGridViewTextBoxColumn,
            this.numIdDataGridViewTextBoxColumn,
            this.strGridDataGridViewTextBoxColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // strCountryDataGridViewTextBoxColumn
            // 
            this.strCountryDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strCountryDataGridViewTextBoxColumn.FillWeight = 30F;
            resources.ApplyResources(this.strCountryDataGridViewTextBoxColumn, "strCountryDataGridViewTextBoxColumn");
            this.strCountryDataGridViewTextBoxColumn.Name = "strCountryDataGridViewTextBoxColumn";
            this.strCountryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numIdDataGridViewTextBoxColumn
            // 
            this.numIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numIdDataGridViewTextBoxColumn.FillWeight = 10F;
            resources.ApplyResources(this.numIdDataGridViewTextBoxColumn, "numIdDataGridViewTextBoxColumn");
            this.numIdDataGridViewTextBoxColumn.Name = "numIdDataGridViewTextBoxColumn";
            this.numIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // strGridDataGridViewTextBoxColumn
            // 
            this.strGridDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strGridDataGridViewTextBoxColumn.FillWeight = 60F;
            resources.ApplyResources(this.strGridDataGridViewTextBoxColumn, "strGridDataGridViewTextBoxColumn");
            this.strGridDataGridViewTextBoxColumn.Name = "strGridDataGridViewTextBoxColumn";
            this.strGridDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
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
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txbSearch
            // 
            resources.ApplyResources(this.txbSearch, "txbSearch");
            this.txbSearch.Name = "txbSearch";
            this.txbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSearch_KeyDown);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSearch.Image = global::SOLLAVO.Properties.Resources.search;
            this.btnSearch.Name = "btnSearch";
            this.toolTip1.SetToolTip(this.btnSearch, resources.GetString("btnSearch.ToolTip"));
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelRefObjs
            // 
            resources.ApplyResources(this.btnSelRefObjs, "btnSelRefObjs");
            this.btnSelRefObjs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSelRefObjs.Name = "btnSelRefObjs";
            this.btnSelRefObjs.UseVisualStyleBackColor = false;
            this.btnSelRefObjs.Click += new System.EventHandler(this.btnSelDwgEntities_Click);
            // 
            // grpSearchCoordSyst
            // 
            resources.ApplyResources(this.grpSearchCoordSyst, "grpSearchCoordSyst");
            this.grpSearchCoordSyst.Controls.Add(this.lblFilterSPCSCoordSys);
            this.grpSearchCoordSyst.Controls.Add(this.lblSelWGS84Sys);
            this.grpSearchCoordSyst.Controls.Add(this.btnFilterSPCS);
            this.grpSearchCoordSyst.Controls.Add(this.btnSelectWGS84CoordSyst);
            this.grpSearchCoordSyst.Controls.Add(this.lblFilterByKeyw);
            this.grpSearchCoordSyst.Controls.Add(this.comboBox1);
            this.grpSearchCoordSyst.Controls.Add(this.label1);
            this.grpSearchCoordSyst.Controls.Add(this.btnSearch);
            this.grpSearchCoordSyst.Controls.Add(this.txbSearch);
            this.grpSearchCoordSyst.Name = "grpSearchCoordSyst";
            this.grpSearchCoordSyst.TabStop = false;
            // 
            // lblFilterSPCSCoordSys
            // 
            resources.ApplyResources(this.lblFilterSPCSCoordSys, "lblFilterSPCSCoordSys");
            this.lblFilterSPCSCoordSys.Name = "lblFilterSPCSCoordSys";
            // 
            // lblSelWGS84Sys
            // 
            resources.ApplyResources(this.lblSelWGS84Sys, "lblSelWGS84Sys");
            this.lblSelWGS84Sys.Name = "lblSelWGS84Sys";
            // 
            // btnFilterSPCS
            // 
            resources.ApplyResources(this.btnFilterSPCS, "btnFilterSPCS");
            this.btnFilterSPCS.Image = global::SOLLAVO.Properties.Resources.usa;
            this.btnFilterSPCS.Name = "btnFilterSPCS";
            this.toolTip1.SetToolTip(this.btnFilterSPCS, resources.GetString("btnFilterSPCS.ToolTip"));
            this.btnFilterSPCS.UseVisualStyleBackColor = true;
            this.btnFilterSPCS.Click += new System.EventHandler(this.btnFilterSPCS_Click);
            // 
            // btnSelectWGS84CoordSyst
            // 
            resources.ApplyResources(this.btnSelectWGS84CoordSyst, "btnSelectWGS84CoordSyst");
            this.btnSelectWGS84CoordSyst.Image = global::SOLLAVO.Properties.Resources.world2;
            this.btnSelectWGS84CoordSyst.Name = "btnSelectWGS84CoordSyst";
            this.toolTip1.SetToolTip(this.btnSelectWGS84CoordSyst, resources.GetString("btnSelectWGS84CoordSyst.ToolTip"));
            this.btnSelectWGS84CoordSyst.UseVisualStyleBackColor = true;
            this.btnSelectWGS84CoordSyst.Click += new System.EventHandler(this.btnSelectWGS84CoordSist_Click);
            // 
            // lblFilterByKeyw
            // 
            resources.ApplyResources(this.lblFilterByKeyw, "lblFilterByKeyw");
            this.lblFilterByKeyw.Name = "lblFilterByKeyw";
            // 
            // lblRotation
            // 
            resources.ApplyResources(this.lblRotation, "lblRotation");
            this.lblRotation.Name = "lblRotation";
            // 
            // lblScaleFactor
            // 
            resources.ApplyResources(this.lblScaleFactor, "lblScaleFactor");
            this.lblScaleFactor.Name = "lblScaleFactor";
            // 
            // lblYOffset
            // 
            resources.ApplyResources(this.lblYOffset, "lblYOffset");
            this.lblYOffset.Name = "lblYOffset";
            // 
            // lblXOffset
            // 
            resources.ApplyResources(this.lblXOffset, "lblXOffset");
            this.lblXOffset.Name = "lblXOffset";
            // 
            // grpGeoRefParams
            // 
            resources.ApplyResources(this.grpGeoRefParams, "grpGeoRefParams");
            this.grpGeoRefParams.Controls.Add(this.btnResetGeoparams);
            this.grpGeoRefParams.Controls.Add(this.grpUnitScaleFac);
            this.grpGeoRefParams.Controls.Add(this.btnLoadGeoparams);
            this.grpGeoRefParams.Controls.Add(this.btnSaveGeoRefParams);
            this.grpGeoRefParams.Controls.Add(this.lblRotation);
            this.grpGeoRefParams.Controls.Add(this.ntxbXOffset);
            this.grpGeoRefParams.Controls.Add(this.ntxbRotation);
            this.grpGeoRefParams.Controls.Add(this.lblScaleFactor);
            this.grpGeoRefParams.Controls.Add(this.lblXOffset);
            this.grpGeoRefParams.Controls.Add(this.ntxbScaleFactor);
            this.grpGeoRefParams.Controls.Add(this.ntxbYOffset);
            this.grpGeoRefParams.Controls.Add(this.lblYOffset);
            this.grpGeoRefParams.Name = "grpGeoRefParams";
            this.grpGeoRefParams.TabStop = false;
            // 
            // btnResetGeoparams
            // 
            resources.ApplyResources(this.btnResetGeoparams, "btnResetGeoparams");
            this.btnResetGeoparams.Image = global::SOLLAVO.Properties.Resources.reset;
            this.btnResetGeoparams.Name = "btnResetGeoparams";
            this.toolTip1.SetToolTip(this.btnResetGeoparams, resources.GetString("btnResetGeoparams.ToolTip"));
            this.btnResetGeoparams.UseVisualStyleBackColor = true;
            this.btnResetGeoparams.Click += new System.EventHandler(this.btnResetGeoparams_Click);
            // 
            // grpUnitScaleFac
            // 
            this.grpUnitScaleFac.Controls.Add(this.lblFtConvFac);
            this.grpUnitScaleFac.Controls.Add(this.lblMtConvFac);
            this.grpUnitScaleFac.Controls.Add(this.btnFtConversionFactor);
            this.grpUnitScaleFac.Controls.Add(this.btnMtConversionFactor);
            resources.ApplyResources(this.grpUnitScaleFac, "grpUnitScaleFac");
            this.grpUnitScaleFac.Name = "grpUnitScaleFac";
            this.grpUnitScaleFac.TabStop = false;
            // 
            // lblFtConvFac
            // 
            resources.ApplyResources(this.lblFtConvFac, "lblFtConvFac");
            this.lblFtConvFac.Name = "lblFtConvFac";
            // 
            // lblMtConvFac
            // 
            resources.ApplyResources(this.lblMtConvFac, "lblMtConvFac");
            this.lblMtConvFac.Name = "lblMtConvFac";
            // 
            // btnFtConversionFactor
            // 
            resources.ApplyResources(this.btnFtConversionFactor, "btnFtConversionFactor");
            this.btnFtConversionFactor.Image = global::SOLLAVO.Properties.Resources.ft2;
            this.btnFtConversionFactor.Name = "btnFtConversionFactor";
            this.toolTip1.SetToolTip(this.btnFtConversionFactor, resources.GetString("btnFtConversionFactor.ToolTip"));
            this.btnFtConversionFactor.UseVisualStyleBackColor = true;
            this.btnFtConversionFactor.Click += new System.EventHandler(this.btnFtConversionFactor_Click);
            // 
            // btnMtConversionFactor
            // 
            resources.ApplyResources(this.btnMtConversionFactor, "btnMtConversionFactor");
            this.btnMtConversionFactor.Image = global::SOLLAVO.Properties.Resources.mt6;
            this.btnMtConversionFactor.Name = "btnMtConversionFactor";
            this.toolTip1.SetToolTip(this.btnMtConversionFactor, resources.GetString("btnMtConversionFactor.ToolTip"));
            this.btnMtConversionFactor.UseVisualStyleBackColor = true;
            this.btnMtConversionFactor.Click += new System.EventHandler(this.btnMtConversionFactor_Click);
            // 
            // btnLoadGeoparams
            // 
            resources.ApplyResources(this.btnLoadGeoparams, "btnLoadGeoparams");
            this.btnLoadGeoparams.Image = global::SOLLAVO.Properties.Resources.openfolder;
            this.btnLoadGeoparams.Name = "btnLoadGeoparams";
            this.toolTip1.SetToolTip(this.btnLoadGeoparams, resources.GetString("btnLoadGeoparams.ToolTip"));
            this.btnLoadGeoparams.UseVisualStyleBackColor = true;
            this.btnLoadGeoparams.Click += new System.EventHandler(this.btnLoadGeoparams_Click);
            // 
            // btnSaveGeoRefParams
            // 
            resources.ApplyResources(this.btnSaveGeoRefParams, "btnSaveGeoRefParams");
            this.btnSaveGeoRefParams.Image = global::SOLLAVO.Properties.Resources.savefile;
            this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
            this.toolTip1.SetToolTip(this.btnSaveGeoRefParams, resources.GetString("btnSaveGeoRefParams.ToolTip"));
            this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
            this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
            // 
            // ntxbXOffset
            // 
            this.ntxbXOffset.AllowNegative = true;
            this.ntxbXOffset.AllowZero = true;
            this.ntxbXOffset.DecimalPlaces = 6;
            this.ntxbXOffset.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbXOffset.DoubleValue = 0D;
            this.ntxbXOffset.Format = "F6";
            this.ntxbXOffset.IntValue = 0;
            resources.ApplyResources(this.ntxbXOffset, "ntxbXOffset");
            this.ntxbXOffset.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbXOffset.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbXOffset.Name = "ntxbXOffset";
            this.ntxbXOffset.ValidNumber = false;
            this.ntxbXOffset.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbXOffset_EnterKeyPressed);
            this.ntxbXOffset.Validated += new System.EventHandler(this.ntxbXOffset_Validated);
            // 
            // ntxbRotation
            // 
            this.ntxbRotation.AllowNegative = true;
            this.ntxbRotation.AllowZero = true;
            this.ntxbRotation.DecimalPlaces = 12;
            this.ntxbRotation.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbRotation.DoubleValue = 0D;
            this.ntxbRotation.Format = "F12";
            this.ntxbRotation.IntValue = 0;
            resources.ApplyResources(this.ntxbRotation, "ntxbRotation");
            this.ntxbRotation.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbRotation.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbRotation.Name = "ntxbRotation";
            this.ntxbRotation.ValidNumber = false;
            this.ntxbRotation.Validated += new System.EventHandler(this.ntxbRotation_Validated);
            // 
            // ntxbScaleFactor
            // 
            this.ntxbScaleFactor.AllowNegative = false;
            this.ntxbScaleFactor.AllowZero = false;
            this.ntxbScaleFactor.DecimalPlaces = 12;
            this.ntxbScaleFactor.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbScaleFactor.DoubleValue = 1D;
            this.ntxbScaleFactor.Format = "F12";
            this.ntxbScaleFactor.IntValue = 1;
            resources.ApplyResources(this.ntxbScaleFactor, "ntxbScaleFactor");
            this.ntxbScaleFactor.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbScaleFactor.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbScaleFactor.Name = "ntxbScaleFactor";
            this.ntxbScaleFactor.ValidNumber = false;
            this.ntxbScaleFactor.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbScaleFactor_EnterKeyPressed);
            this.ntxbScaleFactor.Validated += new System.EventHandler(this.ntxbScaleFactor_Validated);
            // 
            // ntxbYOffset
            // 
            this.ntxbYOffset.AllowNegative = true;
            this.ntxbYOffset.AllowZero = true;
            this.ntxbYOffset.DecimalPlaces = 6;
            this.ntxbYOffset.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbYOffset.DoubleValue = 0D;
            this.ntxbYOffset.Format = "F6";
            this.ntxbYOffset.IntValue = 0;
            resources.ApplyResources(this.ntxbYOffset, "ntxbYOffset");
            this.ntxbYOffset.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbYOffset.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbYOffset.Name = "ntxbYOffset";
            this.ntxbYOffset.ValidNumber = false;
            this.ntxbYOffset.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbYOffset_EnterKeyPressed);
            this.ntxbYOffset.Validated += new System.EventHandler(this.ntxbYOffset_Validated);
            // 
            // btnShowHideMap
            // 
            resources.ApplyResources(this.btnShowHideMap, "btnShowHideMap");
            this.btnShowHideMap.Image = global::SOLLAVO.Properties.Resources.boxexpand1;
            this.btnShowHideMap.Name = "btnShowHideMap";
            this.toolTip1.SetToolTip(this.btnShowHideMap, resources.GetString("btnShowHideMap.ToolTip"));
            this.btnShowHideMap.UseVisualStyleBackColor = true;
            this.btnShowHideMap.Click += new System.EventHandler(this.btnShowHideMap_Click);
            // 
            // lblShowHideMap
            // 
            resources.ApplyResources(this.lblShowHideMap, "lblShowHideMap");
            this.lblShowHideMap.Name = "lblShowHideMap";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ctrlGeoRefDWG1
            // 
            resources.ApplyResources(this.ctrlGeoRefDWG1, "ctrlGeoRefDWG1");
            this.ctrlGeoRefDWG1.GeoRefParams = new double[] {
            0D,
            0D,
            0D,
            1D,
            0D};
            this.ctrlGeoRefDWG1.Name = "ctrlGeoRefDWG1";
            this.ctrlGeoRefDWG1.Load += new System.EventHandler(this.ctrlGeoRefDWG1_Load);
            // 
            // frmSelectGridDatum
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblShowHideMap);
            this.Controls.Add(this.btnShowHideMap);
            this.Controls.Add(this.grpGeoRefParams);
            this.Controls.Add(this.grpSearchCoordSyst);
            this.Controls.Add(this.ctrlGeoRefDWG1);
            this.Controls.Add(this.btnSelRefObjs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.dataGridView1);
            this.Name = "frmSelectGridDatum";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectGridDatum_FormClosing);
            this.Load += new System.EventHandler(this.frmSelectGridDatum_Load);
            this.Shown += new System.EventHandler(this.frmSelectGridDatum_Shown);
            this.Resize += new System.EventHandler(this.frmSelectGridDatum_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grpSearchCoordSyst.ResumeLayout(false);
            this.grpSearchCoordSyst.PerformLayout();
            this.grpGeoRefParams.ResumeLayout(false);
            this.grpGeoRefParams.PerformLayout();
            this.grpUnitScaleFac.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSelRefObjs;
        private ctrlGeoRefDWG ctrlGeoRefDWG1;
        private System.Windows.Forms.GroupBox grpSearchCoordSyst;
        private System.Windows.Forms.Label lblRotation;
        private NumericTextBox ntxbRotation;
        private System.Windows.Forms.Label lblScaleFactor;
        private NumericTextBox ntxbScaleFactor;
        private System.Windows.Forms.Label lblYOffset;
        private NumericTextBox ntxbYOffset;
        private System.Windows.Forms.Label lblXOffset;
        private NumericTextBox ntxbXOffset;
        private System.Windows.Forms.GroupBox grpGeoRefParams;
        private System.Windows.Forms.Label lblFilterByKeyw;
        private System.Windows.Forms.Button btnSelectWGS84CoordSyst;
        private System.Windows.Forms.Button btnFilterSPCS;
        private System.Windows.Forms.Button btnSaveGeoRefParams;
        private System.Windows.Forms.Button btnLoadGeoparams;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblSelWGS84Sys;
        private System.Windows.Forms.Label lblFilterSPCSCoordSys;
        private System.Windows.Forms.Button btnShowHideMap;
        private System.Windows.Forms.Label lblShowHideMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn strCountryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strGridDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnFtConversionFactor;
        private System.Windows.Forms.Button btnMtConversionFactor;
        private System.Windows.Forms.GroupBox grpUnitScaleFac;
        private System.Windows.Forms.Label lblFtConvFac;
        private System.Windows.Forms.Label lblMtConvFac;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnResetGeoparams;
    }
}
