/*
 * Data shapes for the survey supplier API's request and response, plus one call that POSTs JSON to
 * a path under its suppliers endpoint with a fixed API key header. It returns the raw response
 * text and leaves any deserialization to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace PanelistsClass
{
    public class YourSurveysSurveysRequest
    {
        public string unique_user_id { get; set; }
        public string date_of_birth { get; set; }
        public string email { get; set; }
        public string gender { get; set; }
        public string ip_address { get; set; }
        public string zip_code { get; set; }
    }
    /// <summary>
    /// status and messages carry the outcome of the call; surveys holds the offers, and it may be
    /// null if the reply has no such field.
    /// </summary>
    public class YourSurveysSurveysResponse
    {
        public List<object> messages { get; set; }
        public string status { get; set; }
        public long version { get; set; }
        public List<YourSurveysSurveysResponseSurvey> surveys { get; set; }
    }
    /// <summary>
    /// Money and rate fields (cpi, conversion_rate) are strings; loi and remaining_completes are
    /// whole numbers; entry_link is the address the member is sent to.
    /// </summary>
    public class YourSurveysSurveysResponseSurvey
    {
        public long project_id { get; set; }
        public string name { get; set; }
        public long study_type { get; set; }
        public string cpi { get; set; }
        public long remaining_completes { get; set; }
        public string conversion_rate { get; set; }
        public long loi { get; set; }
        public string country { get; set; }
        public object survey_group_id { get; set; }
        public List<long> survey_groups_ids { get; set; }
        public List<string> platform_types { get; set; }
        public bool match_to_qualify { get; set; }
        public bool delay_crediting { get; set; }
        public bool tentitive_payout { get; set; }
        public Uri entry_link { get; set; }
        public object score { get; set; }
    }
    public class YourSurveys
    {
        /// <summary>
        /// POSTs json to the given action path and returns the raw response text. An error status
        /// throws with the server's error body.
        /// </summary>
        public static string JsonGetYourSurveys(string action,
string json)
        {
            // action is appended straight onto the base path, so it must not start with a slash,
            // or the URL would contain two.
            var request = (HttpWebRequest)WebRequest.Create("https://www.your-surveys.com/suppliers_api/" + action);
            request.Headers.Add("X-YourSurveys-Api-Key", "YOUR_SURVEYS_API_KEY");
            request.Timeout = 10000;
            request.ContentType = "application/json";
            request.Method = "POST";
            // The body is written before the try, so errors while sending propagate unwrapped.
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(json);
            }

            try
            {
                WebResponse response = request.GetResponse();
                string result = "";
                using (var responseStream = response.GetResponseStream())
                {
                    result = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                }
                return result;
            }
            catch (WebException ex)
            {
                // Without any HTTP response, such as after a timeout or connection failure, the
                // method returns "" instead of throwing.
                if (ex.Response != null)
                {
                    using (var responseStream = ex.Response.GetResponseStream())
                    {
                        string res = new StreamReader(responseStream, Encoding.GetEncoding("utf-8")).ReadToEnd();
                        throw new ApplicationException(res);
                    }
                }
                return "";
            }

        }
    }
}
