/*
 * The event arguments of the licence web-service proxy (LicenseServiceClass): one class per
 * XxxCompletedEventHandler delegate of Reference.cs. Result holds the web
 * method's return value and throws the call's error, as generated web-reference code does.
 */
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace SOLLAVO.LicenseService
{
    /// <summary>
    /// Shared base for every completion argument below. T is the type the matching web method
    /// returns, and Result casts the first raw result to it. Error, Cancelled and UserState come
    /// unchanged from AsyncCompletedEventArgs, so a handler can test Error or Cancelled itself
    /// before touching Result.
    /// </summary>
    public class LicenseServiceCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Keeps the array reference the invocation supplied rather than a copy. Only index 0 is
        /// ever read, so any further entries are carried along but never exposed.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these objects from the raw
        /// InvokeCompletedEventArgs of a finished call. A null argument throws
        /// NullReferenceException when a.Error is read for the base constructor, before any field
        /// is set.
        /// </summary>
        internal LicenseServiceCompletedEventArgs(InvokeCompletedEventArgs a) : base(a.Error, a.Cancelled, a.UserState)
        {
            // The array is stored even when the call failed or was cancelled. Nothing reads it
            // until Result is asked for, and the check in that getter decides whether it is read
            // at all.
            results = a.Results;
        }

        /// <summary>
        /// Computed on each read rather than cached, so every access repeats the error check and
        /// the cast. Reading it twice on a failed call throws twice.
        /// </summary>
        public T Result
        {
            get
            {
                // AsyncCompletedEventArgs throws InvalidOperationException here if Cancelled is
                // true, or a TargetInvocationException wrapping Error if Error is set. It must run
                // before the index below, because a failed or cancelled call has no return value
                // worth casting.
                RaiseExceptionIfNecessary();
                // For value types the cast is an unbox, which needs the exact boxed type. With T =
                // int, a boxed int 7 gives 7, but the same boxed int with T = double throws
                // InvalidCastException. A null entry throws NullReferenceException for int, double
                // or bool and yields null for string. An empty array throws
                // IndexOutOfRangeException.
                return (T)results[0];
            }
        }
    }

    /// <summary>
    /// Each subclass below only fixes T and forwards its argument unchanged. T must therefore match
    /// the runtime type the serializer produced for that method's return value, or Result fails
    /// with the cast error described above. Here a successful call yields an int.
    /// </summary>
    public class CreateOrderUSDCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        /// <summary>
        /// Same forwarding constructor as every sibling. No subclass adds fields or overrides
        /// Result.
        /// </summary>
        internal CreateOrderUSDCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// A string result passes through the cast even when the raw entry is null. Handlers of
    /// string-typed calls such as this one need to test for null rather than expect an exception.
    /// </summary>
    public class CreateSkuOneTimeDigitalUSDCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal CreateSkuOneTimeDigitalUSDCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class DeleteOneTimePaymentDigitalSkuCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal DeleteOneTimePaymentDigitalSkuCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class ActivateCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal ActivateCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetFloatingLicensesInfoCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetFloatingLicensesInfoCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class ActivateRegisterFloatingLicenseCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal ActivateRegisterFloatingLicenseCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// An int-typed result like this one cannot come back as null. A null raw entry surfaces as an
    /// exception from Result instead.
    /// </summary>
    public class FreeFloatingLicenseCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal FreeFloatingLicenseCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetAvailableFloatingLicenseCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal GetAvailableFloatingLicenseCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetCurrentActivationCountCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetCurrentActivationCountCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetInvoiceIDCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetInvoiceIDCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetLicenseFromProfileCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetLicenseFromProfileCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetNumberOfLicensesCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal GetNumberOfLicensesCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class DisableLicenseCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal DisableLicenseCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class EnableLicenseCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal EnableLicenseCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class DeactivateCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal DeactivateCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetMaxNumberOfImagesAllowedCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal GetMaxNumberOfImagesAllowedCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetOrderFeaturesCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal GetOrderFeaturesCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// Declared as string, so whatever this call returns reaches handlers as text, and any parsing
    /// is left to them.
    /// </summary>
    public class GetOrderLastCheckedDateCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetOrderLastCheckedDateCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetNewComputerIDCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetNewComputerIDCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetImageAPIKeyCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetImageAPIKeyCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class CheckDemoLicenseCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal CheckDemoLicenseCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetNumberImagesLeftThisMonthCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal GetNumberImagesLeftThisMonthCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetCurrentCEVersionCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetCurrentCEVersionCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// The only double-typed result in this set. A raw entry boxed as any other numeric type, such
    /// as int or decimal, would not unbox, and Result would throw InvalidCastException.
    /// </summary>
    public class GetCouponDiscountPercentCompletedEventArgs : LicenseServiceCompletedEventArgs<double>
    {
        internal GetCouponDiscountPercentCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetAmountEncryptionCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetAmountEncryptionCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetActiveNotificationIdCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetActiveNotificationIdCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetActiveNotificationInfoCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetActiveNotificationInfoCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetPlanPriceCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetPlanPriceCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetProgramIdsCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetProgramIdsCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetProgramV5IdsCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetProgramV5IdsCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetRemoteIPAddressCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetRemoteIPAddressCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetServerTimeCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetServerTimeCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetSubscriptionAutoRenewCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetSubscriptionAutoRenewCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetSubscriptionNextChargeDateCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetSubscriptionNextChargeDateCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetSubscriptionRemainingCreditCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetSubscriptionRemainingCreditCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetSubscriptionRemainingDaysCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetSubscriptionRemainingDaysCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetSubscriptionStatusCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal GetSubscriptionStatusCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class GetUserEmailCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal GetUserEmailCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class InsertImageEnhancedLogCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal InsertImageEnhancedLogCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// String-typed, while IsSubscriptionCanceledCompletedEventArgs below is int-typed. Handlers of
    /// the two must therefore read Result as different types.
    /// </summary>
    public class IsLicenseDisabledCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal IsLicenseDisabledCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class IsSubscriptionCanceledCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal IsSubscriptionCanceledCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class NotifyValidatedCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal NotifyValidatedCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class PingLicenseServiceCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal PingLicenseServiceCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// One of three bool-typed results, with the two SetOrder classes below. A boxed bool unboxes
    /// only to bool, and a missing value surfaces as an exception, never as false.
    /// </summary>
    public class SendMailCompletedEventArgs : LicenseServiceCompletedEventArgs<bool>
    {
        internal SendMailCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class SendUserPasswordCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal SendUserPasswordCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class SetDemoUserInfoCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal SetDemoUserInfoCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// A bool result reports the method's outcome as a value, but a transport error still arrives
    /// as an exception from Result. Handlers need to deal with both paths.
    /// </summary>
    public class SetOrderFeaturesCompletedEventArgs : LicenseServiceCompletedEventArgs<bool>
    {
        internal SetOrderFeaturesCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class SetOrderLastCheckedDateCompletedEventArgs : LicenseServiceCompletedEventArgs<bool>
    {
        internal SetOrderLastCheckedDateCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class SetSubscriptionActiveCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal SetSubscriptionActiveCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class SetSubscriptionAutoRenewCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal SetSubscriptionAutoRenewCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class SetSubscriptionNextChargeDateCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal SetSubscriptionNextChargeDateCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// Like all its siblings, this class is built by passing the raw arguments straight through.
    /// The UserState given when the call was started comes back here unchanged, which lets a
    /// handler match a completion to its request.
    /// </summary>
    public class UpdateLicenseCountCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal UpdateLicenseCountCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class UpdateProgramIDCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal UpdateProgramIDCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class UpdateSubscriptionLicenseCountCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal UpdateSubscriptionLicenseCountCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    public class UpgradeSubscriptionPlanCompletedEventArgs : LicenseServiceCompletedEventArgs<int>
    {
        internal UpgradeSubscriptionPlanCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// String-typed. Checking Error before reading Result avoids the TargetInvocationException and
    /// lets a handler inspect the original exception directly.
    /// </summary>
    public class ValidateSerialCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal ValidateSerialCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }

    /// <summary>
    /// A class for another web method follows this same shape: derive from the generic base with T
    /// set to that method's return type, and forward the constructor argument.
    /// </summary>
    public class ValidateUserCompletedEventArgs : LicenseServiceCompletedEventArgs<string>
    {
        internal ValidateUserCompletedEventArgs(InvokeCompletedEventArgs a) : base(a) { }
    }
}
