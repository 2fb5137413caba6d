/*
 * Saves the profile form's drawing options by copying the current state of each control into the
 * Setup section of an XML file under the add-in folder, one entry per setting. SaveSettings only
 * reads control properties and writes them in a fixed order. The key strings are what any code
 * reading the file back has to match, so renaming a key or a control here without the same change
 * on the reading side loses that setting. Exceptions raised anywhere in the save are caught inside
 * the method, so callers never see them.
 */
using System.Windows.Forms;
using AMS.Profile;

namespace SOLLAVO
{
    public partial class frmProfile : Form
    {
#region SAVE/GET XML SETTINGS
        /// <summary>
        /// Takes no arguments and reads each control at the moment of the call, so edits the user
        /// makes afterwards are not stored until it runs again.
        /// </summary>
        private void SaveSettings()
        {
            // An exception from opening the file or from reading any control jumps to the empty
            // handler below, and the method returns without reporting it. This code does not undo
            // entries already passed to SetValue before the failure.
            try
            {
                // The path is built by plain string concatenation, so GetAppPath must return a
                // folder ending in a backslash. For example, C:\Addin\ gives
                // C:\Addin\Localization\Locale.lproj\Locale.xml, while C:\Addin would give
                // C:\AddinLocalization\Locale.lproj\Locale.xml.
                Xml xml = new Xml(Functions.GetAppPath() + "Localization\\Locale.lproj\\Locale.xml");

                // The four scale entries use short keys without the control prefix, unlike almost
                // every entry below, which is keyed by the control's own name. Each scale and its
                // Equals value are stored as two separate doubles.
                xml.SetValue("Setup", "ProfileHScale", ntxbProfileHScale.DoubleValue);
                xml.SetValue("Setup", "ProfileHScaleEquals", ntxbProfileHScaleEquals.DoubleValue);
                xml.SetValue("Setup", "ProfileVScale", ntxbProfileVScale.DoubleValue);
                xml.SetValue("Setup", "ProfileVScaleEquals", ntxbProfileVScaleEquals.DoubleValue);
                // Both radio buttons of the units pair are stored, each as its own boolean, so a
                // reader sees two flags such as true and false rather than one choice value. Every
                // radio group below is saved the same way.
                xml.SetValue("Setup", "rbtnProfileUnitsFeet", rbtnProfileUnitsFeet.Checked);
                xml.SetValue("Setup", "rbtnProfileUnitsMeters", rbtnProfileUnitsMeters.Checked);
                // Each colour combo is stored as four keys: its colour index, plus the R, G and B
                // bytes of its AcColor under the control name with R, G or B appended. For
                // example, cboProfileColor, cboProfileColorR, cboProfileColorG and
                // cboProfileColorB.
                xml.SetValue("Setup", "cboProfileColor", cboProfileColor.ColorIndex);
                xml.SetValue("Setup", "cboProfileColorR", cboProfileColor.AcColor.R);
                xml.SetValue("Setup", "cboProfileColorG", cboProfileColor.AcColor.G);
                xml.SetValue("Setup", "cboProfileColorB", cboProfileColor.AcColor.B);
                // Layer names are saved as the combo's Text string, not as a list index.
                xml.SetValue("Setup", "cboProfileLayer", cboProfileLayer.Text);
                // This box is read through DoubleVal rather than the DoubleValue used by the other
                // numeric boxes. Its key still follows the control name.
                xml.SetValue("Setup", "ntxbInitialStation", ntxbInitialStation.DoubleVal);
                xml.SetValue("Setup", "chkbUpdateExistingProfile", chkbUpdateExistingProfile.Checked);
                // Station labels: on/off flag, chainage or distance format, horizontal or vertical
                // text, then spacing and text size.
                xml.SetValue("Setup", "chkbAnnotateStations", chkbAnnotateStations.Checked);
                xml.SetValue("Setup", "rbtnStationFormatChainage", rbtnStationFormatChainage.Checked);
                xml.SetValue("Setup", "rbtnStationFormatDistance", rbtnStationFormatDistance.Checked);
                xml.SetValue("Setup", "rbtnStationTextHorz", rbtnStationTextHorz.Checked);
                xml.SetValue("Setup", "rbtnStationTextVert", rbtnStationTextVert.Checked);
                xml.SetValue("Setup", "ntxbDistBetweenStationText", ntxbDistBetweenStationText.DoubleValue);
                xml.SetValue("Setup", "ntxbStationTextSize", ntxbStationTextSize.DoubleValue);
                // The decimal places count is taken from Value rather than a double property, so
                // it is written with whatever type that property has.
                xml.SetValue("Setup", "numStationDecimalPlaces", numStationDecimalPlaces.Value);
                xml.SetValue("Setup", "cboStationTextColor", cboStationTextColor.ColorIndex);
                xml.SetValue("Setup", "cboStationTextColorR", cboStationTextColor.AcColor.R);
                xml.SetValue("Setup", "cboStationTextColorG", cboStationTextColor.AcColor.G);
                xml.SetValue("Setup", "cboStationTextColorB", cboStationTextColor.AcColor.B);
                xml.SetValue("Setup", "cboStationTextLayer", cboStationTextLayer.Text);
                // Text styles are saved as the combo's Text, like layers.
                xml.SetValue("Setup", "cboStationTextStyle", cboStationTextStyle.Text);
                // Elevation labels mirror the station label block, minus a format choice.
                xml.SetValue("Setup", "chkbAnnotateElevations", chkbAnnotateElevations.Checked);
                xml.SetValue("Setup", "rbtnElevationTextHorz", rbtnElevationTextHorz.Checked);
                xml.SetValue("Setup", "rbtnElevationTextVert", rbtnElevationTextVert.Checked);
                xml.SetValue("Setup", "ntxbDistBetweenElevationText", ntxbDistBetweenElevationText.DoubleValue);
                xml.SetValue("Setup", "ntxbElevationTextSize", ntxbElevationTextSize.DoubleValue);
                xml.SetValue("Setup", "numElevationDecimalPlaces", numElevationDecimalPlaces.Value);
                xml.SetValue("Setup", "cboElevationTextColor", cboElevationTextColor.ColorIndex);
                xml.SetValue("Setup", "cboElevationTextColorR", cboElevationTextColor.AcColor.R);
                xml.SetValue("Setup", "cboElevationTextColorG", cboElevationTextColor.AcColor.G);
                xml.SetValue("Setup", "cboElevationTextColorB", cboElevationTextColor.AcColor.B);
                xml.SetValue("Setup", "cboElevationTextLayer", cboElevationTextLayer.Text);
                xml.SetValue("Setup", "cboElevationTextStyle", cboElevationTextStyle.Text);
                // Grid options: an on/off flag, the spacing of vertical and horizontal lines, and
                // four padding distances, each stored as its own double.
                xml.SetValue("Setup", "chkbDrawGrid", chkbDrawGrid.Checked);
                xml.SetValue("Setup", "ntxbVertLinesSpacing", ntxbVertLinesSpacing.DoubleValue);
                xml.SetValue("Setup", "ntxbHorzLinesSpacing", ntxbHorzLinesSpacing.DoubleValue);
                xml.SetValue("Setup", "ntxbGridPaddingLeft", ntxbGridPaddingLeft.DoubleValue);
                xml.SetValue("Setup", "ntxbGridPaddingRight", ntxbGridPaddingRight.DoubleValue);
                xml.SetValue("Setup", "ntxbGridPaddingTop", ntxbGridPaddingTop.DoubleValue);
                xml.SetValue("Setup", "ntxbGridPaddingBottom", ntxbGridPaddingBottom.DoubleValue);
                xml.SetValue("Setup", "cboGridLinesColor", cboGridLinesColor.ColorIndex);
                xml.SetValue("Setup", "cboGridLinesColorR", cboGridLinesColor.AcColor.R);
                xml.SetValue("Setup", "cboGridLinesColorG", cboGridLinesColor.AcColor.G);
                xml.SetValue("Setup", "cboGridLinesColorB", cboGridLinesColor.AcColor.B);
                xml.SetValue("Setup", "cboGridLinesLayer", cboGridLinesLayer.Text);
                // The grid frame gets colour entries but no layer entry, unlike the grid lines
                // above it.
                xml.SetValue("Setup", "cboGridFrameColor", cboGridFrameColor.ColorIndex);
                xml.SetValue("Setup", "cboGridFrameColorR", cboGridFrameColor.AcColor.R);
                xml.SetValue("Setup", "cboGridFrameColorG", cboGridFrameColor.AcColor.G);
                xml.SetValue("Setup", "cboGridFrameColorB", cboGridFrameColor.AcColor.B);
                // Station lines store their own plan-view scale pair, separate from the profile
                // scales at the top, together with left and right offset distances.
                xml.SetValue("Setup", "chkDrawStationLines", chkDrawStationLines.Checked);
                xml.SetValue("Setup", "ntxbPlanViewScale", ntxbPlanViewScale.DoubleValue);
                xml.SetValue("Setup", "ntxbPlanViewScaleEquals", ntxbPlanViewScaleEquals.DoubleValue);
                xml.SetValue("Setup", "cboStationLineColor", cboStationLineColor.ColorIndex);
                xml.SetValue("Setup", "cboStationLineColorR", cboStationLineColor.AcColor.R);
                xml.SetValue("Setup", "cboStationLineColorG", cboStationLineColor.AcColor.G);
                xml.SetValue("Setup", "cboStationLineColorB", cboStationLineColor.AcColor.B);
                xml.SetValue("Setup", "cboStationLineLayer", cboStationLineLayer.Text);
                xml.SetValue("Setup", "ntxbStaLineOffsetDistLeft", ntxbStaLineOffsetDistLeft.DoubleValue);
                xml.SetValue("Setup", "ntxbStaLineOffsetDistRight", ntxbStaLineOffsetDistRight.DoubleValue);
                xml.SetValue("Setup", "ntxbStaLineTextSize", ntxbStaLineTextSize.DoubleValue);
                // The station line text block repeats the size, decimal places, colour, layer and
                // style pattern used for station and elevation labels.
                xml.SetValue("Setup", "numStaLineTextDecimalPlaces", numStaLineTextDecimalPlaces.Value);
                xml.SetValue("Setup", "cboStaLineTextColor", cboStaLineTextColor.ColorIndex);
                xml.SetValue("Setup", "cboStaLineTextColorR", cboStaLineTextColor.AcColor.R);
                xml.SetValue("Setup", "cboStaLineTextColorG", cboStaLineTextColor.AcColor.G);
                xml.SetValue("Setup", "cboStaLineTextColorB", cboStaLineTextColor.AcColor.B);
                xml.SetValue("Setup", "cboStaLineTextLayer", cboStaLineTextLayer.Text);
                xml.SetValue("Setup", "cboStaLineTextStyle", cboStaLineTextStyle.Text);
                // The profile name is stored exactly as typed, so an empty box is saved as an
                // empty string.
                xml.SetValue("Setup", "txbProfileName", txbProfileName.Text);
                xml.SetValue("Setup", "chkbAnnotateProfileName", chkbAnnotateProfileName.Checked);
                // The three alignment radio buttons for the profile name are each saved as a
                // separate boolean, so a reader must check all three keys to find the chosen one.
                xml.SetValue("Setup", "rbtnProfileAnnotationTxLeft", rbtnProfileAnnotationTxLeft.Checked);
                xml.SetValue("Setup", "rbtnProfileAnnotationTxCenter", rbtnProfileAnnotationTxCenter.Checked);
                xml.SetValue("Setup", "rbtnProfileAnnotationTxRight", rbtnProfileAnnotationTxRight.Checked);
                xml.SetValue("Setup", "ntxbProfileNameTxSize", ntxbProfileNameTxSize.DoubleValue);
                xml.SetValue("Setup", "cboProfileNameTxColor", cboProfileNameTxColor.ColorIndex);
                xml.SetValue("Setup", "cboProfileNameTxColorR", cboProfileNameTxColor.AcColor.R);
                xml.SetValue("Setup", "cboProfileNameTxColorG", cboProfileNameTxColor.AcColor.G);
                xml.SetValue("Setup", "cboProfileNameTxColorB", cboProfileNameTxColor.AcColor.B);
                xml.SetValue("Setup", "cboProfileNameTxLayer", cboProfileNameTxLayer.Text);
                xml.SetValue("Setup", "cboProfileNameTxStyle", cboProfileNameTxStyle.Text);
                // Elevation annotations at each station have their own line colour and layer,
                // separate from the annotation text colour and layer further down.
                xml.SetValue("Setup", "chkbPlaceElevAnnotationsAtEachSta", chkbPlaceElevAnnotationsAtEachSta.Checked);
                xml.SetValue("Setup", "cboElevAnnotationLineColor", cboElevAnnotationLineColor.ColorIndex);
                xml.SetValue("Setup", "cboElevAnnotationLineColorR", cboElevAnnotationLineColor.AcColor.R);
                xml.SetValue("Setup", "cboElevAnnotationLineColorG", cboElevAnnotationLineColor.AcColor.G);
                xml.SetValue("Setup", "cboElevAnnotationLineColorB", cboElevAnnotationLineColor.AcColor.B);
                xml.SetValue("Setup", "cboElevAnnotationLineLayer", cboElevAnnotationLineLayer.Text);
                // The prefix and suffix are saved as raw text, so leading or trailing spaces are
                // kept.
                xml.SetValue("Setup", "txbElevAnnotationTxPrefix", txbElevAnnotationTxPrefix.Text);
                xml.SetValue("Setup", "txbElevAnnotationTxSuffix", txbElevAnnotationTxSuffix.Text);
                xml.SetValue("Setup", "ntxbElevAnnotationTxSize", ntxbElevAnnotationTxSize.DoubleValue);
                xml.SetValue("Setup", "numElevAnnotationDecPlaces", numElevAnnotationDecPlaces.Value);
                xml.SetValue("Setup", "cboElevAnnotationTxColor", cboElevAnnotationTxColor.ColorIndex);
                xml.SetValue("Setup", "cboElevAnnotationTxColorR", cboElevAnnotationTxColor.AcColor.R);
                xml.SetValue("Setup", "cboElevAnnotationTxColorG", cboElevAnnotationTxColor.AcColor.G);
                xml.SetValue("Setup", "cboElevAnnotationTxColorB", cboElevAnnotationTxColor.AcColor.B);
                xml.SetValue("Setup", "cboElevAnnotationTxLayer", cboElevAnnotationTxLayer.Text);
                xml.SetValue("Setup", "cboElevAnnotationTxStyle", cboElevAnnotationTxStyle.Text);
                // The horizontal and vertical scale captions each have their own on/off flag and
                // prefix. Only the horizontal caption's size, colour, layer and style are written.
                xml.SetValue("Setup", "chkbAnnotateProfileHScale", chkbAnnotateProfileHScale.Checked);
                xml.SetValue("Setup", "chkbAnnotateProfileVScale", chkbAnnotateProfileVScale.Checked);
                xml.SetValue("Setup", "txbProfileHScaleTxPrefix", txbProfileHScaleTxPrefix.Text);
                xml.SetValue("Setup", "txbProfileVScaleTxPrefix", txbProfileVScaleTxPrefix.Text);
                xml.SetValue("Setup", "ntxbProfileHScaleTxSize", ntxbProfileHScaleTxSize.DoubleValue);
                xml.SetValue("Setup", "cboProfileHScaleTxColor", cboProfileHScaleTxColor.ColorIndex);
                xml.SetValue("Setup", "cboProfileHScaleTxColorR", cboProfileHScaleTxColor.AcColor.R);
                xml.SetValue("Setup", "cboProfileHScaleTxColorG", cboProfileHScaleTxColor.AcColor.G);
                xml.SetValue("Setup", "cboProfileHScaleTxColorB", cboProfileHScaleTxColor.AcColor.B);
                xml.SetValue("Setup", "cboProfileHScaleTxLayer", cboProfileHScaleTxLayer.Text);
                // This is the last entry. A new form setting needs its own SetValue line in this
                // list, using a key that the reading side also uses.
                xml.SetValue("Setup", "cboProfileHScaleTxStyle", cboProfileHScaleTxStyle.Text);
            }
            catch { }
        }
#endregion
    }
}
