/*
 * Shows a modal options dialog that, on Accept, asks where to save an image file, checks how that
 * file should be referenced from the drawing, and packs every option into LispString as one
 * parenthesized command list for the caller to read after a DialogResult of OK. The constructor
 * fills the lists, applies the insert or preview mode, and then RestoreSettings loads the last
 * saved choices from ZalbeZoUserSettings.xml; Accept writes them back through SaveSettings.
 * cboUnits_SelectedIndexChanged keeps the unit list and the conversion box in step. The preview
 * button opens frmPreviewPolygonImage with the polygon data kept from the constructor and copies
 * its provider and image type back on OK. Combo indices are sent and stored as plain integers, so
 * list order is part of the contract.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AMS.Profile;
using System.IO;
namespace SOLLAVO
{
    /// <summary>
    /// The form owns all of its controls; the only result it exposes is LispString, which stays
    /// empty unless Accept finishes.
    /// </summary>
    public class frmImportImageGEOptions : System.Windows.Forms.Form
    {
        #region CONSTRUCTORS
        /// <summary>
        /// insertImage chooses between two layouts: the unit and conversion controls, or the
        /// preview button. The polygon arguments are only stored here and passed on to the preview
        /// form.
        /// </summary>
        public frmImportImageGEOptions(string dwgPath, bool insertImage, double screenScale, int polygonColorIndex, double[] polygonCoords, double[] geoRefParams)
        {
            // Must run first, because every later line touches controls that it creates.
            InitializeComponent();
            m_polygonCoords = polygonCoords;
            m_polygonColorIndex = polygonColorIndex;
            m_geoRefParams = geoRefParams;
            LispString = ""; 
            Functions.InitHelp();
            // Setting this fires cboServiceProvider_SelectedIndexChanged, which returns at once
            // while the preview button is not visible.
            cboServiceProvider.SelectedIndex = 0;
            // Fills the resolution and image-type lists, so it has to run before RestoreSettings
            // selects indices in them.
            TranslateForm();

            if (insertImage == true)
            {
                cboUnits.Visible = true;
                txbConvToMeterFac.Visible = true;
                lblConvToMeterFac.Visible = true;
                lblInsertionUnits.Visible = true;
                this.Text = Functions.GetTranslatedMessage(792, "Insert Polygon Pseudo-Image");
            }
            else
            {
                lblInsertionUnits.Visible = false;
                cboUnits.Visible = false;
                lblConvToMeterFac.Visible = false;
                txbConvToMeterFac.Visible = false;
                btnPreviewImage.Visible = true;                
            }
            // The caller passes a fraction and the box shows a percentage; for example, 1.5
            // becomes 150. The designer limits this box to 100 to 500.
            txbScreenScaleFactor.DoubleValue = screenScale * 100.0;
            if (string.IsNullOrEmpty(dwgPath) == false)
            {
                // Only the folder is kept. When dwgPath is null or empty, m_dwgPath stays null,
                // and the relative-path branch of Accept checks for that.
                m_dwgPath = Path.GetDirectoryName(dwgPath);
            }
            // Default save format, used as the dialog's filter index unless RestoreSettings
            // replaces it with the saved one.
            m_imageFormatIndex = ImageFType.IMGFT_JPEG;

            // The factors are meters per unit. The indices (0 Inches, 1 Foot, 7 Meter, 9 User
            // defined) are the ones RestoreSettings selects by number.
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(633, "Inches"), 0.0254));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(634, "Foot"), 0.3048));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(635, "US Foot"), 0.304800609601219));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(636, "Yard"), 0.9144));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(637, "Mile"), 1609.344));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(638, "Millimeter"), 0.001));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(639, "Centimeter"), 0.01));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(640, "Meter"), 1.0));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(641, "Kilometer"), 1000.0));
            // The last entry is the only editable one. RestoreSettings overwrites its factor, so
            // the 1.0 given here is only a placeholder.
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(642, "User defined"), 1.0));
            // Must follow the Items.Add calls above, because it sets cboUnits.SelectedIndex, which
            // needs the items to exist.
            RestoreSettings();
            btnAccept.Focus();
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Stays empty if the dialog is cancelled, if the save dialog is cancelled, or if the
        /// provider check fails, so callers should test DialogResult before using it.
        /// </summary>
        public string LispString { get; set; }

        #endregion

        #region EVENTS

        /// <summary>
        /// Loops on a save dialog until a usable file and reference path are found, then builds
        /// LispString, saves the settings and closes. Every early return leaves the form open and
        /// LispString unchanged.
        /// </summary>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // For the GoogleEarth provider entry, a result of 0 from Interface.checkGEVersion
            // stops the accept step before any file is chosen.
            if(cboServiceProvider.SelectedIndex == (int)ServiceProvider.GoogleEarth && Interface.checkGEVersion() == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(1842, "Please make sure Google earth is active while sending a screenshot"), Functions.GetTranslatedMessage(1841, "Send screenshot to AutoCAD"));
                return;
            }
            string fileName = "";
            bool pathAccepted = false;
            string imagePath = "";
            while (! pathAccepted)
            {
				// Open Save Image File Dialog Box
				SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
				SaveFileDialog1.Title = Functions.GetTranslatedMessage(364, "Image to be inserted in AutoCAD");
				SaveFileDialog1.FileName = "";
				SaveFileDialog1.Filter = Functions.GetTranslatedMessage(365, "Graphics Interchange format - GIF") + " (*.gif)|*.gif|" +
                                        Functions.GetTranslatedMessage(366, "Joint Photography Expert Group - JPG") + "(*.jpg)|*.jpg|" +
                                        Functions.GetTranslatedMessage(367, "Portable Network Graphics - PNG") +
                                        "(*.png)|*.png";
				// FilterIndex is 1-based in the order GIF, JPG, PNG, so the ImageFType values must
				// follow that same order.
				SaveFileDialog1.FilterIndex = (int)m_imageFormatIndex;
                // The drawing folder is offered as the start folder only for the two modes that
                // depend on it; full path mode keeps the dialog's own default.
                if (rbtnNoPath.Checked || rbtnRelativePath.Checked)
                {
                    if (!string.IsNullOrEmpty(m_dwgPath))
                    {
                        SaveFileDialog1.InitialDirectory = m_dwgPath;
                    }
                }
				DialogResult Result = SaveFileDialog1.ShowDialog(this);
                if (Result == DialogResult.OK)
                {
                    fileName = SaveFileDialog1.FileName;
                    // Remembers the format the user picked, so the next dialog opens on it and
                    // SaveSettings stores it.
                    m_imageFormatIndex = (ImageFType)SaveFileDialog1.FilterIndex;
                }
                else
                {
                    return;
                }
                // Check if one doesn't try to save in a invalid place.
                if (Functions.IsFileLocked(fileName))
                {
                    // After this warning pathAccepted stays false, so the save dialog opens again.
                    MessageBox.Show(Functions.GetTranslatedMessage(799, "The file is being used by another process."), "ZALBEZO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (rbtnNoPath.Checked == true)
                {
                    // Only the bare name is stored, whichever folder was chosen; for example,
                    // C:\maps\site.png becomes site.png.
                    imagePath = Path.GetFileName(fileName);
                    pathAccepted = true;
                }
                else if (rbtnFullPath.Checked == true)
                {
                    imagePath = fileName;
                    pathAccepted = true;
                }
                else if (rbtnRelativePath.Checked == true)
                {
                    if (string.IsNullOrEmpty(m_dwgPath))
                    {
                        // OK falls back to the full path. Cancel leaves the whole options form
                        // open.
                        if (MessageBox.Show(Functions.GetTranslatedMessage(798, "Empty dwg path. Choose OK to save the image with the full path or Cancel to select a different path to save the image."), "ZALBEZO", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        {
                            return;
                        }
                        imagePath = fileName;
                        pathAccepted = true;
                    }
                    else
                    {
                        // The result is compared with the bare file name, ignoring case. When they
                        // match, the relative path is stored and the loop ends; otherwise the
                        // warning below is shown and the dialog reopens.
                        string relativePath = Functions.GetRelativePath(fileName, m_dwgPath);
                        if (!relativePath.Equals(Path.GetFileName(fileName), StringComparison.OrdinalIgnoreCase) &&
                            !relativePath.StartsWith("..\\"))
                        {
                            MessageBox.Show(Functions.GetTranslatedMessage(799, "The dwg and the image are not in the same directory. Choose a different name or location."), "ZALBEZO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            imagePath = relativePath;
                            pathAccepted = true;
                        }
                    }
                }
            }
            // The values carry no keys, so their position in this list is the only thing that
            // identifies each one; new items must keep the existing order.
            LispString = "(ZALBEZO ";
			// Path / Filename / ImageExtension 
			LispString += "\"" + fileName.Replace('\\', '/') + "\"";
			LispString += " \"" + imagePath.Replace('\\', '/') + "\"";
			// Colour flag: T for colour and F for grey scale, since the two radio buttons share
			// one group.
			LispString += rbtnImageCaptureColor.Checked ? " T" : " F";
            // The leading dot is dropped and the text upper-cased; for example, site.jpg gives
            // "JPG".
            string imageExt = Path.GetExtension(fileName).Substring(1).ToUpper();
			LispString += " \"" + imageExt + "\"";
			// ImageResolution
			LispString += " " + cboImageRes.SelectedIndex.ToString();
			// ImageType
			LispString += " " + cboImageType.SelectedIndex.ToString();
			// ServiceProvider
			LispString += " " + cboServiceProvider.SelectedIndex.ToString();
			// Margin
			LispString += " " + numMargin.Value.ToString();
			// ClipImage
			LispString += chkClipImage.Checked ? " T" : " F";
			// MaxSegLenghth
			LispString += " " + ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS);
			// DeflectionAngle
			LispString += " " + numDeflectionAngle.Value.ToString();
			// HideImageFrame
			LispString += chkHideImageFrame.Checked ? " T" : " F";
			// CreateWorldFile
			LispString += chkCreateWorldFile.Checked ? " T" : " F";
			// Conversion to meters factor
			LispString += " " + txbConvToMeterFac.Text;
            // screen scale factor
            LispString += " " + txbScreenScaleFactor.Text;
            // transform mode
            LispString += (rbtnSkewImage.Checked) ? " T" : " F";
            // show percentage bar
            LispString += (chkShowPercentBar.Checked) ? " T" : " F";
            // maximum wait time
            LispString += " " + numWaitSeconds.Text;
            // Sends the state of the "Send to image pool" check box as T or F.
            LispString += (chkBindImage.Checked) ?  " T" : " F";
            //enhance Image
            LispString += (chkEnhanceImage.Checked) ? " T" : " F";
            // Close string
            LispString += ")";
            // The result is set before the settings are saved and the form is closed, so the
            // caller sees OK even if saving fails quietly.
            DialogResult = DialogResult.OK;
            SaveSettings();
            this.Close();
        }
        private void chkClipImage_CheckedChanged(object sender, System.EventArgs e)
        {
            // The segment length and the deflection angle only matter when clipping is on, so
            // their group follows this check box. This also applies when RestoreSettings sets the
            // value.
            grpCurvSmoothness.Enabled = chkClipImage.Checked;
        }
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // Opens a fixed topic in the help file that Functions.InitHelp prepared in the
            // constructor.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.Topic, "atopic_import_image.htm");
        }
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Writes every option under the InsertImage section. These key names must match those read
        /// back in RestoreSettings.
        /// </summary>
        private void SaveSettings()
        {
            Xml hDic;
            // Any exception is swallowed, so a failed write only means the choices are not
            // remembered next time.
            try
            {
                hDic = new Xml(Functions.GetAppPath() + "ZalbeZoUserSettings.xml");
                hDic.SetValue("InsertImage", "FullPath", rbtnFullPath.Checked);
                hDic.SetValue("InsertImage", "NoPath", rbtnNoPath.Checked);
                hDic.SetValue("InsertImage", "RelativePath", rbtnRelativePath.Checked);
                hDic.SetValue("InsertImage", "Color", rbtnImageCaptureColor.Checked);
                hDic.SetValue("InsertImage", "GrayScale", rbtnImageCaptureGrayScale.Checked);
                hDic.SetValue("InsertImage", "ClipImage", chkClipImage.Checked);
                hDic.SetValue("InsertImage", "HideImageFrame", chkHideImageFrame.Checked);
                hDic.SetValue("InsertImage", "MaxSegLength", ntxbMaxSegLength.DoubleValue);
                hDic.SetValue("InsertImage", "DeflectionAngle", numDeflectionAngle.Value);
                hDic.SetValue("InsertImage", "CreateWorldFile", chkCreateWorldFile.Checked);
                hDic.SetValue("InsertImage", "ImageRes", cboImageRes.SelectedIndex);
                hDic.SetValue("InsertImage", "Margin", numMargin.Value);
                hDic.SetValue("InsertImage", "ImageType", cboImageType.SelectedIndex);
                hDic.SetValue("InsertImage", "Provider", cboServiceProvider.SelectedIndex);
                // Stored as the integer value of the enum, which RestoreSettings casts back
                // without checking the range.
                hDic.SetValue("InsertImage", "Format", (int)m_imageFormatIndex);
                hDic.SetValue("InsertImage", "Units", cboUnits.SelectedIndex);
                hDic.SetValue("InsertImage", "ConvToMeters", txbConvToMeterFac.DoubleValue);
                hDic.SetValue("InsertImage", "MaximumWaitSeconds", numWaitSeconds.DoubleValue);
                hDic.SetValue("InsertImage", "ShowPercentBar", chkShowPercentBar.Checked);
                hDic.SetValue("InsertImage", "SkewTransform", rbtnSkewImage.Checked);
                hDic.SetValue("InsertImage", "RotateTransform", rbtnRotateImage.Checked);
                hDic.SetValue("InsertImage", "BindImage", chkBindImage.Checked);
                hDic.SetValue("InsertImage", "EnhanceImage", chkEnhanceImage.Checked);
            }
            catch
            {
            }
        }
        /// <summary>
        /// First applies language-based unit defaults, then reads the saved keys in order. The
        /// first missing or unparsable key throws, the catch ends restoring, and every control
        /// after that point keeps its default.
        /// </summary>
        private void RestoreSettings()
        {
            // English selects Meter (index 7) with a user-defined factor of 1.0; any other
            // language selects Foot (index 1) with 0.3048.
            if (Interface.GetLang() == "en")
            {
                (cboUnits.Items[cboUnits.Items.Count - 1] as CUnit).ConvFac = 1.0;
                cboUnits.SelectedIndex = 7;
            }
            else
            {
                (cboUnits.Items[cboUnits.Items.Count - 1] as CUnit).ConvFac = 0.3048;
                cboUnits.SelectedIndex = 1;
            }
            try
            {
                Profile hDic = new Xml(Functions.GetAppPath() + "ZalbeZoUserSettings.xml");
                // Setting a radio button to true clears its partners, but setting it to false
                // checks none of them, so consistent saved values are needed to leave exactly one
                // checked.
                rbtnRelativePath.Checked = bool.Parse(hDic.GetValue("InsertImage", "RelativePath").ToString());
                rbtnFullPath.Checked = bool.Parse(hDic.GetValue("InsertImage", "FullPath").ToString());
                rbtnNoPath.Checked = bool.Parse(hDic.GetValue("InsertImage", "NoPath").ToString());
                rbtnImageCaptureColor.Checked = bool.Parse(hDic.GetValue("InsertImage", "Color").ToString());
                rbtnImageCaptureGrayScale.Checked = bool.Parse(hDic.GetValue("InsertImage", "GrayScale").ToString());
                chkClipImage.Checked = bool.Parse(hDic.GetValue("InsertImage", "ClipImage").ToString());
                chkHideImageFrame.Checked = bool.Parse(hDic.GetValue("InsertImage", "HideImageFrame").ToString());
                // Decimal values are parsed with Interface._cInfoEnUS instead of the current
                // culture.
                ntxbMaxSegLength.DoubleValue = double.Parse(hDic.GetValue("InsertImage", "MaxSegLength").ToString(), Interface._cInfoEnUS);
                numDeflectionAngle.Value = decimal.Parse(hDic.GetValue("InsertImage", "DeflectionAngle").ToString(), Interface._cInfoEnUS);
                cboImageRes.SelectedIndex = int.Parse(hDic.GetValue("InsertImage", "ImageRes").ToString(), Interface._cInfoEnUS);
                numMargin.Value = decimal.Parse(hDic.GetValue("InsertImage", "Margin").ToString(), Interface._cInfoEnUS);
                cboImageType.SelectedIndex = int.Parse(hDic.GetValue("InsertImage", "ImageType").ToString(), Interface._cInfoEnUS);
                cboServiceProvider.SelectedIndex = int.Parse(hDic.GetValue("InsertImage", "Provider").ToString(), Interface._cInfoEnUS);
                // The saved factor is copied into the user-defined entry before the unit index is
                // selected. That selection copies the entry's factor back into the box, so a saved
                // custom value such as 0.5 with Units 9 comes back as 0.5.
                txbConvToMeterFac.DoubleValue = double.Parse(hDic.GetValue("InsertImage", "ConvToMeters").ToString(), Interface._cInfoEnUS);
                (cboUnits.Items[cboUnits.Items.Count - 1] as CUnit).ConvFac = txbConvToMeterFac.DoubleValue;
                int temp = int.Parse(hDic.GetValue("InsertImage", "Units").ToString());
                // An index of -1, meaning nothing was selected when saved, keeps the language
                // default.
                if (temp >= 0)
                {
                    cboUnits.SelectedIndex = temp;
                }
                m_imageFormatIndex = (ImageFType)int.Parse(hDic.GetValue("InsertImage", "Format").ToString());
                numWaitSeconds.DoubleValue = double.Parse(hDic.GetValue("InsertImage", "MaximumWaitSeconds").ToString(), Interface._cInfoEnUS);
                chkShowPercentBar.Checked = bool.Parse(hDic.GetValue("InsertImage", "ShowPercentBar").ToString());
                rbtnSkewImage.Checked = bool.Parse(hDic.GetValue("InsertImage", "SkewTransform").ToString());
                rbtnRotateImage.Checked = bool.Parse(hDic.GetValue("InsertImage", "RotateTransform").ToString());
                chkBindImage.Checked = bool.Parse(hDic.GetValue("InsertImage", "BindImage").ToString());
                chkEnhanceImage.Checked = bool.Parse(hDic.GetValue("InsertImage", "EnhanceImage").ToString());
            }
            catch
            {
            }
        }
        /// <summary>
        /// Control captions are translated only when Interface._messageDoc is loaded. The list
        /// items below are added in every case, so these lists are never empty.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(691, "Import Image Options");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Ok");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "Help");
                chkClipImage.Text = Functions.GetTranslatedMessage(156, "Clip Image");
                chkHideImageFrame.Text = Functions.GetTranslatedMessage(157, "Hide Image frame");
                groupBox2.Text = Functions.GetTranslatedMessage(131, "Image");
                groupBox3.Text = Functions.GetTranslatedMessage(130, "Image Properties");
                grpImageClipping.Text = Functions.GetTranslatedMessage(159, "Image clipping");
                grpCurvSmoothness.Text = Functions.GetTranslatedMessage(160, "Curve smoothness");
                label12.Text = Functions.GetTranslatedMessage(161, "Maximum segment length");
                label4.Text = Functions.GetTranslatedMessage(162, "Deflection angle");
                rbtnImageCaptureColor.Text = Functions.GetTranslatedMessage(146, "Color Image");
                rbtnImageCaptureGrayScale.Text = Functions.GetTranslatedMessage(145, "Gray Scale Image");
                rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Full path: insert image and break any link with original image.");
                rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "No path: save image in dwg folder");
                rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Relative path: image will be saved in this folder");
                chkCreateWorldFile.Text = Functions.GetTranslatedMessage(571, "Create world file");
                lblImageRes.Text = Functions.GetTranslatedMessage(686, "Image resolution");
                lblMargin.Text = Functions.GetTranslatedMessage(687, "Margin");
                lblImageType.Text = Functions.GetTranslatedMessage(689, "Image type");
                lblServiceProvider.Text = Functions.GetTranslatedMessage(705, "Service Provider");
                lblScreenScaleFactor.Text = Functions.GetTranslatedMessage(851, "Scale factor:");
                chkBindImage.Text = Functions.GetTranslatedMessage(581, "Send to image pool");
            }
            // The item order sets the indices sent in LispString and stored in the settings file;
            // index 0 (Low) is the default until RestoreSettings runs.
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(682, "Low"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(683, "Normal"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(684, "High"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(860, "Auto(BoundaryBoxProportional)"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(855, "Auto(DrawingAreaProportional)"));
            cboImageRes.SelectedIndex = 0;
            // This order is also cast to ImageMode when a preview is opened.
            cboImageType.Items.Add(Functions.GetTranslatedMessage(692, "Polygon Outline"));
            cboImageType.Items.Add(Functions.GetTranslatedMessage(693, "Polygon Filled"));
            cboImageType.Items.Add(Functions.GetTranslatedMessage(694, "Google Earth Screen"));
            cboImageType.SelectedIndex = 0;
            lblInsertionUnits.Text = Functions.GetTranslatedMessage(789, "Insertion units");
            lblConvToMeterFac.Text = Functions.GetTranslatedMessage(644, "Convert to meters");
            lblWaitSeconds.Text = Functions.GetTranslatedMessage(856, "Maximum seconds to wait for image:");
            chkShowPercentBar.Text = Functions.GetTranslatedMessage(857, "Show completion percentage bar");
            rbtnSkewImage.Text = Functions.GetTranslatedMessage(858, "Skew image");
            rbtnRotateImage.Text = Functions.GetTranslatedMessage(859, "Rotate image");
            grpImageTransform.Text = Functions.GetTranslatedMessage(861, "Image transformation");
            btnPreviewImage.Text = Functions.GetTranslatedMessage(1991, "Preview image") + "...";
            chkEnhanceImage.Text = Functions.GetTranslatedMessage(1992, "Enhance image (Applies only if lines are detected)");
        }
        /// <summary>
        /// Only acts when the preview button is visible. It greys out and disables the preview for
        /// the GoogleEarth entry and enables it for every other provider.
        /// </summary>
        private void cboServiceProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!btnPreviewImage.Visible)
            {
                return;
            }
            // The index is cast straight to ServiceProvider, so the combo items must follow the
            // enum order.
            if ((ServiceProvider)cboServiceProvider.SelectedIndex == ServiceProvider.GoogleEarth)
            {
                btnPreviewImage.Enabled = false;
                btnPreviewImage.BackColor = Color.Gray;
            }
            else
            {
                btnPreviewImage.Enabled = true;
                btnPreviewImage.BackColor = Color.DodgerBlue;
            }
        }

        /// <summary>
        /// Copies the chosen unit's factor into the box; for example, Foot puts 0.3048. Only the
        /// entry whose name equals the translated "User defined" text allows editing.
        /// </summary>
        private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            CUnit units = (CUnit)cboUnits.SelectedItem;
            txbConvToMeterFac.DoubleValue = units.ConvFac;
            txbConvToMeterFac.Enabled = (units.UnitName == Functions.GetTranslatedMessage(642, "User defined"));            
        }
        /// <summary>
        /// Both combo indices are cast to enums, so the list order must match ServiceProvider and
        /// ImageMode. Only an OK from the preview writes its choices back into the two combos.
        /// </summary>
        private void btnPreviewImage_Click(object sender, EventArgs e)
        {
            ServiceProvider sProvider = (ServiceProvider)cboServiceProvider.SelectedIndex;
            ImageMode mode = (ImageMode)cboImageType.SelectedIndex;
            frmPreviewPolygonImage preview = new frmPreviewPolygonImage(sProvider, mode, m_polygonColorIndex, m_polygonCoords, m_geoRefParams);
            preview.ShowDialog();
            // Selecting a new provider index here also triggers
            // cboServiceProvider_SelectedIndexChanged, which updates the preview button.
            if (preview.DialogResult == DialogResult.OK)
            {
                this.cboServiceProvider.SelectedIndex = (int)preview.GetServiceProvider();
                this.cboImageType.SelectedIndex = (int)preview.GetImageMode();
            }
            preview.Dispose();
        }
        #endregion

        #region MEMBER_VARIABLES
        /// <summary>
        /// The drawing's folder, or null when none was given. Used as the start folder and as the
        /// base for relative paths.
        /// </summary>
        private string m_dwgPath;
        const int insTopDif = 85;
        const int insDif = 60;
        /// <summary>
        /// Shared by the constructor, RestoreSettings, the accept step and SaveSettings; holds the
        /// 1-based filter position of the chosen format.
        /// </summary>
        private ImageFType m_imageFormatIndex;
        private double m_georefParams;
        private int m_polygonColorIndex;
        /// <summary>
        /// Kept only to be handed to frmPreviewPolygonImage, together with m_polygonColorIndex and
        /// m_geoRefParams.
        /// </summary>
        private double[] m_polygonCoords;
        private double[] m_geoRefParams;
        #endregion

        /// <summary>
        /// Disposes the designer's component container, which holds notifyIcon1, and then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The values set here are the defaults whenever a setting is missing: relative path,
        /// colour, clipping and hidden frame on, world file on, rotate transform, margin 5,
        /// deflection 15, segment length 20 and wait 5 seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportImageGEOptions));
            this.grpImageClipping = new System.Windows.Forms.GroupBox();
            this.chkHideImageFrame = new System.Windows.Forms.CheckBox();
            this.grpCurvSmoothness = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new SOLLAVO.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.chkClipImage = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnRelativePath = new System.Windows.Forms.RadioButton();
            this.chkCreateWorldFile = new System.Windows.Forms.CheckBox();
            this.rbtnNoPath = new System.Windows.Forms.RadioButton();
            this.rbtnFullPath = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkShowPercentBar = new System.Windows.Forms.CheckBox();
            this.lblWaitSeconds = new System.Windows.Forms.Label();
            this.numWaitSeconds = new SOLLAVO.NumericTextBox();
            this.lblServiceProvider = new System.Windows.Forms.Label();
            this.cboServiceProvider = new System.Windows.Forms.ComboBox();
            this.lblImageType = new System.Windows.Forms.Label();
            this.cboImageType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMargin = new System.Windows.Forms.Label();
            this.numMargin = new System.Windows.Forms.NumericUpDown();
            this.lblImageRes = new System.Windows.Forms.Label();
            this.cboImageRes = new System.Windows.Forms.ComboBox();
            this.rbtnImageCaptureGrayScale = new System.Windows.Forms.RadioButton();
            this.rbtnImageCaptureColor = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblConvToMeterFac = new System.Windows.Forms.Label();
            this.lblInsertionUnits = new System.Windows.Forms.Label();
            this.cboUnits = new System.Windows.Forms.ComboBox();
            this.lblScreenScaleFactor = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.grpImageTransform = new System.Windows.Forms.GroupBox();
            this.rbtnRotateImage = new System.Windows.Forms.RadioButton();
            this.rbtnSkewImage = new System.Windows.Forms.RadioButton();
            this.chkBindImage = new System.Windows.Forms.CheckBox();
            this.txbScreenScaleFactor = new SOLLAVO.NumericTextBox();
            this.txbConvToMeterFac = new SOLLAVO.NumericTextBox();
            this.chkEnhanceImage = new System.Windows.Forms.CheckBox();
            this.btnPreviewImage = new System.Windows.Forms.Button();
            this.grpImageClipping.SuspendLayout();
            this.grpCurvSmoothness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).BeginInit();
            this.grpImageTransform.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpImageClipping
            // 
            this.grpImageClipping.Controls.Add(this.chkHideImageFrame);
            this.grpImageClipping.Controls.Add(this.grpCurvSmoothness);
            this.grpImageClipping.Controls.Add(this.chkClipImage);
            resources.ApplyResources(this.grpImageClipping, "grpImageClipping");
            this.grpImageClipping.Name = "grpImageClipping";
            this.grpImageClipping.TabStop = false;
            // 
            // chkHideImageFrame
            // 
            resources.ApplyResources(this.chkHideImageFrame, "chkHideImageFrame");
            this.chkHideImageFrame.Checked = true;
            this.chkHideImageFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideImageFrame.Name = "chkHideImageFrame";
            this.chkHideImageFrame.UseVisualStyleBackColor = true;
            // 
            // grpCurvSmoothness
            // 
            this.grpCurvSmoothness.Controls.Add(this.label12);
            this.grpCurvSmoothness.Controls.Add(this.ntxbMaxSegLength);
            this.grpCurvSmoothness.Controls.Add(this.label4);
            this.grpCurvSmoothness.Controls.Add(this.numDeflectionAngle);
            resources.ApplyResources(this.grpCurvSmoothness, "grpCurvSmoothness");
            this.grpCurvSmoothness.Name = "grpCurvSmoothness";
            this.grpCurvSmoothness.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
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
            this.ntxbMaxSegLength.DoubleValue = 20;
            this.ntxbMaxSegLength.Format = "0.00";
            this.ntxbMaxSegLength.IntValue = 20;
            resources.ApplyResources(this.ntxbMaxSegLength, "ntxbMaxSegLength");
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
            this.ntxbMaxSegLength.ValidNumber = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numDeflectionAngle
            // 
            resources.ApplyResources(this.numDeflectionAngle, "numDeflectionAngle");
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
            this.numDeflectionAngle.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // chkClipImage
            // 
            resources.ApplyResources(this.chkClipImage, "chkClipImage");
            this.chkClipImage.Checked = true;
            this.chkClipImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClipImage.Name = "chkClipImage";
            this.chkClipImage.UseVisualStyleBackColor = true;
            this.chkClipImage.CheckedChanged += new System.EventHandler(this.chkClipImage_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnRelativePath);
            this.groupBox3.Controls.Add(this.chkCreateWorldFile);
            this.groupBox3.Controls.Add(this.rbtnNoPath);
            this.groupBox3.Controls.Add(this.rbtnFullPath);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rbtnRelativePath
            // 
            resources.ApplyResources(this.rbtnRelativePath, "rbtnRelativePath");
            this.rbtnRelativePath.Checked = true;
            this.rbtnRelativePath.Name = "rbtnRelativePath";
            this.rbtnRelativePath.TabStop = true;
            this.rbtnRelativePath.UseVisualStyleBackColor = true;
            // 
            // chkCreateWorldFile
            // 
            resources.ApplyResources(this.chkCreateWorldFile, "chkCreateWorldFile");
            this.chkCreateWorldFile.Checked = true;
            this.chkCreateWorldFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreateWorldFile.Name = "chkCreateWorldFile";
            this.chkCreateWorldFile.UseVisualStyleBackColor = true;
            // 
            // rbtnNoPath
            // 
            resources.ApplyResources(this.rbtnNoPath, "rbtnNoPath");
            this.rbtnNoPath.Name = "rbtnNoPath";
            this.rbtnNoPath.UseVisualStyleBackColor = true;
            // 
            // rbtnFullPath
            // 
            resources.ApplyResources(this.rbtnFullPath, "rbtnFullPath");
            this.rbtnFullPath.Name = "rbtnFullPath";
            this.rbtnFullPath.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkShowPercentBar);
            this.groupBox2.Controls.Add(this.lblWaitSeconds);
            this.groupBox2.Controls.Add(this.numWaitSeconds);
            this.groupBox2.Controls.Add(this.lblServiceProvider);
            this.groupBox2.Controls.Add(this.cboServiceProvider);
            this.groupBox2.Controls.Add(this.lblImageType);
            this.groupBox2.Controls.Add(this.cboImageType);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblMargin);
            this.groupBox2.Controls.Add(this.numMargin);
            this.groupBox2.Controls.Add(this.lblImageRes);
            this.groupBox2.Controls.Add(this.cboImageRes);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureGrayScale);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureColor);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkShowPercentBar
            // 
            resources.ApplyResources(this.chkShowPercentBar, "chkShowPercentBar");
            this.chkShowPercentBar.Checked = true;
            this.chkShowPercentBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPercentBar.Name = "chkShowPercentBar";
            this.chkShowPercentBar.UseVisualStyleBackColor = true;
            // 
            // lblWaitSeconds
            // 
            resources.ApplyResources(this.lblWaitSeconds, "lblWaitSeconds");
            this.lblWaitSeconds.Name = "lblWaitSeconds";
            // 
            // numWaitSeconds
            // 
            this.numWaitSeconds.AllowNegative = false;
            this.numWaitSeconds.AllowZero = true;
            this.numWaitSeconds.DecimalPlaces = 2;
            this.numWaitSeconds.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numWaitSeconds.DoubleValue = 5;
            this.numWaitSeconds.Format = "0.00";
            this.numWaitSeconds.IntValue = 5;
            resources.ApplyResources(this.numWaitSeconds, "numWaitSeconds");
            this.numWaitSeconds.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.numWaitSeconds.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWaitSeconds.Name = "numWaitSeconds";
            this.numWaitSeconds.ValidNumber = false;
            // 
            // lblServiceProvider
            // 
            resources.ApplyResources(this.lblServiceProvider, "lblServiceProvider");
            this.lblServiceProvider.Name = "lblServiceProvider";
            // 
            // cboServiceProvider
            // 
            this.cboServiceProvider.FormattingEnabled = true;
            this.cboServiceProvider.Items.AddRange(new object[] {
            resources.GetString("cboServiceProvider.Items"),
            resources.GetString("cboServiceProvider.Items1"),
            resources.GetString("cboServiceProvider.Items2"),
            resources.GetString("cboServiceProvider.Items3"),
            resources.GetString("cboServiceProvider.Items4")});
            resources.ApplyResources(this.cboServiceProvider, "cboServiceProvider");
            this.cboServiceProvider.Name = "cboServiceProvider";
            this.cboServiceProvider.SelectedIndexChanged += new System.EventHandler(this.cboServiceProvider_SelectedIndexChanged);
            // 
            // lblImageType
            // 
            resources.ApplyResources(this.lblImageType, "lblImageType");
            this.lblImageType.Name = "lblImageType";
            // 
            // cboImageType
            // 
            this.cboImageType.FormattingEnabled = true;
            resources.ApplyResources(this.cboImageType, "cboImageType");
            this.cboImageType.Name = "cboImageType";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblMargin
            // 
            resources.ApplyResources(this.lblMargin, "lblMargin");
            this.lblMargin.Name = "lblMargin";
            // 
            // numMargin
            // 
            resources.ApplyResources(this.numMargin, "numMargin");
            this.numMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargin.Name = "numMargin";
            this.numMargin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblImageRes
            // 
            resources.ApplyResources(this.lblImageRes, "lblImageRes");
            this.lblImageRes.Name = "lblImageRes";
            // 
            // cboImageRes
            // 
            this.cboImageRes.FormattingEnabled = true;
            resources.ApplyResources(this.cboImageRes, "cboImageRes");
            this.cboImageRes.Name = "cboImageRes";
            // 
            // rbtnImageCaptureGrayScale
            // 
            resources.ApplyResources(this.rbtnImageCaptureGrayScale, "rbtnImageCaptureGrayScale");
            this.rbtnImageCaptureGrayScale.Name = "rbtnImageCaptureGrayScale";
            this.rbtnImageCaptureGrayScale.UseVisualStyleBackColor = true;
            // 
            // rbtnImageCaptureColor
            // 
            resources.ApplyResources(this.rbtnImageCaptureColor, "rbtnImageCaptureColor");
            this.rbtnImageCaptureColor.Checked = true;
            this.rbtnImageCaptureColor.Name = "rbtnImageCaptureColor";
            this.rbtnImageCaptureColor.TabStop = true;
            this.rbtnImageCaptureColor.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblConvToMeterFac
            // 
            resources.ApplyResources(this.lblConvToMeterFac, "lblConvToMeterFac");
            this.lblConvToMeterFac.Name = "lblConvToMeterFac";
            // 
            // lblInsertionUnits
            // 
            resources.ApplyResources(this.lblInsertionUnits, "lblInsertionUnits");
            this.lblInsertionUnits.Name = "lblInsertionUnits";
            // 
            // cboUnits
            // 
            this.cboUnits.FormattingEnabled = true;
            resources.ApplyResources(this.cboUnits, "cboUnits");
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.SelectedIndexChanged += new System.EventHandler(this.cboUnits_SelectedIndexChanged);
            // 
            // lblScreenScaleFactor
            // 
            resources.ApplyResources(this.lblScreenScaleFactor, "lblScreenScaleFactor");
            this.lblScreenScaleFactor.Name = "lblScreenScaleFactor";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            // 
            // grpImageTransform
            // 
            this.grpImageTransform.Controls.Add(this.rbtnRotateImage);
            this.grpImageTransform.Controls.Add(this.rbtnSkewImage);
            resources.ApplyResources(this.grpImageTransform, "grpImageTransform");
            this.grpImageTransform.Name = "grpImageTransform";
            this.grpImageTransform.TabStop = false;
            // 
            // rbtnRotateImage
            // 
            resources.ApplyResources(this.rbtnRotateImage, "rbtnRotateImage");
            this.rbtnRotateImage.Checked = true;
            this.rbtnRotateImage.Name = "rbtnRotateImage";
            this.rbtnRotateImage.TabStop = true;
            this.rbtnRotateImage.UseVisualStyleBackColor = true;
            // 
            // rbtnSkewImage
            // 
            resources.ApplyResources(this.rbtnSkewImage, "rbtnSkewImage");
            this.rbtnSkewImage.Name = "rbtnSkewImage";
            this.rbtnSkewImage.UseVisualStyleBackColor = true;
            // 
            // chkBindImage
            // 
            resources.ApplyResources(this.chkBindImage, "chkBindImage");
            this.chkBindImage.Name = "chkBindImage";
            this.chkBindImage.UseVisualStyleBackColor = true;
            // 
            // txbScreenScaleFactor
            // 
            this.txbScreenScaleFactor.AllowNegative = true;
            this.txbScreenScaleFactor.AllowZero = true;
            this.txbScreenScaleFactor.DecimalPlaces = 2;
            this.txbScreenScaleFactor.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txbScreenScaleFactor.DoubleValue = 100;
            this.txbScreenScaleFactor.Format = "0.00";
            this.txbScreenScaleFactor.IntValue = 100;
            resources.ApplyResources(this.txbScreenScaleFactor, "txbScreenScaleFactor");
            this.txbScreenScaleFactor.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.txbScreenScaleFactor.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txbScreenScaleFactor.Name = "txbScreenScaleFactor";
            this.txbScreenScaleFactor.ValidNumber = false;
            // 
            // txbConvToMeterFac
            // 
            this.txbConvToMeterFac.AllowNegative = false;
            this.txbConvToMeterFac.AllowZero = false;
            this.txbConvToMeterFac.DecimalPlaces = 6;
            this.txbConvToMeterFac.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txbConvToMeterFac.DoubleValue = 1;
            this.txbConvToMeterFac.Format = "0.000000";
            this.txbConvToMeterFac.IntValue = 1;
            resources.ApplyResources(this.txbConvToMeterFac, "txbConvToMeterFac");
            this.txbConvToMeterFac.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.txbConvToMeterFac.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.txbConvToMeterFac.Name = "txbConvToMeterFac";
            this.txbConvToMeterFac.ValidNumber = false;
            // 
            // chkEnhanceImage
            // 
            resources.ApplyResources(this.chkEnhanceImage, "chkEnhanceImage");
            this.chkEnhanceImage.Name = "chkEnhanceImage";
            this.chkEnhanceImage.UseVisualStyleBackColor = true;
            // 
            // btnPreviewImage
            // 
            this.btnPreviewImage.BackColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.btnPreviewImage, "btnPreviewImage");
            this.btnPreviewImage.ForeColor = System.Drawing.Color.White;
            this.btnPreviewImage.Name = "btnPreviewImage";
            this.btnPreviewImage.UseVisualStyleBackColor = false;
            this.btnPreviewImage.Click += new System.EventHandler(this.btnPreviewImage_Click);
            // 
            // frmImportImageGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnPreviewImage);
            this.Controls.Add(this.chkEnhanceImage);
            this.Controls.Add(this.chkBindImage);
            this.Controls.Add(this.grpImageTransform);
            this.Controls.Add(this.txbScreenScaleFactor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblScreenScaleFactor);
            this.Controls.Add(this.txbConvToMeterFac);
            this.Controls.Add(this.lblConvToMeterFac);
            this.Controls.Add(this.lblInsertionUnits);
            this.Controls.Add(this.cboUnits);
            this.Controls.Add(this.grpImageClipping);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportImageGEOptions";
            this.ShowInTaskbar = false;
            this.grpImageClipping.ResumeLayout(false);
            this.grpImageClipping.PerformLayout();
            this.grpCurvSmoothness.ResumeLayout(false);
            this.grpCurvSmoothness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).EndInit();
            this.grpImageTransform.ResumeLayout(false);
            this.grpImageTransform.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Controls

        /// <summary>
        /// Designer-created controls; InitializeComponent assigns each one before the constructor
        /// uses it.
        /// </summary>
        private GroupBox grpImageClipping;
        private GroupBox grpCurvSmoothness;
        private Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private Label label4;
        private NumericUpDown numDeflectionAngle;
        private CheckBox chkClipImage;
        private GroupBox groupBox3;
        private RadioButton rbtnNoPath;
        private RadioButton rbtnFullPath;
        private GroupBox groupBox2;
        private RadioButton rbtnImageCaptureGrayScale;
        private RadioButton rbtnImageCaptureColor;
        private Button btnAccept;
        private Button btnCancel;
        private Button btnHelp;
        private CheckBox chkHideImageFrame;
        private CheckBox chkCreateWorldFile;
        private Label label3;
        private Label lblMargin;
        private NumericUpDown numMargin;
        private Label lblImageRes;
        private ComboBox cboImageRes;
        private Label lblServiceProvider;
        private ComboBox cboServiceProvider;
        private Label lblImageType;
        private ComboBox cboImageType;
        /// <summary>
        /// Holds meters per drawing unit; its Text is sent as written, and its DoubleValue is what
        /// gets saved.
        /// </summary>
        private NumericTextBox txbConvToMeterFac;
		private Label lblConvToMeterFac;
		private Label lblInsertionUnits;
		private ComboBox cboUnits;
        private RadioButton rbtnRelativePath;
		private Label lblScreenScaleFactor;
		private Label label2;
		private NotifyIcon notifyIcon1;
		/// <summary>
		/// Shows the screen scale as a percentage; its Text is sent in LispString as it stands.
		/// </summary>
		private NumericTextBox txbScreenScaleFactor;
        private GroupBox grpImageTransform;
        private RadioButton rbtnRotateImage;
        private RadioButton rbtnSkewImage;
        private CheckBox chkShowPercentBar;
        private Label lblWaitSeconds;
        private NumericTextBox numWaitSeconds;
        private CheckBox chkBindImage;
        private CheckBox chkEnhanceImage;
        /// <summary>
        /// Container that lets Dispose release components such as notifyIcon1.
        /// </summary>
        private IContainer components;
        private Button btnPreviewImage;
        #endregion
   }
}
