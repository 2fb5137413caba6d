/*
 * Licensing, support mail and image enhancement called through Interface as the CAD host calls
 * them, with the servers stand-in running: the licence service always refuses, so each licence
 * call must end in the refusal the code has for it and no key is ever stored; the support form
 * mails through the SMTP stand-in (STARTTLS) into its mail folder; the enhancement service
 * upscales a picture made here. Dialogs and message boxes are answered as a user would.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SOLLAVO.Tests
{
    /// <summary>
    /// Each test gets a new instance, so m_messages starts empty every time. The constructor starts
    /// the servers before it initialises the Interface.
    /// </summary>
    public class LicenseTests
    {
        readonly Interface m_ce = TestSupport.NewInterface();
        /// <summary>
        /// The text of each answered message box, in the order shown. Tests compare the whole list,
        /// so both the count and the order of boxes matter.
        /// </summary>
        readonly List<string> m_messages = new List<string>();

        public LicenseTests()
        {
            TestSupport.StartServers();
            m_ce.CE_InitCE();
        }

        /// <summary>Answers the next message box with button, keeping its text; next runs first (to wait for what the answer opens).</summary>
        void Msg(string button, Action next = null)
        {
            TestSupport.WhenShown<Form>(f =>
            {
                // Uses the private msgbox_text field when the form has one, and falls back to the
                // form's title otherwise.
                m_messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Text);
                // next runs before the click, so a handler for the form the click opens is waiting
                // when that form appears.
                next?.Invoke();
                TestSupport.Click(f, button);
            });
        }

        static T Named<T>(Control root, string name) where T : Control
        {
            // Searches all descendants, not only direct children. First throws if no control has
            // the name.
            return TestSupport.Descendants(root).OfType<T>().First(c => c.Name == name);
        }

        void LogInRefused(frmAccountLogIn login)
        {
            Named<TextBox>(login, "txbEmail").Text = "user@example.com";
            Named<TextBox>(login, "txbPassword").Text = "secret";
            // The refusal box appears during the Log in click, so it is answered first. Cancel
            // then closes the log-in form.
            Msg("OK");
            TestSupport.Click(login, "Log in");
            TestSupport.Click(login, "Cancel");
        }

        [Fact]
        public void GetLicenseWithoutAKeyEndsInTheRefusals()
        {
            // Registration left empty: Activate is refused, the form closed -> "Please register first."
            TestSupport.WhenShown<frmRegisterDemo>(reg =>
            {
                // This answers "Please fill the email address", raised by Activate with the email
                // box left empty. The second answer covers "Please register first.", shown once
                // the form is closed.
                Msg("OK");
                TestSupport.Click(reg, "Activate demo");
                Msg("OK");
                reg.Close();
            });
            Assert.Equal(-51, m_ce.CE_GetLicense(-1, 1));

            // Registration filled -> the demo check refused -> the log-in refused and cancelled.
            TestSupport.WhenShown<frmRegisterDemo>(reg =>
            {
                Named<TextBox>(reg, "txbEmail").Text = "user@example.com";
                foreach (ComboBox cbo in TestSupport.Descendants(reg).OfType<ComboBox>())
                    cbo.SelectedIndex = 0;
                // The OK on the demo refusal opens the log-in form, so the handler for it must be
                // registered inside next, before the button is clicked.
                Msg("OK", () => TestSupport.WhenShown<frmAccountLogIn>(login => LogInRefused(login)));
                TestSupport.Click(reg, "Activate demo");
            });
            Assert.Equal(-15, m_ce.CE_GetLicense(-1, 1));

            Assert.Equal(new[] { "Please fill the email address", "Please register first.", "The maximum number of demo days has been reached.", "The e-mail or the password is not valid." }, m_messages);
            // No features, no evaluation days and no stored key remain after both refusals.
            Assert.Equal(0, m_ce.CE_GetLicenseFeatures());
            Assert.Equal(0, m_ce.CE_GetEvalDays());
            Assert.True(string.IsNullOrEmpty(Interface.GetLicenseKey()));
        }

        [Fact]
        public void TheOtherLicenceCallsEndInTheirRefusals()
        {
            // Each call raises one message box, so one answer is registered before each call. The
            // five texts are then checked in order.
            Msg("OK");
            Assert.Equal(3, m_ce.CE_FreeLicense(-1, 1));
            Msg("OK");
            m_ce.CE_GetLicenseInfo(-1);
            Msg("OK");
            m_ce.CE_UpgradeLicense(-1);
            TestSupport.WhenShown<frmAccountLogIn>(login => LogInRefused(login));
            Assert.Equal(0, m_ce.CE_AccountLogIn(-1));
            TestSupport.WhenShown<frmRegisterDemo>(reg => { Msg("OK"); reg.Close(); });
            m_ce.CE_PauseStartLicense(-1);

            Assert.Equal(new[] { "Unable to find the license information in the registry", "License not installed on this computer.", "ZALBEZO license not found. Enter license first.",
                "The e-mail or the password is not valid.", "Please register first." }, m_messages);
            Assert.Equal(0, m_ce.CE_CheckLicense(1, -1));
            Assert.Equal(0, m_ce.CE_GetLicenseFeatures());
            // The computer ID is the same on every call.
            Assert.Equal(m_ce.CE_ComputerID(), m_ce.CE_ComputerID());
            Assert.True(string.IsNullOrEmpty(Interface.GetLicenseKey()));
        }

        [Fact]
        public void EvaluationFormForTheDaysLeftAndTheSupportChat()
        {
            var seen = new List<string>();
            Action<frmEvalDemo> read = f =>
            {
                // Adds " (no Continue)" when the Continue button is disabled, so the one case that
                // blocks continuing can be seen in the list.
                seen.Add(Named<Label>(f, "lblInfo").Text + (Named<Button>(f, "btnContinueEval").Enabled ? "" : " (no Continue)"));
                f.Close();
            };
            // Traced against the expected texts: 5 and 1 give the days left, with "day" for 1; 0
            // gives the last day with Continue disabled; -1 gives the period-over text.
            foreach (int days in new[] { 5, 1, 0, -1 })
            {
                TestSupport.WhenShown(read);
                m_ce.CE_EvalDemoForm(-1, days);
            }
            TestSupport.WhenShown(read);
            // Setting this property shows the evaluation form for 3 days left, so the reader is
            // registered before the assignment.
            m_ce.CE_ShowEvalForm = 3;
            Assert.Equal(new[] { "Your demo/non-commercial period has until 5 days left.", "Your demo/non-commercial period has until 1 day left.",
                "Last day of the evaluation (no Continue)", "Your not-for-profit/non-commercial period is over.", "Your demo/non-commercial period has until 3 days left." }, seen);

            m_ce.CE_SupportChat(-1);
            // The chat form stays open after the call returns, so it is found among the open forms
            // and closed here.
            frmChat chat = Application.OpenForms.OfType<frmChat>().Single(f => f.Visible);
            chat.Close();
        }

        [Fact]
        public void SupportMailRefusesAnInvalidAddressThenArrivesWithItsAttachment()
        {
            string mail = Path.Combine(TestSupport.Dir, "mail");
            // Mail folders already present are noted so the one this send creates can be found by
            // difference.
            string[] before = Directory.Exists(mail) ? Directory.GetDirectories(mail) : new string[0];
            string attachment = Path.Combine(Path.GetTempPath(), "support-report.txt");
            File.WriteAllText(attachment, "what the user saw");
            TestSupport.WhenShown<frmSupport>(f =>
            {
                Named<TextBox>(f, "txbEmail").Text = "not an address";
                Named<TextBox>(f, "txbMessageDetails").Text = "The viewer does not start.";
                Named<ListBox>(f, "lboxAttachments").Items.Add(attachment);
                Msg("OK");
                // This first send is refused by the address check.
                TestSupport.Click(f, "Send");
                Named<TextBox>(f, "txbEmail").Text = "user@example.com";
                // A file gone since it was attached fails the send, which names the support mailbox.
                Named<ListBox>(f, "lboxAttachments").Items.Add(attachment + ".gone");
                Msg("OK");
                TestSupport.Click(f, "Send");
                // Removing index 1 drops the missing file and keeps the real attachment for the
                // third send.
                Named<ListBox>(f, "lboxAttachments").Items.RemoveAt(1);
                Msg("OK");
                TestSupport.Click(f, "Send");
            });
            m_ce.CE_ContactSupport("CadHost 1.0", -1);

            Assert.Equal(new[] { "The e-mail address is not valid.", "The information could not be delivered. Please contact us at supportdeskzalbezo@mail.example",
                "Your message was sent. Thank you." }, m_messages);
            // Exactly one successful send, so exactly one new folder.
            string sent = Directory.GetDirectories(mail).Except(before).Single();
            Assert.Equal("what the user saw", File.ReadAllText(Path.Combine(sent, "support-report.txt")));
            string body = File.ReadAllText(Path.Combine(sent, "body.txt")).TrimEnd();
            Assert.StartsWith("The viewer does not start.", body);
            // The body ends with the CAD version string passed to CE_ContactSupport.
            Assert.EndsWith("CAD version - CadHost 1.0", body);
            Assert.Contains("From: user@example.com", File.ReadAllText(Path.Combine(sent, "message.eml")));
        }

        [Fact]
        public void FeatureRequestEndsWhereItsHiddenStringsStopIt()
        {
            // Its address check, mail server and addresses are hidden strings (empty here).
            TestSupport.WhenShown<frmRequestFeature>(f =>
            {
                Named<TextBox>(f, "txbMessageDetails").Text = "Export to another format.";
                Named<TextBox>(f, "txbEmail").Text = "user@example.com";
                Msg("OK");
                TestSupport.Click(f, "Send");
                // A second send with the email box emptied raises the second message box.
                Named<TextBox>(f, "txbEmail").Text = "";
                Msg("OK");
                TestSupport.Click(f, "Send");
                f.Close();
            });
            m_ce.CE_RequestNewFeature("CadHost 1.0", -1);

            Assert.Equal("The e-mail address is not valid.", m_messages[0]);
            Assert.Equal("zalbezo", m_messages[1]);   // hidden texts (empty here) around the product name
        }

        [Fact]
        public void EnhancedImageHasTheUpscaledSizeAndAStoppedServiceGivesZero()
        {
            string dir = Path.Combine(Path.GetTempPath(), "enhance-test");
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "in.png");
            using (Bitmap bmp = new Bitmap(64, 48))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.FillEllipse(Brushes.Red, 8, 8, 40, 30);
                bmp.Save(input);
            }
            // Twice on the same picture: the first upload must not keep it open.
            foreach (int factor in new[] { 2, 4 })
            {
                string output = Path.Combine(dir, "out" + factor + ".jpg");
                File.Delete(output);
                Assert.Equal(1, m_ce.CE_EnhanceDeepImageAI(input, output, factor, "key", -1));
                // Disposing the image releases the output file before the next loop or later
                // cleanup.
                using (Image img = Image.FromFile(output))
                    Assert.Equal(new Size(64 * factor, 48 * factor), img.Size);
            }

            // The app's Settings.Default is reached through reflection, so the service URL can be
            // changed for this call only.
            SettingsBase settings = (SettingsBase)typeof(Interface).Assembly.GetType("SOLLAVO.Properties.Settings").GetProperty("Default").GetValue(null);
            object url = settings["ImageEnhanceServiceUrl"];
            // With no service answering, the call returns 0 instead of 1.
            settings["ImageEnhanceServiceUrl"] = "http://127.0.0.1:9/enhance";   // nothing listens there
            try
            {
                Assert.Equal(0, m_ce.CE_EnhanceDeepImageAI(input, Path.Combine(dir, "none.jpg"), 2, "key", -1));
            }
            finally
            {
                // Restored in finally so that later tests use the configured service URL even if
                // the assert fails.
                settings["ImageEnhanceServiceUrl"] = url;
            }
        }
    }
}
