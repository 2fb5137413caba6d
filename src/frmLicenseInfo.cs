/*
 * Shows the floating-licence information that the licence service returns for the stored key, as
 * read-only text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmLicenseInfo : Form
    {
        private TextBox txbInfo;
        private Button btnOK;

        /// <summary>
        /// A null info shows an empty box. Existing \r\n pairs are reduced to \n first so they do
        /// not become \r\r\n: "a\r\nb\nc" becomes "a\nb\nc" and then "a\r\nb\r\nc".
        /// </summary>
        public frmLicenseInfo(string info)
        {
            InitializeComponent();
            Text = Functions.GetTranslatedMessage(9311, "License information");
            btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
            // The service's line breaks may be bare \n; the text box needs \r\n.
            txbInfo.Text = (info ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            txbInfo.Select(0, 0);
        }

        private void InitializeComponent()
        {
            this.txbInfo = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // txbInfo
            // 
            this.txbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txbInfo.BackColor = SystemColors.Window;
            this.txbInfo.Location = new Point(10, 10);
            this.txbInfo.Multiline = true;
            this.txbInfo.Name = "txbInfo";
            this.txbInfo.ReadOnly = true;
            this.txbInfo.ScrollBars = ScrollBars.Both;
            this.txbInfo.Size = new Size(420, 220);
            this.txbInfo.TabIndex = 1;
            this.txbInfo.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(354, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(76, 26);
            this.btnOK.TabIndex = 0;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmLicenseInfo
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(440, 276);
            this.Controls.Add(this.txbInfo);
            this.Controls.Add(this.btnOK);
            this.MinimizeBox = false;
            this.Name = "frmLicenseInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
