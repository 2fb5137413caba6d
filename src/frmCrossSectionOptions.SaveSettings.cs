/*
 * Saves the current state of the cross-section options form to an XML profile file beside the
 * application. SaveSettings opens that file and writes each control's value as its own entry.
 * Every entry goes under one section string and differs only by key, so the file holds one value
 * per setting with nothing nested. Each colour picker becomes four entries and each radio group
 * one flag per button. Nothing is read back here, so any code that reloads these options must look
 * up the same section and key strings.
 */
namespace SOLLAVO
{
    using AMS.Profile;
    using System.Windows.Forms;

    public partial class frmCrossSectionOptions : Form
    {
        /// <summary>
        /// Keeps no state of its own and reads every value straight from the controls at the moment
        /// of the call, so it can run any number of times; each run overwrites the same keys with
        /// whatever the form shows then.
        /// </summary>
        private void SaveSettings()
        {
            // Everything sits in one try block, so an exception from any control read or SetValue
            // call skips every entry after it. Which keys were updated on a failed save therefore
            // depends on the line where it stopped.
            try
            {
                // The file name from the string table is appended straight to the application path
                // with no separator added here, so one of those two strings has to supply it for
                // the file to land inside the application folder.
                Xml profile = new Xml(Functions.GetAppPath() + StringTable.Get(12627));
                // Every call passes the same section string, so all options share one section and
                // only the key string tells them apart. The horizontal scale is kept as two
                // separate doubles, the scale value and the value it equals, rather than as one
                // ratio; 1 and 100 are stored as 1 and 100.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(44963), ntxbSectionHScale.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(44994), ntxbSectionHScaleEquals.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45029), ntxbSectionVScale.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45056), ntxbSectionVScaleEquals.DoubleValue);
                // Both the feet and the meters flags are written instead of a single units value,
                // so a loader sees the pair exactly as the form held it and must pick whichever is
                // true.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45087), rbtnSectionUnitsFeet.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45106), rbtnSectionUnitsMeters.Checked);
                // A colour is stored as four keys: the picker's ColorIndex and the R, G and B
                // components of its AcColor. Every colour combo below repeats this layout, so
                // changing how colours are saved means changing each group of four.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45129), cboSectionColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45164), cboSectionColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45195), cboSectionColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45230), cboSectionColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45263), cboSectionLayer.Text);
                // The per-column section count goes through IntValue, so it is written as an
                // integer, while the scales above are written as doubles.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45288), ntxbNSectionsPerCol.IntValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45321), chkUpdateExistingSections.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45366), ntxbInitialStation.DoubleVal);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45393), ntxbDistBetweenStations.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45426), txbStationPrefix.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45461), ntxbStationTextSize.DoubleValue);
                // The up-down control's Value is a decimal, and the cast to int drops any fraction
                // before saving, so 2.0 is stored as 2.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45492), (int) numStationDecimalPlaces.Value);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45533), cboStationTextColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45576), cboStationTextColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45605), cboStationTextColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45638), cboStationTextColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45669), cboStationTextLayer.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45700), cboStationTextStyle.Text);
                // Left and right offset distances are separate doubles. Together with the
                // horizontal and vertical flags that follow, they describe the offset labels
                // before their size, colour, layer and style.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45733), ntxbOffsetDistLeft.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45762), ntxbOffsetDistRight.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45793), chkbAnnotateOffsetDist.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45826), rbtnOffsetTextHorz.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45863), rbtnOffsetTextVert.Checked);
                // Label spacing is read with IntValue while the text size on the next line uses
                // DoubleValue, so the two neighbouring settings are written in different number
                // formats.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45896), ntxbDistBetweenOffsetText.IntValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45929), ntxbOffsetTextSize.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45954), cboOffsetTextColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(45991), cboOffsetTextColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46014), cboOffsetTextColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46041), cboOffsetTextColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46066), cboOffsetTextLayer.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46093), cboOffsetTextStyle.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46120), chkbAnnotateGridElevations.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46159), rbtnElevationTextHorz.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46202), rbtnElevationTextVert.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46241), ntxbDistBetweenElevationText.IntValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46272), ntxbElevationTextSize.DoubleValue);
                // This up-down Value is passed as the decimal itself with no cast, unlike the
                // station decimal places above, so its stored form is whatever SetValue produces
                // for a decimal.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46303), numElevationDecimalPlaces.Value);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46344), cboElevationTextColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46387), cboElevationTextColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46416), cboElevationTextColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46449), cboElevationTextColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46480), cboElevationTextLayer.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46513), cboElevationTextStyle.Text);
                // The grid block saves the draw flag, the vertical and horizontal line spacing,
                // and the row and column gaps as integers, while the four padding sides that
                // follow are doubles.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46546), chkbDrawGrid.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46563), ntxbVertLinesSpacing.IntValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46604), ntxbHorzLinesSpacing.IntValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46645), ntxbGapBetweenRows.IntValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46682), ntxbGapBetweenCols.IntValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46725), ntxbGridPaddingLeft.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46756), ntxbGridPaddingRight.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46789), ntxbGridPaddingTop.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46818), ntxbGridPaddingBottom.DoubleValue);
                // One flag for using the tallest section as the reference, saved between the grid
                // padding and the grid line colour.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46853), chkTallestSectAsRef.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46904), cboGridLinesColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46943), cboGridLinesColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46968), cboGridLinesColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(46997), cboGridLinesColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47024), cboGridLinesLayer.Text);
                // The grid frame gets the four colour keys but no layer key, unlike the grid lines
                // just above it.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47053), cboGridFrameColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47092), cboGridFrameColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47117), cboGridFrameColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47146), cboGridFrameColor.AcColor.B);
                // The station line has its own colour and layer, then left and right offset
                // distances, and then a full text block of size, decimal places, colour, layer and
                // style.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47173), cboStationLineColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47218), cboStationLineColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47249), cboStationLineColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47284), cboStationLineColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47317), cboStationLineLayer.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47352), ntxbStaLineOffsetDistLeft.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47397), ntxbStaLineOffsetDistRight.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47444), ntxbStaLineTextSize.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47481), numStaLineTextDecimalPlaces.Value);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47528), cboStaLineTextColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47577), cboStaLineTextColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47612), cboStaLineTextColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47651), cboStaLineTextColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47688), cboStaLineTextLayer.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47727), cboStaLineTextStyle.Text);
                // These three annotation flags come from separate check boxes, not a radio group,
                // so any combination of them, including all true, can be saved.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47766), chkAnnotateElevOffAtSectionCL.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47811), chkAnnotateElevOffsetAtSectionEnds.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47868), chkAnnotateElevOffsetAtEachVertex.Checked);
                // The elevation/offset label text uses the same size, decimal places, colour,
                // layer and style layout as the other text blocks. Its decimal places value is
                // again passed as the raw decimal.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43703), ntxbElevOffsetTxSize.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43736), numElevOffsetTxDec.Value);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43779), cboElevOffsetTxColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43824), cboElevOffsetTxColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43855), cboElevOffsetTxColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43890), cboElevOffsetTxColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43923), cboElevOffsetTxLayer.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43958), cboElevOffsetTxStyle.Text);
                // The left, center and right alignment buttons are each saved as their own flag,
                // following the pattern used for units and text direction.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47929), rbtnStaTxAlignLeft.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(47966), rbtnStaTxAlignCenter.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48007), rbtnStaTxAlignRight.Checked);
                // The plan view scale uses the same two-double layout as the section scales, the
                // value and the value it equals.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48046), ntxbPlanViewScale.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48089), ntxbPlanViewScaleEquals.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(43993), chkbStackedElevOffAnnotations.Checked);
                // Prefix and suffix text boxes are written verbatim from Text with no trimming, so
                // any spaces typed into them are kept in the file.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(44046), txbElevAnnotationTxPrefix.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(44091), txbElevAnnotationTxSuffix.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(44136), txbOffAnnotationTxPrefix.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(44185), txbOffAnnotationTxSuffix.Text);
                // The horizontal and vertical scale annotations each have their own flag and
                // prefix. A single size, colour, layer and style set is shared by both.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48136), chkbAnnotateSectHScale.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48171), chkbAnnotateSectVScale.Checked);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48206), txbSectHScaleTxPrefix.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48237), txbSectVScaleTxPrefix.Text);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48268), ntxbSectScaleTxSize.DoubleValue);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48291), cboSectScaleTxColor.ColorIndex);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48326), cboSectScaleTxColor.AcColor.R);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48357), cboSectScaleTxColor.AcColor.G);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48392), cboSectScaleTxColor.AcColor.B);
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48425), cboSectScaleTxLayer.Text);
                // Last entry written. A new option needs its own SetValue line with a distinct
                // key, and the reloading code needs the same key to read it back.
                profile.SetValue(StringTable.Get(43676), StringTable.Get(48450), cboSectScaleTxStyle.Text);
            }
            catch
            {
            }
        }
    }
}
