/*
 * Acts as the Unity Ads listener that turns a finished rewarded ad into wallet credit on the
 * remote API. OnUnityAdsStart sets the shared reward amount to 1, and OnUnityAdsFinish consumes
 * it, but only while the shared rewarded flag is set. On finish it reads the user record, adds the
 * reward to its wallet balance, writes the record back, posts a reward entry and plays a sound.
 * The state they share lives in static fields of PanelistsClass.General.
 */
using System;
using Com.Adcolony.Sdk;
using Com.Unity3d.Ads;
using Android.Graphics;
using Android.App;
using Android.App.Usage;


namespace AlviNix
{
    class AdUnity : Java.Lang.Object, IUnityAdsListener
    {

        public void OnUnityAdsError(UnityAds.UnityAdsError p0, string p1)
        {
        }

        public void OnUnityAdsFinish(string p0, UnityAds.FinishState p1)
        {
            if (PanelistsClass.General.ads_show_isRewarded)
            {
                // Clearing the flag first means a repeated finish callback for the same ad credits
                // nothing, because the outer check then fails.
                PanelistsClass.General.ads_show_isRewarded = false;
                // A skipped or failed ad zeroes the amount, so the block that credits the wallet
                // is skipped.
                if (!UnityAds.FinishState.Completed.Equals(p1))
                {
                    PanelistsClass.General.reward_amount = 0;
                }
                // The amount is capped at 2, so a stored 5 is credited as 2.
                if (PanelistsClass.General.reward_amount > 2)
                {
                    PanelistsClass.General.reward_amount = 2;
                }
                if (PanelistsClass.General.reward_amount > 0)
                {
                    try
                    {
                        string URI = "";

                        ApiBridge.JsonUser userObj = null;

                        URI = PanelistsClass.General.APIaddress + "/user/" + PanelistsClass.General.user_id;

                        userObj = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiBridge.JsonUser>(ApiBridge.GeneralModule.jsonGET(URI));

                        // The read is retried once. If it is still null, the next line throws, and
                        // the catch below shows the toast.
                        if (userObj == null) { userObj = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiBridge.JsonUser>(ApiBridge.GeneralModule.jsonGET(URI)); }

                        // The new balance is kept in the shared field and in the object sent by
                        // the PUT, so 10.5 plus 1 gives 11.5 in both places.
                        PanelistsClass.General.user_wallet_balance = userObj.walletbalance + Convert.ToDecimal(PanelistsClass.General.reward_amount);
                        userObj.walletbalance = PanelistsClass.General.user_wallet_balance;

                        var saveJsonText = Newtonsoft.Json.JsonConvert.SerializeObject(userObj);

                        var jsoncheckupdate = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiBridge.JsonUser>(ApiBridge.GeneralModule.jsonPUT(URI, saveJsonText));

                        //save credit into webreward
                        ApiBridge.JsonUserReward jr = new ApiBridge.JsonUserReward();
                        jr.userid = PanelistsClass.General.user_id;
                        // The cap above keeps the amount within 0 to 2 here, so the Int16
                        // conversion cannot overflow.
                        jr.reward = Convert.ToInt16(PanelistsClass.General.reward_amount);
                        jr.rewardtype = Convert.ToInt16(PanelistsClass.General.RewardType.Ads);
                        var saveJsonTextWebReward = Newtonsoft.Json.JsonConvert.SerializeObject(jr);

                        URI = PanelistsClass.General.APIaddress + "/userRewards";

                        var jsoncheckWebReward = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiBridge.JsonUserReward>(ApiBridge.GeneralModule.jsonPOST(URI, saveJsonTextWebReward));

                        var mp = Android.Media.MediaPlayer.Create(AdManager.context, Resource.Raw.Recoil);
                        // The player releases itself once playback completes.
                        mp.Completion += delegate { mp.Release(); };
                        mp.Start();

                    }
                    catch (Exception)
                    {
                        Android.Widget.Toast.MakeText(AdManager.context, "ERROR: Internet Error", Android.Widget.ToastLength.Long).Show();
                    }

                    // The amount is reset whether the network calls succeeded or failed.
                    PanelistsClass.General.reward_amount = 0;
                }


            }
        }

        public void OnUnityAdsReady(string p0)
        {
        }

        public void OnUnityAdsStart(string p0)
        {
            // Every ad start sets the pending reward to 1, replacing any value left from an
            // earlier ad.
            PanelistsClass.General.reward_amount = 1; //remove old data
        }
    }
}
