/*
 * Handles the options form's Cancel button, offset-annotation checkbox and Enter key, with no
 * validation here. Enter in an input moves focus to the next one along a fixed chain. The built
 * script text is read back through LispString.
 */
using System;
using System.Windows.Forms;
using DataManager;
using Ini;

namespace SOLLAVO
{
  public partial class frmCrossSectionOptions : System.Windows.Forms.Form
  {
    public string LispString { get { return _lispString; } }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // The caller of ShowDialog receives this Cancel result, telling it to discard the options.
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Close();
    }

    private void chkbAnnotateOffsetDist_CheckedChanged(object sender, EventArgs e)
    {
      // Runs on every change, so the offset annotation fields are editable only while the box is
      // checked.
      grpOffsetAnnotation.Enabled = chkbAnnotateOffsetDist.Checked;
    }

    private void chkbAnnotateElevations_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void chkbDrawGrid_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void ntxbVertLinesSpacing_EnterKeyPressed(object sender, EventArgs e)
    {
      // Each EnterKeyPressed handler moves focus one step, here from vertical to horizontal grid
      // spacing.
      this.ntxbHorzLinesSpacing.Focus();
    }
    private void ntxbSectionHScale_EnterKeyPressed(object sender, EventArgs e)
    {
      this.ntxbSectionHScaleEquals.Focus();
    }
    private void ntxbSectionHScaleEquals_EnterKeyPressed(object sender, EventArgs e)
    {
      this.ntxbSectionVScale.Focus();
    }
    private void ntxbSectionVScale_EnterKeyPressed(object sender, EventArgs e)
    {
      this.ntxbSectionVScaleEquals.Focus();
    }
    private void ntxbInitialStation_EnterKeyPressed(object sender, EventArgs e)
    {
      this.ntxbDistBetweenStations.Focus();
    }
    private void txbStationPrefix_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter arrives in KeyPress as carriage return, character 13; other keys type normally.
      if (e.KeyChar == (char)13)
        this.ntxbStationTextSize.Focus();
    }
    private void ntxbStationTextSize_EnterKeyPressed(object sender, EventArgs e)
    {
      this.numStationDecimalPlaces.Focus();
    }
    private void ntxbOffsetDistLeft_EnterKeyPressed(object sender, EventArgs e)
    {
      this.ntxbOffsetDistRight.Focus();
    }
    private void ntxbDistBetweenOffsetText_EnterKeyPressed(object sender, EventArgs e)
    {
      this.ntxbOffsetTextSize.Focus();
    }
  }
}
