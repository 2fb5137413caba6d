/*
 * Wraps calls to a license web service that reads and updates subscription data: plan price,
 * cancellation, reactivation, order features, last-checked date, next charge date and status. Each
 * WS wrapper either calls the service directly or starts the async call and blocks until its
 * completion handler raises a shared flag. RenewSubscription chains these wrappers into an
 * interactive renewal flow, and it compares and writes server dates in Pacific time from
 * GetPacificStandardTime. CE_GetLicense is the entry point: it finds a license key, falling back
 * to demo registration, a demo check or an account login, then requests a floating license and
 * sends result -17 into RenewSubscription.
 */
#pragma warning disable 435
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using static System.Buffer;
using static System.Environment;
using static System.String;
using static System.Threading.Thread;


namespace SOLLAVO
{
  public partial class Interface : IManagedInterface
  {
    #region public static bool WSGetPlanPrice(ref LicenseServiceClass ls, string planID, out string planPrice, bool async)
    /// <summary>
    /// Returns false, leaving planPrice empty, when the user cancels the wait form (sync path) or
    /// when WaitForWebMethodCompleted reports failure (async path); otherwise the service's price
    /// string is in planPrice.
    /// </summary>
    public static bool WSGetPlanPrice(ref LicenseService.LicenseServiceClass ls, string planID, out string planPrice, bool async = false) {
      // The chained assignment initializes the out parameter, which must be set before any return,
      // and also the local that the completion handler writes.
      string sres = planPrice = "";
      if (async == false) {
        // Pumping the message queue lets a Cancel click on the wait form be processed before
        // IsWaitFrmCanceled checks for it.
        Application.DoEvents();
        if (IsWaitFrmCanceled()) {
          return false;
        }

        planPrice = ls.GetPlanPrice(planID);

        return true;
      }

      // async
      // Get plan price of selected plan
      ls.GetPlanPriceAsync(planID);


      // The lambda captures this local, so passing it by ref to the wait loop refers to the same
      // storage the handler writes, and the handler's assignment ends the wait.
      bool methodCompleted = false;
      ls.GetPlanPriceCompleted += (sender, e) => {
        // On a service error, the handler closes the wait form and shows the message; sres stays
        // empty in that case.
        if (e.Error != null) {
          CloseWaitFrm();
          Application.ExitThread();
          popUpG(Functions.TAMSG(1328, "Error PP 512 :") + e.Error.Message, MessageBoxIcon.Exclamation, true);
        }
        else sres = e.Result;
        // The flag is set in both branches so the waiting loop is released even when the call
        // failed.
        methodCompleted = true;
      };

      // Wait for completion - because web method running asynchronously
      if (WaitForWebMethodCompleted(ref methodCompleted) == false) {
        return false;
      }

      // The result is copied out only after a successful wait, so a failed wait still returns an
      // empty price.
      planPrice = sres;
      return true;
    }
    #endregion

    /// <summary>
    /// Returns the service's integer result; RenewSubscription treats 1 as meaning the subscription
    /// is canceled.
    /// </summary>
    public static int WSIsSubscriptionCanceled(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, bool async = false) {
      if (async == false) {
        Application.DoEvents();
        return (ls.IsSubscriptionCanceled(accessKey, programID));
      }
      else {
        ls.IsSubscriptionCanceledAsync(accessKey, programID);
        bool methodCompleted = false;
        // With a starting value of 0, an async error, which never assigns e.Result, reads as "not
        // canceled" to RenewSubscription.
        int canceled = 0;
        ls.IsSubscriptionCanceledCompleted += (sender, e) => {
          if (e.Error != null) {
            CloseWaitFrm();
            Application.ExitThread();
            MessageBox.Show($"Error IS 807 :\r" + e.Error.Message, "ZALBEZO Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else canceled = e.Result;
          methodCompleted = true;
        };
        WaitForWebMethodCompleted(ref methodCompleted);
        return (canceled);
      }
    }

    /// <summary>
    /// RenewSubscription treats 0 as successful reactivation and any other value as failure.
    /// </summary>
    public static int WSSetSubscriptionActive(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, bool async = false) {
      if (async == false) {
        Application.DoEvents();
        return (ls.SetSubscriptionActive(accessKey, programID));
      }
      else {
        ls.SetSubscriptionActiveAsync(accessKey, programID);
        bool methodCompleted = false;
        // Starting at 1 means an async error, which never assigns e.Result, is seen by
        // RenewSubscription as a failed reactivation.
        int res = 1;
        ls.SetSubscriptionActiveCompleted += (sender, e) => {
          if (e.Error != null) {
            CloseWaitFrm();
            Application.ExitThread();
            MessageBox.Show($"Error WS 811 :\r" + e.Error.Message, "ZALBEZO Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else res = e.Result;
          methodCompleted = true;
        };
        WaitForWebMethodCompleted(ref methodCompleted);
        return (res);
      }
    }

    /// <summary>
    /// The features value is passed through unchanged; RenewSubscription passes -1 and
    /// CE_GetLicense's success path passes 0 directly to the service.
    /// </summary>
    public static bool WSSetOrderFeatures(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, int features, bool async = false) {
      if (async == false) {
        Application.DoEvents();
        return (ls.SetOrderFeatures(accessKey, programID, features));
      }
      else {
        ls.SetOrderFeaturesAsync(accessKey, programID, features);
        bool methodCompleted = false;
        // Stays false when the async call reports an error.
        bool bres = false;
        ls.SetOrderFeaturesCompleted += (sender, e) => {
          if (e.Error != null) {
            CloseWaitFrm();
            Application.ExitThread();
            MessageBox.Show($"Error WS 801 :\r" + e.Error.Message, "ZALBEZO Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else bres = e.Result;
          methodCompleted = true;
        };
        WaitForWebMethodCompleted(ref methodCompleted);
        return (bres);
      }
    }

    /// <summary>
    /// The date string is sent as given; RenewSubscription formats it as "yyyy-M-d HH:m:ss" in
    /// Pacific time.
    /// </summary>
    public static bool WSSetOrderLastCheckedDate(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, string lastCheckedDate, bool async = false) {
      if (async == false) {
        Application.DoEvents();
        return (ls.SetOrderLastCheckedDate(accessKey, programID, lastCheckedDate));
      }
      else {
        ls.SetOrderLastCheckedDateAsync(accessKey, programID, lastCheckedDate);
        bool methodCompleted = false;
        bool bres = false;
        ls.SetOrderLastCheckedDateCompleted += (sender, e) => {
          if (e.Error != null) {
            CloseWaitFrm();
            Application.ExitThread();
            MessageBox.Show($"Error SS 904 :\r" + e.Error.Message, "ZALBEZO Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else bres = e.Result;
          methodCompleted = true;
        };
        WaitForWebMethodCompleted(ref methodCompleted);
        return (bres);
      }
    }

    /// <summary>
    /// A return of 0 is success for RenewSubscription; any other code is shown to the user.
    /// </summary>
    public static int WSSetSubscriptionNextChargeDate(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, string snextChargeDate, bool async = false) {
      if (async == false) {
        Application.DoEvents();
        return (ls.SetSubscriptionNextChargeDate(accessKey, programID, snextChargeDate));
      }
      else {
        ls.SetSubscriptionNextChargeDateAsync(accessKey, programID, snextChargeDate);
        bool methodCompleted = false;
        // Starting at 1 makes an async error look like a failed update to RenewSubscription.
        int res = 1;
        ls.SetSubscriptionNextChargeDateCompleted += (sender, e) => {
          if (e.Error != null) {
            CloseWaitFrm();
            Application.ExitThread();
            MessageBox.Show($"Error SS 903 :\r" + e.Error.Message, "ZALBEZO Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else res = e.Result;
          methodCompleted = true;
        };
        WaitForWebMethodCompleted(ref methodCompleted);
        return (res);
      }
    }

    /// <summary>
    /// Same shape as WSGetPlanPrice: false means canceled or failed wait, true means res holds the
    /// service value.
    /// </summary>
    public static bool WSGetSubscriptionStatus(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, out int res, bool async = false) {
      // Both the out parameter and the captured local start at 1, the value the inline note marks
      // as active.
      int ires = res = 1; // active
      if (async == false) {
        Application.DoEvents();
        if (IsWaitFrmCanceled()) {
          return false;
        }

        res = ls.GetSubscriptionStatus(accessKey, programID);

        return true;
      }

      // async
      bool methodCompleted = false;
      ls.GetSubscriptionStatusCompleted += (sender, e) => {
        if (e.Error != null) {
          CloseWaitFrm();
          Application.ExitThread();
          popUpG(Functions.TAMSG(1330, "Error GS 910 :") + e.Error.Message, MessageBoxIcon.Exclamation, true);
        }
        else ires = e.Result;
        methodCompleted = true;
      };


      // Get Subscription Status
      ls.GetSubscriptionStatusAsync(accessKey, programID);


      // Wait for completion - because web method running asynchronously
      if (WaitForWebMethodCompleted(ref methodCompleted) == false) {
        return false;
      }

      // res is overwritten only after the wait succeeds, so on failure it keeps the initial 1.
      res = ires;
      return true;
    }

    /// <summary>
    /// Takes one of two paths depending on whether the server's order features equal -1: the
    /// expired-license path sends the user to the web store, and the other path restarts the
    /// billing cycle through the service.
    /// </summary>
    private static void RenewSubscription(string accessKey, int programID, ref LicenseService.LicenseServiceClass ls, IWin32Window w, bool silent = true) {
      ProgramInfo pi = GetProgramInfo(programID);
      // A null owner is turned into handle -1 for DisplayWaitFrm.
      int Hwnd = w == null ? -1 : w.Handle.ToInt32();
      // The value -1 is the same one this method writes back at the end of a restarted billing
      // cycle.
      if (WSGetOrderFeatures(ref ls, accessKey, programID) == -1) {
        // License expired

        if (silent) {
          // Remind at most once a day
          string sLastCheckedDate;
          // - Get LastCheckedDate from server
          if (WSGetOrderLastCheckedDate(ref ls, accessKey, pi.ProgramID, out sLastCheckedDate) == false) return;

          // The server date uses non-padded month, day and minute with a two-digit hour and
          // seconds, and en-US culture so parsing does not depend on the machine's settings.
          DateTime dtLastCheckedDate;
          // If parsing fails, the once-a-day limit is skipped and the prompt below is shown.
          if (DateTime.TryParseExact(sLastCheckedDate, "yyyy-M-d HH:m:ss", new CultureInfo("en-US"), DateTimeStyles.None, out dtLastCheckedDate)) {
            // compare to now
            TimeSpan ts = GetPacificStandardTime() - dtLastCheckedDate;
            // TimeSpan.Days counts whole days only: 23 hours since the last check gives 0 and
            // returns silently, while 25 hours gives 1 and continues to the prompt.
            if (ts.Days < 1) return;
            // In all other cases, forcefully to remind
          }
        }

        if (MessageBox.Show(w, Functions.GetTranslatedMessage(1849,
          "License for this product has expired.\r" +
          "Renew my license now."),
          Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) {
          // They said no, go back.
          return;
        }

        MessageBox.Show(w, Functions.GetTranslatedMessage(1850, "Thank you for trying out the enhanced features.\r" +
                                                                "Please log back in your web account under https://www.zalbezo.example/buy/ in the next step for renewal."),
          Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK);

        // Email and invoice ID are URL-escaped with null replaced by empty, so a failed lookup
        // still yields a well-formed query string.
        string sEmail = WSGetUserEmail(ref ls, accessKey);
        string sInvoiceID = WSGetInvoiceID(ref ls, accessKey, pi.ProgramID);
        string sStoreUrl = "https://shop.zalbezo.example/index.php?controller=authentication&back=GEN_download_site&email_code=" + Uri.EscapeDataString(sInvoiceID ?? "") + "&email=" + Uri.EscapeDataString(sEmail ?? "");
        // Failure to launch a browser is ignored so the renewal prompt never throws out of this
        // method.
        try {
          // Goto Web Account
          Process.Start(sStoreUrl);
        }
        catch {
        }
        return;
      }

      // License Usage Expired
      if (MessageBox.Show(w, Functions.GetTranslatedMessage(1864,
        "Thank you for trying out the enhanced features!\r" +
        "Would you like to re-start your new billing cycle today?"),
        Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) {
        // They said no, go back.
        return;
      }

      // The wait form stays open across the license-count and price lookups and is closed before
      // each message box below.
      DisplayWaitFrm(Functions.GetTranslatedMessage(1851, "Checking …") + "\r" + Functions.GetTranslatedMessage(329, "Please wait …"), Hwnd, true);
      int totalNumberOfUsers;
      if (WSGetNumberOfLicenses(ref ls, accessKey, programID, out totalNumberOfUsers) == false) {
        return;
      }
      // A count of zero or less stops the flow before any price is fetched.
      if (totalNumberOfUsers <= 0) {
        CloseWaitFrm();
        MessageBox.Show(w, Functions.GetTranslatedMessage(1852,
          "No license available."),
          Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK);
        return;
      }

      string sPrice;
      // Get renewal plan annual price
      if (WSGetPlanPrice(ref ls, pi.PlanID, out sPrice) == false) return;
      double annualPrice;
      // double.TryParse uses the current culture, so the decimal separator in the server's price
      // must match the machine's culture.
      if (double.TryParse(sPrice, out annualPrice) == false) {
        CloseWaitFrm();
        MessageBox.Show(w, Functions.GetTranslatedMessage(1854,
          "Plan price is not a number."),
          Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      string sTitle = Functions.GetTranslatedMessage(1857,
        "Subscription Starter Pack Notice");
      string sLink = "https://www.zalbezo.example/starterpacks/";
      // The link text joins the title, the link and pi's string form.
      string sLinkText = sTitle + sLink + pi + ".";
      // Total fee is users times the per-user price; for example, 3 users at 120 gives 360.
      double famt = totalNumberOfUsers * annualPrice;
      
      // The culture chosen here only affects how the amounts are formatted in the message below.
      CultureInfo ctrInfo;
      if (GetLang() == "zh")
          ctrInfo = new CultureInfo("zh-CN");
      else
          ctrInfo = new CultureInfo("en-US");

      string sMsg;
      // The multi-user message fills {0}, {1} and {2}; the single-user message uses only {0},
      // filled with the per-user price, which equals the total for one user.
      if (totalNumberOfUsers > 1)
      {
          sMsg = string.Format(ctrInfo, Functions.GetTranslatedMessage(1854, "You are missing ${0} renewal fee for license of {1} users (${2} per user).\r\n" +
  "Thank you for trying out this premium add-on feature."), famt,
  totalNumberOfUsers, annualPrice);
      }
      else
      {
          sMsg = string.Format(ctrInfo, Functions.GetTranslatedMessage(1855, "You are missing ${0} renewal fee for your license.\r\n" +
            "Thank you for trying out this premium add-on feature."), annualPrice);
      }
      sMsg += "\r\n\r\n" +
        Functions.GetTranslatedMessage(1856, "Would you like to contribute by purchasing/subscribing the plan?");
      CloseWaitFrm();
      frmMessageBoxLink frmMsgBox = new frmMessageBoxLink(w, sMsg, sLinkText);
      frmMsgBox.ShowDialog();

      // Only an explicit Yes in the link dialog continues; closing the dialog any other way leaves
      // the subscription unchanged.
      if (frmMsgBox.DialogResult != DialogResult.Yes) {
        return;
      }

      DisplayWaitFrm(Functions.GetTranslatedMessage(1858,
        "Wait a moment …") + "\r" + Functions.GetTranslatedMessage(329, "Please wait …"), Hwnd);
      // A canceled subscription must be reactivated first; any non-zero reactivation result stops
      // before the charge date is touched.
      if (WSIsSubscriptionCanceled(ref ls, accessKey, programID) == 1) {
        if (WSSetSubscriptionActive(ref ls, accessKey, programID) != 0) {
          CloseWaitFrm();
          MessageBox.Show(w, Functions.GetTranslatedMessage(1859,
            "Your subscription can not be reactivated."),
            "ZALBEZO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
      }

      // One timestamp is taken and reused so the next charge date and the new last-checked date
      // match exactly.
      DateTime pacificDateTime = GetPacificStandardTime();

      string snextChargeDate = pacificDateTime.ToString("yyyy-M-d HH:m:ss", new CultureInfo("en-US"));
      int res = WSSetSubscriptionNextChargeDate(ref ls, accessKey, programID, snextChargeDate);
      // Any non-zero code is appended to the message shown to the user.
      if (res != 0) {
        CloseWaitFrm();
        MessageBox.Show(w, Functions.GetTranslatedMessage(1860,
          "Couldn't update next billing date, please contact support: ") + res,
          Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      // The results of these two final writes are not checked; the success message is shown
      // regardless.
      WSSetOrderFeatures(ref ls, accessKey, programID, -1);
      string sNewLastCheckedDate = pacificDateTime.ToString("yyyy-M-d HH:m:ss", new CultureInfo("en-US"));
      WSSetOrderLastCheckedDate(ref ls, accessKey, pi.ProgramID, sNewLastCheckedDate);
      CloseWaitFrm();
      MessageBox.Show(w, Functions.GetTranslatedMessage(1861,
        "Your account has been updated.\r" +
        "Please log back in to avoid more missing payments. Thank you!"),
        Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK);
    }

    #region public static DateTime GetPacificStandardTime()
    /// <summary>
    /// The Windows zone id "Pacific Standard Time" includes daylight-saving rules, so the result is
    /// the current Pacific wall-clock time; FindSystemTimeZoneById throws if the zone is missing
    /// from the system.
    /// </summary>
    public static DateTime GetPacificStandardTime() {
      // Current time in pacific standard time
      DateTime utcTime = DateTime.UtcNow;
      TimeZoneInfo pstZone = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");
      DateTime pstTime = TimeZoneInfo.ConvertTimeFromUtc(utcTime, pstZone);
      return pstTime;
    }
    #endregion

    /// <summary>
    /// Returns 0 on success; -51 if demo registration is declined, -15 if login fails, -1 if no key
    /// is found, -16 if there is no network, -22 if no computer ID can be read, -6 on any
    /// exception; otherwise it returns the service or demo-check code.
    /// </summary>
    public int CE_GetLicense(int Hwnd, int verbose) {
      try {
        // Because verbose is reset to 1 here, the verbose != 0 branches below run whatever value
        // the caller passed.
        verbose = 1;
        int res;
        string accessKey = GetLicenseKey();
        DisplayWaitFrm(Functions.GetTranslatedMessage(1881, "Checking license …") + "\r" + Functions.GetTranslatedMessage(329, "Please wait …"), Hwnd);
        IWin32Window w = null;
        if (verbose != 0) {
          // With no host handle, a new topmost Form becomes the owner so the dialogs appear above
          // other windows.
          if (Hwnd == -1) w = new Form() { TopMost = true };
          else w = GetAcadWindow(Hwnd);
        }
        LicenseService.LicenseServiceClass ls = new LicenseService.LicenseServiceClass();
        // The timeout is in milliseconds, so 60000 allows each synchronous call 60 seconds.
        ls.Timeout = 60000;
        // No stored key: register the demo if needed, try the demo license, and fall back to an
        // account login.
        if (IsNullOrEmpty(accessKey)) {
          // The "VerifyDemo" setting acts as a marker, so the registration dialog appears only
          // until it has been stored once.
          if (IsNullOrEmpty(GetLicenseKey("VerifyDemo"))) {
            // Verify Demo
            CloseWaitFrm();
            frmRegisterDemo frmRegDemo = new frmRegisterDemo();
            frmRegDemo.ShowDialog(w);
            if (frmRegDemo.DialogResult != DialogResult.OK) {
              MessageBox.Show(w, Functions.TAMSG(1011, "Please register first."), Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              return (-51);
            }
            SetLicenseKey("VerifyDemo", "registered");
          }
          // check demo first
          res = CheckDemoLicense(Hwnd, verbose);
          // Any non-negative demo result counts as a valid license and is reported as 0.
          if (res >= 0) {
            CloseWaitFrm();
            return 0;
          }

          CloseWaitFrm();
          // An invalid demo license file opens the evaluation form and returns that code instead
          // of offering a login.
          if (res == (int)LicenseErrorStatus.LicFileInvalid) {
            CE_EvalDemoForm(Hwnd, 0);
            return res;
          }

          // A login result of 0 means the login did not succeed; otherwise the key it stored is
          // re-read.
          if (CE_AccountLogIn(Hwnd) == 0) return -15;
          else accessKey = GetLicenseKey();
        }

        if (IsNullOrEmpty(accessKey)) {
          CloseWaitFrm();
          return -1;
        }

        if (!NetworkInterface.GetIsNetworkAvailable()) {
          CloseWaitFrm();
          return -16;
        }

        string userName = UserName;
        string compID = GetComputerID(ref ls);
        Application.DoEvents();
        // An empty computer ID stops the check, because the service request below needs it.
        if (IsNullOrEmpty(compID)) {
          CloseWaitFrm();
          if (verbose != 0) {
            MessageBox.Show(w, Functions.GetTranslatedMessage(1876,
                              "WMI 无法获取主板和CPU信息，教程窗口无法显示。"),
                              Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          return (-22);
        }

        // The key is sent with a colon and the major version appended, for example key K with
        // version 5.x becomes "K:5".
        res = ls.GetAvailableFloatingLicense(accessKey + ":" + m_Version.Major.ToString(), compID, userName);
        // The decrypted key is split on colons and its third field is the program ID; a
        // non-numeric field leaves 0, and fewer than three fields throws and ends in the catch
        // with -6.
        string[] temp2 = Decrypt(accessKey).Split(':');
        int programID = 0;
        Int32.TryParse(temp2[2], out programID);
        CloseWaitFrm();
        // Code -17 starts the renewal flow; res keeps -17 and still passes through the message
        // switch below.
        if (res == -17) {
          RenewSubscription(accessKey, programID, ref ls, w);
          res = -17;
        }
        // On success, features come from the local program info, the local LastCheckedDate is
        // stored in local time as "yyyy-M-d H:m:s", and the server's order features are reset to
        // 0.
        if (res == 0) {
          m_Features = GetProgramInfo(programID).Features;
          SetLicenseKey("LastCheckedDate", DateTime.Now.ToString("yyyy-M-d H:m:s", new CultureInfo("en-US")));
          ls.SetOrderFeatures(accessKey, programID, 0);
        }
        else {
          if (verbose != 0) {
            switch (res) {
              case (int)LicenseErrorStatus.BetaTestingExpired:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1381, "This version has expired. \r" +
                  "Please go to zalbezo.example for upgrade."),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.AccessKeyNotActive:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1382, "AccessKeyNotActive"),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.AccessKeyExpired:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1383,
                  "License expired.\r" +
                  "Please log in to your web account for renewal.\r" +
                  "Alternatively email support@zalbezo.example."),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.ComputerIdNotExist:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1384,
                  "This product may not be able to run on this device, because there is no available license. \r" +
                  "Please log in to your web account to gain additional license."),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.ComputerIdNotFound:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1385,
                  "ComputerID not found"),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.AccessKeyInvalid:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1386,
                  "License key is invalid. Please try again. \r" +
                  "Please log in to your web account for non-expiring license: " +
                  "Download Software > License Key > Reveal License Key."),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.NoLicenseLeft:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1388,
                  "No license left. \r" +
                  "Log in your web account for more users or trial available subscriptions."),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.FloatingLicenseNeedUpgrade:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1412,
                  "Please login ZALBEZO web, renew the license from active subscription."),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.UnsupportedMachine:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1486,
                  "This version has expired. \r" +
                  "Please go to zalbezo.example for upgrade."),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              case (int)LicenseErrorStatus.SubscriptionCanceled:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1880, 
                  "This subscription plan has been cancelled. Please wait for the next plan to be announced."),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              // restricted usage
              case (int)LicenseErrorStatus.LicenseFeaturesNoAccess:
                MessageBox.Show(w, Functions.GetTranslatedMessage(1862,
                  "No access for this feature"),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
              // needs upgrade
              case (int)LicenseErrorStatus.LicenseUpgradeRequired:
                // The status is recorded before the prompt so it is set whether or not the user
                // agrees to upgrade.
                LastErrorEstatus = LicenseErrorStatus.LicenseUpgradeRequired;
                if (MessageBox.Show(w, Functions.GetTranslatedMessage(1919,
                                     "New version detected. \r" +
                                     "For upgrading obsolete version of software, please log in and associate your license account.\r" +
                                     "Would you like it now?"),
                                   Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                  CE_UpgradeLicense(Hwnd);
                  break;
                }
                // If the user declines the upgrade, the demo check's result replaces res and is
                // what this method returns; only a result of 0 shows the account message.
                res = CheckDemoLicense(Hwnd, verbose);
                if (res != 0) break;
                // Create Local Account
                MessageBox.Show(w,
                  Functions.GetTranslatedMessage(1990,
                    "This version requires an account; you can create a complimentary one: \r" +
                    "Would you like to create one on zalbezo.example to activate your license?\r" ),
                  Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK);
                break;
              case (int)LicenseErrorStatus.UnknownError:
              default:
                // The enum name of the code is appended; a value not defined in the enum prints as
                // its number.
                MessageBox.Show(w, Functions.GetTranslatedMessage(1388, "No license left. \r" +
                  "Log in your web account for more users or trial available subscriptions.") + ", Error : " + ((LicenseErrorStatus)res).ToString() + ".", Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
            }
          }
        }

        return res;
      }
      catch (Exception ex) {
        CloseWaitFrm();
        IWin32Window w = null;
        if (Hwnd == -1) w = new Form() { TopMost = true };
        else w = GetAcadWindow(Hwnd);
        MessageBox.Show(w, $"Unhandled exception Error: {ex.Message}", Functions.GetTranslatedMessage(231, "Notice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return (-6);
      }
    }
  } // public class
}
