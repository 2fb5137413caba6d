namespace SOLLAVO
{
    partial class frmRegisterDemo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterDemo));
            System.Drawing.FontFamily labelFontFamily = System.Drawing.SystemFonts.DefaultFont.FontFamily;
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txbEmail = new System.Windows.Forms.TextBox();
            this.cboUserType = new System.Windows.Forms.ComboBox();
            this.lblUserType = new System.Windows.Forms.Label();
            this.lblEngField = new System.Windows.Forms.Label();
            this.cboEngField = new System.Windows.Forms.ComboBox();
            this.lblCompanySize = new System.Windows.Forms.Label();
            this.cboCompanySize = new System.Windows.Forms.ComboBox();
            this.lblMainUse = new System.Windows.Forms.Label();
            this.cboMainUse = new System.Windows.Forms.ComboBox();
            this.lblHowOften = new System.Windows.Forms.Label();
            this.cboHowOften = new System.Windows.Forms.ComboBox();
            this.btnActivateDemo = new System.Windows.Forms.Button();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font(labelFontFamily, 9.75F);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInfo.Location = new System.Drawing.Point(12, 19);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(332, 76);
            this.lblInfo.TabIndex = 15;
            this.lblInfo.Text = "Please fill the necessary data in order to be activatet the demo licence or please buy the software";
            this.lblInfo.Click += new System.EventHandler(this.label2_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.Font = new System.Drawing.Font(labelFontFamily, 9.75F);
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEmail.Location = new System.Drawing.Point(12, 95);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(207, 16);
            this.lblEmail.TabIndex = 17;
            this.lblEmail.Text = "Email address:";
            // 
            // txbEmail
            // 
            this.txbEmail.Location = new System.Drawing.Point(15, 114);
            this.txbEmail.Name = "txbEmail";
            this.txbEmail.Size = new System.Drawing.Size(329, 20);
            this.txbEmail.TabIndex = 16;
            // 
            // cboUserType
            // 
            this.cboUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUserType.FormattingEnabled = true;
            this.cboUserType.Location = new System.Drawing.Point(15, 157);
            this.cboUserType.Name = "cboUserType";
            this.cboUserType.Size = new System.Drawing.Size(329, 21);
            this.cboUserType.TabIndex = 18;
            // 
            // lblUserType
            // 
            this.lblUserType.Font = new System.Drawing.Font(labelFontFamily, 9.75F);
            this.lblUserType.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblUserType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUserType.Location = new System.Drawing.Point(12, 137);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(207, 16);
            this.lblUserType.TabIndex = 19;
            this.lblUserType.Text = "User type:";
            // 
            // lblEngField
            // 
            this.lblEngField.Font = new System.Drawing.Font(labelFontFamily, 9.75F);
            this.lblEngField.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblEngField.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEngField.Location = new System.Drawing.Point(12, 225);
            this.lblEngField.Name = "lblEngField";
            this.lblEngField.Size = new System.Drawing.Size(207, 16);
            this.lblEngField.TabIndex = 21;
            this.lblEngField.Text = "Field of engineering:";
            // 
            // cboEngField
            // 
            this.cboEngField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEngField.FormattingEnabled = true;
            this.cboEngField.Location = new System.Drawing.Point(15, 245);
            this.cboEngField.Name = "cboEngField";
            this.cboEngField.Size = new System.Drawing.Size(329, 21);
            this.cboEngField.TabIndex = 20;
            // 
            // lblCompanySize
            // 
            this.lblCompanySize.Font = new System.Drawing.Font(labelFontFamily, 9.75F);
            this.lblCompanySize.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblCompanySize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCompanySize.Location = new System.Drawing.Point(12, 269);
            this.lblCompanySize.Name = "lblCompanySize";
            this.lblCompanySize.Size = new System.Drawing.Size(207, 16);
            this.lblCompanySize.TabIndex = 23;
            this.lblCompanySize.Text = "Employees(Size of company)";
            // 
            // cboCompanySize
            // 
            this.cboCompanySize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompanySize.FormattingEnabled = true;
            this.cboCompanySize.Location = new System.Drawing.Point(15, 289);
            this.cboCompanySize.Name = "cboCompanySize";
            this.cboCompanySize.Size = new System.Drawing.Size(329, 21);
            this.cboCompanySize.TabIndex = 22;
            // 
            // lblMainUse
            // 
            this.lblMainUse.Font = new System.Drawing.Font(labelFontFamily, 9.75F);
            this.lblMainUse.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMainUse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMainUse.Location = new System.Drawing.Point(12, 314);
            this.lblMainUse.Name = "lblMainUse";
            this.lblMainUse.Size = new System.Drawing.Size(332, 16);
            this.lblMainUse.TabIndex = 25;
            this.lblMainUse.Text = "Main use of ZalbeZo 8:";
            // 
            // cboMainUse
            // 
            this.cboMainUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMainUse.FormattingEnabled = true;
            this.cboMainUse.Location = new System.Drawing.Point(15, 333);
            this.cboMainUse.Name = "cboMainUse";
            this.cboMainUse.Size = new System.Drawing.Size(329, 21);
            this.cboMainUse.TabIndex = 24;
            // 
            // lblHowOften
            // 
            this.lblHowOften.Font = new System.Drawing.Font(labelFontFamily, 9.75F);
            this.lblHowOften.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblHowOften.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHowOften.Location = new System.Drawing.Point(12, 357);
            this.lblHowOften.Name = "lblHowOften";
            this.lblHowOften.Size = new System.Drawing.Size(332, 16);
            this.lblHowOften.TabIndex = 27;
            this.lblHowOften.Text = "How often do you work with CAD:";
            // 
            // cboHowOften
            // 
            this.cboHowOften.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHowOften.FormattingEnabled = true;
            this.cboHowOften.Location = new System.Drawing.Point(15, 377);
            this.cboHowOften.Name = "cboHowOften";
            this.cboHowOften.Size = new System.Drawing.Size(329, 21);
            this.cboHowOften.TabIndex = 26;
            // 
            // btnActivateDemo
            // 
            this.btnActivateDemo.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnActivateDemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivateDemo.Font = new System.Drawing.Font(labelFontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivateDemo.ForeColor = System.Drawing.Color.White;
            this.btnActivateDemo.Location = new System.Drawing.Point(15, 426);
            this.btnActivateDemo.Name = "btnActivateDemo";
            this.btnActivateDemo.Size = new System.Drawing.Size(330, 31);
            this.btnActivateDemo.TabIndex = 28;
            this.btnActivateDemo.Text = "Activate demo";
            this.btnActivateDemo.UseVisualStyleBackColor = false;
            this.btnActivateDemo.Click += new System.EventHandler(this.btnActivateDemo_Click);
            // 
            // lblCountry
            // 
            this.lblCountry.Font = new System.Drawing.Font(labelFontFamily, 9.75F);
            this.lblCountry.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblCountry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCountry.Location = new System.Drawing.Point(12, 181);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(207, 16);
            this.lblCountry.TabIndex = 30;
            this.lblCountry.Text = "Country:";
            this.lblCountry.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(15, 201);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(329, 21);
            this.cboCountry.TabIndex = 29;
            // 
            // frmRegisterDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 469);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.cboCountry);
            this.Controls.Add(this.btnActivateDemo);
            this.Controls.Add(this.lblHowOften);
            this.Controls.Add(this.cboHowOften);
            this.Controls.Add(this.lblMainUse);
            this.Controls.Add(this.cboMainUse);
            this.Controls.Add(this.lblCompanySize);
            this.Controls.Add(this.cboCompanySize);
            this.Controls.Add(this.lblEngField);
            this.Controls.Add(this.cboEngField);
            this.Controls.Add(this.lblUserType);
            this.Controls.Add(this.cboUserType);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txbEmail);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegisterDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REGISTER DEMO";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txbEmail;
        private System.Windows.Forms.ComboBox cboUserType;
        private System.Windows.Forms.Label lblUserType;
        private System.Windows.Forms.Label lblEngField;
        private System.Windows.Forms.ComboBox cboEngField;
        private System.Windows.Forms.Label lblCompanySize;
        private System.Windows.Forms.ComboBox cboCompanySize;
        private System.Windows.Forms.Label lblMainUse;
        private System.Windows.Forms.ComboBox cboMainUse;
        private System.Windows.Forms.Label lblHowOften;
        private System.Windows.Forms.ComboBox cboHowOften;
        private System.Windows.Forms.Button btnActivateDemo;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cboCountry;
    }
}
