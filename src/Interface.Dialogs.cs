/*
 * Option dialogs and the grid-datum picker of the Interface class. Each dialog is shown as
 * CE_InsertGeoreferencedImage shows its form: a handle of -1 shows it topmost, any other handle
 * shows it over a hidden frmWrapper owned by the host window. OK returns the form's LispString,
 * anything else "". Layer and text-style lists arrive as a string[] or, from a late-bound host,
 * an object[] of strings; null counts as empty. The mesh options form and the grid-datum picker
 * are kept in fields, because they hide themselves to let the user pick in the drawing and are
 * shown again afterwards; the picker's members return 0, null or "" until CE_SetSelectGridDatumFrm
 * has made it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class Interface : IManagedInterface
    {
        private frmPolygonSurfaceOptions m_frmPolygonSurface;
        private frmSelectGridDatum m_frmSelectGridDatum;

        #region Option Dialogs

        [ComVisible(true)]
        public string CE_DrawProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmProfile frm = new frmProfile(ObjectToStrings(lstLayers), ObjectToStrings(lstTextStyles), currentLayer, currentStyle);
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_DrawSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmCrossSectionOptions frm = new frmCrossSectionOptions(ObjectToStrings(lstLayers), ObjectToStrings(lstTextStyles), currentLayer, currentStyle);
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_AnnotateProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd)
        {
            frmProfileAnnotationOptions frm = new frmProfileAnnotationOptions(ObjectToStrings(lstLayers), ObjectToStrings(lstTextStyles), currentLayer, currentStyle, unitsfeet);
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_AnnotateSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd)
        {
            frmCrossSectionAnnotationOptions frm = new frmCrossSectionAnnotationOptions(ObjectToStrings(lstLayers), ObjectToStrings(lstTextStyles), currentLayer, currentStyle, unitsfeet);
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_ContourLinesOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmContourLinesOptions frm = new frmContourLinesOptions(lstLayers, lstTextStyles, currentLayer, currentStyle);
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        /// <summary>
        /// Takes no host handle, so the dialog is always shown topmost.
        /// </summary>
        [ComVisible(true)]
        public string CE_ContourLabelsOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle)
        {
            frmContourLabelsOptions frm = new frmContourLabelsOptions(lstLayers, lstTextStyles, currentLayer, currentStyle);
            return ShowOverHost(frm, -1) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_SlopeAnalysisOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmSlopeAnalysisOptions frm = new frmSlopeAnalysisOptions(lstLayers, lstTextStyles, currentLayer, currentStyle);
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_ImportObjectsFromGEOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int Hwnd, int setGeorefParams = 0)
        {
            frmImportObjectsFromGEOptions frm = new frmImportObjectsFromGEOptions(lstLayers, lstTextStyles, currentLayer, currentStyle, setGeorefParams != 0);
            return ShowOverHost(frm, Hwnd) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_SelectPlacemarkBlock(int intHwnd)
        {
            frmSelectPlacemarkBlock frm = new frmSelectPlacemarkBlock();
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_ExportObjectsToGEOptions(int Hwnd)
        {
            frmExportObjectsToGEOptions frm = new frmExportObjectsToGEOptions();
            return ShowOverHost(frm, Hwnd) == DialogResult.OK ? frm.LispString : "";
        }

        [ComVisible(true)]
        public string CE_ExportImageToGEOptions(int intHwnd)
        {
            frmExportImageGEOptions frm = new frmExportImageGEOptions();
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        /// <summary>
        /// insertImage 1 gives the insert layout; objGeoRefParams may be left out (null).
        /// </summary>
        [ComVisible(true)]
        public string CE_ImportImageFromGEOptions(string dwgPath, int intHwnd, int insertImage, double screenScale, object objPolygonCoords, int polygonColorIndex, object objGeoRefParams = null)
        {
            frmImportImageGEOptions frm = new frmImportImageGEOptions(dwgPath, insertImage == 1, screenScale, polygonColorIndex, objPolygonCoords as double[], objGeoRefParams as double[]);
            return ShowOverHost(frm, intHwnd) == DialogResult.OK ? frm.LispString : "";
        }

        /// <summary>
        /// With checkLicense nonzero and no licence checked yet, the licence is checked first and
        /// a refusal returns "". The form is kept while it is hidden for a pick in the drawing:
        /// the result is then SELECT_ANGLE (CE_SetMeshRotation follows), SELECT_CLOSED_POLYLINE,
        /// SELECT_OPEN_POLYLINE or SELECT_PT, and the next call shows the same form again. OK
        /// returns its LispString and Cancel "", and both drop the form.
        /// </summary>
        [ComVisible(true)]
        public string CE_ImportPolygonMeshFromGEOptions(int intHwnd, int checkLicense, int insertMesh = 0)
        {
            if (checkLicense != 0 && m_Features == 0 && CE_GetLicense(intHwnd, 1) != 0)
                return "";

            if (m_frmPolygonSurface == null || m_frmPolygonSurface.IsDisposed)
                m_frmPolygonSurface = new frmPolygonSurfaceOptions(this, insertMesh == 1);

            m_frmPolygonSurface.FormAction = FormAction.None;
            if (ShowOverHost(m_frmPolygonSurface, intHwnd) != DialogResult.OK)
            {
                switch (m_frmPolygonSurface.FormAction)
                {
                    case FormAction.SelectAngle:
                        return "SELECT_ANGLE";
                    case FormAction.SelectClosedPolyline:
                        return "SELECT_CLOSED_POLYLINE";
                    case FormAction.SelectOpenPolyline:
                        return "SELECT_OPEN_POLYLINE";
                    case FormAction.SelectPt:
                        return "SELECT_PT";
                }
            }
            string lisp = m_frmPolygonSurface.DialogResult == DialogResult.OK ? m_frmPolygonSurface.LispString : "";
            m_frmPolygonSurface.Dispose();
            m_frmPolygonSurface = null;
            return lisp;
        }

        /// <summary>
        /// Sets the kept mesh form's rotation, in radians; 0 when no mesh form is waiting.
        /// </summary>
        [ComVisible(true)]
        public int CE_SetMeshRotation(double rotation)
        {
            if (m_frmPolygonSurface == null || m_frmPolygonSurface.IsDisposed)
                return 0;

            m_frmPolygonSurface.Rotation = rotation;
            return 1;
        }

        /// <summary>
        /// Shows the message unless the user asked earlier not to see it again; that choice is
        /// stored as entry subsection of section in the settings file.
        /// </summary>
        [ComVisible(true)]
        public void CE_ShowConfirmFrm(string message, string section, string subsection)
        {
            string settings = Functions.GetAppPath() + _settingsFile;
            try
            {
                bool dontShow;
                object o = new AMS.Profile.Xml(settings).GetValue(section, subsection);
                if (o != null && bool.TryParse(o.ToString(), out dontShow) && dontShow)
                    return;
            }
            catch { }

            frmConfirm frm = new frmConfirm();
            frm.Title = Functions.GetTranslatedMessage(231, "Information");
            frm.Message = message;
            frm.TopMost = true;
            frm.ShowDialog();
            if (frm.DoNotShowAgain)
            {
                try
                {
                    new AMS.Profile.Xml(settings).SetValue(section, subsection, true);
                }
                catch { }
            }
        }

        /// <summary>
        /// Asks a Yes/No question: 1 for Yes, 0 otherwise.
        /// </summary>
        [ComVisible(true)]
        public int CE_Confirm(string message, int intHwnd)
        {
            DialogResult r = MessageBox.Show(GetOwnerWindow(intHwnd), message, Properties.Resources.MAINPRODUCTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return r == DialogResult.Yes ? 1 : 0;
        }

        #endregion

        #region SelectGridDatum Functions

        /// <summary>
        /// Creates the grid-datum picker that the other SelectGridDatum members act on, replacing
        /// any earlier one.
        /// </summary>
        [ComVisible(true)]
        public void CE_SetSelectGridDatumFrm()
        {
            m_frmSelectGridDatum = new frmSelectGridDatum(this);
        }

        /// <summary>
        /// OK returns the picker's ZALBEZO-GEOPARAMS string. When the user chose to align the
        /// model on drawing objects, the picker hides itself and SELECT_DWG_OBJS tells the host to
        /// pick them; the same picker is shown again on the next call. Anything else returns "".
        /// </summary>
        [ComVisible(true)]
        public string CE_ShowSelectGridDatumFrm(int intHwnd)
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
                return "";

            m_frmSelectGridDatum.FormAction = FormAction.None;
            if (ShowOverHost(m_frmSelectGridDatum, intHwnd) == DialogResult.OK)
                return m_frmSelectGridDatum.GetGeoparams();
            if (m_frmSelectGridDatum.FormAction == FormAction.SelectDwgObjs)
                return "SELECT_DWG_OBJS";
            return "";
        }

        /// <summary>
        /// objCoords is a double array of x, y pairs; returns 1 only when the picker takes it.
        /// </summary>
        [ComVisible(true)]
        public int CE_AddSelectGridDatumPol(int colorIndex, object objCoords)
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
                return 0;

            return m_frmSelectGridDatum.AddPolygon(colorIndex, (double[])objCoords) ? 1 : 0;
        }

        /// <summary>
        /// Empties the list of outlines added through CE_AddSelectGridDatumPol.
        /// </summary>
        [ComVisible(true)]
        public int CE_ClearSelectGridDatumLstPol()
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
                return 0;

            m_frmSelectGridDatum.ClearSourceLstPolygons();
            return 1;
        }

        /// <summary>
        /// Empties the outline list and redraws the map, so that no outline is left on it.
        /// </summary>
        [ComVisible(true)]
        public int CE_ClearSelectGridDatumPolygons()
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
                return 0;

            m_frmSelectGridDatum.ClearSourceLstPolygons();
            m_frmSelectGridDatum.ShowGeoRefPolygons(m_frmSelectGridDatum.GeoParams, false);
            return 1;
        }

        /// <summary>
        /// Opens the picker's map pane; an open pane stays as it is.
        /// </summary>
        [ComVisible(true)]
        public int CE_ExpandSelectGridDatumForm()
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
                return 0;

            m_frmSelectGridDatum.ExpandWindow();
            return 1;
        }

        /// <summary>
        /// Draws the outlines with the given georeference (at least five values); zooms to them
        /// only when zoomToPolygon is 1.
        /// </summary>
        [ComVisible(true)]
        public int CE_ShowSelectGridDatumPolygons(object lstGeoparams, int zoomToPolygon)
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
                return 0;

            double[] geoParams = (double[])lstGeoparams;
            if (geoParams == null || geoParams.Length < 5)
                return 0;

            m_frmSelectGridDatum.ShowGeoRefPolygons(geoParams, zoomToPolygon == 1);
            return 1;
        }

        /// <summary>
        /// Needs at least five values (x offset, y offset, rotation, scale, EPSG).
        /// </summary>
        [ComVisible(true)]
        public int CE_SetSelectGridDatumGeoparams(object lstGeoparams)
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
                return 0;

            double[] geoParams = (double[])lstGeoparams;
            if (geoParams == null || geoParams.Length < 5)
                return 0;

            m_frmSelectGridDatum.SetGeoRefParams(geoParams);
            return 1;
        }

        [ComVisible(true)]
        public double[] CE_GetSelectGridDatumGeoparams()
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
                return null;

            return m_frmSelectGridDatum.GeoParams;
        }

        #endregion

        /// <summary>
        /// Shows frm modally: topmost for -1, otherwise over a hidden wrapper owned by the host
        /// window. Returns the form's DialogResult.
        /// </summary>
        private static DialogResult ShowOverHost(Form frm, int intHwnd)
        {
            if (intHwnd == -1)
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            else
            {
                Form owner = new frmWrapper();
                owner.Show(Interface.GetAcadWindow(intHwnd));

                owner.Visible = false;
                frm.ShowDialog(owner);
                owner.Close();
            }
            return frm.DialogResult;
        }

        /// <summary>
        /// A list from the host as strings: a string[] as it is, an object[] item by item, null
        /// as an empty list.
        /// </summary>
        private static string[] ObjectToStrings(object list)
        {
            if (list == null)
                return new string[0];
            if (list is string[])
                return (string[])list;
            object[] items = (object[])list;
            string[] strings = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                strings[i] = Convert.ToString(items[i]);
            }
            return strings;
        }
    }
}
