/*
 * Helpers shared by Interface and the forms: translated texts from the message documents, the
 * add-in folder, help, version and system information, relative paths, the geoparams file dialogs,
 * colour selection in the colour combos and small image helpers. Define names the grid helper's
 * methods, CADConstants the placemark icon libraries and their default texts.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SOLLAVO
{
    public static class Functions
    {
        public static HelpProvider _helpProv = new HelpProvider();
        public static string _xmlProfileName = "ZalbeZoUserSettings.xml";

        /// <summary>
        /// Caption of the add-in's message boxes.
        /// </summary>
        public static string _appTitle
        {
            get { return GetTranslatedMessage(231, "ZalbeZo"); }
        }

        public static string GetTranslatedMessage(int id, string def)
        {
            return GetMessage(Interface._messageDoc, id, def);
        }

        public static string GetTranslatedMessage(int id)
        {
            return GetMessage(Interface._messageDoc, id, "");
        }

        public static string TMSG(int id, string def)
        {
            return GetMessage(Interface._messageDoc, id, def);
        }

        public static string TAMSG(int id, string def)
        {
            return GetMessage(Interface._appMessageDoc, id, def);
        }

        private static string GetMessage(XmlDocument doc, int id, string def)
        {
            XmlNode node = doc == null ? null : doc.SelectSingleNode("/Messages/msg[@messageID='" + id.ToString(CultureInfo.InvariantCulture) + "']");
            return node == null ? def : node.InnerText;
        }

        /// <summary>
        /// The add-in assembly's folder, ending with a directory separator.
        /// </summary>
        public static string GetAppPath()
        {
            return Path.GetDirectoryName(typeof(Functions).Assembly.Location) + Path.DirectorySeparatorChar;
        }

        public static void InitHelp()
        {
            _helpProv.HelpNamespace = GetAppPath() + "ZalbeZo.chm";
        }

        /// <summary>
        /// Takes Interface.m_Version from the add-in assembly's version.
        /// </summary>
        public static void GetVersionFromRegistry()
        {
            Version v = typeof(Functions).Assembly.GetName().Version;
            Interface.m_Version = new Interface.ProgramVersion { Major = v.Major, Minor = v.Minor };
        }

        public static string GetSystemInformation()
        {
            AssemblyName addIn = typeof(Functions).Assembly.GetName();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("OS: " + Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " (64-bit)" : " (32-bit)"));
            sb.AppendLine("Runtime: " + (Type.GetType("Mono.Runtime") != null ? "Mono " : ".NET Framework ") + Environment.Version + (Environment.Is64BitProcess ? " (64-bit process)" : " (32-bit process)"));
            sb.AppendLine("Add-in: " + addIn.Name + " " + addIn.Version);
            sb.AppendLine("Culture: " + CultureInfo.CurrentCulture.Name);
            return sb.ToString();
        }

        /// <summary>
        /// The path of file relative to the folder dir, with "..\" for each level up, for example
        /// C:\maps\img\a.jpg from C:\maps\dwg gives ..\img\a.jpg. A file on another root keeps its
        /// full path.
        /// </summary>
        public static string GetRelativePath(string file, string dir)
        {
            string[] f = SplitPath(file), d = SplitPath(dir);
            int n = 0;
            while (n < f.Length - 1 && n < d.Length && string.Equals(f[n], d[n], StringComparison.OrdinalIgnoreCase))
                n++;
            if (n == 0)
                return file;
            return string.Concat(Enumerable.Repeat("..\\", d.Length - n)) + string.Join("\\", f, n, f.Length - n);
        }

        public static string RelativePathFromAbsPath(string absPath, string refPath)
        {
            return GetRelativePath(absPath, refPath);
        }

        /// <summary>
        /// Resolves relPath against the folder refPath, joining with the separator refPath uses. A
        /// rooted relPath comes back unchanged.
        /// </summary>
        public static string AbsolutePathFromRelPath(string relPath, string refPath)
        {
            if (relPath.StartsWith("\\") || relPath.StartsWith("/") || (relPath.Length > 1 && relPath[1] == ':'))
                return relPath;
            var parts = SplitPath(refPath).ToList();
            foreach (string part in relPath.Split('\\', '/'))
            {
                if (part == "..")
                    parts.RemoveAt(parts.Count - 1);
                else if (part != "." && part != "")
                    parts.Add(part);
            }
            string sep = refPath.Contains("/") && !refPath.Contains("\\") ? "/" : "\\";
            return string.Join(sep, parts);
        }

        private static string[] SplitPath(string path)
        {
            return path.TrimEnd('\\', '/').Split('\\', '/');
        }

        public static bool IsWGS84(int epsg)
        {
            return epsg == 4326 || (epsg >= 32601 && epsg <= 32660) || (epsg >= 32701 && epsg <= 32760);
        }

        public static bool IsFileLocked(string fileName)
        {
            if (!File.Exists(fileName))
                return false;
            try
            {
                using (File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            }
            catch
            {
                return true;
            }
        }

        public static Form GetFormFromHandle(IntPtr handle)
        {
            return Control.FromHandle(handle) as Form;
        }

        /// <summary>
        /// Selects colour index in the combo; an index outside 1..255 selects the entry of colour
        /// (r, g, b) instead.
        /// </summary>
        public static void SetComboBoxColor(AcColorComboBox cbo, int index, int r, int g, int b)
        {
            if (index >= 1 && index <= 255)
                cbo.ColorIndex = index;
            else
                cbo.AcColor = Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Writes the five georeference values (x offset, y offset, rotation, scale, EPSG) one per
        /// line to a .geoparams file the user chooses.
        /// </summary>
        public static void SaveGeoRefParams(double[] p, IWin32Window owner)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = GetTranslatedMessage(664, "Save Geoparams file");
                dlg.Filter = GetTranslatedMessage(663, "Geoparams files") + " (*.geoparams)|*.geoparams";
                dlg.DefaultExt = "geoparams";
                if (dlg.ShowDialog(owner) == DialogResult.OK)
                    File.WriteAllLines(dlg.FileName, p.Take(5).Select(v => v.ToString("R", Interface._cInfoEnUS)));
            }
        }

        /// <summary>
        /// Reads the first five lines of a .geoparams file the user chooses; null when the dialog
        /// is cancelled or the file does not hold five numbers.
        /// </summary>
        public static double[] LoadGeoRefParams(IWin32Window owner)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = GetTranslatedMessage(662, "Load Geoparams file");
                dlg.Filter = GetTranslatedMessage(663, "Geoparams files") + " (*.geoparams)|*.geoparams";
                if (dlg.ShowDialog(owner) != DialogResult.OK)
                    return null;
                string[] lines = File.ReadAllLines(dlg.FileName);
                double[] values = new double[5];
                for (int i = 0; i < 5; i++)
                {
                    if (i >= lines.Length || !double.TryParse(lines[i], NumberStyles.Float, Interface._cInfoEnUS, out values[i]))
                    {
                        MessageBox.Show(owner, GetTranslatedMessage(666, "Invalid File Format!"), GetTranslatedMessage(665, "Geoparams"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return null;
                    }
                }
                return values;
            }
        }

        public static Image resizeImage(Bitmap bmp, Size size)
        {
            return new Bitmap(bmp, size);
        }

        /// <summary>
        /// Draws text in pale letters along the image's diagonal, in place.
        /// </summary>
        public static void TextWaterMark(Bitmap bmp, string text)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(8, bmp.Width / 20), FontStyle.Bold, GraphicsUnit.Pixel))
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(96, Color.White)))
            {
                SizeF size = g.MeasureString(text, font);
                g.TranslateTransform(bmp.Width / 2f, bmp.Height / 2f);
                g.RotateTransform(-(float)(Math.Atan2(bmp.Height, bmp.Width) * 180 / Math.PI));
                g.DrawString(text, font, brush, -size.Width / 2, -size.Height / 2);
            }
        }
    }

    /// <summary>
    /// Names of the grid helper's methods called through Interface.InvokeGEMethod.
    /// </summary>
    public static class Define
    {
        public const string GEMETHOD_GETEPSG = "GetEPSG";
        public const string GEMETHOD_QUERYEPSGITEM = "QueryEPSGItem";
    }

    /// <summary>
    /// Keys of the placemark icon libraries, the custom icons' list file and folder (both under
    /// the add-in folder), and the default texts of frmPlaceMarkIconPicker's messages.
    /// </summary>
    public static class CADConstants
    {
        public const string pmiconkey_general = "PMIconsGeneral";
        public const string pmiconkey_gepmlib = "PMIconsViewer";
        public const string pmiconkey_custom = "PMIconsCustom";
        public static readonly string strCustomIconListFName = Path.Combine("Assets", "CustomPMIcons.txt");
        public static readonly string strCustomPMIconsFolder = Path.Combine("Assets", "CustomPMIcons") + Path.DirectorySeparatorChar;

        public static class eFCSMessages
        {
            public const string GeneralIcons = "General icons";
            public const string GoogleEarthIcons = "Globe viewer icons";
            public const string myPlaceMarks = "My placemarks";
            public const string Width = "Size";
            public const string CustomIconMessage1 = "An icon named";
            public const string CustomIconMessage2 = "is already in the list.";
            public const string DeleteCustomIconMessage = "Delete the selected custom icon?";
            public const string MessageBoxCaptionWarning = "Warning";
            public const string MessageBoxCaptionQuestion = "Question";
        }
    }
}
