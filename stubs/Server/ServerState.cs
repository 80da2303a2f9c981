// Stand-in for the servers the app calls: the in-memory state behind every answer, seeded from
// data/ (embedded). Tests read and change it through ServerHost.State.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ApiBridge;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class Country
    {
        public int Id;
        public string Code;
        public string Name;
        public string CINTKey;
    }

    public class CintProject
    {
        public int project_id;
        public string country;
        public double indicative_cpi;
        public double incidence_rate;
        public int length_of_interview;
        public int estimated_remaining_completes;
        public List<string> blocked_device_types = new List<string>();
        /// <summary>Status an entry records when its link names none ("Complete" when empty).</summary>
        public string outcome;
    }

    public class CintRespondent
    {
        public string respondent_guid;
        public string panel;
        public int panelist_id;
        public int project_id;
        public string status;
        public string ipaddress;
        public string created;
    }

    public class CintEvent : JsonCintEvents
    {
        [JsonIgnore] public string Panel;
        public string created;
    }

    /// <summary>A GET of an entry/offer link (/go/provider/id) by the phone's browser.</summary>
    public class Visit
    {
        public string Provider;
        public string Id;
        public string User;
        public string Url;
        public string Ip;
        public string Created;
    }

    public class Review
    {
        public string Ip;
        public string QId;
        public string Text;
        public int Score;
        public string Created;
    }

    public class ServerState
    {
        public List<Country> Countries;
        public List<JsonUser> Users;
        public List<JsonUserReward> Rewards = new List<JsonUserReward>();
        public List<JsonUserPayments> Payments = new List<JsonUserPayments>();
        public List<JsonUserIp> UserIps = new List<JsonUserIp>();
        public List<JsonUserDemographics> Demographics = new List<JsonUserDemographics>();
        public List<JsonAffiliateLinks> AffiliateLinks;
        public List<JsonWebSurveys> WebSurveys;
        public List<JsonWebSurveysUsers> WebSurveysUsers = new List<JsonWebSurveysUsers>();
        public Dictionary<int, JsonSurvey> Surveys;
        public List<JsonSurveyResponse> SurveyAnswers = new List<JsonSurveyResponse>();

        public List<CintProject> CintProjects;
        public List<CintRespondent> Respondents = new List<CintRespondent>();
        public List<CintEvent> Events = new List<CintEvent>();
        public long LastEventId;
        public string ProfilingXml;
        /// <summary>Profiling question id -> (category id, its answers' variable ids), read from the XML.</summary>
        public Dictionary<int, (int Category, HashSet<int> Variables)> ProfilingQuestions = new Dictionary<int, (int, HashSet<int>)>();
        /// <summary>Cint panelist id -> question id -> chosen variable ids.</summary>
        public Dictionary<int, SortedDictionary<int, List<int>>> ProfilingAnswers = new Dictionary<int, SortedDictionary<int, List<int>>>();

        public JObject Location;
        /// <summary>SampleChain threat level by caller address ("low" when absent).</summary>
        public Dictionary<string, string> IpThreats = new Dictionary<string, string>();
        public string SampleChainKey, YourSurveysKey;
        public JObject OfferToroKeys;
        public List<JObject> YourSurveys, MarketCube, AdGate, OfferToro;
        public List<Visit> Visits = new List<Visit>();
        public List<Review> Reviews = new List<Review>();

        public const string Stamp = "yyyy-MM-dd HH:mm:ss";
        public static string Now() => DateTime.Now.ToString(Stamp, CultureInfo.InvariantCulture);
        public static bool Within(string stamp, int days) => DateTime.ParseExact(stamp, Stamp, CultureInfo.InvariantCulture) >= DateTime.Now.AddDays(-days);

        public JsonUser User(int id) => Users.FirstOrDefault(u => u.id == id);
        public Country CountryByPanel(string panel) => Countries.FirstOrDefault(c => !string.IsNullOrEmpty(c.CINTKey) && c.CINTKey.Split(':')[0] == panel);
        public string PanelOf(string code) => Countries.First(c => c.Code == code).CINTKey.Split(':')[0];

        static string Data(string name)
        {
            using (var s = typeof(ServerState).Assembly.GetManifestResourceStream(name))
                return new StreamReader(s).ReadToEnd();
        }

        public static ServerState Seed()
        {
            var own = JObject.Parse(Data("own.json"));
            var cint = JObject.Parse(Data("cint.json"));
            var feeds = JObject.Parse(Data("feeds.json"));
            var s = new ServerState
            {
                Countries = JsonConvert.DeserializeObject<List<Country>>(Data("countries.json")),
                Users = own["users"].ToObject<List<JsonUser>>(),
                AffiliateLinks = own["affiliatelinks"].ToObject<List<JsonAffiliateLinks>>(),
                WebSurveys = own["websurveys"].ToObject<List<JsonWebSurveys>>(),
                Surveys = own["surveys"].ToObject<Dictionary<int, JsonSurvey>>(),
                CintProjects = cint["projects"].ToObject<List<CintProject>>(),
                LastEventId = (long)cint["firstEventId"],
                ProfilingXml = Data("cint_questions.xml"),
                Location = (JObject)feeds["location"],
                SampleChainKey = (string)feeds["samplechain"]["apiKey"],
                YourSurveysKey = (string)feeds["yoursurveys"]["apiKey"],
                YourSurveys = feeds["yoursurveys"]["surveys"].Children<JObject>().ToList(),
                MarketCube = feeds["marketcube"].Children<JObject>().ToList(),
                AdGate = feeds["adgate"].Children<JObject>().ToList(),
                OfferToroKeys = (JObject)feeds["offertoro"],
                OfferToro = feeds["offertoro"]["offers"].Children<JObject>().ToList(),
            };
            XNamespace c = "http://www.cint.com/";
            foreach (var v in XDocument.Parse(s.ProfilingXml).Descendants("variable"))
                s.ProfilingQuestions[(int)v.Attribute("ident")] = ((int)v.Parent.Attribute(c + "category-id"),
                    v.Descendants("value").Select(x => (int)x.Attribute(c + "variable-id")).ToHashSet());
            return s;
        }
    }
}
