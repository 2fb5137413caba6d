/*
 * Builds a tabbed options dialog for drawing cross sections, and fills its layer and text-style
 * drop-downs from arrays the caller passes in rather than reading the drawing itself. The
 * constructor first creates the controls. It then copies every layer name into each layer list and
 * every style name into each style list, and preselects the caller's current layer and style as
 * defaults. Last, it calls TranslateForm and then RestoreSettings. The fields below are the shared
 * control references these steps work on, and any control value assigned by the final restore step
 * replaces the defaults chosen earlier.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Xml.XPath;
using Microsoft.Win32;

//Cross Section Options form
namespace SOLLAVO
{
	public partial class frmCrossSectionOptions : System.Windows.Forms.Form
	{
		// for passing data out of the Options form to the calling routine
		private System.String _lispString = "";

		/// <summary>
		/// Every control field here is assigned inside InitializeComponent and is null until that
		/// call has run, so the constructor must not touch any list or box before it.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// The first of nine layer drop-downs that the constructor fills from the same layers
        /// array, in the same order. A new layer list needs its own Add call in that loop, and its
        /// own default line after it if it should open on the current layer.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSectionLayer;
        private System.Windows.Forms.Label label22;
        private AcColorComboBox cboSectionColor;
        private System.Windows.Forms.GroupBox groupBox3;
        private AcNumericFBox ntxbSectionVScale;
        private AcNumericFBox ntxbSectionVScaleEquals;
        private System.Windows.Forms.Label lblSectionVScaleUnit;
        private System.Windows.Forms.Label lblSectionVScale;
        private System.Windows.Forms.GroupBox groupBox2;
        private AcNumericFBox ntxbSectionHScale;
        private AcNumericFBox ntxbSectionHScaleEquals;
        private System.Windows.Forms.Label lblSectionHScaleUnit;
        private System.Windows.Forms.Label lblSectionHScale;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnSectionUnitsMeters;
        private System.Windows.Forms.RadioButton rbtnSectionUnitsFeet;
        private System.Windows.Forms.TabPage tabPage2;
        private StationTextBox ntxbInitialStation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblStationDistBetweenTextUnits;
        private NumericTextBox ntxbDistBetweenStations;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox grpStationAnnotations;
        private System.Windows.Forms.TextBox txbStationPrefix;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numStationDecimalPlaces;
        private AcNumericFBox ntxbStationTextSize;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// One of six text-style drop-downs filled from the textStyles array. Its default selection
        /// comes from an exact, case-insensitive search on the caller's current style name.
        /// </summary>
        private System.Windows.Forms.ComboBox cboStationTextStyle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboStationTextLayer;
        private System.Windows.Forms.Label label11;
        private AcColorComboBox cboStationTextColor;
        private System.Windows.Forms.Label lblStationTextSizeUnits;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblOffsetDistLeftUnit;
        private AcNumericFBox ntxbOffsetDistLeft;
        private AcNumericFBox ntxbOffsetDistRight;
        private System.Windows.Forms.Label lblOffsetDistRightUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpOffsetAnnotation;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numOffsetDecimalPlaces;
        private AcNumericFBox ntxbOffsetTextSize;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboOffsetTextStyle;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboOffsetTextLayer;
        private System.Windows.Forms.Label label18;
        private AcColorComboBox cboOffsetTextColor;
        private System.Windows.Forms.Label lblOffsetTextSize;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblDistBetweenOffsetTextUnit;
        private NumericTextBox ntxbDistBetweenOffsetText;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rbtnOffsetTextHorz;
        private System.Windows.Forms.RadioButton rbtnOffsetTextVert;
        private System.Windows.Forms.CheckBox chkbAnnotateOffsetDist;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox chkbAnnotateGridElevations;
        private System.Windows.Forms.GroupBox grpElevationAnnotations;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numElevationDecimalPlaces;
        private AcNumericFBox ntxbElevationTextSize;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cboElevationTextStyle;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cboElevationTextLayer;
        private System.Windows.Forms.Label label28;
        private AcColorComboBox cboElevationTextColor;
        private System.Windows.Forms.Label lblElevationTextSizeUnits;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblElevationDistBetweenTextUnits;
        private NumericTextBox ntxbDistBetweenElevationText;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rbtnElevationTextHorz;
        private System.Windows.Forms.RadioButton rbtnElevationTextVert;
        private System.Windows.Forms.TabPage tabPage5;
        private AcNumericFBox ntxbNSectionsPerCol;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox chkUpdateExistingSections;
        private System.Windows.Forms.CheckBox chkbDrawGrid;
        private System.Windows.Forms.GroupBox grpGrid;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cboGridLinesLayer;
        private System.Windows.Forms.Label label36;
        private AcColorComboBox cboGridFrameColor;
        private System.Windows.Forms.Label label35;
        private AcColorComboBox cboGridLinesColor;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lblGridPaddingBottomUnit;
        private NumericTextBox ntxbGridPaddingBottom;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblGridPaddingRightUnit;
        private NumericTextBox ntxbGridPaddingRight;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblGridPaddingTopUnit;
        private NumericTextBox ntxbGridPaddingTop;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lblGridPaddingLeftUnit;
        private NumericTextBox ntxbGridPaddingLeft;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblGridHLinesSpacingUnit;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblGridVLinesSpacingUnit;
        private System.Windows.Forms.Label label39;
        private NumericTextBox ntxbHorzLinesSpacing;
        private NumericTextBox ntxbVertLinesSpacing;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblStaLineOffsetDistLefttUnit;
        private AcNumericFBox ntxbStaLineOffsetDistLeft;
        private AcNumericFBox ntxbStaLineOffsetDistRight;
        private System.Windows.Forms.Label lblStaLineOffsetDistRightUnit;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cboStationLineLayer;
        private System.Windows.Forms.Label label42;
        private AcColorComboBox cboStationLineColor;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown numStaLineTextDecimalPlaces;
        private AcNumericFBox ntxbStaLineTextSize;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cboStaLineTextStyle;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cboStaLineTextLayer;
        private System.Windows.Forms.Label label50;
        private AcColorComboBox cboStaLineTextColor;
        private System.Windows.Forms.Label lblStaLineTextSizeUnit;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.CheckBox chkTallestSectAsRef;
        private System.Windows.Forms.Label lblGapBetweenColsUnits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblGapBetweenRowsUnit;
        private System.Windows.Forms.Label label10;
        private NumericTextBox ntxbGapBetweenCols;
        private NumericTextBox ntxbGapBetweenRows;
        private System.Windows.Forms.CheckBox chkDrawGridFrame;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numElevOffsetTxDec;
        private AcNumericFBox ntxbElevOffsetTxSize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboElevOffsetTxStyle;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboElevOffsetTxLayer;
        private System.Windows.Forms.Label label23;
        private AcColorComboBox cboElevOffsetTxColor;
        private System.Windows.Forms.Label lblElevOffAnnotTxSizeUnits;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox chkAnnotateElevOffsetAtEachVertex;
        private System.Windows.Forms.CheckBox chkAnnotateElevOffsetAtSectionEnds;
        private System.Windows.Forms.CheckBox chkAnnotateElevOffAtSectionCL;
        private System.Windows.Forms.GroupBox groupBox16;
        private AcNumericFBox ntxbPlanViewScale;
        private AcNumericFBox ntxbPlanViewScaleEquals;
        private System.Windows.Forms.Label lblPlanViewScaleUnits;
        private System.Windows.Forms.Label lblPlanViewScaleEquals;
        private System.Windows.Forms.CheckBox chkbStackedElevOffAnnotations;
        private System.Windows.Forms.TextBox txbOffAnnotationTxPrefix;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txbElevAnnotationTxPrefix;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton rbtnStaTxAlignRight;
        private System.Windows.Forms.RadioButton rbtnStaTxAlignCenter;
        private System.Windows.Forms.RadioButton rbtnStaTxAlignLeft;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.CheckBox chkbAnnotateSectVScale;
        private System.Windows.Forms.CheckBox chkbAnnotateSectHScale;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txbSectVScaleTxPrefix;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txbSectHScaleTxPrefix;
        private System.Windows.Forms.Label label54;
        private AcNumericFBox ntxbSectScaleTxSize;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cboSectScaleTxStyle;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cboSectScaleTxLayer;
        private System.Windows.Forms.Label label58;
        private AcColorComboBox cboSectScaleTxColor;
        private System.Windows.Forms.Label lblSectionScaleTxSizeUnits;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txbOffAnnotationTxSuffix;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txbElevAnnotationTxSuffix;
        private System.Windows.Forms.Label label60;

		/// <summary>
		/// layers and textStyles must not be null, because foreach over a null array throws a
		/// NullReferenceException before the form is finished. An empty array is allowed and simply
		/// leaves the matching lists with no items, so the default-selection steps below find
		/// nothing to choose.
		/// </summary>
		public frmCrossSectionOptions(String[] layers, String[] textStyles, String currentLayer, String currentStyle)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// Each layer name is appended to all nine layer lists in one pass, so item positions
			// line up across them. For example, with layers {"0", "Ground"}, every list ends up
			// with 0 at index 0 and Ground at index 1.
			foreach(String s in layers)
			{
				// Items.Add appends without checking for repeats, so each list mirrors the array
				// exactly, duplicates included. Any later lookup by name then stops at the first
				// copy it meets.
				cboSectionLayer.Items.Add(s);
				cboStationTextLayer.Items.Add(s);
				cboOffsetTextLayer.Items.Add(s);
				cboElevationTextLayer.Items.Add(s);
				cboGridLinesLayer.Items.Add(s);
				cboStaLineTextLayer.Items.Add(s);
				cboStationLineLayer.Items.Add(s);
				cboElevOffsetTxLayer.Items.Add(s);
				cboSectScaleTxLayer.Items.Add(s);
			}
			// Setting Text on a ComboBox looks for an item whose text equals currentLayer,
			// ignoring case, and selects it when found. If no item matches, this line does not
			// pick one, so the list keeps whatever selection it already had.
			cboSectionLayer.Text = currentLayer;
			// All these lines use the same name, so the layer lists open on one shared layer until
			// the saved settings are applied.
			cboStationTextLayer.Text = currentLayer;
			cboOffsetTextLayer.Text = currentLayer;
			cboElevationTextLayer.Text = currentLayer;
			cboGridLinesLayer.Text = currentLayer;
			cboStaLineTextLayer.Text = currentLayer;
			cboStationLineLayer.Text = currentLayer;
			cboElevOffsetTxLayer.Text = currentLayer;
			cboSectScaleTxLayer.Text = currentLayer;

			// Style names go into the six style lists in one pass and in array order, mirroring
			// the layer loop, so indices again agree across lists.
			foreach(String s in textStyles)
			{
				// The loop only adds names, and the selection is decided after the loop finishes,
				// once every list holds the complete set of styles.
				cboStationTextStyle.Items.Add(s);
				cboElevationTextStyle.Items.Add(s);
				cboOffsetTextStyle.Items.Add(s);
				cboStaLineTextStyle.Items.Add(s);
				cboElevOffsetTxStyle.Items.Add(s);
				cboSectScaleTxStyle.Items.Add(s);
			}
			// FindStringExact does a case-insensitive search and returns the first item whose text
			// equals the given text, or -1 when none does. With styles {"Standard Bold",
			// "Standard"} and currentStyle "Standard", it returns 1, so "Standard" is chosen.
			// With {"Standard", "Standard Bold"}, it returns 0, which is also "Standard".
			// Assigning -1 leaves the list with no selected item.
			cboStationTextStyle.SelectedIndex = cboStationTextStyle.FindStringExact(currentStyle);
			// Each list is searched separately, but because all were filled from the same array in
			// the same order, every search returns the same index.
			cboElevationTextStyle.SelectedIndex = cboElevationTextStyle.FindStringExact(currentStyle);
			cboOffsetTextStyle.SelectedIndex = cboOffsetTextStyle.FindStringExact(currentStyle);
			cboStaLineTextStyle.SelectedIndex = cboStaLineTextStyle.FindStringExact(currentStyle);
			cboElevOffsetTxStyle.SelectedIndex = cboElevOffsetTxStyle.FindStringExact(currentStyle);
			cboSectScaleTxStyle.SelectedIndex = cboSectScaleTxStyle.FindStringExact(currentStyle);
			// Runs after every list has its items and default selection and before
			// RestoreSettings, so whatever it changes on the controls is already in place when the
			// saved settings are applied.
			this.TranslateForm();
            // Placed last so that any control value RestoreSettings assigns replaces the current
            // layer and style chosen above. A control it leaves alone keeps the default set
            // earlier in this constructor.
            this.RestoreSettings();
		}
    }
}
