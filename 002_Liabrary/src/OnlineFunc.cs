using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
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
        /// {1} the text) and keeps it in SMSLog of the current year with the voucher it is for.
        /// </summary>
        public static async Task<bool> SendSMS(string Msg, string MobNo, string SenderId, int nAccId, string Entry, string Code, int nRecordId, string Mode, string TemplateId, string Remarks = "")
        {
            string cMobNo = Extension.Tostring(MobNo).Trim();
            string cMsg = Extension.Tostring(Msg).Trim();
            if (cMobNo == "" || cMsg == "")
            {
                return false;
            }
            bool lSent = false;
            string cStatus;
            try
            {
                string cUrl = string.Format(Setting("SmsGatewayUrl", "http://127.0.0.1:8025/sms?to={0}&text={1}"), Uri.EscapeDataString(cMobNo), Uri.EscapeDataString(cMsg));
                using (WebClient client = new WebClient())
                {
                    cStatus = await client.DownloadStringTaskAsync(new Uri(cUrl));
                }
                lSent = true;
            }
            catch (Exception ex)
            {
                cStatus = ex.Message;
            }
            try
            {
                using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                using (SqlCommand cmd = new SqlCommand("Insert into " + GlobalVars.gCurDatabase + ".dbo.SMSLog (AccId,MobNo,Msg,Entry,Code,RecordId,Mode,TemplateId,Status,SendDate,UserId) values (@AccId,@MobNo,@Msg,@Entry,@Code,@RecordId,@Mode,@TemplateId,@Status,@SendDate,@UserId)", con))
                {
                    cmd.Parameters.AddWithValue("@AccId", nAccId);
                    cmd.Parameters.AddWithValue("@MobNo", cMobNo);
                    cmd.Parameters.AddWithValue("@Msg", cMsg);
                    cmd.Parameters.AddWithValue("@Entry", Extension.Tostring(Entry));
                    cmd.Parameters.AddWithValue("@Code", Extension.Tostring(Code));
                    cmd.Parameters.AddWithValue("@RecordId", nRecordId);
                    cmd.Parameters.AddWithValue("@Mode", Extension.Tostring(Mode));
                    cmd.Parameters.AddWithValue("@TemplateId", Extension.Tostring(TemplateId));
                    cmd.Parameters.AddWithValue("@Status", Extension.Tostring(cStatus).Length > 200 ? cStatus.Substring(0, 200) : Extension.Tostring(cStatus));
                    cmd.Parameters.AddWithValue("@SendDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@UserId", GlobalVars.gnUserID);
                    await con.OpenAsync();
                    await cmd.ExecuteNonQueryAsync();
                }
            }
            catch (Exception)
            {
            }
            return lSent;
        }
    }
}
