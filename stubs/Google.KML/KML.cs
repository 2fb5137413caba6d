/*
 * KML.cs - a small KML 2.2 object model that writes documents as KML or KMZ.
 * Stands in for the outside "Google.KML" library (the ge* classes) that the add-in uses to
 * build the documents it sends to the globe viewer and to read styles and placemarks.
 * Only the members src/ calls exist. Output: KML 2.2 in UTF-8 (no byte-order mark), elements
 * in schema order; KMZ is a zip holding doc.kml.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace Google.KML
{
    public enum geColorModeEnum { normal, random }

    public enum geStyleStateEnum { normal, highlight }

    /// <summary>The document root: wraps one object (normally a geDocument) in a kml element.</summary>
    public class geKML
    {
        const string Ns = "http://www.opengis.net/kml/2.2";
        private geObject m_root;

        public geKML(geObject root)
        {
            m_root = root;
        }

        public byte[] ToKML()
        {
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var ms = new MemoryStream())
            {
                using (XmlWriter w = XmlWriter.Create(ms, settings))
                {
                    w.WriteStartDocument();
                    w.WriteStartElement("kml", Ns);
                    m_root?.Write(w);
                    w.WriteEndElement();
                    w.WriteEndDocument();
                }
                return ms.ToArray();
            }
        }

        public byte[] ToKMZ()
        {
            byte[] kml = ToKML();
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipOutputStream(ms))
                {
                    zip.PutNextEntry(new ZipEntry("doc.kml") { Size = kml.Length });
                    zip.Write(kml, 0, kml.Length);
                    zip.CloseEntry();
                }
                return ms.ToArray();
            }
        }
    }

    public abstract class geObject
    {
        /// <summary>Written as the element's id attribute when not empty.</summary>
        public string ID { get; set; }

        internal abstract void Write(XmlWriter w);

        internal void Start(XmlWriter w, string name)
        {
            w.WriteStartElement(name);
            if (!string.IsNullOrEmpty(ID))
            {
                w.WriteAttributeString("id", ID);
            }
        }

        internal static string Num(double v)
        {
            return v.ToString(CultureInfo.InvariantCulture);
        }

        internal static string Num(float v)
        {
            return v.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class geAngle90
    {
        public double Value { get; set; }

        public geAngle90(double value)
        {
            Value = value;
        }
    }

    public class geAngle180
    {
        public double Value { get; set; }

        public geAngle180(double value)
        {
            Value = value;
        }
    }

    /// <summary>One position; written lon,lat and ",alt" once an altitude was given.</summary>
    public class geCoordinates
    {
        private float m_altitude;
        private bool m_hasAltitude;

        public geAngle90 Latitude { get; set; }
        public geAngle180 Longitude { get; set; }

        public float Altitude
        {
            get { return m_altitude; }
            set { m_altitude = value; m_hasAltitude = true; }
        }

        public geCoordinates(geAngle90 latitude, geAngle180 longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public geCoordinates(geAngle90 latitude, geAngle180 longitude, float altitude) : this(latitude, longitude)
        {
            Altitude = altitude;
        }

        public override string ToString()
        {
            string s = geObject.Num(Longitude.Value) + "," + geObject.Num(Latitude.Value);
            return m_hasAltitude ? s + "," + geObject.Num(m_altitude) : s;
        }

        internal static void Write(XmlWriter w, IEnumerable<geCoordinates> coords)
        {
            w.WriteElementString("coordinates", string.Join(" ", coords));
        }
    }

    /// <summary>A KML color; SysColor is written as aabbggrr hex, and not at all while empty.</summary>
    public struct geColor
    {
        public Color SysColor;

        internal void Write(XmlWriter w)
        {
            if (!SysColor.IsEmpty)
            {
                w.WriteElementString("color", string.Format("{0:x2}{1:x2}{2:x2}{3:x2}", SysColor.A, SysColor.B, SysColor.G, SysColor.R));
            }
        }
    }

    public class geIcon : geObject
    {
        public string Href { get; set; }

        public geIcon(string href)
        {
            Href = href;
        }

        internal override void Write(XmlWriter w)
        {
            Start(w, "Icon");
            w.WriteElementString("href", Href ?? "");
            w.WriteEndElement();
        }
    }

    // ---- Features ----

    public abstract class geFeature : geObject
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Visibility { get; set; } = true;
        public string StyleUrl { get; set; } = "";
        /// <summary>The feature's initial view (KML AbstractView); not written while null.</summary>
        public geLookAt LookAt { get; set; }

        protected abstract string ElementName { get; }

        protected abstract void WriteContent(XmlWriter w);

        internal override void Write(XmlWriter w)
        {
            Start(w, ElementName);
            if (Name != null)
            {
                w.WriteElementString("name", Name);
            }
            if (!Visibility)
            {
                w.WriteElementString("visibility", "0");
            }
            if (Description != null)
            {
                w.WriteElementString("description", Description);
            }
            LookAt?.Write(w);
            if (!string.IsNullOrEmpty(StyleUrl))
            {
                w.WriteElementString("styleUrl", StyleUrl);
            }
            WriteContent(w);
            w.WriteEndElement();
        }
    }

    /// <summary>A view looking down at a point (degrees) from range metres away.</summary>
    public class geLookAt : geObject
    {
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public double Range { get; set; }

        public geLookAt(double longitude, double latitude, double range)
        {
            Longitude = longitude;
            Latitude = latitude;
            Range = range;
        }

        internal override void Write(XmlWriter w)
        {
            Start(w, "LookAt");
            w.WriteElementString("longitude", Num(Longitude));
            w.WriteElementString("latitude", Num(Latitude));
            w.WriteElementString("range", Num(Range));
            w.WriteEndElement();
        }
    }

    public class geFolder : geFeature
    {
        public List<geFeature> Features { get; } = new List<geFeature>();

        protected override string ElementName => "Folder";

        protected override void WriteContent(XmlWriter w)
        {
            foreach (geFeature f in Features)
            {
                f.Write(w);
            }
        }
    }

    public class geDocument : geFolder
    {
        public List<geStyleSelector> StyleSelectors { get; } = new List<geStyleSelector>();

        protected override string ElementName => "Document";

        protected override void WriteContent(XmlWriter w)
        {
            foreach (geStyleSelector s in StyleSelectors)
            {
                s.Write(w);
            }
            base.WriteContent(w);
        }
    }

    public class gePlacemark : geFeature
    {
        public geGeometry Geometry { get; set; }

        protected override string ElementName => "Placemark";

        protected override void WriteContent(XmlWriter w)
        {
            Geometry?.Write(w);
        }
    }

    public class geGroundOverlay : geFeature
    {
        public class geLatLonBox : geObject
        {
            public geAngle90 North, South;
            public geAngle180 East, West, Rotation;

            public geLatLonBox(geAngle90 north, geAngle90 south, geAngle180 east, geAngle180 west, geAngle180 rotation)
            {
                North = north;
                South = south;
                East = east;
                West = west;
                Rotation = rotation;
            }

            internal override void Write(XmlWriter w)
            {
                Start(w, "LatLonBox");
                w.WriteElementString("north", Num(North.Value));
                w.WriteElementString("south", Num(South.Value));
                w.WriteElementString("east", Num(East.Value));
                w.WriteElementString("west", Num(West.Value));
                w.WriteElementString("rotation", Num(Rotation.Value));
                w.WriteEndElement();
            }
        }

        /// <summary>The overlay's color (KML color element); a field so that SysColor.SysColor can be set.</summary>
        public geColor SysColor;

        public geIcon Icon { get; set; }
        public geLatLonBox LatLonBox { get; set; }

        public geGroundOverlay(geLatLonBox latLonBox)
        {
            LatLonBox = latLonBox;
        }

        protected override string ElementName => "GroundOverlay";

        protected override void WriteContent(XmlWriter w)
        {
            SysColor.Write(w);
            Icon?.Write(w);
            LatLonBox?.Write(w);
        }
    }

    // ---- Geometries ----

    public abstract class geGeometry : geObject
    {
    }

    public class gePoint : geGeometry
    {
        public geCoordinates Coordinates { get; set; }

        public gePoint(geCoordinates coordinates)
        {
            Coordinates = coordinates;
        }

        internal override void Write(XmlWriter w)
        {
            Start(w, "Point");
            geCoordinates.Write(w, new[] { Coordinates });
            w.WriteEndElement();
        }
    }

    public class geLineString : geGeometry
    {
        public bool Tessellate { get; set; }
        public List<geCoordinates> Coordinates { get; set; }

        public geLineString(List<geCoordinates> coordinates)
        {
            Coordinates = coordinates;
        }

        internal override void Write(XmlWriter w)
        {
            Start(w, "LineString");
            if (Tessellate)
            {
                w.WriteElementString("tessellate", "1");
            }
            geCoordinates.Write(w, Coordinates);
            w.WriteEndElement();
        }
    }

    public class geLinearRing : geGeometry
    {
        public List<geCoordinates> Coordinates { get; set; }

        public geLinearRing(List<geCoordinates> coordinates)
        {
            Coordinates = coordinates;
        }

        internal override void Write(XmlWriter w)
        {
            Start(w, "LinearRing");
            geCoordinates.Write(w, Coordinates);
            w.WriteEndElement();
        }
    }

    public class geOuterBoundaryIs
    {
        public geLinearRing LinearRing { get; set; }

        public geOuterBoundaryIs(geLinearRing linearRing)
        {
            LinearRing = linearRing;
        }
    }

    public class gePolygon : geGeometry
    {
        public bool Tessellate { get; set; }
        public geOuterBoundaryIs OuterBoundaryIs { get; set; }

        public gePolygon(geOuterBoundaryIs outerBoundaryIs)
        {
            OuterBoundaryIs = outerBoundaryIs;
        }

        internal override void Write(XmlWriter w)
        {
            Start(w, "Polygon");
            if (Tessellate)
            {
                w.WriteElementString("tessellate", "1");
            }
            w.WriteStartElement("outerBoundaryIs");
            OuterBoundaryIs.LinearRing.Write(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }

    // ---- Styles ----

    public abstract class geStyleSelector : geObject
    {
    }

    public class geStyle : geStyleSelector
    {
        public geIconStyle IconStyle { get; set; }
        public geLabelStyle LabelStyle { get; set; }
        public geLineStyle LineStyle { get; set; }
        public gePolyStyle PolyStyle { get; set; }

        public geStyle(string id)
        {
            ID = id;
        }

        internal override void Write(XmlWriter w)
        {
            Start(w, "Style");
            IconStyle?.Write(w);
            LabelStyle?.Write(w);
            LineStyle?.Write(w);
            PolyStyle?.Write(w);
            w.WriteEndElement();
        }
    }

    public class geStyleMap : geStyleSelector
    {
        public class gePair : geObject
        {
            public geStyleStateEnum Key { get; set; }
            public string StyleUrl { get; set; }

            public gePair(geStyleStateEnum key, string styleUrl)
            {
                Key = key;
                StyleUrl = styleUrl;
            }

            internal override void Write(XmlWriter w)
            {
                Start(w, "Pair");
                w.WriteElementString("key", Key.ToString());
                w.WriteElementString("styleUrl", StyleUrl ?? "");
                w.WriteEndElement();
            }
        }

        public List<gePair> Pairs { get; } = new List<gePair>();

        public geStyleMap(gePair pair, string id)
        {
            Pairs.Add(pair);
            ID = id;
        }

        internal override void Write(XmlWriter w)
        {
            Start(w, "StyleMap");
            foreach (gePair p in Pairs)
            {
                p.Write(w);
            }
            w.WriteEndElement();
        }
    }

    /// <summary>Base of the sub-styles: color and colorMode, then the subclass's own elements.</summary>
    public abstract class geColorStyle : geObject
    {
        public geColor Color;
        public geColorModeEnum ColorMode { get; set; }

        protected abstract string ElementName { get; }

        protected abstract void WriteContent(XmlWriter w);

        internal override void Write(XmlWriter w)
        {
            Start(w, ElementName);
            Color.Write(w);
            if (ColorMode != geColorModeEnum.normal)
            {
                w.WriteElementString("colorMode", ColorMode.ToString());
            }
            WriteContent(w);
            w.WriteEndElement();
        }
    }

    /// <summary>An icon hot spot, written in pixels from the icon's lower-left corner.</summary>
    public class geVec2
    {
        public double x, y;
    }

    public class geIconStyle : geColorStyle
    {
        private geVec2 m_hotSpot;

        public float Scale { get; set; } = 1f;
        public geIcon Icon { get; set; }

        /// <summary>Created on first use; a style whose HotSpot was never touched writes none.</summary>
        public geVec2 HotSpot => m_hotSpot ?? (m_hotSpot = new geVec2());

        protected override string ElementName => "IconStyle";

        protected override void WriteContent(XmlWriter w)
        {
            w.WriteElementString("scale", Num(Scale));
            Icon?.Write(w);
            if (m_hotSpot != null)
            {
                w.WriteStartElement("hotSpot");
                w.WriteAttributeString("x", Num(m_hotSpot.x));
                w.WriteAttributeString("y", Num(m_hotSpot.y));
                w.WriteAttributeString("xunits", "pixels");
                w.WriteAttributeString("yunits", "pixels");
                w.WriteEndElement();
            }
        }
    }

    public class geLabelStyle : geColorStyle
    {
        public float Scale { get; set; } = 1f;

        protected override string ElementName => "LabelStyle";

        protected override void WriteContent(XmlWriter w)
        {
            w.WriteElementString("scale", Num(Scale));
        }
    }

    public class geLineStyle : geColorStyle
    {
        public float Width { get; set; } = 1f;

        protected override string ElementName => "LineStyle";

        protected override void WriteContent(XmlWriter w)
        {
            w.WriteElementString("width", Num(Width));
        }
    }

    public class gePolyStyle : geColorStyle
    {
        public bool Fill { get; set; } = true;
        public bool Outline { get; set; } = true;

        protected override string ElementName => "PolyStyle";

        protected override void WriteContent(XmlWriter w)
        {
            w.WriteElementString("fill", Fill ? "1" : "0");
            w.WriteElementString("outline", Outline ? "1" : "0");
        }
    }
}
