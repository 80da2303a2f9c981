/*
 * Shows six switches, each mirroring one static boolean setting on General. When the screen is
 * created, each switch is set from its field. A change then writes the new value to the field and
 * saves it through Global.SetValueBoolean under a string key. A text item opens an external
 * profile page in whatever app the system picks for web links. The drawer and toolbar setup
 * matches the app's other menu screens.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.DrawerLayout.Widget;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Navigation;

using PanelistsClass;

namespace AlviNix
{
    [Activity(Label = "Settings", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SettingsActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_settings);

            // Toolbar will now take on default Action Bar characteristics
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new ActionBarDrawerToggle(this, drawer, toolbar, AndroidX.AppCompat.Resource.String.abc_action_bar_up_description, AndroidX.AppCompat.Resource.String.abc_action_bar_home_description);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            // Checked is assigned before the handler is attached, so loading the stored value does
            // not trigger a write back.
            FindViewById<SwitchCompat>(Resource.Id.settings_location_enabled_switch).Checked = General.settings_location_enabled;
            FindViewById<SwitchCompat>(Resource.Id.settings_location_enabled_switch).CheckedChange += (sender, e) =>
            {
                // The sender is the switch that changed, cast back to read its new state.
                General.settings_location_enabled = ((SwitchCompat)sender).Checked;
                // The key string names the stored value, so it has to stay the same as the one the
                // stored setting is loaded from.
                Global.SetValueBoolean("settings_location_enabled", General.settings_location_enabled);
            };

            FindViewById<SwitchCompat>(Resource.Id.settings_notifications_news_switch).Checked = General.settings_notifications_news;
            FindViewById<SwitchCompat>(Resource.Id.settings_notifications_news_switch).CheckedChange += (sender, e) =>
            {
                General.settings_notifications_news = ((SwitchCompat)sender).Checked;
                Global.SetValueBoolean("settings_notifications_news", General.settings_notifications_news);
            };

            // Each switch is looked up by id twice, once to set its state and once to subscribe to
            // changes.
            FindViewById<SwitchCompat>(Resource.Id.settings_notifications_new_survey_switch).Checked = General.settings_notifications_new_survey;
            FindViewById<SwitchCompat>(Resource.Id.settings_notifications_new_survey_switch).CheckedChange += (sender, e) =>
            {
                General.settings_notifications_new_survey = ((SwitchCompat)sender).Checked;
                Global.SetValueBoolean("settings_notifications_new_survey", General.settings_notifications_new_survey);
            };

            // The view id says "payment" while the field and storage key say "payment_received";
            // the key follows the field name.
            FindViewById<SwitchCompat>(Resource.Id.settings_notifications_payment_switch).Checked = General.settings_notifications_payment_received;
            FindViewById<SwitchCompat>(Resource.Id.settings_notifications_payment_switch).CheckedChange += (sender, e) =>
            {
                General.settings_notifications_payment_received = ((SwitchCompat)sender).Checked;
                Global.SetValueBoolean("settings_notifications_payment_received", General.settings_notifications_payment_received);
            };

            FindViewById<SwitchCompat>(Resource.Id.settings_sound_switch).Checked = General.settings_sound;
            FindViewById<SwitchCompat>(Resource.Id.settings_sound_switch).CheckedChange += (sender, e) =>
            {
                General.settings_sound = ((SwitchCompat)sender).Checked;
                Global.SetValueBoolean("settings_sound", General.settings_sound);
            };

            // The spelling "pasive" is used the same way in the view id, the field and the key, so
            // all three must change together.
            FindViewById<SwitchCompat>(Resource.Id.settings_pasive_meter_switch).Checked = General.settings_pasive_meter;
            FindViewById<SwitchCompat>(Resource.Id.settings_pasive_meter_switch).CheckedChange += (sender, e) =>
            {
                General.settings_pasive_meter = ((SwitchCompat)sender).Checked;
                Global.SetValueBoolean("settings_pasive_meter", General.settings_pasive_meter);
            };

            TextView twitter = FindViewById<TextView>(Resource.Id.feature_twitter);
            twitter.Click += delegate
            {
                Android.Net.Uri uri = Android.Net.Uri.Parse("https://social.example/examplecompany");
                // ActionView with a web URI lets the system choose the handling app; if no app can
                // handle it, StartActivity throws ActivityNotFoundException.
                Intent intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            };
        }
    }
}
