/*
 * Shows a list of survey offers fetched from a remote panel and, when the user comes back from a
 * survey, settles that survey's outcome. OnCreate works out the user's country and wires the sort
 * spinner. OnResume then either loads the list, through LoadYSurveys on a worker task and
 * GetCintsurveys to build the rows, or, while a survey id is still pending, polls panel events and
 * records a completion, screen-out or rejection before opening CongratulationsActivity. Much of
 * the state lives in General statics shared with other screens, such as survey_current_id,
 * survey_is_Cint and the reward fields. Encrypt and Decrypt turn a number into a six-character
 * code used in each survey link, and back.
 */
using ApiBridge;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.DrawerLayout.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Google.Android.Material.Navigation;
using Newtonsoft.Json;
using PanelistsClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace AlviNix
{
    /// <summary>
    /// Registered through this attribute as a portrait-only screen that is not the launcher entry.
    /// </summary>
    [Activity(Label = "Surveys", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class YourSurveysActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// True while a load runs; spinner_ItemSelected checks it so it does not start a second
        /// LoadYSurveys, and LoadYSurveys clears it however it ends.
        /// </summary>
        bool LoadingSurveys;
        DateTime SurveyStart;
        /// <summary>
        /// Rows built by GetCintsurveys; the item-click handler indexes this array directly by row
        /// position.
        /// </summary>
        MySurvey[] listItems;
        Context context;
        SwipeRefreshLayout refresher;
        RecyclerView mRecycleView;
        RecyclerView.LayoutManager mLayoutManager;
        surveysAdapter mAdapter;
        /// <summary>
        /// Created on OnResume's load path and replaced on each pull-to-refresh;
        /// spinner_ItemSelected and LoadYSurveys both show or hide it.
        /// </summary>
        ProgressDialog progress;
        /// <summary>
        /// While false, LoadYSurveys fetches the survey list; RefreshLayout_Refresh sets it back to
        /// false before reloading.
        /// </summary>
        bool MirodorSurveyAvailable;
        /// <summary>
        /// Opportunities from the last fetch, in the order chosen by the sort option;
        /// GetCintsurveys reads them by index.
        /// </summary>
        private List<JsonYCintSurvey> resultSurveyOpportunities;
        private string[] sampleQuestions;
        private string[] failureReason;
        /// <summary>
        /// Digit alphabet for Encrypt and Decrypt: 57 characters, so codes are in base 57, with '3'
        /// as digit zero.
        /// </summary>
        private string alphanums = "3456789abcdefghklmnopqrstuvwxyzQWERTYUIOPLKJHGFDSAZXCVBNM";
        /// <summary>
        /// Encrypt pads every code to this many digits, and Decrypt returns -1 for any other
        /// length.
        /// </summary>
        private const int codeLen = 6; // length of code to be returned
        /// <summary>
        /// Sets up the toolbar, drawer and list and works out the user's country; the list itself
        /// is loaded in OnResume, which runs after this.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Clears task and click state shared with other screens before the layout is built.
            General.ActionTaskID = 0;
            General.survey_click = 0;
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main_survey);
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            AndroidX.DrawerLayout.Widget.DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);
            context = this;
            string tmpCountry = "";
            string tmpZip = "";
            try
            {
                // The device region is only the starting value; it is replaced by the IP lookup
                // result when one is returned for a signed-in user (user_id not 0).
                tmpCountry = RegionInfo.CurrentRegion.TwoLetterISORegionName;
                General.IPDataIPINFO result = General.GetPublicIpAddress();

                if (result != null && General.user_id != 0)
                {
                    tmpCountry = result.countryCode;
                    tmpZip = result.zip;
                    General.user_zip = tmpZip;
                    General.user_country_code = tmpCountry;
                    General.user_country_id = General.GetCountryIdByCode(tmpCountry);
                }
                else
                {
                    // Country id 0 is used when there is no lookup result or no signed-in user,
                    // and also when the lookup throws.
                    General.user_country_id = 0;
                }
            } catch (Exception ex)
            {
                General.user_country_id = 0;
            }
            // With no pending survey, a freshly created activity takes OnResume's list-loading
            // branch rather than the survey-settling branch.
            General.survey_current_id = 0; 
            mRecycleView = FindViewById<RecyclerView>(Resource.Id.youMattersList);
            mLayoutManager = new LinearLayoutManager(context, LinearLayoutManager.Vertical, false);
            mRecycleView.SetLayoutManager(mLayoutManager);
            Spinner spinner = FindViewById<Spinner>(Resource.Id.sortbyspinner);
            // The handler is attached before the adapter is set, and it relies on progress, which
            // only OnResume creates.
            spinner.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinner_ItemSelected);
            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.SortBy_array, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;
        }
        /// <summary>
        /// Reloads the list sorted by the chosen item's text unless a load is already running; the
        /// load runs off the UI thread through Task.Run.
        /// </summary>
        void spinner_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            if (!LoadingSurveys)
            {
                Spinner spinner = (Spinner)sender;
                progress.Show();
                Task.Run(() => LoadYSurveys(spinner.GetItemAtPosition(e.Position).ToString()));
            }
        }
        /// <summary>
        /// Two paths: if a survey id is pending and the click flag is 0, that survey's outcome is
        /// settled and the user is sent on to CongratulationsActivity or shown a popup; otherwise
        /// the list is loaded again.
        /// </summary>
        protected override void
        OnResume()
        {
            base.OnResume();
            if (General.survey_current_id != 0 && General.survey_click == 0)
            {
                // Panel-tracked surveys are settled by polling the panel's event feed; other
                // surveys take the else branch and are recorded without any outcome check.
                if (General.survey_is_Cint)
                {
                    refresher = FindViewById<SwipeRefreshLayout>(Resource.Id.refresher);
                    refresher.Refreshing = true;
                    // Blocks the calling thread for two seconds before the event feed is polled.
                    Thread.Sleep(2000);
                    try
                    {
                        List<JsonCintEvents> resultEvents;
                        List<JsonCintEvents> resultEventsAll = new List<JsonCintEvents>();
                        // Pages through events after CINTLastEventId, 50 at a time, moving the
                        // cursor to the last id of each non-empty page, and stops at a page
                        // shorter than 50. For example, 120 new events come as pages of 50, 50 and
                        // 20; exactly 100 give a third, empty page that leaves the cursor
                        // unchanged.
                        do
                        {
                            resultEvents = JsonConvert.DeserializeObject<List<JsonCintEvents>>(General.jsonCintGETPanel("/events?limit=50&since=" + General.CINTLastEventId, "application/json", "GET", ""));
                            if (resultEvents.Count > 0)
                            {
                                General.CINTLastEventId = Convert.ToInt64(resultEvents[resultEvents.Count - 1].id);
                                resultEventsAll.AddRange(resultEvents);
                            }
                        } while (resultEvents.Count >= 50);
                        // Saving the cursor means later polls skip every event already read,
                        // including events for other projects.
                        Global.SetValue("CINTLastEventId", General.CINTLastEventId.ToString());
                        var SuccessEvents = new List<JsonCintEvents>();
                        var ScreenOutEvents = new List<JsonCintEvents>();
                        var BadEvents = new List<JsonCintEvents>();
                        // Only status-change events for this user's panelist id count. Each
                        // recognised status costs one extra respondent lookup so the event can be
                        // matched to survey_current_id; events for other projects are dropped.
                        foreach (var Event in resultEventsAll)
                        {
                            if (Event.type == "respondentstatuschange")
                            {
                                if (Convert.ToInt32(Event.content.respondent_status.panelist_id) == General.user_cint_id)
                                {
                                    if (Event.content.respondent_status.new_status == "Complete")
                                    {
                                        JsonCintPanelRespondent EventRespondent = JsonConvert.DeserializeObject<JsonCintPanelRespondent>(General.jsonCintGETPanel("/respondents/" + Event.content.respondent_status.respondent_guid, "application/json", "GET", ""));
                                        if (EventRespondent.panel_respondent.project_id == General.survey_current_id)
                                        {
                                            SuccessEvents.Add(Event);
                                        }
                                    }
                                    else if (
                                        Event.content.respondent_status.new_status == "QuotaFull"
                                     || Event.content.respondent_status.new_status == "QualityTerminate"
                                     || Event.content.respondent_status.new_status == "EarlyScreenout"
                                     || Event.content.respondent_status.new_status == "SurveyClosed"
                                    )
                                    {
                                        JsonCintPanelRespondent EventRespondent = JsonConvert.DeserializeObject<JsonCintPanelRespondent>(General.jsonCintGETPanel("/respondents/" + Event.content.respondent_status.respondent_guid, "application/json", "GET", ""));
                                        if (EventRespondent.panel_respondent.project_id == General.survey_current_id)
                                        {
                                            ScreenOutEvents.Add(Event);
                                        }
                                    } // BadGeoip / RelevantIdFraudulent / BadProjectToken / Fraudulent
                                    else if (
                                        Event.content.respondent_status.new_status == "BadGeoip"
                                     || Event.content.respondent_status.new_status == "RelevantIdFraudulent"
                                     || Event.content.respondent_status.new_status == "BadProjectToken"
                                     || Event.content.respondent_status.new_status == "Fraudulent"
                                    )
                                    {
                                        JsonCintPanelRespondent EventRespondent = JsonConvert.DeserializeObject<JsonCintPanelRespondent>(General.jsonCintGETPanel("/respondents/" + Event.content.respondent_status.respondent_guid, "application/json", "GET", ""));
                                        if (EventRespondent.panel_respondent.project_id == General.survey_current_id)
                                        {
                                            BadEvents.Add(Event);
                                        }
                                    }
                                    else
                                    {
                                        // Statuses outside the three groups are only written to
                                        // the console.
                                        System.Console.WriteLine(" new_status " + Event.content.respondent_status.new_status);
                                    }
                                }
                            }
                        }
                        refresher.Refreshing = false;
                        // Outcome priority: any completion beats screen-outs, and screen-outs beat
                        // rejections; if none match, a popup reports that no survey was attempted.
                        if (SuccessEvents.Count > 0)
                        {
                            //** If Success, then credit the user
                            JsonWebSurveysUsers SurveyUserRecord = new JsonWebSurveysUsers();
                            // Records the survey against the user with a POST to /websurveysUsers;
                            // the reward fields are left as they were set before the survey began.
                            SurveyUserRecord.userid = General.user_id;
                            SurveyUserRecord.websurveysid = General.survey_current_id;
                            string JSON = JsonConvert.SerializeObject(SurveyUserRecord);
                            string URI = General.APIaddress + "/websurveysUsers";
                            JsonWebSurveysUsers _Result1 = JsonConvert.DeserializeObject<JsonWebSurveysUsers>(GeneralModule.jsonPOST(URI, JSON, false));

                            //** Increment Quality Score of User
                            try
                            {
                                // The quality score is read, increased by one and written back
                                // with PUT; any failure here is caught and ignored, so the user
                                // still reaches the congratulations screen.
                                URI = General.APIaddress + "/user/" + General.user_id;
                                JsonUser _QS = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(URI, false));
                                _QS.qualityscore += 1;
                                string JSON_QS = JsonConvert.SerializeObject(_QS);
                                JsonUser _QsN = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(URI, JSON_QS, false));
                            }
                            catch (Exception ex)
                            {

                            }
                            //** Update the Badge because this is first survey
                            Global.SetValueBoolean("badge_first_survey", true);
                            // Cleared before leaving so that the next OnResume does not settle the
                            // same survey again.
                            General.survey_current_id = 0;
                            this.StartActivity(new Intent(this, typeof(CongratulationsActivity)));
                            this.Finish();

                        }
                        else if (ScreenOutEvents.Count > 0)
                        {
                            JsonWebSurveysUsers SurveyUserRecord = new JsonWebSurveysUsers();
                            SurveyUserRecord.userid = General.user_id;
                            SurveyUserRecord.websurveysid = General.survey_current_id;
                            string JSON = JsonConvert.SerializeObject(SurveyUserRecord);
                            string URI = General.APIaddress + "/websurveysUsers";
                            JsonWebSurveysUsers _Result1 = JsonConvert.DeserializeObject<JsonWebSurveysUsers>(GeneralModule.jsonPOST(URI, JSON, false));
                            General.survey_current_id = 0;
                            // A screen-out still earns 5 tokens, shown with the screened-out text.
                            General.reward_amount = 5;
                            General.reward_type = General.RewardType.Tokens;
                            General.reward_text = this.GetString(Resource.String.ScreenedOutSurvey);
                            this.StartActivity(new Intent(this, typeof(CongratulationsActivity)));
                            this.Finish();
                        }
                        else if (BadEvents.Count > 0)
                        {
                            JsonWebSurveysUsers SurveyUserRecord = new JsonWebSurveysUsers();
                            SurveyUserRecord.userid = General.user_id;
                            SurveyUserRecord.websurveysid = General.survey_current_id;
                            string JSON = JsonConvert.SerializeObject(SurveyUserRecord);
                            string URI = General.APIaddress + "/websurveysUsers";
                            JsonWebSurveysUsers _Result1 = JsonConvert.DeserializeObject<JsonWebSurveysUsers>(GeneralModule.jsonPOST(URI, JSON, false));
                            General.survey_current_id = 0;
                            // Rejected statuses earn 1 token and lower the quality score by one.
                            General.reward_amount = 1;
                            General.reward_type = General.RewardType.Tokens;
                            General.reward_text = this.GetString(Resource.String.ScreenedOutSurvey);
                            //** Decrement quality score
                            try
                            {
                                URI = General.APIaddress + "/user/" + General.user_id;
                                JsonUser _QS = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(URI, false));
                                _QS.qualityscore -= 1;
                                string JSON_QS = JsonConvert.SerializeObject(_QS);
                                JsonUser _QsN = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(URI, JSON_QS, false));
                            }
                            catch (Exception ex)
                            {

                            }
                            this.StartActivity(new Intent(this, typeof(CongratulationsActivity)));
                            this.Finish();
                        }
                        else
                        {
                            // With no matching event the pending id is cleared and the activity
                            // stays open behind the popup, whose button then finishes it.
                            General.survey_current_id = 0;
                            RunOnUiThread(() =>
                            {
                                ShowPopup(this.GetString(Resource.String.no_survey_attempted), Resource.Drawable.sad);
                            });
                        }
                    } catch (Exception ex)
                    {
                        // Any exception while polling or posting shows the same no-attempt popup.
                        RunOnUiThread(() =>
                        {
                            ShowPopup(this.GetString(Resource.String.no_survey_attempted), Resource.Drawable.sad);
                        });
                    }
                } else
                {
                    // Non-panel surveys are recorded with status 1 and earn 1 token under the
                    // no-attempt text, with no outcome check.
                    General.reward_amount = 1;
                    General.reward_type = General.RewardType.Tokens;
                    General.reward_text = this.GetString(Resource.String.no_survey_attempted);
                    JsonWebSurveysUsers SurveyUserRecord = new JsonWebSurveysUsers();
                    SurveyUserRecord.userid = General.user_id;
                    SurveyUserRecord.websurveysid = General.survey_current_id;
                    SurveyUserRecord.status = 1;
                    string JSON = JsonConvert.SerializeObject(SurveyUserRecord);
                    string URI = General.APIaddress + "/websurveysUsers";
                    JsonWebSurveysUsers _Result1 = JsonConvert.DeserializeObject<JsonWebSurveysUsers>(GeneralModule.jsonPOST(URI, JSON, false));
                    General.survey_current_id = 0;
                    Global.SetValueBoolean("badge_first_survey", true);
                    this.StartActivity(new Intent(this, typeof(CongratulationsActivity)));
                    this.Finish();
                }
            }
            else
            {
                // Users with no stored gender are sent to the demographics screen first; because
                // Finish comes first, this screen is not kept behind it.
                if (General.user_gender == "")
                {
                    this.Finish();
                    this.StartActivity(new Intent(this, typeof(UserDemographicActivity)));
                    return;
                }
                refresher = FindViewById<SwipeRefreshLayout>(Resource.Id.refresher);
                // Removing before adding leaves exactly one Refresh handler, even though OnResume
                // runs on every return to the activity.
                refresher.Refresh -= RefreshLayout_Refresh;
                refresher.Refresh += RefreshLayout_Refresh;
                progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage(this.GetString(Resource.String.loading_surveys));
                progress.SetCancelable(false);
                progress.Show();
                // Marked before the load starts, so the spinner's first selection doesn't start a
                // second load beside it.
                LoadingSurveys = true;
                Task.Run(() => LoadYSurveys());
            }
        }
        /// <summary>
        /// Runs on a pool thread from Task.Run, so every view or dialog change is posted through
        /// RunOnUiThread. It fetches opportunities for the user's email, sorts them by sortby,
        /// builds the rows in GetCintsurveys and then attaches mAdapter to the list.
        /// </summary>
        async Task LoadYSurveys(string sortby = "")
        {
            LoadingSurveys = true;
            try
            {
                if (!MirodorSurveyAvailable)
                {
                    RunOnUiThread(() =>
                    {
                        progress.SetMessage(this.GetString(Resource.String.loading_CintSurveys));
                    });
                    string Url = General.CINTYurl + General.user_email;
                    JsonYCint JsonYCint = JsonConvert.DeserializeObject<JsonYCint>(General.jsonYSGETPanel(Url, "application/json", "GET", ""));
                    resultSurveyOpportunities = JsonYCint.surveys;
                    // sortby is the spinner item's text; any other text, including the empty
                    // default used by OnResume and refresh, falls back to cpi descending, the same
                    // as Highest Paying.
                    if (sortby == "Highest Paying")
                    {
                        resultSurveyOpportunities = resultSurveyOpportunities.OrderByDescending(foo => foo.cpi).ToList(); //** Highest Paying
                    }
                    else if (sortby == "Best Performing")
                    {
                        resultSurveyOpportunities = resultSurveyOpportunities.OrderByDescending(foo => foo.conversion_rate).ToList(); //** Best Performing - CR
                    }
                    else if (sortby == "Shortest Time")
                    {
                        resultSurveyOpportunities = resultSurveyOpportunities.OrderBy(foo => foo.loi).ToList(); //** Shortest Time - LOI
                    }
                    else if (sortby == "Ending Soon")
                    {
                        resultSurveyOpportunities = resultSurveyOpportunities.OrderBy(foo => foo.remaining_completes).ToList(); //** Ending Soon
                    }
                    else
                    {
                        resultSurveyOpportunities = resultSurveyOpportunities.OrderByDescending(foo => foo.cpi).ToList(); //** Highest Paying
                    }
                    if (resultSurveyOpportunities.Count > 0)
                    {
                        RunOnUiThread(() =>
                        {
                            progress.SetMessage(this.GetString(Resource.String.preparing_surveys));
                        });
                    }
                    // Builds listItems and mAdapter; GetCintsurveys catches its own exceptions and
                    // shows a popup itself.
                    await GetCintsurveys();
                }
                // If GetCintsurveys built no adapter, for example for an empty list, mAdapter
                // keeps its earlier value (or null) here.
                RunOnUiThread(() =>
                {
                    progress.Hide();
                    mRecycleView.SetAdapter(mAdapter);
                });
            }
            catch (Exception ex)
            {
                // The flag is cleared here and again after the catch, so it ends up false however
                // the load ends.
                LoadingSurveys = false;
                RunOnUiThread(() =>
                {
                    progress.Hide();
                    ShowPopup(this.GetString(Resource.String.error_loading_surveys), Resource.Drawable.sad);
                });
            }
            LoadingSurveys = false;
        }
        /// <summary>
        /// Pull-to-refresh: shows a new progress dialog and starts a reload through a
        /// BackgroundWorker.
        /// </summary>
        private void RefreshLayout_Refresh(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage(this.GetString(Resource.String.loading_surveys));
                progress.SetCancelable(false);
                progress.Show();
            });
            MirodorSurveyAvailable = false;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += Work_DoWork;
            worker.RunWorkerCompleted += Work_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Stops only the pull indicator; the progress dialog stays up until LoadYSurveys hides it.
        /// </summary>
        private void Work_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            refresher.Refreshing = false;
        }

        /// <summary>
        /// Only posts a Task.Run to the UI thread and returns, so the worker completes almost at
        /// once while the real load continues on its own task.
        /// </summary>
        private void Work_DoWork(object sender, DoWorkEventArgs e)
        {
            RunOnUiThread(() =>
            {
                Task.Run(() => LoadYSurveys());
            });
        }

        /// <summary>
        /// Fills the fixed question and failure-code arrays; GetCintsurveys calls it each time the
        /// list is built.
        /// </summary>
        private void fetchQuestions()
        {
            this.sampleQuestions = new string[] { "Q1_1:What was your favorite vacation ever, and why?", "Q2_1:What are your 3 most important life accomplishments?", "Q3_1:What are your favorite kinds of pets and why?", "Q4_1:What is your favorite holiday and why?", "Q5_1:What is your favorite season of the year, and why?", "Q6_1:What is your favorite food, and why?", "Q7_1:What is your favorite style of music, and why?", "Q8_1:Where is your favorite spot to go and relax, and why?", "Q9_1:What is your favorite book, and why?", "Q10_1:What are 3 things you never leave the home without?" };
            this.failureReason = new string[] { "03", "04", "05", "06", "07", "08", "09", "10" };
        }


        /// <summary>
        /// Turns at most 30 opportunities into rows, each with a title, remaining-completes text,
        /// colour, a reward in thousandths and a tracking link. The link replaces SUBID in
        /// entry_link with Encrypt(project id + reward) and appends ssi2=user id and ssi3=project
        /// id,reward. The rows are then wrapped in a new surveysAdapter with a click handler.
        /// </summary>
        async Task GetCintsurveys()
        {
            fetchQuestions();
            try
            {
                surveys Source = new surveys();
                // Sized to every opportunity, but only indices below total_surveys are filled;
                // RemoveAllNulls trims the unfilled tail.
                listItems = new MySurvey[resultSurveyOpportunities.Count];

                int totalAvailable = 0;
                Random randNum = new Random();
                int total_surveys = resultSurveyOpportunities.Count;
                // For example, 45 opportunities give 30 rows and leave slots 30 to 44 null.
                if (total_surveys > 30)
                {
                    total_surveys = 30;
                }
                for (int i = 0; i < total_surveys; i++)
                {
                    bool foundCountry = true;
                    if (foundCountry)
                    {
                        totalAvailable++;
                        listItems[i] = new MySurvey();
                        listItems[i].mActionTaskID = resultSurveyOpportunities[i].project_id;
                        listItems[i].mTitle = resultSurveyOpportunities[i].name;
                        listItems[i].mDescription = "*Total Remain: " + resultSurveyOpportunities[i].remaining_completes.ToString() + ". " + this.GetString(Resource.String.yourmatters_survey_msg);
                        listItems[i].mcolor = "#34bcdf";
                        // Any platform entry equal to dt_mob turns the row into a purple DESKTOP
                        // row with the desktop message; the click handler keys on that title.
                        foreach (string platform in resultSurveyOpportunities[i].platform_types)
                        {
                            if (platform == "dt_mob")
                            {
                                listItems[i].mTitle = "DESKTOP";
                                listItems[i].mcolor = "#a266d7";
                                listItems[i].mDescription = " *Total Remain: " + resultSurveyOpportunities[i].remaining_completes.ToString() + ". " + this.GetString(Resource.String.yourmatters_survey_msg_desktop);
                            }
                        }
                        listItems[i].mStartDate = resultSurveyOpportunities[i].project_id.ToString();
                        listItems[i].mStatus = "ACTIVE";
                        listItems[i].mLength = resultSurveyOpportunities[i].remaining_completes.ToString();
                        // For example, cpi "2.00 USD" parses to 2.0, halves to 1.0 and becomes
                        // 1000. If parsing or conversion throws, a random value from 180 to 249 is
                        // used instead.
                        int rewardVal = 0;
                        try
                        {
                            rewardVal = randNum.Next(180, 250);
                            Console.WriteLine(resultSurveyOpportunities[i].project_id.ToString() + " - Price: " + resultSurveyOpportunities[i].cpi);
                            // InvariantCulture keeps '.' as the decimal separator whatever the
                            // device locale.
                            double dblCPI = double.Parse(resultSurveyOpportunities[i].cpi.Replace(" USD", ""), CultureInfo.InvariantCulture);
                            dblCPI = 50.0 * dblCPI / 100; //** 50% of our customer paid rate.
                            dblCPI = dblCPI * 1000;
                            Console.WriteLine("CYLEFEN: " + dblCPI.ToString());
                            rewardVal = Convert.ToInt32(dblCPI); //** to get amount, divide by 1000.
                        }
                        catch (Exception ex)
                        {
                            rewardVal = randNum.Next(180, 250);
                        }
                        // The cap of 5000 is reached by any cpi of 10 USD or more.
                        if (rewardVal > 5000)
                        {
                            rewardVal = 5000;
                        }
                        listItems[i].mAmount = rewardVal.ToString();
                        //** We should have the reward for the rest of the API.
                        string hashString = Encrypt((listItems[i].mActionTaskID + rewardVal));
                        //** Need to replace the event ID
                        listItems[i].mLink = resultSurveyOpportunities[i].entry_link.Replace("SUBID", hashString) + "&ssi2=" + General.user_id + "&ssi3=" + listItems[i].mActionTaskID + "," + rewardVal; //** add the last two fields for the link.

                    }
                }
                // With no rows, mAdapter is left unchanged and an error popup is shown.
                if (totalAvailable > 0)
                {
                    Source.surveysList = RemoveAllNulls(listItems);
                    mAdapter = new surveysAdapter(Source);
                    mAdapter.NotifyDataSetChanged();
                    // e is the row position. Rows 0 to total_surveys-1 are all filled and the
                    // nulls only follow them, so positions in the trimmed list match indices in
                    // listItems.
                    mAdapter.ItemClick += (sender, e) =>
                    {
                        // Desktop rows are not opened here; a mailto intent instead prefills an
                        // email to the user containing the URI-encoded link.
                        if (listItems[e].mTitle == "DESKTOP")
                        {
                            General.survey_current_id = 0;
                            var uri = Android.Net.Uri.Parse("mailto:" + General.user_email + "?subject=Mirodor Survey - Desktop&body=Please Complete this Survey on your Desktop Computer. Link: " + Android.Net.Uri.Encode(listItems[e].mLink) + " ");
                            var intent = new Intent(Intent.ActionView, uri);
                            StartActivity(intent);
                        }
                        else
                        {
                            // With survey_current_id at 0, the next OnResume takes the
                            // list-loading branch instead of settling this survey; the reward
                            // fields are set from this row.
                            General.survey_current_id = 0;
                            SurveyStart = System.DateTime.Now.AddSeconds(40);
                            General.survey_is_Cint = false;
                            General.reward_amount = Convert.ToDouble(listItems[e].mAmount);
                            General.reward_type = General.RewardType.Tokens;
                            General.reward_text = "CONGRATULATIONS!!";
                            var uri = Android.Net.Uri.Parse(listItems[e].mLink);
                            var intent = new Intent(Intent.ActionView, uri);
                            StartActivity(intent);
                        }
                    };
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        ShowPopup(this.GetString(Resource.String.error_loading_surveys), Resource.Drawable.sad);
                    });
                }

            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    ShowPopup(this.GetString(Resource.String.error_loading_surveys), Resource.Drawable.sad);
                });
            }
        }
        /// <summary>  
        /// Encrypt
        /// </summary>  
        /// <param name="num">number to encrypt</param>  
        /// <returns>the number as a six-character string over the alphanums alphabet</returns> 
        public string Encrypt(int num)
        {
            // Writes num in base 57 over alphanums, least significant digit first into digits,
            // then prepends each one so the code reads most significant first, padded with '3' to
            // six characters. For example, 1234 = 21*57 + 37 gives digits [37,21,0,0,0,0] and the
            // code "3333qU"; 0 gives "333333".
            int[] digits = new int[codeLen];
            int i = 0;
            while (num != 0)
            {
                digits[i] = num % alphanums.Length;
                num = num / alphanums.Length;
                i++;
            }
            string code = "";
            foreach (int digit in digits)
            {
                code = alphanums[digit] + code;
            }
            return code;
        }
        /// <summary>  
        /// Decrypt
        /// </summary>  
        /// <param name="str">number as a six-character string over the alphanums alphabet</param>  
        /// <returns>the decimal number from the encoded string</returns>  
        public int Decrypt(string str)
        {
            // Reverses Encrypt: for each character the running total is multiplied by 57 and the
            // character's index in alphanums is added, so "3333qU" gives 21*57 + 37 = 1234.
            if (str.Length != codeLen)
                return -1;
            long res = 0;
            foreach (var item in str.ToCharArray())
            {
                res *= alphanums.Length;
                res += alphanums.IndexOf(item);
            }
            // Convert.ToInt32 throws OverflowException for values above int.MaxValue, which six
            // base-57 digits can reach, since 57^6 is about 3.4e10.
            return Convert.ToInt32(res);
        }
        /// <summary>
        /// Drops the null slots and keeps the order; used to trim the unfilled tail of listItems.
        /// </summary>
        internal static MySurvey[] RemoveAllNulls(IEnumerable<MySurvey> surveys)
        {
            return surveys.Where(c => c != null).ToArray();
        }
        /// <summary>
        /// Shows a popup with the given text and drawable; its continue button dismisses it and
        /// finishes the current activity unless that is a MainActivity, so on this screen it closes
        /// the survey list.
        /// </summary>
        public void ShowPopup(string tmpText, int image)
        {
            View dialogView = this.LayoutInflater.Inflate(Resource.Layout.popup, null);
            var dialog = new Android.App.AlertDialog.Builder(this).Create(); //** We need Create() to get the AlertDialog, or popup will not appear until after resume.
            dialog.SetView(dialogView);
            // Touches outside the dialog are ignored; the continue button is what dismisses it and
            // finishes the activity.
            dialog.SetCanceledOnTouchOutside(false);
            ImageView tmpImage = dialogView.FindViewById<ImageView>(Resource.Id.thumbsup);
            tmpImage.SetImageResource(image);
            TextView displayText = dialogView.FindViewById<TextView>(Resource.Id.txtOpt);
            displayText.Text = tmpText;
            Button continueButton = dialogView.FindViewById<Button>(Resource.Id.btnOpt2);
            continueButton.Click += delegate
            {
                dialog.Dismiss();
                if (this.GetType() != typeof(MainActivity))
                {
                    this.Finish();
                }
            };
            dialog.Show();
        }

    }
}
