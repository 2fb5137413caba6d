/*
 * Support chat window: tells the user where to chat with support and links to the support page.
 * Opening the browser may fail (no browser, or no shell on this platform): the address is then
 * shown in a message so that it can be typed by hand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// Window that shows the support address as a link and opens it when clicked. The constructor
    /// puts SupportUrl into the link text, and the click handler reads the same property, so the
    /// address shown is the one opened. Both the close button and Escape close the window, since
    /// btnClose is also the CancelButton.
    /// </summary>
    public class frmChat : Form
    {
        private Label lblInfo;
        private LinkLabel lnkSupport;
        private Button btnClose;

        public frmChat()
        {
            InitializeComponent();
            Text = Functions.GetTranslatedMessage(9304, "Support chat");
            lblInfo.Text = Functions.GetTranslatedMessage(9305, "Our support team answers your questions in the chat on our support page:");
            lnkSupport.Text = SupportUrl;
            btnClose.Text = Functions.GetTranslatedMessage(9306, "Close");
        }

        private static string SupportUrl
        {
            // The address is rebuilt on every read from a resource value.
            get { return "https://www." + Properties.Resources.MAINPRODUCTLNAME + ".example/support/"; }
        }

        private void lnkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link is marked visited only when Start returns without throwing.
                System.Diagnostics.Process.Start(SupportUrl);
                lnkSupport.LinkVisited = true;
            }
            catch
            {
                // The catch has no exception type, so any failure ends here, with the address in
                // the text.
                MessageBox.Show(this, Functions.GetTranslatedMessage(9307, "The web browser could not be opened. Please visit:") + "\r\n" + SupportUrl,
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.lnkSupport = new LinkLabel();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(14, 14);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(352, 36);
            this.lblInfo.TabIndex = 0;
            // 
            // lnkSupport
            // 
            this.lnkSupport.Location = new Point(14, 56);
            this.lnkSupport.Name = "lnkSupport";
            this.lnkSupport.Size = new Size(352, 20);
            this.lnkSupport.TabIndex = 1;
            this.lnkSupport.TabStop = true;
            this.lnkSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkSupport_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(290, 88);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(76, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmChat
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(380, 126);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lnkSupport);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChat";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
