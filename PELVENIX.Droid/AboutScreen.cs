/*
 * Shows a full-screen About page that loads one bundled HTML file into two web views, one inside a
 * portrait container and one inside a landscape container. OnCreate picks the container to show by
 * comparing the display's pixel width and height, and OnConfigurationChanged swaps the containers
 * when the device rotates. Both back buttons lead to the same handler, which performs a normal
 * back press.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Hardware;
using Android.Util;
using Android.Gestures;
using Android.Content.PM;
using Android.Graphics;
using Android.Webkit;
using Android.Content.Res;

namespace PELVENIX.Droid
{
	/// <summary>
	/// Declaring orientation and screen-size changes here sends rotations to OnConfigurationChanged
	/// instead of recreating the activity, so the loaded pages are not reloaded.
	/// </summary>
	[Activity (Theme = "@android:style/Theme.NoTitleBar", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class AboutScreen : Activity
	{
		WebView WebView_AboutUs;
		TextView Aboutus_Label;
		ImageButton backButton;
		ImageButton backButton2;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ActivityAboutUs);
			Window.AddFlags (Android.Views.WindowManagerFlags.Fullscreen);
			Window.ClearFlags (Android.Views.WindowManagerFlags.ForceNotFullscreen);
			// On a square display getScreenOrientation returns 0, neither branch runs, and both
			// containers keep the visibility set in the layout file.
			if (getScreenOrientation () == 1) {
				FindViewById<LinearLayout> (Resource.Id.ActivityAboutus_layoutport1).Visibility = Android.Views.ViewStates.Visible;
				FindViewById<LinearLayout> (Resource.Id.ActivityAboutus_layoutland1).Visibility = Android.Views.ViewStates.Gone;
			} else if (getScreenOrientation () == 2) {
				FindViewById<LinearLayout> (Resource.Id.ActivityAboutus_layoutport1).Visibility = Android.Views.ViewStates.Gone;
				FindViewById<LinearLayout> (Resource.Id.ActivityAboutus_layoutland1).Visibility = Android.Views.ViewStates.Visible;
			}
			Aboutus_Label = FindViewById<TextView>(Resource.Id.aboutus_label);
			Typeface face=Typeface.CreateFromAsset(this.Assets, "fonts/Roboto-Light.ttf");
			Aboutus_Label.Typeface = face;
			// The same field is reused, so after the second lookup it refers only to the second
			// web view.
			WebView_AboutUs = FindViewById<WebView> (Resource.Id.wbvAboutUs);
			WebView_AboutUs.SetLayerType (LayerType.None, null); 
			WebView_AboutUs.LoadUrl ("file:///android_asset/about_us.html");
		
			WebView_AboutUs = FindViewById<WebView> (Resource.Id.wbvAboutUs2);
			WebView_AboutUs.SetLayerType (LayerType.None, null); 
			WebView_AboutUs.LoadUrl ("file:///android_asset/about_us.html");
			backButton = FindViewById<ImageButton> (Resource.Id.DeviceShow_backbutton);
			backButton.Click += (sender, e) => {
				btnBack_Click ();
			};
			backButton2 = FindViewById<ImageButton> (Resource.Id.DeviceShow_backbutton2);
			backButton2.Click += (sender, e) => {
				btnBack_Click ();
			};
		}

		public override void OnConfigurationChanged (global::Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged (newConfig);

			// Only portrait and landscape are handled; any other reported orientation leaves both
			// containers as they were.
			if (newConfig.Orientation == Orientation.Portrait) {
				FindViewById<LinearLayout> (Resource.Id.ActivityAboutus_layoutport1).Visibility = Android.Views.ViewStates.Visible;
				FindViewById<LinearLayout> (Resource.Id.ActivityAboutus_layoutland1).Visibility = Android.Views.ViewStates.Gone;
			} else if (newConfig.Orientation == Orientation.Landscape) {
				FindViewById<LinearLayout> (Resource.Id.ActivityAboutus_layoutport1).Visibility = Android.Views.ViewStates.Gone;
				FindViewById<LinearLayout> (Resource.Id.ActivityAboutus_layoutland1).Visibility = Android.Views.ViewStates.Visible;
			}
		}

		/// <summary>
		/// Returns 0 when width equals height, 1 when taller than wide, 2 otherwise; for example
		/// 1080 by 1920 pixels gives 1.
		/// </summary>
		public int getScreenOrientation()
		{
			DisplayMetrics dm = new DisplayMetrics();
			
			WindowManager.DefaultDisplay.GetMetrics(dm);
			int height = dm.HeightPixels;
			int width = dm.WidthPixels;
			int orientation;	
			if (width == height) {
				orientation = 0;
			} 
			else if (width < height) {
				orientation = 1;
			} 
			else {
				orientation = 2;
			}

			return orientation;
		}

		private void btnBack_Click()
		{
			// Both back buttons end here, so tapping either acts like the system back key.
			base.OnBackPressed ();
		}

	}
}
