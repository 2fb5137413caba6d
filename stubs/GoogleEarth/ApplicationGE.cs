/*
 * Stands in for the globe viewer's automation objects: the application object (ProgId
 * GoogleEarth.ApplicationGE) that the add-in creates through CreateObject, and the camera, feature,
 * point-on-terrain and view-extents objects it hands out. Every application object drives the one
 * viewer of this process (Viewer.cs). Members the add-in never calls throw NotImplementedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using EARTHLib;

namespace GoogleEarth
{
    [ComVisible(true), ProgId("GoogleEarth.ApplicationGE"), ClassInterface(ClassInterfaceType.None)]
    public class ApplicationGE : EARTHLib.ApplicationGE
    {
        private readonly Viewer m_viewer = Viewer.Start();

        /// <summary>
        /// This stub ignores considerTerrain and always returns a copy of the stored camera,
        /// whereas the real viewer uses the flag to decide whether the focus point's altitude takes
        /// the terrain into account.
        /// </summary>
        public EARTHLib.CameraInfoGE GetCamera(int considerTerrain)
        {
            return m_viewer.Camera.Copy();
        }

        public void SetCamera(EARTHLib.CameraInfoGE camera, double speed)
        {
            SetCameraParams(camera.FocusPointLatitude, camera.FocusPointLongitude, camera.FocusPointAltitude, camera.FocusPointAltitudeMode, camera.Range, camera.Tilt, camera.Azimuth, speed);
        }

        /// <summary>The camera moves at once, whatever the speed.</summary>
        public void SetCameraParams(double lat, double lon, double alt, AltitudeModeGE altMode, double Range, double Tilt, double Azimuth, double speed)
        {
            m_viewer.Camera = new CameraInfoGE { FocusPointLatitude = lat, FocusPointLongitude = lon, FocusPointAltitude = alt, FocusPointAltitudeMode = altMode, Range = Range, Tilt = Tilt, Azimuth = Azimuth };
            m_viewer.Changed();
        }

        public int StreamingProgressPercentage => m_viewer.StreamingProgress();

        /// <summary>Writes the render window's picture as a JPEG of the given quality (0-100).</summary>
        public void SaveScreenShot(string fileName, int quality)
        {
            using (Bitmap bmp = m_viewer.Picture(m_viewer.Render.ClientSize))
            using (EncoderParameters ep = new EncoderParameters(1))
            {
                ep.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                bmp.Save(fileName, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), ep);
            }
        }

        /// <summary>
        /// This stub ignores suppressMessages, so a bad file comes back as an exception from the
        /// file read or the XML parse; the real viewer uses the flag to decide whether to show its
        /// own error dialogs.
        /// </summary>
        public void OpenKmlFile(string fileName, int suppressMessages)
        {
            m_viewer.LoadKml(Viewer.ReadKmlFile(fileName));
        }

        public void LoadKmlData(ref string kmlData)
        {
            m_viewer.LoadKml(kmlData);
        }

        public double AutoPilotSpeed { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public ViewExtentsGE ViewExtents => m_viewer.Extents(m_viewer.Render.ClientSize);

        public FeatureGE GetFeatureByName(string Name)
        {
            return m_viewer.TemporaryPlaces.Tree().Concat(m_viewer.Layers.Tree()).FirstOrDefault(f => f.Name == Name);
        }

        public FeatureGE GetFeatureByHref(string href) => throw new NotImplementedException();
        public void SetFeatureView(FeatureGE feature, double speed) => throw new NotImplementedException();

        /// <summary>
        /// Screen coordinates run from -1 to 1 across the view, from its west edge to its east edge
        /// and from its south edge to its north edge.
        /// </summary>
        public PointOnTerrainGE GetPointOnTerrainFromScreenCoords(double screen_x, double screen_y)
        {
            ViewExtents ve = m_viewer.Extents(m_viewer.Render.ClientSize);
            // This stub maps the screen coordinates linearly onto the view's latitude and
            // longitude bounds, so tilt and azimuth play no part; the real viewer finds the point
            // on the 3D scene seen through that spot. For example, screen (0, 0) gives the middle
            // of the extents, and (1, -1) gives the south-east corner.
            double lat = ve.South + (screen_y + 1) / 2 * (ve.North - ve.South), lon = ve.West + (screen_x + 1) / 2 * (ve.East - ve.West);
            return new PointOnTerrain(lat, lon, m_viewer.Height(lat, lon), Math.Abs(screen_x) > 1 || Math.Abs(screen_y) > 1 ? 1 : 0);
        }

        public int VersionMajor => throw new NotImplementedException();
        public int VersionMinor => throw new NotImplementedException();
        public int VersionBuild => throw new NotImplementedException();
        public AppTypeGE VersionAppType => throw new NotImplementedException();

        public int IsInitialized()
        {
            return m_viewer.IsInitialized() ? 1 : 0;
        }

        public int IsOnline() => throw new NotImplementedException();
        public void Login() => throw new NotImplementedException();
        public void Logout() => throw new NotImplementedException();
        public void ShowDescriptionBalloon(FeatureGE feature) => throw new NotImplementedException();
        public void HideDescriptionBalloons() => throw new NotImplementedException();
        public FeatureGE GetHighlightedFeature() => throw new NotImplementedException();
        public FeatureGE GetMyPlaces() => throw new NotImplementedException();

        public FeatureGE GetTemporaryPlaces()
        {
            return m_viewer.TemporaryPlaces;
        }

        public FeatureCollectionGE GetLayersDatabases()
        {
            return new FeatureCollection(new List<Feature> { m_viewer.Layers });
        }

        /// <summary>Kept for the add-in to read back; the plain picture does not show it.</summary>
        public double ElevationExaggeration
        {
            get { return m_viewer.Exaggeration; }
            set { m_viewer.Exaggeration = value; }
        }

        public int GetMainHwnd()
        {
            return m_viewer.MainWindow.Handle.ToInt32();
        }

        public TourControllerGE TourController => throw new NotImplementedException();
        public SearchControllerGE SearchController => throw new NotImplementedException();
        public AnimationControllerGE AnimationController => throw new NotImplementedException();

        public int GetRenderHwnd()
        {
            return m_viewer.Render.Handle.ToInt32();
        }
    }

    [ComVisible(true), ProgId("GoogleEarth.CameraInfoGE"), ClassInterface(ClassInterfaceType.None)]
    public class CameraInfoGE : EARTHLib.CameraInfoGE
    {
        public double FocusPointLatitude { get; set; }
        public double FocusPointLongitude { get; set; }
        public double FocusPointAltitude { get; set; }
        public AltitudeModeGE FocusPointAltitudeMode { get; set; } = AltitudeModeGE.RelativeToGroundAltitudeGE;
        public double Range { get; set; }
        public double Tilt { get; set; }
        public double Azimuth { get; set; }

        public CameraInfoGE Copy()
        {
            return (CameraInfoGE)MemberwiseClone();
        }
    }

    [ComVisible(true), ProgId("GoogleEarth.FeatureCollectionGE"), ClassInterface(ClassInterfaceType.None)]
    public class FeatureCollection : EARTHLib.FeatureCollectionGE
    {
        private readonly List<Feature> m_features;

        public FeatureCollection() : this(new List<Feature>())
        {
        }

        public FeatureCollection(List<Feature> features)
        {
            m_features = features;
        }

        public FeatureGE this[int index] => m_features[index];
        public int Count => m_features.Count;

        public IEnumerator GetEnumerator()
        {
            return m_features.GetEnumerator();
        }
    }

    /// <summary>A layer, folder or place; Lines holds a place's coordinates as (longitude, latitude) runs.</summary>
    public class Feature : FeatureGE
    {
        private readonly List<Feature> m_children = new List<Feature>();
        private Feature m_parent;
        private int m_visibility = 1;
        public readonly List<PointF[]> Lines = new List<PointF[]>();

        public Feature(string name, params Feature[] children)
        {
            Name = name;
            foreach (Feature child in children)
                Add(child);
        }

        public string Name { get; }

        public int Visibility
        {
            get { return m_visibility; }
            set { m_visibility = value; Viewer.Current?.Changed(); }
        }

        public int HasView => throw new NotImplementedException();
        public void Highlight() => throw new NotImplementedException();
        public TimeIntervalGE TimeInterval => throw new NotImplementedException();

        public FeatureGE GetParent()
        {
            return m_parent;
        }

        public FeatureCollectionGE GetChildren()
        {
            return new FeatureCollection(m_children);
        }

        public void Add(Feature child)
        {
            child.m_parent = this;
            m_children.Add(child);
        }

        /// <summary>This feature and all below it.</summary>
        public IEnumerable<Feature> Tree()
        {
            return new[] { this }.Concat(m_children.SelectMany(c => c.Tree()));
        }

        public bool Shown => m_visibility != 0 && (m_parent == null || m_parent.Shown);
    }

    public class PointOnTerrain : PointOnTerrainGE
    {
        public PointOnTerrain(double lat, double lon, double alt, int projected)
        {
            Latitude = lat;
            Longitude = lon;
            Altitude = alt;
            ProjectedOntoGlobe = projected;
        }

        public double Latitude { get; }
        public double Longitude { get; }
        public double Altitude { get; }
        public int ProjectedOntoGlobe { get; }
        public int ZeroElevationExaggeration => throw new NotImplementedException();
    }

    public class ViewExtents : ViewExtentsGE
    {
        public double North { get; set; }
        public double South { get; set; }
        public double East { get; set; }
        public double West { get; set; }
    }
}
