/*
 * Collects a panelist's demographic profile, prefilled from shared PanelistsClass.General state,
 * and submits it to two backends. OnCreate builds the spinners and an appliance multi-choice
 * dialog, shows a blocking progress dialog and queues GetLocation, which detects country and zip
 * from the public IP or, if that throws, from device geolocation, then hides the dialog. The
 * submit handler fetches the stored user record, overwrites it with form values, validates them in
 * a fixed order, PUTs the record, mirrors it into General, POSTs the demographic answers and opens
 * CongratulationsActivity. getIndex maps a country name to its spinner position for both country
 * preselections.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;
using AndroidX.RecyclerView.Widget;
using System.Net.Http;
using Newtonsoft.Json;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Snackbar;
using Xamarin.Essentials;
using Google.Android.Material.Navigation;
using AndroidX.AppCompat.Widget;
using ApiBridge;
using System.Collections.Generic;
using static ApiBridge.UserClass;
using System.Threading;
using PanelistsClass;

namespace AlviNix
{
    [Activity(Label = "Profile", MainLauncher = false, Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class UserDemographicActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {
        Context context;
        /// <summary>
        /// Non-cancelable spinner shown in OnCreate; GetLocation hides it when it finishes and
        /// OnRequestPermissionsResult hides it as well, so either path releases the screen.
        /// </summary>
        ProgressDialog progress;


        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Forwarding to Xamarin.Essentials first lets a permission request started by its
            // Geolocation call complete.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Android reports a granted permission as 0 and a denied one as -1, so result stays 0
            // for a grant or an empty grantResults array, and only a denial of the first
            // permission shows the location toast.
            int result = 0;

            if (grantResults.Length > 0)
            {
                result = Convert.ToInt32(grantResults[0]);
            }
            RunOnUiThread(async () =>
            {
                if (result < 0)
                {
                    Toast.MakeText(context, "Please Enable Your Location", ToastLength.Short).Show();
                }
                progress.Hide();
            });
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Create your application here
            // Set content view
            SetContentView(Resource.Layout.activity_user_demographic);

            // Get our toolbar from the layout resource,
            // and attach it to the Activity
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            // Get our drawer layout resource,
            // attach the ActionBarDrawerToggle and
            // sync the state
            var drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawerLayout.AddDrawerListener(toggle);
            toggle.SyncState();
            // Attach item selected handler to navigation view
            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);
            // The permission callback's toast reads this field, and that callback can run long
            // after OnCreate returns.
            context = this;
            // The dialog stays up until location detection ends, blocking input while the country
            // and zip fields may still change.
            progress = new ProgressDialog(this);
            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetMessage(GetString(Resource.String.waitfewsec));
            progress.SetCancelable(false);
            progress.Show();

            // Essentials is initialized with this activity before GetLocation uses Geolocation and
            // Geocoding.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
     
            // These ids are paired with email, first name and last name here and read back with
            // the same pairing in the submit handler, so changing a layout id means changing both
            // places.
            FindViewById<TextView>(Resource.Id.txt_email).Text =   PanelistsClass.General.user_email;
            FindViewById<TextView>(Resource.Id.txt_us_zip).Text = PanelistsClass.General.user_first_name;
            FindViewById<TextView>(Resource.Id.txt_que_4).Text = PanelistsClass.General.user_last_name;

            Spinner spinnerCountry = FindViewById<Spinner>(Resource.Id.txt_country);
            // Names are uppercased so they match the uppercased strings passed to getIndex and to
            // GetCountryIdByName during submit.
            string[] countries = PanelistsClass.General.Countries.Select(i => i.Name.ToUpper()).ToArray();
            ArrayAdapter<String> adapterCountry = new ArrayAdapter<String>(this, Android.Resource.Layout.SimpleSpinnerItem, countries);
            adapterCountry.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerItem);
            spinnerCountry.Adapter = adapterCountry;

            Spinner ddlday = FindViewById<Spinner>(Resource.Id.txt_que_01);
            // Position 0 holds the placeholder "Day" and positions 1 to 31 hold zero-padded values
            // such as "07", so the submit check SelectedItemPosition > 0 means a real day was
            // picked.
            List<string> days = new List<string>();
            days.Add("Day");
            for (int i = 1; i <= 31; i++)
            {
                days.Add(String.Format("{0:00}", i));
            }
            ArrayAdapter<String> dataAdapterD = new ArrayAdapter<String>(this, Android.Resource.Layout.SimpleSpinnerItem, days);
            ddlday.Adapter = dataAdapterD;

            Spinner ddlMonth = FindViewById<Spinner>(Resource.Id.txt_que_02);
            // Same layout as the day list: placeholder at position 0, then "01" to "12".
            List<string> months = new List<string>();
            months.Add("Month");
            for (int i = 1; i <= 12; i++)
            {
                months.Add(String.Format("{0:00}", i));
            }
            ArrayAdapter<String> dataAdapterM = new ArrayAdapter<String>(this, Android.Resource.Layout.SimpleSpinnerItem, months);
            ddlMonth.Adapter = dataAdapterM;

            Spinner ddlYear = FindViewById<Spinner>(Resource.Id.txt_que_03);
            List<string> years = new List<string>();
            years.Add("Year");
            // Years run newest first, from the current year down to 1920, after the "Year"
            // placeholder at position 0.
            for (int i = DateTime.Now.Year; i >=  1920; i--)
            {
                years.Add(i.ToString());
            }
            ArrayAdapter<String> dataAdapterY = new ArrayAdapter<String>(this, Android.Resource.Layout.SimpleSpinnerItem, years);
            ddlYear.Adapter = dataAdapterY;


   
            // This first country lookup runs inline during OnCreate; an exception, a null result
            // or a user_id of 0 leaves user_country_id at 0, which skips the preselection below
            // and picks the default income list.
            string countryCode = "";
            try
            {
                countryCode = System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName;
                var loc = PanelistsClass.General.GetPublicIpAddress();
                if (loc != null && PanelistsClass.General.user_id != 0)
                {
                    countryCode = loc.countryCode;
                    PanelistsClass.General.user_country_id = PanelistsClass.General.GetCountryIdByCode(countryCode);
                }
                else
                {
                    PanelistsClass.General.user_country_id = 0;
                }
            }
            catch (Exception ex)
            {
                PanelistsClass.General.user_country_id = 0;

            }
            // A known country is preselected and locked so the user cannot submit a different one;
            // GetLocation may repeat this later with its own result.
            if (PanelistsClass.General.user_country_id != 0)
            {
                Spinner mySpinner = FindViewById<Spinner>(Resource.Id.txt_country);
                mySpinner.SetSelection(getIndex(mySpinner, PanelistsClass.General.GetCountryNameById(PanelistsClass.General.user_country_id).ToUpper()));
                mySpinner.Enabled = false;
            }

            Spinner ddlIncome = FindViewById<Spinner>(Resource.Id.txt_que_115);

            String[] incomes;

            // The income list is chosen once from the country id known at this point: id 99 loads
            // income_array_cn, id 230 income_array_uk and any other value, including 0,
            // income_array_us; a later change by GetLocation does not reload it.
            if (PanelistsClass.General.user_country_id == 99)
            {

                incomes = Resources.GetStringArray(Resource.Array.income_array_cn);
            }
            else if (PanelistsClass.General.user_country_id == 230)
            {

                incomes = Resources.GetStringArray(Resource.Array.income_array_uk);
            }
            else
            {
                incomes = Resources.GetStringArray(Resource.Array.income_array_us);
            }

            ArrayAdapter<String> incomeAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, incomes);
            ddlIncome.Adapter = incomeAdapter;


            TextView txt_appliances = FindViewById<TextView>(Resource.Id.txt_que_116);

            Android.App.AlertDialog.Builder builderSingle = new Android.App.AlertDialog.Builder(this);
            builderSingle.SetIcon(Resource.Drawable.vfp_10point);
            builderSingle.SetTitle("Check all that is applicable");

            String[] itemshomeAppliances = { "None", "Car","Television","Washing Machine", "Refrigerator"
                                     };
            // The same array is read by the builder and written by the checkbox listener and read
            // by the OK handler, so ticks carry over when the dialog is opened again.
            bool[] selected = new bool[itemshomeAppliances.Length];
            builderSingle.SetMultiChoiceItems(itemshomeAppliances, selected
                , (s, e) =>
                {
                    selected[e.Which] = e.IsChecked;
                });

            // Filled only by the OK button and read by the submit handler; an empty string means
            // nothing was confirmed, which blocks submission.
            String txthomeAppliances = "";

            builderSingle.SetPositiveButton("OK", async (sender, e) =>
            {
                // Rebuilt from scratch on each OK so unticked items drop out; each chosen item is
                // followed by a comma, so Car and Refrigerator give "Car,Refrigerator,".
                txthomeAppliances = "";
                for (var i = 0; i < itemshomeAppliances.Length; i++)
                    if (selected[i])
                    {
                        txthomeAppliances = txthomeAppliances + itemshomeAppliances[i] + ","; ;
                    }
            });

            txt_appliances.Click += (a, c) =>
            {
                builderSingle.Show();
            };

            Button btn_submit = FindViewById<Button>(Resource.Id.btn_submit);
            btn_submit.Click += (a, c) =>
            {

                string user;

                // The same url is used for the GET that loads the stored record and the later PUT
                // that writes the edited record back.
                string url = PanelistsClass.General.APIaddress + "/user/" + PanelistsClass.General.user_id.ToString();


                user = GeneralModule.jsonGET(url, false);
                JsonUser objUser = JsonConvert.DeserializeObject<JsonUser>(user);
                // A null deserialization result stops the submit before any form values are read.
                if (objUser == null)
                {
                    Toast.MakeText(this, "Error, Please Verify your information.", ToastLength.Short).Show();
                    return;
                }


                Spinner txt_gender = FindViewById<Spinner>(Resource.Id.txt_que_1);

                // Gender is stored as the uppercased first character of the selected label;
                // placeholder entries start with "-", which the validation below rejects, so that
                // character is never sent.
                string st = txt_gender.SelectedItem.ToString().Substring(0, 1).ToUpper();
                objUser.gender = st;
                Spinner ddlDay = FindViewById<Spinner>(Resource.Id.txt_que_01);
                Spinner ddlMonthSelected = FindViewById<Spinner>(Resource.Id.txt_que_02);
                Spinner ddlYearSelected = FindViewById<Spinner>(Resource.Id.txt_que_03);
                // A date is formed only when all three spinners are past their placeholders,
                // giving year-month-day text with zero-padded month and day followed by 00:00:00;
                // a day missing from its month, such as 31 with month 02, fails TryParse below and
                // shows the date-of-birth toast.
                if (ddlDay.SelectedItemPosition > 0 && ddlMonthSelected.SelectedItemPosition > 0 && ddlYearSelected.SelectedItemPosition > 0)
                {
                    objUser.dob = ddlYearSelected.SelectedItem + "-" + ddlMonthSelected.SelectedItem + "-" + ddlDay.SelectedItem + " 00:00:00";
                }
                else
                {
                    objUser.dob = null;
                }

                objUser.email = FindViewById<TextView>(Resource.Id.txt_email).Text;
                objUser.zip = FindViewById<EditText>(Resource.Id.txt_que_100).Text;
                objUser.firstName = FindViewById<TextView>(Resource.Id.txt_us_zip).Text;
                objUser.lastName = FindViewById<TextView>(Resource.Id.txt_que_4).Text;
                Spinner txt_country = FindViewById<Spinner>(Resource.Id.txt_country);
                // The country id comes from the uppercased spinner label; the placeholder label
                // "COUNTRY" is then overridden to -1 so validation can catch it.
                objUser.countryID = PanelistsClass.General.GetCountryIdByName(txt_country.SelectedItem.ToString().ToUpper());

                Spinner txt_MaritalStatus = FindViewById<Spinner>(Resource.Id.txt_que_114);
                Spinner txt_HouseHoldIncome = FindViewById<Spinner>(Resource.Id.txt_que_115);
                Spinner txt_education = FindViewById<Spinner>(Resource.Id.txt_que_117);
                Spinner txt_ocupation = FindViewById<Spinner>(Resource.Id.txt_que_118);
                Spinner txt_ocupationTitle = FindViewById<Spinner>(Resource.Id.txt_que_119);
                TextView txt_favoriteTravel = FindViewById<TextView>(Resource.Id.txt_que_120);


                if (txt_country.SelectedItem.ToString().ToUpper() == "COUNTRY")
                {
                    objUser.countryID = -1;
                }

                // Checks run in this order and only the first failure is shown; nothing is sent
                // until every check passes, and any exception thrown in here, including from the
                // requests, ends in the generic error toast.
                try
                {
                    if (objUser.email == "")
                    {
                        Toast.MakeText(this, "Please enter your email", ToastLength.Short).Show();
                    }
                    else if (objUser.zip == "")
                    {
                        Toast.MakeText(this, "Please enter a valid Zip Code", ToastLength.Short).Show();
                    }
                    else if (objUser.dob == null || !DateTime.TryParse(objUser.dob, out _))
                    {
                        Toast.MakeText(this, "Please enter your Date of Birth", ToastLength.Short).Show();
                    }
                    else if (Convert.ToDateTime(objUser.dob).AddYears(18) > DateTime.Now)
                    {
                        // A birth date 17 years and 11 months back, plus 18 years, lands a month
                        // in the future, so it is rejected.
                        Toast.MakeText(this, "Sorry, You must be 18 years of age or older", ToastLength.Short).Show();
                    }
                    else if (objUser.countryID == -1)
                    {
                        Toast.MakeText(this, "Please Select your Country", ToastLength.Short).Show();
                    }
                    else if (txt_gender.SelectedItem.ToString().StartsWith("-"))
                    {
                        Toast.MakeText(this, "Please Select your Gender", ToastLength.Short).Show();

                    }
                    else if (txt_MaritalStatus.SelectedItem.ToString().StartsWith("-"))
                    {
                        Toast.MakeText(this, "Please Select your Marital Status", ToastLength.Short).Show();

                    }
                    else if (txt_HouseHoldIncome.SelectedItem.ToString().StartsWith("-"))
                    {
                        Toast.MakeText(this, "Please Select your Household Income", ToastLength.Short).Show();

                    }
                    else if (txt_education.SelectedItem.ToString().StartsWith("-"))
                    {
                        Toast.MakeText(this, "Please Select your Education", ToastLength.Short).Show();

                    }
                    else if (txt_ocupation.SelectedItem.ToString().StartsWith("-"))
                    {
                        Toast.MakeText(this, "Please Select your Occupation", ToastLength.Short).Show();

                    }
                    else if (txt_ocupationTitle.SelectedItem.ToString().StartsWith("-"))
                    {
                        Toast.MakeText(this, "Please Select your Occupation Title", ToastLength.Short).Show();

                    }
                    else if (txthomeAppliances == "")
                    {
                        // Empty only when OK was never pressed with at least one item ticked;
                        // ticking "None" counts as an answer.
                        Toast.MakeText(this, "Please select your Home Appliances", ToastLength.Short).Show();

                    }
                    else if (txt_favoriteTravel.Text == "")
                    {
                        Toast.MakeText(this, "Please enter your Favorite Place to Travel", ToastLength.Short).Show();

                    }
                    else
                    {
                        // The PUT sends the whole fetched record with the form values overwritten;
                        // its response is deserialized, which throws into the catch below if the
                        // body is not valid JSON.
                        string jso = JsonConvert.SerializeObject(objUser);
                        string jsonDe = GeneralModule.jsonPUT(url, jso, false);
                        JsonUser objUserInsert = JsonConvert.DeserializeObject<JsonUser>(jsonDe);

                        // General mirrors the saved record as soon as the PUT returns, before the
                        // demographics POST runs; a failure in the POST leaves these values
                        // updated and shows the error toast instead of leaving the screen.
                        PanelistsClass.General.user_gender = objUser.gender;
                        PanelistsClass.General.user_dob = Convert.ToDateTime(objUser.dob);
                        PanelistsClass.General.user_zip = objUser.zip;
                        PanelistsClass.General.user_email = objUser.email;
                        PanelistsClass.General.user_first_name = objUser.firstName;
                        PanelistsClass.General.user_last_name = objUser.lastName;
                        PanelistsClass.General.user_country_id = objUser.countryID;
                        // Records the badge under the key badge_demographic through Global, in
                        // addition to the General field set further down.
                        Global.SetValueBoolean("badge_demographic", true);

                        //All data sent To Api, we can send our demography infor now

                        string demographicUrl = PanelistsClass.General.NETCoreAddress + "/User/Demographics";
                        // Identity fields come from General, just refreshed above, and the other
                        // answers straight from spinner labels and text fields; phone is read only
                        // here and is not checked by the validation chain.
                        JsonUserDemographics entityUD = new JsonUserDemographics();
                        entityUD.userID = PanelistsClass.General.user_id;
                        entityUD.firstName = PanelistsClass.General.user_first_name;
                        entityUD.lastName = PanelistsClass.General.user_last_name;
                        entityUD.email = PanelistsClass.General.user_email;
                        entityUD.phone = FindViewById<EditText>(Resource.Id.txt_que_5).Text;
                        entityUD.gender = objUser.gender;
                        entityUD.dob = objUser.dob;
                        entityUD.maritalStatus = txt_MaritalStatus.SelectedItem.ToString();
                        entityUD.income = txt_HouseHoldIncome.SelectedItem.ToString();
                        entityUD.zipCode = objUser.zip;
                        entityUD.education = txt_education.SelectedItem.ToString();
                        entityUD.occupation = txt_ocupation.SelectedItem.ToString();
                        entityUD.occupationTitle = txt_ocupationTitle.SelectedItem.ToString();
                        entityUD.homeAppliances = txthomeAppliances;
                        entityUD.travel = txt_favoriteTravel.Text;

                        string jsonUD = JsonConvert.SerializeObject(entityUD);
                        // The POST response must convert to an integer; a non-numeric body throws
                        // here and ends in the error toast without opening the next screen.
                        int outUd = Convert.ToInt32(GeneralModule.jsonPOST(demographicUrl, jsonUD, true));

                        // The reward fields are set only once both requests have gone through.
                        PanelistsClass.General.badge_demographic = true;
                        PanelistsClass.General.reward_amount = 10;
                        PanelistsClass.General.reward_text = GetString(Resource.String.txt_low_value_reward_popup);
                        PanelistsClass.General.reward_type = PanelistsClass.General.RewardType.Demographics;

                        Intent actperf = new Intent(this, typeof(CongratulationsActivity));
                        this.StartActivity(actperf);
                        // Finishing removes this form from the back stack so returning from
                        // CongratulationsActivity does not show it again.
                        this.Finish();
                    }
                }
                catch (Exception ex)
                {

                    Toast.MakeText(this, "Error, Please Verify your information.", ToastLength.Short).Show();

                }


            };

            // Run background thread

            ThreadPool.QueueUserWorkItem(o => GetLocation());

        }

        /// <summary>
        /// Runs from a thread-pool item queued at the end of OnCreate and immediately hands its
        /// work to the UI thread. Only an exception from the IP path triggers the
        /// device-geolocation fallback; a null IP result or a user_id of 0 leaves the form
        /// untouched.
        /// </summary>
        void GetLocation()
        {
            // Everything below runs on the UI thread because it touches views; the IP lookup
            // itself is awaited on a worker.
            RunOnUiThread(async () =>
            {
                try
                {
                    var countryCode = "";

                    try
                    {
                        countryCode = System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName;

                        // Task.Run keeps the blocking IP lookup off the UI thread, and the await
                        // resumes on the UI thread so the views below can be changed.
                        var loc = await System.Threading.Tasks.Task.Run(() => PanelistsClass.General.GetPublicIpAddress());
                        // Requires a signed-in user_id as in OnCreate; loc.query is stored as
                        // General.ipaddress and the country code is stored next to its looked-up
                        // id.
                        if (loc != null && PanelistsClass.General.user_id != 0)
                        {
                            countryCode = loc.countryCode;
                            PanelistsClass.General.ipaddress = loc.query;
                            PanelistsClass.General.user_country_code = loc.countryCode;
                            PanelistsClass.General.user_country_id = PanelistsClass.General.GetCountryIdByCode(loc.countryCode);
                            PanelistsClass.General.user_zip = loc.zip;
                            // The detected zip is written into the field and then the field and
                            // its label are hidden, so the user cannot edit it; submit still reads
                            // the hidden field's text.
                            EditText txtZip = FindViewById<EditText>(Resource.Id.txt_que_100);
                            txtZip.Text = PanelistsClass.General.user_zip;
                            txtZip.Enabled = false;
                            txtZip.Visibility = ViewStates.Gone;
                            TextView lblZip = FindViewById<TextView>(Resource.Id.lbl_que_100);
                            lblZip.Visibility = ViewStates.Gone;

                            Spinner txt = FindViewById<Spinner>(Resource.Id.txt_country);

                            // A country id of 0 means the code was not found, so the spinner is
                            // re-enabled for a manual choice; otherwise it is set and locked.
                            if (PanelistsClass.General.user_country_id != 0)
                            {
                                txt.SetSelection(getIndex(txt, PanelistsClass.General.GetCountryNameById(PanelistsClass.General.user_country_id).ToUpper()));
                                txt.Enabled = false;
                            }
                            else
                            {
                                txt.Enabled = true;

                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // Fallback for any exception in the IP path: asks the device for a
                        // medium-accuracy fix, which may prompt for location permission, then
                        // reverse-geocodes it and uses only the first placemark.
                        var request = new GeolocationRequest(GeolocationAccuracy.Medium);
                        var location = await Geolocation.GetLocationAsync(request);
                        // A null fix or no placemark leaves the form as it was.
                        if (location != null)
                        {
                            IEnumerable<Placemark> placemarks = await Geocoding.GetPlacemarksAsync(location.Latitude, location.Longitude);

                            Placemark placemark = placemarks?.FirstOrDefault();
                            if (placemark != null)
                            {
                                EditText txtZip = FindViewById<EditText>(Resource.Id.txt_que_100);
                                txtZip.Text = placemark.PostalCode;
                                txtZip.Enabled = false;
                                txtZip.Visibility = ViewStates.Gone;
                                TextView lblZip = FindViewById<TextView>(Resource.Id.lbl_que_100);
                                lblZip.Visibility = ViewStates.Gone;
                                // Unlike the IP path, this sets only the country id in General,
                                // not the zip, country code or IP fields.
                                PanelistsClass.General.user_country_id = PanelistsClass.General.GetCountryIdByCode(placemark.CountryCode);

                                Spinner txt = FindViewById<Spinner>(Resource.Id.txt_country);

                                if (PanelistsClass.General.user_country_id != 0)
                                {
                                    txt.SetSelection(getIndex(txt, PanelistsClass.General.GetCountryNameById(PanelistsClass.General.user_country_id).ToUpper()));
                                    txt.Enabled = false;
                                }
                                else
                                {
                                    txt.Enabled = true;

                                }
                            }

                            


                        }
                    }

                }
                catch (Exception ex)
                {

                }
                // The outer catch swallows any failure, including from the fallback, so the
                // progress dialog is hidden on every path through this method.
                progress.Hide();


            });
        }
       

        /// <summary>
        /// Linear scan over the spinner's items that returns the last position whose item equals
        /// myString, or 0 when none does, so an unknown name selects the first entry.
        /// </summary>
        private int getIndex(Spinner spinner, string myString)
        {
            int index = 0;

            for (int i = 0; i < spinner.Count; i++)
            {
                if (spinner.GetItemAtPosition(i).Equals(myString))
                {
                    index = i;
                }
            }
            return index;
        }



    }

}
