/*
 * Georeference by objects over the map: the drawing's outlines, already handed to the map window
 * (frmGeoRefDWG, kept by Interface), are placed there by the user; this dialog opens that window
 * and shows the five values {x offset, y offset, rotation (radians), scale, EPSG} it returns. OK
 * hands them out through Geoparams.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// The frmGeoRefDWG is supplied by the caller. This dialog shows it modally over itself and
    /// reads its GeoRefParams, but never disposes it.
    /// </summary>
    public class frmGeoRefDwgObjs : Form
    {
        private frmGeoRefDWG m_frmGeoRefDWG;
        /// <summary>
        /// ShowValues reads indexes 0 to 4, so GeoRefParams must hold at least five values.
        /// </summary>
        private double[] m_geoparams;

        private Label lblInfo, lblValues;
        private Button btnOpenMap, btnAccept, btnCancel;

        public frmGeoRefDwgObjs(frmGeoRefDWG frmGeoRef)
        {
            InitializeComponent();
            Text = Functions.GetTranslatedMessage(9540, "Georeference by objects");
            lblInfo.Text = Functions.GetTranslatedMessage(9541, "Place the drawing's objects over the map, then accept.");
            btnOpenMap.Text = Functions.GetTranslatedMessage(9542, "Place on map...");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            m_frmGeoRefDWG = frmGeoRef;
            // These starting values stay in place if the map window is never accepted.
            m_geoparams = frmGeoRef.GeoRefParams;
            ShowValues();
        }

        /// <summary>{x offset, y offset, rotation, scale, EPSG}: the map window's values when this
        /// dialog opened, then those accepted there.</summary>
        public double[] Geoparams
        {
            get { return m_geoparams; }
        }

        private void ShowValues()
        {
            lblValues.Text = string.Format(Interface._cInfoEnUS,
                Functions.GetTranslatedMessage(9543, "X offset: {0:0.###}\nY offset: {1:0.###}\nRotation: {2:0.########}\nScale: {3:0.########}\nEPSG: {4:0}"),
                m_geoparams[0], m_geoparams[1], m_geoparams[2], m_geoparams[3], m_geoparams[4]);
        }

        private void btnOpenMap_Click(object sender, EventArgs e)
        {
            // A missing or disposed map window makes the button do nothing.
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return;
            // ShowDialog cannot open a form that is already visible, so a visible map window is
            // hidden first.
            if (m_frmGeoRefDWG.Visible)
                m_frmGeoRefDWG.Hide();
            // The outlines are drawn at the values last shown here, so a second visit starts where
            // the first one ended.
            m_frmGeoRefDWG.ShowGeoRefPolygons(m_geoparams, true, true, false);
            if (m_frmGeoRefDWG.ShowDialog(this) == DialogResult.OK)
            {
                // Only OK on the map replaces the values; any other result keeps the previous
                // ones.
                m_geoparams = m_frmGeoRefDWG.GeoRefParams;
                ShowValues();
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // OK hands out whatever m_geoparams holds, even when the map was never opened.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.lblValues = new Label();
            this.btnOpenMap = new Button();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(300, 32);
            // 
            // btnOpenMap
            // 
            this.btnOpenMap.Location = new Point(12, 48);
            this.btnOpenMap.Name = "btnOpenMap";
            this.btnOpenMap.Size = new Size(140, 28);
            this.btnOpenMap.TabIndex = 0;
            this.btnOpenMap.UseVisualStyleBackColor = true;
            this.btnOpenMap.Click += new EventHandler(this.btnOpenMap_Click);
            // 
            // lblValues
            // 
            this.lblValues.Location = new Point(12, 86);
            this.lblValues.Name = "lblValues";
            this.lblValues.Size = new Size(300, 80);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(146, 174);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(80, 26);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(232, 174);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmGeoRefDwgObjs
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 210);
            this.Controls.AddRange(new Control[] { lblInfo, btnOpenMap, lblValues, btnAccept, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeoRefDwgObjs";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
