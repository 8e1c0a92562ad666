/*
 * Sends requests to the exam server and turns each reply into a datalist. With no dictionary it
 * issues a GET, and with one it POSTs the pairs form-encoded. Either way the address is serverurl
 * with the relative url appended. Any exception, from the network or from parsing, becomes a
 * datalist with code "N" and the exception text as msg.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace dalralia.common
{
    public class JsonHelper
    {
        /// <summary>
        /// This is read once when the class is first used. The relative paths are appended as they
        /// are, so the setting must carry its trailing slash.
        /// </summary>
        static string serverurl = ConfigurationManager.AppSettings["serverurl"];

        public static datalist getdatalist(string url)
        {
            return getdatalist2(url, null);
        }

        public static datalist getdatalist2(string url, IDictionary<string, string> dic)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    if (dic == null)
                    {
                        return JsonConvert.DeserializeObject<datalist>(wc.DownloadString(serverurl + url));
                    }
                    // UploadValues sends the collection as application/x-www-form-urlencoded.
                    NameValueCollection nv = new NameValueCollection();
                    foreach (KeyValuePair<string, string> kv in dic)
                    {
                        nv.Add(kv.Key, kv.Value);
                    }
                    // wc.Encoding does not apply to the byte array UploadValues returns, so the
                    // reply is decoded as UTF-8 here.
                    return JsonConvert.DeserializeObject<datalist>(Encoding.UTF8.GetString(wc.UploadValues(serverurl + url, nv)));
                }
            }
            catch (Exception ex)
            {
                // Failures leave data null, so callers must check code before reading data.
                return new datalist { code = "N", msg = ex.Message };
            }
        }
    }
}
