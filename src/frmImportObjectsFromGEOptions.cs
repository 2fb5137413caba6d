/*
 * Options of the host's import-from-the-globe command (CE_ImportObjectsFromGEOptions): which
 * objects to import (polygons, open paths, placemarks), whether their elevations are taken from
 * the terrain or set to zero, and the layer and text style of the imported objects. The flags are
 * those that CE_SelectGEPlacemark then takes, in its order, as 1/0:
 * LispString = (list Poly OpenPoly ReadPoint CalcPolyElevations CalcPMElevations ElevationZero
 * SetGeoRefParams "layer" "style"). SetGeoRefParams is offered only when the host asks for it and
 * is 0 otherwise. The last accepted values are restored from the settings file and saved on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// The form is built with the host's layer and text style lists and its current names. It first
    /// shows the InitializeComponent defaults and then overlays the saved settings. Cancel, by
    /// button or Esc, closes with DialogResult.Cancel and leaves LispString empty.
    /// </summary>
    public class frmImportObjectsFromGEOptions : Form
    {
        private GroupBox grpObjects;
        private CheckBox chkPolygons;
        private CheckBox chkOpenPaths;
        private CheckBox chkPlacemarks;
        private GroupBox grpElevations;
        private CheckBox chkPolyElevations;
        private CheckBox chkPMElevations;
        private CheckBox chkElevationZero;
        private CheckBox chkSetGeoRefParams;
        private Label lblLayer;
        private ComboBox cboLayer;
        private Label lblTextStyle;
        private ComboBox cboTextStyle;
        private Button btnAccept;
        private Button btnCancel;
        /// <summary>
        /// Stays empty until OK passes validation, and is set once, just before the settings are
        /// saved and the form closes.
        /// </summary>
        private string _lispString = "";
        /// <summary>
        /// Records whether the host asked for the georeference option. When it is false the
        /// checkbox is hidden and unchecked, and the seventh list element is written as 0 whatever
        /// the checkbox holds.
        /// </summary>
        private bool m_offerGeoRef;

        public frmImportObjectsFromGEOptions(object layers, object textStyles, string currentLayer, string currentStyle, bool setGeoRefParams)
        {
            InitializeComponent();
            frmContourLinesOptions.FillList(cboLayer, layers, currentLayer);
            frmContourLinesOptions.FillList(cboTextStyle, textStyles, currentStyle);
            m_offerGeoRef = setGeoRefParams;
            chkSetGeoRefParams.Visible = setGeoRefParams;
            chkSetGeoRefParams.Checked = setGeoRefParams;
            Text = Functions.GetTranslatedMessage(9342, "Import objects options");
            grpObjects.Text = Functions.GetTranslatedMessage(9343, "Objects to import");
            chkPolygons.Text = Functions.GetTranslatedMessage(9344, "Polygons");
            chkOpenPaths.Text = Functions.GetTranslatedMessage(9345, "Open paths");
            chkPlacemarks.Text = Functions.GetTranslatedMessage(9346, "Placemarks");
            grpElevations.Text = Functions.GetTranslatedMessage(9347, "Elevations");
            chkPolyElevations.Text = Functions.GetTranslatedMessage(9348, "Polygon and path elevations from the terrain");
            chkPMElevations.Text = Functions.GetTranslatedMessage(9349, "Placemark elevations from the terrain");
            chkElevationZero.Text = Functions.GetTranslatedMessage(9350, "Other elevations set to zero");
            chkSetGeoRefParams.Text = Functions.GetTranslatedMessage(9351, "Set the georeference parameters");
            lblLayer.Text = Functions.GetTranslatedMessage(9333, "Layer:");
            lblTextStyle.Text = Functions.GetTranslatedMessage(9334, "Text style:");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            // Runs last, so saved values replace both the InitializeComponent defaults and the
            // layer passed in. The georeference checkbox is neither saved nor restored, so it is
            // checked every time it is offered.
            RestoreSettings();
        }

        /// <summary>
        /// Example: with polygons and placemarks checked, everything else off and no georeference
        /// offered, this is "(list 1 0 1 0 0 0 0 " + LispQuote(layer) + " " + LispQuote(style) +
        /// ")".
        /// </summary>
        public string LispString
        {
            get { return _lispString; }
        }

        /// <summary>
        /// Writes the same keys that RestoreSettings reads, in the same order, under the
        /// ImportObjectsFromGE section. Any exception is swallowed, so a failed save does not stop
        /// the dialog from closing with OK.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                p.SetValue("ImportObjectsFromGE", "Polygons", chkPolygons.Checked);
                p.SetValue("ImportObjectsFromGE", "OpenPaths", chkOpenPaths.Checked);
                p.SetValue("ImportObjectsFromGE", "Placemarks", chkPlacemarks.Checked);
                p.SetValue("ImportObjectsFromGE", "PolyElevations", chkPolyElevations.Checked);
                p.SetValue("ImportObjectsFromGE", "PMElevations", chkPMElevations.Checked);
                p.SetValue("ImportObjectsFromGE", "ElevationZero", chkElevationZero.Checked);
                p.SetValue("ImportObjectsFromGE", "Layer", cboLayer.Text);
                p.SetValue("ImportObjectsFromGE", "TextStyle", cboTextStyle.Text);
            }
            catch { }
        }

        /// <summary>
        /// Read in the order saved; the first missing entry ends the restore, so with no saved
        /// settings the host's current layer and style stay.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                // bool.Parse throws on a missing (null) or non-boolean value; the catch then
                // leaves this control and every later one as it was.
                chkPolygons.Checked = bool.Parse((string)p.GetValue("ImportObjectsFromGE", "Polygons"));
                chkOpenPaths.Checked = bool.Parse((string)p.GetValue("ImportObjectsFromGE", "OpenPaths"));
                chkPlacemarks.Checked = bool.Parse((string)p.GetValue("ImportObjectsFromGE", "Placemarks"));
                chkPolyElevations.Checked = bool.Parse((string)p.GetValue("ImportObjectsFromGE", "PolyElevations"));
                chkPMElevations.Checked = bool.Parse((string)p.GetValue("ImportObjectsFromGE", "PMElevations"));
                chkElevationZero.Checked = bool.Parse((string)p.GetValue("ImportObjectsFromGE", "ElevationZero"));
                // cboLayer is an editable combo box, so a saved layer name is shown even if it is
                // not in the host's list.
                cboLayer.Text = (string)p.GetValue("ImportObjectsFromGE", "Layer");
                cboTextStyle.Text = (string)p.GetValue("ImportObjectsFromGE", "TextStyle");
            }
            catch { }
        }

        /// <summary>
        /// The leading space separates each flag from the element before it, so consecutive calls
        /// build " 1 0 1" with no extra joining.
        /// </summary>
        private static string Flag(CheckBox chk)
        {
            return chk.Checked ? " 1" : " 0";
        }

        /// <summary>
        /// Each failed check shows a warning and returns with the dialog still open, LispString
        /// unchanged and nothing saved. The text style is not checked.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!chkPolygons.Checked && !chkOpenPaths.Checked && !chkPlacemarks.Checked)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9352, "Please select at least one type of object to import."),
                                Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The text is trimmed so that a name made only of spaces counts as empty; the
            // untrimmed text is what gets quoted and saved.
            if (cboLayer.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9336, "Please enter a layer name."), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboLayer.Focus();
                return;
            }
            // The georeference element is always present, written as 0 when it is not offered, so
            // the layer and style always stay in the eighth and ninth positions.
            _lispString = "(list" + Flag(chkPolygons) + Flag(chkOpenPaths) + Flag(chkPlacemarks) + Flag(chkPolyElevations) +
                          Flag(chkPMElevations) + Flag(chkElevationZero) + (m_offerGeoRef ? Flag(chkSetGeoRefParams) : " 0") +
                          " " + frmContourLinesOptions.LispQuote(cboLayer.Text) + " " + frmContourLinesOptions.LispQuote(cboTextStyle.Text) + ")";
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Every checkbox gets a fixed height of 22, and x and y are relative to the container it
        /// is added to.
        /// </summary>
        private static CheckBox NewCheckBox(string name, int x, int y, int width, bool check, int tab)
        {
            CheckBox chk = new CheckBox();
            chk.Checked = check;
            chk.Location = new Point(x, y);
            chk.Name = name;
            chk.Size = new Size(width, 22);
            chk.TabIndex = tab;
            chk.UseVisualStyleBackColor = true;
            return chk;
        }

        /// <summary>
        /// The defaults set here (all object types on, elevation options off) are what the user
        /// sees when no settings have been saved. The georeference checkbox sits on the form
        /// itself, below the Elevations group rather than inside it. btnAccept has no DialogResult,
        /// so only its click handler closes the form, after validation; Enter runs the same handler
        /// through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpObjects = new GroupBox();
            this.chkPolygons = NewCheckBox("chkPolygons", 12, 20, 110, true, 0);
            this.chkOpenPaths = NewCheckBox("chkOpenPaths", 126, 20, 110, true, 1);
            this.chkPlacemarks = NewCheckBox("chkPlacemarks", 240, 20, 110, true, 2);
            this.grpElevations = new GroupBox();
            this.chkPolyElevations = NewCheckBox("chkPolyElevations", 12, 20, 330, false, 0);
            this.chkPMElevations = NewCheckBox("chkPMElevations", 12, 44, 330, false, 1);
            this.chkElevationZero = NewCheckBox("chkElevationZero", 12, 68, 330, false, 2);
            this.chkSetGeoRefParams = NewCheckBox("chkSetGeoRefParams", 22, 172, 330, false, 2);
            this.lblLayer = new Label();
            this.cboLayer = new ComboBox();
            this.lblTextStyle = new Label();
            this.cboTextStyle = new ComboBox();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.grpObjects.SuspendLayout();
            this.grpElevations.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpObjects
            // 
            this.grpObjects.Controls.Add(this.chkPolygons);
            this.grpObjects.Controls.Add(this.chkOpenPaths);
            this.grpObjects.Controls.Add(this.chkPlacemarks);
            this.grpObjects.Location = new Point(10, 8);
            this.grpObjects.Name = "grpObjects";
            this.grpObjects.Size = new Size(360, 52);
            this.grpObjects.TabIndex = 0;
            this.grpObjects.TabStop = false;
            // 
            // grpElevations
            // 
            this.grpElevations.Controls.Add(this.chkPolyElevations);
            this.grpElevations.Controls.Add(this.chkPMElevations);
            this.grpElevations.Controls.Add(this.chkElevationZero);
            this.grpElevations.Location = new Point(10, 66);
            this.grpElevations.Name = "grpElevations";
            this.grpElevations.Size = new Size(360, 98);
            this.grpElevations.TabIndex = 1;
            this.grpElevations.TabStop = false;
            // 
            // lblLayer
            // 
            this.lblLayer.Location = new Point(14, 205);
            this.lblLayer.Name = "lblLayer";
            this.lblLayer.Size = new Size(110, 18);
            this.lblLayer.TabIndex = 3;
            // 
            // cboLayer
            // 
            this.cboLayer.Location = new Point(130, 202);
            this.cboLayer.Name = "cboLayer";
            this.cboLayer.Size = new Size(240, 21);
            this.cboLayer.Sorted = true;
            this.cboLayer.TabIndex = 4;
            // 
            // lblTextStyle
            // 
            this.lblTextStyle.Location = new Point(14, 235);
            this.lblTextStyle.Name = "lblTextStyle";
            this.lblTextStyle.Size = new Size(110, 18);
            this.lblTextStyle.TabIndex = 5;
            // 
            // cboTextStyle
            // 
            this.cboTextStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTextStyle.Location = new Point(130, 232);
            this.cboTextStyle.Name = "cboTextStyle";
            this.cboTextStyle.Size = new Size(240, 21);
            this.cboTextStyle.Sorted = true;
            this.cboTextStyle.TabIndex = 6;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(212, 268);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(76, 26);
            this.btnAccept.TabIndex = 7;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(294, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmImportObjectsFromGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(382, 306);
            this.Controls.Add(this.grpObjects);
            this.Controls.Add(this.grpElevations);
            this.Controls.Add(this.chkSetGeoRefParams);
            this.Controls.Add(this.lblLayer);
            this.Controls.Add(this.cboLayer);
            this.Controls.Add(this.lblTextStyle);
            this.Controls.Add(this.cboTextStyle);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportObjectsFromGEOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.grpObjects.ResumeLayout(false);
            this.grpElevations.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
