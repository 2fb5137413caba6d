/*
 * Edits a five-value georeference set, always ordered X offset, Y offset, rotation, scale factor
 * and EPSG code. Values come in through SetGeoRefParams, from a caller or a loaded file, and go
 * out through GetGeoRefParams or the Save button in that same order. The code is held only in
 * m_EPSG and shown through SetGridData, which asks the picker form for its description. Accept
 * needs a nonzero code, writes the four numbers to Settings.xml and closes with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace SOLLAVO
{

	public partial class frmEditGeoRefParams : System.Windows.Forms.Form
	{
		private int m_intHwnd = -1;

		/// <summary>
		/// TranslateForm must run after InitializeComponent because it overwrites the designer
		/// texts. The picker is created once and reused for every Select Grid click and every
		/// description lookup.
		/// </summary>
		public frmEditGeoRefParams(int intHwnd):base()
		{

			this.InitializeComponent();
			this.TranslateForm();
			this.m_EPSG = 0;
			this.m_frmSelectGrid = new frmSelectCoordSyst();
			this.m_intHwnd = intHwnd;

		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			// Zero is the starting code and means no system has been chosen, so the dialog stays
			// open and nothing is written.
			if (this.m_EPSG == 0)
			{
				MessageBox.Show(this, Functions.GetTranslatedMessage(724, ""), 
					Functions.GetTranslatedMessage(231, ""), 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			this.SaveSettings();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Index 4 carries the EPSG code as a double, so 4326 comes back as 4326.0.
		/// </summary>
		public double[] GetGeoRefParams()
		{
			double[] returnValue = new double[5];
			returnValue[0] = ntxbXOffset.DoubleValue;
			returnValue[1] = ntxbYOffset.DoubleValue;
			returnValue[2] = ntxbRotation.DoubleValue;
			returnValue[3] = ntxbScaleFactor.DoubleValue;
			returnValue[4] = this.m_EPSG;
			return returnValue;
		}
		private void TranslateForm()
		{
			// Translated texts are applied only when Interface._messageDoc is set; otherwise the
			// designer texts stay.
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(698, "Geo Reference Parameters");
				this.lblXOffset.Text = Functions.GetTranslatedMessage(646, "X Coord Offset:");
				this.lblYOffset.Text = Functions.GetTranslatedMessage(647, "Y Coord Offset:");
				this.lblScaleFactor.Text = Functions.GetTranslatedMessage(648, "Scale Factor:");
				this.lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation:");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, "&Accept");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "&Cancel");
				this.btnHelp.Text = Functions.GetTranslatedMessage(253, "&Help");
				this.btnLoadGeoRefParams.Text = Functions.GetTranslatedMessage(659, "Load");
				this.btnSaveGeoRefParams.Text = Functions.GetTranslatedMessage(660, "Save");
				this.btnSelectGrid.Text = Functions.GetTranslatedMessage(112, "&Select Grid...");
			}
		}
		/// <summary>
		/// The EPSG code is not written here. Any exception from the profile is caught, so Accept
		/// still closes with OK.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				AMS.Profile.Xml pfl = new AMS.Profile.Xml(Functions.GetAppPath() + "Settings.xml");
				pfl.SetValue("GeoReferences", "dXOffset", ntxbXOffset.DoubleValue);
				pfl.SetValue("GeoReferences", "dYOffset", ntxbYOffset.DoubleValue);
				pfl.SetValue("GeoReferences", "dRotation", ntxbRotation.DoubleValue);
				pfl.SetValue("GeoReferences", "dRasterScale", ntxbScaleFactor.DoubleValue);
			}
			catch
			{
			}
		}

		private void btnSaveGeoRefParams_Click(object sender, System.EventArgs e)
		{
			Functions.SaveGeoRefParams(new double[] { ntxbXOffset.DoubleValue, 
				ntxbYOffset.DoubleValue, ntxbRotation.DoubleValue, ntxbScaleFactor.DoubleValue, this.m_EPSG }, this);
		}

		private void btnLoadGeoRefParams_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog pOpenFileDialog = new OpenFileDialog();
			pOpenFileDialog.Title = Functions.GetTranslatedMessage(662, "Load Geoparams file");
			pOpenFileDialog.FileName = "";
			pOpenFileDialog.Filter = Functions.GetTranslatedMessage(663, "Geoparams files") + " (*.geoparams)|*.geoparams";
			pOpenFileDialog.FilterIndex = 1;

			if (pOpenFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				string[] lines ;
				double[] dValues = new double[5];
				lines = File.ReadAllLines(pOpenFileDialog.FileName);
		
				// Each of the first five lines must parse as a double. Extra lines are ignored,
				// and one bad line rejects the file before any box changes.
				if (lines.Length < 5) 
				{
					MessageBox.Show(this, "Invalid File Format!",
						Functions.GetTranslatedMessage(665, "Geoparams"),
						MessageBoxButtons.OK, 
						MessageBoxIcon.Hand);
					return;
				}

				for (int i = 0; i < 5; i++)
				{
					double fVal;
					// TryParse uses the current culture's number format.
					if (!(double.TryParse(lines[i], out fVal))) 
					{
						MessageBox.Show(this, "Invalid File Format!",
							Functions.GetTranslatedMessage(665, "Geoparams"),
							MessageBoxButtons.OK, 
							MessageBoxIcon.Hand);
						return;
					}
					dValues[i] = fVal;
				}

				SetGeoRefParams(dValues);
			}
		}

		public void SetGeoRefParams(double[] geoparams)
		{
			// A null array or one shorter than five leaves every box and the code unchanged.
			if (geoparams == null || geoparams.Length < 5)
			{
				return;
			}
			ntxbXOffset.DoubleValue = geoparams[0];
			ntxbYOffset.DoubleValue = geoparams[1];
			ntxbRotation.DoubleValue = geoparams[2];
			ntxbScaleFactor.DoubleValue = geoparams[3];
			// The cast drops the fraction, so 4326.9 becomes 4326.
			this.m_EPSG = (int)geoparams[4];
			this.SetGridData(this.m_EPSG);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void SetGridData(int EPSG)
		{
			this.m_EPSG = EPSG;
			this.lblEPSGID.Text = this.m_EPSG.ToString();
			this.lblEPSGDesc.Text = this.m_frmSelectGrid.GetEPSGDescription(this.m_EPSG);
		}

		private void btnSelectGrid_Click(object sender, System.EventArgs e)
		{
			// The picker gets the current code before it opens. Only an OK result replaces m_EPSG,
			// so Cancel keeps the old code.
			this.m_frmSelectGrid.EPSG = this.m_EPSG;
			this.m_frmSelectGrid.ShowDialog(this);
			if (this.m_frmSelectGrid.DialogResult == DialogResult.OK)
			{
				this.SetGridData(this.m_frmSelectGrid.EPSG);
			}
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, 
				HelpNavigator.Topic, "Toolbars.htm#georef");

		}

	}
}
