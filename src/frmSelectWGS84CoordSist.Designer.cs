namespace SOLLAVO
{
    partial class frmSelectWGS84CoordSist
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.GroupBox grpCoordSystem;
        private System.Windows.Forms.NumericUpDown numUTMZone;
        private System.Windows.Forms.Button btnZoneUTMCalc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpHemisphere;
        private System.Windows.Forms.RadioButton rbtnSouthHem;
        private System.Windows.Forms.RadioButton rbtnNorthHem;
        private System.Windows.Forms.Label lblGrid;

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
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.grpCoordSystem = new System.Windows.Forms.GroupBox();
            this.lblGrid = new System.Windows.Forms.Label();
            this.numUTMZone = new System.Windows.Forms.NumericUpDown();
            this.btnZoneUTMCalc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
            this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
            this.grpCoordSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.grpHemisphere.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(211, 160);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 26);
            this.btnHelp.TabIndex = 46;
            this.btnHelp.Text = "";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(124, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(34, 160);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 26);
            this.btnAccept.TabIndex = 44;
            this.btnAccept.Text = "";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // grpCoordSystem
            // 
            this.grpCoordSystem.Controls.Add(this.lblGrid);
            this.grpCoordSystem.Controls.Add(this.numUTMZone);
            this.grpCoordSystem.Controls.Add(this.btnZoneUTMCalc);
            this.grpCoordSystem.Controls.Add(this.label2);
            this.grpCoordSystem.Location = new System.Drawing.Point(12, 12);
            this.grpCoordSystem.Name = "grpCoordSystem";
            this.grpCoordSystem.Size = new System.Drawing.Size(289, 74);
            this.grpCoordSystem.TabIndex = 49;
            this.grpCoordSystem.TabStop = false;
            this.grpCoordSystem.Text = "";
            // 
            // lblGrid
            // 
            this.lblGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGrid.Location = new System.Drawing.Point(9, 42);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.Size = new System.Drawing.Size(274, 26);
            this.lblGrid.TabIndex = 26;
            this.lblGrid.Text = "";
            this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numUTMZone
            // 
            this.numUTMZone.Location = new System.Drawing.Point(93, 16);
            this.numUTMZone.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numUTMZone.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUTMZone.Name = "numUTMZone";
            this.numUTMZone.Size = new System.Drawing.Size(38, 20);
            this.numUTMZone.TabIndex = 0;
            this.numUTMZone.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUTMZone.ValueChanged += new System.EventHandler(this.numUTMZone_ValueChanged);
            // 
            // btnZoneUTMCalc
            // 
            this.btnZoneUTMCalc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnZoneUTMCalc.Location = new System.Drawing.Point(146, 13);
            this.btnZoneUTMCalc.Name = "btnZoneUTMCalc";
            this.btnZoneUTMCalc.Size = new System.Drawing.Size(130, 26);
            this.btnZoneUTMCalc.TabIndex = 1;
            this.btnZoneUTMCalc.Text = "";
            this.btnZoneUTMCalc.UseVisualStyleBackColor = true;
            this.btnZoneUTMCalc.Click += new System.EventHandler(this.btnZoneUTMCalc_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(24, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "";
            // 
            // grpHemisphere
            // 
            this.grpHemisphere.Controls.Add(this.rbtnSouthHem);
            this.grpHemisphere.Controls.Add(this.rbtnNorthHem);
            this.grpHemisphere.Location = new System.Drawing.Point(12, 93);
            this.grpHemisphere.Name = "grpHemisphere";
            this.grpHemisphere.Size = new System.Drawing.Size(289, 49);
            this.grpHemisphere.TabIndex = 48;
            this.grpHemisphere.TabStop = false;
            this.grpHemisphere.Text = "";
            // 
            // rbtnSouthHem
            // 
            this.rbtnSouthHem.AutoSize = true;
            this.rbtnSouthHem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnSouthHem.Location = new System.Drawing.Point(155, 17);
            this.rbtnSouthHem.Name = "rbtnSouthHem";
            this.rbtnSouthHem.Size = new System.Drawing.Size(53, 17);
            this.rbtnSouthHem.TabIndex = 1;
            this.rbtnSouthHem.TabStop = true;
            this.rbtnSouthHem.Text = "";
            this.rbtnSouthHem.UseVisualStyleBackColor = true;
            // 
            // rbtnNorthHem
            // 
            this.rbtnNorthHem.AutoSize = true;
            this.rbtnNorthHem.Checked = true;
            this.rbtnNorthHem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnNorthHem.Location = new System.Drawing.Point(34, 17);
            this.rbtnNorthHem.Name = "rbtnNorthHem";
            this.rbtnNorthHem.Size = new System.Drawing.Size(51, 17);
            this.rbtnNorthHem.TabIndex = 0;
            this.rbtnNorthHem.TabStop = true;
            this.rbtnNorthHem.Text = "";
            this.rbtnNorthHem.UseVisualStyleBackColor = true;
            this.rbtnNorthHem.CheckedChanged += new System.EventHandler(this.rbtnNorthHem_CheckedChanged);
            // 
            // frmSelectWGS84CoordSist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 211);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.grpCoordSystem);
            this.Controls.Add(this.grpHemisphere);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSelectWGS84CoordSist";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.grpCoordSystem.ResumeLayout(false);
            this.grpCoordSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
