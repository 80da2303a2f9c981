/*
 * Covers the reward screens: Congratulations, the idle timer, video rewards, scratch cards, the
 * spin wheel and referral sharing. Tests either preset the static General counters or the stored
 * preferences the screens read, or open a screen directly the way the app's callers do. They then
 * check the screen text, the wallet balance and the reward records on Server. Scratch deals are
 * random, so DealUntil reopens the card until a deal of the wanted kind comes up, and Triple and
 * Amount read the result.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Widget;
using ApiBridge;
using PanelistsClass;
using Xunit;

namespace AlviNix.Tests
{
    /// <summary>J12-J17: Congratulations, Idle, Video reward, Scratch card, Spin wheel, Referral.</summary>
    public class RewardsTests : AppTest
    {
        /// <summary>
        /// The server record of the signed-in user. Single throws if that user is missing, so read
        /// it before removing the user.
        /// </summary>
        JsonUser User => Server.Users.Single(u => u.id == General.user_id);

        /// <summary>
        /// Skips any toast or open lines printed before the screen header, so callers can check
        /// which activity is on top. Output with no "== " makes Substring throw.
        /// </summary>
        static string Top(string output) => output.Substring(output.IndexOf("== "));

        /// <summary>Opens Congratulations from the current screen, as the app's callers do.</summary>
        string Congratulate(double amount)
        {
            // Congratulations reads the amount, text and type from these static General fields, so
            // they must be set before the activity starts.
            General.reward_amount = amount;
            General.reward_text = "Thank you for your answers";
            General.reward_type = General.RewardType.Survey;
            var from = Phone.CurrentActivity;
            // The activity starts on the UI thread from whatever screen is current. Run("screen")
            // then returns the output once it has settled.
            Phone.Phone.OnUi(() => from.StartActivity(new Intent(from, typeof(CongratulationsActivity))));
            return Phone.Run("screen");
        }

        [Fact]
        public void CongratulationsShowsTheRewardAndNextCreditsIt()
        {
            Dashboard();
            // With an amount of 0, Congratulations closes at once and the dashboard is back on
            // top.
            Assert.StartsWith("== MainActivity", Congratulate(0));

            string screen = Congratulate(12);
            Assert.Contains("text_qt TextView \"12 qt\"", screen);
            Assert.Contains("congratsMessage TextView \"Thank you for your answers\"", screen);
            screen = Phone.Tap("nextButton");
            Assert.Contains("toast: CONGRATULATIONS!! We added 12 QT to your wallet", screen);
            Assert.StartsWith("== MainActivity", Top(screen));
            // One Next gives one credit: the wallet is 12 and a single Survey reward exists.
            Assert.Equal(12, User.walletbalance);
            var reward = Assert.Single(Server.Rewards);
            Assert.Equal((General.user_id, 12, (int)General.RewardType.Survey), (reward.userid, reward.reward, reward.rewardtype));
        }

        /// <summary>
        /// Preferences are written on the UI thread, like the app's own writes.
        /// </summary>
        void SetPref(string key, string value) => Phone.Phone.OnUi(() => Global.SetValue(key, value));

        [Fact]
        public void IdleCreditsTwoQtForAFullMinuteUntilTenMinutesIn12Hours()
        {
            Dashboard();
            // A counter of 9 with a fresh timestamp means nine minutes are already used in this
            // 12-hour window, so this minute is the last one allowed.
            SetPref("reward_counter_idle", "9");
            SetPref("reward_lastdatetime_idle", DateTime.Now.ToString());
            string screen = Phone.Menu("Idle");
            Assert.Contains("IdleWalletBalance TextView \"0\"", screen);
            Assert.Contains("txtidle_seconds TextView \"60\"", screen);

            // A full minute plus 2 s. The loop below allows up to 10 s more.
            screen = Phone.Wait(62);
            for (int i = 0; i < 20 && !screen.Contains("txtidle_seconds TextView \"0\""); i++)
                screen = Phone.Wait(0.5);   // the timer's ticks may run late on a busy machine
            Assert.Contains("txtidle_seconds TextView \"0\"", screen);
            Assert.Contains("txtidlemsg TextView \"End: Max Time 10 min. every 12 hrs.\"", screen);
            // The minute brings the counter to 10, which ends the window: 2 QT are credited once,
            // and the message names the 10-minute limit.
            Assert.Equal(2, User.walletbalance);
            var reward = Assert.Single(Server.Rewards);
            Assert.Equal((2, (int)General.RewardType.Idle), (reward.reward, reward.rewardtype));

            Phone.Back();
            screen = Phone.Menu("Idle");
            // Reopening with the window used up toasts the wait, and the timer stays at 60 after
            // 1.5 s, meaning it never started.
            Assert.Contains("toast: Sorry: You need to wait 12hs for another 10 Min", screen);
            Assert.Contains("txtidle_seconds TextView \"60\"", Phone.Wait(1.5));
        }

        [Fact]
        public void IdleStopsWhenThisMonthsIdleRewardsPass200()
        {
            Dashboard();
            // 300 of type 6 dated last month must not count toward this month's limit: no toast,
            // and the countdown moves off 60.
            Server.Rewards.Add(new JsonUserReward { userid = General.user_id, reward = 300, rewardtype = 6, created = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss") });
            Assert.DoesNotContain("toast:", Phone.Menu("Idle"));
            Assert.DoesNotContain("txtidle_seconds TextView \"60\"", Phone.Wait(1.5));
            Phone.Back();

            // 201 this month exceeds 200, so the screen toasts the limit and the timer stays at
            // 60.
            Server.Rewards.Add(new JsonUserReward { userid = General.user_id, reward = 201, rewardtype = 6, created = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            Assert.Contains("toast: You have reached this month's reward limit.", Phone.Menu("Idle"));
            Assert.Contains("txtidle_seconds TextView \"60\"", Phone.Wait(1.5));
        }

        [Fact]
        public void WatchShowsAnAdColonyVideoAndEachCloseCreditsOneQt()
        {
            Dashboard();
            Phone.Menu("Video Reward");
            for (int i = 0; i < 2; i++)
            {
                // Each tap needs the click timer cleared or the second one would be dropped as a
                // double-click.
                General.lastClickTime = 0;
                Assert.DoesNotContain("toast:", Phone.Tap("btn_videolayout_video"));
            }
            Assert.Equal(2, General.reward_counter_video);
            Assert.Equal(2, User.walletbalance);
            // Two closes give two rewards of 1 QT each, and the dashboard footer shows the 2 QT
            // total after Back.
            Assert.All(Server.Rewards, r => Assert.Equal((1, (int)General.RewardType.Ads), (r.reward, r.rewardtype)));
            Assert.Equal(2, Server.Rewards.Count);
            Assert.Contains("main_bottom_wallet TextView \"2 QT\"", Phone.Back());
        }

        [Fact]
        public void WatchWithNoVideoReadyOrAfterFifteenOnlyToasts()
        {
            // With no ad fill, the tap only toasts, and the video counter stays at 0.
            Sdks.SdkSettings.AdColonyFills = false;
            Dashboard();
            Phone.Menu("Video Reward");
            Assert.Contains("toast: Sorry: Video is not ready. Please Check our Offer Wall and comeback later!", Phone.Tap("btn_videolayout_video"));
            Assert.Equal(0, General.reward_counter_video);

            Sdks.SdkSettings.AdColonyFills = true;
            Phone.Back();
            Phone.Menu("Video Reward");
            // 15 is the daily limit here: the tap toasts, and no reward or credit follows.
            General.reward_counter_video = 15;
            General.lastClickTime = 0;
            Assert.Contains("toast: Sorry, Daily Limit Fulfilled , Come back tomorrow for more video rewards", Phone.Tap("btn_videolayout_video"));
            Assert.Empty(Server.Rewards);
            Assert.Equal(0, User.walletbalance);
        }

        /// <summary>Opens scratch cards until one is dealt that fits; the deal is random, and the
        /// counters the app reads decide which deals can come.</summary>
        string[] DealUntil(Func<string, bool> fits)
        {
            // Up to 40 deals. Resetting ScratchRewardsTotalTimes each round keeps the daily
            // scratch limit from blocking the loop.
            for (int i = 0; i < 40; i++)
            {
                General.ScratchRewardsTotalTimes = 0;
                Phone.Menu("Scratch Card");
                // The nine hidden values are read straight from the TextViews, because they are
                // not in the screen text until scratched.
                var values = Enumerable.Range(0, 9).Select(b => ((TextView)Phone.Find("scratch_button_" + b)).Text).ToArray();
                if (fits(Triple(values)))
                    return values;
                Phone.Back();
            }
            throw new Xunit.Sdk.XunitException("no such card was dealt");
        }

        /// <summary>The value dealt three times ("N QT" or "N pts"), or null.</summary>
        static string Triple(string[] values) => values.GroupBy(v => v).FirstOrDefault(g => g.Count() == 3)?.Key;

        /// <summary>
        /// Takes the number before the space and allows thousands separators in the current
        /// culture, so "1,000 QT" gives 1000 under en-US.
        /// </summary>
        static int Amount(string value) => int.Parse(value.Split(' ')[0], NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        [Fact]
        public void ScratchingPastHalfRevealsAndThreeEqualQtCreditTheWallet()
        {
            Dashboard();
            // With this counter preset, the test expects a three-of-a-kind deal to be a QT win.
            General.ScratchRewardsPointsWiningTimes = 25;
            string win = Triple(DealUntil(t => t != null));
            Assert.EndsWith(" QT", win);

            // Scratching 40% leaves the card up. Reaching 60% reveals it and returns to the
            // dashboard.
            Assert.Contains("myScratchCard ScratchCard", Phone.Scratch("myScratchCard", 40));
            Assert.StartsWith("== MainActivity", Top(Phone.Scratch("myScratchCard", 60)));
            Assert.Equal(1, General.ScratchRewardsTotalTimes);
            Assert.Equal(Amount(win), User.walletbalance);
            var reward = Assert.Single(Server.Rewards);
            Assert.Equal((Amount(win), (int)General.RewardType.ScratchCard), (reward.reward, reward.rewardtype));
        }

        [Fact]
        public void ScratchNoWinToastsPointsWinCreditsPointsAndTheLimitToasts()
        {
            Dashboard();
            // With this counter preset, the test expects a losing deal first and then a points
            // win.
            General.ScratchRewardsQtsWiningTimes = 1;
            DealUntil(t => t == null);
            string screen = Phone.Scratch("myScratchCard", 60);
            // A losing card toasts, shows "No Match" and removes the card view.
            Assert.Contains("toast: Sorry no winning", screen);
            Assert.Contains("scratch_card_congrats_amount TextView \"No Match\"", screen);
            Assert.DoesNotContain("myScratchCard", screen);
            Phone.Back();

            string win = Triple(DealUntil(t => t != null));
            Assert.EndsWith(" pts", win);
            Phone.Scratch("myScratchCard", 60);
            // A points win adds to User.points only: the wallet stays 0 and no reward record is
            // written.
            Assert.Equal((Amount(win), 0m), (User.points, User.walletbalance));
            Assert.Empty(Server.Rewards);

            // At 30 scratches the screen only toasts and deals no card.
            General.ScratchRewardsTotalTimes = 30;
            Assert.Contains("toast: Please come tomorrow for more scratchcards", Phone.Menu("Scratch Card"));
        }

        [Fact]
        public void ScratchWinThatCannotBeCreditedSaysSo()
        {
            Dashboard();
            DealUntil(t => t != null);
            // Removing the user makes the credit fail, and the app toasts an error.
            Server.Users.Remove(User);
            Assert.Contains("toast: ERROR: Internet Error", Phone.Scratch("myScratchCard", 60));
        }

        [Fact]
        public void SpinShowsTheNumberTheWheelStoppedOn()
        {
            Dashboard();
            Phone.Menu("Spin Wheel");
            // The number is read back from the result field after the spin and must be 1 to 12.
            var number = Regex.Match(Phone.Tap("spin_but"), "txt_number EditText \"(\\d+)\"");
            Assert.InRange(int.Parse(number.Groups[1].Value), 1, 12);
        }

        [Fact]
        public void ReferralOpensTheTweetLinkAndCopiesTheReferralLink()
        {
            Dashboard();
            Phone.Menu("Referral");
            // The referral link ends with the signed-in user's id.
            string link = "play.google.com/store/apps/details?id=com.mirodor.panelist&referrer=" + General.user_id;
            // The share link carries the referral URL escaped as a query value.
            Assert.Contains("open: https://twitter.com/intent/tweet?url=" + Uri.EscapeDataString("https://" + link) + "&text=", Phone.Tap("btn_share_twitter"));
            Phone.Back();
            Assert.Contains("toast: Link has been copied", Phone.Tap("btn_copy_link"));
            // Copy puts the full https referral link on the clipboard.
            Assert.Equal("https://" + link, Plugin.Clipboard.CrossClipboard.Current.GetText());
        }
    }
}
