/*
 * Lists the folders and placemarks of a KML file in a checkable tree, then turns the checked
 * placemarks into UTM output for the CAD host. On load, ReadKmlFile streams the XML once. Style
 * and StyleMap elements fill two dictionaries, Folder and Document elements become nodes through
 * the recursive ReadKmlNode, and each placemark with usable geometry becomes a leaf whose Tag
 * holds the parsed gePlacemark. Three passes then tag the folders that lead to placemarks, hide
 * the rest and expand what is left. On OK, SetLispString or SaveVertices walks the checked leaves,
 * sets the UTM zone from the centre of their bounding box and may fetch terrain heights. It then
 * fills LispString or Vertices for the caller to read after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using DevComponents.AdvTree;

namespace SOLLAVO {
    public partial class frmKmlTree : Form {
        /// <summary>
        /// Only stores the options. Nothing is read until the Load event, so the tree is filled
        /// while the dialog is being shown. terrainProvider 1 or 2 is later cast to TerrainProvider
        /// for a batch height request. Any other value takes the Google Earth setup path in
        /// SetLispString.
        /// </summary>
        public frmKmlTree(string kmlFile, bool readPoly, bool readOpenPoly, bool readPoint, bool calcPolyElevations, bool calcPMElevations, bool elevationZero, Interface appGE, bool setGeoRefParams = false, bool selectSingleObject = false, bool saveVertices = false, int terrainProvider = 1) {
            InitializeComponent();
            _readPoly = readPoly;
            _readOpenPoly = readOpenPoly;
            _readPoint = readPoint;
            _kmlfile = kmlFile;
            _calcPolyElevations = calcPolyElevations;
            _calcPMElevations = calcPMElevations;
            _elevationZero = elevationZero;
            _appGE = appGE;
            _setGeorefParams = setGeoRefParams;
            _selectSingleObject = selectSingleObject;
            _vertices = null;
            _saveVertices = saveVertices;
            _terrainProvider = terrainProvider;
            // Must follow InitializeComponent, because it writes to btnOK and btnCancel, which are
            // created there.
            TranslateForm();
        }

        #region properties
        /// <summary>
        /// Set when ReadKmlPlacemark adds a leaf or MarkValidTreeNodes finds one. If it is still
        /// false after reading, the Load handler closes the dialog with Cancel.
        /// </summary>
        bool _validNodesFound = false;
        public bool ValidNodesFound {
            get { return _validNodesFound; }
        }

        string _kmlfile;

        bool _readPoly;
        bool _readOpenPoly;
        bool _readPoint;

        /// <summary>
        /// Governs heights for both polygons and line strings; points are governed by
        /// _calcPMElevations.
        /// </summary>
        bool _calcPolyElevations;
        bool _calcPMElevations;
        /// <summary>
        /// Only matters when heights are not calculated: it then writes z as 0 instead of the
        /// altitude parsed from the file.
        /// </summary>
        bool _elevationZero;

        Interface _appGE;

        /// <summary>
        /// Set by CancelProcess. Canceled() checks it together with the wait window's own flag, so
        /// the long read loops stop from either source.
        /// </summary>
        bool _cancel = false;

        /// <summary>
        /// True from the moment the wait window opens until a full pass ends; while it is true,
        /// btnOK_Click does nothing. A cancelled read returns before it is reset, so OK then stays
        /// inert.
        /// </summary>
        bool _readingKMLFile = false;

        /// <summary>
        /// Wait window shown during reading. Canceled() reads its Canceled flag on every step, so
        /// it must exist while any read loop runs, unless _cancel is already set.
        /// </summary>
        frmWait _fW;
        public string FormTitle {
            set {
                this.Text = value;
            }
        }
        bool _setGeorefParams = false;
        bool _selectSingleObject = false;
        /// <summary>
        /// Built by SetLispString on OK. It is cleared at the start of each attempt, so a failed
        /// attempt leaves it empty.
        /// </summary>
        string _lispString = "";
        public string LispString {
            get { return _lispString; }
        }
        /// <summary>
        /// Filled during the read and keyed by the first attribute of each element. On a duplicate
        /// id the first definition is kept. GetGEStyle resolves a placemark's styleUrl through
        /// these two maps when output is built.
        /// </summary>
        Dictionary<string, Google.KML.geStyleMap> _dictStyleMap = new Dictionary<string, Google.KML.geStyleMap>();
        Dictionary<string, Google.KML.geStyle> _dictStyles = new Dictionary<string, Google.KML.geStyle>();
        /// <summary>
        /// The smallest XML depth at which a folder has been made a root node so far. ReadKmlNode
        /// adds a folder as a root only when its depth is at or below this value, and then lowers
        /// the value to that depth. Example: a Document at depth 1 becomes a root and sets the
        /// value to 1, so its folders at depth 2 are nested under it and are not added as roots.
        /// </summary>
        int _minimumDepth = 2;

        Bitmap bmpLinearString = Properties.Resources.linearstring;
        Bitmap bmpPolygon = Properties.Resources.polygon;
        Bitmap bmpPoint = Properties.Resources.point;
        Bitmap bmpFolder = Properties.Resources.folder;
        Bitmap bmpOpenFolder = Properties.Resources.openfolder;

        /// <summary>
        /// Decides which builder OK runs and so which result, Vertices or LispString, gets filled.
        /// </summary>
        bool _saveVertices = false;
        double[] _vertices = null;
        public double[] Vertices {
            get { return _vertices;}
        }

        /// <summary>
        /// 0 makes GetLspUTMCoord ask the Google Earth host for each ground altitude. 1 and 2 are
        /// cast to TerrainProvider and go to its Cesium or GPXZ branch in CalcPlaceMarkElevations.
        /// The constructor always overwrites this initial value.
        /// </summary>
        int _terrainProvider = 0;
        #endregion

        #region methods

        /// <summary>
        /// Selects the geometry GetLstGEPlacemark collects: Polygon matches gePolygon, OpenPolygon
        /// matches geLineString and Point matches gePoint.
        /// </summary>
        enum KmlObjType {
            Polygon,
            OpenPolygon,
            Point
        }

        /// <summary>
        /// Pumps pending window messages so the wait window and its cancel button respond during
        /// long loops, then reports whether the work should stop. When only the wait window was
        /// cancelled, CancelProcess runs once to flag the host and close that window. Later calls
        /// see _cancel and short-circuit before touching _fW, which CancelProcess has set to null.
        /// </summary>
        bool Canceled() {
            Application.DoEvents();
            if (_cancel || _fW.Canceled) {
                if (!_cancel) {
                    CancelProcess();
                }
                return true;
            }
            return false;
        }

        #region read kml file
        /// <summary>
        /// Reads the whole file in one forward pass and dispatches on element names at any depth.
        /// Styles and style maps are stored. Folder and Document start a recursive ReadKmlNode that
        /// consumes their content. A Placemark outside any folder becomes a root leaf. Any
        /// exception cancels the host operation, shows the full exception text and closes the
        /// dialog with Cancel.
        /// </summary>
        void ReadKmlFile(string kmlFile, bool readPoly, bool readOpenPoly, bool readPoint) {

            try {

                FileInfo fi = new FileInfo(kmlFile);
                // Files over 10 MiB (10485760 bytes) ask for confirmation. The size shown is in
                // whole MiB, truncated by integer division: a file of 15.7 MiB shows 15MB.
                if(fi != null && fi.Length > 10485760) {
                    int fileSize = (int)(fi.Length / 1048576);
                    if(MessageBox.Show(this,
                        Functions.GetTranslatedMessage(376, "Este arquivo é muito grande") + fileSize.ToString(Interface._cInfoEnUS) + "MB." +
                        Functions.GetTranslatedMessage(377, "Deseja realmente continuar? Os objetos do arquivo podem demorar para serem carregados."),
                        Functions.GetTranslatedMessage(231, "Aviso"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {

                        // Declining returns before the wait window exists. _validNodesFound stays
                        // false, so the Load handler then closes the dialog.
                        CancelProcess();
                        return;
                    }
                }
                _readingKMLFile = true;
                // The wait window is created before the loop, because Canceled() reads it on every
                // element.
                _fW = new frmWait();
                _fW.Message = Functions.GetTranslatedMessage(378, "Lendo arquivo kml");
                _fW.Show(this);
                StreamReader sr = new StreamReader(kmlFile);
                XmlTextReader xr = new XmlTextReader(sr);
                // With namespaces off, prefixed names such as gx:coord keep their prefix and match
                // the literal comparisons in GetGETrackCoordinates. A null XmlResolver stops
                // external resources named in the file from being fetched.
                xr.Namespaces = false;
                xr.XmlResolver = null;

                // The tree stays disabled while nodes are being added, so no check can propagate
                // through a half-built tree.
                kmlTree.Enabled = false;
                this.Focus();
                while(xr.Read()) {
                    // A cancel returns with the tree still disabled and _readingKMLFile still set.
                    if(Canceled()) {
                        return;
                    }
                    if(xr.NodeType == XmlNodeType.Element) {
                        if(xr.Name == "StyleMap") {
                            ReadKmlStyleMap(xr);
                        } else
                            if(xr.Name == "Style") {
                                ReadKmlStyle(xr);
                            } else
                                if(xr.Name == "Folder" || xr.Name == "Document") {
                                    // The name and depth are captured before ReadToDescendant
                                    // moves the reader. The depth is what ReadKmlNode uses to find
                                    // the folder's matching end tag.
                                    string folder = xr.Name;
                                    int depth = xr.Depth;
                                    xr.ReadToDescendant("name");
                                    // The label is the first name descendant. ReadString leaves
                                    // the reader just after that text, still inside the folder,
                                    // where ReadKmlNode carries on.
                                    Node nod = new Node(xr.ReadString());
                                    nod.CheckBoxVisible = true;
                                    ReadKmlNode(nod, depth, xr, readPoly, readOpenPoly, readPoint, folder);
                                } else
                                    if(xr.Name == "Placemark") {
                                        // null tells ReadKmlPlacemark to add the leaf directly to
                                        // the tree root.
                                        ReadKmlPlacemark(xr, null, readPoly, readOpenPoly, readPoint);
                                    }
                    }
                }
                sr.Close();
                xr.Close();
                kmlTree.BeginUpdate();

                _fW.Message = Functions.GetTranslatedMessage(378, "Lendo arquivo kml");

                // The three passes must run in this order. Hiding depends on the 'valido' tags
                // that marking sets, and expanding opens only the nodes left visible.
                foreach(Node nod in kmlTree.Nodes) {
                    MarkValidTreeNodes(nod);
                    HideInvalidTreeNodes(nod);
                    ExpandVisibleTreeNodes(nod);
                }
                kmlTree.EndUpdate();
                if(_fW != null && !_fW.IsDisposed) {
                    _fW.Close();
                }
                _readingKMLFile = false;
                kmlTree.Enabled = true;
            }
            catch(Exception ex) {
                // Sets both cancel flags so the host and this form agree the operation ended, even
                // when the exception came from the XML parser.
                _appGE.Cancel = true;
                _cancel = true;
                if(_fW != null && !_fW.IsDisposed) {
                    _fW.Close();
                    _fW = null;
                }
                MessageBox.Show(this, Functions.GetTranslatedMessage(231, "Erro") + " " + ex.ToString(),
                    Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                CancelProcess();
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Called with the reader on a Style start tag. It consumes everything up to the matching
        /// end tag. The first attribute is used as the id whatever its name, and a Style without
        /// attributes is stored under the empty key. The style is put into the dictionary before
        /// its children are read, so the sub-styles assigned later are visible there. When the id
        /// already exists, the children are still parsed, but into an object nothing keeps.
        /// </summary>
        void ReadKmlStyle(XmlTextReader xr) {
            Google.KML.geStyle style = null;
            Google.KML.geLineStyle lineStyle;
            Google.KML.gePolyStyle polyStyle;
            Google.KML.geIconStyle iconStyle;
            string id;
            if(xr.AttributeCount > 0) {
                id = xr.GetAttribute(0);
            } else {
                id = "";
            }
            style = new Google.KML.geStyle(id);
            if(!_dictStyles.ContainsKey(id)) {
                _dictStyles.Add(id, style);
            }
            if(xr.IsEmptyElement) {
                return;
            }

            // Steps off the start tag so the end-tag test below cannot stop on the opening
            // element.
            xr.Read();
            // Read all elements...
            while(!(xr.NodeType == XmlNodeType.EndElement && xr.Name == "Style")) {
                if(Canceled()) {
                    return;
                }
                if(xr.NodeType == XmlNodeType.Element) {

                    // Each child value is taken by one Read onto its text node, so a value must be
                    // plain text directly inside its element. Unknown children are passed over by
                    // the Read at the bottom of the loop.
                    if(xr.Name == "LineStyle") {
                        lineStyle = new Google.KML.geLineStyle();
                        xr.Read();
                        while(!(xr.NodeType == XmlNodeType.EndElement && xr.Name == "LineStyle")) {
                            if(xr.NodeType == XmlNodeType.Element) {
                                if(xr.Name == "id") {
                                    xr.Read();
                                    lineStyle.ID = xr.Value;
                                } else if(xr.Name == "width") {
                                    xr.Read();
                                    lineStyle.Width = float.Parse(xr.Value);
                                } else if(xr.Name == "color") {
                                    xr.Read();
                                    lineStyle.Color.SysColor = GetColorFromKml(xr.Value);
                                } else if(xr.Name == "colorMode") {
                                    xr.Read();
                                    // Any text other than 'normal' sets random. GetLspColor then
                                    // writes nil for that colour.
                                    if(xr.Value == "normal") {
                                        lineStyle.ColorMode = Google.KML.geColorModeEnum.normal;
                                    } else {
                                        lineStyle.ColorMode = Google.KML.geColorModeEnum.random;
                                    }
                                }
                            }
                            xr.Read();
                        }
                        style.LineStyle = lineStyle;
                    } else if(xr.Name == "PolyStyle") {
                        polyStyle = new Google.KML.gePolyStyle();
                        xr.Read();
                        while(!(xr.NodeType == XmlNodeType.EndElement && xr.Name == "PolyStyle")) {
                            if(xr.NodeType == XmlNodeType.Element) {
                                if(xr.Name == "id") {
                                    xr.Read();
                                    polyStyle.ID = xr.Value;
                                } else if(xr.Name == "color") {
                                    xr.Read();
                                    polyStyle.Color.SysColor = GetColorFromKml(xr.Value);
                                } else if(xr.Name == "colorMode") {
                                    xr.Read();
                                    if(xr.Value == "normal") {
                                        polyStyle.ColorMode = Google.KML.geColorModeEnum.normal;
                                    } else {
                                        polyStyle.ColorMode = Google.KML.geColorModeEnum.random;
                                    }
                                } else if(xr.Name == "fill") {
                                    xr.Read();
                                    // Only the exact text '1' sets true here; '0', 'true' or any
                                    // other text sets false.
                                    polyStyle.Fill = xr.Value == "1";
                                } else if(xr.Name == "outline") {
                                    xr.Read();
                                    polyStyle.Outline = xr.Value == "1";
                                }
                            }
                            xr.Read();
                        }
                        style.PolyStyle = polyStyle;
                    } else if(xr.Name == "IconStyle") {
                        iconStyle = new Google.KML.geIconStyle();
                        // Only the first color descendant is read. If none exists,
                        // ReadToDescendant stops on the IconStyle end tag and returns false, and
                        // the style gets no IconStyle, so points using it are written with nil
                        // colour.
                        if(xr.ReadToDescendant("color")) {
                            iconStyle.Color.SysColor = GetColorFromKml(xr.ReadString());
                            style.IconStyle = iconStyle;
                        }
                    }
                }
                xr.Read();
            }
        }

        /// <summary>
        /// Called with the reader on a StyleMap start tag. It builds a geStyleMap from its Pair
        /// children and stores it under the first attribute's value. A StyleMap without attributes
        /// is left unread, so the calling loop walks its children, whose names none of the callers'
        /// branches build anything from.
        /// </summary>
        void ReadKmlStyleMap(XmlTextReader xr) {
            if(!xr.HasAttributes || xr.IsEmptyElement) {
                return;
            }
            Google.KML.geStyleMap styleMap = null;
            string id = xr.GetAttribute(0);
            xr.Read();
            while(!(xr.NodeType == XmlNodeType.EndElement && xr.Name == "StyleMap")) {
                if(xr.NodeType == XmlNodeType.Element && xr.Name == "Pair") {
                    string pairid = "";
                    string sturl = "";
                    string key = "";
                    xr.Read();
                    while(!(xr.NodeType == XmlNodeType.EndElement && xr.Name == "Pair")) {
                        if(xr.NodeType == XmlNodeType.Element) {
                            if(xr.Name == "id") {
                                xr.Read();
                                pairid = xr.Value;
                            } else if(xr.Name == "key") {
                                xr.Read();
                                key = xr.Value;
                            } else if(xr.Name == "styleUrl") {
                                xr.Read();
                                sturl = xr.Value;
                            }
                        }
                        xr.Read();
                    }
                    Google.KML.geStyleMap.gePair gePair;
                    // Only key 'normal' gives the normal state; any other key, or none, is stored
                    // as highlight.
                    if(key == "normal") {
                        gePair = new Google.KML.geStyleMap.gePair(Google.KML.geStyleStateEnum.normal, sturl);
                    } else {
                        gePair = new Google.KML.geStyleMap.gePair(Google.KML.geStyleStateEnum.highlight, sturl);
                    }
                    gePair.ID = pairid;
                    // The first Pair creates the map and later pairs are appended. Pairs[0] is
                    // therefore the first pair in file order, and that is the one GetGEStyle
                    // follows.
                    if(styleMap == null) {
                        styleMap = new Google.KML.geStyleMap(gePair, id);
                    } else {
                        styleMap.Pairs.Add(gePair);
                    }
                } // end pair
                xr.Read();
            } // end style map
            // On a duplicate id, the map read first is kept; a map without pairs is not kept.
            if(styleMap != null && !_dictStyleMap.ContainsKey(id)) {
                _dictStyleMap.Add(id, styleMap);
            }
        }

        /// <summary>
        /// Reads the content of one Folder or Document whose start tag sat at depth, adding nested
        /// folders and placemarks under parentNode. It stops at the end tag with the same name and
        /// depth, when the reader climbs above depth, or at end of file. Nested folders recurse
        /// with depth + 1 on the same reader. On return the reader sits on the child's end tag, and
        /// the Read at the bottom of this loop moves past it.
        /// </summary>
        void ReadKmlNode(Node parentNode, int depth, XmlTextReader xr, bool readPoly, bool readOpenPoly, bool readPoint, string folder) {
            if(Canceled()) {
                return;
            }
            // Attaches the folder to the tree root only when it is at least as shallow as any root
            // added before; otherwise the caller has already put it under its parent.
            if(depth <= _minimumDepth) {
                kmlTree.Nodes.Add(parentNode);
                _minimumDepth = depth;
            }
            Node nod;
            // currentNod receives folders that are not direct children of this folder. lastNod
            // receives placemarks and returns to the parent of the last nested folder once that
            // folder's recursion ends.
            Node currentNod = parentNode;
            Node lastNod = parentNode;
            string nodeFolder;
            string lastName = "";
            bool cont = true;
            while(cont && !(xr.NodeType == XmlNodeType.EndElement && xr.Name == folder && xr.Depth == depth)) {
                if(xr.Depth < depth) {
                    return;
                }

                if(xr.NodeType == XmlNodeType.Element) {
                    if(xr.Name == "StyleMap") {
                        ReadKmlStyleMap(xr);
                    } else if(xr.Name == "Style") {
                        ReadKmlStyle(xr);
                    } else if(xr.Name == "Folder" || xr.Name == "Document") {
                        nodeFolder = xr.Name;
                        int folderdepth = xr.Depth;
                        xr.ReadToDescendant("name");
                        nod = new Node(xr.ReadString());
                        nod.CheckBoxVisible = true;
                        lastNod = nod;
                        // A direct child folder sits exactly one level deeper. Example: a Folder
                        // inside a Document read at depth 1 has depth 2, so it is added to
                        // parentNode and becomes currentNod.
                        if(depth + 1 == folderdepth) {
                            parentNode.Nodes.Add(nod);
                            currentNod = nod;
                        } else {
                            currentNod.Nodes.Add(nod);
                        }
                        ReadKmlNode(currentNod, depth + 1, xr, readPoly, readOpenPoly, readPoint, nodeFolder);
                        // The child folder's content has been consumed, so placemarks that follow
                        // belong to the parent of that child again.
                        lastNod = lastNod.Parent;
                    } else if(xr.Name == "name") {
                        // The latest name element read at this level, outside anything
                        // ReadKmlPlacemark consumed, becomes the fallback label for a later
                        // geometry that has no name of its own.
                        lastName = xr.ReadString();
                    } else {
                        // Every other element goes here. ReadKmlPlacemark returns at once unless
                        // the element is a Placemark or a bare Polygon, LineString, Point or
                        // Track, so the loop then steps into the element's children one by one.
                        ReadKmlPlacemark(xr, lastNod, readPoly, readOpenPoly, readPoint, lastName);
                    }
                }
                // Read returns false at end of file, which ends the loop even when no closing tag
                // is seen.
                cont = xr.Read();
            }
        }

        /// <summary>
        /// Called on the start tag of a Placemark or of a bare geometry, and reads to the next end
        /// tag with that name. Fields and geometries are picked up at any depth inside. A later
        /// geometry replaces an earlier one, so of several geometries only the last one of an
        /// enabled kind that parses is kept. A tree node is added only when such a geometry was
        /// found. Placemarks of disabled kinds are still consumed and then dropped.
        /// </summary>
        void ReadKmlPlacemark(XmlTextReader xr, Node currentNod, bool readPoly, bool readOpenPoly, bool readPoint, string lastName = "") {
            if(!(xr.Name == "Placemark") &&
                !(xr.Name == "Polygon") &&
                !(xr.Name == "LineString") &&
                !(xr.Name == "Point") &&
                !(xr.Name == "Track")) {
                return;
            }
            bool ok = false;
            Google.KML.gePlacemark pmk = new Google.KML.gePlacemark();
            if(xr.HasAttributes) {
                // The first attribute is taken as the placemark id, whatever its name.
                pmk.ID = xr.GetAttribute(0);
            }
            List<Google.KML.geCoordinates> lstGEcoord;
            bool cont = true;
            string name = xr.Name;
            while(cont && !(xr.NodeType == XmlNodeType.EndElement && xr.Name == name)) {
                if(Canceled()) {
                    return;
                }

                if(xr.NodeType == XmlNodeType.Element) {
                    if(xr.Name == "name") {
                        pmk.Name = xr.ReadString();
                    } else
                        if(xr.Name == "description") {
                            pmk.Description = xr.ReadString();
                            if(pmk.Description.Length > 0 && pmk.Description.Substring(0, 1) == "<") {//é um xml (normalmente q referencia uma imagem), entao nao exibe
                                pmk.Description = "";
                            }
                        } else
                            if(xr.Name == "styleUrl") {
                                pmk.StyleUrl = xr.ReadString();
                            } else
                                if(xr.Name == "visibility") {
                                    pmk.Visibility = xr.ReadString() == "1";
                                } else
                                    if(readPoly && xr.Name == "Polygon") {
                                        // Only the outer boundary is read. Inner boundaries are
                                        // passed over by the outer loop, because none of their
                                        // element names match a branch. A coordinate list that
                                        // fails to parse leaves the polygon out.
                                        xr.ReadToDescendant("outerBoundaryIs");
                                        xr.ReadToDescendant("LinearRing");
                                        xr.ReadToDescendant("coordinates");
                                        lstGEcoord = GetGECoordinates(xr.ReadString());
                                        if(lstGEcoord.Count > 0) {
                                            Google.KML.geLinearRing ring = new Google.KML.geLinearRing(lstGEcoord);
                                            pmk.Geometry = new Google.KML.gePolygon(new Google.KML.geOuterBoundaryIs(ring));
                                            ok = true;
                                        }
                                    } else
                                        if(readOpenPoly && xr.Name == "LineString") {
                                            xr.ReadToDescendant("coordinates");
                                            lstGEcoord = GetGECoordinates(xr.ReadString());
                                            if(lstGEcoord.Count > 0) {
                                                pmk.Geometry = new Google.KML.geLineString(lstGEcoord);
                                                ok = true;
                                            }
                                        } else
                                            if(readPoint && xr.Name == "Point") {
                                                xr.ReadToDescendant("coordinates");
                                                // GetGECoordinate returns null for text it cannot
                                                // use, and then no Point geometry is set.
                                                Google.KML.geCoordinates coord = GetGECoordinate(xr.ReadString());
                                                if(coord != null) {
                                                    pmk.Geometry = new Google.KML.gePoint(coord);
                                                    ok = true;
                                                }
                                            } else
                                                if(readPoly && (xr.Name == "Track" || xr.Name == "gx:Track")) {
                                                    // Reading jumps to the first gx:coord descendant.
                                                    // With namespaces off, the prefixed name is compared
                                                    // as literal text.
                                                    xr.ReadToDescendant("gx:coord");
                                                    lstGEcoord = GetGETrackCoordinates(xr);
                                                    if(lstGEcoord.Count > 0) {
                                                        pmk.Geometry = new Google.KML.geLineString(lstGEcoord);
                                                        ok = true;
                                                    }
                                                }
                }
                cont = xr.Read();
            }
            if(ok) {
                Node nod;
                // The fallback lastName is empty when the call comes from ReadKmlFile, so such a
                // node can have a blank label.
                if(string.IsNullOrEmpty(pmk.Name)) {
                    nod = new Node(lastName);
                } else {
                    nod = new Node(pmk.Name);
                }
                nod.Tag = pmk;
                nod.CheckBoxVisible = true;
                if(currentNod != null) {
                    currentNod.Nodes.Add(nod);
                } else {
                    kmlTree.Nodes.Add(nod);
                }
                _validNodesFound = true;
            }
        }

        /// <summary>
        /// Post-order walk that gives TagString 'valido' to every folder with a placemark somewhere
        /// beneath it. Children are handled before their own test, so a find deep down travels up
        /// one level per return. Example: in Doc &gt; A &gt; B &gt; placemark, B is tagged while
        /// its own children are looped over. Returning into A's loop then tags A, and returning
        /// into Doc's loop tags Doc.
        /// </summary>
        void MarkValidTreeNodes(Node parentNod) {
            foreach(Node node in parentNod.Nodes) {
                if(Canceled()) {
                    return;
                }
                MarkValidTreeNodes(node);
                if(node.Tag != null || node.TagString == "valido") {
                    _validNodesFound = true;
                    // Placemark leaves are recognised by their Tag, so only other nodes receive
                    // the string tag.
                    if(node.Tag != null && !(node.Tag is Google.KML.gePlacemark)) {
                        node.TagString = "valido";
                    }
                    parentNod.TagString = "valido";
                }
            }
        }

        /// <summary>
        /// Hides every folder without the 'valido' tag and gives the visible nodes their icons. An
        /// untagged folder has no placemark at any depth, so hiding it removes nothing selectable.
        /// </summary>
        void HideInvalidTreeNodes(Node parentNod) {
            foreach(Node node in parentNod.Nodes) {
                if(Canceled()) {
                    return;
                }
                HideInvalidTreeNodes(node);
                if(node.TagString != "valido" && !(node.Tag is Google.KML.gePlacemark)) {
                    node.Visible = false;
                } else {
                    SetNodProperties(node);
                }
            }
            // The node passed in is tested as well, which covers the root nodes that no loop
            // visits as a child. Nested nodes are therefore evaluated twice, with the same
            // outcome.
            if(parentNod.TagString != "valido" && !(parentNod.Tag is Google.KML.gePlacemark)) {
                parentNod.Visible = false;
            } else {
                SetNodProperties(parentNod);
            }
        }

        /// <summary>
        /// Placemarks get the icon of their geometry type. Every other node is treated as a folder
        /// and gets closed and open folder images.
        /// </summary>
        void SetNodProperties(Node nod) {
            if(nod.Tag is Google.KML.gePlacemark) {
                Google.KML.gePlacemark pmk = nod.Tag as Google.KML.gePlacemark;
                if(pmk.Geometry is Google.KML.gePolygon) {
                    nod.Image = bmpPolygon;
                } else if(pmk.Geometry is Google.KML.geLineString) {
                    nod.Image = bmpLinearString;
                } else if(pmk.Geometry is Google.KML.gePoint) {
                    nod.Image = bmpPoint;
                }
            } else {
                nod.Image = bmpFolder;
                nod.ImageExpanded = bmpOpenFolder;
            }
        }

        /// <summary>
        /// Expands bottom-up every node that is still visible, so the whole remaining hierarchy
        /// shows at once.
        /// </summary>
        void ExpandVisibleTreeNodes(Node parentNod) {
            if(Canceled()) {
                return;
            }
            foreach(Node node in parentNod.Nodes) {
                ExpandVisibleTreeNodes(node);
            }
            if(parentNod.Visible) {
                parentNod.Expand();
            }
        }

        /// <summary>
        /// Parses KML coordinate text of lon,lat,alt triples separated by white space. Splitting on
        /// commas and white space gives a flat list in which every third item starts a triple. A count
        /// that is not a positive multiple of three rejects the whole text with an empty list.
        /// Altitudes in the text are ignored and set to 0. Example: '10.5,-20.25,0 11,-21,0' splits
        /// into six items and gives two coordinates with longitudes 10.5 and 11.
        /// </summary>
        List<Google.KML.geCoordinates> GetGECoordinates(string coordinates) {
            List<Google.KML.geCoordinates> lstty = new List<Google.KML.geCoordinates>();
            string[] scoord = coordinates.Trim().Split(new char[] { ',', ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if(scoord.Length < 3 || (scoord.Length % 3 != 0)) {
                return lstty;
            }
            try {
                double x, y;
                for(int i = 0; i < scoord.Length; i += 3) {
                    x = double.Parse(scoord[i], Interface._cInfoEnUS);
                    y = double.Parse(scoord[i + 1], Interface._cInfoEnUS);
                    // geCoordinates takes latitude first, so the second item of each triple goes
                    // into the ±90 angle and the first into the ±180 angle.
                    lstty.Add(new Google.KML.geCoordinates(new Google.KML.geAngle90(y), new Google.KML.geAngle180(x), 0));
                }
            }
            catch {
            }
            return lstty;
        }
        /// <summary>
        /// Called with the reader on the first gx:coord. Each gx:coord holds 'lon lat alt'
        /// separated by spaces, and unlike the other parsers this one keeps the altitude. A value
        /// that does not split into exactly three items, or that fails to parse, is skipped.
        /// </summary>
        List<Google.KML.geCoordinates> GetGETrackCoordinates(XmlTextReader xr) {
            List<Google.KML.geCoordinates> lstty = new List<Google.KML.geCoordinates>();
            while(xr.Name == "gx:coord") {
                string[] scoord = xr.ReadString().Trim().Split(new char[2] { ',', ' ' });
                if(scoord.Length == 3) {
                    try {
                        double x, y;
                        float z;
                        x = double.Parse(scoord[0], Interface._cInfoEnUS);
                        y = double.Parse(scoord[1], Interface._cInfoEnUS);
                        z = float.Parse(scoord[2], Interface._cInfoEnUS);
                        lstty.Add(new Google.KML.geCoordinates(new Google.KML.geAngle90(y), new Google.KML.geAngle180(x), z));
                    }
                    catch {
                    }
                }
                // ReadString stopped on the end tag. This Read moves past it, and the empty loop
                // then skips whitespace and text nodes, which have empty names, until the next
                // element or end tag. The outer while continues only if that is another gx:coord.
                xr.Read();
                do {
                } while(string.IsNullOrEmpty(xr.Name) && xr.Read());
            }
            // Stays on the node that ended the run of gx:coord elements (the track's end tag), which
            // the caller's loop reads past.
            return lstty;
        }

        /// <summary>
        /// Takes only the first triple, with the same count rule as GetGECoordinates. 'lon,lat'
        /// without an altitude splits into two items and gives null, so the point is dropped. A
        /// parse failure also gives null.
        /// </summary>
        Google.KML.geCoordinates GetGECoordinate(string coordinate) {
            Google.KML.geCoordinates ty = null;
            string[] scoord = coordinate.Trim().Split(new char[] { ',', ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if(scoord.Length < 3 || (scoord.Length % 3 != 0)) {
                return ty;
            }
            try {
                double x, y;
                x = double.Parse(scoord[0], Interface._cInfoEnUS);
                y = double.Parse(scoord[1], Interface._cInfoEnUS);
                ty = new Google.KML.geCoordinates(new Google.KML.geAngle90(y), new Google.KML.geAngle180(x), 0);
            }
            catch {
            }
            return ty;
        }

        /// <summary>
        /// KML stores the hex pairs as alpha, blue, green, red. Each pair is parsed on its own and
        /// passed to Color.FromArgb in alpha, red, green, blue order. Example: 'ff0000ff' gives
        /// A=255, B=0, G=0, R=255, which is opaque red. Text that is not 8 characters long or is
        /// not hex gives Color.Empty.
        /// </summary>
        Color GetColorFromKml(string kmlColor) {
            // aabbggrr => 33 66 99 ff;
            if(kmlColor.Length != 8) {
                return Color.Empty;
            }
            string sa = kmlColor.Substring(0, 2);
            string sb = kmlColor.Substring(2, 2);
            string sg = kmlColor.Substring(4, 2);
            string sr = kmlColor.Substring(6, 2);
            Color c = Color.Empty;
            try {
                int a = int.Parse(sa, System.Globalization.NumberStyles.HexNumber);
                int r = int.Parse(sr, System.Globalization.NumberStyles.HexNumber);
                int g = int.Parse(sg, System.Globalization.NumberStyles.HexNumber);
                int b = int.Parse(sb, System.Globalization.NumberStyles.HexNumber);
                c = Color.FromArgb(a, r, g, b);
            }
            catch {
                return Color.Empty;
            }
            return c;
        }
        #endregion

        /// <summary>
        /// Copies the new check state to every descendant of the toggled node, inside one
        /// BeginUpdate/EndUpdate pair. Parents are not changed. Only the check state of placemark
        /// leaves counts when GetLstGEPlacemark collects objects.
        /// </summary>
        private void kmlTree_AfterCheck(object sender, AdvTreeCellEventArgs e) {
            kmlTree.BeginUpdate();
            CheckChildNodes(e.Cell.Parent, e.Cell.Checked);
            kmlTree.EndUpdate();
        }
        void CheckChildNodes(Node nod, bool check) {
            nod.Checked = check;
            foreach(Node child in nod.Nodes) {
                CheckChildNodes(child, check);
            }
        }


        private void btnOK_Click(object sender, EventArgs e) {
            // Clicks during reading are ignored, so no builder walks an incomplete tree.
            if(_readingKMLFile) {
                return;
            }
            GEResult res;
            if(_saveVertices) {
                res = SaveVertices();
            } else {
                res = SetLispString();
            }
            // Each builder has already shown its own message for Error, and Canceled needs none,
            // so the dialog just stays open.
            if(res == GEResult.Error || res == GEResult.Canceled) {
                return;
            }
            // A success that still gave no output warns and keeps the dialog open. Only a
            // non-empty result closes it with OK.
            if((_saveVertices && _vertices == null) ||
               (!_saveVertices && string.IsNullOrEmpty(_lispString))) {
                MessageBox.Show(this, Functions.GetTranslatedMessage(381, "Não foi selecionado nenhum objeto") + " " +
                    Functions.GetTranslatedMessage(382, "ou os objetos selecionados estão sem as coordenadas necessárias."),
                    Functions.GetTranslatedMessage(231, "Aviso"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Collects the checked placemarks of each enabled kind, checks the selection, sets the UTM
        /// zone from the centre of their joint bounding box, prepares terrain heights if asked and
        /// serialises everything into _lispString. The result looks like
        /// '(_##POLYGON(...)(...)_##PROFILE(...)_##PLACEMARK(...))', with a section only for kinds
        /// that have checked objects. Any failed check or setup step returns Error or Canceled
        /// before building starts.
        /// </summary>
        GEResult SetLispString() {
            List<Google.KML.gePlacemark> lstGEPoligono = null;
            List<Google.KML.gePlacemark> lstGELinhaAberta = null;
            List<Google.KML.gePlacemark> lstGEPoint = null;
            Google.KML.gePolygon gePolygon;
            Google.KML.geLineString geLineString;
            Google.KML.gePoint gePoint;
            Google.KML.geStyle geStyle;
            double latitudemax = 0;
            double latitudemin = 0;
            double longitudemax = 0;
            double longitudemin = 0;
            _lispString = "";
            int nObjects = 0;
            // nObjects counts every placemark of the enabled kinds, checked or not; the lists hold
            // only the checked ones.
            if(_readPoly) {
                lstGEPoligono = new List<Google.KML.gePlacemark>();
                foreach(Node nod in kmlTree.Nodes) {
                    GetLstGEPlacemark(nod, lstGEPoligono, KmlObjType.Polygon, ref nObjects);
                }
            }
            if(_readOpenPoly) {
                lstGELinhaAberta = new List<Google.KML.gePlacemark>();
                foreach(Node nod in kmlTree.Nodes) {
                    GetLstGEPlacemark(nod, lstGELinhaAberta, KmlObjType.OpenPolygon, ref nObjects);
                }
            }
            if(_readPoint) {
                lstGEPoint = new List<Google.KML.gePlacemark>();
                foreach(Node nod in kmlTree.Nodes) {
                    GetLstGEPlacemark(nod, lstGEPoint, KmlObjType.Point, ref nObjects);
                }
            }
            int nObjSelected = 0;
            if(lstGEPoligono != null) {
                nObjSelected += lstGEPoligono.Count;
            }
            if(lstGELinhaAberta != null) {
                nObjSelected += lstGELinhaAberta.Count;
            }
            if(lstGEPoint != null) {
                nObjSelected += lstGEPoint.Count;
            }
            // The count covers all kinds together. The message shown names the first enabled kind.
            if(_selectSingleObject && nObjSelected > 1) {
                if(_readPoly) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(792, "Selecione apenas um objeto do tipo Polígono no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else if(_readOpenPoly) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(794, "Selecione apenas um objeto do tipo Linha aberta no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else if(_readPoint) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(795, "Selecione apenas um objeto do tipo Ponto no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return GEResult.Error;
            }
            // Zero means the file has no placemark of any enabled kind, so nothing could have been
            // checked.
            if(nObjects == 0) {
                if(_readPoly) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(791, "Não há nenhum objeto do tipo Polígono no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else if(_readOpenPoly) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(796, "Não há nenhum objeto do tipo Linha aberta no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else if(_readPoint) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(797, "Não há nenhum objeto do tipo Ponto no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return GEResult.Error;
            }
            // Placemarks exist, but none of them is checked.
            if(nObjSelected == 0) {
                MessageBox.Show(this, Functions.GetTranslatedMessage(382, "Os objetos selecionados estão sem as coordenadas necessárias"),
                    Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return GEResult.Error;
            }
            bool first = true;
            // first is shared across the three calls. The box is seeded by the first vertex of the
            // first non-empty list and then grows over all of them.
            GetLatLonMaxMin(lstGEPoligono, ref first, ref longitudemax, ref longitudemin, ref latitudemax, ref latitudemin);
            GetLatLonMaxMin(lstGELinhaAberta, ref first, ref longitudemax, ref longitudemin, ref latitudemax, ref latitudemin);
            GetLatLonMaxMin(lstGEPoint, ref first, ref longitudemax, ref longitudemin, ref latitudemax, ref latitudemin);
            // The centre is the midpoint of the box, not the mean of the points. Example:
            // longitudes -47.9 to -46.1 give longCentral -47.0.
            double latCentral = (latitudemin + latitudemax) / 2.0;
            double longCentral = (longitudemin + longitudemax) / 2.0;
            if(_setGeorefParams) {
                // UTM zones are 6° wide, counting from 180°W, and the cast truncates. Example:
                // longCentral -47.0 gives (133 / 6) + 1 = 23.17, so zone 23. A latCentral above 0
                // gives EPSG 32623 (WGS 84 / UTM north). A latCentral of 0 or below gives 32723
                // (south).
                int fuso = (int)(((longCentral + 180.0) / 6.0) + 1.0);
                int epsg;
                if(latCentral > 0) {
                    epsg = 32600 + fuso;
                } else {
                    epsg = 32700 + fuso;
                }
                double[] pt = new double[5] { 0.0, 0.0, 0.0, 1.0, epsg };
                _appGE.CE_SetGeoRefParams(pt);
            } else if(!(_appGE.CheckUTMZone(latCentral, longCentral))) {
                return GEResult.Canceled;
            }
            //precisam ser calculadas as altitudes dos centros
            if(((lstGEPoligono != null && lstGEPoligono.Count > 0) || (lstGELinhaAberta != null && lstGELinhaAberta.Count > 0)) && _calcPolyElevations ||
               (lstGEPoint != null && lstGEPoint.Count > 0) && _calcPMElevations) {
                // Heights are needed when polygons or lines are checked with _calcPolyElevations,
                // or points with _calcPMElevations. Providers 1 and 2 fetch all heights now into
                // each coordinate's Altitude. With provider 0, GetLspUTMCoord asks the Google
                // Earth host per point during building, so the host is started and aimed first.
                if(_terrainProvider == 1 || _terrainProvider == 2) {
                    CalcPlaceMarkElevations(ref lstGEPoligono, ref lstGELinhaAberta, ref lstGEPoint, (TerrainProvider)_terrainProvider);
                } else {
                    // google terrain
                    int ret = Interface.checkGEVersion();
                    if(ret == 0) {
                        MessageBox.Show(this, Functions.GetTranslatedMessage(1840, "não encontrado. Necessário para calcular das coordenadas e elevações"),
                            Functions.GetTranslatedMessage(1841, "Google Earth Pro"));
                        return GEResult.Error;
                    }
                    if(!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()) {
                        MessageBox.Show(this, Functions.GetTranslatedMessage(383, "Não foi possível detectar uma conexão ativa com a internet.") +
                            " " + Functions.GetTranslatedMessage(384, "Verifique a conexão e tente novamente"), Functions.GetTranslatedMessage(231, "Aviso"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return GEResult.Error;
                    }
                    GEResult res = (GEResult)_appGE.CE_InitGE(this.Handle.ToInt32());
                    if(res == GEResult.Error || res == GEResult.Canceled) {
                        if(res != GEResult.Canceled) {
                            MessageBox.Show(this, Functions.GetTranslatedMessage(385, "Erro ao iniciar Google Earth"), Functions.GetTranslatedMessage(231, "Aviso"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return GEResult.Error;
                        }
                        return GEResult.Canceled;
                    }
                    // The box size in degrees, as CE_SetView takes it, frames the view.
                    double width = longitudemax - longitudemin;
                    double height = latitudemax - latitudemin;

                    // Runs before the string is built, where GetLspUTMCoord queries each ground
                    // altitude.
                    _appGE.CE_SetTerrainLayerVisibility(1, 5);
                    _appGE.CE_SetView(latCentral, longCentral, width, height, 5, 1, this.Handle.ToInt32());//altitude com fator 5
                }
            }

            // Each polygon entry is colours, fill and outline flags, then the coordinate list.
            // Example: line colour 'ff0000ff', fill 0 and outline 1 give '( (255 0 0 255) nil 0
            // 1((x y z)(x y z)))'.
            _lispString = "(";
            if(_readPoly && lstGEPoligono != null && lstGEPoligono.Count > 0) {
                _lispString += "_##POLYGON";
                foreach(Google.KML.gePlacemark pmk in lstGEPoligono) {
                    _lispString += "(";
                    gePolygon = pmk.Geometry as Google.KML.gePolygon;
                    geStyle = GetGEStyle(pmk.StyleUrl);
                    GetLspColor(pmk, geStyle, ref _lispString);
                    if(geStyle != null && geStyle.PolyStyle != null) {
                        // visibility
                        if(geStyle.PolyStyle.Fill) {
                            _lispString += " 1";
                        } else {
                            _lispString += " 0";
                        }
                        if(geStyle.PolyStyle.Outline) {
                            _lispString += " 1";
                        } else {
                            _lispString += " 0";
                        }
                    } else {
                        // With no poly style, the flags are ' 1 0', which come after whatever
                        // GetLspColor has already appended.
                        _lispString += " 1 0";
                    }
                    _lispString += GetLspUTMCoords(gePolygon.OuterBoundaryIs.LinearRing.Coordinates, _calcPolyElevations, _elevationZero);
                    _lispString += ")";
                }
                _lispString += ")";
            }
            if(_readOpenPoly && lstGELinhaAberta != null && lstGELinhaAberta.Count > 0) {
                // Line entries hold one colour item and the coordinate list, with no flags.
                _lispString += "_##PROFILE";
                foreach(Google.KML.gePlacemark pmk in lstGELinhaAberta) {
                    _lispString += "(";
                    geLineString = pmk.Geometry as Google.KML.geLineString;
                    geStyle = GetGEStyle(pmk.StyleUrl);
                    GetLspColor(pmk, geStyle, ref _lispString);
                    _lispString += GetLspUTMCoords(geLineString.Coordinates, _calcPolyElevations, _elevationZero);
                    _lispString += ")";
                }
                _lispString += ")";
            }
            if(_readPoint && lstGEPoint != null && lstGEPoint.Count > 0) {
                // Point entries hold a colour, one '(x y z)' triple, then the name and description
                // as quoted strings. A null or empty name or description becomes "".
                _lispString += "_##PLACEMARK";
                foreach(Google.KML.gePlacemark pmk in lstGEPoint) {
                    _lispString += "(";
                    gePoint = pmk.Geometry as Google.KML.gePoint;
                    geStyle = GetGEStyle(pmk.StyleUrl);
                    GetLspColor(pmk, geStyle, ref _lispString);
                    _lispString += GetLspUTMCoord(gePoint.Coordinates, _calcPMElevations, _elevationZero);
                    _lispString += " \"" + EscapeLspString(pmk.Name) + "\"";
                    _lispString += " \"" + EscapeLspString(pmk.Description) + "\"";
                    _lispString += ")";
                }
                _lispString += ")";
            }
            _lispString += ")";
            return GEResult.Success;
        }
        /// <summary>
        /// Runs the same selection checks as SetLispString, but only for polygons and lines; points
        /// are ignored even when enabled. It always sets the georeference from the zone of the box
        /// centre instead of asking the host. The output is a flat array x0, y0, x1, y1, ... of UTM
        /// values for every vertex of every checked object, polygons first, with no separators
        /// between objects and no heights. Example: a ring stored with 4 coordinates gives 8
        /// values.
        /// </summary>
        GEResult SaveVertices() {
            _vertices = null;
            List<Google.KML.gePlacemark> lstGEPoligono = null;
            List<Google.KML.gePlacemark> lstGELinhaAberta = null;
            double latitudemax = 0;
            double latitudemin = 0;
            double longitudemax = 0;
            double longitudemin = 0;
            int nObjects = 0;
            if(_readPoly) {
                lstGEPoligono = new List<Google.KML.gePlacemark>();
                foreach(Node nod in kmlTree.Nodes) {
                    GetLstGEPlacemark(nod, lstGEPoligono, KmlObjType.Polygon, ref nObjects);
                }
            }
            if(_readOpenPoly) {
                lstGELinhaAberta = new List<Google.KML.gePlacemark>();
                foreach(Node nod in kmlTree.Nodes) {
                    GetLstGEPlacemark(nod, lstGELinhaAberta, KmlObjType.OpenPolygon, ref nObjects);
                }
            }
            int nObjSelected = 0;
            if(lstGEPoligono != null) {
                nObjSelected += lstGEPoligono.Count;
            }
            if(lstGELinhaAberta != null) {
                nObjSelected += lstGELinhaAberta.Count;
            }
            if(_selectSingleObject && nObjSelected > 1) {
                if(_readPoly) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(792, "Selecione apenas um objeto do tipo Polígono no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else if(_readOpenPoly) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(794, "Selecione apenas um objeto do tipo Linha aberta no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return GEResult.Error;
            }
            if(nObjects == 0) {
                if(_readPoly) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(791, "Não há nenhum objeto do tipo Polígono no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else if(_readOpenPoly) {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(796, "Não há nenhum objeto do tipo Linha aberta no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return GEResult.Error;
            }
            if(nObjSelected == 0) {
                MessageBox.Show(this, Functions.GetTranslatedMessage(382, "Os objetos selecionados estão sem as coordenadas necessárias"),
                    Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return GEResult.Error;
            }
            bool first = true;
            GetLatLonMaxMin(lstGEPoligono, ref first, ref longitudemax, ref longitudemin, ref latitudemax, ref latitudemin);
            GetLatLonMaxMin(lstGELinhaAberta, ref first, ref longitudemax, ref longitudemin, ref latitudemax, ref latitudemin);
            double latCentral = (latitudemin + latitudemax) / 2.0;
            double longCentral = (longitudemin + longitudemax) / 2.0;

            int fuso = (int)(((longCentral + 180.0) / 6.0) + 1.0);
            int epsg;
            if(latCentral > 0) {
                epsg = 32600 + fuso;
            } else {
                epsg = 32700 + fuso;
            }
            double[] pt = new double[5] { 0.0, 0.0, 0.0, 1.0, epsg };
            _appGE.CE_SetGeoRefParams(pt);

            //calc vertices
            double x = 0.0;
            double y = 0.0;
            List<double> lst = new List<double>();
            if(_readPoly && lstGEPoligono != null && lstGEPoligono.Count > 0) {
                foreach(Google.KML.gePlacemark pmk in lstGEPoligono) {
                    foreach(Google.KML.geCoordinates coord in (pmk.Geometry as Google.KML.gePolygon).OuterBoundaryIs.LinearRing.Coordinates) {
                        _appGE.WGS84toUTM(coord.Longitude.Value, coord.Latitude.Value, ref x, ref y, true);
                        lst.Add(x);
                        lst.Add(y);
                    }
                }
            }
            if(_readOpenPoly && lstGELinhaAberta != null && lstGELinhaAberta.Count > 0) {
                foreach(Google.KML.gePlacemark pmk in lstGELinhaAberta) {
                    foreach(Google.KML.geCoordinates coord in (pmk.Geometry as Google.KML.geLineString).Coordinates) {
                        _appGE.WGS84toUTM(coord.Longitude.Value, coord.Latitude.Value, ref x, ref y, true);
                        lst.Add(x);
                        lst.Add(y);
                    }
                }
            }
            _vertices = new double[lst.Count];
            int i = 0;
            foreach(double a in lst) {
                _vertices[i++] = a;
            }
            return GEResult.Success;
        }
        //Close button
        private void btnCancel_Click(object sender, EventArgs e) {
            // Flags the host as cancelled too and closes the wait window if it is still open,
            // before the dialog closes with Cancel.
            CancelProcess();
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Safe to call repeatedly. It sets both cancel flags, and it closes and clears the wait
        /// window only while one exists, so later calls skip that step.
        /// </summary>
        void CancelProcess() {
            _appGE.Cancel = true;
            _cancel = true;
            if(_fW != null && !_fW.IsDisposed) {
                _fW.Close();
                _fW = null;
            }
        }

        private void frmKmlTree_Shown(object sender, EventArgs e) {

        }

        private void frmKmlTree_Load(object sender, EventArgs e) {
            // Reads the file while the form loads. If no usable placemark was found, the dialog is
            // closed with Cancel and a warning is shown.
            ReadKmlFile(_kmlfile, _readPoly, _readOpenPoly, _readPoint);
            if(!_validNodesFound) {
                CancelProcess();
                DialogResult = DialogResult.Cancel;
                Close();
                MessageBox.Show(this, Functions.GetTranslatedMessage(386, "Não há nenhum objeto válido no arquivo kml informado"),
                        Functions.GetTranslatedMessage(231, "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Replaces the texts only when the message document is loaded; otherwise the designer
        /// texts stay.
        /// </summary>
        void TranslateForm() {
            if(Interface._messageDoc != null) {
                // frmKmlTree
                this.Text = Functions.GetTranslatedMessage(197, "Seleção de objetos do kml");
                // btnCancel
                this.btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancelar");
                // btnOK
                this.btnOK.Text = Functions.GetTranslatedMessage(5, "Ok");
            }

        }

        /// <summary>
        /// Gathers lon, lat pairs in a fixed order, polygon rings, then line strings, then points,
        /// and sends them to the chosen provider in one batch. The heights come back in the same
        /// order and are written into each coordinate's Altitude by walking the same lists with the
        /// same conditions. The gather and write-back blocks must stay aligned, or heights land on
        /// the wrong vertices. A failed request returns and changes no altitude.
        /// </summary>
        void CalcPlaceMarkElevations(ref List<Google.KML.gePlacemark> lstGEPolygon, ref List<Google.KML.gePlacemark> lstGELineString, ref List<Google.KML.gePlacemark> lstGEPoint,
            TerrainProvider terrainProvider) {
            List<double> lstLon_Lat = new List<double>();
            if(_readPoly && _calcPolyElevations && lstGEPolygon != null && lstGEPolygon.Count > 0) {
                foreach(Google.KML.gePlacemark pmk in lstGEPolygon) {
                    foreach(Google.KML.geCoordinates coord in (pmk.Geometry as Google.KML.gePolygon).OuterBoundaryIs.LinearRing.Coordinates) {
                        lstLon_Lat.Add(coord.Longitude.Value);
                        lstLon_Lat.Add(coord.Latitude.Value);
                    }
                }
            }
            //linestring
            if(_readOpenPoly && _calcPolyElevations && lstGELineString != null && lstGELineString.Count > 0) {
                foreach(Google.KML.gePlacemark pmk in lstGELineString) {
                    foreach(Google.KML.geCoordinates coord in (pmk.Geometry as Google.KML.geLineString).Coordinates) {
                        lstLon_Lat.Add(coord.Longitude.Value);
                        lstLon_Lat.Add(coord.Latitude.Value);
                    }
                }
            }
            //placemark
            if(_readPoint && _calcPMElevations && lstGEPoint != null && lstGEPoint.Count > 0) {
                Google.KML.gePoint gePt;
                foreach(Google.KML.gePlacemark pmk in lstGEPoint) {
                    gePt = pmk.Geometry as Google.KML.gePoint;
                    lstLon_Lat.Add(gePt.Coordinates.Longitude.Value);
                    lstLon_Lat.Add(gePt.Coordinates.Latitude.Value);
                }
            }
            // Nothing to ask for, so no request is made.
            if(lstLon_Lat.Count == 0) {
                return;
            }
            double[] points = new double[lstLon_Lat.Count];
            for(int i = 0; i < lstLon_Lat.Count; i++) {
                points[i] = lstLon_Lat[i];
            }
            if(terrainProvider == TerrainProvider.Cesium) {
                // The Cesium points are given in radians. Example: 45° becomes about 0.7854.
                double toRad = Math.PI / 180.0;
                Cesium.TerrainPoint[] terrainPoints = new Cesium.TerrainPoint[points.Length / 2];
                int j = 0;
                for(int i = 0; i < points.Length; i += 2) {
                    terrainPoints[j] = new Cesium.TerrainPoint();
                    terrainPoints[j].lon = points[i] * toRad;
                    terrainPoints[j].lat = points[i + 1] * toRad;
                    j++;
                }
                // The heights are read back from terrainPoints[j].h after the call, in the order
                // the points were gathered.
                if(!(Cesium.TerrainPoints.GetTerrainPointsElevations(ref terrainPoints, this.Handle.ToInt32()))) {
                    return;
                }
                j = 0;
                if(_readPoly && _calcPolyElevations && lstGEPolygon != null && lstGEPolygon.Count > 0) {
                    foreach(Google.KML.gePlacemark pmk in lstGEPolygon) {
                        foreach(Google.KML.geCoordinates coord in (pmk.Geometry as Google.KML.gePolygon).OuterBoundaryIs.LinearRing.Coordinates) {
                            coord.Altitude = (float)terrainPoints[j].h;
                            j++;
                        }
                    }
                }
                //linestring
                if(_readOpenPoly && _calcPolyElevations && lstGELineString != null && lstGELineString.Count > 0) {
                    foreach(Google.KML.gePlacemark pmk in lstGELineString) {
                        foreach(Google.KML.geCoordinates coord in (pmk.Geometry as Google.KML.geLineString).Coordinates) {
                            coord.Altitude = (float)terrainPoints[j].h;
                            j++;
                        }
                    }
                }
                //placemark
                if(_readPoint && _calcPMElevations && lstGEPoint != null && lstGEPoint.Count > 0) {
                    Google.KML.gePoint gePt;
                    foreach(Google.KML.gePlacemark pmk in lstGEPoint) {
                        gePt = pmk.Geometry as Google.KML.gePoint;
                        gePt.Coordinates.Altitude = (float)terrainPoints[j].h;
                        j++;
                    }
                }
            } else if(terrainProvider == TerrainProvider.GPXZ) {
                // Returns one height per lon, lat pair, in gather order, or null on failure.
                double[] elevs = _appGE.CE_GetGPXZTerrainPointsElevations(points, true, false, false, -1);
                if(elevs == null) {
                    return;
                }
                int j = 0;
                if(_readPoly && _calcPolyElevations && lstGEPolygon != null && lstGEPolygon.Count > 0) {
                    foreach(Google.KML.gePlacemark pmk in lstGEPolygon) {
                        foreach(Google.KML.geCoordinates coord in (pmk.Geometry as Google.KML.gePolygon).OuterBoundaryIs.LinearRing.Coordinates) {
                            coord.Altitude = (float)elevs[j];
                            j++;
                        }
                    }
                }
                //linestring
                if(_readOpenPoly && _calcPolyElevations && lstGELineString != null && lstGELineString.Count > 0) {
                    foreach(Google.KML.gePlacemark pmk in lstGELineString) {
                        foreach(Google.KML.geCoordinates coord in (pmk.Geometry as Google.KML.geLineString).Coordinates) {
                            coord.Altitude = (float)elevs[j];
                            j++;
                        }
                    }
                }
                //placemark
                if(_readPoint && _calcPMElevations && lstGEPoint != null && lstGEPoint.Count > 0) {
                    Google.KML.gePoint gePt;
                    foreach(Google.KML.gePlacemark pmk in lstGEPoint) {
                        gePt = pmk.Geometry as Google.KML.gePoint;
                        gePt.Coordinates.Altitude = (float)elevs[j];
                        j++;
                    }
                }
            }

        }
        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslash added in front of a
        /// quote is not doubled again. Example: the text say "hi" \ ok becomes say \"hi\" \\ ok.
        /// </summary>
        private static string EscapeLspString(string text) {
            if(string.IsNullOrEmpty(text)) {
                return "";
            }
            return text.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
        /// <summary>
        /// Joins the triples inside one list with no separators, as in '((x1 y1 z1)(x2 y2 z2))'.
        /// </summary>
        string GetLspUTMCoords(List<Google.KML.geCoordinates> lstGECoord, bool calcElevations, bool elevationZero) {
            string coord = "(";
            foreach(Google.KML.geCoordinates cd in lstGECoord) {
                coord += GetLspUTMCoord(cd, calcElevations, elevationZero);
            }
            coord += ")";
            return coord;
        }
        /// <summary>
        /// With calcElevation, provider 0 asks the Google Earth host for the ground altitude at the
        /// point, and the other providers use the Altitude stored by CalcPlaceMarkElevations.
        /// Without it, the parsed Altitude is used unless elevationZero forces 0. Parsed altitudes
        /// are 0 except for track points, which keep the file's value. Numbers are written with
        /// Interface._cInfoEnUS, the same format used to parse them.
        /// </summary>
        string GetLspUTMCoord(Google.KML.geCoordinates coord, bool calcElevation, bool elevationZero) {
            double x = 0;
            double y = 0;
            double altitude = 0;
            _appGE.WGS84toUTM(coord.Longitude.Value, coord.Latitude.Value, ref x, ref y, true);
            if(calcElevation) {
                if(_terrainProvider == 0) {//google earth
                    altitude = _appGE.CE_GetGroundAltitude(coord.Latitude.Value, coord.Longitude.Value);
                } else {//gpxz ou cesium
                    altitude = coord.Altitude;
                }
            } else {
                if(!elevationZero) {
                    altitude = coord.Altitude;
                }
            }
            return "(" + x.ToString(Interface._cInfoEnUS) + " " + y.ToString(Interface._cInfoEnUS) + " " + altitude.ToString(Interface._cInfoEnUS) + ")";
        }
        /// <summary>
        /// Appends one colour item, plus a second fill item for polygons, each as ' (R G B A)' or '
        /// nil'. Points take the icon colour and lines the line colour. Polygons take the line
        /// colour only when the poly style has outline on, and a fill colour only when fill is on.
        /// Random colour mode gives nil. Without a style, polygons get ' 1 0' in place of the two
        /// items and other kinds get ' nil'.
        /// </summary>
        void GetLspColor(Google.KML.gePlacemark pmk, Google.KML.geStyle style, ref string lspString) {
            string strcolor = " nil";
            if(style != null) {
                //point
                if(pmk.Geometry is Google.KML.gePoint) {
                    if(style.IconStyle != null && style.IconStyle.ColorMode != Google.KML.geColorModeEnum.random) {
                        Color c = style.IconStyle.Color.SysColor;
                        strcolor = "(" + c.R.ToString() + " " + c.G.ToString() + " " + c.B.ToString() + " " + c.A.ToString() + ")";
                    }
                } else {
                    //line, polygon(outline)
                    if(style.LineStyle != null && style.LineStyle.ColorMode != Google.KML.geColorModeEnum.random) {
                        if(pmk.Geometry is Google.KML.geLineString ||
                            pmk.Geometry is Google.KML.gePolygon && (style.PolyStyle != null && style.PolyStyle.Outline)) {
                            Color c = style.LineStyle.Color.SysColor;
                            strcolor = "(" + c.R.ToString() + " " + c.G.ToString() + " " + c.B.ToString() + " " + c.A.ToString() + ")";
                        }
                    }
                }
                lspString += strcolor;
                //fill (polygon)
                if(pmk.Geometry is Google.KML.gePolygon) {
                    strcolor = " nil";
                    if(style.PolyStyle != null && style.PolyStyle.ColorMode != Google.KML.geColorModeEnum.random && style.PolyStyle.Fill) {
                        Color c = style.PolyStyle.Color.SysColor;
                        strcolor = "(" + c.R.ToString() + " " + c.G.ToString() + " " + c.B.ToString() + " " + c.A.ToString() + ")";
                    }
                    lspString += strcolor;
                }
            } else {
                if(pmk.Geometry is Google.KML.gePolygon) {
                    lspString += " 1 0";
                } else {
                    lspString += strcolor;
                }
            }
        }

        /// <summary>
        /// Grows a bounding box, shared through the ref arguments, over every vertex of the given
        /// placemarks; a null or empty list leaves it unchanged. While first is true, the first
        /// vertex seen seeds all four values. Geometries that are neither polygons nor line strings
        /// are read as points. Example: points at lon -47, lat -15 and lon -46, lat -16 give lonmin
        /// -47, lonmax -46, latmin -16 and latmax -15.
        /// </summary>
        void GetLatLonMaxMin(List<Google.KML.gePlacemark> lstGEPlacemark, ref bool first,
            ref double lonmax, ref double lonmin, ref double latmax, ref double latmin) {
            if(lstGEPlacemark == null || lstGEPlacemark.Count == 0) {
                return;
            }
            Google.KML.geCoordinates coord;

            List<Google.KML.geCoordinates> lstcoordinates = null;
            foreach(Google.KML.gePlacemark pmk in lstGEPlacemark) {
                if(pmk.Geometry is Google.KML.gePolygon || pmk.Geometry is Google.KML.geLineString) {
                    if(pmk.Geometry is Google.KML.gePolygon) {
                        lstcoordinates = ((Google.KML.gePolygon)(pmk.Geometry)).OuterBoundaryIs.LinearRing.Coordinates;
                    } else if(pmk.Geometry is Google.KML.geLineString) {
                        lstcoordinates = ((Google.KML.geLineString)(pmk.Geometry)).Coordinates;
                    }
                    foreach(Google.KML.geCoordinates cd in lstcoordinates) {
                        if(first) {
                            lonmax = lonmin = lstcoordinates[0].Longitude.Value;
                            latmax = latmin = lstcoordinates[0].Latitude.Value;
                            first = false;
                        } else {
                            if(cd.Longitude.Value > lonmax) {
                                lonmax = cd.Longitude.Value;
                            }
                            if(cd.Longitude.Value < lonmin) {
                                lonmin = cd.Longitude.Value;
                            }
                            if(cd.Latitude.Value > latmax) {
                                latmax = cd.Latitude.Value;
                            }
                            if(cd.Latitude.Value < latmin) {
                                latmin = cd.Latitude.Value;
                            }
                        }
                    }
                } else {
                    coord = ((Google.KML.gePoint)(pmk.Geometry)).Coordinates;
                    if(first) {
                        lonmax = lonmin = coord.Longitude.Value;
                        latmax = latmin = coord.Latitude.Value;
                        first = false;
                    } else {
                        if(coord.Longitude.Value > lonmax) {
                            lonmax = coord.Longitude.Value;
                        }
                        if(coord.Longitude.Value < lonmin) {
                            lonmin = coord.Longitude.Value;
                        }
                        if(coord.Latitude.Value > latmax) {
                            latmax = coord.Latitude.Value;
                        }
                        if(coord.Latitude.Value < latmin) {
                            latmin = coord.Latitude.Value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resolves a styleUrl such as '#sm1' by dropping its first character. When the id names a
        /// style map, the URL of Pairs[0], the first pair in file order, is followed one more level
        /// into the styles; otherwise the id is looked up directly among the styles. An empty key
        /// or an unknown id gives null, which the builders treat as unstyled.
        /// </summary>
        Google.KML.geStyle GetGEStyle(string key) {
            Google.KML.geStyle gestyle = null;
            if(key.Length > 0) {
                key = key.Substring(1);
                if(_dictStyleMap.ContainsKey(key)) {
                    key = _dictStyleMap[key].Pairs[0].StyleUrl;
                    if(key.Length > 0) {
                        key = key.Substring(1);
                        if(_dictStyles.ContainsKey(key)) {
                            gestyle = _dictStyles[key];
                        }
                    }
                } else {
                    if(_dictStyles.ContainsKey(key)) {
                        gestyle = _dictStyles[key];
                    }
                }
            }
            return gestyle;
        }
        /// <summary>
        /// Depth-first walk from nod that counts every placemark of the requested kind in nObjects
        /// but adds only the checked ones to the list. A folder's own check state plays no part.
        /// Hidden folders are walked too, but they hold no placemarks.
        /// </summary>
        void GetLstGEPlacemark(Node nod, List<Google.KML.gePlacemark> lstGEPlacemark, KmlObjType kmlObj, ref int nObjects) {
            if(nod.Tag is Google.KML.gePlacemark) {
                Google.KML.gePlacemark pmk = nod.Tag as Google.KML.gePlacemark;
                if((kmlObj == KmlObjType.Polygon && pmk.Geometry is Google.KML.gePolygon ||
                    kmlObj == KmlObjType.OpenPolygon && pmk.Geometry is Google.KML.geLineString ||
                    kmlObj == KmlObjType.Point && pmk.Geometry is Google.KML.gePoint)) {
                    if(nod.Checked) {
                        lstGEPlacemark.Add(nod.Tag as Google.KML.gePlacemark);
                    }
                    nObjects++;
                }
            }
            foreach(Node nd in nod.Nodes) {
                GetLstGEPlacemark(nd, lstGEPlacemark, kmlObj, ref nObjects);
            }
        }
        #endregion

    }
}
