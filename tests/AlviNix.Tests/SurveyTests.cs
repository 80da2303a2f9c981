/*
 * Covers the survey screens: the web and opportunity list, the your-surveys list, the hub,
 * profiling questions and in-app Questions. SignedIn adds a user with a finished profile before
 * the dashboard opens, so the lists are shown instead of the profile form. Lists load behind a
 * progress dialog, so Settled waits while it shows, and Until gathers output until some text
 * appears. Tests read row order with InOrder, check links the phone opens, and compare the
 * server's respondents, visits, rewards, wallet and quality score.
 */
using System.Collections.Generic;
using System.Linq;
using ApiBridge;
using Xunit;

namespace AlviNix.Tests
{
    /// <summary>J18-J22: the Surveys list, YourSurveys, the Surveys hub, Cint profiling and Questions.</summary>
    public class SurveyTests : AppTest
    {
        /// <summary>
        /// The panelist id given to the SignedIn user; links and profiling answers use it.
        /// </summary>
        const int Cint = 700002;

        /// <summary>Signs in a user whose profile is done (gender, country US) and opens the dashboard.</summary>
        void SignedIn()
        {
            // Gender, country 231 and zip are set so the profile counts as done. Quality score 3
            // is the starting point for the later checks.
            Server.Users.Add(new JsonUser { id = 2, deviceID = Phone.Phone.AndroidId, email = "sam@example.com", gender = "M", countryID = 231, zip = "10001",
                dob = "1990-05-01 00:00:00", cintid = Cint, active = 1, qualityscore = 3, created = "2024-01-01 00:00:00" });
            Dashboard();
        }

        /// <summary>Waits (at most 10 s) until the output shows the text; answers all output seen.</summary>
        string Until(string text, string seen)
        {
            // 50 waits of 0.2 s cap the wait at 10 s. Output is gathered so a toast seen early is
            // still checked.
            for (int i = 0; i < 50 && !seen.Contains(text); i++)
                seen += Phone.Wait(0.2);
            return seen;
        }

        /// <summary>A list's loading may outlast the phone's idle wait: waits (at most 10 s) while its
        /// progress dialog shows, as a person would; answers the last output.</summary>
        string Settled(string output)
        {
            // "\nmessage \"" marks a visible progress dialog. The loop returns the first output
            // without one, or the last one after 10 s.
            for (int i = 0; i < 50 && output.Contains("\nmessage \""); i++)
                output = Phone.Wait(0.2);
            return output;
        }

        /// <summary>Asserts that the texts show in this order on the screen.</summary>
        static void InOrder(string screen, params string[] texts)
        {
            // Each text must be found, and the positions must rise: for "a", "b" against "b a" the
            // positions fall and the assert fails.
            var at = texts.Select(t => screen.IndexOf(t)).ToList();
            Assert.True(at.All(i => i >= 0) && at.SequenceEqual(at.OrderBy(i => i)), "not in order: " + string.Join(", ", texts));
        }

        /// <summary>Taps a mobile Cint row, answers the open question and taps the dialog's Enter.</summary>
        string TakeCintRow(int row, string answer)
        {
            // A mobile row first asks an open question in a dialog. The answer text decides
            // whether the link opens.
            Assert.Contains("button \"Enter\"", Phone.Tap("myRecycleView#" + row));
            Phone.Type("EditText", answer);
            return Phone.Tap("Enter");
        }

        const string Good = "My favorite holiday is summer because I love the sea";

        [Fact]
        public void WebSurveysOfTheCountryOpenTheirLinkAndTheReturnCreditsOnce()
        {
            SignedIn();
            string list = Settled(Phone.Menu("Surveys"));
            Assert.Contains("row_title TextView \"Grocery shopping habits\"", list);
            Assert.Contains("row_title TextView \"Streaming services you use\"", list);
            Assert.DoesNotContain("Commuting in the UK", list);
            // The list has two rows, the two surveys for this user's country.
            Assert.Contains("myRecycleView RecyclerView [items 2]", list);   // no row kept for the other country's survey
            Assert.DoesNotContain("Holiday plans", list);

            // The link carries uid=2. Coming back opens Congratulations for that survey's 1 QT.
            Assert.Contains("open: https://api.mirodor.example/go/web/1?uid=2", Phone.Tap("myRecycleView#0"));
            Assert.Contains("== CongratulationsActivity", Phone.Back());
            Assert.Contains("toast: CONGRATULATIONS!! We added 1 QT to your wallet", Phone.Tap("nextButton"));

            var taken = Assert.Single(Server.WebSurveysUsers);
            // The taken survey is stored with status 1 and is no longer in the list.
            Assert.Equal((2, 1, 1), (taken.userid, taken.websurveysid, taken.status));
            Assert.Equal(1, Server.User(2).walletbalance);
            Assert.Single(Server.Rewards, r => r.userid == 2 && r.reward == 1);
            Assert.DoesNotContain("Grocery shopping habits", Settled(Phone.Menu("Surveys")));
        }

        [Fact]
        public void CintOpportunitiesSortAMobileRowPassesTheChecksAndACompleteCreditsItsAmount()
        {
            Server.WebSurveys.Clear();
            SignedIn();
            string list = Settled(Phone.Menu("Surveys"));
            // By cpi, highest first. The default sort puts 41003 first.
            InOrder(list, "\"41003\"", "\"41001\"", "\"41002\"");   // Highest Paying: by cpi
            // 1850 × 0.15 is 277.5, and the row shows 278.
            Assert.Contains("row_amount TextView \"278\"", list);   // 15% of the quota's cpi 1.85 USD, x1000
            // Shortest Time gives a different order: 41002 first, then 41001 and 41003.
            list = Settled(Phone.Select("spinner", "Shortest Time"));
            InOrder(list, "\"41002\"", "\"41001\"", "\"41003\"");

            // Row 0 is now 41002, a desktop survey, so the app mails its encoded link to the
            // user's email instead of opening it.
            Assert.Contains("open: mailto:sam@example.com?subject=Mirodor Survey - Desktop&body=Please Complete this Survey on your Desktop Computer. Link: https%3A%2F%2Fapi.cint.com%2Fgo%2Fcint%2F41002%3Fpanelist%3D700002 ",
                Phone.Tap("myRecycleView#0"));
            Settled(Phone.Back());   // the list reloads, by cpi again
            Assert.DoesNotContain("message \"", Phone.Swipe("refresher"));   // one reload, its dialog hidden

            // After the reload the list is back in cpi order, so row 1 is 41001. A good answer
            // opens its link.
            Assert.Contains("open: https://api.cint.com/go/cint/41001?panelist=700002", TakeCintRow(1, Good));
            string congrats = Phone.Back();
            Assert.Contains("text_qt TextView \"278 qt\"", congrats);
            Assert.Contains("toast: CONGRATULATIONS!! We added 278 QT to your wallet", Phone.Tap("nextButton"));

            Assert.Equal("Complete", Assert.Single(Server.Respondents).status);
            Assert.Equal(41001, Assert.Single(Server.WebSurveysUsers).websurveysid);
            // A complete credits 278 and raises the quality score from 3 to 4.
            Assert.Equal((278m, 4), (Server.User(2).walletbalance, Server.User(2).qualityscore));
            Assert.DoesNotContain("\"41001\"", Settled(Phone.Menu("Surveys")));
        }

        [Fact]
        public void APoorAnswerGetsItsPopupAndTheCintStatusDecidesTheReward()
        {
            Server.WebSurveys.Clear();
            // The server's outcomes for these two projects set the status the app reads on return.
            Server.CintProjects.First(p => p.project_id == 41001).outcome = "EarlyScreenout";
            Server.CintProjects.First(p => p.project_id == 41003).outcome = "Fraudulent";
            SignedIn();
            Settled(Phone.Menu("Surveys"));
            // A nonsense answer gets the popup, and no respondent record is written.
            Assert.Contains("popupText TextView \"Answer are not appropriate. Try again later\"", TakeCintRow(1, "xzqw brrrt"));
            Assert.StartsWith("== MainActivity", Phone.Tap("btnOk"));
            Assert.Empty(Server.Respondents);

            Settled(Phone.Menu("Surveys"));
            TakeCintRow(1, Good);   // 41001: screened out
            // In cpi order row 1 is 41001, screened out, paying 5 QT. Row 0 is 41003, fraudulent,
            // paying 1.
            Assert.Contains("text_qt TextView \"5 qt\"", Phone.Back());
            Phone.Tap("nextButton");
            Settled(Phone.Menu("Surveys"));
            TakeCintRow(0, Good);   // 41003: fraudulent
            Assert.Contains("text_qt TextView \"1 qt\"", Phone.Back());
            Phone.Tap("nextButton");

            Assert.Equal(new[] { 5, 1 }, Server.Rewards.Select(r => (int)r.reward));
            // 5 + 1 = 6 in the wallet. Together the two outcomes take the quality score from 3
            // down to 2.
            Assert.Equal((6m, 2), (Server.User(2).walletbalance, Server.User(2).qualityscore));
            Assert.Equal(new[] { 41001, 41003 }, Server.WebSurveysUsers.Select(x => x.websurveysid));
        }

        [Fact]
        public void YourSurveysListSortsAndOpensTheEntryLinkOrAMailForDesktop()
        {
            SignedIn();
            string list = Settled(Phone.Tap("main_surveys"));
            Assert.StartsWith("== YourSurveysActivity", list);
            // 1200 × 0.5 is 600.
            Assert.Contains("row_amount TextView \"600\"", list);   // 50% of cpi 1.20, x1000
            Assert.DoesNotContain("Tea and coffee", list);
            list = Settled(Phone.Select("sortbyspinner", "Shortest Time"));
            // Shortest Time puts the desktop row last.
            InOrder(list, "Household brands", "Travel this summer", "DESKTOP");

            string open = Phone.Tap("youMattersList#0");
            // sub is some word, ssi2 is the user id, and ssi3 joins the survey id and its 600
            // amount. One visit is recorded for user "2".
            Assert.Matches("open: https://www.your-surveys.com/go/yoursurveys/88101\\?sub=\\w+&ssi2=2&ssi3=88101,600\n", open);
            Assert.Equal("2", Assert.Single(Server.Visits).User);
            // Back reloads the list without the survey just opened.
            list = Settled(Phone.Back());
            Assert.DoesNotContain("Household brands", list);
            Assert.DoesNotContain("message \"", Phone.Swipe("refresher"));   // one reload, its dialog hidden

            // With that survey gone, row 0 is now the desktop one, so the app mails its link.
            Assert.Contains("open: mailto:sam@example.com?subject=Mirodor Survey - Desktop&body=Please Complete this Survey on your Desktop Computer. Link: https%3A%2F%2Fwww.your-surveys.com%2Fgo%2Fyoursurveys%2F88103",
                Phone.Tap("youMattersList#0"));
        }

        [Fact]
        public void SurveysHubListsTheCountrysMobileSurveysOpensOneAndSaysWhenNoneIsLeft()
        {
            SignedIn();
            string list = Settled(Phone.Menu("Surveys Hub"));
            Assert.Contains("row_status TextView \"VIP SURVEY\"", list);
            // 1400 / 2.5 is 560.
            Assert.Contains("row_amount TextView \"560\"", list);   // cpi 1.4 x1000 / 2.5
            Assert.DoesNotContain("61003", list);   // not for phones
            Assert.DoesNotContain("61004", list);   // other countries
            list = Settled(Phone.Select("spinner1", "Shortest Time"));
            InOrder(list, "\"61002\"", "\"61001\"");

            // The link carries the SignedIn user's zip 10001 and gender M, plus an age, and one
            // visit is recorded.
            Assert.Matches("open: https://panel-feed.example/go/marketcube/61002\\?scid=\\w+&scid2=2&scid3=61002,340&age=\\d+&zipcode=10001&gender=M\n", Phone.Tap("recyclerView1#0"));
            Assert.Equal("2", Assert.Single(Server.Visits).User);

            Server.MarketCube.Clear();
            Phone.Back();
            // With the feed emptied, a refresh shows the no-surveys popup.
            Assert.Contains("popup_result TextView \"No surveys are available for you right now.\"", Settled(Phone.Swipe("refresher")));
        }

        [Fact]
        public void CintProfilingSavesEachAnswerCreditsTwoAndSaysWhenNoneIsLeft()
        {
            SignedIn();
            // Answers already on file for questions 1501 and 1502. The ones asked below are 1201
            // and 1202.
            Server.ProfilingAnswers[Cint] = new SortedDictionary<int, List<int>> { [1501] = new() { 150101 }, [1502] = new() { 150202 } };
            Assert.Contains("RadioButton \"3 or 4\"", Until("question_text TextView \"How many people live in your household?\"", Phone.Tap("main_cintCheck")));
            // Tapping next at once is refused with a toast asking the user to read. After 3 s,
            // tapping with nothing picked asks for an option.
            Assert.Contains("toast: Please read carefully our survey", Phone.Tap("button_next"));
            Phone.Wait(3);
            Assert.Contains("toast: Please select an option", Phone.Tap("button_next"));
            Phone.Tap("3 or 4");
            Phone.Wait(1);
            var user = Server.User(2);
            // With the user gone, next gives the error toast. After the user is back, the next tap
            // moves on, and 1201 ends up with answer 120103.
            Server.Users.Remove(user);   // the wallet can't be read: an error, not a crash
            Assert.Contains("toast: Sorry: There were an error on our system. Please try again later.", Phone.Tap("button_next"));
            Server.Users.Add(user);
            Phone.Wait(1);
            Assert.Contains("RadioButton \"No\"", Until("Do you have children under 18 living with you?", Phone.Tap("button_next")));
            Assert.Equal(new[] { 120103 }, Server.ProfilingAnswers[Cint][1201]);

            Phone.Wait(3);
            Phone.Tap("No");
            // After the last answer there are no more questions, so the app toasts and returns to
            // the dashboard.
            Assert.Contains("toast: Sorry: There are no more Questions for you right now. Please Come back later.", Until("toast: Sorry", Phone.Tap("button_next")));
            Assert.StartsWith("== MainActivity", Phone.Screen());
            Assert.Equal(new[] { 120202 }, Server.ProfilingAnswers[Cint][1202]);
            // Two answered questions give two Profiling rewards of 2 each: a wallet of 4.
            Assert.Equal(4, Server.User(2).walletbalance);
            Assert.Equal(2, Server.Rewards.Count(r => r.userid == 2 && r.reward == 2 && r.rewardtype == (int)PanelistsClass.General.RewardType.Profiling));
        }

        [Fact]
        public void QuestionsTakesRadioTextAndCheckboxAnswersAndPostsThemAllAfterTheLast()
        {
            Dashboard();
            Assert.Contains("textViewSurvey TextView \"How often do you shop online?\"", Phone.Menu("Questions"));
            // Next with nothing picked, or no box checked later, stays on the same question.
            Assert.Contains("How often do you shop online?", Phone.Tap("ButtonNext"));   // nothing picked: stays
            Phone.Tap("Every week");
            Assert.Contains("RadioButton \"5\"", Phone.Tap("ButtonNext"));
            Phone.Tap("4");
            Phone.Tap("ButtonNext");
            Phone.Type("EditText", "The big store, it is cheap");
            Assert.Contains("CheckBox \"Laptop\"", Phone.Tap("ButtonNext"));
            Assert.Contains("Which devices do you shop from?", Phone.Tap("ButtonNext"));   // no box checked: stays
            Phone.Check("Phone");
            Phone.Check("Laptop");
            // The answers are posted only after the last question, as one record holding all four.
            Assert.StartsWith("== MainActivity", Phone.Tap("ButtonNext"));   // Congratulations, with no amount, closes at once

            var answers = Assert.Single(Server.SurveyAnswers).surveyResponse.responses;
            // Text and radio answers use responseText, checkbox answers join responseTexts with
            // commas.
            Assert.Equal(new[] { "101:Every week", "102:4", "103:The big store, it is cheap", "104:Phone,Laptop" },
                answers.Select(a => a.questionID + ":" + (a.responseText ?? string.Join(",", a.responseTexts))));
        }

        [Fact]
        public void QuestionsSayWhenTheSurveyCannotBeHadOrTheAnswersCannotBeSent()
        {
            Dashboard();
            var survey = Server.Surveys[1];
            // Without survey 1 on the server, opening Questions only toasts the error.
            Server.Surveys.Remove(1);
            Assert.Contains("toast: Sorry: There were an error on our system. Please try again later.", Phone.Menu("Questions"));

            Server.Surveys[1] = survey;
            // With one question, the next tap after answering is the one that posts the answers.
            survey.survey.questions.RemoveRange(1, survey.survey.questions.Count - 1);   // a one-question survey
            Phone.Back();
            Phone.Menu("Questions");
            Phone.Tap("Every week");
            Phone.Server.App.StopAsync().GetAwaiter().GetResult();   // the network fails
            // The post fails, the app toasts, and it stays on Questions instead of moving on.
            Assert.Contains("toast: Sorry: There were an error on our system. Please try again later.", Phone.Tap("ButtonNext"));
            Assert.StartsWith("== QuestionsActivity", Phone.Screen());
        }
    }
}
