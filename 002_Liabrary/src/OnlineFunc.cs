using System;
using System.Configuration;
using System.Net;
using System.Threading.Tasks;

namespace Liabrary
{
    /// <summary>
    /// What the program does over the network: the internet check of the registration and the
    /// SMS gateway. Their addresses are settings (App.config appSettings InternetCheckUrl and
    /// SmsGatewayUrl).
    /// </summary>
    public static class OnlineFunc
    {
        private static string Setting(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value.Trim();
        }

        /// <summary>True when the address named by the setting InternetCheckUrl answers.</summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Setting("InternetCheckUrl", "http://127.0.0.1/"));
                request.Timeout = 5000;
                request.Method = "GET";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return (int)response.StatusCode < 500;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends an SMS through the gateway of the setting SmsGatewayUrl ({0} the mobile numbers,
        /// {1} the text); true when the gateway took it.
        /// </summary>
        public static async Task<bool> SendSMS(string Msg, string MobNo, string SenderId, int nAccId, string Entry, string Code, int nRecordId, string Mode, string TemplateId, string Remarks = "")
        {
            string cMobNo = Extension.Tostring(MobNo).Trim();
            string cMsg = Extension.Tostring(Msg).Trim();
            if (cMobNo == "" || cMsg == "")
            {
                return false;
            }
            try
            {
                string cUrl = string.Format(Setting("SmsGatewayUrl", "http://127.0.0.1:8025/sms?to={0}&text={1}"), Uri.EscapeDataString(cMobNo), Uri.EscapeDataString(cMsg));
                using (WebClient client = new WebClient())
                {
                    await client.DownloadStringTaskAsync(new Uri(cUrl));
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
