/*
 * Named integer codes for image file type, imagery mode, service provider and terrain provider.
 * Values are explicit, so stored or passed numbers stay stable.
 */
namespace SOLLAVO
{
    internal enum ImageFType
    {
        IMGFT_BMP = 1,
        IMGFT_JPEG = 2,
        IMGFT_TIFF = 3
    }

    public enum ImageMode
    {
        Satellite = 0,
        Map = 1,
        Hybrid = 2,
        AsDisplayed = 3
    }

    public enum ServiceProvider
    {
        Google = 0,
        Bing = 1,
        ESRI = 2,
        Mapbox = 3,
        GoogleEarth = 4
    }

    public enum TerrainProvider
    {
        GoogleEarth = 0,
        Cesium = 1,
        GPXZ = 2
    }
}
