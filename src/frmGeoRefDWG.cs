/*
 * The map window in which the drawing's outlines are placed over map imagery. It holds a
 * ctrlGeoRefDWG (provider and image choice, the map, the mouse moves) and five boxes with the
 * georeference {x offset, y offset, rotation (radians), scale, EPSG}; a value typed there (Enter
 * or leaving the box) moves the outlines, a move on the map rewrites the boxes. The form is kept
 * by Interface and shown again and again: OK and Cancel hide it (a modal show ends), Cancel puts
 * back the values it was shown with. GetPolygonImage saves the map under the outlines as an image
 * file. The provider and image choice are kept in Settings.xml, section GeoRefDWG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmGeoRefDWG : Form
    {
        private ctrlGeoRefDWG ctrlGeoRefDWG1;
        private Panel pnlParams;
        private Label lblXOffset, lblYOffset, lblRotation, lblScale, lblEPSG;
        private TextBox txbXOffset, txbYOffset, txbRotation, txbScale, txbEPSG;
        private Button btnAccept, btnCancel;

        /// <summary>Values when the form was last shown; Cancel restores them.</summary>
        private double[] m_shownParams;
        private bool m_enterTextEvents = true;
        private bool m_textChanged;

        public frmGeoRefDWG()
        {
            InitializeComponent();
            TranslateForm();
            ctrlGeoRefDWG1.OwnerForm = this;
            RestoreSettings();
            ctrlGeoRefDWG1.GeoparamsUpdated += new ctrlGeoRefDWG.ChangeEventHandler(ctrlGeoRefDWG1_GeoparamsUpdated);
            ShowParams();
        }

        /// <summary>{x offset, y offset, rotation, scale, EPSG}; a copy each time.</summary>
        public double[] GeoRefParams
        {
            get { return ctrlGeoRefDWG1.GeoRefParams; }
            set
            {
                ctrlGeoRefDWG1.GeoRefParams = value;
                ShowParams();
            }
        }

        /// <summary>The scale value of the georeference (drawing unit to grid unit).</summary>
        public double ScaleObj
        {
            get { return GeoRefParams[3]; }
            set
            {
                double[] p = GeoRefParams;
                p[3] = value;
                GeoRefParams = p;
            }
        }

        public bool AddPolygon(int colorIndex, double[] coords)
        {
            return ctrlGeoRefDWG1.AddPolygon(colorIndex, coords);
        }

        public void SetInsertionPoint(double x, double y)
        {
            ctrlGeoRefDWG1.SetInsertionPoint(x, y);
        }

        /// <summary>See ctrlGeoRefDWG.ShowGeoRefPolygons; the boxes follow the values.</summary>
        public void ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygon, bool centerOnPolygon, bool raiseUpdated)
        {
            ctrlGeoRefDWG1.ShowGeoRefPolygons(geoparams, zoomToPolygon, centerOnPolygon, raiseUpdated);
            ShowParams();
        }

        public void SetProviderImageMode(ServiceProvider sp, ImageMode im)
        {
            ctrlGeoRefDWG1.SetProviderImageMode(sp, im);
        }

        /// <summary>
        /// Saves the map under the outlines' extent plus marginPercent (%) at the tile zoom given,
        /// in the drawing's axes, gray when convertToGrayScale is not 0, in imageFormat (BMP, GIF,
        /// JPG/JPEG, PNG, TIF/TIFF; else from the file's extension). Returns {xmin, ymin, xmax,
        /// ymax} of the image in drawing units, its width and height in pixels and its dpi; null
        /// when there is no outline, no known grid or the file cannot be written. skewImage is
        /// not used: the image is always resampled into the drawing's axes.
        /// </summary>
        public double[] GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent,
            double waitSeconds, int skewImage, bool enhanceImage)
        {
            double[] res = new double[7];
            Bitmap bmp = ctrlGeoRefDWG1.RenderPolygonImage(zoomLevel, marginPercent, waitSeconds, convertToGrayScale != 0, res);
            if (bmp == null)
                return null;
            try
            {
                bmp.Save(fileName, GetImageFormat(imageFormat, fileName));
                Interface.ProcessEnhancedImage(enhanceImage, fileName, imageFormat, zoomLevel, ref bmp, ref res);
            }
            catch
            {
                return null;
            }
            finally
            {
                bmp.Dispose();
            }
            return res;
        }

        private static ImageFormat GetImageFormat(string imageFormat, string fileName)
        {
            string f = (string.IsNullOrEmpty(imageFormat) ? Path.GetExtension(fileName) : imageFormat).Trim('.', ' ').ToUpperInvariant();
            switch (f)
            {
                case "BMP": return ImageFormat.Bmp;
                case "GIF": return ImageFormat.Gif;
                case "PNG": return ImageFormat.Png;
                case "TIF":
                case "TIFF": return ImageFormat.Tiff;
                default: return ImageFormat.Jpeg;
            }
        }

        private void TranslateForm()
        {
            Text = Functions.GetTranslatedMessage(9500, "Georeference drawing over map");
            lblXOffset.Text = Functions.GetTranslatedMessage(646, "X Offset");
            lblYOffset.Text = Functions.GetTranslatedMessage(647, "Y Offset");
            lblRotation.Text = Functions.GetTranslatedMessage(9511, "Rotation (radians)");
            lblScale.Text = Functions.GetTranslatedMessage(648, "Scale factor");
            lblEPSG.Text = Functions.GetTranslatedMessage(9510, "EPSG code");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
        }

        /// <summary>Writes the values into the boxes with the invariant format.</summary>
        private void ShowParams()
        {
            double[] p = ctrlGeoRefDWG1.GeoRefParams;
            m_enterTextEvents = false;
            txbXOffset.Text = p[0].ToString("0.######", Interface._cInfoEnUS);
            txbYOffset.Text = p[1].ToString("0.######", Interface._cInfoEnUS);
            txbRotation.Text = p[2].ToString("0.##########", Interface._cInfoEnUS);
            txbScale.Text = p[3].ToString("0.##########", Interface._cInfoEnUS);
            txbEPSG.Text = ((int)p[4]).ToString(Interface._cInfoEnUS);
            m_enterTextEvents = true;
            m_textChanged = false;
        }

        /// <summary>
        /// Takes typed values to the map; a box that does not hold a number puts the shown values
        /// back. A new EPSG code zooms onto the outlines.
        /// </summary>
        private void ApplyText()
        {
            if (!m_textChanged)
                return;
            double[] p = new double[5];
            TextBox[] boxes = { txbXOffset, txbYOffset, txbRotation, txbScale, txbEPSG };
            for (int i = 0; i < 5; i++)
            {
                if (!ctrlGeoRefDWG.ParseNumber(boxes[i].Text, out p[i]))
                {
                    ShowParams();
                    return;
                }
            }
            p[4] = Math.Round(p[4]);
            bool newGrid = (int)p[4] != (int)ctrlGeoRefDWG1.GeoRefParams[4];
            ctrlGeoRefDWG1.ShowGeoRefPolygons(p, newGrid, false, false);
            ShowParams();
        }

        private void ctrlGeoRefDWG1_GeoparamsUpdated(object sender, EventArgs e)
        {
            ShowParams();
        }

        private void txb_TextChanged(object sender, EventArgs e)
        {
            if (m_enterTextEvents)
                m_textChanged = true;
        }

        private void txb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ApplyText();
                e.SuppressKeyPress = true;
            }
        }

        private void txb_Leave(object sender, EventArgs e)
        {
            ApplyText();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // Mono disables a form shown modeless before (CE_LoadGeoRefDWGFrm) when it is
                // then shown modal.
                if (Modal)
                    Enabled = true;
                m_shownParams = GeoRefParams;
                ShowParams();
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            ApplyText();
            SaveSettings();
            DialogResult = DialogResult.OK;
            if (!Modal)
                Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (!Modal)
            {
                RestoreShownParams();
                Hide();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && DialogResult != DialogResult.OK)
                RestoreShownParams();
        }

        private void RestoreShownParams()
        {
            if (m_shownParams != null)
                GeoRefParams = m_shownParams;
        }

        private void RestoreSettings()
        {
            try
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "Settings.xml");
                ctrlGeoRefDWG1.SetProviderImageMode((ServiceProvider)int.Parse(xml.GetValue("GeoRefDWG", "Provider").ToString(), Interface._cInfoEnUS),
                    (ImageMode)int.Parse(xml.GetValue("GeoRefDWG", "ImageMode").ToString(), Interface._cInfoEnUS));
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
                xml.SetValue("GeoRefDWG", "Provider", (int)ctrlGeoRefDWG1.GetServiceProvider());
                xml.SetValue("GeoRefDWG", "ImageMode", (int)ctrlGeoRefDWG1.GetImageMode());
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            this.ctrlGeoRefDWG1 = new ctrlGeoRefDWG { Dock = DockStyle.Fill, Name = "ctrlGeoRefDWG1", TabIndex = 0 };
            this.pnlParams = new Panel { Dock = DockStyle.Bottom, Name = "pnlParams", Size = new Size(900, 54), TabIndex = 1 };
            this.btnAccept = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(726, 18), Name = "btnAccept", Size = new Size(80, 28), TabIndex = 6, UseVisualStyleBackColor = true };
            this.btnCancel = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(812, 18), Name = "btnCancel", Size = new Size(80, 28), TabIndex = 7, UseVisualStyleBackColor = true };
            this.pnlParams.SuspendLayout();
            this.SuspendLayout();
            // A label above each box, OK and Cancel on the right.
            string[] names = { "XOffset", "YOffset", "Rotation", "Scale", "EPSG" };
            Label[] labels = new Label[5];
            TextBox[] boxes = new TextBox[5];
            for (int i = 0; i < 5; i++)
            {
                labels[i] = new Label { Location = new Point(8 + i * 136, 6), Name = "lbl" + names[i], Size = new Size(130, 16) };
                boxes[i] = new TextBox { Location = new Point(8 + i * 136, 24), Name = "txb" + names[i], Size = new Size(i == 4 ? 70 : 130, 20), TabIndex = 1 + i };
                boxes[i].TextChanged += new EventHandler(this.txb_TextChanged);
                boxes[i].KeyDown += new KeyEventHandler(this.txb_KeyDown);
                boxes[i].Leave += new EventHandler(this.txb_Leave);
                this.pnlParams.Controls.Add(labels[i]);
                this.pnlParams.Controls.Add(boxes[i]);
            }
            this.lblXOffset = labels[0]; this.lblYOffset = labels[1]; this.lblRotation = labels[2]; this.lblScale = labels[3]; this.lblEPSG = labels[4];
            this.txbXOffset = boxes[0]; this.txbYOffset = boxes[1]; this.txbRotation = boxes[2]; this.txbScale = boxes[3]; this.txbEPSG = boxes[4];
            this.pnlParams.Controls.Add(this.btnAccept);
            this.pnlParams.Controls.Add(this.btnCancel);
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(900, 620);
            this.Controls.Add(this.ctrlGeoRefDWG1);
            this.Controls.Add(this.pnlParams);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(740, 400);
            this.Name = "frmGeoRefDWG";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlParams.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
