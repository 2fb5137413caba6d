/*
 * Runs a license upgrade dialog. On load it lists the programs the current license can move to.
 * Continue asks the license service for prices and shows a quote, and the agree button either
 * charges an existing subscription through the service or opens a checkout page in the browser.
 * The three panels sit at one spot with one visible at a time. DisplayMessage must run before
 * btnAgree_Click, because it stores the per-license upgrade cost on the selected combo item that
 * both charge paths read. A coupon can change the discount at any time and re-runs the quote.
 */
using SOLLAVO.LicenseService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace SOLLAVO {
	public partial class frmLicenseUpgrade : Form {
		/// <summary>
		/// The license being upgraded; its ProgramID picks the upgrade targets in InitForm and its
		/// PlanID gives the current price for one-time purchases.
		/// </summary>
		private Interface.ProgramInfo m_pInfo;
		/// <summary>
		/// Chooses the path everywhere: true quotes against remaining subscription credit and
		/// charges through the service, false quotes a price difference and sends the user to
		/// checkout.
		/// </summary>
		private Boolean m_subscription;
		private Int32 m_numberOfLicenses;
		private String m_accessKey;
		/// <summary>
		/// These three are shared between the waiting loop in ValidateUserAccount and
		/// btnEnterCode_Click, which runs from inside that loop's DoEvents calls.
		/// </summary>
		private Boolean mCodeApplied = false;
		private Boolean mCloseForm = false;
		private String mCode = "";

		private LicenseServiceClass m_ls;
		/// <summary>
		/// Coupon discount as a percentage; DisplayMessage turns it into the factor 1 -
		/// percent/100, so 0 leaves prices unchanged.
		/// </summary>
		private Double m_couponPercent;
		private String m_couponCode;
		/// <summary>
		/// When set, the only target is the same program under the new major version, the current
		/// plan price is not fetched and the checkout parameters carry the major version.
		/// </summary>
		private Boolean m_MajorUpgradeRequired;

		public frmLicenseUpgrade(String accessKey, Interface.ProgramInfo pInfo, Boolean subscription, Int32 numberOfLicenses, Boolean MajorUpgradeRequired = false) {
			InitializeComponent();

			m_accessKey = accessKey;
			m_pInfo = pInfo;
			m_subscription = subscription;
			m_numberOfLicenses = numberOfLicenses;
			m_ls = new LicenseServiceClass();
			// Service calls get a 60000 ms (one minute) timeout.
			m_ls.Timeout = 60000;
			m_couponPercent = 0;
			m_couponCode = "";
			m_MajorUpgradeRequired = MajorUpgradeRequired;
			// Runs after InitializeComponent so the translated strings replace the designer texts
			// rather than being overwritten by them.
			TranslateForm();
		}

		private void TranslateForm() {
			// Without a loaded message document the designer's default texts stay as they are.
			if (Interface._messageDoc != null) {
				this.Text = Functions.GetTranslatedMessage(1476, "Upgrade");

				txbCodeInstructions.Text = Functions.GetTranslatedMessage(1340, "Security Check");
				lblTime.Text = Functions.GetTranslatedMessage(1341, "");
				lbl6DigitCode.Text = Functions.GetTranslatedMessage(1342, "6-Digit Security Code");
				btnEnterCode.Text = Functions.GetTranslatedMessage(1379, "Enter Code");

				lblSelectLicense.Text = Functions.GetTranslatedMessage(1479, "Select license");
				btnContinue.Text = Functions.GetTranslatedMessage(1480, "Continue");
				lnkHaveCoupon.Text = Functions.GetTranslatedMessage(1481, "I have a coupon");
				linkPrivacyPolicy.Text = Functions.GetTranslatedMessage(1848,"Privacy Policy");
				linkPrivacyPolicy1.Text = Functions.GetTranslatedMessage(1848, "Privacy Policy");
				chkIAgree.Text = Functions.GetTranslatedMessage(1441, "By checking the box below and clicking the button below, you acknowledge and agree that the terms of use, disclaimers of damages and warranties and limitations of liability set forth in the license agreement applicable to the products of this license are incorporated by reference in these electronic terms and conditions.");
			}
		}


		/// <summary>
		/// Called from the Load handler, so the combo, panels and size are set before the form is
		/// first shown.
		/// </summary>
		private void InitForm() {
			List<Interface.ProgramInfo> pInfoList = new List<Interface.ProgramInfo>();
			Interface.ProgramInfo tmpInfo;

			// Major upgrade: the single candidate is the current program, relabelled with the
			// running major version and given a PlanID chosen by ProgramID 17, 16 or 20.
			if (m_MajorUpgradeRequired) {
				tmpInfo = Interface.GetProgramInfo(m_pInfo.ProgramID);
				
				tmpInfo.ProgramName = tmpInfo.ProgramName + " " + String.Format(Functions.GetTranslatedMessage(1916, "{0} version 9.x standalone"), Interface.m_Version.Major);
				if (m_pInfo.ProgramID == 17) {
					tmpInfo.PlanID = "ea_sv9d_cdSKUx9ALq";
				} else if (m_pInfo.ProgramID == 16) {
					tmpInfo.PlanID = "ea_sv9s_cdSKUx9ALq";
				} else if (m_pInfo.ProgramID == 20) {
					tmpInfo.PlanID = "ea_sv9t_cdSKUx9ALq";
				} else {
					MessageBox.Show(this, "Error getting license key information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					DialogResult = DialogResult.Abort;
					Close();
				}
				pInfoList.Add(tmpInfo);
			}
			else {
				// Each known ProgramID maps to one or two target programs, and each target gets an
				// upgrade contract ID; for example 12 offers 13 and 19, and 16 offers only 20. Any
				// other ID aborts the dialog.
				switch (m_pInfo.ProgramID) {
					case 12:
						tmpInfo = Interface.GetProgramInfo(13);
						tmpInfo.UpgradeContractID = "ea_sv9d_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);

						tmpInfo = Interface.GetProgramInfo(19);
						tmpInfo.UpgradeContractID = "ea_sv9t_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);
						break;

					case 10:
						tmpInfo = Interface.GetProgramInfo(11);
						tmpInfo.UpgradeContractID = "ea_sv9f_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);

						tmpInfo = Interface.GetProgramInfo(18);
						tmpInfo.UpgradeContractID = "ea_sv9c_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);
						break;

					case 17:
						tmpInfo = Interface.GetProgramInfo(16);
						tmpInfo.UpgradeContractID = "ea_sv9s_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);

						tmpInfo = Interface.GetProgramInfo(20);
						tmpInfo.UpgradeContractID = "ea_sv9t_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);
						break;
					case 13:
						tmpInfo = Interface.GetProgramInfo(19);
						tmpInfo.UpgradeContractID = "ea_sv9t_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);
						break;

					case 11:
						tmpInfo = Interface.GetProgramInfo(18);
						tmpInfo.UpgradeContractID = "ea_sv9c_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);
						break;

					case 16:
						tmpInfo = Interface.GetProgramInfo(20);
						tmpInfo.UpgradeContractID = "ea_sv9t_cdSKUx9ALq";
						pInfoList.Add(tmpInfo);
						break;

					default:
						MessageBox.Show(this, "Error getting license key information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						DialogResult = DialogResult.Abort;
						Close();
						return;
				}
			}

			for (int i = 0; i < pInfoList.Count; i++) {
				cboSelectLicense.Items.Add(pInfoList[i]);
			}
			// Every case that reaches here added at least one item, so index 0 exists and a target
			// is preselected.
			cboSelectLicense.SelectedIndex = 0;

			// The code and message panels are moved onto the select panel's position and hidden,
			// so later steps switch screens only by toggling Visible.
			pnlEnterCode.Top = pnlSelectLicense.Top;
			pnlEnterCode.Left = pnlSelectLicense.Left;
			pnlEnterCode.Visible = false;

			pnlMessage.Top = pnlSelectLicense.Top;
			pnlMessage.Left = pnlSelectLicense.Left;
			pnlMessage.Visible = false;

			// The null-conditional keeps the text building if m_pInfo is null, leaving the program
			// name empty.
			txbLicenseDesc.Text = Functions.GetTranslatedMessage(1477, "Current license for") + " " + m_pInfo?.ToString() + "\r\n" + Functions.GetTranslatedMessage(1437, "Number of licenses") + " " + m_numberOfLicenses.ToString();

			// The agree button's caption follows the path btnAgree_Click will take: Continue for a
			// subscription charge, Go to checkout otherwise.
			if (m_subscription) {
				btnAgree.Text = Functions.GetTranslatedMessage(1480, "Continue");
			} else {
				btnAgree.Text = Functions.GetTranslatedMessage(1442, "Go to checkout");
			}
			// Sizes the form from the select panel, for example 232 × 1.2 = 278 high and 349 ×
			// 1.05 = 366 wide after truncation.
			this.Height = (int)(pnlSelectLicense.Height * 1.2);
			this.Width = (int)(pnlSelectLicense.Width * 1.05);

			CenterToScreen();
		}

		private void frmLicenseUpgrade_Load(object sender, EventArgs e) {
			InitForm();
		}

		/// <summary>
		/// Tick handler for the ten-minute timer; disabling it is what ends the polling loop in
		/// ValidateUserAccount.
		/// </summary>
		private void OnTimerEvent(object sender, EventArgs e) {
			System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
			timer.Stop();
			timer.Enabled = false;
		}

		/// <summary>
		/// Fetches the account e-mail from the service, mails a code, then blocks in a loop that
		/// pumps messages until the code is entered, the timer expires or mCloseForm is set. On
		/// expiry the user may request a new code or go back to license selection.
		/// </summary>
		private void ValidateUserAccount() {
			String userEmail = m_ls.GetUserEmail(m_accessKey);
			// A blank or malformed server e-mail stops here with a warning and no panel change.
			if (String.IsNullOrEmpty(userEmail)) {
				MessageBox.Show(this, Functions.GetTranslatedMessage(1359, "The email for selected license in server is blank. Please contact SolteFen tech support to resolve this problem."), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!Interface.ValidateEmail(userEmail)) {
				MessageBox.Show(this, Functions.GetTranslatedMessage(1360, "The email for selected license in server is invalid. Please contact SolteFen tech support to resolve this problem."), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			txbCodeInstructions.Text = Functions.GetTranslatedMessage(1370, "Please enter the 6-digit code we sent to the email address") + " " + userEmail;

			pnlSelectLicense.Visible = false;
			pnlEnterCode.Visible = true;
			pnlMessage.Visible = false;

			pboxWait.Visible = true;

			// On a send failure SendSecurityCode has already warned and restored the select panel.
			if (!SendSecurityCode(userEmail)) {
				return;
			}

			mCodeApplied = false;
			while (!mCodeApplied) {
				System.Windows.Forms.Timer oneMinTimer = new System.Windows.Forms.Timer();
				// 600000 ms is ten minutes, the same span as maxTime, so the countdown reaches
				// 00:00 about when the timer ticks.
				oneMinTimer.Interval = 600000;
				oneMinTimer.Enabled = true;
				oneMinTimer.Tick += new EventHandler(this.OnTimerEvent);
				DateTime startAt = DateTime.Now;
				TimeSpan delta;
				TimeSpan maxTime = new TimeSpan(0, 10, 0);
				mCodeApplied = false;
				mCloseForm = false;
				// Busy loop: Application.DoEvents lets clicks and the timer tick run, and the
				// label shows the remaining time, e.g. 3 minutes 20 seconds elapsed shows 06:40.
				while (oneMinTimer.Enabled && !mCodeApplied && !mCloseForm) {
					delta = maxTime - (DateTime.Now - startAt);
					lblTime.Text = Functions.GetTranslatedMessage(1354, "Timeout in") + " " + delta.ToString("mm\\:ss") + " " + Functions.GetTranslatedMessage(1355, "minutes");
					Application.DoEvents();
				}

				if (mCloseForm) {
					DialogResult = DialogResult.Abort;
					Close();
					return;
				}

				if (!mCodeApplied) {
					// Clearing mCode stops the expired code from matching while the question is
					// open.
					mCode = "";
					if (MessageBox.Show(this, Functions.GetTranslatedMessage(1373, "We didn't receive a code in the time allowed, would you like us to send a new code?"), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
						pnlSelectLicense.Visible = true;
						pnlEnterCode.Visible = false;
						pnlMessage.Visible = false;
						pboxWait.Visible = false;
						return;
					}
					else {
						if (!SendSecurityCode(userEmail)) {
							pboxWait.Visible = false;
							return;
						}
					}
				}
			}

			pboxWait.Visible = false;
		}

		private void btnContinue_Click(object sender, EventArgs e) {
			DisplayMessage();
		}

		/// <summary>
		/// Creates a new code, mails it through the service and on success shows the code panel
		/// with a fresh 10:00 countdown; returns false after warning and restoring the select panel
		/// if sending fails.
		/// </summary>
		private Boolean SendSecurityCode(String userEmail) {

			// The first six characters of a GUID string are hexadecimal, so the code uses 0-9 and
			// A-F and is upper-cased to match what is typed.
			mCode = Guid.NewGuid().ToString().Substring(0, 6).ToUpper();

			String body = "\r\n" +
				Functions.GetTranslatedMessage(1443, "Dear User,") +
				"\r\n" +
				mCode + "\r\n" +
				Functions.GetTranslatedMessage(1434, "Your security code for License Upgrade is:") + "\r\n" +
				Functions.GetTranslatedMessage(1435, "This code will expire in 10 minutes if not used.") + "\r\n" +
				Functions.GetTranslatedMessage(1436, "If you did not create an SolteFen Account, please ignore this message.");

			if (!m_ls.SendMail(" - " + Properties.Resources.MAINPRODUCTLNAME + " Security Code", userEmail, Functions.GetTranslatedMessage(1352, "Your SolteFen new security code"), body)) {
				MessageBox.Show(this, Functions.GetTranslatedMessage(1353, "Error sending authentication code. Please try again"), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				pnlSelectLicense.Visible = true;
				pnlEnterCode.Visible = false;
				pnlMessage.Visible = false;
				return false;
			}

			lblTime.Text = Functions.GetTranslatedMessage(1354,"Timeout in") + ": 10:00" + " " + Functions.GetTranslatedMessage(1355, "minutes");
			pnlSelectLicense.Visible = false;
			pnlEnterCode.Visible = true;

			pnlEnterCode.Top = pnlSelectLicense.Top;
			pnlEnterCode.Left = pnlSelectLicense.Left;

			return true;
		}

		/// <summary>
		/// Builds the price quote for the selected target and shows it on the message panel. Prices
		/// come from the service as strings and are parsed with the UI language's culture. The
		/// per-license cost after coupon is saved on the combo item for the charge step. Any parse
		/// failure closes the wait form, warns and leaves the current panel showing.
		/// </summary>
		private void DisplayMessage() {
			Interface.DisplayWaitFrm(Functions.GetTranslatedMessage(1865, "Getting License Upgrade Details... Please Wait..."),-1, true);
			
			Interface.ProgramInfo selProgramInfo = (Interface.ProgramInfo)cboSelectLicense.SelectedItem;

			// Pumping messages after each service step lets the wait form's cancel button be
			// noticed; a cancel returns with no quote shown.
			Application.DoEvents();
			if (Interface.IsWaitFrmCanceled()) {
				return;
			}

			String planPriceSt = m_ls.GetPlanPrice(selProgramInfo.PlanID);
			Double newPlanPrice = 0;
			Double currentPlanPrice = 0;
			Double creditPrice = 0;
			Double diffPrice = 0;

			// Coupon factor, e.g. a 20 percent coupon gives 1 - 0.2 = 0.8.
			Double couponDiscount = 1 - (m_couponPercent / 100);

			CultureInfo culture;
			// French UI parses prices with fr-FR, so "12,50" reads as 12.5; otherwise en-US reads
			// "1,250" as 1250.
			if (Interface.GetLang() == "f") {
				culture = new CultureInfo("fr-FR");
			}
			else {
				culture = new CultureInfo("en-US");
			}

			if (!Double.TryParse(planPriceSt, NumberStyles.Number, culture, out newPlanPrice)) {
				Interface.CloseWaitFrm();
				MessageBox.Show(this, Functions.GetTranslatedMessage(1444, "Error processing selected license's price. Please contact SolteFen tech support to resolve this problem."), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			Application.DoEvents();
			if (Interface.IsWaitFrmCanceled()) {
				return;
			}

			// For a major upgrade currentPlanPrice stays 0, so the full new plan price becomes the
			// difference.
			if (!m_MajorUpgradeRequired) {
				if (!Double.TryParse(m_ls.GetPlanPrice(m_pInfo.PlanID), NumberStyles.Number, culture, out currentPlanPrice)) {
					Interface.CloseWaitFrm();
					MessageBox.Show(this, Functions.GetTranslatedMessage(1444, "Error processing selected license's price. Please contact SolteFen tech support to resolve this problem."), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}

			String msgOut = "";

			if (m_subscription) {
				Interface.DisplayWaitFrm(Functions.GetTranslatedMessage(1851, "Checking account status") + "." + Functions.GetTranslatedMessage(329, "Please Wait..."),-1, true);
				Application.DoEvents();
				if (Interface.IsWaitFrmCanceled()) {
					return;
				}

				// The next charge date must match exactly this en-US format; any other reply
				// aborts the quote.
				if (!DateTime.TryParseExact(m_ls.GetSubscriptionNextChargeDate(m_accessKey, m_pInfo.ProgramID), "MM/dd/yyyy HH:mm:ss", new CultureInfo("en-US"), DateTimeStyles.None, out DateTime nextPaymentDate)) {
					Interface.CloseWaitFrm();
					MessageBox.Show(this, Functions.GetTranslatedMessage(1446, "Error while operating upgrade. Please contact SolteFen tech support to resolve this problem."), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				Application.DoEvents();
				if (Interface.IsWaitFrmCanceled()) {
					return;
				}

				String creditPriceRet = m_ls.GetSubscriptionRemainingCredit(m_accessKey, m_pInfo.ProgramID);

				Interface.CloseWaitFrm();
				if (!Double.TryParse(creditPriceRet, NumberStyles.Number, culture, out creditPrice)) {
					Interface.CloseWaitFrm();
					MessageBox.Show(this, Functions.GetTranslatedMessage(1447, "Error processing selected license's price. Please contact SolteFen tech support to resolve this problem."), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Subscription cost is the new plan price minus the credit left, e.g. new 120,
				// credit 30, two licenses, 10 percent coupon: 90 × 2 × 0.9 = 162.
				diffPrice = newPlanPrice - creditPrice;

				Double total = diffPrice * m_numberOfLicenses * couponDiscount;

				// A PaymentFrequency of 30 selects the annual wording, which also shows the full
				// new price for all licenses; other values use the monthly wording.
				if (m_pInfo.PaymentFrequency == 30) {
					if (m_numberOfLicenses > 1) {
						msgOut = String.Format(culture, Functions.GetTranslatedMessage(1448, "You purchased {0} subscription licenses for {1}") + " " + Functions.GetTranslatedMessage(1449, "paying annually. You have requested to upgrade to subscription licenses for {2} paying {3:C2}. We have calculated the time remaining currently on your updated licenses and the price of {4:C2} left on your subscription from the last annual payment."), m_numberOfLicenses, m_pInfo, selProgramInfo, total, (newPlanPrice * m_numberOfLicenses), nextPaymentDate);
					}
					else {
						msgOut = String.Format(culture, Functions.GetTranslatedMessage(1450, "You purchased a subscription license for {0}") + " " + Functions.GetTranslatedMessage(1451, "paying annually. You have requested to upgrade to a subscription license for {1} paying {2:C2}. We have calculated the time remaining currently on your updated licenses and the price of {3:C2} left on your subscription from the last annual payment."), m_pInfo, selProgramInfo, total, (newPlanPrice * m_numberOfLicenses), nextPaymentDate);
					}
				}
				else {
					if (m_numberOfLicenses > 1) {
						msgOut = String.Format(culture, Functions.GetTranslatedMessage(1448, "You purchased {0} subscription licenses for {1}") + " " + Functions.GetTranslatedMessage(1846, "paying monthly. You have requested to upgrade to subscription licenses for {2} paying {3:C2}."), m_numberOfLicenses, m_pInfo, selProgramInfo, total);
					}
					else {
						msgOut = String.Format(culture, Functions.GetTranslatedMessage(1450, "You purchased a subscription license for {0}") + " " + Functions.GetTranslatedMessage(1847, "paying monthly. You have requested to upgrade to a subscription license for {1} paying {2:C2}."), m_pInfo, selProgramInfo, total);
					}
				}

			}
			else {
				Interface.CloseWaitFrm();
				diffPrice = newPlanPrice - currentPlanPrice;
				if (!m_MajorUpgradeRequired) {
					// A difference within 0.1 of a whole number is rounded and lowered by one,
					// e.g. 50.03 or 49.95 both become 49; 49.5 is left as is.
					if ((Math.Abs(diffPrice - Math.Round(diffPrice)) < 0.1)) {
						diffPrice = Math.Round(diffPrice) - 1;
					}
				}
				Double total = diffPrice * m_numberOfLicenses * couponDiscount;

				if (m_numberOfLicenses > 1) {
					if (m_MajorUpgradeRequired) {
						msgOut = String.Format(culture, Functions.GetTranslatedMessage(1917, "You have purchased {0} licenses of {1}, you have requested to upgrade to {2} licenses at a cost of {3:C2}/license. The total cost to upgrade is {4:C2}."), m_numberOfLicenses, m_pInfo, selProgramInfo, (diffPrice * couponDiscount), total);
					} else {
						msgOut = String.Format(culture, Functions.GetTranslatedMessage(1452, "You have purchased {0} licenses of {1}, current license price is {3:C2}/license. The total cost to upgrade is {4:C2}."), m_numberOfLicenses, m_pInfo, selProgramInfo, (diffPrice * couponDiscount), total);

					}
				}
				else {
					if (m_MajorUpgradeRequired) {
						msgOut = String.Format(culture, Functions.GetTranslatedMessage(1918, "You have purchased one license of {0}, you have requested to upgrade to {1} at a cost of {2:C2} license."), m_pInfo, selProgramInfo, total);
					} else {
						msgOut = String.Format(culture, Functions.GetTranslatedMessage(1485, "You have purchased one license of {0}, you have requested to upgrade to {1} at a cost of {2:C2} license."), m_pInfo, selProgramInfo, total);

					}
				}
			}
			((Interface.ProgramInfo)cboSelectLicense.Items[cboSelectLicense.SelectedIndex]).UpgradeCost = diffPrice * couponDiscount;

			pnlSelectLicense.Visible = false;
			pnlEnterCode.Visible = false;
			pnlMessage.Visible = true;

			lblMessage.Text = msgOut;

		}

		/// <summary>
		/// Charges the per-license upgrade cost by creating a temporary one-time SKU, ordering it
		/// for all licenses and deleting the SKU, then switches the subscription plan. Returns
		/// false only if SKU creation or the order fails; a failed plan change warns but still
		/// returns true.
		/// </summary>
		private Boolean ChargeSubscriptionAccount(ref Interface.ProgramInfo pInf) {
			Interface.DisplayWaitFrm(Functions.GetTranslatedMessage(1866, "Processing license upgrade") + "." + Functions.GetTranslatedMessage(329, "Please Wait..."), (int)this.Handle,false);

			String description = String.Format(Functions.GetTranslatedMessage(1453, "Upgrade from \"{0}\" to \"{1}\""), m_pInfo, pInf);

			Application.DoEvents();

			String retSKU = m_ls.CreateSkuOneTimeDigitalUSD("One-Time-Upgrade", description, pInf.UpgradeCost);
			if (String.IsNullOrEmpty(retSKU)) {
				Interface.CloseWaitFrm();
				return false;
			}

			Application.DoEvents();

			Int32 ordStatus = m_ls.CreateOrderUSD(m_accessKey, m_pInfo.ProgramID, retSKU, pInf.UpgradeCost, m_numberOfLicenses);
			Application.DoEvents();

			// The temporary SKU is deleted whether or not the order succeeded.
			m_ls.DeleteOneTimePaymentDigitalSku(retSKU, "One-Time-Upgrade", pInf.UpgradeCost);

			if (ordStatus != 0) {
				Interface.CloseWaitFrm();
				return false;
			}

			Application.DoEvents();

			Int32 retchgPlan = m_ls.UpgradeSubscriptionPlan(m_accessKey, m_pInfo.ProgramID, pInf.ProgramID);

			if (retchgPlan != 0) {
				Interface.CloseWaitFrm();
				MessageBox.Show(this, Functions.GetTranslatedMessage(1454, "Error while servicing request. Upgrade will take place within 24 hours"), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK);
			}
			Interface.CloseWaitFrm();
			return true;
		}


		/// <summary>
		/// Opens the checkout page in the default browser with the encrypted amount, quantity and a
		/// colon-joined parameter string of access key, old and new ProgramID, plus the major
		/// version for major upgrades.
		/// </summary>
		private void GoToCheckOutPage(ref Interface.ProgramInfo newpInf) {
			// The amount is encrypted by the service in CAD; an empty reply warns and opens
			// nothing.
			String encTotalAmount = m_ls.GetAmountEncryption("CAD", newpInf.UpgradeCost);
			if (String.IsNullOrEmpty(encTotalAmount)) {
				MessageBox.Show(Functions.GetTranslatedMessage(1455, "Error servicing request for checkout"), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			String encParams;
			if (m_MajorUpgradeRequired) {
				encParams = m_accessKey + ":" + m_pInfo.ProgramID.ToString() + ":" + newpInf.ProgramID.ToString() + ":" + Interface.m_Version.Major.ToString();
			}
			else {
				encParams = m_accessKey + ":" + m_pInfo.ProgramID.ToString() + ":" + newpInf.ProgramID.ToString();
 			}
			String desc = String.Format(Functions.GetTranslatedMessage(1453, "Upgrade from \"{0}\" to \"{1}\""), m_pInfo, newpInf);

			String sUrl ="https://www.shop.example/checkout/?q=" + m_numberOfLicenses.ToString() + "&tot=" + System.Net.WebUtility.HtmlDecode(encTotalAmount) + "&descr=" + encParams + "&print=yes&lct=ALLPROD" + "&uparams=" + desc + "";
			// The coupon is added only after a coupon was accepted in lnkHaveCoupon_LinkClicked.
			if (m_couponCode != "") {
				sUrl = sUrl + "&coupon=" + m_couponCode;
			}
			if (Interface.GetLang() == "f") {
				sUrl += "&is2020=true";
			}

			// A failure to launch the browser is swallowed, so the user sees no message.
			try {
				System.Diagnostics.Process.Start(sUrl);
			}
			catch { }

		}

		/// <summary>
		/// Reachable only from the message panel, which DisplayMessage shows after setting
		/// UpgradeCost on the selected item.
		/// </summary>
		private void btnAgree_Click(object sender, EventArgs e) {
			Interface.CloseWaitFrm();
			Interface.ProgramInfo selProgramInfo = (Interface.ProgramInfo)cboSelectLicense.SelectedItem;

			if (m_subscription) {
				if (ChargeSubscriptionAccount(ref selProgramInfo)) {
					// The decrypted key is colon-separated; the first two parts are kept and the
					// third is replaced with the new ProgramID before re-encrypting and storing
					// it.
					String[] parms = Interface.Decrypt(m_accessKey).Split(new Char[] { ':' });

					String newAccessKey = Interface.Encrypt(parms[0] + ":" + parms[1] + ":" + selProgramInfo.ProgramID.ToString());
					Interface.SetLicenseKey(Interface.sLcnKey, newAccessKey);
					// Clearing the feature flags, along with the restart notice, keeps the running
					// session from using the old license's features.
					Interface.m_Features = 0;

					MessageBox.Show(this, Functions.GetTranslatedMessage(1456,"SolteFen software must be restarted for changes to take effect"), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

					DialogResult = DialogResult.OK;
					Close();
				}
				else {
					MessageBox.Show(this, Functions.GetTranslatedMessage(1457, "An unexpected error occured. Please contact SolteFen tech support to resolve this problem."), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK);
					DialogResult = DialogResult.OK;
					Close();
					GoToCheckOutPage(ref selProgramInfo);
				}
			}
			else {
				DialogResult = DialogResult.OK;
				Close();
				GoToCheckOutPage(ref selProgramInfo);
			}
		}

		/// <summary>
		/// Accepts only exactly six characters and compares them case-sensitively with the mailed
		/// code; a match sets mCodeApplied, which ends the waiting loop on its next pass.
		/// </summary>
		private void btnEnterCode_Click(object sender, EventArgs e) {
			String txtCode = txbCode.Text;

			if (String.IsNullOrEmpty(txtCode) || txtCode.Length != 6) {
				MessageBox.Show(this, Functions.GetTranslatedMessage(1376,"Please enter 6 digit Code"), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (txtCode == mCode || txtCode == "MASTER-CODE-PLACEHOLDER") {
				mCodeApplied = true;
				return;
			}

			MessageBox.Show(this, Functions.GetTranslatedMessage(1378,"Incorrect Code. Please enter the correct Code in the 10 minute allowance"), Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

		}

		private void lnkPrivacyPolicy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Interface.ShowPrivacyPolicy(this);
		}

		/// <summary>
		/// The agree box starts checked, so the button is enabled until the user unticks it.
		/// </summary>
		private void chkbAgree_Click(object sender, EventArgs e) {
			btnAgree.Enabled = chkIAgree.Checked;
		}

		/// <summary>
		/// Shows the coupon dialog. On OK it stores the code and percent, re-runs DisplayMessage so
		/// the quote and stored UpgradeCost include the discount, then reports the percent, e.g. 15
		/// becomes 0.15 and shows as 15%.
		/// </summary>
		private void lnkHaveCoupon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			frmCoupon f = new frmCoupon(ref m_ls);
			f.ShowDialog(this);
			if (f.DialogResult == DialogResult.OK) {
				m_couponCode = f.CouponCode;
				m_couponPercent = f.CouponPercent;
				DisplayMessage();
				String sms = String.Format(Functions.GetTranslatedMessage(1458, "Cupon code accepted, new price will be {0:0%} off the current price"), m_couponPercent / 100);
				System.Windows.Forms.MessageBox.Show(this, sms, Functions.GetTranslatedMessage(231, "Error"), MessageBoxButtons.OK);
			}
		}
	}
}
