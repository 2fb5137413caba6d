/*
 * Coordinate and grid members of the Interface class: releasing the grids, the viewer's WGS84 UTM
 * zone grid (UTMGE) and conversions to and from it, the projected grid's units, EPSG checks and the
 * georeference in use. They work on the GpsToolkit objects that InitGpsVars makes, and on drawing
 * coordinates through CE_DWGtoUTM and CE_UTMtoDWG.
 */
using System;
using System.Runtime.InteropServices;
using GpsToolkit;

namespace SOLLAVO
{
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// Lets the projected grid go; conversions report a missing grid until one is loaded again.
        /// </summary>
        [ComVisible(true)]
        public void CE_CloseUTM()
        {
            m_gpsGridParameters = null;
            m_objGpsGrid = null;
        }

        /// <summary>
        /// Lets the viewer grid and its UTM zone grid go; InitGpsVars makes them anew.
        /// </summary>
        [ComVisible(true)]
        public void CE_CloseWGS84()
        {
            m_gpsGEGridParameters = null;
            m_objGpsGEGrid = null;
            m_gpsGEZoneGridParameters = null;
            m_objGpsGEZoneGrid = null;
        }

        /// <summary>
        /// Loads the WGS84 UTM zone grid (EPSG 326zz north, 327zz south) of the point as the
        /// viewer's zone grid; false when it does not load.
        /// </summary>
        [ComVisible(true)]
        public bool CE_SetGEZoneGridParameters(double lat, double lng)
        {
            InitGpsVars();
            int zone = Math.Min(60, (int)((lng + 180) / 6.0 + 1));
            try
            {
                m_gpsGEZoneGridParameters.LoadFromId((lat >= 0 ? 32600 : 32700) + zone);
            }
            catch
            {
                return false;
            }
            m_objGpsGEZoneGrid = m_gpsGEZoneGridParameters;
            return m_gpsGEZoneGridParameters.Id != 0;
        }

        /// <summary>
        /// Projected grid (or drawing, with drawingCoords) to the zone grid: { easting, northing }.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_UTMtoUTMGE(double xUTM, double yUTM, bool drawingCoords)
        {
            CheckUTMGPS();
            double[] pt = drawingCoords ? CE_DWGtoUTM(xUTM, yUTM) : new double[] { xUTM, yUTM };
            m_gpsProjection.Easting = pt[0];
            m_gpsProjection.Northing = pt[1];
            m_gpsProjection.TransformGrid(ref m_objGpsGrid, ref m_objGpsGEZoneGrid);
            return new double[] { m_gpsProjection.Easting, m_gpsProjection.Northing };
        }

        /// <summary>
        /// Zone grid to the projected grid (or drawing, with drawingCoords): { x, y }.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_UTMGEtoUTM(double xUTMGE, double yUTMGE, bool drawingCoords)
        {
            CheckUTMGPS();
            m_gpsProjection.Easting = xUTMGE;
            m_gpsProjection.Northing = yUTMGE;
            m_gpsProjection.TransformGrid(ref m_objGpsGEZoneGrid, ref m_objGpsGrid);
            if (drawingCoords)
                return CE_UTMtoDWG(m_gpsProjection.Easting, m_gpsProjection.Northing);
            return new double[] { m_gpsProjection.Easting, m_gpsProjection.Northing };
        }

        /// <summary>
        /// Zone grid to WGS84: { latitude, longitude }.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_UTMGEtoLatLon(double xUTMGE, double yUTMGE)
        {
            InitGpsVars();
            m_gpsProjection.Easting = xUTMGE;
            m_gpsProjection.Northing = yUTMGE;
            m_gpsProjection.TransformGrid(ref m_objGpsGEZoneGrid, ref m_objGpsGEGrid);
            return new double[] { m_gpsProjection.Latitude, m_gpsProjection.Longitude };
        }

        /// <summary>
        /// WGS84 to the zone grid: { easting, northing }.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_LatLonGEtoUTMGE(double lat, double lng)
        {
            InitGpsVars();
            m_gpsProjection.Latitude = lat;
            m_gpsProjection.Longitude = lng;
            m_gpsProjection.TransformGrid(ref m_objGpsGEGrid, ref m_objGpsGEZoneGrid);
            return new double[] { m_gpsProjection.Easting, m_gpsProjection.Northing };
        }

        /// <summary>
        /// Projected grid (or drawing, with drawingCoords) to WGS84: { latitude, longitude }, the
        /// reverse order of CE_UTMtoWGS84Array.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_UTMtoLatLonGE(double xUTM, double yUTM, bool drawingCoords)
        {
            double longitude = 0, latitude = 0;
            UTMtoWGS84(xUTM, yUTM, ref longitude, ref latitude, drawingCoords);
            return new double[] { latitude, longitude };
        }

        /// <summary>
        /// The projected grid's units as a GpsToolkit Units code; 0 with no grid.
        /// </summary>
        [ComVisible(true)]
        public int CE_GetGridUnitsCode()
        {
            if (m_gpsGridParameters == null)
                return 0;
            return (int)m_gpsGridParameters.Units;
        }

        /// <summary>
        /// True when a grid with this EPSG id loads.
        /// </summary>
        [ComVisible(true)]
        public bool CE_ValidEPSG(int EPSG)
        {
            try
            {
                GpsGridParameters grid = new GpsGridParameters();
                grid.LoadFromId(EPSG);
                return grid.Id != 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// { offset x, offset y, rotation, scale, EPSG } as CE_SetGeoRefParams takes them.
        /// </summary>
        [ComVisible(true)]
        public double[] CE_GetGeoRefParams()
        {
            return new double[] { m_offsetVect.X, m_offsetVect.Y, m_rotation, m_scale, m_EPSG };
        }
    }
}
