/*
 * Handles the options form's Cancel and Help buttons, offset-annotation checkbox, units choice and
 * Enter key, with no validation here. Enter in an input moves focus to the next one along a fixed
 * chain. The units choice relabels the distance and text size units with the message ids of
 * frmProfile, and TranslateForm sets the captions shared with it. The built script text is read
 * back through LispString.
 */
using System;
using System.Windows.Forms;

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
      grpElevationAnnotations.Enabled = chkbAnnotateGridElevations.Checked;
    }

    private void chkbDrawGrid_CheckedChanged(object sender, EventArgs e)
    {
      grpGrid.Enabled = chkbDrawGrid.Checked;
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
    private void ntxbGridPaddingLeft_EnterKeyPressed(object sender, EventArgs e)
    {
      // Padding entry runs left, right, top, bottom, as in frmProfile.
      this.ntxbGridPaddingRight.Focus();
    }
    private void ntxbGridPaddingRight_EnterKeyPressed(object sender, EventArgs e)
    {
      this.ntxbGridPaddingTop.Focus();
    }
    private void ntxbGridPaddingTop_EnterKeyPressed(object sender, EventArgs e)
    {
      this.ntxbGridPaddingBottom.Focus();
    }

    private void rbtnSectionUnitsFeet_CheckedChanged(object sender, EventArgs e)
    {
      bool feet = rbtnSectionUnitsFeet.Checked;
      string dist = feet ? Functions.GetTranslatedMessage(94, "Feet") : Functions.GetTranslatedMessage(355, "Meters");
      string size = feet ? Functions.GetTranslatedMessage(42, "Feet") : Functions.GetTranslatedMessage(347, "Meters");
      lblSectionHScale.Text = lblSectionVScale.Text = lblPlanViewScaleEquals.Text = feet ? Functions.GetTranslatedMessage(95) : Functions.GetTranslatedMessage(354);
      ntxbInitialStation.UnitsFeet = feet;
      lblSectionHScaleUnit.Text = lblSectionVScaleUnit.Text = lblPlanViewScaleUnits.Text = dist;
      lblStationDistBetweenTextUnits.Text = lblElevationDistBetweenTextUnits.Text = lblDistBetweenOffsetTextUnit.Text = dist;
      lblGridHLinesSpacingUnit.Text = lblGridVLinesSpacingUnit.Text = dist;
      lblGridPaddingLeftUnit.Text = lblGridPaddingRightUnit.Text = lblGridPaddingTopUnit.Text = lblGridPaddingBottomUnit.Text = dist;
      lblOffsetDistLeftUnit.Text = lblOffsetDistRightUnit.Text = lblStaLineOffsetDistLefttUnit.Text = lblStaLineOffsetDistRightUnit.Text = dist;
      lblGapBetweenColsUnits.Text = lblGapBetweenRowsUnit.Text = dist;
      lblStationTextSizeUnits.Text = lblElevationTextSizeUnits.Text = lblStaLineTextSizeUnit.Text = size;
      lblSectionScaleTxSizeUnits.Text = lblElevOffAnnotTxSizeUnits.Text = lblOffsetTextSize.Text = size;
    }

    /// <summary>
    /// Sets the captions this form shares with frmProfile. With no message document loaded the
    /// captions keep their design-time text.
    /// </summary>
    private void TranslateForm()
    {
      if (Interface._messageDoc == null)
        return;
      btnAccept.Text = Functions.GetTranslatedMessage(5);
      btnCancel.Text = Functions.GetTranslatedMessage(6);
      btnHelp.Text = Functions.GetTranslatedMessage(8);
      chkbDrawGrid.Text = Functions.GetTranslatedMessage(258);
      chkbStackedElevOffAnnotations.Text = Functions.GetTranslatedMessage(36);
      rbtnSectionUnitsFeet.Text = Functions.GetTranslatedMessage(99);
      rbtnSectionUnitsMeters.Text = Functions.GetTranslatedMessage(100);
      rbtnElevationTextHorz.Text = rbtnOffsetTextHorz.Text = Functions.GetTranslatedMessage(97);
      rbtnElevationTextVert.Text = rbtnOffsetTextVert.Text = Functions.GetTranslatedMessage(98);
      rbtnStaTxAlignLeft.Text = Functions.GetTranslatedMessage(102);
      rbtnStaTxAlignCenter.Text = Functions.GetTranslatedMessage(101);
      rbtnStaTxAlignRight.Text = Functions.GetTranslatedMessage(103);
      rbtnSectionUnitsFeet_CheckedChanged(this, EventArgs.Empty);
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.Topic, "dlgNSCrossSectionOptions.htm");
    }

    private void groupBox16_Enter(object sender, EventArgs e)
    {

    }

    private void frmCrossSectionOptions_Load(object sender, EventArgs e)
    {

    }
  }
}
