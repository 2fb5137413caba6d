/*
 * The add-in's own jobs that need no stand-in: messages, numbers, world files, paths, the point
 * and line grids, the demo flags, and the plain dialogs and window helpers, called through
 * Interface as the CAD host calls them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SOLLAVO.Tests
{
    /// <summary>
    /// Each test runs on its own Interface; statics such as m_CADVer stay shared between tests.
    /// </summary>
    public class InterfaceTests
    {
        readonly Interface m_ce = TestSupport.NewInterface();

        [Fact]
        public void MessagesComeFromTheShippedFilesElseTheDefault()
        {
            m_ce.CE_InitCE();
            // CE_InitCE loads the messages document; the first msg element gives an ID known to
            // exist.
            string shipped = Interface._appMessageDoc.SelectSingleNode("/Messages/msg").Attributes["messageID"].Value;
            Assert.NotEqual("fallback", m_ce.CE_GetTranslatedMessage(int.Parse(shipped), "fallback"));
            // An unknown ID gives back the default text passed in.
            Assert.Equal("fallback", m_ce.CE_GetTranslatedMessage(999999, "fallback"));
            Assert.Equal("ENGLISH", m_ce.CE_GetLang());
        }

        [Fact]
        public void NumbersWorldFilesPathsAndGuids()
        {
            // "F2" gives "3.14", padded on the left to six characters with two spaces.
            Assert.Equal("  3.14", m_ce.CE_FormatNumber(3.14159, "F2", 6));
            string dir = Path.Combine(Path.GetTempPath(), "sollavo-world");
            Directory.CreateDirectory(dir);
            string six = Path.Combine(dir, "six.tfw"), five = Path.Combine(dir, "five.tfw");
            File.WriteAllText(six, "0.5\r\n0\r\n0\r\n-0.5\r\n1000.25\r\n2000.75\r\n");
            File.WriteAllText(five, "0.5\n0\n0\n-0.5\n1000.25\n");
            // Six values give the array, here with CRLF line ends. A file of five lines, with LF
            // ends, gives null.
            Assert.Equal(new[] { 0.5, 0, 0, -0.5, 1000.25, 2000.75 }, m_ce.CE_ReadWorldFile(six));
            Assert.Null(m_ce.CE_ReadWorldFile(five));
            string dwg = Path.Combine(dir, "a", "plan.dwg");
            string img = Path.Combine(dir, "b", "img.tif");
            // From a drawing in "a" to an image in "b" the relative path climbs one folder with
            // "..\\".
            string rel = m_ce.CE_RelativePathFromAbsPath(img, dwg);
            Assert.StartsWith("..\\", rel);
            // Backslashes are turned into '/' before GetFullPath, so the comparison also works
            // where '\\' is not a separator.
            Assert.Equal(Path.GetFullPath(img), Path.GetFullPath(m_ce.CE_AbsolutePathFromRelPath(rel, dwg).Replace('\\', '/')));
            Assert.Equal(8, m_ce.CE_NewGUID(8).Length);
            Assert.NotEqual(m_ce.CE_NewGUID(32), m_ce.CE_NewGUID(32));
        }

        [Fact]
        public void PointAndLineGridsKeepWhatIsStoredAndRefuseOutside()
        {
            m_ce.CE_InitPtArray(2, 3);
            // With sizes 2 and 3, position (1,2) is inside and is stored, while first index 2 is
            // outside and gives 0.
            Assert.Equal(1, m_ce.CE_AddPtArray(1, 2, 3, 1, 2));
            Assert.Equal(0, m_ce.CE_AddPtArray(1, 2, 3, 2, 0));
            Assert.Equal(new double[] { 1, 2, 3 }, m_ce.CE_FindPtInArray(1, 2));
            // An empty cell and a position outside the grid both give null.
            Assert.Null(m_ce.CE_FindPtInArray(0, 0));
            Assert.Null(m_ce.CE_FindPtInArray(5, 5));
            m_ce.CE_InitLineHArray(1, 1);
            m_ce.CE_InitLineVArray(2, 2);
            Assert.Equal(1, m_ce.CE_AddLineHInArray(1, 2, 3, 4, 5, 6, 0, 0));
            // The horizontal grid is 1 by 1, the vertical one 2 by 2, so vertical (2,0) is
            // refused.
            Assert.Equal(1, m_ce.CE_AddLineVInArray(6, 5, 4, 3, 2, 1, 1, 1));
            Assert.Equal(0, m_ce.CE_AddLineVInArray(6, 5, 4, 3, 2, 1, 2, 0));
            Assert.Equal(1, m_ce.CE_LineHExistsInArray(0, 0));
            // Exists answers 0 both for an empty cell and for one outside the grid.
            Assert.Equal(0, m_ce.CE_LineVExistsInArray(0, 0));
            Assert.Equal(0, m_ce.CE_LineVExistsInArray(3, 3));
            Assert.Equal(new double[] { 6, 5, 4, 3, 2, 1 }, m_ce.CE_FindLineVInArray(1, 1));
            Assert.Null(m_ce.CE_FindLineHInArray(1, 0));
        }

        [Fact]
        public void DemoFlagsAndIdentity()
        {
            m_ce.CE_SetCADVer("2024");
            Assert.Equal("2024", Interface.m_CADVer);
            m_ce.CE_Omedp(1);
            Assert.Equal(1, m_ce.CE_IsEvaluationDemo());
            Assert.Equal(1, m_ce.CE_GetOmedp());
            m_ce.CE_Omedp(0);
            Assert.Equal(0, m_ce.CE_IsEvaluationDemo());
            // The flag must match the system's own network check.
            Assert.Equal(System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? 1 : 0, m_ce.CE_IsNetWorkAvailable());
            // ToString here is a property of IManagedInterface, not the object method.
            Assert.StartsWith("ZalbeZo", ((IManagedInterface)m_ce).ToString);
        }

        [Fact]
        public void ConfirmAnswersYesAndNo()
        {
            TestSupport.WhenShown<Form>(f => TestSupport.Click(f, "Yes"));
            // Yes gives 1 and No gives 0.
            Assert.Equal(1, m_ce.CE_Confirm("Go on?", -1));
            TestSupport.WhenShown<Form>(f => TestSupport.Click(f, "No"));
            Assert.Equal(0, m_ce.CE_Confirm("Go on?", -1));
        }

        [Fact]
        public void WaitFormAboutAndFileDialog()
        {
            m_ce.CE_DisplayWaitFrm("Working", -1);
            // The wait form is shown without blocking, so it is already open and visible when the
            // call returns.
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is frmWait && f.Visible);
            m_ce.CE_CloseWaitFrm();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmWait);
            TestSupport.WhenShown<frmAbout>(f => f.Close());
            m_ce.CE_About();
            TestSupport.WhenShown<Form>(f => f.Close());
            // Closing the file dialog without a choice gives null.
            Assert.Null(m_ce.CE_SelectFilenames("Pick", "Text (*.txt)|*.txt", 1));
        }

        [Fact]
        public void WindowHelpersActOnWindowsOfThisProcess()
        {
            using (Form host = new Form())
            {
                host.Show();
                int hwnd = host.Handle.ToInt32();
                // The flag is read back through the form itself.
                m_ce.CE_SetTopMostWindow(hwnd, 1);
                Assert.True(host.TopMost);
                // 0 and 9 are the Win32 hide and restore commands.
                Assert.Equal(1, m_ce.CE_ShowWindow(hwnd, 0));
                Assert.False(host.Visible);
                Assert.Equal(1, m_ce.CE_ShowWindow(hwnd, 9));
                Assert.True(host.Visible);
                Assert.Equal(1, m_ce.CE_SetForegroundWindow(hwnd));
                // 12345 is expected to match no window, so the call answers 0.
                Assert.Equal(0, m_ce.CE_ShowWindow(12345, 1));
            }
        }
    }
}
