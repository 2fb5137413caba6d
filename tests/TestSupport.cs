/*
 * What the tests share: the add-in's Interface created as the CAD host creates it (with the
 * stand-ins' assemblies loaded so that CreateObject finds them), the servers stand-in started on
 * a port of this machine, and a way to answer the next modal dialog the way a user would.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SOLLAVO.Tests
{
    public static class TestSupport
    {
        static Process m_servers;

        public static string Dir => AppDomain.CurrentDomain.BaseDirectory;

        public static Interface NewInterface()
        {
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
            foreach (string dll in Directory.GetFiles(Dir, "*.dll"))
            {
                try { Assembly.LoadFrom(dll); } catch { }
            }
            return (Interface)Interaction.CreateObject("SOLLAVO.Interface");
        }

        /// <summary>Starts the servers stand-in once for the test run, on the port the settings name.</summary>
        public static void StartServers()
        {
            if (m_servers != null)
                return;
            // The mail stand-in's STARTTLS certificate: made once for this user and trusted by Mono, as the start script does.
            void Run(string file, string args) => Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
            string crt = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SOLLAVO.Servers", "smtp");
            if (!File.Exists(crt + ".pem"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(crt));
                Run("makecert", "-r -n CN=127.0.0.1 -p12 \"" + crt + ".pfx\" stand-in \"" + crt + ".cer\"");
                Run("openssl", "pkcs12 -in \"" + crt + ".pfx\" -nokeys -passin pass:stand-in -out \"" + crt + ".pem\"");
            }
            Run("cert-sync", "--quiet --user \"" + crt + ".pem\"");
            m_servers = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "Servers.exe") + "\" 8765 " + Process.GetCurrentProcess().Id) { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", 8765)) return; } catch { Thread.Sleep(100); }
            }
        }

        /// <summary>
        /// Runs act on the next form of type T that becomes visible while the test thread waits in a
        /// modal loop (ShowDialog, MessageBox), as a user at the screen would.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Clicks the button of the visible form whose text is text (a MessageBox's Yes, No, OK).</summary>
        public static void Click(Form form, string text)
        {
            Button b = Descendants(form).OfType<Button>().First(x => x.Text.Replace("&", "") == text);
            b.PerformClick();
        }

        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child))
                    yield return d;
            }
        }
    }
}
