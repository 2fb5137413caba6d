/*
 * Loads the saved cross-section drawing options from Config.xml in the application folder into the
 * dialog's controls, one key at a time from the "CrossSectionView" section. RestoreSettings first
 * calls TranslateForm, then reads each value as text, casts it to string and parses it to the type
 * its control needs. The file's other using directives bring in zip, data, web and serialization
 * namespaces that RestoreSettings itself does not reach. All reads run in one try block in a fixed
 * order, so a failure anywhere stops every read after it, while earlier controls keep what they
 * were given.
 */
using ICSharpCode.SharpZipLib.Zip;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SOLLAVO
{
	public partial class frmCrossSectionOptions : System.Windows.Forms.Form
	{
		#region Form Methods
        /// <summary>
        /// Runs in strict top-to-bottom order inside a single try with an empty catch. A missing
        /// key (null passed to Parse), unparsable text or an out-of-range value throws, which skips
        /// all later lines; those controls keep whatever values they had before. Moving a line
        /// therefore changes which settings survive a bad config file.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
            	// TranslateForm runs inside the try before any value is read, so if it throws, no
            	// setting is loaded at all.
            	TranslateForm();
            	// The path is plain concatenation, so Functions.GetAppPath() must end with a
            	// directory separator for Config.xml to be found in that folder. A new profile
            	// object is created on every call.
            	AMS.Profile.Profile myProfile = new AMS.Profile.Xml(Functions.GetAppPath() + @"Config.xml");
                // Floating values are parsed with the format provider Interface._cInfoEnUS instead
                // of the thread's current culture, so the stored text must match that provider's
                // number format; for example "2.5" parses to 2.5 only if that provider uses "." as
                // its decimal separator.
                ntxbSectionHScale.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "HorizontalScale")
                ,Interface._cInfoEnUS);
            	ntxbSectionHScaleEquals.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "HorizontalScaleEquals")
            	,Interface._cInfoEnUS);
            	ntxbSectionVScale.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "VerticalScale")
            	,Interface._cInfoEnUS);
            	ntxbSectionVScaleEquals.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "VerticalScaleEquals")
                ,Interface._cInfoEnUS);
            	// Setting Checked to false on the second button does not clear the first, so with
            	// Feet "True" and Meters "False" Feet stays checked. If both are stored as "True",
            	// Meters is assigned last. bool.Parse accepts "True" or "False" in any letter case
            	// and throws on anything else.
            	rbtnSectionUnitsFeet.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "SectionUnitsFeet"));
            	rbtnSectionUnitsMeters.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "SectionUnitsMeters"));
            	// Each colour combo takes four integers from keys sharing one prefix: colour,
            	// transparency, plot line weight and grayscale. Unlike most numbers here, these
            	// ints are parsed with the current culture.
            	Functions.SetComboBoxColor(cboSectionColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "SectionColor")),
            	                            int.Parse((string)myProfile.GetValue("CrossSectionView", "SectionTransparency")),
            	                            int.Parse((string)myProfile.GetValue("CrossSectionView", "SectionPlotLineWeight")),
            	                           int.Parse((string)myProfile.GetValue("CrossSectionView", "SectionPlotColorGrayScale")));
                // A missing text key yields null after the cast, which does not throw here, unlike
                // the keys that are parsed.
                cboSectionLayer.Text = (string)myProfile.GetValue("CrossSectionView", "SectionLayer");
                // A decimal point in this value, such as "4.0", makes int.Parse throw and stops
                // the load.
                ntxbNSectionsPerCol.IntValue = int.Parse((string)myProfile.GetValue("CrossSectionView", "NumSectionsPerColumn"),Interface._cInfoEnUS);
                chkUpdateExistingSections.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "UpdateExistingSections"));
                // This control is set through DoubleVal, not DoubleValue as the others are; the
                // name is used as it stands.
                ntxbInitialStation.DoubleVal = double.Parse((string)myProfile.GetValue("CrossSectionView", "InitialStation"),Interface._cInfoEnUS);
                ntxbDistBetweenStations.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "DistBetweenStations"),Interface._cInfoEnUS);
                // The prefix text is copied verbatim, including any spaces, with no parsing.
                txbStationPrefix.Text = (string)myProfile.GetValue("CrossSectionView", "StationPrefix");
                ntxbStationTextSize.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "StationTextSize"),Interface._cInfoEnUS);
                // A NumericUpDown throws when the value lies outside its Minimum to Maximum range,
                // so a stored "12" with a maximum of 8 aborts everything from this line down.
                numStationDecimalPlaces.Value = decimal.Parse((string)myProfile.GetValue("CrossSectionView", "StationDecimalPlaces"), Interface._cInfoEnUS);
                // Only the colour value in this call gets the fixed format provider; the other
                // three ints use the current culture.
                Functions.SetComboBoxColor(cboStationTextColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "StationTextColor"),Interface._cInfoEnUS),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "StationTextTransparency")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "StationTextPlotLineWeight")),
                            				int.Parse((string)myProfile.GetValue("CrossSectionView", "StationTextPlotColorGrayScale")));
                cboStationTextLayer.Text = (string)myProfile.GetValue("CrossSectionView", "StationTextLayer");
                cboStationTextStyle.Text = (string)myProfile.GetValue("CrossSectionView", "StationTextStyle");
                ntxbOffsetDistLeft.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetDistLeft"),Interface._cInfoEnUS);
                ntxbOffsetDistRight.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetDistRight"),Interface._cInfoEnUS);
                chkbAnnotateOffsetDist.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "AnnotateOffsetDist"));
                // Orientation is kept as two separate boolean keys, one per radio button, rather
                // than a single value, so the config must keep both in step.
                rbtnOffsetTextHorz.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetTextHorz"));
                rbtnOffsetTextVert.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetTextVert"));
                ntxbDistBetweenOffsetText.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "DistBetweenOffsetText"),Interface._cInfoEnUS);
                ntxbOffsetTextSize.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetTextSize"),Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboOffsetTextColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetTextColor")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetTextTransparency")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetTextPlotLineWeight")),
                            				int.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetTextPlotColorGrayScale")));
                cboOffsetTextLayer.Text = (string)myProfile.GetValue("CrossSectionView", "OffsetTextLayer");
                cboOffsetTextStyle.Text = (string)myProfile.GetValue("CrossSectionView", "OffsetTextStyle");
                // The grid elevation settings follow the same pattern as the offset text: an
                // enable flag, an orientation pair, spacing, size, decimal places, colour, layer
                // and style.
                chkbAnnotateGridElevations.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "AnnotateGridElevations"));
                rbtnElevationTextHorz.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "ElevationTextHorz"));
                rbtnElevationTextVert.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "ElevationTextVert"));
                ntxbDistBetweenElevationText.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "DistBetweenElevationText"),Interface._cInfoEnUS);
                ntxbElevationTextSize.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "ElevationTextSize"),Interface._cInfoEnUS);
                numElevationDecimalPlaces.Value = decimal.Parse((string)myProfile.GetValue("CrossSectionView", "ElevationDecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboElevationTextColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "ElevationTextColor")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "ElevationTextTransparency")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "ElevationTextPlotLineWeight")),
                            				int.Parse((string)myProfile.GetValue("CrossSectionView", "ElevationTextPlotColorGrayScale")));
                cboElevationTextLayer.Text = (string)myProfile.GetValue("CrossSectionView", "ElevationTextLayer");
                cboElevationTextStyle.Text = (string)myProfile.GetValue("CrossSectionView", "ElevationTextStyle");
                chkbDrawGrid.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "DrawGrid"));
                // Spacing and padding are parsed as integers and then stored into double-valued
                // controls, so the config text must be a whole number: "10" becomes 10.0, while
                // "10.5" throws FormatException.
                ntxbVertLinesSpacing.DoubleValue =
                    int.Parse((string)myProfile.GetValue("CrossSectionView", "VertLinesSpacing"),Interface._cInfoEnUS);
                ntxbHorzLinesSpacing.DoubleValue = int.Parse((string)myProfile.GetValue("CrossSectionView", "HorzLinesSpacing"),Interface._cInfoEnUS);
                // The key GapBetweenSections feeds the row-gap control, and GapBetweenSectionCols
                // feeds the column gap; any code that writes these settings must use the same
                // keys.
                ntxbGapBetweenRows.IntValue = int.Parse((string)myProfile.GetValue("CrossSectionView", "GapBetweenSections"),Interface._cInfoEnUS);
                ntxbGapBetweenCols.IntValue = int.Parse((string)myProfile.GetValue("CrossSectionView", "GapBetweenSectionCols"),Interface._cInfoEnUS);
                ntxbGridPaddingLeft.DoubleValue = int.Parse((string)myProfile.GetValue("CrossSectionView", "GridPaddingLeft"),Interface._cInfoEnUS);
                ntxbGridPaddingRight.DoubleValue = int.Parse((string)myProfile.GetValue("CrossSectionView", "GridPaddingRight"),Interface._cInfoEnUS);
                ntxbGridPaddingTop.DoubleValue = int.Parse((string)myProfile.GetValue("CrossSectionView", "GridPaddingTop"),Interface._cInfoEnUS);
                ntxbGridPaddingBottom.DoubleValue = int.Parse((string)myProfile.GetValue("CrossSectionView", "GridPaddingBottom"),Interface._cInfoEnUS);
                chkTallestSectAsRef.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "TallestSectAsRef"));
                Functions.SetComboBoxColor(cboGridLinesColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "GridLinesColor")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "GridLinesColorTransparency")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "GridLinesPlotLineWeight")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "GridLinesPlotColorGrayScale")));
                cboGridLinesLayer.Text = (string)myProfile.GetValue("CrossSectionView", "GridLinesLayer");
                // The grid frame gets colour values but no layer key, unlike the grid lines just
                // above.
                Functions.SetComboBoxColor(cboGridFrameColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "GridFrameColor")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "GridFrameColorTransparency")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "GridFramePlotLineWeight")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "GridFramePlotColorGrayScale")));
                Functions.SetComboBoxColor(cboStationLineColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "StationLineColor")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "StationLineColorTransparency")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "StationLinePlotLineWeight")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "StationLinePlotColorGrayScale")));
                cboStationLineLayer.Text = (string)myProfile.GetValue("CrossSectionView", "StationLineLayer");
                // Key names here start with OffsetStaLine, while the controls start with
                // StaLineOffset; the config keys are what must match.
                ntxbStaLineOffsetDistLeft.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetStaLineDistLeft"),Interface._cInfoEnUS);
                ntxbStaLineOffsetDistRight.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "OffsetStaLineDistRight"),Interface._cInfoEnUS);

                ntxbStaLineTextSize.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "StaLineTextSize"),Interface._cInfoEnUS);
                numStaLineTextDecimalPlaces.Value = decimal.Parse((string)myProfile.GetValue("CrossSectionView", "StaLineTextDecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStaLineTextColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "StaLineTextColor")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "StaLineTextTransparency")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "StaLineTextPlotLineWeight")),
                            				int.Parse((string)myProfile.GetValue("CrossSectionView", "StaLineTextPlotColorGrayScale")));
                cboStaLineTextLayer.Text = (string)myProfile.GetValue("CrossSectionView", "StaLineTextLayer");
                cboStaLineTextStyle.Text = (string)myProfile.GetValue("CrossSectionView", "StaLineTextStyle");

                // These three flags are independent check boxes, so any combination, including all
                // or none, is restored as stored.
                chkAnnotateElevOffAtSectionCL.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "AnnotateElevOffAtSectionCL"));
                chkAnnotateElevOffsetAtSectionEnds.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "AnnotateElevOffsetAtSectionEnds"));
                chkAnnotateElevOffsetAtEachVertex.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "AnnotateElevOffsetAtEachVertex"));
                ntxbElevOffsetTxSize.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "ElevOffsetTxSize"),Interface._cInfoEnUS);
                numElevOffsetTxDec.Value = decimal.Parse((string)myProfile.GetValue("CrossSectionView", "ElevOffsetTxDec"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboElevOffsetTxColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "ElevOffsetTxColor")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "ElevOffsetTxTransparency")),
                                             int.Parse((string)myProfile.GetValue("CrossSectionView", "ElevOffsetTxPlotLineWeight")),
                            				int.Parse((string)myProfile.GetValue("CrossSectionView", "ElevOffsetTxPlotColorGrayScale")));
                cboElevOffsetTxLayer.Text = (string)myProfile.GetValue("CrossSectionView", "ElevOffsetTxLayer");
                cboElevOffsetTxStyle.Text = (string)myProfile.GetValue("CrossSectionView", "ElevOffsetTxStyle");

                // Three alignment radio buttons are set in sequence; if several keys hold "True",
                // the last true assignment decides which stays checked.
                rbtnStaTxAlignLeft.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "StaTxAlignLeft"));
                rbtnStaTxAlignCenter.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "StaTxAlignCenter"));
                rbtnStaTxAlignRight.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "StaTxAlignRight"));
                
                // The plan view scale pair is read from PlanViewHorzScale keys and parsed like the
                // section scales.
                ntxbPlanViewScale.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "PlanViewHorzScale"),Interface._cInfoEnUS);
                ntxbPlanViewScaleEquals.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "PlanViewHorzScaleEquals"),Interface._cInfoEnUS);

                chkbStackedElevOffAnnotations.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "StackedElevOffAnnotations"));
                txbElevAnnotationTxPrefix.Text = (string)myProfile.GetValue("CrossSectionView", "ElevAnnotationTxPrefix");
                txbElevAnnotationTxSuffix.Text = (string)myProfile.GetValue("CrossSectionView", "ElevAnnotationTxSuffix");
                txbOffAnnotationTxPrefix.Text = (string)myProfile.GetValue("CrossSectionView", "OffAnnotationTxPrefix");
                txbOffAnnotationTxSuffix.Text = (string)myProfile.GetValue("CrossSectionView", "OffAnnotationTxSuffix");
                // The horizontal and vertical scale annotations each have their own flag and
                // prefix but share the size, colour, layer and style read below.
                chkbAnnotateSectHScale.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "AnnotateSectHScale"));
                chkbAnnotateSectVScale.Checked = bool.Parse((string)myProfile.GetValue("CrossSectionView", "AnnotateSectVScale"));
                txbSectHScaleTxPrefix.Text = (string)myProfile.GetValue("CrossSectionView", "SectHScaleTxPrefix");
                txbSectVScaleTxPrefix.Text = (string)myProfile.GetValue("CrossSectionView", "SectVScaleTxPrefix");

                ntxbSectScaleTxSize.DoubleValue = double.Parse((string)myProfile.GetValue("CrossSectionView", "SectScaleTxSize"), Interface._cInfoEnUS);
                // This is the last colour group, so it is the one most often skipped by an earlier
                // failure.
                Functions.SetComboBoxColor(cboSectScaleTxColor, int.Parse((string)myProfile.GetValue("CrossSectionView", "SectScaleTxColor")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "SectScaleTxTransparency")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "SectScaleTxPlotLineWeight")),
                                            int.Parse((string)myProfile.GetValue("CrossSectionView", "SectScaleTxPlotColorGrayScale")));
                // These two text keys are the final reads; an exception in any line above leaves
                // them at their current values.
                cboSectScaleTxLayer.Text = (string)myProfile.GetValue("CrossSectionView", "SectScaleTxLayer");
                cboSectScaleTxStyle.Text = (string)myProfile.GetValue("CrossSectionView", "SectScaleTxStyle");
            }
            catch
            {
            }
        }
		#endregion
	}
}
