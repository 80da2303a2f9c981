// Stands in for Google Play services (Xamarin.GooglePlayServices.Basement/Base/Ads.Identifier):
// the services are present, and the install has one advertising id.
using System;
using Android.Content;

namespace Android.Gms.Common
{
    public sealed class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
    }

    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();
        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
    }
}

namespace Android.Gms.Common.Apis
{
    public abstract class GoogleApiClient : Java.Lang.Object { }
}

// A namespace the app names in a `using` and takes nothing from.
namespace Android.Gms.Ads { internal static class Placeholder { } }

namespace Android.Gms.Ads.Identifier
{
    public static class AdvertisingIdClient
    {
        static readonly Info info = new Info(Guid.NewGuid().ToString());

        public sealed class Info : Java.Lang.Object
        {
            internal Info(string id) { Id = id; }
            public string Id { get; }
        }

        /// <summary>This install's advertising id (a blocking call, kept off the UI thread by its callers).</summary>
        public static Info GetAdvertisingIdInfo(Context context) => info;
    }
}
