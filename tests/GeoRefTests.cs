/*
 * Georeferencing over the map, called through Interface as the CAD host calls it: the map window
 * moved with the mouse (its map surface pnlMap driven through its mouse and key handlers), the
 * two-point, objects and coordinates dialogs, the parameter editor with its grid picker and
 * .geoparams files, the grid-datum picker, the grab dialog, map images from the tiles service and
 * the image preview. The drawing is a 200 x 100 rectangle placed in Madrid (ETRS89 / UTM 30N).
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SOLLAVO.Tests
{
    /// <summary>
    /// Each test runs on a fresh instance of this class, so every test gets its own Interface in
    /// m_ce and starts with m_failure empty.
    /// </summary>
    public class GeoRefTests
    {
        /// <summary>
        /// Corners of the drawing as flat x, y pairs, going round from the origin: (0,0), (200,0),
        /// (200,100), (0,100).
        /// </summary>
        static readonly double[] Square = { 0, 0, 200, 0, 200, 100, 0, 100 };
        /// <summary>
        /// The georeference arrays are ordered X offset, Y offset, rotation in radians, scale, EPSG
        /// code, as the coordinates test shows with 90 degrees coming back as π/2. This property
        /// builds a new array on each read, so a call that changes the array it is given cannot
        /// alter a later expectation.
        /// </summary>
        static double[] Madrid => new double[] { 440000, 4474000, 0, 1, 25830 };

        readonly Interface m_ce = TestSupport.NewInterface();
        /// <summary>
        /// Holds the first exception thrown inside a dialog callback. The dialog call returns
        /// normally anyway, so each test asserts that this is still null.
        /// </summary>
        Exception m_failure;

        /// <summary>WhenShown whose failure is kept for the test and closes the form.</summary>
        void When<T>(Action<T> act) where T : Form
        {
            // Closing the form on failure lets the show call that opened it return. The test then
            // fails on m_failure instead of waiting on an open dialog.
            TestSupport.WhenShown<T>(f =>
            {
                try { act(f); }
                catch (Exception ex) { m_failure = m_failure ?? ex; f.Close(); }
            });
        }

        static T Named<T>(Control root, string name) where T : Control
        {
            // First throws when no descendant of that type has the name, so a renamed control
            // fails the test.
            return TestSupport.Descendants(root).OfType<T>().First(c => c.Name == name);
        }

        static void Press(Control root, string name)
        {
            Named<Button>(root, name).PerformClick();
        }

        /// <summary>
        /// Types the file into the next open or save dialog and accepts it. The dialog starts in
        /// the folder it remembers or, when that is gone, in the desktop folder, which must exist.
        /// </summary>
        void AnswerFileDialog(string file, Action then = null)
        {
            // CreateDirectory does nothing when the folder is already there.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            When<Form>(f =>
            {
                // Any other form that opens first is left as it is, and the helper waits again for
                // the next form shown.
                if (f.GetType().Name != "DialogForm")
                {
                    AnswerFileDialog(file, then);
                    return;
                }
                // The exact-type check skips controls derived from ComboBox. The top one of the
                // rest is the box that takes the file name.
                TestSupport.Descendants(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = file;
                // One helper serves both the save and the open dialog, whichever of the two
                // buttons is present.
                TestSupport.Descendants(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                // Runs after the dialog is accepted, to handle whatever the accepted name brings
                // up next, such as the refusal box in the grab test.
                then?.Invoke();
            });
        }

        /// <summary>Calls the map surface's protected handler (OnMouseDown, OnKeyDown, ...).</summary>
        static void Raise(Control map, string handler, EventArgs e)
        {
            // The method is looked up on Control by name and by the exact type of the argument
            // (MouseEventArgs or KeyEventArgs). Invoking it through reflection still reaches the
            // map's overrides, so no real mouse or keyboard is needed.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(map, new object[] { e });
        }

        static void Drag(Control map, int x0, int y0, int x1, int y1)
        {
            // A single move with the left button held takes the pointer from the start point to
            // the end point before it is released.
            Raise(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x0, y0, 0));
            Raise(map, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x1, y1, 0));
            Raise(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
        }

        static Control Map(Form f)
        {
            return TestSupport.Descendants(f).First(c => c.Name == "pnlMap");
        }

        static int Zoom(Form f)
        {
            ctrlGeoRefDWG ctrl = TestSupport.Descendants(f).OfType<ctrlGeoRefDWG>().First();
            // m_zoom is private, so reflection reads it. The cast assumes the field holds an int.
            return (int)typeof(ctrlGeoRefDWG).GetField("m_zoom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
        }

        static void Near(double[] expected, double[] actual, double tolerance)
        {
            // The lengths must match first; then each element may differ by at most the tolerance
            // in either direction.
            Assert.Equal(expected.Length, actual.Length);
            for (int i = 0; i < expected.Length; i++)
                Assert.InRange(actual[i], expected[i] - tolerance, expected[i] + tolerance);
        }

        void NewMapWindow()
        {
            // Each call answers 1 when accepted. The window gets the square, an inner rectangle
            // from (50,20) to (150,80), the insertion point at the drawing origin, and the Madrid
            // georeference.
            Assert.Equal(1, m_ce.CE_SetGeoRefDWGFrm(-1));
            Assert.Equal(1, m_ce.CE_AddGeoRefDWGPol(1, Square));
            Assert.Equal(1, m_ce.CE_AddGeoRefDWGPol(3, new double[] { 50, 20, 150, 20, 150, 80, 50, 80 }));
            Assert.Equal(1, m_ce.CE_GeoRefDWGPolInsPt(0, 0));
            Assert.Equal(1, m_ce.CE_SetProviderImageMode(2, 1));
            Assert.Equal(1, m_ce.CE_ShowGeoRefObjs(Madrid, 1, 0));
        }

        [Fact]
        public void DrawingDraggedOnTheMapGetsTheMovedGeoreference()
        {
            TestSupport.StartServers();
            NewMapWindow();
            Assert.Equal(1, m_ce.CE_SetGeoRefDWGScale(1));
            // Mode 4 is expected to be refused with 0, while mode 2 was accepted when the window
            // was set up.
            Assert.Equal(0, m_ce.CE_SetProviderImageMode(4, 0));
            // Filled inside the callback so the pixel size can be worked out after the window
            // closes.
            int zoom = 0;
            When<frmGeoRefDWG>(f =>
            {
                Control map = Map(f);
                zoom = Zoom(f);
                // A drag from the centre, 100 px right and 50 px up, because screen y grows
                // downward.
                Drag(map, map.Width / 2, map.Height / 2, map.Width / 2 + 100, map.Height / 2 - 50);
                Press(f, "btnAccept");
            });
            // The callback above runs while this call shows the window. Accepting makes it return
            // 1.
            Assert.Equal(1, m_ce.CE_ShowGeoRefDWGfrm());
            Assert.Null(m_failure);

            // 100 pixels east and 50 north at that zoom, in metres of the grid (UTM scale 0.9996,
            // grid north 0.5 degrees off true north there).
            double pixel = 156543.034 * Math.Cos(40.416 * Math.PI / 180) / Math.Pow(2, zoom) * 0.9996;
            double[] p = m_ce.CE_GetGeoRefDWGparams();
            // Dividing the moved offset by the pixel size turns it back into pixels. For example,
            // at zoom 17 a pixel is about 156543.034 × 0.7613 / 131072 × 0.9996 ≈ 0.909 m. The
            // ranges leave room for the grid's turn and for rounding.
            Assert.InRange((p[0] - 440000) / pixel, 99, 102);
            Assert.InRange((p[1] - 4474000) / pixel, 48, 51);
            // A drag moves only the offset: the rotation, the scale and the code stay as they
            // were.
            Assert.Equal(new double[] { 0, 1, 25830 }, p.Skip(2));

            Assert.Equal(1, m_ce.CE_LoadGeoRefDWGFrm());
            Assert.Equal(1, m_ce.CE_CloseGeoRefDWGFrm());
            // Once the window is closed, no georeference is left to read.
            Assert.Null(m_ce.CE_GetGeoRefDWGparams());
        }

        [Fact]
        public void CtrlTurnsAndShiftScalesAboutTheInsertionPointAndCancelPutsBack()
        {
            NewMapWindow();
            double[] turned = null, scaled = null;
            When<frmGeoRefDWG>(f =>
            {
                Control map = Map(f);
                int cx = map.Width / 2, cy = map.Height / 2;
                // The key code and the modifier flag are both set, so the handler sees Ctrl held
                // during the drag that follows.
                Raise(map, "OnKeyDown", new KeyEventArgs(Keys.ControlKey | Keys.Control));
                Drag(map, cx + 60, cy, cx + 60, cy - 80);
                Raise(map, "OnKeyUp", new KeyEventArgs(Keys.ControlKey));
                // Read from the open form before Cancel, so the values in between can be checked.
                turned = f.GeoRefParams;
                Raise(map, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
                Drag(map, cx + 60, cy, cx + 120, cy);
                Raise(map, "OnKeyUp", new KeyEventArgs(Keys.ShiftKey));
                scaled = f.GeoRefParams;
                Press(f, "btnCancel");
            });
            Assert.Equal(0, m_ce.CE_ShowGeoRefDWGfrm());
            Assert.Null(m_failure);
            // The insertion point (0, 0) keeps its place: the offset stays.
            Near(new double[] { 440000, 4474000 }, turned.Take(2).ToArray(), 1e-6);
            // The rotation must have grown, while the scale stays at 1 to nine places: a Ctrl drag
            // only turns.
            Assert.InRange(turned[2], 0.1, 1.5);
            Assert.Equal(1, turned[3], 9);
            // A Shift drag keeps the offset and the rotation; only the scale changes.
            Near(new[] { 440000, 4474000, turned[2] }, scaled.Take(3).ToArray(), 1e-6);
            Assert.InRange(scaled[3], 1.1, 3);
            // Cancel makes the show call return 0 and leaves the georeference the window started
            // with.
            Assert.Equal(Madrid, m_ce.CE_GetGeoRefDWGparams());
        }

        string ShowPtsAndPick(int button)
        {
            // The click is queued before the form is shown. The returned string tells the host
            // which point to pick next.
            When<frmGeoRefDwgPts>(f => Press(f, "btnPick" + button));
            return m_ce.CE_ShowGeoRefPtsFrm(-1);
        }

        [Fact]
        public void TwoPickedPointsAndTheirGridCoordinatesGiveTheGeoreference()
        {
            Assert.Equal("SELECT_1ST_PT", ShowPtsAndPick(1));
            // The host answers the pick request with drawing coordinates, then shows the form
            // again.
            Assert.Equal(1, m_ce.CE_SetFirstPtCoords(0, 0));
            Assert.Equal("SELECT_2ND_PT", ShowPtsAndPick(2));
            Assert.Equal(1, m_ce.CE_SetSecondPtCoords(100, 0));
            // Drawing points (0,0) and (100,0) go to grid points 200 m apart due north. That gives
            // rotation π/2, scale 200 / 100 = 2, and the first grid point as offset because the
            // first drawing point is the origin.
            When<frmGeoRefDwgPts>(f =>
            {
                Named<RadioButton>(f, "rbtnGrid").Checked = true;
                Named<TextBox>(f, "txbMapX1").Text = "440000";
                Named<TextBox>(f, "txbMapY1").Text = "4474000";
                Named<TextBox>(f, "txbMapX2").Text = "440000";
                Named<TextBox>(f, "txbMapY2").Text = "4474200";
                Named<TextBox>(f, "txbEPSG").Text = "25830";
                Press(f, "btnAccept");
            });
            // On accept the five values come back as text between the two marker tags, separated
            // by '>'.
            Assert.Equal("ZALBEZO-GEOPARAMS<440000>4474000>1.5707963267949>2>25830>ZALBEZO-GEOPARAMS", m_ce.CE_ShowGeoRefPtsFrm(-1));
            // The same form, accepted before, hidden again for a pick.
            Assert.Equal("SELECT_1ST_PT", ShowPtsAndPick(1));
            Assert.Null(m_failure);
            // SetVisible answers 1 while the points form exists and 0 once it has been closed.
            Assert.Equal(1, m_ce.CE_SetGeoRefPtsFrmVisible());
            Assert.Equal(1, m_ce.CE_CloseGeoRefPtsFrm());
            Assert.Equal(0, m_ce.CE_SetGeoRefPtsFrmVisible());
        }

        [Fact]
        public void ObjectsPlacedOnTheMapAndTypedCoordinatesGiveTheGeoreference()
        {
            // Before a map window is set up, the objects dialog answers null.
            Assert.Null(m_ce.CE_ShowGeoRefObjsFrm(-1));
            NewMapWindow();
            When<frmGeoRefDwgObjs>(o =>
            {
                // Queued inside the objects callback, before btnOpenMap, so it catches the map
                // window that button opens.
                When<frmGeoRefDWG>(m =>
                {
                    Named<TextBox>(m, "txbXOffset").Text = "440100";
                    Press(m, "btnAccept");
                });
                Press(o, "btnOpenMap");
                Press(o, "btnAccept");
            });
            // Only the X offset typed in the map window changed.
            Assert.Equal(new double[] { 440100, 4474000, 0, 1, 25830 }, m_ce.CE_ShowGeoRefObjsFrm(-1));

            // Drawing point (10,20) turned 90 degrees and doubled becomes (-40,40)... more exactly
            // (−20,10) × 2 = (−40,20). Placing it at (440000, 4474000) gives offset (440040,
            // 4473980). The rotation is typed in degrees and comes back in radians.
            When<frmGeoRefDWGCoord>(f =>
            {
                string[] boxes = { "txbDwgX", "txbDwgY", "txbGridX", "txbGridY", "txbRotation", "txbScale" };
                string[] values = { "10", "20", "440000", "4474000", "90", "2" };
                for (int i = 0; i < boxes.Length; i++)
                    Named<TextBox>(f, boxes[i]).Text = values[i];
                Press(f, "btnAccept");
            });
            Near(new[] { 440040, 4473980, Math.PI / 2, 2, 25830 }, m_ce.CE_ShowGeoRefCoordFrm(-1, 25830), 1e-6);

            // A scale of 0 is refused with a warning and the dialog stays open.
            bool stayed = false;
            When<frmGeoRefDWGCoord>(f =>
            {
                Named<TextBox>(f, "txbScale").Text = "0";
                // Queued before Accept, because the warning box opens during that click.
                TestSupport.WhenShown<Form>(mb => TestSupport.Click(mb, "OK"));
                Press(f, "btnAccept");
                stayed = f.Visible;
                Press(f, "btnCancel");
            });
            // Cancel makes the coordinates dialog return null.
            Assert.Null(m_ce.CE_ShowGeoRefCoordFrm(-1, 25830));
            Assert.True(stayed);
            Assert.Null(m_failure);
        }

        [Fact]
        public void EditedGeoreferenceWithItsPickedGridGoesToAFileAndBack()
        {
            m_ce.CE_SetEditGeoparamsFrm();
            Assert.Equal(1, m_ce.CE_SetEditGeoparamsFrmParams(new double[] { 440000, 4474000, 0.1, 1.5, 25830 }));
            When<frmEditGeoRefParams>(e =>
            {
                When<frmSelectCoordSyst>(s =>
                {
                    DataGridView grid = Named<DataGridView>(s, "dataGridView1");
                    // Column 1 holds the EPSG code. The current cell is set in column 0 of the row
                    // whose code is 25831.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells[1].Value == 25831).Cells[0];
                    Press(s, "btnAccept");
                });
                Press(e, "btnSelectGrid");
                Press(e, "btnAccept");
            });
            double[] edited = m_ce.CE_ShowEditGeoparamsFrm(-1);
            Assert.Null(m_failure);
            // Picking a grid changes only the code and keeps the edited offset, rotation and
            // scale.
            Assert.Equal(new double[] { 440000, 4474000, 0.1, 1.5, 25831 }, edited);
            // The edited values stay readable from the form after it closes.
            Assert.Equal(edited, m_ce.CE_GetEditGeoparamsFrmParams());

            // The random name keeps parallel or repeated runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), "sollavo-georef-" + Guid.NewGuid().ToString("N") + ".geoparams");
            // Each answer is queued before the call that opens a file dialog: first the save, then
            // the load of the same file.
            AnswerFileDialog(file);
            m_ce.CE_SaveGeoparamsToFile(edited, -1);
            AnswerFileDialog(file);
            Assert.Equal(edited, m_ce.CE_LoadGeoparamsFromFile(-1));
            Assert.Null(m_failure);
            File.Delete(file);
        }

        [Fact]
        public void GridPickerShowsTheGivenCodeAndKeepsItOnAnEmptySearch()
        {
            m_ce.CE_SetEditGeoparamsFrm();
            m_ce.CE_SetEditGeoparamsFrmParams(Madrid);
            int shown = 0, rows = -1;
            When<frmEditGeoRefParams>(e =>
            {
                When<frmSelectCoordSyst>(s =>
                {
                    DataGridView grid = Named<DataGridView>(s, "dataGridView1");
                    // The picker opens with the row of the code already in the parameters, 25830,
                    // selected.
                    shown = (int)grid.CurrentRow.Cells[1].Value;
                    Named<TextBox>(s, "txbSearch").Text = "no such grid";
                    Press(s, "btnSearch");
                    rows = grid.Rows.Count;
                    Press(s, "btnAccept");
                });
                Press(e, "btnSelectGrid");
                Press(e, "btnAccept");
            });
            Assert.Equal(Madrid, m_ce.CE_ShowEditGeoparamsFrm(-1));
            Assert.Null(m_failure);
            Assert.Equal(25830, shown);
            Assert.Equal(0, rows);
        }

        void NewGridDatumPicker()
        {
            new AMS.Profile.Xml(Functions.GetAppPath() + "Settings.xml").SetValue("Geo", "DontShowMsg", true);
            m_ce.CE_SetSelectGridDatumFrm();
            Assert.Equal(1, m_ce.CE_AddSelectGridDatumPol(1, Square));
            Assert.Equal(1, m_ce.CE_SetSelectGridDatumGeoparams(Madrid));
        }

        [Fact]
        public void GridDatumPickedByCountryAfterAnEmptySearchAndFromTheUTMZones()
        {
            NewGridDatumPicker();
            Assert.Equal(1, m_ce.CE_ExpandSelectGridDatumForm());
            Assert.Equal(1, m_ce.CE_ShowSelectGridDatumPolygons(Madrid, 1));
            Assert.Equal(Madrid, m_ce.CE_GetSelectGridDatumGeoparams());
            int shown = 0, spain = 0, found = -1;
            When<frmSelectGridDatum>(g =>
            {
                DataGridView grid = Named<DataGridView>(g, "dataGridView1");
                shown = (int)grid.CurrentRow.Cells[1].Value;
                ComboBox country = Named<ComboBox>(g, "comboBox1");
                // FindIndex gives -1 if Spain is missing, which would clear the selection instead
                // of failing here.
                country.SelectedIndex = country.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Spain");
                spain = grid.Rows.Count;
                Named<TextBox>(g, "txbSearch").Text = "no such grid";
                Press(g, "btnSearch");
                found = grid.Rows.Count;
                When<frmSelectWGS84CoordSist>(w =>
                {
                    // Zone 30 north on WGS84 is EPSG 32630, the code that comes back below with
                    // the offset, rotation and scale unchanged.
                    Named<NumericUpDown>(w, "numUTMZone").Value = 30;
                    Press(w, "btnAccept");
                });
                Press(g, "btnSelectWGS84CoordSyst");
                Press(g, "btnAccept");
            });
            Assert.Equal("ZALBEZO-GEOPARAMS<440000>4474000>0>1>32630>ZALBEZO-GEOPARAMS", m_ce.CE_ShowSelectGridDatumFrm(-1));
            Assert.Null(m_failure);
            Assert.Equal(25830, shown);
            // Picking Spain cuts the list to three grids.
            Assert.Equal(3, spain);
            Assert.Equal(0, found);
            // Both clear calls answer 1.
            Assert.Equal(1, m_ce.CE_ClearSelectGridDatumLstPol());
            Assert.Equal(1, m_ce.CE_ClearSelectGridDatumPolygons());
        }

        [Fact]
        public void GridDatumShownAgainAlignsOnObjectsAndKeepsACodeOutsideItsList()
        {
            NewGridDatumPicker();
            When<frmSelectGridDatum>(g =>
            {
                ComboBox country = Named<ComboBox>(g, "comboBox1");
                country.SelectedIndex = country.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "France");
                Press(g, "btnAccept");
            });
            // Only the end of the answer is checked: the France pick gave code 2154.
            Assert.EndsWith(">2154>ZALBEZO-GEOPARAMS", m_ce.CE_ShowSelectGridDatumFrm(-1));
            When<frmSelectGridDatum>(g => Press(g, "btnSelRefObjs"));
            // The reference-objects button hands a request back to the host instead of a
            // georeference.
            Assert.Equal("SELECT_DWG_OBJS", m_ce.CE_ShowSelectGridDatumFrm(-1));
            // 25830 is not in the France list the picker shows now.
            Assert.Equal(1, m_ce.CE_SetSelectGridDatumGeoparams(Madrid));
            // The code is kept even though the France list on show does not contain it.
            Assert.Equal(Madrid, m_ce.CE_GetSelectGridDatumGeoparams());
            When<frmSelectGridDatum>(g => Press(g, "btnAccept"));
            Assert.Equal("ZALBEZO-GEOPARAMS<440000>4474000>0>1>25830>ZALBEZO-GEOPARAMS", m_ce.CE_ShowSelectGridDatumFrm(-1));
            Assert.Null(m_failure);
        }

        [Fact]
        public void GridDatumWithoutAnAnsweringHelperKeepsTheGivenGeoreference()
        {
            // m_geObj is static and shared by every test, so it is put back to null in the finally
            // block even when an assert fails.
            Interface.m_geObj = new object();
            try
            {
                NewGridDatumPicker();
                Assert.Equal(Madrid, m_ce.CE_GetSelectGridDatumGeoparams());
                When<frmSelectGridDatum>(g => Press(g, "btnAccept"));
                Assert.Equal("ZALBEZO-GEOPARAMS<440000>4474000>0>1>25830>ZALBEZO-GEOPARAMS", m_ce.CE_ShowSelectGridDatumFrm(-1));
                Assert.Null(m_failure);
            }
            finally
            {
                Interface.m_geObj = null;
            }
        }

        [Fact]
        public void GrabbedMapImageHasTheAskedExtentAndSizeAtTwoZooms()
        {
            TestSupport.StartServers();
            NewMapWindow();
            string dir = Path.Combine(Path.GetTempPath(), "sollavo-grab-" + Guid.NewGuid().ToString("N"));
            // The image goes into a subfolder of the drawing's folder, which gives the relative
            // path "sub/site.png".
            Directory.CreateDirectory(Path.Combine(dir, "dwg", "sub"));
            string img = Path.Combine(dir, "dwg", "sub", "site.png"), refused = null;
            When<frmGrabMapImage>(g =>
            {
                // Queued before btnGeolocatePoly, which opens the map window.
                When<frmGeoRefDWG>(m => Press(m, "btnAccept"));
                Press(g, "btnGeolocatePoly");
                Named<RadioButton>(g, "rbtnRelativePath").Checked = true;
                Named<RadioButton>(g, "rbtnImageCaptureColor").Checked = true;
                // Outside the drawing folder: refused, and the save dialog asks again.
                AnswerFileDialog(Path.Combine(dir, "site.png"), () => When<Form>(m =>
                {
                    // The first name lies outside the drawing folder and is refused with a message
                    // box. After OK, the save dialog is answered again with the path inside the
                    // folder.
                    refused = m.GetType().Name;
                    TestSupport.Click(m, "OK");
                    AnswerFileDialog(img);
                }));
                Press(g, "btnAccept");
            });
            // The answer is a Lisp expression for the host, with the image path written in forward
            // slashes.
            string lisp = m_ce.CE_GrabGeoImage(Path.Combine(dir, "dwg", "site.dwg"), -1);
            Assert.Null(m_failure);
            Assert.StartsWith("(progn (GBGetMapImg \"" + img.Replace('\\', '/') + "\" \"sub/site.png\" 1 ", lisp);
            Assert.Equal("MessageBoxForm", refused);
            Assert.Contains(" \"PNG\" ", lisp);

            double[] z17 = m_ce.CE_GetPolygonImage(17, img, 0, "PNG", 5);
            // The extent grows by 5% of each side on every edge: 10 on x for the 200 m width and 5
            // on y for the 100 m height. Width and height in pixels follow in elements 4 and 5.
            Near(new double[] { -10, -5, 210, 105 }, z17.Take(4).ToArray(), 1e-6);
            using (Bitmap bmp = new Bitmap(img))
            {
                // The size handed back must be the size of the file actually written.
                Assert.Equal(new[] { z17[4], z17[5] }, new double[] { bmp.Width, bmp.Height });
                // Mostly the flat colour of the map tiles.
                int flat = Enumerable.Range(0, bmp.Width * bmp.Height).Count(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).ToArgb() == Color.FromArgb(236, 228, 208).ToArgb());
                Assert.True(flat > bmp.Width * bmp.Height / 2);
            }
            // 220 m at 0.91 m per pixel of zoom 17 (latitude 40.4), twice as many at zoom 18.
            Assert.InRange(z17[4], 238, 246);
            // The grey check below expects 1 in the third argument to give a grey JPEG.
            string gray = Path.Combine(dir, "site18.jpg");
            double[] z18 = m_ce.CE_GetPolygonImage(18, gray, 1, "JPG", 5);
            // One zoom level more halves the pixel size, so each side doubles, give or take 2 px.
            Assert.InRange(z18[4], 2 * z17[4] - 2, 2 * z17[4] + 2);
            Assert.InRange(z18[5], 2 * z17[5] - 2, 2 * z17[5] + 2);
            using (Bitmap bmp = new Bitmap(gray))
            {
                Color c = bmp.GetPixel(bmp.Width / 3, bmp.Height / 3);
                // A pixel counts as grey when its three channels differ by less than 8.
                Assert.True(Math.Abs(c.R - c.G) < 8 && Math.Abs(c.G - c.B) < 8);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ImagePreviewHandsBackTheProviderChosenOverTheMap()
        {
            TestSupport.StartServers();
            int provider = -1;
            When<frmImportImageGEOptions>(o =>
            {
                When<frmPreviewPolygonImage>(p =>
                {
                    // The index is the ServiceProvider value, so the combo is assumed to list
                    // providers in the order of the enum.
                    Named<ComboBox>(p, "cboProvider").SelectedIndex = (int)ServiceProvider.ESRI;
                    Press(p, "btnPreviewOK");
                });
                Press(o, "btnPreviewImage");
                // Read after the preview closes: the provider chosen there must be shown in the
                // options form.
                provider = Named<ComboBox>(o, "cboServiceProvider").SelectedIndex;
                Press(o, "btnCancel");
            });
            // Cancelling the options form makes the import return an empty string.
            Assert.Equal("", m_ce.CE_ImportImageFromGEOptions("/tmp/site.dwg", -1, 0, 1, Square, 1, Madrid));
            Assert.Null(m_failure);
            Assert.Equal((int)ServiceProvider.ESRI, provider);
        }
    }
}
