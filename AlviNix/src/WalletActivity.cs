/*
 * Shows the user's wallet balance and turns each payout tile into a withdrawal request. OnCreate
 * fetches the user record, stores its balance in the shared user_wallet_balance and shows it. It
 * then wires every tile to Payout with a fixed amount in QTs and a payment type. Payout checks for
 * a double click, the balance and any pending payment through CheckPendingPayment, then asks for a
 * destination in a dialog and posts a new payment record with status 0. That is the status
 * CheckPendingPayment looks for, so a request that posts blocks further payouts while it stays at
 * 0.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Media.Audiofx;
using Android.OS;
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
using System.Net.Http;
using Android.Hardware.Camera2;
using static Android.Preferences.Preference;
using static Android.App.Usage.UsageEvents;
using static Android.Provider.Settings;
using static Android.Speech.Tts.TextToSpeech;
using Newtonsoft.Json.Linq;
using Firebase.Messaging;

namespace AlviNix
{
    [Activity(Label = "Wallet", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class WalletActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {

        /// <summary>
        /// OnCreate does not return until the user fetch below gets a reply or fails, because
        /// jsonGET is called directly on the UI thread.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_wallet);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            // ActionTaskID is reset to 0 in the shared General state when the wallet opens.
            General.ActionTaskID = 0;
            // A failure here is ignored, and the drawer toggle below still uses the same toolbar.
            try
            {
                SetSupportActionBar(toolbar);
            }
            catch (Exception)
            {
            }
            var drawer = FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            var toggle = new AndroidX.AppCompat.App.ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            try
            {
                // For example, a user_id of 42 gives APIaddress followed by /user/42.
                string url = APIaddress + "/user/" + user_id.ToString();
                string resultuserjson = jsonGET(url);

                JsonUser resultuser = JsonConvert.DeserializeObject<JsonUser>(resultuserjson);
                // The balance is kept in the shared General state, where Payout reads it for its
                // balance check.
                user_wallet_balance = resultuser.walletbalance;

                var wallet_balance_header = FindViewById<TextView>(Resource.Id.wallet_balance_header);
                wallet_balance_header.Text = Convert.ToDouble(user_wallet_balance.ToString()).ToString();
            }
            catch (Exception)
            {
                // On any failure the header shows a dash, and user_wallet_balance keeps the value
                // it held before, which Payout still compares against.
                var wallet_balance_header = FindViewById<TextView>(Resource.Id.wallet_balance_header);
                wallet_balance_header.Text = "-";
            }
            // Each tile passes an amount in QTs and a payment type. The third argument only
            // chooses the dialog title: true (gift cards) asks for an email, false for an address.
            LinearLayout btn_sologift1000 = FindViewById<LinearLayout>(Resource.Id.btn_sologift1000);
            btn_sologift1000.Click += async delegate
            {
                Payout(1000, PanelistsClass.General.PaymentType.SOLOGIFT, true);
            };

            LinearLayout btn_sologift5000 = FindViewById<LinearLayout>(Resource.Id.btn_sologift5000);
            btn_sologift5000.Click += async delegate
            {
                Payout(5000, PanelistsClass.General.PaymentType.SOLOGIFT, true);
            };

            LinearLayout btn_utopiacard5000 = FindViewById<LinearLayout>(Resource.Id.btn_utopiacard5000);
            btn_utopiacard5000.Click += async delegate
            {
                Payout(5000, PanelistsClass.General.PaymentType.UTOPIACARD, true);
            };
            LinearLayout btn_utopiacard10000 = FindViewById<LinearLayout>(Resource.Id.btn_utopiacard10000);
            btn_utopiacard10000.Click += async delegate
            {
                Payout(10000, PanelistsClass.General.PaymentType.UTOPIACARD, true);
            };

            LinearLayout btn_checkpaypal5000 = FindViewById<LinearLayout>(Resource.Id.btn_checkpaypal5000);
            btn_checkpaypal5000.Click += async delegate
            {
                Payout(5000, PanelistsClass.General.PaymentType.PayPal, false);
            };
            LinearLayout btn_checkpaypal10000 = FindViewById<LinearLayout>(Resource.Id.btn_checkpaypal10000);
            btn_checkpaypal10000.Click += async delegate
            {
                Payout(10000, PanelistsClass.General.PaymentType.PayPal, false);
            };
            LinearLayout btn_checkpaypal25000 = FindViewById<LinearLayout>(Resource.Id.btn_checkpaypal25000);
            btn_checkpaypal25000.Click += async delegate
            {
                Payout(25000, PanelistsClass.General.PaymentType.PayPal, false);
            };
            LinearLayout btn_checkpaypal50000 = FindViewById<LinearLayout>(Resource.Id.btn_checkpaypal50000);
            btn_checkpaypal50000.Click += async delegate
            {
                Payout(50000, PanelistsClass.General.PaymentType.PayPal, false);
            };

            // The 10000 bitcoin tile sends LABITCOIN and the 20000 tile sends Bitcoin, so the two
            // reach the server as different payment types.
            LinearLayout btn_bitcoin10000 = FindViewById<LinearLayout>(Resource.Id.btn_bitcoin10000);
            btn_bitcoin10000.Click += async delegate
            {
                Payout(10000, PanelistsClass.General.PaymentType.LABITCOIN, false);
            };
            LinearLayout btn_bitcoin20000 = FindViewById<LinearLayout>(Resource.Id.btn_bitcoin20000);
            btn_bitcoin20000.Click += async delegate
            {
                Payout(20000, PanelistsClass.General.PaymentType.Bitcoin, false);
            };
            LinearLayout btn_doge10000 = FindViewById<LinearLayout>(Resource.Id.btn_doge10000);
            btn_doge10000.Click += async delegate
            {
                Payout(10000, PanelistsClass.General.PaymentType.DOGECOIN, false);
            };
            LinearLayout btn_eth10000 = FindViewById<LinearLayout>(Resource.Id.btn_eth10000);
            btn_eth10000.Click += async delegate
            {
                Payout(10000, PanelistsClass.General.PaymentType.ETHEREUM, false);
            };

            LinearLayout btn_xlm10000 = FindViewById<LinearLayout>(Resource.Id.btn_xlm10000);
            btn_xlm10000.Click += async delegate
            {
                Payout(10000, PanelistsClass.General.PaymentType.XLM, false);
            };
            LinearLayout btn_ltc10000 = FindViewById<LinearLayout>(Resource.Id.btn_ltc10000);
            btn_ltc10000.Click += async delegate
            {
                Payout(10000, PanelistsClass.General.PaymentType.Litecoin, false);
            };
            LinearLayout btn_xmr25000 = FindViewById<LinearLayout>(Resource.Id.btn_xmr25000);
            btn_xmr25000.Click += async delegate
            {
                Payout(25000, PanelistsClass.General.PaymentType.XMR, false);
            };

            LinearLayout btn_bch25000 = FindViewById<LinearLayout>(Resource.Id.btn_bch25000);
            btn_bch25000.Click += async delegate
            {
                Payout(25000, PanelistsClass.General.PaymentType.BCH, false);
            };
            LinearLayout btn_trx25000 = FindViewById<LinearLayout>(Resource.Id.btn_trx25000);
            btn_trx25000.Click += async delegate
            {
                Payout(25000, PanelistsClass.General.PaymentType.TRX, false);
            };
            LinearLayout btn_bnb25000 = FindViewById<LinearLayout>(Resource.Id.btn_bnb25000);
            btn_bnb25000.Click += async delegate
            {
                Payout(25000, PanelistsClass.General.PaymentType.BNB, false);
            };
            LinearLayout btn_usdt25000 = FindViewById<LinearLayout>(Resource.Id.btn_usdt25000);
            btn_usdt25000.Click += async delegate
            {
                Payout(25000, PanelistsClass.General.PaymentType.USDT, false);
            };
            LinearLayout btn_usdt50000 = FindViewById<LinearLayout>(Resource.Id.btn_usdt50000);
            btn_usdt50000.Click += async delegate
            {
                Payout(50000, PanelistsClass.General.PaymentType.USDT, false);
            };
        }

        /// <summary>
        /// Runs the checks for one payout in a fixed order and shows the address dialog only if all
        /// of them pass; each failed check ends with its own toast. The pending-payment check is a
        /// synchronous network call, made on every click that passes the first two checks. The
        /// payment is posted only from the dialog's Ok button, and the local balance is not changed
        /// here.
        /// </summary>
        private void Payout(decimal Amount, PanelistsClass.General.PaymentType PaymentType, Boolean isGiftCard = false)
        {
            // When CheckDoubleClick returns false, the click is dropped with no toast.
            if (!PanelistsClass.General.CheckDoubleClick())
            {
                return;
            }

            // Compares against the balance OnCreate last stored. For example, a balance of 4500
            // against a 5000 tile shows the toast, with {0:n0} formatting the amount as 5,000
            // under a culture that groups thousands with commas.
            if (PanelistsClass.General.user_wallet_balance < Amount)
            {
                Toast.MakeText(this, "Sorry. You need " + string.Format("{0:n0}", Amount) + " QTs to request this payout", ToastLength.Long).Show();
                return;
            }
                                
            // Any payment with status 0 blocks a new request. A failed lookup counts as no pending
            // payment.
            if (CheckPendingPayment())
            {
                Toast.MakeText(this, "Note: You already have a Payment in Process. Payouts start processing between the 10th and 15th of each month.", ToastLength.Long).Show();
                return;
            }
            
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            EditText userInput = new EditText(this);
            // The title starts empty and is replaced below before Show, once isGiftCard and the
            // payment type are known.
            string vtitle = String.Empty;

            userInput.Text = "";
            alert.SetTitle(vtitle);
            alert.SetView(userInput);
            alert.SetPositiveButton("Ok", (see, ess) =>
            {
                string vvalue = userInput.Text;

                // Only the length is checked: the input must be at least 11 characters. A
                // 10-character entry is rejected with the address error, and a longer one is sent
                // exactly as typed, whether it is an email or an address.
                if (vvalue.Length > 10)
                {
                    JsonUserPayments payment = new JsonUserPayments();
                    payment.userid = user_id;
                    // The server receives the enum's integer value as the payment type.
                    payment.paymenttype = (int)PaymentType;
                    // Every tile passes a whole number, so the conversion keeps the amount as it
                    // is; for example, 25000 is sent as 25000.
                    payment.amount = Convert.ToInt32(Amount);
                    payment.toaddress = vvalue;
                    // Status 0 makes this request count as pending in CheckPendingPayment, so
                    // after a successful post no new payout can be requested until that status
                    // changes.
                    payment.status = 0;

                    string json = JsonConvert.SerializeObject(payment);
                    string url = APIaddress + "/userPayments";
                    // The POST runs synchronously inside the dialog callback. A failed post (an
                    // empty reply) or a reply that isn't JSON shows an error instead of the
                    // thank-you toast.
                    JsonUserReward result = null;
                    try
                    {
                        result = JsonConvert.DeserializeObject<JsonUserReward>(jsonPOST(url, json));
                    }
                    catch (Exception)
                    {
                    }
                    if (result == null)
                    {
                        Toast.MakeText(this, "Sorry: There were an error on our system. Please try again later.", ToastLength.Long).Show();
                        return;
                    }

                    // Nothing in the reply is read; it only has to parse to a non-null object.
                    Toast.MakeText(this, "THANK YOU. Payouts start processing between the 10th and 15th of each month. Make Sure you have your correct email on your profile", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(this, "ERROR: Please enter a valid Address", ToastLength.Long).Show();
                }
            });
            // Cancel only closes the dialog, and nothing is sent.
            alert.SetNegativeButton("Cancel", (afk, kfa) =>
            {
            });
            // The gift-card tiles pass true; PayPal and the crypto tiles pass false.
            if (isGiftCard == true)
            {
                alert.SetTitle("Please Enter a valid Email Address to get your gift card.");
            }
            else
            {
                // LATOKEN is reached only when isGiftCard is false. None of the tiles above use that
                // combination.
                if (PaymentType == PanelistsClass.General.PaymentType.LATOKEN)
                {
                    alert.SetTitle("Please Enter your LaToken.com Email Address Account");

                }
                else
                {
                    // The enum name fills the title; for example, PaymentType.XMR gives "Please
                    // Enter a valid XMR Address".
                    alert.SetTitle("Please Enter a valid " + PaymentType.ToString() + " Address");
                }


            }
            
            // Show returns at once, and the post happens later in the Ok callback.
            alert.Show();
        }

        /// <summary>
        /// Asks the server for the user's payment records and reports whether any of them has
        /// status 0. A null list, an empty list or any exception in the fetch or the parse gives
        /// false, so a failed lookup lets the payout go on to the dialog.
        /// </summary>
        private Boolean CheckPendingPayment()
        {
            Boolean myreturn = false;
            try
            {
                string val = GeneralModule.jsonGET(APIaddress + "/userPayments/" + user_id.ToString(), false);
                List<JsonUserPayments> resultUserPayments = JsonConvert.DeserializeObject<List<JsonUserPayments>>(val);

                if (resultUserPayments != null)
                {
                    // The loop does not stop at the first match, but the result is the same: true
                    // if any record is pending.
                    foreach (var item in resultUserPayments)
                    {
                        if (item.status == 0)
                        {
                            myreturn = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                myreturn = false;
            }
            return myreturn;
        }
    }
}
