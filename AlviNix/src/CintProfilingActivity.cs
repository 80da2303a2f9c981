/*
 * Shows one unanswered single-choice profiling question at a time and, when the user submits an
 * answer, sends it and credits their wallet. OnCreate builds the drawer UI, shows a blocking
 * spinner and starts a background thread on CheckCints. CheckCints loads the question catalogue
 * into the shared General.survey_cint_profiling cache only if it is not already there, then hands
 * off to GetQuestionsByActionTask. That method fetches the panelist's answered variables and picks
 * the first unanswered "single" question, which AddQuestionToLayout renders while recording
 * QuestionID and StartReading for the Next button handler. After a successful submission the
 * activity relaunches itself, so the next question is chosen by the same steps.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Content;
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using PanelistsClass;
using ApiBridge;
using static PanelistsClass.General;
using AndroidX.DrawerLayout.Widget;
using AndroidX.AppCompat.App;
using Google.Android.Material.Navigation;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace AlviNix
{
    [Activity(Label = "Profiling", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false)]
    public class CintProfilingActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Ident of the question currently on screen, set in AddQuestionToLayout and used by the
        /// Next handler to build the PUT path for the answer.
        /// </summary>
        int QuestionID;
        /// <summary>
        /// Variables the panelist has already answered; it must be filled before answered() runs,
        /// because answered() iterates its categories.
        /// </summary>
        private JsonCintPanelVariables resultPanelVariable;
        /// <summary>
        /// Moment the current question was rendered; the Next handler rejects taps that come less
        /// than 3 seconds after it.
        /// </summary>
        private DateTime StartReading;
        /// <summary>
        /// Created in OnCreate and dismissed by CheckCints once loading ends.
        /// </summary>
        private ProgressDialog progress;
        private int CurrentQuestion;

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_cint_profiling);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            // Non-cancelable indeterminate spinner that covers the screen while the background
            // thread fetches data.
            progress = new ProgressDialog(this);
            progress.Indeterminate = true;
            progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
            progress.SetMessage(GetString(Resource.String.loading_one_moment));
            progress.SetCancelable(false);

            // Preloads the interstitial so it is ready when the question-screen counter reaches
            // four and ShowInterstitial is called.
            AdManager.LoadInterstitial();

            progress.Show();

            // Network calls run on a plain background thread; every view update made from it goes
            // through RunOnUiThread.
            System.Threading.Thread thread = new System.Threading.Thread(CheckCints);
            thread.Start();
        }

        /// <summary>
        /// Requires a nonzero General.user_cint_id, otherwise it shows a toast and finishes. The
        /// catalogue request runs only while the static cache is null, so later launches in the
        /// same process reuse the parsed surveys.
        /// </summary>
        private void CheckCints()
        {
            if (General.user_cint_id != 0)
            {
                if (General.survey_cint_profiling == null)
                {
                    var resultCint = General.jsonCintGETPanel("/questions", "application/xml", "GET", "");

                    // An empty response body means no questions are available, so the activity
                    // closes instead of parsing.
                    if (resultCint != "")
                    {
                        // The catalogue arrives as XML and is deserialized straight into the
                        // Surveys object graph that the selection and rendering code index into.
                        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Surveys));
                        using (StringReader reader = new StringReader(resultCint))
                        {
                            General.survey_cint_profiling = (Surveys)serializer.Deserialize(reader);
                        }
                    }
                    else
                    {
                        this.RunOnUiThread(() => {
                            Toast.MakeText(this, "Sorry: There are no more Questions for you right now. Please Come back later.", ToastLength.Long).Show();
                        });
                        this.Finish();
                        progress.Dismiss();
                        return;
                    }
                }
                
                // Also reached when the catalogue was already cached, so the answered-variables
                // request runs on every launch.
                GetQuestionsByActionTask();
            }
            else
            {
                this.RunOnUiThread(() => Toast.MakeText(this, "Sorry: There are no more Questions for you right now. Please Come back later.", ToastLength.Long).Show());
                this.Finish();
            }

            // Dismisses the spinner after both the question path and the missing-id path.
            progress.Dismiss();
        }

        /// <summary>
        /// Linear scan of every question in every category; it returns true if any id parses to the
        /// given number. For example, with question ids "12" and "40", answered(40) is true and
        /// answered(7) is false. There is no early exit, so every entry is visited.
        /// </summary>
        private bool answered(int question)
        {
            bool ret = false;

            foreach (var category in resultPanelVariable.categories)
            {
                foreach (var qu in category.questions)
                {
                    if (Convert.ToInt32(qu.id) == question)
                        ret = true;
                }
            }

            return ret;
        }
        
        private void GetQuestionsByActionTask()
        {
            try
            {
                // For user_cint_id 57 this builds "/panelists/57/variables".
                string action = "/panelists/" + General.user_cint_id.ToString() + "/variables";
                resultPanelVariable = JsonConvert.DeserializeObject<JsonCintPanelVariables>(General.jsonCintGETPanel(action, "application/json", "GET", ""));

                bool surveyAvailable = false;
                // Indexes into Sss and Variable that AddQuestionToLayout uses to find the chosen
                // variable; question restarts at 0 for each category.
                int category = 0, question = 0;

                foreach(var surveyCategory in General.survey_cint_profiling.Sss)
                {
                    question = 0;
                    foreach (var variable in surveyCategory.Survey.Record.Variable)
                    {
                        // surveyAvailable latches after the first match, so only the first
                        // unanswered "single" variable is rendered even though the loops keep
                        // running. Example: if category 0 holds [answered, unanswered "multi",
                        // unanswered "single"], the pick is (0, 2).
                        if(!answered(Convert.ToInt32(variable.Ident)) && !surveyAvailable && variable.Type == "single")
                        {
                            surveyAvailable = true;
                            System.Console.WriteLine(variable.Label.Text.text);
                            System.Console.WriteLine(variable.Ident);
                            AddQuestionToLayout(category, question);
                        }

                        // Incremented for every variable, skipped ones included, so it always
                        // equals the variable's position in the list.
                        question++;
                    }
                    category++;
                }

                if (!surveyAvailable)
                {
                    this.RunOnUiThread(() => Toast.MakeText(this, "Sorry: There are no more Questions for you right now. Please Come back later.", ToastLength.Long).Show());
                    this.Finish();
                }
                else
                {
                    // The button is wired on the UI thread because the handler reads and changes
                    // views.
                    this.RunOnUiThread(() => {
                        Button btn_next = FindViewById<Button>(Resource.Id.button_next);
                        btn_next.SetText("Next", TextView.BufferType.Normal);
                        btn_next.Click += (a, e) => {

                            // A tap rejected by CheckDoubleClick is ignored completely.
                            if (!General.CheckDoubleClick())
                                return;

                            // Reading-time gate. A rejected tap also resets the timer, so the wait
                            // starts over. Example: question shown at t=0 and tapped at t=2 is
                            // rejected; the next tap must then come at t≥5.
                            if ((DateTime.Now - StartReading).TotalSeconds < 3)
                            {
                                StartReading = DateTime.Now;
                                Toast.MakeText(this, "Please read carefully our survey", ToastLength.Long).Show();
                                return;
                            }

                            // Children are copied into a list first and then scanned for the
                            // RadioGroup that holds the answer options.
                            LinearLayout question_wrapper = FindViewById<LinearLayout>(Resource.Id.question_wrapper);
                            List<View> linearView = new List<View>();
                            for (int i = 0; i < question_wrapper.ChildCount; i++)
                            {
                                linearView.Add(question_wrapper.GetChildAt(i));
                            }

                            foreach (View view in linearView)
                            {
                                // This is an exact type comparison, so a subclass of RadioGroup
                                // would not match.
                                if (view.GetType() == typeof(RadioGroup))
                                {
                                    RadioGroup radioGroup = (RadioGroup)view;

                                    // When nothing is checked, CheckedRadioButtonId is -1, no view
                                    // is found, and the "select an option" branch runs.
                                    RadioButton radioButton = FindViewById<RadioButton>(radioGroup.CheckedRadioButtonId);

                                    if (radioButton != null)
                                    {
                                        // The checked button's Id was set to the alternative's
                                        // Variableid in AddQuestionToLayout, so the one-element
                                        // array carries the chosen answer value.
                                        var xml = "<?xml version='1.0' encoding='UTF-8'?>";
                                        xml += "<variables type='array'>";
                                        xml += "<variable>" + radioButton.Id + "</variable>";
                                        xml += "</variables>";

                                        // Path is /panelists/{cint id}/questions/{QuestionID},
                                        // using the id of the question currently shown.
                                        string questionAction = "/panelists/" + General.user_cint_id.ToString() + "/questions/" + QuestionID.ToString();

                                        var result2 = General.jsonCintGETPanel(questionAction, "application/xml", "PUT", xml);

                                        // An empty response is treated as success. Any other
                                        // response shows an error and leaves the question on
                                        // screen.
                                        if (result2 == "")
                                        {
                                            // Each profiling answer is worth 2 credits.
                                            General.reward_amount = 2;

                                            questionAction = General.APIaddress + "/user/" + General.user_id.ToString();

                                            // The user record is requested again once if the first
                                            // response deserializes to null; if the second is also
                                            // null, the reward is abandoned.
                                            var resultUser = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(questionAction, false));

                                            if (resultUser == null)
                                            {
                                                resultUser = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonGET(questionAction, false));
                                            }

                                            if (resultUser == null)
                                            {
                                                Toast.MakeText(this, "Sorry: There were an error on our system. Please try again later.", ToastLength.Long).Show();
                                                return;
                                            }

                                            // New balance is the server balance plus the reward,
                                            // e.g. 10.5 + 2 = 12.5. It is stored globally and also
                                            // written into the object sent back with the PUT.
                                            General.user_wallet_balance = resultUser.walletbalance + Convert.ToDecimal(General.reward_amount);
                                            resultUser.walletbalance = General.user_wallet_balance;
                                            var myContentPut = JsonConvert.SerializeObject(resultUser);
                                            var resultDoPut = JsonConvert.DeserializeObject<JsonUser>(GeneralModule.jsonPUT(questionAction, myContentPut, false));

                                            // Reward history entry tagged with
                                            // RewardType.Profiling and posted to /userRewards
                                            // after the balance update.
                                            JsonUserReward new_user_reward = new JsonUserReward();
                                            new_user_reward.userid = General.user_id;
                                            new_user_reward.reward = Convert.ToInt16(General.reward_amount);
                                            new_user_reward.rewardtype = Convert.ToInt16(General.RewardType.Profiling);

                                            var myContent = JsonConvert.SerializeObject(new_user_reward);

                                            questionAction = General.APIaddress + "/userRewards";

                                            var resultPost = JsonConvert.DeserializeObject<JsonUserReward>(GeneralModule.jsonPOST(questionAction, myContent, false));

                                            // Resets the pending reward, then increments the idle
                                            // reward counter and persists it through
                                            // Global.SetValue.
                                            General.reward_amount = 0;
                                            General.reward_counter_idle += 1;
                                            Global.SetValue("reward_counter_idle", reward_counter_idle.ToString());

                                            var mediaPlayer = MediaPlayer.Create(this, Resource.Raw.cash);
                                            // The player releases itself once the sound finishes.
                                            mediaPlayer.Completion += (sender, e) => mediaPlayer.Release();
                                            mediaPlayer.Start();

                                            // Relaunching this activity repeats the fetch and
                                            // selection, which now skips the question just
                                            // answered; the catalogue comes from the cache.
                                            Intent intent = new Intent(this, typeof(CintProfilingActivity));
                                            this.StartActivity(intent);
                                            this.Finish();
                                        }
                                        else
                                        {
                                            Toast.MakeText(this, "Sorry: There were an error on our system. Please try again later.", ToastLength.Long).Show();
                                        }
                                    }
                                    else
                                    {
                                        Toast.MakeText(this, "Please select an option", ToastLength.Long).Show();
                                    }
                                }
                            }
                        };

                        // Shared counter of question-screen setups; the interstitial shows on
                        // every fourth one. Example: values 1, 2 and 3 do nothing, while 4 resets
                        // the counter to 0 and shows the ad.
                        General.ads_show_count_activity++;
                        if (General.ads_show_count_activity == 4)
                        {
                            General.ads_show_count_activity = 0;
                            AdManager.ShowInterstitial(false, this);
                        }
                    });
                }
            }
            catch(Exception ex)
            {
                this.RunOnUiThread(() => Toast.MakeText(this, "Sorry: There were an error on our system. Please try again later.", ToastLength.Long).Show());
                this.Finish();
            }
        }

        /// <summary>
        /// Renders the variable at Sss[category].Variable[question] on the UI thread; the indexes
        /// come from the selection loop in GetQuestionsByActionTask.
        /// </summary>
        private void AddQuestionToLayout(int category, int question)
        {
            this.RunOnUiThread(() => {

                TextView text_question = FindViewById<TextView>(Resource.Id.question_text);
                text_question.Text = General.survey_cint_profiling.Sss[category].Survey.Record.Variable[question].Label.Text.text;

                if (General.survey_cint_profiling.Sss[category].Survey.Record.Variable[question].Type == "single")
                {
                    RadioGroup radioGroup = FindViewById<RadioGroup>(Resource.Id.question_radioGroup);
                    // Clears the previous question's alternatives before adding new ones.
                    radioGroup.RemoveAllViews();

                    // QuestionID is updated only for "single" variables, which are the only type
                    // the selection loop passes here.
                    QuestionID = Convert.ToInt32(General.survey_cint_profiling.Sss[category].Survey.Record.Variable[question].Ident);

                    foreach (var alternative in General.survey_cint_profiling.Sss[category].Survey.Record.Variable[question].Values.Value)
                    {
                        RadioButton radioButton = new RadioButton(this);
                        radioButton.SetText(alternative.Text.text, TextView.BufferType.Normal);
                        // The view Id stores the alternative's Variableid so the Next handler can
                        // send it as the answer.
                        radioButton.Id = Convert.ToInt32(alternative.Variableid);
                        radioButton.TextSize = 20;
                        radioButton.SetPadding(0, 40, 0, 40);
                        radioButton.TextAlignment = TextAlignment.TextStart;

                        radioGroup.AddView(radioButton);
                    }
                }

                // Restarts the reading timer once the question is rendered.
                StartReading = DateTime.Now;
            });
        }
    }
}
