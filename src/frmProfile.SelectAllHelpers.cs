/*
 * Older part of the profile settings dialog. The parameterless constructor builds every control
 * with its defaults. The parameterless EnterKeyPressed helpers select a numeric box's whole text
 * so it can be retyped; the wired handlers of the same names live in frmProfile.UnitsAndEnterKeys.cs.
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
    }
}
