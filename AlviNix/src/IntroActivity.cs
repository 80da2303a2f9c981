/*
 * Steps through six intro screens chosen by the static General.IntroScreen, with each screen shown
 * by a new instance of this activity. OnCreate picks the layout for the current step and wires
 * controls specific to that step. The Next button advances the counter and starts either the next
 * step or MainActivity, then finishes this instance. The back key is disabled, so the intro can
 * only move forward. OnHide sets an ad reward of 3 and calls GetReward, which adds it to the
 * server-side wallet and records a reward entry.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Content;
using Android.Content.PM;
using System;
using System.Globalization;
using Newtonsoft.Json;
using PanelistsClass;
using ApiBridge;
using static PanelistsClass.General;
using Uri = Android.Net.Uri;

namespace AlviNix
{
    [Activity(Label = "Mirodor", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, Icon = "@drawable/icon_app", ScreenOrientation = ScreenOrientation.Portrait)]
    public class IntroActivity : Activity
    {
        private Context activity;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            activity = this;
            base.OnCreate(savedInstanceState);

            // IntroScreen values 1 to 6 each select their own layout; any other value leaves no
            // content view set.
            if (General.IntroScreen == 1)
            {
                SetContentView(Resource.Layout.activity_intro_1);
            }
            else if (General.IntroScreen == 2)
            {
                SetContentView(Resource.Layout.activity_intro_2);
            }
            else if (General.IntroScreen == 3)
            {
                SetContentView(Resource.Layout.activity_intro_3);
            }
            else if (General.IntroScreen == 4)
            {
                SetContentView(Resource.Layout.activity_intro_4);
            }
            else if (General.IntroScreen == 5)
            {
                SetContentView(Resource.Layout.activity_intro_5);
            }
            else if (General.IntroScreen == 6)
            {
                SetContentView(Resource.Layout.activity_intro_6);
            }

            // Any exception from the region lookup is caught and ignored, so the screen still
            // loads.
            try
            {
                RegionInfo myCurrentCountry = RegionInfo.CurrentRegion;
                int myCurrentCountryId = General.GetCountryIdByCode(myCurrentCountry.TwoLetterISORegionName);
            }
            catch (Exception ex)
            {
            }

            if (General.IntroScreen != 1)
            {
                if (General.IntroScreen == 3)
                {
                    Button btn_watch = FindViewById<Button>(Resource.Id.btn_watch);
                    // On step 3, tapping the watch button only hides it.
                    btn_watch.Click += async (a, e) => {
                        btn_watch.Visibility = ViewStates.Invisible;
                    };
                }
                else if (General.IntroScreen == 4)
                {
                    Button btn_watch = FindViewById<Button>(Resource.Id.btn_watch_2);
                    btn_watch.Visibility = ViewStates.Invisible;
                }
                else if (General.IntroScreen == 6)
                {
                    // On step 6, the terms and privacy texts open their pages in an external
                    // viewer.
                    TextView terms_conditions = FindViewById<TextView>(Resource.Id.terms_conditions);
                    terms_conditions.Click += async (a, e) => {
                        Uri uri = Uri.Parse("http://mirodor.co/terms/");
                        Intent intent = new Intent(Intent.ActionView, uri);
                        StartActivity(intent);
                    };

                    TextView privacy_policy = FindViewById<TextView>(Resource.Id.privacy_policy);
                    privacy_policy.Click += async (a, e) => {
                        Uri uri = Uri.Parse("http://mirodor.co/privacy/");
                        Intent intent = new Intent(Intent.ActionView, uri);
                        StartActivity(intent);
                    };

                    Button btn_more_ref = FindViewById<Button>(Resource.Id.btn_need_more_ref);
                    // Hidden on step 6, the screen that this button jumps to.
                    btn_more_ref.Visibility = ViewStates.Gone;
                }
            }

            Button btn_next = FindViewById<Button>(Resource.Id.btn_next);
            // Increments the step and relaunches the intro, or moves on after the last step.
            // Example: from step 2 the counter becomes 3 and a new IntroActivity shows layout 3;
            // from step 6 it becomes 7, which is not below 7, so MainActivity starts.
            btn_next.Click += async (a, e) => {

                General.IntroScreen++;
                if (General.IntroScreen < 7)
                {
                    StartActivity(new Intent(this, typeof(IntroActivity)));
                }
                else
                {
                    StartActivity(new Intent(this, typeof(MainActivity)));
                }

                // Finishing keeps earlier intro steps out of the back stack.
                Finish();
            };

            Button btn_need_more_ref = FindViewById<Button>(Resource.Id.btn_need_more_ref);
            // Skips straight to step 6 from any step whose layout shows this button.
            btn_need_more_ref.Click += async (a, e) => {

                General.IntroScreen = 6;

                StartActivity(new Intent(this, typeof(IntroActivity)));

                Finish();
            };
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Left empty, so the back key does nothing during the intro.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        /// <summary>
        /// Runs only when General.user_id is nonzero. The balance is the server value plus
        /// reward_amount (e.g. 5 + 3 = 8). It is PUT back, then a reward entry of
        /// General.reward_type is POSTed. Afterwards the reward is reset to 0 and the type to
        /// Other.
        /// </summary>
        private void GetReward()
        {
            if (General.user_id != 0)
            {
                var url = General.APIaddress + "/user/" + General.user_id.ToString();
                var result = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(url, false));

                result.walletbalance = result.walletbalance + Convert.ToDecimal(General.reward_amount);
                General.user_wallet_balance = result.walletbalance;

                var myContentPut = JsonConvert.SerializeObject(result);
                var resultDoPut = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(url, myContentPut, false));

                JsonUserReward userReward = new JsonUserReward();
                userReward.userid = General.user_id;
                userReward.reward = Convert.ToInt16(General.reward_amount);
                userReward.rewardtype = Convert.ToInt16(General.reward_type);

                var myContentPost = JsonConvert.SerializeObject(userReward);

                url = General.APIaddress + "/userRewards";

                var resultPost = JsonConvert.DeserializeObject<JsonUserReward>(GeneralModule.jsonPOST(url, myContentPost, false));

                Toast.MakeText(this, "CONGRATULATIONS!! We added " + General.reward_amount.ToString() + " QT to your wallet", ToastLength.Long).Show();

                General.reward_amount = 0;
                General.reward_type = RewardType.Other;

                var mediaPlayer = MediaPlayer.Create(this, Resource.Raw.cash);
                mediaPlayer.Start();
                // The player releases itself once playback completes.
                mediaPlayer.Completion += (sender, e) => mediaPlayer.Release();
            }
        }

        public void OnFetchCompleted() { }

        public void OnFetchFailed() { }

        public void OnHide()
        {
            // An ad reward is worth 3 credits and is credited right away through GetReward.
            General.reward_amount = 3;
            General.reward_type = RewardType.Ads;

            GetReward();
        }

        public void OnShow() { }
        public void OnVideoCompleted(string p0, bool p1) { }
        public void OnVideoStarted() { }
    }
}
