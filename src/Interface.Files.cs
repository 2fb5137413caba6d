/*
 * KML view, zip, georeference file and terrain-height members of the Interface class. The KML view
 * is set on the document that CE_NewKmlGEDoc or CE_InitKmlDoc made; the georeference files go
 * through Functions.LoadGeoRefParams and SaveGeoRefParams; the heights come from the elevation
 * service behind Cesium.TerrainPoints, one per coordinate pair, or null when it fails.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Google.KML;
using ICSharpCode.SharpZipLib.Zip;

namespace SOLLAVO
{
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// Makes the document open looking down at drawing point (xUTM, yUTM) from far enough to
        /// see wView by hView drawing units: these become metres through the drawing scale and
        /// the grid's units, and the range fits the larger side in a 60 degree field of view.
        /// </summary>
        [ComVisible(true)]
        public void CE_SetKmlView(double xUTM, double yUTM, double wView, double hView)
        {
            if (_docGE == null)
                return;

            double longitude = 0.0, latitude = 0.0;
            UTMtoWGS84(xUTM, yUTM, ref longitude, ref latitude, true);
            double toMetres = (m_scale != 0 ? m_scale : 1.0) * CE_GetGridToMFact();
            double range = Math.Max(Math.Abs(wView), Math.Abs(hView)) * toMetres / (2 * Math.Tan(Math.PI / 6));
            _docGE.LookAt = new geLookAt(longitude, latitude, range);
        }

        /// <summary>
        /// Returns 1 only when the slot exists and has been filled.
        /// </summary>
        [ComVisible(true)]
        public int CE_LineVExistsInArray(int i, int j)
        {
            if (m_ArrayVLines != null && i < m_ArrayVLines.GetLength(0) && j < m_ArrayVLines.GetLength(1))
            {
                if (m_ArrayVLines[i, j] != null)
                    return 1;
                return 0;
            }
            return 0;
        }

        [ComVisible(true)]
        public double[] CE_FindLineVInArray(int i, int j)
        {
            if (m_ArrayVLines != null && i < m_ArrayVLines.GetLength(0) && j < m_ArrayVLines.GetLength(1))
            {
                return m_ArrayVLines[i, j];
            }
            return null;
        }

        /// <summary>
        /// Writes a zip archive fileOutPath holding filePath under its own name. The level goes
        /// to SharpZipLib, which accepts 0 (stored) to 9; any failure, a level outside that range
        /// included, returns false.
        /// </summary>
        [ComVisible(true)]
        public bool CE_ZipDAEFile(string filePath, string fileOutPath, int compressionLevel)
        {
            try
            {
                using (ZipOutputStream zip = new ZipOutputStream(File.Create(fileOutPath)))
                {
                    zip.SetLevel(compressionLevel);
                    zip.PutNextEntry(new ZipEntry(Path.GetFileName(filePath)) { DateTime = File.GetLastWriteTime(filePath) });
                    using (FileStream fs = File.OpenRead(filePath))
                    {
                        fs.CopyTo(zip);
                    }
                    zip.CloseEntry();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adds each name (a string or an array of strings, relative to filesFolder) to archive
        /// under that relative name, creating the archive when it does not exist. Errors are
        /// swallowed.
        /// </summary>
        [ComVisible(true)]
        public void CE_AddFilesToZip(object filename, string filesFolder, string archive)
        {
            string[] names = (filename is string) ? new string[] { (string)filename } : ObjectToStrings(filename);
            try
            {
                using (ZipFile zip = File.Exists(archive) ? new ZipFile(archive) : ZipFile.Create(archive))
                {
                    zip.BeginUpdate();
                    foreach (string name in names)
                    {
                        zip.Add(Path.Combine(filesFolder, name), name.Replace('\\', '/'));
                    }
                    zip.CommitUpdate();
                }
            }
            catch { }
        }

        /// <summary>
        /// Asks for a .geoparams file and returns its five values, or null on cancel.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_LoadGeoparamsFromFile(int intHwnd)
        {
            return Functions.LoadGeoRefParams(GetOwnerWindow(intHwnd));
        }

        [ComVisible(true)]
        public void CE_SaveGeoparamsToFile(object objgeoparams, int intHwnd)
        {
            Functions.SaveGeoRefParams((double[])objgeoparams, GetOwnerWindow(intHwnd));
        }

        /// <summary>
        /// latlonCoords holds latitude, longitude pairs in degrees; returns one height in metres
        /// per pair, or null when the service fails.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_GetTerrainPointsElevations(object latlonCoords, int hWnd)
        {
            double[] coords = (double[])latlonCoords;
            double[] lonlat = new double[coords.Length / 2 * 2];
            for (int i = 0; i + 1 < coords.Length; i += 2)
            {
                lonlat[i] = coords[i + 1];
                lonlat[i + 1] = coords[i];
            }
            return GetTerrainElevations(lonlat, hWnd);
        }

        /// <summary>
        /// lonlatCoords holds longitude, latitude pairs in degrees; returns one height in metres
        /// per pair, or null when the service fails. The elevation service answers plain heights,
        /// so bilinear, showBathymetry and showSource change nothing.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_GetGPXZTerrainPointsElevations(object lonlatCoords, bool bilinear, bool showBathymetry, bool showSource, int hWnd)
        {
            return GetTerrainElevations((double[])lonlatCoords, hWnd);
        }

        /// <summary>
        /// Asks Cesium.TerrainPoints for the heights of longitude, latitude pairs in degrees,
        /// which it takes in radians, as frmKmlTree does.
        /// </summary>
        private static double[] GetTerrainElevations(double[] lonlat, int hWnd)
        {
            if (lonlat == null)
                return null;

            double toRad = Math.PI / 180.0;
            Cesium.TerrainPoint[] terrainPoints = new Cesium.TerrainPoint[lonlat.Length / 2];
            for (int j = 0; j < terrainPoints.Length; j++)
            {
                terrainPoints[j] = new Cesium.TerrainPoint();
                terrainPoints[j].lon = lonlat[2 * j] * toRad;
                terrainPoints[j].lat = lonlat[2 * j + 1] * toRad;
            }
            if (!Cesium.TerrainPoints.GetTerrainPointsElevations(ref terrainPoints, hWnd))
                return null;

            double[] heights = new double[terrainPoints.Length];
            for (int j = 0; j < terrainPoints.Length; j++)
            {
                heights[j] = terrainPoints[j].h;
            }
            return heights;
        }

        /// <summary>
        /// A topmost form for -1 (no host window), else the host window itself.
        /// </summary>
        private static IWin32Window GetOwnerWindow(int intHwnd)
        {
            if (intHwnd == -1)
                return new Form() { TopMost = true };
            return GetAcadWindow(intHwnd);
        }
    }
}
