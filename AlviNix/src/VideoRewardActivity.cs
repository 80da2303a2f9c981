/*
 * Presents a rewarded-video screen: OnCreate sets up the navigation drawer, initializes Chartboost
 * and caches a rewarded video, adds an Audience Network banner and wires a tap handler that shows
 * an interstitial through AdManager while reward_counter_video is below 15. Public callbacks
 * adjust PanelistsClass.General.reward_amount and, on hide or module close, set the reward text
 * and type and open CongratulationsActivity. OnResume reloads the interstitial and OnDestroy
 * releases the banner.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;
using Google.Android.Material.Navigation;
using Java.Net;
using Newtonsoft.Json;
using System;
using static ApiBridge.UserClass;
using ApiBridge;
using PanelistsClass;
using Xamarin.Facebook.Ads;
using Android.Util;
using AndroidX.SwipeRefreshLayout.Widget;

namespace AlviNix
{
    [Activity(Label = "Video Reward", MainLauncher = false, Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class VideoRewardActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Accumulates points from module clicks and closes, is capped at 3 when a module closes
        /// and is reset to 0 when a module fails.
        /// </summary>
        int CYLEFENRewards = 0;
        /// <summary>
        /// Set to this activity in OnCreate, so casting it to Activity and finishing it finishes
        /// this same screen.
        /// </summary>
        Context activity;

        SwipeRefreshLayout refresher;

        public void OnFetchCompleted()
        {
            
        }

        public void OnFetchFailed()
        {
           
        }

        /// <summary>
        /// Caps the amount at 2 before reporting it; since OnShow sets 0 and OnVideoCompleted sets
        /// 1, a full view reports 1 and an early hide reports 0.
        /// </summary>
        public void OnHide()
        {
            if(PanelistsClass.General.reward_amount > 2)
            {
                PanelistsClass.General.reward_amount = 2;

            }
            PanelistsClass.General.reward_text = GetString(Resource.String.txt_low_value_reward_popup);
            PanelistsClass.General.reward_type = PanelistsClass.General.RewardType.Ads; 
            Intent act = new Intent(activity, typeof(CongratulationsActivity));
            StartActivity(act);
            ((Activity)activity).Finish();
            Finish();
        }

        public void OnShow()
        {
            
            PanelistsClass.General.reward_amount = 0;

        }

        public void OnVideoCompleted(String p0, bool p1)
        {
            PanelistsClass.General.reward_amount = 1;
        }

        public void OnVideoStarted()
        {
            
        }

        public void OnModuleCached(string p0)
        {
           
        }

        public void OnModuleClicked(string p0)
        {

            CYLEFENRewards++;
        }

        /// <summary>
        /// A rewarded close adds 2 and any other close adds 1 on top of earlier clicks, then the
        /// total is capped at 3; one click followed by a rewarded close gives 1 + 2 = 3, and two
        /// clicks followed by a rewarded close give 4, stored as 3.
        /// </summary>
        public void OnModuleClosed(string p0, bool reward)
        {
            if (reward)
            {

                CYLEFENRewards = CYLEFENRewards + 2;
            }
            else
            {
                CYLEFENRewards++;

            }

            if(CYLEFENRewards > 3)
            {
                CYLEFENRewards = 3;
            }
            PanelistsClass.General.reward_amount = CYLEFENRewards;
            PanelistsClass.General.reward_text = GetString(Resource.String.txt_low_value_reward_popup);
            PanelistsClass.General.reward_type = PanelistsClass.General.RewardType.Ads;

            Intent act = new Intent(this, typeof(CongratulationsActivity));
            StartActivity(act);
            ((Activity)activity).Finish();
        }

        public void OnModuleFailed(string p0, string p1,bool p2)
        {
          
            // A failure discards points from earlier clicks, so a later close starts counting from
            // 0.
            CYLEFENRewards = 0;
        }

        public void OnModuleLoaded(string p0)
        {
           
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Requests a fresh interstitial each time the screen returns to the foreground,
            // including after one was shown.
            AdManager.LoadInterstitial();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Reset before base.OnCreate so the base-class setup already runs with an ActionTaskID
            // of 0.
            PanelistsClass.General.ActionTaskID = 0;
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.activity_video_reward);
            activity = this;

            //Toolbar, and NavView
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            // A failure to set the toolbar as the action bar is swallowed; the drawer toggle below
            // is still built with the same toolbar.
            try
            {
                SetSupportActionBar(toolbar);
            }
            catch (Exception ex)
            {
                
            }
            var drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawerLayout.AddDrawerListener(toggle);
            toggle.SyncState();
            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            //Intialize all our Video Providers



            Com.Chartboost.Sdk.Chartboost.SetPIDataUseConsent(this, Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent.NoBehavioral);
            Com.Chartboost.Sdk.Chartboost.StartWithAppId(this, "YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
            var listener = new AdChartboost();
            Com.Chartboost.Sdk.Chartboost.SetDelegate(listener);
            // Required for initialization
            Com.Chartboost.Sdk.Chartboost.OnCreate(this);

            // Caches a rewarded video in the Default location; the tap handler below shows
            // AdManager's interstitial rather than this cached video.
            Com.Chartboost.Sdk.Chartboost.CacheRewardedVideo("Default");
 

            // Swipe and refresh 

            refresher = FindViewById<SwipeRefreshLayout>(Resource.Id.swiperefresh);

            refresher.Refresh += async (a, c) =>
            {
  
                RefreshingData();

            };

            LinearLayout videoForSurveys = FindViewById<Android.Widget.LinearLayout>(Resource.Id.btn_videolayout_video);
            videoForSurveys.Visibility = ViewStates.Visible;
            videoForSurveys.Click += async (a, c) =>
             {

                 // Taps rejected by CheckDoubleClick return immediately.
                 if (!PanelistsClass.General.CheckDoubleClick())
                 {
                     return;
                 }

                 // The counter rises only when an ad is actually shown, so a tap with no ready ad
                 // does not use up one of the 15; at 14 one more ad is allowed, after which the
                 // limit toast appears.
                 if (PanelistsClass.General.reward_counter_video < 15)
                 {
                     try
                     {
                         Com.Chartboost.Sdk.Chartboost.OnStart(this);

                         if (AdManager.IsInterstitialReady())
                         {
                             PanelistsClass.General.reward_counter_video++;
                             AdManager.ShowInterstitial(true, this);
                         }
                         else
                         {
                             Toast.MakeText(this, "Sorry: Video is not ready. Please Check our Offer Wall and comeback later!", ToastLength.Short).Show();

                         }

                     }
                     catch (Exception ex)
                     {
                         Toast.MakeText(this, "Sorry: Video is not ready. Please Check our Offer Wall and comeback later!", ToastLength.Short).Show();
                     }
                 }
                 else
                 {

                     Toast.MakeText(this, "Sorry, Daily Limit Fulfilled , Come back tomorrow for more video rewards", ToastLength.Short).Show();

                 }
             

            };
            AudienceNetworkAds.Initialize(this);
            // The banner is kept in a field so OnDestroy can release it.
            adView = new AdView(this, "YOUR_PLACEMENT_ID", AdSize.RectangleHeight250);

            // Find the Ad Container
            Android.Widget.LinearLayout adContainer = (Android.Widget.LinearLayout)FindViewById(Resource.Id.ad_container);
 
            // Add the ad view to your activity layout
            adContainer.AddView(adView);


            // Request an ad
            adView.LoadAd();

        }
        private AdView adView;

        protected override void OnDestroy()
        {
            // The null-conditional call covers a destroy that happens before OnCreate reached the
            // banner creation.
            adView?.Destroy();
            base.OnDestroy();
        }

        public void RefreshingData()
        {
            // Stops the pull-to-refresh spinner straight away; no data is reloaded.
            refresher.Refreshing = false;

        }
    }
}
