/*
 * The licence web-service proxy, written as a generated web-reference proxy is: a SOAP 1.1
 * document/literal, wrapped client of the licence service whose address comes from the setting
 * SOLLAVO_LicenseService_LicenseService. It holds only the web methods the add-in calls; each
 * SOAP action is Ns + the method name, and the parameter names are the request element names.
 */
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SOLLAVO.LicenseService
{
    /// <summary>
    /// Calls the licence service's web methods over SOAP, either blocking or in the event-based
    /// asynchronous style, on top of SoapHttpClientProtocol. Each blocking method hands its
    /// arguments to Invoke under the web method's name, in the order its parameters are declared.
    /// Invoke finds the SoapDocumentMethod-marked method of that name in this class, uses it to
    /// serialize the request and parse the response, and reports a SOAP fault or transport error as
    /// an exception. Each Async method goes through Call, which starts InvokeAsync and later turns
    /// the raw completion into that method's own event args before raising its Completed event.
    /// Only some web methods have an Async form, and all calls share the instance's inherited
    /// settings such as Url and Timeout.
    /// </summary>
    [WebServiceBinding(Name = "LicenseServiceSoap", Namespace = Ns)]
    public class LicenseServiceClass : SoapHttpClientProtocol
    {
        /// <summary>
        /// Serves as the request and response element namespace and, with the method name appended,
        /// as each SOAPAction header. The value therefore has to equal the service's own namespace
        /// for the operations to be recognised.
        /// </summary>
        public const string Ns = "http://licenses.local/";

        public LicenseServiceClass()
        {
            // The endpoint is read from Settings.Default when the proxy is built, and a value in
            // the host program's .config file takes precedence over the setting's default.
            // Changing Url afterwards redirects only this instance.
            Url = Properties.Settings.Default.SOLLAVO_LicenseService_LicenseService;
        }

        /// <summary>
        /// Each event is raised only by the matching Async method, through the synchronization
        /// context captured when that call starts, so a call begun on the UI thread raises its
        /// event on the UI thread. With no handler attached at completion the result is dropped.
        /// </summary>
        public event GetPlanPriceCompletedEventHandler GetPlanPriceCompleted;
        public event IsSubscriptionCanceledCompletedEventHandler IsSubscriptionCanceledCompleted;
        public event SetSubscriptionActiveCompletedEventHandler SetSubscriptionActiveCompleted;
        public event SetOrderFeaturesCompletedEventHandler SetOrderFeaturesCompleted;
        public event SetOrderLastCheckedDateCompletedEventHandler SetOrderLastCheckedDateCompleted;
        public event SetSubscriptionNextChargeDateCompletedEventHandler SetSubscriptionNextChargeDateCompleted;
        public event GetSubscriptionStatusCompletedEventHandler GetSubscriptionStatusCompleted;
        public event GetOrderFeaturesCompletedEventHandler GetOrderFeaturesCompleted;
        public event GetOrderLastCheckedDateCompletedEventHandler GetOrderLastCheckedDateCompleted;
        public event GetUserEmailCompletedEventHandler GetUserEmailCompleted;
        public event GetInvoiceIDCompletedEventHandler GetInvoiceIDCompleted;
        public event GetNumberOfLicensesCompletedEventHandler GetNumberOfLicensesCompleted;

        /// <summary>
        /// InvokeAsync reports completion through a callback that takes an object. The lambda casts
        /// it back to InvokeCompletedEventArgs, which carries the results array, Error and
        /// Cancelled, and done then wraps it in the per-method args.
        /// </summary>
        private void Call(string method, object[] args, Action<InvokeCompletedEventArgs> done)
        {
            InvokeAsync(method, args, a => done((InvokeCompletedEventArgs)a), null);
        }

        // Floating licences and demo

        [SoapDocumentMethod(Ns + "GetAvailableFloatingLicense", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetAvailableFloatingLicense(string accessKey, string computerID, string userName)
        {
            // Invoke returns the response's result followed by any out values, and element 0 is
            // the result. For int, bool and double results the cast unboxes, so a response without
            // a result value throws here; string results can simply come back null.
            return (int)Invoke("GetAvailableFloatingLicense", new object[] { accessKey, computerID, userName })[0];
        }

        [SoapDocumentMethod(Ns + "FreeFloatingLicense", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int FreeFloatingLicense(string accessKey, string computerID)
        {
            // Takes the same accessKey and computerID pair as GetAvailableFloatingLicense but no
            // userName. The int is passed through without interpretation.
            return (int)Invoke("FreeFloatingLicense", new object[] { accessKey, computerID })[0];
        }

        [SoapDocumentMethod(Ns + "GetFloatingLicensesInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFloatingLicensesInfo(string accessKey)
        {
            // The result is the service's text as sent, or null; any parsing of it is left to the
            // caller.
            return (string)Invoke("GetFloatingLicensesInfo", new object[] { accessKey })[0];
        }

        [SoapDocumentMethod(Ns + "CheckDemoLicense", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CheckDemoLicense(string computerID)
        {
            // Sends only computerID; no access key is part of this request.
            return (int)Invoke("CheckDemoLicense", new object[] { computerID })[0];
        }

        [SoapDocumentMethod(Ns + "SetDemoUserInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SetDemoUserInfo(string email, int userType, int country, int engField, int companySize, int mainUse, int howOften, string cadVersion, string version)
        {
            // The object array must follow the declared parameter order, because the serializer
            // writes element i under the name of parameter i. Six of the values are ints, so
            // swapping two of them, say country and engField, would go out without any error.
            return (int)Invoke("SetDemoUserInfo", new object[] { email, userType, country, engField, companySize, mainUse, howOften, cadVersion, version })[0];
        }

        // Image enhancement quota

        [SoapDocumentMethod(Ns + "GetImageAPIKey", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetImageAPIKey()
        {
            // The method has no parameters, so an empty argument array is sent and the request
            // element is empty. The key comes back as a string, possibly null.
            return (string)Invoke("GetImageAPIKey", new object[0])[0];
        }

        [SoapDocumentMethod(Ns + "GetNumberImagesLeftThisMonth", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetNumberImagesLeftThisMonth(string accessKey, string computerID)
        {
            return (int)Invoke("GetNumberImagesLeftThisMonth", new object[] { accessKey, computerID })[0];
        }

        [SoapDocumentMethod(Ns + "GetMaxNumberOfImagesAllowed", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetMaxNumberOfImagesAllowed(bool isDemo)
        {
            // No accessKey is sent: the limit is asked per isDemo value, written as an xs:boolean
            // element.
            return (int)Invoke("GetMaxNumberOfImagesAllowed", new object[] { isDemo })[0];
        }

        [SoapDocumentMethod(Ns + "InsertImageEnhancedLog", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int InsertImageEnhancedLog(string accessKey, string computerID)
        {
            // The int result is handed back unchanged; nothing here relates it to
            // GetNumberImagesLeftThisMonth.
            return (int)Invoke("InsertImageEnhancedLog", new object[] { accessKey, computerID })[0];
        }

        // Account, order and subscription

        [SoapDocumentMethod(Ns + "ValidateUser", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ValidateUser(string email, string password)
        {
            // The email and password travel as two request elements of the body. The returned
            // string is passed on as is and may be null.
            return (string)Invoke("ValidateUser", new object[] { email, password })[0];
        }

        [SoapDocumentMethod(Ns + "GetLicenseFromProfile", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetLicenseFromProfile(string userId)
        {
            return (string)Invoke("GetLicenseFromProfile", new object[] { userId })[0];
        }

        [SoapDocumentMethod(Ns + "GetUserEmail", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetUserEmail(string accessKey)
        {
            // This is the blocking form of GetUserEmailAsync; both send the same single accessKey
            // element.
            return (string)Invoke("GetUserEmail", new object[] { accessKey })[0];
        }

        public void GetUserEmailAsync(string accessKey)
        {
            // Returns at once. The outcome reaches the caller only through GetUserEmailCompleted,
            // whose args are built from the raw completion, including when the call failed.
            Call("GetUserEmail", new object[] { accessKey }, a => GetUserEmailCompleted?.Invoke(this, new GetUserEmailCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "GetInvoiceID", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetInvoiceID(string accessKey, int programID)
        {
            // programID is sent as an xs:int next to the access key. The same pair keys all the
            // order and subscription calls below.
            return (string)Invoke("GetInvoiceID", new object[] { accessKey, programID })[0];
        }

        public void GetInvoiceIDAsync(string accessKey, int programID)
        {
            Call("GetInvoiceID", new object[] { accessKey, programID }, a => GetInvoiceIDCompleted?.Invoke(this, new GetInvoiceIDCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "GetNumberOfLicenses", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetNumberOfLicenses(string accessKey, int programID)
        {
            return (int)Invoke("GetNumberOfLicenses", new object[] { accessKey, programID })[0];
        }

        public void GetNumberOfLicensesAsync(string accessKey, int programID)
        {
            Call("GetNumberOfLicenses", new object[] { accessKey, programID }, a => GetNumberOfLicensesCompleted?.Invoke(this, new GetNumberOfLicensesCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "GetOrderFeatures", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetOrderFeatures(string accessKey, int programID)
        {
            // Reads the features value that SetOrderFeatures writes, as the same int; any meaning
            // of its bits or codes is the caller's.
            return (int)Invoke("GetOrderFeatures", new object[] { accessKey, programID })[0];
        }

        public void GetOrderFeaturesAsync(string accessKey, int programID)
        {
            Call("GetOrderFeatures", new object[] { accessKey, programID }, a => GetOrderFeaturesCompleted?.Invoke(this, new GetOrderFeaturesCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "SetOrderFeatures", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SetOrderFeatures(string accessKey, int programID, int features)
        {
            // Returns bool, unlike SetSubscriptionActive and SetSubscriptionNextChargeDate, which
            // return int.
            return (bool)Invoke("SetOrderFeatures", new object[] { accessKey, programID, features })[0];
        }

        public void SetOrderFeaturesAsync(string accessKey, int programID, int features)
        {
            Call("SetOrderFeatures", new object[] { accessKey, programID, features }, a => SetOrderFeaturesCompleted?.Invoke(this, new SetOrderFeaturesCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "GetOrderLastCheckedDate", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetOrderLastCheckedDate(string accessKey, int programID)
        {
            // Dates travel as plain strings here, and this class neither formats nor parses them.
            // The caller chooses the text written by SetOrderLastCheckedDate and reads back
            // whatever the service returns.
            return (string)Invoke("GetOrderLastCheckedDate", new object[] { accessKey, programID })[0];
        }

        public void GetOrderLastCheckedDateAsync(string accessKey, int programID)
        {
            Call("GetOrderLastCheckedDate", new object[] { accessKey, programID }, a => GetOrderLastCheckedDateCompleted?.Invoke(this, new GetOrderLastCheckedDateCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "SetOrderLastCheckedDate", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SetOrderLastCheckedDate(string accessKey, int programID, string lastCheckedDate)
        {
            return (bool)Invoke("SetOrderLastCheckedDate", new object[] { accessKey, programID, lastCheckedDate })[0];
        }

        public void SetOrderLastCheckedDateAsync(string accessKey, int programID, string lastCheckedDate)
        {
            Call("SetOrderLastCheckedDate", new object[] { accessKey, programID, lastCheckedDate }, a => SetOrderLastCheckedDateCompleted?.Invoke(this, new SetOrderLastCheckedDateCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "GetSubscriptionStatus", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSubscriptionStatus(string accessKey, int programID)
        {
            // Status comes back as a bare int. IsSubscriptionCanceled is a separate call and also
            // returns int, not bool.
            return (int)Invoke("GetSubscriptionStatus", new object[] { accessKey, programID })[0];
        }

        public void GetSubscriptionStatusAsync(string accessKey, int programID)
        {
            Call("GetSubscriptionStatus", new object[] { accessKey, programID }, a => GetSubscriptionStatusCompleted?.Invoke(this, new GetSubscriptionStatusCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "IsSubscriptionCanceled", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int IsSubscriptionCanceled(string accessKey, int programID)
        {
            return (int)Invoke("IsSubscriptionCanceled", new object[] { accessKey, programID })[0];
        }

        public void IsSubscriptionCanceledAsync(string accessKey, int programID)
        {
            Call("IsSubscriptionCanceled", new object[] { accessKey, programID }, a => IsSubscriptionCanceledCompleted?.Invoke(this, new IsSubscriptionCanceledCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "SetSubscriptionActive", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SetSubscriptionActive(string accessKey, int programID)
        {
            return (int)Invoke("SetSubscriptionActive", new object[] { accessKey, programID })[0];
        }

        public void SetSubscriptionActiveAsync(string accessKey, int programID)
        {
            Call("SetSubscriptionActive", new object[] { accessKey, programID }, a => SetSubscriptionActiveCompleted?.Invoke(this, new SetSubscriptionActiveCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "GetSubscriptionNextChargeDate", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSubscriptionNextChargeDate(string accessKey, int programID)
        {
            // Only the setter of the next charge date has an Async form, so this getter blocks the
            // calling thread for the whole round trip.
            return (string)Invoke("GetSubscriptionNextChargeDate", new object[] { accessKey, programID })[0];
        }

        [SoapDocumentMethod(Ns + "SetSubscriptionNextChargeDate", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SetSubscriptionNextChargeDate(string accessKey, int programID, string nextChargeDate)
        {
            return (int)Invoke("SetSubscriptionNextChargeDate", new object[] { accessKey, programID, nextChargeDate })[0];
        }

        public void SetSubscriptionNextChargeDateAsync(string accessKey, int programID, string nextChargeDate)
        {
            Call("SetSubscriptionNextChargeDate", new object[] { accessKey, programID, nextChargeDate }, a => SetSubscriptionNextChargeDateCompleted?.Invoke(this, new SetSubscriptionNextChargeDateCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "GetSubscriptionRemainingCredit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSubscriptionRemainingCredit(string accessKey, int programID)
        {
            // Credit comes back as text, not as a number; converting it is left to the caller.
            return (string)Invoke("GetSubscriptionRemainingCredit", new object[] { accessKey, programID })[0];
        }

        [SoapDocumentMethod(Ns + "UpgradeSubscriptionPlan", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int UpgradeSubscriptionPlan(string accessKey, int programID, int newProgramID)
        {
            // Sends the current programID and newProgramID side by side. Both are ints, so a swap
            // in the array would not be detected.
            return (int)Invoke("UpgradeSubscriptionPlan", new object[] { accessKey, programID, newProgramID })[0];
        }

        // Prices and payment

        [SoapDocumentMethod(Ns + "GetPlanPrice", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetPlanPrice(string planID)
        {
            return (string)Invoke("GetPlanPrice", new object[] { planID })[0];
        }

        public void GetPlanPriceAsync(string planID)
        {
            // planID is a string here, unlike the int programID of the order calls.
            Call("GetPlanPrice", new object[] { planID }, a => GetPlanPriceCompleted?.Invoke(this, new GetPlanPriceCompletedEventArgs(a)));
        }

        [SoapDocumentMethod(Ns + "GetCouponDiscountPercent", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public double GetCouponDiscountPercent(string couponCode)
        {
            // The percent arrives as an xs:double and is unboxed to double; no rounding or range
            // check happens here.
            return (double)Invoke("GetCouponDiscountPercent", new object[] { couponCode })[0];
        }

        [SoapDocumentMethod(Ns + "CreateSkuOneTimeDigitalUSD", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CreateSkuOneTimeDigitalUSD(string skuName, string description, double price)
        {
            // price goes out as an xs:double written by the XML serializer in an invariant format,
            // independent of the user's culture.
            return (string)Invoke("CreateSkuOneTimeDigitalUSD", new object[] { skuName, description, price })[0];
        }

        [SoapDocumentMethod(Ns + "CreateOrderUSD", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CreateOrderUSD(string accessKey, int programID, string sku, double price, int quantity)
        {
            // Five values in declared order: access key, program, SKU string, unit price and
            // quantity. The int result is passed back unchanged.
            return (int)Invoke("CreateOrderUSD", new object[] { accessKey, programID, sku, price, quantity })[0];
        }

        [SoapDocumentMethod(Ns + "DeleteOneTimePaymentDigitalSku", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeleteOneTimePaymentDigitalSku(string sku, string skuName, double price)
        {
            return (int)Invoke("DeleteOneTimePaymentDigitalSku", new object[] { sku, skuName, price })[0];
        }

        [SoapDocumentMethod(Ns + "GetAmountEncryption", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetAmountEncryption(string currency, double amount)
        {
            // currency and amount are sent as given; the returned string is opaque to this class.
            return (string)Invoke("GetAmountEncryption", new object[] { currency, amount })[0];
        }

        // Mail

        [SoapDocumentMethod(Ns + "SendMail", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SendMail(string senderName, string toEmail, string subject, string htmlBody)
        {
            // htmlBody is serialized as element text, so its markup is escaped on the wire and
            // arrives as a string rather than as nested XML.
            return (bool)Invoke("SendMail", new object[] { senderName, toEmail, subject, htmlBody })[0];
        }
    }
}
