/*
 * Shows a list of paid surveys and settles the outcome when the user returns from one. When
 * OnResume finds no survey in progress, LoadSurveys runs off the UI thread. It first asks the
 * app's API for web surveys. While MirodorSurveyAvailable stays false, it then fetches panel
 * opportunities through General.jsonCintGETPanel, sorts them by the spinner choice and builds a
 * surveysAdapter. Clicking an item stores the survey id, reward and survey_is_Cint in static
 * General fields and opens the link; panel surveys must pass screening calls first. When OnResume
 * later sees General.survey_current_id set, it looks up the outcome, records a found outcome on
 * the API and moves to CongratulationsActivity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Linq;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;
using Google.Android.Material.Navigation;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using ApiBridge;
using PanelistsClass;

namespace AlviNix
{
    /// <summary>
    /// Registered as a non-launcher activity locked to portrait; because the theme has no action
    /// bar, OnCreate installs toolbar2 as the support action bar.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SurveysActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Log tag used by the screening-request logs written from the panel survey click handler.
        /// </summary>
        String TAG = "PSK";
        /// <summary>
        /// True while LoadSurveys runs; spinner_ItemSelected ignores selections while it is set, so
        /// sort changes cannot start overlapping loads.
        /// </summary>
        bool LoadingSurveys = false;
        DateTime SurveyStart;
        /// <summary>
        /// Backing array for the list on screen; both click handlers index it by the clicked
        /// adapter position, so it must stay in the order the adapter shows.
        /// </summary>
        MySurvey[] listItems;
        Context context;
        AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout refresher;
        RecyclerView mRecycleView;
        RecyclerView.LayoutManager mLayoutManager;
        /// <summary>
        /// Adapter built by whichever loader ran last; LoadSurveys attaches it to the RecyclerView
        /// on the UI thread.
        /// </summary>
        surveysAdapter mAdapter;
        /// <summary>
        /// Created in OnResume's list branch and again on pull-to-refresh; spinner_ItemSelected and
        /// LoadSurveys assume it already exists when they call Show, SetMessage or Hide.
        /// </summary>
        ProgressDialog progress;

        /// <summary>
        /// Set true when at least one web survey matches the user's country, and LoadSurveys then
        /// skips the panel query. Only RefreshLayout_Refresh resets it, so later spinner reloads
        /// keep showing web surveys.
        /// </summary>
        bool MirodorSurveyAvailable = false;

        /// <summary>
        /// Unsorted panel opportunities from the last query.
        /// </summary>
        List<JsonCintPanelSurveyOpportunities> resultSurveyOpportunities;

        /// <summary>
        /// The same opportunities sorted by the spinner choice; GetCintsurveys builds its list from
        /// this copy, not the unsorted one.
        /// </summary>
        List<JsonCintPanelSurveyOpportunities> resultSurveyOpportunitiesOrder;

        /// <summary>
        /// Each entry has the form id:question; the click handler splits on ':' to send the id and
        /// show the question as a hint.
        /// </summary>
        String[] sampleQuestions;

        /// <summary>
        /// Failure-reason codes that make the panel click handler refuse a survey; filled by
        /// fetchQuestions.
        /// </summary>
        String[] failureReason;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Both ids are cleared here (survey_current_id just below), so a freshly created
            // activity takes OnResume's list-loading branch, not the survey-result branch.
            General.ActionTaskID = 0;
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_surveys);
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar2);
            SetSupportActionBar(toolbar);
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // The toggle ties the toolbar's drawer icon to the drawer; SyncState makes the icon
            // match the drawer's current open or closed state.
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);
            context = this;
            General.survey_current_id = 0;

            mRecycleView = FindViewById<RecyclerView>(Resource.Id.myRecycleView);
            // A vertical, non-reversed list, so items appear in the order of listItems.
            mLayoutManager = new LinearLayoutManager(context, LinearLayoutManager.Vertical, false);
            mRecycleView.SetLayoutManager(mLayoutManager);

            Spinner spinner = FindViewById<Spinner>(Resource.Id.spinner);
            // Attached before the adapter is set, so this handler also receives the spinner's
            // initial selection event.
            spinner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_ItemSelected);
            // Labels come from the sort_array resource; LoadSurveys compares the selected text
            // against literal English labels, so the resource strings and those literals must
            // match.
            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.sort_array, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;
        }

        /// <summary>
        /// Reloads the list with the chosen sort label. It relies on progress having been created
        /// in OnResume, and it does nothing while a load is already running.
        /// </summary>
        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (!LoadingSurveys)
            {           
                Spinner spinner = (Spinner)sender;               
                progress.Show();
                // GetItemAtPosition returns the label text, for example 'Shortest Time', which
                // LoadSurveys maps to an ordering; any label it doesn't know falls back to highest
                // pay.
                Task.Run(() => LoadSurveys(spinner.GetItemAtPosition(e.Position).ToString()));             
            }
        }

        /// <summary>
        /// Has two modes: a nonzero General.survey_current_id means the user is returning from a
        /// survey opened by an item click, so its outcome is settled; otherwise the list is loaded.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (General.survey_current_id != 0)
            {
                // survey_is_Cint was set by the click handler that opened the survey and decides
                // whether the outcome is read from the panel event feed.
                if (General.survey_is_Cint)
                {
                    refresher = FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.refresher);
                    refresher.Refreshing = true;
                    // Waits two seconds on the calling thread, with the refresh indicator showing,
                    // before polling the event feed.
                    System.Threading.Thread.Sleep(2000);
                    try
                    {
                        List<JsonCintEvents> resultEvents;
                        List<JsonCintEvents> resultEventsAll = new List<JsonCintEvents>();
                        // Pages through the event feed 500 at a time, starting after the last
                        // stored event id; a full page means more may follow. For example, 1,200
                        // new events arrive as pages of 500, 500 and 200, and the loop stops after
                        // the third page.
                        do
                        {
                            resultEvents = JsonConvert.DeserializeObject<List<JsonCintEvents>>(General.jsonCintGETPanel("/events?limit=500&since=" + General.CINTLastEventId, "application/json", "GET", ""));
                            if (resultEvents.Count > 0)
                            {
                                // Moves the cursor to the last event's id, so the next page, and
                                // the next resume, start after it.
                                General.CINTLastEventId = Convert.ToInt64(resultEvents[resultEvents.Count - 1].id);
                                resultEventsAll.AddRange(resultEvents);
                            }
                        }
                        while (resultEvents.Count >= 500);

                        // Persisted so events already read are skipped after a restart; they count
                        // as consumed even when none belongs to this survey.
                        Global.SetValue("CINTLastEventId", General.CINTLastEventId.ToString());

                        List<JsonCintEvents> jCEComplete = new List<JsonCintEvents>();
                        List<JsonCintEvents> jCEQuotaFull = new List<JsonCintEvents>();
                        List<JsonCintEvents> jCEFraudulent = new List<JsonCintEvents>();
                        // Only status-change events for this user's panelist id are considered.
                        // Each status in one of the three groups triggers a respondent lookup, and
                        // the event counts only when its project_id equals the current survey;
                        // other statuses are just logged.
                        foreach (var item in resultEventsAll)
                        {
                            if (item.type == "respondentstatuschange")
                            {
                                // A panelist_id that isn't numeric throws here and sends the whole
                                // outcome check to the outer catch.
                                if (Convert.ToInt32(item.content.respondent_status.panelist_id) == General.user_cint_id)
                                {
                                    if (item.content.respondent_status.new_status == "Complete")
                                    {
                                        var resultRespondents = JsonConvert.DeserializeObject<JsonCintPanelRespondent>(General.jsonCintGETPanel("/respondents/" + item.content.respondent_status.respondent_guid, "application/json", "GET", ""));
                                        if (resultRespondents.panel_respondent.project_id == General.survey_current_id)
                                        {
                                            jCEComplete.Add(item);
                                        }
                                    }
                                    else if (item.content.respondent_status.new_status == "QuotaFull" || item.content.respondent_status.new_status == "QualityTerminate" || item.content.respondent_status.new_status == "EarlyScreenout" || item.content.respondent_status.new_status == "SurveyClosed")
                                    {
                                        var resultRespondents = JsonConvert.DeserializeObject<JsonCintPanelRespondent>(General.jsonCintGETPanel("/respondents/" + item.content.respondent_status.respondent_guid, "application/json", "GET", ""));
                                        if (resultRespondents.panel_respondent.project_id == General.survey_current_id)
                                        {
                                            jCEQuotaFull.Add(item);
                                        }
                                    }
                                    else if (item.content.respondent_status.new_status == "BadGeoip" || item.content.respondent_status.new_status == "RelevantIdFraudulent" || item.content.respondent_status.new_status == "BadProjectToken" || item.content.respondent_status.new_status == "Fraudulent")
                                    {
                                        var resultRespondents = JsonConvert.DeserializeObject<JsonCintPanelRespondent>(General.jsonCintGETPanel("/respondents/" + item.content.respondent_status.respondent_guid, "application/json", "GET", ""));
                                        if (resultRespondents.panel_respondent.project_id == General.survey_current_id)
                                        {
                                            jCEFraudulent.Add(item);
                                        }
                                    }
                                    else
                                    {
                                        Console.WriteLine(" new_status " + item.content.respondent_status.new_status);
                                    }
                                }
                            }
                        }

                        // The groups are checked in order: a completion wins over quota and
                        // screen-out statuses, and those win over fraud statuses.
                        refresher.Refreshing = false;
                        if (jCEComplete.Count > 0)
                        {
                            // Records the user against this survey on the API. It then raises the
                            // quality score by one through a read-modify-write of the user record;
                            // a failure in the score update is ignored, so the user still reaches
                            // the congratulations screen.
                            var wSurveyUser = new JsonWebSurveysUsers();
                            wSurveyUser.userid = General.user_id;
                            wSurveyUser.websurveysid = General.survey_current_id;
                            var jsonSurveyUser = JsonConvert.SerializeObject(wSurveyUser);
                            string uriSurveyUser = General.APIaddress + "/websurveysUsers";
                            var resultUser = JsonConvert.DeserializeObject<JsonWebSurveysUsers>(GeneralModule.jsonPOST(uriSurveyUser, jsonSurveyUser, false));
                            try
                            {
                                uriSurveyUser = General.APIaddress + "/user/" + General.user_id;
                                var result1 = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(uriSurveyUser, false));
                                result1.qualityscore = result1.qualityscore + 1;
                                var jsonSend2 = JsonConvert.SerializeObject(result1);
                                var result2 = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(uriSurveyUser, jsonSend2, false));
                            }
                            catch (Exception)
                            {
                            }
                            // Sets the first-survey badge flag before leaving; this activity
                            // finishes so Back does not return to the settled survey.
                            Global.SetValueBoolean("badge_first_survey", true);
                            General.survey_current_id = 0;
                            this.StartActivity(new Intent(this, typeof(CongratulationsActivity)));
                            this.Finish();
                        }

                        else if (jCEQuotaFull.Count > 0)
                        {

                            // Quota-full and screen-out outcomes record the survey without a
                            // status and replace the reward stored at click time with a fixed 5.
                            var wSurveyUser = new JsonWebSurveysUsers();
                            wSurveyUser.userid = General.user_id;
                            wSurveyUser.websurveysid = General.survey_current_id;
                            var jsonSurveyUser = JsonConvert.SerializeObject(wSurveyUser);
                            string uriSurveyUser = General.APIaddress + "/websurveysUsers";
                            var resultUser = JsonConvert.DeserializeObject<JsonWebSurveysUsers>(GeneralModule.jsonPOST(uriSurveyUser, jsonSurveyUser, false));                          
                            General.survey_current_id = 0;
                            General.reward_amount = 5;
                            General.reward_type = General.RewardType.Mirodor;
                            General.reward_text = GetString(Resource.String.MirodorReward);

                            this.StartActivity(new Intent(this, typeof(CongratulationsActivity)));
                            this.Finish();
                        }
                        else if (jCEFraudulent.Count > 0)
                        {
                            // Fraud-type outcomes record the survey, set a reward of 1 and lower
                            // the quality score by one, again ignoring failures in the score
                            // update.
                            var wSurveyUser = new JsonWebSurveysUsers();
                            wSurveyUser.userid = General.user_id;
                            wSurveyUser.websurveysid = General.survey_current_id;
                            var jsonSurveyUser = JsonConvert.SerializeObject(wSurveyUser);
                            string uriSurveyUser = General.APIaddress + "/websurveysUsers";
                            var resultUser = JsonConvert.DeserializeObject<JsonWebSurveysUsers>(GeneralModule.jsonPOST(uriSurveyUser, jsonSurveyUser, false));

                            General.survey_current_id = 0;
                            General.reward_amount = 1;
                            General.reward_type = General.RewardType.Mirodor;
                            General.reward_text = GetString(Resource.String.MirodorReward);
                            try
                            {
                                uriSurveyUser = General.APIaddress + "/user/" + General.user_id;
                                var result1 = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(uriSurveyUser, false));
                                result1.qualityscore = result1.qualityscore - 1;
                                var jsonSend2 = JsonConvert.SerializeObject(result1);
                                var result2 = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(uriSurveyUser, jsonSend2, false));
                            }
                            catch (Exception)
                            {
                            }

                            this.StartActivity(new Intent(this, typeof(CongratulationsActivity)));
                            this.Finish();
                        }
                        else
                        {
                            // No matching event was found: the survey is cleared so the next
                            // resume loads the list, and the popup's OK button closes this
                            // activity.
                            General.survey_current_id = 0;
                            this.RunOnUiThread(() =>
                            {
                                ShowPopup(GetString(Resource.String.MirodorSurveryError), Resource.Drawable.warning);
                            });
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in polling or lookups lands here. survey_current_id is not
                        // cleared, so the next resume runs this branch again.
                        this.RunOnUiThread(() =>
                        {
                            ShowPopup(GetString(Resource.String.MirodorSurveryError), Resource.Drawable.warning);
                        });
                    }
                }
                else
                {
                    // Web surveys have no event feed, so returning from one counts as done: the
                    // survey is recorded with status 1, and a reward of 1 replaces the amount
                    // stored at click time.
                    General.reward_amount = 1;
                    General.reward_type = General.RewardType.Mirodor;
                    General.reward_text = GetString(Resource.String.MirodorSurveryError);

                    var wSurveyUser = new JsonWebSurveysUsers();
                    wSurveyUser.userid = General.user_id;
                    wSurveyUser.websurveysid = General.survey_current_id;
                    wSurveyUser.status = 1;
                    var jsonSurveyUser = JsonConvert.SerializeObject(wSurveyUser);
                    string uriSurveyUser = General.APIaddress + "/websurveysUsers";
                    var resultUser = JsonConvert.DeserializeObject<JsonWebSurveysUsers>(GeneralModule.jsonPOST(uriSurveyUser, jsonSurveyUser, false));

                    General.survey_current_id = 0;
                    Global.SetValueBoolean("badge_first_survey", true);
                    this.StartActivity(new Intent(this, typeof(CongratulationsActivity)));
                    this.Finish();
                }
            }
            else
            {
                // A user with no stored gender is sent to the demographics screen first; finishing
                // this activity keeps it off the back stack.
                if (General.user_gender == "")
                {
                    this.Finish();
                    this.StartActivity(new Intent(this, typeof(UserDemographicActivity)));
                }
                else
                {
                    refresher = FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.refresher);
                    // Removing the handler before adding it keeps exactly one subscription, since
                    // OnResume runs every time the activity returns to the foreground.
                    refresher.Refresh -= RefreshLayout_Refresh;
                    refresher.Refresh += RefreshLayout_Refresh;

                    // A new dialog that can't be cancelled is made on each resume; it stays up
                    // until LoadSurveys hides it.
                    progress = new ProgressDialog(this);
                    progress.Indeterminate = true;
                    progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                    progress.SetMessage(GetString(Resource.String.ChoosingSurveysMessage));
                    progress.SetCancelable(false);
                    progress.Show();

                    // Marked before the load starts, so the spinner's first selection doesn't
                    // start a second load beside it.
                    LoadingSurveys = true;
                    Task.Run(() => LoadSurveys());
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every UI change goes through RunOnUiThread. Web surveys
        /// are tried first; panel surveys are fetched only while MirodorSurveyAvailable is false,
        /// and sortby affects only the panel list.
        /// </summary>
        private async Task LoadSurveys(string sortby = "")
        {
            LoadingSurveys = true;

            try
            {
                // GetMirodorWebSurveys catches its own errors, so a failure there shows a popup
                // but does not stop this method.
                await GetMirodorWebSurveys();
               
                if (!MirodorSurveyAvailable)
                {
                    this.RunOnUiThread(() => { progress.SetMessage(GetString(Resource.String.SearchingForSurveysMessage)); });
                    resultSurveyOpportunities = JsonConvert.DeserializeObject<List<JsonCintPanelSurveyOpportunities>>(General.jsonCintGETPanel("/panelists/" + General.user_cint_id + "/survey_opportunities", "application/json", "GET", ""));
                    // Maps the label to an ordering: pay descending, incidence_rate ascending,
                    // length_of_interview ascending or estimated_remaining_completes ascending.
                    // For example, opportunities paying 2.0, 0.5 and 1.2 come out as 2.0, 1.2, 0.5
                    // under 'Highest Paying'.
                    if (sortby == "Highest Paying")
                    {
                        resultSurveyOpportunitiesOrder = resultSurveyOpportunities.OrderByDescending(foo => foo.indicative_cpi.amount).ToList();
                    }
                    else if (sortby == "Best Performing")
                    {
                        resultSurveyOpportunitiesOrder = resultSurveyOpportunities.OrderBy(foo => foo.incidence_rate).ToList();
                    }
                    else if (sortby == "Shortest Time")
                    {
                        resultSurveyOpportunitiesOrder = resultSurveyOpportunities.OrderBy(foo => foo.length_of_interview).ToList();
                    }
                    else if (sortby == "Ending Soon")
                    {
                        resultSurveyOpportunitiesOrder = resultSurveyOpportunities.OrderBy(foo => foo.estimated_remaining_completes).ToList();
                    }
                    else
                    {
                        // An empty sortby (the first load and pull-to-refresh) and any unknown
                        // label use the same order as 'Highest Paying'.
                        resultSurveyOpportunitiesOrder = resultSurveyOpportunities.OrderByDescending(foo => foo.indicative_cpi.amount).ToList();
                    }

                    // Respondent quotas are cached in a static General field and fetched only
                    // while it is null; GetCintsurveys reads their prices to work out rewards.
                    if (General.survey_cint_resultRespondentQuotas == null)
                    {
                        General.survey_cint_resultRespondentQuotas = JsonConvert.DeserializeObject<JsonCintPanelRespondentQuotas>(General.jsonCintGETPanel("/respondent_quotas", "application/json", "GET", ""));
                    }

                    if (resultSurveyOpportunities.Count > 0)
                    {
                        this.RunOnUiThread(() => { progress.SetMessage(GetString(Resource.String.GettingSurveysMessage)); });
                        if (General.survey_cint_resultRespondentQuotas == null)
                        {
                            General.survey_cint_resultRespondentQuotas = JsonConvert.DeserializeObject<JsonCintPanelRespondentQuotas>(General.jsonCintGETPanel("/respondent_quotas", "application/json", "GET", ""));
                        }
                    }
                    // Runs even when the opportunity list is empty; GetCintsurveys then fills
                    // nothing and shows the error popup.
                    await GetCintsurveys();
                }
                   
                // mAdapter is whichever adapter a loader built last; if neither built one during
                // this run, the earlier one is attached again.
                this.RunOnUiThread(() =>
                {
                    progress.Hide();
                    mRecycleView.SetAdapter(mAdapter);
                });

            }
            catch (Exception)
            {
                // Errors from the panel queries or the sorting land here; the popup's OK button
                // closes the activity.
                LoadingSurveys = false;
                this.RunOnUiThread(() => { progress.Hide(); ShowPopup(GetString(Resource.String.ErrorGettingSurveys), Resource.Drawable.warning); });
            }

            LoadingSurveys = false;
        }
        /// <summary>
        /// Fetches the user's web surveys from the app's API and, when any suit the user's country,
        /// builds the adapter and click handler from them.
        /// </summary>
        private async Task GetMirodorWebSurveys()
        {
            try
            {
                List<JsonWebSurveys> result = JsonConvert.DeserializeObject<List<JsonWebSurveys>>(GeneralModule.jsonGET(General.APIaddress + "/websurveys/" + General.user_id, false));
                // A null response shows the no-surveys popup only for users with a user_cint_id of
                // 0.
                if (result == null)
                {
                    if (General.user_cint_id == 0)
                    {
                        this.RunOnUiThread(() =>
                        {
                            ShowPopup(GetString(Resource.String.ThereAreNoSurveysMessage), Resource.Drawable.warning);
                        });
                    }
                }
                else
                {
                    surveys mList = new surveys();
                    // Sized to all returned surveys; entries for other countries stay null and
                    // RemoveAllNulls drops them. listItems is then reassigned to the filtered
                    // array, so click positions line up with it.
                    listItems = new MySurvey[result.Count];
                    for (int i = 0; i < result.Count; i++)
                    {
                        // A countryID of 0 makes a survey available in every country.
                        if (result[i].countryID == 0 || General.user_country_id == result[i].countryID)
                        {
                            listItems[i] = new MySurvey();
                            listItems[i].mActionTaskID = result[i].id;
                            listItems[i].mTitle = result[i].title;
                            listItems[i].mDescription = "";
                            listItems[i].mStartDate = "";
                            listItems[i].mStatus = "ACTIVE";
                            listItems[i].mLength = "3";
                            // Clamps the reward: above 5000 becomes 5000 and exactly 0 becomes 50,
                            // so 7200 shows as 5000 while 300 passes unchanged.
                            double amount;
                            try
                            {
                                amount = result[i].rewards;
                                if(amount>5000)
                                {
                                    amount = 5000;
                                }else if(amount==0)
                                {
                                    amount = 50;
                                }
                            }
                            catch (Exception)
                            {
                                amount = 50;
                            }
                            listItems[i].mAmount = amount.ToString();
                            // Every [userid_value] placeholder in the link is replaced with the
                            // user's id, tying the survey visit to this user.
                            listItems[i].mLink = result[i].link.Replace("[userid_value]", General.user_id.ToString());
                            listItems[i].mcolor = "#34bcdf";
                            MirodorSurveyAvailable = true;
                        }
                    }

                    listItems = RemoveAllNulls(listItems);
                    mList.surveysList = listItems;
                    mAdapter = new surveysAdapter(mList);
                    mAdapter.NotifyDataSetChanged();
                    // On click, the survey id, the listed reward and survey_is_Cint = false go
                    // into General before the link opens in an external viewer; OnResume reads
                    // them back when the user returns.
                    mAdapter.ItemClick += (sender, e) =>
                    {
                        General.survey_current_id = listItems[e].mActionTaskID;
                        SurveyStart = DateTime.Now;
                        General.survey_is_Cint = false;
                        General.reward_amount = Convert.ToDouble(listItems[e].mAmount);
                        General.reward_type = General.RewardType.Mirodor;
                        General.reward_text = GetString(Resource.String.MirodorReward);
                        var uri = Android.Net.Uri.Parse(listItems[e].mLink);
                        var intent = new Intent(Intent.ActionView, uri);
                        this.StartActivity(intent);
                    };
                }
            }
            catch (Exception)
            {
                this.RunOnUiThread(() =>
                {
                    ShowPopup(GetString(Resource.String.ErrorGettingSurveys), Resource.Drawable.warning);
                });
            }
        }

        /// <summary>
        /// Pull-to-refresh: shows a fresh progress dialog, clears MirodorSurveyAvailable so the
        /// web-survey check starts over, and starts a reload through a BackgroundWorker.
        /// </summary>
        private void RefreshLayout_Refresh(object sender, EventArgs e)
        {
            this.RunOnUiThread(() =>
            {
                progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                progress.SetMessage(GetString(Resource.String.ChoosingSurveysMessage));
                progress.SetCancelable(false);
                progress.Show();
            });
            MirodorSurveyAvailable = false;
            var mWork = new BackgroundWorker();
            mWork.DoWork += Work_DoWork;
            mWork.RunWorkerCompleted += Work_RunWorkerCompleted;
            mWork.RunWorkerAsync();
        }
        /// <summary>
        /// Runs once Work_DoWork returns, which happens as soon as the load is queued, so the
        /// refresh indicator stops while the progress dialog still covers the load.
        /// </summary>
        private void Work_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            refresher.Refreshing = false;
        }
        /// <summary>
        /// Posts to the UI thread, which then starts LoadSurveys on the thread pool with no sort
        /// label.
        /// </summary>
        private void Work_DoWork(object sender, DoWorkEventArgs e)
        {
            this.RunOnUiThread(() =>
            {
                Task.Run(() => LoadSurveys());
            });
        }

        /// <summary>
        /// Fills the screening data used by panel survey clicks; GetCintsurveys calls it at the
        /// start of every run.
        /// </summary>
        private void fetchQuestions()
        {
            sampleQuestions = new String[] { "Q1_1:What was your favorite vacation ever, and why?", "Q2_1:What are your 3 most important life accomplishments?", "Q3_1:What are your favorite kinds of pets and why?", "Q4_1:What is your favorite holiday and why?", "Q5_1:What is your favorite season of the year, and why?", "Q6_1:What is your favorite food, and why?", "Q7_1:What is your favorite style of music, and why?", "Q8_1:Where is your favorite spot to go and relax, and why?", "Q9_1:What is your favorite book, and why?", "Q10_1:What are 3 things you never leave the home without?" };
            failureReason = new String[] { "03", "04", "05", "06", "07", "08", "09", "10" };
        }


        /// <summary>
        /// Builds the list from at most the first 20 sorted opportunities and wires the click
        /// handler that screens the user before opening a panel survey.
        /// </summary>
        private async Task GetCintsurveys()
        {
            fetchQuestions();
            try
            {
                surveys mList = new surveys();
                // Sized to the full opportunity count, though only the first upperval slots get
                // filled. Filled slots run contiguously from 0 and only trailing nulls are removed
                // for the adapter, so adapter position e still matches listItems[e].
                listItems = new MySurvey[resultSurveyOpportunitiesOrder.Count];
                int surveyCount = 0;
                Random random = new Random();
                var upperval = resultSurveyOpportunitiesOrder.Count;
                // Caps the list at 20 entries; for example, 35 opportunities show only the first
                // 20 in sorted order.
                if (upperval > 20)
                {
                    upperval = 20;
                }
                for (int i = 0; i < upperval; i++)
                {
                    bool foundCountry = true;
                    if (foundCountry)
                    {
                        surveyCount = surveyCount + 1;
                        listItems[i] = new MySurvey();
                        listItems[i].mActionTaskID = resultSurveyOpportunitiesOrder[i].project_id;
                        listItems[i].mTitle = "MOBILE";
                        listItems[i].mDescription = "*Average Time: " + resultSurveyOpportunitiesOrder[i].length_of_interview + "m. *Total Remain: " + resultSurveyOpportunitiesOrder[i].estimated_remaining_completes + ". " + GetString(Resource.String.Mobile_CINT);
                        listItems[i].mcolor = "#34bcdf";
                        // A blocked device type equal to dt_mob turns the entry into a DESKTOP
                        // item with its own colour and description text.
                        foreach (string s in  resultSurveyOpportunitiesOrder[i].blocked_device_types)
                        {
                            if (s == "dt_mob")
                            {                                
                                listItems[i].mTitle = "DESKTOP";
                                listItems[i].mcolor = "#a266d7";
                                listItems[i].mDescription = "*Average Time: " + resultSurveyOpportunitiesOrder[i].length_of_interview + "m. *Total Remain: " + resultSurveyOpportunitiesOrder[i].estimated_remaining_completes + ". " + GetString(Resource.String.Desktop_CINT);
                            }
                        }

                        // mStartDate carries the project id as text.
                        listItems[i].mStartDate = resultSurveyOpportunitiesOrder[i].project_id.ToString();
                        listItems[i].mStatus = "ACTIVE";
                        listItems[i].mLength = resultSurveyOpportunitiesOrder[i].length_of_interview.ToString();
                        int rewardVal;
                        try
                        {
                            // The default reward is a random whole number from 180 to 249, since
                            // Random.Next excludes its upper bound. It is replaced when a
                            // respondent quota has the same project id; if several match, the last
                            // one wins.
                            rewardVal = random.Next(180, 250);
                            foreach (JsonCintPanelRespondentQuota item in General.survey_cint_resultRespondentQuotas.respondent_quotas)
                            {
                                if (Convert.ToInt32(item.project_id) == resultSurveyOpportunitiesOrder[i].project_id)
                                {
                                    Console.WriteLine(item.project_id+" - Price: " + item.pricing.indicative_cpi+ "Index no "+i);
                                    double cylefenPoints;
                                    // ' USD' is stripped and the text is parsed with the invariant
                                    // culture, so a '.' decimal works under any device locale.
                                    // Worked example: '1.20 USD' gives 1.20, then 15 * 1.20 / 100
                                    // * 1000 = 180 points.
                                    cylefenPoints = double.Parse(item.pricing.indicative_cpi.Replace(" USD", ""), CultureInfo.InvariantCulture);
                                    cylefenPoints = 15 * cylefenPoints / 100 * 1000;
                                    Console.WriteLine("CYLEFEN: " + cylefenPoints);
                                    rewardVal = Convert.ToInt32(cylefenPoints);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // A parse failure or missing quota data falls back to a new random
                            // value in the same range.
                            rewardVal = random.Next(180, 250);
                        }
                                                
                        // Caps at 5000; for example, '40.00 USD' gives 15 * 40 / 100 * 1000 =
                        // 6000, which is shown as 5000.
                        if (rewardVal > 5000)
                        {
                            rewardVal = 5000;
                        }
                        listItems[i].mAmount = rewardVal.ToString();
                        // Only the first link of the opportunity is used.
                        listItems[i].mLink = resultSurveyOpportunitiesOrder[i].links[0].href;
                    }
                }
                // surveyCount counts the filled entries; zero means there is nothing to show.
                if (surveyCount > 0)
                {
                    mList.surveysList = RemoveAllNulls(listItems);
                    mAdapter = new surveysAdapter(mList);
                    mAdapter.NotifyDataSetChanged();
                    mAdapter.ItemClick += (sender, e) =>
                    {
                        EditText userInput;
                        String[] splitstring;

                        // Desktop-only surveys are not opened on the phone. survey_current_id is
                        // cleared so OnResume loads the list again, and the link, URI-encoded in
                        // the body, is mailed to the user's own address through a mailto intent.
                        if (listItems[e].mTitle == "DESKTOP")
                        {
                            General.survey_current_id = 0;
                            Android.Net.Uri uri = Android.Net.Uri.Parse("mailto:" + General.user_email
                             + "?subject=Mirodor Survey - Desktop" + "&body=Please Complete this Survey on your Desktop Computer. Link: " + Android.Net.Uri.Encode(listItems[e].mLink) + " ");

                            Intent intent = new Intent(Intent.ActionView, uri);
                            this.StartActivity(intent);
                        }
                        else
                        {
                            // A mobile survey must pass three screening calls in turn before it
                            // opens: a sample search for this project, an activity check, then a
                            // review of a free-text answer.
                            string searchUrl = General.SampleSearchUrl + listItems[e].mActionTaskID;

                            Android.Util.Log.Info(TAG, "This is a SampleSearchUrl: " + searchUrl);

                            SampleChainReview resultfailReason;
                            resultfailReason = JsonConvert.DeserializeObject<SampleChainReview>(General.jsonSReviewPanel(searchUrl, "application/json", "GET", ""));

                            // Continues only when the first survey record shows a country_mismatch
                            // of 0 and the respondent's threat_potential is 'low'; otherwise the
                            // location popup is shown.
                            if (resultfailReason.Surveys[0].country_mismatch == 0 && resultfailReason.Respondent.threat_potential == "low")
                            {
                                string failReason = resultfailReason.Surveys[0].failure_reason;

                                Android.Util.Log.Info(TAG, "This is a SampleSearchUrl fReason: " + failReason);

                                // A failure_reason equal to any code in failureReason shows the
                                // fraud popup and returns without opening the survey.
                                for (int i = 0; i < failureReason.Length; i++)
                                {
                                    Android.Util.Log.Info(TAG, "This is a SampleSearchUrl fReason loop : " + failReason + "  " + failureReason[i]);
                                    if (failureReason[i] == failReason)
                                    {
                                        this.RunOnUiThread(() =>
                                        {
                                            ShowPopup("Fraudulent access detected", Resource.Drawable.warning);
                                        });
                                        return;
                                    }
                                }

                                string activityUrl = General.SampleActivityUrl + "1";
                                Android.Util.Log.Info(TAG, "This is a SampleActivityUrl: " + activityUrl);

                                SampleChainActivity resultfActivity;
                                resultfActivity = JsonConvert.DeserializeObject<SampleChainActivity>(General.jsonSReviewPanel(activityUrl, "application/json", "GET", ""));

                                // A null activity result shows the mismatch popup instead of the
                                // question dialog.
                                if (resultfActivity != null)
                                {
                                    Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                                    userInput = new EditText(this);
                                    Random random1 = new Random();
                                    // Picks a question at random. The part before ':' is sent as
                                    // q_id and the part after it becomes the input hint; for
                                    // example, 'Q4_1:What is your favorite holiday and why?' sends
                                    // Q4_1.
                                    int choose = random1.Next(sampleQuestions.Length);
                                    System.Console.WriteLine(choose);
                                    String selectString1 = sampleQuestions[choose];
                                    splitstring = selectString1.Split(':');
                                    System.Console.WriteLine(splitstring[0]);
                                    String title = String.Empty;

                                    userInput.Hint = splitstring[1];
                                    userInput.Text = "";

                                    builder.SetTitle(title);
                                    builder.SetView(userInput);
                                    builder.SetPositiveButton("Enter", (see, ess) =>
                                    {
                                        var inputt = userInput.Text;
                                        
                                        // The answer is URI-encoded before it is added as the text
                                        // parameter, so spaces and symbols don't break the query
                                        // string.
                                        string reviewUrl = General.SampleReviewUrl + "q_id=" + splitstring[0] + "&text=" + Android.Net.Uri.Encode(inputt);

                                        Android.Util.Log.Info(TAG, "This is a SampleReviewUrl: " + reviewUrl);

                                        SampleChainSReview resultf;
                                        resultf = JsonConvert.DeserializeObject<SampleChainSReview>(General.jsonSReviewPanel(reviewUrl, "application/json", "GET", ""));

                                        if (resultf != null)
                                        {
                                            // Accepts the answer only with a composite_score of 25
                                            // or less and a detected language other than
                                            // 'Unknown'; a score of 30, for example, gets the 'not
                                            // appropriate' popup.
                                            if (resultf.results[0].score.composite_score <= 25 && resultf.results[0].score.language_detected != "Unknown")
                                            {
                                                // Stores the state OnResume reads on return;
                                                // survey_is_Cint is true, so that branch polls the
                                                // panel event feed for this project.
                                                General.survey_current_id = listItems[e].mActionTaskID;
                                                SurveyStart = DateTime.Now.AddSeconds(40);
                                                General.survey_is_Cint = true;
                                                General.reward_amount = Convert.ToDouble(listItems[e].mAmount);
                                                General.reward_type = General.RewardType.Mirodor;
                                                General.reward_text = "CONGRATULATIONS!!";
                                                var uri = Android.Net.Uri.Parse(listItems[e].mLink);
                                                var intent = new Intent(Intent.ActionView, uri);
                                                this.StartActivity(intent);
                                            }
                                            else
                                            {
                                                this.RunOnUiThread(() =>
                                                {
                                                    ShowPopup("Answer are not appropriate. Try again later", Resource.Drawable.warning);
                                                });
                                            }
                                        }

                                        else
                                        {
                                            this.RunOnUiThread(() =>
                                            {
                                                ShowPopup("Enter valid answers", Resource.Drawable.warning);
                                            });
                                        }
                                    });
                                    builder.Show();
                                }
                                else
                                {
                                    this.RunOnUiThread(() =>
                                    {
                                        ShowPopup("Activity Mismatch", Resource.Drawable.warning);
                                    });                                    
                                }
                            }
                            else
                            {
                                this.RunOnUiThread(() =>
                                {
                                    ShowPopup("Geo Location Mismatch", Resource.Drawable.warning);
                                });                                
                            }                            
                        }                                                
                    };                 
                }
                else
                {
                    // Shown when no entry was filled, for example when the opportunity list is
                    // empty.
                    this.RunOnUiThread(() => { ShowPopup(GetString(Resource.String.ErrorGettingSurveys), Resource.Drawable.warning); });
                }
            }
            catch (Exception)
            {
                this.RunOnUiThread(() => { ShowPopup(GetString(Resource.String.ErrorGettingSurveys), Resource.Drawable.warning); });
            }
        }

    
        /// <summary>
        /// Drops null entries and keeps the order of the rest; input that holds only nulls yields
        /// an empty array.
        /// </summary>
        internal static MySurvey[] RemoveAllNulls(IEnumerable<MySurvey> surveys)
        {
            return surveys
 .Where(c => c != null)
 .ToArray();      
        }

        /// <summary>
        /// Shows a modal message with an icon. Its OK button dismisses the dialog and also finishes
        /// this activity, so every error popup ends the screen. It builds views, so it must run on
        /// the UI thread, which is why background callers wrap it in RunOnUiThread.
        /// </summary>
        public void ShowPopup(string tmpText, int image)
        {
            // Inflated with no parent, because the dialog itself hosts the view once SetView is
            // called.
            var dialogView = LayoutInflater.Inflate(Resource.Layout.popup_layout, null, false);
            var dialogBuilder = new Android.App.AlertDialog.Builder(this);
            var dialog = dialogBuilder.Create();
            dialog.SetView(dialogView);
            dialog.SetCanceledOnTouchOutside(false);

            var image1 = dialogView.FindViewById<ImageView>(Resource.Id.popupImage);
            image1.SetImageResource(image);

            var textToShow = dialogView.FindViewById<TextView>(Resource.Id.popupText);
            textToShow.Text = tmpText;

            var btnOk = dialogView.FindViewById<Button>(Resource.Id.btnOk);
            btnOk.Click += delegate
            {
                dialog.Dismiss();
                this.Finish();
            };

            dialog.Show();
        }

      
    }
}
