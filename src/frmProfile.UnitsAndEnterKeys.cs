/*
 * Keeps the profile settings dialog consistent with the chosen unit system and lets numeric values
 * be typed in sequence. One handler reads the feet button and rewrites every unit label in
 * sections 7.1 to 7.3 with translated texts fetched by message number. It also sets the unit flag
 * on the initial station box and replaces the elevation suffix text. The remaining handlers
 * respond to Enter in a numeric box by moving focus to the next related box, so scales, text
 * spacing, grid spacing and paddings form short entry chains.
 */
namespace SOLLAVO
{
    using System;
    using System.Management;
    using System.Windows.Forms;

    /// <summary>
    /// This class form is used to control the appearance of newly created profiles, including
    /// any grid lines that may be present.
    /// </summary>
    public partial class frmProfile : Form
    {
        /// <summary>
        /// This event is fired when the user's setting of the unit for most of the parameters changes.
        /// Therefore, the contexual form can update the form with the corresponding localized unit.
        /// </summary>
        private void rbtnProfileUnitsMeters_CheckedChanged(object sender, EventArgs e)
        {
            // Branches on the feet button rather than on the sender, so the labels follow the
            // checked state whichever radio button raised the change; any state other than feet
            // checked gets the meters texts.
            if (this.rbtnProfileUnitsFeet.Checked)
            {
                //Section 7.1 in profile parameters

                this.lblProfileHScale.Text = this.lblProfileVScale.Text = Functions.GetTranslatedMessage(95);
                // Each chained assignment evaluates GetTranslatedMessage once and gives the same
                // text to both labels.
                this.lblProfileHScaleUnit.Text = this.lblProfileVScaleUnit.Text = Functions.GetTranslatedMessage(94, "Feet");
                // The initial station box is the only input this handler passes the unit choice
                // to, through its UnitsFeet property, rather than relabeling it.
                this.ntxbInitialStation.UnitsFeet = true;
                this.lblStationDistBetweenTextUnits.Text = this.lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94, "Feet");
                this.lblStationTextSizeUnits.Text = this.lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(42, "Feet");

                //Section 7.2 in profile parameters
                this.lblGridHLinesSpacingUnit.Text  = this.lblGridVLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94, "Feet");
                this.lblGridPaddingLeftUnit.Text = this.lblGridPaddingRightUnit.Text = this.lblGridPaddingTopUnit.Text = this.lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(94, "Feet");

                //Section 7.3 in profile parameters

                this.lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(95);
                this.lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(94, "Feet");
                this.lblStaLineOffsetDistLefttUnit.Text = this.lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94, "Feet");
                this.lblStaLineTextSizeUnit.Text = this.lblProfileNameTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "Feet");
                this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(94, "Feet");
                // This assigns lblElevAnnotationTxSizeUnits again, so the text set on this line is
                // the one it keeps.
                this.lblProfileHScaleTxSizeUnits.Text = this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(94, "Feet");
                // Replaces whatever suffix the user typed with the stored feet suffix, so
                // switching units discards a custom suffix.
                txbElevAnnotationTxSuffix.Text = _suffixelevfeet;
            }
            else
            {
                //Section 7.1 in profile parameters

                this.lblProfileHScale.Text = this.lblProfileVScale.Text = Functions.GetTranslatedMessage(354);
                this.lblProfileHScaleUnit.Text = this.lblProfileVScaleUnit.Text = Functions.GetTranslatedMessage(355, "Meters");
                // The meters branch mirrors the feet branch line for line with other message
                // numbers; a label added to one branch must also be added to the other, or it
                // keeps the previous unit's text.
                this.ntxbInitialStation.UnitsFeet = false;
                this.lblStationDistBetweenTextUnits.Text = this.lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(355, "Meters");
                this.lblStationTextSizeUnits.Text = this.lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(347, "Meters");

                //Section 7.2 in profile parameters
                this.lblGridHLinesSpacingUnit.Text = this.lblGridVLinesSpacingUnit.Text =  Functions.GetTranslatedMessage(355, "Meters");
                this.lblGridPaddingLeftUnit.Text = this.lblGridPaddingRightUnit.Text = this.lblGridPaddingTopUnit.Text = this.lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(355, "Meters");

                //Section 7.3 in profile parameters

                this.lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(354);
                this.lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(355, "Meters");
                this.lblStaLineOffsetDistLefttUnit.Text = this.lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(355, "Meters");
                this.lblStaLineTextSizeUnit.Text = this.lblProfileNameTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "Meters");
                this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "Meters");
                this.lblProfileHScaleTxSizeUnits.Text = this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "Meters");
                // Sets the stored meters suffix, again overwriting any typed suffix.
                txbElevAnnotationTxSuffix.Text = _suffixelevm;

            }
        }
        /// <summary>
        /// Enter in the horizontal scale moves to its equals box, and the next handlers continue to
        /// the vertical scale and its equals box, so each scale pair is typed as one row.
        /// </summary>
        private void ntxbProfileHScale_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbProfileHScaleEquals.Focus();
        }

        private void ntxbProfileHScaleEquals_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbProfileVScale.Focus();
        }

        private void ntxbProfileVScale_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbProfileVScaleEquals.Focus();
        }

        /// <summary>
        /// Enter in each text-spacing box jumps to the text size of the same kind, station here and
        /// elevation below.
        /// </summary>
        private void ntxbDistBetweenStationText_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbStationTextSize.Focus();
        }

        private void ntxbDistBetweenElevationText_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbElevationTextSize.Focus();
        }
        /// <summary>
        /// Grid spacing entry runs from vertical lines to horizontal lines.
        /// </summary>
        private void ntxbVertLinesSpacing_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbHorzLinesSpacing.Focus();
        }

        /// <summary>
        /// Padding entry runs left, right, top, bottom; the right handler further down links right
        /// to top and completes the chain.
        /// </summary>
        private void ntxbGridPaddingLeft_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbGridPaddingRight.Focus();
        }

        /// <summary>
        /// Top leads to bottom, the end of the padding sequence.
        /// </summary>
        private void ntxbGridPaddingTop_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbGridPaddingBottom.Focus();
        }

        /// <summary>
        /// Bridges the left-right padding pair to the top-bottom pair.
        /// </summary>
        private void ntxbGridPaddingRight_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbGridPaddingTop.Focus();
        }
    }
}
