/*
 * Shows coordinate systems from the host in a three-column grid (country, EPSG code, name) and
 * keeps the chosen code in m_EPSG, which the caller reads through EPSG after the dialog closes.
 * Every filter action follows the same path: it builds a filter string, calls
 * DisplayFilteredGridData to refill the grid, then calls SelectRow to pick a row.
 * m_enterSelChangedEvent is turned off while rows are rebuilt or selected in code, so the
 * selection handler only tracks the user's own clicks.
 */
using System;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmSelectCoordSyst : Form
    {
        /// <summary>
        /// Set false during programmatic grid changes so dataGridView1_SelectionChanged ignores
        /// them; SelectRow sets m_EPSG itself in that case.
        /// </summary>
        bool m_enterSelChangedEvent;
        int m_EPSG;

        public frmSelectCoordSyst()
        {
            InitializeComponent();
            // Mono remakes the grid's window on a show and moves its current row to the first: select
            // the code of before again.
            int? codeBefore = null;
            HandleCreated += (s, e) => codeBefore = m_EPSG;
            VisibleChanged += (s, e) => { if (Visible && codeBefore != null) EPSG = codeBefore.Value; codeBefore = null; };
            TranslateForm();
            // Setting comboBox1.SelectedIndex below moves the index from -1 to 0, which fires
            // comboBox1_SelectedIndexChanged and reloads the full list again.
            DisplayFilteredGridData("",""); //show all the available coordinate systems
            dataGridView1.Sort(dataGridView1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            dataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.Linen;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

            // The sentinel IDs 0, -2 and -3 are matched in comboBox1_SelectedIndexChanged to
            // choose a fixed filter instead of a country_id filter.
            comboBox1.Items.Add(new CountryData(Functions.GetTranslatedMessage(485, "All countries"), 0));
            comboBox1.Items.Add(new CountryData("Multilateral projection", -2));
            comboBox1.Items.Add(new CountryData("NON SPECIFIC", -3));

            if (Interface.m_geObj != null)
            {
                string[] listData = null;
                object ret = Interface.InvokeGEMethod("GetSupportedCountries", null);
                if (ret != null)
                {
                    listData = (string[])ret;
                }
                if (listData != null)
                {
                    // The host returns name/ID pairs in one flat array, so the length is expected
                    // to be even; for example, four strings give two entries.
                    for (int i = 0; i < listData.Length; i = i + 2)
                    {
                        comboBox1.Items.Add(new CountryData(listData[i], int.Parse(listData[i + 1])));
                    }
                }
            }

            comboBox1.SelectedIndex = 0;
        }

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

        /// <summary>
        /// Setting this before the dialog is shown preselects the row for that code; if the code is
        /// not in the grid, row 0 is selected and m_EPSG becomes row 0's code, while an empty grid
        /// leaves the value as set.
        /// </summary>
        public int EPSG
        {
            get { return m_EPSG; }
            set
            {
                m_EPSG = value;
                int rowIndex = FindEPSGIDRow(m_EPSG);
                if (rowIndex == -1) rowIndex = 0;
                SelectRow(rowIndex);
            }
        }

        /// <summary>
        /// Out-of-range indexes, including any index on an empty grid, return without changing the
        /// selection or m_EPSG.
        /// </summary>
        private void SelectRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return;
            m_enterSelChangedEvent = false;
            dataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
            dataGridView1.Rows[rowIndex].Selected = true;
            // Setting CurrentCell makes CurrentRow point at this row, which the next line and
            // SetVars read from.
            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];
            m_EPSG = (int)dataGridView1.CurrentRow.Cells[1].Value;
            m_enterSelChangedEvent = true;
        }

        /// <summary>
        /// filter and sort are passed unchanged to the host; if the host returns null, the current
        /// rows stay as they are.
        /// </summary>
        private void DisplayFilteredGridData(string filter, string sort = "")
        {
            string[] gridValues=null;

            object ret = Interface.InvokeGEMethod("GetEPSG_DataForGrid", new object[] { filter, sort } );
            if (ret != null) {
                gridValues = (string[])ret; 
            }
            else
            {
                return;
            }

            m_enterSelChangedEvent = false;
            if (dataGridView1.Rows.Count > 0) dataGridView1.Rows.Clear();
            // Despite its name, this holds the number of rows: nine strings give three rows, and
            // leftover values past a multiple of three are dropped.
            int valuesPerRow = gridValues.Length/3;
            if (valuesPerRow > 0) dataGridView1.Rows.Add(valuesPerRow);
            for (int i= 0; i < valuesPerRow; i++ )
            {
                for (int j = 0; j < 3; j++ )
                {
                    if (j == 1)
                    {
                        // Column 1 holds the EPSG code and is stored as an int, because
                        // FindEPSGIDRow, SelectRow and the selection handler cast it back to int
                        // directly.
                        dataGridView1.Rows[i].Cells[j].Value = int.Parse(gridValues[i * 3 + j].ToString());
                    }
                    else
                    {
                        dataGridView1.Rows[i].Cells[j].Value = gridValues[i * 3 + j];
                    }
                }
            }    

            m_enterSelChangedEvent = true;
        }

        /// <summary>
        /// Every branch reloads the grid and then selects its first row, so m_EPSG always follows
        /// the new list when the list is not empty.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CountryData countryData = (CountryData)comboBox1.SelectedItem;
            if (countryData.m_CountryID == 0)
            {
                DisplayFilteredGridData("", ""); //show all the available coordinate systems
                SelectRow(0);
                return;
            }
            if (countryData.m_CountryID == -2)
            {
                DisplayFilteredGridData("(deprecated = 0) ORDER BY authority_code, authority_name ASC", "");
                SelectRow(0);
                return;
            }
            if (countryData.m_CountryID == -3)
            {
                // This is the same filter that btnFilterSPCS_Click uses.
                DisplayFilteredGridData("(authority_code LIKE '%26%') and ((name LIKE '%14%') or (name LIKE '% 83') or (name LIKE '% 27')) and (deprecated = 0)", "authority_code ASC");
                SelectRow(0);
                return;
            }
            DisplayFilteredGridData("(deprecated = 0) and country_id = " + countryData.m_CountryID.ToString(), "");
            SelectRow(0);
        }

        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(297, "2D Coordinate systems");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Ok");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
                label1.Text = Functions.GetTranslatedMessage(298, "Country");
                strCountryDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(299, "Country, province");
                strGridDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(300, "Coordinate system name");
                grpSearchCoordSyst.Text = Functions.GetTranslatedMessage(772, "Search coordinate systems");
                lblFilterByKeyw.Text = Functions.GetTranslatedMessage(773, "Filter by search values");
                lblSelWGS84Sys.Text = Functions.GetTranslatedMessage(774, "Select WGS84 3D coordinate system");
                lblFilterSPCSCoordSys.Text = Functions.GetTranslatedMessage(775, "Filter State Plane projection systems");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "Help");
                toolTip1.SetToolTip(btnSearch, Functions.GetTranslatedMessage(773, "Filter by search values"));
                toolTip1.SetToolTip(btnSelectWGS84CoordSyst, Functions.GetTranslatedMessage(774, "Select WGS84_ECEF geographic 3D coordinate system"));
                toolTip1.SetToolTip(btnFilterSPCS, Functions.GetTranslatedMessage(775, "Filter State Plane projection systems"));
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            SetVars();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void SearchData()
        {
            string searchStr = txbSearch.Text.Trim();
            if (string.IsNullOrEmpty(searchStr) == true)
            {
                DisplayFilteredGridData(""); //show all the available projections
                SelectRow(0);
                return;
            }
            CountryData countryData = (CountryData)comboBox1.SelectedItem;
            // Single quotes are doubled so the search text stays inside the quoted LIKE literal.
            string escapedStr = searchStr.Replace("'", "''");
            int EPSGID;
            // Numeric text also matches an exact code; for example, "2154" finds rows whose name
            // or data_source contains "2154" or whose authority_code equals 2154.
            if (int.TryParse(searchStr, out EPSGID))
            {
                DisplayFilteredGridData("(name LIKE '%" + escapedStr + "%') or (data_source LIKE '%" + escapedStr + "%') or authority_code = " + EPSGID.ToString(), "");
                SelectRow(0);
            }
            else
            {
                DisplayFilteredGridData("(name LIKE '%" + escapedStr + "%') or (data_source LIKE '%" + escapedStr + "%')", "");
                SelectRow(0);
            }
        }

        /// <summary>
        /// Linear scan of column 1; returns the first matching row index, or -1 when the code is
        /// not shown.
        /// </summary>
        private int FindEPSGIDRow(int EPSGID)
        {
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                int currentEPSGID = (int)dataGridView1.Rows[i].Cells[1].Value;
                if (currentEPSGID == EPSGID)
                    return i;
            }
            return -1;
        }

        private void btnSelectWGS84CoordSist_Click(object sender, EventArgs e)
        {
            frmSelectWGS84CoordSist dlg = new frmSelectWGS84CoordSist();
            dlg.ShowDialog(this);
            if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The grid is reloaded with every non-deprecated system so that the code picked in
                // the sub-dialog can be found and selected; if it is missing, row 0 is used.
                DisplayFilteredGridData("(deprecated = 0) ORDER BY authority_code, authority_name ASC"); //show all the available projections
                m_EPSG = dlg.EPSGID;
                int rowIndex = FindEPSGIDRow(m_EPSG);
                if (rowIndex == -1) rowIndex = 0;
                SelectRow(rowIndex);
            }
        }

        private void txbSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // 13 is the Enter key code, so pressing Enter runs the same search as the search
            // button.
            if (e.KeyValue == 13) SearchData();
        }

        private void btnFilterSPCS_Click(object sender, EventArgs e)
        {
            DisplayFilteredGridData("(authority_code LIKE '%26%') and ((name LIKE '%14%') or (name LIKE '% 83') or (name LIKE '% 27')) and (deprecated = 0)", "authority_code ASC");
            SelectRow(0);
        }

        /// <summary>
        /// Takes the current row's code (an empty grid keeps m_EPSG); both the OK button and a
        /// double-click go through here, so they return the same value.
        /// </summary>
        private void SetVars()
        {
            if (dataGridView1.CurrentRow != null)
                m_EPSG = (int)dataGridView1.CurrentRow.Cells[1].Value;
            this.DialogResult = DialogResult.OK;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetVars();
            this.Close();
        }

        /// <summary>
        /// Looks up one code directly from the host and does not use the grid; a null reply gives
        /// an empty string.
        /// </summary>
        public string GetEPSGDescription(int EPSGID)
        {
            object ret = Interface.InvokeGEMethod("GetEPSG_DataForGrid_1", new object[] { EPSGID});
            if (ret != null) return (string) ret;
            return "";
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (m_enterSelChangedEvent == false) return;
            // These guards skip the event while the grid has no current row or the EPSG cell is
            // still empty, for example while rows are being cleared.
            if (dataGridView1.CurrentCell == null || dataGridView1.CurrentRow == null ||
                    dataGridView1.CurrentRow.Cells == null || dataGridView1.CurrentRow.Cells.Count == 0 ||
                    dataGridView1.CurrentRow.Cells[1].Value == null)
                return;
            m_EPSG = (int)dataGridView1.CurrentRow.Cells[1].Value;
        }
    }
}
