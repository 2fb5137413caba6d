/*
 * Moves keyboard focus forward through the cross-section option fields when Enter is pressed in a
 * numeric box, so values can be typed in sequence; each handler only calls Focus and never reads
 * or checks a value.
 */
using System;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmCrossSectionOptions : Form
    {
        private void ntxbOffsetTextSize_EnterKeyPressed(object sender, EventArgs e)
        {
            numOffsetDecimalPlaces.Focus();
        }

        /// <summary>
        /// Leads to elevation text size, whose own handler below then moves on to its decimal
        /// places.
        /// </summary>
        private void ntxbDistBetweenElevationText_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbElevationTextSize.Focus();
        }

        private void ntxbElevationTextSize_EnterKeyPressed(object sender, EventArgs e)
        {
            numElevationDecimalPlaces.Focus();
        }

        /// <summary>
        /// Left offset passes focus to the matching right offset.
        /// </summary>
        private void ntxbStaLineOffsetDistLeft_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbStaLineOffsetDistRight.Focus();
        }

        private void ntxbStaLineDistBetweenText_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbStaLineTextSize.Focus();
        }

        private void ntxbStaLineTextSize_EnterKeyPressed(object sender, EventArgs e)
        {
            numStaLineTextDecimalPlaces.Focus();
        }
    }
}
