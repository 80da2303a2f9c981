// Stands in for the AndroidX and Material libraries (AppCompat, DrawerLayout, RecyclerView,
// SwipeRefreshLayout, Core, NavigationView, FloatingActionButton, Snackbar). Library views carry the
// [Register] Java name that layouts use as their element name.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat
{
    /// <summary>The AppCompat library's resources that the app names.</summary>
    public sealed class Resource
    {
        public sealed class String
        {
            public static int abc_action_bar_home_description = 0x7F7F0001;
            public static int abc_action_bar_up_description = 0x7F7F0002;
        }
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Activity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public ActionBar SupportActionBar { get; private set; }

        /// <summary>The toolbar becomes the action bar: it shows the activity's title.</summary>
        public void SetSupportActionBar(Widget.Toolbar toolbar)
        {
            if (toolbar != null)
                toolbar.PhoneActivity = this;
            SupportActionBar = toolbar == null ? null : new ActionBar(this);
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        readonly Activity activity;
        internal ActionBar(Activity activity) { this.activity = activity; }
        public string Title { get => activity.Title; set => activity.Title = value; }
    }

    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.Widget.DrawerLayout.IDrawerListener
    {
        /// <summary>
        /// Every argument is ignored and SyncState does nothing, whereas AndroidX's toggle tracks
        /// the drawer and sets the toolbar's navigation icon and its description.
        /// </summary>
        public ActionBarDrawerToggle(Activity activity, DrawerLayout.Widget.DrawerLayout drawerLayout, Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }
        public void SyncState() { }
    }
}

namespace AndroidX.AppCompat.Widget
{
    [Register("androidx/appcompat/widget/Toolbar")]
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        internal Activity PhoneActivity;
        public string Title { get; set; }
        internal override string PhoneText => (Title ?? PhoneActivity?.Title) is string t && t.Length > 0 ? t : null;
    }

    [Register("androidx/appcompat/widget/SwitchCompat")]
    public class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context) { }
        public SwitchCompat(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
    }
}

namespace AndroidX.DrawerLayout.Widget
{
    /// <summary>Its drawer is never open on this phone: the `menu` command selects a drawer item directly.</summary>
    [Register("androidx/drawerlayout/widget/DrawerLayout")]
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        public interface IDrawerListener : IJavaObject { }
        /// <summary>
        /// The listener is dropped and CloseDrawer does nothing, unlike AndroidX, which calls its
        /// listeners as the drawer moves and animates the drawer shut.
        /// </summary>
        public void AddDrawerListener(IDrawerListener listener) { }
        public void CloseDrawer(int gravity) { }
    }
}

namespace AndroidX.RecyclerView.Widget
{
    /// <summary>After an adapter is set (or its data changes) the next layout makes a view holder
    /// per item (OnCreateViewHolder, OnBindViewHolder); the rows become this view's children.</summary>
    [Register("androidx/recyclerview/widget/RecyclerView")]
    public class RecyclerView : ViewGroup
    {
        Adapter adapter;
        bool dirty;
        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public abstract class LayoutManager : Java.Lang.Object { }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }
            public View ItemView { get; }
            public int LayoutPosition { get; internal set; } = -1;
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Observers = new List<RecyclerView>();
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public void NotifyDataSetChanged()
            {
                foreach (var r in Observers.ToArray())
                    r.PhoneDataChanged();
            }
        }

        /// <summary>
        /// The layout manager is ignored: the rows are always every item, added in order as
        /// children.
        /// </summary>
        public void SetLayoutManager(LayoutManager layout) { }

        public void SetAdapter(Adapter adapter)
        {
            this.adapter?.Observers.Remove(this);
            this.adapter = adapter;
            adapter?.Observers.Add(this);
            PhoneDataChanged();
        }

        internal void PhoneDataChanged()
        {
            dirty = true;
            Phone.RequestLayout(this);
        }

        internal override void PhoneLayout()
        {
            if (!dirty)
                return;
            dirty = false;
            // Every change throws away all rows, then creates and binds a holder for every item,
            // whereas RecyclerView makes holders only for visible rows and reuses them.
            RemoveAllViews();
            for (var i = 0; i < (adapter?.ItemCount ?? 0); i++)
            {
                // The view type is always 0; the real RecyclerView asks the adapter's
                // GetItemViewType for each position.
                var holder = adapter.OnCreateViewHolder(this, 0);
                holder.LayoutPosition = i;
                adapter.OnBindViewHolder(holder, i);
                AddView(holder.ItemView);
            }
        }

        internal override string PhoneState() => " [items " + ChildCount + "]" + base.PhoneState();
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { }
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    [Register("androidx/swiperefreshlayout/widget/SwipeRefreshLayout")]
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        public bool Refreshing { get; set; }
        public event EventHandler Refresh;

        /// <summary>The person pulls the list down: the spinner shows and Refresh is raised.</summary>
        internal void PhonePull()
        {
            if (Refreshing)
                return;
            Refreshing = true;
            Refresh?.Invoke(this, EventArgs.Empty);
        }

        internal override string PhoneState() => (Refreshing ? " [refreshing]" : "") + base.PhoneState();
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// Always reports Granted whatever the permission, unlike AndroidX, which checks what the
        /// app has been given.
        /// </summary>
        public static int CheckSelfPermission(Context context, string permission) => (int)Android.Content.PM.Permission.Granted;
    }
}

namespace AndroidX.Core.App
{
    public static class NotificationCompat
    {
        /// <summary>Keeps the title and text of the notification it builds.</summary>
        public class Builder : Java.Lang.Object
        {
            string title, text;
            public Builder(Context context, string channelId) { }

            public Builder SetContentTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                this.text = text;
                return this;
            }

            /// <summary>
            /// The icon and the auto-cancel flag are ignored; the built notification keeps only its
            /// title and text.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetAutoCancel(bool autoCancel) => this;
            public Notification Build() => new Notification { Title = title, Text = text };
        }
    }

    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        readonly Context context;
        NotificationManagerCompat(Context context) { this.context = context; }
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat(context);
        public void Notify(int id, Notification notification) => NotificationManager.FromContext(context).Notify(id, notification);
    }
}

namespace AndroidX.Core.View
{
    public static class GravityCompat
    {
        public const int Start = 8388611;
    }
}

namespace Google.Android.Material.Navigation
{
    /// <summary>The drawer's menu (app:menu); the phone's `menu TITLE` selects an item.</summary>
    [Register("com/google/android/material/navigation/NavigationView")]
    public class NavigationView : FrameLayout
    {
        IOnNavigationItemSelectedListener listener;
        internal readonly List<MenuItem> PhoneItems = new List<MenuItem>();
        public NavigationView(Context context) : base(context) { }
        public NavigationView(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }

        public interface IOnNavigationItemSelectedListener : IJavaObject
        {
            bool OnNavigationItemSelected(IMenuItem menuItem);
        }

        public void SetNavigationItemSelectedListener(IOnNavigationItemSelectedListener l) => listener = l;
        internal void PhoneSelect(MenuItem item) => listener?.OnNavigationItemSelected(item);
        internal override string PhoneState() => " [menu: " + string.Join(" | ", PhoneItems.Select(i => i.Title)) + "]" + base.PhoneState();
    }
}

namespace Google.Android.Material.FloatingActionButton
{
    [Register("com/google/android/material/floatingactionbutton/FloatingActionButton")]
    public class FloatingActionButton : ImageView
    {
        public FloatingActionButton(Context context) : base(context) { }
        public FloatingActionButton(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }
        internal override bool PhoneClickable => true;
    }
}

namespace Google.Android.Material.Snackbar { internal static class Placeholder { } }
