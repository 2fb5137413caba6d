/*
 * Lets the user set how cross-section offsets and elevations are labelled, then turns those
 * choices into a LISP argument list for the caller. The constructor fills the layer and text style
 * lists, translates captions, reloads the last saved choices from the XML profile, and sets the
 * unit label. Clicking Accept builds LispString from the current control values, saves them back
 * to the same profile keys, and closes with OK. Cancel saves nothing and leaves LispString empty,
 * so the caller should read LispString only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmCrossSectionAnnotationOptions : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Items are added before RestoreSettings runs so that setting Text afterwards can select a
        /// matching saved entry. TranslateForm also sets the unit label, so the feet or meters text
        /// is set last to take its place.
        /// </summary>
        public frmCrossSectionAnnotationOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle, int unitsfeet)
        {
            InitializeComponent();
            foreach (string layer in layers)
            {
                cboElevOffsetTxLayer.Items.Add(layer);
            }

            cboElevOffsetTxLayer.Text = currentLayer;

            foreach (string textStyle in textStyles)
            {
                cboElevOffsetTxStyle.Items.Add(textStyle);
            }

            cboElevOffsetTxStyle.Text = currentStyle;

            TranslateForm();
            RestoreSettings();

            // Only the value 1 means feet; any other value, such as 0 or 2, shows meters.
            if (unitsfeet == 1)
            {
                lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(342, "feet");
            }
            else
            {
                lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "meters");
            }
        }

        /// <summary>
        /// Stays empty unless Accept is clicked.
        /// </summary>
        private string _lispString = "";
        public string LispString
        {
            get { return _lispString; }
        }

        // Escapes text so it stays a single LISP string literal
        private static string LispQuote(string text)
        {
            if (text == null)
            {
                return "";
            }
            return text.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// The key names must match those read in RestoreSettings. Any exception is swallowed, so
        /// the dialog still closes with OK even if the profile cannot be written.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Profile p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                p.SetValue("ZALBEZO", "CSectionOffOnTxHeight", ntxbElevOffsetTxSize.DoubleValue);
                p.SetValue("ZALBEZO", "CSectionOffOnTxDecimal", numElevOffsetTxDec.Value);
                p.SetValue("ZALBEZO", "CSectionOffOnTxColor", cboElevOffsetTxColor.ColorIndex);
                p.SetValue("ZALBEZO", "CSectionOffOnTxRed", cboElevOffsetTxColor.AcColor.R);
                p.SetValue("ZALBEZO", "CSectionOffOnTxGreen", cboElevOffsetTxColor.AcColor.G);
                p.SetValue("ZALBEZO", "CSectionOffOnTxBlue", cboElevOffsetTxColor.AcColor.B);
                p.SetValue("ZALBEZO", "CSectionOffOnTxStyle", cboElevOffsetTxLayer.Text);
                p.SetValue("ZALBEZO", "CSectionOffOnTxFont", cboElevOffsetTxStyle.Text);
                p.SetValue("ZALBEZO", "CSectionOffOnTxEmbed", chkbStackedElevOffAnnotations.Checked);
                p.SetValue("ZALBEZO", "CSectionOffOnTxElevPrefix", txbElevAnnotationTxPrefix.Text);
                p.SetValue("ZALBEZO", "CSectionOffOnTxElevSuffix", txbElevAnnotationTxSuffix.Text);
                p.SetValue("ZALBEZO", "CSectionOffOnTxOffsetPrefix", txbOffAnnotationTxPrefix.Text);
                p.SetValue("ZALBEZO", "CSectionOffOnTxOffsetSuffix", txbOffAnnotationTxSuffix.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The values are read in order. The first key that is missing or cannot be parsed throws,
        /// and the catch skips every value after it. Those controls keep their designer defaults or
        /// constructor values.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                AMS.Profile.Profile p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                // Numbers are parsed with the en-US culture so that a saved value such as 0.125
                // reads the same on any locale.
                ntxbElevOffsetTxSize.DoubleValue = double.Parse((string)p.GetValue("ZALBEZO", "CSectionOffOnTxHeight"), Interface._cInfoEnUS);
                // A stored value above the control's Maximum of 16 throws, which ends the restore
                // here.
                numElevOffsetTxDec.Value = decimal.Parse((string)p.GetValue("ZALBEZO", "CSectionOffOnTxDecimal"), Interface._cInfoEnUS);
                // The colour index and the three RGB parts are parsed as plain ints and passed
                // together. If any one of them fails, the colour and everything after it are not
                // restored.
                Functions.SetComboBoxColor(
                    cboElevOffsetTxColor,
                    int.Parse((string)p.GetValue("ZALBEZO", "CSectionOffOnTxColor")),
                    int.Parse((string)p.GetValue("ZALBEZO", "CSectionOffOnTxRed")),
                    int.Parse((string)p.GetValue("ZALBEZO", "CSectionOffOnTxGreen")),
                    int.Parse((string)p.GetValue("ZALBEZO", "CSectionOffOnTxBlue")));
                cboElevOffsetTxLayer.Text = (string)p.GetValue("ZALBEZO", "CSectionOffOnTxStyle");
                cboElevOffsetTxStyle.Text = (string)p.GetValue("ZALBEZO", "CSectionOffOnTxFont");
                chkbStackedElevOffAnnotations.Checked = bool.Parse((string)p.GetValue("ZALBEZO", "CSectionOffOnTxEmbed"));
                txbElevAnnotationTxPrefix.Text = (string)p.GetValue("ZALBEZO", "CSectionOffOnTxElevPrefix");
                txbElevAnnotationTxSuffix.Text = (string)p.GetValue("ZALBEZO", "CSectionOffOnTxElevSuffix");
                txbOffAnnotationTxPrefix.Text = (string)p.GetValue("ZALBEZO", "CSectionOffOnTxOffsetPrefix");
                txbOffAnnotationTxSuffix.Text = (string)p.GetValue("ZALBEZO", "CSectionOffOnTxOffsetSuffix");
            }
            catch
            {
            }
        }

        /// <summary>
        /// The output is positional, so the receiving script depends on this exact order. The
        /// prefixes come before the suffixes, with elevation before offset in each pair, which
        /// differs from the order used when saving.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            #region Build Plot String
            // Build the argument string
            _lispString += "(list ";
            // The en-US culture keeps a dot as the decimal separator. For example, a height of
            // 0.125 is written as 0.125, never 0,125.
            _lispString += ntxbElevOffsetTxSize.DoubleValue.ToString(Interface._cInfoEnUS); // Annotation text height
            // The cast to int drops any fraction of the NumericUpDown value.
            _lispString += " " + ((int)numElevOffsetTxDec.Value).ToString(); // Annotation units display precision
            // This closes the first list. With the default height and precision, colour index 0
            // and RGB 255 0 0, that list reads (list 0.125 1 0 255 0 0).
            _lispString += " " + cboElevOffsetTxColor.ColorIndex.ToString() + " " + cboElevOffsetTxColor.AcColor.R.ToString() + " " + cboElevOffsetTxColor.AcColor.G.ToString() + " " + cboElevOffsetTxColor.AcColor.B.ToString() + ")"; // Annotation text color
            _lispString += " (list \"" + LispQuote(cboElevOffsetTxLayer.Text) + "\")"; // Annotation layer
            _lispString += " (list \"" + LispQuote(cboElevOffsetTxStyle.Text) + "\")"; // Annotation style
            // The stacking choice is passed as 1 or 0, not as a LISP boolean.
            _lispString += chkbStackedElevOffAnnotations.Checked ? " 1" : " 0"; // Embed the offset and elevation values?
            _lispString += " (list \"" + LispQuote(txbElevAnnotationTxPrefix.Text) + "\")"; // Prefix to precede annotated elevation
            _lispString += " (list \"" + LispQuote(txbOffAnnotationTxPrefix.Text) + "\")"; // Prefix to precede annotated offset
            _lispString += " (list \"" + LispQuote(txbElevAnnotationTxSuffix.Text) + "\")"; // Suffix to come after annotated elevation
            _lispString += " (list \"" + LispQuote(txbOffAnnotationTxSuffix.Text) + "\")"; // Suffix to come after annotated offset

            _lispString += ")"; // Close the argument list
            #endregion

            // Settings are saved only on Accept, so values changed in a cancelled dialog are not
            // kept.
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton and has DialogResult Cancel in the
            // designer, so the Esc key ends here too.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the dialog's help topic by file name in the shared help namespace.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.Topic, "dlgNSCrossSectionAnnotationOptions.htm");
        }

        private void frmCrossSectionAnnotationOptions_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When no message document is loaded, the captions keep their text from the form
        /// resources.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(35, "");
                this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                this.btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                this.chkbStackedElevOffAnnotations.Text = Functions.GetTranslatedMessage(36, "");
                this.groupBox5.Text = Functions.GetTranslatedMessage(37, "");
                this.label1.Text = Functions.GetTranslatedMessage(20, "");
                this.label19.Text = Functions.GetTranslatedMessage(22, "");
                this.label23.Text = Functions.GetTranslatedMessage(21, "");
                this.label46.Text = Functions.GetTranslatedMessage(25, "");
                this.label47.Text = Functions.GetTranslatedMessage(38, "");
                this.label51.Text = Functions.GetTranslatedMessage(39, "");
                this.label60.Text = Functions.GetTranslatedMessage(40, "");
                this.label61.Text = Functions.GetTranslatedMessage(41, "");
                this.label9.Text = Functions.GetTranslatedMessage(23, "");
                this.lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.Windows.Forms.CheckBox chkbStackedElevOffAnnotations;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txbOffAnnotationTxSuffix;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txbElevAnnotationTxSuffix;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txbOffAnnotationTxPrefix;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txbElevAnnotationTxPrefix;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numElevOffsetTxDec;
        private SOLLAVO.AcNumericFBox ntxbElevOffsetTxSize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboElevOffsetTxStyle;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboElevOffsetTxLayer;
        private System.Windows.Forms.Label label23;
        private SOLLAVO.AcColorComboBox cboElevOffsetTxColor;
        private System.Windows.Forms.Label lblElevOffAnnotTxSizeUnits;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This sets the defaults that stay visible when a restore fails. Stacking starts checked,
        /// and precision starts at 1 with a maximum of 16. The text height starts at 0.125, with
        /// three decimals and no negative or zero values allowed. The style list is drop-down only,
        /// while the layer box also accepts typed names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrossSectionAnnotationOptions));
            this.chkbStackedElevOffAnnotations = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txbOffAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txbOffAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numElevOffsetTxDec = new System.Windows.Forms.NumericUpDown();
            this.ntxbElevOffsetTxSize = new SOLLAVO.AcNumericFBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxStyle = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxLayer = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxColor = new SOLLAVO.AcColorComboBox();
            this.lblElevOffAnnotTxSizeUnits = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).BeginInit();
            this.SuspendLayout();
            // 
            // chkbStackedElevOffAnnotations
            // 
            resources.ApplyResources(this.chkbStackedElevOffAnnotations, "chkbStackedElevOffAnnotations");
            this.chkbStackedElevOffAnnotations.Checked = true;
            this.chkbStackedElevOffAnnotations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbStackedElevOffAnnotations.Name = "chkbStackedElevOffAnnotations";
            this.chkbStackedElevOffAnnotations.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txbOffAnnotationTxSuffix);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.txbElevAnnotationTxSuffix);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.txbOffAnnotationTxPrefix);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.txbElevAnnotationTxPrefix);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.numElevOffsetTxDec);
            this.groupBox5.Controls.Add(this.ntxbElevOffsetTxSize);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxStyle);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxLayer);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxColor);
            this.groupBox5.Controls.Add(this.lblElevOffAnnotTxSizeUnits);
            this.groupBox5.Controls.Add(this.label46);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // txbOffAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbOffAnnotationTxSuffix, "txbOffAnnotationTxSuffix");
            this.txbOffAnnotationTxSuffix.Name = "txbOffAnnotationTxSuffix";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // txbElevAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
            this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // txbOffAnnotationTxPrefix
            // 
            resources.ApplyResources(this.txbOffAnnotationTxPrefix, "txbOffAnnotationTxPrefix");
            this.txbOffAnnotationTxPrefix.Name = "txbOffAnnotationTxPrefix";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // txbElevAnnotationTxPrefix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxPrefix, "txbElevAnnotationTxPrefix");
            this.txbElevAnnotationTxPrefix.Name = "txbElevAnnotationTxPrefix";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numElevOffsetTxDec
            // 
            resources.ApplyResources(this.numElevOffsetTxDec, "numElevOffsetTxDec");
            this.numElevOffsetTxDec.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numElevOffsetTxDec.Name = "numElevOffsetTxDec";
            this.numElevOffsetTxDec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ntxbElevOffsetTxSize
            // 
            this.ntxbElevOffsetTxSize.AllowNegative = false;
            this.ntxbElevOffsetTxSize.AllowZero = false;
            this.ntxbElevOffsetTxSize.DecimalPlaces = 3;
            this.ntxbElevOffsetTxSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.ntxbElevOffsetTxSize.DoubleValue = 0.125D;
            this.ntxbElevOffsetTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbElevOffsetTxSize, "ntxbElevOffsetTxSize");
            this.ntxbElevOffsetTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbElevOffsetTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbElevOffsetTxSize.Name = "ntxbElevOffsetTxSize";
            this.ntxbElevOffsetTxSize.NumberFormat = "{0:0.0##}";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cboElevOffsetTxStyle
            // 
            this.cboElevOffsetTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevOffsetTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxStyle, "cboElevOffsetTxStyle");
            this.cboElevOffsetTxStyle.Name = "cboElevOffsetTxStyle";
            this.cboElevOffsetTxStyle.Sorted = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // cboElevOffsetTxLayer
            // 
            this.cboElevOffsetTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxLayer, "cboElevOffsetTxLayer");
            this.cboElevOffsetTxLayer.Name = "cboElevOffsetTxLayer";
            this.cboElevOffsetTxLayer.Sorted = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // cboElevOffsetTxColor
            // 
            this.cboElevOffsetTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevOffsetTxColor.ColorIndex = 0;
            this.cboElevOffsetTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevOffsetTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevOffsetTxColor.DropDownWidth = 80;
            this.cboElevOffsetTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxColor, "cboElevOffsetTxColor");
            this.cboElevOffsetTxColor.Name = "cboElevOffsetTxColor";
            // 
            // lblElevOffAnnotTxSizeUnits
            // 
            resources.ApplyResources(this.lblElevOffAnnotTxSizeUnits, "lblElevOffAnnotTxSizeUnits");
            this.lblElevOffAnnotTxSizeUnits.Name = "lblElevOffAnnotTxSizeUnits";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // frmCrossSectionAnnotationOptions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.chkbStackedElevOffAnnotations);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCrossSectionAnnotationOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmCrossSectionAnnotationOptions_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
