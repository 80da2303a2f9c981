using System.Linq;
using ApiBridge;
using Com.Pollfish.Main;
using Firebase.Iid;
using Firebase.Messaging;
using PanelistsClass;
using Sdks;
using Xunit;

namespace AlviNix.Tests
{
    /// <summary>J4-J11: the dashboard (MainActivity) and the work it does at start.</summary>
    public class DashboardTests : AppTest
    {
        /// <summary>This phone's user as the server already knows it (signed in before, with a country).</summary>
        JsonUser Member(int country = 231, decimal wallet = 0, int cintid = 700100, string gender = "F")
        {
            // The new id is one above the highest seeded id, so it never collides; Max throws on
            // an empty Users list. The deviceID is the phone's AndroidId, and email and password
            // are empty strings.
            var u = new JsonUser { id = Server.Users.Max(x => x.id) + 1, deviceID = Phone.Phone.AndroidId, email = "", password = "", gender = gender,
                countryID = country, walletbalance = wallet, cintid = cintid, active = 1 };
            Server.Users.Add(u);
            return u;
        }

        [Fact]
        public void StartUpRecordsTheIpAndSavesTheFirebaseToken()
        {
            Dashboard();
            // No Member is seeded here, so the user is whichever one the app signed in as.
            // Server.User gives null if that id is not on the server, and the next lines would
            // then throw.
            var user = Server.User(General.user_id);
            var ip = Assert.Single(Server.UserIps);
            // The tuple compares all three fields at once, so a mismatch shows every value.
            Assert.Equal((user.id, "US", Phone.Phone.AndroidId), (ip.userid, ip.countrycode, ip.deviceid));
            Assert.Equal(ip.ipaddress, General.ipaddress);
            Assert.Equal(FirebaseInstanceId.Instance.Token, user.firebasetoken);
            Assert.Contains("new_survey", FirebaseMessaging.Instance.Topics);
            // Any event starting with "crash:" fails the test, even if every earlier assertion
            // passed.
            Assert.DoesNotContain(Phone.Events, e => e.StartsWith("crash:"));
        }

        [Fact]
        public void WalletShowsTheBalanceAndOpensTheWallet()
        {
            Member(wallet: 120);
            // The pattern accepts both "120 QT" and "120.0 QT" for the decimal balance of 120.
            Assert.Matches("main_bottom_wallet TextView \"120(\\.0)? QT\"", Dashboard());
            Assert.StartsWith("== WalletActivity", Phone.Tap("main_bottom_wallet"));
        }

        [Fact]
        public void ProfileTileOpensTheProfileAndOnceDoneTheSurveysTileAndOffersShowAfterRefresh()
        {
            string screen = Dashboard();
            Assert.Contains("main_demographics", screen);
            Assert.DoesNotContain("main_surveys", screen);
            Assert.DoesNotContain("linearLayoutParentOfferToro", screen);   // no country yet, no offers
            Assert.StartsWith("== UserDemographicActivity", Phone.Tap("main_demographics"));
            // These values are typed into text fields of the profile form by id, as the ids stand.
            foreach (var (id, text) in new[] { ("txt_email", "sam@example.com"), ("txt_us_zip", "Sam"), ("txt_que_4", "Reed"), ("txt_que_120", "Lisbon") })
                Phone.Type(id, text);
            // Each pair picks the item with the given text from the dropdown with that id.
            foreach (var (id, item) in new[] { ("txt_que_01", "5"), ("txt_que_02", "7"), ("txt_que_03", "1990"), ("txt_que_1", "Male"), ("txt_que_114", "1"),
                ("txt_que_115", "1"), ("txt_que_117", "1"), ("txt_que_118", "1"), ("txt_que_119", "1") })
                Phone.Select(id, item);
            // This field is tapped open, then the "Car" entry and the "OK" button are tapped in
            // turn.
            Phone.Tap("txt_que_116");
            Phone.Tap("Car");
            Phone.Tap("OK");
            Phone.Tap("btn_submit");
            // The screen that nextButton returns to no longer carries the profile tile.
            Assert.DoesNotContain("main_demographics", Phone.Tap("nextButton"));

            // The surveys tile and the offer rows show only after this pull to refresh, not
            // straight after submitting.
            screen = Phone.Swipe("swipe_refresher");
            Assert.Contains("main_surveys", screen);
            Assert.Contains("\"Install Puzzle Quest\"", screen);
            Assert.Contains("\"Sign up for Recipe Box\"", screen);   // OfferToro's section shows again now that it has offers
            Assert.StartsWith("== YourSurveysActivity", Phone.Tap("main_surveys"));
        }

        [Fact]
        public void AdGateRowsAndTheFeaturedAppOpenTheirClickUrlWithTheUserId()
        {
            var user = Member();
            string screen = Dashboard();
            // Reads the title text of rows 0 to 2 of the AdGate list in screen order.
            string[] rows = Enumerable.Range(0, 3).Select(i => Phone.Find("linearLayoutParentAdgate#" + i).FindViewById<Android.Widget.TextView>(Resource.Id.lblOfferWallMainTitle).Text).ToArray();
            Assert.Equal(new[] { "Install Puzzle Quest", "Join the Opinion Panel", "Sign up for Daily Deals" }, rows);   // by Epc; "do not run" left out
            // A null fourth row means exactly three AdGate rows are shown.
            Assert.Null(Phone.Find("linearLayoutParentAdgate#3"));
            Assert.Contains("lblOfferWallMainPayout TextView \"80 qt\"", screen);
            Assert.Contains("main_adgem_anchor TextView \"Play Castle Builder\"", screen);
            Assert.Contains("main_adgem_pay TextView \"800 qt\"", screen);

            // Each link goes through the /go/adgate/{id} path with s1 set to the member's id. Back
            // returns to the dashboard before the next tap.
            Assert.Contains("open: https://api.panel.example/go/adgate/7001?s1=" + user.id, Phone.Tap("linearLayoutParentAdgate#0"));
            Phone.Back();
            Assert.Contains("open: https://api.panel.example/go/adgate/7004?s1=" + user.id, Phone.Tap("main_adgem_app"));
            // The two visits must be recorded in tap order, first the row and then the featured
            // app.
            Assert.Equal(new[] { "7001", "7004" }, Server.Visits.Where(v => v.Provider == "adgate" && v.User == user.id.ToString()).Select(v => v.Id));
        }

        [Fact]
        public void OfferToroRowsOpenTheirUrlWithTheUserId()
        {
            var user = Member();
            Dashboard();
            // TakeWhile stops at the first missing row, so this gathers at most three rows.
            var rows = Enumerable.Range(0, 3).Select(i => Phone.Find("linearLayoutParentOfferToro#" + i)).TakeWhile(v => v != null).ToList();
            // Titles are sorted before comparing, so the order of the rows on screen is not
            // checked.
            var titles = rows.Select(r => r.FindViewById<Android.Widget.TextView>(Resource.Id.lblOfferWallMainTitle).Text).OrderBy(t => t);
            Assert.Equal(new[] { "Install Word Trip and finish 10 levels", "Sign up for Recipe Box" }, titles);   // android|all, under 500
            // Picks the row whose payout reads "120 qt" and taps it wherever it sits. FindIndex
            // gives -1 if no row matches.
            int wordTrip = rows.FindIndex(r => r.FindViewById<Android.Widget.TextView>(Resource.Id.lblOfferWallMainPayout).Text == "120 qt");
            Assert.Contains("open: https://www.offertoro.com/go/offertoro/9001?user_id=" + user.id, Phone.Tap("linearLayoutParentOfferToro#" + wordTrip));
            Assert.Contains(Server.Visits, v => v.Provider == "offertoro" && v.Id == "9001" && v.User == user.id.ToString());
        }

        [Fact]
        public void OfferWallTileAndSeeMoreOpenTheOfferWall()
        {
            Member();
            Dashboard();
            Assert.StartsWith("== OfferWallActivity", Phone.Tap("main_offerwall"));
            Phone.Back();
            Assert.StartsWith("== OfferWallActivity", Phone.Tap("main_offerwall_seemore"));
        }

        [Fact]
        public void PollfishSurveyShowsItsRewardAndANotEligibleUserGetsOneQtForTrying()
        {
            // The settings are static, so the finally block puts them back at 10 and true for
            // later tests.
            SdkSettings.PollfishRewardValue = 25;
            SdkSettings.PollfishUserEligible = false;
            try
            {
                var user = Member(wallet: 3);
                Assert.Contains("tvwNewSurveyAvailable TextView \"New short survey available. ** 25 QTs **\"", Dashboard());
                string screen = Phone.Tap("main_short_surveys");
                Assert.StartsWith("== CongratulationsActivity", screen);
                Assert.Contains("congratsMessage TextView \"Here is 1 QT just for trying\"", screen);
                Assert.Contains("toast: CONGRATULATIONS!! We added 1 QT to your wallet", Phone.Tap("nextButton"));
                var reward = Assert.Single(Server.Rewards);
                // The reward of 1 plus the wallet of 3 gives the balance of 4 checked next.
                Assert.Equal((user.id, 1, 20), (reward.userid, (int)reward.reward, (int)reward.rewardtype));
                Assert.Equal(4, Server.User(user.id).walletbalance);
            }
            finally
            {
                SdkSettings.PollfishRewardValue = 10;
                SdkSettings.PollfishUserEligible = true;
            }
        }

        [Fact]
        public void AnEligibleUsersSurveyIsTakenWithoutConsolationAndCannotBeShownTwice()
        {
            Member();
            Dashboard();
            // For an eligible user the tap stays on MainActivity, grants no reward and leaves
            // Pollfish not present.
            Assert.StartsWith("== MainActivity", Phone.Tap("main_short_surveys"));
            Assert.False(PollFish.IsPollfishPresent);
            Assert.Empty(Server.Rewards);
            // A second tap while Pollfish is absent only shows this toast; the refresh that
            // follows makes Pollfish present again.
            Assert.Contains("toast: Loading Surveys... Please refresh the screen in a few seconds.", Phone.Tap("main_short_surveys"));
            Phone.Swipe("swipe_refresher");
            Assert.True(PollFish.IsPollfishPresent);
        }

        [Fact]
        public void CintTileOpensProfilingAndMarketCubeTileOpensTheSurveysList()
        {
            // Country 231 with the default cintid of 700100 shows both the Cint tile and the
            // MarketCube tile.
            Member(country: 231);
            string screen = Dashboard();
            Assert.Contains("main_market_cube", screen);
            Assert.StartsWith("== CintProfilingActivity", Phone.Tap("main_cintCheck"));
            Phone.Back();
            Assert.StartsWith("== SurveysActivity", Phone.Tap("main_market_cube"));
        }

        [Fact]
        public void NoCintIdAndACountryOutsideMarketCubeShowNeitherTile()
        {
            // Country 230 with a cintid of 0 shows neither tile.
            Member(country: 230, cintid: 0);
            string screen = Dashboard();
            Assert.DoesNotContain("main_cintCheck", screen);
            Assert.DoesNotContain("main_market_cube", screen);
        }

        [Fact]
        public void PullToRefreshReloadsTheOffersAndTheLinkTilesOpenTheirPages()
        {
            Member();
            Assert.DoesNotContain("Brand new offer", Dashboard());
            // DeepClone gives a separate copy of the first seeded offer, so editing its Anchor and
            // Epc leaves that offer unchanged.
            var offer = (Newtonsoft.Json.Linq.JObject)Server.AdGate[0].DeepClone();
            offer["Anchor"] = "Brand new offer";
            offer["Epc"] = "0.99";
            Server.AdGate.Add(offer);
            Assert.Contains("lblOfferWallMainTitle TextView \"Brand new offer\"", Phone.Swipe("swipe_refresher"));
            // Without a "#" suffix, Find gives the list container. Four children are the three
            // earlier rows plus the added offer.
            Assert.Equal(4, ((Android.Widget.LinearLayout)Phone.Find("linearLayoutParentAdgate")).ChildCount);

            Assert.Contains("open: https://play.google.com/store/apps/details?id=com.mirodor.panelist", Phone.Tap("main_share"));
            Phone.Back();
            Assert.Contains("open: https://t.me/panelcommunity", Phone.Tap("main_telegram"));
            Phone.Back();
            Assert.Contains("open: https://latoken.com/exchange/CYLEFEN_USDT", Phone.Tap("main_exchange"));
        }
    }
}
