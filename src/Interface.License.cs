/*
 * Licence switches, support chat, image enhancement, GUIDs and the window helpers of the Interface
 * class. The window helpers act only on forms of this process, found through
 * Functions.GetFormFromHandle; a handle that names no such form changes nothing and returns 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// Gives the floating licence back when this session holds one (a licence key and the
        /// features it granted), otherwise asks the licence service for one. Both report to the
        /// user.
        /// </summary>
        [ComVisible(true)]
        public void CE_PauseStartLicense(int Hwnd)
        {
            if (m_Features != 0 && !string.IsNullOrEmpty(GetLicenseKey()))
                CE_FreeLicense(Hwnd, 1);
            else
                CE_GetLicense(Hwnd, 1);
        }

        /// <summary>
        /// Shows the evaluation form, topmost, for the number of days assigned.
        /// </summary>
        [ComVisible(true)]
        public int CE_ShowEvalForm
        {
            set { CE_EvalDemoForm(-1, value); }
        }

        /// <summary>
        /// Any nonzero value switches the evaluation demo mode on, 0 switches it off.
        /// </summary>
        [ComVisible(true)]
        public void CE_Omedp(int omedp)
        {
            m_omedp = omedp != 0;
        }

        [ComVisible(true)]
        public void CE_SetCADVer(string CADVer)
        {
            m_CADVer = CADVer;
        }

        /// <summary>
        /// Opens the support chat window modeless: topmost for -1, else owned by the host window.
        /// </summary>
        [ComVisible(true)]
        public void CE_SupportChat(int Hwnd)
        {
            frmChat frm = new frmChat();
            if (Hwnd == -1)
            {
                frm.TopMost = true;
                frm.Show();
            }
            else
            {
                frm.Show(GetAcadWindow(Hwnd));
            }
        }

        /// <summary>
        /// Enhances inputImagePath into outputImagePath behind the wait form; 0 on failure.
        /// </summary>
        [ComVisible(true)]
        public int CE_EnhanceDeepImageAI(string inputImagePath, string outputImagePath, int resolutionLevel, string apiKey, int hWnd)
        {
            try
            {
                DisplayWaitFrm(Functions.GetTranslatedMessage(329, "Please wait …"), hWnd);
                return EnhanceDeepImageAI(inputImagePath, outputImagePath, resolutionLevel, apiKey);
            }
            catch
            {
                return 0;
            }
            finally
            {
                CloseWaitFrm();
            }
        }

        /// <summary>
        /// A new GUID as 32 hexadecimal digits, cut to its first nchars; all 32 when nchars is not
        /// between 1 and 32.
        /// </summary>
        [ComVisible(true)]
        public string CE_NewGUID(int nchars)
        {
            string guid = Guid.NewGuid().ToString("N");
            return (nchars > 0 && nchars < guid.Length) ? guid.Substring(0, nchars) : guid;
        }

        [ComVisible(true)]
        public void CE_SetTopMostWindow(int hwnd, int topMost)
        {
            Form frm = Functions.GetFormFromHandle(new IntPtr(hwnd));
            if (frm != null)
                frm.TopMost = topMost != 0;
        }

        /// <summary>
        /// Brings the window to the front and activates it; 1 when done.
        /// </summary>
        [ComVisible(true)]
        public int CE_SetForegroundWindow(int intHwnd)
        {
            Form frm = Functions.GetFormFromHandle(new IntPtr(intHwnd));
            if (frm == null)
                return 0;

            frm.BringToFront();
            frm.Activate();
            return 1;
        }

        /// <summary>
        /// flag takes the show commands of the host's window API: 0 hides, 2, 6 and 7 minimize,
        /// 3 maximizes, 1 and 9 restore, any other value shows the window as it is. 1 when done.
        /// </summary>
        [ComVisible(true)]
        public int CE_ShowWindow(int intHwnd, int flag)
        {
            Form frm = Functions.GetFormFromHandle(new IntPtr(intHwnd));
            if (frm == null)
                return 0;

            switch (flag)
            {
                case 0:
                    frm.Hide();
                    return 1;
                case 2:
                case 6:
                case 7:
                    frm.WindowState = FormWindowState.Minimized;
                    break;
                case 3:
                    frm.WindowState = FormWindowState.Maximized;
                    break;
                case 1:
                case 9:
                    frm.WindowState = FormWindowState.Normal;
                    break;
            }
            frm.Show();
            return 1;
        }
    }
}
