// Stands in for a person's phone with the app installed: starts the server stand-in, maps the app's
// hosts to it and drives the phone (Handset.Phone) by commands. The phone program and the tests use it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Handset;
using Server;

namespace Device
{
    public sealed class PhoneSession : IDisposable
    {
        /// <summary>Every host the app's code names; they all reach the server stand-in.</summary>
        public static readonly string[] AppHosts =
        {
            "api.mirodor.example", "mirodorapicore.example", "api.cint.com", "www.your-surveys.com", "staging.rtymgt.com",
            "panel-feed.example", "api.panel.example", "www.offertoro.com", "ip-api.com"
        };

        /// <summary>A fresh install on a fresh server (port 0: a free one); extra hosts map too.
        /// androidId: the phone's Android id (null: a new random one).</summary>
        public PhoneSession(IEnumerable<string> extraHosts = null, string androidId = null)
        {
            Server = ServerHost.Start(0);
            Phone = Phone.Start(Assembly.Load("AlviNix"), Server.Port, AppHosts.Concat(extraHosts ?? Enumerable.Empty<string>()), () => Server.InFlight, androidId);
        }

        public ServerHost Server { get; }
        public Phone Phone { get; }
        public Activity CurrentActivity => Phone.CurrentActivity;
        public IReadOnlyList<string> Events => Phone.Events;

        /// <summary>Starts the MainLauncher activity (or the given one); answers the screen.</summary>
        public string Launch(Type activity = null) => Phone.Launch(activity);
        public string Run(string command) => Phone.Run(command);
        public string Screen() => Phone.Screen();
        public string Tap(string target) => Phone.Tap(target);
        public string Type(string id, string text) => Phone.Type(id, text);
        public string Select(string id, string item) => Phone.Select(id, item);
        public string Check(string id) => Phone.Check(id);
        public string Menu(string title) => Phone.Menu(title);
        public string Swipe(string id) => Phone.Swipe(id);
        public string Scratch(string id, float percent) => Phone.Scratch(id, percent);
        public string Back() => Phone.Back();
        public string Wait(double seconds) => Phone.Wait(seconds);
        public View Find(string id) => Phone.Find(id);

        public void Dispose()
        {
            Phone.Stop();
            Server.Dispose();
        }
    }
}
