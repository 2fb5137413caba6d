/*
 * Collects the options for capturing georeferenced map imagery and turns them into one Lisp
 * command string for the CAD host. The constructor fills the translated captions and the
 * resolution list, restores the last-used options from an XML profile, and keeps the drawing's
 * folder for path handling. The user must first run the shared geo-reference dialog, whose result
 * is held in m_geoparams. Accept refuses to continue without it, then reopens a save-file dialog
 * until the chosen file is unlocked and fits the selected path type. On success it builds
 * LispString, writes the options back to the profile and closes with OK, so callers should read
 * LispString and Geoparams only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AP = AMS.Profile;

namespace SOLLAVO
{
    public class frmGrabMapImage : Form
    {
        /// <summary>
        /// Stays null until the geo-reference dialog returns OK; both Accept and the
        /// save-parameters button refuse to run while it is null.
        /// </summary>
        private double[] m_geoparams;
        private frmGeoRefDWG m_fGeoRefDWG;
        /// <summary>
        /// Folder of the drawing, or null when the constructor gets an empty path (for example an
        /// unsaved drawing); the relative-path branch of Accept depends on this null case.
        /// </summary>
        private string m_dwgPath;
        /// <summary>
        /// Used directly as the 1-based FilterIndex of the save dialog, and updated from whichever
        /// filter the user last picked.
        /// </summary>
        private ImageFType m_imageFormatIndex;

        public frmGrabMapImage(string dwgPath, ref frmGeoRefDWG fGeoRefDWG)
        {
            // Order matters: TranslateForm adds the resolution items before RestoreSettings sets
            // cboImageRes.SelectedIndex, so a stored index has a list to point into.
            InitializeComponent();
            TranslateForm();
            RestoreSettings();

            // Geolocation is never carried over from an earlier instance, so each new dialog needs
            // a fresh geolocation before Accept succeeds.
            m_geoparams = null;
            // The same geo-reference form instance is shown again on every geolocate click rather
            // than created anew.
            m_fGeoRefDWG = fGeoRefDWG;

            if (!String.IsNullOrEmpty(dwgPath))
            {
                m_dwgPath = System.IO.Path.GetDirectoryName(dwgPath);
            }

            m_imageFormatIndex = ImageFType.IMGFT_JPEG;
        }

        /// <summary>
        /// Captions are replaced only when a message document is loaded, but the resolution items
        /// and path captions are always set, using the default texts as fallbacks.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(701, "");

                //  Captions
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");

                chkClipImage.Text = Functions.GetTranslatedMessage(156, "");
                chkHideImageFrame.Text = Functions.GetTranslatedMessage(157, "");
                groupBox2.Text = Functions.GetTranslatedMessage(131, "");
                groupBox3.Text = Functions.GetTranslatedMessage(130, "");
                groupBox4.Text = Functions.GetTranslatedMessage(159, "");
                grpClipImage.Text = Functions.GetTranslatedMessage(160, "");
                label12.Text = Functions.GetTranslatedMessage(161, "");
                label4.Text = Functions.GetTranslatedMessage(162, "");
                rbtnImageCaptureColor.Text = Functions.GetTranslatedMessage(146, "");
                rbtnImageCaptureGrayScale.Text = Functions.GetTranslatedMessage(145, "");
                lblImageRes.Text = Functions.GetTranslatedMessage(686, "Imagery Resolution:");
                lblMargin.Text = Functions.GetTranslatedMessage(687, "Margin around frame/poly (%):");
                btnGeolocatePoly.Text = Functions.GetTranslatedMessage(700, "Geolocate polylines");
                chkSaveGeoParamsToDWG.Text = Functions.GetTranslatedMessage(703, "Save geolocation parameters in DWG files");
                rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Use full path");
                rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "Use no path");
                rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Use relative path");
                chkBindImage.Text = Functions.GetTranslatedMessage(581, "");
                chkEnhanceImage.Text = Functions.GetTranslatedMessage(1992, "Enhance image");
            }

            //  Add items to combo box

            cboImageRes.Items.Add(Functions.GetTranslatedMessage(682, "Low - 800x800 pixels"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(683, "Medium - 1600x1600 pixels"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(684, "High - 3200x3200 pixels"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(860, "High - 4400x4400 pixels"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(855, "Custom"));
            cboImageRes.SelectedIndex = 0;

            rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Use full path");
            rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "Use no path");
            rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Use relative path");

            btnAccept.Focus();
        }

        /// <summary>
        /// Returns the array taken from the geo-reference form, or null if no geolocation was
        /// accepted in this dialog.
        /// </summary>
        public double[] Geoparams
        {
            get { return this.m_geoparams; }
        }

        /// <summary>
        /// Assigned only on a successful Accept; Cancel, a refused geolocation check or a cancelled
        /// save dialog leave it unset.
        /// </summary>
        public String LispString { get; set; }

        //  BUTTON EVENT METHODS
        private void btnAccept_Click(object sender, EventArgs e)
        {
            string fileName = "";
            bool validPathFile = false;
            string dwgDirectory = "";

            //Check that inputs are OK
            if (m_geoparams == null)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(699, "You need to geolocate section line polyline first ..."),
                                Functions._appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each pass reopens the save dialog; a locked file or an invalid relative path shows a
            // warning and loops, while cancelling the save dialog or the full-path prompt leaves
            // the method without setting LispString.
            while (!validPathFile)
            {
                //Now process file name
                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    saveFileDialog1.Title = Functions.GetTranslatedMessage(364, "Please choose the output file");

                    saveFileDialog1.FileName = "";
                    saveFileDialog1.Filter = Functions.GetTranslatedMessage(365, "JPEG Files") + "|*.jpg;*.jpeg|"
                                            + Functions.GetTranslatedMessage(366, "TIFF Files") + "|*.tif;*.tiff|"
                                            + Functions.GetTranslatedMessage(367, "PNG Files") + "|*.png";
                    // Casting the stored format back to an int preselects the same file type
                    // filter the user chose last time.
                    saveFileDialog1.FilterIndex = (int)m_imageFormatIndex;

                    // A starting folder is offered only for no-path and relative-path types, and
                    // only when the drawing has a folder; for full path the dialog keeps its own
                    // default.
                    if (rbtnNoPath.Checked || rbtnRelativePath.Checked)
                    {
                        if (!String.IsNullOrEmpty(m_dwgPath))
                        {
                            saveFileDialog1.InitialDirectory = m_dwgPath;
                        }
                    }

                    if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        fileName = saveFileDialog1.FileName;
                        // Writing back the filter index lets the next save dialog, and the saved
                        // profile, start on the same file type.
                        m_imageFormatIndex = (ImageFType)saveFileDialog1.FilterIndex;
                    }
                    else
                    {
                        return;
                    }
                }

                if (Functions.IsFileLocked(fileName))
                {
                    MessageBox.Show(Functions.GetTranslatedMessage(804, "The file is locked; this is likely due to the file being opened in another application.\n" +
                                                                         "Please either close the file or create a file with a different name."),
                                    Functions._appTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (rbtnNoPath.Checked)
                {
                    // No path keeps only the file name; for example C:\maps\site.jpg becomes
                    // site.jpg.
                    dwgDirectory = System.IO.Path.GetFileName(fileName);
                    validPathFile = true;
                }
                else if (rbtnFullPath.Checked)
                {
                    dwgDirectory = fileName;
                    validPathFile = true;
                }
                else if (rbtnRelativePath.Checked)
                {
                    // An unsaved drawing has no folder to be relative to, so the user may fall
                    // back to the full path or cancel the whole Accept.
                    if (String.IsNullOrEmpty(m_dwgPath))
                    {
                        if (MessageBox.Show(Functions.GetTranslatedMessage(798, "If document is not saved, relative path will be the same as full path.\n" +
                                                                                "Do you want to use full path instead?"),
                                            Functions._appTitle,
                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        {
                            return;
                        }
                        else
                        {
                            dwgDirectory = fileName;
                            validPathFile = true;
                        }
                    }
                    else
                    {
                        // The relative path is computed against the drawing folder; only a file in
                        // that folder or a child folder is sent as the image location. A path that
                        // leaves the folder, or cannot be made relative (another drive), is refused.
                        string dwgDirTemp = Functions.GetRelativePath(fileName, m_dwgPath);
                        if (dwgDirTemp.StartsWith(@"..\") || dwgDirTemp == fileName)
                        {
                            MessageBox.Show(Functions.GetTranslatedMessage(799, "Relative path not valid. Please either save document (if it is not saved) or select a child folder of the drawing as location of output file or select a different path type."),
                                            Functions._appTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            dwgDirectory = dwgDirTemp;
                            validPathFile = true;
                        }
                    }
                }
            }

            //  GET LISP STRING
            LispString = "(progn ";
            // Backslashes become forward slashes because a backslash inside a Lisp string literal
            // acts as an escape character.
            LispString = LispString + "(GBGetMapImg " + '"' + fileName.Replace('\\','/') + '"'; //filename
            LispString = LispString + " " + '"' + dwgDirectory.Replace('\\', '/') + '"'; //dwg dir
            // Colour is sent as 1 and gray scale as 0; the arguments are positional, so their
            // order here must match what the host command expects.
            LispString = LispString + " " + (rbtnImageCaptureColor.Checked ? "1" : "0");
            // The raw combo index is sent, 0 for the first listed resolution through 4 for Custom.
            LispString = LispString + " " + cboImageRes.SelectedIndex.ToString();
            // The format comes from the chosen file's extension without its dot, upper-cased; for
            // example site.tif gives TIF.
            string imgFormat = System.IO.Path.GetExtension(fileName).Substring(1).ToUpper();
            LispString = LispString + " " + '"' + imgFormat + '"';
            LispString = LispString + " " + numMargin.Value.ToString();
            LispString = LispString + " " + (chkClipImage.Checked ? "1" : "0");
            LispString = LispString + " " + (chkHideImageFrame.Checked ? "1" : "0");
            // Formatted with the en-US culture so the decimal separator is always a dot, whatever
            // the user's regional settings.
            LispString = LispString + " " + ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS);
            LispString = LispString + " " + numDeflectionAngle.Value.ToString();
            // The remaining arguments are 1/0 flags for saving geolocation to the drawing, binding
            // the image and enhancing it, in that fixed order.
            LispString = LispString + " " + (chkSaveGeoParamsToDWG.Checked ? "1" : "0");
            LispString = LispString + " " + (chkBindImage.Checked ? "1" : "0");
            LispString = LispString + " " + (chkEnhanceImage.Checked ? "1" : "0");
            LispString = LispString + ")";

            // Setting DialogResult is what tells the caller that LispString is ready; settings are
            // saved only on this successful path.
            DialogResult = DialogResult.OK;

            SaveSettings();
            Close();
        }

        /// <summary>
        /// Any failure while writing the profile is swallowed, so the dialog still closes with OK
        /// even if the options were not stored.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // The profile is the shared XML file in the application folder; every value goes
                // under the GrabMapImage section, with the key names RestoreSettings reads back.
                AP.Profile profile = new AP.Xml(Functions.GetAppPath() + Functions._xmlProfileName);
                profile.SetValue("GrabMapImage", "ColorImg", rbtnImageCaptureColor.Checked);
                profile.SetValue("GrabMapImage", "GrayScaleImg", rbtnImageCaptureGrayScale.Checked);
                profile.SetValue("GrabMapImage", "ClipImage", chkClipImage.Checked);
                profile.SetValue("GrabMapImage", "HideImageFrame", chkHideImageFrame.Checked);
                profile.SetValue("GrabMapImage", "MaxSegLength", ntxbMaxSegLength.DoubleValue);
                profile.SetValue("GrabMapImage", "DeflAngle", numDeflectionAngle.Value);
                profile.SetValue("GrabMapImage", "ImageRes", cboImageRes.SelectedIndex);
                profile.SetValue("GrabMapImage", "Margin", numMargin.Value);
                profile.SetValue("GrabMapImage", "SaveGeoParamsToDWG", chkSaveGeoParamsToDWG.Checked);
                profile.SetValue("GrabMapImage", "FullPath", rbtnFullPath.Checked);
                profile.SetValue("GrabMapImage", "NoPath", rbtnNoPath.Checked);
                profile.SetValue("GrabMapImage", "RelativePath", rbtnRelativePath.Checked);
                profile.SetValue("GrabMapImage", "ImageFormatIndex", (int)this.m_imageFormatIndex);
                profile.SetValue("GrabMapImage", "BindImage", chkBindImage.Checked);
                profile.SetValue("GrabMapImage", "EnhanceImage", chkEnhanceImage.Checked);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Values are read in sequence inside one try block, so the first missing or unparsable key
        /// stops the restore and leaves that control and every later one at its designer default.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                AP.Profile profile = new AP.Xml(Functions.GetAppPath() + Functions._xmlProfileName);
                // Profile values come back as strings, hence the string casts followed by Parse
                // calls.
                rbtnImageCaptureColor.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "ColorImg"));
                rbtnImageCaptureGrayScale.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "GrayScaleImg"));
                chkClipImage.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "ClipImage"));
                chkHideImageFrame.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "HideImageFrame"));
                // Numbers are parsed with the same en-US culture used when writing them, so a
                // stored 20.5 reads back correctly in locales that use a comma.
                ntxbMaxSegLength.DoubleValue = Double.Parse((string)profile.GetValue("GrabMapImage", "MaxSegLength"), Interface._cInfoEnUS);
                numDeflectionAngle.Value = Decimal.Parse((string)profile.GetValue("GrabMapImage", "DeflAngle"), Interface._cInfoEnUS);
                // Throws, ending the restore, if the stored index is beyond the items added by
                // TranslateForm.
                cboImageRes.SelectedIndex = Int32.Parse((string)profile.GetValue("GrabMapImage", "ImageRes"), Interface._cInfoEnUS);
                numMargin.Value = Decimal.Parse((string)profile.GetValue("GrabMapImage", "Margin"), Interface._cInfoEnUS);
                chkSaveGeoParamsToDWG.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "SaveGeoParamsToDWG"));
                // Setting a radio button to true unchecks its siblings in the same group box, so
                // the path type stored as true ends up selected.
                rbtnRelativePath.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "RelativePath"));
                rbtnFullPath.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "FullPath"));
                rbtnNoPath.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "NoPath"));
                this.m_imageFormatIndex = (ImageFType)Int32.Parse((string)profile.GetValue("GrabMapImage", "ImageFormatIndex"));
                chkBindImage.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "BindImage"));
                chkEnhanceImage.Checked = Boolean.Parse((string)profile.GetValue("GrabMapImage", "EnhanceImage"));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the application's help file from the shared help provider at a fixed topic id.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "116");
        }

        private void btnGeolocatePoly_Click(object sender, EventArgs e)
        {
            // Shown modally over this dialog; the reused form's DialogResult is read right after
            // it closes.
            m_fGeoRefDWG.ShowDialog(this);

            if (m_fGeoRefDWG.DialogResult == DialogResult.OK)
            {
                // Only an OK result replaces the parameters, so cancelling keeps any earlier
                // geolocation from this session.
                m_geoparams = m_fGeoRefDWG.GeoRefParams;
            }
        }

        /// <summary>
        /// Lets the user store the current geolocation without generating an image, guarded by the
        /// same null check as Accept.
        /// </summary>
        private void btnSaveGeoRefParams_Click(object sender, EventArgs e)
        {
            if (m_geoparams == null)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(704, "You need geolocate a polyline first ..."),
                                Functions._appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The save itself is delegated to Functions.SaveGeoRefParams, with this dialog passed
            // as its owner.
            Functions.SaveGeoRefParams(m_geoparams, this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrabMapImage));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkHideImageFrame = new System.Windows.Forms.CheckBox();
            this.grpClipImage = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new SOLLAVO.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.chkClipImage = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnRelativePath = new System.Windows.Forms.RadioButton();
            this.rbtnNoPath = new System.Windows.Forms.RadioButton();
            this.rbtnFullPath = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnImageCaptureGrayScale = new System.Windows.Forms.RadioButton();
            this.rbtnImageCaptureColor = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMargin = new System.Windows.Forms.Label();
            this.cboImageRes = new System.Windows.Forms.ComboBox();
            this.numMargin = new System.Windows.Forms.NumericUpDown();
            this.lblImageRes = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnGeolocatePoly = new System.Windows.Forms.Button();
            this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
            this.chkSaveGeoParamsToDWG = new System.Windows.Forms.CheckBox();
            this.chkBindImage = new System.Windows.Forms.CheckBox();
            this.chkEnhanceImage = new System.Windows.Forms.CheckBox();
            this.groupBox4.SuspendLayout();
            this.grpClipImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkHideImageFrame);
            this.groupBox4.Controls.Add(this.grpClipImage);
            this.groupBox4.Controls.Add(this.chkClipImage);
            this.groupBox4.Location = new System.Drawing.Point(26, 242);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 171);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Clipping Parameters for Image";
            // 
            // chkHideImageFrame
            // 
            this.chkHideImageFrame.AutoSize = true;
            this.chkHideImageFrame.Checked = true;
            this.chkHideImageFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideImageFrame.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHideImageFrame.Location = new System.Drawing.Point(67, 42);
            this.chkHideImageFrame.Name = "chkHideImageFrame";
            this.chkHideImageFrame.Size = new System.Drawing.Size(108, 17);
            this.chkHideImageFrame.TabIndex = 1;
            this.chkHideImageFrame.Text = "Hide image frame";
            this.chkHideImageFrame.UseVisualStyleBackColor = true;
            // 
            // grpClipImage
            // 
            this.grpClipImage.Controls.Add(this.label12);
            this.grpClipImage.Controls.Add(this.ntxbMaxSegLength);
            this.grpClipImage.Controls.Add(this.label4);
            this.grpClipImage.Controls.Add(this.numDeflectionAngle);
            this.grpClipImage.Location = new System.Drawing.Point(4, 74);
            this.grpClipImage.Name = "grpClipImage";
            this.grpClipImage.Size = new System.Drawing.Size(285, 85);
            this.grpClipImage.TabIndex = 2;
            this.grpClipImage.TabStop = false;
            this.grpClipImage.Text = "Interpolation Parameters for Clipping";
            // 
            // label12
            // 
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(166, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "Maximum arc segment length:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ntxbMaxSegLength
            // 
            this.ntxbMaxSegLength.AllowNegative = true;
            this.ntxbMaxSegLength.AllowZero = true;
            this.ntxbMaxSegLength.DecimalPlaces = 2;
            this.ntxbMaxSegLength.DecimalValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ntxbMaxSegLength.DoubleValue = 20D;
            this.ntxbMaxSegLength.Format = "0.00";
            this.ntxbMaxSegLength.IntValue = 20;
            this.ntxbMaxSegLength.Location = new System.Drawing.Point(193, 19);
            this.ntxbMaxSegLength.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbMaxSegLength.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ntxbMaxSegLength.Name = "ntxbMaxSegLength";
            this.ntxbMaxSegLength.Size = new System.Drawing.Size(47, 20);
            this.ntxbMaxSegLength.TabIndex = 0;
            this.ntxbMaxSegLength.Text = "20.00";
            this.ntxbMaxSegLength.ValidNumber = false;
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(9, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Maximum deflection angle:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numDeflectionAngle
            // 
            this.numDeflectionAngle.Location = new System.Drawing.Point(194, 55);
            this.numDeflectionAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numDeflectionAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDeflectionAngle.Name = "numDeflectionAngle";
            this.numDeflectionAngle.Size = new System.Drawing.Size(46, 20);
            this.numDeflectionAngle.TabIndex = 1;
            this.numDeflectionAngle.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // chkClipImage
            // 
            this.chkClipImage.AutoSize = true;
            this.chkClipImage.Checked = true;
            this.chkClipImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClipImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkClipImage.Location = new System.Drawing.Point(67, 19);
            this.chkClipImage.Name = "chkClipImage";
            this.chkClipImage.Size = new System.Drawing.Size(74, 17);
            this.chkClipImage.TabIndex = 0;
            this.chkClipImage.Text = "Clip Image";
            this.chkClipImage.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnRelativePath);
            this.groupBox3.Controls.Add(this.rbtnNoPath);
            this.groupBox3.Controls.Add(this.rbtnFullPath);
            this.groupBox3.Location = new System.Drawing.Point(28, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(294, 95);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Path type for file";
            // 
            // rbtnRelativePath
            // 
            this.rbtnRelativePath.AutoSize = true;
            this.rbtnRelativePath.Checked = true;
            this.rbtnRelativePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnRelativePath.Location = new System.Drawing.Point(103, 18);
            this.rbtnRelativePath.Name = "rbtnRelativePath";
            this.rbtnRelativePath.Size = new System.Drawing.Size(88, 17);
            this.rbtnRelativePath.TabIndex = 6;
            this.rbtnRelativePath.TabStop = true;
            this.rbtnRelativePath.Text = "Relative path";
            this.rbtnRelativePath.UseVisualStyleBackColor = true;
            // 
            // rbtnNoPath
            // 
            this.rbtnNoPath.AutoSize = true;
            this.rbtnNoPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnNoPath.Location = new System.Drawing.Point(103, 64);
            this.rbtnNoPath.Name = "rbtnNoPath";
            this.rbtnNoPath.Size = new System.Drawing.Size(63, 17);
            this.rbtnNoPath.TabIndex = 5;
            this.rbtnNoPath.Text = "No path";
            this.rbtnNoPath.UseVisualStyleBackColor = true;
            // 
            // rbtnFullPath
            // 
            this.rbtnFullPath.AutoSize = true;
            this.rbtnFullPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnFullPath.Location = new System.Drawing.Point(103, 41);
            this.rbtnFullPath.Name = "rbtnFullPath";
            this.rbtnFullPath.Size = new System.Drawing.Size(65, 17);
            this.rbtnFullPath.TabIndex = 4;
            this.rbtnFullPath.Text = "Full path";
            this.rbtnFullPath.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnImageCaptureGrayScale);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureColor);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblMargin);
            this.groupBox2.Controls.Add(this.cboImageRes);
            this.groupBox2.Controls.Add(this.numMargin);
            this.groupBox2.Controls.Add(this.lblImageRes);
            this.groupBox2.Location = new System.Drawing.Point(28, 107);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 129);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Image Options";
            // 
            // rbtnImageCaptureGrayScale
            // 
            this.rbtnImageCaptureGrayScale.AutoSize = true;
            this.rbtnImageCaptureGrayScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnImageCaptureGrayScale.Location = new System.Drawing.Point(141, 32);
            this.rbtnImageCaptureGrayScale.Name = "rbtnImageCaptureGrayScale";
            this.rbtnImageCaptureGrayScale.Size = new System.Drawing.Size(72, 17);
            this.rbtnImageCaptureGrayScale.TabIndex = 1;
            this.rbtnImageCaptureGrayScale.TabStop = true;
            this.rbtnImageCaptureGrayScale.Text = "Gray scale";
            this.rbtnImageCaptureGrayScale.UseVisualStyleBackColor = true;
            // 
            // rbtnImageCaptureColor
            // 
            this.rbtnImageCaptureColor.AutoSize = true;
            this.rbtnImageCaptureColor.Checked = true;
            this.rbtnImageCaptureColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnImageCaptureColor.Location = new System.Drawing.Point(37, 32);
            this.rbtnImageCaptureColor.Name = "rbtnImageCaptureColor";
            this.rbtnImageCaptureColor.Size = new System.Drawing.Size(67, 17);
            this.rbtnImageCaptureColor.TabIndex = 0;
            this.rbtnImageCaptureColor.TabStop = true;
            this.rbtnImageCaptureColor.Text = "Color";
            this.rbtnImageCaptureColor.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(250, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "%";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMargin
            // 
            this.lblMargin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMargin.Location = new System.Drawing.Point(7, 88);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(163, 18);
            this.lblMargin.TabIndex = 0;
            this.lblMargin.Text = "Margin around frame/poly:";
            this.lblMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboImageRes
            // 
            this.cboImageRes.FormattingEnabled = true;
            this.cboImageRes.Location = new System.Drawing.Point(177, 60);
            this.cboImageRes.Name = "cboImageRes";
            this.cboImageRes.Size = new System.Drawing.Size(111, 21);
            this.cboImageRes.TabIndex = 3;
            // 
            // numMargin
            // 
            this.numMargin.Location = new System.Drawing.Point(176, 90);
            this.numMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargin.Name = "numMargin";
            this.numMargin.Size = new System.Drawing.Size(69, 20);
            this.numMargin.TabIndex = 4;
            this.numMargin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblImageRes
            // 
            this.lblImageRes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblImageRes.Location = new System.Drawing.Point(3, 60);
            this.lblImageRes.Name = "lblImageRes";
            this.lblImageRes.Size = new System.Drawing.Size(167, 18);
            this.lblImageRes.TabIndex = 0;
            this.lblImageRes.Text = "Imagery resolution:";
            this.lblImageRes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(219, 566);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(67, 26);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(140, 566);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(56, 566);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(67, 26);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnGeolocatePoly
            // 
            this.btnGeolocatePoly.Location = new System.Drawing.Point(26, 419);
            this.btnGeolocatePoly.Name = "btnGeolocatePoly";
            this.btnGeolocatePoly.Size = new System.Drawing.Size(297, 36);
            this.btnGeolocatePoly.TabIndex = 3;
            this.btnGeolocatePoly.Text = "Geolocate Polyline";
            this.btnGeolocatePoly.UseVisualStyleBackColor = true;
            this.btnGeolocatePoly.Click += new System.EventHandler(this.btnGeolocatePoly_Click);
            // 
            // btnSaveGeoRefParams
            // 
            this.btnSaveGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveGeoRefParams.Location = new System.Drawing.Point(26, 457);
            this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
            this.btnSaveGeoRefParams.Size = new System.Drawing.Size(296, 36);
            this.btnSaveGeoRefParams.TabIndex = 4;
            this.btnSaveGeoRefParams.Text = "Save geolocation parameters";
            this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
            this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
            // 
            // chkSaveGeoParamsToDWG
            // 
            this.chkSaveGeoParamsToDWG.AutoSize = true;
            this.chkSaveGeoParamsToDWG.Location = new System.Drawing.Point(26, 499);
            this.chkSaveGeoParamsToDWG.Name = "chkSaveGeoParamsToDWG";
            this.chkSaveGeoParamsToDWG.Size = new System.Drawing.Size(259, 17);
            this.chkSaveGeoParamsToDWG.TabIndex = 5;
            this.chkSaveGeoParamsToDWG.Text = "Save geolocation parameters in dwg when saving dwg";
            this.chkSaveGeoParamsToDWG.UseVisualStyleBackColor = true;
            // 
            // chkBindImage
            // 
            this.chkBindImage.AutoSize = true;
            this.chkBindImage.Location = new System.Drawing.Point(26, 521);
            this.chkBindImage.Name = "chkBindImage";
            this.chkBindImage.Size = new System.Drawing.Size(152, 17);
            this.chkBindImage.TabIndex = 9;
            this.chkBindImage.Text = "Bind image to file";
            this.chkBindImage.UseVisualStyleBackColor = true;
            // 
            // chkEnhanceImage
            // 
            this.chkEnhanceImage.AutoSize = true;
            this.chkEnhanceImage.Location = new System.Drawing.Point(26, 543);
            this.chkEnhanceImage.Name = "chkEnhanceImage";
            this.chkEnhanceImage.Size = new System.Drawing.Size(141, 17);
            this.chkEnhanceImage.TabIndex = 10;
            this.chkEnhanceImage.Text = "Contrast enhance";
            this.chkEnhanceImage.UseVisualStyleBackColor = true;
            this.chkEnhanceImage.Visible = false;
            // 
            // frmGrabMapImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 594);
            this.Controls.Add(this.chkEnhanceImage);
            this.Controls.Add(this.chkBindImage);
            this.Controls.Add(this.chkSaveGeoParamsToDWG);
            this.Controls.Add(this.btnSaveGeoRefParams);
            this.Controls.Add(this.btnGeolocatePoly);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrabMapImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enhance, Clip And Save Image";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpClipImage.ResumeLayout(false);
            this.grpClipImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkHideImageFrame;
        private System.Windows.Forms.GroupBox grpClipImage;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Its value is sent with en-US formatting and stored as MaxSegLength; the designer starts
        /// it at 20 with two decimal places.
        /// </summary>
        private NumericTextBox ntxbMaxSegLength;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The designer limits this to 1 through 360, with 15 as the starting value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numDeflectionAngle;
        private System.Windows.Forms.CheckBox chkClipImage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnImageCaptureGrayScale;
        private System.Windows.Forms.RadioButton rbtnImageCaptureColor;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Label lblImageRes;
        /// <summary>
        /// Its SelectedIndex, not the item text, is what reaches the command string and the
        /// profile.
        /// </summary>
        private System.Windows.Forms.ComboBox cboImageRes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMargin;
        /// <summary>
        /// The designer allows 0 through 500 and starts at 5; the caption treats the value as a
        /// percentage.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numMargin;
        private System.Windows.Forms.Button btnGeolocatePoly;
        private System.Windows.Forms.Button btnSaveGeoRefParams;
        private System.Windows.Forms.CheckBox chkSaveGeoParamsToDWG;
        private System.Windows.Forms.RadioButton rbtnRelativePath;
        private System.Windows.Forms.RadioButton rbtnNoPath;
        private System.Windows.Forms.RadioButton rbtnFullPath;
        private System.Windows.Forms.CheckBox chkBindImage;
        /// <summary>
        /// Hidden by the designer, yet its checked state is still sent in the command string and
        /// saved to the profile.
        /// </summary>
        private System.Windows.Forms.CheckBox chkEnhanceImage;
    }
}
