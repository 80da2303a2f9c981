// Stands in for the Android resource system: the app's Resource ids (found through its
// ResourceDesignerAttribute), values/*.xml strings and arrays, and the layout and menu inflaters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Handset
{
    internal sealed class Res
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly string dir;
        readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<string, string> strings = new Dictionary<string, string>(Framework.Strings);
        readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();
        static Dictionary<string, Type> registered;
        static int scanned;
        int nextId = 0x7F1F0000;

        internal Res(Assembly app, string dir)
        {
            this.dir = dir;
            var designer = app?.GetCustomAttribute<ResourceDesignerAttribute>()?.FullName;
            var resource = designer == null ? null : app.GetType(designer);
            foreach (var kind in resource?.GetNestedTypes() ?? Type.EmptyTypes)
                foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    Add(kind.Name.ToLowerInvariant(), f.Name, (int)f.GetValue(null));
            foreach (var (kind, table) in Framework.Ids)
                foreach (var (name, id) in table)
                    if (!Ids(kind).ContainsKey(name))
                        Add(kind, name, id);
            var values = Path.Combine(dir, "values");
            var all = (Directory.Exists(values) ? Directory.GetFiles(values, "*.xml") : new string[0]).SelectMany(f => XDocument.Load(f).Root.Elements()).ToList();
            foreach (var e in all.Where(e => e.Name.LocalName == "string"))
                strings[(string)e.Attribute("name")] = Clean(e.Value);
            foreach (var e in all.Where(e => e.Name.LocalName.EndsWith("array")))
                arrays[(string)e.Attribute("name")] = e.Elements("item").Select(i => Text(Clean(i.Value))).ToArray();
        }

        void Add(string kind, string name, int id)
        {
            if (!names.TryGetValue(kind, out var byId))
                names[kind] = byId = new Dictionary<int, string>();
            byId[id] = name;
            Ids(kind)[name] = id;
        }

        Dictionary<string, int> Ids(string kind)
        {
            if (!ids.TryGetValue(kind, out var byName))
                ids[kind] = byName = new Dictionary<string, int>();
            return byName;
        }

        static string Clean(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"')
                s = s.Substring(1, s.Length - 2);
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@");
        }

        internal string Name(string kind, int id)
        {
            lock (ids)
                return names.TryGetValue(kind, out var byId) && byId.TryGetValue(id, out var name) ? name : null;
        }

        internal string IdName(int id) => id == View.NoId ? null : Name("id", id);

        internal string GetString(int id)
        {
            var name = Name("string", id);
            if (name == null || !strings.TryGetValue(name, out var s))
                throw new Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            return s;
        }

        internal string[] GetStringArray(int id)
        {
            var name = Name("array", id);
            if (name == null || !arrays.TryGetValue(name, out var a))
                throw new Android.Content.Res.Resources.NotFoundException("Array resource ID #0x" + id.ToString("x"));
            return a.ToArray();
        }

        /// <summary>"@string/x" gives the string, anything else is the text itself.</summary>
        internal string Text(string value) =>
            value != null && value.StartsWith("@string/") && strings.TryGetValue(value.Substring(8), out var s) ? s : value;

        /// <summary>"@+id/x", "@id/x" or "@android:id/x": the app's (or framework's) id; a new one if the app has none.</summary>
        internal int Id(string value)
        {
            if (value == null)
                return View.NoId;
            var kind = value.StartsWith("@android:") ? "android:id" : "id";
            var name = value.Substring(value.IndexOf('/') + 1);
            if (kind == "android:id")
                return Framework.Ids.First(k => k.kind == "android:id").table.FirstOrDefault(p => p.name == name).id;
            lock (ids)
            {
                if (!Ids("id").TryGetValue(name, out var id))
                    Add("id", name, id = nextId++);
                return id;
            }
        }

        // ---- inflating layouts and menus ----------------------------------------------------------

        internal View Inflate(Context context, int layout, ViewGroup root, bool attach)
        {
            var name = Name("layout", layout) ?? throw new Android.Content.Res.Resources.NotFoundException("Layout resource ID #0x" + layout.ToString("x"));
            var e = Load("layout", name);
            // Android throws an InflateException for a merge root unless root is non-null and
            // attach is true; here the children are added to root whatever attach is.
            if (e.Name.LocalName == "merge")
            {
                foreach (var c in e.Elements())
                    root.AddView(Build(context, c));
                return root;
            }
            var view = Build(context, e);
            if (root != null && attach)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        XElement Load(string kind, string name)
        {
            var file = Path.Combine(dir, kind, name + ".xml");
            if (!File.Exists(file))
                throw new Android.Content.Res.Resources.NotFoundException("File res/" + kind + "/" + name + ".xml");
            return XDocument.Load(file).Root;
        }

        View Build(Context context, XElement e)
        {
            if (e.Name.LocalName == "include")
            {
                // Only the include's android:id carries over; Android also applies layout_* and
                // visibility attributes set on the include tag.
                var included = Build(context, Load("layout", ((string)e.Attribute("layout")).Split('/').Last()));
                if (e.Attribute(android + "id") != null)
                    included.Id = Id((string)e.Attribute(android + "id"));
                return included;
            }
            var type = ViewType(e.Name.LocalName);
            View v;
            // Android throws an InflateException for an unknown view class; here a
            // Framework.Generic view stands in.
            if (type == null)
                v = new Framework.Generic(context, e.Name.LocalName.Split('.').Last());
            else
                v = (View)(type.GetConstructor(new[] { typeof(Context), typeof(Android.Util.IAttributeSet) }) is ConstructorInfo c2
                    ? c2.Invoke(new object[] { context, null })
                    : Activator.CreateInstance(type, context));
            // Views get a null attribute set and only the attributes read below are applied;
            // Android passes every XML attribute to the view's constructor.
            string A(string n) => (string)e.Attribute(android + n);
            v.Id = Id(A("id"));
            if (v is TextView t)
            {
                if (A("text") != null)
                    t.Text = Text(A("text"));
                if (A("hint") != null)
                    t.Hint = Text(A("hint"));
            }
            if (v is CompoundButton b && A("checked") == "true")
                b.Checked = true;
            if (A("enabled") == "false")
                v.Enabled = false;
            var visibility = A("visibility");
            if (visibility != null)
                v.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if (v is AdapterView list && A("entries") is string entries)
                list.Adapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem, arrays[entries.Split('/').Last()]);
            var menu = e.Attributes().FirstOrDefault(a => a.Name.LocalName == "menu" && a.Name.Namespace != android);
            if (v is Google.Android.Material.Navigation.NavigationView nav && menu != null)
                nav.PhoneItems.AddRange(Menu(menu.Value.Split('/').Last()));
            if (v is ViewGroup g)
                foreach (var c in e.Elements())
                    g.AddView(Build(context, c));
            return v;
        }

        IEnumerable<Android.Views.MenuItem> Menu(string name) =>
            Load("menu", name).Descendants().Where(i => i.Name.LocalName == "item").Select(i => new Android.Views.MenuItem(
                Id((string)i.Attribute(android + "id")), Text((string)i.Attribute(android + "title")) ?? ""));

        /// <summary>A framework widget by its simple name; a library view by its Java class name,
        /// through the [Register("java/class/Name")] attribute of the stand-in classes.</summary>
        static Type ViewType(string element)
        {
            if (!element.Contains('.'))
                return new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }
                    .Select(ns => typeof(View).Assembly.GetType(ns + element)).FirstOrDefault(t => t != null && typeof(View).IsAssignableFrom(t));
            var loaded = AppDomain.CurrentDomain.GetAssemblies();
            if (registered == null || (!registered.ContainsKey(element) && loaded.Length != scanned))
            {
                scanned = loaded.Length;
                var map = new Dictionary<string, Type>();
                foreach (var asm in loaded)
                {
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException x) { types = x.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types.Where(t => typeof(View).IsAssignableFrom(t)))
                        if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                            map[r.Name.Replace('/', '.')] = t;
                }
                registered = map;
            }
            return registered.TryGetValue(element, out var found) ? found : null;
        }
    }
}
