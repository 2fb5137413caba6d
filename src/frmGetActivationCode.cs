/*
 * Confirms a user's email address: a short code is generated and mailed through the license
 * service, and the dialog closes with DialogResult.OK only when the user types that same code
 * back. The stored code starts empty, so SendValidationCode must succeed before Apply can accept
 * anything. Re-send and Apply share the stored code and email fields.
 */
using SOLLAVO.LicenseService;
using System;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmGetActivationCode : Form
    {
        /// <summary>
        /// Empty until the first SendValidationCode call and reused by every later send.
        /// </summary>
        string mValidationCode="";
        public string mEmail="";

        public frmGetActivationCode(string email)
        {
            InitializeComponent();
            // TranslateForm runs while mEmail is still empty, so the constructor rebuilds lblInfo
            // afterwards to include the address.
            TranslateForm();
            mEmail = email;
            lblInfo.Text = Functions.TAMSG(1008, "To start using ZalbeZo you must verify your email") + " " +
            mEmail + ". " + Functions.TAMSG(1009, "We've just sent a verification code to your email.");
            
        }
        private void TranslateForm()
        {
            this.Text = Functions.TMSG(1958, "Activation code");
            lblInfo.Text = Functions.TAMSG(1008, "To start using ZalbeZo you must verify your email") + " " +
            mEmail + ". " + Functions.TAMSG(1009, "We've just sent a verification code to your email.");
            btnApplyCode.Text = Functions.TMSG(1959, "Apply code");
            btnResendCode.Text = Functions.TMSG(1960, "Re-send code");
            lblValidationCode.Text = Functions.TMSG(1962, "Enter your 6-character verification code");
            lblProblemsQuestions.Text = Functions.TMSG(1963, "If you are having trouble, please ");
            lnkShowSupportChat.Text = Functions.TMSG(1964, "Contact us");
        }

        private void btnApplyCode_Click(object sender, EventArgs e)
        {
            // Rejects input when no code has been generated yet. Otherwise it compares the trimmed
            // input case-sensitively, so "3f2a9c" fails against "3F2A9C".
            if (string.IsNullOrEmpty(mValidationCode) || mValidationCode!=txbValidationCode.Text.Trim())
            {
                MessageBox.Show(this, Functions.TAMSG(1010, "Validation code is not correct."), Functions.GetTranslatedMessage(231, "ZalbeZo"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult before Close lets the caller of ShowDialog see OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        public bool SendValidationCode(string userEmail) 
        {

            LicenseServiceClass mLicenseServiceClass = new LicenseServiceClass();
            // Timeout is given in milliseconds, so 60 * 1000 allows 60 seconds.
            mLicenseServiceClass.Timeout = 60 * 1000;
            
            if (string.IsNullOrEmpty(mValidationCode))
            {
                // The default Guid string begins with eight hex digits, so this yields six
                // uppercase hex characters, e.g. "3F2A9C". It is only generated once, so
                // re-sending mails the same code.
                mValidationCode = Guid.NewGuid().ToString().Substring(0, 6).ToUpper();
            }

            string htmlMessage = @"<br />" + Functions.TAMSG(1003, "Your license key is") + @": " + "<br />" + Functions.TAMSG(1004, "Validation Code:") + "<br />" + mValidationCode + "<br />" +
                                    Functions.GetTranslatedMessage(1434, "You're receiving this email because you just notified us that you forgot your password on") + "<br />" +
                                    Functions.GetTranslatedMessage(1435, "If this wasn't you please ignore this email and your password will remain the same.") + "<br />" +
                                    Functions.GetTranslatedMessage(1436, "All the best");

            var res = mLicenseServiceClass.SendMail("" + Properties.Resources.MAINPRODUCTLNAME + "", userEmail, Functions.GetTranslatedMessage(1957, "Your verification code"), htmlMessage);
            // On failure the user is warned and mEmail keeps its previous value.
            if (!res)
            {
                MessageBox.Show(this, Functions.TAMSG(1005, "We were unable to email your activation code."
                                 + Functions.TAMSG(1007, "Please try again, or contact us.")), Functions.GetTranslatedMessage(231, "ZalbeZo"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return res;
            }
            
            mEmail = userEmail;
            return true;
        }

        private void btnResendCode_Click(object sender, EventArgs e)
        {
            // Sends to the stored address. The confirmation is shown only if the mail call
            // succeeded, since SendValidationCode already showed a warning otherwise.
            if (!SendValidationCode(mEmail))
                return;
            MessageBox.Show(this, Functions.TAMSG(1006,"We've just re-sent a new code to " + mEmail + ". "
                                  + Functions.TAMSG(1007, "Please try again, or contact us.")),
                                  Functions.GetTranslatedMessage(231, "ZalbeZo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void lnkShowSupportChat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the chat form without blocking, owned by this dialog.
            frmChat frmnew = new frmChat();
            frmnew.Show(this);
        }
    }
}
