/*
 * Options of the host's contour-lines command (CE_ContourLinesOptions): the layer and text style of
 * the contours and the contour interval. The lists come from the host; the last accepted values
 * are restored from the settings file and saved again on OK, which builds
 * LispString = (list "layer" "style" interval). Cancel leaves LispString empty. The contour-labels
 * dialog is the same form with the text height in place of the interval.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// Dialog that collects a layer, a text style and one number, and returns them as a Lisp list.
    /// The protected constructor does the work; the public constructor and subclasses pass it the
    /// settings section and entry, a default number, the title and the value label. The constructor
    /// fills the defaults and the host's lists first, and RestoreSettings then overrides them from
    /// the settings file. btnAccept_Click validates the input, builds the string, saves the
    /// settings and closes with OK.
    /// </summary>
    public class frmContourLinesOptions : Form
    {
        private Label lblLayer;
        private ComboBox cboLayer;
        private Label lblTextStyle;
        private ComboBox cboTextStyle;
        private Label lblValue;
        private AcNumericFBox ntxbValue;
        private Button btnAccept;
        private Button btnCancel;
        /// <summary>
        /// This field is assigned only in btnAccept_Click, after every check has passed.
        /// </summary>
        private string _lispString = "";
        /// <summary>
        /// The section keeps each subclass's values apart, because the Layer and TextStyle keys
        /// inside it have fixed names.
        /// </summary>
        private readonly string m_section, m_entry;

        public frmContourLinesOptions(object layers, object textStyles, string currentLayer, string currentStyle)
            : this(layers, textStyles, currentLayer, currentStyle, "ContourLines", "Interval", 1.0,
                  Functions.GetTranslatedMessage(9332, "Contour lines options"), Functions.GetTranslatedMessage(9335, "Contour interval:"))
        {
        }

        /// <summary>
        /// The form for the number that section/entry keeps in the settings file.
        /// </summary>
        protected frmContourLinesOptions(object layers, object textStyles, string currentLayer, string currentStyle, string section, string entry, double value, string title, string valueLabel)
        {
            // These fields must be set before RestoreSettings, which reads them.
            m_section = section;
            m_entry = entry;
            InitializeComponent();
            // The default is placed first, so it stays when the file has no saved number.
            ntxbValue.DoubleValue = value;
            FillList(cboLayer, layers, currentLayer);
            FillList(cboTextStyle, textStyles, currentStyle);
            Text = title;
            lblLayer.Text = Functions.GetTranslatedMessage(9333, "Layer:");
            lblTextStyle.Text = Functions.GetTranslatedMessage(9334, "Text style:");
            lblValue.Text = valueLabel;
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            // This runs last, so saved values replace the defaults and the host's current names.
            RestoreSettings();
        }

        public string LispString
        {
            get { return _lispString; }
        }

        /// <summary>
        /// The host passes its names as a string[] or, late-bound, as an object[] of strings; null
        /// gives no names. Used by the sister option dialogs too.
        /// </summary>
        internal static void FillList(ComboBox cbo, object names, string current)
        {
            // A string is excluded because it is enumerable too: "abc" would otherwise add "a",
            // "b" and "c". Null items are skipped, other items are added through ToString, and a
            // value that is not enumerable adds nothing.
            IEnumerable list = names as IEnumerable;
            if (list != null && !(names is string))
            {
                foreach (object name in list)
                {
                    if (name != null)
                    {
                        cbo.Items.Add(name.ToString());
                    }
                }
            }
            // The text is set after the items have been added, and null gives an empty box.
            cbo.Text = current ?? "";
        }

        /// <summary>
        /// Doubles backslashes, then escapes quotes, so that the text stays one Lisp string.
        /// </summary>
        internal static string LispQuote(string text)
        {
            // The order matters. For example, a\b"c becomes "a\\b\"c"; if quotes were escaped
            // first, the backslash added before the quote would be doubled again. Null gives "".
            return "\"" + (text ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        private void SaveSettings()
        {
            try
            {
                // Any exception while saving is swallowed, so OK still closes the dialog.
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                p.SetValue(m_section, "Layer", cboLayer.Text);
                p.SetValue(m_section, "TextStyle", cboTextStyle.Text);
                // RestoreSettings reads this value back as a string and parses it with
                // Interface._cInfoEnUS.
                p.SetValue(m_section, m_entry, ntxbValue.DoubleValue);
            }
            catch { }
        }

        private void RestoreSettings()
        {
            try
            {
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                // The number is read first: with no saved settings it throws and the host's
                // current layer and style stay.
                ntxbValue.DoubleValue = double.Parse((string)p.GetValue(m_section, m_entry), Interface._cInfoEnUS);
                cboLayer.Text = (string)p.GetValue(m_section, "Layer");
                cboTextStyle.Text = (string)p.GetValue(m_section, "TextStyle");
            }
            catch { }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The box is configured with AllowNegative and AllowZero false and three decimal
            // places; if its check fails, the dialog stays open with the focus on it.
            if (!ntxbValue.Validate())
            {
                ntxbValue.Focus();
                return;
            }
            // A layer name made only of spaces is refused, but the name is not trimmed when it is
            // quoted.
            if (cboLayer.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9336, "Please enter a layer name."), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboLayer.Focus();
                return;
            }
            // The number is formatted with the same provider that RestoreSettings parses with.
            // Example: layer Contours, style Standard and value 1 give (list "Contours" "Standard"
            // 1).
            _lispString = "(list " + LispQuote(cboLayer.Text) + " " + LispQuote(cboTextStyle.Text) + " " + ntxbValue.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
            // Settings are saved only after every check has passed.
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Setting Name from GetType gives each subclass its own name. cboLayer is editable, so a
        /// new layer name can be typed, while cboTextStyle is a DropDownList. Both lists are
        /// sorted, so they do not keep the host's order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLayer = new Label();
            this.cboLayer = new ComboBox();
            this.lblTextStyle = new Label();
            this.cboTextStyle = new ComboBox();
            this.lblValue = new Label();
            this.ntxbValue = new AcNumericFBox();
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
            // lblValue
            // 
            this.lblValue.Location = new Point(14, 77);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(110, 18);
            this.lblValue.TabIndex = 4;
            // 
            // ntxbValue
            // 
            this.ntxbValue.AllowNegative = false;
            this.ntxbValue.AllowZero = false;
            this.ntxbValue.DecimalPlaces = 3;
            this.ntxbValue.Location = new Point(130, 74);
            this.ntxbValue.Name = "ntxbValue";
            this.ntxbValue.Size = new Size(100, 20);
            this.ntxbValue.TabIndex = 5;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(152, 110);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(76, 26);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(234, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmContourLinesOptions
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(326, 148);
            this.Controls.Add(this.lblLayer);
            this.Controls.Add(this.cboLayer);
            this.Controls.Add(this.lblTextStyle);
            this.Controls.Add(this.cboTextStyle);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.ntxbValue);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetType().Name;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
