/*
 * Exposes the add-in's entry points to the host CAD program through COM-visible and public methods
 * on a partial class that keeps its shared state in fields. Most dialog methods follow one
 * pattern: a window handle of -1 shows the form topmost on its own, and any other handle makes a
 * hidden wrapper form owned by the host window the dialog's owner; the caller then gets back a
 * string, an array, or 1/0. The georeferencing methods act on the form that CE_SetGeoRefDWGFrm
 * stores, so that call must come first; until it runs they return 0, null or "". CE_InitCE loads
 * the translation XML documents that the message lookups read, and the lookups fall back to
 * defaults until then. The point and line grids are sized by their Init calls and then filled and
 * read by row and column index.
 */
#region Includes
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
#endregion
namespace SOLLAVO
{
    public partial class Interface : IManagedInterface
    {
        #region CEScript Functions

        /// <summary>
        /// Returns true when the Google Earth type library is registered and the helper DLL
        /// registration matches its version. It reads the library path from the registry key's
        /// default value and takes that file's version. It compares this with the version saved in
        /// GEDLLVer.txt, and when they differ it runs regsvr32 elevated and saves the new version,
        /// so the next call skips registration. A missing key offers the download page and returns
        /// false, and any exception also returns false.
        /// </summary>
        [ComVisible(true)]
        public bool CE_CheckGEDLLVersion()
        {
            try
            {
                RegistryKey rkey = Registry.ClassesRoot.OpenSubKey("TypeLib\\{74FF39AC-74C9-484E-B886-410755028D2F}\\4.2\\HELPDIR");
                if (rkey == null)
                {
                    if (MessageBox.Show(Functions.GetTranslatedMessage(529, "Google Earth is not installed properly.") + "\n\n" + Functions.GetTranslatedMessage(503, "Do you want to open the download page?"), Functions.GetTranslatedMessage(504, "Error"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        try
                        {
                            System.Diagnostics.Process.Start("http://www.downloads.example/en/download-google-earth");
                        }
                        catch { }
                    }
                    
                    return false;
                }
                // GetShortPath is applied to the library path before it is used, both for the
                // version read and as the /i: argument to regsvr32.
                string regGEPath = GetShortPath((string)rkey.GetValue(""));
                string regGEDLLVer = System.Diagnostics.FileVersionInfo.GetVersionInfo(regGEPath).FileVersion;
                rkey.Close();
                // Need to use short GE path to pass as argument to regsvr32.exe
                string GEDLLLoc = GetShortPath(Functions.GetAppPath()) + "ExportKML.dll";
                //re-execute the RegClass if they are different 
                string oldGEDLLVer = string.Empty;
                // GEDLLVer.txt must exist: if ReadAllText throws, the catch returns false before
                // any registration is attempted.
                oldGEDLLVer = File.ReadAllText(Functions.GetAppPath() + "GEDLLVer.txt");
                if (regGEDLLVer != oldGEDLLVer)
                {
                    string RegExeFileName = Functions.GetAppPath() + "\\regsvr32.exe";
                    string AppPath = GetShortPath(Functions.GetAppPath()) + "\\ExportKML.dll";
                    string PArgs = " /s " + GEDLLLoc + " " + AppPath + " /i:" + regGEPath;
                    System.Diagnostics.ProcessStartInfo ps = new System.Diagnostics.ProcessStartInfo(RegExeFileName, PArgs);
                    // The runas verb asks Windows to start regsvr32 elevated; this needs shell
                    // execution, which is the default for Process.Start in .NET Framework.
                    ps.Verb = "runas";
                    System.Diagnostics.Process.Start(ps);
                                        
                    // The new version is written as soon as the process starts, without waiting
                    // for regsvr32 to finish, so the next call sees matching versions.
                    File.WriteAllText(Functions.GetAppPath() + "GEDLLVer.txt", regGEDLLVer);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the version and help settings, then opens the help file's table of contents with a
        /// new invisible form as the help window's parent.
        /// </summary>
        [ComVisible(true)]
        public void CE_DisplayHelpContents()
        {
            Functions.GetVersionFromRegistry();
            Functions.InitHelp();
            frmInvisible frm = new frmInvisible();
            frm.BringToFront();
            Help.ShowHelp(frm, Functions._helpProv.HelpNamespace, HelpNavigator.TableOfContents, "");
        }

        [ComVisible(true)]
        public void CE_GoToWebPage(string URL)
        {
            try
            {
                System.Diagnostics.Process.Start(URL);
            }
            catch { }
        }

        /// <summary>
        /// Shows the support form modally and passes the CAD version through to it.
        /// </summary>
        [ComVisible(true)]
        public void CE_ContactSupport(string cadVersion, int intHwnd)
        {
            frmSupport frm = new frmSupport(cadVersion);
            if (intHwnd == -1)
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            else
            {
                // The wrapper is shown with the host window as its owner and then hidden, so the
                // dialog is modal over the CAD window while the wrapper stays out of sight. The
                // wrapper is closed once ShowDialog returns.
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                frm.ShowDialog(owner);
                owner.Close();
            }
            // Under Mono a dialog left undisposed is finalized with the message boxes it owned, and
            // the layout that this runs on the finalizer thread ends the process.
            frm.Dispose();
        }

        /// <summary>
        /// Uses the same owner handling as CE_ContactSupport, here with the feature-request form.
        /// </summary>
        [ComVisible(true)]
        public void CE_RequestNewFeature(string cadVersion, int intHwnd)
        {
            frmRequestFeature frm = new frmRequestFeature(cadVersion);
            if (intHwnd == -1)
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                frm.ShowDialog(owner);
                owner.Close();
            }
            frm.Dispose();
        }
              
        [ComVisible(true)]
        public void CE_About()
        {
            frmAbout frm = new frmAbout();
            frm.BringToFront();
            frm.ShowDialog();
        }

        /// <summary>
        /// Maps CEFeature.Basic to translated message 508 and every other value to the literal
        /// "Basic".
        /// </summary>
        public static string CEFeatureToString(CEFeature ceF)
        {
            if (ceF == CEFeature.Basic)
            {
                return Functions.GetTranslatedMessage(508, "CADdoctorSURVEY");
            }
            else
            {
                return "Basic";
            }
        }

        /// <summary>
        /// Reports m_omedp to COM callers as 1 or 0; unlike IsEvaluationDemo, it does not look at
        /// m_Features.
        /// </summary>
        [ComVisible(true)]
        public int CE_IsEvaluationDemo()
        {
            if (m_omedp)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// True when m_omedp is set or the bit with value 8 is on in m_Features. For example,
        /// m_Features = 12 gives 12 &amp; 8 = 8, so true, while 4 gives 4 &amp; 8 = 0, so false
        /// unless m_omedp is set.
        /// </summary>
        public static bool IsEvaluationDemo()
        {
            if (m_omedp || (m_Features & 8) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first line of DemoLicenseDate.txt. When the file is missing, it creates the
        /// file with today's date in yyyyMMdd form and returns that date. If reading fails, the
        /// file is overwritten with today's date and that date is returned. Write failures are
        /// ignored. An empty file makes ReadLine return null, and that null is returned.
        /// </summary>
        private string getLastEvalDate()
        {
            string lastEvalDate = System.DateTime.Now.ToString("yyyyMMdd");
            string evalDateFile = Functions.GetAppPath() + "\\DemoLicenseDate.txt";
            if (!System.IO.File.Exists(evalDateFile))
            {
                try
                {
                    System.IO.File.WriteAllText(evalDateFile, lastEvalDate);
                }
                catch { }
                return lastEvalDate;
            }
            try
            {
                FileStream fsEvalDate = new FileStream(evalDateFile, FileMode.Open, FileAccess.Read);
                StreamReader sReader = new StreamReader(fsEvalDate);
                lastEvalDate = sReader.ReadLine();
                fsEvalDate.Close();
                sReader.Close();
                return lastEvalDate;
            }
            catch
            {
                try
                {
                    System.IO.File.WriteAllText(evalDateFile, lastEvalDate);
                }
                catch { }
                return lastEvalDate;
            }
        }

        /// <summary>
        /// Scans UIMessages.txt for the first line whose first space-separated field equals IDMsg;
        /// that line alone decides the result. The result is false only when the line's second
        /// field is "0". For example, "12 0" makes ValidMessage("12") false, while "12 1" or a bare
        /// "12" makes it true. A missing file, a read error or no matching line leaves the default
        /// of true.
        /// </summary>
        public bool ValidMessage(string IDMsg)
        {
            bool ret=true;
            bool bmatch = false;
            try
            {

                FileStream fsMessages = new FileStream(Functions.GetAppPath() + "\\UIMessages.txt", FileMode.Open, FileAccess.Read);
                StreamReader sReader = new StreamReader(fsMessages);
                string uMsg;
                while (!bmatch && (uMsg = sReader.ReadLine()) != null)
                {
                    string[] vMsg = uMsg.Split(' ');
                    if (IDMsg == vMsg[0])
                    {
                        bmatch = true;
                        if (vMsg.Length > 1 && vMsg[1] == "0")
                        {
                            ret = false;
                        }
                    }
                }
                fsMessages.Close();
                sReader.Close();


            }
            catch { }
            return ret;
            
        }

        /// <summary>
        /// Starts WebMessage.bat from the application folder if it exists. Every failure is
        /// swallowed, so the caller never sees an error.
        /// </summary>
        [ComVisible(true)]
        public void CE_CheckForWebMessage(int intHwnd, int demo)
        { 
            try
            {
                string rstr = Functions.GetAppPath()+ "\\WebMessage.bat";

                if (string.IsNullOrEmpty(rstr))
                {
                    return;
                }
                
                  
                if (System.IO.File.Exists(rstr))
                {

                    // Only demo == 1 selects color=10; every other value gives color=11.
                    int lang = demo == 1 ? 1 : 0;
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = rstr;
                    if (lang == 1)
                        psi.Arguments = "color=10";
                    else
                        psi.Arguments = "color=11";

                    Process.Start(psi);
                }
            }
            catch { }
        }


        /// <summary>
        /// Inserts separator after every nCharsPerGroup characters except after the last one. For
        /// example, "ABCDEFGH" with 4 and "-" gives "ABCD-EFGH", and "ABCDE" gives "ABCD-E".
        /// nCharsPerGroup must not be zero, since the modulo would throw for any non-empty text.
        /// </summary>
        private string GroupString(string text, int nCharsPerGroup, string separator)
        {
            string result = "";
            for (int i=0; i < text.Length; i++)
            {
                result += text[i];
                if (((i + 1) % nCharsPerGroup) == 0 && i != (text.Length - 1))
                    result += separator;
            }
            return result;
        }

        /// <summary>
        /// Widens the host's int handle to an IntPtr and wraps it, so it can serve as a Windows
        /// Forms owner.
        /// </summary>
        public static System.Windows.Forms.IWin32Window GetAcadWindow(int intHwnd)
        {
            System.IntPtr hWnd = new System.IntPtr(intHwnd);

            return new WindowWrapper(hWnd);
        }

        /// <summary>
        /// Shows the grid datum picker modally without an owner and ignores its result.
        /// </summary>
        public void SelectGridDatum()
        {
            frmSelectGridDatum frm = new frmSelectGridDatum();
            frm.ShowDialog();
        }

        /// <summary>
        /// Loads UIMessages.xml and UIAppMessages.xml into the static documents. A document that is
        /// already loaded is kept, so repeated calls are cheap. A missing file leaves the document
        /// null. A load error resets it to null, so lookups fall back to their defaults and a later
        /// call tries the load again.
        /// </summary>
        [ComVisible(true)]
        public void CE_InitCE()
        {
            Functions.InitHelp();
            if (_messageDoc == null && File.Exists(Functions.GetAppPath() + "\\UIMessages.xml"))
            {
                try
                {
                    _messageDoc = new XmlDocument();
                    _messageDoc.Load(Functions.GetAppPath() + "\\UIMessages.xml");
                }
                catch
                {
                    _messageDoc = null;
                }

            }
            if (_appMessageDoc == null && File.Exists(Functions.GetAppPath() + "\\UIAppMessages.xml"))
            {
                try
                {
                    _appMessageDoc = new XmlDocument();
                    _appMessageDoc.Load(Functions.GetAppPath() + "\\UIAppMessages.xml");
                }
                catch
                {
                    _appMessageDoc = null;
                }

            }
        }

        /// <summary>
        /// Returns 1 when any network interface is up, which does not by itself prove that the
        /// internet is reachable.
        /// </summary>
        [ComVisible(true)]
        public int CE_IsNetWorkAvailable()
        {
            
            // Check for internet connectivity
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                return 0;
            else
                return 1;
        }

        [ComVisible(true)]
        public string CE_GetTranslatedMessage(int messageID, string defaultString)
        {
            if (_appMessageDoc == null)
                return defaultString;

            string str = "";
            try
            {
                str = _appMessageDoc.DocumentElement.SelectSingleNode("/Messages/msg[@messageID='" + messageID.ToString() + "']").InnerText;
            }
            catch
            {
                return defaultString;
            }
            return str;
        }

        /// <summary>
        /// Returns the name attribute of the lang element whose value is '1' in UIMessages.xml.
        /// With no document loaded the result is "ENGLISH", but a loaded document that lacks that
        /// element or attribute gives an empty string.
        /// </summary>
        public static string GetLang()
        {
            if (_messageDoc == null)
                return "ENGLISH";

            try
            {
                return _messageDoc.DocumentElement.SelectSingleNode("/Messages/lang[@value='1']").Attributes["name"].Value;
            }
            catch
            {
                return "";
            }
        }

        [ComVisible(true)]
        public string CE_GetLang()
        {
            return GetLang();
        }

        /// <summary>
        /// Formats with the culture held in _cInfoEnUS rather than the thread culture, then
        /// left-pads with spaces. For example, 3.14159 with "F2" and 8 gives "    3.14". A result
        /// longer than totalLength is returned whole, not truncated.
        /// </summary>
        public string CE_FormatNumber(double number, string format, int totalLength)
        {
            string numStr = number.ToString(format, _cInfoEnUS);
            if (numStr.Length < totalLength)
                numStr = numStr.PadLeft(totalLength);
            return numStr;
        }

        /// <summary>
        /// Splits the file on CR, LF and tab and keeps the first six pieces that parse as
        /// invariant-culture numbers, in file order. With CRLF line ends the empty pieces between
        /// values fail to parse and are skipped, as is any text. Returns null when the file is
        /// missing, splits into fewer than six pieces, or yields fewer than six numbers.
        /// </summary>
        public double[] CE_ReadWorldFile(string wFileName)
        {
            double[] wParams = new double[6];
            if (!File.Exists(wFileName))
            {
                return null;
            }
            string contents = File.ReadAllText(wFileName);
            char[] charSeparators = new char[3] { '\r', '\n', '\t' };
            string[] parts = contents.Split(charSeparators);
            if (parts.Length == 0 || parts.Length < 6)
            {
                return null;
            }
            double doubleVal;
            int nVal = 0;
            for (int i = 0; i < parts.Length; i++)
            {
                // The nVal < 6 test stops storing after six values, so trailing numbers are
                // ignored instead of running past the array.
                if (nVal < 6 && Double.TryParse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out doubleVal))
                {
                    wParams[nVal++] = doubleVal;
                }
            }
            if (nVal != 6)
            {
                return null;
            }
            return wParams;
        }

        /// <summary>
        /// Shows an open-file dialog with the first filter entry selected (FilterIndex is 1-based).
        /// multiSelect must be exactly 1 to allow several files. Returns every chosen path, or null
        /// on cancel.
        /// </summary>
        public string[] CE_SelectFilenames(string title, string filter, int multiSelect)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            
            
            fileDlg.Title = title;
            fileDlg.FileName = "";
            fileDlg.Multiselect = (multiSelect == 1) ? true : false;
            
            fileDlg.Filter = filter;

            fileDlg.FilterIndex = 1;

            if (fileDlg.ShowDialog() == DialogResult.OK)
                return fileDlg.FileNames;
            else
                return null;
        }

        /// <summary>
        /// Runs the insert dialog for the drawing, which also receives the host handle. Returns the
        /// form's LispString on OK, otherwise an empty string.
        /// </summary>
        [ComVisible(true)]
        public string CE_InsertGeoreferencedImage(string dwgFilePath, int intHwnd)
        {
            frmInsertGeoreferencedImage frm = new frmInsertGeoreferencedImage(dwgFilePath, intHwnd);
            if (intHwnd == -1)
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                frm.ShowDialog(owner);
                owner.Close();
            }

            // The form object still holds its DialogResult after it closes, so the result can be
            // read here.
            if (frm.DialogResult == DialogResult.OK)
            {
                return frm.LispString;

            }
            else
            {
                return "";
            }

        }
        public string CE_AbsolutePathFromRelPath(string relPath, string refPath)
        {
            return Functions.AbsolutePathFromRelPath(relPath, refPath);
        }
        public string CE_RelativePathFromAbsPath(string absPath, string refPath)
        {
            return Functions.RelativePathFromAbsPath(absPath, refPath);
        }
        #endregion

        #region GeoRefDWG Functions
        /// <summary>
        /// Creates the georeferencing form that the other GeoRefDWG methods act on and stores the
        /// host handle for CE_ShowGeoRefDWGfrm. A second call replaces the stored form with a new
        /// one.
        /// </summary>
        public int CE_SetGeoRefDWGFrm(int intHwnd)
        {
            m_frmGeoRefDWG = new frmGeoRefDWG();
            m_frmGeoRefHwnd = intHwnd;
            return 1;
        }

        /// <summary>
        /// Casts the COM argument directly to double[], so the caller must pass a double array.
        /// Returns 1 only when AddPolygon reports success.
        /// </summary>
        public int CE_AddGeoRefDWGPol(int colorIndex, object objCoords)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;

            double[] geoCoords = (double[])objCoords;
            if (m_frmGeoRefDWG.AddPolygon(colorIndex, geoCoords) == true)
                return 1;
            return 0;
            
        }

        public int CE_GeoRefDWGPolInsPt(double x, double y)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;

            m_frmGeoRefDWG.SetInsertionPoint(x, y);
            
            return 1;
        }

        /// <summary>
        /// Takes its owner from the handle saved by CE_SetGeoRefDWGFrm, not from a parameter, and
        /// returns 1 only on OK.
        /// </summary>
        public int CE_ShowGeoRefDWGfrm()
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;


            if (m_frmGeoRefHwnd == -1)
            {
                m_frmGeoRefDWG.TopMost = true;
                m_frmGeoRefDWG.BringToFront();
                m_frmGeoRefDWG.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(m_frmGeoRefHwnd));

                owner.Visible = false;
                m_frmGeoRefDWG.ShowDialog(owner);
                owner.Close();
            }

            if (m_frmGeoRefDWG.DialogResult == DialogResult.OK)
                return 1;
            return 0; 
        }

        /// <summary>
        /// Shows the stored form modeless over the given owner and returns at once.
        /// </summary>
        public int CE_ShowGeoRefDWGModelessFrm(Form owner)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;

            m_frmGeoRefDWG.Show(owner);
            return 1;
        }

        /// <summary>
        /// Shows the form maximized and then hides it, so its window is created and sized without
        /// staying on screen.
        /// </summary>
        public int CE_LoadGeoRefDWGFrm()
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;

            m_frmGeoRefDWG.WindowState = FormWindowState.Maximized;
            m_frmGeoRefDWG.Show();
            m_frmGeoRefDWG.Visible = false;
            return 1;
        }

        /// <summary>
        /// Closing a modeless form disposes it. After that, the IsDisposed guards make the other
        /// methods return 0 or null until CE_SetGeoRefDWGFrm runs again.
        /// </summary>
        public int CE_CloseGeoRefDWGFrm()
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;
            m_frmGeoRefDWG.Close();
            return 1;
        }

        public double[] CE_GetGeoRefDWGparams()
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return null;
            return m_frmGeoRefDWG.GeoRefParams;
        }

        public int CE_SetGeoRefDWGScale(double scale)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;
            m_frmGeoRefDWG.ScaleObj = scale;
            return 1;
        }

        /// <summary>
        /// Reuses the edit form across calls and creates it only when it is absent or disposed.
        /// Values set through CE_SetEditGeoparamsFrmParams beforehand therefore appear in the
        /// dialog. An existing form keeps the handle it was built with. Returns its parameters on
        /// OK, otherwise null.
        /// </summary>
        public double[] CE_ShowEditGeoparamsFrm(int intHwnd)
        {
            if (m_frmEditGeoparams == null || m_frmEditGeoparams.IsDisposed)
                m_frmEditGeoparams = new frmEditGeoRefParams(intHwnd);

            if (intHwnd == -1)
            {
                m_frmEditGeoparams.TopMost = true;
                m_frmEditGeoparams.BringToFront();
                m_frmEditGeoparams.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                m_frmEditGeoparams.ShowDialog(owner);
                owner.Close();
            }

            if (m_frmEditGeoparams.DialogResult == DialogResult.OK)
                return m_frmEditGeoparams.GetGeoRefParams();
            return null;
        }

        /// <summary>
        /// Needs at least five values; a shorter array returns 0 without touching the form.
        /// </summary>
        public int CE_SetEditGeoparamsFrmParams(object vals)
        {
            if (m_frmEditGeoparams == null || m_frmEditGeoparams.IsDisposed)
                return 0;

            double[] theval = (double[])vals;

            if (theval.Length < 5)
                return 0;

            m_frmEditGeoparams.SetGeoRefParams(theval);

            return 1;
        }

        public double[] CE_GetEditGeoparamsFrmParams()
        {
            if (m_frmEditGeoparams == null || m_frmEditGeoparams.IsDisposed)
                return null;

            return m_frmEditGeoparams.GetGeoRefParams();
        }

        /// <summary>
        /// With setGeoRefparams 0 the caller's array is used as given. Otherwise the first five
        /// values of CE_GetGeoRefParams are copied, so that array must hold at least five. Fewer
        /// than five values returns 0. Zooming happens only when zoomToPolygon is 1.
        /// </summary>
        public int CE_ShowGeoRefObjs(object lstGeoparams, int zoomToPolygon, int setGeoRefparams)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;

            double[] geoParams;
            if (setGeoRefparams == 0)
            {
                geoParams = (double[])lstGeoparams;
            }
            else
            {
                double[] gparams = CE_GetGeoRefParams();
                geoParams = new double[5];
                geoParams[0] = gparams[0];
                geoParams[1] = gparams[1];
                geoParams[2] = gparams[2];
                geoParams[3] = gparams[3];
                geoParams[4] = gparams[4];
                
            }
            if (geoParams.Length < 5)
                return 0;

            m_frmGeoRefDWG.ShowGeoRefPolygons(geoParams, (zoomToPolygon == 1) ? true : false, true, true);
            
            return 1;
        }

        /// <summary>
        /// Replaces the edit form with a new one that has no host handle (-1), dropping any values
        /// set earlier.
        /// </summary>
        public void CE_SetEditGeoparamsFrm()
        {
            m_frmEditGeoparams = null;
            m_frmEditGeoparams = new frmEditGeoRefParams(-1);            
        }

        /// <summary>
        /// Returns the form's LispString on OK. If the dialog closed to let the user pick a point,
        /// FormAction makes the result SELECT_1ST_PT or SELECT_2ND_PT. The matching
        /// CE_SetFirstPtCoords or CE_SetSecondPtCoords call then fills in that point, and the same
        /// undisposed form is reused on the next call. Any other outcome returns an empty string.
        /// </summary>
        public string CE_ShowGeoRefPtsFrm(int intHwnd)
        {
            if (m_frmGeoRefPts == null || m_frmGeoRefPts.IsDisposed)
                m_frmGeoRefPts = new frmGeoRefDwgPts();
            
            if (intHwnd == -1)
            {
                m_frmGeoRefPts.TopMost = true;
                m_frmGeoRefPts.BringToFront();
                m_frmGeoRefPts.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                m_frmGeoRefPts.ShowDialog(owner);
                owner.Close();
            }

            if (m_frmGeoRefPts.DialogResult == DialogResult.OK)
            {                
                return m_frmGeoRefPts.LispString;
            }
            else
            {
                if (m_frmGeoRefPts.FormAction == FormAction.SelectFirstPt)
                    return "SELECT_1ST_PT";
                else if (m_frmGeoRefPts.FormAction == FormAction.SelectSecondPt)
                    return "SELECT_2ND_PT";
            }
            return "";
        }

        /// <summary>
        /// Makes the stored points form visible again; returns 0 when it does not exist or is
        /// disposed.
        /// </summary>
        public int CE_SetGeoRefPtsFrmVisible()
        {
            if (m_frmGeoRefPts == null || m_frmGeoRefPts.IsDisposed)
                return 0;

            m_frmGeoRefPts.Visible = true;
            return 1;
        }

        public int CE_CloseGeoRefPtsFrm()
        {
            if (m_frmGeoRefPts == null || m_frmGeoRefPts.IsDisposed)
                return 0;

            m_frmGeoRefPts.Close();
            return 1;
        }

        public int CE_SetFirstPtCoords(double x, double y)
        {
            if (m_frmGeoRefPts == null || m_frmGeoRefPts.IsDisposed)
                return 0;

            m_frmGeoRefPts.SetFirstPtCoords(x, y);

            return 1;
        }

        public int CE_SetSecondPtCoords(double x, double y)
        {
            if (m_frmGeoRefPts == null || m_frmGeoRefPts.IsDisposed)
                return 0;

            m_frmGeoRefPts.SetSecondPtCoords(x, y);

            return 1;

        }
        /// <summary>
        /// Builds a new objects dialog around the stored georeferencing form and returns its
        /// Geoparams on OK, otherwise null.
        /// </summary>
        public double[] CE_ShowGeoRefObjsFrm(int intHwnd)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return null;
            frmGeoRefDwgObjs frm = new frmGeoRefDwgObjs(m_frmGeoRefDWG);
            if (intHwnd == -1)
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                frm.ShowDialog(owner);
                owner.Close();
            }
            if (frm.DialogResult == DialogResult.OK)
                return frm.Geoparams;
            return null;
        }

        /// <summary>
        /// Creates a new coordinate dialog on every call with the host handle and EPSG code, and
        /// returns GetGeoparams on OK, otherwise null.
        /// </summary>
        public double[] CE_ShowGeoRefCoordFrm(int intHwnd, int EPSG)
        {
            frmGeoRefDWGCoord frmGeoRefCoord = new frmGeoRefDWGCoord(intHwnd, EPSG);

            if (intHwnd == -1)
            {
                frmGeoRefCoord.TopMost = true;
                frmGeoRefCoord.BringToFront();
                frmGeoRefCoord.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                frmGeoRefCoord.ShowDialog(owner);
                owner.Close();
            }

            if (frmGeoRefCoord.DialogResult == DialogResult.OK)
                return frmGeoRefCoord.GetGeoparams();
            return null;
        }

        /// <summary>
        /// Captures a map image either from Google Earth (getImgFromGE 1) or from the
        /// georeferencing form's map. The UTM bounds, screen factor and progress-bar options apply
        /// only to the Google Earth path. The result array comes from whichever path runs, and null
        /// means the source was unavailable or could not be started. The evaluation flag is passed
        /// on only to the Google Earth capture.
        /// </summary>
        public double[] CE_GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale,
                string imageFormat, double marginPercent, int getImgFromGE = 0, double xminUTM = 0, double yminUTM = 0, 
                double xmaxUTM = 0, double ymaxUTM = 0, double screenFactor = 1, int skewImage = 1, int showPercentBar = 1, 
                double waitSeconds = 5, int enhanceImage = 0)
        {
            bool isDemo = Interface.IsEvaluationDemo();
            bool enhImage = (enhanceImage == 1) ? true : false;
            if (getImgFromGE == 1)
            {
                // In OpenGL mode the user is asked whether to change modes. On yes, the code
                // writes 0 to Render/videoRAM in the preferences key and restarts Google Earth.
                // Declining, or a registry failure, goes on to the initialisation check in the
                // current mode.
                if (OpenGLMode())
                {
                    System.Windows.Forms.DialogResult geModeAnswer;
                    using (Form topOwner = new Form { TopMost = true })
                        geModeAnswer = System.Windows.Forms.MessageBox.Show(topOwner, Functions.GetTranslatedMessage(847, @"GoogleEarth is running OpenGL rendering mode. To import a map image from GoogleEarth, the rendering mode has to be changed to OpenGLless. Do you want to continue?"), "ZALBEZO", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (geModeAnswer == System.Windows.Forms.DialogResult.Yes)
                    {
                        RegistryKey rkey = Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth Plus\\Preferences", true);
                        if (rkey == null) 
                        {
                            System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(848, "Could not access registry entry for Google Earth rendering.\nChange to OpenGLless rendering manually referring to the documentation."));
                            
                        }
                        else
                        {
                            bool regErr = false;
                            try
                            {
                                rkey.SetValue("Render/videoRAM", 0, RegistryValueKind.DWord);
                            }                            
                            catch 
                            {
                                System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(848, "Could not update registry entry for Google Earth rendering.\nChange to OpenGLless rendering manually referring to the documentation."));
                                regErr = true;
                            }
                            // Only a successful write restarts Google Earth; if the restart fails,
                            // the method returns null.
                            if (!regErr)
                            {
                                rkey.Close();
                                CE_CloseGE();
                                if (!CE_initGEApp())
                                    return null;
                            }

                        }
                    }                    
                }
                if (!IsInitialized())
                    return null;
                
                return GetPolygonGEImage(zoomLevel, fileName, convertToGrayScale, imageFormat, marginPercent, xminUTM, yminUTM, xmaxUTM, ymaxUTM, screenFactor, skewImage, showPercentBar, waitSeconds, isDemo, enhImage);
            }
            else
            {
                // The map path returns null before CE_SetGeoRefDWGFrm has run.
                if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                    return null;

                double[] pRect = m_frmGeoRefDWG.GetPolygonImage(zoomLevel, fileName, convertToGrayScale, imageFormat, marginPercent, waitSeconds, skewImage, enhImage);
                return pRect;
            }
                        
        }

        /// <summary>
        /// Maps providers 0–3 to Google, Bing, ESRI and Mapbox, and modes 0–2 to satellite, map and
        /// hybrid. For example, (2, 2) selects ESRI hybrid. Any other number returns 0 without
        /// changing the form.
        /// </summary>
        public int CE_SetProviderImageMode(int serviceProvider, int imageMode)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return 0;

            ServiceProvider provider;
            if (serviceProvider == 0)
                provider = ServiceProvider.Google;
            else if (serviceProvider == 1)
                provider = ServiceProvider.Bing;
            else if (serviceProvider == 2)
                provider = ServiceProvider.ESRI;
            else if (serviceProvider == 3)
                provider = ServiceProvider.Mapbox;
            else
                return 0;

            ImageMode imgMode;
            if (imageMode == 0)
                imgMode = ImageMode.Satellite;
            else if (imageMode == 1)
                imgMode = ImageMode.Map;
            else if (imageMode == 2)
                imgMode = ImageMode.Hybrid;
            else
                return 0;

            m_frmGeoRefDWG.SetProviderImageMode(provider, imgMode);

            return 1;
        }

        /// <summary>
        /// Passes the stored form by reference, so the grab dialog can assign a different form to
        /// m_frmGeoRefDWG. Returns LispString on OK, otherwise an empty string.
        /// </summary>
        public string CE_GrabGeoImage(string dwgPath, int intHwnd)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
                return "";
            
            frmGrabMapImage frmGrabImg = new frmGrabMapImage(dwgPath, ref m_frmGeoRefDWG);

            if (intHwnd == -1)
            {
                frmGrabImg.TopMost = true;
                frmGrabImg.BringToFront();
                frmGrabImg.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                frmGrabImg.ShowDialog(owner);
                owner.Close();
            }

            if (frmGrabImg.DialogResult == DialogResult.OK)
            {

                return frmGrabImg.LispString;

            }
            else
            {
                return "";
            }
        }
        #endregion

        #region License Functions

        public int CE_CheckLicense(int feature, int intHwnd)
        {
            int result = 0;
            
            return result;
        }

        #endregion

        #region GE API Points & Lines Functions

        /// <summary>
        /// Allocates a grid of empty slots and drops any previous grid; each slot can later hold
        /// one x, y, z point as a three-element array.
        /// </summary>
        public void CE_InitPtArray(int nrows, int ncols)
        {
            m_ArrayPts = null;
            m_ArrayPts = new double[nrows, ncols][];
        }

        /// <summary>
        /// Stores the point at row i, column j and returns 1. Returns 0 when no grid exists or an
        /// index is at or past its size. For example, after CE_InitPtArray(2, 3), (i=1, j=2) is
        /// stored and (i=2, j=0) returns 0.
        /// </summary>
        public int CE_AddPtArray(double x, double y, double z, int i, int j)
        {
            if (m_ArrayPts != null && i < m_ArrayPts.GetLength(0) && j < m_ArrayPts.GetLength(1))
            {
                m_ArrayPts[i, j] = new double[3];
                m_ArrayPts[i, j][0] = x;
                m_ArrayPts[i, j][1] = y;
                m_ArrayPts[i, j][2] = z;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns the stored array itself; null covers both an empty slot and an index out of
        /// range.
        /// </summary>
        public double[] CE_FindPtInArray(int i, int j)
        {
            if (m_ArrayPts != null && i < m_ArrayPts.GetLength(0) && j < m_ArrayPts.GetLength(1))
            {
                return m_ArrayPts[i, j];
            }
            return null;
        }

        /// <summary>
        /// Each slot of this grid holds one segment as six values: the start x, y, z followed by
        /// the end x, y, z.
        /// </summary>
        public void CE_InitLineHArray(int nrows, int ncols)
        {
            m_ArrayHLines = null;
            m_ArrayHLines = new double[nrows, ncols][];
        }

        public int CE_AddLineHInArray(double x, double y, double z, double x1, double y1, double z1, int i, int j)
        {
            if (m_ArrayHLines != null && i < m_ArrayHLines.GetLength(0) && j < m_ArrayHLines.GetLength(1))
            {
                m_ArrayHLines[i, j] = new double[6];
                m_ArrayHLines[i, j][0] = x;
                m_ArrayHLines[i, j][1] = y;
                m_ArrayHLines[i, j][2] = z;
                m_ArrayHLines[i, j][3] = x1;
                m_ArrayHLines[i, j][4] = y1;
                m_ArrayHLines[i, j][5] = z1;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 only when the slot exists and has been filled.
        /// </summary>
        public int CE_LineHExistsInArray(int i, int j)
        {
            if (m_ArrayHLines != null && i < m_ArrayHLines.GetLength(0) && j < m_ArrayHLines.GetLength(1))
            {
                if (m_ArrayHLines[i, j] != null)
                    return 1;
                return 0;
            }
            return 0;
        }

        public double[] CE_FindLineHInArray(int i, int j)
        {
            if (m_ArrayHLines != null && i < m_ArrayHLines.GetLength(0) && j < m_ArrayHLines.GetLength(1))
            {
                return m_ArrayHLines[i, j];
            }
            return null;
        }

        public void CE_InitLineVArray(int nrows, int ncols)
        {
            m_ArrayVLines = null;
            m_ArrayVLines = new double[nrows, ncols][];
        }

        /// <summary>
        /// Uses the same six-value layout and bounds rule as CE_AddLineHInArray, writing to the V
        /// grid.
        /// </summary>
        public int CE_AddLineVInArray(double x, double y, double z, double x1, double y1, double z1, int i, int j)
        {
            if (m_ArrayVLines != null && i < m_ArrayVLines.GetLength(0) && j < m_ArrayVLines.GetLength(1))
            {
                m_ArrayVLines[i, j] = new double[6];
                m_ArrayVLines[i, j][0] = x;
                m_ArrayVLines[i, j][1] = y;
                m_ArrayVLines[i, j][2] = z;
                m_ArrayVLines[i, j][3] = x1;
                m_ArrayVLines[i, j][4] = y1;
                m_ArrayVLines[i, j][5] = z1;
                return 1;
            }
            return 0;
        }

        #endregion

    }
}
