/*
 * Lets the user pick a WGS84 UTM zone and hemisphere and turns them into an EPSG code, which the
 * caller reads through EPSGID once the dialog closes. The constructor starts at 32601, looks up
 * that code's "country, grid" description through Interface.InvokeGEMethod and loads it into the
 * controls. After that, each change to the zone spinner or the hemisphere buttons recomputes
 * m_EPSG and the grid name, and lblGrid shows the country with the latest grid name. Accept closes
 * the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using AMS.Profile;
using System.Xml;

namespace SOLLAVO
{
    public partial class frmSelectWGS84CoordSist : Form
    {
        public string m_gridName;
        public string m_countryName;
        /// <summary>
        /// The change handlers keep this in step with the controls, so it holds the last zone and
        /// hemisphere chosen.
        /// </summary>
        public int m_EPSG;
     
        #region constructor/destructor
        public frmSelectWGS84CoordSist()
        {
            InitializeComponent();

            //set help file
            Functions.InitHelp();

            //translate form
            TranslateForm();

            // RestoreSettings and SetGridInfo both read this value, so it must be set before they
            // run.
            m_EPSG = 32601;

            //get previous saved settings if they exist
            RestoreSettings();
            SetGridInfo();

        }

        public int EPSGID
        {
            get
            {
                return m_EPSG;
            }

        }

        #endregion

        /// <summary>
        /// Setting numUTMZone.Value raises ValueChanged when the value differs, so m_EPSG and the
        /// label follow the calculated zone.
        /// </summary>
        private void btnZoneUTMCalc_Click(object sender, EventArgs e)
        {
            using (frmUTMZoneCalc UTMzoneForm = new frmUTMZoneCalc())
            {
                if (UTMzoneForm.ShowDialog(this) == DialogResult.OK)
                {
                    numUTMZone.Value = UTMzoneForm.m_utmZone;
                }
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            SaveSettings();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.Topic, "664_Select_WGS84_UTM_Zone.htm");
        }

        #region stored settings

        private void SaveSettings()
        {
            try
            {
                Xml Ini = new Xml(Functions.GetAppPath() + "\\IniFiles\\dms.ini");
            }
            catch
            {; }
        }

        private void RestoreSettings()
        {
            try
            {
                m_countryName = "";
                m_gridName = "";
                // The description is expected as "country, grid name". If it has no comma,
                // items[1] throws and the catch swallows the error, which keeps m_countryName and
                // leaves m_gridName empty.
                string grid = GetEPSGDescription(m_EPSG);
                if (!string.IsNullOrEmpty(grid))
                {
                    string[] items = grid.Split(',');
                    if (items != null)
                    {
                        m_countryName = items[0].Trim();
                        m_gridName = items[1].Trim();
                    }
                }
            }
            catch
            {; }
        }

        #endregion

        private bool IsWGS84(int EPSG)
        {
            // North zones 1–60 map to 32601–32660 and south zones map to 32701–32760. Any other
            // code counts as outside WGS84 UTM.
            return (EPSG >= 32601 && EPSG <= 32660) || (EPSG >= 32701 && EPSG <= 32760);
        }

        public string GetEPSGDescription(int EPSGID)
        {
            // A null reply becomes an empty string, which RestoreSettings treats as having no
            // description.
            object result = Interface.InvokeGEMethod(Define.GEMETHOD_GETEPSG, new object[] { EPSGID });
            if (result != null)
                return (string)result;
            else
                return "";
        }

        private void SetGridInfo()
        {
            lblGrid.Text = m_countryName + " - " + m_gridName;
            if (IsWGS84(m_EPSG))
            {
                numUTMZone.Enabled = true;
                btnZoneUTMCalc.Enabled = true;
                grpHemisphere.Enabled = true;

                if (m_EPSG >= 32601 && m_EPSG <= 32660)
                {
                    // Setting the spinner and the radio buttons raises their change handlers,
                    // which recompute m_EPSG from the controls. For example, 32733 takes the else
                    // branch and gives zone 32733 − 32700 = 33.
                    numUTMZone.Value = m_EPSG - 32600;
                    rbtnSouthHem.Checked = false;
                    rbtnNorthHem.Checked = true;
                }
                else
                {
                    numUTMZone.Value = m_EPSG - 32700;
                    rbtnSouthHem.Checked = true;
                    rbtnNorthHem.Checked = false;
                }
            }
            else
            {
                // For a code outside the UTM ranges the inputs are locked, so the user cannot
                // replace m_EPSG through them.
                numUTMZone.Enabled = false;
                btnZoneUTMCalc.Enabled = false;
                grpHemisphere.Enabled = false;
            }

        }

        private void SetWGS84Data(int utmZone, bool southHemisphere, ref string gridName, ref int EPSG)
        {
            // For example, zone 33 in the south gives 32600 + 33 + 100 = 32733.
            EPSG = 32600 + utmZone;
            if (southHemisphere == true)
                EPSG += 100;

            string sql = "EPSG/Code='" + EPSG.ToString() + "'";
            string where = "";
            string[] EPSGitem = null;
            object result = Interface.InvokeGEMethod(Define.GEMETHOD_QUERYEPSGITEM, new object[] { sql, where });
            if (result != null)
                EPSGitem = (string[])result;
            // The grid name changes only when the query returns items, so a failed lookup keeps
            // the previous name.
            if (EPSGitem != null && EPSGitem.Length > 0)
                gridName = EPSGitem[2];
        }

        private void numUTMZone_ValueChanged(object sender, EventArgs e)
        {
            SetWGS84Data((int)numUTMZone.Value, rbtnSouthHem.Checked, ref m_gridName, ref m_EPSG);
            lblGrid.Text = m_countryName + " - " + m_gridName;
        }

        private void rbtnNorthHem_CheckedChanged(object sender, EventArgs e)
        {
            // Only the north button is wired. Both buttons share a group, so each toggle fires
            // this handler once, and the south choice is taken as the opposite of north.
            SetWGS84Data((int)numUTMZone.Value, !rbtnNorthHem.Checked, ref m_gridName, ref m_EPSG);
            lblGrid.Text = m_countryName + " - " + m_gridName;
        }


        private void TranslateForm()
        {
            // Without a message document, the captions set in the designer stay in place.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(725, "Select a UTM Zone");
                btnAccept.Text = Functions.GetTranslatedMessage(5, ""); //Button
                btnCancel.Text = Functions.GetTranslatedMessage(6, ""); //Button
                btnHelp.Text = Functions.GetTranslatedMessage(8, ""); //Button
                btnZoneUTMCalc.Text = Functions.GetTranslatedMessage(127, ""); //Button
                grpCoordSystem.Text = Functions.GetTranslatedMessage(132, ""); //GroupBox
                grpHemisphere.Text = Functions.GetTranslatedMessage(134, ""); //GroupBox
                label2.Text = Functions.GetTranslatedMessage(139, ""); //Label
                rbtnNorthHem.Text = Functions.GetTranslatedMessage(148, ""); //RadioButton
                rbtnSouthHem.Text = Functions.GetTranslatedMessage(150, ""); //RadioButton
            }
        }
    }
}
