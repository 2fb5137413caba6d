/*
 * Options of the host's contour-lines command (CE_ContourLabelsOptions): the layer and text style of
 * the contours and the contour interval. The lists come from the host; the last accepted values
 * are restored from the settings file and saved again on OK, which builds
 * LispString = (list "layer" "style" interval). Cancel leaves LispString empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmContourLabelsOptions : Form
    {
        private Label lblLayer;
        private ComboBox cboLayer;
        private Label lblTextStyle;
        private ComboBox cboTextStyle;
        private Label lblTextHeight;
        private AcNumericFBox ntxbTextHeight;
        private Button btnAccept;
        private Button btnCancel;
        private string _lispString = "";

        public frmContourLabelsOptions(object layers, object textStyles, string currentLayer, string currentStyle)
        {
            InitializeComponent();
            frmContourLinesOptions.FillList(cboLayer, layers, currentLayer);
            frmContourLinesOptions.FillList(cboTextStyle, textStyles, currentStyle);
            Text = Functions.GetTranslatedMessage(9337, "Contour labels options");
            lblLayer.Text = Functions.GetTranslatedMessage(9333, "Layer:");
            lblTextStyle.Text = Functions.GetTranslatedMessage(9334, "Text style:");
            lblTextHeight.Text = Functions.GetTranslatedMessage(9338, "Text height:");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            RestoreSettings();
        }

        public string LispString
        {
            get { return _lispString; }
        }

        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
                p.SetValue("ContourLabels", "Layer", cboLayer.Text);
                p.SetValue("ContourLabels", "TextStyle", cboTextStyle.Text);
                p.SetValue("ContourLabels", "TextHeight", ntxbTextHeight.DoubleValue);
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
                ntxbTextHeight.DoubleValue = double.Parse((string)p.GetValue("ContourLabels", "TextHeight"), Interface._cInfoEnUS);
                cboLayer.Text = (string)p.GetValue("ContourLabels", "Layer");
                cboTextStyle.Text = (string)p.GetValue("ContourLabels", "TextStyle");
            }
            catch { }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!ntxbTextHeight.Validate())
            {
                ntxbTextHeight.Focus();
                return;
            }
            if (cboLayer.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9336, "Please enter a layer name."), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboLayer.Focus();
                return;
            }
            _lispString = "(list " + frmContourLinesOptions.LispQuote(cboLayer.Text) + " " + frmContourLinesOptions.LispQuote(cboTextStyle.Text) + " " + ntxbTextHeight.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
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
            this.lblTextHeight = new Label();
            this.ntxbTextHeight = new AcNumericFBox();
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
            // lblTextHeight
            // 
            this.lblTextHeight.Location = new Point(14, 77);
            this.lblTextHeight.Name = "lblTextHeight";
            this.lblTextHeight.Size = new Size(110, 18);
            this.lblTextHeight.TabIndex = 4;
            // 
            // ntxbTextHeight
            // 
            this.ntxbTextHeight.AllowNegative = false;
            this.ntxbTextHeight.AllowZero = false;
            this.ntxbTextHeight.DecimalPlaces = 3;
            this.ntxbTextHeight.DoubleValue = 0.2;
            this.ntxbTextHeight.Location = new Point(130, 74);
            this.ntxbTextHeight.Name = "ntxbTextHeight";
            this.ntxbTextHeight.Size = new Size(100, 20);
            this.ntxbTextHeight.TabIndex = 5;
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
            // frmContourLabelsOptions
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(326, 148);
            this.Controls.Add(this.lblLayer);
            this.Controls.Add(this.cboLayer);
            this.Controls.Add(this.lblTextStyle);
            this.Controls.Add(this.cboTextStyle);
            this.Controls.Add(this.lblTextHeight);
            this.Controls.Add(this.ntxbTextHeight);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContourLabelsOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
