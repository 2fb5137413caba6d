namespace SOLLAVO {
	partial class frmLicenseUpgrade {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicenseUpgrade));
			this.cboSelectLicense = new System.Windows.Forms.ComboBox();
			this.lblSelectLicense = new System.Windows.Forms.Label();
			this.btnContinue = new System.Windows.Forms.Button();
			this.pnlSelectLicense = new System.Windows.Forms.Panel();
			this.linkPrivacyPolicy = new System.Windows.Forms.LinkLabel();
			this.txbLicenseDesc = new System.Windows.Forms.TextBox();
			this.pnlEnterCode = new System.Windows.Forms.Panel();
			this.pboxWait = new System.Windows.Forms.PictureBox();
			this.lblTime = new System.Windows.Forms.Label();
			this.lbl6DigitCode = new System.Windows.Forms.Label();
			this.txbCode = new System.Windows.Forms.TextBox();
			this.btnEnterCode = new System.Windows.Forms.Button();
			this.txbCodeInstructions = new System.Windows.Forms.TextBox();
			this.pnlMessage = new System.Windows.Forms.Panel();
			this.lnkHaveCoupon = new System.Windows.Forms.LinkLabel();
			this.btnAgree = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.TextBox();
			this.linkPrivacyPolicy1 = new System.Windows.Forms.LinkLabel();
			this.chkIAgree = new System.Windows.Forms.CheckBox();
			this.pnlSelectLicense.SuspendLayout();
			this.pnlEnterCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pboxWait)).BeginInit();
			this.pnlMessage.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboSelectLicense
			// 
			this.cboSelectLicense.FormattingEnabled = true;
			this.cboSelectLicense.Location = new System.Drawing.Point(6, 119);
			this.cboSelectLicense.Name = "cboSelectLicense";
			this.cboSelectLicense.Size = new System.Drawing.Size(328, 21);
			this.cboSelectLicense.TabIndex = 1;
			// 
			// lblSelectLicense
			// 
			this.lblSelectLicense.AutoSize = true;
			this.lblSelectLicense.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelectLicense.Location = new System.Drawing.Point(5, 99);
			this.lblSelectLicense.Name = "lblSelectLicense";
			this.lblSelectLicense.Size = new System.Drawing.Size(177, 16);
			this.lblSelectLicense.TabIndex = 3;
			this.lblSelectLicense.Text = "Select license";
			this.lblSelectLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnContinue
			// 
			this.btnContinue.BackColor = System.Drawing.Color.DodgerBlue;
			this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnContinue.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnContinue.ForeColor = System.Drawing.Color.White;
			this.btnContinue.Location = new System.Drawing.Point(6, 172);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(328, 32);
			this.btnContinue.TabIndex = 6;
			this.btnContinue.Text = "Continue";
			this.btnContinue.UseVisualStyleBackColor = false;
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// pnlSelectLicense
			// 
			this.pnlSelectLicense.Controls.Add(this.linkPrivacyPolicy);
			this.pnlSelectLicense.Controls.Add(this.txbLicenseDesc);
			this.pnlSelectLicense.Controls.Add(this.btnContinue);
			this.pnlSelectLicense.Controls.Add(this.lblSelectLicense);
			this.pnlSelectLicense.Controls.Add(this.cboSelectLicense);
			this.pnlSelectLicense.Location = new System.Drawing.Point(7, 7);
			this.pnlSelectLicense.Name = "pnlSelectLicense";
			this.pnlSelectLicense.Size = new System.Drawing.Size(349, 232);
			this.pnlSelectLicense.TabIndex = 9;
			// 
			// linkPrivacyPolicy
			// 
			this.linkPrivacyPolicy.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPrivacyPolicy.LinkColor = System.Drawing.Color.DodgerBlue;
			this.linkPrivacyPolicy.Location = new System.Drawing.Point(48, 207);
			this.linkPrivacyPolicy.Name = "linkPrivacyPolicy";
			this.linkPrivacyPolicy.Size = new System.Drawing.Size(248, 25);
			this.linkPrivacyPolicy.TabIndex = 15;
			this.linkPrivacyPolicy.TabStop = true;
			this.linkPrivacyPolicy.Text = "Privacy Policy";
			this.linkPrivacyPolicy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkPrivacyPolicy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrivacyPolicy_LinkClicked);
			// 
			// txbLicenseDesc
			// 
			this.txbLicenseDesc.AcceptsReturn = true;
			this.txbLicenseDesc.BackColor = System.Drawing.SystemColors.Control;
			this.txbLicenseDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txbLicenseDesc.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txbLicenseDesc.Location = new System.Drawing.Point(8, 5);
			this.txbLicenseDesc.Multiline = true;
			this.txbLicenseDesc.Name = "txbLicenseDesc";
			this.txbLicenseDesc.ReadOnly = true;
			this.txbLicenseDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txbLicenseDesc.Size = new System.Drawing.Size(326, 82);
			this.txbLicenseDesc.TabIndex = 10;
			this.txbLicenseDesc.TabStop = false;
			this.txbLicenseDesc.Text = "";
			// 
			// pnlEnterCode
			// 
			this.pnlEnterCode.Controls.Add(this.pboxWait);
			this.pnlEnterCode.Controls.Add(this.lblTime);
			this.pnlEnterCode.Controls.Add(this.lbl6DigitCode);
			this.pnlEnterCode.Controls.Add(this.txbCode);
			this.pnlEnterCode.Controls.Add(this.btnEnterCode);
			this.pnlEnterCode.Controls.Add(this.txbCodeInstructions);
			this.pnlEnterCode.Location = new System.Drawing.Point(7, 278);
			this.pnlEnterCode.Name = "pnlEnterCode";
			this.pnlEnterCode.Size = new System.Drawing.Size(349, 232);
			this.pnlEnterCode.TabIndex = 13;
			// 
			// pboxWait
			// 
			this.pboxWait.BackColor = System.Drawing.Color.Transparent;
			this.pboxWait.Image = ((System.Drawing.Image)(resources.GetObject("pboxWait.Image")));
			this.pboxWait.Location = new System.Drawing.Point(21, 54);
			this.pboxWait.Name = "pboxWait";
			this.pboxWait.Size = new System.Drawing.Size(34, 32);
			this.pboxWait.TabIndex = 14;
			this.pboxWait.TabStop = false;
			this.pboxWait.Visible = false;
			// 
			// lblTime
			// 
			this.lblTime.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTime.Location = new System.Drawing.Point(61, 77);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(211, 26);
			this.lblTime.TabIndex = 13;
			this.lblTime.Text = "";
			this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl6DigitCode
			// 
			this.lbl6DigitCode.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F);
			this.lbl6DigitCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lbl6DigitCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lbl6DigitCode.Location = new System.Drawing.Point(8, 103);
			this.lbl6DigitCode.Name = "lbl6DigitCode";
			this.lbl6DigitCode.Size = new System.Drawing.Size(179, 16);
			this.lbl6DigitCode.TabIndex = 1;
			this.lbl6DigitCode.Text = "6-Digit Security Code";
			// 
			// txbCode
			// 
			this.txbCode.Location = new System.Drawing.Point(9, 122);
			this.txbCode.Name = "txbCode";
			this.txbCode.Size = new System.Drawing.Size(328, 20);
			this.txbCode.TabIndex = 2;
			this.txbCode.WordWrap = false;
			// 
			// btnEnterCode
			// 
			this.btnEnterCode.BackColor = System.Drawing.Color.DodgerBlue;
			this.btnEnterCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEnterCode.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEnterCode.ForeColor = System.Drawing.Color.White;
			this.btnEnterCode.Location = new System.Drawing.Point(9, 172);
			this.btnEnterCode.Name = "btnEnterCode";
			this.btnEnterCode.Size = new System.Drawing.Size(328, 31);
			this.btnEnterCode.TabIndex = 4;
			this.btnEnterCode.Text = "Enter Code";
			this.btnEnterCode.UseVisualStyleBackColor = false;
			this.btnEnterCode.Click += new System.EventHandler(this.btnEnterCode_Click);
			// 
			// txbCodeInstructions
			// 
			this.txbCodeInstructions.AcceptsReturn = true;
			this.txbCodeInstructions.BackColor = System.Drawing.Color.White;
			this.txbCodeInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txbCodeInstructions.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txbCodeInstructions.Location = new System.Drawing.Point(12, 12);
			this.txbCodeInstructions.Multiline = true;
			this.txbCodeInstructions.Name = "txbCodeInstructions";
			this.txbCodeInstructions.Size = new System.Drawing.Size(322, 46);
			this.txbCodeInstructions.TabIndex = 0;
			this.txbCodeInstructions.TabStop = false;
			this.txbCodeInstructions.Text = "";
			this.txbCodeInstructions.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pnlMessage
			// 
			this.pnlMessage.Controls.Add(this.chkIAgree);
			this.pnlMessage.Controls.Add(this.linkPrivacyPolicy1);
			this.pnlMessage.Controls.Add(this.lnkHaveCoupon);
			this.pnlMessage.Controls.Add(this.btnAgree);
			this.pnlMessage.Controls.Add(this.lblMessage);
			this.pnlMessage.Location = new System.Drawing.Point(388, 7);
			this.pnlMessage.Name = "pnlMessage";
			this.pnlMessage.Size = new System.Drawing.Size(349, 232);
			this.pnlMessage.TabIndex = 14;
			// 
			// lnkHaveCoupon
			// 
			this.lnkHaveCoupon.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnkHaveCoupon.LinkColor = System.Drawing.Color.DodgerBlue;
			this.lnkHaveCoupon.Location = new System.Drawing.Point(14, 144);
			this.lnkHaveCoupon.Name = "lnkHaveCoupon";
			this.lnkHaveCoupon.Size = new System.Drawing.Size(321, 23);
			this.lnkHaveCoupon.TabIndex = 11;
			this.lnkHaveCoupon.TabStop = true;
			this.lnkHaveCoupon.Text = "I have a coupon";
			this.lnkHaveCoupon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkHaveCoupon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHaveCoupon_LinkClicked);
			// 
			// btnAgree
			// 
			this.btnAgree.BackColor = System.Drawing.Color.DodgerBlue;
			this.btnAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAgree.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAgree.ForeColor = System.Drawing.Color.White;
			this.btnAgree.Location = new System.Drawing.Point(9, 173);
			this.btnAgree.Name = "btnAgree";
			this.btnAgree.Size = new System.Drawing.Size(328, 31);
			this.btnAgree.TabIndex = 5;
			this.btnAgree.Text = "";
			this.btnAgree.UseVisualStyleBackColor = false;
			this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
			// 
			// lblMessage
			// 
			this.lblMessage.AcceptsReturn = true;
			this.lblMessage.BackColor = System.Drawing.SystemColors.Control;
			this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMessage.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessage.Location = new System.Drawing.Point(13, 3);
			this.lblMessage.Multiline = true;
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.ReadOnly = true;
			this.lblMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblMessage.Size = new System.Drawing.Size(322, 137);
			this.lblMessage.TabIndex = 1;
			this.lblMessage.TabStop = false;
			this.lblMessage.Text = "";
			// 
			// linkPrivacyPolicy1
			// 
			this.linkPrivacyPolicy1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPrivacyPolicy1.LinkColor = System.Drawing.Color.DodgerBlue;
			this.linkPrivacyPolicy1.Location = new System.Drawing.Point(50, 207);
			this.linkPrivacyPolicy1.Name = "linkPrivacyPolicy1";
			this.linkPrivacyPolicy1.Size = new System.Drawing.Size(248, 25);
			this.linkPrivacyPolicy1.TabIndex = 16;
			this.linkPrivacyPolicy1.TabStop = true;
			this.linkPrivacyPolicy1.Text = "Privacy Policy";
			this.linkPrivacyPolicy1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkPrivacyPolicy1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrivacyPolicy_LinkClicked);
			// 
			// chkIAgree
			// 
			this.chkIAgree.AutoSize = true;
			this.chkIAgree.Checked = true;
			this.chkIAgree.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIAgree.Location = new System.Drawing.Point(12, 150);
			this.chkIAgree.Name = "chkIAgree";
			this.chkIAgree.Size = new System.Drawing.Size(60, 17);
			this.chkIAgree.TabIndex = 17;
			this.chkIAgree.Text = "";
			this.chkIAgree.UseVisualStyleBackColor = true;
			this.chkIAgree.Click += new System.EventHandler(this.chkbAgree_Click);
			// 
			// frmLicenseUpgrade
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(759, 541);
			this.Controls.Add(this.pnlMessage);
			this.Controls.Add(this.pnlEnterCode);
			this.Controls.Add(this.pnlSelectLicense);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLicenseUpgrade";
			this.Text = "Upgrade";
			this.Load += new System.EventHandler(this.frmLicenseUpgrade_Load);
			this.pnlSelectLicense.ResumeLayout(false);
			this.pnlSelectLicense.PerformLayout();
			this.pnlEnterCode.ResumeLayout(false);
			this.pnlEnterCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pboxWait)).EndInit();
			this.pnlMessage.ResumeLayout(false);
			this.pnlMessage.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.ComboBox cboSelectLicense;
		private System.Windows.Forms.Label lblSelectLicense;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Panel pnlSelectLicense;
		private System.Windows.Forms.Panel pnlEnterCode;
		private System.Windows.Forms.PictureBox pboxWait;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.Label lbl6DigitCode;
		private System.Windows.Forms.TextBox txbCode;
		private System.Windows.Forms.Button btnEnterCode;
		private System.Windows.Forms.TextBox txbCodeInstructions;
		private System.Windows.Forms.Panel pnlMessage;
		private System.Windows.Forms.Button btnAgree;
		private System.Windows.Forms.TextBox lblMessage;
		private System.Windows.Forms.LinkLabel lnkHaveCoupon;
		private System.Windows.Forms.TextBox txbLicenseDesc;
		private System.Windows.Forms.LinkLabel linkPrivacyPolicy;
		private System.Windows.Forms.LinkLabel linkPrivacyPolicy1;
		private System.Windows.Forms.CheckBox chkIAgree;
	}
}
