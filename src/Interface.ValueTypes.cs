/*
 * Declares the value types that the COM-facing Interface class shares: codes for executable and
 * machine kinds, image upscaling and colour modes, licence tiers and features, subscription
 * actions and licensing results, plus a window rectangle. They hold no state or logic, and other
 * parts of Interface pass and compare these values.
 */
using System.Management;
using System.Net.Http;
using System.Windows.Forms;
using System.Drawing.Printing;
using ICSharpCode.SharpZipLib.Zip;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Net.Security;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Security.Policy;
using System.Net.Cache;

namespace SOLLAVO
{       
	public partial class Interface : IManagedInterface
	{
		//com object

		public enum MachineType
		{
			/// <summary>
			/// Native is 0, the default, and the other members carry explicit numeric codes so a
			/// raw machine value can be cast straight to this enum.
			/// </summary>
			Native,
			x86 = 332,
			Itanium = 512,
			x64 = 34404
		}

		/// <summary>
		/// Backed by uint with the Win32 SCS_ constant values, so it can stand in for an unsigned
		/// type code; members are listed out of numeric order.
		/// </summary>
		public enum BinaryType : uint
		{
			SCS_32BIT_BINARY = 0,
			SCS_64BIT_BINARY = 6,
			SCS_DOS_BINARY = 1,
			SCS_OS216_BINARY = 5,
			SCS_PIF_BINARY = 3,
			SCS_POSIX_BINARY = 4,
			SCS_WOW_BINARY = 2
		}

		public enum UpscaleFactor
		{
			/// <summary>
			/// None is 0 and x1 is 1, so for x1 to x4 the numeric value equals the scale factor.
			/// </summary>
			None,
			x1,
			x2,
			x3,
			x4
		}

		/// <summary>
		/// Values are powers of two so tiers can be OR-ed, but without a Flags attribute
		/// Plus|Premium (6) prints as "6".
		/// </summary>
		public enum CEFeature
		{
			None =  0,
			Basic = 1,
			Plus = 2,
			Premium = 4,
			Demo = 8
		}

		private enum SubscriptionAction
		{ 
			None = 0,
			CheckingRenewal = -1
		}

		public enum CELicense
		{
			/// <summary>
			/// Codes are neither contiguous nor ordered by tier (BasicPermanent 17 exceeds
			/// PlusPermanent 16), so compare by member, not by size.
			/// </summary>
			BasicMonthly = 12,
			BasicYearly = 10,
			BasicPermanent = 17,
			PlusMonthly = 13,
			PlusYearly = 11,
			PlusPermanent = 16,
			PremiumMonthly = 19,
			PremiumYearly = 18,
			PremiumPermanent = 20
		}

		public enum LicenseErrorStatus
		{
			/// <summary>
			/// Only Success is zero, but a negative value is not always a failure:
			/// SubscriptionActive is -30.
			/// </summary>
			Success = 0,
			InvalidKey = -1,
			NoAvailableLicenses = -2,
			InvalidUserPwd = -3,
			OrderInactive = -4,
			NoLicensesFound = -5,
			ExceptionError = -6,
			NoResponse = -7,
			NoOrdersFound = -8,
			NoInvoiceFound= -9,
			NoSubscriptionIDFound = -10,
			ErrorRetrievingLicense = -11,
			NoUserIDFound = -12,
			InvalidEmail = -13,
			CouldNotSendEmail = -14,
			CouldNotLogIn = -15,
			NoInternetConnection = -16,
			SubscriptionInactive = -17,
			CouldNotUpdateLicense = -18,
			LicenseNotInUse = -19,
			LicenseInfoNotFound = -20,
			CouldNotCheckLicense = -21,
			CouldNotGetComputerID = -22,
			DuplicatedComputerID = -23,
			CouldNotInsertLicense = -24,
			LicenseExpired = -25,
			InvalidProgramID = -26,
			UpgradeNotAuthorized = -27,
			WebRequestError = -28,
			InvalidString = -29,
			SubscriptionActive = -30,
			SubscriptionCanceled = -31,
			SubscriptionUndetermined = -32,
			SubscriptionCouldNotGetResponse = -33,
			SubscriptionInvalidInvoice = -34,
			CouldNotUpdateDate = -35,
			PlanIDNotFound= -36,
			ShopperIDNotFound = -37,
			NoSubscriptionLicense = -38,
			SubscriptionLastChargeFailed = -39,
			SubscriptionInvalidPaymentFrequency = -40,
			InvalidAmount = -41,
			InvalidDate = -42,
			InvalidCouponType = -43,
			InvalidCouponPercent = -44,
			InvalidCouponDate = -45,
			ExpiredCoupon = -46,
			CouponNotFound = -47,
			AccountInactive = -48,
			DemoLicense = -49,
			LicenseUpgradeRequired = -50,
			DemoNotRegistered = -51,
			LicFileInvalid = -52,
			BetaTestingExpired = -53,
			AccessKeyNotActive = -54,
			AccessKeyExpired = -55,
			ComputerIdNotExist = -56,
			ComputerIdNotFound = -57,
			AccessKeyInvalid = -58,
			NoLicenseLeft = -59,
			FloatingLicenseNeedUpgrade = -60,
			UnsupportedMachine = -61,
			LicenseFeaturesNoAccess = -62,
			UnknownError = -63,
		}

		/// <summary>
		/// Fields follow the Win32 RECT order; width is Right - Left, so Left 100 and Right 300
		/// give 200.
		/// </summary>
		public struct RECT
		{
			public int Left; // x position of upper-left corner
			public int Top; // y position of upper-left corner
			public int Right; // x position of lower-right corner
			public int Bottom; // y position of lower-right corner
		}

		private enum ColorConversion
		{
			None,
			BlackAndWhite,
			GrayScale
		}

	}

  }
