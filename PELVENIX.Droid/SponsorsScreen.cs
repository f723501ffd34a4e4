/*
 * Shows the sponsor list. OnCreate inflates the layout, sets a light font on the heading and wires
 * each sponsor row so that a tap hands a fixed web address to whichever app handles viewing links.
 * The back button leaves the screen through the normal back handling. Rotation is absorbed by the
 * activity itself, so the activity is not rebuilt.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PELVENIX.Core;
using Android.Graphics;
using Android.Util;
using Android.Net;
using Org.Json;
using Android.Locations;

namespace PELVENIX.Droid
{
	/// <summary>
	/// Orientation and screen-size changes are declared as handled here, so rotating does not
	/// recreate the screen; the change goes to OnConfigurationChanged, which only passes it to the
	/// base class.
	/// </summary>
	[Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize,
		Theme="@android:style/Theme.NoTitleBar")]           
	public class SponsorsScreen : Activity
	{
		TextView SponsorsScreen_Label;
		ImageButton backButton;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView(Resource.Layout.SponsorsScreen);         
			// Lets the window extend past the screen edges and drops the forced non-fullscreen
			// flag, in the same order the detail screen uses.
			Window.AddFlags(WindowManagerFlags.LayoutNoLimits);
			Window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);
			SponsorsScreen_Label = FindViewById<TextView> (Resource.Id.SponsorsScreen_Label);
			// The font is loaded from the app's assets on every creation and is applied only to
			// the heading label.
			Typeface fontLight = Typeface.CreateFromAsset (Assets, "fonts/Roboto-Light.ttf");
			SponsorsScreen_Label.Typeface = fontLight;
			backButton = FindViewById<ImageButton>(Resource.Id.backButton);
			backButton.Click += (sender, e) => {
				btnBack_Click();
			};

			RelativeLayout EmergencyManagementLayout = FindViewById<RelativeLayout>(Resource.Id.EmergencyManagementLayout);
			EmergencyManagementLayout.Click += (sender, e) => {
				// Each sponsor row builds a view intent for a fixed web address; the system picks
				// the app that opens it.
				var uri = Android.Net.Uri.Parse ("http://www.county.example/Government/Departments/PublicSafety/EmergencyServices.aspx");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

			// The remaining rows follow the same pattern; only the layout id and the address
			// differ, and each handler starts its own activity.
			RelativeLayout NoaaSponsorsLayout = FindViewById<RelativeLayout>(Resource.Id.NoaaSponsorsLayout);
			NoaaSponsorsLayout.Click += (sender, e) => {
				var uri = Android.Net.Uri.Parse ("http://www.noaa.gov/");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

			RelativeLayout weatherChannelLayout = FindViewById<RelativeLayout>(Resource.Id.WeatherChannelLayout);
			weatherChannelLayout.Click += (sender, e) => {
				var uri = Android.Net.Uri.Parse ("http://www.sc.edu/");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

			RelativeLayout weatherHawkLayout = FindViewById<RelativeLayout>(Resource.Id.WeatherHawkLayout);
			weatherHawkLayout.Click += (sender, e) => {
				var uri = Android.Net.Uri.Parse ("http://www.weatherhawk.com/");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

			RelativeLayout MetWeatherLayout = FindViewById<RelativeLayout>(Resource.Id.MetWeatherLayout);
			MetWeatherLayout.Click += (sender, e) => {
				var uri = Android.Net.Uri.Parse ("http://www.weather.gov/cae/");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

			RelativeLayout healthDepartmentLayout = FindViewById<RelativeLayout>(Resource.Id.HealthDepartmentLayout);
			healthDepartmentLayout.Click += (sender, e) => {
				var uri = Android.Net.Uri.Parse ("http://www.scdhec.gov/");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

			RelativeLayout scanaLayout = FindViewById<RelativeLayout>(Resource.Id.ScanaLayout);
			scanaLayout.Click += (sender, e) => {
				var uri = Android.Net.Uri.Parse ("https://www.sceg.com/home");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

			RelativeLayout femaLayout = FindViewById<RelativeLayout>(Resource.Id.FemaLayout);
			femaLayout.Click += (sender, e) => {
				var uri = Android.Net.Uri.Parse ("http://www.fema.gov/");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

			RelativeLayout verizonLayout = FindViewById<RelativeLayout>(Resource.Id.VerizonLayout);
			verizonLayout.Click += (sender, e) => {
				var uri = Android.Net.Uri.Parse ("http://www.verizonwireless.com/");
				var intent = new Intent (Intent.ActionView, uri);
				this.StartActivity (intent);
			};

		}
          
		/// <summary>
		/// Runs instead of recreation because of the declared configuration changes; no views are
		/// adjusted, so the layout inflated in OnCreate stays as it is after rotation.
		/// </summary>
		public override void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged (newConfig);         
		}


		/// <summary>
		/// Uses the platform back handling, so this screen closes and the previous screen in the
		/// stack comes back.
		/// </summary>
		private void btnBack_Click()
		{         
			base.OnBackPressed ();
		}	

	}
}
