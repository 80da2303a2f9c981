/*
 * Drives the app's home screen: it wires up the navigation drawer and a set of reward tiles,
 * checks and grants daily rewards against both locally stored timestamps and the server's reward
 * history, and fills two offer lists plus one featured offer from remote JSON feeds. OnCreate runs
 * Start synchronously on the UI thread behind a spinner, then runs GettingData on a pool thread;
 * pull-to-refresh queues GettingData again. GettingData does its downloads off the UI thread and
 * posts every view change back with RunOnUiThread. Pollfish callbacks share the PollFishTries
 * counter and the not-eligible flag to retry loading and to grant a consolation reward. Reward
 * details travel to CongratulationsActivity through the static fields on PanelistsClass.General.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.DrawerLayout.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using ApiBridge;
using Com.Pollfish.Classes;
using Com.Pollfish.Constants;
using Com.Pollfish.Interfaces;
using Com.Pollfish.Main;
using Firebase;
using Firebase.Iid;
using Firebase.Messaging;
using Google.Android.Material.Navigation;
using Newtonsoft.Json;
using PanelistsClass;
using AlviNix.Api;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using static Android.Gms.Common.Apis.GoogleApiClient;
using static PanelistsClass.General;
using Activity = Android.App.Activity;




namespace AlviNix
{
	/// <summary>
	/// Home activity that also acts as the navigation-drawer listener and as the listener for the
	/// Pollfish survey events below.
	/// </summary>
	[Activity(Label = "",
	Theme = "@style/AppTheme.NoActionBar",
	MainLauncher = false,
	ScreenOrientation = ScreenOrientation.Portrait)]
	public class MainActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener, Com.Pollfish.Interfaces.IPollfishCompletedSurveyListener, Com.Pollfish.Interfaces.IPollfishClosedListener, Com.Pollfish.Interfaces.IPollfishReceivedSurveyListener, Com.Pollfish.Interfaces.IPollfishUserNotEligibleListener, Com.Pollfish.Interfaces.IPollfishSurveyNotAvailableListener
	{
		/// <summary>
		/// Serves both as the notification channel id in CreateNotificationChannel and as the
		/// messaging topic subscribed to in Start.
		/// </summary>
		internal static readonly string FIREBASE_CHANNEL_ID = "new_survey";
		internal static readonly int NOTIFICATION_ID = 100;
		private SwipeRefreshLayout refresher = null;
		/// <summary>
		/// Holds whichever offer subset was built last: first the top ten under 100 in GettingData,
		/// then the featured random pick. It is reassigned rather than cleared.
		/// </summary>
		public ObservableCollection<Datum> AdGemCollection { get; set; } = null;
		/// <summary>
		/// Offers that survived the requirement and category filters, with payouts already
		/// rescaled; both subsets in GettingData are taken from it. It stays null if the feed
		/// download throws.
		/// </summary>
		private ObservableCollection<Datum> OriginalAdGemCollection { get; set; } = null;
		private Activity activity = null;
		/// <summary>
		/// Counter shared by the Pollfish callbacks and CheckPollFish, which also reuses it as its
		/// polling counter. It is touched from both the UI thread and pool threads.
		/// </summary>
		private int PollFishTries = 0;
		/// <summary>
		/// Set by OnUserNotEligible and consumed (reset) by OnPollfishClosed, so the consolation
		/// reward is granted once per ineligible attempt.
		/// </summary>
		private Boolean PollFishUserNotEligible = false;
		private LinearLayout main_short_surveys = null;
		private ProgressDialog progress = null;
		/// <summary>
		/// Captured once in OnCreate; every 24-hour check measures against this value, not the
		/// clock at the moment of the click.
		/// </summary>
		private DateTime CurrentDatetime;

		public void OnPollfishSurveyCompleted(SurveyInfo surveyInfo)
		{
			// Resets the retry budget so a later "not available" event can retry again.
			this.PollFishTries = 0;
		}

		public void OnPollfishSurveyReceived(SurveyInfo surveyInfo)
		{
			this.PollFishTries = 0;
			// Reveals the survey tile and appends the reward, e.g. RewardValue 50 gives "<label>.
			// ** 50 QTs **", then slides the tile in after 500 ms.
			var main_newsurveyavailable = FindViewById<LinearLayout>(Resource.Id.main_short_surveys);
			main_newsurveyavailable.Visibility = ViewStates.Visible;
			var tvwNewSurveyAvailable = FindViewById<TextView>(Resource.Id.tvwNewSurveyAvailable);
			tvwNewSurveyAvailable.Text = GetString(Resource.String.lblSurveysAvailable) + ". " + "** " + surveyInfo.RewardValue.ToString() + " QTs **";
			LinearLayoutAnimation(main_newsurveyavailable, delay: 500);
		}

		/// <summary>
		/// Overload with a different signature from the one above; it does nothing here.
		/// </summary>
		public void OnPollfishSurveyCompleted(bool userEligible, int value)
		{
		}

		/// <summary>
		/// When the panel closes after the user was found not eligible, a 1 QT consolation is
		/// staged in the shared reward fields and the congratulations screen opens. A normal close
		/// only resets the counter.
		/// </summary>
		public void OnPollfishClosed()
		{
			this.PollFishTries = 0;
			if (this.PollFishUserNotEligible)
			{
				PollFishUserNotEligible = false;

				PanelistsClass.General.reward_amount = 1;
				PanelistsClass.General.reward_text = "Here is 1 QT just for trying";
				PanelistsClass.General.reward_type = PanelistsClass.General.RewardType.Pollfish;

				Intent intent = new Intent(this, typeof(CongratulationsActivity));
				intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
				StartActivity(intent);
			}
		}

		public void OnPollfishSurveyNotAvailable()
		{
			// Allows two retries: the counter goes 0→1→2, and a third "not available" event starts
			// no new check. CheckPollFish runs on a pool thread because it sleeps.
			if (this.PollFishTries < 2)
			{
				this.PollFishTries = this.PollFishTries + 1;
				Task.Run(() =>
				{
					CheckPollFish();
				});
			}

		}
		public void OnUserNotEligible()
		{
			this.PollFishUserNotEligible = true;
		}

		/// <summary>
		/// Hides the survey tile, then polls IsPollfishPresent up to five times at 500 ms intervals
		/// (about 2.5 s). It shows the tile again only if Pollfish became present. It must run off
		/// the UI thread because of Thread.Sleep; visibility changes are posted back.
		/// </summary>
		private void CheckPollFish()
		{
			this.main_short_surveys = FindViewById<LinearLayout>(Resource.Id.main_short_surveys);
			this.PollFishTries = 0;
			RunOnUiThread(() =>
			{
				this.main_short_surveys.Visibility = ViewStates.Gone;
			});
			while ((!PollFish.IsPollfishPresent) && (this.PollFishTries < 5))
			{
				this.PollFishTries = this.PollFishTries + 1;
				Thread.Sleep(500);
			}

			if (PollFish.IsPollfishPresent)
			{
				RunOnUiThread(() =>
				{
					this.main_short_surveys.Visibility = ViewStates.Visible;
				});
			}

		}

		/// <summary>
		/// Slides the layout in from 1000 px to the right over 200 ms, starting after delay
		/// milliseconds.
		/// </summary>
		private void LinearLayoutAnimation(LinearLayout linearLayout, int delay = 500)
		{
			TranslateAnimation localTranslateAnimation = new TranslateAnimation(1000.0F, 0.0F, 0.0F, 0.0F);
			localTranslateAnimation.Duration = 200L;
			localTranslateAnimation.StartOffset = delay;

			linearLayout.StartAnimation(localTranslateAnimation);
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			// Lets Xamarin.Essentials complete its own pending permission requests before the base
			// handling runs.
			Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		/// <summary>
		/// Refreshes the wallet label with thousands separators (e.g. 12345 becomes "12,345 QT"
		/// under an English culture) and hides the demographics tile once a gender is known. Any
		/// exception, such as a missing view, is ignored.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
			try
			{
				var main_bottom_wallet = FindViewById<TextView>(Resource.Id.main_bottom_wallet);
				main_bottom_wallet.Text = string.Format("{0:n0}", General.user_wallet_balance) + " QT";
				var demo = FindViewById<LinearLayout>(Resource.Id.main_demographics);
				if (General.user_gender != "")
				{
					demo.Visibility = ViewStates.Gone;
				}
			}
			catch (Exception ex)
			{

			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Order matters: the layout must be set before any FindViewById, and Essentials is
			// initialised before Start runs.
			SetContentView(Resource.Layout.content_main);

			this.activity = this;

			var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
			SetSupportActionBar(toolbar);

			DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
			ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
			drawer.AddDrawerListener(toggle);
			toggle.SyncState();

			NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
			navigationView.SetNavigationItemSelectedListener(this);

			this.CurrentDatetime = General.GetDateTime();

			// The spinner is not cancellable and covers the synchronous Start call, which performs
			// network requests; it is hidden as soon as Start returns.
			this.progress = new ProgressDialog(this);
			this.progress.Indeterminate = true;
			this.progress.SetProgressStyle(ProgressDialogStyle.Spinner);
			progress.SetMessage(GetString(Resource.String.lblLoading));
			progress.SetCancelable(false);
			progress.Show();

			Xamarin.Essentials.Platform.Init(this, savedInstanceState);

			Start();

			progress.Hide();

			// Loading the offers and survey tiles happens on a pool thread so the UI can draw;
			// GettingData posts its view changes back to the UI thread.
			ThreadPool.QueueUserWorkItem(o =>
			{
				GettingData();
			});
		}

		protected override void OnStart()
		{
			base.OnStart();
		}

		/// <summary>
		/// Sets up everything on the home screen in sequence: ads, IP/country lookup and upload, a
		/// daily reminder alarm, tile click handlers and visibility, stored reward timestamps, and
		/// push registration. Each failing block is swallowed so later blocks still run.
		/// </summary>
		public void Start()
		{
			AdManager.Init(this);

			var countryCode = "";
			try
			{

				// The device region is the fallback; it is replaced by the IP lookup's country
				// only when a user id is set. The result later chooses which shopping tile and
				// link apply.
				countryCode = RegionInfo.CurrentRegion.TwoLetterISORegionName;

				var ResultIPDataIPINFO = General.GetPublicIpAddress();
				if (ResultIPDataIPINFO != null)
				{
					if (General.user_id != 0)
					{
						countryCode = ResultIPDataIPINFO.countryCode;

						//user ip update

						var juserip = new ApiBridge.JsonUserIp();
						// Sends the user id, public IP, IP country and device Android id to the
						// server; the same IP and the lookup's zip are also kept in General. The
						// response is deserialized but not used.
						juserip.userid = General.user_id;
						juserip.ipaddress = ResultIPDataIPINFO.query;
						General.ipaddress = ResultIPDataIPINFO.query;
						Android.Util.Log.Debug("PSK ", "InstanceID IPADDRESS: " + General.ipaddress);
						juserip.countrycode = ResultIPDataIPINFO.countryCode;
						General.user_zip = ResultIPDataIPINFO.zip;
						juserip.deviceid = Settings.Secure.GetString(ContentResolver, Settings.Secure.AndroidId);

						string jiuserip = JsonConvert.SerializeObject(juserip);

						string luserip = General.APIaddress + "/userIp";
						ApiBridge.JsonUserIp rjuserip = JsonConvert.DeserializeObject<ApiBridge.JsonUserIp>(ApiBridge.GeneralModule.jsonPOST(luserip, jiuserip));
					}
				}

			}
			catch (Exception ex) { }


			int hasFinePermission = ContextCompat.CheckSelfPermission(this, Manifest.Permission.AccessFineLocation);

			try
			{
				var answerdisplayLanguage = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
				// Schedules a repeating, inexact alarm that first fires 30 minutes from now and
				// then about daily, starting NotificationIntentService with a title and a Spanish
				// or English text picked by the UI language.
				using (var aManager = (AlarmManager)GetSystemService(Context.AlarmService))
				{
					Intent myIntent = new Intent(this, typeof(NotificationIntentService));
					myIntent.PutExtra("notification_title", "MIRODOR");

					if (answerdisplayLanguage.ToUpper() == "ES")
					{
						myIntent.PutExtra("notification_text", "Felicidades, Ud tiene nuevas encuestas! *CLICK*");
					}
					else
					{
						myIntent.PutExtra("notification_text", "Your new surveys are now available! *CLICK NOW*");
					}

					// CancelCurrent cancels any earlier matching PendingIntent before creating
					// this one, so calling Start again replaces the schedule instead of adding
					// another.
					PendingIntent pendingIntent = PendingIntent.GetService(this, 0, myIntent, PendingIntentFlags.CancelCurrent);
					aManager.SetInexactRepeating(AlarmType.ElapsedRealtime, SystemClock.ElapsedRealtime() + AlarmManager.IntervalHalfHour, AlarmManager.IntervalDay, pendingIntent);
				}
			}
			catch (Exception ex)
			{
			}



			this.refresher = FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_refresher);
			// Pull-to-refresh reloads on a pool thread; GettingData clears the refreshing
			// indicator when it ends.
			this.refresher.Refresh += async delegate
			{
				ThreadPool.QueueUserWorkItem(o =>
				{
					GettingData();
				});
			};

			var main_bottom_wallet = FindViewById<TextView>(Resource.Id.main_bottom_wallet);

			RunOnUiThread(() =>
			{

				main_bottom_wallet.Text = (General.user_wallet_balance.ToString()) + " QT";
				main_bottom_wallet.Click += async delegate
				{
					Intent intent = new Intent(this, typeof(WalletActivity));
					intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
					StartActivity(intent);
				};
			});

			try
			{
				// Restores the last reward times and the scratch counter from local storage. If
				// any value fails to convert, all four are reset to the current time and zero,
				// which means the 24-hour waits start over.
				General.reward_lastdatetime_checkin = Convert.ToDateTime(Global.GetValue("reward_lastdatetime_checkin"));
				General.reward_lastdatetime_amazon = Convert.ToDateTime(Global.GetValue("reward_lastdatetime_amazon"));
				General.reward_lastdatetime_scracthcard = Convert.ToDateTime(Global.GetValue("reward_lastdatetime_scracthcard"));
				General.ScratchRewardsTotalTimes = Convert.ToInt32(Global.GetValue("ScratchRewardsTotalTimes"));
			}
			catch (Exception e)
			{
				Global.SetValue("reward_lastdatetime_checkin", this.CurrentDatetime.ToString());
				Global.SetValue("reward_lastdatetime_amazon", this.CurrentDatetime.ToString());
				Global.SetValue("reward_lastdatetime_scracthcard", this.CurrentDatetime.ToString());
				Global.SetValue("ScratchRewardsTotalTimes", "0");
				General.reward_lastdatetime_checkin = this.CurrentDatetime;
				General.reward_lastdatetime_amazon = this.CurrentDatetime;
				General.reward_lastdatetime_scracthcard = this.CurrentDatetime;
				General.ScratchRewardsTotalTimes = 0;
			}

			this.main_short_surveys = FindViewById<LinearLayout>(Resource.Id.main_short_surveys);
			this.main_short_surveys.Visibility = ViewStates.Gone;
			// Opens the survey panel only when Pollfish has a survey loaded; otherwise it asks the
			// user to refresh.
			this.main_short_surveys.Click += async delegate
			{
				if (PollFish.IsPollfishPresent)
				{
					PollFish.Show();
				}
				else
				{
					Global.ShowToast("Loading Surveys... Please refresh the screen in a few seconds.", this.activity, false);
				}
			};




			var main_demographics = FindViewById<LinearLayout>(Resource.Id.main_demographics);
			if (General.user_gender != "")
			{
				main_demographics.Visibility = ViewStates.Gone;
			}




			var main_checkin_in_linearLayout = FindViewById<LinearLayout>(Resource.Id.main_checkin_in);
			// The tile is animated and then immediately hidden.
			LinearLayoutAnimation(main_checkin_in_linearLayout, delay: 100);
			main_checkin_in_linearLayout.Visibility = ViewStates.Gone;


			// The guard keeps a second handler from being attached if Start runs again on the same
			// view.
			if (!main_checkin_in_linearLayout.HasOnClickListeners)
			{
				main_checkin_in_linearLayout.Click += async delegate
				{
					// Clicks rejected by CheckDoubleClick return at once and leave the tile
					// enabled.
					if (General.CheckDoubleClick() == false)
					{
						return;
					}
					// The tile stays disabled while the check runs and is re-enabled on every path
					// below, so a second tap cannot grant twice.
					main_checkin_in_linearLayout.Enabled = false;
					// A positive result blocks the reward; the popup text gets the wallet balance
					// in place of @0 and that number in place of @1.
					int iReturn = Global.IfActivityAllowed();

					if (iReturn > 0)
					{
						ShowPopup(GetString(Resource.String.lblCheckinAvailable).Replace("@0", (General.user_wallet_balance.ToString())).Replace("@1", iReturn.ToString()), Resource.Drawable.calendar_check, tint: true);
						main_checkin_in_linearLayout.Enabled = true;
						return;
					}

					var span = CurrentDatetime - General.reward_lastdatetime_checkin;
					// Strictly more than 24 hours: a last check-in 25 hours before CurrentDatetime
					// passes, while one exactly 24 hours earlier does not.
					if (span.TotalHours > 24)
					{
						this.progress.Show();
						//Qt per day
						var allowReward = true;
						int iTotalCheckin = 0;
						// Fetches this user's check-in history from the server. An empty response
						// leaves the reward allowed, so the local timestamp alone decides.
						var resultCheckin = ApiBridge.GeneralModule.jsonGET(General.APIaddress + "/userRewards/" + General.user_id.ToString() + "/" + (int)General.RewardType.Checkin);
						if (resultCheckin != "")
						{
							var resultListCheckin = JsonConvert.DeserializeObject<List<ApiBridge.JsonUserReward>>(resultCheckin.ToString());
							// Sorted newest first so index 0 is the latest server-side check-in.
							resultListCheckin = resultListCheckin.OrderByDescending(o => o.created).ToList();

							if (resultListCheckin != null && resultListCheckin.Count > 0)
							{
								DateTime dttmpCheckin = Convert.ToDateTime(resultListCheckin[0].created);
								span = CurrentDatetime - dttmpCheckin;

								// A server record younger than 24 hours overrides the local
								// timestamp: it is stored locally and the reward is refused.
								if (span.TotalHours < 24)
								{
									General.reward_lastdatetime_checkin = dttmpCheckin;
									Global.SetValue("reward_lastdatetime_checkin", General.reward_lastdatetime_checkin.ToString());
									allowReward = false;
								}

								// Sums only the rewards created in the current calendar month and
								// year, based on DateTime.Now. Totals of 181 or more block further
								// check-ins, e.g. nineteen 10 QT check-ins (190).
								var looplistCheckin = resultListCheckin.Where(o => (Convert.ToDateTime(o.created)).Month == DateTime.Now.Month
									 && (Convert.ToDateTime(o.created)).Year == DateTime.Now.Year).ToList();

								iTotalCheckin = looplistCheckin.Sum(x => x.reward);

								if (iTotalCheckin > 180)
								{
									allowReward = false;
								}
							}
						}
						else
						{
							allowReward = true;
						}



						if (allowReward == true)
						{
							this.progress.Hide();
							// The local timestamp is saved before the congratulations screen
							// opens, so a quick return to this screen cannot claim again.
							General.reward_lastdatetime_checkin = CurrentDatetime;
							Global.SetValue("reward_lastdatetime_checkin", General.reward_lastdatetime_checkin.ToString());

							// The reward is passed to CongratulationsActivity through these shared
							// static fields rather than through intent extras.
							PanelistsClass.General.reward_amount = 10;
							PanelistsClass.General.reward_text = GetString(Resource.String.lblCheckinDayMessage);
							PanelistsClass.General.reward_type = PanelistsClass.General.RewardType.Checkin;

							Intent intent = new Intent(this.activity, typeof(CongratulationsActivity));
							intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
							StartActivity(intent);

						}
						else
						{
							this.progress.Hide();

							// Chooses the special message when the monthly cap, rather than the
							// 24-hour wait, caused the refusal.
							if (iTotalCheckin > 180)
							{
								ShowPopup(GetString(Resource.String.lblCheckinNoAvailableSpecial), Resource.Drawable.calendar_check, tint: true);
							}
							else
							{
								ShowPopup(GetString(Resource.String.lblCheckinNoAvailable), Resource.Drawable.calendar_check, tint: true);
							}
						}
					}
					else
					{
						ShowPopup(GetString(Resource.String.lblCheckinNoAvailable), Resource.Drawable.calendar_check, tint: true);
					}

					main_checkin_in_linearLayout.Enabled = true;
				};
			}



			var main_offerwall = FindViewById<LinearLayout>(Resource.Id.main_offerwall);
			LinearLayoutAnimation(main_offerwall, delay: 200);
			main_offerwall.Click += async delegate
			{
				General.browse_activity_label = "Offer Wall";
				Intent intent = new Intent(this, typeof(OfferWallActivity));
				intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
				StartActivity(intent);
			};

			var main_amazonCheck = FindViewById<LinearLayout>(Resource.Id.main_amazonCheck);
			// Applies only to US and IN country codes; the following line hides the tile in every
			// case.
			if ((countryCode != "US" && countryCode != "IN"))
			{
				main_amazonCheck.Visibility = ViewStates.Gone;
			}
			main_amazonCheck.Visibility = ViewStates.Gone;
			main_amazonCheck.Click += async delegate
			{

				int iReturn = Global.IfActivityAllowed();
				if (iReturn > 0)
				{
					ShowPopup(GetString(Resource.String.lblCheckinAvailable).Replace("@0", (General.user_wallet_balance.ToString())).Replace("@1", iReturn.ToString()), Resource.Drawable.calendar_check, tint: true);
					return;
				}

				// Same pattern as the check-in: a local 24-hour wait, then the server history of
				// Link rewards, with a monthly cap of more than 100 QT.
				var span = CurrentDatetime - General.reward_lastdatetime_amazon;
				if (span.TotalHours > 24)
				{
					var appevent = true;
					int iTotalAmazon = 0;
					//Qt to reward max 100 per month
					var resultReward = ApiBridge.GeneralModule.jsonGET(General.APIaddress + "/userRewards/" + General.user_id.ToString() + "/" + (int)General.RewardType.Link);
					if (resultReward != "")
					{
						var resultList = JsonConvert.DeserializeObject<List<ApiBridge.JsonUserReward>>(resultReward.ToString());
						resultList = resultList.OrderByDescending(o => o.created).ToList();

						if (resultList != null)
						{
							// Index 0 is the newest entry because of the descending sort above.
							DateTime dttmp = Convert.ToDateTime(resultList[0].created);
							span = CurrentDatetime - dttmp;
							if (span.TotalHours < 24)
							{
								General.reward_lastdatetime_amazon = dttmp;
								Global.SetValue("reward_lastdatetime_amazon", General.reward_lastdatetime_amazon.ToString());
								appevent = false;
							}

							var looplist = resultList.Where(o => (Convert.ToDateTime(o.created)).Month == DateTime.Now.Month
								 && (Convert.ToDateTime(o.created)).Year == DateTime.Now.Year).ToList();

							iTotalAmazon = looplist.Sum(x => x.reward);
							if (iTotalAmazon > 100)
							{
								appevent = false;
							}
						}
					}


					if (appevent == true)
					{
						// The timestamp is saved and the 5 QT reward staged before the browser
						// opens.
						General.reward_lastdatetime_amazon = CurrentDatetime;
						Global.SetValue("reward_lastdatetime_amazon", General.reward_lastdatetime_amazon.ToString());

						PanelistsClass.General.reward_amount = 5;
						PanelistsClass.General.reward_type = PanelistsClass.General.RewardType.Link;
						PanelistsClass.General.reward_text = GetString(Resource.String.lblCheckinDayMessage);

						var uri = Android.Net.Uri.Parse("https://www.amazon.com/b?_encoding=UTF8&tag=YOUR_AFFILIATE_TAG&linkCode=ur2&linkId=YOUR_LINK_ID&camp=1789&creative=9325&node=172282");
						
						// Link choice: IN gets its own store link; US picks one of two links by
						// the user's gender; any other code keeps the default assigned above.
						if (countryCode == "IN")
						{
							uri = Android.Net.Uri.Parse("https://www.amazon.in/b?_encoding=UTF8&tag=YOUR_AFFILIATE_TAG_IN&linkCode=ur2&linkId=YOUR_LINK_ID&camp=3638&creative=24630&node=3561110031");
						}
						else if (countryCode == "US")
						{
							if (General.user_gender == "F")
							{
								uri = Android.Net.Uri.Parse("https://www.amazon.com/b?_encoding=UTF8&tag=YOUR_AFFILIATE_TAG&linkCode=ur2&linkId=YOUR_LINK_ID&camp=1789&creative=9325&node=11055991");
							}
							else
							{
								uri = Android.Net.Uri.Parse("https://www.amazon.com/b?_encoding=UTF8&tag=YOUR_AFFILIATE_TAG&linkCode=ur2&linkId=YOUR_LINK_ID&camp=1789&creative=9325&node=172282");
							}
						}

						
						var intent = new Intent(Intent.ActionView, uri);
						StartActivity(intent);
						// Blocks the calling thread for five seconds after the browser opens,
						// before the congratulations screen is started.
						Thread.Sleep(5000);

						Intent intent1 = new Intent(this, typeof(CongratulationsActivity));
						intent1.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
						StartActivity(intent1);
					}
					else
					{
						if (iTotalAmazon > 100)
						{
							ShowPopup(GetString(Resource.String.lblCheckinNoAvailableSpecial), Resource.Drawable.calendar_check, tint: true);
						}
						else
						{
							ShowPopup(GetString(Resource.String.lblCheckinNoAvailable), Resource.Drawable.calendar_check, tint: true);
						}
					}
				}
				else
				{
					ShowPopup(GetString(Resource.String.lblCheckinNoAvailable), Resource.Drawable.calendar_check, tint: true);
				}
			};
			var main_cintCheck = FindViewById<LinearLayout>(Resource.Id.main_cintCheck);
			// The profiling tile is shown only to users with a non-zero cint id.
			if (General.user_cint_id != 0)
			{
				main_cintCheck.Visibility = ViewStates.Visible;
				if (!main_cintCheck.HasOnClickListeners)
				{
					main_cintCheck.Click += async delegate
					{
						Intent intent = new Intent(this, typeof(CintProfilingActivity));
						intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
						StartActivity(intent);
					};
				}
			}
			else
			{

				main_cintCheck.Visibility = ViewStates.Gone;

			}



			var main_market_cube = FindViewById<LinearLayout>(Resource.Id.main_market_cube);
			// The survey tile is shown only for the country ids listed here; every other id hides
			// it.
			if ((General.user_country_id == 30) || (General.user_country_id == 38) || (General.user_country_id == 43) || (General.user_country_id == 56) || (General.user_country_id == 71) || (General.user_country_id == 72) || (General.user_country_id == 80) || (General.user_country_id == 99) || (General.user_country_id == 101) || (General.user_country_id == 106) || (General.user_country_id == 155) || (General.user_country_id == 165) || (General.user_country_id == 174) || (General.user_country_id == 195) || (General.user_country_id == 203) || (General.user_country_id == 231))
			{
				RunOnUiThread(() =>
				{
					main_market_cube.Visibility = ViewStates.Visible;
				});
			}
			else
			{
				RunOnUiThread(() =>
				{
					main_market_cube.Visibility = ViewStates.Gone;
				});
			}
			main_market_cube.Click += async delegate
			{
				Intent intent = new Intent(this, typeof(SurveysActivity));
				intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
				StartActivity(intent);
			};

			var main_advertise = FindViewById<LinearLayout>(Resource.Id.main_advertise);
			main_advertise.Visibility = ViewStates.Gone;
			main_advertise.Click += async delegate
			{
				Intent intent = new Intent(this, typeof(ShopActivity));
				intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
				StartActivity(intent);
			};

			// Hidden at start; when clicked, it is subject to the same IfActivityAllowed gate
			// before IdleActivity opens.
			var main_idle = FindViewById<LinearLayout>(Resource.Id.main_idle);
			main_idle.Visibility = ViewStates.Gone;
			main_idle.Click += async delegate
			{
				int iReturn = Global.IfActivityAllowed();
				if (iReturn > 0)
				{
					ShowPopup(GetString(Resource.String.lblCheckinAvailable).Replace("@0", (General.user_wallet_balance.ToString())).Replace("@1", iReturn.ToString()), Resource.Drawable.calendar_check, tint: true);
					return;
				}

				Intent intent = new Intent(this, typeof(IdleActivity));
				intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
				StartActivity(intent);
			};
			var main_arhit = FindViewById<LinearLayout>(Resource.Id.main_arhit);
			main_arhit.Visibility = ViewStates.Gone;
			main_arhit.Click += async delegate
			{
				int iReturn = Global.IfActivityAllowed();
				if (iReturn > 0)
				{
					ShowPopup(GetString(Resource.String.lblCheckinAvailable).Replace("@0", (General.user_wallet_balance.ToString())).Replace("@1", iReturn.ToString()), Resource.Drawable.calendar_check, tint: true);
					return;
				}

				// Sums this month's Ads rewards from the server; totals above 200 show the special
				// popup and block. An empty server response allows the video screen.
				var allowReward = true;
				//Qt to reward max 200 per month
				var resultReward = ApiBridge.GeneralModule.jsonGET(General.APIaddress + "/userRewards/" + General.user_id.ToString() + "/" + (int)General.RewardType.Ads);
				if (resultReward != "")
				{
					var resultList = JsonConvert.DeserializeObject<List<ApiBridge.JsonUserReward>>(resultReward.ToString());
					resultList = resultList.OrderByDescending(o => o.created).ToList();

					var looplist = resultList.Where(o => (Convert.ToDateTime(o.created)).Month == DateTime.Now.Month
						 && (Convert.ToDateTime(o.created)).Year == DateTime.Now.Year).ToList();

					int iTotalAds = looplist.Sum(x => x.reward);
					if (iTotalAds > 200)
					{
						ShowPopup(GetString(Resource.String.lblCheckinNoAvailableSpecial), Resource.Drawable.calendar_check, tint: true);
						allowReward = false;

					}
					else
					{
						allowReward = true;
					}
				}

				if (allowReward == true)
				{
					Intent intent = new Intent(this, typeof(VideoRewardActivity));
					intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
					StartActivity(intent);
				}
			};
			var main_refferal = FindViewById<LinearLayout>(Resource.Id.main_refferal);
			main_refferal.Visibility = ViewStates.Gone;
			main_refferal.Click += async delegate
			{
				Intent intent = new Intent(this, typeof(ReferralActivity));
				intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
				StartActivity(intent);
			};
			var main_share = FindViewById<LinearLayout>(Resource.Id.main_share);
			// Opens the app's store page in whatever app handles the link.
			main_share.Click += async delegate
			{
				var uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=com.mirodor.panelist");
				var intent = new Intent(Intent.ActionView, uri);
				intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
				StartActivity(intent);
			};
			var main_telegram = FindViewById<LinearLayout>(Resource.Id.main_telegram);
			main_telegram.Click += async delegate
			{
				var uri = Android.Net.Uri.Parse("https://t.me/panelcommunity");
				var intent = new Intent(Intent.ActionView, uri);

				StartActivity(intent);
			};
			var main_exchange = FindViewById<LinearLayout>(Resource.Id.main_exchange);
			main_exchange.Click += async delegate
			{
				var uri = Android.Net.Uri.Parse("https://latoken.com/exchange/CYLEFEN_USDT");
				var intent = new Intent(Intent.ActionView, uri);
				intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);

				StartActivity(intent);
			};


			try
			{
				// Push setup: initialise Firebase, check Play services (which also creates the
				// notification channel), subscribe to the topic, then store the token on the
				// server.
				FirebaseApp.InitializeApp(Android.App.Application.Context);

				IsPlayServicesAvailable();
				Android.Util.Log.Debug("Tag Log Firebase", "InstanceID token: " + FirebaseInstanceId.Instance.Token);

				FirebaseMessaging.Instance.SubscribeToTopic(FIREBASE_CHANNEL_ID);

				var RestApiPUTUserFirebase = General.APIaddress + "/user/" + General.user_id.ToString();
				//get server user first before we put save firebase ID
				var ResultJsonFireBase = JsonConvert.DeserializeObject<ApiBridge.JsonUser>(ApiBridge.GeneralModule.jsonGET(RestApiPUTUserFirebase));

				ResultJsonFireBase.firebasetoken = FirebaseInstanceId.Instance.Token;
				var JsonUserFirebase = JsonConvert.SerializeObject(ResultJsonFireBase);

				var resultFireBase = JsonConvert.DeserializeObject<ApiBridge.JsonUser>(ApiBridge.GeneralModule.jsonPUT(RestApiPUTUserFirebase, JsonUserFirebase));
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// Runs on a pool thread. It picks the surveys or demographics tile by gender, initialises
		/// Pollfish, builds two offer lists and one featured offer from remote feeds, downloading
		/// each icon before posting its row, and finally stops the refresh indicator and updates
		/// the wallet. Views are looked up here but changed only inside RunOnUiThread.
		/// </summary>
		public void GettingData()
		{
			var main_demographics = FindViewById<LinearLayout>(Resource.Id.main_demographics);
			var main_surveys = FindViewById<LinearLayout>(Resource.Id.main_surveys);
			if (General.user_gender != "")
			{
				// A known gender means the profile is complete, so the surveys tile replaces the
				// demographics prompt.
				RunOnUiThread(() =>
				{
					main_surveys.Visibility = ViewStates.Visible;
					main_demographics.Visibility = ViewStates.Gone;
					if (!main_surveys.HasOnClickListeners)
					{
						main_surveys.Click += async delegate
						{
							Intent intent = new Intent(this, typeof(YourSurveysActivity));
							intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
							StartActivity(intent);
						};
					}
				});
			}
			else
			{
				RunOnUiThread(() =>
				{
					main_surveys.Visibility = ViewStates.Gone;
					main_demographics.Visibility = ViewStates.Visible;
					if (!main_demographics.HasOnClickListeners)
					{
						main_demographics.Click += async delegate
						{
							Intent intent = new Intent(this, typeof(UserDemographicActivity));

							intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
							StartActivity(intent);
						};

					}
				});
			}

			RunOnUiThread(() =>
			{
				// Pollfish is initialised on the UI thread in custom mode with the user id as
				// request id and kept hidden; its listener callbacks above then control the survey
				// tile.
				var pollfishParams = new PollFish.ParamsBuilder("YOUR_POLLFISH_API_KEY").ReleaseMode(true).CustomMode(true).RequestUUID(General.user_id.ToString()).Build();

				PollFish.InitWith(this, pollfishParams);
				PollFish.Hide();
				this.PollFishTries = 0;
			});

			var contentmainofferwall_main = FindViewById<LinearLayout>(Resource.Id.contentmainofferwall_main);
			try
			{
				WebClient client = new WebClient();
				var resultAdGem = JsonConvert.DeserializeObject<ApiAdGem>(client.DownloadString("https://api.panel.example/json/generatesJson.aspx?provider=adgate&countrycode=" + General.GetCountryCodeById(PanelistsClass.General.user_country_id)));

				this.OriginalAdGemCollection = new ObservableCollection<Datum>();
				foreach (Datum item in resultAdGem.Data)
				{
					// Rescales the feed payout into app units: multiplied by 1000, then halved, so
					// 2 becomes 1000.
					item.Payout = item.Payout * 1000 / 2;
					// Keeps an offer only if its requirements mention neither excluded phrase
					// (checked case-insensitively) and it lists one of the four accepted
					// categories.
					if ((!item.Requirements.ToLower().Contains("adgate")) && (!item.Requirements.ToLower().Contains("do not run")))
					{
						if (item.Categories.Contains("Android"))
						{
							this.OriginalAdGemCollection.Add(item);
						}
						else if (item.Categories.Contains("Email Submits"))
						{
							this.OriginalAdGemCollection.Add(item);
						}
						else if (item.Categories.Contains("Lead Gen"))
						{
							this.OriginalAdGemCollection.Add(item);
						}
						else if (item.Categories.Contains("Surveys"))
						{
							this.OriginalAdGemCollection.Add(item);
						}
					}
				}

				this.AdGemCollection = new ObservableCollection<Datum>();
				this.AdGemCollection = this.OriginalAdGemCollection;




				// The list row set is the ten offers paying under 100, highest Epc first.
				this.AdGemCollection = new ObservableCollection<Datum>(this.OriginalAdGemCollection.Where(a => a.Payout < 100).OrderByDescending(a => a.Epc).Take(10));

				if (this.AdGemCollection != null)
				{
					if (this.AdGemCollection.Count == 0)
					{
						RunOnUiThread(() =>
						{
							contentmainofferwall_main.Visibility = ViewStates.Gone;
						});
					}
				}

				var linearLayoutParentAdgate = FindViewById<LinearLayout>(Resource.Id.linearLayoutParentAdgate);
				// Posted before the row additions, and the UI thread runs posts in order, so old
				// rows are cleared before new ones are added.
				RunOnUiThread(() =>
				{
					linearLayoutParentAdgate.RemoveAllViews();
				});

				foreach (var item in this.AdGemCollection)
				{
					// Each row is inflated and its icon downloaded synchronously on this worker;
					// only the binding and AddView are posted.
					var View = LayoutInflater.From(this).Inflate(Resource.Layout.content_offerwall_main_layout, null);
					LinearLayout main_adgem_layout = (LinearLayout)View.FindViewById(Resource.Id.main_adgem_layout);

					Bitmap bitmap = null;
					using (var webClient = new WebClient())
					{
						var imageBytes = webClient.DownloadData(item.Creatives.Icon);
						if (imageBytes != null && imageBytes.Length > 0)
						{
							bitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
						}
					}

					RunOnUiThread(() =>
					{
						View.FindViewById<TextView>(Resource.Id.lblOfferWallMainTitle).Text = item.Anchor;
						View.FindViewById<TextView>(Resource.Id.lblOfferWallMainDescription).Text = item.Requirements;
						View.FindViewById<TextView>(Resource.Id.lblOfferWallMainPayout).Text = string.Format("{0:n0}", (item.Payout)) + " qt";

						// Removing before adding keeps a single AdGem_Click subscription on the
						// row.
						main_adgem_layout.Click -= AdGem_Click;
						main_adgem_layout.Click += AdGem_Click;

						// The tag carries the offer URL with the user id appended; AdGem_Click
						// opens it.
						main_adgem_layout.Tag = (item.click_url + General.user_id.ToString());
						View.FindViewById<ImageView>(Resource.Id.imgOfferWallMainIcon).SetImageBitmap(bitmap);

						linearLayoutParentAdgate.AddView(View);
					});

				}


				RunOnUiThread(() =>
				{
					TextView main_offerwall_seemore = FindViewById<TextView>(Resource.Id.main_offerwall_seemore);
					// Each run of GettingData adds another handler to this label.
					main_offerwall_seemore.Click += async delegate
					{
						General.browse_activity_label = "Offer Wall";
						Intent intent = new Intent(this, typeof(OfferWallActivity));
						intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
						StartActivity(intent);
					};

					contentmainofferwall_main.Visibility = ViewStates.Visible;
				});
			}
			catch (Exception ex)
			{
				RunOnUiThread(() =>
				{
					contentmainofferwall_main.Visibility = ViewStates.Gone;
				});
			}

			// Featured offer: one pick from up to ten Android offers paying over 500, shuffled
			// with Guid.NewGuid. If none qualify, or the feed failed and the list is null, the
			// exception hides the tile.
			RunOnUiThread(() =>
			{
				var main_adgem_app = FindViewById<LinearLayout>(Resource.Id.main_adgem_app);
				main_adgem_app.Visibility = ViewStates.Gone;
				try
				{

					this.AdGemCollection = new ObservableCollection<Datum>(this.OriginalAdGemCollection.Where(a => a.Payout > 500 && a.Categories.Contains("Android")).OrderBy(a => Guid.NewGuid()).Take(10));

					var main_adgem_anchor = FindViewById<TextView>(Resource.Id.main_adgem_anchor);
					var main_adgem_requirements = FindViewById<TextView>(Resource.Id.main_adgem_requirements);
					var main_adgem_pay = FindViewById<TextView>(Resource.Id.main_adgem_pay);

					main_adgem_anchor.Text = this.AdGemCollection[0].Anchor;
					main_adgem_requirements.Text = this.AdGemCollection[0].Requirements;
					main_adgem_pay.Text = string.Format("{0:n0}", (this.AdGemCollection[0].Payout)) + " qt";

					main_adgem_app.Click -= AdGem_Click;
					main_adgem_app.Click += AdGem_Click;

					main_adgem_app.Tag = (this.AdGemCollection[0].click_url + General.user_id.ToString());
					// The icon downloads on a worker and only its bitmap is posted back, so this UI block doesn't wait for it.
					var icon = this.AdGemCollection[0].Creatives.Icon;
					// The icon downloads on a pool thread. If the download fails, the tile is
					// hidden even though it was already made visible.
					ThreadPool.QueueUserWorkItem(o =>
					{
						try
						{
							using (WebClient webClient = new WebClient())
							{
								Bitmap bitmap = null;
								var imageBytes = webClient.DownloadData(icon);
								if (imageBytes != null && imageBytes.Length > 0)
								{
									bitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
									RunOnUiThread(() => FindViewById<ImageView>(Resource.Id.main_adgem_logo).SetImageBitmap(bitmap));
								}
							}
						}
						catch (Exception ex)
						{
							RunOnUiThread(() =>
							{
								main_adgem_app.Visibility = ViewStates.Gone;
							});
						}
					});

					main_adgem_app.Visibility = ViewStates.Visible;
				}
				catch (Exception ex)
				{
					RunOnUiThread(() =>
					{
						main_adgem_app.Visibility = ViewStates.Gone;
					});
				}
			});



			var contentmainofferwalloffertoro_main = FindViewById<LinearLayout>(Resource.Id.contentmainofferwalloffertoro_main);
			try
			{
				WebClient client = new WebClient();
				// Second offer feed for the user's country: keeps Android or all-device offers
				// paying under 500, shuffled, ten at most.
				var resultOfferToro = JsonConvert.DeserializeObject<ApiOfferToro>(client.DownloadString("http://www.offertoro.com/api/?pubid=YOUR_PUB_ID&appid=YOUR_APP_ID&secretkey=YOUR_SECRET_KEY&platform=mobile&format=json&country=" + General.GetCountryCodeById(PanelistsClass.General.user_country_id)));
				var offerstorofinal = resultOfferToro.response.offers.Where(a => (a.device == "android") || (a.device == "all")).Where(a => a.amount < 500).OrderBy(a => Guid.NewGuid()).Take(10).ToList();

				if (offerstorofinal != null)
				{
					if (offerstorofinal.Count == 0)
					{
						RunOnUiThread(() =>
						{
							contentmainofferwalloffertoro_main.Visibility = ViewStates.Gone;
						});
					}
				}

				var linearLayoutParentOfferToro = FindViewById<LinearLayout>(Resource.Id.linearLayoutParentOfferToro);
				RunOnUiThread(() =>
				{
					linearLayoutParentOfferToro.RemoveAllViews();
					// The container is shown only when at least one offer passed the filter; the
					// Count check above hides it when none did.
					if (offerstorofinal.Count > 0) contentmainofferwalloffertoro_main.Visibility = ViewStates.Visible;
				});

				foreach (var item in offerstorofinal)
				{
					var View = LayoutInflater.From(this).Inflate(Resource.Layout.content_offerwall_main_layout, null);
					LinearLayout main_adgem_layout = (LinearLayout)View.FindViewById(Resource.Id.main_adgem_layout);

					Bitmap bitmap = null;
					using (var webClient = new WebClient())
					{
						var imageBytes = webClient.DownloadData(item.image_url_220x124);
						if (imageBytes != null && imageBytes.Length > 0)
						{
							bitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
						}
					}

					RunOnUiThread(() =>
					{
						View.FindViewById<TextView>(Resource.Id.lblOfferWallMainTitle).Text = item.offer_desc;
						View.FindViewById<TextView>(Resource.Id.lblOfferWallMainDescription).Text = item.call_to_action;
						View.FindViewById<TextView>(Resource.Id.lblOfferWallMainPayout).Text = string.Format("{0:n0}", (item.amount)) + " qt";

						main_adgem_layout.Click -= AdGem_Click;
						main_adgem_layout.Click += AdGem_Click;

						// The offer URL's [USER_ID] placeholder is replaced with the user's id,
						// and AdGem_Click later opens it.
						main_adgem_layout.Tag = (item.offer_url_easy).ToString().Replace("[USER_ID]", General.user_id.ToString());
						View.FindViewById<ImageView>(Resource.Id.imgOfferWallMainIcon).SetImageBitmap(bitmap);

						linearLayoutParentOfferToro.AddView(View);
					});

				}

			}
			catch (Exception ex)
			{

			}


			// Ends the pull-to-refresh spinner whether or not the feeds loaded, because both feed
			// blocks catch their own errors.
			RunOnUiThread(() => refresher.Refreshing = false);

			RunOnUiThread(() =>
			{
				var main_bottom_wallet = FindViewById<TextView>(Resource.Id.main_bottom_wallet);
				main_bottom_wallet.Text = General.user_wallet_balance.ToString() + " QT";

				progress.Hide();
			});
		}

		/// <summary>
		/// Shared by every offer row and the featured tile; the view's Tag must hold the full URL,
		/// which is opened in an external viewer.
		/// </summary>
		private void AdGem_Click(object sender, EventArgs e)
		{
			var uri = Android.Net.Uri.Parse(((LinearLayout)sender).Tag.ToString());
			var intent = new Intent(Intent.ActionView, uri);
			StartActivity(intent);
		}

		/// <summary>
		/// Shows the surveys tile when the web-surveys endpoint returns any entries, then asks a
		/// second survey endpoint by e-mail until it has surveys. It tries three times at most, 200
		/// ms apart (icount 1, 2, 3; the loop ends once icount passes 2).
		/// </summary>
		private void MirodorGetEvents()
		{
			var main_surveys = FindViewById<LinearLayout>(Resource.Id.main_surveys);
			try
			{
				var resultWebSurveys = JsonConvert.DeserializeObject<List<ApiBridge.JsonWebSurveys>>(ApiBridge.GeneralModule.jsonGET(General.APIaddress + "/websurveys/" + General.user_id.ToString()));

				var SurveysAvailableMirodor = false;

				RunOnUiThread(() =>
				{
					if (resultWebSurveys != null)
					{
						if (resultWebSurveys.Count > 0)
						{
							SurveysAvailableMirodor = true;

							main_surveys.Visibility = ViewStates.Visible;

							if (!main_surveys.HasOnClickListeners)
							{
								main_surveys.Click += async delegate
								{
								};
							}
						}
						else
						{
							main_surveys.Visibility = ViewStates.Gone;

						}
					}
					else
					{
						main_surveys.Visibility = ViewStates.Gone;

					}

				});

				try
				{
					int icount = 0;
					List<ApiBridge.JsonYCintSurvey> resultYCint = null; ;
					do
					{
						icount++;
						var url = General.CINTYurl + General.user_email;
						var aValue = General.jsonYSGETPanel(url, "application/json", "GET", "");
						var resultADDTLSurveysCint = JsonConvert.DeserializeObject<ApiBridge.JsonYCint>(aValue);
						resultYCint = resultADDTLSurveysCint.surveys;
						Thread.Sleep(200);
					} while ((resultYCint.Count == 0) && (icount <= 2));

					if (resultYCint.Count > 0)
					{
						RunOnUiThread(() =>
						{
							main_surveys.Visibility = ViewStates.Visible;

							if (!main_surveys.HasOnClickListeners)
							{
								main_surveys.Click += async delegate
								{
									Intent intent = new Intent(this, typeof(YourSurveysActivity));
									intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
									StartActivity(intent);

								};
							}
						});
					}

				}
				catch
				{

				}

			}
			catch (Exception ex)
			{
				if (main_surveys != null)
				{
					main_surveys.Visibility = ViewStates.Gone;
				}
			}

		}



		/// <summary>
		/// Shows a modal popup with the given text and icon. It can only be closed with OK, not by
		/// tapping outside. The popup scales up from its centre over 500 ms, and a banner ad is
		/// loaded into its root view.
		/// </summary>
		public void ShowPopup(String tmpText, int image, Boolean tint = true)
		{
			var viewPopupIdle = LayoutInflater.Inflate(Resource.Layout.popup, null);
			var dialog = new Android.App.AlertDialog.Builder(this).Create();
			dialog.SetView(viewPopupIdle);
			dialog.SetCanceledOnTouchOutside(false);

			var iconPopupIdle = viewPopupIdle.FindViewById<ImageView>(Resource.Id.image_popup);
			iconPopupIdle.SetImageResource(image);
			if (tint == true)
			{
				// The optional tint recolours the icon with a fixed green.
				iconPopupIdle.SetColorFilter(Color.ParseColor("#25C07D"));
			}

			var lblPopupIdle = viewPopupIdle.FindViewById<TextView>(Resource.Id.lblMessage);
			lblPopupIdle.Text = tmpText;

			var popup_btnok = viewPopupIdle.FindViewById<Button>(Resource.Id.popup_ok);
			popup_btnok.Click += delegate
			{
				dialog.Dismiss();
			};

			dialog.Show();

			var animation = new ScaleAnimation(0.0f, 1.0f, 0.0f, 1.0f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
			animation.Duration = 500;
			// FillAfter keeps the view at full size once the animation ends.
			animation.FillAfter = true;
			viewPopupIdle.StartAnimation(animation);
			AdManager.LoadBanner(viewPopupIdle.FindViewById<LinearLayout>(Resource.Id.RootView));
		}

		/// <summary>
		/// Creates the notification channel only when Play services are available, and reports the
		/// outcome with a toast and the return value.
		/// </summary>
		public bool IsPlayServicesAvailable()
		{
			int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
			if (resultCode == ConnectionResult.Success)
			{
				CreateNotificationChannel();

				Toast.MakeText(this, "Connected ", ToastLength.Long).Show();
				return true;
			}
			else
			{
				Toast.MakeText(this, "Fail ", ToastLength.Long).Show();
				return false;

			}
		}


		/// <summary>
		/// Digit alphabet for Encrypt; its length is the number base used there.
		/// </summary>
		private string alphanums = "3456789abcdefghklmnopqrstuvwxyzQWERTYUIOPLKJHGFDSAZXCVBNM";
		private const int codeLen = 6;
		/// <summary>
		/// Writes num in base N (N = alphanums.Length) as exactly six characters, most significant
		/// first, padded with alphanums[0]. Example: num = N + 2 gives digits 2, 1, 0, 0, 0, 0 from
		/// least significant, so the code is four alphanums[0] followed by alphanums[1] and
		/// alphanums[2]. Zero yields six alphanums[0].
		/// </summary>
		public string Encrypt(int num)
		{
			int[] vals = new int[codeLen];

			int i = 0;
			while (num != 0)
			{

				vals[i] = (num % alphanums.Length);
				num /= alphanums.Length;
				i++;
			}

			string code = "";
			foreach (var j in vals)
			{
				code = alphanums[j] + code;
			}
			return code;
		}



		private void CreateNotificationChannel()
		{
			if (Build.VERSION.SdkInt < BuildVersionCodes.O)
			{
				// Notification channels are new in API 26 (and not a part of the
				// support library). There is no need to create a notification
				// channel on older versions of Android.
				return;
			}

			// Uses the same id that the app subscribes to as a topic. Creating a channel that
			// already exists with these values does nothing, so repeated calls are harmless.
			var channel = new NotificationChannel(FIREBASE_CHANNEL_ID,
					"FCM Notifications",
							NotificationImportance.Default)
			{
				Description = "Firebase Cloud Messages appear in this channel"
			};

			var notificationManager = (NotificationManager)GetSystemService(NotificationService);
			notificationManager.CreateNotificationChannel(channel);
		}


		private void OLDDATA()
		{
		}

	}
}
