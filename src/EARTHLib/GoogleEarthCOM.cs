/*
 * Declares managed bindings for the globe's COM automation library, so C# code drives the native
 * viewer directly. Each class carries a COM class GUID and forwards every extern member to the
 * native object through its dispatch id, with no managed logic in between. ApplicationGEClass is
 * the entry point: it hands out camera snapshots, features, feature collections and the animation
 * controller, and the other classes wrap those objects. A typical path reads a CameraInfoGE from
 * GetCamera, changes its properties and passes it back to SetCamera. Feature lookups feed
 * SetFeatureView and ShowDescriptionBalloon. The enums carry the type library's own numbers and
 * must keep them.
 */
namespace EARTHLib {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Creating this class with new activates the native object by the GUID above. If that class is
    /// not registered on the machine, activation throws a COMException rather than returning null.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1A239250-B650-4B63-B4CF-7FCC4DC07DC6")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class AnimationControllerGEClass : IAnimationControllerGE, AnimationControllerGE {
        /// <summary>
        /// Like every extern member in this file, Play has no managed body. The runtime marshals
        /// the call to the native object, and a failing HRESULT surfaces as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Play();

        /// <summary>
        /// Pause takes no arguments and returns nothing, so a caller learns of failure only through
        /// an exception from the native call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pause();

        /// <summary>
        /// There is no setter, so the slider's interval can be read through this binding but not
        /// changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern TimeIntervalGE SliderTimeInterval {
            // An accessor carries the same dispatch id as its property. COM tells get from put by
            // invocation kind, so both accessors of a property must keep that one id.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Unlike SliderTimeInterval, this property can be both read and written. The
        /// TimeIntervalGE interface the getter returns can be handed back to the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern TimeIntervalGE CurrentTimeInterval {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The In attribute marks the interface pointer as input only, so the setter sends the
            // interval to the native side and nothing is copied back.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }
    
    /// <summary>
    /// The numbering starts at 1, so default(AltitudeModeGE) is 0 and names no member. A
    /// zero-initialised field or an unset int cast to this enum still sends 0 to the native calls,
    /// unchecked.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ECF071D1-75F4-4F61-A5D9-D96EEAF5EC1D")]
    public enum AltitudeModeGE {
        /// <summary>
        /// Value 1 is what SetCameraParams and FocusPointAltitudeMode send across for this mode.
        /// The native side reads the number, not the name, so renumbering changes the meaning.
        /// </summary>
        RelativeToGroundAltitudeGE = 1,
        /// <summary>
        /// Value 2 crosses the COM boundary as a plain int, like the member above.
        /// </summary>
        AbsoluteAltitudeGE = 2,
    }
    
    /// <summary>
    /// The values leave gaps, with 3 and 4 unused and 255 at the end, and must match the type
    /// library's numbers. Casting an unlisted int yields an unnamed value rather than UnknownGE.
    /// For example, (AppTypeGE)3 has no name and its ToString() returns "3", so a switch over this
    /// enum needs a default branch.
    /// </summary>
    public enum AppTypeGE {
        EnterpriseClientGE = 0,
        ProGE = 1,
        PlusGE = 2,
        FreeGE = 5,
        /// <summary>
        /// Nothing in this binding limits VersionAppType to the listed values; it returns whatever
        /// number the native call yields.
        /// </summary>
        UnknownGE = 255,
    }
    
    /// <summary>
    /// Creating this class with new activates the native application object by this GUID, and it
    /// throws if the class is unregistered. Each of the other classes' interfaces can be reached
    /// from here, through GetCamera, GetLayersDatabases and AnimationController.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8097D7E9-DB9E-4AEF-9B28-61D82A1DF784")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ApplicationGEClass : IApplicationGE, ApplicationGE {
        /// <summary>
        /// considerTerrain is a plain int, not a bool, matching the COM signature. The CameraInfoGE
        /// that comes back can have its properties changed and then be passed to SetCamera.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CameraInfoGE GetCamera([System.Runtime.InteropServices.In()] int considerTerrain);

        /// <summary>
        /// speed is passed straight to the native call with no range check here, so valid values
        /// are whatever the native side accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCamera([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CameraInfoGE camera, [System.Runtime.InteropServices.In()] double speed);

        /// <summary>
        /// This is the flat form of SetCamera: the same focus point, altitude mode, range, tilt and
        /// azimuth that CameraInfoGE holds, plus speed. Seven of the eight arguments are doubles,
        /// so swapping two of them, for example Range and Tilt, compiles without error and shows
        /// only as a wrong view. Named arguments guard against that.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCameraParams([System.Runtime.InteropServices.In()] double lat, [System.Runtime.InteropServices.In()] double lon, [System.Runtime.InteropServices.In()] double alt, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("EARTHLib.AltitudeModeGE")] AltitudeModeGE altMode, [System.Runtime.InteropServices.In()] double Range, [System.Runtime.InteropServices.In()] double Tilt, [System.Runtime.InteropServices.In()] double Azimuth, [System.Runtime.InteropServices.In()] double speed);

        /// <summary>
        /// This int is read from the native object on every access; nothing is cached in managed
        /// code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int StreamingProgressPercentage {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// fileName is marshalled as a BSTR and handled by the native code, so a full path avoids
        /// depending on how that code resolves relative names. quality is passed as-is, with no
        /// range check here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveScreenShot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] int quality);

        /// <summary>
        /// suppressMessages is an int rather than a bool, matching the COM signature. The string
        /// here is a file name, unlike LoadKmlData, which takes KML text directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenKmlFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] int suppressMessages);

        /// <summary>
        /// The string is passed by reference as a BSTR. Callers must therefore supply a variable,
        /// not a literal or an expression. After the call, that variable holds whatever string the
        /// native side leaves in it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadKmlData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kmlData);

        /// <summary>
        /// Each get and each set is a separate COM call. A read straight after a write returns the
        /// value as the native side then reports it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern double AutoPilotSpeed {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The property has a getter only. ViewExtentsGE is fetched anew through a native call on
        /// every read, so re-read it after the view changes rather than reusing an old reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern ViewExtentsGE ViewExtents {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This looks a feature up by its name string. The FeatureGE it returns can go to
        /// SetFeatureView or ShowDescriptionBalloon.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FeatureGE GetFeatureByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This returns the same FeatureGE type as GetFeatureByName but is keyed by the href
        /// string, and its result feeds the same feature calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FeatureGE GetFeatureByHref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string href);

        /// <summary>
        /// This is the feature counterpart to SetCamera. It takes a FeatureGE from one of the
        /// getters or from a FeatureCollectionGE entry, plus the same kind of speed argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFeatureView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] FeatureGE feature, [System.Runtime.InteropServices.In()] double speed);

        /// <summary>
        /// The screen coordinates are doubles, so integer pixel positions are widened when passed
        /// in. The result comes back as a PointOnTerrainGE interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern PointOnTerrainGE GetPointOnTerrainFromScreenCoords([System.Runtime.InteropServices.In()] double screen_x, [System.Runtime.InteropServices.In()] double screen_y);

        /// <summary>
        /// VersionMajor, VersionMinor and VersionBuild are three separate COM reads. Compare them
        /// as a tuple, major first, so (2, 0, 0) counts as newer than (1, 9, 9) even though 0 is
        /// less than 9.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int VersionMajor {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int VersionMinor {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int VersionBuild {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ComAliasName ties this property to the type library's AppTypeGE, while the value crosses
        /// the boundary as its underlying int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("EARTHLib.AppTypeGE")]
        public virtual extern AppTypeGE VersionAppType {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("EARTHLib.AppTypeGE")]
            get;
        }
        
        /// <summary>
        /// This returns an int, not a bool, so callers test the number themselves. The value comes
        /// from a live native call each time, so a result read earlier can go stale.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsInitialized();

        /// <summary>
        /// This has the same int-valued shape as IsInitialized and is likewise read afresh on each
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsOnline();

        /// <summary>
        /// Login takes no arguments and returns nothing, so failures reach the caller only as COM
        /// exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Login();

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Logout();

        /// <summary>
        /// The feature argument must be a FeatureGE obtained from this application, for example
        /// from GetFeatureByName or GetHighlightedFeature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowDescriptionBalloon([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] FeatureGE feature);

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HideDescriptionBalloons();

        /// <summary>
        /// The FeatureGE this returns can go straight into ShowDescriptionBalloon or
        /// SetFeatureView.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FeatureGE GetHighlightedFeature();

        /// <summary>
        /// GetMyPlaces and GetTemporaryPlaces each return a single FeatureGE rather than a
        /// collection, unlike GetLayersDatabases.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FeatureGE GetMyPlaces();

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FeatureGE GetTemporaryPlaces();

        /// <summary>
        /// This is the only getter here that returns a FeatureCollectionGE. Its entries can be
        /// walked with Count and the indexer, or with foreach through FeatureCollectionGEClass's
        /// enumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FeatureCollectionGE GetLayersDatabases();

        /// <summary>
        /// This double is sent to and read from the native side on each access. No bounds are
        /// applied in managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern double ElevationExaggeration {
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The OLE_HANDLE comes through as an int. Wrap it with new IntPtr(value) before passing it
        /// to Windows API calls that take a window handle. GetRenderHwnd returns a second handle of
        /// the same kind, so keep the two apart when hosting or capturing the view.
        /// </summary>
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMainHwnd();

        /// <summary>
        /// TourController, SearchController and AnimationController are getter-only. Each read
        /// makes a native call that returns the controller's interface, so holding on to the result
        /// avoids repeated calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern TourControllerGE TourController {
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern SearchControllerGE SearchController {
            [System.Runtime.InteropServices.DispIdAttribute(31)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is one way to reach the object that AnimationControllerGEClass binds. Play, Pause
        /// and the time interval properties are then called on the returned interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern AnimationControllerGE AnimationController {
            [System.Runtime.InteropServices.DispIdAttribute(32)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This returns the same int handle shape as GetMainHwnd. At dispatch id 33 it is the
        /// highest id in this class, and any new member must take its id from the type library
        /// rather than continuing the sequence.
        /// </summary>
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetRenderHwnd();
    }

    /// <summary>
    /// Holds one camera view as seven properties, each read or written by a separate COM call.
    /// Setting all seven before SetCamera therefore makes seven native calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("645EEE5A-BD51-4C05-A6AF-6F2CF8950AAB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CameraInfoGEClass : ICameraInfoGE, CameraInfoGE {
        /// <summary>
        /// FocusPointLatitude and FocusPointLongitude correspond to the lat and lon arguments of
        /// SetCameraParams.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern double FocusPointLatitude {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern double FocusPointLongitude {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read this value together with FocusPointAltitudeMode, which selects the AltitudeModeGE
        /// applied to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern double FocusPointAltitude {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Both accessors carry ComAliasName, so the type library sees AltitudeModeGE while an int
        /// crosses the boundary. An unlisted value such as (AltitudeModeGE)0 passes through
        /// unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("EARTHLib.AltitudeModeGE")]
        public virtual extern AltitudeModeGE FocusPointAltitudeMode {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("EARTHLib.AltitudeModeGE")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("EARTHLib.AltitudeModeGE")]
            set;
        }
        
        /// <summary>
        /// Range, Tilt and Azimuth match the like-named SetCameraParams arguments, so values read
        /// here can be passed there unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern double Range {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern double Tilt {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern double Azimuth {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

    /// <summary>
    /// The class implements System.Collections.IEnumerable, so foreach works over it. The
    /// enumerator is non-generic, so items come back as object and need a cast to FeatureGE.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9059C329-4661-49B2-9984-8753C45DB7B9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class FeatureCollectionGEClass : System.Collections.IEnumerable, IFeatureCollectionGE, FeatureCollectionGE {
        /// <summary>
        /// Dispatch id 0 makes the indexer the COM default member. The index is passed through
        /// unchanged, so its base follows the native collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern FeatureGE this[[System.Runtime.InteropServices.In()] int index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Count is fetched by a native call each time. A loop that tests Count on every pass makes
        /// an extra call per item, which reading it once before the loop avoids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Dispatch id -4 is the standard COM id for a collection's enumerator. The runtime maps it
        /// to GetEnumerator, so foreach reaches the native enumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
