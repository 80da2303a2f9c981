// Stands in for Mono.Android's Android.App: activities and their lifecycle on the phone's UI thread,
// services, dialogs, alarms and notifications.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Handset;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
        protected ContextThemeWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class Application : ContextWrapper
    {
        /// <summary>The application context of the running phone.</summary>
        public static Context Context => Phone.Current?.App;
    }

    public class Activity : ContextThemeWrapper
    {
        string title;
        Window window;
        int life; // 1 created, 2 started, 3 resumed, 4 paused, 5 stopped (not shown), 6 destroyed

        public Activity() { PhoneName = GetType().Name; }
        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { PhoneName = GetType().Name; }

        internal string PhoneName;
        internal View PhoneContent;

        public Intent Intent { get; set; }
        internal bool IsFinishing { get; private set; }
        internal bool IsDestroyed => life == 6;
        internal bool IsResumed => life == 3;
        public Window Window => window ??= new Window(this);
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public View CurrentFocus { get; internal set; }

        /// <summary>The activity's label ([Activity(Label = ...)]) unless the app sets a title.</summary>
        public string Title
        {
            get => title ?? Phone.Res.Text(GetType().GetCustomAttribute<ActivityAttribute>()?.Label) ?? "";
            set => title = value;
        }

        public void SetContentView(int layoutResID) => PhoneContent = LayoutInflater.Inflate(layoutResID, null);
        public View FindViewById(int id) => PhoneContent?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (Phone.OnUiThread)
                action();
            else
                Phone.Post(action);
        }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            Phone.Post(() => Phone.Finish(this));
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnDestroy() { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        internal void PhoneCreate()
        {
            // savedInstanceState is always null, while Android passes the saved Bundle when it
            // recreates an activity.
            OnCreate(null);
            life = 1;
            if (IsFinishing)
                return;
            OnStart();
            life = 2;
            OnResume();
            life = 3;
            Phone.Post(Phone.LayoutPass);
        }

        internal void PhonePause()
        {
            if (life != 3)
                return;
            life = 4;
            OnPause();
        }

        internal void PhoneStop()
        {
            PhonePause();
            if (life < 1 || life > 4)
                return;
            life = 5;
        }

        internal void PhoneResume()
        {
            // No OnRestart is called before OnStart here, unlike Android, which calls onRestart
            // when a stopped activity comes back.
            if (life == 5)
            {
                OnStart();
                life = 2;
            }
            if (life == 2 || life == 4)
            {
                life = 3;
                OnResume();
                Phone.Post(Phone.LayoutPass);
            }
        }

        internal void PhoneDestroy()
        {
            PhoneStop();
            if (life == 6)
                return;
            life = 6;
            OnDestroy();
        }
    }

    public abstract class Service : ContextWrapper
    {
        /// <summary>Starts a service the way the system does: the class is created and given the intent.</summary>
        internal static void PhoneStart(Intent intent) => ((Service)Activator.CreateInstance(intent.Component)).PhoneCommand(intent);
        internal abstract void PhoneCommand(Intent intent);
    }

    /// <summary>Handles its intent on a worker thread.</summary>
    public abstract class IntentService : Service
    {
        protected abstract void OnHandleIntent(Intent intent);
        /// <summary>
        /// Each intent runs on its own task, so several can run at once; Android's IntentService
        /// handles them one at a time on a single worker thread.
        /// </summary>
        internal override void PhoneCommand(Intent intent) => Task.Run(() => Phone.Guard(() => OnHandleIntent(intent)));
    }

    // ---- dialogs -----------------------------------------------------------------------------------

    public class Dialog : Java.Lang.Object
    {
        internal string PhoneTitle = "", PhoneMessage;
        internal View PhoneView;
        internal bool PhoneCancelable = true;

        public Dialog(Context context) { Context = context; }
        public Context Context { get; }
        Phone Phone => Context?.Phone ?? Phone.Current;

        /// <summary>Shows on the screen output of its activity until dismissed or hidden.</summary>
        public void Show()
        {
            lock (Phone.Dialogs)
                if (!Phone.Dialogs.Contains(this))
                    Phone.Dialogs.Add(this);
            Phone.Bump();
        }

        public void Hide()
        {
            lock (Phone.Dialogs)
                Phone.Dialogs.Remove(this);
            Phone.Bump();
        }

        public void Dismiss() => Hide();
        public void SetCancelable(bool flag) => PhoneCancelable = flag;
        /// <summary>
        /// Does nothing here; on Android it sets whether a touch outside the dialog cancels it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }

        internal virtual bool PhoneTap(string text) => false;
        internal virtual void PhoneDumpButtons(StringBuilder sb) { }
    }

    public class AlertDialog : Dialog
    {
        internal readonly List<(string Text, int Which, EventHandler<DialogClickEventArgs> Handler)> Buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();
        internal string[] Items;
        internal bool[] Checked;
        internal EventHandler<DialogMultiChoiceClickEventArgs> MultiChoice;

        protected AlertDialog(Context context) : base(context) { }

        public void SetView(View view) => PhoneView = view;
        public void SetMessage(string message) => PhoneMessage = message;

        /// <summary>A button runs its handler, then the dialog is dismissed; an item toggles.</summary>
        internal override bool PhoneTap(string text)
        {
            var b = Buttons.FirstOrDefault(x => string.Equals(x.Text, text, StringComparison.OrdinalIgnoreCase));
            if (b.Text != null)
            {
                b.Handler?.Invoke(this, new DialogClickEventArgs(b.Which));
                Dismiss();
                return true;
            }
            var i = Array.FindIndex(Items ?? new string[0], x => string.Equals(x, text, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                return false;
            Checked[i] = !Checked[i];
            MultiChoice?.Invoke(this, new DialogMultiChoiceClickEventArgs(i, Checked[i]));
            return true;
        }

        internal override void PhoneDumpButtons(StringBuilder sb)
        {
            for (var i = 0; i < (Items?.Length ?? 0); i++)
                sb.Append("item \"").Append(Phone.Esc(Items[i])).Append('"').Append(Checked[i] ? " [checked]" : "").Append('\n');
            foreach (var b in Buttons)
                sb.Append("button \"").Append(Phone.Esc(b.Text)).Append("\"\n");
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            public Builder(Context context) { dialog = new AlertDialog(context); }

            Builder With(Action<AlertDialog> set)
            {
                set(dialog);
                return this;
            }

            public Builder SetTitle(string title) => With(d => d.PhoneTitle = title ?? "");
            public Builder SetView(View view) => With(d => d.SetView(view));
            public Builder SetIcon(int iconId) => this;
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => With(d => d.Buttons.Add((text, -1, handler)));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => With(d => d.Buttons.Add((text, -2, handler)));
            public Builder SetMultiChoiceItems(string[] items, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> handler) =>
                With(d => { d.Items = items; d.Checked = checkedItems ?? new bool[items.Length]; d.MultiChoice = handler; });

            /// <summary>Each call makes a new dialog with what the builder holds, as on Android.</summary>
            public AlertDialog Create()
            {
                var d = new AlertDialog(dialog.Context)
                {
                    PhoneTitle = dialog.PhoneTitle, PhoneMessage = dialog.PhoneMessage, PhoneView = dialog.PhoneView,
                    PhoneCancelable = dialog.PhoneCancelable, Items = dialog.Items, Checked = dialog.Checked, MultiChoice = dialog.MultiChoice
                };
                d.Buttons.AddRange(dialog.Buttons);
                return d;
            }

            public AlertDialog Show()
            {
                var d = Create();
                d.Show();
                return d;
            }
        }
    }

    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public bool Indeterminate { get; set; }
        public void SetProgressStyle(ProgressDialogStyle style) { }
    }

    // ---- alarms and notifications ------------------------------------------------------------------

    [Flags]
    public enum PendingIntentFlags { CancelCurrent = 0x10000000 }

    /// <summary>An intent to start a service later (when an alarm goes off).</summary>
    public sealed class PendingIntent : Java.Lang.Object
    {
        internal readonly Context Context;
        internal readonly Intent Intent;
        internal readonly int RequestCode;
        PendingIntent(Context context, int requestCode, Intent intent) { Context = context; RequestCode = requestCode; Intent = intent; }

        /// <summary>
        /// The flags are ignored, so CancelCurrent does not cancel an earlier PendingIntent as it
        /// does on Android.
        /// </summary>
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, requestCode, intent);
        internal void Send() => Context.StartService(Intent);
    }

    public enum AlarmType { ElapsedRealtime = 3 }

    /// <summary>When an alarm's time has come its PendingIntent fires; setting an alarm for the same
    /// intent again replaces it, as on Android.</summary>
    public class AlarmManager : Java.Lang.Object
    {
        public const long IntervalHalfHour = 1800000, IntervalDay = 86400000;
        readonly Phone phone;
        readonly Dictionary<string, Alarm> alarms = new Dictionary<string, Alarm>();
        internal AlarmManager(Phone phone) { this.phone = phone; }

        /// <summary>Fires at the time given on the ElapsedRealtime clock, then every interval.</summary>
        public void SetInexactRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation)
        {
            // The key uses only the component and the request code, while Android also compares
            // the intent's action, data and categories, so intents that differ only in those
            // replace each other here. The alarm type is ignored, and the alarm fires at its exact
            // time rather than inexactly.
            var key = operation.Intent.Component + "/" + operation.RequestCode;
            var alarm = new Alarm(phone, triggerAtMillis, intervalMillis, operation);
            lock (phone.Alarms)
            {
                if (alarms.TryGetValue(key, out var old))
                {
                    old.Dispose();
                    phone.Alarms.Remove(old);
                }
                alarms[key] = alarm;
                phone.Alarms.Add(alarm);
            }
        }
    }

    /// <summary>One alarm: its PendingIntent fires when the phone's clock reaches its time, then
    /// every interval.</summary>
    sealed class Alarm : IDisposable
    {
        readonly Timer timer;
        long at;

        internal Alarm(Phone phone, long at, long interval, PendingIntent operation)
        {
            this.at = at;
            timer = new Timer(_ =>
            {
                while (this.at <= Phone.ElapsedRealtime)
                    this.at += interval;
                Schedule();
                phone.Post(operation.Send);
            });
            Schedule();
        }

        /// <summary>Sets the timer to the alarm's time on the phone's clock (at once if it has come).</summary>
        internal void Schedule() => timer.Change(Math.Max(0, at - Phone.ElapsedRealtime), Timeout.Infinite);

        public void Dispose() => timer.Dispose();
    }

    public enum NotificationImportance { Default = 3 }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { }
        public string Description { get; set; }
    }

    public class Notification : Java.Lang.Object
    {
        internal string Title, Text;
    }

    /// <summary>A posted notification shows on the phone as `notification: TITLE: TEXT`.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        readonly Phone phone;
        internal NotificationManager(Phone phone) { this.phone = phone; }
        internal static NotificationManager FromContext(Context context) => (NotificationManager)context.GetSystemService(Context.NotificationService);
        /// <summary>
        /// The id is ignored, so notifying twice with one id gives two events, where Android would
        /// update the one notification.
        /// </summary>
        public void Notify(int id, Notification notification) => phone.Event("notification: " + notification.Title + ": " + notification.Text);
        /// <summary>
        /// Channels are dropped and their settings have no effect, unlike Android, which registers
        /// them.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { }
    }
}
