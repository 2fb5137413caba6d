/*
 * Fills the profile dialog's controls from an XML settings file in the program's folder, reading
 * each entry from the "Settings" section as a string and converting it to the type its control
 * needs. Values are applied one after another in a fixed order inside a single try block. The
 * first entry that is missing or fails to convert stops the rest: controls set before it keep
 * their restored values, and every later control keeps whatever it already held. Numbers are
 * parsed with the shared Interface._cInfoEnUS format provider. Colours go to
 * Functions.SetComboBoxColor as four integer components, and layer, text-style and free-text
 * fields are assigned as read.
 */
using AMS.Profile;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmProfile : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only effect is on the form's controls. It
        /// must run after those controls are created, because the first access to a control that
        /// does not exist yet would throw and be hidden by the catch.
        /// </summary>
        private void RestoreSettings()
        {
            // Every exception in this block lands in the empty catch below, whatever its cause, so
            // nothing reaches the caller and no message is shown.
            try
            {
                // The path is built by plain concatenation, so GetAppPath's result must end in a
                // directory separator. For example, "C:\Tools\" gives "C:\Tools\Settings.xml",
                // while "C:\Tools" would give "C:\ToolsSettings.xml".
                Profile profile = new Xml(Functions.GetAppPath() + "Settings.xml");

                // GetValue returns object, so each entry is cast to string before parsing; if it
                // comes back null, double.Parse throws ArgumentNullException and the remaining
                // lines are skipped. Passing Interface._cInfoEnUS makes the text parse with that
                // provider's number format rather than the thread's current culture.
                ntxbProfileHScale.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Profile.Horizontal.Scale"), Interface._cInfoEnUS);
                ntxbProfileHScaleEquals.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Profile.Horizontal.Scale.Equals"), Interface._cInfoEnUS);
                ntxbProfileVScale.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Profile.Vertical.Scale"), Interface._cInfoEnUS);
                ntxbProfileVScaleEquals.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Profile.Vertical.Scale.Equals"), Interface._cInfoEnUS);
                // bool.Parse accepts only "True" or "False", in any letter case and with
                // surrounding whitespace; values such as "1" or "yes" throw and end the restore
                // here. The feet and meters buttons are set separately, so if both entries read
                // "False", this code leaves neither checked.
                rbtnProfileUnitsFeet.Checked = bool.Parse((string)profile.GetValue("Settings", "Profile.Use.Feet"));
                rbtnProfileUnitsMeters.Checked = bool.Parse((string)profile.GetValue("Settings", "Profile.Use.Meters"));
                // All four colour components are parsed, in the argument order Red, Green, Blue,
                // Alpha, before SetComboBoxColor is called. One bad component therefore means the
                // combo box is not touched at all.
                Functions.SetComboBoxColor(cboProfileColor, int.Parse((string)profile.GetValue("Settings", "Profile.Color.Red")), int.Parse((string)profile.GetValue("Settings", "Profile.Color.Green")), int.Parse((string)profile.GetValue("Settings", "Profile.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "Profile.Color.Alpha")));
                // Layer names are assigned straight from the file without parsing, so nothing here
                // checks that the named layer exists in the drawing.
                cboProfileLayer.Text = (string)profile.GetValue("Settings", "Profile.Layer");
                ntxbInitialStation.DoubleVal = double.Parse((string)profile.GetValue("Settings", "Initial.Station"), Interface._cInfoEnUS);
                chkbUpdateExistingProfile.Checked = bool.Parse((string)profile.GetValue("Settings", "Update.ExistingProfile"));
                chkbAnnotateStations.Checked = bool.Parse((string)profile.GetValue("Settings", "Annotate.Stations"));
                // Chainage and distance are restored in that order. If both entries are "True" and
                // the buttons share an AutoCheck container, distance ends up checked, because
                // setting it clears chainage.
                rbtnStationFormatChainage.Checked = bool.Parse((string)profile.GetValue("Settings", "Station.Format.Chainage"));
                rbtnStationFormatDistance.Checked = bool.Parse((string)profile.GetValue("Settings", "Station.Format.Distance"));
                rbtnStationTextHorz.Checked = bool.Parse((string)profile.GetValue("Settings", "Station.Text.Horizontal"));
                rbtnStationTextVert.Checked = bool.Parse((string)profile.GetValue("Settings", "Station.Text.Vertical"));
                // int.Parse allows no fractional part, so a saved "2.5" throws and stops the
                // restore, even though it is a number; only whole values such as "2" get through.
                ntxbDistBetweenStationText.IntValue = int.Parse((string)profile.GetValue("Settings", "Dist.Between.Station.Text"), Interface._cInfoEnUS);
                ntxbStationTextSize.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Station.Text.Size"), Interface._cInfoEnUS);
                // Assigning NumericUpDown.Value outside the control's Minimum to Maximum range
                // throws ArgumentOutOfRangeException. A saved decimal-place count beyond those
                // limits therefore also ends the restore here.
                numStationDecimalPlaces.Value = decimal.Parse((string)profile.GetValue("Settings", "Station.DecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStationTextColor, int.Parse((string)profile.GetValue("Settings", "Station.Text.Color.Red")), int.Parse((string)profile.GetValue("Settings", "Station.Text.Color.Green")), int.Parse((string)profile.GetValue("Settings", "Station.Text.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "Station.Text.Color.Alpha")));
                cboStationTextLayer.Text = (string)profile.GetValue("Settings", "Station.Text.Layer");
                cboStationTextStyle.Text = (string)profile.GetValue("Settings", "Station.Text.TextStyle");
                chkbAnnotateElevations.Checked = bool.Parse((string)profile.GetValue("Settings", "Annotate.Elevations"));
                rbtnElevationTextHorz.Checked = bool.Parse((string)profile.GetValue("Settings", "Elevation.Text.Horizontal"));
                rbtnElevationTextVert.Checked = bool.Parse((string)profile.GetValue("Settings", "Elevation.Text.Vertical"));
                ntxbDistBetweenElevationText.IntValue = int.Parse((string)profile.GetValue("Settings", "Dist.Between.Elevation.Text"), Interface._cInfoEnUS);
                ntxbElevationTextSize.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Elevation.Text.Size"), Interface._cInfoEnUS);
                numElevationDecimalPlaces.Value = decimal.Parse((string)profile.GetValue("Settings", "Elevation.Text.Decimalplaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboElevationTextColor, int.Parse((string)profile.GetValue("Settings", "Elevation.Text.Color.Red")), int.Parse((string)profile.GetValue("Settings", "Elevation.Text.Color.Green")), int.Parse((string)profile.GetValue("Settings", "Elevation.Text.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "Elevation.Text.Color.Alpha")));
                cboElevationTextLayer.Text = (string)profile.GetValue("Settings", "Elevation.Text.Layer");
                cboElevationTextStyle.Text = (string)profile.GetValue("Settings", "Elevation.Text.TextStyle");
                // The grid spacings and the four paddings that follow are whole numbers under the
                // same int.Parse rule. They are read in the order vertical spacing, horizontal
                // spacing, left, right, top, bottom, and a failure in any one leaves the ones
                // after it unchanged.
                chkbDrawGrid.Checked = bool.Parse((string)profile.GetValue("Settings", "Draw.Grid"));
                ntxbVertLinesSpacing.IntValue = int.Parse((string)profile.GetValue("Settings", "Vertical.Lines.Spacing"), Interface._cInfoEnUS);
                ntxbHorzLinesSpacing.IntValue = int.Parse((string)profile.GetValue("Settings", "Horizontal.Lines.Spacing"), Interface._cInfoEnUS);
                ntxbGridPaddingLeft.IntValue = int.Parse((string)profile.GetValue("Settings", "Grid.Padding.Left"), Interface._cInfoEnUS);
                ntxbGridPaddingRight.IntValue = int.Parse((string)profile.GetValue("Settings", "Grid.Padding.Right"), Interface._cInfoEnUS);
                ntxbGridPaddingTop.IntValue = int.Parse((string)profile.GetValue("Settings", "Grid.Padding.Top"), Interface._cInfoEnUS);
                ntxbGridPaddingBottom.IntValue = int.Parse((string)profile.GetValue("Settings", "Grid.Padding.Bottom"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboGridLinesColor, int.Parse((string)profile.GetValue("Settings", "Grid.Lines.Color.Red")), int.Parse((string)profile.GetValue("Settings", "Grid.Lines.Color.Green")), int.Parse((string)profile.GetValue("Settings", "Grid.Lines.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "Grid.Lines.Color.Alpha")));
                cboGridLinesLayer.Text = (string)profile.GetValue("Settings", "Grid.Lines.Layer");
                Functions.SetComboBoxColor(cboGridFrameColor, int.Parse((string)profile.GetValue("Settings", "Grid.Frame.Color.Red")), int.Parse((string)profile.GetValue("Settings", "Grid.Frame.Color.Green")), int.Parse((string)profile.GetValue("Settings", "Grid.Frame.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "Grid.Frame.Color.Alpha")));
                chkDrawStationLines.Checked = bool.Parse((string)profile.GetValue("Settings", "Draw.StationLines"));
                ntxbPlanViewScale.DoubleValue = double.Parse((string)profile.GetValue("Settings", "PlanView.Scale"), Interface._cInfoEnUS);
                ntxbPlanViewScaleEquals.DoubleValue = double.Parse((string)profile.GetValue("Settings", "PlanView.Scale.Equals"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStationLineColor, int.Parse((string)profile.GetValue("Settings", "Station.Lines.Color.Red")), int.Parse((string)profile.GetValue("Settings", "Station.Lines.Color.Green")), int.Parse((string)profile.GetValue("Settings", "Station.Lines.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "Station.Lines.Color.Blue")));
                cboStationLineLayer.Text = (string)profile.GetValue("Settings", "Station.Lines.Layer");
                // Station-line offsets and text size are parsed as double, so fractional values
                // are kept here, unlike the whole-number grid spacings above.
                ntxbStaLineOffsetDistLeft.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Station.Line.OffsetDistLeft"), Interface._cInfoEnUS);
                ntxbStaLineOffsetDistRight.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Station.Line.OffsetDistRight"), Interface._cInfoEnUS);
                ntxbStaLineTextSize.DoubleValue = double.Parse((string)profile.GetValue("Settings", "Station.Line.TextSize"), Interface._cInfoEnUS);
                numStaLineTextDecimalPlaces.Value = decimal.Parse((string)profile.GetValue("Settings", "Station.Line.TextDecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStaLineTextColor, int.Parse((string)profile.GetValue("Settings", "Station.Line.Text.Color.Red")), int.Parse((string)profile.GetValue("Settings", "Station.Line.Text.Color.Green")), int.Parse((string)profile.GetValue("Settings", "Station.Line.Text.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "Station.Line.Text.Color.Alpha")));
                cboStaLineTextLayer.Text = (string)profile.GetValue("Settings", "Station.Line.Text.Layer");
                cboStaLineTextStyle.Text = (string)profile.GetValue("Settings", "Station.Line.Text.TextStyle");
                // The profile name, and the prefix and suffix texts further down, are not parsed
                // and so cannot fail on their content. They are still skipped when any earlier
                // line has already thrown.
                txbProfileName.Text = (string)profile.GetValue("Settings", "ProfileName.Name");
                chkbAnnotateProfileName.Checked = bool.Parse((string)profile.GetValue("Settings", "ProfileName.Annotate"));
                // Left, center and right justification are applied in that order. If more than one
                // is saved as "True" and the three buttons are grouped under AutoCheck, the last
                // true one is left checked.
                rbtnProfileAnnotationTxLeft.Checked = bool.Parse((string)profile.GetValue("Settings", "ProfileName.Text.Justification.Left"));
                rbtnProfileAnnotationTxCenter.Checked = bool.Parse((string)profile.GetValue("Settings", "ProfileName.Text.Justification.Center"));
                rbtnProfileAnnotationTxRight.Checked = bool.Parse((string)profile.GetValue("Settings", "ProfileName.Text.Justification.Right"));
                ntxbProfileNameTxSize.DoubleValue = double.Parse((string)profile.GetValue("Settings", "ProfileName.Text.Size"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboProfileNameTxColor, int.Parse((string)profile.GetValue("Settings", "ProfileName.Text.Color.Red")), int.Parse((string)profile.GetValue("Settings", "ProfileName.Text.Color.Green")), int.Parse((string)profile.GetValue("Settings", "ProfileName.Text.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "ProfileName.Text.Color.Alpha")));
                cboProfileNameTxLayer.Text = (string)profile.GetValue("Settings", "ProfileName.Text.Layer");
                cboProfileNameTxStyle.Text = (string)profile.GetValue("Settings", "ProfileName.Text.TextStyle");
                chkbPlaceElevAnnotationsAtEachSta.Checked = bool.Parse((string)profile.GetValue("Settings", "ElevAnnotation.PlaceAtEachStation"));
                Functions.SetComboBoxColor(cboElevAnnotationLineColor, int.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Line.Color.Red")), int.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Line.Color.Green")), int.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Line.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Line.Color.Alpha")));
                cboElevAnnotationLineLayer.Text = (string)profile.GetValue("Settings", "ElevAnnotation.Line.Layer");
                txbElevAnnotationTxPrefix.Text = (string)profile.GetValue("Settings", "ElevAnnotation.Text.Prefix");
                txbElevAnnotationTxSuffix.Text = (string)profile.GetValue("Settings", "ElevAnnotation.Text.Suffix");
                ntxbElevAnnotationTxSize.DoubleValue = double.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Text.Size"), Interface._cInfoEnUS);
                // The same Minimum to Maximum rule as the other decimal-place controls applies, so
                // an out-of-range count stops the restore before the elevation-annotation colour,
                // layer and style are set.
                numElevAnnotationDecPlaces.Value = decimal.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Text.DecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboElevAnnotationTxColor, int.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Text.Color.Red")), int.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Text.Color.Green")), int.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Text.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "ElevAnnotation.Text.Color.Alpha")));
                cboElevAnnotationTxLayer.Text = (string)profile.GetValue("Settings", "ElevAnnotation.Text.Layer");
                cboElevAnnotationTxStyle.Text = (string)profile.GetValue("Settings", "ElevAnnotation.Text.TextStyle");
                // The horizontal and vertical scale-annotation toggles are independent check
                // boxes, so, unlike the radio groups, both can be restored as checked at once.
                chkbAnnotateProfileHScale.Checked = bool.Parse((string)profile.GetValue("Settings", "ProfileHScale.Annotate"));
                chkbAnnotateProfileVScale.Checked = bool.Parse((string)profile.GetValue("Settings", "ProfileVScale.Annotate"));
                txbProfileHScaleTxPrefix.Text = (string)profile.GetValue("Settings", "ProfileHScale.Text.Prefix");
                txbProfileVScaleTxPrefix.Text = (string)profile.GetValue("Settings", "ProfileVScale.Text.Prefix");
                ntxbProfileHScaleTxSize.DoubleValue = double.Parse((string)profile.GetValue("Settings", "ProfileHScale.Text.Size"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboProfileHScaleTxColor, int.Parse((string)profile.GetValue("Settings", "ProfileHScale.Text.Color.Red")), int.Parse((string)profile.GetValue("Settings", "ProfileHScale.Text.Color.Green")), int.Parse((string)profile.GetValue("Settings", "ProfileHScale.Text.Color.Blue")), int.Parse((string)profile.GetValue("Settings", "ProfileHScale.Text.Color.Alpha")));
                cboProfileHScaleTxLayer.Text = (string)profile.GetValue("Settings", "ProfileHScale.Text.Layer");
                // This is the last entry read. Only when this line completes has every setting in
                // the file been applied; any earlier failure leaves this style box with its
                // previous text.
                cboProfileHScaleTxStyle.Text = (string)profile.GetValue("Settings", "ProfileHScale.Text.TextStyle");
            }
            catch { }
        }
    }
}
