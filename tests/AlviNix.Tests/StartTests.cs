/*
 * Checks the app's first screens: launching signs the phone's device in and loads the countries,
 * the intro pages lead to the dashboard, and each drawer item opens its screen and Back returns.
 * Each test checks the screen text from Phone together with the static General values and the
 * Server records that the launch fills in.
 */
using PanelistsClass;
using Xunit;

namespace AlviNix.Tests
{
    /// <summary>J1-J3: the launcher, the intro and the drawer.</summary>
    public class StartTests : AppTest
    {
        [Fact]
        public void LauncherSignsThePhoneInLoadsTheCountriesAndOpensTheIntro()
        {
            // Launch answers the first screen's output, which must be the intro.
            string screen = Phone.Launch();

            Assert.StartsWith("== IntroActivity", screen);
            // Exactly one server user carries this phone's Android id, and General holds its id
            // and cint id.
            var user = Assert.Single(Server.Users, u => u.deviceID == Phone.Phone.AndroidId);
            Assert.Equal(user.id, General.user_id);
            Assert.Equal(user.cintid, General.user_cint_id);
            Assert.Equal(Server.Countries.Count, General.Countries.Count);

        }

        [Fact]
        public void IntroPagesThroughToTheDashboardAndItsLastPageLinksOpenTheBrowser()
        {
            Phone.Launch();
            // Five taps on next move the intro from page 1 to page 6, which General.IntroScreen
            // records.
            for (int page = 2; page <= 6; page++)
                Phone.Tap("btn_next");
            Assert.Equal(6, General.IntroScreen);

            string terms = Phone.Tap("terms_conditions");
            Assert.Contains("open: http://mirodor.co/terms/", terms);
            Phone.Back();
            Assert.Contains("open: http://mirodor.co/privacy/", Phone.Tap("privacy_policy"));
            Phone.Back();

            string screen = Phone.Tap("btn_next");
            // The output may begin with lines printed before the header, so the check starts at
            // the first "== ".
            Assert.StartsWith("== MainActivity", screen.Substring(screen.IndexOf("== ")));
        }

        [Fact]
        public void NeedMoreSkipsToTheLastPage()
        {
            Phone.Launch();
            // The skip button jumps to page 6, which shows the policy links and no longer shows
            // the skip button.
            string screen = Phone.Tap("btn_need_more_ref");
            Assert.Equal(6, General.IntroScreen);
            Assert.Contains("privacy_policy", screen);
            Assert.DoesNotContain("btn_need_more_ref", screen);
        }

        [Fact]
        public void DrawerItemsOpenTheirScreensAndBackReturnsToTheDashboard()
        {
            Dashboard();
            // For the dashboard's user, whose profile isn't done, the three survey entries all
            // open the profile form.
            var items = new (string item, string screen)[]
            {
                ("Wallet", "WalletActivity"), ("Surveys", "UserDemographicActivity"), ("Profile", "UserDemographicActivity"),
                ("Surveys Hub", "UserDemographicActivity"), ("Questions", "QuestionsActivity"), ("Offer Wall", "OfferWallActivity \"Offer Wall\""),
                ("Shop", "ShopActivity \"Shop\""), ("Idle", "IdleActivity"), ("Video Reward", "VideoRewardActivity"),
                ("Spin Wheel", "SpinWheelActivity"), ("Scratch Card", "ScratchCardActivity"), ("Referral", "ReferralActivity"),
                ("Settings", "SettingsActivity"), ("Badges", "BadgesActivity"), ("Notifications", "NotificationsActivity"),
                ("Raffle", "RaffleActivity"), ("Help", "HelpActivity"), ("Terms", "TermsActivity"),
                ("Privacy Policy", "BrowserActivity \"Privacy Policy\""),
            };
            foreach (var (item, screen) in items)
            {
                string shown = Phone.Menu(item);
                Assert.Contains("== " + screen, shown);
                Assert.DoesNotContain("crash:", shown);
                // Back from every screen must land on the dashboard, so each item is checked from
                // the same starting point.
                Assert.StartsWith("== MainActivity", Phone.Back());
            }
            Assert.StartsWith("== MainActivity", Phone.Menu("Dashboard"));
        }

        [Fact]
        public void HelpAndNotificationsFabAnswers()
        {
            Dashboard();
            Phone.Menu("Help");
            Assert.Contains("toast: Thank you! We will get back to you soon.", Phone.Tap("fab"));
            Phone.Menu("Notifications");
            Assert.Contains("toast: Thank you! We will get back to you soon.", Phone.Tap("fab"));
        }
    }
}
