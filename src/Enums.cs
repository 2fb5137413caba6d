/*
 * Named integer codes for image file type, imagery mode, service provider and terrain provider,
 * the pending pick of a dialog, viewer start results, colour sources, licence-service results,
 * program ids and plan features. Values are explicit where they are stored or passed on, so
 * those numbers stay stable.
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

    /// <summary>
    /// What a hidden dialog waits for the host to pick in the drawing.
    /// </summary>
    public enum FormAction
    {
        None,
        SelectFirstPt,
        SelectSecondPt,
        SelectDwgObjs,
        SelectAngle,
        SelectClosedPolyline,
        SelectOpenPolyline,
        SelectPt
    }

    /// <summary>
    /// Result of starting the viewer; CE_InitGE returns it as an int.
    /// </summary>
    public enum GEResult
    {
        Success = 0,
        Error = 1,
        Canceled = 2
    }

    /// <summary>
    /// Where an exported colour comes from; the int values are saved and sent to the host.
    /// </summary>
    public enum ColorType
    {
        None = 0,
        ByObject = 1,
        Defined = 2
    }

    /// <summary>
    /// Codes of the licence service and of the local steps before a call. Only Success is zero.
    /// </summary>
    public enum ReturnValue
    {
        Success = 0,
        Exception = 1,
        NetworkNotReady = 2,
        LicenseNotFound = 3,
        InvalidLicense = 4,
        LicenseExpired = 5,
        LicenseNotProvisioned = 6,
        MaximumProvisionsReached = 7,
        ProvisioningNotAllowed = 8,
        LicenseTypeError = 9,
        EvaluationAlreadyRegistered = 10,
        BadProvidedPassword = 11,
        NameMismatch = 12,
        LicenseServerConnectionError = 13,
        LicenseServerReceiveError = 14,
        LicenseServerSendError = 15,
        LicenseServerConnectionTimeout = 16,
        LicenseServerNeedVersionUpdate = 17,
        UnknownLicenseServerError = 18,
        RegistryReadKeyError = 19,
        RegistryReadValueError = 20,
        RegistrySetKeyError = 21,
        RegistryAccessDeniedError = 22,
        LicenseAlreadyProvisioned = 23,
        SubscriptionExpired = 24,
        UnknownBillingConfigVersion = 25,
        UpgradeRequired = 26,
        LicenseNotSubscription = 27,
        LicenseSubscriptionOwner = 28
    }

    /// <summary>
    /// Program ids carried in a licence key. Zero is no program.
    /// </summary>
    public enum ProgramCLSID
    {
        ZALBEZO_SE_MONTHLY = 1,
        ZALBEZO_SE_TRIAL = 2,
        ZALBEZO_SE_YEARLY = 3,
        ZALBEZO_SE_STIS_YEARLY = 4,
        ZALBEZO_SE_TRIAL_EXP = 5,
        ZALBEZO_SE_STIS_TRIAL_EXP = 6,
        OSPEEDEARTH_YEARLY = 7,
        OSPEEDEARTH_TRIAL_EXP = 8,
        OSPEEDEARTH_TRIAL = 9
    }

    /// <summary>
    /// Plan feature bits, OR-ed into ProgramInfo.Features and so into Interface.m_Features. The
    /// bit 8 is left out: in m_Features it marks the evaluation demo.
    /// </summary>
    public enum Features
    {
        OMEDP = 1,
        TSShared = 2,
        NMEA = 4,
        CAD = 16
    }
}
