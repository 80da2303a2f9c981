/*
 * Shows a sortable list of external surveys in landscape and opens the chosen one outside the app.
 * A spinner selection or a pull-to-refresh runs LoadSurveys on a background task. LoadSurveys
 * downloads the feed for the user's country, sorts it, builds MySurvey rows for mobile-enabled
 * entries and hands them to a new surveysAdapter, sending every view change back through
 * RunOnUiThread. OnResume has to run before any load, because it creates the progress dialog that
 * both load paths show and hide. A click on a row stores the survey id, start time and reward in
 * shared static state and then launches the survey link.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.App;
using AndroidX.SwipeRefreshLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.Navigation;
using AndroidX.DrawerLayout.Widget;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using System;
using System.Threading.Tasks;
using Android.Widget;
using AndroidX.Core.View;
using AndroidX.Core.Content;
using AlertDialog = Android.App.AlertDialog;
using PanelistsClass;
using Newtonsoft.Json;
using System.Collections.Generic;
using ApiBridge;
using static ApiBridge.GeneralModule;
using static PanelistsClass.General;
using Android.Text;
using System.Net;
using System.IO;
using System.Linq;
using System.ComponentModel;
using XP = Xamarin.Essentials.Platform;
using Android.Runtime;

namespace AlviNix
{
    [Activity(Label = "", Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class SurveysHubActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener

    {
        /// <summary>
        /// Set to the current time when a row is clicked, marking when the chosen survey was
        /// opened.
        /// </summary>
        DateTime SurveyStart;

        /// <summary>
        /// Rows from the latest load: first sized to the whole feed, then compacted so it holds
        /// only mobile-enabled surveys.
        /// </summary>
        MySurvey[] listItems;



        Android.Content.Context context;

        SwipeRefreshLayout refresher;


        RecyclerView mRecycleView;

        RecyclerView.LayoutManager mLayoutManager;

        /// <summary>
        /// Replaced on each successful load, together with a fresh ItemClick handler bound to that
        /// load's rows.
        /// </summary>
        surveysAdapter mAdapter;

        /// <summary>
        /// Created in OnResume and again on each refresh. Both load paths call Show or Hide on it,
        /// so it has to exist before a load starts.
        /// </summary>
        ProgressDialog progress;

        /// <summary>
        /// Cleared at the start of a refresh and set true inside the load loop as soon as the feed
        /// has any entry.
        /// </summary>
        bool MirodorSurveyAvailable;
        /// <summary>
        /// Encrypt always produces this many characters, and Decrypt rejects any string of another
        /// length.
        /// </summary>
        const int codeLen = 6;
        /// <summary>
        /// The digit set of a base-57 code. Index 0, the character '3', is the padding digit.
        /// </summary>
        string alphanums = "3456789abcdefghklmnopqrstuvwxyzQWERTYUIOPLKJHGFDSAZXCVBNM";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Cleared before the base setup runs, so no earlier task id carries into this screen.
            PanelistsClass.General.ActionTaskID = 0;

            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_surveyshub);

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            var drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);


            context = this;

            // No survey is current until a row is clicked, which sets this again.
            survey_current_id = 0;


            mRecycleView = FindViewById<RecyclerView>(Resource.Id.recyclerView1);
            mLayoutManager = new LinearLayoutManager(context, LinearLayoutManager.Vertical, false);
            mRecycleView.SetLayoutManager(mLayoutManager);


            var spinner = FindViewById<Spinner>(Resource.Id.spinner1);
            // The handler is attached before the adapter is set. Android also reports the
            // spinner's initial selection, so the first load normally arrives here with the first
            // sorting entry.
            spinner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_ItemSelected);
            var adapter = ArrayAdapter.CreateFromResource(
                            this, Resource.Array.sorting_array, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;

        }

        void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            // Shows the dialog created in OnResume, then loads on a pool thread so the download
            // does not block the UI. The text of the chosen item decides the sort order.
            progress.Show();
            Task.Run(() =>
            {

                LoadSurveys(spinner.GetItemAtPosition(e.Position).ToString());

            });
        }

        protected override void OnResume()
        {

            base.OnResume();


            // An empty gender sends the user to UserDemographicActivity instead. The return skips
            // the refresh and dialog setup below.
            if (General.user_gender == "")
            {
                Finish();
                StartActivity(new Intent(this, typeof(UserDemographicActivity)));
                return;
            }


            refresher = FindViewById<SwipeRefreshLayout>(Resource.Id.refresher);
            // Removing the handler before adding it keeps a single subscription, even though
            // OnResume runs every time the screen comes back.
            refresher.Refresh -= RefreshLayout_Refresh;
            refresher.Refresh += RefreshLayout_Refresh;


            // initialize a progress dialog
            progress = new ProgressDialog(this);
            // The dialog cannot be cancelled, so it stays up until a load path calls Hide.
            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetMessage(GetString(Resource.String.str_pleasewait));
            progress.SetCancelable(false);

        }
        /// <summary>
        /// Runs on a background thread, so dialog, popup and adapter binding go through
        /// RunOnUiThread. Any failure, including a network error or a null feed, hides the dialog
        /// and shows the error popup.
        /// </summary>
        void LoadSurveys(string sortby = "")
        {
            try
            {

                RunOnUiThread(() => progress.SetMessage(GetString(Resource.String.str_loadingsurveys)));

                var tmp = PanelistsClass.General.jsonGetMarketCube("https://panel-feed.example/json/generatesJson.aspx?provider=marketcube&countrycode=" + General.GetCountryCodeById(General.user_country_id));
                var mydata = JsonConvert.DeserializeObject<List<JsonMarketCubeSurvey>>(tmp);
                // The sort keys match the spinner labels. Any other text, including the empty
                // string from a refresh, falls back to highest CPI first.
                if (sortby == "Highest Paying")
                {
                    mydata = mydata.OrderByDescending(foo => foo.CPI).ToList();

                }
                else if (sortby == "Best Performing")
                {
                    mydata = mydata.OrderByDescending(foo => foo.IR).ToList();

                }
                else if (sortby == "Shortest Time")
                {
                    mydata = mydata.OrderBy(foo => foo.LOI).ToList();
                }
                else if (sortby == "Ending Soon")
                {
                    mydata = mydata.OrderBy(foo => foo.TotalRemaining).ToList();
                }
                else
                {
                    mydata = mydata.OrderByDescending(foo => foo.CPI).ToList();
                }

                surveys surveys = new surveys();

                // One slot per feed entry. Entries not allowed on mobile leave their slot null
                // until RemoveAllNulls compacts the array.
                listItems = new MySurvey[mydata.Count];


                for (int i = 0; i < mydata.Count; i++)
                {

                  if (mydata[i].IsMobileAllowed)
                    {
                        listItems[i] = new MySurvey();
                       

                        listItems[i].mActionTaskID = mydata[i].SurveyId;
                        listItems[i].mTitle = mydata[i].SurveyId + "";
                        listItems[i].mDescription = GetString(Resource.String.str_takesurvey);
                        listItems[i].mcolor = "#FF7F50";
                        // Example: an LOI of 12 and a TotalRemaining of 40 give "*Average Time:
                        // 12m.  *Total Remain: 40. " followed by the take-survey text.
                        listItems[i].mDescription = "*Average Time: " + mydata[i].LOI.ToString() + "m.  *Total Remain: " + mydata[i].TotalRemaining.ToString() + ". " + GetString(Resource.String.str_takesurvey);
                        listItems[i].mStartDate = "";

                        if (mydata[i].Recommended)
                        { listItems[i].mStatus = "VIP SURVEY"; }
                        else { listItems[i].mStatus = "ACTIVE"; }

                        listItems[i].mLength = "3";

                        var reward = 0.0;
                        try
                        {
                            // Points are CPI × 1000 ÷ 2.5, which is CPI × 400. A CPI of 1.5 gives
                            // 600, a CPI of 20 gives 8000 and is capped at 5000, and a CPI of zero
                            // or any failure here gives 50.
                            reward = ((mydata[i].CPI * 1000) / 2.5);
                            if (reward > 5000)
                                reward = 5000;
                            else if (reward == 0)
                                reward = 50;
                        }
                        catch (Exception)
                        {
                            reward = 50;
                        }

                        listItems[i].mAmount = reward + "";



                        // The integer sum of the user id, the survey id and the rounded reward,
                        // encoded as a six-character base-57 code. For example, a sum of 57 gives
                        // "333343".
                        var hashString = Encrypt(user_id + listItems[i].mActionTaskID + (Convert.ToInt32(reward)));

                        // Fills the link's three placeholders with the code, the user id and
                        // "surveyId,reward". It then appends age, zip code and gender as query
                        // parameters; age is the current year minus the birth year, without regard
                        // to whether the birthday has passed.
                        listItems[i].mLink = mydata[i].LiveLink.Replace("[#scid#]", hashString).Replace("[#scid2#]", General.user_id + "").Replace("[#scid3#]", listItems[i].mActionTaskID + "," + (Convert.ToInt32(reward))) + "&age=" + (DateTime.Now.Year - General.user_dob.Year) + "&zipcode=" + General.user_zip + "&gender=" + General.user_gender;


                    }
                    MirodorSurveyAvailable = true;
                }
                // Drops the null slots left by entries that are not mobile-enabled and keeps the
                // feed order.
                listItems = RemoveAllNulls(listItems);

                if (listItems.Length > 0)
                {
                    surveys.surveysList = listItems;

                    mAdapter = new surveysAdapter(surveys);
                    mAdapter.NotifyDataSetChanged();

                    // The handler closes over this load's surveys object, so a position e indexes
                    // the same sorted and filtered rows that the adapter shows.
                    mAdapter.ItemClick += (sender, e) =>
                    {


                        survey_current_id = surveys[e].mActionTaskID;
                        SurveyStart = DateTime.Now;

                        PanelistsClass.General.survey_is_Cint = false;

                        PanelistsClass.General.reward_amount = Convert.ToDouble(surveys[e].mAmount);
                        PanelistsClass.General.reward_type = PanelistsClass.General.RewardType.Survey;
                        PanelistsClass.General.reward_text = GetString(Resource.String.txt_reward_text);
                        // ACTION_VIEW hands the link to whatever app handles it, so the survey
                        // runs outside this activity.
                        Android.Net.Uri uri = Android.Net.Uri.Parse(surveys[e].mLink);
                        var intent = new Intent(Intent.ActionView, uri);
                        this.StartActivity(intent);
                    };
                }
                else
                {
                    // The popup's OK button also finishes this activity.
                    RunOnUiThread(() => { ShowPopup(GetString(Resource.String.str_panelhasalreadydone), Resource.Drawable.sad_face); });
                }
                // Binds whatever mAdapter holds: the new adapter when rows exist, otherwise the
                // one from an earlier load or null.
                RunOnUiThread(() => { progress.Hide(); mRecycleView.SetAdapter(mAdapter); });
            }
            catch (Exception)
            {
                RunOnUiThread(() => { progress.Hide(); ShowPopup(GetString(Resource.String.ErrorGettingSurveys), Resource.Drawable.sad_face); });
            }
        }




        /// <summary>
        /// Writes num in base 57 with the least significant digit first into a six-slot array, then
        /// prepends each digit's character so the string reads most significant first. Unused slots
        /// stay 0 and become leading '3' characters. Example: 57 gives the digits [0,1,0,0,0,0] and
        /// the string "333343". Six base-57 digits cover more than int.MaxValue, so any positive
        /// int fits.
        /// </summary>
        public string Encrypt(int num)
        {
            int[] encrypt = new int[codeLen];

            int i = 0;

            while (num != 0)
            {




                encrypt[i] = num % alphanums.Length;
                num /= alphanums.Length;
                i++;
            }

            string enc = "";
            foreach (int digit in encrypt)
            {
                enc = alphanums[digit] + enc;
            }




            return enc;
        }

        /// <summary>
        /// Reverses Encrypt. A string of any length other than six returns -1; otherwise the
        /// characters are read as base-57 digits, most significant first, into a long. Example:
        /// "333343" is 1·57 + 0 = 57. Convert.ToInt32 throws OverflowException when the total
        /// exceeds the int range.
        /// </summary>
        public int Decrypt(string str)
        {

            if (str.Length != codeLen)
            {

                return -1;
            }
            long decrypt = 0;
            foreach (char c in str)
            {

                decrypt *= alphanums.Length;
                decrypt += alphanums.IndexOf(c);


            }


            return Convert.ToInt32(decrypt);

        }

        /// <summary>
        /// Sends json as the body of a PUT to url and returns the response body as a string. The
        /// timeout is 10000 ms. A timeout or an error status comes out as a WebException from
        /// GetResponse, not as a return value.
        /// </summary>
        public static string jsonPUTMarketCube(string url, string json)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = "PUT";
            httpWebRequest.Timeout = 10000;

            // The body must be fully written and the stream closed before GetResponse sends the
            // request.
            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }

            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                return streamReader.ReadToEnd();
            }
        }

        /// <summary>
        /// Builds and shows a fresh progress dialog on the UI thread, then starts a
        /// BackgroundWorker. Its DoWork queues LoadSurveys with no sort text, so a refresh lists
        /// the highest CPI first.
        /// </summary>
        void RefreshLayout_Refresh(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage(GetString(Resource.String.str_pleasewait));
                progress.SetCancelable(false);
                progress.Show();

            });

            MirodorSurveyAvailable = false;

            BackgroundWorker w = new BackgroundWorker();
            w.DoWork += Work_DoWork;
            w.RunWorkerCompleted += Work_RunWorkerCompleted;
            w.RunWorkerAsync();


        }
        private void Work_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork returns as soon as the load task is queued, so this stops the swipe indicator
            // early while the progress dialog stays up until LoadSurveys hides it.
            refresher.Refreshing = false;


        }

        void Work_DoWork(object sender, DoWorkEventArgs e)
        {
            RunOnUiThread(() =>
            {
                Task.Run(() =>
               {

                   LoadSurveys();

               });
            });






        }


        /// <summary>
        /// Keeps the original order and returns an empty array when every entry is null.
        /// </summary>
        internal static MySurvey[] RemoveAllNulls(IEnumerable<MySurvey> surveys)

        {

            return surveys.Where(c => c != null).ToArray();

        }
        /// <summary>
        /// Builds a one-button dialog from com_popup with the given text and image; touching
        /// outside does not close it. OK dismisses the dialog and, for any activity type except
        /// MainActivity, also finishes the activity. Here that sends the user back after an empty
        /// list or a load error.
        /// </summary>
        public void ShowPopup(string tmpText, int image)
        {
            var rootView = this.LayoutInflater.Inflate(Resource.Layout.com_popup, null);

            AlertDialog dialog = new AlertDialog.Builder(this).Create();


            dialog.SetView(rootView);
            dialog.SetCanceledOnTouchOutside(false);

            ImageView img_1 = (ImageView)rootView.FindViewById(Resource.Id.popup_image1);

            img_1.SetImageResource(image);

            TextView textview_1 = (TextView)rootView.FindViewById(Resource.Id.popup_result);

            textview_1.Text = tmpText;


            Button btn_ok = (Button)rootView.FindViewById(Resource.Id.popup_ok);
            btn_ok.Click += delegate
            {

                dialog.Dismiss();

                if (GetType() != typeof(MainActivity))
                {
                    Finish();
                }

            };

            dialog.Show();

        }



    }
}
