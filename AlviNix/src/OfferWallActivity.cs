/*
 * Shows three offer walls, one per tab, each in its own WebView, inside a screen with a toolbar
 * and a navigation drawer. Each wall's URL is built from General.user_id. The AdGem wall also
 * needs the device's advertising ID, which is fetched on a background task before that WebView is
 * loaded on the UI thread. The Gem tab is added first, and the order of the other two tabs is
 * picked at random on each OnCreate.
 */
using System;
using Android.App;
using AndroidX.AppCompat.App;
using Android.Content;
using AndroidX.DrawerLayout.Widget;
using Google.Android.Material.Navigation;
using AndroidX.AppCompat.Widget;
using Android.OS;
using AndroidX.AppCompat.App;
using Android.Webkit;
using PanelistsClass;
using System.Threading.Tasks;
using Android.Widget;
using Xamarin.Essentials;
using Android.Gms.Ads.Identifier;

namespace AlviNix
{
    [Activity(Label = "Mirodor", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false)]
    public class OfferWallActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_offer_wall);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // The toggle ties the drawer to the toolbar's navigation button, and SyncState makes
            // its icon match whether the drawer is open or closed.
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            // The activity itself receives drawer item selections through the listener interface
            // it implements.
            navigationView.SetNavigationItemSelectedListener(this);

            this.Window.SetTitle(General.browse_activity_label);
            this.Title = General.browse_activity_label;

            var wv = this.FindViewById<WebView>(Resource.Id.webView1);
            wv.Settings.JavaScriptEnabled = true;
            // The user id is the last path segment, so this wall loads for the current player.
            wv.LoadUrl("https://wall.adgaterewards.com/YOUR_WALL_CODE/" + General.user_id.ToString());

            var wv3 = this.FindViewById<WebView>(Resource.Id.webView3);
            wv3.Settings.JavaScriptEnabled = true;
            wv3.LoadUrl("https://www.offertoro.com/ifr/show/YOUR_PUB_ID/" + General.user_id.ToString() + "/YOUR_APP_ID");

            // GetAdvertisingIdInfo blocks, so the lookup runs off the UI thread.
            var task = Task.Factory.StartNew(() =>
            {
                AdvertisingIdClient.Info adInfo = null;

                try
                {
                    // retrieves the advertising ID needed by the AdGem wall.
                    adInfo = AdvertisingIdClient.GetAdvertisingIdInfo(Android.App.Application.Context);

                    // WebViews may only be touched on the UI thread, so loading is posted back
                    // there once the ID is known.
                    this.RunOnUiThread(() =>
                    {
                        var wv2 = this.FindViewById<WebView>(Resource.Id.webView2);
                        wv2.Settings.JavaScriptEnabled = true;
                        wv2.LoadUrl("https://api.adgem.com/v1/wall?appid=YOUR_APP_ID&playerid=" + General.user_id.ToString() + "&gaid=" + adInfo.Id);
                    });
                }
                catch (Exception) { }
            });

            TabHost tabHost = (TabHost)this.FindViewById(Resource.Id.tabhost);
            // A TabHost found by id needs Setup before any AddTab call.
            tabHost.Setup();

            TabHost.TabSpec spec1;
            TabHost.TabSpec spec2;
            TabHost.TabSpec spec3;

            spec1 = tabHost.NewTabSpec("SampleTab1");
            spec1.SetContent(Resource.Id.tab3);
            spec1.SetIndicator("* Toro *");

            spec2 = tabHost.NewTabSpec("SampleTab2");
            spec2.SetContent(Resource.Id.tab1);
            spec2.SetIndicator("* Gate *");

            spec3 = tabHost.NewTabSpec("SampleTab3");
            spec3.SetContent(Resource.Id.tab2);
            spec3.SetIndicator("* Gem *");

            // Gem is always the first tab. r.Next(0, 10) returns 0 to 9, so values 0 to 4 (half
            // the time) give Toro then Gate, and 5 to 9 give Gate then Toro.
            Random r = new Random();
            tabHost.AddTab(spec3);
            if (r.Next(0, 10) < 5)
            {
                tabHost.AddTab(spec1);
                tabHost.AddTab(spec2);
            }
            else
            {
                tabHost.AddTab(spec2);
                tabHost.AddTab(spec1);
            }
        }
    }

}
