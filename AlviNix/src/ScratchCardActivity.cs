/*
 * Runs one scratch-card round per visit. OnCreate starts a round only while the counter in General
 * is under 30; GetNumbers draws a prize type and amount, fills nine cells with three copies of the
 * prize plus six fillers or with nine distinct values, shuffles them and labels nine buttons. Once
 * over half the card is scratched, onScratch hides it, stores the counter through Global, and
 * highlights the three matching cells or reports no match. A win runs AddPoints on a worker
 * thread, which updates the server's user record, plays a sound, shows an interstitial and closes
 * the activity.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using ApiBridge;
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;
using PanelistsClass;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Android.Material.Navigation;
using IN.MyInnos.AndroidScratchCard;
using Xamarin.Essentials;

namespace AlviNix
{
    [Activity(Label = "Profile", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ScratchCardActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
	{
        /// <summary>
        /// QT prize amounts; on a losing card the first three also serve as filler cells.
        /// </summary>
        int[] rewardsQtsWining = { 1, 2, 5, 10, 15, 20 };
        /// <summary>
        /// Points prize amounts; none of them appears in rewardsRandom or rewardsQtsWining, so a
        /// drawn points prize is the only value that can occur three times on a card.
        /// </summary>
        int[] rewardsPointsWining = { 100, 500, 1000, 5000, 10000, 50000 };
        /// <summary>
        /// Filler cell values, also used for the teaser amount in OnCreate; each differs from every
        /// prize value, so the match check in onScratch never lights up a filler.
        /// </summary>
        int[] rewardsRandom = { 2000, 7500, 15000, 25000, 40000, 100000 };

        /// <summary>
        /// Prize kind; the member name is printed after each cell's number, so renaming a member
        /// changes the button text.
        /// </summary>
        enum WiningType { NONE = 0, QT = 1, pts = 2 }

        ScratchCard mScratchCard;
        Button scratch_button_0,
                scratch_button_1,
                scratch_button_2,
                scratch_button_3,
                scratch_button_4,
                scratch_button_5,
                scratch_button_6,
                scratch_button_7,
                scratch_button_8;
        /// <summary>
        /// Nine shuffled cells; entry i is shown on scratch_button_i, and onScratch relies on that
        /// pairing.
        /// </summary>
        List<Tuple<int, WiningType>> FinalNumbers = new List<Tuple<int, WiningType>>();
        Context context;
        /// <summary>
        /// Prize amount of the current round, 0 when winingType is NONE; set by GetNumbers and read
        /// by onScratch and AddPoints.
        /// </summary>
        int WinningNumbers;
        WiningType winingType;

        protected override void OnResume()
        {
            base.OnResume();
            // Refreshes the balance each time the screen returns, e.g. 12345 shows as 12,345 QT;
            // any exception from the lookup or formatting is swallowed and the label stays as it
            // was.
            try
            {
                var textViewBalance = FindViewById<TextView>(Resource.Id.user_balance);
                textViewBalance.Text = General.user_wallet_balance.ToString("n0") + " QT";
            }
            catch (Exception)
            { }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Create your application here
            SetContentView(Resource.Layout.activity_scratch_card);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);

            var drawer = FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new AndroidX.AppCompat.App.ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            var navigationView = FindViewById<Google.Android.Material.Navigation.NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);


            context = this;
            mScratchCard = FindViewById<ScratchCard>(Resource.Id.myScratchCard);
            mScratchCard.SetOnScratchListener(onScratch);
            mScratchCard.SetScratchWidth(100);


            // Caps rounds at 30 with a counter held in General. It is raised before numbers are
            // drawn but only written through Global once a card is more than half scratched. At
            // the cap the card is hidden and GetNumbers is skipped.
            if(General.ScratchRewardsTotalTimes < 30)
            {
                General.ScratchRewardsTotalTimes ++;
                GetNumbers();

            }
            else
            {
                Android.Widget.Toast.MakeText(context, "Please come tomorrow for more scratchcards", Android.Widget.ToastLength.Short).Show();
                mScratchCard.Visibility = ViewStates.Gone;
            }

            // The teaser is drawn from rewardsRandom independently of the prize chosen by
            // GetNumbers; onScratch replaces this text when the card is revealed.
            Random r = new Random();
            var textViewWin = FindViewById<TextView>(Resource.Id.scratch_card_congrats_amount);
            textViewWin.Text = "Win " + rewardsRandom[r.Next(rewardsRandom.Length)].ToString("n0");


        }

        public void GetNumbers()
        {
            Random r = new Random();
            // r.Next(1, 4) yields 1, 2 or 3 with equal odds. A 1 gives a QT prize only while no QT
            // prize has been awarded yet; otherwise it falls to NONE, because the points branch
            // needs 2 or more. A 2 or 3 gives a points prize while fewer than 25 have been
            // awarded. So a round with both counters at 0 always wins.
            int isWining = r.Next(1, 4);
            if (isWining == 1 && General.ScratchRewardsQtsWiningTimes == 0)
            {
                winingType = WiningType.QT;
                WinningNumbers = rewardsQtsWining[r.Next(rewardsQtsWining.Length)];
                General.ScratchRewardsQtsWiningTimes++;
            }
            else if (isWining >= 2 && General.ScratchRewardsPointsWiningTimes < 25)
            {
                winingType = WiningType.pts;
                WinningNumbers = rewardsPointsWining[r.Next(rewardsPointsWining.Length)];
                General.ScratchRewardsPointsWiningTimes++;
            }
            else
            {
                winingType = WiningType.NONE;
                WinningNumbers = 0;
            }


            // Arrange the numbers randomly

            FinalNumbers = new List<Tuple<int,WiningType>>();

            // A win places the prize three times beside all six fillers, 3 + 6 = 9 cells, with
            // fillers tagged pts whatever the prize type. A loss uses QT 1, 2 and 5 plus the six
            // fillers: nine distinct values, so no amount repeats.
            if (winingType != WiningType.NONE)
            {
                FinalNumbers.Add(new Tuple<int, WiningType>(WinningNumbers, winingType));
                FinalNumbers.Add(new Tuple<int, WiningType>(WinningNumbers, winingType));
                FinalNumbers.Add(new Tuple<int, WiningType>(WinningNumbers, winingType));

                for (int i = 0; i < 6; i++)
                {
                    FinalNumbers.Add(new Tuple<int, WiningType>(rewardsRandom[i], WiningType.pts));
                }
            }
            else
            {
                for (int i = 0; i < 3; i++)
                {
                    FinalNumbers.Add(new Tuple<int, WiningType>(rewardsQtsWining[i], WiningType.QT));
                }

                for (int i = 3; i < 9; i++)
                {
                    FinalNumbers.Add(new Tuple<int, WiningType>(rewardsRandom[i - 3], WiningType.pts));
                }
            }


            // Sorting by a fresh random GUID per element shuffles the list, so the matching cells
            // land on random buttons.
            FinalNumbers = FinalNumbers.OrderBy(a => Guid.NewGuid()).ToList();


            // The buttons are looked up only here. At the 30-round cap GetNumbers is skipped and
            // winingType keeps its default NONE, so onScratch never reaches these fields.
            scratch_button_0 = FindViewById<Button>(Resource.Id.scratch_button_0);
            scratch_button_1 = FindViewById<Button>(Resource.Id.scratch_button_1);
            scratch_button_2 = FindViewById<Button>(Resource.Id.scratch_button_2);
            scratch_button_3 = FindViewById<Button>(Resource.Id.scratch_button_3);
            scratch_button_4 = FindViewById<Button>(Resource.Id.scratch_button_4);
            scratch_button_5 = FindViewById<Button>(Resource.Id.scratch_button_5);
            scratch_button_6 = FindViewById<Button>(Resource.Id.scratch_button_6);
            scratch_button_7 = FindViewById<Button>(Resource.Id.scratch_button_7);
            scratch_button_8 = FindViewById<Button>(Resource.Id.scratch_button_8);


            // Each label is the amount with group separators plus the type name, e.g. 10000 and
            // pts give "10,000 pts" under an English culture.
            scratch_button_0.Text = FinalNumbers[0].Item1.ToString("n0") + " " + FinalNumbers[0].Item2.ToString();
            scratch_button_1.Text = FinalNumbers[1].Item1.ToString("n0") + " " + FinalNumbers[1].Item2.ToString();
            scratch_button_2.Text = FinalNumbers[2].Item1.ToString("n0") + " " + FinalNumbers[2].Item2.ToString();

            scratch_button_3.Text = FinalNumbers[3].Item1.ToString("n0") + " " + FinalNumbers[3].Item2.ToString();
            scratch_button_4.Text = FinalNumbers[4].Item1.ToString("n0") + " " + FinalNumbers[4].Item2.ToString();
            scratch_button_5.Text = FinalNumbers[5].Item1.ToString("n0") + " " + FinalNumbers[5].Item2.ToString();

            scratch_button_6.Text = FinalNumbers[6].Item1.ToString("n0") + " " + FinalNumbers[6].Item2.ToString();
            scratch_button_7.Text = FinalNumbers[7].Item1.ToString("n0") + " " + FinalNumbers[7].Item2.ToString();
            scratch_button_8.Text = FinalNumbers[8].Item1.ToString("n0") + " " + FinalNumbers[8].Item2.ToString();




        }

        public void onScratch(ScratchCard scratchCard, float visiblePercent)
        {
            // Past 0.5 of visiblePercent the card is removed and the result revealed.
            if (visiblePercent > 0.5)
            {
                mScratchCard.Visibility = ViewStates.Gone;
                // The round counter is persisted only here, so a card left unscratched is counted
                // in General but not written through Global.
                Global.SetValue("ScratchRewardsTotalTimes", General.ScratchRewardsTotalTimes.ToString());

                if (winingType != WiningType.NONE)
                {
                    var textViewWin = FindViewById<TextView>(Resource.Id.scratch_card_congrats_amount);
                    textViewWin.Text = WinningNumbers.ToString();

                    // Scales from 70 percent to full size around the view centre; RepeatCount 4
                    // with Reverse gives five 200 ms passes, about 1 second, ending on a forward
                    // pass at full size, which FillAfter keeps.
                    ScaleAnimation scaleAnimation = new ScaleAnimation(0.7f, 1f, 0.7f, 1f,
                                                                     Dimension.RelativeToSelf, 0.5f,
                                                                     Dimension.RelativeToSelf, 0.5f);
                    scaleAnimation.Duration = 200;
                    scaleAnimation.RepeatMode = RepeatMode.Reverse;
                    scaleAnimation.RepeatCount = 4;
                    scaleAnimation.FillAfter = true;

                    // Only the three prize cells can match, because GetNumbers keeps every prize
                    // value out of the fillers; the same Animation object is started on each of
                    // them.
                    if (FinalNumbers[0].Item1 == WinningNumbers)
                    {
                        scratch_button_0.StartAnimation(scaleAnimation);
                    }
                    if (FinalNumbers[1].Item1 == WinningNumbers)
                    {
                        scratch_button_1.StartAnimation(scaleAnimation);
                    }

                    if (FinalNumbers[2].Item1 == WinningNumbers)
                    {
                        scratch_button_2.StartAnimation(scaleAnimation);
                    }

                    if (FinalNumbers[3].Item1 == WinningNumbers)
                    {
                        scratch_button_3.StartAnimation(scaleAnimation);
                    }
                    if (FinalNumbers[4].Item1 == WinningNumbers)
                    {
                        scratch_button_4.StartAnimation(scaleAnimation);
                    }

                    if (FinalNumbers[5].Item1 == WinningNumbers)
                    {
                        scratch_button_5.StartAnimation(scaleAnimation);
                    }

                    if (FinalNumbers[6].Item1 == WinningNumbers)
                    {
                        scratch_button_6.StartAnimation(scaleAnimation);
                    }
                    if (FinalNumbers[7].Item1 == WinningNumbers)
                    {
                        scratch_button_7.StartAnimation(scaleAnimation);
                    }

                    if (FinalNumbers[8].Item1 == WinningNumbers)
                    {
                        scratch_button_8.StartAnimation(scaleAnimation);
                    }

                    // A second pass over the same nine cells turns the matching labels red.
                    if (FinalNumbers[0].Item1 == WinningNumbers)
                    {
                        scratch_button_0.SetTextColor(Android.Graphics.Color.Red);
                    }

                    if (FinalNumbers[1].Item1 == WinningNumbers)
                    {
                        scratch_button_1.SetTextColor(Android.Graphics.Color.Red);
                    }

                    if (FinalNumbers[2].Item1 == WinningNumbers)
                    {
                        scratch_button_2.SetTextColor(Android.Graphics.Color.Red);
                    }

                    if (FinalNumbers[3].Item1 == WinningNumbers)
                    {
                        scratch_button_3.SetTextColor(Android.Graphics.Color.Red);
                    }

                    if (FinalNumbers[4].Item1 == WinningNumbers)
                    {
                        scratch_button_4.SetTextColor(Android.Graphics.Color.Red);
                    }

                    if (FinalNumbers[5].Item1 == WinningNumbers)
                    {
                        scratch_button_5.SetTextColor(Android.Graphics.Color.Red); ;
                    }

                    if (FinalNumbers[6].Item1 == WinningNumbers)
                    {
                        scratch_button_6.SetTextColor(Android.Graphics.Color.Red);
                    }

                    if (FinalNumbers[7].Item1 == WinningNumbers)
                    {
                        scratch_button_7.SetTextColor(Android.Graphics.Color.Red);
                    }

                    if (FinalNumbers[8].Item1 == WinningNumbers)
                    {
                        scratch_button_8.SetTextColor(Android.Graphics.Color.Red);
                    }

                    // The Xamarin.Essentials duration is in milliseconds here, so this vibrates
                    // for half a second.
                    Vibration.Vibrate(500);

                    // AddPoints makes blocking network calls and sleeps, so it runs as a
                    // thread-pool task; its UI work is posted back through RunOnUiThread.
                    Task.Run(() => { AddPoints(); });
                }
                else
                {
                    var textViewWin = FindViewById<TextView>(Resource.Id.scratch_card_congrats_amount);
                    textViewWin.Text = "No Match";
                    Android.Widget.Toast.MakeText(context, "Sorry no winning", Android.Widget.ToastLength.Short).Show();
                }
            }
        }

        private void AddPoints()
        {
            try
            {
                // Reloads the user from the server and copies its points and wallet balance into
                // General before the prize is added, so the new total builds on the server's
                // values.
                string url = General.APIaddress + "/user/" + General.user_id.ToString();
                string result = GeneralModule.jsonGET(url);
                var user = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonUser>(result);
                General.user_points = user.points;
                General.user_wallet_balance = user.walletbalance;

                int FromQT = 0;
                int ToQT = 0;

                int FromPoints = 0;
                int ToPoints = 0;

                // Both General and the user object rise by the prize, e.g. 1,200 points plus 500
                // become 1,700; the animator counts between them over 1 second after a 0.5 second
                // delay.
                if (winingType == WiningType.pts)
                {
                    FromPoints = General.user_points;
                    ToPoints = General.user_points + WinningNumbers;

                    General.user_points += WinningNumbers;
                    user.points = General.user_points;

                    RunOnUiThread(new Action(() =>
                    {
                        ValueAnimator animate1 = ValueAnimator.OfInt(FromPoints, ToPoints);
                        animate1.SetDuration(1000);
                        animate1.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) =>
                        {
                            int animateValue = (int)e.Animation.AnimatedValue;
                        };

                        animate1.StartDelay = 500;
                        animate1.Start();
                    }));
                }
                else if (winingType == WiningType.QT)
                {
                        // The (int) casts drop any fractional part for the animation only, e.g.
                        // 12.7 animates from 12 to 17 for a 5 QT prize, while the stored balance
                        // keeps the exact sum. The label gets each value without the QT suffix
                        // that OnResume adds.
                        FromQT = (int)General.user_wallet_balance;
                        ToQT = (int)General.user_wallet_balance + WinningNumbers;

                        General.user_wallet_balance += WinningNumbers;
                        user.walletbalance = General.user_wallet_balance;

                    RunOnUiThread(new Action(() =>
                    {
                        ValueAnimator animate2 = ValueAnimator.OfInt(FromQT, ToQT);
                        animate2.SetDuration(1000);
                        animate2.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) =>
                        {
                            int animateValue = (int)e.Animation.AnimatedValue;
                            var user_balance = FindViewById<TextView>(Resource.Id.user_balance);
                            user_balance.Text = animateValue.ToString("n0");                        
                        };

                        animate2.StartDelay = 500;
                        animate2.Start();
                    }));
                }

                // The whole modified user object is sent back to the same /user URL with PUT.
                string content = Newtonsoft.Json.JsonConvert.SerializeObject(user);
                JsonUser user_edit = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(url, content));


                // Only QT prizes are also logged as a reward record; Convert.ToInt16 suffices
                // because QT prizes are at most 20.
                if (winingType == WiningType.QT)
                {
                    JsonUserReward newPost = new JsonUserReward();
                    newPost.userid = General.user_id;
                    newPost.reward = Convert.ToInt16(WinningNumbers);
                    newPost.rewardtype = Convert.ToInt16(General.RewardType.ScratchCard);
                    string myContent2 = Newtonsoft.Json.JsonConvert.SerializeObject(newPost);
                    url = General.APIaddress + "/userRewards";
                    JsonUserReward userReward = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonUserReward>(GeneralModule.jsonPOST(url, myContent2));

                    General.reward_amount = 0;
                }

                // The player releases itself when the sound ends; the 2 second sleep on this
                // worker thread holds back the interstitial and Finish while the sound and
                // animation play.
                MediaPlayer claimPlayer = MediaPlayer.Create(this, Resource.Raw.coins);
                claimPlayer.Completion += delegate { claimPlayer.Release(); };
                claimPlayer.Start();

                Thread.Sleep(2000);
                AdManager.ShowInterstitial();
                Finish();
            }
            catch (Exception ex)
            {
                // Any failure in the requests or parsing lands here: reward_amount is cleared, the
                // error toast is posted to the UI thread, and Finish is skipped so the activity
                // stays open.
                General.reward_amount = 0;
                RunOnUiThread(() => Toast.MakeText(this, "ERROR: Internet Error", ToastLength.Long).Show());
            }
        }
    }
}
