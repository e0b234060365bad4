// Stand-in for the WAPro WhatsApp gateway client (WAProAPI): the connection-state call frmPrintOption
// makes, asked of the gateway named by the App.config setting WAProApiUrl (on loopback).
using System;
using System.Configuration;
using System.Net;
using System.Threading.Tasks;

namespace WAProAPI
{
    public class TxnRespWithConnectionState
    {
        /// <summary>The gateway's connection state; null when the gateway does not answer.</summary>
        public string state { get; set; }
        public string message { get; set; }
    }

    public static class APIMethods
    {
        public static async Task<TxnRespWithConnectionState> GetConnectionStateAsync()
        {
            TxnRespWithConnectionState resp = new TxnRespWithConnectionState();
            string url = ConfigurationManager.AppSettings["WAProApiUrl"];
            if (string.IsNullOrWhiteSpace(url))
            {
                url = "http://127.0.0.1:8026/";
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    string text = await client.DownloadStringTaskAsync(new Uri(url.TrimEnd('/') + "/connectionstate"));
                    resp.state = text.Trim() == "" ? null : text.Trim();
                }
            }
            catch (Exception ex)
            {
                resp.state = null;
                resp.message = ex.Message;
            }
            return resp;
        }
    }
}
