/*
 * On launch, fetches the country list and signs in with this device's Android id. It copies each
 * field of the returned user into General's static fields, then opens the intro screen and
 * finishes itself. Both requests run on the UI thread and block it until they answer or time out.
 * Any failure along the way lands in the one catch, which leaves this screen open with an error
 * toast.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Widget;

using ApiBridge;
using Newtonsoft.Json;
using PanelistsClass;

namespace AlviNix
{
    /// <summary>
    /// The launcher: loads the countries, signs this phone in by its device id (the API creates the
    /// user on first use), keeps the user in General and opens the intro.
    /// </summary>
    [Activity(Label = "Mirodor", Theme = "@style/AppTheme.NoActionBar", MainLauncher = true, Icon = "@drawable/icon_app", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                General.Countries = JsonConvert.DeserializeObject<List<General.countries>>(GeneralModule.jsonGET(General.APIaddress + "/references/countries"));

                JsonCredentials credentials = new JsonCredentials();
                credentials.deviceid = Settings.Secure.GetString(ContentResolver, Settings.Secure.AndroidId);
                // When the POST fails, jsonPOST answers an empty string and DeserializeObject
                // gives null. The next line then throws on user.id, and the catch turns that into
                // the toast.
                JsonUser user = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPOST(General.APIaddress + "/user/signin", JsonConvert.SerializeObject(credentials)));

                General.user_id = user.id;
                General.user_cint_id = user.cintid;
                General.user_email = user.email;
                General.user_password = user.password;
                General.user_qualityscore = user.qualityscore;
                General.user_walletaddress = user.walletpublickey;
                General.user_walletkey = user.walletprivatekey;
                General.user_first_name = user.firstName;
                General.user_last_name = user.lastName;
                General.user_telephone = user.primaryPhone;
                General.user_dob = Convert.ToDateTime(user.dob);
                General.user_gender = user.gender;
                General.user_zip = user.zip;
                General.user_country_id = user.countryID;
                General.user_active = user.active;
                General.user_wallet_balance = user.walletbalance;
                General.user_referral_userid = user.referraluserid;
                General.user_points = user.points;

                // Finish takes the splash off the back stack, so Back from the intro does not
                // return here. On error Finish is never reached and the splash stays with only the
                // toast.
                StartActivity(new Intent(this, typeof(IntroActivity)));
                Finish();
            }
            catch (Exception)
            {
                Toast.MakeText(this, "ERROR: Internet Error", ToastLength.Long).Show();
            }
        }
    }
}
