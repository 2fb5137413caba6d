/*
 * The KML jobs called through Interface as the CAD host calls them: KML documents built from
 * drawing objects, written as KML and KMZ and loaded into the viewer stand-in; placemarks read
 * back from the viewer's places file through the tree dialog; terrain heights from the elevation
 * service (Servers.Terrain); zip archives.
 */
extern alias viewer;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using DevComponents.AdvTree;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Servers;
using Xunit;

namespace SOLLAVO.Tests
{
    /// <summary>
    /// Each test runs on a fresh instance with its own Interface, and Dispose calls CE_CloseGE
    /// after every test, so a viewer started by one test is closed before the next one begins.
    /// </summary>
    public class KmlTests : IDisposable
    {
        readonly Interface m_ce = TestSupport.NewInterface();
        /// <summary>
        /// The path ends in a directory separator so file names can be appended by plain
        /// concatenation, as m_dir + "out.kml" does below.
        /// </summary>
        readonly string m_dir = Path.Combine(Path.GetTempPath(), "sollavo-kml") + Path.DirectorySeparatorChar;

        public KmlTests()
        {
            // CreateDirectory does nothing when the folder already exists, so files from earlier
            // runs stay there and are overwritten by name.
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            m_ce.CE_CloseGE();
        }

        [Fact]
        public void KmlOutHoldsTheObjectsAtTheirWgs84PositionsAsKmlAndKmzAndLoadsIntoTheViewer()
        {
            // Sets the zone used by every UTM conversion below, both inside the KML writer and in
            // the expected values from CE_UTMtoWGS84Array, so the written and expected coordinates
            // use the same projection.
            m_ce.CE_DefineUTM(32630);
            m_ce.CE_InitKmlDoc("Old", "");
            m_ce.CE_AddKmlFolder("Old folder");
            // "Root point" is expected directly under Document, so the folder opened on the old
            // document must no longer be the current container once this call starts the job
            // document.
            m_ce.CE_NewKmlGEDoc("Job");
            // The styles are defined before drawing because the draw calls refer to them only by
            // the names given here.
            m_ce.CE_AddNewKmlGEStyle("line", 255, 0, 0, 255, 3);
            m_ce.CE_AddNewKmlPolygonGEStyle("poly", 0, 0, 255, 255, 2, 0, 255, 0, 128, 1, 1);
            m_ce.CE_AddNewKmlPointGEStyle("pin", 255, 255, 0, 255, 1.2, 255, 255, 255, 255, 0.8, "pin.png");
            m_ce.CE_AddNewKmlLabelStyle("label", 0, 255, 255, 255, 1.5);
            // Drawn before any folder is added, so the point lands at document level, where the
            // first XPath looks for it.
            m_ce.CE_DrawKmlPointGE(new double[] { 500500, 4427500 }, "Root point", "", "pin");
            // Features drawn after this call are expected inside "Areas", as the Road XPath
            // requires.
            m_ce.CE_AddKmlFolder("Areas");
            m_ce.CE_DrawKmlLineGE(new double[] { 500000, 4428000, 501000, 4429000 }, "Road", "line");
            m_ce.CE_DrawKmlPolygonGE(new double[] { 500000, 4427000, 501000, 4427000, 501000, 4428000, 500000, 4427000 }, "Square", "poly");
            // The overlay's north edge comes from northing 4428000, which the LatLonBox assertion
            // converts independently.
            m_ce.CE_DrawKmlImageGE("photo.png", "Photo", "", 500000, 4427000, 501000, 4428000, 200, 0);
            m_ce.CE_SetKmlView(500500, 4427500, 2000, 2000);
            // The same document is written twice, and only the extension differs; the KMZ must
            // hold a doc.kml identical to the plain file.
            Assert.Equal(1, m_ce.CE_WriteKmlDocToFile(m_dir + "out.kml"));
            Assert.Equal(1, m_ce.CE_WriteKmlDocToFile(m_dir + "out.kmz"));

            XmlDocument doc = new XmlDocument();
            doc.Load(m_dir + "out.kml");
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("k", "http://www.opengis.net/kml/2.2");
            // Splits a coordinates text on commas and spaces and parses each piece with the en-US
            // culture, so "lon,lat,alt" becomes three doubles; any padding whitespace would give
            // an empty piece and double.Parse would throw, so the writer must emit bare tuples.
            Func<string, double[]> numbers = xpath => doc.SelectSingleNode(xpath, ns).InnerText.Split(new[] { ',', ' ' }).Select(s => double.Parse(s, Interface._cInfoEnUS)).ToArray();
            // Judging by the checks below, these arrays are [longitude, latitude], which is the
            // order KML coordinates use.
            double[] root = m_ce.CE_UTMtoWGS84Array(500500, 4427500, true), road = m_ce.CE_UTMtoWGS84Array(501000, 4429000, true);
            // The point is written as lon,lat,0, so an altitude of 0 is appended to the expected
            // pair.
            Assert.Equal(new[] { root[0], root[1], 0 }, numbers("/k:kml/k:Document/k:Placemark[k:name='Root point']/k:Point/k:coordinates"), new Tolerance());
            // Skip(2) drops the first vertex and the rest must equal one two-number pair, so the
            // line must be written as exactly four numbers, without the altitudes the point
            // carries.
            Assert.Equal(road, numbers("//k:Folder[k:name='Areas']/k:Placemark[k:name='Road']//k:coordinates").Skip(2), new Tolerance());
            // LookAt stores latitude and longitude separately, so the expected pair is swapped to
            // [lat, lon] to match the order of the two reads.
            Assert.Equal(new[] { root[1], root[0] }, new[] { numbers("//k:LookAt/k:latitude")[0], numbers("//k:LookAt/k:longitude")[0] }, new Tolerance());
            // The last argument is a precision of 9 decimal places, not a tolerance.
            Assert.Equal(m_ce.CE_UTMtoWGS84Array(501000, 4428000, true)[1], numbers("//k:GroundOverlay/k:LatLonBox/k:north")[0], 9);
            using (ZipFile kmz = new ZipFile(m_dir + "out.kmz"))
            using (StreamReader r = new StreamReader(kmz.GetInputStream(kmz.GetEntry("doc.kml"))))
                Assert.Equal(File.ReadAllText(m_dir + "out.kml"), r.ReadToEnd());

            // The viewer is started only after both files are written, so loading reads the
            // finished document.
            Assert.Equal((int)GEResult.Success, m_ce.CE_InitGE(-1));
            Assert.True(m_ce.CE_LoadKmlDocGE());
            Assert.NotNull(new viewer::GoogleEarth.ApplicationGE().GetFeatureByName("Square"));
        }

        [Fact]
        public void KmlInReadsThePlacesFileInDrawingCoordinatesWithTheHeightsAsked()
        {
            // The placemark heights expected below come from the elevation service, which needs
            // the servers running.
            TestSupport.StartServers();
            string places = m_dir + "places" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(places);
            // Tuples on lines and between tabs, an empty Style, StyleMaps without Pair, a
            // placemark without styleUrl and a gx:Track.
            File.WriteAllText(places + "myplaces.kml", @"<kml xmlns='http://www.opengis.net/kml/2.2' xmlns:gx='http://www.google.com/kml/ext/2.2'><Document><name>Places</name>
<Style id='red'><LineStyle><color>ff0000ff</color></LineStyle></Style><Style id='blank'/><StyleMap id='none'></StyleMap><StyleMap id='empty'/>
<StyleMap id='sm'><Pair><key>normal</key><styleUrl>#red</styleUrl></Pair></StyleMap><Style id='pin'><IconStyle><color>ff00ffff</color></IconStyle></Style>
<Folder><name>Areas</name>
 <Placemark><name>A</name><styleUrl>#red</styleUrl><Polygon><outerBoundaryIs><LinearRing><coordinates>
  -3,40,0
  -2.99,40,0
  -2.99,40.01,0
  -3,40,0
 </coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>
 <Placemark><name>B</name><styleUrl>#none</styleUrl><Polygon><outerBoundaryIs><LinearRing><coordinates>-2.98,40,0	-2.97,40,0	-2.97,40.01,0	-2.98,40,0</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>
 <Placemark><name>Road</name><styleUrl>#sm</styleUrl><LineString><coordinates>-3,40.02,0 -2.98,40.03,0</coordinates></LineString></Placemark>
 <Placemark><name>Walk</name><gx:Track><when>2024-05-01T08:00:00Z</when><when>2024-05-01T08:10:00Z</when>
  <gx:coord>-2.96 40.03 650</gx:coord>
  <gx:coord>-2.95 40.04 655</gx:coord>
 </gx:Track></Placemark>
</Folder>
<Folder><name>Points</name>
 <Placemark><name>Well</name><styleUrl>#pin</styleUrl><Point><coordinates>-2.995,40.005,0</coordinates></Point></Placemark>
 <Placemark><name>Gate</name><Point><coordinates>-2.975,40.005,0</coordinates></Point></Placemark>
 <Placemark><name>Tower</name><styleUrl>#blank</styleUrl><Point><coordinates>-2.985,40.025,0</coordinates></Point></Placemark>
</Folder></Document></kml>");
            // The previous InstallLocation is kept so that the finally block can put the user's
            // registry back whatever the assertions do.
            object install;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Google\\Google Earth Pro"))
            {
                install = key.GetValue("InstallLocation");
                key.SetValue("InstallLocation", places);
            }
            try
            {
                Assert.Equal(places + "myplaces.kml", m_ce.CE_GetDefaultGEKmlFileName());
                // The expected strings are built with CE_WGS84toUTM, so the assertions hold only
                // while this georeference turns WGS84 into those same numbers.
                m_ce.CE_SetGeoRefParams(new double[] { 500000, 4400000, 0, 1, 32630 });
                // Formats one vertex as "(x y z)" with the en-US decimal point, the tuple form the
                // returned list uses.
                Func<double, double, double, string> at = (lon, lat, z) =>
                {
                    double[] xy = m_ce.CE_WGS84toUTM(lon, lat, true);
                    return "(" + xy[0].ToString(Interface._cInfoEnUS) + " " + xy[1].ToString(Interface._cInfoEnUS) + " " + z.ToString(Interface._cInfoEnUS) + ")";
                };
                // Checks every node, so all seven placemarks are returned, grouped as polygons,
                // paths and points in that order.
                TestSupport.WhenShown<frmKmlTree>(f => Accept(f, n => true));
                string lisp = m_ce.CE_SelectGEPlacemark("Pick", 1, 1, 1, 0, 1, 0, -1, 0, 0);
                // Polygon A spreads its tuples over lines and B separates them with tabs, yet both
                // must give the same vertex lists with the file's altitude of 0.
                string polygons = "_##POLYGON( nil nil 1 0(" + at(-3, 40, 0) + at(-2.99, 40, 0) + at(-2.99, 40.01, 0) + at(-3, 40, 0) + "))"
                    + "( 1 0 1 0(" + at(-2.98, 40, 0) + at(-2.97, 40, 0) + at(-2.97, 40.01, 0) + at(-2.98, 40, 0) + ")))";
                // The gx:Track's space-separated coordinates keep their own altitudes of 650 and
                // 655 instead of taking the terrain height.
                string paths = "_##PROFILE((255 0 0 255)(" + at(-3, 40.02, 0) + at(-2.98, 40.03, 0) + "))( nil(" + at(-2.96, 40.03, 650) + at(-2.95, 40.04, 655) + ")))";
                // The service height goes through float, so the expected text matches only if the
                // code rounds the height to single precision the same way before printing it.
                Func<double, double, double> height = (lon, lat) => (float)Terrain.Height(lat, lon);
                // Points get the terrain height in place of the file's 0; Gate has no styleUrl and
                // Tower has an empty style, and both print nil for the colour.
                string points = "_##PLACEMARK((255 255 0 255)" + at(-2.995, 40.005, height(-2.995, 40.005)) + " \"Well\" \"\")( nil" + at(-2.975, 40.005, height(-2.975, 40.005)) + " \"Gate\" \"\")"
                    + "( nil" + at(-2.985, 40.025, height(-2.985, 40.025)) + " \"Tower\" \"\"))";
                Assert.Equal("(" + polygons + paths + points + ")", lisp);

                // Only node A is checked this time, so the polygon call returns that one square.
                TestSupport.WhenShown<frmKmlTree>(f => Accept(f, n => n.Text == "A"));
                double[] vertices = m_ce.CE_SelectGEPoly("Poly", 0, -1);
                // Eight numbers are the four vertices as x, y pairs, the closing vertex included;
                // Skip(4).Take(2) is the third vertex at -2.99, 40.01.
                Assert.Equal(8, vertices.Length);
                Assert.Equal(m_ce.CE_WGS84toUTM(-2.99, 40.01, false), vertices.Skip(4).Take(2));
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Google\\Google Earth Pro"))
                {
                    // When no value existed before, it is deleted; the false argument stops
                    // DeleteValue from throwing if it is already gone.
                    if (install == null)
                        key.DeleteValue("InstallLocation", false);
                    else
                        key.SetValue("InstallLocation", install);
                }
            }
        }

        [Fact]
        public void HeightsComeOnePerPointFromTheElevationService()
        {
            TestSupport.StartServers();
            // Terrain.Height takes latitude first, so the two points are (40, -3) and (46.2, 7.5).
            double[] expected = { Terrain.Height(40.0, -3.0), Terrain.Height(46.2, 7.5) };
            // This call takes latitude,longitude pairs, while the GPXZ call below takes the same
            // points as longitude,latitude, and both must give the same two heights.
            Assert.Equal(expected, m_ce.CE_GetTerrainPointsElevations(new double[] { 40.0, -3.0, 46.2, 7.5 }, -1), new Tolerance());
            Assert.Equal(expected, m_ce.CE_GetGPXZTerrainPointsElevations(new double[] { -3.0, 40.0, 7.5, 46.2 }, true, false, false, -1), new Tolerance());
        }

        [Fact]
        public void ZipsHoldTheFileAtLevelsZeroAndNineAndSeveralNamesInOneArchive()
        {
            string model = m_dir + "model.dae", tex = Path.Combine("tex", "wall.png");
            Directory.CreateDirectory(m_dir + "tex");
            // 5000 repeated characters compress very well, so level 9 gives an entry clearly
            // smaller than the file.
            File.WriteAllText(model, "<COLLADA>" + new string('x', 5000) + "</COLLADA>");
            File.WriteAllBytes(m_dir + tex, new byte[] { 1, 2, 3 });
            File.WriteAllText(m_dir + "doc.kml", "<kml/>");
            foreach (int level in new[] { 0, 9 })
            {
                string zip = m_dir + "model" + level + ".zip";
                Assert.True(m_ce.CE_ZipDAEFile(model, zip, level));
                using (ZipFile z = new ZipFile(zip))
                {
                    ZipEntry e = z.GetEntry("model.dae");
                    // Level 0 stores the entry, so its compressed size is at least its size; at
                    // level 9 it must be smaller.
                    Assert.Equal(level == 0, e.CompressedSize >= e.Size);
                    using (StreamReader r = new StreamReader(z.GetInputStream(e)))
                        Assert.Equal(File.ReadAllText(model), r.ReadToEnd());
                }
            }
            string archive = m_dir + "many.kmz";
            // Deleted first because the second CE_AddFilesToZip call must add to the archive the
            // first one made, leaving three entries.
            File.Delete(archive);
            m_ce.CE_AddFilesToZip(new[] { "doc.kml", tex }, m_dir, archive);
            m_ce.CE_AddFilesToZip("model.dae", m_dir, archive);
            using (ZipFile z = new ZipFile(archive))
                Assert.Equal(new[] { "doc.kml", "tex/wall.png", "model.dae" }, z.Cast<ZipEntry>().Select(e => e.Name));
        }

        /// <summary>Once the file is read (the tree is enabled), checks the nodes that check picks and presses OK.</summary>
        static void Accept(frmKmlTree form, Func<Node, bool> check)
        {
            AdvTree tree = TestSupport.Descendants(form).OfType<AdvTree>().Single();
            // The tree stays disabled while the places file is read, so the check is armed again
            // and retried on a later timer tick instead of blocking the UI thread.
            if (!tree.Enabled)
            {
                TestSupport.WhenShown<frmKmlTree>(f => Accept(f, check));
                return;
            }
            // all is first set to null so that the lambda can call itself; it lists the nodes
            // depth first, each parent before its children.
            Func<IEnumerable<Node>, IEnumerable<Node>> all = null;
            all = nodes => nodes.SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            foreach (Node n in all(tree.Nodes))
                n.Checked = check(n);
            try
            {
                form.AcceptButton.PerformClick();
            }
            catch (Exception)
            {
                // If pressing OK throws, the form is closed so that its modal loop ends and the
                // test goes on.
                form.Close();
            }
        }

        /// <summary>
        /// Absolute tolerance of 1e-9, strict; GetHashCode returns 0 so that near-equal values are
        /// never split by their hash.
        /// </summary>
        class Tolerance : IEqualityComparer<double>
        {
            public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-9;
            public int GetHashCode(double d) => 0;
        }
    }
}
