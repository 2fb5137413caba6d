namespace SOLLAVO
{
    partial class frmSelectCoordSyst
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
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectCoordSyst));
            this.btnHelp = new System.Windows.Forms.Button();
            this.grpSearchCoordSyst = new System.Windows.Forms.GroupBox();
            this.lblFilterSPCSCoordSys = new System.Windows.Forms.Label();
            this.lblSelWGS84Sys = new System.Windows.Forms.Label();
            this.btnFilterSPCS = new System.Windows.Forms.Button();
            this.btnSelectWGS84CoordSyst = new System.Windows.Forms.Button();
            this.lblFilterByKeyw = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txbSearch = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.strCountryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strGridDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpSearchCoordSyst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(438, 576);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 28);
            this.btnHelp.TabIndex = 56;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // grpSearchCoordSyst
            // 
            this.grpSearchCoordSyst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpSearchCoordSyst.Controls.Add(this.lblFilterSPCSCoordSys);
            this.grpSearchCoordSyst.Controls.Add(this.lblSelWGS84Sys);
            this.grpSearchCoordSyst.Controls.Add(this.btnFilterSPCS);
            this.grpSearchCoordSyst.Controls.Add(this.btnSelectWGS84CoordSyst);
            this.grpSearchCoordSyst.Controls.Add(this.lblFilterByKeyw);
            this.grpSearchCoordSyst.Controls.Add(this.comboBox1);
            this.grpSearchCoordSyst.Controls.Add(this.label1);
            this.grpSearchCoordSyst.Controls.Add(this.btnSearch);
            this.grpSearchCoordSyst.Controls.Add(this.txbSearch);
            this.grpSearchCoordSyst.Location = new System.Drawing.Point(7, 430);
            this.grpSearchCoordSyst.Name = "grpSearchCoordSyst";
            this.grpSearchCoordSyst.Size = new System.Drawing.Size(506, 125);
            this.grpSearchCoordSyst.TabIndex = 55;
            this.grpSearchCoordSyst.TabStop = false;
            this.grpSearchCoordSyst.Text = "Search coordinate systems";
            // 
            // lblFilterSPCSCoordSys
            // 
            this.lblFilterSPCSCoordSys.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFilterSPCSCoordSys.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFilterSPCSCoordSys.Location = new System.Drawing.Point(256, 84);
            this.lblFilterSPCSCoordSys.Name = "lblFilterSPCSCoordSys";
            this.lblFilterSPCSCoordSys.Size = new System.Drawing.Size(193, 36);
            this.lblFilterSPCSCoordSys.TabIndex = 49;
            this.lblFilterSPCSCoordSys.Text = "Filter State Plane projection systems";
            this.lblFilterSPCSCoordSys.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSelWGS84Sys
            // 
            this.lblSelWGS84Sys.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSelWGS84Sys.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSelWGS84Sys.Location = new System.Drawing.Point(11, 81);
            this.lblSelWGS84Sys.Name = "lblSelWGS84Sys";
            this.lblSelWGS84Sys.Size = new System.Drawing.Size(185, 43);
            this.lblSelWGS84Sys.TabIndex = 48;
            this.lblSelWGS84Sys.Text = "Select WGS84 3D coordinate system";
            this.lblSelWGS84Sys.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFilterSPCS
            // 
            this.btnFilterSPCS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFilterSPCS.Image = global::SOLLAVO.Properties.Resources.usa;
            this.btnFilterSPCS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFilterSPCS.Location = new System.Drawing.Point(458, 91);
            this.btnFilterSPCS.Name = "btnFilterSPCS";
            this.btnFilterSPCS.Size = new System.Drawing.Size(28, 28);
            this.btnFilterSPCS.TabIndex = 47;
            this.btnFilterSPCS.UseVisualStyleBackColor = true;
            this.btnFilterSPCS.Click += new System.EventHandler(this.btnFilterSPCS_Click);
            // 
            // btnSelectWGS84CoordSyst
            // 
            this.btnSelectWGS84CoordSyst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectWGS84CoordSyst.AutoSize = true;
            this.btnSelectWGS84CoordSyst.Image = global::SOLLAVO.Properties.Resources.world2;
            this.btnSelectWGS84CoordSyst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectWGS84CoordSyst.Location = new System.Drawing.Point(202, 88);
            this.btnSelectWGS84CoordSyst.Name = "btnSelectWGS84CoordSyst";
            this.btnSelectWGS84CoordSyst.Size = new System.Drawing.Size(28, 28);
            this.btnSelectWGS84CoordSyst.TabIndex = 46;
            this.btnSelectWGS84CoordSyst.UseVisualStyleBackColor = true;
            this.btnSelectWGS84CoordSyst.Click += new System.EventHandler(this.btnSelectWGS84CoordSist_Click);
            // 
            // lblFilterByKeyw
            // 
            this.lblFilterByKeyw.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFilterByKeyw.AutoSize = true;
            this.lblFilterByKeyw.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFilterByKeyw.Location = new System.Drawing.Point(256, 29);
            this.lblFilterByKeyw.Name = "lblFilterByKeyw";
            this.lblFilterByKeyw.Size = new System.Drawing.Size(94, 13);
            this.lblFilterByKeyw.TabIndex = 7;
            this.lblFilterByKeyw.Text = "Filter by keywords";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(15, 48);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(215, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Select country:";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSearch.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSearch.Image = global::SOLLAVO.Properties.Resources.search;
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch.Location = new System.Drawing.Point(457, 44);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(28, 28);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txbSearch
            // 
            this.txbSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txbSearch.Location = new System.Drawing.Point(259, 48);
            this.txbSearch.Name = "txbSearch";
            this.txbSearch.Size = new System.Drawing.Size(195, 20);
            this.txbSearch.TabIndex = 5;
            this.txbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSearch_KeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(345, 576);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 28);
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(251, 576);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(76, 28);
            this.btnAccept.TabIndex = 53;
            this.btnAccept.Text = "Ok";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.None;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strCountryDataGridViewTextBoxColumn,
            this.numIdDataGridViewTextBoxColumn,
            this.strGridDataGridViewTextBoxColumn});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = defaultCellStyle;
            this.dataGridView1.Location = new System.Drawing.Point(6, 6);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(508, 408);
            this.dataGridView1.TabIndex = 52;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // strCountryDataGridViewTextBoxColumn
            // 
            this.strCountryDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strCountryDataGridViewTextBoxColumn.FillWeight = 30F;
            this.strCountryDataGridViewTextBoxColumn.HeaderText = "Country, province";
            this.strCountryDataGridViewTextBoxColumn.Name = "strCountryDataGridViewTextBoxColumn";
            this.strCountryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numIdDataGridViewTextBoxColumn
            // 
            this.numIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numIdDataGridViewTextBoxColumn.FillWeight = 10F;
            this.numIdDataGridViewTextBoxColumn.HeaderText = "EPSG";
            this.numIdDataGridViewTextBoxColumn.Name = "numIdDataGridViewTextBoxColumn";
            this.numIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // strGridDataGridViewTextBoxColumn
            // 
            this.strGridDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strGridDataGridViewTextBoxColumn.FillWeight = 60F;
            this.strGridDataGridViewTextBoxColumn.HeaderText = "Coordinate system name";
            this.strGridDataGridViewTextBoxColumn.Name = "strGridDataGridViewTextBoxColumn";
            this.strGridDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // frmSelectCoordSyst
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 616);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grpSearchCoordSyst);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectCoordSyst";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Coordinate systems";
            this.grpSearchCoordSyst.ResumeLayout(false);
            this.grpSearchCoordSyst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.GroupBox grpSearchCoordSyst;
        private System.Windows.Forms.Label lblFilterSPCSCoordSys;
        private System.Windows.Forms.Label lblSelWGS84Sys;
        private System.Windows.Forms.Button btnFilterSPCS;
        private System.Windows.Forms.Button btnSelectWGS84CoordSyst;
        private System.Windows.Forms.Label lblFilterByKeyw;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txbSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn strCountryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strGridDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
