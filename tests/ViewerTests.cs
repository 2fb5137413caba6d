/*
 * The globe viewer jobs, called through Interface as the CAD host calls them, against the viewer
 * stand-in (stubs/GoogleEarth): starting and closing it, camera and views, terrain heights and
 * layers, its windows, and the images taken from it. Results are checked against the stand-in's
 * state and the terrain model (Servers.Terrain).
 */
extern alias viewer;

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Servers;
using Xunit;
using Viewer = viewer::GoogleEarth.Viewer;

namespace SOLLAVO.Tests
{
    /// <summary>
    /// Each test starts the viewer through Init when it needs one, and Dispose closes it so no
    /// viewer is left running into the next test.
    /// </summary>
    public class ViewerTests : IDisposable
    {
        readonly Interface m_ce = TestSupport.NewInterface();
        /// <summary>
        /// No trailing separator here, so paths are built with Path.Combine.
        /// </summary>
        readonly string m_dir = Path.Combine(Path.GetTempPath(), "sollavo-viewer");

        public ViewerTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            m_ce.CE_CloseGE();
        }

        void Init()
        {
            // Every test that calls this stops at once unless the viewer starts with Success.
            Assert.Equal((int)GEResult.Success, m_ce.CE_InitGE(-1));
        }

        [Fact]
        public void InitAnswersNothingBeforeCanBeCancelledAndStartsOpensAndCloses()
        {
            // Closes any viewer still open so the calls below meet no viewer at all.
            Viewer.Current?.MainWindow.Close();
            string file = Path.Combine(m_dir, "before.png");
            // With no viewer, each call must return its empty result: null, false or 0.
            Assert.Null(m_ce.CE_GetCameraLatLonRange());
            Assert.False(m_ce.CE_SetCamera(7.5, 46.2, 1000, 5));
            Assert.Equal(0, m_ce.CE_GetGroundAltitude(46.2, 7.5));
            Assert.Equal(0, m_ce.CE_LoadKML("<kml/>"));
            Assert.Null(m_ce.CE_GetPolygonImage(15, file, 0, "PNG", 10, 1, 0, 0, 10, 10));
            Assert.False(m_ce.CE_CloseGE());

            // Cancel on the wait form makes CE_InitGE return Canceled, not Success.
            TestSupport.WhenShown<frmWait>(f => TestSupport.Click(f, "Cancel"));
            Assert.Equal((int)GEResult.Canceled, m_ce.CE_InitGE(-1));
            // After CE_DeInitGE the camera is null again, even though CE_initGEApp returned true.
            Assert.True(m_ce.CE_initGEApp());
            m_ce.CE_DeInitGE();
            Assert.Null(m_ce.CE_GetCameraLatLonRange());
            Init();
            Form main = Viewer.Current.MainWindow;
            Assert.True(m_ce.CE_CloseGE());
            // CE_CloseGE returns true and disposes the viewer's main window.
            Assert.True(main.IsDisposed);

            string kml = Path.Combine(m_dir, "peak.kml");
            File.WriteAllText(kml, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Placemark><name>Peak</name><Point><coordinates>7.45,46.25,0</coordinates></Point></Placemark></kml>");
            m_ce.CE_StartGEApp(kml);
            Assert.Equal("Peak", new viewer::GoogleEarth.ApplicationGE().GetFeatureByName("Peak").Name);
            string folder = (string)Registry.CurrentUser.OpenSubKey("SOFTWARE\\Google\\Google Earth Pro").GetValue("InstallLocation");
            // The install location is the test base folder with a trailing separator, so the
            // places file name is built by concatenation.
            Assert.Equal(Path.Combine(TestSupport.Dir, "myplaces.kml"), folder + "myplaces.kml");
            // The placemark of the file passed to CE_StartGEApp is found by name and written into
            // the places file.
            Assert.Contains("<name>Peak</name>", File.ReadAllText(folder + "myplaces.kml"));
            // Closed by the user, the viewer starts anew at the next call.
            Viewer.Current.MainWindow.Close();
            Init();
        }

        [Fact]
        public void CameraViewsAndExtentsFollowTheCameraAndTheRenderWindow()
        {
            Init();
            Assert.True(m_ce.CE_SetCamera(7.5, 46.2, 20000, 5));
            Assert.False(m_ce.CE_WaitForGELoadCompleted(0));
            // Right after the camera move, 0 gives false and 5 gives true.
            Assert.True(m_ce.CE_WaitForGELoadCompleted(5));
            // Returned as latitude, longitude, range, while CE_SetCamera took longitude first.
            Assert.Equal(new[] { 46.2, 7.5, 20000 }, m_ce.CE_GetCameraLatLonRange());
            Size size = Viewer.Current.Render.ClientSize;
            double[] ext = m_ce.CE_GetGELatLonWHViewExtents();
            // Ground width seen at range 20000 with a 60-degree field: 2 × 20000 × tan(30°) ≈
            // 23094 m.
            double widthM = 2 * 20000 * Math.Tan(Math.PI / 6);
            // Width in degrees is metres / (111320 × cos lat): at 46.2° that is 23094 / about
            // 77045 ≈ 0.30°; the height follows from the render window's aspect ratio.
            Assert.Equal(new[] { 46.2, 7.5, widthM / (111320 * Math.Cos(46.2 * Math.PI / 180)), widthM * size.Height / size.Width / 111320 }, ext, new Near(1e-9));
            // Each factor is pixels per degree of one axis multiplied by the argument 2, given in
            // [height, width] order.
            Assert.Equal(new[] { 2 * size.Height / ext[3], 2 * size.Width / ext[2] }, m_ce.CE_GetGELatLonToPixelFactors(2), new Near(1e-6));

            Assert.Equal(1, m_ce.CE_SetView(46.3, 7.6, 0.1, 0.05, 5, 1, -1));
            ext = m_ce.CE_GetGELatLonWHViewExtents();
            Assert.Equal(new[] { 46.3, 7.6 }, ext.Take(2), new Near(1e-9));
            // The view fits the asked box: both sides are at least 0.1 by 0.05, and at least one
            // of them matches to 1e-9.
            Assert.True(ext[2] >= 0.1 - 1e-9 && ext[3] >= 0.05 - 1e-9 && Math.Min(ext[2] - 0.1, ext[3] - 0.05) < 1e-9);
            Assert.True(m_ce.CE_ZoomToFitRectGE(46.2, 7.5, 0.2, 0.1, 5));
            // Fitting 0.2 by 0.1 leaves the height at exactly 0.1.
            Assert.Equal(0.1, m_ce.CE_GetGELatLonWHViewExtents()[3], 9);

            m_ce.CE_DefineUTM(32632);
            Assert.Equal(1, m_ce.CE_SetViewUTM(385000, 5117500, 2000, 1000, 5, 0, -1));
            double[] centre = m_ce.CE_UTMtoWGS84Array(385000, 5117500, true);
            // The UTM view centre must match the converted centre within 1e-4 degrees.
            Assert.Equal(new[] { centre[1], centre[0] }, m_ce.CE_GetGELatLonWHViewExtents().Take(2), new Near(1e-4));
        }

        [Fact]
        public void HeightsAreTheTerrainModelsUnderThePointAndLayersSwitch()
        {
            Init();
            m_ce.CE_SetCamera(7.5, 46.2, 20000, 5);
            Assert.Equal(Terrain.Height(46.21, 7.52), m_ce.CE_GetGroundAltitude(46.21, 7.52), 6);
            // Screen point 0,0 gives the height under the camera position 46.2, 7.5.
            Assert.Equal(Terrain.Height(46.2, 7.5), m_ce.CE_GetZfromScreenCoords(0, 0), 6);
            double[] ext = m_ce.CE_GetGELatLonWHViewExtents();
            // Argument 1 gives the south-east corner: the centre latitude minus half the height,
            // the centre longitude plus half the width.
            double south = ext[0] - ext[3] / 2, east = ext[1] + ext[2] / 2;
            Assert.Equal(new[] { south, east, Terrain.Height(south, east) }, m_ce.CE_GetGEPointLatLngZ(1, -1), new Near(1e-6));

            m_ce.CE_DefineUTM(32632);
            double[] ll = m_ce.CE_UTMtoWGS84Array(384000, 5117000, true);
            Assert.Equal(Terrain.Height(ll[1], ll[0]), m_ce.CE_GetUTMGroundAltitude(384000, 5117000), 6);
            Assert.Equal(Terrain.Height(ll[1], ll[0]), m_ce.CE_GEtUTMViewGroundAltitude(384000, 5117000), 6);
            // After CE_GEtUTMViewGroundAltitude, the camera is centred on that point and keeps its
            // range of 20000.
            Assert.Equal(new[] { ll[1], ll[0], 20000 }, m_ce.CE_GetCameraLatLonRange(), new Near(1e-9));

            Assert.Equal(1, m_ce.CE_GetTerrainLayerVisibility());
            m_ce.CE_SetTerrainLayerVisibility(0, 0);
            Assert.Equal(0, m_ce.CE_GetTerrainLayerVisibility());
            // With the terrain layer hidden, heights read 0.
            Assert.Equal(0, m_ce.CE_GetGroundAltitude(46.21, 7.52));
            // The layer is shown again so the height checks of other tests are not affected.
            m_ce.CE_SetTerrainLayerVisibility(1, 0);
            Assert.Equal(1, m_ce.CE_Get3DBuildingVisibility());
            m_ce.CE_Set3DBuildingVisibility(0, 0);
            Assert.Equal(0, m_ce.CE_Get3DBuildingVisibility());
            m_ce.CE_SetElevationExaggeration(2.5);
            Assert.Equal(2.5, m_ce.CE_GetElevationExaggeration());
        }

        [Fact]
        public void WindowJobsActOnTheViewersWindows()
        {
            Init();
            // The returned handle number must map back to the viewer's render control.
            Control render = Control.FromHandle(new IntPtr(m_ce.CE_GetGERenderHwnd()));
            Assert.Same(Viewer.Current.Render, render);
            Rectangle r = render.RectangleToScreen(render.ClientRectangle);
            // Screen pixels in the order left, top, right, bottom.
            Assert.Equal(new double[] { r.Left, r.Top, r.Right, r.Bottom }, m_ce.CE_GetGERenderScreenTLRB());

            Form main = Viewer.Current.MainWindow;
            Assert.Equal(1, m_ce.CE_ShowGEWindow(0));
            Assert.False(main.Visible);
            m_ce.CE_ShowGE();
            Assert.True(main.Visible);
            m_ce.CE_EnableGE(0);
            Assert.False(main.Enabled);
            m_ce.CE_EnableGE(1);
            Assert.True(main.Enabled);
            main.TopMost = true;
            m_ce.CE_SetGEWindowBottom();
            Assert.False(main.TopMost);
        }

        [Fact]
        public void ImagesCoverTheAskedBoxAtTheZoomWithLoadedPlacesDrawn()
        {
            Init();
            m_ce.CE_DefineUTM(32632);
            double[] ll = m_ce.CE_UTMtoWGS84Array(385000, 5117500, true);
            // A diagonal of ±0.005° longitude by ±0.003° latitude around the centre, written with
            // the en-US decimal point.
            string track = string.Format(Interface._cInfoEnUS, "{0},{1} {2},{3}", ll[0] - 0.005, ll[1] - 0.003, ll[0] + 0.005, ll[1] + 0.003);
            Assert.Equal(1, m_ce.CE_LoadKML("<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Placemark><name>Track</name><LineString><coordinates>" + track + "</coordinates></LineString></Placemark></kml>"));

            string plain = Path.Combine(m_dir, "plain.png"), marked = Path.Combine(m_dir, "marked.png"), gray = Path.Combine(m_dir, "gray.png");
            double[] d = m_ce.CE_GetPolygonImage(15, plain, 0, "PNG", 10, 1, 384000, 5117000, 386000, 5118000, 1, 1, 0, 1);
            // Each side is grown by a tenth of its span: 2000 m wide gives 200 m either side, and
            // 1000 m tall gives 100 m.
            Assert.Equal(new double[] { 383800, 5116900, 386200, 5118100 }, d.Take(4));
            // The grown box is 2400 by 1200 m, so the pixel width is twice the height.
            Assert.Equal(2.0, d[4] / d[5], 1);
            // The width must reach at least 2400 m divided by the metres per pixel at zoom 15,
            // that is 156543.03 × cos(lat) / 32768.
            Assert.True(d[4] >= 2400 / (156543.03 * Math.Cos(ll[1] * Math.PI / 180) / Math.Pow(2, 15)));
            try
            {
                // Set back to 0 in finally so a failing call does not leave it on for later
                // images.
                m_ce.CE_Omedp(1);
                m_ce.CE_GetPolygonImage(15, marked, 0, "PNG", 10, 1, 384000, 5117000, 386000, 5118000, 1, 1, 0, 1);
            }
            finally
            {
                m_ce.CE_Omedp(0);
            }
            m_ce.GetPolygonGEImage(15, gray, 1, "PNG", 10, 384000, 5117000, 386000, 5118000, 1, 1, 0, 1, false, false);
            using (Bitmap a = new Bitmap(plain), b = new Bitmap(marked), g = new Bitmap(gray))
            {
                Assert.Equal(new[] { d[4], d[5] }, new double[] { a.Width, a.Height });
                Color[] pa = Pixels(a), pb = Pixels(b), pg = Pixels(g);
                // The loaded Track shows as strong red pixels.
                Assert.Contains(pa, c => c.R > 200 && c.G < 50);
                Assert.Equal(pa, pb);   // the watermark's text is a hidden string, empty here
                // Every pixel of the GetPolygonGEImage result has equal R, G and B.
                Assert.All(pg, c => Assert.True(c.R == c.G && c.G == c.B));
            }

            double[] ddx = m_ce.CE_SaveDDXFile(46.25, 7.4, 0.1, 0.2, 12, Path.Combine(m_dir, "box.png"), -1);
            // Returned as north, west, south, east: 46.25 − 0.1 = 46.15 and 7.4 + 0.2 = 7.6.
            Assert.Equal(new[] { 46.25, 7.4, 46.15, 7.6 }, ddx.Take(4), new Near(1e-9));
            // At zoom 12 the world is 256 × 4096 pixels wide, so 0.2° needs at least about 582.5
            // pixels.
            Assert.True(ddx[4] >= 0.2 * 256 * 4096 / 360);
            // The width-to-height ratio in pixels is 0.2 × cos 46.2° / 0.1 ≈ 1.38.
            Assert.Equal(0.2 * Math.Cos(46.2 * Math.PI / 180) / 0.1, ddx[4] / ddx[5], 1);
            using (Bitmap b = new Bitmap(Path.Combine(m_dir, "box.png")))
                Assert.Equal(new[] { ddx[4], ddx[5] }, new double[] { b.Width, b.Height });
        }

        [Fact]
        public void ScreenShotReplacesTheBackgroundAndGraysTheRest()
        {
            Init();
            m_ce.CE_LoadKML("<kml><Placemark><name>Cross</name><LineString><coordinates>7.45,46.15 7.55,46.25</coordinates></LineString></Placemark></kml>");
            m_ce.CE_SetView(46.2, 7.5, 0.2, 0.1, 5, 0, -1);
            double[] tlrb = m_ce.CE_GetGERenderScreenTLRB();
            int[] s = tlrb.Select(x => (int)x).ToArray();
            string first = Path.Combine(m_dir, "first.png"), shot = Path.Combine(m_dir, "shot.png");
            m_ce.CE_TakeScreenShot(s[0], s[1], s[2], s[3], 1, 2, 3, 0, 0, 0, 0, 0, 0, "PNG", first);
            Color back;
            // The top-left pixel of the first shot gives the background colour that the second
            // shot is asked to replace.
            using (Bitmap b = new Bitmap(first))
                back = b.GetPixel(0, 0);
            m_ce.CE_TakeScreenShot(s[0], s[1], s[2], s[3], back.R, back.G, back.B, 255, 0, 255, 0, 2, 0, "PNG", shot);
            using (Bitmap b = new Bitmap(shot))
            {
                Color[] px = Pixels(b);
                Assert.Equal(Color.FromArgb(255, 0, 255), px[0]);
                Assert.All(px, c => Assert.True(c == px[0] || (c.R == c.G && c.G == c.B)));
                Assert.Contains(px, c => c.R == c.G && c.G == c.B);
            }
        }

        static Color[] Pixels(Bitmap b)
        {
            // Locking as 32bpp ARGB makes each int one pixel in any source format, and the stride
            // is then width × 4, so a flat copy keeps rows in order, top row first.
            BitmapData data = b.LockBits(new Rectangle(Point.Empty, b.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] argb = new int[b.Width * b.Height];
            Marshal.Copy(data.Scan0, argb, 0, argb.Length);
            b.UnlockBits(data);
            return argb.Select(Color.FromArgb).ToArray();
        }

        class Near : System.Collections.Generic.IEqualityComparer<double>
        {
            readonly double m_tolerance;
            public Near(double tolerance) { m_tolerance = tolerance; }
            /// <summary>
            /// Inclusive tolerance, unlike the strict Tolerance used in KmlTests; GetHashCode
            /// returns 0 so that near-equal values are never split by their hash.
            /// </summary>
            public bool Equals(double a, double b) { return Math.Abs(a - b) <= m_tolerance; }
            public int GetHashCode(double a) { return 0; }
        }
    }
}
