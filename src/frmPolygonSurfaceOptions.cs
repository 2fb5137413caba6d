/*
 * Implements the options dialog for a terrain mesh, built either inside a closed polygon or along
 * a path. The constructor fills the unit and resolution lists, then RestoreSettings loads the last
 * saved choices from CE_Settings.xml. The pick buttons set FormAction and hide the dialog without
 * closing it. Accept builds a positional Lisp list in LispString, saves the current values back to
 * the same XML file and closes with OK. Cancel clears FormAction and closes with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmPolygonSurfaceOptions : Form
    {
        /// <summary>
        /// Application interface; Accept uses it to show a confirmation form before the parameters
        /// are taken.
        /// </summary>
        private Interface m_app;

        /// <summary>
        /// Vertical pixel offset for the units row. When that row is hidden, the buttons and tab
        /// control move up by this amount and the form shrinks by the same amount, so no empty band
        /// is left.
        /// </summary>
        private const int topDif = 55;

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer controls.
        /// With insertMesh false the unit controls stay hidden and the layout is compacted by
        /// topDif; with insertMesh true they are shown and the title is changed.
        /// </summary>
        public frmPolygonSurfaceOptions(Interface app, bool insertMesh = false)
        {
            InitializeComponent();
            Functions.InitHelp();
            TranslateForm();
            m_app = app;

            if (insertMesh)
            {
                cboUnits.Visible = true;
                txbConvToMeterFac.Visible = true;
                lblConvToMeterFac.Visible = true;
                lblInsertionUnits.Visible = true;
                Text = Functions.GetTranslatedMessage(793, "INSERT MESH");
            }
            else
            {
                lblInsertionUnits.Top -= topDif;
                cboUnits.Top -= topDif;
                lblConvToMeterFac.Top -= topDif;
                txbConvToMeterFac.Top -= topDif;
                btnAccept.Top -= topDif;
                btnHelp.Top -= topDif;
                btnCancel.Top -= topDif;
                tabControl1.Height -= topDif;
                Height -= topDif;
            }

            // Items must be added before RestoreSettings, which selects by index and writes to the
            // last item. The order matters: index 1 is foot, 7 is meter and the final "user
            // defined" item must stay last. Each factor converts one unit to meters; for example,
            // foot is 0.3048.
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(633, "[in] inch"), 0.0254));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(634, "[ft] foot"), 0.3048));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(635, "[US ft.] US survey foot"), 0.3048006096012190));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(636, "[yd] yard"), 0.9144));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(637, "[mi] mile"), 1.609344e+3));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(638, "[mm] millimeter"), 1e-3));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(639, "[cm] centimeter"), 1e-2));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(640, "[m] meter"), 1));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(641, "[km] kilometer"), 1e+3));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(642, "user defined"), 1));
            // Mesh resolution entries, also before RestoreSettings; their positions are the
            // indices written to the Lisp list and to the settings file: 0 is very high and 3 is
            // user defined.
            cboMeshRes.Items.Add(Functions.GetTranslatedMessage(682, "Very High"));
            cboMeshRes.Items.Add(Functions.GetTranslatedMessage(683, "High"));
            cboMeshRes.Items.Add(Functions.GetTranslatedMessage(684, "Low"));
            cboMeshRes.Items.Add(Functions.GetTranslatedMessage(685, "User Defined"));
            cboMeshRes.SelectedIndex = 0;
            RestoreSettings();
        }

        /// <summary>
        /// Empty until Accept runs SetLispString, so it stays empty after Cancel.
        /// </summary>
        private string _lispString = "";

        #region Properties
        public string LispString { get { return _lispString; } }
        public FormAction FormAction { get; set; }

        /// <summary>
        /// Takes radians and shows degrees; for example, π/2 becomes 90. SetLispString converts
        /// back to radians, and SaveSettings stores the degree value.
        /// </summary>
        public double Rotation { set { ntxbRotation.DoubleValue = value * 180 / Math.PI; } }

        #endregion


        #region Interface Event Handlers
        
        /// <summary>
        /// Rejects the input only when both side widths are zero; a single non-zero side is enough.
        /// This check runs whichever mesh mode is selected. Returning keeps the dialog open with
        /// nothing saved.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (ntxbDistToRight.DoubleValue == 0 && ntxbDistToLeft.DoubleValue == 0)
            {
                MessageBox.Show(this,
                                Functions.GetTranslatedMessage(720, "Please define a width for the mesh."),
                                "ZalbeZo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            m_app.CE_ShowConfirmFrm(Functions.GetTranslatedMessage(806, "The surface will be generated based on the parameters defined in the Dialog Box."), "PolygonSurface", "MESH");

            // The string is built before saving, and both happen before Close, while the control
            // values are still read from the live form.
            SetLispString();
            SaveSettings();
            FormAction = FormAction.None;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds a list whose meaning depends only on position, so any reordering must match the
        /// Lisp side. With the designer defaults the start is "(list T 0 nil 20 15 T T (list 255
        /// 255 255) 0 0 100 5 30 30 CE_PSUR_POLYGON", followed by the factor text. Rotation is
        /// written in radians; for example, 90 degrees gives 1.5707963267949.
        /// </summary>
        private void SetLispString()
        {
            _lispString = "(list";
            _lispString += chkShowGERegion.Checked ? " T" : " nil";
            _lispString += " " + ntxbElevationOffset.DoubleValue.ToString(Interface._cInfoEnUS);
            // Gridlines count as on only while the checkbox is also enabled. That happens only
            // when the region option is checked, so a checked but disabled box still produces nil.
            _lispString += chkShowGridlines.Checked && chkShowGridlines.Enabled ? " T" : " nil";
            _lispString += " " + ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + numDeflectionAngle.Value.ToString();
            _lispString += rbtnMeshInsidePolygon.Checked ? " T" : " nil";
            _lispString += rbtnColorByLayer.Checked ? " T" : " nil";
            // Colour is passed as an RGB list even when colour-by-layer is chosen; the preceding
            // flag tells which one applies.
            _lispString += " (list " + pboxColor.BackColor.R.ToString() + " " + pboxColor.BackColor.G.ToString() + " " + pboxColor.BackColor.B.ToString() + ")";
            _lispString += " " + cboMeshRes.SelectedIndex.ToString();
            _lispString += " " + (ntxbRotation.DoubleValue * Math.PI / 180).ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbDistBetweenSta.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbDistBetweenPoints.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbDistToRight.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbDistToLeft.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += rbtnMeshInsidePolygon.Checked ? " CE_PSUR_POLYGON" : " CE_PSUR_CORRIDOR";
            // Raw text of the factor box, not its DoubleValue, so the factor appears exactly as
            // the box shows it.
            _lispString += " " + txbConvToMeterFac.Text;
            _lispString += ")";
        }

        #endregion

        #region Form Event Handlers
        private void chkShowGERegion_CheckedChanged(object sender, EventArgs e)
        {
            // The gridlines option applies only together with the region option; SetLispString
            // reads this Enabled state.
            chkShowGridlines.Enabled = chkShowGERegion.Checked;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.Topic, "htm_1_description_c.htm#pgsurface");
        }

        /// <summary>
        /// A confirmed colour also selects the defined-colour option, so picking a colour takes
        /// effect without a second click. Cancelling the colour dialog changes nothing.
        /// </summary>
        private void btnDefineColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                pboxColor.BackColor = dlg.Color;
                rbtnDefinedColor.Checked = true;
            }
        }

        /// <summary>
        /// Every value goes into the "PolygonSurface" section. Rotation is stored in degrees as
        /// displayed, and the unit index and factor are stored as well. Any exception is swallowed,
        /// so Accept still closes the dialog if the file cannot be written.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + "\\CE_Settings.xml");
                p.SetValue("PolygonSurface", "MeshInsidePoly", rbtnMeshInsidePolygon.Checked);
                p.SetValue("PolygonSurface", "MeshAlongPath", rbtnMeshAlongPath.Checked);
                p.SetValue("PolygonSurface", "ColorByLayer", rbtnColorByLayer.Checked);
                p.SetValue("PolygonSurface", "DefinedColor", rbtnDefinedColor.Checked);
                p.SetValue("PolygonSurface", "PolygonSurfR", pboxColor.BackColor.R);
                p.SetValue("PolygonSurface", "PolygonSurfG", pboxColor.BackColor.G);
                p.SetValue("PolygonSurface", "PolygonSurfB", pboxColor.BackColor.B);

                p.SetValue("PolygonSurface", "ShowGERegion", chkShowGERegion.Checked);
                p.SetValue("PolygonSurface", "ShowGridlines", chkShowGridlines.Checked);
                p.SetValue("PolygonSurface", "PSurfElevationOffset", ntxbElevationOffset.DoubleValue);
                p.SetValue("PolygonSurface", "MaxSegLength", ntxbMaxSegLength.DoubleValue);
                p.SetValue("PolygonSurface", "DeflectionAngle", numDeflectionAngle.Value);
                p.SetValue("PolygonSurface", "MeshRes", cboMeshRes.SelectedIndex);
                p.SetValue("PolygonSurface", "Rotation", ntxbRotation.DoubleValue);
                p.SetValue("PolygonSurface", "DistBetweenSta", ntxbDistBetweenSta.DoubleValue);
                p.SetValue("PolygonSurface", "DistBetweenPoints", ntxbDistBetweenPoints.DoubleValue);
                p.SetValue("PolygonSurface", "DistToR", ntxbDistToRight.DoubleValue);
                p.SetValue("PolygonSurface", "DistToL", ntxbDistToLeft.DoubleValue);

                p.SetValue("PolygonSurface", "PSurfUnitsIndex", cboUnits.SelectedIndex);
                p.SetValue("PolygonSurface", "PSurfConvToMeterInput", txbConvToMeterFac.DoubleValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets language-dependent unit defaults first, then overwrites them from the file. The
        /// values are parsed one after another inside a single try, so the first missing or
        /// unparsable entry stops the restore. Values read before that point keep their restored
        /// state, and later ones keep the designer or language defaults.
        /// </summary>
        private void RestoreSettings()
        {
            // For "enu" the default unit is meter (index 7) with a user-defined factor of 1.
            // Otherwise it is foot (index 1) with a factor of 0.3048. Setting SelectedIndex fires
            // cboUnits_SelectedIndexChanged, which copies that unit's factor into the factor box.
            if (Interface.GetLang() == "enu")
            {
                ((CUnit)cboUnits.Items[cboUnits.Items.Count - 1]).ConvFac = 1;
                cboUnits.SelectedIndex = 7;

            }
            else
            {
                ((CUnit)cboUnits.Items[cboUnits.Items.Count - 1]).ConvFac = 0.3048;
                cboUnits.SelectedIndex = 1;
            }
            try
            {
                AMS.Profile.Profile p = new AMS.Profile.Xml(Functions.GetAppPath() + "\\CE_Settings.xml");
                // These two flags belong to radio buttons in the same group, so checking one
                // clears the other. With complementary saved values the later line confirms the
                // first.
                rbtnMeshInsidePolygon.Checked = bool.Parse((string)p.GetValue("PolygonSurface", "MeshInsidePoly"));
                rbtnMeshAlongPath.Checked = bool.Parse((string)p.GetValue("PolygonSurface", "MeshAlongPath"));

                rbtnColorByLayer.Checked = bool.Parse((string)p.GetValue("PolygonSurface", "ColorByLayer"));
                rbtnDefinedColor.Checked = bool.Parse((string)p.GetValue("PolygonSurface", "DefinedColor"));
                // Colour.FromArgb with three arguments gives an opaque colour. A component outside
                // 0–255 throws and ends the restore at this point.
                pboxColor.BackColor = Color.FromArgb(Int32.Parse((string)p.GetValue("PolygonSurface", "PolygonSurfR")),
                                                     Int32.Parse((string)p.GetValue("PolygonSurface", "PolygonSurfG")),
                                                     Int32.Parse((string)p.GetValue("PolygonSurface", "PolygonSurfB")));

                chkShowGERegion.Checked = bool.Parse((string)p.GetValue("PolygonSurface", "ShowGERegion"));
                chkShowGridlines.Checked = bool.Parse((string)p.GetValue("PolygonSurface", "ShowGridlines"));
                // Numbers are parsed with Interface._cInfoEnUS, so the stored decimal separator
                // does not depend on the user's current culture.
                ntxbElevationOffset.DoubleValue = Double.Parse((string)p.GetValue("PolygonSurface", "PSurfElevationOffset"), Interface._cInfoEnUS);
                ntxbMaxSegLength.DoubleValue = Double.Parse((string)p.GetValue("PolygonSurface", "MaxSegLength"), Interface._cInfoEnUS);
                numDeflectionAngle.Value = decimal.Parse((string)p.GetValue("PolygonSurface", "DeflectionAngle"), Interface._cInfoEnUS);
                cboMeshRes.SelectedIndex = Int32.Parse((string)p.GetValue("PolygonSurface", "MeshRes"), Interface._cInfoEnUS);
                ntxbRotation.DoubleValue = Double.Parse((string)p.GetValue("PolygonSurface", "Rotation"), Interface._cInfoEnUS);

                ntxbDistBetweenSta.DoubleValue = Double.Parse((string)p.GetValue("PolygonSurface", "DistBetweenSta"), Interface._cInfoEnUS);
                ntxbDistBetweenPoints.DoubleValue = Double.Parse((string)p.GetValue("PolygonSurface", "DistBetweenPoints"), Interface._cInfoEnUS);
                ntxbDistToRight.DoubleValue = Double.Parse((string)p.GetValue("PolygonSurface", "DistToR"), Interface._cInfoEnUS);
                ntxbDistToLeft.DoubleValue = Double.Parse((string)p.GetValue("PolygonSurface", "DistToL"), Interface._cInfoEnUS);

                txbConvToMeterFac.DoubleValue = Double.Parse((string)p.GetValue("PolygonSurface", "PSurfConvToMeterInput"), Interface._cInfoEnUS);
                ((CUnit)cboUnits.Items[cboUnits.Items.Count - 1]).ConvFac = txbConvToMeterFac.DoubleValue;

                // Only a non-negative index is applied; -1, the value for "no selection", keeps
                // the language default. Applying the index fires cboUnits_SelectedIndexChanged,
                // which replaces the factor box with that unit's factor.
                int index = Int32.Parse((string)p.GetValue("PolygonSurface", "PSurfUnitsIndex"));
                if (index >= 0)
                {
                    cboUnits.SelectedIndex = index;
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Runs only when a message document is loaded; otherwise the designer texts remain. Many
        /// calls pass an empty fallback, so those captions take whatever text the lookup returns.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                Text = Functions.GetTranslatedMessage(241, "");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnDefineColor.Text = Functions.GetTranslatedMessage(126, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                chkShowGERegion.Text = Functions.GetTranslatedMessage(242, "");
                chkShowGridlines.Text = Functions.GetTranslatedMessage(243, "");
                groupBox2.Text = Functions.GetTranslatedMessage(244, "");
                groupBox3.Text = Functions.GetTranslatedMessage(245, "");
                groupBox7.Text = Functions.GetTranslatedMessage(160, "");
                label12.Text = Functions.GetTranslatedMessage(161, "");
                label3.Text = Functions.GetTranslatedMessage(246, "");
                label4.Text = Functions.GetTranslatedMessage(162, "");
                rbtnColorByLayer.Text = Functions.GetTranslatedMessage(247, "");
                rbtnDefinedColor.Text = Functions.GetTranslatedMessage(248, "");
                rbtnMeshAlongPath.Text = Functions.GetTranslatedMessage(249, "");
                rbtnMeshInsidePolygon.Text = Functions.GetTranslatedMessage(250, "");
                tabPage2.Text = Functions.GetTranslatedMessage(715, "Settings");
                grpPolygonMesh.Text = Functions.GetTranslatedMessage(717, "Polygon Surface");
                lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation");
                grpMeshAlongPath.Text = Functions.GetTranslatedMessage(716, "Mesh Surface");
                lblDistBetweenSta.Text = Functions.GetTranslatedMessage(709, "Dist. Between Stations");
                lblDistBetweenPts.Text = Functions.GetTranslatedMessage(710, "Dist. Between Points");
                lblDistToRight.Text = Functions.GetTranslatedMessage(711, "Dist. to Right");
                lblDistToLeft.Text = Functions.GetTranslatedMessage(712, "Dist. to Left");
                toolTip1.SetToolTip(btnSelAngle, Functions.GetTranslatedMessage(722, "Rotate mesh in the view direction."));
                lblInsertionUnits.Text = Functions.GetTranslatedMessage(789, "Mesh units");
                lblConvToMeterFac.Text = Functions.GetTranslatedMessage(644, "Conversion Factor");
            }
        }

        #endregion

        /// <summary>
        /// Hides the dialog instead of closing it, so its state survives while FormAction tells the
        /// code that showed it to pick an angle.
        /// </summary>
        private void btnSelAngle_Click(object sender, EventArgs e)
        {
            FormAction = FormAction.SelectAngle;
            Visible = false;
        }

        /// <summary>
        /// A polygon mesh needs a closed polyline and a path mesh needs an open one; the choice
        /// follows the mode selected at the time of the click.
        /// </summary>
        private void btnSelPolyline_Click(object sender, EventArgs e)
        {
            if (rbtnMeshInsidePolygon.Checked)
            {
                FormAction = FormAction.SelectClosedPolyline;
            }
            else
            {
                FormAction = FormAction.SelectOpenPolyline;
            }
            Visible = false;
        }

        /// <summary>
        /// FormAction is reset so no pending pick remains after the dialog closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormAction = FormAction.None;
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Exactly one of the two parameter groups is editable, matching the selected mode. Both
        /// radio handlers call this because only one of them may fire for a given change.
        /// </summary>
        private void EnableMeshGroup()
        {
            grpPolygonMesh.Enabled = rbtnMeshInsidePolygon.Checked;
            grpMeshAlongPath.Enabled = rbtnMeshAlongPath.Checked;
        }

        private void rbtnMeshInsidePolygon_CheckedChanged(object sender, EventArgs e)
        {
            EnableMeshGroup();
        }

        private void rbtnMeshAlongPath_CheckedChanged(object sender, EventArgs e)
        {
            EnableMeshGroup();
        }

        private void btnSelectOrigin_Click(object sender, EventArgs e)
        {
            FormAction = FormAction.SelectPt;
            Visible = false;
        }

        private void lblSelPolyline_Click(object sender, EventArgs e)
        {

        }

        private void frmPolygonSurfaceOptions_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the selected unit's factor into the factor box. The box is editable only for the
        /// user-defined entry, which is recognised by its translated name. For example, choosing
        /// foot shows 0.3048 in a disabled box.
        /// </summary>
        private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            CUnit item = (CUnit)cboUnits.SelectedItem;
            txbConvToMeterFac.DoubleValue = item.ConvFac;
            txbConvToMeterFac.Enabled = item.UnitName == Functions.GetTranslatedMessage(642, "user defined");
        }
    }
}
