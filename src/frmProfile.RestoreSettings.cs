/*
 * Fills the profile dialog's controls from the XML settings file that SaveSettings writes, reading
 * each entry from its "Setup" section as a string and converting it to the type its control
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
                // directory separator; file, section and keys are those of SaveSettings.
                Profile profile = new Xml(Functions.GetAppPath() + "Localization\\Locale.lproj\\Locale.xml");

                // GetValue returns object, so each entry is cast to string before parsing; if it
                // comes back null, double.Parse throws ArgumentNullException and the remaining
                // lines are skipped. Passing Interface._cInfoEnUS makes the text parse with that
                // provider's number format rather than the thread's current culture.
                ntxbProfileHScale.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ProfileHScale"), Interface._cInfoEnUS);
                ntxbProfileHScaleEquals.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ProfileHScaleEquals"), Interface._cInfoEnUS);
                ntxbProfileVScale.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ProfileVScale"), Interface._cInfoEnUS);
                ntxbProfileVScaleEquals.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ProfileVScaleEquals"), Interface._cInfoEnUS);
                // bool.Parse accepts only "True" or "False", in any letter case and with
                // surrounding whitespace; values such as "1" or "yes" throw and end the restore
                // here. The feet and meters buttons are set separately, so if both entries read
                // "False", this code leaves neither checked.
                rbtnProfileUnitsFeet.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnProfileUnitsFeet"));
                rbtnProfileUnitsMeters.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnProfileUnitsMeters"));
                // All four colour values are parsed, in the argument order index, Red, Green, Blue
                // as SaveSettings wrote them, before SetComboBoxColor is called. One bad component
                // therefore means the combo box is not touched at all.
                Functions.SetComboBoxColor(cboProfileColor, int.Parse((string)profile.GetValue("Setup", "cboProfileColor")), int.Parse((string)profile.GetValue("Setup", "cboProfileColorR")), int.Parse((string)profile.GetValue("Setup", "cboProfileColorG")), int.Parse((string)profile.GetValue("Setup", "cboProfileColorB")));
                // Layer names are assigned straight from the file without parsing, so nothing here
                // checks that the named layer exists in the drawing.
                cboProfileLayer.Text = (string)profile.GetValue("Setup", "cboProfileLayer");
                ntxbInitialStation.DoubleVal = double.Parse((string)profile.GetValue("Setup", "ntxbInitialStation"), Interface._cInfoEnUS);
                chkbUpdateExistingProfile.Checked = bool.Parse((string)profile.GetValue("Setup", "chkbUpdateExistingProfile"));
                chkbAnnotateStations.Checked = bool.Parse((string)profile.GetValue("Setup", "chkbAnnotateStations"));
                // Chainage and distance are restored in that order. If both entries are "True" and
                // the buttons share an AutoCheck container, distance ends up checked, because
                // setting it clears chainage.
                rbtnStationFormatChainage.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnStationFormatChainage"));
                rbtnStationFormatDistance.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnStationFormatDistance"));
                rbtnStationTextHorz.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnStationTextHorz"));
                rbtnStationTextVert.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnStationTextVert"));
                // int.Parse allows no fractional part, so a saved "2.5" throws and stops the
                // restore, even though it is a number; only whole values such as "2" get through.
                ntxbDistBetweenStationText.IntValue = int.Parse((string)profile.GetValue("Setup", "ntxbDistBetweenStationText"), Interface._cInfoEnUS);
                ntxbStationTextSize.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbStationTextSize"), Interface._cInfoEnUS);
                // Assigning NumericUpDown.Value outside the control's Minimum to Maximum range
                // throws ArgumentOutOfRangeException. A saved decimal-place count beyond those
                // limits therefore also ends the restore here.
                numStationDecimalPlaces.Value = decimal.Parse((string)profile.GetValue("Setup", "numStationDecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStationTextColor, int.Parse((string)profile.GetValue("Setup", "cboStationTextColor")), int.Parse((string)profile.GetValue("Setup", "cboStationTextColorR")), int.Parse((string)profile.GetValue("Setup", "cboStationTextColorG")), int.Parse((string)profile.GetValue("Setup", "cboStationTextColorB")));
                cboStationTextLayer.Text = (string)profile.GetValue("Setup", "cboStationTextLayer");
                cboStationTextStyle.Text = (string)profile.GetValue("Setup", "cboStationTextStyle");
                chkbAnnotateElevations.Checked = bool.Parse((string)profile.GetValue("Setup", "chkbAnnotateElevations"));
                rbtnElevationTextHorz.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnElevationTextHorz"));
                rbtnElevationTextVert.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnElevationTextVert"));
                ntxbDistBetweenElevationText.IntValue = int.Parse((string)profile.GetValue("Setup", "ntxbDistBetweenElevationText"), Interface._cInfoEnUS);
                ntxbElevationTextSize.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbElevationTextSize"), Interface._cInfoEnUS);
                numElevationDecimalPlaces.Value = decimal.Parse((string)profile.GetValue("Setup", "numElevationDecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboElevationTextColor, int.Parse((string)profile.GetValue("Setup", "cboElevationTextColor")), int.Parse((string)profile.GetValue("Setup", "cboElevationTextColorR")), int.Parse((string)profile.GetValue("Setup", "cboElevationTextColorG")), int.Parse((string)profile.GetValue("Setup", "cboElevationTextColorB")));
                cboElevationTextLayer.Text = (string)profile.GetValue("Setup", "cboElevationTextLayer");
                cboElevationTextStyle.Text = (string)profile.GetValue("Setup", "cboElevationTextStyle");
                // The grid spacings and the four paddings that follow are whole numbers under the
                // same int.Parse rule. They are read in the order vertical spacing, horizontal
                // spacing, left, right, top, bottom, and a failure in any one leaves the ones
                // after it unchanged.
                chkbDrawGrid.Checked = bool.Parse((string)profile.GetValue("Setup", "chkbDrawGrid"));
                ntxbVertLinesSpacing.IntValue = int.Parse((string)profile.GetValue("Setup", "ntxbVertLinesSpacing"), Interface._cInfoEnUS);
                ntxbHorzLinesSpacing.IntValue = int.Parse((string)profile.GetValue("Setup", "ntxbHorzLinesSpacing"), Interface._cInfoEnUS);
                ntxbGridPaddingLeft.IntValue = int.Parse((string)profile.GetValue("Setup", "ntxbGridPaddingLeft"), Interface._cInfoEnUS);
                ntxbGridPaddingRight.IntValue = int.Parse((string)profile.GetValue("Setup", "ntxbGridPaddingRight"), Interface._cInfoEnUS);
                ntxbGridPaddingTop.IntValue = int.Parse((string)profile.GetValue("Setup", "ntxbGridPaddingTop"), Interface._cInfoEnUS);
                ntxbGridPaddingBottom.IntValue = int.Parse((string)profile.GetValue("Setup", "ntxbGridPaddingBottom"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboGridLinesColor, int.Parse((string)profile.GetValue("Setup", "cboGridLinesColor")), int.Parse((string)profile.GetValue("Setup", "cboGridLinesColorR")), int.Parse((string)profile.GetValue("Setup", "cboGridLinesColorG")), int.Parse((string)profile.GetValue("Setup", "cboGridLinesColorB")));
                cboGridLinesLayer.Text = (string)profile.GetValue("Setup", "cboGridLinesLayer");
                Functions.SetComboBoxColor(cboGridFrameColor, int.Parse((string)profile.GetValue("Setup", "cboGridFrameColor")), int.Parse((string)profile.GetValue("Setup", "cboGridFrameColorR")), int.Parse((string)profile.GetValue("Setup", "cboGridFrameColorG")), int.Parse((string)profile.GetValue("Setup", "cboGridFrameColorB")));
                chkDrawStationLines.Checked = bool.Parse((string)profile.GetValue("Setup", "chkDrawStationLines"));
                ntxbPlanViewScale.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbPlanViewScale"), Interface._cInfoEnUS);
                ntxbPlanViewScaleEquals.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbPlanViewScaleEquals"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStationLineColor, int.Parse((string)profile.GetValue("Setup", "cboStationLineColor")), int.Parse((string)profile.GetValue("Setup", "cboStationLineColorR")), int.Parse((string)profile.GetValue("Setup", "cboStationLineColorG")), int.Parse((string)profile.GetValue("Setup", "cboStationLineColorB")));
                cboStationLineLayer.Text = (string)profile.GetValue("Setup", "cboStationLineLayer");
                // Station-line offsets and text size are parsed as double, so fractional values
                // are kept here, unlike the whole-number grid spacings above.
                ntxbStaLineOffsetDistLeft.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbStaLineOffsetDistLeft"), Interface._cInfoEnUS);
                ntxbStaLineOffsetDistRight.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbStaLineOffsetDistRight"), Interface._cInfoEnUS);
                ntxbStaLineTextSize.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbStaLineTextSize"), Interface._cInfoEnUS);
                numStaLineTextDecimalPlaces.Value = decimal.Parse((string)profile.GetValue("Setup", "numStaLineTextDecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStaLineTextColor, int.Parse((string)profile.GetValue("Setup", "cboStaLineTextColor")), int.Parse((string)profile.GetValue("Setup", "cboStaLineTextColorR")), int.Parse((string)profile.GetValue("Setup", "cboStaLineTextColorG")), int.Parse((string)profile.GetValue("Setup", "cboStaLineTextColorB")));
                cboStaLineTextLayer.Text = (string)profile.GetValue("Setup", "cboStaLineTextLayer");
                cboStaLineTextStyle.Text = (string)profile.GetValue("Setup", "cboStaLineTextStyle");
                // The profile name, and the prefix and suffix texts further down, are not parsed
                // and so cannot fail on their content. They are still skipped when any earlier
                // line has already thrown.
                txbProfileName.Text = (string)profile.GetValue("Setup", "txbProfileName");
                chkbAnnotateProfileName.Checked = bool.Parse((string)profile.GetValue("Setup", "chkbAnnotateProfileName"));
                // Left, center and right justification are applied in that order. If more than one
                // is saved as "True" and the three buttons are grouped under AutoCheck, the last
                // true one is left checked.
                rbtnProfileAnnotationTxLeft.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnProfileAnnotationTxLeft"));
                rbtnProfileAnnotationTxCenter.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnProfileAnnotationTxCenter"));
                rbtnProfileAnnotationTxRight.Checked = bool.Parse((string)profile.GetValue("Setup", "rbtnProfileAnnotationTxRight"));
                ntxbProfileNameTxSize.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbProfileNameTxSize"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboProfileNameTxColor, int.Parse((string)profile.GetValue("Setup", "cboProfileNameTxColor")), int.Parse((string)profile.GetValue("Setup", "cboProfileNameTxColorR")), int.Parse((string)profile.GetValue("Setup", "cboProfileNameTxColorG")), int.Parse((string)profile.GetValue("Setup", "cboProfileNameTxColorB")));
                cboProfileNameTxLayer.Text = (string)profile.GetValue("Setup", "cboProfileNameTxLayer");
                cboProfileNameTxStyle.Text = (string)profile.GetValue("Setup", "cboProfileNameTxStyle");
                chkbPlaceElevAnnotationsAtEachSta.Checked = bool.Parse((string)profile.GetValue("Setup", "chkbPlaceElevAnnotationsAtEachSta"));
                Functions.SetComboBoxColor(cboElevAnnotationLineColor, int.Parse((string)profile.GetValue("Setup", "cboElevAnnotationLineColor")), int.Parse((string)profile.GetValue("Setup", "cboElevAnnotationLineColorR")), int.Parse((string)profile.GetValue("Setup", "cboElevAnnotationLineColorG")), int.Parse((string)profile.GetValue("Setup", "cboElevAnnotationLineColorB")));
                cboElevAnnotationLineLayer.Text = (string)profile.GetValue("Setup", "cboElevAnnotationLineLayer");
                txbElevAnnotationTxPrefix.Text = (string)profile.GetValue("Setup", "txbElevAnnotationTxPrefix");
                txbElevAnnotationTxSuffix.Text = (string)profile.GetValue("Setup", "txbElevAnnotationTxSuffix");
                ntxbElevAnnotationTxSize.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbElevAnnotationTxSize"), Interface._cInfoEnUS);
                // The same Minimum to Maximum rule as the other decimal-place controls applies, so
                // an out-of-range count stops the restore before the elevation-annotation colour,
                // layer and style are set.
                numElevAnnotationDecPlaces.Value = decimal.Parse((string)profile.GetValue("Setup", "numElevAnnotationDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboElevAnnotationTxColor, int.Parse((string)profile.GetValue("Setup", "cboElevAnnotationTxColor")), int.Parse((string)profile.GetValue("Setup", "cboElevAnnotationTxColorR")), int.Parse((string)profile.GetValue("Setup", "cboElevAnnotationTxColorG")), int.Parse((string)profile.GetValue("Setup", "cboElevAnnotationTxColorB")));
                cboElevAnnotationTxLayer.Text = (string)profile.GetValue("Setup", "cboElevAnnotationTxLayer");
                cboElevAnnotationTxStyle.Text = (string)profile.GetValue("Setup", "cboElevAnnotationTxStyle");
                // The horizontal and vertical scale-annotation toggles are independent check
                // boxes, so, unlike the radio groups, both can be restored as checked at once.
                chkbAnnotateProfileHScale.Checked = bool.Parse((string)profile.GetValue("Setup", "chkbAnnotateProfileHScale"));
                chkbAnnotateProfileVScale.Checked = bool.Parse((string)profile.GetValue("Setup", "chkbAnnotateProfileVScale"));
                txbProfileHScaleTxPrefix.Text = (string)profile.GetValue("Setup", "txbProfileHScaleTxPrefix");
                txbProfileVScaleTxPrefix.Text = (string)profile.GetValue("Setup", "txbProfileVScaleTxPrefix");
                ntxbProfileHScaleTxSize.DoubleValue = double.Parse((string)profile.GetValue("Setup", "ntxbProfileHScaleTxSize"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboProfileHScaleTxColor, int.Parse((string)profile.GetValue("Setup", "cboProfileHScaleTxColor")), int.Parse((string)profile.GetValue("Setup", "cboProfileHScaleTxColorR")), int.Parse((string)profile.GetValue("Setup", "cboProfileHScaleTxColorG")), int.Parse((string)profile.GetValue("Setup", "cboProfileHScaleTxColorB")));
                cboProfileHScaleTxLayer.Text = (string)profile.GetValue("Setup", "cboProfileHScaleTxLayer");
                // This is the last entry read. Only when this line completes has every setting in
                // the file been applied; any earlier failure leaves this style box with its
                // previous text.
                cboProfileHScaleTxStyle.Text = (string)profile.GetValue("Setup", "cboProfileHScaleTxStyle");
            }
            catch { }
        }
    }
}
