// Stands in for the Pollfish SDK's main class (com.pollfish.main.PollFish), which the Pollfish
// binding names but does not hold. The survey's reward and the user's eligibility come from
// Sdks.SdkSettings; callbacks reach the listener interfaces that the activity implements, later on
// the UI thread, as the real SDK's do.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Com.Pollfish.Classes;
using Com.Pollfish.Interfaces;

namespace Com.Pollfish.Main
{
    public static class PollFish
    {
        public class ParamsBuilder
        {
            internal readonly string ApiKey;
            internal bool Release, Custom;
            internal string Uuid;

            public ParamsBuilder(string apiKey) { ApiKey = apiKey; }
            public ParamsBuilder ReleaseMode(bool releaseMode) { Release = releaseMode; return this; }
            public ParamsBuilder CustomMode(bool customMode) { Custom = customMode; return this; }
            public ParamsBuilder RequestUUID(string requestUuid) { Uuid = requestUuid; return this; }
            public ParamsBuilder Build() => this;
        }

        sealed class Survey : SurveyInfo
        {
            public Survey(int rewardValue) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { RewardValue = rewardValue; }
            public override int RewardValue { get; set; }
        }

        static readonly object gate = new object();
        static Handler UiThread => new Handler(Looper.MainLooper);
        static Activity activity;
        static Survey survey;

        /// <summary>A survey is loaded and not yet taken.</summary>
        public static bool IsPollfishPresent { get { lock (gate) return survey != null; } }

        public static void InitWith(Activity activity, ParamsBuilder builder)
        {
            Survey received;
            lock (gate)
            {
                PollFish.activity = activity;
                survey = received = new Survey(Sdks.SdkSettings.PollfishRewardValue);
            }
            UiThread.Post(() => (activity as IPollfishReceivedSurveyListener)?.OnPollfishSurveyReceived(received));
        }

        /// <summary>Runs the survey: completed and closed, or (user not eligible) not eligible and closed.</summary>
        public static void Show()
        {
            Activity host;
            Survey taken;
            lock (gate)
            {
                if (survey == null || activity == null)
                    return;
                host = activity;
                taken = survey;
                survey = null;
            }
            bool eligible = Sdks.SdkSettings.PollfishUserEligible;
            UiThread.Post(() =>
            {
                if (eligible)
                    (host as IPollfishCompletedSurveyListener)?.OnPollfishSurveyCompleted(taken);
                else
                    (host as IPollfishUserNotEligibleListener)?.OnUserNotEligible();
                (host as IPollfishClosedListener)?.OnPollfishClosed();
            });
        }

        /// <summary>Hides the Pollfish panel; the stand-in draws none (the app shows the survey with Show).</summary>
        public static void Hide()
        {
        }
    }
}
