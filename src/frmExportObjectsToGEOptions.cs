/*
 * Backs a modal options dialog. The constructor builds the controls, translates their captions,
 * reloads the last saved values from an XML profile and then sets the icon preview and colour-type
 * display. Each colour group keeps its state in two places: a label whose Tag holds the ColorType
 * and a picture box whose BackColor holds the defined colour. Both the save path and the LISP
 * builder read from these. Accepting builds the positional LISP list, marks the result OK, writes
 * every setting back under the same profile keys and closes; callers read LispString afterwards.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;

namespace SOLLAVO
{
    public partial class frmExportObjectsToGEOptions : Form
    {
        /// <summary>
        /// Holds the LISP argument list built on Accept. It stays an empty string when the dialog
        /// is cancelled, because only btnAccept_Click fills it.
        /// </summary>
        string _lispString = "";
        /// <summary>
        /// _iconKey names the icon folder under MapServer and _iconLink the chosen icon path. Both
        /// are restored from the profile, replaced by the icon picker, saved on Accept, and
        /// _iconLink is also written into the LISP list.
        /// </summary>
        string _iconKey,
               _iconLink;

//==============================================================================================
        public frmExportObjectsToGEOptions()
        {
            InitializeComponent();
            TranslateForm();
            Functions.InitHelp();
            // Runs after TranslateForm because TranslateForm writes txbName.Text and the colour
            // label texts, which the restored values then replace. InitSettings runs last so that
            // it sees whichever icon was restored.
            RestoreSettings();
            InitSettings();

           
        }
//==============================================================================================
        public string LispString { get { return _lispString; } }

//==============================================================================================
        private void InitSettings()
        {
            // No icon came back from the profile, so a standard balloon icon under the application
            // folder becomes the default key and link.
            if (string.IsNullOrEmpty(_iconLink))
            {
                _iconKey = "GE_STD_BALLOON_BLUE";
                _iconLink = Functions.GetAppPath() + @"\MapServer\map_icons\balloons\balloon_blue.png";
            }
            // The preview is reloaded only when the link's second character is a backslash. The
            // file is looked up by file name alone under MapServer\<_iconKey>\icons, so the
            // directory part of _iconLink is ignored.
            if (_iconLink.Substring(1, 1) == @"\")
            {
                string fileName = System.IO.Path.GetFileName(_iconLink);
                string fullName = Functions.GetAppPath() + @"MapServer\" + _iconKey + @"\icons\" + fileName;
                if (System.IO.File.Exists(fullName))
                {
                    // If the image cannot be read, the exception is swallowed and the preview and
                    // its description keep their previous contents.
                    try
                    {
                        using (System.IO.FileStream fs = new FileStream(fullName, FileMode.Open, FileAccess.Read))
                            picbPMIcon.Image = new Bitmap(fs);
                        // The description shows the file name followed by the pixel size, for
                        // example "balloon_blue.png  32 x 32".
                        lblIconDescription.Text = fileName + "  " + picbPMIcon.Image.Size.Width.ToString() + " x " +
                                                  picbPMIcon.Image.Size.Height.ToString();
                    }
                    catch { }
                }
            }

            // A colour type that RestoreSettings did not bring back opens as the default: line,
            // fill and point as ByObject and tag colour as Defined. This also guarantees that
            // every colour label has a Tag before anything unboxes it.
            ColorType colorTypeLine = lblLineColor.Tag == null ? ColorType.ByObject : (ColorType)lblLineColor.Tag,
                      colorTypeFill = lblFillColor.Tag == null ? ColorType.ByObject : (ColorType)lblFillColor.Tag,
                      colorTypePoint = lblPointColor.Tag == null ? ColorType.ByObject : (ColorType)lblPointColor.Tag,
                      colorTypeTag = lblTagColor.Tag == null ? ColorType.Defined : (ColorType)lblTagColor.Tag;
            SetColorTypeText(lblLineColor, pboxLineColor, colorTypeLine);
            SetColorTypeText(lblFillColor, pboxFillColor, colorTypeFill);
            SetColorTypeText(lblPointColor, pboxPointColor, colorTypePoint);
            SetColorTypeText(lblTagColor, pboxTagColor, colorTypeTag);
        }
//==============================================================================================
        private void SetColorTypeText(Label lbl, PictureBox pBox, ColorType color)
        {
            // Shows the translated name of the colour type and shows the colour swatch only for a
            // defined colour. The ByObject and None cases hide it.
            if (color == ColorType.ByObject)
            {
                lbl.Text = Functions.GetTranslatedMessage(303, "ByObject");
                pBox.Visible = false;
            }
            else if (color == ColorType.None)
            {
                lbl.Text = Functions.GetTranslatedMessage(302, "None");
                pBox.Visible = false;
            }
            else
            {
                lbl.Text = Functions.GetTranslatedMessage(248, "Defined");
                pBox.Visible = true;
            }
                // The ColorType is stored in Tag, which SetLispString and SaveSettings later unbox
                // as an int. A colour label must pass through here before either of them runs.
                lbl.Tag = color;
        }



//==============================================================================================
        private void btnAccept_Click(object sender, EventArgs e)
        {

            // The list is built from the current control values before anything else. LispString
            // is therefore ready by the time the caller sees DialogResult.OK.
            SetLispString();
            DialogResult = DialogResult.OK;
            // SaveSettings swallows its own exceptions, so a profile write failure never stops the
            // dialog from closing with OK.
            SaveSettings();
            Close();
        }
//==============================================================================================
        private static string ToLispText(string text)
        {
            // A null or empty string is returned unchanged. That is safe for the callers, which
            // wrap the result in double quotes.
            if (string.IsNullOrEmpty(text))
                return text;
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of a quote is not doubled again. For example, C:\a"b becomes C:\\a\"b.
            return text.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
//==============================================================================================
        private void SetLispString()
        {
            // Opens a quoted LISP list. Elements are appended with no names, so only their
            // position identifies each setting to the reader on the CAD side, and adding, removing
            // or reordering an element changes what every later position means.
            _lispString = " '(";
                                      
            // Boolean settings are written as the LISP symbols T and nil.
            _lispString += (chkClosedPolygon.Checked) ? " T" : " nil";
            _lispString += (chkOpenPolygon.Checked) ? " T" : " nil";
            _lispString += (chkDrawOutline.Checked) ? " T" : " nil";
            // The colour type is written as the integer value of the ColorType enum taken from the
            // label's Tag.
            _lispString += " " + ((int)lblLineColor.Tag).ToString() + " ";

            // Each colour becomes a nested quoted list of red, green, blue and alpha. Alpha is the
            // percentage opacity scaled to 0–255 and truncated by the byte cast: 100 gives 255 and
            // 50 gives 127 (127.5 truncated).
            _lispString += " '(" + pboxLineColor.BackColor.R + " " +
                                   pboxLineColor.BackColor.G + " " +
                                   pboxLineColor.BackColor.B + " " +
                                   (byte)(numLineOpacity.Value / 100.0M * 255) + ")";

            _lispString += (chkFillPolygon.Checked) ? " T" : " nil";
            _lispString += " " + ((int)lblFillColor.Tag).ToString() + " ";
            _lispString += " '(" + pboxFillColor.BackColor.R + " " +
                                   pboxFillColor.BackColor.G + " " +
                                   pboxFillColor.BackColor.B + " " +
                                   (byte)(numFillOpacity.Value / 100.0M * 255) + ")";
            // Numbers are formatted with Interface._cInfoEnUS rather than the current culture. The
            // decimal separator in the list therefore does not follow the user's regional
            // settings, and RestoreSettings parses saved numbers with the same provider.
            _lispString += numPointScale.Value.ToString(Interface._cInfoEnUS) + " ";
            _lispString += " '(" + pboxPointColor.BackColor.R + " " +
                                   pboxPointColor.BackColor.G + " " +
                                   pboxPointColor.BackColor.B + " " +
                                   (byte)(numPointOpacity.Value / 100.0M * 255) + ")";
            _lispString += ntxbPointInsX.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            _lispString += ntxbPointInsY.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            // The icon path is not escaped with ToLispText; instead its backslashes are turned
            // into forward slashes. For example, C:\x\y.png is written as "C:/x/y.png".
            _lispString += "\"" + _iconLink.Replace('\\', '/') + "\"";
            // Free text typed by the user goes through ToLispText so that quotes and backslashes
            // cannot end the LISP string early.
            _lispString += "\"" + ToLispText(txbDescription.Text) + "\"";
            _lispString += numDeflectionAngle.Value.ToString(Interface._cInfoEnUS) + " ";
            _lispString += numLineWidth.Value.ToString(Interface._cInfoEnUS) + " ";
            
            _lispString += ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            _lispString += "\"" + ToLispText(txbName.Text) + "\"";
            // Lines and arcs are reported only while their group box is enabled, so disabling the
            // group forces nil even if the boxes are still checked. The other flags in the same
            // group are not gated this way.
            _lispString += (grpIncludeLinesArcs.Enabled && chkIncludeLines.Checked) ? " T" : " nil";
            _lispString += (grpIncludeLinesArcs.Enabled && chkIncludeArcs.Checked) ? " T" : " nil";
            _lispString += (chkIncludeCircles.Checked) ? " T" : " nil";
            _lispString += (chkIncludePoints.Checked) ? " T" : " nil";

            // The point colour type sits here, after the include flags, rather than next to the
            // point colour list. The position is what matters to the reader, not the grouping.
            _lispString += " " + ((int)lblPointColor.Tag).ToString() + " ";
            _lispString += numTagScale.Value.ToString(Interface._cInfoEnUS) + " ";
            _lispString += " '(" + pboxTagColor.BackColor.R + " " +
                                   pboxTagColor.BackColor.G + " " +
                                   pboxTagColor.BackColor.B + " " +
                                   (byte)(numTagOpacity.Value / 100.0M * 255) + ")";
            _lispString += ((int)lblTagColor.Tag).ToString() + " ";
            // T means every placemark gets the single name typed in txbPMName. nil corresponds to
            // the other radio button.
            _lispString += (rbtnSetSamePMName.Checked) ? " T" : " nil";
            _lispString += "\"" + ToLispText(txbPMName.Text) + "\"";
            _lispString += "\"" + ToLispText(txbPMDescription.Text) + "\"";
            _lispString += (chkIncludeText.Checked) ? " T" : " nil";
            _lispString += (chkGroupByLayerName.Checked) ? " T" : " nil";          
            _lispString += ")";
        }
//==============================================================================================
        private void chkOpenPolygon_CheckedChanged(object sender, EventArgs e)
        {

        }
//==============================================================================================
        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "frmExportObjectsToGE");
        }
//==============================================================================================
        private void btnSelectPointIcon_Click(object sender, EventArgs e)
        {
            // The picker is seeded with the current key and link so that it can show the current
            // selection.
            frmPlaceMarkIconPicker fIconPicker = new frmPlaceMarkIconPicker(_iconKey, _iconLink);
            fIconPicker.ShowDialog(this);
            // Icon state changes only on OK. Cancelling the picker keeps the previous icon, key,
            // link and description.
            if (fIconPicker.DialogResult == DialogResult.OK)
            {
                picbPMIcon.Image = fIconPicker.IconImage;
                _iconKey = fIconPicker.IconKey;
                _iconLink = fIconPicker.IconLink;
                lblIconDescription.Text = fIconPicker.IconDescription;
            }
        }

//==============================================================================================
        private void SetObjectColor(Label lbl, PictureBox pbox)
        {
            frmSelectObjectColor fColor = new frmSelectObjectColor();

            // The colour dialog opens without the current choice, so each use starts from that
            // dialog's own defaults.
            fColor.ShowDialog(this);
            if (fColor.DialogResult == DialogResult.OK)
            {
                // Updates the label text, visibility and Tag first. The following lines then set
                // the swatch.
                SetColorTypeText(lbl, pbox, fColor.ObjectColorType);

                // Only a defined colour replaces BackColor. For ByObject or None the old colour
                // stays in the hidden swatch and is still saved and written to the LISP list.
                if (fColor.ObjectColorType == ColorType.Defined)
                {
                    pbox.Visible = true;
                    pbox.BackColor = fColor.DefinedColor;
                }
                else
                    pbox.Visible = false;
            }

        }

//==============================================================================================
        private void btnDefineLineColor_Click(object sender, EventArgs e)
        {
            SetObjectColor(lblLineColor, pboxLineColor);
        }
//==============================================================================================
        private void btnDefineFillColor_Click(object sender, EventArgs e)
        {
            SetObjectColor(lblFillColor, pboxFillColor);
        }
//==============================================================================================
        private void btnDefinePointColor_Click(object sender, EventArgs e)
        {
            SetObjectColor(lblPointColor, pboxPointColor);
        }
//==============================================================================================
        private void btnDefineTagColor_Click(object sender, EventArgs e)
        {
            SetObjectColor(lblTagColor, pboxTagColor);
        }

//==============================================================================================
        private void rbtnSetSamePMName_CheckedChanged(object sender, EventArgs e)
        {
            // The shared placemark name can be edited only while the same-name option is selected.
            txbPMName.Enabled = rbtnSetSamePMName.Checked;
        }
//==============================================================================================
        private void SaveSettings()
        {
            // Any failure while writing the profile is swallowed. Settings written before the
            // failure stay, and the rest keep their previous stored values.
            try
            {
                // The profile file sits in the application folder, and RestoreSettings opens the
                // same path and section.
                Xml xFile = new Xml(Functions.GetAppPath() + @"\ZalbeZo.xml");

                // The keys are the control and property names. RestoreSettings reads the identical
                // strings, so renaming a key on one side alone loses that setting.
                xFile.SetValue("ExportObjectsToGE", "txbName.Text", txbName.Text);
                xFile.SetValue("ExportObjectsToGE", "txbDescription.Text", txbDescription.Text);
                xFile.SetValue("ExportObjectsToGE", "chkClosedPolygon.Checked", chkClosedPolygon.Checked);
                xFile.SetValue("ExportObjectsToGE", "chkOpenPolygon.Checked", chkOpenPolygon.Checked);
                xFile.SetValue("ExportObjectsToGE", "chkIncludeLines.Checked", chkIncludeLines.Checked);
                xFile.SetValue("ExportObjectsToGE", "chkIncludeCircles.Checked", chkIncludeCircles.Checked);
                xFile.SetValue("ExportObjectsToGE", "chkIncludeArcs.Checked", chkIncludeArcs.Checked);
                xFile.SetValue("ExportObjectsToGE", "chkIncludePoints.Checked", chkIncludePoints.Checked);
                
                xFile.SetValue("ExportObjectsToGE", "numLineWidth.Value", numLineWidth.Value);
                xFile.SetValue("ExportObjectsToGE", "numLineOpacity.Value", numLineOpacity.Value);
                xFile.SetValue("ExportObjectsToGE", "lblLineColor.Tag", (int)lblLineColor.Tag);
                // Colours are stored as separate R, G and B channels. Alpha is not stored because
                // opacity has its own setting.
                xFile.SetValue("ExportObjectsToGE", "pboxLineColor.BackColor.R", pboxLineColor.BackColor.R);
                xFile.SetValue("ExportObjectsToGE", "pboxLineColor.BackColor.G", pboxLineColor.BackColor.G);
                xFile.SetValue("ExportObjectsToGE", "pboxLineColor.BackColor.B", pboxLineColor.BackColor.B);
                xFile.SetValue("ExportObjectsToGE", "numFillOpacity.Value", numFillOpacity.Value);
                xFile.SetValue("ExportObjectsToGE", "lblFillColor.Tag", (int)lblFillColor.Tag);
                xFile.SetValue("ExportObjectsToGE", "pboxFillColor.BackColor.R", pboxFillColor.BackColor.R);
                xFile.SetValue("ExportObjectsToGE", "pboxFillColor.BackColor.G", pboxFillColor.BackColor.G);
                xFile.SetValue("ExportObjectsToGE", "pboxFillColor.BackColor.B", pboxFillColor.BackColor.B);
                xFile.SetValue("ExportObjectsToGE", "chkFillPolygon.Checked", chkFillPolygon.Checked);
                xFile.SetValue("ExportObjectsToGE", "chkDrawOutline.Checked", chkDrawOutline.Checked);
                xFile.SetValue("ExportObjectsToGE", "ntxbMaxSegLength.DoubleValue", ntxbMaxSegLength.DoubleValue);
                xFile.SetValue("ExportObjectsToGE", "numDeflectionAngle.Value", numDeflectionAngle.Value);
                xFile.SetValue("ExportObjectsToGE", "numPointScale.Value", numPointScale.Value);
                xFile.SetValue("ExportObjectsToGE", "numPointOpacity.Value", numPointOpacity.Value);
                xFile.SetValue("ExportObjectsToGE", "ntxbPointInsX.DoubleValue", ntxbPointInsX.DoubleValue);
                xFile.SetValue("ExportObjectsToGE", "ntxbPointInsY.DoubleValue", ntxbPointInsY.DoubleValue);
                xFile.SetValue("ExportObjectsToGE", "lblPointColor.Tag", (int)lblPointColor.Tag);
                xFile.SetValue("ExportObjectsToGE", "pboxPointColor.BackColor.R", pboxPointColor.BackColor.R);
                xFile.SetValue("ExportObjectsToGE", "pboxPointColor.BackColor.G", pboxPointColor.BackColor.G);
                xFile.SetValue("ExportObjectsToGE", "pboxPointColor.BackColor.B", pboxPointColor.BackColor.B);
                xFile.SetValue("ExportObjectsToGE", "_iconKey", _iconKey);
                xFile.SetValue("ExportObjectsToGE", "_iconLink", _iconLink);
                xFile.SetValue("ExportObjectsToGE", "numTagScale.Value", numTagScale.Value);
                xFile.SetValue("ExportObjectsToGE", "numTagOpacity.Value", numTagOpacity.Value);
                xFile.SetValue("ExportObjectsToGE", "lblTagColor.Tag", (int)lblTagColor.Tag);
                xFile.SetValue("ExportObjectsToGE", "pboxTagColor.BackColor.R", pboxTagColor.BackColor.R);
                xFile.SetValue("ExportObjectsToGE", "pboxTagColor.BackColor.G", pboxTagColor.BackColor.G);
                xFile.SetValue("ExportObjectsToGE", "pboxTagColor.BackColor.B", pboxTagColor.BackColor.B);
                xFile.SetValue("ExportObjectsToGE", "rbtnSetPMNameAsPtHandle.Checked", rbtnSetPMNameAsPtHandle.Checked);
                xFile.SetValue("ExportObjectsToGE", "rbtnSetSamePMName.Checked", rbtnSetSamePMName.Checked);
                xFile.SetValue("ExportObjectsToGE", "txbPMName.Text", txbPMName.Text);
                xFile.SetValue("ExportObjectsToGE", "txbPMDescription.Text", txbPMDescription.Text);
                xFile.SetValue("ExportObjectsToGE", "chkGroupByLayerName.Checked", chkGroupByLayerName.Checked);

            }
            catch { }

        }
//==============================================================================================
        private void RestoreSettings()
        {
            try
            {
                // The whole restore runs in one try block. The first missing or unparsable value
                // stops it there, so controls earlier in the sequence keep their restored values
                // and the rest keep their designer defaults.
                Profile xFile = new Xml(Functions.GetAppPath() + @"\ZalbeZo.xml");

                txbName.Text = (string)xFile.GetValue("ExportObjectsToGE", "txbName.Text");
                txbDescription.Text = (string)xFile.GetValue("ExportObjectsToGE", "txbDescription.Text");
                // Checkbox values are read back with Boolean.Parse, which accepts the
                // "True"/"False" text form.
                chkClosedPolygon.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkClosedPolygon.Checked"));
                chkOpenPolygon.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkOpenPolygon.Checked"));
                chkIncludeLines.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkIncludeLines.Checked"));
                chkIncludeCircles.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkIncludeCircles.Checked"));
                chkIncludeArcs.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkIncludeArcs.Checked"));
                chkIncludePoints.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkIncludePoints.Checked"));
                
                numLineWidth.Value = decimal.Parse((string)xFile.GetValue("ExportObjectsToGE", "numLineWidth.Value"), Interface._cInfoEnUS);
                numLineOpacity.Value = decimal.Parse((string)xFile.GetValue("ExportObjectsToGE", "numLineOpacity.Value"), Interface._cInfoEnUS);
                // The stored integer is cast back to ColorType and routed through
                // SetColorTypeText, which restores the label text, swatch visibility and Tag
                // together.
                SetColorTypeText(lblLineColor, pboxLineColor, (ColorType)int.Parse((string)xFile.GetValue("ExportObjectsToGE", "lblLineColor.Tag")));
                // Color.FromArgb with three components produces a fully opaque colour, matching
                // how the swatches are used.
                pboxLineColor.BackColor = System.Drawing.Color.FromArgb(
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxLineColor.BackColor.R")),
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxLineColor.BackColor.G")),
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxLineColor.BackColor.B")));
                numFillOpacity.Value = decimal.Parse((string)xFile.GetValue("ExportObjectsToGE", "numFillOpacity.Value"), Interface._cInfoEnUS);
                SetColorTypeText(lblFillColor, pboxFillColor, (ColorType)int.Parse((string)xFile.GetValue("ExportObjectsToGE", "lblFillColor.Tag")));
                pboxFillColor.BackColor = System.Drawing.Color.FromArgb(
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxFillColor.BackColor.R")),
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxFillColor.BackColor.G")),
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxFillColor.BackColor.B")));
                chkFillPolygon.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkFillPolygon.Checked"));
                chkDrawOutline.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkDrawOutline.Checked"));
                ntxbMaxSegLength.DoubleValue = double.Parse((string)xFile.GetValue("ExportObjectsToGE", "ntxbMaxSegLength.DoubleValue"), Interface._cInfoEnUS);
                numDeflectionAngle.Value = decimal.Parse((string)xFile.GetValue("ExportObjectsToGE", "numDeflectionAngle.Value"), Interface._cInfoEnUS);
                numPointScale.Value = decimal.Parse((string)xFile.GetValue("ExportObjectsToGE", "numPointScale.Value"), Interface._cInfoEnUS);
                numPointOpacity.Value = decimal.Parse((string)xFile.GetValue("ExportObjectsToGE", "numPointOpacity.Value"), Interface._cInfoEnUS);
                ntxbPointInsX.DoubleValue = double.Parse((string)xFile.GetValue("ExportObjectsToGE", "ntxbPointInsX.DoubleValue"), Interface._cInfoEnUS);
                ntxbPointInsY.DoubleValue = double.Parse((string)xFile.GetValue("ExportObjectsToGE", "ntxbPointInsY.DoubleValue"), Interface._cInfoEnUS);
                SetColorTypeText(lblPointColor, pboxPointColor, (ColorType)int.Parse((string)xFile.GetValue("ExportObjectsToGE", "lblPointColor.Tag")));
                pboxPointColor.BackColor = System.Drawing.Color.FromArgb(
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxPointColor.BackColor.R")),
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxPointColor.BackColor.G")),
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxPointColor.BackColor.B")));
                _iconKey = (string)xFile.GetValue("ExportObjectsToGE", "_iconKey");
                _iconLink = (string)xFile.GetValue("ExportObjectsToGE", "_iconLink");
                // Rebuilds the preview path from _iconKey and the link's file name. This is the
                // same lookup InitSettings performs.
                string fileName = System.IO.Path.GetFileName(_iconLink);
                string fullName = Functions.GetAppPath() + @"MapServer\" + _iconKey + @"\icons\" + fileName;
                if (System.IO.File.Exists(fullName))
                {
                    // This nested try lets a broken icon file fail quietly without aborting the
                    // restore of the tag settings that follow.
                    try
                    {
                        using (System.IO.FileStream fs = new FileStream(fullName, FileMode.Open, FileAccess.Read))
                            picbPMIcon.Image = new Bitmap(fs);
                        lblIconDescription.Text = fileName + "  " + picbPMIcon.Image.Size.Width.ToString() + " x " +
                                                  picbPMIcon.Image.Size.Height.ToString();
                    }
                    catch { }
                }
                numTagScale.Value = decimal.Parse((string)xFile.GetValue("ExportObjectsToGE", "numTagScale.Value"), Interface._cInfoEnUS);
                numTagOpacity.Value = decimal.Parse((string)xFile.GetValue("ExportObjectsToGE", "numTagOpacity.Value"), Interface._cInfoEnUS);
                SetColorTypeText(lblTagColor, pboxTagColor, (ColorType)int.Parse((string)xFile.GetValue("ExportObjectsToGE", "lblTagColor.Tag")));
                pboxTagColor.BackColor = System.Drawing.Color.FromArgb(
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxTagColor.BackColor.R")),
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxTagColor.BackColor.G")),
                          int.Parse((string)xFile.GetValue("ExportObjectsToGE", "pboxTagColor.BackColor.B")));
                // Both radio buttons are restored. Because checking one radio button clears its
                // siblings in the same container, the later assignment decides which one ends up
                // selected.
                rbtnSetPMNameAsPtHandle.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "rbtnSetPMNameAsPtHandle.Checked"));
                rbtnSetSamePMName.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "rbtnSetSamePMName.Checked"));
                txbPMName.Text = (string)xFile.GetValue("ExportObjectsToGE", "txbPMName.Text");
                txbPMDescription.Text = (string)xFile.GetValue("ExportObjectsToGE", "txbPMDescription.Text");
                chkGroupByLayerName.Checked = Boolean.Parse((string)xFile.GetValue("ExportObjectsToGE", "chkGroupByLayerName.Checked"));
            }
            catch { }

        }

//==============================================================================================
        private void TranslateForm()
        {
            // Captions are replaced only when a message document is loaded. Otherwise the texts
            // from the form's resources stay.
            if (Interface._messageDoc != null)
            {
                Text = Functions.GetTranslatedMessage(530, "");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnDefineFillColor.Text = Functions.GetTranslatedMessage(126, "");
                // The four colour buttons share one message id, and several labels likewise reuse
                // ids such as 29, 543 and 548.
                btnDefineLineColor.Text = Functions.GetTranslatedMessage(126, "");
                btnDefinePointColor.Text = Functions.GetTranslatedMessage(126, "");
                btnDefineTagColor.Text = Functions.GetTranslatedMessage(126, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                btnSelectPointIcon.Text = Functions.GetTranslatedMessage(531, "");
                checkBox2.Text = Functions.GetTranslatedMessage(532, "");
                checkBox3.Text = Functions.GetTranslatedMessage(533, "");
                chkClosedPolygon.Text = Functions.GetTranslatedMessage(532, "");
                chkDrawOutline.Text = Functions.GetTranslatedMessage(170, "");
                chkFillPolygon.Text = Functions.GetTranslatedMessage(534, "");
                chkIncludeArcs.Text = Functions.GetTranslatedMessage(535, "");
                chkIncludeCircles.Text = Functions.GetTranslatedMessage(536, "");
                chkIncludeLines.Text = Functions.GetTranslatedMessage(537, "");
                chkIncludePoints.Text = Functions.GetTranslatedMessage(538, "");
                chkOpenPolygon.Text = Functions.GetTranslatedMessage(533, "");
                groupBox2.Text = Functions.GetTranslatedMessage(539, "");
                groupBox3.Text = Functions.GetTranslatedMessage(182, "");
                groupBox7.Text = Functions.GetTranslatedMessage(160, "");
                groupBox9.Text = Functions.GetTranslatedMessage(540, "");
                grpFill.Text = Functions.GetTranslatedMessage(541, "");
                grpIncludeLinesArcs.Text = Functions.GetTranslatedMessage(542, "");
                label1.Text = Functions.GetTranslatedMessage(543, "");
                label11.Text = Functions.GetTranslatedMessage(544, "");
                label12.Text = Functions.GetTranslatedMessage(161, "");
                label13.Text = Functions.GetTranslatedMessage(545, "");
                label15.Text = Functions.GetTranslatedMessage(29, "");
                label16.Text = Functions.GetTranslatedMessage(29, "");
                label17.Text = Functions.GetTranslatedMessage(543, "");
                label18.Text = Functions.GetTranslatedMessage(546, "");
                label19.Text = Functions.GetTranslatedMessage(178, "");
                label20.Text = Functions.GetTranslatedMessage(136, "");
                label21.Text = Functions.GetTranslatedMessage(137, "");
                label22.Text = Functions.GetTranslatedMessage(547, "");
                label23.Text = Functions.GetTranslatedMessage(29, "");
                label25.Text = Functions.GetTranslatedMessage(29, "");
                label26.Text = Functions.GetTranslatedMessage(548, "");
                label3.Text = Functions.GetTranslatedMessage(548, "");
                label30.Text = Functions.GetTranslatedMessage(543, "");
                label31.Text = Functions.GetTranslatedMessage(546, "");
                label4.Text = Functions.GetTranslatedMessage(162, "");
                label7.Text = Functions.GetTranslatedMessage(543, "");
                // These colour-label captions are placeholders. InitSettings and any restored
                // colour type later overwrite them through SetColorTypeText.
                lblFillColor.Text = Functions.GetTranslatedMessage(303, "");
                lblLineColor.Text = Functions.GetTranslatedMessage(303, "");
                lblPointColor.Text = Functions.GetTranslatedMessage(303, "");
                lblTagColor.Text = Functions.GetTranslatedMessage(248, "");
                rbtnSetPMNameAsPtHandle.Text = Functions.GetTranslatedMessage(549, "");
                rbtnSetSamePMName.Text = Functions.GetTranslatedMessage(550, "");
                tabPage1.Text = Functions.GetTranslatedMessage(551, "");
                tabPage3.Text = Functions.GetTranslatedMessage(539, "");
                // Gives the name box a translated default, which RestoreSettings then replaces
                // with the saved name when one is stored.
                txbName.Text = Functions.GetTranslatedMessage(552, "");
                chkGroupByLayerName.Text = Functions.GetTranslatedMessage(787, "");
            }
        }
    }
}
