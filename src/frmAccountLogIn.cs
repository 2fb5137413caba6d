/*
 * Account log-in: the user's e-mail and password are checked with the licence service
 * (ValidateUser), the licence key of that account is asked for (GetLicenseFromProfile) and stored
 * where the licence checks read it (Interface.SetLicenseKey under ZALBEZO_ID). Closes with OK only
 * when the service returned a key; a refusal is shown and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// Modal dialog that checks the typed e-mail and password locally, then with the licence
    /// service, and stores the key it returns. btnLogIn_Click does all the work: it runs the local
    /// checks first, then makes two calls on one service client under a wait cursor, and stores the
    /// key last. Every failure path puts the default cursor back before its message box and returns
    /// with the dialog still open. Cancel closes the dialog through its DialogResult, with no
    /// service call.
    /// </summary>
    public class frmAccountLogIn : Form
    {
        private Label lblEmail;
        private TextBox txbEmail;
        private Label lblPassword;
        private TextBox txbPassword;
        private Button btnLogIn;
        private Button btnCancel;

        public frmAccountLogIn()
        {
            InitializeComponent();
            // Captions are set after InitializeComponent, because the controls do not exist before
            // it; each one takes a message number and a default text.
            Text = Functions.GetTranslatedMessage(9312, "Log in to your account");
            lblEmail.Text = Functions.GetTranslatedMessage(9313, "E-mail");
            lblPassword.Text = Functions.GetTranslatedMessage(9314, "Password");
            btnLogIn.Text = Functions.GetTranslatedMessage(9315, "Log in");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
        }

        private void ShowWarning(string msg)
        {
            MessageBox.Show(this, msg, Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            string email = txbEmail.Text.Trim();
            if (!Interface.ValidateEmail(email))
            {
                ShowWarning(Functions.GetTranslatedMessage(9316, "Please enter a valid e-mail address."));
                txbEmail.Focus();
                return;
            }
            // Only length zero is stopped here, before any network call, so a password made only
            // of spaces goes on to the service.
            if (txbPassword.Text.Length == 0)
            {
                ShowWarning(Functions.GetTranslatedMessage(9317, "Please enter your password."));
                txbPassword.Focus();
                return;
            }

            string userId, licenseKey;
            Cursor = Cursors.WaitCursor;
            try
            {
                LicenseService.LicenseServiceClass ls = new LicenseService.LicenseServiceClass();
                // The timeout is set before the first call, so both calls on this client use it.
                ls.Timeout = 60000;
                userId = ls.ValidateUser(email, txbPassword.Text);
                // Examples: "-2" parses to -2 and is refused, while "0" and "abc" both pass and
                // are used as a user id.
                int code;
                // The service answers a refused log-in with an empty string or a negative code.
                if (string.IsNullOrEmpty(userId) || (int.TryParse(userId, out code) && code < 0))
                {
                    Cursor = Cursors.Default;
                    ShowWarning(Functions.GetTranslatedMessage(9318, "The e-mail or the password is not valid."));
                    return;
                }
                // Either call may throw, and the catch below takes both cases.
                licenseKey = ls.GetLicenseFromProfile(userId);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ShowWarning(Functions.GetTranslatedMessage(9319, "The license server could not be reached.") + "\r\n" + ex.Message);
                return;
            }
            Cursor = Cursors.Default;

            // A null or empty key shows a message and stores nothing.
            if (string.IsNullOrEmpty(licenseKey))
            {
                ShowWarning(Functions.GetTranslatedMessage(9320, "No license was found in this account."));
                return;
            }
            // The key is stored only when it is not empty, and before DialogResult OK is set.
            Interface.SetLicenseKey(Interface.ZALBEZO_ID, licenseKey);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Because btnLogIn is the AcceptButton, Enter runs the same click handler, and the
        /// password box masks what is typed.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEmail = new Label();
            this.txbEmail = new TextBox();
            this.lblPassword = new Label();
            this.txbPassword = new TextBox();
            this.btnLogIn = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new Point(14, 16);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new Size(90, 20);
            this.lblEmail.TabIndex = 0;
            // 
            // txbEmail
            // 
            this.txbEmail.Location = new Point(110, 14);
            this.txbEmail.Name = "txbEmail";
            this.txbEmail.Size = new Size(230, 20);
            this.txbEmail.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(14, 48);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(90, 20);
            this.lblPassword.TabIndex = 2;
            // 
            // txbPassword
            // 
            this.txbPassword.Location = new Point(110, 46);
            this.txbPassword.Name = "txbPassword";
            this.txbPassword.Size = new Size(230, 20);
            this.txbPassword.TabIndex = 3;
            this.txbPassword.UseSystemPasswordChar = true;
            // 
            // btnLogIn
            // 
            this.btnLogIn.Location = new Point(182, 84);
            this.btnLogIn.Name = "btnLogIn";
            this.btnLogIn.Size = new Size(76, 26);
            this.btnLogIn.TabIndex = 4;
            this.btnLogIn.UseVisualStyleBackColor = true;
            this.btnLogIn.Click += new EventHandler(this.btnLogIn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(264, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAccountLogIn
            // 
            this.AcceptButton = this.btnLogIn;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(356, 124);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txbEmail);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txbPassword);
            this.Controls.Add(this.btnLogIn);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountLogIn";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
