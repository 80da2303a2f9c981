// Stands in for Mono.Android's Android.Views, Android.Views.Animations, Android.Animation and
// Android.Views.InputMethods: views keep what the app sets; animations end at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Handset;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum TextAlignment { TextStart = 2, TextEnd = 3 }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;
        static int generatedId;
        Color? background;

        public View(Context context) { Context = context; }
        public View(Context context, Util.IAttributeSet attrs) : this(context) { }

        internal static int GenerateViewId() => Interlocked.Increment(ref generatedId);
        public Context Context { get; }
        internal Phone Phone => Context?.Phone ?? Phone.Current;
        public int Id { get; set; } = NoId;
        public ViewGroup Parent { get; internal set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public float Rotation { get; set; }
        public TextAlignment TextAlignment { get; set; }
        /// <summary>
        /// Always null here, even for a view on screen; Android gives the window's token once the
        /// view is attached to a window.
        /// </summary>
        public IBinder WindowToken => null;

        public event EventHandler Click;
        public bool HasOnClickListeners => Click != null;

        internal virtual void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        public View FindViewById(int id) => id == NoId ? null : Find(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View Find(int id) => Id == id ? this : null;

        /// <summary>Animations end at once on this phone (nothing listens for their end).</summary>
        public void StartAnimation(Animations.Animation animation) { }

        public void SetBackgroundColor(Color color) => background = color;
        /// <summary>
        /// Padding is dropped here; Android stores it and lays the view out again.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }

        /// <summary>The phone's `scratch ID PERCENT` command: a scratchable view (the scratch card) overrides it.</summary>
        public virtual void OnPhoneScratch(float share) { }

        // What the phone's screen dump shows of this view.
        internal virtual string PhoneTypeName => GetType().Name;
        internal virtual string PhoneText => null;
        internal virtual string PhoneState() =>
            (Enabled ? "" : " [disabled]") + (background is Color c ? " [bg " + c + "]" : "");
        internal virtual bool PhoneClickable => HasOnClickListeners;
        internal virtual void PhoneLayout() { }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, Util.IAttributeSet attrs) : base(context) { }

        internal IReadOnlyList<View> PhoneChildren { get { lock (children) return children.ToArray(); } }
        public int ChildCount { get { lock (children) return children.Count; } }
        public View GetChildAt(int index) { lock (children) return index >= 0 && index < children.Count ? children[index] : null; }

        /// <summary>As on Android, a view that already has a parent can't be added again.</summary>
        public void AddView(View child)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            lock (children)
                children.Add(child);
            child.Parent = this;
            OnPhoneChildAdded(child);
            Phone?.Bump();
        }

        public void RemoveAllViews()
        {
            foreach (var c in PhoneChildren)
            {
                lock (children)
                    children.Remove(c);
                c.Parent = null;
            }
        }

        internal virtual void OnPhoneChildAdded(View child) { }

        internal override View Find(int id) => base.Find(id) ?? PhoneChildren.Select(c => c.Find(id)).FirstOrDefault(v => v != null);
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) =>
            (context?.Phone ?? Phone.Current).Res.Inflate(context, resource, root, attachToRoot);
    }

    public class Window : Java.Lang.Object
    {
        readonly App.Activity activity;
        internal Window(App.Activity activity) { this.activity = activity; }
        public void SetTitle(string title) => activity.Title = title;
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
    }

    /// <summary>A drawer menu item built from res/menu.</summary>
    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal MenuItem(int id, string title) { ItemId = id; Title = title; }
        public int ItemId { get; }
        internal string Title { get; }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags { NotAlways = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>
        /// Ignores both arguments and answers true; Android asks the input method to hide the
        /// keyboard of the window that token names.
        /// </summary>
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => true;
    }
}

namespace Android.Views.Animations
{
    public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }
    public enum RepeatMode { Restart = 1, Reverse = 2 }

    public interface IInterpolator : IJavaObject { }
    public class LinearInterpolator : Java.Lang.Object, IInterpolator { }

    public abstract class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
        public long StartOffset { get; set; }
        public bool FillAfter { get; set; }
        public int RepeatCount { get; set; }
        public RepeatMode RepeatMode { get; set; } = RepeatMode.Restart;
        public IInterpolator Interpolator { get; set; }
    }

    public class TranslateAnimation : Animation
    {
        /// <summary>
        /// The animation constructors drop every argument, so no view ever moves, scales or turns;
        /// Android's animations keep these values and apply them while running.
        /// </summary>
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
    }

    public class ScaleAnimation : Animation
    {
        public ScaleAnimation(float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { }
    }

    public class RotateAnimation : Animation
    {
        public RotateAnimation(float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { }
    }
}

namespace Android.Animation
{
    /// <summary>Ends at once: one update with the end value (AnimatedValue), on the UI thread.</summary>
    public class ValueAnimator : Java.Lang.Object
    {
        readonly int[] values;
        ValueAnimator(int[] values) { this.values = values; }
        public static ValueAnimator OfInt(params int[] values) => new ValueAnimator(values);
        public long StartDelay { get; set; }
        public object AnimatedValue { get; private set; }

        public class AnimatorUpdateEventArgs : EventArgs
        {
            internal AnimatorUpdateEventArgs(ValueAnimator animation) { Animation = animation; }
            public ValueAnimator Animation { get; }
        }

        public event EventHandler<AnimatorUpdateEventArgs> Update;
        /// <summary>
        /// The duration is dropped and a negative one is accepted; Android stores it and throws
        /// IllegalArgumentException for a negative value.
        /// </summary>
        public ValueAnimator SetDuration(long duration) => this;

        /// <summary>
        /// StartDelay is never waited for here; Android holds the first update back by that delay.
        /// </summary>
        public void Start() => Phone.Current?.Post(() =>
        {
            AnimatedValue = values.LastOrDefault();
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
        });
    }
}
