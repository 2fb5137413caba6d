/*
 * The COM identity of the Interface class, its constructor, the state that the other parts of the
 * class share (translation documents, licence state, stored forms, viewer and grid objects, the
 * georeference and the point/line grids) and the small helpers they call: viewer path, version and
 * screen coordinates, the late-bound grid/datum helper, waiting, the machine id and licence key.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using EARTHLib;
using Google.KML;
using GpsToolkit;

namespace SOLLAVO
{
    [ComVisible(true)]
    [Guid("5D652B79-5F6D-4D4B-9641-9730FDA6C202")]
    [ProgId("SOLLAVO.Interface")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class Interface : IManagedInterface
    {
        #region Fields

        /// <summary>Registry value name of the licence key: the hidden name Interface.Conversions.cs reads it under.</summary>
        public static readonly string ZALBEZO_ID = (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)14660);
        /// <summary>Registry key, under the VB and VBA program settings, that holds the licence values.</summary>
        public const string ZALBEZO_LIC = "ZalbeZo";
        public const string PROGRAM_NAME = "ZalbeZo";
        private const string GRIDDATUM_PROGID = "SOLLAVO.GridDatumHelper";
        private const string VIEWER_PROGID = "GoogleEarth.ApplicationGE";

        public static XmlDocument _messageDoc = null;
        public static XmlDocument _appMessageDoc = null;
        public static CultureInfo _cInfoEnUS = new CultureInfo("en-US");
        public static string _settingsFile = "Settings.xml";

        private static bool m_omedp = false;
        /// <summary>Licence feature bits; 8 is the evaluation demo.</summary>
        public static int m_Features = 0;
        public static ProgramVersion m_Version = new ProgramVersion { Major = 8, Minor = 0 };
        public static string m_CADVer = "";
        public static string sLcnKey = ZALBEZO_ID;
        private int m_evalDays = 0;
        private LicenseErrorStatus LastErrorEstatus = LicenseErrorStatus.Success;

        private static frmMessageHTML m_frmShowPrivacyPolicy = null;
        private static frmWait m_frmWait = null;
        private bool m_retrievingJob = false;
        private bool m_savingImage = false;

        private ApplicationGE m_geApp = null;
        /// <summary>The late-bound grid/datum helper that InvokeGEMethod calls.</summary>
        public static object m_geObj = null;
        public bool Cancel = false;

        private frmGeoRefDWG m_frmGeoRefDWG = null;
        private int m_frmGeoRefHwnd = -1;
        private frmEditGeoRefParams m_frmEditGeoparams = null;
        private frmGeoRefDwgPts m_frmGeoRefPts = null;

        private double[,][] m_ArrayPts = null;
        private double[,][] m_ArrayHLines = null;
        private double[,][] m_ArrayVLines = null;

        private GpsProjection m_gpsProjection = null;
        private GpsGridParameters m_gpsGridParameters = null;
        private GpsGridParameters m_gpsGEGridParameters = null;
        private GpsGridParameters m_gpsGEZoneGridParameters = null;
        private object m_objGpsGrid = null;
        private object m_objGpsGEGrid = null;
        private object m_objGpsGEZoneGrid = null;

        private CPointXY m_origin = new CPointXY(0, 0);
        private CVectorXY m_offsetVect = new CVectorXY(0, 0);
        private double m_scale = 1.0;
        private double m_rotation = 0;
        private int m_EPSG = 0;

        private geDocument _docGE = null;
        private geFolder _folderGE = null;

        #endregion

        public Interface()
        {
            CreateGEObj();
        }

        string IManagedInterface.ToString
        {
            get { return PROGRAM_NAME + " " + typeof(Interface).Assembly.GetName().Version.ToString(); }
        }

        #region Helpers

        /// <summary>
        /// Creates the grid/datum helper by its ProgId when it is missing; it stays null when no
        /// such object can be created.
        /// </summary>
        private static void CreateGEObj()
        {
            if (m_geObj != null)
                return;
            try
            {
                m_geObj = Microsoft.VisualBasic.Interaction.CreateObject(GRIDDATUM_PROGID);
            }
            catch
            {
                m_geObj = null;
            }
        }

        /// <summary>
        /// Calls the named method of the grid/datum helper late-bound. Null when there is no helper
        /// or the call fails.
        /// </summary>
        public static object InvokeGEMethod(string method, object[] args)
        {
            CreateGEObj();
            if (m_geObj == null)
                return null;
            try
            {
                return m_geObj.GetType().InvokeMember(method, BindingFlags.InvokeMethod, null, m_geObj, args);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The viewer's executable under the program files folders, or "" when it is not installed.
        /// </summary>
        public static string GetGEPath()
        {
            string path = getValidGEExePath(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
            if (path == "")
                path = getValidGEExePath(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));
            return path;
        }

        /// <summary>
        /// The viewer's major version, 0 when it is not installed.
        /// </summary>
        public static int checkGEVersion()
        {
            int major, minor, subMinor, build;
            return GetGEVersion(out major, out minor, out subMinor, out build) ? major : 0;
        }

        public bool IsInitialized()
        {
            return m_geApp != null && m_geApp.IsInitialized() != 0;
        }

        /// <summary>
        /// Screen coordinates of a point in the current view, as GetPointOnTerrainFromScreenCoords
        /// takes them: -1 to 1 from the view's west (south) edge to its east (north) edge.
        /// </summary>
        public void GetGEScreenCoord(double lat, double lon, out double x, out double y)
        {
            ViewExtentsGE ve = m_geApp.ViewExtents;
            x = 2 * (lon - ve.West) / (ve.East - ve.West) - 1;
            y = 2 * (lat - ve.South) / (ve.North - ve.South) - 1;
        }

        /// <summary>
        /// Waits while the message loop keeps running.
        /// </summary>
        public static void WaitSeconds(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The path itself: no short form is made without the Windows API.
        /// </summary>
        public string GetShortPath(string path)
        {
            return path;
        }

        /// <summary>
        /// Runs the online enhancement of inputImagePath into outputImagePath and waits for it,
        /// keeping the message loop running. resolutionLevel is the upscale factor. 1 when the
        /// enhanced image was saved, 0 on failure.
        /// </summary>
        public static int EnhanceDeepImageAI(string inputImagePath, string outputImagePath, int resolutionLevel, string apiKey)
        {
            Interface job = new Interface();
            Task task = job.DoTaskAsync(apiKey, inputImagePath, (UpscaleFactor)resolutionLevel, outputImagePath);
            while (!task.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return task.Status == TaskStatus.RanToCompletion && job.m_savingImage ? 1 : 0;
        }

        /// <summary>
        /// The machine id: processor id, system volume serial and the first active network card's
        /// address, each where it can be read; "" when none can.
        /// </summary>
        public string GetComputerID()
        {
            string id = "";
            try { id += getCPUID(); } catch { }
            try { id += getVolumeSerial(Path.GetPathRoot(Environment.SystemDirectory).Substring(0, 1)); } catch { }
            try { id += getUniqueID(); } catch { }
            return id;
        }

        /// <summary>
        /// The machine id for a licence call made through the caller's service client.
        /// </summary>
        public static string GetComputerID(ref LicenseService.LicenseServiceClass ls)
        {
            return new Interface().GetComputerID();
        }

        public static string GetLicenseKey()
        {
            return GetLicenseKey(ZALBEZO_ID);
        }

        public static void popUpG(string msg, MessageBoxIcon icon, bool topMost)
        {
            MessageBox.Show(topMost ? new Form { TopMost = true } : null, msg, PROGRAM_NAME, MessageBoxButtons.OK, icon);
        }

        #endregion
    }
}
