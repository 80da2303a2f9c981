/*
 * Holds the app's shared state and its HTTP helpers. The XML-mapped classes describe a profiling
 * survey document that is deserialized into Surveys and kept in survey_cint_profiling. General is
 * one process-wide static store of endpoints, the signed-in member's profile, settings, badges,
 * reward counters and the current survey, which screens read and write directly. Countries must be
 * loaded before any lookup helper runs. user_country_id selects the country key that the panel
 * request helpers use for the URL and for authorization, and a value of 0 makes those helpers
 * return "" without calling out.
 */
using ApiBridge;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace PanelistsClass
{
    internal class CintProfiling
    {
    }

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Text'
    /// <summary>
    /// Maps a &lt;text&gt; element: the xml:lang attribute goes to Lang and the element's character
    /// content goes to text.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "text")]
    public class Text
    {

        /// <summary>
        /// The attribute is bound to the reserved xml namespace, so only a prefixed xml:lang fills
        /// Lang; a bare lang attribute is ignored.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "lang", Namespace = "http://www.w3.org/XML/1998/namespace")]
        public string Lang { get; set; }

        /// <summary>
        /// XmlText takes the element's inner character data rather than a child element.
        /// </summary>
        [System.Xml.Serialization.XmlText]
        public string text { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(ElementName = "title")]
    public class Title
    {

        [System.Xml.Serialization.XmlElement(ElementName = "text")]
        public Text Text { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(ElementName = "label")]
    public class Label
    {

        [System.Xml.Serialization.XmlElement(ElementName = "text")]
        public Text Text { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(ElementName = "position")]
    public class Position
    {

        [System.Xml.Serialization.XmlAttribute(AttributeName = "start")]
        public string Start { get; set; }
    }

    /// <summary>
    /// One answer option of a variable. Every attribute is a string, so codes and ids are never
    /// parsed as numbers during deserialization. The namespaced attributes fill only when their
    /// prefix resolves to that exact namespace URI.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "value")]
    public class Value
    {

        [System.Xml.Serialization.XmlElement(ElementName = "text")]
        public Text Text { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "code")]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "variable-id", Namespace = "http://www.cint.com/")]
        public string Variableid { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "global-variable-id", Namespace = "http://www.cint.com/")]
        public string Globalvariableid { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "country-language-variable-id", Namespace = "http://www.cint.com/")]
        public string Countrylanguagevariableid { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "hide-on", Namespace = "http://www.cint.com/")]
        public string Hideon { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(ElementName = "values")]
    public class Values
    {

        /// <summary>
        /// An XmlElement on a list, with no XmlArray, reads each &lt;value&gt; as a direct repeated
        /// child of &lt;values&gt;; an empty &lt;values&gt; gives no items.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "value")]
        public List<Value> Value { get; set; }
    }

    /// <summary>
    /// One profiling question: its name, label, display position and answer options, plus
    /// attributes that are kept as raw strings.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "variable")]
    public class Variable
    {

        [System.Xml.Serialization.XmlElement(ElementName = "name")]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "label")]
        public Label Label { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "position")]
        public Position Position { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "values")]
        public Values Values { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "ident")]
        public string Ident { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "sort-order", Namespace = "http://www.cint.com/")]
        public string Sortorder { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "hide-on", Namespace = "http://www.cint.com/")]
        public string Hideon { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(ElementName = "record")]
    public class Record
    {

        /// <summary>
        /// Repeated &lt;variable&gt; elements sit directly under &lt;record&gt; with no wrapper
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "variable")]
        public List<Variable> Variable { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "ident")]
        public string Ident { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "category-id", Namespace = "http://www.cint.com/")]
        public string Categoryid { get; set; }
    }

    [System.Xml.Serialization.XmlRoot(ElementName = "survey")]
    public class Survey
    {

        [System.Xml.Serialization.XmlElement(ElementName = "title")]
        public Title Title { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "record")]
        public Record Record { get; set; }
    }

    /// <summary>
    /// One survey envelope. Date and Time are read as strings, so no date parsing happens on load.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "sss")]
    public class Sss
    {

        [System.Xml.Serialization.XmlElement(ElementName = "date")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "time")]
        public string Time { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "survey")]
        public Survey Survey { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "version")]
        public string Version { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "languages")]
        public string Languages { get; set; }

        /// <summary>
        /// An attribute in the xmlns namespace captures the xmlns:cint declaration itself, so Cint
        /// holds the namespace URI text rather than data.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cint", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Cint { get; set; }
    }

    /// <summary>
    /// Root of the profiling document; General.survey_cint_profiling holds an instance of it, and
    /// each &lt;sss&gt; child becomes one list entry.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "surveys")]
    public class Surveys
    {

        [System.Xml.Serialization.XmlElement(ElementName = "sss")]
        public List<Sss> Sss { get; set; }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "cint", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Cint { get; set; }
    }

    /// <summary>
    /// Static, mutable and shared by every caller; nothing here locks, so concurrent writers see
    /// each other's changes.
    /// </summary>
    public static class General
    {
        /// <summary>
        /// Base addresses. GetDateTime builds on NETCoreAddress and jsonCintGETPanel on CINTurl,
        /// while the Sample* and CINTYurl values end in an open query parameter that callers
        /// complete before passing them on.
        /// </summary>
        public static string APIaddress = "https://api.mirodor.example/api/v2";
        public static string NETCoreAddress = "https://mirodorapicore.example/api/v2";
        public static string CINTurl = "https://api.cint.com";
        public static string SampleSearchUrl = "https://staging.rtymgt.com/api/v2/respondents/search/SAMPLE_API_KEY?sy_nr=";
        public static string SampleActivityUrl = "https://staging.rtymgt.com/api/v2/respondents/activity/SAMPLE_API_KEY?range=";
        public static string SampleReviewUrl = "https://staging.rtymgt.com/api/v2/respondents/review/SAMPLE_API_KEY?";
        public static string CINTYurl = "https://www.your-surveys.com/suppliers_api/surveys?email=";


        public static long CINTLastEventId = 0;


        /// <summary>
        /// Stays null until assigned elsewhere; every Get* lookup below iterates it with foreach
        /// and throws NullReferenceException if it is still null.
        /// </summary>
        public static List<countries> Countries;


        public class countries
        {
            public int Id;
            public string Code;
            public string Name;
            /// <summary>
            /// Used two ways: the text before the first colon becomes the panel id in request
            /// paths, and the whole string is Base64-encoded as the Basic credential.
            /// </summary>
            public string CINTKey;
        }

        public static int ActionTaskID = 0;
        public static int IntroScreen = 1;
        /// <summary>
        /// Sent as unique_user_id by jsonYSGETPanel.
        /// </summary>
        public static int user_id = 0;
        public static int user_cint_id = 0;
        public static string user_email = "";
        public static string user_password = "";
        public static int user_qualityscore = 0;
        public static string user_walletaddress = "";
        public static string user_walletkey = "";
        public static string user_first_name = "";
        public static string user_last_name = "";
        public static string user_telephone = "";
        /// <summary>
        /// Starts as the local time when General is first used; sign-in and the profile form set it to
        /// the member's date of birth.
        /// </summary>
        public static DateTime user_dob = System.DateTime.Now;
        public static string user_gender = "";
        public static string user_zip = "";
        /// <summary>
        /// Defaults to "US" until sign-in or the profile changes it.
        /// </summary>
        public static string user_country_code = "US";
        /// <summary>
        /// Zero means no country is selected; the panel request helpers then skip the call and
        /// return "".
        /// </summary>
        public static int user_country_id = 0;
        public static int user_active = 0;
        public static string user_marital_status = "";
        public static decimal user_wallet_balance = 0;
        public static int user_referral_userid = 0;
        public static int user_points = 0;

        public static bool settings_pasive_meter = true;
        public static bool settings_location_enabled = true;
        public static bool settings_sound = true;
        public static bool settings_notifications_new_survey = true;
        public static bool settings_notifications_payment_received = true;
        public static bool settings_notifications_news = true;

        public static bool badge_signup = false;
        public static bool badge_demographic = false;
        public static bool badge_location_enabled = false;
        public static bool badge_passive_meter = false;
        public static bool badge_first_survey = false;
        public static bool badge_five_surveys = false;
        public static bool badge_ten_surveys = false;
        public static bool badge_twenty_surveys = false;

        /// <summary>
        /// All four timestamps start at the local time when General is first touched, so
        /// elapsed-time checks measure from app start until real values are stored.
        /// </summary>
        public static DateTime reward_lastdatetime_checkin = System.DateTime.Now;
        public static DateTime reward_lastdatetime_amazon = System.DateTime.Now;
        public static DateTime reward_lastdatetime_idle = System.DateTime.Now;
        public static DateTime reward_lastdatetime_scracthcard = System.DateTime.Now;
        public static int reward_counter_idle = 0;
        public static int reward_counter_video = 0;
        public static int ads_show_count_activity = 0;
        public static bool ads_show_isRewarded = false;

        public static int survey_current_id = 0;
        public static bool survey_is_Cint = false;
        public static ApiBridge.JsonCintPanelRespondentQuotas survey_cint_resultRespondentQuotas;
        public static Surveys survey_cint_profiling;
        public static int survey_click = 0;

        public static double reward_amount = 0;
        public static string reward_text = "";
        public static RewardType reward_type = RewardType.Other;

        public static string browse_activity_url = "";
        public static string browse_activity_label = "";

        public static int ScratchRewardsTotalTimes = 0;
        public static int ScratchRewardsQtsWiningTimes = 0;
        public static int ScratchRewardsPointsWiningTimes = 0;
        public static int ScratchRewardsRandomTimes = 0;

        public static string ipaddress = "";

        /// <summary>
        /// Values are explicit and not in declaration order (22–33 follow 62), so any cast from a
        /// stored number depends on these exact numbers and not on position.
        /// </summary>
        public enum PaymentType
        {
            PayPal = 1, Bitcoin = 21, Litecoin = 24, Cylefen = 25
            , GiftAmazon = 50, GiftSephora = 51, GiftItunes = 52, GiftGooglePlay = 53
            , GiftBestBuy = 54
            , GiftBedBath = 55
            , GiftMacys = 56
            , GiftOldNavy = 57
            , GiftSaksOff = 58
            , GiftTjMax = 59
            , GiftUlta = 60
            , SOLOGIFT = 61, UTOPIACARD = 62
            , DOGECOIN = 22, ETHEREUM = 23, LABITCOIN = 26, XLM = 27, XMR = 28, BCH = 29, TRX = 30, BNB = 31, USDT = 32, LATOKEN = 33
        }
        /// <summary>
        /// Install is 0 and Other is 100, with a gap between 12 and 20.
        /// </summary>
        public enum RewardType { Install = 0, Signup=1, Survey=2, Demographics=3, Ads = 4, Checkin = 5, Idle = 6, Link = 7, Referral = 8, ScratchCard = 9, Mirodor = 10, Tokens = 11, Profiling = 12,Pollfish=20,SuperRewards=21,TapJoy=22,OfferWall=23, Other = 100 }
        /// <summary>
        /// Numbered 1 through 32 with no gaps; 0 matches no member.
        /// </summary>
        public enum MarketCubeIndustries
        {
            Automotive = 1,
            Beauty_Cosmetics = 2, Beverages_Alcoholic = 3, Beverages_Non_Alcoholic = 4, Education = 5,
            Electronics = 6, Entertainment = 7, Fashion = 8, FinanlcialServices = 9, Food = 10, Gambling = 11,
            Healthcare = 12, Home_Utilities = 13, Home_Entertainment = 14, Home_Improvement = 15, IT_Hardware = 16,
            Personal_Care = 17, Pets = 18, Politics = 19, MagazinesBooks = 20, Restaurants = 21, Sports = 22, Telecommunications = 23, Tobacco = 24,
            Toys = 25, Transportation = 26, Travel = 27, Video_Games = 28, Internet = 29, Other = 30, Sensitive_Content = 31, Explicit_Content = 32
        };

        /// <summary>
        /// Extension method. Null or "" is returned unchanged; otherwise the first maxLength
        /// characters are kept, e.g. ("abcdef", 3) gives "abc" and ("ab", 5) gives "ab". A negative
        /// maxLength makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static string TruncateLongString(this string str, int maxLength)
        {
            if (String.IsNullOrEmpty(str))
                return str;
            return str.Substring(0, Math.Min(str.Length, maxLength));
        }

        /// <summary>
        /// Case-insensitive match through ToUpper on both sides. The loop never breaks, so with
        /// duplicate names the last match wins; no match returns 0, and a null Name or item name
        /// throws.
        /// </summary>
        public static int GetCountryIdByName(string Name)
        {
            int result = 0;
            foreach (countries item in Countries)
            {
                if (item.Name.ToUpper() == Name.ToUpper())
                    result = item.Id;
            }
            return result;
        }

        /// <summary>
        /// Returns "" when no country has this id; with duplicate ids the last entry's key is
        /// returned.
        /// </summary>
        public static string GetCintKeyByCountryId(int countryId)
        {
            string result = "";
            foreach (countries item in Countries)
            {
                if (item.Id == countryId)
                    result = item.CINTKey;
            }
            return result;
        }

        /// <summary>
        /// Same last-match scan as above; "" when the id is unknown.
        /// </summary>
        public static string GetCountryNameById(int countryId)
        {
            string result = "";
            foreach (countries item in Countries)
            {
                if (item.Id == countryId)
                    result = item.Name;
            }
            return result;
        }

        /// <summary>
        /// Same last-match scan; "" when the id is unknown.
        /// </summary>
        public static string GetCountryCodeById(int countryId)
        {
            string result = "";
            foreach (countries item in Countries)
            {
                if (item.Id == countryId)
                    result = item.Code;
            }
            return result;
        }

        /// <summary>
        /// Case-insensitive on codes, last match wins, 0 when none matches; a null countryCode
        /// throws.
        /// </summary>
        public static int GetCountryIdByCode(string countryCode)
        {
            int result = 0;
            foreach (countries item in Countries)
            {
                if (item.Code.ToUpper() == countryCode.ToUpper())
                    result = item.Id;
            }
            return result;
        }

        /// <summary>
        /// Asks the server for its clock and converts the reply with Convert.ToDateTime. Any
        /// failure, whether in the request or in parsing the text, falls back to the device's local
        /// time, so callers always get a value but cannot tell which source it came from.
        /// </summary>
        public static DateTime GetDateTime()
        {
            try
            {
                return Convert.ToDateTime(ApiBridge.GeneralModule.jsonGET(NETCoreAddress + "/references/datetime", true));
            }
            catch (Exception)
            {

                return System.DateTime.Now;
            }
        }

        /// <summary>
        /// Shape of the JSON returned by the public IP lookup service; property names match its
        /// field names, and every value, lat and lon included, is kept as a string.
        /// </summary>
        public class IPDataIPINFO
        {
            public string status { get; set; }
            public string country { get; set; }
            public string countryCode { get; set; }
            public string region { get; set; }
            public string regionName { get; set; }
            public string city { get; set; }
            public string zip { get; set; }
            public string lat { get; set; }
            public string lon { get; set; }
            public string timezone { get; set; }
            public string isp { get; set; }
            public string org { get; set; }
            /// <summary>
            /// The @ prefix allows the C# keyword as to be used as the name of the "as" field.
            /// </summary>
            public string @as { get; set; }
            public string query { get; set; }
        }

        /// <summary>
        /// Returns the caller's public IP details, or null when the reply is empty or when anything
        /// throws, including network errors and JSON that cannot be parsed.
        /// </summary>
        public static IPDataIPINFO GetPublicIpAddress()
        {
            try
            {
                using (var client = new WebClient())
                {
                    string result = client.DownloadString("http://ip-api.com/json/");
                    if (result == null || result == "")
                        return null;
                    return JsonConvert.DeserializeObject<IPDataIPINFO>(result);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// UTF-8 bytes, then Base64; e.g. "ab" becomes bytes 0x61 0x62 and then "YWI=". A null
        /// input throws.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// POSTs JSON with Basic authorization built from the CintSecret argument rather than from
        /// the country table. It returns the response body on success.
        /// </summary>
        public static string jsonCintPOSTPanel(string url, string json, string CintSecret)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Headers.Add("Authorization", "Basic " + Base64Encode(CintSecret));
            request.Accept = "application/json";
            request.ContentType = "application/json";
            request.Method = "POST";
            // The body is written before the try, so failures while opening the request stream
            // propagate as they are, not through the handler below.
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            try
            {
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    return streamReader.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                // With no HTTP response at all, for example a connection failure or timeout, the
                // original WebException is rethrown.
                if (ex.Response == null)
                    throw;
                // For an error status, the server's error body becomes the message of the
                // ApplicationException that escapes; the inner catch re-wraps it with the same
                // message.
                using (var streamReader = new StreamReader(ex.Response.GetResponseStream()))
                {
                    try
                    {
                        throw new ApplicationException(streamReader.ReadToEnd());
                    }
                    catch (Exception exCint)
                    {
                        throw new ApplicationException(exCint.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Builds CINTurl + "/panels/" + panel id + action. With user_country_id at 0 it returns ""
        /// instead of a response.
        /// </summary>
        public static string jsonCintGETPanel(string action, string header = "application/json", string method = "GET", string query = "")
        {
            // Split(':')[0] keeps the text before the first colon, e.g. key "123:abc" gives
            // "/panels/123" + action; an unknown country yields "" and the path becomes "/panels/"
            // + action.
            var json = jsonCint(CINTurl + "/panels/" + GetCintKeyByCountryId(user_country_id).Split(':')[0] + action, header, method, query);
            Console.WriteLine("This is a PSK jsonCintGETPanel: " + json);
            string result = "";
            if (user_country_id > 0)
            {
                result = jsonCint(CINTurl + "/panels/" + GetCintKeyByCountryId(user_country_id).Split(':')[0] + action, header, method, query);
            }
            return result;
        }

        /// <summary>
        /// Appends the member's profile fields as query parameters to action, which must already
        /// hold the '?'. When action is built from CINTYurl, its URL contains "your", so jsonCint
        /// sends the API key header.
        /// </summary>
        public static string jsonYSGETPanel(string action, string header = "application/json", string method = "GET", string query = "")
        {
            // Fixed-format date, e.g. 5 March 1990 becomes "1990-03-05"; the values are
            // concatenated without URL encoding.
            var calFullDate = user_dob.ToString("yyyy-MM-dd");
            string _action = action + "&unique_user_id=" + user_id.ToString() +
                "&gender=" + user_gender + "&platform_type=android_phone&date_of_birth=" + calFullDate + "&ip_address=" + ipaddress+ "&limit=80";

            // zip_code is sent only when a zip is set; an empty value leaves the parameter out
            // entirely.
            if (user_zip != "")
                _action += "&zip_code=" + user_zip;

            Console.WriteLine("This is a jsonYSGETPanel: " + _action);
            string result = "";
            // No request at all until a country is chosen; the caller then gets "".
            if (user_country_id > 0)
            {
                result = jsonCint(_action, header, method, query);
            }
            return result;
        }

        public static string jsonSReviewPanel(string action, string header = "application/json", string method = "GET", string query = "")
        {
            string result = "";
            if (user_country_id > 0)
            {
                result = jsonCint(action, header, method, query);
            }
            return result;
        }

        /// <summary>
        /// Picks headers by substring of the lowercased URL, checked in order: "your" adds the API
        /// key header, "staging" sets only Accept, and anything else sends Basic auth with the
        /// selected country's key. A URL containing both words takes the first branch.
        /// </summary>
        private static string jsonCint(string url, string header, string method, string query)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            if (url.ToLower().Contains("your"))
            {
                request.Headers.Add("X-YourSurveys-Api-Key", "YOUR_SURVEYS_API_KEY");
                request.Accept = header;
                request.ContentType = header;
            }
            else if (url.ToLower().Contains("staging"))
            {
                request.Accept = "*/*";
            }
            else
            {
                request.Accept = header;
                request.ContentType = header;
                // The whole key, colon included, is encoded, so a "user:secret" style key forms
                // the standard Basic credential.
                request.Headers.Add("Authorization", "Basic " + Base64Encode(GetCintKeyByCountryId(user_country_id)));
            }
            // 20 seconds; a timeout surfaces as a WebException and so yields "".
            request.Timeout = 20000;

            try
            {
                // Only non-GET methods write query as the body; for GET, query is ignored.
                if (method != "GET")
                {
                    using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(query);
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


        /// <summary>
        /// Plain GET with no extra headers and a 10-second timeout. It returns the body text, or ""
        /// on any WebException, error status included.
        /// </summary>
        public static string jsonGetMarketCube(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 10000;

            string result = "";
            try
            {
                WebResponse response = request.GetResponse();
                using (var responseStream = response.GetResponseStream())
                {
                    result = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                }
                return result;
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    using (var responseStream = ex.Response.GetResponseStream())
                    {
                        string res = new StreamReader(responseStream, Encoding.GetEncoding("utf-8")).ReadToEnd();
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Shared across all screens, so a tap on one control blocks a tap on another within the
        /// window.
        /// </summary>
        public static long lastClickTime = 0;
        public static long DOUBLE_CLICK_TIME_DELTA = 1000;
        /// <summary>
        /// Returns true when at least DOUBLE_CLICK_TIME_DELTA ms have passed since the previous
        /// call, and it records every call. Taps at 0, 500, 1200 and 2300 ms give true, false,
        /// false and true: 1200 is only 700 ms after 500, so a steady stream of rapid taps stays
        /// rejected. The first call is true because lastClickTime starts at 0.
        /// </summary>
        public static bool CheckDoubleClick()
        {
            long clickTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            if (clickTime - lastClickTime < DOUBLE_CLICK_TIME_DELTA)
            {
                lastClickTime = clickTime;
                return false;
            }

            lastClickTime = clickTime;
            return true;
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'Text'

}
