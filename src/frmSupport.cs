/*
 * Collects a reply address, a message and optional file paths, checks them, and mails them with
 * system details and the CAD version to a fixed support address through the mail server of the
 * SmtpHost/SmtpPort settings. The constructor translates the control texts and stores the version.
 * The send handler checks the address through ValidateEmail, then the message, and only then
 * builds and sends the mail. The attach and remove handlers maintain the list of file paths that
 * the send handler later turns into attachments. The sending label is shown when the send button
 * gains focus and is hidden again on every exit from the send handler.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SOLLAVO.Properties;
using DevComponents.DotNetBar;

namespace SOLLAVO
{
    public partial class frmSupport : Form
    {
        /// <summary>
        /// Version text appended to the mail body; an empty string leaves the version line out.
        /// </summary>
        string _cadVersion;

        public frmSupport(string cadVersion)
        {
            InitializeComponent();
            // TranslateForm must run after InitializeComponent, because it overwrites the texts
            // and tooltips of controls that InitializeComponent creates.
            TranslateForm();
            _cadVersion = cadVersion;
        }

        /// <summary>
        /// Devuelve true si el correo electrónico tiene un formato correcto
        /// </summary>
        /// <param name="sEmail"></param>
        /// <returns></returns>
        public bool ValidateEmail(string sEmail)
        {
            Regex reg = new Regex("^[a-zA-Z][a-zA-Z0-9]+[_.a-zA-Z0-9-]+@([-a-zA-Z0-9]+\\.)+[a-zA-Z]{2,4}$");
            Match m = reg.Match(sEmail);
            if (m.Success)
            {
                // $ also matches just before a final newline, so this equality rejects an address
                // followed by a line break, which the match alone would accept.
                if (m.Value.Equals(sEmail)) //apaño para que funcione la comprobación si se envia con espacios
                    return true;
            }
            return false;
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            // The address is checked first; on failure the handler hides the label that the Enter
            // handler showed and returns before any mail object is built.
            if (ValidateEmail(txbEmail.Text) == false)
            {
                lblSendingMessage.Visible = false;
                MessageBox.Show(this,
                    Functions.GetTranslatedMessage(466, this.Name),
                    Functions.GetTranslatedMessage(467, this.Name),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Only empty text is rejected here; a message of spaces or line breaks passes.
            if (string.IsNullOrEmpty(txbMessageDetails.Text))
            {
                lblSendingMessage.Visible = false;
                MessageBox.Show(this,
                    Functions.GetTranslatedMessage(468, this.Name),
                    Functions.GetTranslatedMessage(469, this.Name),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }


            // Any exception while building the addresses, adding attachments or sending lands in
            // the catch below, which names the support mailbox and leaves the form open for
            // another try.
            try
            {
                // Server and authentication
                MailMessage mail = new MailMessage();
                SmtpClient smtpServer = new SmtpClient(Settings.Default.SmtpHost);
                //Define el From y el To. 
                mail.From = new MailAddress(txbEmail.Text);
                mail.To.Add("supportdesk" + SOLLAVO.Properties.Resources.MAINPRODUCTLNAME + "@mail.example");

                //Define el tema del mensaje 
                mail.Subject = SOLLAVO.Properties.Resources.MAINPRODUCTNAME + " - " + Functions.GetTranslatedMessage(319, "frmSupport");

                string messageBody = txbMessageDetails.Text;
                //enviar version
                messageBody += "\n\n";
                // The body is the user's text, a blank line and the system information. If a
                // version was given, one more line follows with a translated label, " - " and the
                // version.
                messageBody += Functions.GetSystemInformation();
                if (_cadVersion != "")
                    messageBody = messageBody + "\n" + Functions.GetTranslatedMessage(471, this.Name) + " - " + _cadVersion;
                //Define el cuerpo del mensaje 
                mail.Body = messageBody;
                mail.IsBodyHtml = false;

                // With EnableSsl, SmtpClient upgrades the connection with STARTTLS before sending.
                smtpServer.Port = Settings.Default.SmtpPort;
                smtpServer.EnableSsl = true;
                smtpServer.Credentials = new NetworkCredential("YOUR_SMTP_USER", "YOUR_SMTP_PASSWORD");

                //Attachments
                if (lboxAttachments.Items.Count > 0)
                {
                    Attachment data;
                    // Each item is a path string added by btnAttachFiles_Click, so the cast holds.
                    // A path that no longer points to a readable file throws into the catch.
                    foreach (object attachedFile in lboxAttachments.Items)
                    {
                        data = new Attachment((string)attachedFile, System.Net.Mime.MediaTypeNames.Application.Octet);
                        mail.Attachments.Add(data);
                    }
                }
                //Envío del mensaje 
                smtpServer.Send(mail);

                //Finishing 
                lblSendingMessage.Visible = false;
                MessageBox.Show(this,
               Functions.GetTranslatedMessage(472, this.Name),
               Functions.GetTranslatedMessage(473, this.Name),
               MessageBoxButtons.OK,
               MessageBoxIcon.Information);
                // The form closes only after Send returns without an exception.
                this.Close();
            }
            catch
            {
                lblSendingMessage.Visible = false;
                MessageBox.Show(this,
               Functions.GetTranslatedMessage(357, this.Name) + " supportdesk" + SOLLAVO.Properties.Resources.MAINPRODUCTLNAME + "@mail.example",
               Functions.GetTranslatedMessage(331, this.Name),
               MessageBoxButtons.OK,
               MessageBoxIcon.Warning);
            }
        }

        private void btnAttachFiles_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    string[] attachments = openFileDialog1.FileNames;
                    if (attachments == null || attachments.Length == 0)
                        return;
                    foreach (string path in attachments)
                    {
                        // Contains skips paths already listed, so choosing the same file twice
                        // lists it once.
                        if (!lboxAttachments.Items.Contains(path))
                            lboxAttachments.Items.Add(path);
                    }
                    lboxAttachments.Enabled = true;
                    // Selecting the first item gives the remove handler a selection even if the
                    // user never clicks the list.
                    lboxAttachments.SelectedIndex = 0;
                    btnRemoveFile.Enabled = true;
                }
                catch
                {
                    MessageBox.Show(this,
                Functions.GetTranslatedMessage(478, this.Name),
                Functions.GetTranslatedMessage(477, this.Name),
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                }
            }
        }

        private void btnRemoveFile_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedItem is null and ?. puts an empty name in the prompt;
            // the index check below then skips the removal.
            DialogResult result = MessageBox.Show(this,
                Functions.GetTranslatedMessage(286, this.Name) + " - " + lboxAttachments.SelectedItem?.ToString() + " - " + Functions.GetTranslatedMessage(479, this.Name),
                Functions.GetTranslatedMessage(480, this.Name),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (result == DialogResult.Yes && lboxAttachments.SelectedIndex >= 0)
            {
                // Although the list allows multiple selection, each confirmation removes only the
                // item at SelectedIndex, which is the first selected one.
                lboxAttachments.Items.RemoveAt(lboxAttachments.SelectedIndex);
                if (lboxAttachments.Items.Count == 0)
                {
                    lboxAttachments.Enabled = false;
                    btnRemoveFile.Enabled = false;
                }

                else
                    lboxAttachments.Enabled = true; //porsiacaso
            }
        }

        private void frmSupport_Load(object sender, EventArgs e)
        {

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSendMessage_Enter(object sender, EventArgs e)
        {
            // Enter fires when the button gains focus, for example by tabbing, so the label can
            // appear before any click.
            lblSendingMessage.Visible = true;
        }

        /// <summary>
        /// Actualiza todos los mensajes de la forma a partir de los mensajes traducidos. 
        /// </summary>
        private void TranslateForm()
        {
            // Without a loaded message document, the texts from the designer resources stay in
            // place.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(319, "");
                btnAttachFiles.Text = Functions.GetTranslatedMessage(282, "");
                toolTip1.SetToolTip(this.btnAttachFiles, Functions.GetTranslatedMessage(283, ""));
                btnCancel.Text = Functions.GetTranslatedMessage(284, "");
                toolTip1.SetToolTip(this.btnCancel, Functions.GetTranslatedMessage(285, ""));
                btnRemoveFile.Text = Functions.GetTranslatedMessage(286, "");
                toolTip1.SetToolTip(this.btnRemoveFile, Functions.GetTranslatedMessage(287, ""));
                btnSendError.Text = Functions.GetTranslatedMessage(288, "");
                toolTip1.SetToolTip(this.btnSendError, Functions.GetTranslatedMessage(289, ""));

                label1.Text = Functions.GetTranslatedMessage(290, "");
                label2.Text = Functions.GetTranslatedMessage(291, "");
                lblSendingMessage.Text = Functions.GetTranslatedMessage(114, "");
                // The panel text joins three translated lines, each preceded by four spaces.
                panelEx1.Text = "    " + Functions.GetTranslatedMessage(763, this.Name) + "    " + Functions.GetTranslatedMessage(764, this.Name) + "    " + Functions.GetTranslatedMessage(765, this.Name);
                toolTip1.SetToolTip(this.txbEmail, Functions.GetTranslatedMessage(293, ""));
                toolTip1.SetToolTip(this.txbMessageDetails, Functions.GetTranslatedMessage(119, ""));


            }
        }

    }
}
