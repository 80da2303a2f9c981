/*
 * Referral screen: after the standard toolbar and drawer setup, it offers two ways to share an
 * app-store link that carries General.user_id as the referrer. One opens a prefilled tweet and the
 * other copies the link to the clipboard.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using System;
using PanelistsClass;
using Plugin.Clipboard;
using AndroidX.DrawerLayout.Widget;
using AndroidX.AppCompat.App;
using Google.Android.Material.Navigation;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Uri = Android.Net.Uri;

namespace AlviNix
{
    [Activity(Label = "Referral Program", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReferralActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_referral);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            // Opens the tweet composer through ACTION_VIEW. The store link is URL-encoded inside
            // the url parameter, and the user id is appended right after the encoded referrer key.
            LinearLayout twitter_btn = FindViewById<LinearLayout>(Resource.Id.btn_share_twitter);
            twitter_btn.Click += async (a, e) => {
                Uri uri = Uri.Parse("https://twitter.com/intent/tweet?url=https%3A%2F%2Fplay.google.com%2Fstore%2Fapps%2Fdetails%3Fid%3Dcom.mirodor.panelist%26referrer%3D" + General.user_id.ToString() + "&text=Hi%20Guys%21%20I%27ve%20been%20using%20this%20App%20@MirodorCo%20and%20I%27ve%20been%20earning%20money%20working%20from%20home.%20Try%20it%20out%21%20I%20really%20love%20it%20");
                Intent intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            };

            LinearLayout btn_copy_link = FindViewById<LinearLayout>(Resource.Id.btn_copy_link);
            btn_copy_link.Click += async (a, e) => {
                // Copies the plain, unencoded link with the user id at the end and confirms it
                // with a short toast.
                CrossClipboard.Current.SetText("https://play.google.com/store/apps/details?id=com.mirodor.panelist&referrer=" + General.user_id.ToString());
                Android.Widget.Toast.MakeText(this, "Link has been copied", ToastLength.Short).Show();
            };
        }

        public void twitter_Tapped(object sender, EventArgs e)
        {
        }
    }
}
