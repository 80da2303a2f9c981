/*
 * These tests call the static helpers of GeneralModule and General directly, without a phone. They
 * share General's statics, such as Countries, user_id and lastClickTime, with every other test, so
 * the assembly attribute turns off parallel runs. Listen starts a one-shot loopback server that
 * writes the request back as its body. A helper's return value, or the seen task, then shows
 * exactly what was sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using ApiBridge;
using PanelistsClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlviNix.Tests
{
    /// <summary>
    /// The rules that ApiBridge's GeneralModule and PanelistsClass.General give the jobs.
    /// </summary>
    public class LibrariesTests
    {
        /// <summary>
        /// A loopback listener that answers one request with the given status and echoes
        /// "METHOD URL BODY" (and the YourSurveys key header, when sent).
        /// </summary>
        private static (string url, Task<string> seen) Listen(int status)
        {
            // Binding port 0 lets the OS pick a free port. The probe is stopped so that
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Serves just one request and then stops the listener. The seen task completes with
            // the echo string.
            var seen = Task.Run(() =>
            {
                var context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                // An absent header adds nothing after the final space. A GET with no body and no
                // key therefore ends in two spaces, as in "GET /api/v2/user/7  ".
                string echo = context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + body + " " + context.Request.Headers["X-YourSurveys-Api-Key"];
                context.Response.StatusCode = status;
                using (var writer = new StreamWriter(context.Response.OutputStream))
                    writer.Write(echo);
                listener.Stop();
                return echo;
            });
            return ("http://127.0.0.1:" + port, seen);
        }

        [Fact]
        public void GeneralModuleAnswersTheBodyAndEmptyOnAnErrorStatus()
        {
            var (url, _) = Listen(200);
            Assert.Equal("GET /api/v2/user/7  ", GeneralModule.jsonGET(url + "/api/v2/user/7"));

            (url, _) = Listen(200);
            // The PUT body is echoed between the path and a trailing space, and no key header is
            // present.
            Assert.Equal("PUT /user/7 {\"a\":1} ", GeneralModule.jsonPUT(url + "/user/7", "{\"a\":1}", false));

            (url, _) = Listen(200);
            Assert.Equal("POST /User/Demographics {} ", GeneralModule.jsonPOST(url + "/User/Demographics", "{}", true));

            (url, _) = Listen(404);
            // A 404 gives an empty string, not the echoed body.
            Assert.Equal("", GeneralModule.jsonGET(url + "/userRewards/7/5"));

            (url, _) = Listen(500);
            // A 500 gives an empty string for POST too.
            Assert.Equal("", GeneralModule.jsonPOST(url + "/userRewards", "{}"));
        }

        private static void SetCountries()
        {
            // Each CINTKey has the form "panel:secret", the part before ':' being the panel name.
            General.Countries = new List<General.countries>
            {
                new General.countries { Id = 231, Code = "US", Name = "United States", CINTKey = "us-panel:us-secret" },
                new General.countries { Id = 230, Code = "GB", Name = "United Kingdom", CINTKey = "gb-panel:gb-secret" },
            };
        }

        [Fact]
        public void CountryLookupsMatchIgnoringCaseAndAnswerEmptyWhenUnknown()
        {
            SetCountries();
            // "gb" finds code "GB" and "UNITED STATES" finds "United States", so both lookups
            // ignore case.
            Assert.Equal(230, General.GetCountryIdByCode("gb"));
            Assert.Equal(231, General.GetCountryIdByName("UNITED STATES"));
            Assert.Equal("US", General.GetCountryCodeById(231));
            Assert.Equal("United Kingdom", General.GetCountryNameById(230));
            Assert.Equal("gb-panel:gb-secret", General.GetCintKeyByCountryId(230));
            // An unknown code gives 0 and an unknown id gives an empty key.
            Assert.Equal(0, General.GetCountryIdByCode("FR"));
            Assert.Equal("", General.GetCintKeyByCountryId(99));

            // With Countries null the lookup throws NullReferenceException.
            General.Countries = null;
            Assert.Throws<NullReferenceException>(() => General.GetCountryIdByCode("US"));
        }

        [Fact]
        public void CheckDoubleClickRejectsASecondClickWithinASecond()
        {
            // A lastClickTime of 0 lets the first call pass; the immediate second call falls
            // inside the window and is refused.
            General.lastClickTime = 0;
            Assert.True(General.CheckDoubleClick());
            Assert.False(General.CheckDoubleClick());
            // Moving the recorded click back 1500 puts it outside the one-second window, so the
            // next call passes.
            General.lastClickTime -= 1500;
            Assert.True(General.CheckDoubleClick());
        }

        [Fact]
        public void YourSurveysQueryCarriesTheMemberAndItsKey()
        {
            SetCountries();
            General.user_id = 12;
            General.user_gender = "F";
            General.user_dob = new DateTime(1990, 3, 5);
            General.ipaddress = "10.1.2.3";
            General.user_zip = "";

            // With no country the helper gives an empty string. The URL points at loopback port 1,
            // where this test starts no listener.
            General.user_country_id = 0;
            Assert.Equal("", General.jsonYSGETPanel("http://127.0.0.1:1/your/surveys?email=a@b.c"));

            General.user_country_id = 231;
            var (url, seen) = Listen(200);
            General.jsonYSGETPanel(url + "/your/surveys?email=a@b.c");
            // The member's id, gender, "android_phone", birth date as yyyy-MM-dd, ip and limit=80
            // are appended to the given query. The key arrives in the X-YourSurveys-Api-Key
            // header.
            Assert.Equal("GET /your/surveys?email=a@b.c&unique_user_id=12&gender=F&platform_type=android_phone&date_of_birth=1990-03-05&ip_address=10.1.2.3&limit=80  YOUR_SURVEYS_API_KEY", seen.Result);

            // An empty zip adds no zip_code; a set zip is appended after limit=80.
            General.user_zip = "10001";
            (url, seen) = Listen(200);
            General.jsonYSGETPanel(url + "/your/surveys?email=a@b.c");
            Assert.EndsWith("&limit=80&zip_code=10001  YOUR_SURVEYS_API_KEY", seen.Result);
        }
    }
}
