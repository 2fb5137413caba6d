/*
 * Runs a modal Windows Forms dialog that gathers screenshot export options and hands them back as
 * one Lisp list expression. The constructor builds the controls, applies translated captions, then
 * restores the last saved choices from an XML profile. The colour-mode radio handlers enable or
 * disable the background-colour controls, and btnAccept_Click reads those enabled states when it
 * builds LispString. On accept the form writes LispString, saves every control's state back to the
 * profile and closes with OK. Cancel goes through CancelButton, so LispString stays empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AMS.Profile;

namespace SOLLAVO
{
	public class frmExportImageGEOptions : Form
	{
		private IContainer components;

		private Button btnHelp;

		private Button btnCancel;

		private Button btnAccept;

		private GroupBox groupBox3;

		private RadioButton rbtnSaveImage;

		private RadioButton rbtnAutoSaveImage;

		private GroupBox groupBox4;

		private RadioButton rbtnColConvNone;

		private RadioButton rbtnColConvGrayScale;

		private RadioButton rbtnColConvBW;

		private Label label1;

		private ComboBox cboImageFormat;

		private CheckBox chkMakeBackGColorTransparent;

		private GroupBox grpBackGColor;

		private Button btnDefineBackGColor;

		/// <summary>
		/// The chosen background colour lives only in this picture box's BackColor; the click
		/// handler, the accept handler and the settings code all read or write it there.
		/// </summary>
		private PictureBox pboxBackGColor;

		private RadioButton rbtnChangeBackColor;

		private RadioButton rbtnKeepBackColor;

		private Label label4;

		/// <summary>
		/// Holds a percentage; btnAccept_Click scales it to 0–255 before it goes into the list.
		/// </summary>
		private NumericUpDown numImageOpacity;

		private Label label6;

		private CheckBox chkSetScreenshotTiles;

		private Label label13;

		private TextBox txbImageName;

		private Label label5;

		private TextBox txbImageDescription;

		/// <summary>
		/// Stays "" until an accept succeeds, so the caller should read it only after a
		/// DialogResult of OK.
		/// </summary>
		public string LispString { get; set; }

		public frmExportImageGEOptions()
		{
			InitializeComponent();
			LispString = "";
			Functions.InitHelp();
			TranslateForm();
			// Runs after TranslateForm so that a saved tile name replaces the translated default.
			// Restored checks fire the radio CheckedChanged handlers, which sets the
			// background-colour enabled states to match.
			RestoreSettings();
		}

		/// <summary>
		/// Picking a colour also selects "change background", so the new colour is actually used.
		/// Cancelling the colour dialog changes nothing.
		/// </summary>
		private void btnDefineBackGColor_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			if (colorDialog.ShowDialog(this) == DialogResult.OK)
			{
				pboxBackGColor.BackColor = colorDialog.Color;
				rbtnChangeBackColor.Checked = true;
			}
		}

		private void chkMakeBackGColorTransparent_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Backslashes are doubled before quotes are escaped; the reverse order would double the
		/// backslash added for each quote. Example: a"b\c becomes a\"b\\c. A null value gives "".
		/// </summary>
		private static string EscapeLispText(string value)
		{
			return (value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		/// <summary>
		/// Builds the list in a fixed order: path, colour mode, format, opacity, keep flag, change
		/// flag, RGB, transparency flag, name, description, tiles flag. Example with auto-save,
		/// None, PNG, 100% and keep background: (list"" "" "PNG" 255 "Y" "" "" "" "name" "desc"
		/// "").
		/// </summary>
		private void btnAccept_Click(object sender, EventArgs e)
		{
			string fileName = "";
			if (rbtnSaveImage.Checked)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Title = Functions.GetTranslatedMessage(364, "Save to File ...");
				saveFileDialog.FileName = "";
				// These comparisons rely on the combo items loaded from resources being exactly
				// BMP, GIF, JPEG, PNG or EMF. Any other text leaves Filter empty.
				if (cboImageFormat.Text == "BMP")
				{
					saveFileDialog.Filter = Functions.GetTranslatedMessage(365, "BMP format file *.bmp (*.bmp)|*.bmp") + "|All files (*.*)|*.*";
				}
				else if (cboImageFormat.Text == "GIF")
				{
					saveFileDialog.Filter = Functions.GetTranslatedMessage(366, "GIF format file *.gif (*.gif)|*.gif") + "|All files (*.*)|*.*";
				}
				else if (cboImageFormat.Text == "JPEG")
				{
					saveFileDialog.Filter = Functions.GetTranslatedMessage(367, "JPG format file *.jpg (*.jpg)|*.jpg") + "|All files (*.*)|*.*";
				}
				else if (cboImageFormat.Text == "PNG")
				{
					saveFileDialog.Filter = Functions.GetTranslatedMessage(656, "PNG format file *.png (*.png)|*.png") + "|All files (*.*)|*.*";
				}
				else if (cboImageFormat.Text == "EMF")
				{
					saveFileDialog.Filter = Functions.GetTranslatedMessage(657, "EMF format file *.emf (*.emf)|*.emf") + "|All files (*.*)|*.*";
				}
				// Index 1 is the format-specific filter; "All files" is the second entry.
				saveFileDialog.FilterIndex = 1;
				if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					fileName = saveFileDialog.FileName;
				}
				else
				{
					// Cancelling the file dialog keeps the options form open and leaves LispString
					// as it was.
					return;
				}
			}
			LispString = "(list";
			// In auto-save mode the path is the empty string. Backslashes become forward slashes
			// here instead of being escaped.
			LispString = LispString + "\"" + fileName.Replace('\\', '/') + "\"";
			if (rbtnColConvNone.Checked)
			{
				LispString += " \"\"";
			}
			else if (rbtnColConvBW.Checked)
			{
				LispString += " \"Y\"";
			}
			else
			{
				LispString += " \"GrayScale\"";
			}
			LispString = LispString + " \"" + cboImageFormat.Text + "\"";
			// Decimal arithmetic, then truncation: 100% gives 255, and 50% gives 127.5, which
			// becomes 127.
			LispString = LispString + " " + ((int)(numImageOpacity.Value / 100m * 255m)).ToString();
			// Each flag needs the group and the control to be enabled, not just checked. Under BW
			// or GrayScale the keep/change radios are disabled, so both flags come out as "".
			LispString += ((grpBackGColor.Enabled && rbtnKeepBackColor.Enabled && rbtnKeepBackColor.Checked) ? " \"Y\"" : " \"\"");
			LispString += ((grpBackGColor.Enabled && rbtnChangeBackColor.Enabled && rbtnChangeBackColor.Checked) ? " \"Y\"" : " \"\"");
			if (grpBackGColor.Enabled && rbtnChangeBackColor.Enabled && rbtnChangeBackColor.Checked)
			{
				// Emits a quoted Lisp list of three 0–255 channel values, for example '(255 255
				// 255) for the designer default white.
				LispString = LispString + " '(" + pboxBackGColor.BackColor.R + " " + pboxBackGColor.BackColor.G + " " + pboxBackGColor.BackColor.B + ")";
			}
			else
			{
				LispString += " \"\"";
			}
			// The format handler and every colour-mode handler enable this check box only for
			// PNG.
			LispString += ((grpBackGColor.Enabled && chkMakeBackGColorTransparent.Enabled && chkMakeBackGColorTransparent.Checked) ? " \"Y\"" : " \"\"");
			LispString = LispString + " \"" + EscapeLispText(txbImageName.Text) + "\"";
			LispString = LispString + " \"" + EscapeLispText(txbImageDescription.Text) + "\"";
			LispString += (chkSetScreenshotTiles.Checked ? " \"Y\"" : " \"\"");
			LispString += ")";
			// DialogResult is set before the settings are saved and the form is closed, so a
			// caller using ShowDialog sees OK.
			DialogResult = DialogResult.OK;
			SaveSettings();
			Close();
		}

		/// <summary>
		/// BW and GrayScale both lock the keep/change choice and the colour picker, and leave only
		/// transparency available.
		/// </summary>
		private void rbtnColConvBW_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnColConvBW.Checked)
			{
				grpBackGColor.Enabled = true;
				rbtnKeepBackColor.Enabled = false;
				rbtnChangeBackColor.Enabled = false;
				pboxBackGColor.Enabled = false;
				btnDefineBackGColor.Enabled = false;
				chkMakeBackGColorTransparent.Enabled = (cboImageFormat.Text == "PNG");
			}
		}

		private void rbtnColConvGrayScale_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnColConvGrayScale.Checked)
			{
				grpBackGColor.Enabled = true;
				rbtnKeepBackColor.Enabled = false;
				rbtnChangeBackColor.Enabled = false;
				pboxBackGColor.Enabled = false;
				btnDefineBackGColor.Enabled = false;
				chkMakeBackGColorTransparent.Enabled = (cboImageFormat.Text == "PNG");
			}
		}

		/// <summary>
		/// Only "None" lets the user keep or replace the background colour.
		/// </summary>
		private void rbtnColConvNone_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnColConvNone.Checked)
			{
				grpBackGColor.Enabled = true;
				rbtnKeepBackColor.Enabled = true;
				rbtnChangeBackColor.Enabled = true;
				pboxBackGColor.Enabled = true;
				btnDefineBackGColor.Enabled = true;
				chkMakeBackGColorTransparent.Enabled = (cboImageFormat.Text == "PNG");
			}
		}

		private void cboImageFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			chkMakeBackGColorTransparent.Enabled = (cboImageFormat.Text == "PNG");
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "312");
		}

		/// <summary>
		/// Every value goes to the "AddImage" section of ZalbeZo8.ini in the application path. Any
		/// exception is swallowed, so a failed save goes unnoticed and the next session uses older
		/// values.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "\\ZalbeZo8.ini");
				xml.SetValue("AddImage", "AutoSaveImage", rbtnAutoSaveImage.Checked);
				xml.SetValue("AddImage", "SaveImage", rbtnSaveImage.Checked);
				xml.SetValue("AddImage", "SetScreenshotTiles", chkSetScreenshotTiles.Checked);
				xml.SetValue("AddImage", "ImageColorNone", rbtnColConvNone.Checked);
				xml.SetValue("AddImage", "ImageGrayScale", rbtnColConvGrayScale.Checked);
				xml.SetValue("AddImage", "ImageBW", rbtnColConvBW.Checked);
				xml.SetValue("AddImage", "ImageFormat", cboImageFormat.Text);
				xml.SetValue("AddImage", "Transparency", numImageOpacity.Value);
				xml.SetValue("AddImage", "KeepBackColor", rbtnKeepBackColor.Checked);
				xml.SetValue("AddImage", "ChangeBackColor", rbtnChangeBackColor.Checked);
				xml.SetValue("AddImage", "BackGColorR", pboxBackGColor.BackColor.R);
				xml.SetValue("AddImage", "BackGColorG", pboxBackGColor.BackColor.G);
				xml.SetValue("AddImage", "BackGColorB", pboxBackGColor.BackColor.B);
				xml.SetValue("AddImage", "MakeBackGColorTransparent", chkMakeBackGColorTransparent.Checked);
				xml.SetValue("AddImage", "TileName", txbImageName.Text);
				xml.SetValue("AddImage", "TileDescription", txbImageDescription.Text);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Values are read back as strings and parsed. A single try covers all of them, so the
		/// first missing or unparsable key stops the restore there: earlier controls keep their
		/// restored values and later ones keep the designer defaults.
		/// </summary>
		private void RestoreSettings()
		{
			try
			{
				Profile profile = new AMS.Profile.Xml(Functions.GetAppPath() + "\\ZalbeZo8.ini");
				rbtnAutoSaveImage.Checked = bool.Parse((string)profile.GetValue("AddImage", "AutoSaveImage"));
				rbtnSaveImage.Checked = bool.Parse((string)profile.GetValue("AddImage", "SaveImage"));
				chkSetScreenshotTiles.Checked = bool.Parse((string)profile.GetValue("AddImage", "SetScreenshotTiles"));
				rbtnColConvNone.Checked = bool.Parse((string)profile.GetValue("AddImage", "ImageColorNone"));
				rbtnColConvGrayScale.Checked = bool.Parse((string)profile.GetValue("AddImage", "ImageGrayScale"));
				rbtnColConvBW.Checked = bool.Parse((string)profile.GetValue("AddImage", "ImageBW"));
				cboImageFormat.Text = (string)profile.GetValue("AddImage", "ImageFormat");
				// Parsed with the culture held in Interface._cInfoEnUS rather than the current
				// culture.
				numImageOpacity.Value = decimal.Parse((string)profile.GetValue("AddImage", "Transparency"), Interface._cInfoEnUS);
				rbtnKeepBackColor.Checked = bool.Parse((string)profile.GetValue("AddImage", "KeepBackColor"));
				rbtnChangeBackColor.Checked = bool.Parse((string)profile.GetValue("AddImage", "ChangeBackColor"));
				// Color.FromArgb with three arguments gives an opaque colour. A stored channel
				// outside 0–255 throws and ends the restore.
				pboxBackGColor.BackColor = Color.FromArgb(int.Parse((string)profile.GetValue("AddImage", "BackGColorR")), int.Parse((string)profile.GetValue("AddImage", "BackGColorG")), int.Parse((string)profile.GetValue("AddImage", "BackGColorB")));
				chkMakeBackGColorTransparent.Checked = bool.Parse((string)profile.GetValue("AddImage", "MakeBackGColorTransparent"));
				txbImageName.Text = (string)profile.GetValue("AddImage", "TileName");
				txbImageDescription.Text = (string)profile.GetValue("AddImage", "TileDescription");
			}
			catch
			{
			}
		}

		private void TranslateForm()
		{
			// With no message document loaded, the captions set from resources in
			// InitializeComponent stay in place. Each call passes a message number and the English
			// text used as fallback.
			if (Interface._messageDoc != null)
			{
				Text = Functions.GetTranslatedMessage(125, "Screenshot settings");
				btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
				btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
				btnDefineBackGColor.Text = Functions.GetTranslatedMessage(126, "Define Color ...");
				btnHelp.Text = Functions.GetTranslatedMessage(8, "Help");
				chkMakeBackGColorTransparent.Text = Functions.GetTranslatedMessage(128, "Make background color transparent (valid only for PNG format):");
				chkSetScreenshotTiles.Text = Functions.GetTranslatedMessage(129, "Set screenshot tiles");
				groupBox3.Text = Functions.GetTranslatedMessage(130, " Mode for Rendering Screenshot Image ");
				groupBox4.Text = Functions.GetTranslatedMessage(131, " Options for Rendering Screenshot Image ");
				grpBackGColor.Text = Functions.GetTranslatedMessage(133, " Background Color ");
				label1.Text = Functions.GetTranslatedMessage(135, "Screenshot image format:");
				label13.Text = Functions.GetTranslatedMessage(138, "Tile name:");
				label4.Text = Functions.GetTranslatedMessage(140, "%\t-  Opacity:");
				label5.Text = Functions.GetTranslatedMessage(141, "Tile description (350 characters maximum):");
				rbtnAutoSaveImage.Text = Functions.GetTranslatedMessage(142, "Silently Screenshot image and save to the \"Screenshots\" folder (image maximum size 1000x1000):");
				rbtnChangeBackColor.Text = Functions.GetTranslatedMessage(143, "Change Background Color");
				rbtnColConvBW.Text = Functions.GetTranslatedMessage(144, "Black and white (good for OCR analysis [{0}])");
				rbtnColConvGrayScale.Text = Functions.GetTranslatedMessage(145, "Grayscale (ignore overlay content and change the image colors to grayscale scheme)");
				rbtnColConvNone.Text = Functions.GetTranslatedMessage(146, "None (good for visual analysis)");
				rbtnKeepBackColor.Text = Functions.GetTranslatedMessage(147, "Keep Current Background Color");
				rbtnSaveImage.Text = Functions.GetTranslatedMessage(149, "Screenshot image and save to file:");
				txbImageName.Text = Functions.GetTranslatedMessage(151, "Screenshot image");
			}
		}

		/// <summary>
		/// Releases the designer component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. It sets the defaults used when no profile exists: auto-save,
		/// colour mode None, keep background, white swatch and 100% opacity. It also loads the five
		/// format names from resources.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmExportImageGEOptions));
			btnHelp = new Button();
			btnCancel = new Button();
			btnAccept = new Button();
			grpBackGColor = new GroupBox();
			btnDefineBackGColor = new Button();
			chkMakeBackGColorTransparent = new CheckBox();
			pboxBackGColor = new PictureBox();
			rbtnChangeBackColor = new RadioButton();
			rbtnKeepBackColor = new RadioButton();
			groupBox3 = new GroupBox();
			chkSetScreenshotTiles = new CheckBox();
			rbtnSaveImage = new RadioButton();
			rbtnAutoSaveImage = new RadioButton();
			groupBox4 = new GroupBox();
			label6 = new Label();
			rbtnColConvNone = new RadioButton();
			label4 = new Label();
			numImageOpacity = new NumericUpDown();
			rbtnColConvGrayScale = new RadioButton();
			rbtnColConvBW = new RadioButton();
			label1 = new Label();
			cboImageFormat = new ComboBox();
			label13 = new Label();
			txbImageName = new TextBox();
			label5 = new Label();
			txbImageDescription = new TextBox();
			grpBackGColor.SuspendLayout();
			((ISupportInitialize)pboxBackGColor).BeginInit();
			groupBox3.SuspendLayout();
			groupBox4.SuspendLayout();
			((ISupportInitialize)numImageOpacity).BeginInit();
			SuspendLayout();
			resources.ApplyResources(btnHelp, "btnHelp");
			btnHelp.Name = "btnHelp";
			btnHelp.UseVisualStyleBackColor = true;
			btnHelp.Click += btnHelp_Click;
			btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(btnCancel, "btnCancel");
			btnCancel.Name = "btnCancel";
			btnCancel.UseVisualStyleBackColor = true;
			resources.ApplyResources(btnAccept, "btnAccept");
			btnAccept.Name = "btnAccept";
			btnAccept.UseVisualStyleBackColor = true;
			btnAccept.Click += btnAccept_Click;
			grpBackGColor.Controls.Add(btnDefineBackGColor);
			grpBackGColor.Controls.Add(chkMakeBackGColorTransparent);
			grpBackGColor.Controls.Add(pboxBackGColor);
			grpBackGColor.Controls.Add(rbtnChangeBackColor);
			grpBackGColor.Controls.Add(rbtnKeepBackColor);
			resources.ApplyResources(grpBackGColor, "grpBackGColor");
			grpBackGColor.Name = "grpBackGColor";
			grpBackGColor.TabStop = false;
			resources.ApplyResources(btnDefineBackGColor, "btnDefineBackGColor");
			btnDefineBackGColor.Name = "btnDefineBackGColor";
			btnDefineBackGColor.UseVisualStyleBackColor = true;
			btnDefineBackGColor.Click += btnDefineBackGColor_Click;
			resources.ApplyResources(chkMakeBackGColorTransparent, "chkMakeBackGColorTransparent");
			chkMakeBackGColorTransparent.Name = "chkMakeBackGColorTransparent";
			chkMakeBackGColorTransparent.UseVisualStyleBackColor = true;
			chkMakeBackGColorTransparent.CheckedChanged += chkMakeBackGColorTransparent_CheckedChanged;
			pboxBackGColor.BackColor = Color.White;
			pboxBackGColor.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(pboxBackGColor, "pboxBackGColor");
			pboxBackGColor.Name = "pboxBackGColor";
			pboxBackGColor.TabStop = false;
			resources.ApplyResources(rbtnChangeBackColor, "rbtnChangeBackColor");
			rbtnChangeBackColor.Name = "rbtnChangeBackColor";
			rbtnChangeBackColor.UseVisualStyleBackColor = true;
			resources.ApplyResources(rbtnKeepBackColor, "rbtnKeepBackColor");
			rbtnKeepBackColor.Checked = true;
			rbtnKeepBackColor.Name = "rbtnKeepBackColor";
			rbtnKeepBackColor.TabStop = true;
			rbtnKeepBackColor.UseVisualStyleBackColor = true;
			groupBox3.Controls.Add(chkSetScreenshotTiles);
			groupBox3.Controls.Add(rbtnSaveImage);
			groupBox3.Controls.Add(rbtnAutoSaveImage);
			resources.ApplyResources(groupBox3, "groupBox3");
			groupBox3.Name = "groupBox3";
			groupBox3.TabStop = false;
			resources.ApplyResources(chkSetScreenshotTiles, "chkSetScreenshotTiles");
			chkSetScreenshotTiles.Name = "chkSetScreenshotTiles";
			chkSetScreenshotTiles.UseVisualStyleBackColor = true;
			resources.ApplyResources(rbtnSaveImage, "rbtnSaveImage");
			rbtnSaveImage.Name = "rbtnSaveImage";
			rbtnSaveImage.UseVisualStyleBackColor = true;
			resources.ApplyResources(rbtnAutoSaveImage, "rbtnAutoSaveImage");
			rbtnAutoSaveImage.Checked = true;
			rbtnAutoSaveImage.Name = "rbtnAutoSaveImage";
			rbtnAutoSaveImage.TabStop = true;
			rbtnAutoSaveImage.UseVisualStyleBackColor = true;
			groupBox4.Controls.Add(label6);
			groupBox4.Controls.Add(rbtnColConvNone);
			groupBox4.Controls.Add(label4);
			groupBox4.Controls.Add(numImageOpacity);
			groupBox4.Controls.Add(rbtnColConvGrayScale);
			groupBox4.Controls.Add(rbtnColConvBW);
			groupBox4.Controls.Add(label1);
			groupBox4.Controls.Add(cboImageFormat);
			resources.ApplyResources(groupBox4, "groupBox4");
			groupBox4.Name = "groupBox4";
			groupBox4.TabStop = false;
			resources.ApplyResources(label6, "label6");
			label6.Name = "label6";
			resources.ApplyResources(rbtnColConvNone, "rbtnColConvNone");
			rbtnColConvNone.Checked = true;
			rbtnColConvNone.Name = "rbtnColConvNone";
			rbtnColConvNone.TabStop = true;
			rbtnColConvNone.UseVisualStyleBackColor = true;
			rbtnColConvNone.CheckedChanged += rbtnColConvNone_CheckedChanged;
			resources.ApplyResources(label4, "label4");
			label4.Name = "label4";
			resources.ApplyResources(numImageOpacity, "numImageOpacity");
			numImageOpacity.Name = "numImageOpacity";
			numImageOpacity.Value = new decimal(new int[] { 100, 0, 0, 0 });
			resources.ApplyResources(rbtnColConvGrayScale, "rbtnColConvGrayScale");
			rbtnColConvGrayScale.Name = "rbtnColConvGrayScale";
			rbtnColConvGrayScale.UseVisualStyleBackColor = true;
			rbtnColConvGrayScale.CheckedChanged += rbtnColConvGrayScale_CheckedChanged;
			resources.ApplyResources(rbtnColConvBW, "rbtnColConvBW");
			rbtnColConvBW.Name = "rbtnColConvBW";
			rbtnColConvBW.UseVisualStyleBackColor = true;
			rbtnColConvBW.CheckedChanged += rbtnColConvBW_CheckedChanged;
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			cboImageFormat.FormattingEnabled = true;
			cboImageFormat.Items.AddRange(new object[]
			{
				resources.GetString("cboImageFormat.Items"),
				resources.GetString("cboImageFormat.Items1"),
				resources.GetString("cboImageFormat.Items2"),
				resources.GetString("cboImageFormat.Items3"),
				resources.GetString("cboImageFormat.Items4")
			});
			resources.ApplyResources(cboImageFormat, "cboImageFormat");
			cboImageFormat.Name = "cboImageFormat";
			cboImageFormat.SelectedIndexChanged += cboImageFormat_SelectedIndexChanged;
			resources.ApplyResources(label13, "label13");
			label13.Name = "label13";
			resources.ApplyResources(txbImageName, "txbImageName");
			txbImageName.Name = "txbImageName";
			resources.ApplyResources(label5, "label5");
			label5.Name = "label5";
			resources.ApplyResources(txbImageDescription, "txbImageDescription");
			txbImageDescription.Name = "txbImageDescription";
			AcceptButton = btnAccept;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			Controls.Add(grpBackGColor);
			Controls.Add(label13);
			Controls.Add(groupBox3);
			Controls.Add(groupBox4);
			Controls.Add(txbImageName);
			Controls.Add(label5);
			Controls.Add(txbImageDescription);
			Controls.Add(btnHelp);
			Controls.Add(btnCancel);
			Controls.Add(btnAccept);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmExportImageGEOptions";
			ShowInTaskbar = false;
			grpBackGColor.ResumeLayout(false);
			grpBackGColor.PerformLayout();
			((ISupportInitialize)pboxBackGColor).EndInit();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			((ISupportInitialize)numImageOpacity).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
