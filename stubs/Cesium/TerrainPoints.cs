/*
 * Stands in for the Cesium terrain library: asks an elevation service for the ground height of a
 * list of points. The service address is the appSetting "ElevationServiceUrl" (default
 * http://127.0.0.1:8765/elevation). Protocol: HTTP POST, text/plain body with one "lon,lat" line
 * per point in decimal degrees (invariant culture); the text/plain answer holds one height in
 * metres per line, invariant culture, in the same order.
 */
namespace Cesium
{
    using System;
    using System.Configuration;
    using System.Globalization;
    using System.Net;
    using System.Text;

    /// <summary>lon and lat in radians, h in metres.</summary>
    public class TerrainPoint
    {
        public double lon;
        public double lat;
        public double h;
    }

    public static class TerrainPoints
    {
        /// <summary>Fills h of every point; false (heights untouched) when the service fails.</summary>
        public static bool GetTerrainPointsElevations(ref TerrainPoint[] points, int hwnd)
        {
            if (points == null)
            {
                return false;
            }
            string url = ConfigurationManager.AppSettings["ElevationServiceUrl"];
            if (string.IsNullOrEmpty(url))
            {
                url = "http://127.0.0.1:8765/elevation";
            }
            const double toDeg = 180.0 / Math.PI;
            StringBuilder body = new StringBuilder();
            foreach (TerrainPoint p in points)
            {
                body.Append((p.lon * toDeg).ToString("R", CultureInfo.InvariantCulture)).Append(',')
                    .Append((p.lat * toDeg).ToString("R", CultureInfo.InvariantCulture)).Append('\n');
            }
            try
            {
                string answer;
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "text/plain; charset=utf-8";
                    answer = client.UploadString(url, "POST", body.ToString());
                }
                string[] lines = answer.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length != points.Length)
                {
                    return false;
                }
                double[] heights = new double[lines.Length];
                for (int i = 0; i < lines.Length; i++)
                {
                    heights[i] = double.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                }
                for (int i = 0; i < points.Length; i++)
                {
                    points[i].h = heights[i];
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
