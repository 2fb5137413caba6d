/*
 * Message box with a link: the message, then a text that holds a web address (shown as a link that
 * opens it), and Yes/No buttons. Yes closes with DialogResult.Yes (accept), No with No.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmMessageBoxLink : Form
    {
        private Label lblMessage;
        private LinkLabel lnkLink;
        private Button btnYes;
        private Button btnNo;
        /// <summary>
        /// Owner of the fallback message box that is shown when the browser cannot be started.
        /// </summary>
        private IWin32Window m_owner;
        /// <summary>
        /// Stays empty when the link text holds no http or https address, and the link area is then
        /// empty as well.
        /// </summary>
        private string m_url = "";

        public frmMessageBoxLink(IWin32Window owner, string msg, string linkText)
        {
            InitializeComponent();
            m_owner = owner;
            Text = Functions.GetTranslatedMessage(231, "Notice");
            btnYes.Text = Functions.GetTranslatedMessage(9309, "Yes");
            btnNo.Text = Functions.GetTranslatedMessage(9310, "No");
            lblMessage.Text = msg;
            lnkLink.Text = linkText ?? "";
            // The link area is the web address inside the text, without a closing full stop.
            Match m = Regex.Match(lnkLink.Text, @"https?://\S+");
            if (m.Success)
            {
                // \S+ runs up to the next whitespace, so any punctuation attached to the address
                // is matched too. TrimEnd removes any trailing run of . , ; and ), so an address
                // followed by ")." loses both characters, and the link area is shortened to match.
                m_url = m.Value.TrimEnd('.', ',', ';', ')');
                lnkLink.LinkArea = new LinkArea(m.Index, m_url.Length);
            }
            else
            {
                lnkLink.LinkArea = new LinkArea(0, 0);
            }
        }

        /// <summary>
        /// Process.Start passes the address to the shell to open. On any failure the address is
        /// shown in a message box instead, so the user can open it by hand. The link is marked
        /// visited only after a successful start.
        /// </summary>
        private void lnkLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(m_url);
                lnkLink.LinkVisited = true;
            }
            catch
            {
                MessageBox.Show(m_owner, Functions.GetTranslatedMessage(9307, "The web browser could not be opened. Please visit:") + "\r\n" + m_url,
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lnkLink = new LinkLabel();
            this.btnYes = new Button();
            this.btnNo = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(14, 14);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(412, 110);
            this.lblMessage.TabIndex = 0;
            // 
            // lnkLink
            // 
            this.lnkLink.Location = new Point(14, 130);
            this.lnkLink.Name = "lnkLink";
            this.lnkLink.Size = new Size(412, 36);
            this.lnkLink.TabIndex = 3;
            this.lnkLink.TabStop = true;
            this.lnkLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLink_LinkClicked);
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = DialogResult.Yes;
            this.btnYes.Location = new Point(268, 176);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(76, 26);
            this.btnYes.TabIndex = 1;
            this.btnYes.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = DialogResult.No;
            this.btnNo.Location = new Point(350, 176);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(76, 26);
            this.btnNo.TabIndex = 2;
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // frmMessageBoxLink
            // 
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(440, 214);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lnkLink);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessageBoxLink";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
