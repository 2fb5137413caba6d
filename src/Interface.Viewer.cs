/*
 * The globe viewer members of the Interface class. The viewer is the automation object that
 * CE_InitGE or CE_initGEApp creates by its ProgId (m_geApp); every other member returns 0, null or
 * false until it is initialized. Views are framed with a north-up camera whose range is corrected
 * from the view extents the viewer reports. Images are captures of the render window (a window of
 * this process) or the viewer's own screenshot, cut to a lat/lon box and, for a map zoom level
 * finer than one view gives, put together from several views.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EARTHLib;

namespace SOLLAVO
{
    public partial class Interface : IManagedInterface
    {
        #region Viewer application

        /// <summary>
        /// Starts the viewer when needed and opens the KML file in it.
        /// </summary>
        [ComVisible(true)]
        public void CE_StartGEApp(string kmlFileName)
        {
            if (CE_initGEApp() && !string.IsNullOrEmpty(kmlFileName))
                m_geApp.OpenKmlFile(kmlFileName, 1);
        }

        /// <summary>
        /// Creates the viewer (starting it when needed) and waits for it to initialize behind the
        /// wait form. Returns a GEResult: Canceled when the wait form was cancelled.
        /// </summary>
        [ComVisible(true)]
        public int CE_InitGE(int intHwnd)
        {
            if (IsInitialized())
                return (int)GEResult.Success;
            if (!CreateGEApp())
                return (int)GEResult.Error;

            DisplayWaitFrm(Functions.GetTranslatedMessage(329, "Please wait"), intHwnd);
            bool initialized = WaitGEInitialized(60);
            bool canceled = IsWaitFrmCanceled();
            CloseWaitFrm();
            if (canceled)
                return (int)GEResult.Canceled;
            return initialized ? (int)GEResult.Success : (int)GEResult.Error;
        }

        [ComVisible(true)]
        public bool CE_initGEApp()
        {
            return CreateGEApp() && WaitGEInitialized(60);
        }

        [ComVisible(true)]
        public void CE_DeInitGE()
        {
            if (m_geApp != null && Marshal.IsComObject(m_geApp))
                Marshal.ReleaseComObject(m_geApp);
            m_geApp = null;
        }

        /// <summary>
        /// Closes the viewer's main window and lets the viewer go. False when it was not started.
        /// </summary>
        [ComVisible(true)]
        public bool CE_CloseGE()
        {
            if (m_geApp == null)
                return false;
            try
            {
                Form frm = Functions.GetFormFromHandle(new IntPtr(m_geApp.GetMainHwnd()));
                if (frm != null)
                    frm.Close();
                else
                    foreach (Process p in Process.GetProcessesByName("googleearth"))
                        p.CloseMainWindow();
            }
            catch { }
            CE_DeInitGE();
            return true;
        }

        private bool CreateGEApp()
        {
            // A viewer whose window was closed never initializes again: let it go and start anew.
            if (!IsInitialized())
                CE_DeInitGE();
            if (m_geApp == null)
            {
                try
                {
                    m_geApp = (ApplicationGE)Microsoft.VisualBasic.Interaction.CreateObject(VIEWER_PROGID);
                }
                catch
                {
                    m_geApp = null;
                }
            }
            return m_geApp != null;
        }

        /// <summary>
        /// Waits until the viewer is initialized, the time is up or the wait form is cancelled.
        /// </summary>
        private bool WaitGEInitialized(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!IsInitialized() && !IsWaitFrmCanceled() && DateTime.Now < end)
                WaitSeconds(0.1);
            return IsInitialized();
        }

        #endregion

        #region Viewer windows

        private Form GEMainForm()
        {
            return IsInitialized() ? Functions.GetFormFromHandle(new IntPtr(m_geApp.GetMainHwnd())) : null;
        }

        private Control GERenderControl()
        {
            return IsInitialized() ? Control.FromHandle(new IntPtr(m_geApp.GetRenderHwnd())) : null;
        }

        [ComVisible(true)]
        public void CE_ShowGE()
        {
            Form frm = GEMainForm();
            if (frm == null)
                return;
            if (frm.WindowState == FormWindowState.Minimized)
                frm.WindowState = FormWindowState.Normal;
            frm.Show();
            frm.BringToFront();
            frm.Activate();
        }

        /// <summary>
        /// Shows the viewer's main window as CE_ShowWindow does with the same flag.
        /// </summary>
        [ComVisible(true)]
        public int CE_ShowGEWindow(int flag)
        {
            return IsInitialized() ? CE_ShowWindow(m_geApp.GetMainHwnd(), flag) : 0;
        }

        [ComVisible(true)]
        public void CE_EnableGE(int enable)
        {
            Form frm = GEMainForm();
            if (frm != null)
                frm.Enabled = enable != 0;
        }

        [ComVisible(true)]
        public void CE_SetGEWindowBottom()
        {
            Form frm = GEMainForm();
            if (frm == null)
                return;
            frm.TopMost = false;
            frm.SendToBack();
        }

        [ComVisible(true)]
        public void CE_MaximizeGEWindow()
        {
            Form frm = GEMainForm();
            if (frm != null)
                frm.WindowState = FormWindowState.Maximized;
        }

        [ComVisible(true)]
        public int CE_GetGERenderHwnd()
        {
            return IsInitialized() ? m_geApp.GetRenderHwnd() : 0;
        }

        /// <summary>
        /// The render window's client area on the screen: { left, top, right, bottom }, the corners
        /// CE_TakeScreenShot takes.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_GetGERenderScreenTLRB()
        {
            Control ctrl = GERenderControl();
            if (ctrl == null)
                return null;
            Rectangle r = ctrl.RectangleToScreen(ctrl.ClientRectangle);
            return new double[] { r.Left, r.Top, r.Right, r.Bottom };
        }

        #endregion

        #region View and camera

        /// <summary>
        /// Looks straight down on (latitude, longitude) so that degwView by deghView degrees fit in
        /// the view, then waits up to waitSeconds for the view to load, behind the wait form when
        /// displayMessage is 1. Returns 1, or 0 when the viewer is not initialized or the wait was
        /// cancelled.
        /// </summary>
        [ComVisible(true)]
        public int CE_SetView(double latitude, double longitude, double degwView, double deghView, int waitSeconds, int displayMessage, int Hwnd)
        {
            if (!IsInitialized())
                return 0;

            SetGEViewRect(latitude, longitude, degwView, deghView);
            if (displayMessage == 1)
                DisplayWaitFrm(Functions.GetTranslatedMessage(329, "Please wait"), Hwnd);
            CE_WaitForGELoadCompleted(waitSeconds);
            bool canceled = IsWaitFrmCanceled();
            if (displayMessage == 1)
                CloseWaitFrm();
            return canceled ? 0 : 1;
        }

        /// <summary>
        /// CE_SetView on the drawing rectangle of wView by hView centred on drawing point (xUTM,
        /// yUTM).
        /// </summary>
        [ComVisible(true)]
        public int CE_SetViewUTM(double xUTM, double yUTM, double wView, double hView, int waitSeconds, int displayMessage, int intHwnd)
        {
            if (!IsInitialized())
                return 0;

            double lon0 = 0, lat0 = 0, lon1 = 0, lat1 = 0;
            UTMtoWGS84(xUTM - wView / 2, yUTM - hView / 2, ref lon0, ref lat0, true);
            UTMtoWGS84(xUTM + wView / 2, yUTM + hView / 2, ref lon1, ref lat1, true);
            return CE_SetView((lat0 + lat1) / 2, (lon0 + lon1) / 2, Math.Abs(lon1 - lon0), Math.Abs(lat1 - lat0), waitSeconds, displayMessage, intHwnd);
        }

        /// <summary>
        /// Fits the box of widthLng by heightLat degrees centred on (lat, lng) in the view and waits
        /// for it to load; false when it did not load in time.
        /// </summary>
        [ComVisible(true)]
        public bool CE_ZoomToFitRectGE(double lat, double lng, double widthLng, double heightLat, double waitSeconds)
        {
            if (!IsInitialized())
                return false;

            SetGEViewRect(lat, lng, widthLng, heightLat);
            return CE_WaitForGELoadCompleted(waitSeconds);
        }

        /// <summary>
        /// A north-up camera looking straight down on the centre, its range set from a first guess
        /// and then corrected once by the extents the viewer shows, so that the box just fits.
        /// </summary>
        private void SetGEViewRect(double lat, double lng, double widthLng, double heightLat)
        {
            double range = Math.Max(heightLat, widthLng * Math.Cos(lat * Math.PI / 180)) * 111320;
            m_geApp.SetCameraParams(lat, lng, 0, AltitudeModeGE.RelativeToGroundAltitudeGE, range, 0, 0, 5);
            ViewExtentsGE ve = m_geApp.ViewExtents;
            range *= Math.Max(widthLng / (ve.East - ve.West), heightLat / (ve.North - ve.South));
            m_geApp.SetCameraParams(lat, lng, 0, AltitudeModeGE.RelativeToGroundAltitudeGE, range, 0, 0, 5);
        }

        [ComVisible(true)]
        public bool CE_SetCamera(double lng, double lat, double range, double speed)
        {
            if (!IsInitialized())
                return false;

            m_geApp.SetCameraParams(lat, lng, 0, AltitudeModeGE.RelativeToGroundAltitudeGE, range, 0, 0, speed);
            return true;
        }

        /// <summary>
        /// { latitude, longitude, range } of the camera's focus point.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_GetCameraLatLonRange()
        {
            if (!IsInitialized())
                return null;

            CameraInfoGE cam = m_geApp.GetCamera(0);
            return new double[] { cam.FocusPointLatitude, cam.FocusPointLongitude, cam.Range };
        }

        /// <summary>
        /// { centre latitude, centre longitude, width, height } of the view in degrees, as
        /// CE_SetView takes them.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_GetGELatLonWHViewExtents()
        {
            if (!IsInitialized())
                return null;

            ViewExtentsGE ve = m_geApp.ViewExtents;
            return new double[] { (ve.North + ve.South) / 2, (ve.East + ve.West) / 2, ve.East - ve.West, ve.North - ve.South };
        }

        /// <summary>
        /// { pixels per degree of latitude, pixels per degree of longitude } of the view, the
        /// render window's pixels multiplied by screenFactor.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_GetGELatLonToPixelFactors(double screenFactor)
        {
            if (!IsInitialized())
                return null;

            Size size = GERenderSize();
            ViewExtentsGE ve = m_geApp.ViewExtents;
            return new double[] { size.Height * screenFactor / (ve.North - ve.South), size.Width * screenFactor / (ve.East - ve.West) };
        }

        /// <summary>
        /// Waits until the viewer has loaded the whole view, the time is up or the wait form is
        /// cancelled; true when it has loaded.
        /// </summary>
        [ComVisible(true)]
        public bool CE_WaitForGELoadCompleted(double waitSeconds)
        {
            if (!IsInitialized())
                return false;

            DateTime end = DateTime.Now.AddSeconds(waitSeconds);
            while (m_geApp.StreamingProgressPercentage < 100 && !IsWaitFrmCanceled() && DateTime.Now < end)
                WaitSeconds(0.1);
            return m_geApp.StreamingProgressPercentage >= 100;
        }

        #endregion

        #region Terrain

        /// <summary>
        /// { latitude, longitude, altitude } of the terrain under the screen point (the coordinates
        /// GetGEScreenCoord gives).
        /// </summary>
        [ComVisible(true)]
        public double[] CE_GetGEPointLatLngZ(double xScreen, double yScreen)
        {
            if (!IsInitialized())
                return null;

            PointOnTerrainGE pt = m_geApp.GetPointOnTerrainFromScreenCoords(xScreen, yScreen);
            return new double[] { pt.Latitude, pt.Longitude, pt.Altitude };
        }

        [ComVisible(true)]
        public double CE_GetZfromScreenCoords(double xScreen, double yScreen)
        {
            if (!IsInitialized())
                return 0;

            return m_geApp.GetPointOnTerrainFromScreenCoords(xScreen, yScreen).Altitude;
        }

        /// <summary>
        /// CE_GetGroundAltitude at a drawing point in the current view.
        /// </summary>
        [ComVisible(true)]
        public double CE_GetUTMGroundAltitude(double xUTM, double yUTM)
        {
            if (!IsInitialized())
                return 0;

            double lon = 0, lat = 0;
            UTMtoWGS84(xUTM, yUTM, ref lon, ref lat, true);
            return CE_GetGroundAltitude(lat, lon);
        }

        /// <summary>
        /// Centres the view on the drawing point at the current range, waits for it to load and
        /// reads the ground altitude there.
        /// </summary>
        [ComVisible(true)]
        public double CE_GEtUTMViewGroundAltitude(double xUTM, double yUTM)
        {
            if (!IsInitialized())
                return 0;

            double lon = 0, lat = 0;
            UTMtoWGS84(xUTM, yUTM, ref lon, ref lat, true);
            m_geApp.SetCameraParams(lat, lon, 0, AltitudeModeGE.RelativeToGroundAltitudeGE, m_geApp.GetCamera(0).Range, 0, 0, 5);
            CE_WaitForGELoadCompleted(5);
            return CE_GetGroundAltitude(lat, lon);
        }

        #endregion

        #region Layers

        [ComVisible(true)]
        public void CE_SetTerrainLayerVisibility(int visible, double waitSeconds)
        {
            SetGELayerVisibility("Terrain", visible, waitSeconds);
        }

        [ComVisible(true)]
        public int CE_GetTerrainLayerVisibility()
        {
            FeatureGE layer = GetGELayer("Terrain");
            return layer != null ? layer.Visibility : 0;
        }

        [ComVisible(true)]
        public void CE_Set3DBuildingVisibility(int visible, double waitSeconds)
        {
            SetGELayerVisibility("Buildings", visible, waitSeconds);
        }

        [ComVisible(true)]
        public int CE_Get3DBuildingVisibility()
        {
            FeatureGE layer = GetGELayer("Buildings");
            return layer != null ? layer.Visibility : 0;
        }

        private void SetGELayerVisibility(string name, int visible, double waitSeconds)
        {
            FeatureGE layer = GetGELayer(name);
            if (layer == null)
                return;
            layer.Visibility = visible != 0 ? 1 : 0;
            WaitSeconds(waitSeconds);
        }

        /// <summary>
        /// The first layer, at any depth of the layer databases, whose name holds name.
        /// </summary>
        private FeatureGE GetGELayer(string name)
        {
            return IsInitialized() ? FindGELayer(m_geApp.GetLayersDatabases(), name) : null;
        }

        private static FeatureGE FindGELayer(FeatureCollectionGE features, string name)
        {
            if (features == null)
                return null;
            foreach (FeatureGE feature in features)
            {
                if (feature.Name != null && feature.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                    return feature;
                FeatureGE child = FindGELayer(feature.GetChildren(), name);
                if (child != null)
                    return child;
            }
            return null;
        }

        [ComVisible(true)]
        public double CE_GetElevationExaggeration()
        {
            return IsInitialized() ? m_geApp.ElevationExaggeration : 0;
        }

        [ComVisible(true)]
        public void CE_SetElevationExaggeration(double factor)
        {
            if (IsInitialized())
                m_geApp.ElevationExaggeration = factor;
        }

        #endregion

        #region Images

        /// <summary>
        /// Writes the viewer's image of the drawing rectangle, grown by marginPercent on each side,
        /// to fileName at the map zoom level. With skewImage the image follows the drawing's axes
        /// and covers the rectangle exactly; without, it covers the rectangle's lat/lon box.
        /// Returns { xmin, ymin, xmax, ymax } of the image in drawing coordinates, then its width,
        /// height and horizontal resolution; null when the viewer is not initialized or the
        /// capture was cancelled.
        /// </summary>
        [ComVisible(true)]
        public double[] GetPolygonGEImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent, double xminUTM, double yminUTM, double xmaxUTM, double ymaxUTM, double screenFactor, int skewImage, int showPercentBar, double waitSeconds, bool watermark, bool enhanceImage)
        {
            if (!IsInitialized())
                return null;

            double mx = (xmaxUTM - xminUTM) * marginPercent / 100, my = (ymaxUTM - yminUTM) * marginPercent / 100;
            xminUTM -= mx;
            yminUTM -= my;
            xmaxUTM += mx;
            ymaxUTM += my;

            // Upper-left, upper-right and lower-left corners, then lower-right.
            double[] xs = { xminUTM, xmaxUTM, xminUTM, xmaxUTM }, ys = { ymaxUTM, ymaxUTM, yminUTM, yminUTM };
            double[] lon = new double[4], lat = new double[4];
            for (int i = 0; i < 4; i++)
                UTMtoWGS84(xs[i], ys[i], ref lon[i], ref lat[i], true);
            double north = lat.Max(), south = lat.Min(), east = lon.Max(), west = lon.Min();

            Bitmap shot = CaptureGEBox(north, south, east, west, zoomLevel, waitSeconds, showPercentBar == 1, -1);
            if (shot == null)
                return null;

            // Where the image's upper-left, upper-right and lower-left corners lie in the capture.
            PointF[] corners = new PointF[3];
            for (int i = 0; i < 3; i++)
            {
                if (skewImage != 0)
                    corners[i] = new PointF((float)((lon[i] - west) / (east - west) * shot.Width), (float)((north - lat[i]) / (north - south) * shot.Height));
                else
                    corners[i] = new PointF(i == 1 ? shot.Width : 0, i == 2 ? shot.Height : 0);
            }
            Func<PointF, PointF, double> dist = (a, b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
            int width = Math.Max(1, (int)Math.Round(dist(corners[0], corners[1]) * screenFactor));
            int height = Math.Max(1, (int)Math.Round(dist(corners[0], corners[2]) * screenFactor));

            Bitmap bmpFinal = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmpFinal))
            using (Matrix toCapture = new Matrix(new RectangleF(0, 0, width, height), corners))
            {
                toCapture.Invert();
                g.Transform = toCapture;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(shot, new Rectangle(0, 0, shot.Width, shot.Height));
            }
            shot.Dispose();

            double[] imgdat = { xminUTM, yminUTM, xmaxUTM, ymaxUTM, width, height, bmpFinal.HorizontalResolution };
            if (skewImage == 0)
            {
                WGS84toUTM(west, south, ref imgdat[0], ref imgdat[1], true);
                WGS84toUTM(east, north, ref imgdat[2], ref imgdat[3], true);
            }

            if (convertToGrayScale == 1)
                MapPixels(bmpFinal, argb => ConvertColor(argb, ColorConversion.GrayScale));
            if (watermark)
                Functions.TextWaterMark(bmpFinal, Functions.GetTranslatedMessage(501, (string)A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989((int)10375)));
            bmpFinal.Save(fileName, GetImageFormat(imageFormat));
            ProcessEnhancedImage(enhanceImage, fileName, imageFormat, zoomLevel, ref bmpFinal, ref imgdat);
            bmpFinal.Dispose();
            return imgdat;
        }

        /// <summary>
        /// Saves the viewer's image of the lat/lon box with top-left corner (latmax, lonmin) at the
        /// map zoom level to ddxFileName. Returns { north, west, south, east, width, height } with
        /// the size in pixels; null when the viewer is not initialized or the capture was
        /// cancelled.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_SaveDDXFile(double latmax, double lonmin, double heightLat, double widthLng, int zoomLevel, string ddxFileName, int hWnd)
        {
            if (!IsInitialized())
                return null;

            Bitmap bmp = CaptureGEBox(latmax, latmax - heightLat, lonmin + widthLng, lonmin, zoomLevel, 5, true, hWnd);
            if (bmp == null)
                return null;
            using (bmp)
            {
                bmp.Save(ddxFileName, GetImageFormat(Path.GetExtension(ddxFileName)));
                return new double[] { latmax, lonmin, latmax - heightLat, lonmin + widthLng, bmp.Width, bmp.Height };
            }
        }

        /// <summary>
        /// The viewer's image of a lat/lon box. One view of the box serves unless the map zoom level
        /// (256-pixel tiles over 360 degrees) asks for more pixels across it; the box is then cut
        /// into n by n parts, each framed and captured in turn, with the progress in the wait form
        /// when showPercent. Null when the wait form is cancelled.
        /// </summary>
        private Bitmap CaptureGEBox(double north, double south, double east, double west, int zoomLevel, double waitSeconds, bool showPercent, int hWnd)
        {
            Bitmap shot;
            RectangleF part = CaptureGEPart(north, west, north - south, east - west, waitSeconds, out shot);
            int n = Math.Max(1, (int)Math.Ceiling((east - west) * 256 * Math.Pow(2, zoomLevel) / 360 / part.Width));
            int pw = Math.Max(1, (int)Math.Round(part.Width)), ph = Math.Max(1, (int)Math.Round(part.Height));
            double dLat = (north - south) / n, dLng = (east - west) / n;

            if (showPercent)
                DisplayWaitFrm(Functions.GetTranslatedMessage(151, "Screenshot image"), hWnd);
            Bitmap bmp = new Bitmap(pw * n, ph * n, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                for (int k = 0; k < n * n && !IsWaitFrmCanceled(); k++)
                {
                    int i = k / n, j = k % n;
                    if (n > 1)
                    {
                        if (showPercent && m_frmWait != null)
                            m_frmWait.Message = Functions.GetTranslatedMessage(151, "Screenshot image") + " " + (100 * k / (n * n)).ToString(_cInfoEnUS) + " %";
                        shot.Dispose();
                        part = CaptureGEPart(north - i * dLat, west + j * dLng, dLat, dLng, waitSeconds, out shot);
                    }
                    g.DrawImage(shot, new Rectangle(j * pw, i * ph, pw, ph), part, GraphicsUnit.Pixel);
                }
            }
            shot.Dispose();

            bool canceled = IsWaitFrmCanceled();
            if (showPercent)
                CloseWaitFrm();
            if (canceled)
            {
                bmp.Dispose();
                return null;
            }
            return bmp;
        }

        /// <summary>
        /// Frames the box with top-left corner (north, west), waits for it to load and captures the
        /// view; returns where the box lies in the capture, in pixels.
        /// </summary>
        private RectangleF CaptureGEPart(double north, double west, double heightLat, double widthLng, double waitSeconds, out Bitmap shot)
        {
            SetGEViewRect(north - heightLat / 2, west + widthLng / 2, widthLng, heightLat);
            CE_WaitForGELoadCompleted(waitSeconds);
            shot = CaptureGERender();
            ViewExtentsGE ve = m_geApp.ViewExtents;
            double sx = shot.Width / (ve.East - ve.West), sy = shot.Height / (ve.North - ve.South);
            return new RectangleF((float)((west - ve.West) * sx), (float)((ve.North - north) * sy), (float)(widthLng * sx), (float)(heightLat * sy));
        }

        /// <summary>
        /// The render window's picture: drawn from the window when it belongs to this process,
        /// otherwise the viewer's own screenshot.
        /// </summary>
        private Bitmap CaptureGERender()
        {
            Control ctrl = GERenderControl();
            if (ctrl != null)
            {
                Bitmap bmp = new Bitmap(Math.Max(1, ctrl.ClientSize.Width), Math.Max(1, ctrl.ClientSize.Height), PixelFormat.Format32bppArgb);
                ctrl.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                return bmp;
            }
            string tmpFile = Path.GetTempFileName();
            m_geApp.SaveScreenShot(tmpFile, 100);
            Bitmap shot;
            using (Bitmap saved = new Bitmap(tmpFile))
                shot = new Bitmap(saved);
            File.Delete(tmpFile);
            return shot;
        }

        private Size GERenderSize()
        {
            Control ctrl = GERenderControl();
            if (ctrl != null)
                return ctrl.ClientSize;
            using (Bitmap shot = CaptureGERender())
                return shot.Size;
        }

        /// <summary>
        /// Captures the screen rectangle and saves it to fileName in imageFormat. Pixels of the
        /// background colour become transparent, white or the new background colour (in that order
        /// of the flags); the others are converted as colorConv (a ColorConversion) says.
        /// </summary>
        [ComVisible(true)]
        public void CE_TakeScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen, int BackColorR, int BackColorG, int BackColorB, int newBackColorR, int newBackColorG, int newBackColorB, int makeBackGTransparent, int colorConv, int makeBackGWhite, string imageFormat, string fileName, int hWnd = -1)
        {
            using (Bitmap bmp = new Bitmap(xmaxScreen - xminScreen, ymaxScreen - yminScreen, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(xminScreen, yminScreen, 0, 0, bmp.Size);

                int backColor = Color.FromArgb(BackColorR, BackColorG, BackColorB).ToArgb() & 0xFFFFFF;
                int newBackColor = makeBackGTransparent == 1 ? Color.Transparent.ToArgb()
                    : makeBackGWhite == 1 ? Color.White.ToArgb()
                    : Color.FromArgb(newBackColorR, newBackColorG, newBackColorB).ToArgb();
                ColorConversion conversion = (ColorConversion)colorConv;
                MapPixels(bmp, argb => (argb & 0xFFFFFF) == backColor ? newBackColor : ConvertColor(argb, conversion));
                bmp.Save(fileName, GetImageFormat(imageFormat));
            }
        }

        /// <summary>
        /// Replaces every pixel's ARGB value by map(value).
        /// </summary>
        private static void MapPixels(Bitmap bmp, Func<int, int> map)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            int[] pixels = new int[data.Stride / 4 * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = map(pixels[i]);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);
        }

        private static int ConvertColor(int argb, ColorConversion conversion)
        {
            if (conversion == ColorConversion.None)
                return argb;
            int gray = (((argb >> 16) & 255) * 299 + ((argb >> 8) & 255) * 587 + (argb & 255) * 114) / 1000;
            if (conversion == ColorConversion.BlackAndWhite)
                gray = gray >= 128 ? 255 : 0;
            return (argb & unchecked((int)0xFF000000)) | (gray << 16) | (gray << 8) | gray;
        }

        /// <summary>
        /// The image format named by format (a name or a file extension, such as "PNG" or ".jpg");
        /// PNG when it names none.
        /// </summary>
        private static ImageFormat GetImageFormat(string format)
        {
            string name = (format ?? "").Trim('.', ' ').ToUpperInvariant();
            name = name == "JPG" ? "JPEG" : name == "TIF" ? "TIFF" : name;
            PropertyInfo prop = typeof(ImageFormat).GetProperty(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            return prop != null ? (ImageFormat)prop.GetValue(null, null) : ImageFormat.Png;
        }

        #endregion

        #region Viewer install

        [ComVisible(true)]
        public string CE_GetGEPath()
        {
            return GetGEPath();
        }

        [ComVisible(true)]
        public int CE_CheckGEVersion()
        {
            return checkGEVersion();
        }

        /// <summary>
        /// Warns when the installed viewer is the 64-bit build.
        /// </summary>
        [ComVisible(true)]
        public void CE_ShowGE64bitWarning()
        {
            if (!Is64bitGE())
                return;
            using (Form fm = new Form())
            {
                fm.TopMost = true;
                MessageBox.Show(fm, Functions.GetTranslatedMessage(2101, "The 64-bit version of the viewer is installed. Its automation interface cannot be used: please install the 32-bit version."), PROGRAM_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        [ComVisible(true)]
        public int CE_DownloadGEMsg(string msg, int hWnd)
        {
            return DownloadGEMsg(msg, hWnd) ? 1 : 0;
        }

        /// <summary>
        /// Loads the KML text into the viewer; 1 when it was taken.
        /// </summary>
        [ComVisible(true)]
        public int CE_LoadKML(string kmlstr)
        {
            if (!IsInitialized())
                return 0;
            try
            {
                m_geApp.LoadKmlData(ref kmlstr);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        #endregion
    }
}
