/*
 * Stand-in for the grid/datum helper that the add-in creates by its ProgId and calls late-bound
 * through Interface.InvokeGEMethod (the grid pickers' queries). It answers from grids.csv beside
 * this assembly (header line, then country;countrycode;epsg;name;wkt, the country code numeric)
 * and from the grids that are computed rather than listed: WGS84 (EPSG 4326) and its UTM zones
 * (32601-32660, 32701-32760), which belong to the world, code 999 as in the csv (the code the
 * pickers use for grids of no one country). Only the methods the forms call. The forms' filter and
 * sort expressions are evaluated as given by DataTable.Select.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace GridDatum
{
    [ComVisible(true)]
    [ProgId("SOLLAVO.GridDatumHelper")]
    public class GridDatumHelper
    {
        private readonly DataTable m_grids = new DataTable();

        public GridDatumHelper()
        {
            m_grids.Columns.Add("CountryName");
            m_grids.Columns.Add("CountryCode", typeof(int));
            m_grids.Columns.Add("EPSG", typeof(int));
            m_grids.Columns.Add("GridName");
            // The column names of the coordinate-system picker's expressions.
            m_grids.Columns.Add("country_id", typeof(int), "CountryCode");
            m_grids.Columns.Add("authority_code", typeof(string), "CONVERT(EPSG, 'System.String')");
            m_grids.Columns.Add("authority_name", typeof(string), "'EPSG'");
            m_grids.Columns.Add("name", typeof(string), "GridName");
            m_grids.Columns.Add("data_source", typeof(string), "CountryName");
            m_grids.Columns.Add("deprecated", typeof(int), "0");
            string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(GridDatumHelper).Assembly.CodeBase).LocalPath), "grids.csv");
            foreach (string[] cols in File.ReadLines(file).Skip(1).Select(l => l.Split(';')).Where(c => c.Length == 5))
            {
                m_grids.Rows.Add(cols[0].Trim(), int.Parse(cols[1]), int.Parse(cols[2]), cols[3].Trim());
            }
            m_grids.Rows.Add("World", 999, 4326, "WGS 84");
            for (int zone = 1; zone <= 60; zone++)
            {
                m_grids.Rows.Add("World", 999, 32600 + zone, "WGS 84 / UTM zone " + zone + "N");
                m_grids.Rows.Add("World", 999, 32700 + zone, "WGS 84 / UTM zone " + zone + "S");
            }
        }

        /// <summary>{ country name, country code, ... } for each country once.</summary>
        public string[] GetCountries()
        {
            return m_grids.Rows.Cast<DataRow>().GroupBy(r => (int)r["CountryCode"])
                .SelectMany(g => new[] { (string)g.First()["CountryName"], g.Key.ToString() }).ToArray();
        }

        public string[] GetSupportedCountries()
        {
            return GetCountries();
        }

        /// <summary>
        /// { country, EPSG, grid name, ... } of the grids that filter selects, in the order of sort. An
        /// ORDER BY inside the filter (as the coordinate-system picker writes it) is the sort.
        /// </summary>
        public string[] GetDatumsAndEllipsoids(string filter, string sort)
        {
            Match m = Regex.Match(filter, @"^(.*?)\s*\bORDER\s+BY\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                filter = m.Groups[1].Value;
                sort = m.Groups[2].Value;
            }
            return m_grids.Select(filter, sort).SelectMany(Item).ToArray();
        }

        public string[] GetEPSG_DataForGrid(string filter, string sort)
        {
            return GetDatumsAndEllipsoids(filter, sort);
        }

        /// <summary>The grid's name; null for an unknown code.</summary>
        public string GetDatumDescription(int epsg)
        {
            return Find(epsg)?[2];
        }

        public string GetEPSG_DataForGrid_1(int epsg)
        {
            return GetDatumDescription(epsg);
        }

        /// <summary>"country, grid name"; null for an unknown code.</summary>
        public string GetEPSG(int epsg)
        {
            string[] item = Find(epsg);
            return item == null ? null : item[0] + ", " + item[2];
        }

        /// <summary>
        /// { country, EPSG, grid name } of the code that the query compares with, as the UTM zone
        /// picker writes it ("EPSG/Code='32633'"); null when no grid has it.
        /// </summary>
        public string[] QueryEPSGItem(string query, string where)
        {
            Match m = Regex.Match(query, @"=\s*'?(\d+)'?\s*$");
            return m.Success ? Find(int.Parse(m.Groups[1].Value)) : null;
        }

        private string[] Find(int epsg)
        {
            DataRow row = m_grids.Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["EPSG"] == epsg);
            return row == null ? null : Item(row);
        }

        private static string[] Item(DataRow r)
        {
            return new[] { (string)r["CountryName"], r["EPSG"].ToString(), (string)r["GridName"] };
        }
    }
}
