namespace SOLLAVO
{
    partial class frmSupport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupport));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txbEmail = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAttachFiles = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txbMessageDetails = new System.Windows.Forms.TextBox();
            this.btnSendError = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lboxAttachments = new System.Windows.Forms.ListBox();
            this.btnRemoveFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblSendingMessage = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.WordWrap = true;
            // 
            // txbEmail
            // 
            resources.ApplyResources(this.txbEmail, "txbEmail");
            this.txbEmail.Name = "txbEmail";
            this.toolTip1.SetToolTip(this.txbEmail, resources.GetString("txbEmail.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnAttachFiles
            // 
            resources.ApplyResources(this.btnAttachFiles, "btnAttachFiles");
            this.btnAttachFiles.Name = "btnAttachFiles";
            this.toolTip1.SetToolTip(this.btnAttachFiles, resources.GetString("btnAttachFiles.ToolTip"));
            this.btnAttachFiles.UseVisualStyleBackColor = true;
            this.btnAttachFiles.Click += new System.EventHandler(this.btnAttachFiles_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txbMessageDetails
            // 
            this.txbMessageDetails.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txbMessageDetails, "txbMessageDetails");
            this.txbMessageDetails.Name = "txbMessageDetails";
            this.toolTip1.SetToolTip(this.txbMessageDetails, resources.GetString("txbMessageDetails.ToolTip"));
            // 
            // btnSendError
            // 
            resources.ApplyResources(this.btnSendError, "btnSendError");
            this.btnSendError.Name = "btnSendError";
            this.btnSendError.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSendError, resources.GetString("btnSendError.ToolTip"));
            this.btnSendError.UseVisualStyleBackColor = true;
            this.btnSendError.Click += new System.EventHandler(this.btnSendMessage_Click);
            this.btnSendError.Enter += new System.EventHandler(this.btnSendMessage_Enter);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.toolTip1.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lboxAttachments
            // 
            this.lboxAttachments.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lboxAttachments, "lboxAttachments");
            this.lboxAttachments.FormattingEnabled = true;
            this.lboxAttachments.Name = "lboxAttachments";
            this.lboxAttachments.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // btnRemoveFile
            // 
            resources.ApplyResources(this.btnRemoveFile, "btnRemoveFile");
            this.btnRemoveFile.Name = "btnRemoveFile";
            this.toolTip1.SetToolTip(this.btnRemoveFile, resources.GetString("btnRemoveFile.ToolTip"));
            this.btnRemoveFile.UseVisualStyleBackColor = true;
            this.btnRemoveFile.Click += new System.EventHandler(this.btnRemoveFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lblSendingMessage
            // 
            resources.ApplyResources(this.lblSendingMessage, "lblSendingMessage");
            this.lblSendingMessage.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSendingMessage.Name = "lblSendingMessage";
            // 
            // frmSupport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSendingMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSendError);
            this.Controls.Add(this.txbMessageDetails);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txbEmail);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.btnRemoveFile);
            this.Controls.Add(this.lboxAttachments);
            this.Controls.Add(this.btnAttachFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupport";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmSupport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TextBox txbEmail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAttachFiles;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbMessageDetails;
        private System.Windows.Forms.Button btnSendError;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox lboxAttachments;
        private System.Windows.Forms.Button btnRemoveFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblSendingMessage;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
