/*
 * Coordinates and grids called through Interface as the CAD host calls them: WGS84 to a
 * projected grid and back, with and without the drawing transform, the viewer's UTM zone grid,
 * grid units, EPSG checks, the zone check and window and the errors of missing grids. Expected
 * values were computed apart (Krueger-series transverse Mercator, EPSG Lambert conic formulas).
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SOLLAVO.Tests
{
    /// <summary>
    /// Each test gets its own Interface, so grids and transforms set in one test are not seen by
    /// another.
    /// </summary>
    public class GridTests
    {
        readonly Interface m_ce = TestSupport.NewInterface();

        static void Near(double[] expected, double[] actual, double tolerance)
        {
            Assert.Equal(expected.Length, actual.Length);
            for (int i = 0; i < expected.Length; i++)
                Assert.InRange(actual[i], expected[i] - tolerance, expected[i] + tolerance);
        }

        [Fact]
        public void WGS84ToUTM33NAndBackWithAndWithoutTheDrawingTransform()
        {
            m_ce.CE_DefineUTM(32633);
            // EPSG 32633 is WGS84 / UTM 33N, whose central meridian is 15°E, so 15°E maps to the
            // false easting 500000.
            Near(new[] { 500000, 4982950.4002 }, m_ce.CE_WGS84toUTM(15, 45, false), 0.01);
            Near(new[] { 16.0, 45 }, m_ce.CE_UTMtoWGS84Array(578815.3029, 4983436.7683, false), 1e-7);

            // Offset (500000, 4980000), 30 degrees, scale 2.
            double[] geo = { 500000, 4980000, Math.PI / 6, 2, 32633 };
            // The georeference set here is what true selects in the conversions below.
            Assert.Equal(1, m_ce.CE_SetGeoRefParams(geo));
            Assert.Equal(geo, m_ce.CE_GetGeoRefParams());
            // Drawing (100,50) turned 30 degrees and doubled gives 2 × (86.6025 − 25, 50 +
            // 43.3013) = (123.2051, 186.6025), which is then added to the offset.
            Near(new[] { 500123.2051, 4980186.6025 }, m_ce.CE_DWGtoUTM(100, 50), 1e-4);
            Near(new[] { 100.0, 50 }, m_ce.CE_UTMtoDWG(500123.20508, 4980186.60254), 1e-4);
            // With true, the WGS84 point ends in drawing units. The grid point (578815.3029,
            // 4983436.7683) minus the offset, halved and turned back 30 degrees, gives about
            // (34987, −18216).
            Near(new[] { 34987.2194, -18215.6614 }, m_ce.CE_WGS84toUTM(16, 45, true), 0.01);
            Near(new[] { 16.0, 45 }, m_ce.CE_UTMtoWGS84Array(34987.2194, -18215.6614, true), 1e-7);
            // This variant answers latitude first.
            Near(new[] { 45.0, 16 }, m_ce.CE_UTMtoLatLonGE(34987.2194, -18215.6614, true), 1e-7);
        }

        [Fact]
        public void ViewerZoneGridOfAPointInTheNextZone()
        {
            m_ce.CE_SetGeoRefParams(new double[] { 500000, 4980000, Math.PI / 6, 2, 32633 });
            // 20°E lies in zone 34, from 18°E to 24°E, so the viewer's zone grid is UTM 34N.
            Assert.True(m_ce.CE_SetGEZoneGridParameters(45, 20));
            // 18.5E 45N: UTM 33N (775853.7290, 4988911.8386), drawing (121676.1282, -65104.4930), UTM 34N (302961.6718, 4985991.0174).
            Near(new[] { 302961.6718, 4985991.0174 }, m_ce.CE_UTMtoUTMGE(775853.7290, 4988911.8386, false), 0.01);
            // With false the input is UTM 33N; with true it is drawing coordinates, which first go
            // through the georeference.
            Near(new[] { 302961.6718, 4985991.0174 }, m_ce.CE_UTMtoUTMGE(121676.1282, -65104.4930, true), 0.01);
            Near(new[] { 121676.1282, -65104.4930 }, m_ce.CE_UTMGEtoUTM(302961.6718, 4985991.0174, true), 0.01);
            // Answers latitude first, like the other viewer outputs.
            Near(new[] { 45.0, 18.5 }, m_ce.CE_UTMGEtoLatLon(302961.6718, 4985991.0174), 1e-7);
            Near(new[] { 302961.6718, 4985991.0174 }, m_ce.CE_LatLonGEtoUTMGE(45, 18.5), 0.01);
        }

        [Fact]
        public void MetreAndFootGridsAndEPSGChecks()
        {
            m_ce.CE_DefineUTM(32633);
            Assert.Equal(1, m_ce.CE_GetGridToMFact());
            // EPSG unit code 9001 is the metre.
            Assert.Equal(9001, m_ce.CE_GetGridUnitsCode());
            m_ce.CE_DefineUTM(2263);
            // EPSG 2263 is in US survey feet, one of which is 1200/3937 m (unit code 9003). Its
            // coordinates come back in feet.
            Assert.Equal(1200.0 / 3937, m_ce.CE_GetGridToMFact(), 12);
            Assert.Equal(9003, m_ce.CE_GetGridUnitsCode());
            Near(new[] { 998103.6427, 212525.8404 }, m_ce.CE_WGS84toUTM(-73.95, 40.75, false), 0.03);
            Assert.True(m_ce.CE_ValidEPSG(27700));
            Assert.True(m_ce.CE_ValidEPSG(32733));
            // 12345 is not an EPSG code the check accepts.
            Assert.False(m_ce.CE_ValidEPSG(12345));
        }

        [Fact]
        public void ZoneWindowOnlyForAWGS84DrawingGrid()
        {
            m_ce.CE_SetGeoRefParams(new double[] { 0, 0, 0, 1, 32633 });
            // For a UTM drawing grid the window widens to the whole 12°E–18°E zone at that
            // latitude, about 263554 to 736409 m of easting.
            Near(new[] { 263553.9739, 4987329.5045, 736408.9680, 4988329.4273 }, m_ce.CE_PMinMaxUTMCoords(500000, 4982950.4, 501000, 4983950.4), 0.01);
            m_ce.CE_SetGeoRefParams(new double[] { 0, 0, 0, 1, 27700 });
            // A grid that is not WGS84 UTM, such as 27700, gets its window back unchanged.
            Assert.Equal(new double[] { 530000, 180000, 531000, 181000 }, m_ce.CE_PMinMaxUTMCoords(530000, 180000, 531000, 181000));
            // A geographic drawing grid: its coordinates are longitude and latitude, the window 6 degrees wide.
            m_ce.CE_SetGeoRefParams(new double[] { 0, 0, 0, 1, 4326 });
            // With 4326 both conversions give back their input.
            Near(new[] { 2.35, 48.85 }, m_ce.CE_WGS84toUTM(2.35, 48.85, false), 1e-9);
            Near(new[] { 2.4, 48.9 }, m_ce.CE_UTMtoWGS84Array(2.4, 48.9, false), 1e-9);
            Near(new[] { -3, 48.85, 3, 48.9 }, m_ce.CE_PMinMaxUTMCoords(2.35, 48.85, 2.4, 48.9), 1e-9);
        }

        [Fact]
        public void PointOutsideTheZoneIsAskedAbout()
        {
            m_ce.CE_DefineUTM(32633);
            // 16°E is inside zone 33, so no question is asked. At 22°E the answer given in the box
            // becomes the result.
            Assert.True(m_ce.CheckUTMZone(45, 16));
            TestSupport.WhenShown<Form>(f => TestSupport.Click(f, "Yes"));
            Assert.True(m_ce.CheckUTMZone(45, 22));
            TestSupport.WhenShown<Form>(f => TestSupport.Click(f, "No"));
            Assert.False(m_ce.CheckUTMZone(45, 22));
        }

        [Fact]
        public void ConversionsReportMissingGrids()
        {
            // With no grid defined, a conversion throws.
            Assert.ThrowsAny<Exception>(() => m_ce.CE_WGS84toUTM(15, 45, false));
            m_ce.CE_DefineUTM(32633);
            m_ce.CE_SetGEZoneGridParameters(45, 20);
            m_ce.CE_CloseWGS84();
            // Closing WGS84 still leaves the UTM conversion working, while the viewer zone
            // conversion throws InvalidOperationException.
            Assert.Equal(500000, m_ce.CE_WGS84toUTM(15, 45, false)[0], 2);
            Assert.Throws<InvalidOperationException>(() => m_ce.CE_UTMGEtoLatLon(302961.6718, 4985991.0174));
            m_ce.CE_CloseUTM();
            // After the UTM grid is also closed, conversion throws again.
            Assert.ThrowsAny<Exception>(() => m_ce.CE_WGS84toUTM(15, 45, false));
        }
    }
}
