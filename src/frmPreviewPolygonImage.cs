/*
 * Hosts one georeferencing control, draws a single colored polygon over imagery from the given
 * provider and mode, and lets the caller read the provider and mode back through the two getters
 * after the dialog closes.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLLAVO;

public class frmPreviewPolygonImage : Form
{
    private ServiceProvider m_serviceProvider;

    private ImageMode m_imageMode;

    private IContainer components;

    private ctrlGeoRefDWG ctrlGeoRefDWG1;

    public frmPreviewPolygonImage(ServiceProvider sp, ImageMode im, int polygonColorIndex, double[] polygonCoords, double[] geoRefParams)
    {
        InitializeComponent();
        ctrlGeoRefDWG1.ConfigForImagePreview(sp, im);
        ctrlGeoRefDWG1.AddPolygon(polygonColorIndex, polygonCoords);
        ctrlGeoRefDWG1.OwnerForm = this;
        ctrlGeoRefDWG1.ShowGeoRefPolygons(geoRefParams, true, true, true);
        m_serviceProvider = sp;
        m_imageMode = im;
        // The translated title is used only when a message document is loaded; otherwise the
        // "Preview" text set in InitializeComponent stays.
        if (Interface._messageDoc != null)
        {
            Text = Functions.GetTranslatedMessage(1991, "Preview");
        }
    }

    public ServiceProvider GetServiceProvider()
    {
        return m_serviceProvider;
    }

    public ImageMode GetImageMode()
    {
        return m_imageMode;
    }

    private void frmPreviewPolygonImage_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Only an OK close copies the control's current choices; any other close leaves the
        // constructor's values in place.
        if (base.DialogResult == DialogResult.OK)
        {
            m_serviceProvider = ctrlGeoRefDWG1.GetServiceProvider();
            m_imageMode = ctrlGeoRefDWG1.GetImageMode();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLLAVO.frmPreviewPolygonImage));
        this.ctrlGeoRefDWG1 = new SOLLAVO.ctrlGeoRefDWG();
        this.SuspendLayout();
        this.ctrlGeoRefDWG1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
        this.ctrlGeoRefDWG1.GeoRefParams = new double[5]
        {
            0.0,
            0.0,
            0.0,
            1.0,
            0.0
        };
        this.ctrlGeoRefDWG1.Location = new System.Drawing.Point(0, 2);
        this.ctrlGeoRefDWG1.Margin = new System.Windows.Forms.Padding(4);
        this.ctrlGeoRefDWG1.Name = "ctrlGeoRefDWG1";
        this.ctrlGeoRefDWG1.Size = new System.Drawing.Size(737, 483);
        this.ctrlGeoRefDWG1.TabIndex = 10;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(736, 483);
        base.Controls.Add(this.ctrlGeoRefDWG1);
        base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        base.Name = "frmPreviewPolygonImage";
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmPreviewPolygonImage_FormClosing);
        this.Text = "Preview";
        this.ResumeLayout(false);
    }
}
