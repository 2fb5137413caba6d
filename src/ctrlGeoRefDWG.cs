/*
 * Map control of the georeferencing forms. It shows web-mercator XYZ tiles of the chosen
 * ServiceProvider and ImageMode, fetched over HTTP from the URL template in the add-in setting
 * "TileUrl" (appSettings; "TileUrl.<provider>" overrides it for one provider; the place holders
 * {provider} and {mode} take the enum names, {z}, {x}, {y} the tile), cached in memory; a tile
 * that cannot be had is drawn grey. The drawing's outlines (AddPolygon: CAD colour index, x,y
 * pairs in drawing units) are drawn through GeoRefParams {x offset, y offset, rotation (radians),
 * scale, EPSG}: drawing point p goes to grid point offset + scale * R(rotation) * p, then through
 * GpsToolkit to WGS84 and to web-mercator pixels. On the map (pnlMap) the left button moves the
 * outlines (offset), Ctrl+left turns and Shift+left scales them about the insertion point (else
 * their centre); the right or middle button pans, the wheel zooms. Each change of the values made
 * there raises GeoparamsUpdated.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GpsToolkit;

namespace SOLLAVO
{
    /// <summary>
    /// Keeps one georeference (m_geoparams) and one loaded coordinate grid (m_grid), and every
    /// drawing-to-map conversion goes through DrawingToNorm. Painting, FitView, RenderPolygonImage
    /// and the mouse handlers therefore agree on where an outline lies. The grid follows the EPSG
    /// value only when GeoRefParams is set, so outlines shown before a valid code is set cannot be
    /// placed, and the map reports this. Painting asks RequestTile for each missing tile; the
    /// download finishes on the UI thread, fills the tile cache and repaints. A left drag snapshots
    /// the values on MouseDown, and MouseMove recomputes them from that snapshot and raises
    /// GeoparamsUpdated. RenderPolygonImage instead blocks until its own tiles arrive and resamples
    /// them into a bitmap aligned with the drawing's axes.
    /// </summary>
    public class ctrlGeoRefDWG : UserControl
    {
        /// <summary>
        /// Has the same signature as EventHandler. GeoparamsUpdated carries only EventArgs.Empty,
        /// so handlers read the new values back through GeoRefParams.
        /// </summary>
        public delegate void ChangeEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised on each change of the values made on the map, and by ShowGeoRefPolygons when
        /// asked; not by the GeoRefParams setter.
        /// </summary>
        public event ChangeEventHandler GeoparamsUpdated;

        /// <summary>
        /// Used when neither the per-provider key nor the general TileUrl key gives a non-empty
        /// template; it takes the same place holders.
        /// </summary>
        private const string DefaultTileUrl = "http://127.0.0.1:8765/tiles/{provider}/{mode}/{z}/{x}/{y}.png";
        /// <summary>
        /// TileSize is the pixel side of one XYZ tile. MinZoom and MaxZoom bound only the
        /// interactive view, while RenderPolygonImage clamps to 0..22 itself. Reaching
        /// MaxCachedTiles triggers a full cache flush, and MaxImageSide caps each side of a
        /// rendered image.
        /// </summary>
        private const int TileSize = 256, MinZoom = 1, MaxZoom = 20, MaxCachedTiles = 600, MaxImageSide = 8192;
        /// <summary>
        /// Latitude at which web-mercator y reaches the top or bottom edge. Clamping to it keeps
        /// the logarithm in DrawingToNorm finite near the poles.
        /// </summary>
        private const double MaxLat = 85.05112878;

        /// <summary>
        /// Chosen on MouseDown, read on every MouseMove and reset to None on MouseUp.
        /// </summary>
        private enum DragMode { None, Pan, Move, Rotate, Scale }

        /// <summary>
        /// The painted map: a plain selectable control (the UserControl would hand its focus to
        /// the combos), focused when the mouse enters so that the wheel reaches it.
        /// </summary>
        private class MapCanvas : Control
        {
            public MapCanvas()
            {
                // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer draws each frame
                // off screen in one pass, so tiles do not flicker. ResizeRedraw repaints the whole
                // surface on resize, and Selectable lets Focus take effect so mouse-wheel messages
                // arrive here.
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                         ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            }

            protected override void OnMouseEnter(EventArgs e)
            {
                // Takes focus only when the form's active control is not a text box, so hovering
                // over the map does not pull the caret out of a field being typed in.
                Form f = FindForm();
                if (f == null || !(f.ActiveControl is TextBoxBase))
                    Focus();
                base.OnMouseEnter(e);
            }
        }

        /// <summary>Outlines: colour and x,y pairs in drawing units.</summary>
        private readonly List<KeyValuePair<Color, double[]>> m_outlines = new List<KeyValuePair<Color, double[]>>();
        /// <summary>
        /// Starts as zero offset, no rotation, scale 1 and EPSG 0. LoadGrids refuses codes not
        /// above zero, so no grid exists until a real code is set.
        /// </summary>
        private double[] m_geoparams = new double[] { 0, 0, 0, 1, 0 };
        /// <summary>
        /// Null until SetInsertionPoint is called; until then the drag pivot falls back to the
        /// centre of the outlines' bounds.
        /// </summary>
        private double[] m_insPt;
        private ServiceProvider m_provider = ServiceProvider.Google;
        private ImageMode m_mode = ImageMode.Satellite;
        /// <summary>
        /// Interactive zoom, kept within MinZoom..MaxZoom by the wheel and by FitView.
        /// </summary>
        private int m_zoom = 2;
        /// <summary>View centre in normalised web-mercator coordinates (0..1, y down).</summary>
        private double m_cx = 0.5, m_cy = 0.5;
        /// <summary>
        /// m_zoomPending remembers a fit asked for while the canvas was too small, for the Resize
        /// handler to retry. m_enterCboEvents is false while SetProviderImageMode writes the
        /// combos, so their change events do not call it again.
        /// </summary>
        private bool m_editable = true, m_zoomPending, m_enterCboEvents = true;

        /// <summary>
        /// int.MinValue cannot equal any code passed to LoadGrid, so its first call always loads,
        /// even for 0.
        /// </summary>
        private int m_epsg = int.MinValue;
        private GpsGridParameters m_grid;
        /// <summary>
        /// Held as object because TransformGrid takes its grids by ref object. m_grid is the same
        /// grid, typed, or null when loading failed.
        /// </summary>
        private object m_objGrid, m_objWgs;
        /// <summary>
        /// One projection object per direction, reused for every point: m_projToWgs for drawing to
        /// map, m_projToGrid for screen to grid in the mouse handlers.
        /// </summary>
        private readonly GpsProjection m_projToWgs = new GpsProjection(), m_projToGrid = new GpsProjection();

        /// <summary>Downloaded tiles by key; a null value is a tile that failed.</summary>
        private readonly Dictionary<string, Bitmap> m_tiles = new Dictionary<string, Bitmap>();
        /// <summary>
        /// Keys of downloads in flight, so repeated paints while a tile loads do not start it
        /// again.
        /// </summary>
        private readonly HashSet<string> m_pending = new HashSet<string>();
        /// <summary>
        /// Shared by every instance and by RenderPolygonImage, created on first use and never
        /// disposed. s_httpDirect serves loopback URLs.
        /// </summary>
        private static HttpClient s_http, s_httpDirect;

        private DragMode m_drag;
        /// <summary>Ctrl/Shift as last seen by the map's key events (besides Control.ModifierKeys).</summary>
        private Keys m_modifiers;
        /// <summary>
        /// Snapshots taken on MouseDown: the press point, the view centre and the values. Each move
        /// is computed from the press, so rounding does not add up.
        /// </summary>
        private Point m_dragStart;
        private double[] m_dragParams;
        /// <summary>
        /// m_gx0,m_gy0 is the grid point under the cursor at the press. m_px,m_py is the pivot in
        /// drawing units, and m_pgx,m_pgy is that pivot in grid units under the pressed values.
        /// </summary>
        private double m_dragCx, m_dragCy, m_gx0, m_gy0, m_px, m_py, m_pgx, m_pgy;

        private Panel pnlBar;
        private MapCanvas pnlMap;
        private Label lblProvider, lblMode;
        private ComboBox cboProvider, cboMode;
        private Button btnFit, btnAccept, btnCancel;

        public ctrlGeoRefDWG()
        {
            InitializeComponent();
            lblProvider.Text = Functions.GetTranslatedMessage(9501, "Provider:");
            lblMode.Text = Functions.GetTranslatedMessage(9502, "Image:");
            btnFit.Text = Functions.GetTranslatedMessage(9506, "Zoom to drawing");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            // Item order must follow the enum values Google..Mapbox and Satellite..Hybrid, since
            // SetProviderImageMode and cbo_SelectedIndexChanged convert between SelectedIndex and
            // the enum by a plain cast.
            cboProvider.Items.AddRange(new object[] { ServiceProvider.Google.ToString(), ServiceProvider.Bing.ToString(),
                ServiceProvider.ESRI.ToString(), ServiceProvider.Mapbox.ToString() });
            cboMode.Items.AddRange(new object[] { Functions.GetTranslatedMessage(9503, "Satellite"),
                Functions.GetTranslatedMessage(9504, "Map"), Functions.GetTranslatedMessage(9505, "Hybrid") });
            SetProviderImageMode(m_provider, m_mode);
        }

        /// <summary>
        /// {x offset, y offset, rotation (radians), scale, EPSG}; the getter returns a copy, the
        /// setter copies the first five values (null or a shorter array is ignored) and redraws.
        /// </summary>
        public double[] GeoRefParams
        {
            // Returns a copy, so a caller changing the array cannot move the outlines without
            // going through the setter.
            get { return (double[])m_geoparams.Clone(); }
            set
            {
                if (value == null || value.Length < 5)
                    return;
                // Values beyond the fifth are dropped. The EPSG value is truncated to int before
                // LoadGrid, so 3857.9 loads 3857.
                m_geoparams = new double[] { value[0], value[1], value[2], value[3], value[4] };
                LoadGrid((int)m_geoparams[4]);
                pnlMap.Invalidate();
            }
        }

        /// <summary>The form that the OK and Cancel buttons of the preview layout close.</summary>
        public Form OwnerForm { get; set; }

        /// <summary>Preview layout: the outlines stay put; OK and Cancel close OwnerForm.</summary>
        public void ConfigForImagePreview(ServiceProvider sp, ImageMode im)
        {
            // With m_editable false, MouseDown never starts a move, turn or scale, and the status
            // line lists only pan and zoom.
            m_editable = false;
            btnAccept.Visible = true;
            btnCancel.Visible = true;
            SetProviderImageMode(sp, im);
        }

        /// <summary>CAD colour index and x,y pairs in drawing units; false under two points.</summary>
        public bool AddPolygon(int colorIndex, double[] coords)
        {
            // Four values make the smallest accepted outline, two points. An odd trailing value is
            // kept but never drawn, since every reader steps through whole x,y pairs. The array is
            // cloned, so later changes by the caller have no effect.
            if (coords == null || coords.Length < 4)
                return false;
            m_outlines.Add(new KeyValuePair<Color, double[]>(AciColor(colorIndex), (double[])coords.Clone()));
            pnlMap.Invalidate();
            return true;
        }

        public void ClearSourceLstPolygons()
        {
            m_outlines.Clear();
            pnlMap.Invalidate();
        }

        /// <summary>Drawing point about which Ctrl+drag turns and Shift+drag scales.</summary>
        public void SetInsertionPoint(double x, double y)
        {
            // The point is drawn as a red cross and becomes the pivot of the next turn or scale.
            m_insPt = new double[] { x, y };
            pnlMap.Invalidate();
        }

        /// <summary>
        /// Takes the values (null keeps the current ones) and redraws. zoomToPolygon fits the
        /// view to the outlines, centerOnPolygon (without zoom) only moves the view onto them,
        /// raiseUpdated raises GeoparamsUpdated.
        /// </summary>
        public void ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygon, bool centerOnPolygon, bool raiseUpdated)
        {
            // The setter ignores null and arrays under five values. Such input keeps the current
            // georeference, and only the view step and the event below still happen.
            GeoRefParams = geoparams;
            if (zoomToPolygon || centerOnPolygon)
                FitView(zoomToPolygon);
            if (raiseUpdated)
                OnGeoparamsUpdated();
        }

        /// <summary>GoogleEarth falls back to Google, AsDisplayed to Satellite.</summary>
        public void SetProviderImageMode(ServiceProvider sp, ImageMode im)
        {
            // Values outside Google..Mapbox become Google, and those outside Satellite..Hybrid
            // become Satellite. A new provider or mode gives new tile keys, so the old tiles stay
            // cached but are no longer drawn.
            m_provider = (sp < ServiceProvider.Google || sp > ServiceProvider.Mapbox) ? ServiceProvider.Google : sp;
            m_mode = (im < ImageMode.Satellite || im > ImageMode.Hybrid) ? ImageMode.Satellite : im;
            m_enterCboEvents = false;
            cboProvider.SelectedIndex = (int)m_provider;
            cboMode.SelectedIndex = (int)m_mode;
            m_enterCboEvents = true;
            pnlMap.Invalidate();
        }

        public ServiceProvider GetServiceProvider()
        {
            return m_provider;
        }

        public ImageMode GetImageMode()
        {
            return m_mode;
        }

        /// <summary>
        /// Centres the view on the outlines (the insertion point when there are none) and, with
        /// zoom, picks the largest zoom that shows them whole; waits for a size when too small.
        /// </summary>
        private void FitView(bool zoom)
        {
            Rectangle r = pnlMap.ClientRectangle;
            // Below 50 pixels in either direction the fit is put off entirely, centre included.
            // The Resize handler calls FitView(true) again once the canvas has grown.
            m_zoomPending = zoom && (r.Width < 50 || r.Height < 50);
            double x0 = double.MaxValue, y0 = double.MaxValue, x1 = double.MinValue, y1 = double.MinValue, nx, ny;
            // Vertices that do not project are skipped. If none projects, x1 stays below x0 and
            // the view is left as it is.
            foreach (double[] p in Vertices(true))
            {
                if (!DrawingToNorm(p[0], p[1], out nx, out ny))
                    continue;
                x0 = Math.Min(x0, nx); x1 = Math.Max(x1, nx);
                y0 = Math.Min(y0, ny); y1 = Math.Max(y1, ny);
            }
            if (m_zoomPending || x1 < x0)
                return;
            // The centre x is wrapped into 0..1 and y is clamped; for bounds 0.2..0.3 the centre
            // is 0.25.
            m_cx = (x0 + x1) / 2 - Math.Floor((x0 + x1) / 2);
            m_cy = Math.Max(0, Math.Min(1, (y0 + y1) / 2));
            // The first loop raises the zoom while the next level would still fit the extent in
            // 80% of the canvas, and the second lowers it while the current level does not. An
            // extent 0.001 wide on a 500 pixel canvas (limit 400) stops at zoom 10, covering
            // 0.001*256*1024 = 262 pixels, because zoom 11 would give 524.
            while (zoom && m_zoom < MaxZoom && (x1 - x0) * WorldSize(m_zoom + 1) <= r.Width * 0.8 && (y1 - y0) * WorldSize(m_zoom + 1) <= r.Height * 0.8)
                m_zoom++;
            while (zoom && m_zoom > MinZoom && ((x1 - x0) * WorldSize(m_zoom) > r.Width * 0.8 || (y1 - y0) * WorldSize(m_zoom) > r.Height * 0.8))
                m_zoom--;
            pnlMap.Invalidate();
        }

        /// <summary>
        /// Renders the map under the outlines' extent (drawing units) plus marginPercent of its
        /// width and height on each side, in the drawing's axes, about one output pixel per tile
        /// pixel at the zoom given (lowered while a side would exceed MaxImageSide). Tiles are
        /// fetched for up to waitSeconds; missing ones stay grey. res receives {xmin, ymin, xmax,
        /// ymax, width, height, dpi}. Null without outlines or grid.
        /// </summary>
        internal Bitmap RenderPolygonImage(int zoom, double marginPercent, double waitSeconds, bool grayScale, double[] res)
        {
            double xmin, ymin, xmax, ymax;
            // Only outline vertices count here, not the insertion point, so without outlines there
            // is nothing to render.
            if (m_grid == null || !DrawingBounds(out xmin, out ymin, out xmax, out ymax))
                return null;
            // d is the larger side, at least 1e-6, and replaces a side of zero length.
            double w = xmax - xmin, h = ymax - ymin, d = Math.Max(Math.Max(w, h), 1e-6), mx = (xmin + xmax) / 2, my = (ymin + ymax) / 2;
            // w and h become half sizes: half the side plus marginPercent of it. A 100 unit wide
            // extent with marginPercent 10 gives a half width of 60, so 10 units of margin on each
            // side.
            w = (w > 0 ? w : d) * (0.5 + marginPercent / 100);
            h = (h > 0 ? h : d) * (0.5 + marginPercent / 100);
            xmin = mx - w; xmax = mx + w; ymin = my - h; ymax = my + h;

            double ax, ay, bx, by, cx, cy;
            // The top-left, top-right and bottom-left corners span the output. Their distances in
            // normalised units give the pixel width and height, which follow the drawing's axes
            // even when the map is rotated under them.
            if (!DrawingToNorm(xmin, ymax, out ax, out ay) || !DrawingToNorm(xmax, ymax, out bx, out by) || !DrawingToNorm(xmin, ymin, out cx, out cy))
                return null;
            int W, H;
            // The requested zoom is clamped to 0..22 and lowered one step at a time until both
            // sides fit MaxImageSide. A side of 0.01 is about 10737 pixels at zoom 22 and about
            // 5369 at zoom 21. Zoom 0 is accepted whatever the size.
            for (zoom = Math.Max(0, Math.Min(22, zoom)); ; zoom--)
            {
                W = (int)Math.Round(Math.Sqrt((bx - ax) * (bx - ax) + (by - ay) * (by - ay)) * WorldSize(zoom));
                H = (int)Math.Round(Math.Sqrt((cx - ax) * (cx - ax) + (cy - ay) * (cy - ay)) * WorldSize(zoom));
                if ((W <= MaxImageSide && H <= MaxImageSide) || zoom == 0)
                    break;
            }
            W = Math.Max(1, W);
            H = Math.Max(1, H);

            // Exact tile-pixel positions on a coarse grid of the output, bilinear in between.
            const int C = 32;
            // Nodes are placed every C = 32 output pixels, plus two more per row and column, so
            // each output pixel has all four corners of its cell. A 100 pixel wide image gets nu =
            // 5 nodes per row.
            int nu = W / C + 2, nv = H / C + 2;
            double[] gx = new double[nu * nv], gy = new double[nu * nv];
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            for (int k = 0; k < nu * nv; k++)
            {
                // Each node is projected exactly into tile-pixel units at this zoom; a single node
                // that does not project makes the whole render return null.
                if (!DrawingToNorm(xmin + (k % nu) * C * (xmax - xmin) / W, ymax - (k / nu) * C * (ymax - ymin) / H, out gx[k], out gy[k]))
                    return null;
                gx[k] *= WorldSize(zoom);
                gy[k] *= WorldSize(zoom);
                minX = Math.Min(minX, gx[k]); maxX = Math.Max(maxX, gx[k]);
                minY = Math.Min(minY, gy[k]); maxY = Math.Max(maxY, gy[k]);
            }
            // Columns are not clamped because they wrap around the world below; rows are clamped
            // to the existing 0..n-1. More than 4096 tiles, or no row inside the world, gives
            // null.
            int n = 1 << zoom, tx0 = (int)Math.Floor(minX / TileSize), ntx = (int)Math.Floor(maxX / TileSize) - tx0 + 1;
            int ty0 = Math.Max(0, (int)Math.Floor(minY / TileSize)), nty = Math.Min(n - 1, (int)Math.Floor(maxY / TileSize)) - ty0 + 1;
            if (nty < 1 || ntx * nty > 4096)
                return null;
            int sw = ntx * TileSize, sh = nty * TileSize;

            Task<Bitmap>[] jobs = new Task<Bitmap>[ntx * nty];
            // The double modulo wraps negative or too large column numbers into 0..n-1, and each
            // tile gets at least one second.
            for (int k = 0; k < jobs.Length; k++)
                jobs[k] = DownloadTileAsync(TileUrl(zoom, (((tx0 + k % ntx) % n) + n) % n, ty0 + k / ntx), (int)(Math.Max(1.0, waitSeconds) * 1000));
            // Blocks the calling thread. DownloadTileAsync resumes on pool threads and returns
            // null instead of throwing, so this completes even on the UI thread and Result never
            // throws.
            Task.WaitAll(jobs);
            int[] src = new int[sw * sh];
            using (Bitmap st = new Bitmap(sw, sh, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(st))
                {
                    // The grey background marks tiles that did not arrive. Each tile bitmap is
                    // disposed once it has been drawn into the mosaic.
                    g.Clear(Color.Gray);
                    for (int k = 0; k < jobs.Length; k++)
                    {
                        using (Bitmap t = jobs[k].Result)
                            if (t != null)
                                g.DrawImage(t, new Rectangle((k % ntx) * TileSize, (k / ntx) * TileSize, TileSize, TileSize));
                    }
                }
                BitmapData bd = st.LockBits(new Rectangle(0, 0, sw, sh), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                Marshal.Copy(bd.Scan0, src, 0, sw * sh);   // 32 bpp rows have no padding
                st.UnlockBits(bd);
            }

            int[] dst = new int[W * H];
            // For each output pixel, the tile-pixel position is interpolated bilinearly from the
            // four nodes of its cell and shifted by the mosaic's origin; u = 40 lies in cell 1
            // with fu = 8/32 = 0.25. Positions outside the mosaic get grey.
            for (int v = 0; v < H; v++)
            {
                int j = v / C;
                double fv = (v - j * C) / (double)C;
                for (int u = 0; u < W; u++)
                {
                    int i = u / C, k = j * nu + i;
                    double fu = (u - i * C) / (double)C;
                    int ix = (int)Math.Floor((gx[k] * (1 - fu) + gx[k + 1] * fu) * (1 - fv) + (gx[k + nu] * (1 - fu) + gx[k + nu + 1] * fu) * fv) - tx0 * TileSize;
                    int iy = (int)Math.Floor((gy[k] * (1 - fu) + gy[k + 1] * fu) * (1 - fv) + (gy[k + nu] * (1 - fu) + gy[k + nu + 1] * fu) * fv) - ty0 * TileSize;
                    int c = (ix >= 0 && ix < sw && iy >= 0 && iy < sh) ? src[iy * sw + ix] : Color.Gray.ToArgb();
                    // Luma with the weights 0.299, 0.587 and 0.114, taken in thousandths. In grey
                    // mode it replaces the three colour channels while alpha is kept.
                    int l = (((c >> 16) & 255) * 299 + ((c >> 8) & 255) * 587 + (c & 255) * 114) / 1000;
                    dst[v * W + u] = grayScale ? (c & unchecked((int)0xFF000000)) | (l << 16) | (l << 8) | l : c;
                }
            }
            Bitmap bmp = new Bitmap(W, H, PixelFormat.Format32bppArgb);
            BitmapData od = bmp.LockBits(new Rectangle(0, 0, W, H), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(dst, 0, od.Scan0, W * H);
            bmp.UnlockBits(od);
            // The resolution is set to 96 dpi and handed back as the last value of res.
            bmp.SetResolution(96, 96);
            double[] r = { xmin, ymin, xmax, ymax, W, H, bmp.HorizontalResolution };
            // Only as many values as res holds are copied; res must not be null.
            Array.Copy(r, res, Math.Min(r.Length, res.Length));
            return bmp;
        }

        /// <summary>Longitude/latitude (WGS84) to the grid of that EPSG code.</summary>
        internal static bool LonLatToGrid(int epsg, double lon, double lat, out double x, out double y)
        {
            object grid, wgs;
            x = y = 0;
            // Builds its own projection and grids on each call and touches no instance state.
            return LoadGrids(epsg, out grid, out wgs) && Project(new GpsProjection(), wgs, grid, lon, lat, out x, out y);
        }

        /// <summary>The grid of the EPSG code and WGS84 (4326); false when either does not load.</summary>
        private static bool LoadGrids(int epsg, out object grid, out object wgs)
        {
            // Both outs are always fresh objects, even on failure. Success needs a code above zero
            // and both grids reporting a non-zero Id after loading; any exception from loading
            // counts as failure.
            GpsGridParameters g = new GpsGridParameters(), w = new GpsGridParameters();
            grid = g;
            wgs = w;
            try
            {
                g.LoadFromId(epsg);
                w.LoadFromId(4326);
                return epsg > 0 && g.Id != 0 && w.Id != 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Reads a number written with a dot or with the user's own separator.</summary>
        internal static bool ParseNumber(string s, out double d)
        {
            // Null becomes empty and fails both parses. Interface._cInfoEnUS is tried before the
            // current culture, so text it accepts is never read the other way.
            s = (s ?? "").Trim();
            return double.TryParse(s, NumberStyles.Float, Interface._cInfoEnUS, out d) ||
                   double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d);
        }

        /// <summary>One point from grid 'from' to grid 'to'; degrees as x = longitude, y = latitude.</summary>
        private static bool Project(GpsProjection pr, object from, object to, double x, double y, out double ox, out double oy)
        {
            ox = oy = double.NaN;
            try
            {
                // Both the projected and the geographic inputs get x and y, since the source grid
                // may be either. The target's units then pick which pair is read back.
                pr.Easting = x; pr.Longitude = x;
                pr.Northing = y; pr.Latitude = y;
                pr.TransformGrid(ref from, ref to);
                bool geo = ((GpsGridParameters)to).Units == Units.Degree;
                ox = geo ? pr.Longitude : pr.Easting;
                oy = geo ? pr.Latitude : pr.Northing;
            }
            catch
            {
            }
            // An exception leaves NaN, so this returns false; infinite results are refused the
            // same way.
            return !double.IsNaN(ox) && !double.IsNaN(oy) && !double.IsInfinity(ox) && !double.IsInfinity(oy);
        }

        private void LoadGrid(int epsg)
        {
            // m_epsg is updated even when loading fails, so the same bad code is not reloaded on
            // every set while m_grid stays null.
            if (epsg != m_epsg)
                m_grid = LoadGrids(epsg, out m_objGrid, out m_objWgs) ? (GpsGridParameters)m_objGrid : null;
            m_epsg = epsg;
        }

        private static void DrawingToGrid(double[] p, double x, double y, out double gx, out double gy)
        {
            // Scale times rotation: with rotation π/2 and scale 2, the drawing point (1,0) goes to
            // the offset plus (0,2).
            double c = Math.Cos(p[2]) * p[3], s = Math.Sin(p[2]) * p[3];
            gx = p[0] + c * x - s * y;
            gy = p[1] + s * x + c * y;
        }

        /// <summary>Drawing point to normalised web-mercator (0..1) through the georeference.</summary>
        private bool DrawingToNorm(double x, double y, out double nx, out double ny)
        {
            double gx, gy, lon, lat;
            nx = ny = 0;
            DrawingToGrid(m_geoparams, x, y, out gx, out gy);
            // The drawing-to-grid step cannot fail; only the grid-to-WGS84 projection can.
            if (m_grid == null || !Project(m_projToWgs, m_objGrid, m_objWgs, gx, gy, out lon, out lat))
                return false;
            // Spherical web-mercator: longitude 0 and latitude 0 give (0.5, 0.5), and y grows
            // southward.
            double s = Math.Sin(Math.Max(-MaxLat, Math.Min(MaxLat, lat)) * Math.PI / 180);
            nx = (lon + 180) / 360;
            ny = 0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI);
            return true;
        }

        private bool ScreenToGrid(Point pt, out double gx, out double gy)
        {
            gx = gy = 0;
            double ws = WorldSize(m_zoom);
            // Inverse of DrawingToNorm: the offset from the canvas centre is taken in world
            // pixels, then latitude comes from y as atan(sinh(π(1−2y))).
            double nx = m_cx + (pt.X - pnlMap.Width / 2.0) / ws, ny = m_cy + (pt.Y - pnlMap.Height / 2.0) / ws;
            double lat = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * ny))) * 180 / Math.PI;
            return m_grid != null && Project(m_projToGrid, m_objWgs, m_objGrid, nx * 360 - 180, lat, out gx, out gy);
        }

        private bool DrawingToScreen(double x, double y, out PointF pt)
        {
            double nx, ny, ws = WorldSize(m_zoom);
            pt = PointF.Empty;
            if (!DrawingToNorm(x, y, out nx, out ny))
                return false;
            // With view centre 0.98 and point 0.01, rounding 0.97 gives 1, so the point is drawn
            // at 1.01, just right of the centre, rather than a world away.
            nx += Math.Round(m_cx - nx);   // the copy of the world nearest the view
            // Clamped to ±1e6 pixels, so the float coordinates of points far off the canvas stay
            // bounded.
            pt = new PointF((float)Math.Max(-1e6, Math.Min(1e6, pnlMap.Width / 2.0 + (nx - m_cx) * ws)),
                            (float)Math.Max(-1e6, Math.Min(1e6, pnlMap.Height / 2.0 + (ny - m_cy) * ws)));
            return true;
        }

        private static double WorldSize(int zoom)
        {
            // Side of the whole world in pixels at a zoom: 256 at zoom 0, 1024 at zoom 2.
            return TileSize * Math.Pow(2, zoom);
        }

        /// <summary>All outline vertices; with orInsertionPoint the insertion point when there are none.</summary>
        private IEnumerable<double[]> Vertices(bool orInsertionPoint)
        {
            // Pairs are read while two values remain; a trailing odd value is skipped.
            foreach (KeyValuePair<Color, double[]> o in m_outlines)
                for (int i = 0; i + 1 < o.Value.Length; i += 2)
                    yield return new double[] { o.Value[i], o.Value[i + 1] };
            // The insertion point counts only when asked for and when there are no outlines at
            // all.
            if (orInsertionPoint && m_outlines.Count == 0 && m_insPt != null)
                yield return m_insPt;
        }

        private bool DrawingBounds(out double x0, out double y0, out double x1, out double y1)
        {
            x0 = y0 = double.MaxValue;
            x1 = y1 = double.MinValue;
            foreach (double[] v in Vertices(false))
            {
                x0 = Math.Min(x0, v[0]); x1 = Math.Max(x1, v[0]);
                y0 = Math.Min(y0, v[1]); y1 = Math.Max(y1, v[1]);
            }
            // Returns false when there are no vertices; the insertion point is never included.
            return x1 >= x0;
        }

        private string TileUrl(int z, int x, int y)
        {
            string t = null;
            try
            {
                // A per-provider key, for example TileUrl.Bing, wins over TileUrl. A configuration
                // error is swallowed and the default is used.
                t = ConfigurationManager.AppSettings["TileUrl." + m_provider] ?? ConfigurationManager.AppSettings["TileUrl"];
            }
            catch
            {
            }
            // Numbers are formatted with Interface._cInfoEnUS, so the URL does not depend on the
            // user's culture.
            return (string.IsNullOrEmpty(t) ? DefaultTileUrl : t).Replace("{provider}", m_provider.ToString())
                .Replace("{mode}", m_mode.ToString()).Replace("{z}", z.ToString(Interface._cInfoEnUS))
                .Replace("{x}", x.ToString(Interface._cInfoEnUS)).Replace("{y}", y.ToString(Interface._cInfoEnUS));
        }

        /// <summary>Null when the tile cannot be had within the time; never blocks a thread.</summary>
        private static async Task<Bitmap> DownloadTileAsync(string url, int timeoutMs)
        {
            try
            {
                // Created lazily and shared. The loopback client disables the proxy, so local URLs
                // are fetched directly.
                HttpClient http = new Uri(url).IsLoopback ? (s_httpDirect ?? (s_httpDirect = new HttpClient(new HttpClientHandler { UseProxy = false })))
                                                          : (s_http ?? (s_http = new HttpClient()));
                // The token covers GetAsync, which by default returns only after the whole body is
                // buffered, so the time limit covers the download. A non-success status throws and
                // yields null, like a timeout. A copy of the decoded image is returned because a
                // GDI+ image read from a stream needs that stream kept open.
                using (CancellationTokenSource cts = new CancellationTokenSource(Math.Max(1, timeoutMs)))
                using (HttpResponseMessage resp = await http.GetAsync(url, cts.Token).ConfigureAwait(false))
                using (Stream s = new MemoryStream(await resp.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false)))
                using (Image img = Image.FromStream(s))
                    return new Bitmap(img);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Fetches a tile for the view; the rest runs back on the UI thread.</summary>
        private async void RequestTile(string key, string url)
        {
            // When more than 64 downloads are in flight, or the key is already pending, the
            // request is dropped; the next paint asks again.
            if (m_pending.Count > 64 || !m_pending.Add(key))
                return;
            // Awaited without ConfigureAwait, so the rest runs on the UI thread and m_tiles and
            // m_pending are only touched there.
            Bitmap bmp = await DownloadTileAsync(url, 15000);
            m_pending.Remove(key);
            // If the control was disposed while waiting, the bitmap is released and nothing else
            // is touched.
            if (IsDisposed)
            {
                if (bmp != null)
                    bmp.Dispose();
                return;
            }
            // At MaxCachedTiles the whole cache is emptied, not just the oldest entries. Visible
            // tiles are then fetched again as they are painted.
            if (m_tiles.Count >= MaxCachedTiles)
                ClearTiles();
            // A null is stored too, marking a failed tile: it is painted grey and not requested
            // again until the cache is cleared.
            m_tiles[key] = bmp;
            pnlMap.Invalidate();
        }

        private void ClearTiles()
        {
            foreach (Bitmap b in m_tiles.Values)
                if (b != null)
                    b.Dispose();
            m_tiles.Clear();
        }

        private void pnlMap_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = pnlMap.ClientRectangle;
            g.Clear(Color.DimGray);
            // ox, oy are the world-pixel coordinates of the canvas's top-left corner. Rows outside
            // 0..n-1 are skipped, and columns are wrapped to wx so the map repeats sideways.
            double ws = WorldSize(m_zoom), ox = m_cx * ws - r.Width / 2.0, oy = m_cy * ws - r.Height / 2.0;
            int n = 1 << m_zoom;
            for (int ty = Math.Max(0, (int)Math.Floor(oy / TileSize)); ty <= Math.Min(n - 1, (int)Math.Floor((oy + r.Height) / TileSize)); ty++)
            {
                for (int tx = (int)Math.Floor(ox / TileSize); tx <= (int)Math.Floor((ox + r.Width) / TileSize); tx++)
                {
                    Rectangle tr = new Rectangle((int)Math.Round(tx * TileSize - ox), (int)Math.Round(ty * TileSize - oy), TileSize, TileSize);
                    int wx = ((tx % n) + n) % n;
                    // The key names provider, mode, zoom and wrapped column, so each combination
                    // is cached on its own.
                    string key = m_provider + "/" + m_mode + "/" + m_zoom + "/" + wx + "/" + ty;
                    Bitmap bmp;
                    if (!m_tiles.TryGetValue(key, out bmp))
                        RequestTile(key, TileUrl(m_zoom, wx, ty));
                    // A tile not yet asked for or still loading shows light grey; a failed tile,
                    // stored as null, shows grey.
                    if (bmp != null)
                        g.DrawImage(bmp, tr);
                    else
                        g.FillRectangle(m_tiles.ContainsKey(key) ? Brushes.Gray : Brushes.LightGray, tr);
                }
            }

            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF p;
            // Vertices that fail to project are left out. Three or more remaining points close a
            // polygon, two draw a line, and fewer draw nothing.
            foreach (KeyValuePair<Color, double[]> o in m_outlines)
            {
                List<PointF> pts = new List<PointF>();
                for (int i = 0; i + 1 < o.Value.Length; i += 2)
                    if (DrawingToScreen(o.Value[i], o.Value[i + 1], out p))
                        pts.Add(p);
                using (Pen pen = new Pen(o.Key, 2))
                {
                    if (pts.Count > 2)
                        g.DrawPolygon(pen, pts.ToArray());
                    else if (pts.Count == 2)
                        g.DrawLines(pen, pts.ToArray());
                }
            }
            if (m_insPt != null && DrawingToScreen(m_insPt[0], m_insPt[1], out p))
            {
                g.DrawLine(Pens.Red, p.X - 6, p.Y, p.X + 6, p.Y);
                g.DrawLine(Pens.Red, p.X, p.Y - 6, p.X, p.Y + 6);
            }

            string msg = m_editable ? Functions.GetTranslatedMessage(9507, "Left drag: move   Ctrl+drag: rotate   Shift+drag: scale   Right drag: pan   Wheel: zoom")
                                    : Functions.GetTranslatedMessage(9508, "Right drag: pan   Wheel: zoom");
            // The unknown-system note appears only when there are outlines that cannot be placed.
            if (m_grid == null && m_outlines.Count > 0)
                msg = string.Format(Functions.GetTranslatedMessage(9509, "Unknown coordinate system (EPSG {0})"), (int)m_geoparams[4]) + "   " + msg;
            SizeF sz = g.MeasureString(msg, Font);
            // The status text sits on a white box at the bottom-left, sized from the measured
            // string.
            g.FillRectangle(Brushes.White, 0, r.Height - sz.Height - 4, sz.Width + 8, sz.Height + 4);
            g.DrawString(msg, Font, Brushes.Black, 4, r.Height - sz.Height - 2);
        }

        private void pnlMap_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus comes first, so key events report Ctrl and Shift during the drag.
            pnlMap.Focus();
            m_dragStart = e.Location;
            m_dragCx = m_cx;
            m_dragCy = m_cy;
            m_dragParams = (double[])m_geoparams.Clone();
            // Any press resets the snapshots. Right and middle buttons pan, and a left press stays
            // None unless the checks below pass.
            m_drag = (e.Button == MouseButtons.Right || e.Button == MouseButtons.Middle) ? DragMode.Pan : DragMode.None;
            // A georeference drag needs the layout to be editable, at least one outline and a grid
            // point under the cursor. Control.ModifierKeys is combined with the last keys seen by
            // the map, and Ctrl wins over Shift.
            if (e.Button == MouseButtons.Left && m_editable && m_outlines.Count > 0 && ScreenToGrid(e.Location, out m_gx0, out m_gy0))
            {
                Keys k = Control.ModifierKeys | m_modifiers;
                m_drag = (k & Keys.Control) != 0 ? DragMode.Rotate : (k & Keys.Shift) != 0 ? DragMode.Scale : DragMode.Move;
                double x0, y0, x1, y1;
                // The bounds exist here because every outline holds at least two points. Their
                // centre is the pivot when no insertion point is set.
                DrawingBounds(out x0, out y0, out x1, out y1);
                m_px = m_insPt != null ? m_insPt[0] : (x0 + x1) / 2;
                m_py = m_insPt != null ? m_insPt[1] : (y0 + y1) / 2;
                // The pivot's grid position under the pressed values, which turning and scaling
                // keep fixed.
                DrawingToGrid(m_geoparams, m_px, m_py, out m_pgx, out m_pgy);
            }
        }

        private void pnlMap_MouseMove(object sender, MouseEventArgs e)
        {
            double gx, gy, ws = WorldSize(m_zoom);
            if (m_drag == DragMode.Pan)
            {
                // Relative to the press, x wraps into 0..1 and y is clamped, as in FitView.
                m_cx = m_dragCx - (e.X - m_dragStart.X) / ws;
                m_cx -= Math.Floor(m_cx);
                m_cy = Math.Max(0, Math.Min(1, m_dragCy - (e.Y - m_dragStart.Y) / ws));
                pnlMap.Invalidate();
            }
            if (m_drag == DragMode.None || m_drag == DragMode.Pan || !ScreenToGrid(e.Location, out gx, out gy))
                return;
            // Starts from the pressed values each time, so the result reflects the whole movement
            // since the press.
            double[] p = (double[])m_dragParams.Clone();
            if (m_drag == DragMode.Move)
            {
                // Moving adds the cursor's grid displacement to the offset, so the grabbed point
                // stays under the cursor.
                p[0] += gx - m_gx0;
                p[1] += gy - m_gy0;
            }
            else
            {
                double dx0 = m_gx0 - m_pgx, dy0 = m_gy0 - m_pgy, dx1 = gx - m_pgx, dy1 = gy - m_pgy;
                double r0 = Math.Sqrt(dx0 * dx0 + dy0 * dy0), r1 = Math.Sqrt(dx1 * dx1 + dy1 * dy1);
                // Within 1e-9 of the pivot the angle is undefined and the ratio would divide by
                // zero, so the move is ignored.
                if (r0 < 1e-9 || r1 < 1e-9)
                    return;
                // The turn is the change of the cursor's angle about the pivot, kept in −π..π by
                // IEEERemainder. Scaling multiplies by the ratio of distances: pressed 10 units
                // from the pivot and now 15 gives ×1.5.
                if (m_drag == DragMode.Rotate)
                    p[2] = Math.IEEERemainder(p[2] + Math.Atan2(dy1, dx1) - Math.Atan2(dy0, dx0), 2 * Math.PI);
                else
                    p[3] *= r1 / r0;
                // The pivot keeps its place on the map.
                double c = Math.Cos(p[2]) * p[3], s = Math.Sin(p[2]) * p[3];
                // Solves DrawingToGrid(p, m_px, m_py) = (m_pgx, m_pgy) for the offset.
                p[0] = m_pgx - (c * m_px - s * m_py);
                p[1] = m_pgy - (s * m_px + c * m_py);
            }
            m_geoparams = p;
            pnlMap.Invalidate();
            // Raised on every mouse move of a drag, not only at release.
            OnGeoparamsUpdated();
        }

        private void pnlMap_MouseWheel(object sender, MouseEventArgs e)
        {
            // Moves one zoom level per wheel event, whatever the size of Delta, within
            // MinZoom..MaxZoom.
            int zoom = Math.Max(MinZoom, Math.Min(MaxZoom, m_zoom + Math.Sign(e.Delta)));
            double dx = e.X - pnlMap.Width / 2.0, dy = e.Y - pnlMap.Height / 2.0;
            // Keeps the point under the cursor in place. At zoom 2 (world 1024), a point 100
            // pixels right of centre is 0.0977 from the centre; at zoom 3 (world 2048) the centre
            // moves so that it is 0.0488 away.
            double nx = m_cx + dx / WorldSize(m_zoom), ny = m_cy + dy / WorldSize(m_zoom);
            m_zoom = zoom;
            m_cx = nx - dx / WorldSize(zoom);
            m_cx -= Math.Floor(m_cx);
            m_cy = Math.Max(0, Math.Min(1, ny - dy / WorldSize(zoom)));
            pnlMap.Invalidate();
        }

        private void OnGeoparamsUpdated()
        {
            if (GeoparamsUpdated != null)
                GeoparamsUpdated(this, EventArgs.Empty);
        }

        /// <summary>CAD colour index 1-9 to its colour; the others are drawn white.</summary>
        private static Color AciColor(int i)
        {
            // Indexes 0 and 7 are white, 8 and 9 are grey tones, and anything outside 0..9 is
            // white.
            Color[] basic = { Color.White, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.White, Color.DimGray, Color.Silver };
            return i >= 0 && i < basic.Length ? basic[i] : Color.White;
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos need a selection, and during SetProviderImageMode's own writes the flag
            // keeps this out.
            if (m_enterCboEvents && cboProvider.SelectedIndex >= 0 && cboMode.SelectedIndex >= 0)
                SetProviderImageMode((ServiceProvider)cboProvider.SelectedIndex, (ImageMode)cboMode.SelectedIndex);
        }

        private void CloseOwner(DialogResult result)
        {
            // OwnerForm wins over the form containing the control; with no form, nothing happens.
            Form f = OwnerForm ?? FindForm();
            if (f == null)
                return;
            // For a modal form, setting DialogResult already closes it; a modeless form is closed
            // explicitly.
            f.DialogResult = result;
            if (!f.Modal)
                f.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the cached tiles are released; the shared HttpClients stay for other instances.
            if (disposing)
                ClearTiles();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bar and the map canvas and wires the handlers. pnlMap is added before pnlBar,
        /// so the bar docks at the top first and the map fills the rest. Key events keep
        /// m_modifiers current, Leave clears it, and Resize completes a pending fit.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProvider = new Label { Location = new Point(4, 8), Name = "lblProvider", Size = new Size(62, 16) };
            this.cboProvider = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(68, 4), Name = "cboProvider", Size = new Size(90, 21), TabIndex = 1 };
            this.lblMode = new Label { Location = new Point(166, 8), Name = "lblMode", Size = new Size(50, 16) };
            this.cboMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(218, 4), Name = "cboMode", Size = new Size(90, 21), TabIndex = 2 };
            this.btnFit = new Button { Location = new Point(316, 3), Name = "btnFit", Size = new Size(110, 24), TabIndex = 3, UseVisualStyleBackColor = true };
            this.btnAccept = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(432, 3), Name = "btnPreviewOK", Size = new Size(80, 24), TabIndex = 4, UseVisualStyleBackColor = true, Visible = false };
            this.btnCancel = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(516, 3), Name = "btnPreviewCancel", Size = new Size(80, 24), TabIndex = 5, UseVisualStyleBackColor = true, Visible = false };
            this.pnlBar = new Panel { Dock = DockStyle.Top, Name = "pnlBar", Size = new Size(600, 30), TabIndex = 0 };
            this.pnlMap = new MapCanvas { Dock = DockStyle.Fill, Name = "pnlMap", TabIndex = 6 };
            this.pnlBar.SuspendLayout();
            this.SuspendLayout();
            this.pnlBar.Controls.AddRange(new Control[] { lblProvider, cboProvider, lblMode, cboMode, btnFit, btnAccept, btnCancel });
            this.cboProvider.SelectedIndexChanged += new EventHandler(this.cbo_SelectedIndexChanged);
            this.cboMode.SelectedIndexChanged += new EventHandler(this.cbo_SelectedIndexChanged);
            this.btnFit.Click += (s, e) => FitView(true);
            this.btnAccept.Click += (s, e) => CloseOwner(DialogResult.OK);
            this.btnCancel.Click += (s, e) => CloseOwner(DialogResult.Cancel);
            this.pnlMap.Paint += new PaintEventHandler(this.pnlMap_Paint);
            this.pnlMap.MouseDown += new MouseEventHandler(this.pnlMap_MouseDown);
            this.pnlMap.MouseMove += new MouseEventHandler(this.pnlMap_MouseMove);
            this.pnlMap.MouseUp += (s, e) => m_drag = DragMode.None;
            this.pnlMap.MouseWheel += new MouseEventHandler(this.pnlMap_MouseWheel);
            this.pnlMap.KeyDown += (s, e) => m_modifiers = e.Modifiers;
            this.pnlMap.KeyUp += (s, e) => m_modifiers = e.Modifiers;
            this.pnlMap.Leave += (s, e) => m_modifiers = Keys.None;
            this.pnlMap.Resize += (s, e) => { if (m_zoomPending) FitView(true); };
            this.Controls.Add(this.pnlMap);
            this.Controls.Add(this.pnlBar);
            this.Name = "ctrlGeoRefDWG";
            this.Size = new Size(600, 400);
            this.pnlBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
