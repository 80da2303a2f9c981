// The stand-in settings of the SDK stand-ins in this project: what the outside services would
// decide on a real phone. A test may set them; the phone program may set them from its environment.
namespace Sdks
{
    public static class SdkSettings
    {
        /// <summary>Reward value of the Pollfish survey offered to the user.</summary>
        public static int PollfishRewardValue { get; set; } = 10;
        /// <summary>Whether Pollfish finds the user eligible when the survey is shown.</summary>
        public static bool PollfishUserEligible { get; set; } = true;
        /// <summary>Whether AdColony fills an interstitial request.</summary>
        public static bool AdColonyFills { get; set; } = true;
        /// <summary>Where the phone is, for Geolocation and Geocoding.</summary>
        public static double Latitude { get; set; } = 40.7506;
        public static double Longitude { get; set; } = -73.9972;
        public static string PostalCode { get; set; } = "10001";
        public static string CountryCode { get; set; } = "US";
    }
}
