/*
 * Runs a one-minute idle countdown that credits the signed-in user's wallet with 2 points each
 * time it reaches zero, up to 10 times per 12-hour window. OnCreate loads the wallet balance and
 * the user's idle rewards from the API, restores the locally saved counter and window start, and
 * creates a one-second timer only if fewer than 10 rewards were earned and this month's idle total
 * is not above 200. OnTimedEvent counts down, updates the labels on the UI thread, and on zero
 * adds to the user's balance, PUTs it back, POSTs a reward record and saves the counter. OnPause
 * and OnResume turn the timer off and on so it does not tick while the screen is hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Content;
using AndroidX.AppCompat.App;
using AndroidX.SwipeRefreshLayout.Widget;

using ApiBridge;
using Newtonsoft.Json;
using System.Timers;
using Android.Widget;
using PanelistsClass;
using Xamarin.Facebook.Ads;


namespace AlviNix
{
    [Activity(Label = "Idle", MainLauncher = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/AppTheme.NoActionBar")]
    public class IdleActivity : MenuClass, Google.Android.Material.Navigation.NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Raises OnTimedEvent once a second on a worker thread. It stays null when OnCreate allows
        /// no reward, which is why every lifecycle method checks it first.
        /// </summary>
        private System.Timers.Timer _timer;
        /// <summary>
        /// Seconds left in the current round. It starts at 60 and is set back to 60 after each
        /// payout attempt.
        /// </summary>
        private int _countSeconds;
        private TextView txtidle_seconds;
        private TextView txtidleWalletBalance;

        private AdView adView;

        protected override void OnDestroy()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Enabled = false;
            }
            adView?.Destroy();
            base.OnDestroy();
        }

        protected override void OnPause()
        {
            if (_timer != null)
            {
                _timer.Enabled = false;
            }
            base.OnPause();
        }

        protected override void OnResume()
        {
            // After the tenth reward the timer is stopped and this check keeps it stopped, even
            // though the timer object still exists.
            if (_timer != null && General.reward_counter_idle < 10)
            {
                _timer.Enabled = true;
            }
            base.OnResume();
        }


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_idle);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            var drawer = FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            var navigationView = FindViewById<Google.Android.Material.Navigation.NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            txtidle_seconds = FindViewById<TextView>(Resource.Id.txtidle_seconds);
            // Matches the 60-second round that _countSeconds starts from.
            txtidle_seconds.Text = "60";

            txtidleWalletBalance = FindViewById<TextView>(Resource.Id.IdleWalletBalance);

            try
            {
                var jUser = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(General.APIaddress + "/user/" + General.user_id.ToString(), false));
                General.user_wallet_balance = jUser.walletbalance;
                // If the request or the parse fails, the catch shows "-" in place of a balance.
                txtidleWalletBalance.Text = Convert.ToDouble(General.user_wallet_balance.ToString()).ToString();

            }
            catch (Exception e)
            {
                txtidleWalletBalance.Text = "-";
            }

            //FB: Add ad control to layout
            adView = new AdView(this, "YOUR_PLACEMENT_ID", AdSize.RectangleHeight250);
            var adContainer = (LinearLayout)FindViewById(Resource.Id.idleAdContainer);
            adContainer.AddView(adView);

            // request a new ad and refresh banner
            adView.LoadAd();


            var _date = General.GetDateTime();
            // The counter is stored on the device, so rewards earned in earlier visits count
            // toward the limit of 10.
            General.reward_counter_idle = Convert.ToInt16(Global.GetValue("reward_counter_idle"));

            // A zero counter opens a new window starting now. Otherwise the saved start is kept,
            // so the 12-hour check measures from the start of the current window.
            if (General.reward_counter_idle == 0)
            {
                General.reward_lastdatetime_idle = _date;

                //Save it local
                Global.SetValue("reward_lastdatetime_idle", General.reward_lastdatetime_idle.ToString());
            }
            else
            {
                //Last date from local
                General.reward_lastdatetime_idle = Convert.ToDateTime(Global.GetValue("reward_lastdatetime_idle"));
            }

            //Read total rewards in month from API
            bool allow_reward = true;
            int total_rew_month = 0;
            // The request is filtered to idle rewards. An empty response skips the monthly check
            // and leaves the reward allowed.
            var _json = GeneralModule.jsonGET(General.APIaddress + "/userRewards/" + General.user_id.ToString() + "/" + (int)General.RewardType.Idle, false);
            if (_json != "")
            {
                var response = JsonConvert.DeserializeObject<List<JsonUserReward>>(_json);
                response = response?.OrderByDescending(o => o.created).ToList();

                if (response != null)
                {
                    //Only get current month
                    var t_rewards = response.Where(o => Convert.ToDateTime(o.created).Month == DateTime.Now.Month && Convert.ToDateTime(o.created).Year == DateTime.Now.Year).ToList();
                    total_rew_month = t_rewards.Sum(x => x.reward);

                    // The limit is strict. A total of exactly 200, for example 100 rewards of 2,
                    // still allows another round.
                    if (total_rew_month > 200)
                    {
                        allow_reward = false;
                    }
                }
            }

            // The single & evaluates both operands, but with bool operands the result is the same
            // as &&.
            if (General.reward_counter_idle < 10 & allow_reward)
            {
                _timer = new System.Timers.Timer();
                this._timer.Interval = 1000;
                this._timer.Elapsed += this.OnTimedEvent;

                _countSeconds = 60;

                //Start timer
                _timer.Enabled = true;
            }
            else
            {
                // This branch runs when the counter has reached 10 or the monthly cap is exceeded.
                // After 12 hours it clears the counter and starts a new window, but it creates no
                // timer here, so the next countdown starts only when OnCreate runs again.
                if ((_date - General.reward_lastdatetime_idle).TotalHours > 12)
                {
                    //Reset counter after 12 hs
                    General.reward_counter_idle = 0;
                    Global.SetValue("reward_counter_idle", General.reward_counter_idle.ToString());
                    //Set new start time after 12 hs
                    General.reward_lastdatetime_idle = _date;

                    //Save it local
                    Global.SetValue("reward_lastdatetime_idle", General.reward_lastdatetime_idle.ToString());

                    if (total_rew_month > 200)
                    {
                        Toast.MakeText(this, GetString(Resource.String.reward_month_exceed), ToastLength.Long).Show();
                    }
                }
                else
                {
                    if (total_rew_month > 200)
                    {
                        Toast.MakeText(this, GetString(Resource.String.reward_month_exceed), ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(this, "Sorry: You need to wait 12hs for another 10 Min", ToastLength.Long).Show();
                    }
                }
                

            }

        }


        private void OnTimedEvent(Object sender, ElapsedEventArgs e)
        {
            // Runs on a timer thread, so the view updates are sent through RunOnUiThread, because
            // Android views may only be changed on the UI thread.
            _countSeconds--;

            RunOnUiThread(() =>
            {
                txtidle_seconds.Text = _countSeconds.ToString();
                txtidleWalletBalance.Text = General.user_wallet_balance.ToString();
                //Update wallet balance
            });

            if (_countSeconds == 0 & General.reward_counter_idle < 10)
            {
                // Stopping the timer during the blocking network calls keeps further ticks from
                // decrementing the count while the reward is being saved.
                _timer.Stop();
                //Add reward: 2 points
                try
                {
                    General.reward_amount = 2;
                    JsonUser jUser;
                    var url = General.APIaddress + "/user/" + General.user_id.ToString();
                    jUser = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(url, false));
                    // Tries once more if the first read yields null. If it is still null, reading
                    // walletbalance throws and the catch below handles it.
                    if (jUser == null)
                    {
                        //Retry once
                        jUser = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(url, false));
                    }

                    // The new balance is computed from the server value, not the cached one. For
                    // example, 10.5 on the server becomes 12.5 and is sent back with PUT.
                    General.user_wallet_balance = jUser.walletbalance + Convert.ToDecimal(General.reward_amount);
                    jUser.walletbalance = General.user_wallet_balance;
                    var _jUser = JsonConvert.SerializeObject(jUser);
                    var resUsu1 = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(url, _jUser, false));

                    //Add reward
                    var jUserReward = new JsonUserReward();
                    jUserReward.userid = General.user_id;
                    jUserReward.reward = Convert.ToInt16(General.reward_amount);
                    jUserReward.rewardtype = Convert.ToInt16(General.RewardType.Idle);

                    var _jUserReward = JsonConvert.SerializeObject(jUserReward);
                    // Posting the reward record makes this payout count in the monthly total that
                    // OnCreate sums.
                    url = General.APIaddress + "/userRewards";
                    var jUserReward2 = JsonConvert.DeserializeObject<JsonUserReward>(GeneralModule.jsonPOST(url, _jUserReward, false));

                    General.reward_amount = 0;
                    // The counter advances only when every call above has completed without an
                    // exception.
                    General.reward_counter_idle++;

                    Global.SetValue("reward_counter_idle", General.reward_counter_idle.ToString());


                    var player = Android.Media.MediaPlayer.Create(this, Resource.Raw.reward);
                    // Releases the player once the sound finishes, so each reward's player is
                    // freed after playing.
                    player.Completion += delegate { player.Release(); };
                    player.Start();

                    //FB: Ads
                    if (General.reward_counter_idle == 10)
                    {
                        AdManager.ShowInterstitial(false, null);
                    }
                    
                    // request a new ad
                    adView.LoadAd();

                }
                catch (Exception ex)
                {
                    // After a failure the counter is unchanged, so the same round can pay again on
                    // the next countdown.
                    General.reward_amount = 0;
                    RunOnUiThread(() => Toast.MakeText(this, "ERROR: Internet Error", ToastLength.Long).Show());
                }

                // Restarts the countdown while rewards remain, including after a failed payout.
                // Otherwise the timer stays stopped and the end message is shown.
                if (General.reward_counter_idle < 10)
                {
                    _timer.Start();
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        var txtidle_message = FindViewById<TextView>(Resource.Id.txtidlemsg);
                        txtidle_message.Text = "End: Max Time 10 min. every 12 hrs.";
                    });

                }
                // Resets the countdown for the next round whether or not the payout succeeded.
                _countSeconds = 60;
            }
        }


    }
}
