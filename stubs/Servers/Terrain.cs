/*
 * The one terrain model of the stand-ins: a smooth height in metres for a latitude and longitude
 * in degrees. The globe viewer stand-in and the elevation service both use it, so that heights
 * agree wherever the add-in asks.
 */
using System;

namespace Servers
{
    public static class Terrain
    {
        public static double Height(double lat, double lon)
        {
            double a = lat * Math.PI / 180.0 * 20.0, b = lon * Math.PI / 180.0 * 20.0;
            return 300.0 + 200.0 * Math.Sin(a) * Math.Cos(b);
        }
    }
}
