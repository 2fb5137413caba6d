/*
 * Shows an unexpected error, prefills an editable report and emails whatever the user leaves in it
 * to the support mailbox over SMTP. The caller's two messages are stored by the constructor and
 * read later by the Load handler, which builds the report text in the main text box. The
 * notification checkbox controls three things: whether the email box is enabled, whether the
 * address is validated, and whether the address becomes the sender and is appended to the body.
 * Translated captions replace the designer texts only when the message document is loaded.
 */
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SOLLAVO.Properties;

namespace SOLLAVO
{
	public class frmError : Form
	{
		/// <summary>
		/// Short error text from the caller, placed first in the report when the form loads.
		/// </summary>
		private string _errorMsg;
		private string _detailedErrorMsg;

		private IContainer components;

		private DevComponents.DotNetBar.PanelEx panelEx1;

		private CheckBox chkNotification;

		private TextBox txbEmail;

		private Label label1;

		private Label label2;

		private TextBox txbErrorDetails;

		private Button btnSendError;

		private Button btnCancel;

		private OpenFileDialog openFileDialog1;

		private Label lblSendingError;

		private ToolTip toolTip1;

		/// <summary>
		/// The fields are set after InitializeComponent but before Load fires, so frmError_Load
		/// sees them; TranslateForm runs last so its captions replace the designer texts.
		/// </summary>
		public frmError(string errorMsg, string detailedErrorMsg)
		{
			this.InitializeComponent();
			this._errorMsg = errorMsg;
			this._detailedErrorMsg = detailedErrorMsg;
			this.TranslateForm();
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{
		}

		public bool ValidateEmail(string sEmail)
		{
			Regex regex = new Regex("\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*");
			Match match = regex.Match(sEmail);
			if (((match.Success) && (match.Value.Equals(sEmail))))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		private void btnSendError_Click(object sender, EventArgs e)
		{
			// The address is checked only when notification is requested; otherwise the email box
			// is ignored entirely.
			if ((this.chkNotification.Checked) && (!this.ValidateEmail(this.txbEmail.Text)))
			{
				// Hides the label that btnSendError_Enter showed; each exit path of this handler
				// hides it again.
				this.lblSendingError.Visible = false;
				//Email address is not valid
				MessageBox.Show(this, Functions.GetTranslatedMessage(356, "The email address supplied is not valid."), Functions.GetTranslatedMessage(331, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			MailMessage message = null;
			SmtpClient smtp = null;
			try
			{
				message = new MailMessage();
				smtp = new SmtpClient("smtp.gmail.com");
				// The user's address is the sender only with notification ticked; otherwise a
				// fixed no-reply address is built from the product resource name.
				if (this.chkNotification.Checked)
				{
					message.From = new MailAddress(this.txbEmail.Text);
				}
				else
				{
					message.From = new MailAddress("noreply@" + Resources.MAINPRODUCTLNAME + ".example");
				}
				message.To.Add("support@" + Resources.MAINPRODUCTLNAME + ".example");
				message.Subject = Resources.MAINPRODUCTNAME + " Application Error Report";
				message.Body = this.txbErrorDetails.Text;
				// The address is also written into the body so support sees it in the report text
				// itself.
				if (this.chkNotification.Checked)
				{
					message.Body = message.Body + "\r\n\r\nEmail Address: " + this.txbEmail.Text;
				}
				message.IsBodyHtml = false;
				// Send is synchronous, so the dialog is unresponsive until the server accepts the
				// message or the call throws.
				smtp.Port = 587;
				smtp.EnableSsl = true;
				smtp.Credentials = new NetworkCredential("support@" + Resources.MAINPRODUCTLNAME + ".example", "<SMTP_PASSWORD>");
				smtp.Send(message);
				this.lblSendingError.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(472, "The information was delivered successfully."), Functions.GetTranslatedMessage(358, "Success"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The dialog closes only after a successful send.
				this.Close();
			}
			catch
			{
				// Any exception lands here, such as a malformed sender address from MailAddress or
				// a network failure in Send. The form stays open with the typed text intact, so
				// the user can retry.
				this.lblSendingError.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(357, "Failed to delivered the information. Please first visit our website https://") + "www." + Resources.MAINPRODUCTLNAME + ".example", Functions.GetTranslatedMessage(331, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				if (smtp != null)
				{
					smtp.Dispose();
				}
				if (message != null)
				{
					message.Dispose();
				}
			}
		}

		/// <summary>
		/// Assembles the report in a fixed order: error message, detailed message, system
		/// information, then a prompt. The trailing line break puts the user's notes on a fresh
		/// line, and the whole text remains editable before sending.
		/// </summary>
		private void frmError_Load(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder(Functions.GetTranslatedMessage(360, "Error Message: "));
			sb.Append("\r\n");
			sb.Append(this._errorMsg);
			sb.Append("\r\n\r\n");
			sb.Append(Functions.GetTranslatedMessage(361, "Detailed Error Message: "));
			sb.Append("\r\n");
			sb.Append(this._detailedErrorMsg);
			sb.Append("\r\n\r\n");
			sb.Append(Functions.GetSystemInformation());
			sb.Append("\r\n\r\n");
			sb.Append(Functions.GetTranslatedMessage(362, "Please tell us what you did and what happened: "));
			sb.Append("\r\n");
			
			this.txbErrorDetails.Text = sb.ToString();
		}

		/// <summary>
		/// Keeps the email box usable only while notification is ticked.
		/// </summary>
		private void chkNotification_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkNotification.Checked == true)
			{
				this.txbEmail.Enabled = true;
			}
			else
			{
				this.txbEmail.Enabled = false;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The button has TabStop off, so it mostly gains focus by being clicked; Enter then shows
		/// the label just before the Click handler runs.
		/// </summary>
		private void btnSendError_Enter(object sender, EventArgs e)
		{
			this.lblSendingError.Visible = true;
		}

		/// <summary>
		/// Does nothing when Interface._messageDoc is null, leaving the captions from the form's
		/// resources.
		/// </summary>
		private void TranslateForm()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(120, "" /* Death report failure */);
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "" /* Cancel */);
				this.btnSendError.Text = Functions.GetTranslatedMessage(121, "" /* Send Report */);
				this.toolTip1.SetToolTip(this.btnSendError, Functions.GetTranslatedMessage(122, "" /* Click this button to send the error report to the developer. */));
				this.chkNotification.Text = Functions.GetTranslatedMessage(123, "" /* I'd like to be notified when this issue is resolved. */);
				this.label1.Text = Functions.GetTranslatedMessage(124, "" /* Email Address: */);
				this.label2.Text = Functions.GetTranslatedMessage(113, "" /* Error Details */);
				this.lblSendingError.Text = Functions.GetTranslatedMessage(114, "" /* Sending last error to developer... */);
				// The panel text joins three translated sentences with single spaces.
				this.panelEx1.Text = "" + Functions.GetTranslatedMessage(760, "" /* We're sorry. An unexpected error has occurred. */) + " "
					+ Functions.GetTranslatedMessage(761, "" /* To help us correct this error, please tell us about the error report by filling the Email Address and clicking Send Report. */) + " "
					+ Functions.GetTranslatedMessage(762, "") + "";
				this.toolTip1.SetToolTip(this.txbEmail, Functions.GetTranslatedMessage(118, "" /* Enter your email address here in case we would like to contact you regarding this error report. */));
				this.toolTip1.SetToolTip(this.txbErrorDetails, Functions.GetTranslatedMessage(119, "" /* Write here additional information about the error. */));
			}
		}

		/// <summary>
		/// components owns the tooltip, so it is released together with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Most control properties come from the form's resource file through ApplyResources; event
		/// handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmError));
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.chkNotification = new System.Windows.Forms.CheckBox();
			this.txbEmail = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txbErrorDetails = new System.Windows.Forms.TextBox();
			this.btnSendError = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.lblSendingError = new System.Windows.Forms.Label();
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
			// 
			// chkNotification
			// 
			resources.ApplyResources(this.chkNotification, "chkNotification");
			this.chkNotification.Name = "chkNotification";
			this.chkNotification.UseVisualStyleBackColor = true;
			this.chkNotification.CheckedChanged += new System.EventHandler(this.chkNotification_CheckedChanged);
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
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// txbErrorDetails
			// 
			this.txbErrorDetails.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.txbErrorDetails, "txbErrorDetails");
			this.txbErrorDetails.Name = "txbErrorDetails";
			this.toolTip1.SetToolTip(this.txbErrorDetails, resources.GetString("txbErrorDetails.ToolTip"));
			// 
			// btnSendError
			// 
			resources.ApplyResources(this.btnSendError, "btnSendError");
			this.btnSendError.Name = "btnSendError";
			this.btnSendError.TabStop = false;
			this.toolTip1.SetToolTip(this.btnSendError, resources.GetString("btnSendError.ToolTip"));
			this.btnSendError.UseVisualStyleBackColor = true;
			this.btnSendError.Click += new System.EventHandler(this.btnSendError_Click);
			this.btnSendError.Enter += new System.EventHandler(this.btnSendError_Enter);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// lblSendingError
			// 
			resources.ApplyResources(this.lblSendingError, "lblSendingError");
			this.lblSendingError.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblSendingError.Name = "lblSendingError";
			// 
			// frmError
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblSendingError);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSendError);
			this.Controls.Add(this.txbErrorDetails);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txbEmail);
			this.Controls.Add(this.chkNotification);
			this.Controls.Add(this.panelEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmError";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmError_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
