/*
 * Static helpers shared by the activities: string and boolean settings kept in one private
 * SharedPreferences file, a forced English locale, a toast that can be shown from any thread, and
 * a server check that compares recent rewards with the wallet balance. The preference getters
 * return null or false for keys that were never written. IfActivityAllowed makes two synchronous
 * GET calls through jsonGET, so it blocks its caller until both return.
 */
using ApiBridge;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using XP = Xamarin.Essentials.Platform;
using Android.Content.PM;
using Android.Runtime;
using Android.Telephony;

using static PanelistsClass.General;

using static ApiBridge.GeneralModule;
using Xamarin.Essentials;
using System.Net.Http.Headers;
using Newtonsoft.Json;


namespace AlviNix
{
    public static class Global
    {

        /// <summary>
        /// Commit writes to storage before returning. All four accessors open the same file, so
        /// string and boolean keys share one namespace.
        /// </summary>
        public static void SetValue(string key, string value)
        {

            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("co.mirodor.panelist", FileCreationMode.Private);
            ISharedPreferencesEditor editor = preferences.Edit();
            editor.PutString(key, value);
            editor.Commit();

        }
        public static string GetValue(string key)
        {

            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("co.mirodor.panelist", FileCreationMode.Private);

            // Returns null when the key was never set.
            return preferences.GetString(key, null);


        }
        public static void SetValueBoolean(string key, bool value)
        {

            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("co.mirodor.panelist", FileCreationMode.Private);
            ISharedPreferencesEditor editor = preferences.Edit();
            editor.PutBoolean(key, value);
            editor.Commit();

        }
        public static bool GetValueBoolean(string key)
        {

            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("co.mirodor.panelist", FileCreationMode.Private);
            // Returns false when the key was never set.
            return preferences.GetBoolean(key, false);


        }



        /// <summary>
        /// Forces the English locale onto this activity's resources. Only strings looked up
        /// afterwards change; views that are already inflated keep their text.
        /// </summary>
        public static void SetLanguage(Activity activity)
        {
            var resources = activity.Resources;
            var metrics = resources.DisplayMetrics;
            var config = resources.Configuration;

            config.SetLocale(new Java.Util.Locale("en"));


            resources.UpdateConfiguration(config, metrics);

        }

        //This is an AWFUL LOT of code just for a displaying a Toast.
        public static void ShowToast(string text, Activity activity, bool IsLengthShort = false)
        {
            // Posting to the main looper lets background threads call this method. The toast is
            // long unless IsLengthShort is true.
            Android.OS.Handler MainThread = new Android.OS.Handler(Android.OS.Looper.MainLooper);
            Java.Lang.Runnable MyRunnable = new Java.Lang.Runnable(() =>
            {
                Android.Widget.ToastLength length = (IsLengthShort) ? ToastLength.Short : ToastLength.Long;
                Android.Widget.Toast.MakeText(activity, text, length).Show();
            });
            MainThread.Post(MyRunnable);
        }
        /// <summary>
        /// Returns how far the wallet balance plus the rewards earned since the last completed
        /// payment fall short of the next tier (10000, 5000 or 1000). It returns 0 when no tier
        /// applies or when anything throws, such as a network error or a null reward list.
        /// </summary>
        public static int IfActivityAllowed()
        {
            try
            {

                // A date 50 years back stands for "no payment yet" and is also the lower bound for
                // rewards, so with no completed payment every reward counts.
                var LastPayment = DateTime.Now.AddYears(-50);

                var payments = JsonConvert.DeserializeObject<List<JsonUserPayments>>(jsonGET(APIaddress + "/userPayments/" + PanelistsClass.General.user_id, false));
                if (payments != null)
                {
                    // Sorted newest first, and LastPayment is replaced only while it is still
                    // older than 20 years, so the first status-1 payment found, which is the
                    // newest, wins.
                    payments = payments.OrderByDescending(o => o.created).ToList();
                    foreach (var item in payments)
                    {
                        if (item.status == 1)
                            if (LastPayment < DateTime.Now.AddYears(-20))
                                LastPayment = Convert.ToDateTime(item.created);
                    }

                }

                var userreward = JsonConvert.DeserializeObject<List<JsonUserReward>>(jsonGET(APIaddress + "/userRewards/values/" + PanelistsClass.General.user_id, false));
                // Adds up only the rewards created strictly after the chosen payment date.
                var reward = userreward.Where(c => Convert.ToDateTime(c.created) > LastPayment).Sum(o => o.reward);


                //$10,000 base on $7000 , $5000 base on $3000 , $1000 base on $700

                if (user_wallet_balance > 7000 && user_wallet_balance < 10000 && reward < 3000)
                {

                    // Example: a balance of 8000 and a reward of 1000 return 10000 − 9000 = 1000.
                    // A balance of 8000 with a reward of 3000 or more fails the lower tiers as
                    // well and returns 0.
                    return 10000 - (reward + Convert.ToInt32(user_wallet_balance));
                }
                else

             if (user_wallet_balance > 3000 && user_wallet_balance < 5000 && reward < 2000)
                {

                    // Example: a balance of 4000 and a reward of 500 return 5000 − 4500 = 500.
                    return 5000 - (reward + Convert.ToInt32(user_wallet_balance));
                }
                else

             if (user_wallet_balance > 700 && user_wallet_balance < 1000 && reward < 300)
                {

                    // Example: a balance of 800 and a reward of 100 return 100. The bounds are
                    // strict, so a balance of exactly 1000, 5000 or 10000 matches no tier.
                    return 1000 - (reward + Convert.ToInt32(user_wallet_balance));
                }
                else


                    return 0;
            }
            catch (Exception)
            {
                return 0;
            }


        }

    }
}
