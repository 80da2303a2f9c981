/*
 * Shows the badge screen in landscape with the shared toolbar and navigation drawer, then turns a
 * badge title black when its stored flag is true. Flags are read through Global.GetValueBoolean,
 * which returns false for a missing key, so an unset badge keeps the color the layout gives it.
 */
using Android.App;
using Android.OS;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.App;
using Google.Android.Material.Navigation;
using AndroidX.DrawerLayout.Widget;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using PanelistsClass;
using Android.Widget;
using Android.Graphics;

namespace AlviNix
{
    [Activity(Label = "My Badges", Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class BadgesActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_badges);

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            var drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            // Registering the toggle lets its icon follow drawer slides; SyncState then sets the
            // icon to match the drawer's current open or closed state.
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            // Taps on drawer menu items are routed to this activity's listener.
            navigationView.SetNavigationItemSelectedListener(this);

            // Each badge has its own preference key and is checked on its own, so any mix of
            // badges can be darkened.
            if (Global.GetValueBoolean("badge_first_survey"))
            {
                TextView title_first_survey = FindViewById<TextView>(Resource.Id.title_first_survey);
                title_first_survey.SetTextColor(Color.Black);
            }

            if (Global.GetValueBoolean("badge_demographic"))
            {

                TextView title_demographic = FindViewById<TextView>(Resource.Id.title_demographic);
                title_demographic.SetTextColor(Color.Black);

            }
        }
    }
}
