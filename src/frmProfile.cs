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
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lblProfileVScaleUnit;
		private System.Windows.Forms.Label lblProfileVScale;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblProfileHScaleUnit;
		private System.Windows.Forms.Label lblProfileHScale;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbtnProfileUnitsMeters;
		private System.Windows.Forms.RadioButton rbtnProfileUnitsFeet;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.CheckBox chkbAnnotateStations;
		private System.Windows.Forms.GroupBox grpStationAnnotations;
		private System.Windows.Forms.Label lblStationTextSizeUnits;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblStationDistBetweenTextUnits;
		private NumericTextBox ntxbDistBetweenStationText;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton rbtnStationTextHorz;
		private System.Windows.Forms.RadioButton rbtnStationTextVert;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton rbtnStationFormatChainage;
		private System.Windows.Forms.RadioButton rbtnStationFormatDistance;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cboProfileLayer;
		private System.Windows.Forms.Label label22;
		private AcColorComboBox cboProfileColor;
		private System.Windows.Forms.Label label13;
		private ComboBox cboStationTextStyle;
		private Label label12;
		private ComboBox cboStationTextLayer;
		private Label label11;
		private AcColorComboBox cboStationTextColor;
		private TabPage tabPage3;
		private CheckBox chkbAnnotateElevations;
		private GroupBox grpElevationAnnotations;
		private Label label14;
		private ComboBox cboElevationTextStyle;
		private Label label15;
		private ComboBox cboElevationTextLayer;
		private Label label16;
		private AcColorComboBox cboElevationTextColor;
		private Label lblElevationTextSizeUnits;
		private Label label18;
		private Label lblElevationDistBetweenTextUnits;
		private NumericTextBox ntxbDistBetweenElevationText;
		private Label label20;
		private GroupBox groupBox7;
		private RadioButton rbtnElevationTextHorz;
		private RadioButton rbtnElevationTextVert;
		private TabPage tabPage4;
		private Label lblGridVLinesSpacingUnit;
		private NumericTextBox ntxbVertLinesSpacing;
		private Label label24;
		private CheckBox chkbDrawGrid;
		private Label label37;
		private ComboBox cboGridLinesLayer;
		private Label label36;
		private AcColorComboBox cboGridFrameColor;
		private Label label35;
		private AcColorComboBox cboGridLinesColor;
		private GroupBox groupBox9;
		private Label lblGridPaddingBottomUnit;
		private NumericTextBox ntxbGridPaddingBottom;
		private Label label32;
		private Label lblGridPaddingRightUnit;
		private NumericTextBox ntxbGridPaddingRight;
		private Label label34;
		private Label lblGridPaddingTopUnit;
		private NumericTextBox ntxbGridPaddingTop;
		private Label label30;
		private Label lblGridPaddingLeftUnit;
		private NumericTextBox ntxbGridPaddingLeft;
		private Label label27;
		private Label lblGridHLinesSpacingUnit;
		private NumericTextBox ntxbHorzLinesSpacing;
		private Label label26;
		private Button btnAccept;
		private Button btnCancel;
		private AcNumericFBox ntxbStationTextSize;
		private AcNumericFBox ntxbElevationTextSize;
		private GroupBox grpGrid;
		private StationTextBox ntxbInitialStation;
		private Label label4;
		private NumericUpDown numStationDecimalPlaces;
		private Label label3;
		private NumericUpDown numElevationDecimalPlaces;
		private AcNumericFBox ntxbProfileVScale;
		private AcNumericFBox ntxbProfileVScaleEquals;
		private AcNumericFBox ntxbProfileHScale;
		private AcNumericFBox ntxbProfileHScaleEquals;
		private CheckBox chkbUpdateExistingProfile;
		private TabPage tabPage5;
		private CheckBox chkDrawStationLines;
		private GroupBox groupBox11;
		private Label label43;
		private NumericUpDown numStaLineTextDecimalPlaces;
		private AcNumericFBox ntxbStaLineTextSize;
		private Label label44;
		private ComboBox cboStaLineTextStyle;
		private Label label49;
		private ComboBox cboStaLineTextLayer;
		private Label label50;
		private AcColorComboBox cboStaLineTextColor;
		private Label lblStaLineTextSizeUnit;
		private Label label52;
		private GroupBox groupBox8;
		private GroupBox groupBox10;
		private Label label55;
		private Label lblStaLineOffsetDistLefttUnit;
		private AcNumericFBox ntxbStaLineOffsetDistLeft;
		private AcNumericFBox ntxbStaLineOffsetDistRight;
		private Label lblStaLineOffsetDistRightUnit;
		private Label label48;
		private Label label41;
		private ComboBox cboStationLineLayer;
		private Label label42;
		private AcColorComboBox cboStationLineColor;
		private TabPage tabPage6;
		private Label label1;
		private TextBox txbProfileName;
		private CheckBox chkbAnnotateProfileName;
		private GroupBox groupBox4;
		private AcNumericFBox ntxbProfileNameTxSize;
		private Label label6;
		private ComboBox cboProfileNameTxStyle;
		private Label label7;
		private ComboBox cboProfileNameTxLayer;
		private Label label10;
		private AcColorComboBox cboProfileNameTxColor;
		private Label lblProfileNameTxSizeUnits;
		private Label label19;
		private GroupBox groupBox13;
		private RadioButton rbtnProfileAnnotationTxRight;
		private RadioButton rbtnProfileAnnotationTxCenter;
		private RadioButton rbtnProfileAnnotationTxLeft;
		private TabPage tabPage7;
		private CheckBox chkbPlaceElevAnnotationsAtEachSta;
		private GroupBox groupBox14;
		private Label label31;
		private NumericUpDown numElevAnnotationDecPlaces;
		private AcNumericFBox ntxbElevAnnotationTxSize;
		private Label label33;
		private ComboBox cboElevAnnotationTxStyle;
		private Label label38;
		private ComboBox cboElevAnnotationTxLayer;
		private Label label39;
		private AcColorComboBox cboElevAnnotationTxColor;
		private Label lblElevAnnotationTxSizeUnits;
		private Label label45;
		private GroupBox groupBox15;
		private Label label54;
		private ComboBox cboElevAnnotationLineLayer;
		private Label label56;
		private AcColorComboBox cboElevAnnotationLineColor;
		private TextBox txbElevAnnotationTxSuffix;
		private Label label47;
		private TextBox txbElevAnnotationTxPrefix;
		private Label label46;
		private TabPage tabPage8;
		private CheckBox chkbAnnotateProfileVScale;
		private CheckBox chkbAnnotateProfileHScale;
		private GroupBox groupBox12;
		private TextBox txbProfileVScaleTxPrefix;
		private Label label53;
		private TextBox txbProfileHScaleTxPrefix;
		private Label label51;
		private AcNumericFBox ntxbProfileHScaleTxSize;
		private Label label5;
		private ComboBox cboProfileHScaleTxStyle;
		private Label label23;
		private ComboBox cboProfileHScaleTxLayer;
		private Label label25;
		private AcColorComboBox cboProfileHScaleTxColor;
		private Label lblProfileHScaleTxSizeUnits;
		private Label label29;
		private GroupBox groupBox16;
		private AcNumericFBox ntxbPlanViewScale;
		private AcNumericFBox ntxbPlanViewScaleEquals;
		private Label lblPlanViewScaleUnits;
		private Label lblPlanViewScaleEquals;
		private Button button1;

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
			// FindString does a case-insensitive prefix search and returns the first matching
			// index, or -1 when nothing matches. Setting SelectedIndex to -1 leaves the picker
			// with no selection. For example, with items "Notes" and "Standard", currentStyle
			// "Standard" gives index 1. With items "Standard2" and "Standard", the same name picks
			// "Standard2" at index 0, because it is the first item that starts with that text.
			cboStationTextStyle.SelectedIndex = 
						cboStationTextStyle.FindString(currentStyle);
			cboElevationTextStyle.SelectedIndex = 
						cboElevationTextStyle.FindString(currentStyle);
			cboStaLineTextStyle.SelectedIndex =
						cboStaLineTextStyle.FindString(currentStyle);
			cboProfileNameTxStyle.SelectedIndex =
						cboProfileNameTxStyle.FindString(currentStyle);
			cboProfileHScaleTxStyle.SelectedIndex =
						cboProfileHScaleTxStyle.FindString(currentStyle);
			cboElevAnnotationTxStyle.SelectedIndex =
						cboElevAnnotationTxStyle.FindString(currentStyle);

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
