/*
 * Drives the app on a simulated phone against a fake server, then searches each returned screen
 * dump as text to check the offer walls, the shop, the drawer screens and the timed notification.
 * Each test starts from Dashboard(), then taps controls or opens menu items, and every such call
 * returns the resulting screen as a string. Server.Users, Server.AffiliateLinks and Server.Visits
 * are fake-server state that tests seed beforehand or read back afterwards. The notification test
 * swaps the process-wide UI culture and restores it in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using ApiBridge;
using Android.Gms.Ads.Identifier;
using PanelistsClass;
using Xunit;

namespace AlviNix.Tests
{
    /// <summary>J27-J31: the offer wall, the shop, the browser, the static screens and the new-surveys notification.</summary>
    public class WebScreensTests : AppTest
    {
        /// <summary>
        /// Each tab must show its own numbered WebView and drop the previous tab's view, so a
        /// leftover view fails the DoesNotContain checks.
        /// </summary>
        [Fact]
        public void OfferWallTabsShowTheThreeWallsWithTheUserAndTheAdvertisingId()
        {
            Dashboard();
            string gem = Phone.Tap("main_offerwall");
            // The same user id is the player id in all three wall URLs.
            string id = General.user_id.ToString();

            Assert.Contains("Tab \"* Gem *\" [selected]", gem);
            // The expected gaid is read from AdvertisingIdClient while the test runs rather than
            // written as a fixed string, so the check follows whatever id the test phone reports.
            Assert.Contains("webView2 WebView \"https://api.adgem.com/v1/wall?appid=YOUR_APP_ID&playerid=" + id
                + "&gaid=" + AdvertisingIdClient.GetAdvertisingIdInfo(null).Id + "\"", gem);
            string gate = Phone.Tap("* Gate *");
            Assert.Contains("webView1 WebView \"https://wall.adgaterewards.com/YOUR_WALL_CODE/" + id + "\"", gate);
            Assert.DoesNotContain("webView2", gate);
            string toro = Phone.Tap("* Toro *");
            Assert.Contains("webView3 WebView \"https://www.offertoro.com/ifr/show/YOUR_PUB_ID/" + id + "/YOUR_APP_ID\"", toro);
            Assert.DoesNotContain("webView1", toro);
        }

        [Fact]
        public void ShopListsTheOffersForTheUsersCountryAndARowOpensItsLinkWithTheUserId()
        {
            // This user's country decides which offers the shop keeps; according to the trailing
            // comments below, two of the three offers qualify.
            Server.Users.Add(new JsonUser { id = 50, deviceID = Phone.Phone.AndroidId, countryID = 38, gender = "", email = "", active = 1, created = "2024-05-01 10:00:00" });
            Dashboard();

            string shop = Phone.Menu("Shop");
            Assert.Contains("== ShopActivity \"Shop\"", shop);
            Assert.Contains("list ListView [items 2]", shop);
            Assert.Contains("shop_title TextView \"Coffee subscription\"", shop);   // US,CA
            Assert.Contains("shop_title TextView \"Language lessons\"", shop);      // all countries
            Assert.DoesNotContain("Meal kits", shop);                               // GB
            // Splitting on the marker gives one more part than there are matches, so Length - 1
            // counts the bitmaps: 2 means both listed rows loaded a picture.
            Assert.Equal(2, shop.Split("shop_image ImageView [image bitmap").Length - 1);

            // The tap must open the link with uid=50, and the server must record exactly one visit
            // with the same provider, offer id and user.
            Assert.Contains("open: https://api.mirodor.example/go/affiliate/2?uid=50", Phone.Tap("list#1"));
            var visit = Assert.Single(Server.Visits);
            Assert.Equal(("affiliate", "2", "50"), (visit.Provider, visit.Id, visit.User));
        }

        [Fact]
        public void ShopListsAnOfferWithoutAPicture()
        {
            Dashboard();
            // Every image is blanked after the dashboard loads but before the shop opens, so the
            // rows are built from picture-less offers.
            Server.AffiliateLinks.ForEach(a => a.image = "");
            string shop = Phone.Menu("Shop");
            Assert.Contains("shop_title TextView \"Language lessons\"", shop);
            Assert.DoesNotContain("[image bitmap", shop);
        }

        [Fact]
        public void HelpNotificationsRaffleAndTermsOpenThroughEachOthersDrawerAndTheBrowserShowsItsPageTitled()
        {
            Dashboard();
            string screen = Phone.Menu("Help");
            // Each screen is opened from the drawer of the screen before it, so the drawer is
            // checked first on every pass; only Notifications has a toolbar title that differs
            // from its item.
            foreach (var (item, title) in new[] { ("Notifications", "Notification"), ("Raffle", "Raffle"), ("Terms", "Terms") })
            {
                Assert.Contains("nav_view NavigationView", screen);
                screen = Phone.Menu(item);
                Assert.Contains("toolbar Toolbar \"" + title + "\"", screen);
            }

            // Privacy Policy opens a BrowserActivity titled with the item name.
            screen = Phone.Menu("Privacy Policy");
            Assert.StartsWith("== BrowserActivity \"Privacy Policy\"", screen);
            Assert.Contains("site_webview WebView \"http://mirodor.co/privacy/\"", screen);
        }

        [Theory]
        [InlineData("en-US", "Your new surveys are now available! *CLICK NOW*")]
        [InlineData("es-ES", "Felicidades, Ud tiene nuevas encuestas! *CLICK*")]
        public void TheDashboardsAlarmPostsTheNewSurveysNotificationInTheUsersLanguage(string language, string text)
        {
            // The default UI culture applies to the whole process, so it is saved here and put
            // back in finally to keep other tests from running in this language.
            var before = CultureInfo.DefaultThreadCurrentUICulture;
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(language);
            try
            {
                // The alarm goes off half an hour after the dashboard opens, then daily.
                Assert.DoesNotContain("notification:", Dashboard());
                // Moving the phone clock forward 30 minutes fires the alarm, and Wait(1) then
                // collects the posted text.
                Phone.Phone.Pass(TimeSpan.FromMinutes(30));
                Assert.Contains("notification: MIRODOR: " + text, Phone.Wait(1));
                // Exactly one notification event may exist, so a second post fails the test.
                Assert.Single(Phone.Events, e => e.StartsWith("notification:"));
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentUICulture = before;
            }
        }
    }
}
