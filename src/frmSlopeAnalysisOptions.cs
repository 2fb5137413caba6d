/*
 * Options of the host's slope-analysis command (CE_SlopeAnalysisOptions): the layer and text style
 * of the result and the slope ranges, typed as increasing limits in percent ("0 5 10 15" gives the
 * ranges 0-5, 5-10 and 10-15), which a RangeBar beside them shows as they are typed. The last
 * accepted values are restored from the settings file and saved again on OK, which builds
 * LispString = (list "layer" "style" (list 0 5 10 15)). Cancel leaves LispString empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// The constructor fills both lists, sets the translated texts, restores the saved values and
    /// then draws the bar once. After that, each edit of the limits redraws the bar through
    /// txbRanges_TextChanged. ParseRanges is the single rule for valid limits, used both by the
    /// live bar and by btnAccept_Click, so the bar and OK always agree. OK checks the limits, then
    /// the layer, builds _lispString and only then saves the settings, so only accepted values are
    /// remembered.
    /// </summary>
    public class frmSlopeAnalysisOptions : Form
    {
        private Label lblLayer;
        private ComboBox cboLayer;
        private Label lblTextStyle;
        private ComboBox cboTextStyle;
        private Label lblRanges;
        private TextBox txbRanges;
        private RangeBar barRanges;
        private Button btnAccept;
        private Button btnCancel;
        private string _lispString = "";
        /// <summary>
        /// Picked by range index modulo five: with seven limits there are six ranges, and the sixth
        /// reuses LimeGreen.
        /// </summary>
        private static readonly Color[] m_rangeColors = { Color.LimeGreen, Color.Yellow, Color.Orange, Color.Red, Color.DarkRed };

        public frmSlopeAnalysisOptions(object layers, object textStyles, string currentLayer, string currentStyle)
        {
            InitializeComponent();
            frmContourLinesOptions.FillList(cboLayer, layers, currentLayer);
            frmContourLinesOptions.FillList(cboTextStyle, textStyles, currentStyle);
            Text = Functions.GetTranslatedMessage(9339, "Slope analysis options");
            lblLayer.Text = Functions.GetTranslatedMessage(9333, "Layer:");
            lblTextStyle.Text = Functions.GetTranslatedMessage(9334, "Text style:");
            lblRanges.Text = Functions.GetTranslatedMessage(9340, "Slope range limits (%), in increasing order:");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            RestoreSettings();
            // The handler is attached in InitializeComponent after the default text is set, and
            // RestoreSettings triggers it only when the saved text differs, so this call ensures
            // the starting limits are drawn in every case.
            txbRanges_TextChanged(txbRanges, EventArgs.Empty);
        }

        public string LispString
        {
            get { return _lispString; }
        }

        /// <summary>
        /// The limits, or null unless there are at least two numbers, none negative, each greater
        /// than the one before.
        /// </summary>
        private List<double> ParseRanges()
        {
            List<double> limits = new List<double>();
            // Space, semicolon, comma and tab all separate numbers and empty pieces are dropped,
            // so "0, 5;10" gives 0, 5 and 10; a comma never acts as a decimal separator here.
            foreach (string item in txbRanges.Text.Split(new char[] { ' ', ';', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                double v;
                // One bad item rejects the whole text: in "0 5 5 10" the second 5 is not greater
                // than 5. The limits are written with this same culture on OK.
                if (!double.TryParse(item, NumberStyles.Float, Interface._cInfoEnUS, out v) || v < 0 ||
                    (limits.Count > 0 && v <= limits[limits.Count - 1]))
                {
                    return null;
                }
                limits.Add(v);
            }
            // A single number, or an empty text, makes no range and counts as invalid.
            return limits.Count >= 2 ? limits : null;
        }

        /// <summary>
        /// One coloured range per pair of adjacent limits, then the bar's open top band, left
        /// transparent, so that every limit is labelled; no bands while the limits do not parse.
        /// </summary>
        private void txbRanges_TextChanged(object sender, EventArgs e)
        {
            List<double> limits = ParseRanges();
            // Cleared before checking validity, so an invalid text leaves an empty bar instead of
            // the bands of the last valid text.
            barRanges.Items.Clear();
            if (limits != null)
            {
                // The scale spans exactly the first to the last limit: for 0 5 10 15 it runs from
                // 0 to 15 with three bands.
                barRanges.Minimum = limits[0];
                barRanges.Maximum = limits[limits.Count - 1];
                for (int i = 0; i < limits.Count - 1; i++)
                {
                    RangeObject range = new RangeObject(limits[i], limits[i + 1]);
                    range.RangeColor = m_rangeColors[i % m_rangeColors.Length];
                    barRanges.Items.Add(range);
                }
                barRanges.InsertLastRange(Color.Transparent);
            }
            barRanges.UpdateRangeBar();
        }

        private void SaveSettings()
        {
            // A failure to write the file is swallowed, so OK still closes the dialog with its
            // result.
            try
            {
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                // The raw text is stored, not the parsed list, so the user's own spacing and
                // separators come back next time.
                p.SetValue("SlopeAnalysis", "Ranges", txbRanges.Text);
                p.SetValue("SlopeAnalysis", "Layer", cboLayer.Text);
                p.SetValue("SlopeAnalysis", "TextStyle", cboTextStyle.Text);
            }
            catch { }
        }

        private void RestoreSettings()
        {
            try
            {
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                string ranges = (string)p.GetValue("SlopeAnalysis", "Ranges");
                // Without saved settings the host's current layer and style stay.
                if (ranges == null)
                {
                    return;
                }
                txbRanges.Text = ranges;
                cboLayer.Text = (string)p.GetValue("SlopeAnalysis", "Layer");
                cboTextStyle.Text = (string)p.GetValue("SlopeAnalysis", "TextStyle");
            }
            catch { }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            List<double> limits = ParseRanges();
            // Ranges are checked before the layer, so when both are wrong the ranges box gets the
            // focus; the text style is not checked.
            if (limits == null)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9341, "Please enter at least two slope limits, not negative, each greater than the one before (for example 0 5 10 15)."),
                                Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txbRanges.Focus();
                return;
            }
            if (cboLayer.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9336, "Please enter a layer name."), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboLayer.Focus();
                return;
            }
            // For 0 5 10 15, the loop appends " 0", " 5", " 10" and " 15" to the open inner list,
            // and the final "))" closes the inner and outer lists.
            _lispString = "(list " + frmContourLinesOptions.LispQuote(cboLayer.Text) + " " + frmContourLinesOptions.LispQuote(cboTextStyle.Text) + " (list";
            foreach (double v in limits)
            {
                _lispString += " " + v.ToString(Interface._cInfoEnUS);
            }
            _lispString += "))";
            // Runs only after the string is built, so a rejected OK never overwrites the stored
            // values.
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblLayer = new Label();
            this.cboLayer = new ComboBox();
            this.lblTextStyle = new Label();
            this.cboTextStyle = new ComboBox();
            this.lblRanges = new Label();
            this.txbRanges = new TextBox();
            this.barRanges = new RangeBar();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblLayer
            // 
            this.lblLayer.Location = new Point(14, 17);
            this.lblLayer.Name = "lblLayer";
            this.lblLayer.Size = new Size(110, 18);
            this.lblLayer.TabIndex = 0;
            // 
            // cboLayer
            // 
            this.cboLayer.Location = new Point(130, 14);
            this.cboLayer.Name = "cboLayer";
            this.cboLayer.Size = new Size(180, 21);
            this.cboLayer.Sorted = true;
            this.cboLayer.TabIndex = 1;
            // 
            // lblTextStyle
            // 
            this.lblTextStyle.Location = new Point(14, 47);
            this.lblTextStyle.Name = "lblTextStyle";
            this.lblTextStyle.Size = new Size(110, 18);
            this.lblTextStyle.TabIndex = 2;
            // 
            // cboTextStyle
            // 
            this.cboTextStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTextStyle.Location = new Point(130, 44);
            this.cboTextStyle.Name = "cboTextStyle";
            this.cboTextStyle.Size = new Size(180, 21);
            this.cboTextStyle.Sorted = true;
            this.cboTextStyle.TabIndex = 3;
            // 
            // lblRanges
            // 
            this.lblRanges.Location = new Point(14, 76);
            this.lblRanges.Name = "lblRanges";
            this.lblRanges.Size = new Size(296, 18);
            this.lblRanges.TabIndex = 4;
            // 
            // txbRanges
            // 
            this.txbRanges.Location = new Point(14, 96);
            this.txbRanges.Name = "txbRanges";
            this.txbRanges.Size = new Size(296, 20);
            this.txbRanges.TabIndex = 5;
            this.txbRanges.Text = "0 5 10 15 25 35";
            this.txbRanges.TextChanged += new EventHandler(this.txbRanges_TextChanged);
            // 
            // barRanges
            // 
            this.barRanges.Location = new Point(326, 14);
            this.barRanges.Name = "barRanges";
            this.barRanges.RightMargin = 44;
            this.barRanges.Size = new Size(84, 142);
            this.barRanges.TabIndex = 8;
            this.barRanges.TabStop = false;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(152, 130);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(76, 26);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(234, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSlopeAnalysisOptions
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(424, 168);
            this.Controls.Add(this.lblLayer);
            this.Controls.Add(this.cboLayer);
            this.Controls.Add(this.lblTextStyle);
            this.Controls.Add(this.cboTextStyle);
            this.Controls.Add(this.lblRanges);
            this.Controls.Add(this.txbRanges);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.barRanges);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSlopeAnalysisOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
