/*
 * Converts between drawing coordinates, a projected grid and the viewer's WGS84 geographic grid,
 * and also manages the viewer process, the wait dialog and online image enhancement. InitGpsVars
 * creates the GpsToolkit projection and grid objects only when they are missing.
 * CE_SetGeoRefParams or CE_DefineUTM then loads the projected grid, and CheckUTMGPS refuses any
 * conversion until both grids carry a nonzero Id. Every drawing-coordinate conversion reads
 * m_offsetVect, m_origin, m_scale and m_rotation, so CE_SetGeoRefParams must run before
 * CE_DWGtoUTM, CE_UTMtoDWG or any call with drawingCoords true. DisplayWaitFrm, CloseWaitFrm and
 * IsWaitFrmCanceled share one static wait form. ProcessEnhancedImage checks image size and the
 * monthly quota with the license service before the image is enhanced and written back.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.Management;
using System.Drawing;
using System.IO;
using SOLLAVO.LicenseService;
using GMap.NET;
using GpsToolkit;
using Microsoft.Win32;
using System.Web;
using Newtonsoft.Json;
using System.Net.Http;

namespace SOLLAVO
{
    public partial class Interface : IManagedInterface
    {   
        /// <summary>
        /// Returns false when the image is over 15000 pixels on either side or when
        /// EnhanceDeepImageAI returns 0. In every other case it returns the incoming flag,
        /// including after a quota message or a caught exception. On success the enhanced image
        /// replaces fileName, and imgdat[4], imgdat[5] and imgdat[6] receive its width, height and
        /// horizontal resolution, so imgdat must hold at least seven elements. bmpFinal is read but
        /// never reassigned.
        /// </summary>
        public static bool ProcessEnhancedImage(bool enhanceImage, string fileName, string imageFormat, int zoomLevel, ref Bitmap bmpFinal, ref double[] imgdat)
        {
            //Enhance image
            if (enhanceImage)
            {
                // Each side is checked on its own: 16000 by 100 is refused, while 14000 by 14000
                // passes.
                if (bmpFinal.Width > 15000 || bmpFinal.Height > 15000)
                {
                    MessageBox.Show(new Form { TopMost = true }, Functions.GetTranslatedMessage(1982, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)14397)), (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10059), MessageBoxButtons.OK);
                    enhanceImage = false;
                }
            }
            if (enhanceImage)
            {
                try
                {
                    // One client serves the key lookup, both quota queries and the final log
                    // entry, so the 60000 millisecond timeout set here covers all the later calls.
                    var ls = new LicenseService.LicenseServiceClass();
                    var imageToken = ls.GetImageAPIKey();
                    ls.Timeout = 60000;

                    // Both counts start at -1. When no license key or computer ID is found, the
                    // queries are skipped and the method falls through to the error branch, which
                    // treats a negative number of images left as an error.
                    int maxNumberImagesLeft = -1;
                    int maxNumberImagesAllowed = -1;

                    bool useComputerID = false;
                    string computerID = "";
                    string licenseInfo = "";

                    // The bit with value 8 in m_Features chooses how the quota is looked up: clear
                    // means by license key, set means by computer ID with an empty key.
                    if ((m_Features & 8) == 0)
                    {
                        licenseInfo = GetLicenseKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)14660));

                        if (string.IsNullOrEmpty(licenseInfo) == false)
                        {
                            maxNumberImagesLeft = ls.GetNumberImagesLeftThisMonth(licenseInfo, "");
                            maxNumberImagesAllowed = ls.GetMaxNumberOfImagesAllowed(false);
                        }
                    }
                    else
                    {
                        useComputerID = true;

                        computerID = GetComputerID(ref ls);

                        if (string.IsNullOrEmpty(computerID) == false)
                        {
                            // The computer ID gets a fixed string and the add-in's major version
                            // appended, so the same machine presents a different ID for each major
                            // version.
                            computerID = computerID + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)14653) + m_Version.Major.ToString();
                            maxNumberImagesLeft = ls.GetNumberImagesLeftThisMonth("", computerID);
                            maxNumberImagesAllowed = ls.GetMaxNumberOfImagesAllowed(true);
                        }
                    }
                    // A zero allowance is tested before the remaining count, so a license with no
                    // image rights gets the not-allowed message even when its remaining count is
                    // also 0.
                    if (maxNumberImagesAllowed == 0)
                    {
                        //Not allowed to send images 
                        string msg = "";

                        if (useComputerID)
                        {
                            msg = Functions.GetTranslatedMessage(1983, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)14679));
                        }
                        else
                        {
                            msg = Functions.GetTranslatedMessage(1984, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)14895));
                        }
                        MessageBox.Show(new Form { TopMost = true }, msg, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10059), MessageBoxButtons.OK);
                    }
                    else if (maxNumberImagesLeft == 0)
                    {
                        string msg = "";
                        if (useComputerID)
                        {
                            // Both quota-exhausted messages insert the monthly allowance as format
                            // argument 0.
                            msg = string.Format(Functions.GetTranslatedMessage(1985, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)15181)), maxNumberImagesAllowed);
                        }
                        else
                        {
                            msg = string.Format(Functions.GetTranslatedMessage(1986, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)15507)), maxNumberImagesAllowed);
                        }
                        MessageBox.Show(new Form { TopMost = true }, msg, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10059), MessageBoxButtons.OK);
                    }
                    else if (maxNumberImagesLeft < 0)
                    {
                        //Error
                        string msg = string.Format(Functions.GetTranslatedMessage(1987, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)15953)), maxNumberImagesLeft);
                        MessageBox.Show(new Form { TopMost = true }, msg, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10059), MessageBoxButtons.OK);
                    }
                    else
                    {
                        // finalfile is the path handed to the enhancer, which reads from and
                        // writes back to that same file.
                        string finalfile = fileName;

                        // When the evaluation demo is off and imageFormat equals one of two fixed
                        // values, fileName itself is enhanced in place. In every other case the
                        // bitmap is first written to a temporary JPEG, and fileName is written
                        // only after enhancement.
                        if (IsEvaluationDemo() || (imageFormat != (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10417) && imageFormat != (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16187)))
                        {
                            finalfile = Path.GetTempFileName();
                            bmpFinal.Save(finalfile, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }

                        // A result of 0 ends the method with false before the result is reloaded,
                        // saved or logged.
                        try
                        {
                        int error = (int)EnhanceDeepImageAI(finalfile, finalfile, zoomLevel, imageToken);
                        if (error == 0)
                        {
                           
                            return false;
                        }

                        // The enhanced file is reloaded here so it can be watermarked, saved in
                        // the requested format and measured.
                        using (System.Drawing.Bitmap bitmap1 = new System.Drawing.Bitmap(finalfile))
                        {

                            // In the evaluation demo the watermark is drawn on the enhanced
                            // pixels, which is why that mode always goes through the
                            // temporary-file path.
                            if (IsEvaluationDemo())
                            {
                                Functions.TextWaterMark(bitmap1, Functions.GetTranslatedMessage(501, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10375)));
                            }

                            if (IsEvaluationDemo() || (imageFormat != (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10417) && imageFormat != (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16187)))
                            {
                                // Chooses the output encoder from imageFormat. The JPEG branch is
                                // reached only in the evaluation demo, because those two values
                                // otherwise skip this block. An unmatched format falls back to
                                // Bitmap.Save without an encoder, which keeps the bitmap's own
                                // format.
                                if (imageFormat == (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10410))
                                {
                                    bitmap1.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
                                }
                                else if (imageFormat == (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10426))
                                {
                                    bitmap1.Save(fileName, System.Drawing.Imaging.ImageFormat.Tiff);
                                }
                                else if (imageFormat == (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10417) || imageFormat == (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16187))
                                {
                                    bitmap1.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                                }
                                else
                                {
                                    bitmap1.Save(fileName);
                                }
                            }
                            // These three slots are updated on both paths, so imgdat describes the
                            // file as enhanced rather than as captured.
                            imgdat[4] = bitmap1.Width;
                            imgdat[5] = bitmap1.Height;
                            imgdat[6] = bitmap1.HorizontalResolution;
                        }

                        // Deletion has to wait until bitmap1 is disposed, because a Bitmap loaded
                        // from a file keeps that file locked while it exists. The condition
                        // repeats the one that created the temporary file, so fileName itself is
                        // never deleted.
                        }
                        finally
                        {
                        if (IsEvaluationDemo() || (imageFormat != (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10417) && imageFormat != (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16187)))
                        {
                            System.IO.File.Delete(finalfile);
                        }
                        }

                        //log enhanced images!
                        ls.InsertImageEnhancedLog(licenseInfo, computerID);
                    }                    
                }
                catch (Exception err)
                {
                    // Any failure from the service, the file steps or the enhancer is shown to the
                    // user and swallowed, and enhanceImage stays true.
                    MessageBox.Show(new Form { TopMost = true }, Functions.GetTranslatedMessage(1988, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16194)) + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)8089) + err.Message, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10059));
                }
            }
            return enhanceImage;
        }

        /// <summary>
        /// Passes filter and sort by name through InvokeGEMethod and casts the result to a string
        /// array. A null result gives null, and a result of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        [ComVisible(true)]
        public string[] CE_FilterGridData(string filter, string sort)
        {
            object r = InvokeGEMethod((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16330), new object[] { filter, sort });
            if (r != null)
            {
                return (string[])r;
            }
            return null;
        }
        /// <summary>
        /// Same pattern with no arguments: null when InvokeGEMethod returns null.
        /// </summary>
        public string[] CE_GetGridCountries()
        {
            object o = InvokeGEMethod((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16365), null);
            if (o != null)
            {
                return (string[])o;
            }
            return null;
        }
        /// <summary>
        /// Returns an empty string rather than null when nothing comes back, so callers can display
        /// the result directly.
        /// </summary>
        public string CE_GetEPSGDescription(int EPSGID)
        {
            object r = InvokeGEMethod((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16404), new object[] { EPSGID });
            if (r != null)
            {
                return (string)r;
            }
            return "";
        }
        /// <summary>
        /// Opens the first of four current-user registry keys that exists, tried in a fixed order,
        /// and reads one value from it. Only a boxed integer equal to 1 gives true. A missing key
        /// or value gives false, and a value stored as another type makes the unboxing cast throw.
        /// </summary>
        public bool OpenGLMode()
        {
            RegistryKey ck = Registry.CurrentUser.OpenSubKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)12029));
            if (ck == null)
            {
                ck = Registry.CurrentUser.OpenSubKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16447));
                if (ck == null)
                {
                    ck = Registry.CurrentUser.OpenSubKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16528));
                    if (ck == null)
                        ck = Registry.CurrentUser.OpenSubKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16599));
                }
            }
            if (ck == null)
            {
                return false;
            }
            object o = ck.GetValue((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)12209));
            ck.Close();

            if (o != null && (int)o == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the first 4096 bytes of the executable found by GetGEPath and checks the machine
        /// field of its PE header. A missing path or file gives false.
        /// </summary>
        public static bool Is64bitGE()
        {
            string gePath = GetGEPath();
            if (string.IsNullOrEmpty(gePath) || File.Exists(gePath) == false)
            {
                return false;
            }

            var data = new byte[4096];
            using (Stream str = new FileStream(gePath, FileMode.Open, FileAccess.Read))
            {
                str.Read(data, 0, 4096);
            }

            // dos header is 64 bytes, last element, long (4 bytes) is the address of the native header
            int PE_HEADER_ADDR = BitConverter.ToInt32(data, 60);
            // The PE header begins with a four-byte signature, so the machine field sits at
            // PE_HEADER_ADDR + 4. The header must start well inside the buffer, because an offset
            // near or past 4096 makes BitConverter throw.
            int machineUint = BitConverter.ToUInt16(data, PE_HEADER_ADDR + 4);

            // Any value other than this one gives true.
            if (machineUint == 0x014c)
            {
                // 32bit
                return false;
            }
            return true;
        }
        /// <summary>
        /// Asks a yes/no question whose owner is the window behind hWnd, or a temporary topmost
        /// form when hWnd is -1. On yes it shows a second message and opens the fixed URL with
        /// Process.Start. It returns true only when the user agreed and the start did not throw.
        /// </summary>
        public static bool DownloadGEMsg(string msg, int hWnd = -1)
        {
            string URL = (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)13059);
            DialogResult r;

            if (hWnd != -1)
            {
                r = MessageBox.Show(Functions.GetFormFromHandle(new System.IntPtr(hWnd)), msg, Functions.GetTranslatedMessage(231, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)12656)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                using (Form fm = new Form())
                {
                    fm.TopMost = true;
                    r = MessageBox.Show(fm, msg, Functions.GetTranslatedMessage(231, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)12656)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
            }

            if (r == DialogResult.Yes)
            {
                // A new form owns the follow-up message and follows the same owner rule as the
                // question, so the message is kept above other windows in both cases.
                using (Form fm = new Form())
                {
                    if (hWnd != -1)
                    {
                        fm.Owner = Functions.GetFormFromHandle(new System.IntPtr(hWnd));
                    }
                    else
                    {
                        fm.TopMost = true;
                    }

                    MessageBox.Show(fm, Functions.GetTranslatedMessage(1835, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16676)), Functions.GetTranslatedMessage(231, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)12656)), MessageBoxButtons.OK);
                }

                try
                {
                    Process.Start(URL);
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        private static bool GetGEVersion(out int versionNum, out int versionMinor, out int versionSubMinor, out int versionBuild)
        {
            versionNum = 0;
            versionMinor = 0;
            versionSubMinor = 0;
            versionBuild = 0;

            try
            {
                RegistryKey ck = Registry.CurrentUser.OpenSubKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16820));
                if (ck == null)
                {
                    ck = Registry.CurrentUser.OpenSubKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16885));
                    if (ck == null)
                    {
                        ck = Registry.CurrentUser.OpenSubKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)16952));
                        if (ck == null)
                            ck = Registry.CurrentUser.OpenSubKey((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17009));
                    }
                }
                if (ck == null)
                    return false;

                object o = ck.GetValue((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17072));
                // The key is closed before parsing, since only the value object is needed from
                // this point.
                ck.Close();

                string[] parts = o.ToString().Split(new char[] { '.' });

                if (parts.Length != 4)
                {
                    return false;
                }

                if ((int.TryParse(parts[0], out versionNum)) &&
                    (int.TryParse(parts[1], out versionMinor)) &&
                    (int.TryParse(parts[2], out versionSubMinor)) &&
                    (int.TryParse(parts[3], out versionBuild)))
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Starts the viewer executable found by GetGEPath and shows the download prompt when it is
        /// missing. After starting, it waits 5 seconds through WaitSeconds and then up to 1000 ms
        /// for the process to become idle for input. Any exception while starting or waiting shows
        /// an error and returns false.
        /// </summary>
        public bool startGE()
        {
            string gePath = GetGEPath();
            if (string.IsNullOrEmpty(gePath) || File.Exists(gePath) == false)
            {
                DownloadGEMsg(Functions.GetTranslatedMessage(864, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17101)));
                return false;
            }
            try
            {
                Process p = Process.Start(new ProcessStartInfo
                {
                    FileName = gePath,
                });
                WaitSeconds(5.0);
                // WaitForInputIdle throws InvalidOperationException for a process with no message
                // loop or one that has already exited. The catch below turns that into the error
                // message and a false result.
                p.WaitForInputIdle(1000);
            }
            catch
            {
                using (Form fm = new Form())
                {
                    fm.TopMost = true;
                    MessageBox.Show(fm, Functions.GetTranslatedMessage(865, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17345)), Functions.GetTranslatedMessage(231, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)12656)));
                }
                return false;
            }

            return true;
        }
        /// <summary>
        /// Cuts the executing assembly's full path at the last occurrence of a fixed string,
        /// dropping that string and everything after it. When the string does not occur, it returns
        /// an empty string.
        /// </summary>
        public static string GetAppPath()
        {
            int i;
            string path = Assembly.GetExecutingAssembly().Location;
            i = path.LastIndexOf((string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)6603));
            if (i != -1)
            {
                return path.Substring(0, i);
            }
            return "";
        }
        public void CE_CloseWaitFrm()
        {
            CloseWaitFrm();
        }
        /// <summary>
        /// Closes the shared form if it is still alive and always clears the reference. The next
        /// DisplayWaitFrm therefore builds a new form, and IsWaitFrmCanceled returns false until
        /// then.
        /// </summary>
        public static void CloseWaitFrm()
        {
            if (m_frmWait != null && m_frmWait.IsDisposed == false)
            {
                m_frmWait.Close();
            }
            m_frmWait = null;

        }
        /// <summary>
        /// Appends eight fixed relative paths to progFilesPath in turn and returns the first one
        /// that exists. The order decides which install wins when several are present, and an empty
        /// string means none was found.
        /// </summary>
        private static string getValidGEExePath(string progFilesPath)
        {
            string path;
            path = progFilesPath + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)12461);
            if (File.Exists(path))
            {
                return path;
            }

            path = progFilesPath + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17519);
            if (File.Exists(path))
            {
                return path;
            }

            path = progFilesPath + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17598);
            if (File.Exists(path))
            {
                return path;
            }

            path = progFilesPath + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17693);
            if (File.Exists(path))
            {
                return path;
            }

            path = progFilesPath + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17774);
            if (File.Exists(path))
            {
                return path;
            }

            path = progFilesPath + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17865);

            if (File.Exists(path))
            {
                return path;
            }
            path = progFilesPath + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)17942);

            if (File.Exists(path))
            {
                return path;
            }
            path = progFilesPath + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18027);

            if (File.Exists(path))
            {
                return path;
            }
            return "";
        }
        /// <summary>
        /// Returns 0 before the viewer is initialized, which cannot be told apart from a real
        /// altitude of 0. Otherwise GetGEScreenCoord turns the point into viewer screen
        /// coordinates, and the terrain altitude is read at that screen position.
        /// </summary>
        public double CE_GetGroundAltitude(double lat, double lon)
        {
            if (!IsInitialized()) return 0;

            double x, y;
            GetGEScreenCoord(lat, lon, out x, out y);
            return m_geApp.GetPointOnTerrainFromScreenCoords(x, y).Altitude;

        }
        public void CE_DisplayWaitFrm(string message, int hWnd = -1)
        {
            DisplayWaitFrm(message, hWnd);
        }

        /// <summary>
        /// Reuses the single static form unless it is missing or disposed. Canceled is reset on
        /// every call, so a cancel from an earlier operation does not stop the new one. With hWnd
        /// -1 the form is shown without an owner; otherwise GetAcadWindow(hWnd) supplies the owner.
        /// </summary>
        public static void DisplayWaitFrm(string message, int hWnd = -1, bool cancelVisible = true)
        {
            if (m_frmWait == null || m_frmWait.IsDisposed == true)
            {
                m_frmWait = new frmWait();
            }
            m_frmWait.Message = message;
            m_frmWait.Canceled = false;
            m_frmWait.BtnCancelVisible = cancelVisible;
            if (hWnd == -1)
            {
                m_frmWait.BringToFront();
                m_frmWait.Show();
            }
            else
            {
                m_frmWait.Show(Interface.GetAcadWindow(hWnd) );
            }          
        }

        /// <summary>
        /// Returns false when no form exists, so a cancel must be read before CloseWaitFrm clears
        /// the reference.
        /// </summary>
        public static bool IsWaitFrmCanceled()
        {
            if (m_frmWait == null)
                return false;
            else
                return m_frmWait.Canceled;
        }
        /// <summary>
        /// Creates each GpsToolkit COM object by CLSID only while its field is still null, so
        /// repeated calls keep any grids already loaded. The viewer grid is fixed to EPSG 4326,
        /// WGS84 geographic, and the zone grid is created without loading an id. m_objGpsGEGrid and
        /// m_objGpsGEZoneGrid refer to the same objects as the typed fields and are the values
        /// passed by ref to TransformGrid.
        /// </summary>
        private void InitGpsVars()
        {
            if (m_gpsProjection == null)
            {
                m_gpsProjection = new GpsProjection();
                m_gpsProjection.RegistrationCode = (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18171);

            }

            if (m_gpsGEGridParameters == null)
            {
                m_gpsGEGridParameters = new GpsGridParameters();
                m_gpsGEGridParameters.LoadFromId(4326);
                m_gpsGEGridParameters.Id = 4326;
                m_objGpsGEGrid = m_gpsGEGridParameters;

            }

            // The projected grid is created without loading any id. CE_SetGeoRefParams or
            // CE_DefineUTM loads one, and CheckUTMGPS refuses an Id of 0.
            if (m_gpsGridParameters == null)
                m_gpsGridParameters = new GpsGridParameters();

            if (m_gpsGEZoneGridParameters == null)
            {
                m_gpsGEZoneGridParameters = new GpsGridParameters();
                m_objGpsGEZoneGrid = m_gpsGEZoneGridParameters;
            }
        }
        /// <summary>
        /// Makes sure both grids exist and carry a nonzero Id, and throws a translated exception
        /// otherwise. Every geographic conversion calls it first.
        /// </summary>
        public void CheckUTMGPS()
        {
            InitGpsVars();

            if (m_gpsGridParameters == null || m_gpsGridParameters.Id == 0)
            {
                throw (new System.Exception(Functions.GetTranslatedMessage(496, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18204))));
            }
            if (m_gpsGEGridParameters == null || m_gpsGEGridParameters.Id == 0)
            {
                throw (new System.Exception(Functions.GetTranslatedMessage(497, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18265))));
            }
        }
        /// <summary>
        /// Projects a WGS84 longitude and latitude onto the loaded projected grid. When
        /// drawingCoords is true, it then maps the result into drawing coordinates by undoing the
        /// georeference steps in reverse order: rotation, then scale, then offset. For example,
        /// with offset (1000, 2000), scale 2 and rotation 0, grid point (1010, 2020) becomes (1000
        /// + 10/2, 2000 + 20/2) = (1005, 2010), and subtracting the offset gives (5, 10).
        /// </summary>
        public void WGS84toUTM(double longitude, double latitude, ref double xUTM, ref double yUTM, bool drawingCoords = true)
        {
            //longitude, latitude WGS84 coords
            CheckUTMGPS();

            //WGS84-UTMcoords
            m_gpsProjection.Latitude = latitude;
            // Latitude and Longitude are both set before TransformGrid, which reads them from
            // m_gpsProjection and leaves Easting and Northing on it.
            m_gpsProjection.Longitude = longitude;
            m_gpsProjection.TransformGrid(ref m_objGpsGEGrid, ref m_objGpsGrid);
            xUTM = m_gpsProjection.Easting;
            yUTM = m_gpsProjection.Northing;

            //Convert to DWG
            CPointXY ptUTM = new CPointXY(xUTM, yUTM);

            // Rotation and scale pivot on m_origin, which equals the offset point, so drawing
            // point (0, 0) corresponds to the grid point at m_offsetVect.
            if (drawingCoords)
            {
                if (m_rotation != 0)
                    ptUTM = m_origin + (ptUTM - m_origin).Rotate(-m_rotation);
                if (m_scale != 1.0)
                    ptUTM = m_origin + ((ptUTM - m_origin) / m_scale);
                ptUTM -= m_offsetVect;
            }

            xUTM = ptUTM.X;
            yUTM = ptUTM.Y;

        }
        /// <summary>
        /// Inverse of WGS84toUTM. In drawing mode it adds the offset, scales about m_origin and
        /// then rotates about it, the exact reverse of the steps there, before projecting the grid
        /// point back to WGS84. With offset (1000, 2000) and scale 2, drawing point (5, 10) becomes
        /// (1005, 2010) and then (1010, 2020).
        /// </summary>
        private void UTMtoWGS84(double xUTM, double yUTM, ref double longitude, ref double latitude, bool drawingCoords)
        {
            //longitude, latitude WGS84 coords
            CheckUTMGPS();

            CPointXY ptUTM = new CPointXY(xUTM, yUTM);

            if (drawingCoords)
            {
                ptUTM = ptUTM + m_offsetVect;
                if (m_scale != 1.0)
                    ptUTM = m_origin + (ptUTM - m_origin) * m_scale;
                if (m_rotation != 0)
                    ptUTM = m_origin + (ptUTM - m_origin).Rotate(m_rotation);
            }

            m_gpsProjection.Easting = ptUTM.X;
            m_gpsProjection.Northing = ptUTM.Y;
            // The grids are passed in the opposite order from WGS84toUTM, so TransformGrid
            // converts from the projected grid to the viewer grid.
            m_gpsProjection.TransformGrid(ref m_objGpsGrid, ref m_objGpsGEGrid);
            longitude = m_gpsProjection.Longitude;
            latitude = m_gpsProjection.Latitude;
        }

        /// <summary>
        /// Returns { x, y }. With drawingCoords false these are raw grid coordinates, with no
        /// offset, scale or rotation applied.
        /// </summary>
        public double[] CE_WGS84toUTM(double longitude, double latitude, bool drawingCoords)
        {
            double xUTM = 0, yUTM = 0;
            double[] ret = new double[2];
            WGS84toUTM(longitude, latitude, ref xUTM, ref yUTM, drawingCoords);
            ret[0] = xUTM;
            ret[1] = yUTM;
            return ret;
        }

        /// <summary>
        /// Intersects the two infinite lines through (x1, y1)-(x2, y2) and (x3, y3)-(x4, y4), using
        /// the determinant of their direction vectors. Parallel or coincident lines give aDet 0, a
        /// false result and (0, 0). For example, lines (0,0)-(2,2) and (0,2)-(2,0) give aDet = -8
        /// and ua = -4 / -8 = 0.5, so the result is (1, 1). A ua outside 0 to 1 is not rejected, so
        /// the point may lie beyond the segments.
        /// </summary>
        bool IntersLinLinXY(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4, out double x, out double y)
        {
            x = 0;
            y = 0;
            double aDet = (y4 - y3) * (x2 - x1) - (x4 - x3) * (y2 - y1);
            if (aDet == 0) return false;
            double ua = ((x4 - x3) * (y1 - y3) - (y4 - y3) * (x1 - x3)) / aDet;
            x = x1 + ua * (x2 - x1);
            y = y1 + ua * (y2 - y1);
            return true;
        }
        /// <summary>
        /// Measures the rectangle in drawing units. Width runs along the middle latitude from Left
        /// to Right, and height runs along the middle longitude from Bottom to Top. Width uses only
        /// the X difference and height only the Y difference, so with a rotation they are
        /// projections onto the drawing axes rather than true lengths.
        /// </summary>
        private void GetRectSizeUTM(RectLatLng r, out double widthUTM, out double heightUTM)
        {
            double xmin, ymin, xmax, ymax;
            xmin = ymin = xmax = ymax = 0;

            WGS84toUTM(r.Left, r.LocationMiddle.Lat, ref xmin, ref ymin, true);
            WGS84toUTM(r.Right, r.LocationMiddle.Lat, ref xmax, ref ymax, true);
            widthUTM = xmax - xmin;
            WGS84toUTM(r.LocationMiddle.Lng, r.Bottom, ref xmin, ref ymin, true);
            WGS84toUTM(r.LocationMiddle.Lng, r.Top, ref xmax, ref ymax, true);
            heightUTM = ymax - ymin;
        }

        /// <summary>
        /// The returned array holds the longitude first and the latitude second.
        /// </summary>
        public double[] CE_UTMtoWGS84Array(double xUTM, double yUTM, bool drawingCoords)
        {
            double longitude = 0;
            double latitude = 0;
            UTMtoWGS84(xUTM, yUTM, ref longitude, ref latitude, drawingCoords);
            return new double[] { longitude, latitude };
        }
        /// <summary>
        /// Converts a drawing point and returns latitude, a fixed string and longitude, each
        /// formatted with the current culture.
        /// </summary>
        public string CE_UTMtoWGS84(double xUTM, double yUTM)
        {
            //longitude, latitude WGS84 coords
            double longitude = 0;
            double latitude = 0;
            UTMtoWGS84(xUTM, yUTM, ref longitude, ref latitude, true);
            return latitude.ToString() + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)14077) + longitude.ToString();
        }

        /// <summary>
        /// When Functions.IsWGS84 accepts the drawing grid's Id, the window is rebuilt to span 3
        /// degrees either side of the projected grid's origin longitude, 6 degrees in all, at the
        /// latitudes of the given corners. Otherwise the corners are returned unchanged. The result
        /// is { minX, minY, maxX, maxY } in drawing coordinates.
        /// </summary>
        public double[] CE_PMinMaxUTMCoords(double xMinUTM, double yMinUTM, double xMaxUTM, double yMaxUTM)
        {
            CheckUTMGPS();
            double newMinX = 0;
            double newMinY = 0;
            double newMaxX = 0;
            double newMaxY = 0;

            //Special case where WGS84, minimum window is 6 degrees lng.
            if (Functions.IsWGS84(this.m_gpsGridParameters.Id) == true)
            {
                double MinLat = 0;
                double MinLng = 0;
                double MaxLat = 0;
                double MaxLng = 0;

                // Only the latitudes of these corners are used, because the longitudes are
                // replaced by the fixed window below. For an origin longitude of 3, the window
                // runs from 0 to 6 degrees east.
                UTMtoWGS84(xMinUTM, yMinUTM, ref MinLng, ref MinLat, true);
                UTMtoWGS84(xMaxUTM, yMaxUTM, ref MaxLng, ref MaxLat, true);

                WGS84toUTM(this.m_gpsGridParameters.OriginLongitude - 3,
                           MinLat,
                           ref newMinX,
                           ref newMinY, true);

                WGS84toUTM(this.m_gpsGridParameters.OriginLongitude + 3,
                            MaxLat,
                            ref newMaxX,
                            ref newMaxY, true);
            }

            else
            {
                newMinX = xMinUTM;
                newMinY = yMinUTM;
                newMaxX = xMaxUTM;
                newMaxY = yMaxUTM;
            }
            return new double[] { newMinX, newMinY, newMaxX, newMaxY };
        }


        /// <summary>
        /// Expects a double array of at least five items: offset X, offset Y, rotation, scale and
        /// EPSG id. Null or a shorter array returns 0 and changes nothing, and any other type makes
        /// the cast throw. The EPSG value is truncated, so 4326.0 gives 4326. m_origin is set to
        /// the same point as the offset, which makes it the pivot for rotation and scale.
        /// </summary>
        public int CE_SetGeoRefParams(object lstGeoparams)
        {
            if (lstGeoparams == null)
                return 0;

            double[] elements = (double[])lstGeoparams;
            if (elements.Length < 5)
                return 0;

            m_offsetVect = null;
            m_offsetVect = new CVectorXY(elements[0], elements[1]);
            m_origin = m_offsetVect.AsPoint();
            m_rotation = elements[2];
            m_scale = elements[3];
            m_EPSG = (int)elements[4];

            // The grid objects must exist before LoadFromId, and the loaded grid is stored again
            // in m_objGpsGrid for TransformGrid.
            InitGpsVars();

            m_gpsGridParameters.LoadFromId(m_EPSG);
            m_objGpsGrid = m_gpsGridParameters;

            return 1;
        }
        /// <summary>
        /// Loads a projected grid by EPSG id without touching the offset, scale or rotation, so
        /// conversions with drawingCoords false work without CE_SetGeoRefParams.
        /// </summary>
        [ComVisible(true)]
        public void CE_DefineUTM(int datum)
        {
            InitGpsVars();

            m_gpsGridParameters.LoadFromId(datum);
            m_objGpsGrid = m_gpsGridParameters;
        }
        /// <summary>
        /// Formats the drawing coordinates as x, a fixed string and y, using current-culture number
        /// formatting.
        /// </summary>
        public string WGS84toUTM(double longitude, double latitude)
        {
            double xUTM = 0, yUTM = 0;
            WGS84toUTM(longitude, latitude, ref xUTM, ref yUTM, true);
            return xUTM.ToString() + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)14077) + yUTM.ToString();
        }
        public double[] WGS84toUTMArray(double longitude, double latitude)
        {
            double xUTM = 0, yUTM = 0;
            double[] pt = new double[2];
            WGS84toUTM(longitude, latitude, ref xUTM, ref yUTM, true);
            pt[0] = xUTM;
            pt[1] = yUTM;
            return pt;
        }

        /// <summary>
        /// Converts in place: lon[i] becomes the drawing X and lat[i] the drawing Y. lat must be at
        /// least as long as lon, since the loop runs over lon.Length.
        /// </summary>
        public void WGS84toUTMArray(double[] lon, double[] lat)
        {
            CheckUTMGPS();
            int size = lon.Length;
            double x = 0;
            double y = 0;
            for (int i = 0; i < size; i++)
            {
                WGS84toUTM(lon[i], lat[i], ref x, ref y, true);
                lon[i] = x;
                lat[i] = y;
            }
        }
        /// <summary>
        /// Zone numbers come from 6-degree bands starting at 180 degrees west. For example,
        /// longitude 2.35 gives 182.35 / 6 + 1 = 31.39, which truncates to zone 31. The grid's zone
        /// is computed the same way from its origin longitude. Matching zones return true without a
        /// prompt; otherwise the user is asked, and only Yes returns true.
        /// </summary>
        public bool CheckUTMZone(double latitude, double longitude)
        {
            //Check if source coords are in the same zone as the grid.
            int zone = (int)((longitude + 180) / 6.0 + 1);
            int sZone = (int)((m_gpsGridParameters.OriginLongitude + 180) / 6.0 + 1);
            if (zone != sZone)
            {
                DialogResult dlgR;
                using (Form fm = new Form())
                {
                    fm.TopMost = true;

                    dlgR = MessageBox.Show(fm, Functions.GetTranslatedMessage(565, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18302))
                    + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18345) + sZone.ToString() + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18350)
                    + Functions.GetTranslatedMessage(566, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18355))
                    + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18345) + zone.ToString() + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18456)
                    + Functions.GetTranslatedMessage(567, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18463))
                    + (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)9942)
                    + Functions.GetTranslatedMessage(568, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)18560)),
                     (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10059), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                if (dlgR != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Converts one unit of the projected grid's units to metres through GpsToolkit, so a grid
        /// in metres gives 1. With no grid it returns 1.
        /// </summary>
        public double CE_GetGridToMFact()
        {
            double dFact = 1;
            if (this.m_gpsGridParameters != null)
            {
                Units eUnits = this.m_gpsGridParameters.Units;
                GpsConstants iGpsUnit = new GpsConstants();
                GpsUtilities GPSUtil = new GpsUtilities();
                dFact = GPSUtil.ConvertUnits(eUnits, iGpsUnit.GPS_PROJECTION_UNITS_M, dFact);
            }
            return dFact;
        }

        /// <summary>
        /// Applies the drawing-to-grid transform alone, without any projection: add the offset,
        /// scale about m_origin, then rotate about it, the same steps as UTMtoWGS84's drawing
        /// branch. It needs the fields set by CE_SetGeoRefParams but no loaded grid.
        /// </summary>
        public double[] CE_DWGtoUTM(double xUTM, double yUTM)
        {
            double[] ret = new double[2];
            CPointXY ptUTM = new CPointXY(xUTM, yUTM);
            ptUTM = ptUTM + m_offsetVect;

            if (m_scale != 1.0)
            {
                ptUTM = m_origin + (ptUTM - m_origin) * m_scale;
            }
            if (m_rotation != 0)
            {
                ptUTM = m_origin + (ptUTM - m_origin).Rotate(m_rotation);
            }
            ret[0] = ptUTM.X;
            ret[1] = ptUTM.Y;

            return ret;
        }

        /// <summary>
        /// Reverse of CE_DWGtoUTM: undo the rotation, then the scale, then subtract the offset.
        /// Grid point (1010, 2020) with offset (1000, 2000), scale 2 and rotation 0 returns (5,
        /// 10).
        /// </summary>
        public double[] CE_UTMtoDWG(double xUTM, double yUTM)
        {
                double[] ret = new double[2];
                CPointXY ptUTM = new CPointXY(xUTM, yUTM);

                if (m_rotation != 0)
                    ptUTM = m_origin + (ptUTM - m_origin).Rotate(-m_rotation);
                if (m_scale != 1.0)
                    ptUTM = m_origin + ((ptUTM - m_origin) / m_scale);
                ptUTM -= m_offsetVect;

                ret[0] = ptUTM.X;
                ret[1] = ptUTM.Y;

                return ret;
        }
    }
}
