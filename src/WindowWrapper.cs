/*
 * Wraps a window handle of the host (an int widened to IntPtr) so that it can serve as the owner
 * of a Windows Forms window (Interface.GetAcadWindow).
 */
using System;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class WindowWrapper : IWin32Window
    {
        private IntPtr m_hwnd;

        public WindowWrapper(IntPtr handle)
        {
            m_hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return m_hwnd; }
        }
    }
}
