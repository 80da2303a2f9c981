// Stands in for Xamarin.Essentials: Platform, Vibration (through the phone's vibrator service) and
// Geolocation/Geocoding, which answer from the phone's place in Sdks.SdkSettings.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        internal static Activity CurrentActivity;

        public static void Init(Activity activity, Bundle bundle) { CurrentActivity = activity; }

        /// <summary>Ends the permission requests that wait for this answer; the stand-ins make none.</summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
    }

    public static class Vibration
    {
        public static void Vibrate(double duration)
        {
            var vibrator = (Vibrator)Application.Context.GetSystemService(Context.VibratorService);
            vibrator.Vibrate((long)duration);
        }
    }

    public enum GeolocationAccuracy { Medium = 3 }

    public class GeolocationRequest
    {
        internal readonly GeolocationAccuracy DesiredAccuracy;
        public GeolocationRequest(GeolocationAccuracy accuracy) { DesiredAccuracy = accuracy; }
    }

    public class Location
    {
        internal Location(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
    }

    public class Placemark
    {
        public string CountryCode { get; internal set; }
        public string PostalCode { get; internal set; }
    }

    public static class Geolocation
    {
        public static Task<Location> GetLocationAsync(GeolocationRequest request) =>
            Task.FromResult(new Location(Sdks.SdkSettings.Latitude, Sdks.SdkSettings.Longitude));
    }

    public static class Geocoding
    {
        /// <summary>The phone's place when asked about its own position (within about 1 km), else none known.</summary>
        public static Task<IEnumerable<Placemark>> GetPlacemarksAsync(double latitude, double longitude)
        {
            var found = new List<Placemark>();
            if (Math.Abs(latitude - Sdks.SdkSettings.Latitude) < 0.01 && Math.Abs(longitude - Sdks.SdkSettings.Longitude) < 0.01)
                found.Add(new Placemark { CountryCode = Sdks.SdkSettings.CountryCode, PostalCode = Sdks.SdkSettings.PostalCode });
            return Task.FromResult<IEnumerable<Placemark>>(found);
        }
    }
}
