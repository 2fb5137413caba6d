/*
 * Georeference by typed coordinates in a grid: a point of the drawing, the grid coordinates of
 * that point in the grid of the EPSG code, the rotation (degrees, anticlockwise) and the scale
 * (drawing unit to grid unit). GetGeoparams turns them into the five values {x offset, y offset,
 * rotation (radians), scale, EPSG} with grid = offset + scale * R(rotation) * drawing. OK needs
 * numbers in every box and an EPSG code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// Shown modal, the dialog sets DialogResult.OK only once GetGeoparams has passed its checks on
    /// the current box texts. Cancel closes through the button's own DialogResult and checks
    /// nothing.
    /// </summary>
    public class frmGeoRefDWGCoord : Form
    {
        /// <summary>The host window handle the dialog was opened for (-1 = none).</summary>
        private int m_intHwnd;

        private Label lblDwgPt, lblGridPt, lblRotation, lblScale, lblEPSG;
        private TextBox txbDwgX, txbDwgY, txbGridX, txbGridY, txbRotation, txbScale, txbEPSG;
        private Button btnSelectGrid, btnAccept, btnCancel;

        /// <summary>
        /// An EPSG of 0 or less leaves the code box empty, so OK is refused until a code is typed
        /// or picked. The other boxes start at the identity placement: with them, GetGeoparams
        /// gives offsets 0 and 0, rotation 0 and scale 1.
        /// </summary>
        public frmGeoRefDWGCoord(int intHwnd, int EPSG)
        {
            InitializeComponent();
            m_intHwnd = intHwnd;
            Text = Functions.GetTranslatedMessage(9545, "Georeference by coordinates");
            lblDwgPt.Text = Functions.GetTranslatedMessage(9532, "Drawing point (X, Y):");
            lblGridPt.Text = Functions.GetTranslatedMessage(9546, "Grid point (X, Y):");
            lblRotation.Text = Functions.GetTranslatedMessage(9547, "Rotation (degrees):");
            lblScale.Text = Functions.GetTranslatedMessage(648, "Scale factor");
            lblEPSG.Text = Functions.GetTranslatedMessage(9510, "EPSG code");
            btnSelectGrid.Text = Functions.GetTranslatedMessage(112, "Select Grid...");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            txbDwgX.Text = "0";
            txbDwgY.Text = "0";
            txbGridX.Text = "0";
            txbGridY.Text = "0";
            txbRotation.Text = "0";
            txbScale.Text = "1";
            txbEPSG.Text = EPSG > 0 ? EPSG.ToString(Interface._cInfoEnUS) : "";
        }

        /// <summary>
        /// {x offset, y offset, rotation (radians), scale, EPSG} from the boxes; null when a box
        /// holds no number, the scale is 0 or no EPSG code is given.
        /// </summary>
        public double[] GetGeoparams()
        {
            // v has one slot per box in the order of boxes, so v[4] is the rotation in degrees,
            // v[5] the scale and v[6] the EPSG code.
            double[] v = new double[7];
            TextBox[] boxes = { txbDwgX, txbDwgY, txbGridX, txbGridY, txbRotation, txbScale, txbEPSG };
            // The first box that ParseNumber rejects ends the call with null; no partial array is
            // returned.
            for (int i = 0; i < boxes.Length; i++)
                if (!ctrlGeoRefDWG.ParseNumber(boxes[i].Text, out v[i]))
                    return null;
            // A negative scale passes this check. A fractional EPSG code passes too and is rounded
            // in the result.
            if (v[5] == 0 || v[6] <= 0)
                return null;
            // c and s form the first column of scale * R(rot), with degrees turned into radians
            // here; 90 typed gives rot = π/2.
            double rot = v[4] * Math.PI / 180, c = Math.Cos(rot) * v[5], s = Math.Sin(rot) * v[5];
            // The offset is the grid point minus the rotated, scaled drawing point, so that
            // drawing point maps onto the typed grid point. Example: drawing (10, 0), grid (100,
            // 200), rotation 90, scale 2 give c ≈ 0 and s = 2, so the offset is (100 - 0, 200 -
            // 20) = (100, 180).
            return new double[] { v[2] - (c * v[0] - s * v[1]), v[3] - (s * v[0] + c * v[1]), rot, v[5], Math.Round(v[6]) };
        }

        private void btnSelectGrid_Click(object sender, EventArgs e)
        {
            PickGrid(this, txbEPSG);
        }

        /// <summary>
        /// Opens the grid picker on the code in txbEPSG and writes the chosen code back on OK.
        /// </summary>
        internal static void PickGrid(Form owner, TextBox txbEPSG)
        {
            try
            {
                using (frmSelectCoordSyst frm = new frmSelectCoordSyst())
                {
                    double epsg;
                    // A box that does not parse leaves the picker on its own default code, and the
                    // cast drops any fraction.
                    if (ctrlGeoRefDWG.ParseNumber(txbEPSG.Text, out epsg))
                        frm.EPSG = (int)epsg;
                    // On Cancel the box keeps its text.
                    if (frm.ShowDialog(owner) == DialogResult.OK)
                        txbEPSG.Text = frm.EPSG.ToString(Interface._cInfoEnUS);
                }
            }
            catch (Exception err)
            {
                // Any exception from building or showing the picker is reported as a warning under
                // the owner's title and goes no further.
                MessageBox.Show(owner, err.Message, owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Enter reaches this check as well, since this button is the AcceptButton. On failure
            // the dialog stays open and no box is changed.
            if (GetGeoparams() == null)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9548, "Type a number in every box, a scale other than 0 and the EPSG code."),
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Rows are 28 pixels apart, with each label 3 pixels lower than its boxes. The X and Y
        /// boxes of a row take tab indexes 2i and 2i+1, so the single boxes get 4, 6 and 8, and the
        /// buttons follow at 10 to 12.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDwgPt = new Label();
            this.lblGridPt = new Label();
            this.lblRotation = new Label();
            this.lblScale = new Label();
            this.lblEPSG = new Label();
            this.txbDwgX = new TextBox();
            this.txbDwgY = new TextBox();
            this.txbGridX = new TextBox();
            this.txbGridY = new TextBox();
            this.txbRotation = new TextBox();
            this.txbScale = new TextBox();
            this.txbEPSG = new TextBox();
            this.btnSelectGrid = new Button();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // One row per value: the label, then one box (two for a point).
            // 
            Label[] labels = { lblDwgPt, lblGridPt, lblRotation, lblScale, lblEPSG };
            TextBox[] boxes = { txbDwgX, txbGridX, txbRotation, txbScale, txbEPSG };
            TextBox[] second = { txbDwgY, txbGridY, null, null, null };
            string[] names = { "DwgPt", "GridPt", "Rotation", "Scale", "EPSG" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(12, 17 + i * 28);
                labels[i].Name = "lbl" + names[i];
                labels[i].Size = new Size(150, 16);
                boxes[i].Location = new Point(166, 14 + i * 28);
                boxes[i].Size = new Size(110, 20);
                boxes[i].TabIndex = 2 * i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
                if (second[i] != null)
                {
                    second[i].Location = new Point(282, 14 + i * 28);
                    second[i].Size = new Size(110, 20);
                    second[i].TabIndex = 2 * i + 1;
                    this.Controls.Add(second[i]);
                }
            }
            this.txbDwgX.Name = "txbDwgX";
            this.txbDwgY.Name = "txbDwgY";
            this.txbGridX.Name = "txbGridX";
            this.txbGridY.Name = "txbGridY";
            this.txbRotation.Name = "txbRotation";
            this.txbScale.Name = "txbScale";
            this.txbEPSG.Name = "txbEPSG";
            // 
            // btnSelectGrid
            // 
            this.btnSelectGrid.Location = new Point(282, 124);
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.Size = new Size(110, 24);
            this.btnSelectGrid.TabIndex = 10;
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new EventHandler(this.btnSelectGrid_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(226, 164);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(80, 26);
            this.btnAccept.TabIndex = 11;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(312, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmGeoRefDWGCoord
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(404, 200);
            this.Controls.Add(this.btnSelectGrid);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeoRefDWGCoord";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
