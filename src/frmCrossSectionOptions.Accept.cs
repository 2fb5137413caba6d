/*
 * Validates the cross-section settings on the form when the user accepts, then turns every control
 * value into one long command text in the _lispString field and saves the settings. Seven checks
 * run first, in a fixed order. The first check that fails shows an error box, brings its tab
 * forward, focuses the field at fault and leaves the form open with nothing built or saved. Only
 * when all checks pass does the method append the text fragments, call SaveSettings and close with
 * DialogResult.OK. The field is appended to and never cleared here, so whatever it held before the
 * click stays at its front.
 */
using System;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmCrossSectionOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the accept button. Every check finishes before _lispString is touched, so a
        /// rejected click leaves the field as it was.
        /// </summary>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // Tags passed with each numeric message id to Functions.GetTranslatedMessage. Each
            // check uses its own pair of id and tag.
            const string vertSpacingTag = "Val : \x2023!";
            // Fixed sentence placed after the translated text in the vertical-spacing error. The
            // spacing value and closeText follow it.
            const string vertSpacingMessage = "No es cert\u0131ssim que la mida de les separacions entre els eixos verticals de la gr\u00e8lia ";
            const string horzSpacingTag = "Val : \x2023¿";
            // Fixed sentence shared by the horizontal-spacing check and all four padding checks.
            const string horzSpacingMessage = "No es cert\u00edssim que la mida de les separacions entre els eixos horitzontals de la gr\u00e8lia ";
            const string padLeftTag = "Pad : \x2023€";
            const string padRightTag = "Pad : \x2023ƒ";
            const string padTopTag = "Pad : \x2023?";
            const string padBottomTag = "Pad : \x2023ü";
            const string offsetDistTag = "FrmCSOpt : \x2023Ö";
            // Caption used for every error box in this method.
            const string captionText = "Autocad";
            // closeText ends each error message, closes each grouped fragment in the command text
            // and closes the whole text at the end.
            const string closeText = ") ";
            const string openText = "(progn ";
            // separatorText goes before every standalone number and between the parts of each
            // scale pair and colour group.
            const string separatorText = " hScaleEquals ";
            const string openSetqText = "(setq vScale ";
            // The units choice picks one of these two fragments: trueText when Feet is checked,
            // otherwise falseText. Every other checkbox and two-way radio is its own LispFlag.
            const string trueText = "(setq unit \"Feet\") ";
            const string falseText = "(setq unit \"Meters\") ";
            const string openQuoteText = "(setq sectionLayer \"";
            const string closeQuoteText = "\") ";
            // Used only for the station text alignment choice further down.
            const string alignLeftText = "(setq staLineTxAlign \"Left\") ";
            const string alignCenterText = "(setq staLineTxAlign \"Center\") ";
            const string alignRightText = "(setq staLineTxAlign \"Right\") ";
            
            // The offset text interval must be a whole multiple of the vertical line spacing. For
            // example, an interval of 20 with spacing 5 gives 20 % 5 = 0 and passes, while 22
            // leaves a remainder of 2 and stops here.
            if (ntxbVertLinesSpacing.IntValue == 0 || ntxbDistBetweenOffsetText.IntValue % ntxbVertLinesSpacing.IntValue != 0)
            {
                // The message joins the translated text, the fixed sentence, the spacing value and
                // closeText.
                MessageBox.Show(this, Functions.GetTranslatedMessage(348, vertSpacingTag) + vertSpacingMessage + ntxbVertLinesSpacing.IntValue.ToString() + closeText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The tab is selected before Focus because a control on a tab page that is not
                // shown cannot take focus.
                tabControl1.SelectedTab = tabPage3;
                ntxbDistBetweenOffsetText.Focus();
                // Returning keeps the form open with no string built, no settings saved and no
                // DialogResult set.
                return;
            }

            // The elevation text interval must be a whole multiple of the horizontal line spacing.
            // For example, 9 with spacing 2 leaves a remainder of 1 and fails, while 10 passes.
            if (ntxbHorzLinesSpacing.IntValue == 0 || ntxbDistBetweenElevationText.IntValue % ntxbHorzLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(511, horzSpacingTag) + horzSpacingMessage + ntxbHorzLinesSpacing.IntValue.ToString() + closeText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage4;
                ntxbDistBetweenElevationText.Focus();
                return;
            }

            // Each padding is checked against the spacing of the lines it runs across: left and
            // right against the vertical spacing, top and bottom against the horizontal spacing.
            // For example, a left padding of 15 with vertical spacing 10 fails, and 20 passes. All
            // four padding errors open tabPage5.
            if (ntxbGridPaddingLeft.IntValue % ntxbVertLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(349, padLeftTag) + horzSpacingMessage + ntxbVertLinesSpacing.IntValue.ToString() + closeText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage5;
                ntxbGridPaddingLeft.Focus();
                return;
            }

            if (ntxbGridPaddingRight.IntValue % ntxbVertLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(350, padRightTag) + horzSpacingMessage + ntxbVertLinesSpacing.IntValue.ToString() + closeText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage5;
                ntxbGridPaddingRight.Focus();
                return;
            }

            // Top and bottom paddings switch to the horizontal spacing, which the bottom check
            // also uses.
            if (ntxbGridPaddingTop.IntValue % ntxbHorzLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(351, padTopTag) + horzSpacingMessage + ntxbHorzLinesSpacing.IntValue.ToString() + closeText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage5;
                ntxbGridPaddingTop.Focus();
                return;
            }

            if (ntxbGridPaddingBottom.IntValue % ntxbHorzLinesSpacing.IntValue != 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(352, padBottomTag) + horzSpacingMessage + ntxbHorzLinesSpacing.IntValue.ToString() + closeText, captionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage5;
                ntxbGridPaddingBottom.Focus();
                return;
            }

            // At least one side needs a nonzero offset distance. Left 0 with right 15 passes, and
            // only both exactly 0 fails, since the doubles are compared by exact equality.
            if (ntxbOffsetDistLeft.DoubleValue == 0 && ntxbOffsetDistRight.DoubleValue == 0)
            {
                // Unlike the spacing errors, this box shows only the translated text.
                MessageBox.Show(this, Functions.GetTranslatedMessage(353, offsetDistTag), captionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage3;
                ntxbOffsetDistLeft.Focus();
                return;
            }

            // Reached only when every check passed. The fragments from here on are appended in a
            // fixed order, so moving a line changes the text that results.
            _lispString += openText;
            // A scale pair is written as two numbers joined by separatorText and ended by
            // closeText. For example, 1 and 100 give "1 hScaleEquals 100) ".
            _lispString = _lispString + openSetqText + ntxbSectionHScale.DoubleValue.ToString(Interface._cInfoEnUS) + separatorText + ntxbSectionHScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + closeText;
            _lispString = _lispString + openSetqText + ntxbSectionVScale.DoubleValue.ToString(Interface._cInfoEnUS) + separatorText + ntxbSectionVScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + closeText;
            // The units radio picks trueText when Feet is checked, otherwise falseText.
            _lispString += rbtnSectionUnitsFeet.Checked == true ? trueText : falseText;
            // Each colour combo adds four numbers in a fixed order: ColorIndex, then the R, G and
            // B of AcColor. For example, index 1 with 255, 0, 0 yields "1 hScaleEquals 255
            // hScaleEquals 0 hScaleEquals 0".
            _lispString = _lispString + openSetqText + cboSectionColor.ColorIndex.ToString() + separatorText + cboSectionColor.AcColor.R.ToString() + separatorText + cboSectionColor.AcColor.G.ToString() + separatorText + cboSectionColor.AcColor.B.ToString() + closeText;
            // Layer names, styles, prefixes and suffixes are inserted as typed between
            // openQuoteText and closeQuoteText. An empty box gives an empty quoted pair.
            _lispString = _lispString + openQuoteText + cboSectionLayer.Text + closeQuoteText;
            // Standalone numbers get separatorText in front and no closing text after them.
            _lispString = _lispString + separatorText + ntxbNSectionsPerCol.IntValue.ToString();
            _lispString += LispFlag("overwriteSections", chkUpdateExistingSections.Checked);
            _lispString = _lispString + separatorText + ntxbInitialStation.DoubleVal.ToString(Interface._cInfoEnUS);
            // Fractional numbers are formatted through Interface._cInfoEnUS, so the Lisp side reads
            // a decimal point whatever the user's culture.
            _lispString = _lispString + separatorText + ntxbDistBetweenStations.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + openQuoteText + txbStationPrefix.Text + closeQuoteText;
            _lispString = _lispString + separatorText + ntxbStationTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
            // Decimal-place spinners hold a decimal Value, which is cast to int before it is
            // written. A value of 2 becomes "2".
            _lispString = _lispString + separatorText + ((int)numStationDecimalPlaces.Value).ToString();
            _lispString = _lispString + openSetqText + cboStationTextColor.ColorIndex.ToString() + separatorText + cboStationTextColor.AcColor.R.ToString() + separatorText + cboStationTextColor.AcColor.G.ToString() + separatorText + cboStationTextColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openQuoteText + cboStationTextLayer.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + cboStationTextStyle.Text + closeQuoteText;
            _lispString = _lispString + separatorText + ntxbOffsetDistLeft.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbOffsetDistRight.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += LispFlag("annotateOffsets", chkbAnnotateOffsetDist.Checked);
            _lispString += LispFlag("offsetTextHorz", rbtnOffsetTextHorz.Checked);
            // Writes the same interval that the first check validated against the vertical
            // spacing.
            _lispString = _lispString + separatorText + ntxbDistBetweenOffsetText.IntValue.ToString();
            _lispString = _lispString + separatorText + ntxbOffsetTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ((int)numOffsetDecimalPlaces.Value).ToString();
            _lispString = _lispString + openSetqText + cboOffsetTextColor.ColorIndex.ToString() + separatorText + cboOffsetTextColor.AcColor.R.ToString() + separatorText + cboOffsetTextColor.AcColor.G.ToString() + separatorText + cboOffsetTextColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openQuoteText + cboOffsetTextLayer.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + cboOffsetTextStyle.Text + closeQuoteText;
            _lispString += LispFlag("annotateElevations", chkbAnnotateGridElevations.Checked);
            _lispString += LispFlag("elevationTextHorz", rbtnElevationTextHorz.Checked);
            // Writes the interval that the second check validated against the horizontal spacing.
            _lispString = _lispString + separatorText + ntxbDistBetweenElevationText.IntValue.ToString();
            _lispString = _lispString + separatorText + ntxbElevationTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ((int)numElevationDecimalPlaces.Value).ToString();
            _lispString = _lispString + openSetqText + cboElevationTextColor.ColorIndex.ToString() + separatorText + cboElevationTextColor.AcColor.R.ToString() + separatorText + cboElevationTextColor.AcColor.G.ToString() + separatorText + cboElevationTextColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openQuoteText + cboElevationTextLayer.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + cboElevationTextStyle.Text + closeQuoteText;
            _lispString += LispFlag("sectionGrid", chkbDrawGrid.Checked);
            // The spacings and paddings are written in this order: vertical, horizontal, left,
            // right, top, bottom. All six are integers that passed the checks above.
            _lispString = _lispString + separatorText + ntxbVertLinesSpacing.IntValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbHorzLinesSpacing.IntValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbGridPaddingLeft.IntValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbGridPaddingRight.IntValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbGridPaddingTop.IntValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbGridPaddingBottom.IntValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + openSetqText + cboGridLinesColor.ColorIndex.ToString() + separatorText + cboGridLinesColor.AcColor.R.ToString() + separatorText + cboGridLinesColor.AcColor.G.ToString() + separatorText + cboGridLinesColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openQuoteText + cboGridLinesLayer.Text + closeQuoteText;
            // The frame colour group has no layer fragment after it, unlike the grid-line colour
            // above.
            _lispString = _lispString + openSetqText + cboGridFrameColor.ColorIndex.ToString() + separatorText + cboGridFrameColor.AcColor.R.ToString() + separatorText + cboGridFrameColor.AcColor.G.ToString() + separatorText + cboGridFrameColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openSetqText + cboStationLineColor.ColorIndex.ToString() + separatorText + cboStationLineColor.AcColor.R.ToString() + separatorText + cboStationLineColor.AcColor.G.ToString() + separatorText + cboStationLineColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openQuoteText + cboStationLineLayer.Text + closeQuoteText;
            // Station line offsets, text size and decimals follow the same number pattern as the
            // other annotation groups.
            _lispString = _lispString + separatorText + ntxbStaLineOffsetDistLeft.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbStaLineOffsetDistRight.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbStaLineTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ((int)numStaLineTextDecimalPlaces.Value).ToString();
            _lispString = _lispString + openSetqText + cboStaLineTextColor.ColorIndex.ToString() + separatorText + cboStaLineTextColor.AcColor.R.ToString() + separatorText + cboStaLineTextColor.AcColor.G.ToString() + separatorText + cboStaLineTextColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openQuoteText + cboStaLineTextLayer.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + cboStaLineTextStyle.Text + closeQuoteText;
            // The tallest-section reference, row and column gaps, and frame drawing settings come
            // next.
            _lispString += LispFlag("tallestSectAsRef", chkTallestSectAsRef.Checked);
            _lispString = _lispString + separatorText + ntxbGapBetweenRows.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ntxbGapBetweenCols.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString += LispFlag("drawGridFrame", chkDrawGridFrame.Checked);
            // Three independent checkboxes each add their own fragment, so any combination of them
            // can be written.
            _lispString += LispFlag("annoElevOffAtCL", chkAnnotateElevOffAtSectionCL.Checked);
            _lispString += LispFlag("annoElevOffAtEnds", chkAnnotateElevOffsetAtSectionEnds.Checked);
            _lispString += LispFlag("annoElevOffAtVertex", chkAnnotateElevOffsetAtEachVertex.Checked);
            // The elevation-offset text group follows the same size, decimals, colour, layer and
            // style sequence as the earlier text groups.
            _lispString = _lispString + separatorText + ntxbElevOffsetTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + separatorText + ((int)numElevOffsetTxDec.Value).ToString();
            _lispString = _lispString + openSetqText + cboElevOffsetTxColor.ColorIndex.ToString() + separatorText + cboElevOffsetTxColor.AcColor.R.ToString() + separatorText + cboElevOffsetTxColor.AcColor.G.ToString() + separatorText + cboElevOffsetTxColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openQuoteText + cboElevOffsetTxLayer.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + cboElevOffsetTxStyle.Text + closeQuoteText;
            // A three-way choice: Left checked gives alignLeftText, Center checked gives
            // alignCenterText, and anything else gives alignRightText. Right therefore also covers
            // the case where neither of the first two is checked.
            _lispString += rbtnStaTxAlignLeft.Checked == true ? alignLeftText : rbtnStaTxAlignCenter.Checked == true ? alignCenterText : alignRightText;
            // The plan view scale uses the same pair layout as the section scales at the start.
            _lispString = _lispString + openSetqText + ntxbPlanViewScale.DoubleValue.ToString(Interface._cInfoEnUS) + separatorText + ntxbPlanViewScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + closeText;
            _lispString += LispFlag("stackedElevOffAnno", chkbStackedElevOffAnnotations.Checked);
            _lispString = _lispString + openQuoteText + txbElevAnnotationTxPrefix.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + txbOffAnnotationTxPrefix.Text + closeQuoteText;
            // The horizontal and vertical scale annotation flags, their prefixes and their text
            // formatting are each written once, in that order.
            _lispString += LispFlag("sectHscale", chkbAnnotateSectHScale.Checked);
            _lispString += LispFlag("sectVscale", chkbAnnotateSectVScale.Checked);
            _lispString = _lispString + openQuoteText + txbSectHScaleTxPrefix.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + txbSectVScaleTxPrefix.Text + closeQuoteText;
            _lispString = _lispString + separatorText + ntxbSectScaleTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
            _lispString = _lispString + openSetqText + cboSectScaleTxColor.ColorIndex.ToString() + separatorText + cboSectScaleTxColor.AcColor.R.ToString() + separatorText + cboSectScaleTxColor.AcColor.G.ToString() + separatorText + cboSectScaleTxColor.AcColor.B.ToString() + closeText;
            _lispString = _lispString + openQuoteText + cboSectScaleTxLayer.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + cboSectScaleTxStyle.Text + closeQuoteText;
            // The suffixes come last, after the scale text group and not beside their prefixes.
            _lispString = _lispString + openQuoteText + txbElevAnnotationTxSuffix.Text + closeQuoteText;
            _lispString = _lispString + openQuoteText + txbOffAnnotationTxSuffix.Text + closeQuoteText;
            // Ends the command text with closeText.
            _lispString += closeText;
            // Settings are saved only after the whole string is built, so a rejected click never
            // saves anything.
            SaveSettings();
            // DialogResult is set to OK before closing, so the code that opened the form sees an
            // accepted result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// A flag as its own variable: "(setq name 1) " when set, "(setq name 0) " otherwise.
        /// </summary>
        private static string LispFlag(string name, bool value)
        {
            return "(setq " + name + (value ? " 1) " : " 0) ");
        }
    }
}
