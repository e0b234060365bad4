using System;
using System.Configuration;
using System.Net;

namespace Liabrary
{
    /// <summary>
    /// Messages through the WhatsApp gateway (WAPro) named by the setting WAProApiUrl.
    /// </summary>
    public static class TaxPro
    {
        /// <summary>Sends a text message to one mobile number (with country code); false when the gateway does not take it.</summary>
        public static bool SendWaMsgOnly(string mobNo, string msg)
        {
            string cMobNo = Extension.Tostring(mobNo).Trim();
            string cMsg = Extension.Tostring(msg).Trim();
            if (cMobNo == "" || cMsg == "")
            {
                return false;
            }
            string cUrl = Extension.Tostring(ConfigurationManager.AppSettings["WAProApiUrl"]).Trim();
            if (cUrl == "")
            {
                cUrl = "http://127.0.0.1:8026/";
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    client.UploadString(new Uri(cUrl.TrimEnd('/') + "/sendmessage"), "mobile=" + Uri.EscapeDataString(cMobNo) + "&message=" + Uri.EscapeDataString(cMsg));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
