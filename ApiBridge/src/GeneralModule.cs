using System;
using System.IO;
using System.Net;
using System.Text;

namespace ApiBridge
{
    /// <summary>
    /// Synchronous JSON calls to the panel's own API. Each answers the response body, or "" when
    /// the server answers an error status or can't be reached, as General's helpers do.
    /// isNetCore is true only for General.NETCoreAddress URLs.
    /// </summary>
    public static class GeneralModule
    {
        public static string jsonGET(string url, bool isNetCore = false)
        {
            return jsonRequest(url, "GET", null);
        }

        public static string jsonPOST(string url, string json, bool isNetCore = false)
        {
            return jsonRequest(url, "POST", json);
        }

        public static string jsonPUT(string url, string json, bool isNetCore = false)
        {
            return jsonRequest(url, "PUT", json);
        }

        private static string jsonRequest(string url, string method, string json)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Accept = "application/json";
            request.ContentType = "application/json";
            request.Timeout = 20000;

            try
            {
                if (json != null)
                {
                    using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                        streamWriter.Flush();
                        streamWriter.Close();
                    }
                }
                using (var responseStream = request.GetResponse().GetResponseStream())
                {
                    return new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                }
            }
            catch (WebException)
            {
                return "";
            }
        }
    }
}
