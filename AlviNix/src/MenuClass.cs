/*
 * Maps a tapped drawer item to the activity that handles it and starts that activity. Three items
 * first store a title and URL in General through Browse, and the opened screen reads them from
 * there. Subclasses wire OnNavigationItemSelected to their drawer and FabOnClick to their button.
 * Their layout needs a drawer_layout view, because the drawer is looked up after each selection.
 */
using System;

using Android.Content;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.App;
using AndroidX.Core.View;
using AndroidX.DrawerLayout.Widget;

using PanelistsClass;

namespace AlviNix
{
    /// <summary>
    /// Base of the screens with the drawer: starts the screen of the tapped drawer item and closes
    /// the drawer, and answers the FAB of Help and Notifications.
    /// </summary>
    public class MenuClass : AppCompatActivity
    {
        /// <summary>
        /// Always returns true, so the tapped item shows as selected. An id that matches no branch
        /// leaves screen null, so nothing starts, but the drawer still closes.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            Type screen = null;

            // Browse runs inside its branch, so General changes only for the item actually tapped.
            // The empty URL passed for Offer Wall and Shop overwrites any page left by an earlier
            // Privacy Policy tap.
            if (id == Resource.Id.nav_dashboard)
                screen = typeof(MainActivity);
            else if (id == Resource.Id.nav_wallet)
                screen = typeof(WalletActivity);
            else if (id == Resource.Id.nav_surveys)
                screen = typeof(SurveysActivity);
            else if (id == Resource.Id.nav_profile)
                screen = typeof(UserDemographicActivity);
            else if (id == Resource.Id.nav_surveys_hub)
                screen = typeof(SurveysHubActivity);
            else if (id == Resource.Id.nav_questions)
                screen = typeof(QuestionsActivity);
            else if (id == Resource.Id.nav_offer_wall)
                screen = Browse(typeof(OfferWallActivity), "Offer Wall", "");
            else if (id == Resource.Id.nav_shop)
                screen = Browse(typeof(ShopActivity), "Shop", "");
            else if (id == Resource.Id.nav_idle)
                screen = typeof(IdleActivity);
            else if (id == Resource.Id.nav_video_reward)
                screen = typeof(VideoRewardActivity);
            else if (id == Resource.Id.nav_spin_wheel)
                screen = typeof(SpinWheelActivity);
            else if (id == Resource.Id.nav_scratch_card)
                screen = typeof(ScratchCardActivity);
            else if (id == Resource.Id.nav_referral)
                screen = typeof(ReferralActivity);
            else if (id == Resource.Id.nav_settings)
                screen = typeof(SettingsActivity);
            else if (id == Resource.Id.nav_badges)
                screen = typeof(BadgesActivity);
            else if (id == Resource.Id.nav_notifications)
                screen = typeof(NotificationsActivity);
            else if (id == Resource.Id.nav_raffle)
                screen = typeof(RaffleActivity);
            else if (id == Resource.Id.nav_help)
                screen = typeof(HelpActivity);
            else if (id == Resource.Id.nav_terms)
                screen = typeof(TermsActivity);
            else if (id == Resource.Id.nav_privacy)
                screen = Browse(typeof(BrowserActivity), "Privacy Policy", "http://mirodor.co/privacy/");

            if (screen != null)
            {
                // A screen already open (the dashboard below all others) comes back instead of
                // opening twice.
                Intent intent = new Intent(this, screen);
                // ClearTop ends the activities stacked above an existing instance of the target.
                // SingleTop then hands the intent to that instance instead of recreating it.
                intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
                StartActivity(intent);
            }

            // If the subclass layout has no drawer_layout, FindViewById returns null and
            // CloseDrawer throws a NullReferenceException.
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            drawer.CloseDrawer(GravityCompat.Start);
            return true;
        }

        /// <summary>
        /// The Browser, Shop and Offer wall screens take their title (and the Browser its page)
        /// from General.
        /// </summary>
        private Type Browse(Type screen, string label, string url)
        {
            // General holds one label and one URL shared by every screen, so a screen reads
            // whatever the last Browse call set.
            General.browse_activity_label = label;
            General.browse_activity_url = url;
            return screen;
        }

        /// <summary>
        /// Only shows the thanks toast. Sender and eventArgs are ignored, so any control's click
        /// can be wired to it.
        /// </summary>
        public void FabOnClick(object sender, EventArgs eventArgs)
        {
            Toast.MakeText(this, "Thank you! We will get back to you soon.", ToastLength.Long).Show();
        }
    }
}
