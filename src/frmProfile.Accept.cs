/*
 * Checks the profile form's grid settings when the user accepts, then appends every control value
 * to _lispString as text and saves the settings. Six divisibility checks run in a fixed order, and
 * the first one that fails shows an error box, brings its tab forward, focuses the field at fault
 * and returns with nothing appended or saved. When all checks pass, fragments are appended in a
 * fixed order. Typed text passes through LispEscape before it goes between quotes. Then
 * SaveSettings runs, DialogResult becomes OK and the form closes. The field is only appended to
 * here, so anything it held before the click stays at its front.
 */
using System;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmProfile : Form
    {
        /// <summary>
        /// Makes typed text safe to place inside a quoted Lisp string: each backslash is doubled
        /// and each double quote gets a backslash in front. For example, a layer typed as A"B
        /// becomes A\"B. Backslashes must be replaced first. If quotes went first, the backslash
        /// added before the quote would then be doubled, giving A\\"B, which ends the string early.
        /// </summary>
        private static string LispEscape(string value)
        {
            // Null or empty input comes back unchanged. When it is concatenated below, a null adds
            // nothing, so the result is an empty quoted pair.
            if (string.IsNullOrEmpty(value))
                return value;
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The station text interval must be a whole multiple of the vertical spacing. For
            // example, 50 with spacing 20 leaves a remainder of 10 and fails, while 60 passes.
            if (ntxbDistBetweenStationText.IntValue % ntxbVertLinesSpacing.IntValue != 0)
            {
                // The message is the translated text followed by the spacing in parentheses. The
                // caption is also translated, with id 231.
                MessageBox.Show(this, Functions.GetTranslatedMessage(454, "ERROR - (Distance Between Station Texts) Vertical Grid Spacing") + " (" + ntxbVertLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "AVISO"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The tab is selected before Focus so that the field at fault sits on the page
                // being shown.
                tabControl1.SelectedTab = tabPage2;
                ntxbDistBetweenStationText.Focus();
                // Returning leaves _lispString as it was, saves nothing and keeps the form open
                // with no DialogResult set.
                return;
            }
            else if (ntxbDistBetweenElevationText.IntValue % ntxbHorzLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(348, "ERROR - (Distance Between Elevation Texts) Horizontal Grid Spacing") + " (" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "AVISO"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage3;
                ntxbDistBetweenElevationText.Focus();
                return;
            }
            else if (ntxbGridPaddingLeft.IntValue % ntxbVertLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(349, "ERROR - (Grid Left Padding) Vertical Grid Spacing") + " (" + ntxbVertLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "AVISO"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage4;
                ntxbGridPaddingLeft.Focus();
                return;
            }
            else if (ntxbGridPaddingRight.IntValue % ntxbVertLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(350, "ERROR - (Grid Right Padding) Vertical Grid Spacing") + " (" + ntxbVertLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "AVISO"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage4;
                ntxbGridPaddingRight.Focus();
                return;
            }
            else if (ntxbGridPaddingTop.IntValue % ntxbHorzLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(351, "ERROR - (Grid Top Padding) Horizontal Grid Spacing") + " (" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "AVISO"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage4;
                ntxbGridPaddingTop.Focus();
                return;
            }
            else if (ntxbGridPaddingBottom.IntValue % ntxbHorzLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(352, "ERROR - (Grid Bottom Padding) Horizontal Grid Spacing") + " (" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "AVISO"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage4;
                ntxbGridPaddingBottom.Focus();
                return;
            }

            // Appending begins only after every check has passed. Each fragment starts with a
            // space, which keeps it apart from whatever text comes before it.
            _lispString += " (setq dir zalbezoProfileDir)";
            // General Profile Options Settings
            _lispString += " (setq ProfileName \"" + LispEscape(txbProfileName.Text) + "\")";
            // A scale pair is written as two numbers with " / " between them, formatted through
            // Interface._cInfoEnUS. For example, 1 and 500 give " (setq VScale 1 / 500)".
            _lispString += " (setq VScale " + ntxbProfileVScale.DoubleValue.ToString(Interface._cInfoEnUS) + " / " + ntxbProfileVScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
            _lispString += " (setq HScale " + ntxbProfileHScale.DoubleValue.ToString(Interface._cInfoEnUS) + " / " + ntxbProfileHScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
            // Feet checked writes 1, and any other unit choice writes 0.
            _lispString += rbtnProfileUnitsFeet.Checked ? " (setq m 1)" : " (setq m 0)";
            // A colour group holds ColorIndex, a marker word, then R, G and B. For example, index
            // 1 in pure red gives " (setq ProfileLayerColor 1 NP 255 0 0)". Later groups put two
            // spaces before their marker.
            _lispString += " (setq ProfileLayerColor " + cboProfileColor.ColorIndex.ToString() + " NP " + cboProfileColor.AcColor.R.ToString() + " " + cboProfileColor.AcColor.G.ToString() + " " + cboProfileColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfileLayer \"" + LispEscape(cboProfileLayer.Text) + "\")";
            // Standalone numbers carry no name and have only a space before them, so the reader
            // knows them by position alone. Moving or removing a line shifts every value after it.
            _lispString += " " + ntxbInitialStation.DoubleVal.ToString(Interface._cInfoEnUS);
            _lispString += chkbUpdateExistingProfile.Checked ? " (setq overwriteProfile 1)" : " (setq overwriteProfile 0)";
            // Station Text Setting
            _lispString += chkbAnnotateStations.Checked ? " (setq renewProfileStations 1)" : " (setq renewProfileStations 0)";
            // The sense is inverted here: Chainage checked writes 0, and the other choice writes
            // 1.
            _lispString += rbtnStationFormatChainage.Checked ? " (setq staFeetFlag 0)" : " (setq staFeetFlag 1)";
            _lispString += rbtnStationTextHorz.Checked ? " (setq StationText 1)" : " (setq StationText 0)";
            // The interval was checked as an integer above but is written through DoubleValue. A
            // value of 60 prints as "60".
            _lispString += " " + ntxbDistBetweenStationText.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbStationTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
            // The spinner's decimal Value is formatted directly with the culture. The station-line
            // decimals further down are cast to int first instead.
            _lispString += " " + numStationDecimalPlaces.Value.ToString(Interface._cInfoEnUS);
            _lispString += " (setq RPM " + cboStationTextColor.ColorIndex.ToString() + "  NR " + cboStationTextColor.AcColor.R.ToString() + " " + cboStationTextColor.AcColor.G.ToString() + " " + cboStationTextColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfileStaTexLayer \"" + LispEscape(cboStationTextLayer.Text) + "\")";
            _lispString += " (setq ProfileStaTextStyle \"" + LispEscape(cboStationTextStyle.Text) + "\")";
            // Elevation Text Setting
            _lispString += chkbPlaceElevAnnotationsAtEachSta.Checked ? " (setq renewProfileElevations 1)" : " (setq renewProfileElevations 0)";
            _lispString += chkbAnnotateElevations.Checked ? " (setq renewProfileElevationTexts 1)" : " (setq renewProfileElevationTexts 0)";
            _lispString += rbtnElevationTextHorz.Checked ? " (setq ElevationText 1)" : " (setq ElevationText 0)";
            _lispString += " " + ntxbDistBetweenElevationText.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbElevationTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + numElevationDecimalPlaces.Value.ToString(Interface._cInfoEnUS);
            _lispString += " (setq REM " + cboElevationTextColor.ColorIndex.ToString() + "  ER " + cboElevationTextColor.AcColor.R.ToString() + " " + cboElevationTextColor.AcColor.G.ToString() + " " + cboElevationTextColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfileEleTexLayer \"" + LispEscape(cboElevationTextLayer.Text) + "\")";
            _lispString += " (setq ProfileEleTextStyle \"" + LispEscape(cboElevationTextStyle.Text) + "\")";
            // Grid Settings
            _lispString += chkbDrawGrid.Checked ? " (setq ProfileGrid 1)" : " (setq ProfileGrid 0)";
            // The six grid numbers go out in this order: vertical, horizontal, left, right, top,
            // bottom. These are the same values the checks above validated.
            _lispString += " " + ntxbVertLinesSpacing.DoubleValue.ToString(Interface._cInfoEnUS); // VlineSpacing
            _lispString += " " + ntxbHorzLinesSpacing.DoubleValue.ToString(Interface._cInfoEnUS); // HlineSpacing
            _lispString += " " + ntxbGridPaddingLeft.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbGridPaddingRight.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbGridPaddingTop.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbGridPaddingBottom.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " (setq SPM " + cboGridLinesColor.ColorIndex.ToString() + "  SR " + cboGridLinesColor.AcColor.R.ToString() + " " + cboGridLinesColor.AcColor.G.ToString() + " " + cboGridLinesColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfilePlanGridLayer \"" + LispEscape(cboGridLinesLayer.Text) + "\")";
            // The frame colour group has no layer fragment after it, unlike the grid-line colour
            // before it.
            _lispString += " (setq SPWM " + cboGridFrameColor.ColorIndex.ToString() + "  WR " + cboGridFrameColor.AcColor.R.ToString() + " " + cboGridFrameColor.AcColor.G.ToString() + " " + cboGridFrameColor.AcColor.B.ToString() + ")";
            // Station Line Settings
            _lispString += chkDrawStationLines.Checked ? " (setq drawStationLine 1)" : " (setq drawStationLine 0)";
            _lispString += " (setq SPLM " + cboStationLineColor.ColorIndex.ToString() + "  SLR " + cboStationLineColor.AcColor.R.ToString() + " " + cboStationLineColor.AcColor.G.ToString() + " " + cboStationLineColor.AcColor.B.ToString() + ")";
            _lispString += " (setq PSLTPM \"" + LispEscape(cboStationLineLayer.Text) + "\")";
            _lispString += " " + ntxbStaLineOffsetDistLeft.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbStaLineOffsetDistRight.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + ntxbStaLineTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
            // The cast to int drops any fraction before writing, so a Value of 2 prints "2".
            _lispString += " " + ((int)numStaLineTextDecimalPlaces.Value).ToString();
            _lispString += " (setq STPM " + cboStaLineTextColor.ColorIndex.ToString() + "  STR " + cboStaLineTextColor.AcColor.R.ToString() + " " + cboStaLineTextColor.AcColor.G.ToString() + " " + cboStaLineTextColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfileStaLineTextLayer \"" + LispEscape(cboStaLineTextLayer.Text) + "\")";
            _lispString += " (setq ProfileStaLineTextStyle \"" + LispEscape(cboStaLineTextStyle.Text) + "\")";
            // Annotation Settings
            _lispString += chkbAnnotateProfileName.Checked ? " (setq profileName 1)" : " (setq profileName 0)";
            _lispString += chkbAnnotateProfileHScale.Checked ? " (setq profileHscale 1)" : " (setq profileHscale 0)";
            // This is a three-way choice: Left checked, else Center checked, else Right. Right
            // therefore also covers the case where neither of the first two is checked.
            _lispString += rbtnProfileAnnotationTxLeft.Checked ? " (setq alignAlign \"Left\")" : (rbtnProfileAnnotationTxCenter.Checked ? " (setq alignAlign \"Center\")" : " (setq alignAlign \"Right\")");
            _lispString += " " + ntxbProfileNameTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " (setq PTPM " + cboProfileNameTxColor.ColorIndex.ToString() + "  PTR " + cboProfileNameTxColor.AcColor.R.ToString() + " " + cboProfileNameTxColor.AcColor.G.ToString() + " " + cboProfileNameTxColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfileNameTexLayer \"" + LispEscape(cboProfileNameTxLayer.Text) + "\")";
            _lispString += " (setq ProfileNameTextStyle \"" + LispEscape(cboProfileNameTxStyle.Text) + "\")";
            _lispString += " " + ntxbProfileHScaleTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " (setq HTPM " + cboProfileHScaleTxColor.ColorIndex.ToString() + "  HTR " + cboProfileHScaleTxColor.AcColor.R.ToString() + " " + cboProfileHScaleTxColor.AcColor.G.ToString() + " " + cboProfileHScaleTxColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfileHTexLayer \"" + LispEscape(cboProfileHScaleTxLayer.Text) + "\")";
            _lispString += " (setq ProfileHTextStyle \"" + LispEscape(cboProfileHScaleTxStyle.Text) + "\")";
            _lispString += " (setq AVPM " + cboElevAnnotationLineColor.ColorIndex.ToString() + "  ALR " + cboElevAnnotationLineColor.AcColor.R.ToString() + " " + cboElevAnnotationLineColor.AcColor.G.ToString() + " " + cboElevAnnotationLineColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfileAnnoLineLayer \"" + LispEscape(cboElevAnnotationLineLayer.Text) + "\")";
            _lispString += " (setq preAnno \"" + LispEscape(txbElevAnnotationTxPrefix.Text) + "\")";
            _lispString += " (setq sufAnno \"" + LispEscape(txbElevAnnotationTxSuffix.Text) + "\")";
            _lispString += " " + ntxbElevAnnotationTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += " " + numElevAnnotationDecPlaces.Value.ToString(Interface._cInfoEnUS);
            _lispString += " (setq ETPM " + cboElevAnnotationTxColor.ColorIndex.ToString() + "  ETR " + cboElevAnnotationTxColor.AcColor.R.ToString() + " " + cboElevAnnotationTxColor.AcColor.G.ToString() + " " + cboElevAnnotationTxColor.AcColor.B.ToString() + ")";
            _lispString += " (setq ProfileAnnoTxLayer \"" + LispEscape(cboElevAnnotationTxLayer.Text) + "\")";
            _lispString += " (setq ProfileAnnoTxStyle \"" + LispEscape(cboElevAnnotationTxStyle.Text) + "\")";
            _lispString += " (setq H_pre \"" + LispEscape(txbProfileHScaleTxPrefix.Text) + "\")";
            _lispString += " (setq V_pre \"" + LispEscape(txbProfileVScaleTxPrefix.Text) + "\")";
            // The vertical scale flag is written here, after the prefixes, and not next to the
            // horizontal scale flag further up.
            _lispString += chkbAnnotateProfileVScale.Checked ? " (setq v_ratio 1)" : " (setq v_ratio 0)";
            _lispString += " (setq PV " + ntxbPlanViewScale.DoubleValue.ToString(Interface._cInfoEnUS) + " / " + ntxbPlanViewScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
            // Appends the final closing parenthesis of the command text.
            _lispString += " )";

            // Settings are saved only once the whole string is built, so a rejected click never
            // saves anything.
            SaveSettings();

            // DialogResult is set before Close, so the code that opened the form sees an accepted
            // result.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
