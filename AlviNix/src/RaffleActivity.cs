/*
 * Shows the raffle screen: OnCreate inflates its layout, makes the toolbar the action bar, links a
 * hamburger toggle to the navigation drawer and routes drawer item taps to this activity, whose
 * listener method is inherited from MenuClass.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;
using System;
using Google.Android.Material.Navigation;

namespace AlviNix
{
    [Activity(Label = "Raffle", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class RaffleActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Create your application here
            SetContentView(Resource.Layout.activity_raffle);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            var drawer = FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            // The toggle is registered as a drawer listener so its icon follows drawer slides, and
            // SyncState matches the icon to the drawer's current open or closed state.
            var toggle = new AndroidX.AppCompat.App.ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            var navigationView = FindViewById<Google.Android.Material.Navigation.NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);
        }
    }
}
