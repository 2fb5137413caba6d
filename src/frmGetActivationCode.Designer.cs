namespace SOLLAVO
{
    partial class frmGetActivationCode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetActivationCode));
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnResendCode = new System.Windows.Forms.Button();
            this.lblValidationCode = new System.Windows.Forms.Label();
            this.txbValidationCode = new System.Windows.Forms.TextBox();
            this.btnApplyCode = new System.Windows.Forms.Button();
            this.lnkShowSupportChat = new System.Windows.Forms.LinkLabel();
            this.lblProblemsQuestions = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInfo.Location = new System.Drawing.Point(12, 11);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(332, 72);
            this.lblInfo.TabIndex = 16;
            this.lblInfo.Text = "";
            // 
            // btnResendCode
            // 
            this.btnResendCode.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnResendCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResendCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResendCode.ForeColor = System.Drawing.Color.White;
            this.btnResendCode.Location = new System.Drawing.Point(189, 141);
            this.btnResendCode.Name = "btnResendCode";
            this.btnResendCode.Size = new System.Drawing.Size(156, 31);
            this.btnResendCode.TabIndex = 32;
            this.btnResendCode.Text = "Re-send code";
            this.btnResendCode.UseVisualStyleBackColor = false;
            this.btnResendCode.Click += new System.EventHandler(this.btnResendCode_Click);
            // 
            // lblValidationCode
            // 
            this.lblValidationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblValidationCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblValidationCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblValidationCode.Location = new System.Drawing.Point(12, 83);
            this.lblValidationCode.Name = "lblValidationCode";
            this.lblValidationCode.Size = new System.Drawing.Size(329, 16);
            this.lblValidationCode.TabIndex = 30;
            this.lblValidationCode.Text = "Enter your 6-character verification code";
            // 
            // txbValidationCode
            // 
            this.txbValidationCode.Location = new System.Drawing.Point(15, 102);
            this.txbValidationCode.Name = "txbValidationCode";
            this.txbValidationCode.Size = new System.Drawing.Size(329, 20);
            this.txbValidationCode.TabIndex = 29;
            // 
            // btnApplyCode
            // 
            this.btnApplyCode.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnApplyCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyCode.ForeColor = System.Drawing.Color.White;
            this.btnApplyCode.Location = new System.Drawing.Point(12, 141);
            this.btnApplyCode.Name = "btnApplyCode";
            this.btnApplyCode.Size = new System.Drawing.Size(171, 31);
            this.btnApplyCode.TabIndex = 33;
            this.btnApplyCode.Text = "Apply code";
            this.btnApplyCode.UseVisualStyleBackColor = false;
            this.btnApplyCode.Click += new System.EventHandler(this.btnApplyCode_Click);
            // 
            // lnkShowSupportChat
            // 
            this.lnkShowSupportChat.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkShowSupportChat.Location = new System.Drawing.Point(186, 182);
            this.lnkShowSupportChat.Name = "lnkShowSupportChat";
            this.lnkShowSupportChat.Size = new System.Drawing.Size(158, 16);
            this.lnkShowSupportChat.TabIndex = 34;
            this.lnkShowSupportChat.TabStop = true;
            this.lnkShowSupportChat.Text = "Contact us";
            this.lnkShowSupportChat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowSupportChat_LinkClicked);
            // 
            // lblProblemsQuestions
            // 
            this.lblProblemsQuestions.Location = new System.Drawing.Point(12, 182);
            this.lblProblemsQuestions.Name = "lblProblemsQuestions";
            this.lblProblemsQuestions.Size = new System.Drawing.Size(170, 15);
            this.lblProblemsQuestions.TabIndex = 35;
            this.lblProblemsQuestions.Text = "If you are having trouble, please ";
            this.lblProblemsQuestions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmGetActivationCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 204);
            this.Controls.Add(this.lblProblemsQuestions);
            this.Controls.Add(this.lnkShowSupportChat);
            this.Controls.Add(this.btnApplyCode);
            this.Controls.Add(this.btnResendCode);
            this.Controls.Add(this.lblValidationCode);
            this.Controls.Add(this.txbValidationCode);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetActivationCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activation code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnResendCode;
        private System.Windows.Forms.Label lblValidationCode;
        private System.Windows.Forms.TextBox txbValidationCode;
        private System.Windows.Forms.Button btnApplyCode;
        private System.Windows.Forms.LinkLabel lnkShowSupportChat;
        private System.Windows.Forms.Label lblProblemsQuestions;
    }
}
