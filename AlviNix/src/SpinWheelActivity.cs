/*
 * Spins a wheel image by a randomly chosen angle when the spin button is tapped and writes the
 * chosen slot number, counted from 1, into a text field. One random index picks both the end angle
 * of the rotation animation and the displayed number, so the two stay paired by their position in
 * the numbers array.
 */
using System;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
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
using static ApiBridge.UserClass;
using PanelistsClass;
using Android;
using System.Runtime.CompilerServices;
using Android.Media;

namespace AlviNix
{
    [Activity(Label = "Profile", MainLauncher = false, Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SpinWheelActivity : MenuClass, NavigationView.IOnNavigationItemSelectedListener
    {

        Context context;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Create your application here
            // Set content view
            SetContentView(Resource.Layout.activity_spinwheel);

            ImageView image_spinwheel = FindViewById<ImageView>(Resource.Id.image_spinwheel);
            context = this;

            //Set your numbers
            int[] numbers = { 3225, 3195, 3165, 3135, 3105, 3075, 3045, 3015, 2985, 2955, 2925, 2895 };

            //Set Spin Button And Spin Animation

            Button but_spin = FindViewById<Button>(Resource.Id.spin_but);

            but_spin.Click += async (a, c) =>
            {
                // Resetting rotation on each tap makes every spin start from 0 degrees instead of
                // the last stopping angle; FillAfter below only keeps the drawn end state of the
                // animation.
                image_spinwheel.Rotation = 0;
                var random = new Random();

                //Generate Random Number

                int rn = random.Next(numbers.Length);

                //Animate Image

                RotateAnimation ra = new RotateAnimation(0, numbers[rn], Dimension.RelativeToSelf, 0.5f,
                        Dimension.RelativeToSelf, 0.5f);
                // Consecutive end angles differ by 30 degrees across 12 entries, so each index
                // stops the wheel at a different twelfth of a turn; index 0 turns 3225 degrees,
                // eight full turns plus 345, and shows 1. Duration falls between 3000 and 3499 ms
                // because the upper bound of Next is exclusive.
                ra.Duration = random.Next(3000, 3500);
                ra.StartOffset = 500;
                ra.FillAfter = true;

                ra.Interpolator = new LinearInterpolator();
                image_spinwheel.StartAnimation(ra);

                //Display Random Number In Edittext
                EditText roteteNumber = FindViewById<EditText>(Resource.Id.txt_number);
                roteteNumber.Text = (rn + 1).ToString();

            };

        }
    }
}
