// Stands in for Mono.Android's Android.Widget and Android.Webkit: the widgets keep what the app sets,
// raise the events it listens to, and adapters are asked for their rows when the screen is laid out.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Handset;

namespace Android.Widget
{
    public enum Orientation { Vertical = 1 }
    [Flags] public enum ShowDividers { Middle = 2 }
    public enum ToastLength { Short = 0, Long = 1 }

    public class TextView : View
    {
        string text = "";
        Color? textColor;
        public TextView(Context context) : base(context) { }
        public TextView(Context context, Util.IAttributeSet attrs) : base(context) { }
        public enum BufferType { Normal = 0 }
        public string Text { get => text; set => text = value ?? ""; }
        public string Hint { get; set; }
        public float TextSize { get; set; }
        public void SetText(string value, BufferType type) => Text = value;
        public void SetTextColor(Color color) => textColor = color;
        internal override string PhoneText => text.Length > 0 ? text : null;
        internal override string PhoneState() =>
            (text.Length == 0 && Hint != null ? " [hint \"" + Phone.Esc(Hint) + "\"]" : "") + (textColor is Color c ? " [color " + c + "]" : "") + base.PhoneState();
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, Util.IAttributeSet attrs) : base(context) { }
        internal override bool PhoneClickable => true;
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, Util.IAttributeSet attrs) : base(context) { }
        internal override string PhoneText => Text;
        internal override bool PhoneClickable => true;
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;
        protected CompoundButton(Context context) : base(context) { }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                (Parent as RadioGroup)?.PhoneCheckedChanged(this);
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        internal virtual void Toggle() => Checked = !Checked;

        internal override void PerformClick()
        {
            Toggle();
            base.PerformClick();
        }

        internal override string PhoneState() => (Checked ? " [checked]" : "") + base.PhoneState();
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, Util.IAttributeSet attrs) : base(context) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, Util.IAttributeSet attrs) : base(context) { }
        internal override void Toggle()
        {
            if (!Checked)
                Checked = true;
        }
    }

    public class ImageView : View
    {
        string image;
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, Util.IAttributeSet attrs) : base(context) { }
        public void SetImageResource(int resId) => image = Phone?.Res.Name("drawable", resId) ?? "#" + resId;
        public void SetImageBitmap(Bitmap bitmap) => image = bitmap == null ? null : "bitmap " + bitmap.ByteCount + " bytes";
        /// <summary>
        /// The filter is ignored; Android tints the image with it.
        /// </summary>
        public void SetColorFilter(Color color) { }
        internal override string PhoneState() => (image == null ? "" : " [image " + image + "]") + base.PhoneState();
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, Util.IAttributeSet attrs) : base(context) { }
        public ShowDividers ShowDividers { get; set; }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, Util.IAttributeSet attrs) : base(context) { }
    }

    /// <summary>Keeps one checked button; buttons added without an id get a generated one, as on Android.</summary>
    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }
        public RadioGroup(Context context, Util.IAttributeSet attrs) : base(context) { }

        public int CheckedRadioButtonId =>
            PhoneChildren.OfType<RadioButton>().FirstOrDefault(b => b.Checked)?.Id ?? NoId;

        internal override void OnPhoneChildAdded(View child)
        {
            if (child is RadioButton b)
            {
                if (b.Id == NoId)
                    b.Id = GenerateViewId();
                if (b.Checked)
                    PhoneCheckedChanged(b);
            }
        }

        internal void PhoneCheckedChanged(CompoundButton b)
        {
            if (b.Checked)
                foreach (var other in PhoneChildren.OfType<RadioButton>().Where(o => o != b))
                    other.Checked = false;
        }
    }

    // ---- adapters and adapter views --------------------------------------------------------------

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public abstract object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override object GetItem(int position) => this[position];
    }

    public class ArrayAdapter : BaseAdapter
    {
        readonly Context context;
        internal readonly List<object> Items;

        internal ArrayAdapter(Context context, int resource, IEnumerable<object> items)
        {
            this.context = context;
            // The items are copied, so later changes to the caller's list never reach the rows;
            // Android's ArrayAdapter keeps the given list itself.
            Items = items.ToList();
        }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId) =>
            new ArrayAdapter<string>(context, textViewResId, context.Resources.GetStringArray(textArrayResId));

        /// <summary>
        /// Ignored here; Android inflates this layout for the spinner's drop-down rows.
        /// </summary>
        public void SetDropDownViewResource(int resource) { }
        public override int Count => Items.Count;
        public override object GetItem(int position) => Items[position];
        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Rows are plain TextViews and the resource passed to the constructor is never used;
            // Android's ArrayAdapter inflates that layout for each new row.
            var row = convertView as TextView ?? new TextView(context);
            row.Text = Items[position]?.ToString();
            return row;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, objects.Cast<object>()) { }
    }

    /// <summary>A list or spinner: after the adapter is set (or its data changes) the next layout
    /// asks the adapter for its rows, which become this view's children.</summary>
    public abstract class AdapterView : ViewGroup
    {
        BaseAdapter adapter;
        bool dirty;
        protected AdapterView(Context context) : base(context) { }

        public class ItemClickEventArgs : EventArgs
        {
            /// <summary>
            /// Only Position is carried; Android's onItemClick also gives the parent, the row view
            /// and the row id.
            /// </summary>
            internal ItemClickEventArgs(int position) { Position = position; }
            public int Position { get; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            internal ItemSelectedEventArgs(int position) : base(position) { }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public virtual BaseAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                PhoneDataChanged();
            }
        }

        public int Count => adapter?.Count ?? 0;
        public object GetItemAtPosition(int position) => position >= 0 && position < Count ? adapter.GetItem(position) : null;
        public int SelectedItemPosition { get; protected set; } = -1;
        public object SelectedItem => GetItemAtPosition(SelectedItemPosition);
        public virtual void SetSelection(int position) => SelectedItemPosition = position;

        protected void RaiseItemSelected(int position) => ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position));
        internal void PhoneItemClick(View row) => ItemClick?.Invoke(this, new ItemClickEventArgs(PhoneChildren.ToList().IndexOf(row)));

        internal virtual void PhoneDataChanged()
        {
            dirty = true;
            Phone.RequestLayout(this);
        }

        internal override void PhoneLayout()
        {
            if (!dirty)
                return;
            dirty = false;
            var old = PhoneChildren;
            RemoveAllViews();
            // Every row is built on each data change, Count calls to GetView, unlike Android's
            // ListView, which builds only the rows on screen.
            for (var i = 0; i < Count; i++)
                AddView(adapter.GetView(i, old.ElementAtOrDefault(i), this));
        }

        internal override string PhoneState() => " [items " + Count + "]" + base.PhoneState();
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, Util.IAttributeSet attrs) : base(context) { }
    }

    /// <summary>Shows its selected item; as on Android it selects item 0 when given an adapter and
    /// reports a selection (ItemSelected) at the next layout.</summary>
    public class Spinner : AdapterView
    {
        int reported = -1;
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, Util.IAttributeSet attrs) : base(context) { }

        public override BaseAdapter Adapter
        {
            get => base.Adapter;
            set
            {
                base.Adapter = value;
                reported = -1;
                SetSelection(Count > 0 ? 0 : -1);
            }
        }

        public override void SetSelection(int position)
        {
            SelectedItemPosition = position;
            Phone.RequestLayout(this);
        }

        internal override void PhoneDataChanged() { }

        internal override void PhoneLayout()
        {
            if (SelectedItemPosition >= 0 && SelectedItemPosition < Count && SelectedItemPosition != reported)
                RaiseItemSelected(reported = SelectedItemPosition);
        }
        internal override string PhoneText => SelectedItem?.ToString();
        internal override string PhoneState() => " [selected " + SelectedItemPosition + "]" + base.PhoneState();
    }

    public class Toast : Java.Lang.Object
    {
        readonly Context context;
        readonly string text;
        Toast(Context context, string text) { this.context = context; this.text = text; }
        /// <summary>
        /// The duration is dropped; Show only logs the text as a phone event, where Android draws
        /// the toast over the screen for a short or long time.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context, text);
        public void Show() => (context?.Phone ?? Phone.Current)?.Event("toast: " + text);
    }

    /// <summary>Tabs: each added tab gets an indicator in the TabWidget (tap it to switch); only the
    /// current tab's content is visible.</summary>
    public class TabHost : FrameLayout
    {
        readonly List<TabSpec> tabs = new List<TabSpec>();
        int current = -1;
        public TabHost(Context context) : base(context) { }
        public TabHost(Context context, Util.IAttributeSet attrs) : base(context) { }

        public sealed class TabSpec : Java.Lang.Object
        {
            internal TabSpec(string tag) { Tag = tag; Label = tag; }
            public string Tag { get; }
            internal string Label;
            internal int Content;
            internal Tab View;
            public TabSpec SetContent(int viewId)
            {
                Content = viewId;
                return this;
            }
            public TabSpec SetIndicator(string label)
            {
                Label = label;
                return this;
            }
        }

        internal sealed class Tab : TextView
        {
            internal bool Selected;
            internal Tab(Context context) : base(context) { }
            internal override string PhoneState() => (Selected ? " [selected]" : "") + base.PhoneState();
        }

        /// <summary>
        /// Does nothing here; Android's setup finds the TabWidget and tab content children and
        /// throws when the TabWidget with id tabs is missing, while AddTab here just leaves the
        /// indicator out.
        /// </summary>
        public void Setup() { }
        public TabSpec NewTabSpec(string tag) => new TabSpec(tag);

        public void AddTab(TabSpec spec)
        {
            tabs.Add(spec);
            var index = tabs.Count - 1;
            spec.View = new Tab(Context) { Text = spec.Label };
            spec.View.Click += (s, e) => CurrentTab = index;
            (FindViewById(Android.Resource.Id.Tabs) as ViewGroup)?.AddView(spec.View);
            CurrentTab = current < 0 ? 0 : current;
        }

        int CurrentTab
        {
            set
            {
                current = value;
                for (var i = 0; i < tabs.Count; i++)
                {
                    var content = FindViewById(tabs[i].Content);
                    if (content != null)
                        content.Visibility = i == current ? ViewStates.Visible : ViewStates.Gone;
                    tabs[i].View.Selected = i == current;
                }
            }
        }
    }

    public class TabWidget : LinearLayout
    {
        public TabWidget(Context context) : base(context) { }
        public TabWidget(Context context, Util.IAttributeSet attrs) : base(context) { }
    }
}

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
    }

    /// <summary>Shows its URL; a page of the mapped hosts is loaded through the phone's network.</summary>
    public class WebView : View
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, Util.IAttributeSet attrs) : base(context) { }
        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }

        public void LoadUrl(string url)
        {
            Url = url;
            Task.Run(() => Handset.Net.Fetch(url));
        }

        internal override string PhoneText => Url;
    }
}
