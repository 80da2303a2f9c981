/*
 * Sets up the Help screen with its layout, the toolbar as action bar, a floating button and a
 * navigation drawer. The class adds no logic of its own; clicks on the floating button and on
 * drawer items go to handlers it gets from MenuClass or through its listener interface.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

using AndroidX.DrawerLayout.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;

using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Navigation;
using Android.Widget;
using Android.Content.PM;

namespace AlviNix
{
    [Activity(Label = "Help", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false)]
    public class HelpActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_help);

            // Toolbar will now take on default Action Bar characteristics
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            FloatingActionButton fab = FindViewById<FloatingActionButton>(Resource.Id.fab);
            // FabOnClick is not declared in this class, so the handler comes from MenuClass.
            fab.Click += FabOnClick;

            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new ActionBarDrawerToggle(this, drawer, toolbar, AndroidX.AppCompat.Resource.String.abc_action_bar_up_description, AndroidX.AppCompat.Resource.String.abc_action_bar_home_description);
            drawer.AddDrawerListener(toggle);
            // SyncState matches the toolbar icon to the drawer's current open or closed state.
            toggle.SyncState();

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            // Passing this routes drawer item taps to the IOnNavigationItemSelectedListener
            // implementation the class declares.
            navigationView.SetNavigationItemSelectedListener(this);
        }
    }
}
