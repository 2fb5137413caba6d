/*
 * Collects a feature request and emails it to support over SMTP. The send handler checks the
 * optional reply address and the required description. It then builds a plain-text body from the
 * description, system information and the version passed to the constructor, and attaches every
 * path held in the attachment list. Only the attach and remove handlers change that list, and they
 * keep the list and the remove button enabled only while it has entries. Control texts come from
 * resources and are overwritten by translations when a message document is loaded.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar;

namespace SOLLAVO
{
	public class frmRequestFeature : Form
	{
		private System.ComponentModel.IContainer components;

		private PanelEx panelEx1;

		private TextBox txbEmail;

		private Label label1;

		private Button btnAttachFiles;

		private Label label2;

		private TextBox txbMessageDetails;

		private Button btnSendError;

		private Button btnCancel;

		private ListBox lboxAttachments;

		private Button btnRemoveFile;

		private OpenFileDialog openFileDialog1;

		private Label lblSendingMessage;

		private ToolTip toolTip1;

		/// <summary>
		/// Set once at construction and read only when the mail body is built.
		/// </summary>
		private string _cadVersion;

		public frmRequestFeature(string cadVersion)
		{
			// TranslateForm must run after this call, because ApplyResources here sets the same
			// texts and would otherwise replace the translations.
			InitializeComponent();
			TranslateForm();
			_cadVersion = cadVersion;
		}

		public bool ValidateEmail(string sEmail)
		{
			Regex regex = new Regex(StringTable.Get(20693));
			Match match = regex.Match(sEmail);
			if (match.Success && match.Value.Equals(sEmail))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs on the UI thread and sends synchronously, so the dialog does not respond until the
		/// server answers or the send fails. Every exit path hides the sending label that the Enter
		/// handler showed.
		/// </summary>
		private void btnSendMessage_Click(object sender, EventArgs e)
		{
			string fromAddress = txbEmail.Text;
			// A blank reply field is allowed; a fixed sender address is built instead, so
			// MailAddress never gets an empty string.
			if (string.IsNullOrEmpty(fromAddress))
			{
				fromAddress = StringTable.Get(20780) + Properties.Resources.MAINPRODUCTLNAME + StringTable.Get(20797);
			}
			else if (!ValidateEmail(fromAddress))
			{
				lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(466, StringTable.Get(118809)), Functions.GetTranslatedMessage(467, StringTable.Get(118924)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The description is required even when a reply address was given.
			if (string.IsNullOrEmpty(txbMessageDetails.Text))
			{
				lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(468, StringTable.Get(118967)), Functions.GetTranslatedMessage(469, StringTable.Get(119072)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			MailMessage mailMessage = null;
			SmtpClient smtpClient = null;
			try
			{
				mailMessage = new MailMessage();
				smtpClient = new SmtpClient(StringTable.Get(20806));
				mailMessage.From = new MailAddress(fromAddress);
				mailMessage.To.Add(StringTable.Get(20861) + Properties.Resources.MAINPRODUCTLNAME + StringTable.Get(20797));
				mailMessage.Subject = Properties.Resources.MAINPRODUCTNAME + StringTable.Get(8089) + Functions.GetTranslatedMessage(470, StringTable.Get(119099));
				string body = txbMessageDetails.Text;
				body += StringTable.Get(119130);
				body += Functions.GetSystemInformation();
				body = body + Functions.GetTranslatedMessage(471, StringTable.Get(119221)) + StringTable.Get(8089) + _cadVersion;
				mailMessage.Body = body;
				mailMessage.IsBodyHtml = false;
				// 587 is the standard mail submission port.
				smtpClient.Port = 587;
				smtpClient.EnableSsl = true;
				smtpClient.Credentials = new NetworkCredential(StringTable.Get(20861) + Properties.Resources.MAINPRODUCTLNAME + StringTable.Get(20797), StringTable.Get(20878));
				// Each entry is a file path. A missing or locked file throws here and lands in the
				// catch, so nothing is sent.
				if (lboxAttachments.Items.Count > 0)
				{
					foreach (object attachedFile in lboxAttachments.Items)
					{
						Attachment attachment = new Attachment((string)attachedFile, StringTable.Get(20897));
						mailMessage.Attachments.Add(attachment);
					}
				}
				smtpClient.Send(mailMessage);
				lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(472, StringTable.Get(119248)), Functions.GetTranslatedMessage(473, StringTable.Get(119301)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The dialog closes only after a successful send; on failure it stays open and
				// keeps its text and attachments for another try.
				Close();
			}
			catch
			{
				// Every exception, from building the message or from sending it, ends here with
				// the same generic message.
				lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(474, StringTable.Get(119330)) + StringTable.Get(9942) + Functions.GetTranslatedMessage(475, StringTable.Get(119413)) + StringTable.Get(9942) + Functions.GetTranslatedMessage(476, StringTable.Get(119518)) + StringTable.Get(56831) + Properties.Resources.MAINPRODUCTLNAME + StringTable.Get(20797), Functions.GetTranslatedMessage(477, StringTable.Get(119561)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				mailMessage?.Dispose();
				smtpClient?.Dispose();
			}
		}

		private void btnAttachFiles_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					string[] fileNames = openFileDialog1.FileNames;
					if (fileNames != null && fileNames.Length != 0)
					{
						foreach (string fileName in fileNames)
						{
							// Contains compares path strings exactly, so a file picked twice is
							// listed once, but the same path in different letter case is listed
							// twice.
							if (!lboxAttachments.Items.Contains(fileName))
							{
								lboxAttachments.Items.Add(fileName);
							}
						}
						lboxAttachments.Enabled = true;
						// Selecting the first entry gives the remove button a target right away.
						lboxAttachments.SelectedIndex = 0;
						btnRemoveFile.Enabled = true;
					}
				}
				catch
				{
					MessageBox.Show(this, Functions.GetTranslatedMessage(478, StringTable.Get(119572)), Functions.GetTranslatedMessage(477, StringTable.Get(119561)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void btnRemoveFile_Click(object sender, EventArgs e)
		{
			// With nothing selected there is nothing to remove.
			if (lboxAttachments.SelectedIndex < 0)
			{
				return;
			}
			if (MessageBox.Show(this, Functions.GetTranslatedMessage(286, StringTable.Get(119649)) + StringTable.Get(8089) + lboxAttachments.SelectedItem?.ToString() + StringTable.Get(8089) + Functions.GetTranslatedMessage(479, StringTable.Get(119672)), Functions.GetTranslatedMessage(480, StringTable.Get(119693)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				lboxAttachments.Items.RemoveAt(lboxAttachments.SelectedIndex);
				// Disabling both controls when the list empties stops remove from running on an
				// empty list; the next attach enables them again.
				if (lboxAttachments.Items.Count == 0)
				{
					lboxAttachments.Enabled = false;
					btnRemoveFile.Enabled = false;
				}
				else
				{
					lboxAttachments.Enabled = true;
				}
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnSendMessage_Enter(object sender, EventArgs e)
		{
			// A mouse click gives the button focus before Click runs, so the label is shown for
			// the length of the blocking send.
			lblSendingMessage.Visible = true;
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequestFeature));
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
			this.panelEx1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
			this.panelEx1.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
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
			this.openFileDialog1.FileName = StringTable.Get(57932);
			// 
			// lblSendingMessage
			// 
			resources.ApplyResources(this.lblSendingMessage, "lblSendingMessage");
			this.lblSendingMessage.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblSendingMessage.Name = "lblSendingMessage";
			// 
			// frmRequestFeature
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
			this.Name = "frmRequestFeature";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void TranslateForm()
		{
			// Without a loaded translation document, the texts from the resource file stay as
			// InitializeComponent set them.
			if (Interface._messageDoc != null)
			{
				Text = Functions.GetTranslatedMessage(281, "");
				btnAttachFiles.Text = Functions.GetTranslatedMessage(282, "");
				toolTip1.SetToolTip(btnAttachFiles, Functions.GetTranslatedMessage(283, ""));
				btnCancel.Text = Functions.GetTranslatedMessage(284, "");
				toolTip1.SetToolTip(btnCancel, Functions.GetTranslatedMessage(285, ""));
				btnRemoveFile.Text = Functions.GetTranslatedMessage(286, "");
				toolTip1.SetToolTip(btnRemoveFile, Functions.GetTranslatedMessage(287, ""));
				btnSendError.Text = Functions.GetTranslatedMessage(288, "");
				toolTip1.SetToolTip(btnSendError, Functions.GetTranslatedMessage(289, ""));
				label1.Text = Functions.GetTranslatedMessage(290, "");
				label2.Text = Functions.GetTranslatedMessage(291, "");
				lblSendingMessage.Text = Functions.GetTranslatedMessage(114, "");
				panelEx1.Text = Functions.GetTranslatedMessage(292, "");
				toolTip1.SetToolTip(txbEmail, Functions.GetTranslatedMessage(293, ""));
				toolTip1.SetToolTip(txbMessageDetails, Functions.GetTranslatedMessage(119, ""));
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only toolTip1 was created inside components, so disposing components releases it;
			// the controls themselves are disposed by base.Dispose through the Controls
			// collection.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
