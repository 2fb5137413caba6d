using System;
using System.Windows.Forms;


namespace SOLLAVO
{
	partial class frmEditGeoRefParams : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      //NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
      
      private System.Windows.Forms.Button btnSaveGeoRefParams;
      private System.Windows.Forms.Button btnLoadGeoRefParams;
		private System.Windows.Forms.Label lblRotation;
		private NumericTextBox ntxbRotation;
		private System.Windows.Forms.Label lblScaleFactor;
		private NumericTextBox ntxbScaleFactor;
		private System.Windows.Forms.Label lblYOffset;
		private NumericTextBox ntxbYOffset;
		private System.Windows.Forms.Label lblXOffset;
		private NumericTextBox ntxbXOffset;
      private System.Windows.Forms.Button btnHelp;
      private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private Label lblEPSGID;
		private Label lblEPSGDesc;
		private Button btnSelectGrid;
      private int m_EPSG = 0;
      private frmSelectCoordSyst m_frmSelectGrid;

      private void InitializeComponent()
      {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLLAVO.frmEditGeoRefParams));
			this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
			this.btnLoadGeoRefParams = new System.Windows.Forms.Button();
			this.lblRotation = new System.Windows.Forms.Label();
			this.lblScaleFactor = new System.Windows.Forms.Label();
			this.lblYOffset = new System.Windows.Forms.Label();
			this.lblXOffset = new System.Windows.Forms.Label();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lblEPSGID = new System.Windows.Forms.Label();
			this.lblEPSGDesc = new System.Windows.Forms.Label();
			this.btnSelectGrid = new System.Windows.Forms.Button();
			this.ntxbRotation = new NumericTextBox();
			this.ntxbScaleFactor = new NumericTextBox();
			this.ntxbYOffset = new NumericTextBox();
			this.ntxbXOffset = new NumericTextBox();
			this.SuspendLayout();
			// 
			// btnSaveGeoRefParams
			// 
			this.btnSaveGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSaveGeoRefParams.Location = new System.Drawing.Point(20, 256);
			this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
			this.btnSaveGeoRefParams.Size = new System.Drawing.Size(266, 36);
			this.btnSaveGeoRefParams.TabIndex = 6;
			this.btnSaveGeoRefParams.Text = "Save";
			this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
			this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
			// 
			// btnLoadGeoRefParams
			// 
			this.btnLoadGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnLoadGeoRefParams.Location = new System.Drawing.Point(20, 217);
			this.btnLoadGeoRefParams.Name = "btnLoadGeoRefParams";
			this.btnLoadGeoRefParams.Size = new System.Drawing.Size(266, 36);
			this.btnLoadGeoRefParams.TabIndex = 5;
			this.btnLoadGeoRefParams.Text = "Load";
			this.btnLoadGeoRefParams.UseVisualStyleBackColor = true;
			this.btnLoadGeoRefParams.Click += new System.EventHandler(this.btnLoadGeoRefParams_Click);
			// 
			// lblRotation
			// 
			this.lblRotation.Location = new System.Drawing.Point(22, 98);
			this.lblRotation.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblRotation.Name = "lblRotation";
			this.lblRotation.Size = new System.Drawing.Size(118, 18);
			this.lblRotation.TabIndex = 36;
			this.lblRotation.Text = "Rotation:";
			this.lblRotation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblScaleFactor
			// 
			this.lblScaleFactor.Location = new System.Drawing.Point(20, 71);
			this.lblScaleFactor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScaleFactor.Name = "lblScaleFactor";
			this.lblScaleFactor.Size = new System.Drawing.Size(121, 19);
			this.lblScaleFactor.TabIndex = 35;
			this.lblScaleFactor.Text = "Scale Factor:";
			this.lblScaleFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblYOffset
			// 
			this.lblYOffset.Location = new System.Drawing.Point(16, 46);
			this.lblYOffset.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblYOffset.Name = "lblYOffset";
			this.lblYOffset.Size = new System.Drawing.Size(124, 17);
			this.lblYOffset.TabIndex = 34;
			this.lblYOffset.Text = "Y Coord Offset:";
			this.lblYOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblXOffset
			// 
			this.lblXOffset.Location = new System.Drawing.Point(22, 19);
			this.lblXOffset.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblXOffset.Name = "lblXOffset";
			this.lblXOffset.Size = new System.Drawing.Size(118, 20);
			this.lblXOffset.TabIndex = 33;
			this.lblXOffset.Text = "X Coord Offset:";
			this.lblXOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnHelp
			// 
			this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnHelp.Location = new System.Drawing.Point(197, 300);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 26);
			this.btnHelp.TabIndex = 9;
			this.btnHelp.Text = "&Help";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(116, 300);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 26);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnAccept
			// 
			this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnAccept.Location = new System.Drawing.Point(30, 300);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(75, 26);
			this.btnAccept.TabIndex = 7;
			this.btnAccept.Text = "&Accept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(22, 125);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(118, 18);
			this.label1.TabIndex = 44;
			this.label1.Text = "EPSG-ID:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEPSGID
			// 
			this.lblEPSGID.AutoSize = true;
			this.lblEPSGID.Location = new System.Drawing.Point(156, 128);
			this.lblEPSGID.Name = "lblEPSGID";
			this.lblEPSGID.Size = new System.Drawing.Size(13, 13);
			this.lblEPSGID.TabIndex = 45;
			this.lblEPSGID.Text = "0";
			// 
			// lblEPSGDesc
			// 
			this.lblEPSGDesc.Location = new System.Drawing.Point(6, 151);
			this.lblEPSGDesc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblEPSGDesc.Name = "lblEPSGDesc";
			this.lblEPSGDesc.Size = new System.Drawing.Size(289, 18);
			this.lblEPSGDesc.TabIndex = 46;
			this.lblEPSGDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnSelectGrid
			// 
			this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSelectGrid.Location = new System.Drawing.Point(20, 178);
			this.btnSelectGrid.Name = "btnSelectGrid";
			this.btnSelectGrid.Size = new System.Drawing.Size(265, 36);
			this.btnSelectGrid.TabIndex = 4;
			this.btnSelectGrid.Text = "&Select Grid...";
			this.btnSelectGrid.UseVisualStyleBackColor = true;
			this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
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
			this.ntxbRotation.DoubleValue = 0;
			this.ntxbRotation.Format = "";
			this.ntxbRotation.IntValue = 0;
			this.ntxbRotation.Location = new System.Drawing.Point(154, 95);
			this.ntxbRotation.Margin = new System.Windows.Forms.Padding(2);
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
			this.ntxbRotation.Size = new System.Drawing.Size(97, 20);
			this.ntxbRotation.TabIndex = 3;
			this.ntxbRotation.Text = "";
			this.ntxbRotation.ValidNumber = false;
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
			this.ntxbScaleFactor.DoubleValue = 1;
			this.ntxbScaleFactor.Format = "";
			this.ntxbScaleFactor.IntValue = 1;
			this.ntxbScaleFactor.Location = new System.Drawing.Point(154, 70);
			this.ntxbScaleFactor.Margin = new System.Windows.Forms.Padding(2);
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
			this.ntxbScaleFactor.Size = new System.Drawing.Size(97, 20);
			this.ntxbScaleFactor.TabIndex = 2;
			this.ntxbScaleFactor.Text = "1";
			this.ntxbScaleFactor.ValidNumber = false;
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
			this.ntxbYOffset.DoubleValue = 0;
			this.ntxbYOffset.Format = "f";
			this.ntxbYOffset.IntValue = 0;
			this.ntxbYOffset.Location = new System.Drawing.Point(154, 45);
			this.ntxbYOffset.Margin = new System.Windows.Forms.Padding(2);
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
			this.ntxbYOffset.Size = new System.Drawing.Size(97, 20);
			this.ntxbYOffset.TabIndex = 1;
			this.ntxbYOffset.Text = "f";
			this.ntxbYOffset.ValidNumber = false;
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
			this.ntxbXOffset.DoubleValue = 0;
			this.ntxbXOffset.Format = "f";
			this.ntxbXOffset.IntValue = 0;
			this.ntxbXOffset.Location = new System.Drawing.Point(154, 20);
			this.ntxbXOffset.Margin = new System.Windows.Forms.Padding(2);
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
			this.ntxbXOffset.Size = new System.Drawing.Size(97, 20);
			this.ntxbXOffset.TabIndex = 0;
			this.ntxbXOffset.Text = "f";
			this.ntxbXOffset.ValidNumber = false;
			// 
			// frmEditGeoRefParams
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(304, 336);
			this.Controls.Add(this.btnSelectGrid);
			this.Controls.Add(this.lblEPSGDesc);
			this.Controls.Add(this.lblEPSGID);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.btnSaveGeoRefParams);
			this.Controls.Add(this.btnLoadGeoRefParams);
			this.Controls.Add(this.lblRotation);
			this.Controls.Add(this.ntxbRotation);
			this.Controls.Add(this.lblScaleFactor);
			this.Controls.Add(this.ntxbScaleFactor);
			this.Controls.Add(this.lblYOffset);
			this.Controls.Add(this.ntxbYOffset);
			this.Controls.Add(this.lblXOffset);
			this.Controls.Add(this.ntxbXOffset);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditGeoRefParams";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Geo Reference Parameters";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

      #endregion 
	}
}
