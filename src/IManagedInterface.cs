/*
 * Declares the COM contract the CAD host uses to drive the add-in. Every operation, from view and
 * camera control through KML building, image and mesh import, georeferencing, coordinate
 * conversion and licensing, is a member with a fixed dispatch ID. The interface holds no
 * behaviour: implementing classes supply it, and callers reach them either late-bound through
 * IDispatch by these IDs or early-bound through the interface vtable. Both paths depend on this
 * declaration, so member order, IDs, parameter types and default values form a binary contract
 * with hosts that are already compiled against it.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SOLLAVO
{
    /// <summary>
    /// The GUID is the interface's COM identity. Registered type libraries and compiled clients
    /// refer to it. Changing it, or changing members while keeping it, leaves those clients bound
    /// to a layout that no longer matches.
    /// </summary>
    [Guid("CE584B5B-F949-4776-AC37-F3F5918CD60B")]
    [Description("ZalbeZo 8.0 class interface")]
    public interface IManagedInterface
    {
        /// <summary>
        /// DispId 0 is the COM default-value member, so a late-bound client that reads the object
        /// itself, without naming a member, gets this string property.
        /// </summary>
        [DispId(0)]
        string ToString { get; }

        [DispId(1)]
        void CE_StartGEApp(string kmlFileName);

        [DispId(2)]
        int CE_InitGE(int intHwnd);

        [DispId(3)]
        void CE_DeInitGE();

        [DispId(4)]
        double CE_GetGroundAltitude(double lat, double lon);

        /// <summary>
        /// waitSeconds is an int here but a double in CE_SetTerrainLayerVisibility and others. A
        /// late-bound caller's fractional value is converted to an integer before it reaches the
        /// implementation, and an early-bound caller must pass a whole number.
        /// </summary>
        [DispId(5)]
        int CE_SetView(double latitude, double longitude, double degwView, double deghView, int waitSeconds, int displayMessage, int Hwnd);

        /// <summary>
        /// Flag parameters such as visible are declared int, not bool, so the contract itself does
        /// not limit them to 0 and 1. Any meaning for other values rests with the implementation.
        /// </summary>
        [DispId(6)]
        void CE_SetTerrainLayerVisibility(int visible, double waitSeconds);

        [DispId(7)]
        int CE_SetViewUTM(double xUTM, double yUTM, double wView, double hView, int waitSeconds, int displayMessage, int intHwnd);

        [DispId(8)]
        double CE_GEtUTMViewGroundAltitude(double xUTM, double yUTM);

        [DispId(9)]
        double CE_GetUTMGroundAltitude(double xUTM, double yUTM);

        [DispId(10)]
        double CE_GetZfromScreenCoords(double xScreen, double yScreen);

        [DispId(11)]
        bool CE_initGEApp();

        [DispId(12)]
        void CE_ShowGE();

        [DispId(13)]
        bool CE_CloseGE();

        [DispId(14)]
        int CE_ShowGEWindow(int flag);

        [DispId(15)]
        void CE_Set3DBuildingVisibility(int visible, double waitSeconds);

        [DispId(16)]
        int CE_Get3DBuildingVisibility();

        [DispId(17)]
        int CE_GetTerrainLayerVisibility();

        [DispId(18)]
        double CE_GetElevationExaggeration();

        [DispId(19)]
        void CE_SetElevationExaggeration(double factor);

        [DispId(20)]
        void CE_EnableGE(int enable);

        /// <summary>
        /// This method mixes int flags with bool ones. Under COM, watermark and enhanceImage travel
        /// as VARIANT_BOOL, where true is -1. CE_GetPolygonImage instead takes enhanceImage as an
        /// int with default 0.
        /// </summary>
        [DispId(21)]
        double[] GetPolygonGEImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent, double xminUTM, double yminUTM, double xmaxUTM, double ymaxUTM, double screenFactor, int skewImage, int showPercentBar, double waitSeconds, bool watermark, bool enhanceImage);

        [DispId(22)]
        int CE_GetGERenderHwnd();

        [DispId(23)]
        bool CE_ZoomToFitRectGE(double lat, double lng, double widthLng, double heightLat, double waitSeconds);

        [DispId(24)]
        bool CE_WaitForGELoadCompleted(double waitSeconds);

        /// <summary>
        /// Arrays returned as double[] reach COM callers as one-dimensional SAFEARRAYs of doubles.
        /// The interface does not fix their length, so how many values come back and in what order
        /// depends on the implementing method.
        /// </summary>
        [DispId(25)]
        double[] CE_GetGELatLonToPixelFactors(double screenFactor);

        [DispId(26)]
        double[] CE_GetGEPointLatLngZ(double xScreen, double yScreen);

        [DispId(27)]
        bool CE_SetCamera(double lng, double lat, double range, double speed);

        [DispId(28)]
        double[] CE_GetGELatLonWHViewExtents();

        [DispId(29)]
        double[] CE_GetCameraLatLonRange();

        [DispId(30)]
        void CE_SetGEWindowBottom();

        [DispId(31)]
        void CE_MaximizeGEWindow();

        [DispId(32)]
        double[] CE_GetGERenderScreenTLRB();

        [DispId(33)]
        void CE_DefineUTM(int datum);

        [DispId(34)]
        void CE_CloseUTM();

        [DispId(35)]
        void CE_CloseWGS84();

        [DispId(36)]
        string CE_UTMtoWGS84(double xUTM, double yUTM);

        [DispId(37)]
        void CE_NewKmlGEDoc(string docName);

        [DispId(38)]
        void CE_AddNewKmlGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels);

        [DispId(39)]
        void CE_AddNewKmlPolygonGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels, int polR, int polG, int polB, int polA, int fillPolygon, int outlinePolygon);

        [DispId(40)]
        void CE_AddNewKmlPointGEStyle(string styleName, int pointR, int pointG, int pointB, int pointA, double scale, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag, string iconLink);

        /// <summary>
        /// Parameters typed object arrive as VARIANTs. A host or script caller can pass a
        /// coordinate array without a fixed element type, and the implementing method must unpack
        /// that array and check its shape.
        /// </summary>
        [DispId(41)]
        void CE_DrawKmlLineGE(object coordinates, string polygonName, string styleName);

        [DispId(42)]
        void CE_DrawKmlPolygonGE(object coordinates, string polygonName, string styleName);

        [DispId(43)]
        void CE_WriteKmlFile(string fileName);

        /// <summary>
        /// The last two parameters are optional with default 0. A caller that supplies only the
        /// first eight arguments gets setGeoRefParams 0 and selectSingleObject 0. Optional
        /// parameters must stay at the end, and changing a default changes what every omitting
        /// caller sends.
        /// </summary>
        [DispId(44)]
        string CE_SelectGEPlacemark(string frmTitle, int Poly, int OpenPoly, int ReadPoint, int CalcPolyElevations, int CalcPMElevations, int ElevationZero, int intHwnd, int setGeoRefParams = 0, int selectSingleObject = 0);

        [DispId(45)]
        string CE_GetDefaultGEKmlFileName();

        [DispId(46)]
        void CE_InitKmlDoc(string docName, string description);

        [DispId(47)]
        string CE_ImportObjectsFromGEOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int Hwnd, int setGeorefParams = 0);

        [DispId(48)]
        string CE_ExportObjectsToGEOptions(int Hwnd);

        [DispId(49)]
        void CE_DrawKmlPointGE(object coordinates, string pointName, string pointDescription, string styleName);

        /// <summary>
        /// insertMesh is optional. A call that passes only intHwnd and checkLicense sends
        /// insertMesh 0.
        /// </summary>
        [DispId(50)]
        string CE_ImportPolygonMeshFromGEOptions(int intHwnd, int checkLicense, int insertMesh = 0);

        /// <summary>
        /// objGeoRefParams defaults to null, so a caller that omits it passes no array at all, not
        /// an empty one. The implementation must handle both cases.
        /// </summary>
        [DispId(51)]
        string CE_ImportImageFromGEOptions(string dwgPath, int intHwnd, int insertImage, double screenScale, object objPolygonCoords, int polygonColorIndex, object objGeoRefParams = null);

        [DispId(52)]
        void CE_DrawKmlImageGE(string imageFileName, string imageName, string description, double latNorth, double latSouth, double longEast, double longWest, int alfa, double rotation);

        /// <summary>
        /// hWnd defaults to -1 when omitted. CE_DisplayWaitFrm uses the same default, so an absent
        /// window argument arrives as -1 in both.
        /// </summary>
        [DispId(53)]
        void CE_TakeScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen, int BackColorR, int BackColorG, int BackColorB, int newBackColorR, int newBackColorG, int newBackColorB, int makeBackGTransparent, int colorConv, int makeBackGWhite, string imageFormat, string fileName, int hWnd = -1);

        [DispId(54)]
        string CE_ExportImageToGEOptions(int intHwnd);

        [DispId(55)]
        int CE_Confirm(string message, int intHwnd);

        [DispId(56)]
        string CE_DrawProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd);

        [DispId(57)]
        string CE_DrawSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd);

        [DispId(58)]
        string CE_ContourLinesOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd);

        [DispId(59)]
        string CE_ContourLabelsOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle);

        [DispId(60)]
        string CE_SlopeAnalysisOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd);

        [DispId(61)]
        string CE_SelectPlacemarkBlock(int intHwnd);

        [DispId(62)]
        string CE_AnnotateSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd);

        [DispId(63)]
        string CE_AnnotateProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd);

        [DispId(64)]
        bool CE_CheckGEDLLVersion();

        [DispId(65)]
        void CE_DisplayHelpContents();

        [DispId(66)]
        void CE_GoToWebPage(string URL);

        [DispId(67)]
        void CE_ContactSupport(string cadVersion, int intHwnd);

        [DispId(68)]
        void CE_RequestNewFeature(string cadVersion, int intHwnd);

        [DispId(69)]
        void CE_About();

        [DispId(70)]
        int CE_IsEvaluationDemo();

        [DispId(71)]
        void CE_CheckForWebMessage(int intHwnd, int demo);

        /// <summary>
        /// This property is write-only. It has no getter, so COM clients can assign it but cannot
        /// bind a read of it.
        /// </summary>
        [DispId(72)]
        int CE_ShowEvalForm { set; }

        [DispId(73)]
        void CE_InitCE();

        [DispId(74)]
        int CE_IsNetWorkAvailable();

        [DispId(75)]
        string CE_GetTranslatedMessage(int messageID, string defaulString);

        [DispId(76)]
        string CE_GetLang();

        [DispId(77)]
        double[] CE_PMinMaxUTMCoords(double xMinUTM, double yMinUTM, double xMaxUTM, double yMaxUTM);

        [DispId(78)]
        string CE_FormatNumber(double number, string format, int totalLength);

        [DispId(79)]
        double[] CE_ReadWorldFile(string wFileName);

        /// <summary>
        /// string[] reaches COM callers as a SAFEARRAY of BSTRs. Because multiSelect is an int
        /// flag, the contract does not fix how many names come back.
        /// </summary>
        [DispId(80)]
        string[] CE_SelectFilenames(string title, string filter, int multiSelect);

        [DispId(81)]
        string CE_InsertGeoreferencedImage(string dwgFilePath, int intHwnd);

        [DispId(82)]
        string CE_AbsolutePathFromRelPath(string relPath, string refPath);

        [DispId(83)]
        string CE_RelativePathFromAbsPath(string absPath, string refPath);

        [DispId(84)]
        int CE_SetGeoRefDWGFrm(int intHwnd);

        [DispId(85)]
        int CE_AddGeoRefDWGPol(int colorIndex, object coords);

        [DispId(86)]
        int CE_GeoRefDWGPolInsPt(double x, double y);

        [DispId(87)]
        int CE_ShowGeoRefDWGfrm();

        [DispId(88)]
        double[] CE_GetGeoRefDWGparams();

        [DispId(89)]
        int CE_SetGeoRefDWGScale(double scale);

        [DispId(90)]
        int CE_SetEditGeoparamsFrmParams(object vals);

        [DispId(91)]
        int CE_SetGeoRefParams(object objGeoparams);

        [DispId(92)]
        double[] CE_DWGtoUTM(double xUTM, double yUTM);

        [DispId(93)]
        double[] CE_UTMtoDWG(double xUTM, double yUTM);

        [DispId(94)]
        double[] CE_GetEditGeoparamsFrmParams();

        [DispId(95)]
        void CE_SetEditGeoparamsFrm();

        /// <summary>
        /// setGeoRefParams is optional and defaults to 0, so existing two-argument callers keep
        /// working.
        /// </summary>
        [DispId(96)]
        int CE_ShowGeoRefObjs(object lstGeoparams, int zoomToPolygon, int setGeoRefParams = 0);

        [DispId(97)]
        string CE_ShowGeoRefPtsFrm(int intHwnd);

        [DispId(98)]
        int CE_SetGeoRefPtsFrmVisible();

        [DispId(99)]
        int CE_CloseGeoRefPtsFrm();

        [DispId(100)]
        int CE_SetFirstPtCoords(double x, double y);

        [DispId(101)]
        int CE_SetSecondPtCoords(double x, double y);

        [DispId(102)]
        double[] CE_ShowGeoRefObjsFrm(int intHwnd);

        [DispId(103)]
        double[] CE_ShowGeoRefCoordFrm(int intHwnd, int EPSG);

        [DispId(104)]
        double[] CE_ShowEditGeoparamsFrm(int intHwnd);

        [DispId(105)]
        int CE_LoadGeoRefDWGFrm();

        /// <summary>
        /// Ten trailing parameters are optional. A call that gives only zoomLevel, fileName,
        /// convertToGrayScale, imageFormat and marginPercent receives getImgFromGE 0, all four UTM
        /// extents 0.0, screenFactor 1.0, skewImage 1, showPercentBar 1, waitSeconds 5.0 and
        /// enhanceImage 0. These defaults are published with the interface, so altering one changes
        /// what existing callers send.
        /// </summary>
        [DispId(106)]
        double[] CE_GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent, int getImgFromGE = 0, double xminUTM = 0.0, double yminUTM = 0.0, double xmaxUTM = 0.0, double ymaxUTM = 0.0, double screenFactor = 1.0, int skewImage = 1, int showPercentBar = 1, double waitSeconds = 5.0, int enhanceImage = 0);

        [DispId(107)]
        int CE_CloseGeoRefDWGFrm();

        [DispId(108)]
        int CE_SetProviderImageMode(int serviceProvider, int imageMode);

        [DispId(109)]
        string CE_GrabGeoImage(string dwgPath, int intHwnd);

        [DispId(110)]
        int CE_CheckLicense(int feature, int intHwnd);

        /// <summary>
        /// This and the two line-array groups below share one shape. An Init method takes nrows and
        /// ncols, then Add, Exists or Find methods are addressed by i and j. The signatures alone
        /// do not bound i and j against the sizes given to Init.
        /// </summary>
        [DispId(111)]
        void CE_InitPtArray(int nrows, int ncols);

        [DispId(112)]
        int CE_AddPtArray(double x, double y, double z, int i, int j);

        [DispId(113)]
        double[] CE_FindPtInArray(int i, int j);

        [DispId(114)]
        void CE_InitLineHArray(int nrows, int ncols);

        [DispId(115)]
        int CE_AddLineHInArray(double x, double y, double z, double x1, double y1, double z1, int i, int j);

        [DispId(116)]
        int CE_LineHExistsInArray(int i, int j);

        [DispId(117)]
        double[] CE_FindLineHInArray(int i, int j);

        [DispId(118)]
        void CE_InitLineVArray(int nrows, int ncols);

        [DispId(119)]
        int CE_AddLineVInArray(double x, double y, double z, double x1, double y1, double z1, int i, int j);

        [DispId(120)]
        int CE_LineVExistsInArray(int i, int j);

        [DispId(121)]
        double[] CE_FindLineVInArray(int i, int j);

        [DispId(122)]
        int CE_SetMeshRotation(double rotation);

        [DispId(123)]
        double[] CE_LoadGeoparamsFromFile(int intHwnd);

        [DispId(124)]
        void CE_SaveGeoparamsToFile(object objgeoparams, int intHwnd);

        [DispId(125)]
        void CE_SetKmlView(double xUTM, double yUTM, double wView, double hView);

        [DispId(126)]
        string CE_ShowSelectGridDatumFrm(int intHwnd);

        [DispId(127)]
        int CE_AddSelectGridDatumPol(int colorIndex, object objCoords);

        [DispId(128)]
        int CE_ClearSelectGridDatumLstPol();

        [DispId(129)]
        void CE_SetSelectGridDatumFrm();

        [DispId(130)]
        int CE_ExpandSelectGridDatumForm();

        [DispId(131)]
        int CE_ShowSelectGridDatumPolygons(object lstGeoparams, int zoomToPolygon);

        [DispId(132)]
        int CE_SetSelectGridDatumGeoparams(object lstGeoparams);

        [DispId(133)]
        int CE_ClearSelectGridDatumPolygons();

        [DispId(134)]
        double[] CE_GetSelectGridDatumGeoparams();

        [DispId(135)]
        string CE_NewGUID(int nchars);

        [DispId(136)]
        void CE_AddNewKmlLabelStyle(string styleName, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag);

        [DispId(137)]
        double CE_GetGridToMFact();

        [DispId(138)]
        bool CE_ValidEPSG(int EPSG);

        [DispId(139)]
        void CE_SetTopMostWindow(int hwnd, int topMost);

        [DispId(140)]
        void CE_DisplayWaitFrm(string message, int hWnd = -1);

        [DispId(141)]
        void CE_CloseWaitFrm();

        [DispId(142)]
        void CE_AddKmlFolder(string fileName);

        [DispId(143)]
        int CE_SetForegroundWindow(int intHwnd);

        [DispId(144)]
        void CE_Omedp(int omedp);

        [DispId(145)]
        int CE_ShowWindow(int intHwnd, int flag);

        [DispId(146)]
        void CE_ShowConfirmFrm(string message, string section, string subsection);

        [DispId(147)]
        string CE_GetGEPath();

        [DispId(148)]
        void CE_ShowGE64bitWarning();

        [DispId(149)]
        int CE_LoadKML(string kmlstr);

        [DispId(150)]
        int CE_DownloadGEMsg(string msg, int hWnd);

        [DispId(151)]
        double[] CE_SelectGEPoly(string frmTitle, int OpenPoly, int intHwnd);

        [DispId(152)]
        double[] CE_GetGeoRefParams();

        [DispId(153)]
        int CE_AccountLogIn(int intHwnd);

        [DispId(154)]
        int CE_FreeLicense(int Hwnd, int verbose);

        [DispId(155)]
        void CE_GetLicenseInfo(int Hwnd);

        [DispId(156)]
        int CE_GetLicense(int Hwnd, int verbose);

        [DispId(157)]
        int CE_GetLicenseFeatures();

        [DispId(158)]
        int CE_GetOmedp();

        [DispId(159)]
        int CE_GetEvalDays();

        [DispId(160)]
        void CE_EvalDemoForm(int Hwnd, int evalDays);

        [DispId(161)]
        string CE_ComputerID();

        /// <summary>
        /// Like CE_SelectFilenames, this method returns a string array whose length the contract
        /// leaves open, including the possibility of zero rows.
        /// </summary>
        [DispId(162)]
        string[] CE_FilterGridData(string filter, string sort);

        [DispId(163)]
        string CE_GetEPSGDescription(int EPSGID);

        [DispId(164)]
        string[] CE_GetGridCountries();

        /// <summary>
        /// Several conversions from here on take a bool drawingCoords. A late-bound caller passing
        /// 1 relies on COM coercion turning any nonzero value into VARIANT_TRUE.
        /// </summary>
        [DispId(165)]
        double[] CE_WGS84toUTM(double longitude, double latitude, bool drawingCoords);

        /// <summary>
        /// This method takes latitude before longitude, while CE_WGS84toUTM above takes longitude
        /// first. Both arguments are plain doubles, so a swapped call still binds and no error is
        /// raised.
        /// </summary>
        [DispId(166)]
        bool CheckUTMZone(double latitude, double longitude);

        [DispId(167)]
        double[] CE_UTMtoWGS84Array(double xUTM, double yUTM, bool drawingCoords);

        [DispId(168)]
        bool CE_SetGEZoneGridParameters(double lat, double lng);

        [DispId(169)]
        double[] CE_UTMtoUTMGE(double xUTM, double yUTM, bool drawingCoords);

        [DispId(170)]
        double[] CE_UTMGEtoUTM(double xUTMGE, double yUTMGE, bool drawingCoords);

        [DispId(171)]
        double[] CE_UTMGEtoLatLon(double xUTMGE, double yUTMGE);

        [DispId(172)]
        double[] CE_UTMtoLatLonGE(double xUTM, double yUTM, bool drawingCoords);

        [DispId(173)]
        double[] CE_LatLonGEtoUTMGE(double lat, double lng);

        [DispId(174)]
        bool CE_LoadKmlDocGE();

        [DispId(175)]
        int CE_GetGridUnitsCode();

        [DispId(176)]
        void CE_UpgradeLicense(int intHwnd);

        [DispId(177)]
        double[] CE_GetTerrainPointsElevations(object latlonCoords, int hWnd);

        [DispId(178)]
        double[] CE_SaveDDXFile(double latmax, double lonmin, double heightLat, double widthLng, int zoomLevel, string ddxFileName, int hWnd);

        [DispId(179)]
        int CE_CheckGEVersion();

        [DispId(180)]
        void CE_PauseStartLicense(int Hwnd);

        /// <summary>
        /// compressionLevel is an unbounded int at this level. Any range limit comes from the
        /// implementation or the zip library it uses.
        /// </summary>
        [DispId(181)]
        bool CE_ZipDAEFile(string filePath, string fileOutPath, int compressionLevel);

        [DispId(182)]
        int CE_WriteKmlDocToFile(string filePath);

        [DispId(183)]
        void CE_AddFilesToZip(object filename, string filesFolder, string archive);

        [DispId(184)]
        int CE_RunGEFile(string file);

        [DispId(185)]
        void CE_SetCADVer(string CADVer);

        [DispId(186)]
        void CE_SupportChat(int Hwnd);

        [DispId(187)]
        double[] CE_GetGPXZTerrainPointsElevations(object lonlatCoords, bool bilinear, bool showBathymetry, bool showSource, int hWnd);

        /// <summary>
        /// As the last member, this method occupies the final vtable slot. A member inserted before
        /// it would shift that slot for early-bound callers, while its DispId 188 would stay the
        /// same.
        /// </summary>
        [DispId(188)]
        int CE_EnhanceDeepImageAI(string inputImagePath, string outputImagePath, int resolutionLevel, string apiKey, int hWnd);
    }
}
