/*
 * Finds the UTM zone (1..60) of a longitude that the user types in decimal degrees (east
 * positive). The zone is shown while typing; OK stores it in m_utmZone.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// ZoneFromText is the single parser: UpdateZone calls it from the constructor and on each text
    /// change, and btnAccept_Click calls it again on OK, so the shown zone and the accepted zone
    /// follow the same rule. A result of 0 marks invalid input, because real zones start at 1.
    /// </summary>
    public class frmUTMZoneCalc : Form
    {
        /// <summary>
        /// Written only on a valid OK, so a cancelled dialog leaves it at 1.
        /// </summary>
        public int m_utmZone = 1;

        private Label lblLongitude;
        private TextBox txbLongitude;
        private Label lblZone;
        private Button btnAccept;
        private Button btnCancel;

        public frmUTMZoneCalc()
        {
            InitializeComponent();
            Text = Functions.GetTranslatedMessage(9323, "UTM zone calculator");
            lblLongitude.Text = Functions.GetTranslatedMessage(9324, "Longitude (decimal degrees, east positive):");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            // The text box starts empty, so the label first shows the zone as "-".
            UpdateZone();
        }

        /// <summary>
        /// Returns 0 when the text is not a longitude between -180 and 180. A dot and the user's
        /// own decimal separator are both accepted.
        /// </summary>
        private int ZoneFromText()
        {
            double lon;
            string s = txbLongitude.Text.Trim();
            if (!double.TryParse(s, NumberStyles.Float, Interface._cInfoEnUS, out lon) &&
                !double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out lon))
            {
                return 0;
            }
            if (lon < -180 || lon > 180)
            {
                return 0;
            }
            // Zones are six degrees wide, counted from -180: -180 gives 1, 2.35 gives
            // floor(30.39)+1 = 31, and 180 would give 61, which Math.Min keeps at 60.
            return Math.Min(60, (int)Math.Floor((lon + 180.0) / 6.0) + 1);
        }

        private void UpdateZone()
        {
            int zone = ZoneFromText();
            lblZone.Text = Functions.GetTranslatedMessage(9325, "UTM zone:") + " " + (zone > 0 ? zone.ToString() : "-");
        }

        private void txbLongitude_TextChanged(object sender, EventArgs e)
        {
            UpdateZone();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            int zone = ZoneFromText();
            if (zone == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9326, "Please enter a longitude between -180 and 180."),
                                Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txbLongitude.Focus();
                return;
            }
            m_utmZone = zone;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblLongitude = new Label();
            this.txbLongitude = new TextBox();
            this.lblZone = new Label();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new Point(14, 14);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new Size(280, 18);
            this.lblLongitude.TabIndex = 0;
            // 
            // txbLongitude
            // 
            this.txbLongitude.Location = new Point(14, 36);
            this.txbLongitude.Name = "txbLongitude";
            this.txbLongitude.Size = new Size(120, 20);
            this.txbLongitude.TabIndex = 1;
            this.txbLongitude.TextChanged += new EventHandler(this.txbLongitude_TextChanged);
            // 
            // lblZone
            // 
            this.lblZone.Location = new Point(146, 38);
            this.lblZone.Name = "lblZone";
            this.lblZone.Size = new Size(148, 18);
            this.lblZone.TabIndex = 2;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(136, 70);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(76, 26);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(218, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmUTMZoneCalc
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(308, 108);
            this.Controls.Add(this.lblLongitude);
            this.Controls.Add(this.txbLongitude);
            this.Controls.Add(this.lblZone);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUTMZoneCalc";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
