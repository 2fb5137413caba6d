/*
 * Holds the licensing members of the Interface class: the license key lives in the registry, and
 * the LicenseService SOAP client frees floating seats, lists seat usage and checks subscriptions
 * and upgrade counts. Server and local return codes are turned into translated warning boxes. Most
 * public entry points follow the same order: resolve an owner window from the handle, where -1
 * means no host window; read the key from the registry; check that a network is up; then create a
 * service client with no timeout. The class shares m_Features, m_evalDays, LastErrorEstatus and
 * the single privacy-policy form with the rest of Interface.
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Web.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Data;

namespace SOLLAVO
{
    /// <summary>
    /// The interface class to communicate with zalbezo.
    /// </summary>
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// Asks the license server to release this computer's floating seat and returns the
        /// server's code, or a local ReturnValue code when a step fails before the call. With
        /// verbose at 0 it shows nothing and only returns the code.
        /// </summary>
        public int CE_FreeLicense(int Hwnd, int verbose)
        {
            try
            {
                // Stays null when verbose is 0, because no message box will be shown then.
                System.Windows.Forms.IWin32Window owner = null;
                if (verbose != 0)
                {
                    // A handle of -1 means there is no host window, so a new top-most form is used
                    // as the owner to keep the boxes above other windows.
                    if (Hwnd == -1)
                    {
                        owner = new Form() { TopMost = true };
                    }
                    else
                    {
                        owner = GetAcadWindow(Hwnd);
                    }
                }

                // The key is read from the current user's settings first, then from the
                // machine-wide settings (see GetLicenseKey).
                string licenseKey = GetLicenseKey(ZALBEZO_ID);
                if (String.IsNullOrEmpty(licenseKey))
                {
                    if (verbose != 0)
                    {
                        if (verbose != 0)
                        {
                            MessageBox.Show(owner, Functions.GetTranslatedMessage(1414, "Unable to find the license information in the registry"), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    return (int)ReturnValue.LicenseNotFound;
                }

                // Checked before the client is built, so a machine with no network returns
                // NetworkNotReady right away instead of waiting on a call that cannot succeed.
                if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    if (verbose != 0)
                    {
                        MessageBox.Show(owner, Functions.GetTranslatedMessage(494, "No network connection available"), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return (int)ReturnValue.NetworkNotReady;
                }

                LicenseService.LicenseServiceClass licWS = new LicenseService.LicenseServiceClass();
                // Infinite timeout: the call blocks the calling thread until the server answers or
                // the connection fails, and a failure lands in the catch below.
                licWS.Timeout = System.Threading.Timeout.Infinite;

                // The overload taking the client passes it by ref. The server needs the computer
                // ID to know which seat to release, so an empty ID stops here with the Exception
                // code.
                string computerID = GetComputerID(ref licWS);
                if (String.IsNullOrEmpty(computerID))
                {
                    if (verbose != 0)
                    {
                        MessageBox.Show(owner, Functions.GetTranslatedMessage(1876, "Cannot obtain computer id to remove floating license"), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return (int)ReturnValue.Exception;
                }

                int ceErrorWS = licWS.FreeFloatingLicense(licenseKey, computerID);
                if (ceErrorWS == (int)ReturnValue.Success)
                {
                    // Clearing the cached feature mask means CE_GetLicenseFeatures reports no
                    // features once the seat has been given back. Any other code leaves the mask
                    // unchanged.
                    m_Features = 0;
                }

                if (verbose != 0)
                {
                    // Maps the server's code to a translated warning. Codes without a case of
                    // their own, including any the server adds later, get the general provisioning
                    // text.
                    switch ((ReturnValue)ceErrorWS)
                    {
                        case ReturnValue.InvalidLicense:
                            MessageBox.Show(owner, Functions.GetTranslatedMessage(1393, "The license key is invalid"), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case ReturnValue.LicenseExpired:
                            MessageBox.Show(owner, Functions.GetTranslatedMessage(1391, "The license key has expired"), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case ReturnValue.LicenseNotProvisioned:
                            MessageBox.Show(owner, Functions.GetTranslatedMessage(1390, "The license key could not be provisioned"), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case ReturnValue.MaximumProvisionsReached:
                            MessageBox.Show(owner, Functions.GetTranslatedMessage(1389, "The license key has previously been provisioned the maximum number of times for this computer. No provisions remain."), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case ReturnValue.ProvisioningNotAllowed:
                            MessageBox.Show(owner, Functions.GetTranslatedMessage(1395, "Floating licenses cannot be provisioned. Enter a node locked license key."), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case ReturnValue.LicenseTypeError:
                            MessageBox.Show(owner, Functions.GetTranslatedMessage(1392, "The license type is invalid"), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;

                        default:
                            MessageBox.Show(owner, Functions.GetTranslatedMessage(1394, "Unable to provision the specified license key"), Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                    }
                }

                return ceErrorWS;
            }
            catch
            {
                // Any exception, whether from the registry, the network or the service, becomes
                // the Exception code, with no message even when verbose is set.
                return (int)ReturnValue.Exception;
            }
        }

        private static bool SetRegistryKey(Microsoft.Win32.RegistryKey hkey, string keyPath, string keyName, string keyVal)
        {
            try
            {
                Microsoft.Win32.RegistryKey hklm = hkey.CreateSubKey(keyPath, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                System.Security.AccessControl.RegistrySecurity rs = hklm.GetAccessControl();
                string user = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                rs.AddAccessRule(new System.Security.AccessControl.RegistryAccessRule(user,
                     System.Security.AccessControl.RegistryRights.QueryValues | System.Security.AccessControl.RegistryRights.SetValue | System.Security.AccessControl.RegistryRights.CreateSubKey | System.Security.AccessControl.RegistryRights.EnumerateSubKeys | System.Security.AccessControl.RegistryRights.Notify | System.Security.AccessControl.RegistryRights.ReadPermissions,
                     System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                     System.Security.AccessControl.PropagationFlags.None,
                     System.Security.AccessControl.AccessControlType.Allow));
                hklm.SetAccessControl(rs);
                hklm.SetValue(keyName, keyVal);
                hklm.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns "" when the key is missing or on any exception, such as a value that is not a
        /// string. A missing value under an existing key gives null. Callers test with
        /// IsNullOrEmpty, which treats both the same way.
        /// </summary>
        private static string GetRegistryKey(Microsoft.Win32.RegistryKey hkey, string keyPath, string keyName)
        {
            try
            {
                Microsoft.Win32.RegistryKey hklm = hkey.OpenSubKey(@keyPath);
                if (hklm == null) return "";
                return (string)hklm.GetValue(keyName);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Writes only to HKEY_CURRENT_USER. On a 64-bit OS it opens the 64-bit view explicitly, so
        /// 32-bit and 64-bit processes resolve the same physical key.
        /// </summary>
        public static bool SetLicenseKey(string keyName, string keyVal)
        {
            Microsoft.Win32.RegistryKey hkey;
            if (System.Environment.Is64BitOperatingSystem)
                hkey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64);
            else
                hkey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry32);
            // The path is the same one GetLicenseKey reads, so a key written here is found first
            // on the next lookup.
            return SetRegistryKey(hkey, @"Software\VB and VBA Program Settings\" + ZALBEZO_LIC, keyName, keyVal);
        }

        /// <summary>
        /// The same view choice as SetLicenseKey keeps reads and writes on one key.
        /// </summary>
        public static string GetLicenseKey(string keyName)
        {
            Microsoft.Win32.RegistryKey hkey;
            if (System.Environment.Is64BitOperatingSystem)
                hkey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64);
            else
                hkey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry32);
            string val = GetRegistryKey(hkey, @"Software\VB and VBA Program Settings\" + ZALBEZO_LIC, keyName);

            // Fallback: when the per-user value is missing or empty, the same path under
            // HKEY_LOCAL_MACHINE is tried, so a machine-wide install still yields a key. Its
            // result is returned as is, which may also be empty.
            if (String.IsNullOrEmpty(val))
            {
                if (System.Environment.Is64BitOperatingSystem)
                    hkey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                else
                    hkey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
                return GetRegistryKey(hkey, @"Software\VB and VBA Program Settings\" + ZALBEZO_LIC, keyName);
            }
            else
                return val;
        }

        /// <summary>
        /// Shows either demo status, when no key is stored, or the server's floating-seat report in
        /// a modal form. It returns nothing, so callers learn of every outcome only through the UI.
        /// </summary>
        public void CE_GetLicenseInfo(int Hwnd)
        {
            System.Windows.Forms.IWin32Window owner = null;
            if (Hwnd == -1)
                owner = new Form() { TopMost = true };
            else
                owner = GetAcadWindow(Hwnd);

            string licenseKey = GetLicenseKey(ZALBEZO_ID);
            if (String.IsNullOrEmpty(licenseKey))
            {
                // A non-negative result is the number of demo days left; a negative one means no
                // demo is running. For example, 12 yields the not-installed text followed by the
                // program name and "is on demo mode 12 day(s) left."
                int demoDaysLeft = CheckDemoLicense(Hwnd, 0);
                string message;
                if (demoDaysLeft >= 0)
                    message = string.Format(Functions.GetTranslatedMessage(1877, "License not installed on this computer.") + "\n\n" + PROGRAM_NAME + " is on demo mode {0} day(s) left.", demoDaysLeft);
                else
                    message = Functions.GetTranslatedMessage(1429, "License not installed on this computer.");
                MessageBox.Show(owner, message, "ZALBEZO 8.0");
                return;
            }

            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show(owner, Functions.GetTranslatedMessage(1396, "No network connection available"), "ZALBEZO 8.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            LicenseService.LicenseServiceClass licWS = new LicenseService.LicenseServiceClass();
            licWS.Timeout = System.Threading.Timeout.Infinite;

            // The raw info string goes straight to frmLicenseInfo, which is left to parse and lay
            // it out. An empty reply is reported as a warning instead.
            string info = licWS.GetFloatingLicensesInfo(licenseKey);

            if (String.IsNullOrEmpty(info))
            {
                MessageBox.Show(owner, Functions.GetTranslatedMessage(1397, "No floating license information available"), "ZALBEZO 8.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmLicenseInfo frmLicInfo = new frmLicenseInfo(info);

            // With no host window the form is shown top-most without an owner, so it still appears
            // above other applications. Otherwise it is modal to the resolved host window.
            if (Hwnd == -1)
            {
                frmLicInfo.TopMost = true;
                frmLicInfo.BringToFront();
                frmLicInfo.ShowDialog();
                return;
            }

            frmLicInfo.ShowDialog(owner);
        }

        /// <summary>
        /// Translates a numeric program ID from a license into a plan description: display name,
        /// feature bit mask, major version, payment period in days and billing plan ID. Features
        /// are combined with bitwise OR, so OMEDP | TSShared enables both flags. ProgramID is
        /// always echoed back, even for unknown IDs.
        /// </summary>
        public static ProgramInfo GetProgramInfo(int programID)
        {
            ProgramInfo programInfo = new ProgramInfo();

            programInfo.ProgramID = programID;

            switch (programID)
            {
                case (int)ProgramCLSID.ZALBEZO_SE_MONTHLY:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1371, "ZALBEZO 8 Standard Monthly");
                    // PaymentFrequency counts days between payments: 0 for the monthly and 30-day
                    // evaluation plans here, 30 for expansion evaluations and 365 for yearly
                    // plans.
                    programInfo.Features = (int)Features.OMEDP | (int)Features.TSShared;
                    programInfo.Version.Major = 6;
                    programInfo.PaymentFrequency = 0;
                    programInfo.PlanID = "cm_premium_mountly";
                    break;

                case (int)ProgramCLSID.ZALBEZO_SE_TRIAL:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1372, "ZALBEZO 8 Standard 30-Day Evaluation");
                    programInfo.Features = (int)Features.OMEDP;
                    programInfo.Version.Major = 6;
                    programInfo.PaymentFrequency = 0;
                    programInfo.PlanID = "cm_premium_trial";
                    break;

                case (int)ProgramCLSID.ZALBEZO_SE_YEARLY:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1363, "ZALBEZO 8 Standard Yearly");
                    programInfo.Features = (int)Features.OMEDP;
                    // Yearly and expansion plans take the shared m_Version, while the monthly,
                    // trial and OneSpeedEarth plans set only the major version on the new object.
                    programInfo.Version = m_Version;
                    programInfo.PaymentFrequency = 365;
                    programInfo.PlanID = "cm_standard_20";
                    break;

                case (int)ProgramCLSID.ZALBEZO_SE_STIS_YEARLY:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1364, "ZALBEZO 8 Standard + TS Shared Yearly");
                    programInfo.Features = (int)Features.OMEDP | (int)Features.TSShared;
                    programInfo.Version = m_Version;
                    programInfo.PaymentFrequency = 365;
                    programInfo.PlanID = "cm_premium_mountly";
                    break;

                case (int)ProgramCLSID.ZALBEZO_SE_TRIAL_EXP:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1365, "ZALBEZO 8 Standard 30-Day Expansion Evaluation");
                    programInfo.Features = (int)Features.OMEDP;
                    programInfo.Version = m_Version;
                    programInfo.PaymentFrequency = 30;
                    programInfo.PlanID = "cm_trial_standard";
                    break;

                case (int)ProgramCLSID.ZALBEZO_SE_STIS_TRIAL_EXP:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1366, "ZALBEZO 8 Standard + TS Shared 30-Day Expansion Evaluation");
                    programInfo.Features = (int)Features.OMEDP | (int)Features.TSShared;
                    programInfo.Version = m_Version;
                    programInfo.PaymentFrequency = 30;
                    programInfo.PlanID = "cm_trial_premium";
                    break;

                case (int)ProgramCLSID.OSPEEDEARTH_YEARLY:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1430, "OneSpeedEarth Yearly");
                    programInfo.Features = (int)Features.OMEDP | (int)Features.NMEA | (int)Features.CAD;
                    programInfo.Version.Major = 6;
                    programInfo.PaymentFrequency = 365;
                    programInfo.PlanID = "ospeedearth";
                    break;

                case (int)ProgramCLSID.OSPEEDEARTH_TRIAL_EXP:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1431, "OneSpeedEarth 30-Day Expansion Evaluation");
                    programInfo.Features = (int)Features.OMEDP | (int)Features.NMEA | (int)Features.CAD;
                    programInfo.Version.Major = 6;
                    programInfo.PaymentFrequency = 30;
                    programInfo.PlanID = "ospeedearthdemo";
                    break;

                case (int)ProgramCLSID.OSPEEDEARTH_TRIAL:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1432, "OneSpeedEarth 30-Day Evaluation");
                    programInfo.Features = (int)Features.OMEDP | (int)Features.NMEA | (int)Features.CAD;
                    programInfo.Version.Major = 6;
                    programInfo.PaymentFrequency = 0;
                    programInfo.PlanID = "ospeedearthtrial";
                    break;

                // An unknown ID gets only a name, and the other fields keep whatever ProgramInfo's
                // constructor gives them. CE_UpgradeLicense relies on the returned ProgramID to
                // spot ID 0.
                default:
                    programInfo.ProgramName = Functions.GetTranslatedMessage(1398, "Unknown ZALBEZO 8 License");
                    break;
            }

            return programInfo;
        }

        /// <summary>
        /// Returns the feature mask cached by the rest of Interface; CE_FreeLicense resets it to 0.
        /// </summary>
        public int CE_GetLicenseFeatures()
        {
            return m_Features;
        }

        public int CE_GetOmedp()
        {
            // Exposed as an int, 1 or 0, so callers across IManagedInterface need no bool
            // marshalling.
            return IsEvaluationDemo() ? 1 : 0;
        }

        /// <summary>
        /// Returns m_evalDays as last set elsewhere in Interface; nothing here changes it.
        /// </summary>
        public int CE_GetEvalDays()
        {
            return m_evalDays;
        }

        /// <summary>
        /// Shows the evaluation form modally. It follows the same -1 rule as the other entry
        /// points: top-most with no owner, otherwise owned by the host window.
        /// </summary>
        public void CE_EvalDemoForm(int Hwnd, int evalDays)
        {
            frmEvalDemo frmShow = new frmEvalDemo(evalDays);
            if (Hwnd == -1)
            {
                frmShow.TopMost = true;
                frmShow.BringToFront();
                frmShow.ShowDialog();
                return;
            }

            System.Windows.Forms.IWin32Window owner = GetAcadWindow(Hwnd);
            frmShow.ShowDialog(owner);
        }

        /// <summary>
        /// Uses the parameterless GetComputerID overload, unlike CE_FreeLicense, which passes its
        /// service client.
        /// </summary>
        public string CE_ComputerID()
        {
            return GetComputerID();
        }

        /// <summary>
        /// Maps a ReturnValue code, from the server or produced locally, to translated text. The
        /// default label sits first, but C# matches every case label before default, so order has
        /// no effect. Any code not listed, Success included, gets the general provisioning text.
        /// </summary>
        public static string GetCELicenseErrorDesc(int res)
        {
            string idDescription = "";
            switch ((ReturnValue)res)
            {
                default:
                    idDescription = Functions.GetTranslatedMessage(1394, "Unable to provision the specified license key");
                    break;
                case ReturnValue.LicenseExpired:
                    idDescription = Functions.GetTranslatedMessage(1391, "The license key has expired");
                    break;
                case ReturnValue.LicenseNotProvisioned:
                    idDescription = Functions.GetTranslatedMessage(1390, "The license key could not be provisioned");
                    break;
                case ReturnValue.MaximumProvisionsReached:
                    idDescription = Functions.GetTranslatedMessage(1389, "The license key has previously been provisioned the maximum number of times for this computer. No provisions remain.");
                    break;
                case ReturnValue.ProvisioningNotAllowed:
                    idDescription = Functions.GetTranslatedMessage(1395, "Floating licenses cannot be provisioned. Enter a node locked license key.");
                    break;
                case ReturnValue.LicenseTypeError:
                    idDescription = Functions.GetTranslatedMessage(1392, "The license type is invalid");
                    break;
                case ReturnValue.EvaluationAlreadyRegistered:
                    idDescription = Functions.GetTranslatedMessage(1459, "Evaluation license already registered");
                    break;
                case ReturnValue.BadProvidedPassword:
                    idDescription = Functions.GetTranslatedMessage(1460, "File access password is wrong");
                    break;
                case ReturnValue.NameMismatch:
                    idDescription = Functions.GetTranslatedMessage(1461, "Input name does not match the registered one");
                    break;
                case ReturnValue.LicenseServerConnectionError:
                    idDescription = Functions.GetTranslatedMessage(1462, "Unable to connect to license server, please check your configuration");
                    break;
                case ReturnValue.LicenseServerReceiveError:
                    idDescription = Functions.GetTranslatedMessage(1463, "Unable to read from license server, please check your configuration");
                    break;
                case ReturnValue.LicenseServerSendError:
                    idDescription = Functions.GetTranslatedMessage(1464, "Unable to send information to license server, please check your configuration");
                    break;
                case ReturnValue.LicenseServerConnectionTimeout:
                    idDescription = Functions.GetTranslatedMessage(1465, "Connection Timeout. Unable to connect to license server");
                    break;
                case ReturnValue.LicenseServerNeedVersionUpdate:
                    idDescription = Functions.GetTranslatedMessage(1466, "License Server version is outdated, please call technical support");
                    break;
                case ReturnValue.UnknownLicenseServerError:
                    idDescription = Functions.GetTranslatedMessage(1467, "Unknown server error");
                    break;
                case ReturnValue.RegistryReadKeyError:
                    idDescription = Functions.GetTranslatedMessage(1468, "Registry Error. Failed while trying to read OE64 key");
                    break;
                case ReturnValue.RegistryReadValueError:
                    idDescription = Functions.GetTranslatedMessage(1469, "Registry Error. Failed while trying to get OE64 key value");
                    break;
                case ReturnValue.RegistrySetKeyError:
                    idDescription = Functions.GetTranslatedMessage(1470, "Registry Error. Failed while trying to modify OE64 key");
                    break;
                case ReturnValue.RegistryAccessDeniedError:
                    idDescription = Functions.GetTranslatedMessage(1471, "Registry Error. Access denied to HKEY_CURRENT_USER>Software>VB and VBA Program Settings>OE64");
                    break;
                case ReturnValue.LicenseAlreadyProvisioned:
                    idDescription = Functions.GetTranslatedMessage(1472, "The license key has previously been provisioned for this computer");
                    break;
                case ReturnValue.SubscriptionExpired:
                    idDescription = Functions.GetTranslatedMessage(1863, "Your license subscription has expired and it cannot be provisioned.");
                    break;
                case ReturnValue.UnknownBillingConfigVersion:
                    idDescription = Functions.GetTranslatedMessage(1862, "");
                    break;
                case ReturnValue.UpgradeRequired:
                    idDescription = Functions.GetTranslatedMessage(1868, "Cannot provision this license. Contact your license administrator for upgrading the license or consuming an upgrade credit");
                    break;

                // NetworkNotReady is produced locally, not by the server, so the local network
                // checks can report through the same function.
                case ReturnValue.NetworkNotReady:
                    idDescription = Functions.GetTranslatedMessage(494, "No network connection available");
                    break;
            }
            return idDescription;
        }

        /// <summary>
        /// Shows the text from GetCELicenseErrorDesc as a warning box under the translated program
        /// title. A null w gives a box with no owner.
        /// </summary>
        public static void DisplayCELicenseError(int res, System.Windows.Forms.IWin32Window w)
        {
            string idDescription = GetCELicenseErrorDesc(res);
            MessageBox.Show(w, idDescription, Functions.GetTranslatedMessage(231, "ZALBEZO 8.0"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Pumps the message loop with Application.DoEvents until an asynchronous web call sets
        /// methodCompleted or the user cancels the wait form. The flag is taken by ref so the loop
        /// sees the completion handler's change to the caller's variable. It returns false only
        /// when the wait form was canceled, including when the cancel arrives together with
        /// completion.
        /// </summary>
        public static bool WaitForWebMethodCompleted(ref bool methodCompleted)
        {
            while (!methodCompleted)
            {
                if (IsWaitFrmCanceled())
                    break;

                Application.DoEvents();
            }

            if (IsWaitFrmCanceled())
                return false;

            return true;
        }

        /// <summary>
        /// Checks whether the stored license may be upgraded and, if so, opens the upgrade form.
        /// The steps are: find the key, check the network, decode the program ID, reject trial and
        /// OneSpeedEarth plans, ask the server for subscription status and for the number of
        /// upgrade versions, then show the form.
        /// </summary>
        public void CE_UpgradeLicense(int intHwnd)
        {
            System.Windows.Forms.IWin32Window owner = null;
            if (intHwnd == -1)
                owner = new Form() { TopMost = true };
            else
                owner = GetAcadWindow(intHwnd);

            string licenseKey = GetLicenseKey(ZALBEZO_ID);
            if (String.IsNullOrEmpty(licenseKey))
            {
                MessageBox.Show(owner, Functions.GetTranslatedMessage(1875, "ZALBEZO license not found. Enter license first."), "ZALBEZO 8.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show(owner, Functions.GetTranslatedMessage(1380, "No network connection available"), "ZALBEZO 8.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The decrypted key is a colon-separated string whose third field is the program ID.
            // For example, "a:b:42:..." gives programID "42".
            string plainLicenseKey = Decrypt(licenseKey);
            string[] licenseParams = plainLicenseKey.Split(new char[] { ':' });
            string programID = licenseParams[2];
            int iProgramID = 0;
            ProgramInfo programInfo = new ProgramInfo();
            // If the field is not a number, TryParse leaves iProgramID at 0. GetProgramInfo then
            // returns ProgramID 0, which takes the trial branch below.
            int.TryParse(programID, out iProgramID);

            programInfo = GetProgramInfo(iProgramID);

            if (programInfo.ProgramID == 0)
            {
                MessageBox.Show(owner, Functions.GetTranslatedMessage(1474, "Trial licenses cannot be upgraded"), "ZALBEZO 8.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool loadUpgradeCredits = false;

            // If the last license check ended with LicenseUpgradeRequired, the form is opened in
            // upgrade-credit mode. That mode also skips the OneSpeedEarth block below.
            if (LastErrorEstatus == LicenseErrorStatus.LicenseUpgradeRequired)
                loadUpgradeCredits = true;

            if (!loadUpgradeCredits)
            {
                if (programInfo.ProgramID == (int)ProgramCLSID.OSPEEDEARTH_YEARLY ||
                    programInfo.ProgramID == (int)ProgramCLSID.OSPEEDEARTH_TRIAL_EXP ||
                    programInfo.ProgramID == (int)ProgramCLSID.OSPEEDEARTH_TRIAL)
                {
                    MessageBox.Show(owner, Functions.GetTranslatedMessage(1475, "OneSpeedEarth License cannot be upgraded"), "ZALBEZO 8.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            LicenseService.LicenseServiceClass licWS = new LicenseService.LicenseServiceClass();
            licWS.Timeout = System.Threading.Timeout.Infinite;

            // The wait form takes a raw handle, and -1 is used when there is no owner window.
            int intOwnerHwnd;
            if (owner == null)
                intOwnerHwnd = -1;
            else
                intOwnerHwnd = (int)owner.Handle;

            // The wait form stays up through both service calls and is closed on each path that
            // continues to a message or to the upgrade form.
            DisplayWaitFrm(Functions.GetTranslatedMessage(1851, "Checking license...") + "\n\n" + Functions.GetTranslatedMessage(329, "Please wait"), intOwnerHwnd, true);

            int ceErrorWS;
            // A false result ends the method at once. Any message or cleanup for that case is left
            // to WSGetSubscriptionStatus.
            if (!WSGetSubscriptionStatus(ref licWS, licenseKey, iProgramID, out ceErrorWS, false))
                return;

            bool bOwner;
            // Only two statuses continue. A non-subscription license continues as non-owner, and a
            // subscription owner continues as owner. An expired subscription is handed to the
            // renewal flow, and every other code is shown as an error after the wait form is
            // closed.
            if (ceErrorWS == (int)ReturnValue.LicenseNotSubscription)
                bOwner = false;
            else if (ceErrorWS == (int)ReturnValue.LicenseSubscriptionOwner)
                bOwner = true;
            else if (ceErrorWS == (int)ReturnValue.SubscriptionExpired)
            {
                RenewSubscription(licenseKey, iProgramID, ref licWS, owner, false);
                return;
            }
            else
            {
                CloseWaitFrm();
                DisplayCELicenseError(ceErrorWS, owner);
                return;
            }

            int intUpgradeVersions;
            // Fetches how many upgrade versions are available for this key and program. A false
            // result ends the method without closing the wait form here.
            if (!WSGetNumberOfLicenses(ref licWS, licenseKey, iProgramID, out intUpgradeVersions, false))
                return;
            CloseWaitFrm();

            // With no upgrade versions left, the message is built from the earlier subscription
            // status code. That code has no case of its own in GetCELicenseErrorDesc, so the
            // general provisioning text is shown.
            if (intUpgradeVersions <= 0)
            {
                DisplayCELicenseError(ceErrorWS, owner);
                return;
            }

            frmLicenseUpgrade frmLicUpg = new frmLicenseUpgrade(licenseKey, programInfo, bOwner, intUpgradeVersions, loadUpgradeCredits);
            // Shown modeless, so this method returns while the user is still in the form. The form
            // gets the key, the plan, the ownership flag, the version count and the credit mode.
            frmLicUpg.Show(owner);
        }

        /// <summary>
        /// Picks the Spanish policy HTML when GetLang returns "ES" and the English one for any
        /// other language.
        /// </summary>
        public static void ShowPrivacyPolicy(System.Windows.Forms.IWin32Window owner)
        {
            string htmlPP;
            if (GetLang() == "ES")
                htmlPP = SOLLAVO.Properties.Resources.PRIVACYPOLICY_ES;
            else
                htmlPP = SOLLAVO.Properties.Resources.PRIVACYPOLICY_EN;

            // Only one policy window is kept in m_frmShowPrivacyPolicy. A new one is created once
            // the old one is closed and disposed. While one is still open, this call does nothing,
            // not even bring it forward.
            if (m_frmShowPrivacyPolicy == null || m_frmShowPrivacyPolicy.IsDisposed)
            {
                m_frmShowPrivacyPolicy = new frmMessageHTML(Functions.GetTranslatedMessage(1848, "Privacy Policy"), htmlPP);
                m_frmShowPrivacyPolicy.Show(owner);
            }
        }
    }
}
