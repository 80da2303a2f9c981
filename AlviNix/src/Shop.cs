/*
 * Holds the shop list adapter and the app's ad plumbing. ShopAdapter binds TableItem rows to a
 * list, filling text at once and loading each image on a background task that posts the bitmap
 * back to its row. AdManager is shared static state: Init stores a Context and configures the ad
 * SDKs, LoadInterstitial requests ads, ShowInterstitial shows one. The listener classes track
 * General.reward_amount, capped at 2, and either credit the user's wallet on the server (Adcolony)
 * or open CongratulationsActivity (AdChartboost).
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Views;
using Android.Widget;
using ApiBridge;
using PanelistsClass;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AlviNix
{
    public class ShopAdapter : BaseAdapter<TableItem> 
    {
        List<TableItem> items;
        Activity context;
        Bitmap imageBitmap;
        public ShopAdapter(Activity context, List<TableItem> items) : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override TableItem this[int position] 
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        View view;
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            TableItem item = items[position];
            view = convertView;
            
            // convertView is a recycled row; inflating only when it is null reuses rows while
            // scrolling.
            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.shop_item, null);
            }

            view.FindViewById<TextView>(Resource.Id.shop_title).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.shop_description).Text = item.Description;
            view.FindViewById<TextView>(Resource.Id.shop_text).Text = item.Terms;

            // The row is captured in a local because the shared view field is overwritten by the
            // next GetView call before the download finishes.
            View row = view;
            Task.Run(async () => {
                    imageBitmap = await GetImageBitmapFromUrl(item.Image, row);
                });

            return view;
        }

        async Task<Android.Graphics.Bitmap> GetImageBitmapFromUrl(string url, View view)
        {
            Bitmap imageBitmap = null;
            // The method never awaits: DownloadData blocks the worker thread until the bytes
            // arrive. An empty or missing response leaves the bitmap null, and
            // SetImageBitmap(null) then clears the image.
            using (var webClient = new System.Net.WebClient()) 
            {
                var imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }
            // Views may only be changed on the UI thread, so the bitmap is applied through
            // RunOnUiThread on the captured row.
            context.RunOnUiThread(() => view.FindViewById<ImageView>(Resource.Id.shop_image).SetImageBitmap(imageBitmap));

            return imageBitmap;
        }
    }

    /// <summary>
    /// Data for one shop row; setters are internal, so only code in this assembly fills it.
    /// </summary>
    public class TableItem 
    {
        public string Title { get; internal set; }
        public string Description { get; internal set; }
        public string Terms { get; internal set; }
        public string Link { get; internal set; }
        public string Image { get; internal set; }
        public int Rewards { get; internal set; }

        public string Countries { get; internal set; }
    }

    /// <summary>
    /// Init must run first: it sets the shared context and the AdColony listener used by
    /// LoadInterstitial and ShowInterstitial. A filled AdColony ad arrives later through
    /// Adcolony.OnRequestFilled, which stores it in adColony.
    /// </summary>
    public static class AdManager
    {
        public static Context context;
        public static Com.Adcolony.Sdk.AdColonyInterstitial adColony;
        static Com.Adcolony.Sdk.AdColonyInterstitialListener listener;

        static Xamarin.Facebook.Ads.InterstitialAd interstitialAdFacebook;

        public static void Init(Context _context)
        {
            context = _context;

            Xamarin.Facebook.Ads.AudienceNetworkAds.Initialize(context);

            Xamarin.Facebook.Ads.AdSettings.AddTestDevice("YOUR_FACEBOOK_TEST_DEVICE_ID");

            Com.Adcolony.Sdk.AdColonyAppOptions appOptions = new Com.Adcolony.Sdk.AdColonyAppOptions()
            .SetUserID(General.user_id.ToString())
            .SetKeepScreenOn(true);

            string[] zoneIds = { "YOUR_ADCOLONY_ZONE_ID" };

            // The cast makes Init require an Activity; any other Context throws
            // InvalidCastException.
            Com.Adcolony.Sdk.AdColony.Configure((Activity)context, appOptions, "YOUR_ADCOLONY_APP_ID", zoneIds);

            Com.Adcolony.Sdk.AdColony.AppOptions.SetGDPRConsentString("0");
            Com.Adcolony.Sdk.AdColony.AppOptions.SetGDPRRequired(false);

            listener = new Adcolony((Activity)context);

            Com.Unity3d.Ads.UnityAds.Initialize((Activity)context, "YOUR_UNITY_GAME_ID", new AdUnity(), false);
        }

        public static void LoadBanner(LinearLayout view)
        {
            Xamarin.Facebook.Ads.AdView adView = new Xamarin.Facebook.Ads.AdView(context, "YOUR_FACEBOOK_BANNER_PLACEMENT_ID", Xamarin.Facebook.Ads.AdSize.BannerHeight50);
            view.AddView(adView);
            
            adView.LoadAd();
        }

        public static void LoadInterstitial()
        {
            // Facebook Delegate
            interstitialAdFacebook = new Xamarin.Facebook.Ads.InterstitialAd(context, "YOUR_FACEBOOK_INTERSTITIAL_PLACEMENT_ID");
            // The Facebook ad loads asynchronously; ShowInterstitial checks IsAdLoaded before
            // showing it.
            interstitialAdFacebook.LoadAd();

            // Adcolony Delegate
            Com.Adcolony.Sdk.AdColony.RequestInterstitial("YOUR_ADCOLONY_ZONE_ID", listener);
        }

        public static void ShowInterstitial(bool isRewarded = false, Context _context = null)
        {
            // Recorded first, so the flag is set even when no ad is shown below; Adcolony.OnClosed
            // reads it to decide whether to credit a reward.
            General.ads_show_isRewarded = isRewarded;

            if (_context != null)
            {
                context = _context;
            }

            string deviceType = Android.OS.Build.Serial;
            
            // Devices whose serial matches either listed value never see an interstitial.
            if(deviceType == "TEST_DEVICE_SERIAL_1" || deviceType == "TEST_DEVICE_SERIAL_2")
            {
                return;
            }

                // A rewarded request skips Facebook, so a reward can only come through AdColony,
                // whose OnClosed credits it. The AdColony ad is cleared after Show, so each fill
                // is shown once and LoadInterstitial must run again.
                if (interstitialAdFacebook != null && interstitialAdFacebook.IsAdLoaded && !isRewarded)
            {
                interstitialAdFacebook.Show();
            }
            else if(adColony != null)
            {
                adColony.Show();
                adColony = null;
            }
        }

        public static void LoadRewarded()
        {
        }

        public static void ShowBanner()
        {
        }

        public static void ShowRewarded()
        {
        }

        /// <summary>
        /// Reports only on the AdColony ad; a loaded Facebook ad does not count.
        /// </summary>
        public static bool IsInterstitialReady()
        {
            if (adColony != null)
                return true;
            else return false;
        }
    }

    // From AdColonyInterstitialListener
    class Adcolony : Com.Adcolony.Sdk.AdColonyInterstitialListener
    {
        Activity welcomeActivity;

        public Adcolony(Activity welcomeActivity)
        {
            this.welcomeActivity = welcomeActivity;
        }

        /// <summary>
        /// Stores the filled ad where ShowInterstitial and IsInterstitialReady look for it.
        /// </summary>
        public override void OnRequestFilled(Com.Adcolony.Sdk.AdColonyInterstitial ad)
        {
            // Store and use this ad object to show the interstitial when ready.
            AdManager.adColony = ad;
        }

        public override void OnRequestNotFilled(Com.Adcolony.Sdk.AdColonyZone zone)
        {
        }

        /// <summary>
        /// Opening an ad sets the pending reward to 1, which OnClosed turns into wallet credit.
        /// </summary>
        public override void OnOpened(Com.Adcolony.Sdk.AdColonyInterstitial ad)
        {
            General.reward_amount = 1;
        }

        public override void OnClosed(Com.Adcolony.Sdk.AdColonyInterstitial p0)
        {
            // Credits only ads shown as rewarded. reward_amount is capped at 2; e.g. a balance of
            // 40 with reward_amount 1 becomes 41 in General and on the server, and the reward is
            // logged with type Ads. The user GET is retried once if it parses to null. On success
            // or failure reward_amount ends at 0, so a later close does not credit it again.
            if (General.ads_show_isRewarded)
            {
                General.ads_show_isRewarded = false;

                if (General.reward_amount > 2)
                {
                    General.reward_amount = 2;
                }

                if (General.reward_amount > 0)
                {
                    try
                    {
                        string url = General.APIaddress + "/user/" + General.user_id.ToString();
                        string result = GeneralModule.jsonGET(url);
                        var user = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonUser>(result);
                        if (user == null)
                        {
                            user = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(url));
                        }
                        General.user_wallet_balance = user.walletbalance + Convert.ToDecimal(General.reward_amount);
                        user.walletbalance = General.user_wallet_balance;
                        string content = Newtonsoft.Json.JsonConvert.SerializeObject(user);
                        JsonUser user_edit = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(url, content));
                        // Award user with points
                        JsonUserReward newPost = new JsonUserReward();
                        newPost.userid = General.user_id;
                        newPost.reward = Convert.ToInt16(General.reward_amount);
                        newPost.rewardtype = Convert.ToInt16(General.RewardType.Ads);
                        string myContent2 = Newtonsoft.Json.JsonConvert.SerializeObject(newPost);
                        url = General.APIaddress + "/userRewards";
                        JsonUserReward userReward = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonUserReward>(GeneralModule.jsonPOST(url, myContent2));

                        MediaPlayer claimPlayer = MediaPlayer.Create(AdManager.context, Resource.Raw.coins);
                        claimPlayer.Completion += delegate { claimPlayer.Release(); };
                        claimPlayer.Start();
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(AdManager.context, "ERROR: Internet Error", ToastLength.Long).Show();
                    }
                    General.reward_amount = 0;
                }
            }

            base.OnClosed(p0);
        }

        /// <summary>
        /// An expired ad can no longer be shown, so it is dropped and IsInterstitialReady reports
        /// false until another fill.
        /// </summary>
        public override void OnExpiring(Com.Adcolony.Sdk.AdColonyInterstitial ad)
        {
            AdManager.adColony = null;
        }
    }

    /// <summary>
    /// Tracks the pending reward from Chartboost callbacks: display sets it to 1, each interstitial
    /// click adds 1, a completed rewarded video sets the reported reward, and dismissal caps it at
    /// 2 and opens CongratulationsActivity when it is above 0. E.g. display plus two clicks gives
    /// 3, capped to 2.
    /// </summary>
    class AdChartboost : Com.Chartboost.Sdk.ChartboostDelegate
    {
        public override void DidCloseInterstitial(string location)
        {
        }

        public override void DidDismissInterstitial(string location)
        {
            if (General.reward_amount > 2)
            {
                General.reward_amount = 2;
            }

            if (General.reward_amount > 0)
            {
                General.reward_text = "Excellent. Thank you!";
                General.reward_type = General.RewardType.Ads;

                Intent intent = new Intent(Android.App.Application.Context, typeof(CongratulationsActivity));
                // NewTask is required because the activity is started from the application
                // context, not from an Activity.
                intent.SetFlags(ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(intent);
            }
        }

        public override void DidClickInterstitial(string location)
        {
            General.reward_amount++;
        }

        public override void DidDisplayInterstitial(string location)
        {
            General.reward_amount = 1;
        }

        public override void DidDismissRewardedVideo(string location)
        {
            if (General.reward_amount > 2)
            {
                General.reward_amount = 2;
            }

            if (General.reward_amount > 0)
            {
                General.reward_text = "Excellent. Thank you!";
                General.reward_type = General.RewardType.Ads;
                Intent intent = new Intent(Android.App.Application.Context, typeof(CongratulationsActivity));
                // ClearTop with SingleTop reuses an existing CongratulationsActivity in the task,
                // clearing activities above it, instead of stacking a new one.
                intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop | ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(intent);
            }
        }

        public override void DidCloseRewardedVideo(string location)
        {
        }

        public override void DidClickRewardedVideo(string location)
        {
        }

        /// <summary>
        /// Rewards above 2 are capped, e.g. 5 becomes 2; 0 or less passes through and makes the
        /// dismissal skip the congratulations screen.
        /// </summary>
        public override void DidCompleteRewardedVideo(string location, int reward)
        {
            if (reward > 2)
            {
                General.reward_amount = 2;
            }
            else
            {
                General.reward_amount = reward;
            }
        }

        /// <summary>
        /// Each Should... callback returns true, letting the SDK request and display every ad type
        /// it asks about.
        /// </summary>
        public override bool ShouldRequestInterstitial(string location)
        {
            return true;
        }

        public override bool ShouldDisplayInterstitial(string location)
        {
            return true;
        }

        public override void DidCacheInterstitial(string location)
        {
        }

        public override void DidFailToLoadInterstitial(string location, Com.Chartboost.Sdk.Model.CBError.CBImpressionError error)
        {
        }

        public override bool ShouldRequestMoreApps(string location)
        {
            return true;
        }

        public override bool ShouldDisplayMoreApps(string location)
        {
            return true;
        }

        public override void DidFailToLoadMoreApps(string location, Com.Chartboost.Sdk.Model.CBError.CBImpressionError error)
        {
        }

        public override void DidCacheMoreApps(string location)
        {
        }

        public override void DidDismissMoreApps(string location)
        {
        }

        public override void DidCloseMoreApps(string location)
        {
        }

        public override void DidClickMoreApps(string location)
        {
        }

        public override void DidDisplayMoreApps(string location)
        {
        }

        public override void DidFailToRecordClick(string uri, Com.Chartboost.Sdk.Model.CBError.CBClickError error)
        {
        }

        public override bool ShouldDisplayRewardedVideo(string location)
        {
            return true;
        }

        public override void DidCacheRewardedVideo(string location)
        {
        }

        public override void DidFailToLoadRewardedVideo(string location, Com.Chartboost.Sdk.Model.CBError.CBImpressionError error)
        {
        }

        public override void DidDisplayRewardedVideo(string location)
        {
        }

        public override void WillDisplayVideo(string location)
        {
        }
    }
}
