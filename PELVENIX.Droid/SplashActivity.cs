/*
 * Launcher screen that shows a splash image matching the orientation, then after 3 seconds opens
 * HomeScreen and finishes itself. NoHistory keeps it off the back stack. Rotation goes to
 * OnConfigurationChanged, which swaps the image without recreating the activity or restarting the
 * timer.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Util;

namespace PELVENIX.Droid
{    
	[Activity(MainLauncher = true, Theme="@android:style/Theme.NoTitleBar",NoHistory=true, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
	public class SplashActivity : Activity
	{
		System.Timers.Timer timer;

		protected override void OnCreate(Bundle bundle)
		{            
		    base.OnCreate(bundle);

			SetContentView(Resource.Layout.Splash);
            Android.Widget.ImageView img = FindViewById<Android.Widget.ImageView>(Resource.Id.imageView1);
            // A square display (0) sets no image here, leaving whatever the layout declares.
            if (getScreenOrientation() == 1)
            {
                img.SetImageResource(Resource.Drawable.splash_port);
            }
            else if (getScreenOrientation() == 2)
            {
                img.SetImageResource(Resource.Drawable.splash_land);
            }
            Window.AddFlags(WindowManagerFlags.Fullscreen);
            Window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);
            timer = new System.Timers.Timer();
			// The interval is 3000 milliseconds; the handler stops the timer before navigating, so
			// Elapsed acts only once.
			timer.Interval = 3000;


			timer.Elapsed += delegate 
			{
				timer.Stop();
                StartActivity(typeof(HomeScreen));
				Finish();
			
			};


			timer.Start();
   
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			// Stopping here keeps the timer from opening HomeScreen after the splash has already
			// been destroyed, for example when the user leaves early.
			timer.Stop();
		}

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            Android.Widget.ImageView img = FindViewById<Android.Widget.ImageView>(Resource.Id.imageView1);

            if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                img.SetImageResource(Resource.Drawable.splash_port);
            }
            else if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                img.SetImageResource(Resource.Drawable.splash_land);
            }
           
       }

        /// <summary>
        /// Uses the same width and height comparison as HomeScreen: 1 for portrait, 2 for
        /// landscape, 0 for a square display.
        /// </summary>
        public int getScreenOrientation()
        {
            DisplayMetrics dm = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(dm);
            int height = dm.HeightPixels;
            int width = dm.WidthPixels;
            int orientation;
            if (width == height)
            {
                orientation = 0;
            }
            else if (width < height)
            {
               
                orientation = 1;
            }
            else
            {
                orientation = 2;
            }
            return orientation;
        }
    }    
}
