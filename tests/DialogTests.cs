/*
 * The option dialogs that hand Lisp strings to the CAD program, called through Interface as the
 * host calls them: each is filled and accepted with its own button once it is visible, and the
 * string it returns is checked. Settings saved by one opening must come back at the next.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace SOLLAVO.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own Interface and its own
    /// m_failure, and Dispose puts the culture back after each one.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// These are passed as the host's layer and style lists. "Ground" and "Mono" are also
        /// passed as the current layer and style, which is why they can show up in a result without
        /// being chosen in the dialog.
        /// </summary>
        static readonly string[] Layers = { "Ground", "Notes" }, Styles = { "Simplex", "Mono" };

        readonly Interface m_ce = TestSupport.NewInterface();
        /// <summary>
        /// Holds the first exception thrown inside a dialog callback. The callback runs while the
        /// CE_ call is blocked on its dialog, so an assertion failing there cannot end the test;
        /// each test checks that this is still null once the call returns.
        /// </summary>
        Exception m_failure;
        /// <summary>
        /// Captured before the constructor switches the culture, so Dispose can restore it.
        /// </summary>
        readonly CultureInfo m_culture = CultureInfo.CurrentCulture;

        public DialogTests()
        {
            // Every options call in these tests expects the Interface to be initialised first.
            m_ce.CE_InitCE();
            // A user's culture with a decimal comma: the Lisp strings must still carry points.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = m_culture;
        }

        /// <summary>
        /// Reads a control field by name through reflection. Type.GetField with
        /// BindingFlags.Instance does not return private fields declared on a base class, so the
        /// loop walks up BaseType until the field is found. A name that exists nowhere ends in a
        /// NullReferenceException once the walk passes object, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        static T Get<T>(object form, string field)
        {
            Type t = form.GetType();
            while (t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
                t = t.BaseType;
            return (T)t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Fills the dialog T once it is shown and presses its button; a failure is kept and the dialog closed.</summary>
        void Accept<T>(Action<T> fill, string button = "btnAccept") where T : Form
        {
            // The callback is registered before the CE_ call that opens the dialog, so each test
            // calls Accept first and the CE_ method second. An Accept nested inside fill registers
            // for a child dialog that a later button click in the same fill opens.
            TestSupport.WhenShown<T>(f =>
            {
                try
                {
                    fill(f);
                    // The default button is btnAccept; tests pass btnCancel, btnOK or btnSelAngle
                    // to leave by another route.
                    Get<Button>(f, button).PerformClick();
                }
                catch (Exception ex)
                {
                    // The ?? keeps the earliest exception, so a later one caused by the first does
                    // not hide the root cause.
                    m_failure = m_failure ?? ex;
                    // Closing the dialog lets the blocked CE_ call return, so the test reaches its
                    // Assert.Null instead of waiting for a dialog that nobody will close.
                    f.Close();
                }
            });
        }

        /// <summary>Types the file into the next file dialog and accepts it.</summary>
        static void AnswerFileDialog(string file)
        {
            TestSupport.WhenShown<Form>(f =>
            {
                // Any other form shown first is skipped by registering again for the next form, so
                // the answer always lands on the file dialog.
                if (f.GetType().Name != "DialogForm")
                {
                    AnswerFileDialog(file);
                    return;
                }
                // Only exact ComboBox instances count, so subclasses are left out. The topmost one
                // is taken as the file-name box and given the full path.
                TestSupport.Descendants(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = file;
                // Matching either caption lets the same helper answer both save dialogs and open
                // dialogs.
                TestSupport.Descendants(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        static string NewDir()
        {
            // The "N" format gives 32 hex digits with no hyphens. The GUID keeps runs from sharing
            // a folder.
            string dir = Path.Combine(Path.GetTempPath(), "sollavo-dlg-" + Guid.NewGuid().ToString("N"));
            // Creating "sub" also creates dir itself. The subfolder lets a test place an image
            // below the drawing's folder.
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            return dir;
        }

        [Fact]
        public void ProfileOptionsGiveTheScalesInTheirPlaces()
        {
            Accept<frmProfile>(f =>
            {
                Get<RadioButton>(f, "rbtnProfileUnitsFeet").Checked = true;
                Get<AcNumericFBox>(f, "ntxbProfileHScale").DoubleValue = 1;
                Get<AcNumericFBox>(f, "ntxbProfileHScaleEquals").DoubleValue = 200;
                Get<AcNumericFBox>(f, "ntxbProfileVScale").DoubleValue = 1;
                Get<AcNumericFBox>(f, "ntxbProfileVScaleEquals").DoubleValue = 2.5;
                Get<AcColorComboBox>(f, "cboProfileColor").ColorIndex = 3;
                Get<ComboBox>(f, "cboProfileLayer").Text = "Notes";
                Get<TextBox>(f, "txbProfileName").Text = "Road A";
                Get<ComboBox>(f, "cboProfileNameTxStyle").Text = "Simplex";
                Get<RadioButton>(f, "rbtnProfileAnnotationTxRight").Checked = true;
                AcNumericFBox size = Get<AcNumericFBox>(f, "ntxbProfileNameTxSize");
                // A fraction over zero is refused with a warning, not taken as infinity.
                size.Text = "1-0";
                // Registered before Validate so that the warning box the refusal raises is already
                // answered when it appears. Otherwise Validate would block.
                TestSupport.WhenShown<Form>(mb => TestSupport.Click(mb, "OK"));
                Assert.False(size.Validate());
                // The valid value replaces the refused text; the expected Lisp still carries 0.5
                // after the two validations below.
                size.DoubleValue = 0.5;
                // Leaving the box twice validates its text twice.
                size.Validate();
                size.Validate();
            });
            // Scales 1 : 200 and 1 : 2.5 are chosen in the dialog. Under de-DE they would print as
            // "2,5", so the Lisp must still show "2.5" and "1 / 200".
            string lisp = m_ce.CE_DrawProfileOptions(Layers, Styles, "Ground", "Mono", -1);
            Assert.Null(m_failure);
            // Each scale is written as its first box over its Equals box, with the vertical scale
            // before the horizontal one. Colour index 3 is followed by three colour components,
            // and then the chosen layer comes after the colour.
            Assert.StartsWith(" (setq dir zalbezoProfileDir) (setq ProfileName \"Road A\") (setq VScale 1 / 2.5) (setq HScale 1 / 200) (setq m 1) (setq ProfileLayerColor 3 NP 0 255 0) (setq ProfileLayer \"Notes\")", lisp);
            // The Right annotation choice becomes "Right", and the name text size 0.5 follows it
            // directly.
            Assert.Contains(" (setq alignAlign \"Right\") 0.5 (setq PTPM ", lisp);
            Assert.Contains(" (setq ProfileNameTextStyle \"Simplex\")", lisp);
        }

        [Fact]
        public void SectionOptionsGiveEachFlagItsOwnName()
        {
            Accept<frmCrossSectionOptions>(f =>
            {
                Get<AcNumericFBox>(f, "ntxbSectionHScaleEquals").DoubleValue = 2.5;
                Get<CheckBox>(f, "chkbDrawGrid").Checked = false;
                Get<RadioButton>(f, "rbtnStaTxAlignLeft").Checked = true;
                Get<TextBox>(f, "txbStationPrefix").Text = "STA ";
            });
            string lisp = m_ce.CE_DrawSectionOptions(Layers, Styles, "Ground", "Mono", -1);
            Assert.Null(m_failure);
            // vScale was never set, so the dialog's own default of 1 appears, followed by the 2.5
            // typed into the Equals box, written with a point.
            Assert.StartsWith("(progn (setq vScale 1 hScaleEquals 2.5) ", lisp);
            Assert.Contains("(setq sectionLayer \"STA \")", lisp);
            // overwriteSections is not touched by the fill, so this pins the dialog's default.
            Assert.Contains("(setq overwriteSections 1) ", lisp);
            // The cleared grid check box becomes 0.
            Assert.Contains("(setq sectionGrid 0) ", lisp);
            // The Left radio button becomes the quoted word "Left".
            Assert.Contains("(setq staLineTxAlign \"Left\") ", lisp);
            Assert.DoesNotContain("(setq unit \"Meters\")", lisp);
            // The scale text layer and style, preset from the host's current ones, then the suffixes.
            Assert.EndsWith("(setq sectionLayer \"Ground\") (setq sectionLayer \"Mono\") (setq sectionLayer \"\") (setq sectionLayer \"\") ) ", lisp);
        }

        [Fact]
        public void ProfileAnnotationOptionsInTheirOrder()
        {
            Accept<frmProfileAnnotationOptions>(f =>
            {
                Get<AcColorComboBox>(f, "cboElevAnnotationLineColor").ColorIndex = 1;
                Get<ComboBox>(f, "cboElevAnnotationLineLayer").Text = "Notes";
                Get<TextBox>(f, "txbElevAnnotationTxPrefix").Text = "EL=";
                Get<TextBox>(f, "txbElevAnnotationTxSuffix").Text = "ft";
                Get<AcNumericFBox>(f, "ntxbElevAnnotationTxSize").DoubleValue = 0.25;
                Get<NumericUpDown>(f, "numElevAnnotationDecPlaces").Value = 2;
                Get<AcColorComboBox>(f, "cboElevAnnotationTxColor").ColorIndex = 0;
                Get<ComboBox>(f, "cboElevAnnotationTxLayer").Text = "Ground";
                Get<ComboBox>(f, "cboElevAnnotationTxStyle").Text = "Simplex";
                Get<TextBox>(f, "txbStaAnnotationTxPrefix").Text = "STA ";
                Get<TextBox>(f, "txbStaAnnotationTxSuffix").Text = "";
                Get<CheckBox>(f, "chkbAnnotateElevation").Checked = true;
                Get<CheckBox>(f, "chkbAnnotateStation").Checked = true;
            });
            string lisp = m_ce.CE_AnnotateProfileOptions(Layers, Styles, "Ground", "Mono", 1, -1);
            Assert.Null(m_failure);
            // Colour index 1 gives (list 1 255 0 0), and index 0 gives (list 0 0 0 0): the index
            // followed by three components. The two checked boxes become T. The other values
            // follow in the order the controls were filled.
            Assert.EndsWith(")  (list 1 255 0 0) \"Notes\" \"EL=\" \"ft\" 0.25 2 (list 0 0 0 0) \"Ground\" \"Simplex\" \"STA \" \"\" T T)", lisp);
        }

        [Fact]
        public void SectionAnnotationOptionsInTheirOrder()
        {
            Accept<frmCrossSectionAnnotationOptions>(f =>
            {
                Get<AcNumericFBox>(f, "ntxbElevOffsetTxSize").DoubleValue = 0.3;
                Get<NumericUpDown>(f, "numElevOffsetTxDec").Value = 2;
                Get<AcColorComboBox>(f, "cboElevOffsetTxColor").ColorIndex = 2;
                Get<ComboBox>(f, "cboElevOffsetTxLayer").Text = "Notes";
                Get<ComboBox>(f, "cboElevOffsetTxStyle").Text = "Simplex";
                Get<CheckBox>(f, "chkbStackedElevOffAnnotations").Checked = true;
                Get<TextBox>(f, "txbElevAnnotationTxPrefix").Text = "EL ";
                Get<TextBox>(f, "txbOffAnnotationTxPrefix").Text = "";
                Get<TextBox>(f, "txbElevAnnotationTxSuffix").Text = "";
                Get<TextBox>(f, "txbOffAnnotationTxSuffix").Text = " m";
            });
            // Traced from the fill: size 0.3, 2 decimals, colour 2 with 255 255 0, and the stacked
            // check box as 1. Each layer, style, prefix and suffix is wrapped in its own list, and
            // the empty texts stay as "".
            Assert.Equal("(list 0.3 2 2 255 255 0) (list \"Notes\") (list \"Simplex\") 1 (list \"EL \") (list \"\") (list \"\") (list \" m\"))",
                         m_ce.CE_AnnotateSectionOptions(Layers, Styles, "Ground", "Mono", 0, -1));
            Assert.Null(m_failure);
        }

        [Fact]
        public void ExportObjectsOptionsWithAViewerIconAndADefinedPointColour()
        {
            // A blank 16×16 picture under a unique name, to be added as a custom placemark icon.
            string icon = Path.Combine(Path.GetTempPath(), "pin" + Guid.NewGuid().ToString("N") + ".png");
            new System.Drawing.Bitmap(16, 16).Save(icon);
            // The custom icon list is read now so its old contents can be written back at the end,
            // because adding an icon changes it.
            string list = Functions.GetAppPath() + CADConstants.strCustomIconListFName, listed = File.ReadAllText(list);
            bool reopenedWithIt = false;
            Accept<frmExportObjectsToGEOptions>(f =>
            {
                Get<CheckBox>(f, "chkFillPolygon").Checked = true;
                Get<TextBox>(f, "txbName").Text = "Parcels";
                Get<NumericUpDown>(f, "numPointScale").Value = 2;
                foreach (string chk in new[] { "chkIncludeLines", "chkIncludeArcs", "chkIncludeCircles", "chkIncludePoints" })
                    Get<CheckBox>(f, chk).Checked = true;
                // Selects the second tab before the point icon and colour buttons are used.
                Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                // A custom icon added and accepted is listed when the picker opens again.
                Accept<frmPlaceMarkIconPicker>(p =>
                {
                    // Index 2 is the library the custom icon is added to, and the same one that is
                    // searched when the picker opens again.
                    Get<ComboBox>(p, "cboPMIconLibrary").SelectedIndex = 2;
                    // Registered before the add button is clicked, so the file form that click
                    // opens gets the icon's full path.
                    Accept<frmSelectCustomPMIcon>(c => Get<TextBox>(c, "txbFileName").Text = icon);
                    Get<Button>(p, "btnAddCustomPMIcon").PerformClick();
                });
                // Opens the picker whose handler was registered just above. Registration must
                // always come before the click.
                Get<Button>(f, "btnSelectPointIcon").PerformClick();
                Accept<frmPlaceMarkIconPicker>(p =>
                {
                    Get<ComboBox>(p, "cboPMIconLibrary").SelectedIndex = 2;
                    // ItemPanel.GetItem returns null for a name it does not hold. The item is
                    // looked up by file name, so a hit means the icon added in the first opening
                    // was kept.
                    reopenedWithIt = Get<ItemPanel>(p, "itemPanelPMIcon").GetItem(Path.GetFileName(icon)) != null;
                    // Switching to library 1 before accepting makes the chosen point icon come
                    // from that library. The test then expects that library's placemark path and
                    // the PMIconsViewer key in the saved settings.
                    Get<ComboBox>(p, "cboPMIconLibrary").SelectedIndex = 1;
                });
                Get<Button>(f, "btnSelectPointIcon").PerformClick();
                // Choosing Defined colour is what produces the "2  '(255 0 0 255)" part of the
                // result.
                Accept<frmSelectObjectColor>(c => Get<RadioButton>(c, "rbtnDefined").Checked = true);
                Get<Button>(f, "btnDefinePointColor").PerformClick();
            });
            string lisp = m_ce.CE_ExportObjectsToGEOptions(-1);
            Assert.Null(m_failure);
            // Three T-or-nil flags and one digit open the list, whatever values the fill leaves
            // them at.
            Assert.Matches(@"^ '\( (T|nil) (T|nil) (T|nil) \d  '\(", lisp);
            Assert.Contains("2  '(255 0 0 255)", lisp);
            Assert.Contains("/Assets/EGPlacemarkIcons/placemark", lisp);
            Assert.Contains("\"Parcels\" T T T T 2 ", lisp);
            // The icon source is also written to the settings file under ExportObjectsToGE.
            Assert.Equal("PMIconsViewer", new AMS.Profile.Xml(Functions.GetAppPath() + "ZalbeZo.xml").GetValue("ExportObjectsToGE", "_iconKey"));
            Assert.True(reopenedWithIt);
            File.WriteAllText(list, listed);
            // Accepting a custom icon leaves a copy in the custom icons folder, so the copy is
            // deleted here.
            File.Delete(Functions.GetAppPath() + CADConstants.strCustomPMIconsFolder + Path.GetFileName(icon));
        }

        [Fact]
        public void ExportImageOptionsInTheirOrder()
        {
            Accept<frmExportImageGEOptions>(f =>
            {
                Get<RadioButton>(f, "rbtnAutoSaveImage").Checked = true;
                Get<ComboBox>(f, "cboImageFormat").SelectedIndex = 3;
                Get<RadioButton>(f, "rbtnColConvGrayScale").Checked = true;
                Get<NumericUpDown>(f, "numImageOpacity").Value = 80;
                Get<CheckBox>(f, "chkMakeBackGColorTransparent").Checked = true;
                Get<CheckBox>(f, "chkSetScreenshotTiles").Checked = true;
                Get<TextBox>(f, "txbImageName").Text = "Site";
                Get<TextBox>(f, "txbImageDescription").Text = "";
            });
            // Traced from the fill: format index 3 gives "PNG", gray scale gives "GrayScale", and
            // 80% opacity gives 204, since 0.8 × 255 = 204. The two checked boxes and auto save
            // each give "Y", and the name "Site" sits between them.
            Assert.Equal("(list\"\" \"GrayScale\" \"PNG\" 204 \"\" \"\" \"\" \"Y\" \"Site\" \"\" \"Y\")", m_ce.CE_ExportImageToGEOptions(-1));
            Assert.Null(m_failure);
        }

        [Fact]
        public void ImportImageOptionsSaveTheImageBesideTheDrawing()
        {
            // The picture and the drawing passed below share one folder, so the relative name is
            // just "site.png".
            string dir = NewDir(), img = Path.Combine(dir, "site.png");
            Accept<frmImportImageGEOptions>(f =>
            {
                Get<RadioButton>(f, "rbtnRelativePath").Checked = true;
                Get<RadioButton>(f, "rbtnImageCaptureGrayScale").Checked = true;
                Get<NumericUpDown>(f, "numMargin").Value = 10;
                // The file dialog opens only after the options are accepted. This registers its
                // answer while the options dialog is still up.
                AnswerFileDialog(img);
            });
            string lisp = m_ce.CE_ImportImageFromGEOptions(Path.Combine(dir, "site.dwg"), -1, 1, 1, new double[] { 0, 0, 100, 0, 100, 100 }, 3);
            Assert.Null(m_failure);
            // In the Lisp string the full path uses forward slashes, and it is followed by the
            // name relative to the drawing's folder.
            Assert.StartsWith("(ZALBEZO \"" + img.Replace('\\', '/') + "\" \"site.png\" F \"PNG\" ", lisp);
            Assert.Contains(" 10 ", lisp);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MeshOptionsHideForTheAnglePickAndComeBackWithIt()
        {
            // Clears the PolygonSurface MESH setting before the dialog opens.
            new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile).SetValue("PolygonSurface", "MESH", null);
            // Leaving with btnSelAngle makes the call return "SELECT_ANGLE" and no options. The
            // host then picks an angle and hands it back through CE_SetMeshRotation, which returns
            // 1 here.
            Accept<frmPolygonSurfaceOptions>(f => { }, "btnSelAngle");
            Assert.Equal("SELECT_ANGLE", m_ce.CE_ImportPolygonMeshFromGEOptions(-1, 0, 1));
            Assert.Equal(1, m_ce.CE_SetMeshRotation(Math.PI / 6));
            Accept<frmPolygonSurfaceOptions>(f =>
            {
                Get<RadioButton>(f, "rbtnMeshInsidePolygon").Checked = true;
                Get<ComboBox>(f, "cboMeshRes").SelectedIndex = 2;
                Get<ComboBox>(f, "cboUnits").SelectedIndex = 1;
                Get<NumericTextBox>(f, "ntxbDistToRight").DoubleValue = 12.5;
                // Accepting raises a confirmation form, so its OK answer is registered before the
                // accept click.
                TestSupport.WhenShown<frmConfirm>(c => TestSupport.Click(c, "OK"));
            });
            string lisp = m_ce.CE_ImportPolygonMeshFromGEOptions(-1, 0, 1);
            Assert.Null(m_failure);
            Assert.StartsWith("(list ", lisp);
            // The angle comes back in radians: π/6 = 0.5235987755…, right after the resolution
            // index 2.
            Assert.Contains(") 2 0.5235987755", lisp);
            Assert.Contains(" 12.5 ", lisp);
            Assert.EndsWith(" CE_PSUR_POLYGON 0.304800)", lisp);
            // Called again after the options were taken, the rotation call now returns 0 where it
            // returned 1 before.
            Assert.Equal(0, m_ce.CE_SetMeshRotation(0));
        }

        [Fact]
        public void PlacemarkBlockIsTheChosenOne()
        {
            Accept<frmSelectPlacemarkBlock>(f =>
            {
                // The Tree item is checked and its click raised, as a user's pick would. The
                // result gives the block name followed by its description.
                ButtonItem tree = Get<ItemPanel>(f, "itemPanelPMBlock").Items.Cast<ButtonItem>().First(b => b.Name == "Tree");
                tree.Checked = true;
                tree.RaiseClick();
            });
            Assert.Equal("(Tree \"Tree symbol\")", m_ce.CE_SelectPlacemarkBlock(-1));
            Assert.Null(m_failure);
        }

        [Fact]
        public void GeoreferencedImageBelowTheDrawingFolderIsTaken()
        {
            string dir = NewDir(), img = Path.Combine(dir, "sub", "photo.png");
            // One byte is enough, because only the file's path is used.
            File.WriteAllBytes(img, new byte[1]);
            Accept<frmInsertGeoreferencedImage>(f =>
            {
                Get<RadioButton>(f, "rbtnSaveImgRelPath").Checked = true;
                Get<RadioButton>(f, "rbtnOpenDlgDwgFolder").Checked = true;
                Get<CheckBox>(f, "chkBindImage").Checked = true;
                AnswerFileDialog(img);
            });
            string lisp = m_ce.CE_InsertGeoreferencedImage(Path.Combine(dir, "site.dwg"), -1);
            Assert.Null(m_failure);
            // The full path keeps its backslashes, unlike the import-image result. The relative
            // name below the drawing's folder uses a forward slash.
            Assert.Equal("(T(\"" + img + "\" )(\"sub/photo.png\" ))", lisp);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ConfirmationIsSkippedOnceNotWantedAgain()
        {
            AMS.Profile.Xml settings = new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile);
            // Clearing the stored answer makes the first call show the confirmation.
            settings.SetValue("DialogTests", "Confirm", null);
            // Ticking "do not show again" and pressing OK stores that choice under
            // DialogTests/Confirm.
            Accept<frmConfirm>(f => Get<CheckBox>(f, "chkDoNotShowAgain").Checked = true, "btnOK");
            m_ce.CE_ShowConfirmFrm("The surface will be generated.", "DialogTests", "Confirm");
            Assert.Null(m_failure);
            int shown = 0;
            // Every 100 ms this timer counts and closes any open confirmation. If the second call
            // did show one, the test still ends, and shown tells it apart from a skipped form.
            Timer guard = new Timer { Interval = 100 };
            guard.Tick += (s, e) => Application.OpenForms.OfType<frmConfirm>().ToList().ForEach(f => { shown++; f.Close(); });
            guard.Start();
            m_ce.CE_ShowConfirmFrm("The surface will be generated.", "DialogTests", "Confirm");
            guard.Dispose();
            Assert.Equal(0, shown);
        }

        [Fact]
        public void ContourSlopeAndImportOptionsInTheirOrder()
        {
            Accept<frmContourLinesOptions>(f =>
            {
                Get<ComboBox>(f, "cboLayer").Text = "Notes";
                Get<ComboBox>(f, "cboTextStyle").Text = "Simplex";
                // The text is typed directly; under de-DE it must still reach the Lisp as 2.5.
                Get<AcNumericFBox>(f, "ntxbValue").Text = "2.5";
            });
            Assert.Equal("(list \"Notes\" \"Simplex\" 2.5)", m_ce.CE_ContourLinesOptions(Layers, Styles, "Ground", "Mono", -1));
            Accept<frmContourLabelsOptions>(f =>
            {
                Get<ComboBox>(f, "cboLayer").Text = "Ground";
                Get<ComboBox>(f, "cboTextStyle").Text = "Mono";
                Get<AcNumericFBox>(f, "ntxbValue").Text = "0.35";
            });
            Assert.Equal("(list \"Ground\" \"Mono\" 0.35)", m_ce.CE_ContourLabelsOptions(Layers, Styles, "Ground", "Mono"));
            Accept<frmSlopeAnalysisOptions>(f =>
            {
                Get<ComboBox>(f, "cboLayer").Text = "Notes";
                Get<ComboBox>(f, "cboTextStyle").Text = "Mono";
                // The bar's Items collection changes as the ranges text changes, so reading it
                // once is enough for both checks below.
                RangesCol items = f.Controls.OfType<RangeBar>().Single().Items;
                // The open top band reaches as far above the last limit as the scale leaves room, from any first limit.
                Get<TextBox>(f, "txbRanges").Text = "10 20";
                // With "10 20", the second item ends at 10 + 10 / 0.9 = 21.111111, compared to 6
                // decimal places.
                Assert.Equal(10 + 10 / 0.9, items[1].End, 6);
                Get<TextBox>(f, "txbRanges").Text = "0 2 8 20";
                // One range per interval, then the bar's open top band, left transparent.
                Assert.Equal(new[] { 0.0, 2, 8, 20 }, items.Cast<RangeObject>().Select(r => r.Start));
                // "0 2 8 20" gives the items 0–2, 2–8 and 8–20. A fourth item starts at 20, which
                // is why Start has four values and only the first three Ends are checked.
                Assert.Equal(new[] { 2.0, 8, 20 }, items.Cast<RangeObject>().Take(3).Select(r => r.End));
                Assert.Equal(System.Drawing.Color.Transparent, items[3].RangeColor);
            });
            Assert.Equal("(list \"Notes\" \"Mono\" (list 0 2 8 20))", m_ce.CE_SlopeAnalysisOptions(Layers, Styles, "Ground", "Mono", -1));
            Accept<frmImportObjectsFromGEOptions>(f =>
            {
                Get<CheckBox>(f, "chkPolygons").Checked = true;
                Get<CheckBox>(f, "chkOpenPaths").Checked = false;
                Get<CheckBox>(f, "chkPlacemarks").Checked = true;
                Get<CheckBox>(f, "chkPolyElevations").Checked = false;
                Get<CheckBox>(f, "chkPMElevations").Checked = true;
                Get<CheckBox>(f, "chkElevationZero").Checked = false;
                Get<ComboBox>(f, "cboLayer").Text = "Notes";
                Get<ComboBox>(f, "cboTextStyle").Text = "Simplex";
            });
            // The first six numbers follow the six check boxes in the order they are filled: 1 for
            // checked, 0 for cleared.
            Assert.Equal("(list 1 0 1 0 1 0 1 \"Notes\" \"Simplex\")", m_ce.CE_ImportObjectsFromGEOptions(Layers, Styles, "Ground", "Mono", -1, 1));
            Assert.Null(m_failure);
        }

        [Fact]
        public void SavedSettingsComeBackAtTheNextOpening()
        {
            // Start values that no dialog returns, so a reading callback that never ran fails the
            // asserts.
            int meshRes = -1, units = -1;
            string hscale = null, colorType = null;
            int profileColor = -1;
            Accept<frmProfile>(f =>
            {
                Get<AcNumericFBox>(f, "ntxbProfileHScaleEquals").DoubleValue = 250;
                Get<AcColorComboBox>(f, "cboProfileColor").ColorIndex = 5;
            });
            m_ce.CE_DrawProfileOptions(Layers, Styles, "Ground", "Mono", -1);
            Accept<frmProfile>(f =>
            {
                hscale = Get<AcNumericFBox>(f, "ntxbProfileHScaleEquals").Text;
                profileColor = Get<AcColorComboBox>(f, "cboProfileColor").ColorIndex;
            }, "btnCancel");
            m_ce.CE_DrawProfileOptions(Layers, Styles, "Ground", "Mono", -1);

            // Sets the PolygonSurface MESH setting to true before the mesh dialog opens.
            new AMS.Profile.Xml(Functions.GetAppPath() + Interface._settingsFile).SetValue("PolygonSurface", "MESH", true);
            Accept<frmPolygonSurfaceOptions>(f =>
            {
                Get<ComboBox>(f, "cboMeshRes").SelectedIndex = 1;
                Get<ComboBox>(f, "cboUnits").SelectedIndex = 3;
            });
            m_ce.CE_ImportPolygonMeshFromGEOptions(-1, 0, 1);
            Accept<frmPolygonSurfaceOptions>(f =>
            {
                meshRes = Get<ComboBox>(f, "cboMeshRes").SelectedIndex;
                units = Get<ComboBox>(f, "cboUnits").SelectedIndex;
            }, "btnCancel");
            m_ce.CE_ImportPolygonMeshFromGEOptions(-1, 0, 1);

            Accept<frmExportObjectsToGEOptions>(f =>
            {
                Accept<frmSelectObjectColor>(c => Get<RadioButton>(c, "rbtnNone").Checked = true);
                Get<Button>(f, "btnDefineLineColor").PerformClick();
            });
            m_ce.CE_ExportObjectsToGEOptions(-1);
            Accept<frmExportObjectsToGEOptions>(f => colorType = Get<Label>(f, "lblLineColor").Tag.ToString(), "btnCancel");
            m_ce.CE_ExportObjectsToGEOptions(-1);

            Assert.Null(m_failure);
            // The saved 250 comes back as text with three decimals and a point, even under de-DE.
            Assert.Equal("250.000", hscale);
            Assert.Equal(5, profileColor);
            Assert.Equal(new[] { 1, 3 }, new[] { meshRes, units });
            // The None choice for the line colour is kept in the label's Tag and comes back at the
            // next opening.
            Assert.Equal("None", colorType);
        }
    }
}
