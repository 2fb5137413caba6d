/*
 * Georeference by two points. Each drawing point is picked in the host: its Pick button sets
 * FormAction and hides the form, CE_ShowGeoRefPtsFrm answers SELECT_1ST_PT or SELECT_2ND_PT, the
 * host hands the point back through SetFirstPtCoords/SetSecondPtCoords and shows the same form
 * again. The map point of each is typed, as latitude/longitude (WGS84) or as grid coordinates of
 * the EPSG code given. From the two pairs come the five values {x offset, y offset, rotation
 * (radians), scale, EPSG} with grid = offset + scale * R(rotation) * drawing; OK returns them in
 * LispString as ZALBEZO-GEOPARAMS<x>y>rotation>scale>EPSG>ZALBEZO-GEOPARAMS (the format of the
 * grid-datum picker). The EPSG code and the coordinate kind are kept in Settings.xml, section
 * GeoRefPts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// One dialog object serves the whole pick session across several shows. m_pt1 and m_pt2
    /// persist between shows, so only the point picked again changes.
    /// </summary>
    public class frmGeoRefDwgPts : Form
    {
        /// <summary>
        /// These stay null until the host calls the matching setter. ComputeGeoparams refuses to
        /// compute until both are set, whatever the read-only drawing boxes show.
        /// </summary>
        private double[] m_pt1, m_pt2;

        private GroupBox grpFirst, grpSecond, grpMapCoords;
        private Label lblDwg1, lblDwg2, lblMap1, lblMap2, lblEPSG, lblResult;
        private TextBox txbDwgX1, txbDwgY1, txbDwgX2, txbDwgY2, txbMapX1, txbMapY1, txbMapX2, txbMapY2, txbEPSG;
        private Button btnPick1, btnPick2, btnSelectGrid, btnAccept, btnCancel;
        private RadioButton rbtnLatLon, rbtnGrid;

        public frmGeoRefDwgPts()
        {
            InitializeComponent();
            TranslateForm();
            // LispString stays empty after a Cancel or a pick, so only OK produces a georeference.
            LispString = "";
            FormAction = FormAction.None;
            // Restoring grid mode fires CheckedChanged. Lat/lon mode fires nothing, so
            // UpdateLabels is called afterwards to set the map labels in either case.
            RestoreSettings();
            UpdateLabels();
        }

        /// <summary>The georeference text after OK; empty before.</summary>
        public string LispString { get; set; }

        /// <summary>SelectFirstPt or SelectSecondPt when a Pick button hid the form, else None.</summary>
        public FormAction FormAction { get; set; }

        /// <summary>
        /// The boxes show at most six decimals, but m_pt1 keeps the full values that the
        /// computation uses.
        /// </summary>
        public void SetFirstPtCoords(double x, double y)
        {
            m_pt1 = new double[] { x, y };
            txbDwgX1.Text = x.ToString("0.######", Interface._cInfoEnUS);
            txbDwgY1.Text = y.ToString("0.######", Interface._cInfoEnUS);
            UpdateResult();
        }

        public void SetSecondPtCoords(double x, double y)
        {
            m_pt2 = new double[] { x, y };
            txbDwgX2.Text = x.ToString("0.######", Interface._cInfoEnUS);
            txbDwgY2.Text = y.ToString("0.######", Interface._cInfoEnUS);
            UpdateResult();
        }

        /// <summary>
        /// The five values from the two point pairs, or null with the reason in error.
        /// </summary>
        private double[] ComputeGeoparams(out string error)
        {
            double a1, b1, a2, b2, epsg;
            error = null;
            // The checks run in order and stop at the first failure, so error names only the first
            // missing input.
            if (m_pt1 == null || m_pt2 == null)
                error = Functions.GetTranslatedMessage(9520, "Pick both drawing points first.");
            else if (!ctrlGeoRefDWG.ParseNumber(txbMapX1.Text, out a1) || !ctrlGeoRefDWG.ParseNumber(txbMapY1.Text, out b1) ||
                     !ctrlGeoRefDWG.ParseNumber(txbMapX2.Text, out a2) || !ctrlGeoRefDWG.ParseNumber(txbMapY2.Text, out b2))
                error = Functions.GetTranslatedMessage(9521, "Type the map coordinates of both points.");
            else if (!ctrlGeoRefDWG.ParseNumber(txbEPSG.Text, out epsg) || epsg <= 0)
                error = Functions.GetTranslatedMessage(9522, "Choose the grid (EPSG code).");
            else
            {
                // Lat/lon boxes hold latitude first.
                if (rbtnLatLon.Checked && (!ctrlGeoRefDWG.LonLatToGrid((int)epsg, b1, a1, out a1, out b1) ||
                                           !ctrlGeoRefDWG.LonLatToGrid((int)epsg, b2, a2, out a2, out b2)))
                {
                    // Either point failing to convert ends the computation here.
                    error = Functions.GetTranslatedMessage(9523, "The points cannot be converted to this grid.");
                    return null;
                }
                // From here a1, b1, a2 and b2 are grid coordinates in both modes; in lat/lon mode
                // the conversion above overwrote them, with longitude passed first, hence b before
                // a. dx, dy is the drawing vector from point 1 to point 2, and gx, gy is the
                // matching vector on the grid.
                double dx = m_pt2[0] - m_pt1[0], dy = m_pt2[1] - m_pt1[1], gx = a2 - a1, gy = b2 - b1;
                double ld = Math.Sqrt(dx * dx + dy * dy), lg = Math.Sqrt(gx * gx + gy * gy);
                // A zero-length vector on either side has no direction, and a zero drawing length
                // would divide by zero in the scale.
                if (ld <= 0 || lg <= 0)
                {
                    error = Functions.GetTranslatedMessage(9524, "The two points must be different.");
                    return null;
                }
                // Scale is the ratio of the two lengths and rotation the angle between the
                // vectors, folded into -π..π. Example: drawing (0,0)-(10,0) and grid
                // (100,100)-(100,120) give ld = 10, lg = 20, scale 2 and rot = π/2.
                double scale = lg / ld, rot = Math.IEEERemainder(Math.Atan2(gy, gx) - Math.Atan2(dy, dx), 2 * Math.PI);
                double c = Math.Cos(rot) * scale, s = Math.Sin(rot) * scale;
                // The offset puts point 1 exactly on its grid point. Continuing the example, c ≈ 0
                // and s = 2 give offset (100, 100), and point 2 then maps to (100, 100 + 20) =
                // (100, 120).
                return new double[] { a1 - (c * m_pt1[0] - s * m_pt1[1]), b1 - (s * m_pt1[0] + c * m_pt1[1]), rot, scale, Math.Round(epsg) };
            }
            // Only the first three checks reach this line.
            return null;
        }

        private void UpdateResult()
        {
            string error;
            double[] p = ComputeGeoparams(out error);
            // Invalid input clears the preview silently; the reason is shown only on OK. Rotation
            // is shown in degrees.
            lblResult.Text = p == null ? "" : string.Format(Interface._cInfoEnUS, Functions.GetTranslatedMessage(9525, "Rotation: {0:0.####}°   Scale: {1:0.######}"),
                p[2] * 180 / Math.PI, p[3]);
        }

        private void UpdateLabels()
        {
            bool latLon = rbtnLatLon.Checked;
            lblMap1.Text = latLon ? Functions.GetTranslatedMessage(9526, "Map point (latitude, longitude):") : Functions.GetTranslatedMessage(9527, "Map point (X, Y):");
            lblMap2.Text = lblMap1.Text;
            // Switching the coordinate kind changes how the same typed numbers are read, so the
            // preview is recomputed.
            UpdateResult();
        }

        private void TranslateForm()
        {
            Text = Functions.GetTranslatedMessage(9528, "Georeference by two points");
            grpFirst.Text = Functions.GetTranslatedMessage(9529, "First point");
            grpSecond.Text = Functions.GetTranslatedMessage(9530, "Second point");
            grpMapCoords.Text = Functions.GetTranslatedMessage(9531, "Map coordinates");
            lblDwg1.Text = Functions.GetTranslatedMessage(9532, "Drawing point (X, Y):");
            lblDwg2.Text = lblDwg1.Text;
            btnPick1.Text = Functions.GetTranslatedMessage(9533, "Pick <");
            btnPick2.Text = btnPick1.Text;
            rbtnLatLon.Text = Functions.GetTranslatedMessage(9534, "Latitude/Longitude (WGS84)");
            rbtnGrid.Text = Functions.GetTranslatedMessage(9535, "Grid coordinates");
            lblEPSG.Text = Functions.GetTranslatedMessage(9510, "EPSG code");
            btnSelectGrid.Text = Functions.GetTranslatedMessage(112, "Select Grid...");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Each show starts with FormAction None, so the action the host sees after the form
            // hides comes from a button pressed during this show.
            if (Visible)
            {
                FormAction = FormAction.None;
                DialogResult = DialogResult.None;   // Mono keeps the last show's OK when the form then hides for a pick
            }
            if (Visible && Modal)
                Enabled = true;   // Mono disables a form shown modeless before when it goes modal
        }

        private void btnPick1_Click(object sender, EventArgs e)
        {
            // The request is set before Visible goes false, so it is already in place when the
            // host regains control.
            FormAction = FormAction.SelectFirstPt;
            Visible = false;
        }

        private void btnPick2_Click(object sender, EventArgs e)
        {
            FormAction = FormAction.SelectSecondPt;
            Visible = false;
        }

        private void btnSelectGrid_Click(object sender, EventArgs e)
        {
            // A picked code changes txbEPSG, whose TextChanged handler recomputes the preview.
            frmGeoRefDWGCoord.PickGrid(this, txbEPSG);
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            // A switch between the radio buttons raises CheckedChanged on both of them, so
            // UpdateLabels runs twice.
            if (sender == rbtnLatLon || sender == rbtnGrid)
                UpdateLabels();
            else
                UpdateResult();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            string error;
            double[] p = ComputeGeoparams(out error);
            if (p == null)
            {
                MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Numbers are written with Interface._cInfoEnUS and the EPSG code as an integer. For
            // example, offset (100, 100), rotation 0, scale 2 and EPSG 25830 give
            // ZALBEZO-GEOPARAMS<100>100>0>2>25830>ZALBEZO-GEOPARAMS.
            LispString = "ZALBEZO-GEOPARAMS<" + p[0].ToString(Interface._cInfoEnUS) + ">" + p[1].ToString(Interface._cInfoEnUS) + ">" +
                         p[2].ToString(Interface._cInfoEnUS) + ">" + p[3].ToString(Interface._cInfoEnUS) + ">" +
                         ((int)p[4]).ToString(Interface._cInfoEnUS) + ">ZALBEZO-GEOPARAMS";
            // Settings are saved only on a successful OK, so Cancel leaves the stored code and
            // coordinate kind unchanged.
            SaveSettings();
            // FormAction is cleared so the host reads no pick request after OK.
            FormAction = FormAction.None;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormAction = FormAction.None;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void RestoreSettings()
        {
            try
            {
                // A missing file or key, or an unparsable value, lands in the empty catch. A value
                // read before the failure stays applied, and the rest keep the designer defaults.
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "Settings.xml");
                txbEPSG.Text = xml.GetValue("GeoRefPts", "EPSG").ToString();
                rbtnGrid.Checked = !bool.Parse(xml.GetValue("GeoRefPts", "LatLon").ToString());
            }
            catch
            {
            }
        }

        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "Settings.xml");
                // The code is stored as typed and trimmed, not as the rounded number written into
                // LispString.
                xml.SetValue("GeoRefPts", "EPSG", txbEPSG.Text.Trim());
                xml.SetValue("GeoRefPts", "LatLon", rbtnLatLon.Checked);
            }
            catch
            {
            }
        }

        /// <summary>Lays out one point's group: drawing point with its Pick button, map point.</summary>
        private void InitPointGroup(GroupBox grp, int top, Label lblDwg, TextBox txbX, TextBox txbY, Button btnPick,
            Label lblMap, TextBox txbMapX, TextBox txbMapY, int n)
        {
            grp.Location = new Point(8, top);
            grp.Name = "grp" + (n == 1 ? "First" : "Second");
            grp.Size = new Size(454, 80);
            grp.TabIndex = n;
            lblDwg.Location = new Point(10, 22);
            lblDwg.Name = "lblDwg" + n;
            lblDwg.Size = new Size(170, 16);
            txbX.Location = new Point(180, 19);
            txbX.Name = "txbDwgX" + n;
            // Drawing points enter only through the pick round trip and the setters, so their
            // boxes are read-only.
            txbX.ReadOnly = true;
            txbX.Size = new Size(85, 20);
            txbY.Location = new Point(270, 19);
            txbY.Name = "txbDwgY" + n;
            txbY.ReadOnly = true;
            txbY.Size = new Size(85, 20);
            btnPick.Location = new Point(362, 17);
            btnPick.Name = "btnPick" + n;
            btnPick.Size = new Size(82, 24);
            btnPick.UseVisualStyleBackColor = true;
            lblMap.Location = new Point(10, 51);
            lblMap.Name = "lblMap" + n;
            lblMap.Size = new Size(170, 16);
            txbMapX.Location = new Point(180, 48);
            txbMapX.Name = "txbMapX" + n;
            txbMapX.Size = new Size(85, 20);
            // Only the map boxes feed Input_Changed; the setters refresh the preview for the
            // drawing boxes themselves.
            txbMapX.TextChanged += new EventHandler(this.Input_Changed);
            txbMapY.Location = new Point(270, 48);
            txbMapY.Name = "txbMapY" + n;
            txbMapY.Size = new Size(85, 20);
            txbMapY.TextChanged += new EventHandler(this.Input_Changed);
            grp.Controls.AddRange(new Control[] { lblDwg, txbX, txbY, btnPick, lblMap, txbMapX, txbMapY });
        }

        /// <summary>
        /// rbtnLatLon starts checked, so without stored settings the map boxes are read as latitude
        /// and longitude. btnCancel carries no DialogResult of its own; its Click handler sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFirst = new GroupBox();
            this.grpSecond = new GroupBox();
            this.grpMapCoords = new GroupBox();
            this.lblDwg1 = new Label();
            this.lblDwg2 = new Label();
            this.lblMap1 = new Label();
            this.lblMap2 = new Label();
            this.lblEPSG = new Label();
            this.lblResult = new Label();
            this.txbDwgX1 = new TextBox();
            this.txbDwgY1 = new TextBox();
            this.txbDwgX2 = new TextBox();
            this.txbDwgY2 = new TextBox();
            this.txbMapX1 = new TextBox();
            this.txbMapY1 = new TextBox();
            this.txbMapX2 = new TextBox();
            this.txbMapY2 = new TextBox();
            this.txbEPSG = new TextBox();
            this.btnPick1 = new Button();
            this.btnPick2 = new Button();
            this.btnSelectGrid = new Button();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.rbtnLatLon = new RadioButton();
            this.rbtnGrid = new RadioButton();
            this.SuspendLayout();
            InitPointGroup(grpFirst, 8, lblDwg1, txbDwgX1, txbDwgY1, btnPick1, lblMap1, txbMapX1, txbMapY1, 1);
            InitPointGroup(grpSecond, 94, lblDwg2, txbDwgX2, txbDwgY2, btnPick2, lblMap2, txbMapX2, txbMapY2, 2);
            this.btnPick1.Click += new EventHandler(this.btnPick1_Click);
            this.btnPick2.Click += new EventHandler(this.btnPick2_Click);
            // 
            // grpMapCoords
            // 
            this.grpMapCoords.Controls.AddRange(new Control[] { rbtnLatLon, rbtnGrid, lblEPSG, txbEPSG, btnSelectGrid });
            this.grpMapCoords.Location = new Point(8, 180);
            this.grpMapCoords.Name = "grpMapCoords";
            this.grpMapCoords.Size = new Size(454, 72);
            this.grpMapCoords.TabIndex = 3;
            this.rbtnLatLon.Checked = true;
            this.rbtnLatLon.Location = new Point(10, 18);
            this.rbtnLatLon.Name = "rbtnLatLon";
            this.rbtnLatLon.Size = new Size(200, 22);
            this.rbtnLatLon.CheckedChanged += new EventHandler(this.Input_Changed);
            this.rbtnGrid.Location = new Point(10, 42);
            this.rbtnGrid.Name = "rbtnGrid";
            this.rbtnGrid.Size = new Size(200, 22);
            this.rbtnGrid.CheckedChanged += new EventHandler(this.Input_Changed);
            this.lblEPSG.Location = new Point(220, 22);
            this.lblEPSG.Name = "lblEPSG";
            this.lblEPSG.Size = new Size(80, 16);
            this.txbEPSG.Location = new Point(300, 19);
            this.txbEPSG.Name = "txbEPSG";
            this.txbEPSG.Size = new Size(60, 20);
            this.txbEPSG.TextChanged += new EventHandler(this.Input_Changed);
            this.btnSelectGrid.Location = new Point(362, 17);
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.Size = new Size(82, 24);
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new EventHandler(this.btnSelectGrid_Click);
            // 
            // lblResult
            // 
            this.lblResult.Location = new Point(10, 264);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(270, 18);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(296, 260);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(80, 26);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(382, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmGeoRefDwgPts
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(470, 296);
            this.Controls.AddRange(new Control[] { grpFirst, grpSecond, grpMapCoords, lblResult, btnAccept, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeoRefDwgPts";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
