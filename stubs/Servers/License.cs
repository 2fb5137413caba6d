/*
 * Stand-in for the outside licence web service: POST /LicenseService.asmx, SOAP 1.1
 * document/literal wrapped in the namespace http://licenses.local/, as the add-in's proxy
 * LicenseServiceClass calls it. It answers every method the proxy has and ALWAYS refuses: never a
 * licence, a key, a seat, a demo day, a price, a coupon, an e-mail sent or an image allowed.
 * Refusal codes are those of the add-in's LicenseErrorStatus (negative) or ReturnValue (positive,
 * FreeFloatingLicense and GetSubscriptionStatus); counts are 0, booleans false, strings empty.
 */
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace Servers
{
    public static partial class Program
    {
        const string LicenseNs = "http://licenses.local/";

        static readonly Dictionary<string, string> m_licenseRefusals = new Dictionary<string, string>
        {
            { "CheckDemoLicense", "-25" },              // LicenseExpired: no demo days left
            { "GetAvailableFloatingLicense", "-59" },   // NoLicenseLeft
            { "FreeFloatingLicense", "3" },             // ReturnValue.LicenseNotFound
            { "GetSubscriptionStatus", "27" },          // ReturnValue.LicenseNotSubscription
            { "IsSubscriptionCanceled", "0" },
            { "GetNumberOfLicenses", "0" },
            { "GetOrderFeatures", "0" },
            { "GetNumberImagesLeftThisMonth", "0" },
            { "GetMaxNumberOfImagesAllowed", "0" },
            { "SetDemoUserInfo", "-1" },
            { "InsertImageEnhancedLog", "-1" },
            { "SetSubscriptionActive", "-1" },
            { "SetSubscriptionNextChargeDate", "-1" },
            { "UpgradeSubscriptionPlan", "-1" },
            { "CreateOrderUSD", "-1" },
            { "DeleteOneTimePaymentDigitalSku", "-1" },
            { "GetCouponDiscountPercent", "-47" },      // CouponNotFound
            { "ValidateUser", "-3" },                   // InvalidUserPwd
            { "SetOrderFeatures", "false" },
            { "SetOrderLastCheckedDate", "false" },
            { "SendMail", "false" },
        };

        static partial void HandleLicense(HttpListenerContext ctx, ref bool handled)
        {
            if (ctx.Request.Url.AbsolutePath != "/LicenseService.asmx")
                return;
            handled = true;
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XElement call = null;
            try
            {
                foreach (XElement e in XDocument.Parse(ReadBody(ctx)).Root.Element(soap + "Body").Elements())
                    call = e;
            }
            catch { }
            if (call == null || call.Name.Namespace != LicenseNs)
            {
                Reply(ctx, 400, "text/plain", Encoding.UTF8.GetBytes("not a licence service call"));
                return;
            }
            string method = call.Name.LocalName, value;
            if (!m_licenseRefusals.TryGetValue(method, out value))
                value = "";
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + soap.NamespaceName + "\"><soap:Body>"
                + "<" + method + "Response xmlns=\"" + LicenseNs + "\"><" + method + "Result>" + SecurityElement.Escape(value)
                + "</" + method + "Result></" + method + "Response></soap:Body></soap:Envelope>";
            Reply(ctx, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(xml));
        }
    }
}
