/*
 * Shows a reward screen driven by the static fields General.reward_amount, reward_text and
 * reward_type, and closes at once when the amount is zero. Otherwise it counts the amount up on
 * screen, plays one of two sounds chosen by its size, scales in a coin image and pulses the next
 * button. Tapping that button fetches the user record, adds the reward to its wallet balance,
 * writes the record back, posts a reward entry, then clears the reward fields and closes. Because
 * the amount is zeroed after each attempt, a reward is credited at most once per tap that gets
 * past the double-click check.
 */
using System;

using Android.Animation;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using AndroidX.DrawerLayout.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;

using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Navigation;
using Java.Security;
using Android.Telephony;
using Android;
using Android.Content.PM;
using Java.Lang;

using PanelistsClass;

namespace AlviNix
{
    [Activity(Label = "Congratulations", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CongratulationsActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base OnCreate runs before the layout is set, so inherited setup is in place
            // first.
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_congrats);

            // Toolbar will now take on default Action Bar characteristics
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // The toggle links the toolbar's menu icon to the drawer, and SyncState makes the icon
            // match whether the drawer is open or closed.
            var toggle = new ActionBarDrawerToggle(this, drawer, toolbar, AndroidX.AppCompat.Resource.String.abc_action_bar_up_description, AndroidX.AppCompat.Resource.String.abc_action_bar_home_description);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            // A zero amount means no reward is pending, for example after an earlier tap has
            // already credited and reset it. Returning after Finish stops the animation, sound and
            // button handler from being set up.
            if (General.reward_amount == 0)
            {
                Finish();
                return;
            }

            TextView RewardsTextView = FindViewById<TextView>(Resource.Id.text_qt);
            // This text shows during the animator's 500 ms start delay, until its first update
            // overwrites it.
            RewardsTextView.Text = "1 qt";

            FindViewById<TextView>(Resource.Id.congratsMessage).Text = General.reward_text;

            // Counts from 0 to the reward over 1000 ms; for a reward of 25 the label steps through
            // values up to "25 qt".
            ValueAnimator animator = ValueAnimator.OfInt(0, System.Convert.ToInt32(General.reward_amount));
            animator.SetDuration(1000);
            animator.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) =>
            {
                // AnimatedValue is boxed as an object and must be cast back to int.
                var value = (int)e.Animation.AnimatedValue;

                RewardsTextView.Text = System.Convert.ToString(value) + " qt";
            };
            animator.StartDelay = 500;
            animator.Start();

            MediaPlayer player;

            // Rewards below 10 play the payment sound and 10 or more play the celebrate sound, so
            // 9 plays payment and 10 plays celebrate.
            if (General.reward_amount < 10)
            {
                player = MediaPlayer.Create(this, Resource.Raw.payment);
                player.Start();
            }
            else
            {
                player = MediaPlayer.Create(this, Resource.Raw.celebrate);
                player.Start();
            }
            // The lambda captures player and releases its native resources once playback ends.
            player.Completion += (sender, e) => player.Release();


            //Animate in
            ImageView myimage = FindViewById<ImageView>(Resource.Id.imageView_coins_big);
            // Despite its name this scales from 0 to full size around the image's center;
            // FillAfter keeps the final full size.
            ScaleAnimation fade_in = new ScaleAnimation(0f, 1f, 0f, 1f, Dimension.RelativeToSelf, .5f, Dimension.RelativeToSelf, .5f);
            fade_in.Duration = 500;
            fade_in.FillAfter = true;
            myimage.StartAnimation(fade_in);


            //Pulsate
            Button myButton = FindViewById<Button>(Resource.Id.nextButton);
            // RepeatCount 6 in Reverse mode gives seven 500 ms passes, about 3.5 s, alternating
            // between 80% and full size. The odd count ends on full size, which FillAfter keeps.
            ScaleAnimation pulsate = new ScaleAnimation(.8f, 1f, .8f, 1f, Dimension.RelativeToSelf, .5f, Dimension.RelativeToSelf, .5f);
            pulsate.Duration = 500;
            pulsate.FillAfter = true;
            pulsate.RepeatCount = 6;
            pulsate.RepeatMode = RepeatMode.Reverse;
            myButton.StartAnimation(pulsate);

            myButton.Click += delegate
            {
                // When the check returns false the tap is ignored and the screen stays open.
                if (!General.CheckDoubleClick())
                {
                    return;
                }

                try
                {
                    //Add tokens to user's wallet in DB
                    var url = General.APIaddress + "/user/" + General.user_id;
                    // The new balance is computed from this fresh copy of the user record, not
                    // from the cached General.user_wallet_balance.
                    var user = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiBridge.JsonUser>(ApiBridge.GeneralModule.jsonGET(url, false));

                    // With a balance of 40 and a reward of 25 the record and the cached balance
                    // both become 65, before the PUT is sent.
                    user.walletbalance = user.walletbalance + System.Convert.ToDecimal(General.reward_amount);
                    General.user_wallet_balance = user.walletbalance;
                    var content = Newtonsoft.Json.JsonConvert.SerializeObject(user);
                    var user_edit = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiBridge.JsonUser>(ApiBridge.GeneralModule.jsonPUT(url, content, false));

                    //Add rewards in db
                    var rew = new ApiBridge.JsonUserReward();
                    rew.userid = General.user_id;
                    // Convert.ToInt16 throws OverflowException for values outside the Int16 range,
                    // which the catch below handles like a network error.
                    rew.reward = System.Convert.ToInt16(General.reward_amount);
                    rew.rewardtype = System.Convert.ToInt16(General.reward_type);
                    string reward = Newtonsoft.Json.JsonConvert.SerializeObject(rew);

                    url = General.APIaddress + "/userRewards";
                    // This POST runs after the wallet PUT, so an exception here leaves the wallet
                    // change stored while the catch still zeroes the amount.
                    var userReward = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiBridge.JsonUserReward>(ApiBridge.GeneralModule.jsonPOST(url, reward, false));


                    if (General.reward_amount > 0)
                    {
                        Toast.MakeText(this, "CONGRATULATIONS!! We added " + General.reward_amount.ToString() + " QT to your wallet", ToastLength.Long).Show();
                    }

                    //Ads
                    if (General.reward_amount > 10)
                    {
                        // Ads appear only for rewards above 10, so a reward of exactly 10 plays
                        // the celebrate sound but shows no ad.
                        AdManager.ShowInterstitial(false, null);
                    }

                    // Resetting here makes a reopened screen finish immediately through the zero
                    // check in OnCreate.
                    General.reward_amount = 0;
                    General.reward_type = General.RewardType.Other;

                }
                catch (System.Exception)
                {
                    // Any failure, whether network, parsing or overflow, discards the pending
                    // reward by zeroing the amount, but leaves reward_type unchanged.
                    Toast.MakeText(this, "ERROR: Internet Error", ToastLength.Long).Show();
                    General.reward_amount = 0;
                }


                // Finish runs after both success and failure, so one tap always closes the screen.
                Finish();
            };
        }
    }
}
