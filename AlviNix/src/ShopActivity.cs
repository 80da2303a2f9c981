/*
 * Lists affiliate offers from the API in a ListView and opens an offer's link when it is tapped.
 * OnCreate fetches all offers, keeps those with no country list or whose list includes the user's
 * country code, and binds the kept items through ShopAdapter. OnListItemClick finds the tapped
 * item by position in that same list, puts the user id into its link and opens it externally.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PanelistsClass;
using ApiBridge;
using AndroidX.DrawerLayout.Widget;
using AndroidX.AppCompat.App;
using Google.Android.Material.Navigation;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Uri = Android.Net.Uri;

namespace AlviNix
{
    [Activity(Label = "Mirodor", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false)]
    public class ShopActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Filtered offers bound to the adapter; their positions match the row positions that
        /// OnListItemClick receives.
        /// </summary>
        private List<TableItem> tableItems;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_shop);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            // Window title and activity title both come from General.browse_activity_label.
            Window.SetTitle(General.browse_activity_label);
            Title = General.browse_activity_label;

            var listView = FindViewById<ListView>(Resource.Id.list);

            // create table items
            tableItems = new List<TableItem>();

            // The offers are requested and deserialized during OnCreate, before the list is built.
            var resultAffiliateLinks = JsonConvert.DeserializeObject<List<JsonAffiliateLinks>>(GeneralModule.jsonGET(General.APIaddress + "/affiliatelinks", false));

            foreach (var a in resultAffiliateLinks)
            {
                var i = new TableItem();
                i.Title = a.title;
                i.Description = a.description;
                i.Terms = a.terms;
                i.Link = a.link;
                i.Image = a.image;
                i.Countries = a.countries;
                i.Rewards = a.rewards;

                // Offers without a country list are shown to everyone; others only if the list
                // contains the code for user_country_id. Example: with ["US","CA"], a "CA" user
                // sees the offer and an "MX" user does not.
                if (a.countries == null || a.countries.Length == 0)
                {
                    tableItems.Add(i);
                }
                else
                {
                    if (a.countries.Contains(General.GetCountryCodeById(General.user_country_id)))
                    {
                        tableItems.Add(i);
                    }
                }
            }

            listView.Adapter = new ShopAdapter(this, tableItems);
            listView.ItemClick += OnListItemClick;
        }

        void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            var listView = sender as ListView;
            // e.Position indexes tableItems directly because the adapter was built from this same
            // list.
            var t = tableItems[e.Position];

            // Every "[userID]" placeholder becomes the user id, e.g. user 42 gives a link ending
            // in "…42".
            Uri uri = Uri.Parse(t.Link.Replace("[userID]", General.user_id.ToString()));
            var intent = new Intent(Intent.ActionView, uri);
            StartActivity(intent);
        }
    }
}
