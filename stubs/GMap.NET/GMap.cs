/*
 * Stands in for the GMap.NET map control library: only its two geographic value types, a
 * latitude/longitude point and a latitude/longitude rectangle, which the add-in uses to measure
 * areas in degrees.
 */
namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; }
        public double Lng { get; }
    }

    /// <summary>Anchored at its top-left corner (north-west); latitudes grow northwards.</summary>
    public struct RectLatLng
    {
        public RectLatLng(double lat, double lng, double widthLng, double heightLat)
        {
            Lat = lat;
            Lng = lng;
            WidthLng = widthLng;
            HeightLat = heightLat;
        }

        public double Lat { get; }
        public double Lng { get; }
        public double WidthLng { get; }
        public double HeightLat { get; }
        public double Left { get { return Lng; } }
        public double Top { get { return Lat; } }
        public double Right { get { return Lng + WidthLng; } }
        public double Bottom { get { return Lat - HeightLat; } }
        public PointLatLng LocationMiddle { get { return new PointLatLng(Lat - HeightLat / 2, Lng + WidthLng / 2); } }
    }
}
