/*
 * Stand-in for the outside elevation service: POST /elevation with a text/plain body of one
 * "lon,lat" line per point in decimal degrees (invariant culture), as Cesium.TerrainPoints sends
 * it; the text/plain answer holds one height in metres per line, in the same order, from the
 * shared terrain model. A line that is not a number pair gets 400.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text;

namespace Servers
{
    public static partial class Program
    {
        static partial void HandleElevation(HttpListenerContext ctx, ref bool handled)
        {
            if (ctx.Request.Url.AbsolutePath != "/elevation")
                return;
            handled = true;
            StringBuilder answer = new StringBuilder();
            foreach (string line in ReadBody(ctx).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] lonlat = line.Split(',');
                double lon, lat;
                if (lonlat.Length != 2
                    || !double.TryParse(lonlat[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lon)
                    || !double.TryParse(lonlat[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lat))
                {
                    Reply(ctx, 400, "text/plain", Encoding.UTF8.GetBytes("bad point: " + line));
                    return;
                }
                answer.Append(Terrain.Height(lat, lon).ToString("R", CultureInfo.InvariantCulture)).Append('\n');
            }
            Reply(ctx, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(answer.ToString()));
        }
    }
}
