/*
 * Collects the settings for drawing a terrain profile in a tabbed Windows Forms dialog and exposes
 * the result as a command string. The constructor copies the caller's layer names into ten layer
 * pickers and its text style names into six style pickers. It preselects the current layer and
 * style in each picker, then calls TranslateForm and RestoreSettings in that order. The station,
 * elevation and grid checkboxes switch their option groups on and off, and Cancel closes the
 * dialog with a Cancel result. The command string leaves the form only through the read-only
 * LispString property, and it starts out empty.
 */
using System;
using System.Windows.Forms;
using System.Windows;

namespace SOLLAVO
{
	public partial class frmProfile : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing field for LispString. It starts as an empty string, so the property never
		/// returns null unless null is assigned here.
		/// </summary>
		string _lispString = "";
		private string _suffixelevfeet = "";
		private string _suffixelevm = "";

		/// <summary>
		/// The constructor walks layers and textStyles with foreach, so a null array throws
		/// NullReferenceException before the form is usable. Empty arrays just leave the matching
		/// pickers with no entries.
		/// </summary>
		public frmProfile(string[] layers, string[] textStyles, 
							string currentLayer, string currentStyle)
		{
			InitializeComponent();

			// Each layer name goes into all ten layer pickers in one pass, so every list holds the
			// same entries in the array's order. A name repeated in the array appears twice in
			// every list.
			foreach (string layer in layers) {
				cboProfileLayer.Items.Add(layer);
				cboStationTextLayer.Items.Add(layer);
				cboElevationTextLayer.Items.Add(layer);
				cboGridLinesLayer.Items.Add(layer);
				cboStaLineTextLayer.Items.Add(layer);
				cboStationLineLayer.Items.Add(layer);
				cboProfileNameTxLayer.Items.Add(layer);
				cboProfileHScaleTxLayer.Items.Add(layer);
				cboElevAnnotationLineLayer.Items.Add(layer);
				cboElevAnnotationTxLayer.Items.Add(layer);
			}
			// The layer pickers are preset through Text rather than an index, and Text is set
			// after all items are in place. If currentLayer exactly matches an entry, the combo
			// box can select that entry. A name that matches nothing still sets the text, but no
			// list item is selected.
			cboProfileLayer.Text = currentLayer;
			cboStationTextLayer.Text = currentLayer;
			cboElevationTextLayer.Text = currentLayer;
			cboGridLinesLayer.Text = currentLayer;
			cboStaLineTextLayer.Text = currentLayer;
			cboStationLineLayer.Text = currentLayer;
			cboProfileNameTxLayer.Text = currentLayer;
			cboProfileHScaleTxLayer.Text = currentLayer;
			cboElevAnnotationLineLayer.Text = currentLayer;
			cboElevAnnotationTxLayer.Text = currentLayer;

			// The six style pickers get identical lists built from textStyles in array order,
			// mirroring the layer pickers above.
			foreach (string textStyle in textStyles) {
				cboStationTextStyle.Items.Add(textStyle);
				cboElevationTextStyle.Items.Add(textStyle);
				cboStaLineTextStyle.Items.Add(textStyle);
				cboProfileNameTxStyle.Items.Add(textStyle);
				cboProfileHScaleTxStyle.Items.Add(textStyle);
				cboElevAnnotationTxStyle.Items.Add(textStyle);
			}
			// FindStringExact does a case-insensitive whole-name search and returns the first match,
			// or -1 when nothing matches. Setting SelectedIndex to -1 leaves the picker
			// with no selection. For example, with items "Notes" and "Standard", currentStyle
			// "Standard" gives index 1. With items "Standard2" and "Standard", the same name picks
			// "Standard" at index 1.
			cboStationTextStyle.SelectedIndex = 
						cboStationTextStyle.FindStringExact(currentStyle);
			cboElevationTextStyle.SelectedIndex = 
						cboElevationTextStyle.FindStringExact(currentStyle);
			cboStaLineTextStyle.SelectedIndex =
						cboStaLineTextStyle.FindStringExact(currentStyle);
			cboProfileNameTxStyle.SelectedIndex =
						cboProfileNameTxStyle.FindStringExact(currentStyle);
			cboProfileHScaleTxStyle.SelectedIndex =
						cboProfileHScaleTxStyle.FindStringExact(currentStyle);
			cboElevAnnotationTxStyle.SelectedIndex =
						cboElevAnnotationTxStyle.FindStringExact(currentStyle);

			// Both calls run only after every picker has been filled and preset, so they work
			// against the populated lists. RestoreSettings comes last among the constructor's
			// steps.
			TranslateForm();
			RestoreSettings();
		}

		/// <summary>
		/// Read-only access to the command string built by the dialog. Until something in the class
		/// assigns _lispString, it returns an empty string.
		/// </summary>
		public string LispString
		{
			get { return _lispString; }
		}

		/// <summary>
		/// DialogResult is set before Close so that a caller using ShowDialog gets
		/// DialogResult.Cancel back. LispString is not touched here.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Enabling or disabling the group box switches all of its child controls together. Values
		/// already entered in the group are kept, but the user cannot edit them while the box is
		/// unchecked.
		/// </summary>
		private void chkbAnnotateStations_CheckedChanged(object sender, System.EventArgs e)
		{
			grpStationAnnotations.Enabled = chkbAnnotateStations.Checked;
		}

		/// <summary>
		/// Mirrors the station handler for the elevation annotation controls. The group's enabled
		/// state changes only when this event fires, not when the form is built.
		/// </summary>
		private void chkbAnnotateElevations_CheckedChanged(object sender, System.EventArgs e)
		{
			grpElevationAnnotations.Enabled = chkbAnnotateElevations.Checked;
		}

		/// <summary>
		/// Turns the grid group box on or off to match the checkbox, which covers grid colors,
		/// layer, padding and line spacing all at once.
		/// </summary>
		private void chkbDrawGrid_CheckedChanged(object sender, System.EventArgs e)
		{
			grpGrid.Enabled = chkbDrawGrid.Checked;
		}
	}
}
