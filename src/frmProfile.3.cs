/*
 * Drives the profile settings dialog. The constructor builds every control with its defaults. The
 * units radio pair relabels every distance and size field between feet and meters. Enter in a
 * numeric box selects its whole text so it can be retyped. Accept closes with an OK result, and
 * Cancel closes through the Cancel result set on its button. No handler here reads or converts the
 * entered numbers, so they stay in the controls after the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmProfile : Form
    {
        public frmProfile()
        {
            // InitializeComponent applies the resource layout and defaults before any handler can
            // run. The defaults include feet selected, a horizontal scale of 1 = 100 and a
            // vertical scale of 1 = 20.
            InitializeComponent();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // On a modally shown form, setting DialogResult hides the form and makes ShowDialog
            // return OK. No field is validated first.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The form already closes here, because the button's DialogResult is Cancel and it is the
        /// form's CancelButton, which the Escape key also triggers.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        private void ntxbProfileHScale_EnterKeyPressed()
        {
            // Select focuses the box and SelectAll highlights its text, so the next keystrokes
            // replace the value. The other EnterKeyPressed handlers repeat this for their own box.
            ntxbProfileHScale.Select();
            ntxbProfileHScale.SelectAll();
        }
        private void ntxbProfileHScaleEquals_EnterKeyPressed()
        {
            ntxbProfileHScaleEquals.Select();
            ntxbProfileHScaleEquals.SelectAll();
        }

        private void ntxbProfileVScale_EnterKeyPressed()
        {
            ntxbProfileVScale.Select();
            ntxbProfileVScale.SelectAll();
        }
        private void ntxbProfileVScaleEquals_EnterKeyPressed()
        {
            ntxbProfileVScaleEquals.Select();
            ntxbProfileVScaleEquals.SelectAll();
        }

        private void rbtnProfileUnitsMeters_CheckedChanged(object sender, EventArgs e)
        {
            // Only the meters button is wired to this handler. A radio button also raises
            // CheckedChanged when it becomes unchecked, so choosing feet lands here too and takes
            // the else branch. Meters wins whenever it is checked or feet is not.
            if(rbtnProfileUnitsMeters.Checked||!rbtnProfileUnitsFeet.Checked)
            {
                // Only label text changes. A value such as 100 in a scale or spacing box stays 100
                // and is not converted between units.
                lblProfileHScaleUnit.Text = "Meters";
                lblProfileVScaleUnit.Text = "Meters";
                lblStationTextSizeUnits.Text = "Meters";
                lblStationDistBetweenTextUnits.Text = "Meters";
                lblElevationTextSizeUnits.Text = "Meters";
                lblElevationDistBetweenTextUnits.Text = "Meters";
                lblGridPaddingBottomUnit.Text = "Meters";
                lblGridPaddingRightUnit.Text = "Meters";
                lblGridPaddingTopUnit.Text = "Meters";
                lblGridPaddingLeftUnit.Text = "Meters";
                lblGridHLinesSpacingUnit.Text = "Meters";
                lblGridVLinesSpacingUnit.Text = "Meters";
                lblProfileHScaleTxSizeUnits.Text = "Meters";
                lblProfileNameTxSizeUnits.Text = "Meters";
                lblElevAnnotationTxSizeUnits.Text = "Meters";
                lblPlanViewScaleUnits.Text = "Meters";
                lblStaLineTextSizeUnit.Text = "Meters";
                lblStaLineOffsetDistLefttUnit.Text = "Meters";
                lblStaLineOffsetDistRightUnit.Text = "Meters";

            }
            else
            {
                // This list mirrors the meters branch, so a new unit label must be added to both
                // branches to stay in step.
                lblProfileHScaleUnit.Text = "Feet";
                lblProfileVScaleUnit.Text = "Feet";
                lblStationTextSizeUnits.Text = "Feet";
                lblStationDistBetweenTextUnits.Text = "Feet";
                lblElevationTextSizeUnits.Text = "Feet";
                lblElevationDistBetweenTextUnits.Text = "Feet";
                lblGridPaddingBottomUnit.Text = "Feet";
                lblGridPaddingRightUnit.Text = "Feet";
                lblGridPaddingTopUnit.Text = "Feet";
                lblGridPaddingLeftUnit.Text = "Feet";
                lblGridHLinesSpacingUnit.Text = "Feet";
                lblGridVLinesSpacingUnit.Text = "Feet";
                lblProfileHScaleTxSizeUnits.Text = "Feet";
                lblProfileNameTxSizeUnits.Text = "Feet";
                lblElevAnnotationTxSizeUnits.Text = "Feet";
                lblPlanViewScaleUnits.Text = "Feet";
                lblStaLineTextSizeUnit.Text = "Feet";
                lblStaLineOffsetDistLefttUnit.Text = "Feet";
                lblStaLineOffsetDistRightUnit.Text = "Feet";

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void chkbAnnotateElevations_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkbAnnotateStations_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkbDrawGrid_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ntxbVertLinesSpacing_EnterKeyPressed()
        {
            ntxbVertLinesSpacing.Select();
            ntxbVertLinesSpacing.SelectAll();
        }

        private void ntxbGridPaddingBottom_EnterKeyPressed()
        {
            ntxbGridPaddingBottom.Select();
            ntxbGridPaddingBottom.SelectAll();
        }

        private void ntxbGridPaddingLeft_EnterKeyPressed()
        {
            ntxbGridPaddingLeft.Select();
            ntxbGridPaddingLeft.SelectAll();
        }

        private void ntxbGridPaddingTop_EnterKeyPressed()
        {
            ntxbGridPaddingTop.Select();
            ntxbGridPaddingTop.SelectAll();
        }

        private void ntxbGridPaddingRight_EnterKeyPressed()
        {
            ntxbGridPaddingRight.Select();
            ntxbGridPaddingRight.SelectAll();
        }

        private void ntxbDistBetweenStationText_EnterKeyPressed()
        {
            // Enter leaves the station label spacing highlighted, ready to be overwritten, just
            // like the grid and scale boxes above.
            ntxbDistBetweenStationText.Select();
            ntxbDistBetweenStationText.SelectAll();
        }

        private void ntxbDistBetweenElevationText_EnterKeyPressed()
        {
            ntxbDistBetweenElevationText.Select();
            ntxbDistBetweenElevationText.SelectAll();
        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void txbElevAnnotationTxSuffix_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
