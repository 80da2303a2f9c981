using System;
using Device;
using PanelistsClass;

namespace AlviNix.Tests
{
    /// <summary>
    /// Each test is a fresh install on a fresh server stand-in. The app keeps its state in General's
    /// statics, as one phone process does, so the few that carry over between tests start over.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly PhoneSession Phone;

        protected AppTest()
        {
            General.IntroScreen = 1;
            General.reward_amount = 0;
            General.survey_current_id = 0;
            General.CINTLastEventId = 0;
            General.survey_cint_resultRespondentQuotas = null;
            General.lastClickTime = 0;
            General.reward_counter_video = 0;
            General.ScratchRewardsQtsWiningTimes = 0;
            General.ScratchRewardsPointsWiningTimes = 0;
            AdManager.adColony = null;
            Sdks.SdkSettings.AdColonyFills = true;
            Phone = new PhoneSession();
        }

        protected Server.ServerState Server => Phone.Server.State;

        /// <summary>Starts the app and skips the intro to the dashboard.</summary>
        protected string Dashboard()
        {
            Phone.Launch();
            Phone.Tap("btn_need_more_ref");
            return Phone.Tap("btn_next");
        }

        public void Dispose() => Phone.Dispose();
    }
}
