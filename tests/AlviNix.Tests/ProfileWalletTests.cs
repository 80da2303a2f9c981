/*
 * Drives the app through the profile form, wallet payouts, settings switches and badges, and
 * checks both the screen text that Phone returns and the records on Server. CompleteProfile fills
 * in the form once its email is there. Wallet writes a balance on the server before the wallet
 * screen opens. TapLater clears the app's click timer, so taps made in quick succession in a test
 * still register. The settings test changes static General values and restores them in a finally
 * block, so later tests see the defaults.
 */
using System;
using ApiBridge;
using PanelistsClass;
using Xunit;

namespace AlviNix.Tests
{
    /// <summary>J23-J26: the profile form, the wallet, the settings and the badges.</summary>
    public class ProfileWalletTests : AppTest
    {
        /// <summary>Fills the rest of the profile form (the IP lookup gave zip and country) and submits it.</summary>
        string CompleteProfile()
        {
            // Each pair is a spinner id and the item to pick: day 05, month 07 and year 1990 give
            // the dob "1990-07-05" that the first test asserts. The rest fill the gender, status
            // and other choice fields.
            foreach (var (id, item) in new[] { ("txt_que_01", "05"), ("txt_que_02", "07"), ("txt_que_03", "1990"), ("txt_que_1", "Female"),
                ("txt_que_114", "Single"), ("txt_que_115", "2"), ("txt_que_117", "2"), ("txt_que_118", "2"), ("txt_que_119", "2") })
                Phone.Select(id, item);
            // The appliances field opens a multi-choice dialog: tapping it, then "Car", then OK
            // stores "Car," with a trailing comma, as the server record shows.
            Phone.Tap("txt_que_116");
            Phone.Tap("Car");
            Phone.Tap("OK");
            Phone.Type("txt_que_120", "Lisbon");
            // Answers the screen after submit, which is Congratulations when every check passes.
            return Phone.Tap("btn_submit");
        }

        /// <summary>The wallet screen with this balance on the server (the wallet reads it on opening).</summary>
        string Wallet(decimal balance)
        {
            // The dashboard opens first so the balance is set on a user the app has already
            // loaded. It must be written before the menu opens the wallet, because the wallet
            // reads it only then.
            Dashboard();
            Server.User(General.user_id).walletbalance = balance;
            return Phone.Menu("Wallet");
        }

        /// <summary>A person's next tap comes after the app's double-click window.</summary>
        string TapLater(string target)
        {
            // With lastClickTime at zero, the app's double-click guard lets this tap through even
            // right after the previous one.
            General.lastClickTime = 0;
            return Phone.Tap(target);
        }

        [Fact]
        public void ProfileFormSavesTheUserPostsTheDemographicsAndPaysTenQt()
        {
            // Name and email are on file but gender is empty, so the dashboard still offers the
            // profile form.
            Server.Users.Add(new JsonUser { id = 2, deviceID = Phone.Phone.AndroidId, email = "sam.reed@example.com", firstName = "Sam", lastName = "Reed",
                gender = "", cintid = 700002, active = 1 });
            Dashboard();

            string form = Phone.Tap("main_demographics");
            // The form opens prefilled from the server user: the asserts show the email, and
            // firstName and lastName in the txt_us_zip and txt_que_4 fields.
            Assert.Contains("txt_email EditText \"sam.reed@example.com\"", form);
            Assert.Contains("txt_us_zip EditText \"Sam\"", form);
            Assert.Contains("txt_que_4 EditText \"Reed\"", form);
            // Country comes from the IP lookup: item 19 of 20 is selected and the spinner is
            // disabled, so the user can't change it.
            Assert.Contains("txt_country Spinner \"UNITED STATES\" [selected 19] [items 20] [disabled]", form);

            string congrats = CompleteProfile();
            Assert.Contains("== CongratulationsActivity", congrats);
            Assert.Contains("text_qt TextView \"10 qt\"", congrats);
            var user = Server.User(2);
            // "Female" is stored as "F". The zip "10001" and country 231 come from the lookup, not
            // from anything typed.
            Assert.Equal(("F", "1990-07-05 00:00:00", "10001", 231), (user.gender, user.dob, user.zip, user.countryID));
            var d = Assert.Single(Server.Demographics);
            Assert.Equal((2, "sam.reed@example.com", "Single", "Car,", "Lisbon"), (d.userID, d.email, d.maritalStatus, d.homeAppliances, d.travel));

            // Submitting only saves the profile. The 10 QT reach the wallet and the rewards list
            // only after Next on Congratulations.
            Assert.Contains("toast: CONGRATULATIONS!! We added 10 QT to your wallet", Phone.Tap("nextButton"));
            Assert.Equal(10, Server.User(2).walletbalance);
            Assert.Contains(Server.Rewards, r => r.userid == 2 && r.reward == 10 && r.rewardtype == (int)General.RewardType.Demographics);

            // After a refresh the dashboard swaps the profile entry for the surveys entry, because
            // the profile is now complete.
            string dashboard = Phone.Swipe("swipe_refresher");
            Assert.Contains("main_surveys LinearLayout", dashboard);
            Assert.DoesNotContain("main_demographics", dashboard);
        }

        [Fact]
        public void ProfileFormToastsEachMissingOrInvalidFieldInTurn()
        {
            Dashboard();
            // With no lookup result, the form shows the free zip field txt_que_100 and a country
            // spinner left at its "COUNTRY" placeholder.
            Server.Location = null;   // ip-api unreachable: the zip field stays and the country is the user's to pick
            string form = Phone.Tap("main_demographics");
            Assert.Contains("txt_que_100 EditText", form);
            Assert.Contains("txt_country Spinner \"COUNTRY\" [selected 0] [items 20]\n", form);
            var user = Server.User(General.user_id);
            // Submitting while the user is missing from the server must give the error toast. The
            // record is added back so the checks below can run.
            Server.Users.Remove(user);   // the user record can't be read: an error, not a crash
            Assert.Contains("toast: Error, Please Verify your information.\n", Phone.Tap("btn_submit"));
            Server.Users.Add(user);

            // Each step fills exactly one more field, and the next submit must toast the first
            // check still failing, so the list also pins the order of the checks.
            var steps = new (Action fill, string toast)[]
            {
                (() => { }, "Please enter your email"),
                (() => Phone.Type("txt_email", "sam.reed@example.com"), "Please enter a valid Zip Code"),
                (() => Phone.Type("txt_que_100", "10001"), "Please enter your Date of Birth"),
                (() => { var turns18 = DateTime.Today.AddDays(1); Phone.Select("txt_que_01", turns18.ToString("dd")); Phone.Select("txt_que_02", turns18.ToString("MM"));
                    // The birthday is set to tomorrow's date 18 years ago, so the user turns 18
                    // tomorrow and is still 17 today. That is one day short of the age check.
                    Phone.Select("txt_que_03", (turns18.Year - 18).ToString()); }, "Sorry, You must be 18 years of age or older"),
                (() => { Phone.Select("txt_que_01", "05"); Phone.Select("txt_que_02", "07"); Phone.Select("txt_que_03", "1990"); }, "Please Select your Country"),
                (() => Phone.Select("txt_country", "UNITED KINGDOM"), "Please Select your Gender"),
                (() => Phone.Select("txt_que_1", "Male"), "Please Select your Marital Status"),
                (() => Phone.Select("txt_que_114", "1"), "Please Select your Household Income"),
                (() => Phone.Select("txt_que_115", "1"), "Please Select your Education"),
                (() => Phone.Select("txt_que_117", "1"), "Please Select your Occupation"),
                (() => Phone.Select("txt_que_118", "1"), "Please Select your Occupation Title"),
                (() => Phone.Select("txt_que_119", "1"), "Please select your Home Appliances"),
                (() => { Phone.Tap("txt_que_116"); Phone.Tap("None"); Phone.Tap("OK"); }, "Please enter your Favorite Place to Travel"),
            };
            // Every submit here still fails, the last one for the empty travel field, so nothing
            // may be saved.
            foreach (var (fill, toast) in steps)
            {
                fill();
                Assert.Contains("toast: " + toast + "\n", Phone.Tap("btn_submit"));
            }
            // Gender stays empty and no demographics row exists, which proves no partial save.
            Assert.Equal("", Server.User(General.user_id).gender);
            Assert.Empty(Server.Demographics);
        }

        [Fact]
        public void WalletPaysOutAGiftCardToAnEmailAndThenSaysOneIsPending()
        {
            // The balance shown in the header is the 6000 placed on the server by Wallet.
            Assert.Contains("wallet_balance_header TextView \"6000\"", Wallet(6000));

            string dialog = TapLater("btn_sologift5000");
            Assert.Contains("== dialog \"Please Enter a valid Email Address to get your gift card.\"", dialog);
            Phone.Type("EditText", "sam.reed@example.com");
            // OK posts one payment with status 0 for 5000 to the typed address.
            Assert.Contains("toast: THANK YOU. Payouts start processing between the 10th and 15th", Phone.Tap("Ok"));
            var p = Assert.Single(Server.Payments);
            Assert.Equal((General.user_id, (int)General.PaymentType.SOLOGIFT, 5000, "sam.reed@example.com", 0), (p.userid, p.paymenttype, p.amount, p.toaddress, p.status));

            // Once one payment is pending, a second payout is refused even for a smaller amount,
            // and no payment is added.
            Assert.Contains("toast: Note: You already have a Payment in Process.", TapLater("btn_sologift1000"));
            Assert.Single(Server.Payments);
        }

        [Fact]
        public void WalletPayoutThatCannotReachTheServerShowsAnErrorAndNoThanks()
        {
            Wallet(6000);
            TapLater("btn_sologift5000");
            Phone.Type("EditText", "sam.reed@example.com");
            // Stopping the fake server host makes the payout request fail at the network.
            Phone.Server.App.StopAsync().GetAwaiter().GetResult();   // the network fails
            string screen = Phone.Tap("Ok");
            Assert.Contains("toast: Sorry: There were an error on our system. Please try again later.", screen);
            Assert.DoesNotContain("THANK YOU", screen);
        }

        [Fact]
        public void WalletRefusesTooLowABalanceAndAShortAddress()
        {
            Wallet(12000);
            // 12000 is below the 25,000 this button needs, so the app only toasts and opens no
            // dialog.
            Assert.Contains("toast: Sorry. You need 25,000 QTs to request this payout", TapLater("btn_usdt25000"));
            Assert.DoesNotContain("== dialog", Phone.Screen());

            Assert.Contains("== dialog \"Please Enter a valid LABITCOIN Address\"", TapLater("btn_bitcoin10000"));
            // This 10-character address is rejected when OK is tapped, and no payment is created.
            Phone.Type("EditText", "1BoatSLRHt");
            Assert.Contains("toast: ERROR: Please enter a valid Address", Phone.Tap("Ok"));
            // 12000 covers this 10000 payout, so the address dialog opens. The test stops there
            // and checks that nothing was posted.
            Assert.Contains("== dialog \"Please Enter a valid PayPal Address\"", TapLater("btn_checkpaypal10000"));
            Assert.Empty(Server.Payments);
        }

        [Fact]
        public void SettingsSwitchesShowGeneralsValuesAndKeepAToggle()
        {
            // Sound starts off while the other switches keep their default of on, so the screen
            // must reflect General's values.
            General.settings_sound = false;
            try
            {
                Dashboard();
                string screen = Phone.Menu("Settings");
                Assert.Contains("settings_sound_switch SwitchCompat \"Sound\"\n", screen);
                foreach (var on in new[] { "location_enabled_switch SwitchCompat \"Location\"", "notifications_news_switch SwitchCompat \"News\"",
                    "notifications_new_survey_switch SwitchCompat \"New surveys\"", "notifications_payment_switch SwitchCompat \"Payments\"",
                    "pasive_meter_switch SwitchCompat \"Passive meter\"" })
                    Assert.Contains("settings_" + on + " [checked]", screen);

                // Check toggles each switch: sound turns on and location turns off.
                Phone.Check("settings_sound_switch");
                Phone.Check("settings_location_enabled_switch");
                Phone.Back();
                // Reopening the screen must show the toggled states, and both General and the
                // stored preference must hold them.
                screen = Phone.Menu("Settings");
                Assert.Contains("settings_sound_switch SwitchCompat \"Sound\" [checked]", screen);
                Assert.Contains("settings_location_enabled_switch SwitchCompat \"Location\"\n", screen);
                Assert.True(General.settings_sound && Global.GetValueBoolean("settings_sound"));
                Assert.False(General.settings_location_enabled || Global.GetValueBoolean("settings_location_enabled"));
            }
            finally
            {
                // General's settings are static and outlive this test, so both are set back to
                // true even when an assert fails.
                General.settings_sound = General.settings_location_enabled = true;
            }
        }

        [Fact]
        public void BadgesTurnBlackOnceTheProfileAndAFirstSurveyAreDone()
        {
            Dashboard();
            // Before anything is done, no badge title is drawn in black.
            Assert.DoesNotContain("[color #000000]", Phone.Menu("Badges"));
            Phone.Back();

            // Typing the email first is required: CompleteProfile fills everything except the
            // email, which the IP-lookup path leaves empty for this user.
            Phone.Tap("main_demographics");
            Phone.Type("txt_email", "sam.reed@example.com");
            CompleteProfile();
            // Next credits the reward and leaves Congratulations. Only then do the badges show the
            // profile as done.
            Phone.Tap("nextButton");
            string badges = Phone.Menu("Badges");
            Assert.Contains("title_demographic TextView \"Profile completed\" [color #000000]", badges);
            Assert.DoesNotContain("title_first_survey TextView \"First survey\" [color", badges);
            Phone.Back();

            // A first survey done: SurveysActivity keeps this preference on the return from one.
            Global.SetValueBoolean("badge_first_survey", true);
            // Reopening Badges after the preference is set turns the first-survey title black.
            Assert.Contains("title_first_survey TextView \"First survey\" [color #000000]", Phone.Menu("Badges"));
        }
    }
}
