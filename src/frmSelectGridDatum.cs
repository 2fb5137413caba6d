/*
 * Lets the user pick a coordinate system from a grid filled by the host's GetDatumsAndEllipsoids
 * query and tune offset, rotation and scale while ctrlGeoRefDWG1 redraws the drawing's outline on
 * the map. The five-slot m_geoparams array is the shared state: grid selection writes slot 4, the
 * numeric boxes write slots 0 to 3 through UpdateGeoparams, and the map control pushes its own
 * edits back through GeoparamsUpdated. Two flags, m_enterSelChangedEvent and
 * m_enterValidatedEvent, mute the selection and validation handlers while code fills the grid or
 * the boxes, so each change redraws once. On an OK close, FormClosing calls SetVars, which copies
 * the current row into the public fields and writes them to Settings.xml.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using AMS.Profile;

namespace SOLLAVO
{
    public partial class frmSelectGridDatum : Form
    {
        /// <summary>
        /// Results the caller reads after an OK close; SetVars fills these from columns 2, 0 and 1
        /// of the current row.
        /// </summary>
        public string m_gridName;
        public string m_countryName;
        /// <summary>
        /// Holds -1 until SelectRow, SetVars, SetGeoRefParams or the map's update event assigns a
        /// code.
        /// </summary>
        public int m_EPSG = -1;
        /// <summary>
        /// Slots are X offset, Y offset, rotation, scale factor and EPSG code stored as a double.
        /// UpdateGeoparams and SetGeoRefParams hand this array to ctrlGeoRefDWG1, and
        /// GeoparamsUpdated replaces it with the control's array.
        /// </summary>
        private double[] m_geoparams;
        private Interface m_interface;
        private bool m_zoomToPolygon;
        /// <summary>
        /// When false, dataGridView1_SelectionChanged returns at once; it is cleared while rows are
        /// rebuilt or selected from code, so the map is not redrawn for each intermediate
        /// selection.
        /// </summary>
        private bool m_enterSelChangedEvent;
        /// <summary>
        /// True while the map pane is open; the window is then m_windowWidth wide, and 525 wide
        /// when closed.
        /// </summary>
        private bool m_windowExpanded;
        /// <summary>
        /// Last expanded width, kept at 600 or more by the Resize handler, so reopening the pane
        /// restores it.
        /// </summary>
        private int m_windowWidth;
        /// <summary>
        /// Read from Settings.xml and set from the confirm dialog's check box; when true, Shown
        /// skips the zoom hint.
        /// </summary>
        private bool m_dontShowMsg;
        /// <summary>
        /// When false, the four Validated handlers skip their redraw; the reset button clears it
        /// while writing all boxes.
        /// </summary>
        private bool m_enterValidatedEvent;

        /// <summary>
        /// Order matters here: the grid is filled before the combo gets its items, and setting
        /// SelectedIndex later reruns the unfiltered query through comboBox1_SelectedIndexChanged
        /// and selects row 0.
        /// </summary>
        public frmSelectGridDatum(Interface itf = null)
        {
            InitializeComponent();
            // Mono remakes the grid's window on a show and moves its current row to the first: select
            // the code of before again.
            int? codeBefore = null;
            HandleCreated += (s, e) => codeBefore = m_EPSG;
            VisibleChanged += (s, e) => { if (Visible && codeBefore != null) SelectRow(FindEPSGIDRow(codeBefore.Value)); codeBefore = null; };
            TranslateForm();

            // Defaults give identity placement: no offset, no rotation, scale 1. Slot 4 starts at
            // 2000 until a row selection replaces it.
            m_geoparams = new double[5];
            m_geoparams[0] = 0;//xOffset
            m_geoparams[1] = 0;//yOffset
            m_geoparams[2] = 0; //rotation
            m_geoparams[3] = 1;//escalefactor
            m_geoparams[4] = 2000;//EPSG

            DisplayFilteredGridData("CountryCode IS NOT NULL", ""); //by default, no filter (SPCS filted to be applied only when appropriate button is pressed).

            // Sorts the first set of rows by country name, column 0.
            dataGridView1.Sort(dataGridView1.Columns[0], ListSortDirection.Ascending);
            dataGridView1.RowsDefaultCellStyle.BackColor = Color.Linen;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;

            // IDs 0, -2 and -3 are markers that comboBox1_SelectedIndexChanged turns into fixed
            // filters; positive IDs come from the host and become a CountryCode filter.
            comboBox1.Items.Add(new CountryData(Functions.GetTranslatedMessage(485, "All"), 0));
            comboBox1.Items.Add(new CountryData("Foreign", -2));
            comboBox1.Items.Add(new CountryData("State Plane", -3));

            if (Interface.m_geObj != null)
            {
                String[] retString = null;
                // GetCountries returns a flat array of alternating name and ID strings; for
                // example {"A","7","B","12"} adds item A with ID 7 and item B with ID 12.
                // int.Parse throws on an ID that is not a whole number.
                Object retObj = Interface.InvokeGEMethod("GetCountries", null);
                if (retObj != null)
                    retString = (String[])retObj;

                for (int i = 0; retString != null && i < retString.Length; i += 2)
                {
                    comboBox1.Items.Add(new CountryData(retString[i], int.Parse(retString[i + 1])));
                }
            }
            // Raises SelectedIndexChanged, which refills the grid with the All filter, selects row
            // 0 and draws its outline.
            comboBox1.SelectedIndex = 0;
            m_interface = itf;
            m_zoomToPolygon = true;
            ctrlGeoRefDWG1.OwnerForm = this;
            ctrlGeoRefDWG1.SetProviderImageMode(ServiceProvider.Google, ImageMode.Satellite);
            m_enterSelChangedEvent = true;
            m_enterValidatedEvent = true;
            m_windowExpanded = false;
            m_windowWidth = 1000;
            // Attached after the first selection, so only later edits made on the map copy values
            // back into the boxes.
            ctrlGeoRefDWG1.GeoparamsUpdated += new ctrlGeoRefDWG.ChangeEventHandler(ctrlGeoRefDWG1_GeoparamsUpdated);

            // Only the DontShowMsg flag is read back from the settings file here.
            RestoreSettings();
        }

        /// <summary>
        /// Tells the caller how the dialog ended: SelectDwgObjs when the align button hid it, None
        /// after OK or Cancel.
        /// </summary>
        public FormAction FormAction { get; set; }

        /// <summary>
        /// Returns the field's current array itself, not a copy; SetGeoRefParams or a
        /// GeoparamsUpdated event later swaps in a different array.
        /// </summary>
        public double[] GeoParams
        {
            get { return (m_geoparams); }
        }

        private void frmSelectGridDatum_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks the host for rows matching filter and sort and rebuilds the grid. The result is a
        /// flat string array with three entries per row: country, EPSG code and grid name. For
        /// example, 6 strings give 2 rows, and entries 3, 4 and 5 fill row 1. A null result leaves
        /// the current rows in place. The second argument goes to the host as it is; the SPCS
        /// callers pass a LIKE expression there.
        /// </summary>
        private void DisplayFilteredGridData(string filter, string sort = "")
        {
            String[] retString = null;
            Object retObj = Interface.InvokeGEMethod("GetDatumsAndEllipsoids", 
                new Object[] { filter, sort });
            if (retObj != null)
                retString = (String[])retObj;
            else
                return;

            // Muted so that clearing and adding rows does not fire SelectionChanged and redraw the
            // map.
            m_enterSelChangedEvent = false;
            if (dataGridView1.Rows.Count > 0)
                dataGridView1.Rows.Clear();

            // Integer division drops trailing entries that do not make up a full row; 7 strings
            // still give 2 rows.
            int nRows = retString.Length / 3;
            if (nRows > 0) dataGridView1.Rows.Add(nRows);
            for (int i = 0; i < nRows; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // Column 1 is stored as a boxed int, which the (int) casts in SelectRow,
                    // SetVars, UpdateGeoparams and FindEPSGIDRow unbox.
                    if (j == 1)
                        dataGridView1.Rows[i].Cells[j].Value = int.Parse(retString[i * 3 + j].ToString());
                    else
                        dataGridView1.Rows[i].Cells[j].Value = retString[i * 3 + j];
                }
            }
            m_enterSelChangedEvent = true;
        }

        /// <summary>
        /// Returns the host's text for the code, or an empty string when the host gives null.
        /// </summary>
        public string GetEPSGDescription(int EPSGID)
        {
            Object retObj = Interface.InvokeGEMethod("GetDatumDescription", new Object[] { EPSGID });
            if (retObj != null)
                return ((string)retObj);
            return ("");
        }

        /// <summary>
        /// Each ID picks a filter. 0 lists every row that has a country code. -2 and -3 both
        /// restrict to CountryCode 999, and -3 also passes an SPCS name match as the second
        /// argument. Any other ID filters on that country code. Every branch then selects row 0.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CountryData countryData = (CountryData)comboBox1.SelectedItem;
            if (countryData.m_CountryID == 0)
            {
                DisplayFilteredGridData("CountryCode IS NOT NULL", "");
                SelectRow(0);
            }
            else if (countryData.m_CountryID == -2)
            {
                DisplayFilteredGridData("CountryCode = 999", "");
                SelectRow(0);
            }
            else if (countryData.m_CountryID == -3)
            {
                DisplayFilteredGridData("CountryCode = 999", "UPPER(GridName) LIKE '%SPCS%'");
                SelectRow(0);
            }
            else
            {
                DisplayFilteredGridData("CountryCode = " + countryData.m_CountryID.ToString(), "");
                SelectRow(0);
            }
        }

        /// <summary>
        /// Reads the current row (an empty grid keeps the fields). It forces DialogResult OK and
        /// FormAction None, rereads the boxes into m_geoparams and saves the choice. A double-click
        /// calls it directly and again through FormClosing.
        /// </summary>
        private void SetVars()
        {
            if (dataGridView1.CurrentRow != null)
            {
                m_EPSG = (int)dataGridView1.CurrentRow.Cells[1].Value;
                m_gridName = (string)dataGridView1.CurrentRow.Cells[2].Value;
                m_countryName = (string)dataGridView1.CurrentRow.Cells[0].Value;
            }
            DialogResult = DialogResult.OK;
            FormAction = FormAction.None;
            UpdateGeoparams();
            SaveSettings();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Because DialogResult is OK, FormClosing runs SetVars before the form goes away.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Fired by the map control after the outline is moved there. The handler keeps the
        /// control's array as m_geoparams and shows all five values in the boxes and m_EPSG.
        /// </summary>
        private void ctrlGeoRefDWG1_GeoparamsUpdated(object sender, EventArgs e)
        {
            m_geoparams = ctrlGeoRefDWG1.GeoRefParams;
            ntxbXOffset.DoubleValue = m_geoparams[0];
            ntxbYOffset.DoubleValue = m_geoparams[1];
            ntxbRotation.DoubleValue = m_geoparams[2];
            ntxbScaleFactor.DoubleValue = m_geoparams[3];
            m_EPSG = (int)m_geoparams[4];
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetVars();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FormClosing sees Cancel and only resets FormAction, leaving the public fields
            // unchanged.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A missing file, a missing key or an unparsable value lands in the empty catch, leaving
        /// m_dontShowMsg false so the hint is shown.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "\\Settings.xml");
                m_dontShowMsg = bool.Parse((string)xml.GetValue("Geo", "DontShowMsg"));
            }
            catch { }
        }

        /// <summary>
        /// String overload: compares each row's column 1 text with the argument and returns the
        /// first match, or -1.
        /// </summary>
        private int FindEPSGIDRow(string EPSGID)
        {
            for (int rowIndex = 0; rowIndex < dataGridView1.Rows.Count; rowIndex++)
            {
                if (dataGridView1.Rows[rowIndex].Cells[1].Value.ToString() == EPSGID)
                    return (rowIndex);
            }
            return (-1);
        }

        /// <summary>
        /// Int overload: unboxes column 1 and returns the first matching row, so if a code appears
        /// twice the earlier row wins. Returns -1 when the code is absent.
        /// </summary>
        private int FindEPSGIDRow(int EPSGID)
        {
            for (int rowIndex = 0; rowIndex < dataGridView1.Rows.Count; rowIndex++)
            {
                if ((int)dataGridView1.Rows[rowIndex].Cells[1].Value == EPSGID)
                    return (rowIndex);
            }
            return (-1);
        }

        /// <summary>
        /// Errors while writing are swallowed so that closing the dialog never fails on them.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "\\Settings.xml");
                xml.SetValue("Geo", "EPSG", m_EPSG);
                xml.SetValue("Geo", "m_gridName", m_gridName);
                xml.SetValue("Geo", "m_countryName", m_countryName);
                xml.SetValue("Geo", "DontShowMsg", m_dontShowMsg);
            }
            catch { }
        }

        private void TranslateForm()
        {
            // Runs only when a message document is loaded; otherwise the designer texts stay. Each
            // call passes a message ID and an English default.
            if (Interface._messageDoc != null)
            {
                Text = Functions.GetTranslatedMessage(297, "Grid Datum/Search Coord. Sys.");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "&OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
                label1.Text = Functions.GetTranslatedMessage(298, "Search (EPSG code or keyword):");
                strCountryDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(299, "Country");
                strGridDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(300, "Coord. Sys. name/Datum");
                btnSelRefObjs.Text = Functions.GetTranslatedMessage(771, "Align model") + "\r\n" + "(levelling and residual errors)";
                grpSearchCoordSyst.Text = Functions.GetTranslatedMessage(772, "Search coordinate system");
                lblFilterByKeyw.Text = Functions.GetTranslatedMessage(773, "Search by keyword");
                lblSelWGS84Sys.Text = Functions.GetTranslatedMessage(774, "Show all");
                lblFilterSPCSCoordSys.Text = Functions.GetTranslatedMessage(775, "Filter SPCS");
                grpGeoRefParams.Text = Functions.GetTranslatedMessage(645, "Georreferencing parameters");
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777, "Open");
                grpUnitScaleFac.Text = Functions.GetTranslatedMessage(778, "Unit Scaling");
                lblMtConvFac.Text = Functions.GetTranslatedMessage(100, "conv.factor") + ": ";
                lblFtConvFac.Text = Functions.GetTranslatedMessage(99, "conv.factor") + ": ";
                lblXOffset.Text = Functions.GetTranslatedMessage(646, "X Offset");
                lblYOffset.Text = Functions.GetTranslatedMessage(647, "Y Offset");
                lblScaleFactor.Text = Functions.GetTranslatedMessage(648, "Scale factor");
                lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "Help");
                toolTip1.SetToolTip(btnShowHideMap, Functions.GetTranslatedMessage(779, "Open map"));
                toolTip1.SetToolTip(btnLoadGeoparams, Functions.GetTranslatedMessage(780, "Load georref. params from file"));
                toolTip1.SetToolTip(btnSaveGeoRefParams, Functions.GetTranslatedMessage(781,
                    "Save georreferencing parameters to file"));
                toolTip1.SetToolTip(btnFtConversionFactor, Functions.GetTranslatedMessage(782,
                    "Conversion factor feet to meters"));
                toolTip1.SetToolTip(btnMtConversionFactor, Functions.GetTranslatedMessage(783,
                    "Conversion factor meters"));
                toolTip1.SetToolTip(btnSearch, Functions.GetTranslatedMessage(773, "Search by keyword"));
                toolTip1.SetToolTip(btnSelectWGS84CoordSyst, Functions.GetTranslatedMessage(774, "Show all"));
                toolTip1.SetToolTip(btnFilterSPCS, Functions.GetTranslatedMessage(775, "Filter SPCS"));
                toolTip1.SetToolTip(btnResetGeoparams, Functions.GetTranslatedMessage(784, "Reset georreferencing parameters to default"));
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Doubles single quotes so a term such as O'Brien becomes O''Brien inside the quoted LIKE
        /// pattern.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// A blank term restores the full list. A term that parses as an integer also matches the
        /// EPSG column exactly: 1234 matches names or countries containing 1234, or EPSG = 1234.
        /// Any other text matches only the names.
        /// </summary>
        private void SearchData()
        {
            //try to convert searchterm in EPSG code
            string searchTerm = txbSearch.Text.Trim();
            if (string.IsNullOrEmpty(searchTerm))
            {
                DisplayFilteredGridData("CountryCode IS NOT NULL", "");
                SelectRow(0);
                return;
            }

            CountryData countryData = (CountryData)comboBox1.SelectedItem;
            string filterTerm = EscapeFilterValue(searchTerm);
            int EPSGCode;
            // Only the parsed integer reaches the unquoted EPSG comparison, so the raw text never
            // lands there.
            if (Int32.TryParse(searchTerm, out EPSGCode))
            {
                DisplayFilteredGridData("GridName LIKE '%" + filterTerm + "%' OR CountryName LIKE '%" +
                    filterTerm + "%' OR EPSG = " + EPSGCode.ToString(),
                    "");
                SelectRow(0);
            }
            else
            {
                DisplayFilteredGridData("GridName LIKE '%" + filterTerm + "%' OR CountryName LIKE '%" +
                    filterTerm + "%'",
                    "");
                SelectRow(0);
            }

        }

        private void txbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter in the box runs the same search as the
            // button.
            if (e.KeyValue == 13)
                SearchData();
        }

        /// <summary>
        /// Copies the boxes into m_geoparams, then hides the form instead of closing it, so
        /// FormClosing and SetVars do not run.
        /// </summary>
        private void btnSelDwgEntities_Click(object sender, EventArgs e)
        {
            UpdateGeoparams();
            FormAction = FormAction.SelectDwgObjs;
            DialogResult = DialogResult.None;   // Mono keeps the last show's OK when a modal form hides
            Visible = false;
        }

        private void btnPreviewRefObjs_Click(object sender, EventArgs e)
        {
            m_interface.CE_ShowGeoRefDWGModelessFrm(this);
        }

        /// <summary>
        /// Ignores selections made from code and rows whose cells are not yet filled. It then
        /// redraws the outline for the newly selected EPSG code with the current offset, rotation
        /// and scale. Unlike SelectRow, it leaves m_EPSG unchanged.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (!m_enterSelChangedEvent)
                return;
            if (dataGridView1.CurrentCell == null || dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells == null || 
                dataGridView1.CurrentRow.Cells.Count == 0 || dataGridView1.CurrentRow.Cells[1].Value == null)
                return;
            m_geoparams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value;
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, true);
            m_zoomToPolygon = false;
        }

        /// <summary>
        /// Runs the same query as the State Plane combo entry, but leaves the combo as it is.
        /// </summary>
        private void btnFilterSPCS_Click(object sender, EventArgs e)
        {
            DisplayFilteredGridData("CountryCode = 999", "UPPER(GridName) LIKE '%SPCS%'");
            SelectRow(0);
        }

        /// <summary>
        /// Scrolls to the row, selects it and makes it current, then sets slot 4 and m_EPSG from it
        /// and redraws once. The flag stops SelectionChanged from drawing a second time. A rowIndex
        /// outside the grid's rows does nothing.
        /// </summary>
        private void SelectRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count)
                return;
            m_enterSelChangedEvent = false;
            dataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
            dataGridView1.Rows[rowIndex].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];
            m_geoparams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value;
            m_EPSG = (int)m_geoparams[4];
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, true);
            m_enterSelChangedEvent = true;
        }

        private void btnSaveGeoRefParams_Click(object sender, EventArgs e)
        {
            // Syncs the boxes into the array first so the saved file matches what is on screen.
            UpdateGeoparams();
            Functions.SaveGeoRefParams(m_geoparams, this);
        }

        /// <summary>
        /// Ignores null arrays or arrays shorter than 5. Keeps the caller's array as m_geoparams,
        /// fills the boxes and selects the row for its EPSG code, showing the full list when the
        /// current one lacks it. If the code is in neither, row 0 is selected: for code 1234 absent,
        /// m_EPSG stays 1234, but with the selection flag on, SelectionChanged writes row 0's code
        /// into slot 4. An empty grid selects nothing.
        /// </summary>
        public void SetGeoRefParams(double[] geoparams)
        {
            if (geoparams == null || geoparams.Length < 5)
                return;

            m_geoparams = geoparams;
            ntxbXOffset.DoubleValue = geoparams[0];
            ntxbYOffset.DoubleValue = geoparams[1];
            ntxbRotation.DoubleValue = geoparams[2];
            ntxbScaleFactor.DoubleValue = geoparams[3];
            m_EPSG = (int)geoparams[4];
            if (FindEPSGIDRow(m_EPSG) == -1)
                DisplayFilteredGridData("CountryCode IS NOT NULL", "");
            int row = Math.Max(0, FindEPSGIDRow(m_EPSG));
            if (row < dataGridView1.Rows.Count)
            {
                dataGridView1.FirstDisplayedScrollingRowIndex = row;
                dataGridView1.Rows[row].Selected = true;
                dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[0];
            }
            ctrlGeoRefDWG1.GeoRefParams = geoparams;
        }

        /// <summary>
        /// Passes an outline to the map control and returns the control's result.
        /// </summary>
        public bool AddPolygon(int colorIndex, double[] coords)
        {
            return (ctrlGeoRefDWG1.AddPolygon(colorIndex, coords));
        }

        public void ClearSourceLstPolygons()
        {
            ctrlGeoRefDWG1.ClearSourceLstPolygons();
        }

        /// <summary>
        /// Copies the four boxes and the current row's EPSG code into the array and hands it to the
        /// map control. Slot 4 follows the grid row here (an empty grid keeps it), so a code set
        /// only by the map event is replaced.
        /// </summary>
        private void UpdateGeoparams()
        {
            m_geoparams[0] = ntxbXOffset.DoubleValue;
            m_geoparams[1] = ntxbYOffset.DoubleValue;
            m_geoparams[2] = ntxbRotation.DoubleValue;
            m_geoparams[3] = ntxbScaleFactor.DoubleValue;
            if (dataGridView1.CurrentRow != null)
                m_geoparams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value;
            ctrlGeoRefDWG1.GeoRefParams = m_geoparams;
        }

        /// <summary>
        /// Calls UpdateGeoparams first, so the text reflects the boxes and the current row. The
        /// first four values are formatted with Interface._cInfoEnUS and slot 4 with plain
        /// ToString. For example, {100,-20,0,1,1234} gives
        /// ZALBEZO-GEOPARAMS&lt;100&gt;-20&gt;0&gt;1&gt;1234&gt;ZALBEZO-GEOPARAMS.
        /// </summary>
        public string GetGeoparams()
        {
            UpdateGeoparams();
            return ("ZALBEZO-GEOPARAMS<" +
                m_geoparams[0].ToString(Interface._cInfoEnUS) + ">" +
                m_geoparams[1].ToString(Interface._cInfoEnUS) + ">" +
                m_geoparams[2].ToString(Interface._cInfoEnUS) + ">" +
                m_geoparams[3].ToString(Interface._cInfoEnUS) + ">" +
                m_geoparams[4].ToString() + ">" +
                "ZALBEZO-GEOPARAMS");
        }

        private void UpdatePolygon()
        {
            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, true, true, true);
        }

        /// <summary>
        /// Lets the caller redraw with its own array; the last two flags are fixed at false and
        /// true.
        /// </summary>
        public void ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygon)
        {
            ctrlGeoRefDWG1.ShowGeoRefPolygons(geoparams, zoomToPolygon, false, true);
        }

        private void frmSelectGridDatum_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK commits through SetVars; Cancel only clears FormAction.
            if (DialogResult == DialogResult.OK)
            {
                SetVars();
            }
            else if (DialogResult == DialogResult.Cancel)
            {
                FormAction = FormAction.None;
            }
        }

        /// <summary>
        /// Shows the world-system picker modally. On OK it lists the CountryCode 999 rows and
        /// selects the picked code, or row 0 when that code is not among them.
        /// </summary>
        private void btnSelectWGS84CoordSist_Click(object sender, EventArgs e)
        {
            frmSelectWGS84CoordSist form = new frmSelectWGS84CoordSist();
            form.ShowDialog(this);
            if (form.DialogResult == DialogResult.OK)
            {
                DisplayFilteredGridData("CountryCode = 999", "");
                m_geoparams[4] = form.EPSGID;
                int row = FindEPSGIDRow(form.EPSGID);
                if (row == -1)
                    row = 0;
                SelectRow(row);
            }
        }

        private void btnLoadGeoparams_Click(object sender, EventArgs e)
        {
            // A null result means nothing was loaded. The full list is shown first so
            // FindEPSGIDRow can find any code. The selection flag stays false so the row change
            // inside SetGeoRefParams neither redraws nor replaces slot 4. One redraw with the
            // loaded values follows.
            double[] geoparams = Functions.LoadGeoRefParams(this);
            if (geoparams != null)
            {
                DisplayFilteredGridData("CountryCode IS NOT NULL", "");
                m_enterSelChangedEvent = false;
                SetGeoRefParams(geoparams);
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, true, false, false);
                m_enterSelChangedEvent = true;
            }
        }

        private void ntxbXOffset_Validated(object sender, EventArgs e)
        {
            // Runs after focus leaves the box with a valid entry. It commits all boxes and redraws
            // without zooming; the Y, scale and rotation handlers below do the same.
            if (!m_enterValidatedEvent)
                return;

            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ntxbXOffset_EnterKeyPressed(object sender, EventArgs e)
        {
            // Enter moves focus from X to Y to scale to rotation; each move validates the box just
            // left and redraws.
            ntxbYOffset.Focus();
        }

        private void ntxbYOffset_Validated(object sender, EventArgs e)
        {
            if (!m_enterValidatedEvent)
                return;

            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ntxbScaleFactor_Validated(object sender, EventArgs e)
        {
            if (!m_enterValidatedEvent)
                return;

            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ntxbRotation_Validated(object sender, EventArgs e)
        {
            if (!m_enterValidatedEvent)
                return;

            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ntxbYOffset_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbScaleFactor.Focus();
        }

        private void ntxbScaleFactor_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbRotation.Focus();
        }

        private void btnShowHideMap_Click(object sender, EventArgs e)
        {
            // Switches between the collapsed width of 525 and the remembered expanded width; the
            // label and icon follow the state.
            if (m_windowExpanded)
            {
                m_windowExpanded = false;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777, "Open");
                btnShowHideMap.Image = Properties.Resources.boxexpand1;
                this.Width = 525;
            }
            else
            {
                m_windowExpanded = true;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776, "Close");
                btnShowHideMap.Image = Properties.Resources.boxcollapse;
                this.Width = m_windowWidth;
            }
        }

        /// <summary>
        /// Sets the given state instead of toggling, so repeated calls with the same value give the
        /// same result.
        /// </summary>
        public void ExpandForm(bool expand)
        {
            if (!expand)
            {
                m_windowExpanded = false;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777, "Open");
                btnShowHideMap.Image = Properties.Resources.boxexpand1;
                this.Width = 525;
            }
            else
            {
                m_windowExpanded = true;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776, "Close");
                btnShowHideMap.Image = Properties.Resources.boxcollapse;
                this.Width = m_windowWidth;
            }
        }

        private void frmSelectGridDatum_Resize(object sender, EventArgs e)
        {
            // A maximized window disables the toggle. Otherwise the width is kept at 525 or more,
            // and at 600 or more while expanded, and the expanded width is remembered. For
            // example, dragging an expanded window to 580 snaps it back to 600 and stores 600.
            if (this.WindowState == FormWindowState.Maximized)
            {
                btnShowHideMap.Enabled = false;
                return;
            }
            btnShowHideMap.Enabled = true;
            if (this.Width < 525)
                this.Width = 525;
            if (m_windowExpanded)
            {
                if (this.Width < 600)
                    this.Width = 600;
                m_windowWidth = this.Width;
            }
        }

        private void btnFtConversionFactor_Click(object sender, EventArgs e)
        {
            // Sets slot 3 to the feet button's factor and redraws only when the box holds a
            // different value. The box is written after that check, so the comparison sees the old
            // value.
            m_geoparams[3] = 0.304800609601219;
            if (ntxbScaleFactor.DoubleValue != 0.304800609601219)
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, true, true);
            ntxbScaleFactor.DecimalValue = (decimal)0.304800609601219;
        }

        private void btnMtConversionFactor_Click(object sender, EventArgs e)
        {
            // Same pattern as the feet button, with a factor of 1.
            m_geoparams[3] = 1.0;
            if (ntxbScaleFactor.DoubleValue != 1)
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, true, true);
            ntxbScaleFactor.DecimalValue = (decimal)1.0;
        }

        private void frmSelectGridDatum_Shown(object sender, EventArgs e)
        {
            // Shows the zoom hint unless the user ticked the box earlier. The new choice reaches
            // Settings.xml only through SaveSettings on an OK close.
            if (!m_dontShowMsg)
            {
                frmConfirm form = new frmConfirm();
                form.Title = Functions.GetTranslatedMessage(231, "Information");
                form.Message = Functions.GetTranslatedMessage(770, "Please, zoom the images to improve the alignment.");
                form.ShowDialog(this);
                m_dontShowMsg = form.DoNotShowAgain;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for georeferencing parameters from the shared help provider's
            // file.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace,
                    HelpNavigator.TopicId, "GeoreferencingParameters");
        }

        public void ExpandWindow()
        {
            // Expands only when the pane is closed; if it is already open, nothing changes.
            if (!m_windowExpanded)
            {
                m_windowExpanded = true;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776, "Close");
                btnShowHideMap.Image = Properties.Resources.boxcollapse;
                this.Width = m_windowWidth;
            }
        }

        private void btnResetGeoparams_Click(object sender, EventArgs e)
        {
            // Writes the defaults with the Validated redraws muted, then syncs them into the array
            // and redraws once. The scale resets to 1, not 0.
            m_enterValidatedEvent = false;
            ntxbXOffset.DoubleValue = 0.0;
            ntxbYOffset.DoubleValue = 0.0;
            ntxbScaleFactor.DoubleValue = 1.0;
            ntxbRotation.DoubleValue = 0.0;
            m_enterValidatedEvent = true;
            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ctrlGeoRefDWG1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A combo item that pairs a display name with an ID; ToString gives the text the combo
        /// shows.
        /// </summary>
        private class CountryData
        {
            public string m_CountryName;
            public int m_CountryID;

            public CountryData(string countryName, int countryID)
            {
                m_CountryID = countryID;
                m_CountryName = countryName;
            }

            public override string ToString()
            {
                return m_CountryName;
            }
        }
    }
}
