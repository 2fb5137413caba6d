/*
 * Stands in for the running globe viewer program: one per process, started by the first
 * application object and again after its main window was closed. It has a main window with a
 * render window, a north-up camera looking straight down (the view is 60 degrees wide), the layer
 * databases (terrain, 3D buildings) and the places loaded from KML, under Temporary Places and in
 * its places file myplaces.kml. It records its install folder (its own folder) in the registry as
 * the real program does. It initializes one second after it starts and streams each new view in a
 * third of a second. The picture is plain: terrain heights (Servers.Terrain) as colours, loaded
 * places as red lines and yellow points.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace GoogleEarth
{
    public class Viewer
    {
        public static Viewer Current { get; private set; }

        public readonly Form MainWindow;
        public readonly Control Render;
        private readonly Feature m_terrain = new Feature("Terrain");
        public readonly Feature Layers;
        public readonly Feature TemporaryPlaces = new Feature("Temporary Places");
        public CameraInfoGE Camera = new CameraInfoGE { Range = 10000000 };
        public double Exaggeration = 1;
        private readonly DateTime m_started = DateTime.Now;
        private DateTime m_changed = DateTime.Now;
        private readonly string m_placesFile;
        private readonly XmlDocument m_places = new XmlDocument();

        /// <summary>The running viewer, started when there is none.</summary>
        public static Viewer Start()
        {
            if (Current == null || Current.MainWindow.IsDisposed)
                Current = new Viewer();
            return Current;
        }

        private Viewer()
        {
            Layers = new Feature("Earth", m_terrain, new Feature("3D Buildings"));
            Render = new RenderWindow(this);
            MainWindow = new Form { Text = "Globe viewer", ClientSize = new Size(600, 400), StartPosition = FormStartPosition.Manual, Location = new Point(20, 20) };
            MainWindow.Controls.Add(Render);
            MainWindow.Show();

            string folder = Path.GetDirectoryName(typeof(Viewer).Assembly.Location) + Path.DirectorySeparatorChar;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Google\\Google Earth Pro"))
                key.SetValue("InstallLocation", folder);
            m_placesFile = folder + "myplaces.kml";
            if (File.Exists(m_placesFile))
                m_places.Load(m_placesFile);
            else
                m_places.LoadXml("<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><name>My Places</name></Document></kml>");
            m_places.Save(m_placesFile);
        }

        public bool IsInitialized()
        {
            return !MainWindow.IsDisposed && (DateTime.Now - m_started).TotalSeconds >= 1;
        }

        /// <summary>A new view starts streaming and is drawn anew.</summary>
        public void Changed()
        {
            m_changed = DateTime.Now;
            Render.Invalidate();
        }

        public int StreamingProgress()
        {
            return (int)Math.Min(100, (DateTime.Now - m_changed).TotalSeconds * 300);
        }

        public double Height(double lat, double lon)
        {
            return m_terrain.Shown ? Servers.Terrain.Height(lat, lon) : 0;
        }

        /// <summary>The view of a render window of that size: 60 degrees wide at the camera's range.</summary>
        public ViewExtents Extents(Size size)
        {
            double w = 2 * Camera.Range * Math.Tan(Math.PI / 6), h = w * size.Height / Math.Max(1, size.Width);
            double dLat = h / 111320 / 2, dLon = w / (111320 * Math.Cos(Camera.FocusPointLatitude * Math.PI / 180)) / 2;
            return new ViewExtents { North = Camera.FocusPointLatitude + dLat, South = Camera.FocusPointLatitude - dLat, East = Camera.FocusPointLongitude + dLon, West = Camera.FocusPointLongitude - dLon };
        }

        public Bitmap Picture(Size size)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height), PixelFormat.Format32bppArgb);
            ViewExtents ve = Extents(bmp.Size);
            double sx = bmp.Width / (ve.East - ve.West), sy = bmp.Height / (ve.North - ve.South);
            int[] pixels = new int[bmp.Width * bmp.Height];
            for (int i = 0; i < pixels.Length; i++)
            {
                double t = Math.Min(1, Math.Max(0, Height(ve.North - (i / bmp.Width + 0.5) / sy, ve.West + (i % bmp.Width + 0.5) / sx) / 600));
                pixels[i] = Color.FromArgb((int)(40 + 180 * t), (int)(120 + 100 * t), (int)(40 + 170 * t)).ToArgb();
            }
            BitmapData data = bmp.LockBits(new Rectangle(Point.Empty, bmp.Size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                foreach (PointF[] line in TemporaryPlaces.Tree().Where(f => f.Shown).SelectMany(f => f.Lines).Where(l => l.Length > 0))
                {
                    PointF[] pts = line.Select(p => new PointF((float)((p.X - ve.West) * sx), (float)((ve.North - p.Y) * sy))).ToArray();
                    if (pts.Length > 1)
                        g.DrawLines(Pens.Red, pts);
                    else
                        g.FillEllipse(Brushes.Yellow, pts[0].X - 3, pts[0].Y - 3, 6, 6);
                }
            }
            return bmp;
        }

        /// <summary>The KML text of a KML or KMZ (a zip holding the KML) file.</summary>
        public static string ReadKmlFile(string fileName)
        {
            if (!fileName.EndsWith(".kmz", StringComparison.OrdinalIgnoreCase))
                return File.ReadAllText(fileName);
            using (ZipArchive zip = new ZipArchive(File.OpenRead(fileName)))
            using (StreamReader r = new StreamReader(zip.Entries.First(e => e.Name.EndsWith(".kml", StringComparison.OrdinalIgnoreCase)).Open()))
                return r.ReadToEnd();
        }

        /// <summary>Puts the places of the KML text under Temporary Places and into the places file.</summary>
        public void LoadKml(string kml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(kml);
            foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                Feature f = ReadFeature(e);
                if (f == null)
                    continue;
                TemporaryPlaces.Add(f);
                XmlElement kept = (XmlElement)m_places.DocumentElement.FirstChild.AppendChild(m_places.ImportNode(e, true));
                // The viewer keeps its places with an altitude in every tuple.
                foreach (XmlElement c in kept.GetElementsByTagName("coordinates", "*"))
                    c.InnerText = string.Join(" ", c.InnerText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Split(',').Length == 2 ? t + ",0" : t));
            }
            m_places.Save(m_placesFile);
            Changed();
        }

        private static Feature ReadFeature(XmlElement e)
        {
            if (e.LocalName != "Document" && e.LocalName != "Folder" && e.LocalName != "Placemark")
                return null;
            XmlElement name = e.ChildNodes.OfType<XmlElement>().FirstOrDefault(c => c.LocalName == "name");
            Feature f = new Feature(name != null ? name.InnerText.Trim() : "");
            foreach (XmlElement c in e.ChildNodes.OfType<XmlElement>())
            {
                Feature child = ReadFeature(c);
                if (child != null)
                    f.Add(child);
            }
            if (e.LocalName == "Placemark")
            {
                foreach (XmlElement c in e.GetElementsByTagName("coordinates", "*"))
                {
                    f.Lines.Add(c.InnerText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Split(','))
                        .Select(p => new PointF(float.Parse(p[0], CultureInfo.InvariantCulture), float.Parse(p[1], CultureInfo.InvariantCulture))).ToArray());
                }
            }
            return f;
        }

        private class RenderWindow : Control
        {
            private readonly Viewer m_viewer;

            public RenderWindow(Viewer viewer)
            {
                m_viewer = viewer;
                Dock = DockStyle.Fill;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                using (Bitmap bmp = m_viewer.Picture(ClientSize))
                    e.Graphics.DrawImage(bmp, 0, 0);
            }
        }
    }
}
