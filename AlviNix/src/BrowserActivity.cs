/*
 * Opens a web page inside the app's drawer layout. After the shared toolbar and navigation setup,
 * it takes the screen title and the address from General and loads that address in a WebView with
 * JavaScript enabled.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.DrawerLayout.Widget;
using Google.Android.Material.Navigation;
using PanelistsClass;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace AlviNix
{
    [Activity(Label = "Mirodor", Theme = "@style/AppTheme.NoActionBar")]
    public class BrowserActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_browser);

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            var drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);


            // Setting both the window title and Title makes the toolbar show the configured label
            // instead of the one from the Activity attribute.
            this.Window.SetTitle(PanelistsClass.General.browse_activity_label);
            Title = PanelistsClass.General.browse_activity_label;


            WebView mywebview = FindViewById<WebView>(Resource.Id.site_webview);
            // A WebView runs no scripts by default, so pages that need JavaScript depend on this
            // line.
            mywebview.Settings.JavaScriptEnabled = true;
            mywebview.LoadUrl(PanelistsClass.General.browse_activity_url);

        }

    }
}
