/*
 * The interfaces of the globe viewer's automation library, as a type library import would declare
 * them: each IXxx carries the dispatch ids of its coclass in GoogleEarthCOM.cs, and each Xxx is the
 * coclass interface that code holds and casts to. They are dispatch interfaces, so only the ids
 * matter on the COM side, and ordinary managed classes (the stand-in viewer) may implement them.
 * Interfaces without a coclass in GoogleEarthCOM.cs carry the members the add-in reads.
 */
namespace EARTHLib
{
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is dispatch-only, so every member call goes through IDispatch::Invoke using
    /// its DispId. Arguments are converted to VARIANTs at call time, and errors the server reports
    /// come back as COMException when the call runs.
    /// </summary>
    [ComImport, Guid("CCE3C44B-E2C9-4C9A-B4C5-010BAAAB7059"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IApplicationGE
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CameraInfoGE GetCamera([In] int considerTerrain);
        /// <summary>
        /// MarshalAs Interface passes the camera as an interface pointer. A managed object that
        /// implements CameraInfoGE is therefore handed over through a COM callable wrapper.
        /// </summary>
        [DispId(2)]
        void SetCamera([In, MarshalAs(UnmanagedType.Interface)] CameraInfoGE camera, [In] double speed);
        [DispId(3)]
        void SetCameraParams([In] double lat, [In] double lon, [In] double alt, [In, ComAliasName("EARTHLib.AltitudeModeGE")] AltitudeModeGE altMode, [In] double Range, [In] double Tilt, [In] double Azimuth, [In] double speed);
        [DispId(4)]
        int StreamingProgressPercentage { get; }
        [DispId(5)]
        void SaveScreenShot([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] int quality);
        [DispId(6)]
        void OpenKmlFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] int suppressMessages);
        /// <summary>
        /// The string is passed by reference as a BSTR, so the server may replace it and the
        /// caller's variable then holds the new value. Pass a copy if the original text must stay
        /// intact.
        /// </summary>
        [DispId(7)]
        void LoadKmlData([In, MarshalAs(UnmanagedType.BStr)] ref string kmlData);
        /// <summary>
        /// The getter and setter share DispId 8: the getter is invoked as a property get and the
        /// setter as a property put under the same id.
        /// </summary>
        [DispId(8)]
        double AutoPilotSpeed { get; set; }
        [DispId(9)]
        ViewExtentsGE ViewExtents { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureGE GetFeatureByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureGE GetFeatureByHref([In, MarshalAs(UnmanagedType.BStr)] string href);
        [DispId(12)]
        void SetFeatureView([In, MarshalAs(UnmanagedType.Interface)] FeatureGE feature, [In] double speed);
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PointOnTerrainGE GetPointOnTerrainFromScreenCoords([In] double screen_x, [In] double screen_y);
        [DispId(14)]
        int VersionMajor { get; }
        [DispId(15)]
        int VersionMinor { get; }
        [DispId(16)]
        int VersionBuild { get; }
        /// <summary>
        /// ComAliasName only records the type library's alias name for the type. The value itself
        /// travels as the enum's underlying int.
        /// </summary>
        [DispId(17), ComAliasName("EARTHLib.AppTypeGE")]
        AppTypeGE VersionAppType { get; }
        [DispId(18)]
        int IsInitialized();
        [DispId(19)]
        int IsOnline();
        [DispId(20)]
        void Login();
        [DispId(21)]
        void Logout();
        [DispId(22)]
        void ShowDescriptionBalloon([In, MarshalAs(UnmanagedType.Interface)] FeatureGE feature);
        [DispId(23)]
        void HideDescriptionBalloons();
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureGE GetHighlightedFeature();
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureGE GetMyPlaces();
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureGE GetTemporaryPlaces();
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureCollectionGE GetLayersDatabases();
        [DispId(28)]
        double ElevationExaggeration { get; set; }
        /// <summary>
        /// The handle arrives as a 32-bit int. Wrap it with new IntPtr(value) before passing it to
        /// WinForms or Win32 calls, as Interface does with its hWnd arguments.
        /// </summary>
        [DispId(29)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int GetMainHwnd();
        [DispId(30)]
        TourControllerGE TourController { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(31)]
        SearchControllerGE SearchController { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(32)]
        AnimationControllerGE AnimationController { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(33)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int GetRenderHwnd();
    }

    /// <summary>
    /// This interface shares its GUID with IApplicationGE, so casting a COM object to either one
    /// requests the same interface. The CoClass attribute makes new ApplicationGE() in C# create
    /// the class named there.
    /// </summary>
    [ComImport, Guid("CCE3C44B-E2C9-4C9A-B4C5-010BAAAB7059"), CoClass(typeof(ApplicationGEClass))]
    public interface ApplicationGE : IApplicationGE
    {
    }

    [ComImport, Guid("B73D06F3-5EC6-49F1-803E-BD1C25EA54D0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICameraInfoGE
    {
        [DispId(1)]
        double FocusPointLatitude { get; set; }
        [DispId(2)]
        double FocusPointLongitude { get; set; }
        [DispId(3)]
        double FocusPointAltitude { get; set; }
        [DispId(4), ComAliasName("EARTHLib.AltitudeModeGE")]
        AltitudeModeGE FocusPointAltitudeMode { get; set; }
        [DispId(5)]
        double Range { get; set; }
        [DispId(6)]
        double Tilt { get; set; }
        [DispId(7)]
        double Azimuth { get; set; }
    }

    /// <summary>
    /// Same pairing as ApplicationGE: the GUID matches ICameraInfoGE, and new CameraInfoGE()
    /// creates the named class.
    /// </summary>
    [ComImport, Guid("B73D06F3-5EC6-49F1-803E-BD1C25EA54D0"), CoClass(typeof(CameraInfoGEClass))]
    public interface CameraInfoGE : ICameraInfoGE
    {
    }

    [ComImport, Guid("C4ED654C-B076-4A9D-AB8B-DEF9145A0485"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAnimationControllerGE
    {
        [DispId(1)]
        void Play();
        [DispId(2)]
        void Pause();
        [DispId(3)]
        TimeIntervalGE SliderTimeInterval { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The setter's parameter is marshalled as an interface pointer, just as the getter's
        /// return value is.
        /// </summary>
        [DispId(4)]
        TimeIntervalGE CurrentTimeInterval { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    [ComImport, Guid("C4ED654C-B076-4A9D-AB8B-DEF9145A0485"), CoClass(typeof(AnimationControllerGEClass))]
    public interface AnimationControllerGE : IAnimationControllerGE
    {
    }

    [ComImport, Guid("C6C3C9DB-7D23-44B0-AA59-D693874F1A94"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFeatureCollectionGE : IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default member, so this indexer is the collection's default
        /// property.
        /// </summary>
        [DispId(0)]
        FeatureGE this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { get; }
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The interop layer turns the enumerator the
        /// server returns into an IEnumerator, which lets foreach run over a FeatureCollectionGE.
        /// The new modifier hides IEnumerable.GetEnumerator so that both resolve to this dispatch
        /// member.
        /// </summary>
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("C6C3C9DB-7D23-44B0-AA59-D693874F1A94"), CoClass(typeof(FeatureCollectionGEClass))]
    public interface FeatureCollectionGE : IFeatureCollectionGE
    {
    }

    /// <summary>Visibility and HasView are 0/1 ints, as in the rest of the library.</summary>
    [ComImport, Guid("A6A31A9D-16A9-4DC2-8D4B-99FC8762FC84"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface FeatureGE
    {
        [DispId(1)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        int Visibility { get; set; }
        [DispId(3)]
        int HasView { get; }
        [DispId(4)]
        void Highlight();
        /// <summary>
        /// Together with GetChildren, this lets code walk the feature tree up and down, for example
        /// starting from GetMyPlaces or GetLayersDatabases.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureGE GetParent();
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureCollectionGE GetChildren();
        [DispId(7)]
        TimeIntervalGE TimeInterval { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>Degrees and metres; ProjectedOntoGlobe is 1 when the screen point missed the terrain.</summary>
    [ComImport, Guid("9CE2FF72-AF7F-4626-B05A-44D0ADA59672"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PointOnTerrainGE
    {
        [DispId(1)]
        double Latitude { get; }
        [DispId(2)]
        double Longitude { get; }
        /// <summary>
        /// CE_GetGroundAltitude returns this value from the point that
        /// GetPointOnTerrainFromScreenCoords yields for the converted screen position.
        /// </summary>
        [DispId(3)]
        double Altitude { get; }
        [DispId(4)]
        int ProjectedOntoGlobe { get; }
        [DispId(5)]
        int ZeroElevationExaggeration { get; }
    }

    /// <summary>The latitudes and longitudes in degrees that bound the visible view.</summary>
    [ComImport, Guid("27790E9D-C203-4A5A-9AED-C071EBF81CA3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ViewExtentsGE
    {
        /// <summary>
        /// All four bounds are read-only. A new ViewExtents read is needed to see the view after
        /// the camera moves.
        /// </summary>
        [DispId(1)]
        double North { get; }
        [DispId(2)]
        double South { get; }
        [DispId(3)]
        double East { get; }
        [DispId(4)]
        double West { get; }
    }

    /// <summary>Times as OLE automation dates.</summary>
    [ComImport, Guid("6079EC91-ED28-488D-9C03-8BC92A54E2A0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TimeIntervalGE
    {
        /// <summary>
        /// DateTime.FromOADate converts each value to a DateTime.
        /// </summary>
        [DispId(1)]
        double BeginTime { get; }
        [DispId(2)]
        double EndTime { get; }
    }

    [ComImport, Guid("6AFCE093-B9AC-476B-BD31-927E5856E5F7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TourControllerGE
    {
        /// <summary>
        /// This interface has no CoClass pairing, so C# cannot create it with new. Code gets it
        /// through ApplicationGE.TourController. SearchControllerGE and AnimationControllerGE are
        /// obtained the same way.
        /// </summary>
        [DispId(1)]
        void PlayOrPause();
        [DispId(2)]
        void Stop();
        [DispId(3)]
        double Speed { get; set; }
        [DispId(4)]
        double PauseDelay { get; set; }
        [DispId(5)]
        int Cycles { get; set; }
    }

    [ComImport, Guid("11DEB265-E063-4CFD-861C-17B31D66E4C7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SearchControllerGE
    {
        [DispId(1)]
        void Search([In, MarshalAs(UnmanagedType.BStr)] string searchString);
        /// <summary>
        /// The result is an int rather than a bool, so callers test it against zero.
        /// </summary>
        [DispId(2)]
        int IsSearchInProgress();
        /// <summary>
        /// The results come back as a FeatureCollectionGE, so they can be indexed or enumerated
        /// with foreach like any other feature collection.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureCollectionGE GetResults();
        [DispId(4)]
        void ClearResults();
    }
}
