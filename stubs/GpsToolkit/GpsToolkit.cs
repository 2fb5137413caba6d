/*
 * Stand-in for the GpsToolkit COM library (grid/projection conversions). Only what the add-in
 * calls: GpsProjection, GpsGridParameters, Units, GpsConstants and GpsUtilities. The maths is done
 * by the NuGet package ProjNET. Known grids: WGS84 (EPSG 4326), the WGS84 UTM zones (32601-32660,
 * 32701-32760) and the grids listed in grids.csv beside this assembly
 * (header line, then country;countrycode;epsg;name;wkt).
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace GpsToolkit
{
    /// <summary>Unit of a grid; the value is the EPSG unit-of-measure code.</summary>
    public enum Units
    {
        Metre = 9001,
        Degree = 9102,
    }

    public class GpsConstants
    {
        public Units GPS_PROJECTION_UNITS_M => Units.Metre;
    }

    public class GpsUtilities
    {
        // Metres per unit; a degree counts as its arc length on the WGS84 equator. Units of the
        // grids loaded from grids.csv are added when they load.
        internal static readonly Dictionary<Units, double> s_metresPerUnit = new Dictionary<Units, double>
        {
            { Units.Metre, 1.0 },
            { Units.Degree, Math.PI * 6378137.0 / 180.0 },
        };

        public double ConvertUnits(Units from, Units to, double value)
        {
            return value * s_metresPerUnit[from] / s_metresPerUnit[to];
        }
    }

    public class GpsGridParameters
    {
        internal CoordinateSystem m_cs;

        /// <summary>EPSG id of the loaded grid; 0 when none is loaded.</summary>
        public int Id { get; set; }

        /// <summary>Central meridian of the projection in degrees (0 for a geographic grid).</summary>
        public double OriginLongitude { get; private set; }

        public Units Units { get; private set; } = Units.Metre;

        /// <summary>Loads the grid with this EPSG id. An unknown id returns false and leaves no grid loaded (Id 0).</summary>
        public bool LoadFromId(int epsg)
        {
            m_cs = Create(epsg);
            Id = m_cs == null ? 0 : epsg;
            OriginLongitude = 0;
            Units = Units.Metre;
            if (m_cs is GeographicCoordinateSystem)
            {
                Units = Units.Degree;
            }
            else if (m_cs is ProjectedCoordinateSystem pcs)
            {
                foreach (string name in new[] { "central_meridian", "longitude_of_center", "longitude_of_origin" })
                {
                    ProjectionParameter p = pcs.Projection.GetParameter(name);
                    if (p != null)
                    {
                        OriginLongitude = p.Value;
                        break;
                    }
                }
                Units = (Units)(int)pcs.LinearUnit.AuthorityCode;
                GpsUtilities.s_metresPerUnit[Units] = pcs.LinearUnit.MetersPerUnit;
            }
            return m_cs != null;
        }

        private static CoordinateSystem Create(int epsg)
        {
            if (epsg == 4326)
            {
                return GeographicCoordinateSystem.WGS84;
            }
            if ((epsg > 32600 && epsg <= 32660) || (epsg > 32700 && epsg <= 32760))
            {
                return ProjectedCoordinateSystem.WGS84_UTM(epsg % 100, epsg < 32700);
            }
            string dir = Path.GetDirectoryName(new Uri(typeof(GpsGridParameters).Assembly.CodeBase).LocalPath);
            string file = Path.Combine(dir, "grids.csv");
            if (!File.Exists(file))
            {
                return null;
            }
            bool header = true;
            foreach (string line in File.ReadLines(file))
            {
                string[] cols = line.Split(new[] { ';' }, 5);
                if (!header && cols.Length == 5 && int.TryParse(cols[2].Trim(), out int id) && id == epsg)
                {
                    return new CoordinateSystemFactory().CreateFromWkt(cols[4].Trim());
                }
                header = false;
            }
            return null;
        }
    }

    /// <summary>
    /// One point and its conversion between two grids: Latitude/Longitude (degrees) and
    /// Easting/Northing (in the grid's units) are one point, so a geographic grid's Easting/Northing
    /// carry its longitude/latitude.
    /// </summary>
    public class GpsProjection
    {
        private CoordinateSystem m_from, m_to;
        private MathTransform m_transform;

        /// <summary>The licence code of the original library; kept, not checked.</summary>
        public string RegistrationCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Easting { get => Longitude; set => Longitude = value; }
        public double Northing { get => Latitude; set => Latitude = value; }

        /// <summary>Converts the point held in the properties from grid 'from' to grid 'to' (both GpsGridParameters).</summary>
        public void TransformGrid(ref object from, ref object to)
        {
            CoordinateSystem src = ((GpsGridParameters)from).m_cs;
            CoordinateSystem dst = ((GpsGridParameters)to).m_cs;
            if (src == null || dst == null)
            {
                throw new InvalidOperationException("Grid not loaded");
            }
            if (src != m_from || dst != m_to)
            {
                m_transform = new CoordinateTransformationFactory().CreateFromCoordinateSystems(src, dst).MathTransform;
                m_from = src;
                m_to = dst;
            }
            double x = Easting, y = Northing;
            // The ref overload: the tuple one does not bind where the test host loads its own
            // System.ValueTuple.
            m_transform.Transform(ref x, ref y);
            Easting = x;
            Northing = y;
        }
    }
}
