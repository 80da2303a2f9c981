// Stands in for the phone itself: the UI thread (Looper), the activity stack, the app's resources,
// the network's host map, and the driving API (commands and the screen dump) that the phone program
// and the tests use.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using StackTrace = System.Diagnostics.StackTrace;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Handset
{
    public sealed class Phone
    {
        public static Phone Current { get; private set; }
        static readonly DateTime boot = DateTime.UtcNow - TimeSpan.FromHours(3);
        static long passed;
        /// <summary>Milliseconds since the phone booted: it has been on for a few hours.</summary>
        public static long ElapsedRealtime => (long)(DateTime.UtcNow - boot).TotalMilliseconds + Interlocked.Read(ref passed);

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread ui;
        volatile bool uiBusy, stopped;
        long stamp;
        readonly Func<int> networkBusy;
        readonly List<string> events = new List<string>();
        readonly StringBuilder pending = new StringBuilder();
        internal readonly List<Activity> Stack = new List<Activity>();
        internal readonly List<Dialog> Dialogs = new List<Dialog>();
        internal readonly Dictionary<string, SharedPreferences> Prefs = new Dictionary<string, SharedPreferences>();
        internal readonly Dictionary<string, Java.Lang.Object> Services = new Dictionary<string, Java.Lang.Object>();
        internal readonly List<Alarm> Alarms = new List<Alarm>();
        internal int PendingLaunches;
        readonly HashSet<View> dirty = new HashSet<View>();
        internal readonly Res Res;
        internal readonly Application App;
        public Assembly AppAssembly { get; }
        public string AndroidId { get; }
        public IReadOnlyCollection<string> Hosts => Net.Hosts.Keys.ToList();

        /// <summary>Every toast/open/notification/crash line so far, in order.</summary>
        public IReadOnlyList<string> Events { get { lock (events) return events.ToList(); } }
        public event Action<string> EventRaised;

        Phone(Assembly app, Func<int> networkBusy, string androidId)
        {
            AppAssembly = app;
            this.networkBusy = networkBusy ?? (() => 0);
            AndroidId = androidId ?? Guid.NewGuid().ToString("N").Substring(0, 16);
            Res = new Res(app, Path.Combine(AppContext.BaseDirectory, "Resources"));
            Current = this;
            App = new Application();
            ui = new Thread(Loop) { IsBackground = true, Name = "main" };
            ui.Start();
        }

        /// <summary>A fresh install: the app's hosts map to the server stand-in on 127.0.0.1:port.
        /// The Android id is a new random one unless one is given.</summary>
        public static Phone Start(Assembly app, int serverPort, IEnumerable<string> hosts, Func<int> serverBusy, string androidId = null)
        {
            Current?.Stop();
            Net.Map(serverPort, hosts);
            return new Phone(app, serverBusy, androidId);
        }

        /// <summary>Ends the session: every activity is destroyed and nothing more is run.</summary>
        public void Stop()
        {
            if (stopped)
                return;
            OnUi(() =>
            {
                foreach (var a in Stack.ToArray().Reverse())
                    Guard(() => a.PhoneDestroy());
                Stack.Clear();
            });
            lock (Alarms)
            {
                Alarms.ForEach(t => t.Dispose());
                Alarms.Clear();
            }
            stopped = true;
            queue.CompleteAdding();
        }

        // ---- the UI thread -----------------------------------------------------------------------

        /// <summary>The UI thread's SynchronizationContext, as on Android: awaits in UI code resume on
        /// the UI thread and an async void handler's exception surfaces there as the app's crash.</summary>
        sealed class UiContext : SynchronizationContext
        {
            readonly Phone phone;
            internal UiContext(Phone phone) { this.phone = phone; }
            public override void Post(SendOrPostCallback d, object state) => phone.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => phone.OnUi(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }

        static Phone()
        {
            // An exception on one of the app's own threads ends the process, as it ends the app on a phone.
            AppDomain.CurrentDomain.UnhandledException += (s, e) => Console.Error.WriteLine("crash: " + e.ExceptionObject);
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            foreach (var a in queue.GetConsumingEnumerable())
            {
                uiBusy = true;
                // An exception from a queued action is printed as a crash, and the loop goes on
                // with the next action; on Android an uncaught exception on the main thread ends
                // the app's process.
                Guard(a);
                uiBusy = queue.Count > 0;
            }
        }

        public bool OnUiThread => Thread.CurrentThread == ui;

        internal void Post(Action a)
        {
            if (stopped)
                return;
            Bump();
            uiBusy = true;
            try { queue.Add(a); } catch (InvalidOperationException) { }
        }

        internal void Bump() => Interlocked.Increment(ref stamp);

        /// <summary>Runs f on the UI thread and answers its result; its exception is thrown here.</summary>
        public T OnUi<T>(Func<T> f)
        {
            if (OnUiThread || stopped)
                return f();
            T result = default;
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = f(); } catch (Exception e) { error = e; } finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw error;
            return result;
        }

        public void OnUi(Action a) => OnUi(() => { a(); return 0; });

        /// <summary>Runs app code; what it throws is printed as the app's crash.</summary>
        internal void Guard(Action a)
        {
            try { a(); }
            catch (Exception e) { Crash(e); }
        }

        void Crash(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            Event("crash: " + e.GetType().FullName + ": " + e.Message);
            var frame = new StackTrace(e, true).GetFrames().FirstOrDefault(f => IsApp(f.GetMethod()));
            if (frame != null)
            {
                var m = frame.GetMethod();
                var where = Regex.Replace(m.DeclaringType.FullName + "." + m.Name, @"\+<>c(__DisplayClass\w+)?", "");
                where = Regex.Replace(where, @"[.+]<+(\w+)>.*$", ".$1");
                var file = frame.GetFileName() == null ? "" : " (" + Path.GetFileName(frame.GetFileName()) + ":" + frame.GetFileLineNumber() + ")";
                Event("  at " + where + file);
            }
        }

        /// <summary>The app's own code: not the stand-ins (Android, Sdks) nor the libraries.</summary>
        static bool IsApp(MethodBase m)
        {
            var name = m?.DeclaringType?.Assembly.GetName().Name ?? "System";
            return name != "Android" && name != "Sdks" && !name.StartsWith("System") && !name.StartsWith("Microsoft") && name != "Newtonsoft.Json";
        }

        internal void Event(string line)
        {
            if (stopped)
                return;
            lock (events)
            {
                events.Add(line);
                pending.AppendLine(line);
            }
            Bump();
            EventRaised?.Invoke(line);
        }

        static int PoolBusy()
        {
            ThreadPool.GetMaxThreads(out var max, out _);
            ThreadPool.GetAvailableThreads(out var free, out _);
            return max - free;
        }

        /// <summary>Waits until the app is idle: UI queue empty, no request at the server, no more
        /// busy pool threads than before the command, no loading dialog on top (the app's own threads
        /// load behind one), and nothing new for 300 ms; at most 15 s, so a repeating timer can't
        /// hang it.</summary>
        public void WaitIdle() => WaitIdle(PoolBusy());

        void WaitIdle(int poolBaseline)
        {
            var deadline = DateTime.UtcNow.AddSeconds(15);
            var quiet = DateTime.UtcNow;
            var last = Interlocked.Read(ref stamp);
            while (DateTime.UtcNow < deadline)
            {
                Thread.Sleep(20);
                var now = Interlocked.Read(ref stamp);
                if (now != last || uiBusy || queue.Count > 0 || networkBusy() > 0 || ThreadPool.PendingWorkItemCount > 0 || PoolBusy() > poolBaseline || TopDialog() is ProgressDialog)
                {
                    last = now;
                    quiet = DateTime.UtcNow;
                }
                else if (DateTime.UtcNow - quiet >= TimeSpan.FromMilliseconds(300))
                    return;
            }
        }

        // ---- activities --------------------------------------------------------------------------

        public Activity CurrentActivity { get { lock (Stack) return Stack.LastOrDefault(); } }

        internal void StartActivity(Intent intent)
        {
            Interlocked.Increment(ref PendingLaunches);
            Post(() =>
            {
                Interlocked.Decrement(ref PendingLaunches);
                Launch(intent);
            });
        }

        void Launch(Intent intent)
        {
            var type = intent.Component;
            Activity next;
            if (type == null)
            {
                var url = intent.Data?.ToString();
                next = new Outside(url);
                Event("open: " + url);
            }
            else
            {
                // ClearTop finishes the activities above an instance of the class; SingleTop keeps
                // that instance (or the top one of the class) instead of making a new one.
                var singleTop = (intent.Flags & ActivityFlags.SingleTop) != 0;
                var at = (intent.Flags & ActivityFlags.ClearTop) != 0 ? Stack.FindLastIndex(a => a.GetType() == type) : -1;
                if (at >= 0)
                    foreach (var a in Stack.Skip(singleTop ? at + 1 : at).Reverse().ToList())
                        Finish(a, false);
                if (singleTop && CurrentActivity?.GetType() == type)
                {
                    CurrentActivity.PhoneResume();
                    return;
                }
                next = (Activity)Activator.CreateInstance(type);
            }
            var below = CurrentActivity;
            below?.PhonePause();
            next.Intent = intent;
            lock (Stack)
                Stack.Add(next);
            try
            {
                next.PhoneCreate();
            }
            finally
            {
                if (below != null && below != CurrentActivity)
                    below.PhoneStop();
            }
            (next as Outside)?.Load();
        }

        internal void Finish(Activity a, bool resumeBelow = true)
        {
            if (!Stack.Contains(a))
                return;
            var wasTop = a == CurrentActivity;
            a.PhoneDestroy();
            lock (Stack)
                Stack.Remove(a);
            lock (Dialogs)
                Dialogs.RemoveAll(d => d.Context == a);
            if (wasTop && resumeBelow && PendingLaunches == 0)
                CurrentActivity?.PhoneResume();
        }

        /// <summary>Starts the activity marked MainLauncher = true (or the given one) and answers the output.</summary>
        public string Launch(Type activity = null)
        {
            activity ??= AppAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new InvalidOperationException("no activity has MainLauncher = true");
            var intent = new Intent(App, activity).SetFlags(ActivityFlags.NewTask);
            var baseline = PoolBusy();
            StartActivity(intent);
            return Output(baseline);
        }

        // ---- the driving API ---------------------------------------------------------------------

        /// <summary>Runs one command line (screen, tap, type, select, check, menu, swipe, scratch, back, wait) and answers the output.</summary>
        public string Run(string line)
        {
            var words = (line ?? "").Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var cmd = words.Length > 0 ? words[0].ToLowerInvariant() : "screen";
            var rest = words.Length > 1 ? words[1].Trim() : "";
            var args = rest.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var first = args.Length > 0 ? args[0] : "";
            var second = Unquote(args.Length > 1 ? args[1] : "");
            switch (cmd)
            {
                case "screen": return Output(PoolBusy());
                case "tap": return Tap(Unquote(rest));
                case "type": return Type(first, second);
                case "select": return Select(first, second);
                case "check": return Check(Unquote(rest));
                case "menu": return Menu(Unquote(rest));
                case "swipe": return Swipe(Unquote(rest));
                case "scratch": return Scratch(first, float.TryParse(second.TrimEnd('%'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var p) ? p : 100);
                case "back": return Back();
                case "wait": return Wait(double.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var s) ? s : 1);
                default: return "error: unknown command \"" + cmd + "\"\n" + Output(PoolBusy());
            }
        }

        static string Unquote(string s) => s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;

        public string Tap(string target) => Do(() =>
        {
            var d = TopDialog();
            if (d != null)
            {
                if (d.PhoneTap(target))
                    return null;
                var dv = FindIn(d.PhoneView, target);
                if (dv == null)
                    return "\"" + target + "\" is not on the dialog";
                Click(dv);
                return null;
            }
            var v = Find(target);
            if (v != null)
            {
                Click(v);
                return null;
            }
            return MenuItem(target);
        });

        public string Type(string target, string text) => Do(() =>
        {
            if (!(FindShown(target) is TextView v))
                return "no text field \"" + target + "\"";
            if (!v.Enabled)
                return target + " is disabled";
            v.Text = text;
            if (v.Context is Activity a)
                a.CurrentFocus = v;
            return null;
        });

        public string Select(string target, string item) => Do(() =>
        {
            if (!(FindShown(target) is AdapterView v) || v.Adapter == null)
                return "no spinner \"" + target + "\"";
            if (!v.Enabled)
                return target + " is disabled";
            var items = Enumerable.Range(0, v.Count).Select(i => v.GetItemAtPosition(i)?.ToString() ?? "").ToList();
            var at = items.IndexOf(item);
            if (at < 0)
                at = items.FindIndex(s => string.Equals(s, item, StringComparison.OrdinalIgnoreCase));
            if (at < 0 && !(int.TryParse(item, out at) && at >= 0 && at < items.Count))
                return "no item \"" + item + "\" in " + target;
            v.SetSelection(at);
            return null;
        });

        public string Check(string target) => Do(() =>
        {
            var d = TopDialog();
            if (d != null && d.PhoneTap(target))
                return null;
            if (!(FindShown(target) is CompoundButton b))
                return "nothing to check \"" + target + "\"";
            Click(b);
            return null;
        });

        public string Menu(string title) => Do(() => MenuItem(title));

        string MenuItem(string title)
        {
            var nav = Walk(CurrentActivity?.PhoneContent).OfType<Google.Android.Material.Navigation.NavigationView>().FirstOrDefault();
            var item = nav?.PhoneItems.FirstOrDefault(i => string.Equals(i.Title, title, StringComparison.OrdinalIgnoreCase));
            if (item == null)
                return "no view or menu item \"" + title + "\"";
            nav.PhoneSelect(item);
            return null;
        }

        public string Swipe(string target) => Do(() =>
        {
            if (!(FindShown(target) is AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout r))
                return "nothing to pull \"" + target + "\"";
            r.PhonePull();
            return null;
        });

        public string Scratch(string target, float percent) => Do(() =>
        {
            var v = FindShown(target);
            if (v == null)
                return "no view \"" + target + "\"";
            v.OnPhoneScratch(percent / 100f);
            return null;
        });

        public string Back() => Do(() =>
        {
            var d = TopDialog();
            if (d != null)
            {
                if (d.PhoneCancelable)
                    d.Dismiss();
                return null;
            }
            // Back only dismisses a cancelable dialog here by calling Dismiss; Android's back key
            // calls Cancel on it, which raises its cancel event before it is dismissed.
            CurrentActivity?.OnBackPressed();
            return null;
        });

        public string Wait(double seconds)
        {
            var baseline = PoolBusy();
            Thread.Sleep(TimeSpan.FromSeconds(seconds));
            return Output(baseline);
        }

        /// <summary>Moves the phone's clock on, as if it had been put down for that long: the alarms
        /// whose time comes go off.</summary>
        public void Pass(TimeSpan time)
        {
            // Only ElapsedRealtime moves on; DateTime.Now and other wall-clock reads in app code
            // see no change, whereas on a phone that was put down both would have advanced.
            Interlocked.Add(ref passed, (long)time.TotalMilliseconds);
            lock (Alarms)
                Alarms.ForEach(a => a.Schedule());
        }

        /// <summary>The screen as it is now (no waiting).</summary>
        public string Screen() => OnUi(Dump);

        /// <summary>Finds a shown view of the current screen by id name (or ID#N for a list row).</summary>
        public View Find(string target) => OnUi(() => FindShown(target));

        string Do(Func<string> command)
        {
            string error = null;
            var baseline = PoolBusy();
            OnUi(() => Guard(() => error = command()));
            return (error == null ? "" : "error: " + error + "\n") + Output(baseline);
        }

        string Output(int poolBaseline)
        {
            WaitIdle(poolBaseline);
            var screen = Screen();
            lock (events)
            {
                var text = pending + screen;
                pending.Clear();
                return text;
            }
        }

        // ---- finding and tapping views -------------------------------------------------------------

        internal Dialog TopDialog()
        {
            var top = CurrentActivity;
            lock (Dialogs)
                return Dialogs.LastOrDefault(d => d.Context == top || !(d.Context is Activity));
        }

        View FindShown(string target)
        {
            var d = TopDialog();
            return FindIn(d?.PhoneView, target) ?? FindIn(CurrentActivity?.PhoneContent, target);
        }

        internal static IEnumerable<View> Walk(View v)
        {
            if (v == null || v.Visibility != ViewStates.Visible)
                yield break;
            yield return v;
            if (v is ViewGroup g && !(v is Google.Android.Material.Navigation.NavigationView))
                foreach (var c in g.PhoneChildren)
                    foreach (var x in Walk(c))
                        yield return x;
        }

        View FindIn(View root, string target)
        {
            if (root == null || string.IsNullOrEmpty(target))
                return null;
            LayoutPass();
            var hash = target.LastIndexOf('#');
            if (hash > 0 && int.TryParse(target.Substring(hash + 1), out var row))
                return (FindIn(root, target.Substring(0, hash)) as ViewGroup)?.PhoneChildren.ElementAtOrDefault(row);
            var all = Walk(root).ToList();
            return all.FirstOrDefault(v => Res.IdName(v.Id) == target)
                ?? all.FirstOrDefault(v => v.PhoneText == target)
                ?? all.FirstOrDefault(v => string.Equals(v.PhoneText, target, StringComparison.OrdinalIgnoreCase))
                ?? all.FirstOrDefault(v => v is TextView t && t.Hint == target)
                ?? all.FirstOrDefault(v => v.GetType().Name == target);
        }

        /// <summary>A tap reaches the first clickable view from the touched one up; a list row's
        /// plain content passes the tap to the list's ItemClick.</summary>
        static void Click(View v)
        {
            for (var x = v; x != null; x = x.Parent)
            {
                if (x.Parent is AdapterView list && !(list is Spinner))
                {
                    if (!x.PhoneClickable)
                    {
                        if (list.Enabled)
                            list.PhoneItemClick(x);
                        return;
                    }
                }
                if (x.PhoneClickable)
                {
                    if (x.Enabled)
                        x.PerformClick();
                    return;
                }
            }
        }

        /// <summary>Asks for a layout pass: lists build their rows, spinners report their selection.</summary>
        internal void RequestLayout(View v)
        {
            lock (dirty)
                dirty.Add(v);
            Post(LayoutPass);
        }

        /// <summary>As on Android, only the window of the resumed top activity is laid out; the
        /// others wait until they are shown again (an activity that finishes first never is).</summary>
        internal void LayoutPass()
        {
            var top = CurrentActivity;
            List<View> ready;
            lock (dirty)
            {
                dirty.RemoveWhere(v => v.Context is Activity a && a.IsDestroyed);
                ready = dirty.Where(v => !(v.Context is Activity a) || (a == top && a.IsResumed && !a.IsFinishing)).ToList();
                ready.ForEach(v => dirty.Remove(v));
            }
            foreach (var v in ready)
                Guard(v.PhoneLayout);
        }

        // ---- the screen dump ---------------------------------------------------------------------
        // One line per shown view: `id Type "text" [state]`, indented two spaces per printed parent.
        // A view without id, text or state is left out and its children move up one level; list rows
        // are printed as `#N ...` under their list.

        string Dump()
        {
            var sb = new StringBuilder();
            var top = CurrentActivity;
            if (top == null)
                return "== home\n";
            LayoutPass();
            sb.Append("== ").Append(top.PhoneName).Append(" \"").Append(Esc(top.Title)).Append("\"\n");
            DumpView(sb, top.PhoneContent, 0, null);
            List<Dialog> shown;
            lock (Dialogs)
                shown = Dialogs.Where(d => d.Context == top || !(d.Context is Activity)).ToList();
            foreach (var d in shown)
            {
                sb.Append("== dialog \"").Append(Esc(d.PhoneTitle)).Append("\"\n");
                if (!string.IsNullOrEmpty(d.PhoneMessage))
                    sb.Append("message \"").Append(Esc(d.PhoneMessage)).Append("\"\n");
                DumpView(sb, d.PhoneView, 0, null);
                d.PhoneDumpButtons(sb);
            }
            return sb.ToString();
        }

        void DumpView(StringBuilder sb, View v, int depth, string row)
        {
            if (v == null || v.Visibility != ViewStates.Visible)
                return;
            var id = Res.IdName(v.Id);
            var text = v.PhoneText;
            var state = v.PhoneState();
            var print = row != null || id != null || text != null || state.Length > 0;
            if (print)
            {
                sb.Append(' ', depth * 2);
                if (row != null)
                    sb.Append(row).Append(' ');
                if (id != null)
                    sb.Append(id).Append(' ');
                sb.Append(v.PhoneTypeName);
                if (text != null)
                    sb.Append(" \"").Append(Esc(text)).Append('"');
                sb.Append(state).Append('\n');
            }
            if (v is ViewGroup g && !(v is Google.Android.Material.Navigation.NavigationView))
            {
                var rows = v is AdapterView || v is AndroidX.RecyclerView.Widget.RecyclerView;
                var i = 0;
                foreach (var c in g.PhoneChildren)
                    DumpView(sb, c, print ? depth + 1 : depth, rows ? "#" + i++ : null);
            }
        }

        internal static string Esc(string s) => (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n");
    }

    /// <summary>The phone's own app that an ActionView intent opens: the browser (or mail for mailto:).</summary>
    internal sealed class Outside : Activity
    {
        readonly string url;
        internal Outside(string url)
        {
            this.url = url;
            var scheme = (url ?? "").Split(':')[0].ToLowerInvariant();
            // Every scheme opens something here: anything other than mailto or http(s), and a null
            // url (scheme ""), becomes a generic "App". On Android, viewing a URI that no
            // installed app handles makes StartActivity throw ActivityNotFoundException.
            PhoneName = scheme == "mailto" ? "Mail" : scheme.StartsWith("http") ? "Browser" : "App";
            Title = url;
        }

        /// <summary>A browser loads http(s) pages of the mapped hosts, as a person's browser would.</summary>
        internal void Load()
        {
            // Only a Browser fetches its page; Mail and App screens load nothing.
            if (PhoneName == "Browser")
                System.Threading.Tasks.Task.Run(() => Net.Fetch(url));
        }
    }

    /// <summary>The phone's network: the app's hosts reach the server stand-in on 127.0.0.1.</summary>
    internal sealed class Net : IWebRequestCreate
    {
        internal static readonly ConcurrentDictionary<string, bool> Hosts = new ConcurrentDictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        static volatile int port;

        internal static void Map(int serverPort, IEnumerable<string> hosts)
        {
            port = serverPort;
            foreach (var h in hosts)
                if (Hosts.TryAdd(h, true))
                {
                    // Only requests made through WebRequest.Create take these prefixes; HttpClient
                    // does not consult them, so its requests to these hosts are not sent to the
                    // local port.
                    WebRequest.RegisterPrefix("http://" + h + "/", new Net());
                    WebRequest.RegisterPrefix("https://" + h + "/", new Net());
                }
        }

        public WebRequest Create(Uri uri)
        {
            Phone.Current?.Bump();
            var request = WebRequest.CreateHttp(new Uri("http://127.0.0.1:" + port + uri.PathAndQuery));
            request.Host = uri.Host + ":" + uri.Port;
            return request;
        }

        internal static bool Mapped(string url) =>
            Uri.TryCreate(url, UriKind.Absolute, out var u) && u.Scheme.StartsWith("http") && Hosts.ContainsKey(u.Host);

        /// <summary>GETs a page the way a browser does, following redirects within the mapped hosts.</summary>
        internal static void Fetch(string url)
        {
            // Follows at most five redirects and stops at the first one that leads off the mapped
            // hosts; a browser follows more and loads any host.
            for (var hop = 0; hop < 5 && Mapped(url); hop++)
            {
                try
                {
                    var r = (HttpWebRequest)WebRequest.Create(url);
                    r.AllowAutoRedirect = false;
                    r.Timeout = 10000;
                    r.UserAgent = "Mozilla/5.0 (Linux; Android 11; Phone) Mobile";
                    using (var response = (HttpWebResponse)r.GetResponse())
                    {
                        // The body is read and dropped: nothing is rendered, and none of the
                        // images, scripts or styles a browser would load from the page are
                        // fetched.
                        new StreamReader(response.GetResponseStream()).ReadToEnd();
                        var next = response.Headers["Location"];
                        // An HTTP error status ends up in the WebException catch below, because
                        // GetResponse throws for it; a 2xx answer, or a 3xx with no Location, ends
                        // the walk here.
                        if ((int)response.StatusCode / 100 != 3 || next == null)
                            return;
                        url = new Uri(new Uri(url), next).ToString();
                    }
                }
                catch (WebException)
                {
                    return;
                }
            }
        }
    }
}
