// Stands in for Firebase (Xamarin.Firebase.Common, .Iid, .Messaging): the app, this install's
// instance id token, and the topics it subscribes to.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Firebase
{
    public sealed class FirebaseApp : Java.Lang.Object
    {
        static FirebaseApp instance;
        public static FirebaseApp InitializeApp(Context context) => instance ??= new FirebaseApp();
    }
}

namespace Firebase.Iid
{
    public sealed class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();
        /// <summary>This install's token, made once.</summary>
        public string Token { get; } = Guid.NewGuid().ToString("N");
    }
}

namespace Firebase.Messaging
{
    public sealed class FirebaseMessaging : Java.Lang.Object
    {
        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();
        readonly HashSet<string> topics = new HashSet<string>();

        /// <summary>The topics this install is subscribed to.</summary>
        public IReadOnlyCollection<string> Topics { get { lock (topics) return new List<string>(topics); } }

        public void SubscribeToTopic(string topic) { lock (topics) topics.Add(topic); }
    }
}
