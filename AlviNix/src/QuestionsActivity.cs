/*
 * Runs a survey one question at a time and posts the collected answers at the end. OnCreate builds
 * an empty response and starts GetQuestionsByActionTask, which fetches the survey, shows its first
 * question through AddQuestionToLayout and wires the Next button. Each Next click reads the answer
 * from the views in the Container layout, appends it to cSurveyResponse, advances CurrentQuestion
 * and draws the next question. Once CurrentQuestion reaches the question count, the response is
 * posted and the activity hands over to CongratulationsActivity. cSurveyResponse and
 * CurrentQuestion are the state shared by the fetch, the click handler and the layout builder.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Media.Audiofx;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.Navigation;
using Google.Android.Material;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Ads;
using Newtonsoft.Json;
using Android.Gms.Ads.Identifier;
using ApiBridge;
using static ApiBridge.GeneralModule;
using static PanelistsClass.General;
using PanelistsClass;
using static Android.Provider.Settings;
using AndroidX.Core.Content;
using Android;
using Android.Content.PM;
using AndroidX.Core.App;
using System.Threading.Tasks;

namespace AlviNix
{
    [Activity(Label = "Questions", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false)]
    public class QuestionsActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Holds the answers gathered so far, one entry per answered question in the order they
        /// were answered, and is posted as a whole at the end.
        /// </summary>
        JsonSurveyResponse cSurveyResponse;
        /// <summary>
        /// Index of the question on screen, starting at the int default of 0. It is also the number
        /// of questions answered, so reaching the question count means the survey is done.
        /// </summary>
        int CurrentQuestion;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            cSurveyResponse = new JsonSurveyResponse();
            cSurveyResponse.surveyResponse = new surveyResponse();
            cSurveyResponse.surveyResponse.responses = new List<surveyResponseList>();
            // Every response built here uses a respondent ID of 1.
            cSurveyResponse.surveyResponse.actionTaskRespondentID = 1;

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_question);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            var drawer = FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new AndroidX.AppCompat.App.ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            // ActionTaskID is set in the shared General state before the fetch, which uses it to
            // build the survey URL.
            General.ActionTaskID = 1;
            // Not awaited. The survey is fetched on a worker and the method goes on here on the UI
            // thread; its exceptions are handled inside.
            GetQuestionsByActionTask(General.ActionTaskID);            
        }
        /// <summary>
        /// Fetches the survey for one action task and drives the whole question flow from it. Only
        /// the JSON GET runs on a worker through Task.Run; the parse, the layout changes and the
        /// button wiring continue after the await on the UI thread's context. A bad reply, a null
        /// survey or an empty question list throws before the button is wired and ends in the
        /// general catch with the error toast.
        /// </summary>
        private async Task GetQuestionsByActionTask(int actiontask)
        {
            try
            {
                // For example, an action task of 1 gives APIaddress followed by /survey/1.
                string url = APIaddress + "/survey/" + actiontask.ToString();
                JsonSurvey resultSurvey = JsonConvert.DeserializeObject<JsonSurvey>(await Task.Run(() => jsonGET(url)));

                // CurrentQuestion is 0 on a fresh activity, so the first question is shown.
                AddQuestionToLayout(resultSurvey, CurrentQuestion);

                Button btn_next = FindViewById<Button>(Resource.Id.ButtonNext);
                btn_next.SetText("Next", TextView.BufferType.Normal);
                // The handler runs on later clicks, outside this method's try blocks, so
                // exceptions thrown inside it are not caught here; only the POST below has its own
                // catch. It is attached before the AddView further down, so it stays wired even
                // when that call throws.
                btn_next.Click += (a, c) =>
                {
                    // Hides the soft keyboard, which a text answer may have opened, before the
                    // views of the question are removed.
                    var v = (Android.Views.InputMethods.InputMethodManager)GetSystemService(InputMethodService);
                    if (CurrentFocus != null)
                    {
                        v.HideSoftInputFromWindow(CurrentFocus.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.NotAlways);
                    }
                    // The answer is read on every question, the last one included; the answers are
                    // submitted once the last one has been answered.
                    if (CurrentQuestion < resultSurvey.survey.questions.Count)
                    {
                        // The children are copied into a list first, so all of them are read
                        // before any view is removed.
                        LinearLayout llacontainer = FindViewById<LinearLayout>(Resource.Id.Container);
                        List<View> viewslist = new List<View>();
                        for (int i = 0; i < llacontainer.ChildCount; i++)
                        {
                            viewslist.Add(llacontainer.GetChildAt(i));
                        }
                        bool ResponseFound = false;
                        foreach (View v2 in viewslist)
                        {
                            // Uses exact type matches: RadioGroup, EditText and CheckBox. With no
                            // answer given ResponseFound stays false, so Next does nothing.
                            if (v2.GetType() == typeof(RadioGroup))
                            {
                                RadioGroup vr = (RadioGroup)v2;
                                // CheckedRadioButtonId is -1 when nothing is checked, so no button
                                // is found and the question counts as unanswered.
                                RadioButton vradiobutton = FindViewById<RadioButton>(vr.CheckedRadioButtonId);
                                if (vradiobutton != null)
                                {
                                    surveyResponseList clist = new surveyResponseList();
                                    // The answer is stored under the current question's ID, with
                                    // the chosen button's label as its only text.
                                    clist.questionID = resultSurvey.survey.questions[CurrentQuestion].questionID;
                                    clist.responseTexts = new List<string>();
                                    clist.responseTexts.Add(vradiobutton.Text);
                                    cSurveyResponse.surveyResponse.responses.Add(clist);
                                    ResponseFound = true;
                                }
                            }
                            else if (v2.GetType() == typeof(EditText))
                            {
                                // Any non-empty text counts as an answer, including spaces alone.
                                // It is stored in responseText, not in the responseTexts list.
                                if (((TextView)v2).Text.Length > 0)
                                {
                                    surveyResponseList clist = new surveyResponseList();
                                    clist.questionID = resultSurvey.survey.questions[CurrentQuestion].questionID;
                                    clist.responseText = ((TextView)v2).Text;
                                    cSurveyResponse.surveyResponse.responses.Add(clist);
                                    ResponseFound = true;
                                }
                            }
                            else if (v2.GetType() == typeof(CheckBox))
                            {
                                // The checked boxes of types 2 and 5 go together in one answer's
                                // responseTexts.
                                if (((CheckBox)v2).Checked)
                                {
                                    if (ResponseFound == false)
                                    {
                                        surveyResponseList clist = new surveyResponseList();
                                        clist.questionID = resultSurvey.survey.questions[CurrentQuestion].questionID;
                                        clist.responseTexts = new List<string>();
                                        cSurveyResponse.surveyResponse.responses.Add(clist);
                                        ResponseFound = true;
                                    }
                                    // Example: boxes A, B and C with A and C checked give one
                                    // entry whose responseTexts is [A, C]. The first checked box
                                    // creates the entry, and each checked box then appends to the
                                    // last entry in the list.
                                    cSurveyResponse.surveyResponse.responses[cSurveyResponse.surveyResponse.responses.Count - 1].responseTexts.Add(((CheckBox)v2).Text);
                                }
                            }
                        }
                        // Only an answered question advances. Otherwise the screen stays as it is,
                        // and the click ends after the count check below.
                        if (ResponseFound == true)
                        {
                            CurrentQuestion = CurrentQuestion + 1;
                            LinearLayout llacontainerdelete = FindViewById<LinearLayout>(Resource.Id.Container);

                            // Clearing the container leaves the Next button, which stays below it
                            // (see the AddView below), for the later questions.
                            llacontainerdelete.RemoveAllViews();

                            // After the last answer nothing new is drawn, and the count check
                            // below then posts in the same click.
                            if (CurrentQuestion < resultSurvey.survey.questions.Count)
                                AddQuestionToLayout(resultSurvey, CurrentQuestion);
                        }
                    }
                    // This runs after the answer block in the same click. After all questions are
                    // answered, any later click skips the answer block, since CurrentQuestion is
                    // no longer below the count, and comes straight here to post again.
                    if (CurrentQuestion == resultSurvey.survey.questions.Count)
                    {
                        // The whole response, with every answer collected, is serialized in one
                        // piece.
                        string jsonResponse = JsonConvert.SerializeObject(cSurveyResponse);
                        string answerUrl = APIaddress + "/surveyAnswer";

                        // The reply is parsed only so that invalid JSON throws. A failed post (an
                        // empty reply) or invalid JSON keeps the user on the last step with an
                        // error, and Next sends the answers again.
                        object item = null;
                        try
                        {
                            item = JsonConvert.DeserializeObject<object>(jsonPOST(answerUrl, jsonResponse));
                        }
                        catch (Exception)
                        {
                        }
                        if (item == null)
                        {
                            Toast.MakeText(this, "Sorry: There were an error on our system. Please try again later.", ToastLength.Long).Show();
                            return;
                        }

                        // Finish removes this activity, so Back does not return to the finished
                        // survey.
                        Intent SIntent = new Intent(this, typeof(CongratulationsActivity));
                        StartActivity(SIntent);
                        Finish();
                        return;
                    }
                };

                LinearLayout Container = FindViewById<LinearLayout>(Resource.Id.Container);
                // Meant to move the Next button into the container after the first question's
                // inputs; the button already has its parent in the layout, so this throws.
                Container.AddView(btn_next);
            }
            catch (Java.Lang.IllegalStateException)
            {
                // The Next button already sits in the layout below the container, so AddView
                // throws and the button stays there.
            }
            catch (Exception ex)
            {
                // Covers failures of the fetch, the parse and the first question's layout. No
                // question is drawn in that case, and the Next button is left without a click
                // handler.
                Toast.MakeText(this, "Sorry: There were an error on our system. Please try again later.", ToastLength.Long).Show();
            }
        }


        /// <summary>
        /// Shows one question: its display text goes into textViewSurvey and its input views go
        /// into the Container layout, which the Next handler reads by exact view type. Type 1 and
        /// any unlisted type become a radio group, types 2 and 5 become a list of checkboxes, and
        /// type 3 becomes a single text field.
        /// </summary>
        private void AddQuestionToLayout(JsonSurvey resultSurvey, int Question)
        {
            JsonQuestion vresultquestion = resultSurvey.survey.questions[Question];
            TextView vtxt = FindViewById<TextView>(Resource.Id.textViewSurvey);

            vtxt.Text = vresultquestion.displayText;

            LinearLayout llaContainer = FindViewById<LinearLayout>(Resource.Id.Container);

            // Type 1 buttons get larger text, vertical padding and end alignment, with dividers
            // between them. The fallback group further down uses plain buttons.
            if (vresultquestion.questionTypeID == 1)
            {
                RadioGroup vRadioGroup = new RadioGroup(this);
                vRadioGroup.ShowDividers = ShowDividers.Middle;

                // Each option text and then each option value becomes its own button. For example,
                // texts [Yes, No] with values [1, 2] give four buttons labelled Yes, No, 1 and 2,
                // and the chosen label is what gets recorded.
                foreach (string voption in vresultquestion.optionTexts)
                {
                    RadioButton addradiobtn = new RadioButton(this);
                    addradiobtn.SetText(voption, TextView.BufferType.Normal);
                    addradiobtn.TextSize = 20;
                    addradiobtn.SetPadding(0, 40, 0, 40);
                    addradiobtn.TextAlignment = Android.Views.TextAlignment.TextEnd;
                    vRadioGroup.AddView(addradiobtn);
                }
                foreach (int voption in vresultquestion.optionValues)
                {
                    RadioButton addradiobtn = new RadioButton(this);
                    addradiobtn.SetText(voption.ToString(), TextView.BufferType.Normal);
                    addradiobtn.TextSize = 20;
                    addradiobtn.SetPadding(0, 40, 0, 40);
                    addradiobtn.TextAlignment = Android.Views.TextAlignment.TextEnd;
                    vRadioGroup.AddView(addradiobtn);
                }
                llaContainer.AddView(vRadioGroup);
            }
            else if (vresultquestion.questionTypeID == 2 || vresultquestion.questionTypeID == 5)
            {
                // The checkboxes go straight into the container, not into a group, so the Next
                // handler finds each one as a direct child.
                foreach (string voption in vresultquestion.optionTexts)
                {
                    CheckBox addCheck = new CheckBox(this);
                    addCheck.SetText(voption, TextView.BufferType.Normal);
                    llaContainer.AddView(addCheck);
                }
                foreach (int voption in vresultquestion.optionValues)
                {
                    CheckBox addCheck = new CheckBox(this);
                    addCheck.SetText(voption.ToString(), TextView.BufferType.Normal);
                    llaContainer.AddView(addCheck);
                }
            }
            else if (vresultquestion.questionTypeID == 3)
            {
                // The field starts empty, so the question counts as answered only after something
                // is typed.
                EditText addText = new EditText(this);
                addText.SetText("", TextView.BufferType.Normal);
                llaContainer.AddView(addText);
            }
            else
            {
                // Any type other than 1, 2, 3 or 5 falls back to an unstyled radio group, which is
                // answered the same way as type 1.
                RadioGroup vRadioGroup = new RadioGroup(this);
                foreach (string voption in vresultquestion.optionTexts)
                {
                    RadioButton addradiobtn = new RadioButton(this);
                    addradiobtn.SetText(voption, TextView.BufferType.Normal);
                    vRadioGroup.AddView(addradiobtn);
                }
                foreach (int voption in vresultquestion.optionValues)
                {
                    RadioButton addradiobtn = new RadioButton(this);
                    addradiobtn.SetText(voption.ToString(), TextView.BufferType.Normal);
                    vRadioGroup.AddView(addradiobtn);
                }
                llaContainer.AddView(vRadioGroup);
            }
        }
    }
}
