/*
 * Information message with a "Do not show this message again" box. The caller sets Title and
 * Message, shows it modally and reads DoNotShowAgain afterwards to store the choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// Its properties pass straight through to the controls: Title to the form text, Message to the
    /// label and DoNotShowAgain to the checkbox, so they can be set before the form is shown and
    /// read after it closes. btnOK carries DialogResult.OK and is both the accept and the cancel
    /// button, so Enter, Escape and a click each close the form with OK.
    /// </summary>
    public class frmConfirm : Form
    {
        private Label lblMessage;
        private CheckBox chkDoNotShowAgain;
        private Button btnOK;

        public frmConfirm()
        {
            InitializeComponent();
            chkDoNotShowAgain.Text = Functions.GetTranslatedMessage(9303, "Do not show this message again");
            btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        public bool DoNotShowAgain
        {
            get { return chkDoNotShowAgain.Checked; }
            set { chkDoNotShowAgain.Checked = value; }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.chkDoNotShowAgain = new CheckBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(14, 14);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(352, 72);
            this.lblMessage.TabIndex = 0;
            // 
            // chkDoNotShowAgain
            // 
            this.chkDoNotShowAgain.Location = new Point(14, 96);
            this.chkDoNotShowAgain.Name = "chkDoNotShowAgain";
            this.chkDoNotShowAgain.Size = new Size(260, 22);
            this.chkDoNotShowAgain.TabIndex = 2;
            this.chkDoNotShowAgain.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(290, 94);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(76, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmConfirm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(380, 132);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.chkDoNotShowAgain);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfirm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
