#pragma warning disable CS0108

using System;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmProfile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the help button by opening the help file named by
        /// Functions._helpProv.HelpNamespace and jumping straight to one topic, rather than showing
        /// the contents, index or a keyword search.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // HelpNavigator.TopicId makes ShowHelp read the last argument as a topic id, and that
            // id comes from clsMain.SignText applied to a fixed string, so pointing the button at
            // another topic means changing that string. Passing this makes the form the parent of
            // the help window.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, clsMain.SignText("AAUAKQAv"));
        }

        #region Translation
        /// <summary>
        /// Writes a translated caption into every captioned control, so it must run after the
        /// designer has created them. Each control has a fixed message id. For example, 94 serves
        /// all the distance unit labels and 42 all the text size unit labels, so editing one
        /// message changes every control that shares its id.
        /// </summary>
        private void TranslateForm()
        {
            // When no message document is loaded, the method returns before touching any control.
            // Every caption then keeps its design-time text, so the form is never left half
            // translated.
            if (Interface._messageDoc is null) return;
            // The window title takes message 252. Ids 5, 6 and 8 below give the accept, cancel and
            // help button captions.
            Text = Functions.GetTranslatedMessage(252);
            btnAccept.Text = Functions.GetTranslatedMessage(5);
            btnCancel.Text = Functions.GetTranslatedMessage(6);
            button1.Text = Functions.GetTranslatedMessage(8);
            chkbAnnotateElevations.Text = Functions.GetTranslatedMessage(47);
            chkbAnnotateProfileHScale.Text = Functions.GetTranslatedMessage(254);
            chkbAnnotateProfileName.Text = Functions.GetTranslatedMessage(255);
            chkbAnnotateProfileVScale.Text = Functions.GetTranslatedMessage(256);
            chkbAnnotateStations.Text = Functions.GetTranslatedMessage(257);
            chkbDrawGrid.Text = Functions.GetTranslatedMessage(258);
            chkbPlaceElevAnnotationsAtEachSta.Text = Functions.GetTranslatedMessage(259);
            chkbUpdateExistingProfile.Text = Functions.GetTranslatedMessage(260);
            chkDrawStationLines.Text = Functions.GetTranslatedMessage(261);
            groupBox1.Text = Functions.GetTranslatedMessage(55);
            groupBox10.Text = Functions.GetTranslatedMessage(56);
            groupBox11.Text = Functions.GetTranslatedMessage(57);
            groupBox12.Text = Functions.GetTranslatedMessage(262);
            groupBox13.Text = Functions.GetTranslatedMessage(263);
            groupBox14.Text = Functions.GetTranslatedMessage(264);
            groupBox15.Text = Functions.GetTranslatedMessage(265);
            groupBox16.Text = Functions.GetTranslatedMessage(60);
            groupBox2.Text = Functions.GetTranslatedMessage(61);
            groupBox3.Text = Functions.GetTranslatedMessage(62);
            groupBox4.Text = Functions.GetTranslatedMessage(266);
            groupBox5.Text = Functions.GetTranslatedMessage(267);
            // groupBox6 and groupBox7 both take message 63, so the two headings always read the
            // same.
            groupBox6.Text = Functions.GetTranslatedMessage(63);
            groupBox7.Text = Functions.GetTranslatedMessage(63);
            groupBox8.Text = Functions.GetTranslatedMessage(64);
            groupBox9.Text = Functions.GetTranslatedMessage(65);
            grpElevationAnnotations.Text = Functions.GetTranslatedMessage(37);
            grpGrid.Text = Functions.GetTranslatedMessage(66);
            grpStationAnnotations.Text = Functions.GetTranslatedMessage(68);
            label1.Text = Functions.GetTranslatedMessage(268);
            label10.Text = Functions.GetTranslatedMessage(21);
            label11.Text = Functions.GetTranslatedMessage(21);
            label12.Text = Functions.GetTranslatedMessage(22);
            label13.Text = Functions.GetTranslatedMessage(23);
            label14.Text = Functions.GetTranslatedMessage(23);
            label15.Text = Functions.GetTranslatedMessage(22);
            label16.Text = Functions.GetTranslatedMessage(21);
            label18.Text = Functions.GetTranslatedMessage(25);
            label19.Text = Functions.GetTranslatedMessage(25);
            label2.Text = Functions.GetTranslatedMessage(90);
            label20.Text = Functions.GetTranslatedMessage(76);
            label21.Text = Functions.GetTranslatedMessage(269);
            label22.Text = Functions.GetTranslatedMessage(270);
            label23.Text = Functions.GetTranslatedMessage(22);
            label24.Text = Functions.GetTranslatedMessage(85);
            label25.Text = Functions.GetTranslatedMessage(21);
            label26.Text = Functions.GetTranslatedMessage(84);
            label27.Text = Functions.GetTranslatedMessage(71);
            label29.Text = Functions.GetTranslatedMessage(25);
            label3.Text = Functions.GetTranslatedMessage(20);
            label30.Text = Functions.GetTranslatedMessage(77);
            label31.Text = Functions.GetTranslatedMessage(20);
            label32.Text = Functions.GetTranslatedMessage(78);
            label33.Text = Functions.GetTranslatedMessage(23);
            label34.Text = Functions.GetTranslatedMessage(80);
            label35.Text = Functions.GetTranslatedMessage(81);
            label36.Text = Functions.GetTranslatedMessage(82);
            label37.Text = Functions.GetTranslatedMessage(83);
            label38.Text = Functions.GetTranslatedMessage(22);
            label39.Text = Functions.GetTranslatedMessage(21);
            label4.Text = Functions.GetTranslatedMessage(20);
            label41.Text = Functions.GetTranslatedMessage(88);
            label42.Text = Functions.GetTranslatedMessage(89);
            label43.Text = Functions.GetTranslatedMessage(20);
            label44.Text = Functions.GetTranslatedMessage(23);
            label45.Text = Functions.GetTranslatedMessage(25);
            label46.Text = Functions.GetTranslatedMessage(24);
            label47.Text = Functions.GetTranslatedMessage(30);
            label48.Text = Functions.GetTranslatedMessage(71);
            label49.Text = Functions.GetTranslatedMessage(22);
            label5.Text = Functions.GetTranslatedMessage(23);
            label50.Text = Functions.GetTranslatedMessage(21);
            label51.Text = Functions.GetTranslatedMessage(92);
            label52.Text = Functions.GetTranslatedMessage(25);
            label53.Text = Functions.GetTranslatedMessage(91);
            label54.Text = Functions.GetTranslatedMessage(88);
            label55.Text = Functions.GetTranslatedMessage(80);
            label56.Text = Functions.GetTranslatedMessage(89);
            label6.Text = Functions.GetTranslatedMessage(23);
            label7.Text = Functions.GetTranslatedMessage(22);
            label8.Text = Functions.GetTranslatedMessage(76);
            label9.Text = Functions.GetTranslatedMessage(25);
            // The text size unit labels of the elevation, station, profile scale and profile name
            // sections all take message 42, and the spacing, padding and offset unit labels that
            // follow take message 94.
            lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42);
            lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94);
            lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(42);
            lblGridHLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94);
            lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(94);
            lblGridPaddingLeftUnit.Text = Functions.GetTranslatedMessage(94);
            lblGridPaddingRightUnit.Text = Functions.GetTranslatedMessage(94);
            lblGridPaddingTopUnit.Text = Functions.GetTranslatedMessage(94);
            lblGridVLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94);
            // lblPlanViewScaleEquals, lblProfileHScale and lblProfileVScale all take message 95.
            lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(95);
            lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(94);
            lblProfileHScale.Text = Functions.GetTranslatedMessage(95);
            lblProfileHScaleTxSizeUnits.Text = Functions.GetTranslatedMessage(42);
            lblProfileHScaleUnit.Text = Functions.GetTranslatedMessage(94);
            lblProfileNameTxSizeUnits.Text = Functions.GetTranslatedMessage(42);
            lblProfileVScale.Text = Functions.GetTranslatedMessage(95);
            lblProfileVScaleUnit.Text = Functions.GetTranslatedMessage(94);
            lblStaLineOffsetDistLefttUnit.Text = Functions.GetTranslatedMessage(94);
            lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94);
            lblStaLineTextSizeUnit.Text = Functions.GetTranslatedMessage(42);
            lblStationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94);
            lblStationTextSizeUnits.Text = Functions.GetTranslatedMessage(42);
            // Orientation radio buttons in both the elevation and station sections take 97 and 98,
            // so both sections show identical choices.
            rbtnElevationTextHorz.Text = Functions.GetTranslatedMessage(97);
            rbtnElevationTextVert.Text = Functions.GetTranslatedMessage(98);
            rbtnProfileAnnotationTxCenter.Text = Functions.GetTranslatedMessage(101);
            rbtnProfileAnnotationTxLeft.Text = Functions.GetTranslatedMessage(102);
            rbtnProfileAnnotationTxRight.Text = Functions.GetTranslatedMessage(103);
            // Only the captions of the unit and format radio buttons change here. Which button is
            // checked stays as it was.
            rbtnProfileUnitsFeet.Text = Functions.GetTranslatedMessage(99);
            rbtnProfileUnitsMeters.Text = Functions.GetTranslatedMessage(100);
            rbtnStationFormatChainage.Text = Functions.GetTranslatedMessage(271);
            rbtnStationFormatDistance.Text = Functions.GetTranslatedMessage(272);
            rbtnStationTextHorz.Text = Functions.GetTranslatedMessage(97);
            rbtnStationTextVert.Text = Functions.GetTranslatedMessage(98);
            // Several tab captions reuse the ids of the controls they hold. tabPage4 shares 66
            // with grpGrid, tabPage5 shares 64 with groupBox8, and tabPage7 shares 68 with
            // grpStationAnnotations.
            tabPage1.Text = Functions.GetTranslatedMessage(273);
            tabPage2.Text = Functions.GetTranslatedMessage(105);
            tabPage3.Text = Functions.GetTranslatedMessage(107);
            tabPage4.Text = Functions.GetTranslatedMessage(66);
            tabPage5.Text = Functions.GetTranslatedMessage(64);
            tabPage6.Text = Functions.GetTranslatedMessage(274);
            tabPage7.Text = Functions.GetTranslatedMessage(68);
            tabPage8.Text = Functions.GetTranslatedMessage(108);
            // These text boxes hold editable prefixes and suffixes rather than fixed captions.
            // This call replaces whatever they contain with the translated default, so any saved
            // prefix or suffix loaded into them before this runs would be lost.
            txbElevAnnotationTxPrefix.Text = Functions.GetTranslatedMessage(275);
            // The elevation suffix takes message 94, the same text as the distance unit labels, so
            // annotations end with the unit shown beside the distance fields.
            txbElevAnnotationTxSuffix.Text = Functions.GetTranslatedMessage(94);
            // The horizontal and vertical scale prefixes get separate messages, 109 and 110, so
            // each scale annotation starts with its own wording.
            txbProfileHScaleTxPrefix.Text = Functions.GetTranslatedMessage(109);
            txbProfileVScaleTxPrefix.Text = Functions.GetTranslatedMessage(110);
        }
        #endregion
    }
}
