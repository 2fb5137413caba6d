/*
 * Modeless wait window: shows a message while a long task runs on the calling thread and offers a
 * Cancel button. The task reads Canceled between its steps (after pumping messages) and closes the
 * window itself; Cancel only raises the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmWait : Form
    {
        private Label lblMessage;
        private Button btnCancel;
        private bool m_canceled = false;

        public frmWait()
        {
            InitializeComponent();
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            Text = Functions.GetTranslatedMessage(329, "Please wait …");
        }

        /// <summary>
        /// Repaints at once, because the caller usually keeps the thread busy after setting it.
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
            set
            {
                lblMessage.Text = value;
                if (Visible)
                {
                    Refresh();
                }
            }
        }

        public bool Canceled
        {
            get { return m_canceled; }
            set { m_canceled = value; }
        }

        public bool BtnCancelVisible
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Refresh();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_canceled = true;
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(316, 52);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(127, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(86, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmWait
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 110);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWait";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
