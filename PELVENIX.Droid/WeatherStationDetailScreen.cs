/*
 * Shows current and daily readings for one saved weather station and lets the user pick another
 * station from a searchable list, in parallel portrait and landscape panels. The station name
 * lives in default shared preferences; OnCreate and OnResume read it and fetch readings on a
 * background task whose continuation fills both label sets on the UI thread. Tapping a header
 * arrow swaps the readings for the search panel and fetches the station list, which one filterable
 * adapter feeds to both list views. The flags record which panel is open and whether a pick was
 * already taken, and OnConfigurationChanged uses them to restore the matching panel after
 * rotation.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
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
using Android.Preferences;
using Org.Json;
using Android.Locations;

namespace PELVENIX.Droid
{
	/// <summary>
	/// Rotation is declared as handled, so the activity and its fields survive it and
	/// OnConfigurationChanged swaps the panels instead.
	/// </summary>
	[Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | 
		Android.Content.PM.ConfigChanges.ScreenSize, Theme = "@android:style/Theme.NoTitleBar")]           
	public class WeatherStationDetailScreen : Activity
	{         

		/// <summary>
		/// Station headings for the portrait and landscape panels; both are filled from the saved
		/// preference, not from each other.
		/// </summary>
		TextView tvStationName;
		TextView tvStationName2;
		/// <summary>
		/// True after the portrait header opened the search panel; the next header tap then returns
		/// to the readings and clears it.
		/// </summary>
		bool imgFlag;
		/// <summary>
		/// Same role as imgFlag for the landscape header.
		/// </summary>
		bool imgFlag2;
		NetworkUtility net;
		RelativeLayout lytRelativeLayout;
		ProgressBar progress_bar;
		/// <summary>
		/// Shared by both station list views, so a filter typed in either box narrows both lists;
		/// it stays unset until the station list first arrives in LoadStations.
		/// </summary>
		FilterableAdapter _adapter;
		/// <summary>
		/// Set once a station is picked from a list; while it is true, further list taps only
		/// return to the readings. Header taps and non-empty searches clear it.
		/// </summary>
		bool stationPicked;
		/// <summary>
		/// True while a search panel is shown in either orientation; read on rotation to reopen the
		/// same panel in the new orientation.
		/// </summary>
		bool viewFlag;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.WeatherStationDetailScreen);            
			Window.AddFlags(WindowManagerFlags.LayoutNoLimits);
			Window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);
			net = new NetworkUtility ();
			progress_bar = (ProgressBar)FindViewById (Resource.Id.progressbar);
			lytRelativeLayout = (RelativeLayout)FindViewById (Resource.Id.lytDetail);
			tvStationName = FindViewById<TextView> (Resource.Id.tvStationName);
			tvStationName.Text = GetPreferenceValue ();
			tvStationName2 = FindViewById<TextView> (Resource.Id.tvStationName2);
			tvStationName2.Text = GetPreferenceValue ();
			ImageView imgBackPort = FindViewById<ImageView> (Resource.Id.imgBackPort); 
			imgBackPort.Click += (sender, e) => {
				btnBack_Click();
			};
			ImageView imgBackLand = FindViewById<ImageView> (Resource.Id.imgBackLand); 
			imgBackLand.Click += (sender, e) => {
				btnBack_Click();
			};
			// The bar stays visible until the continuation of the details request hides it.
			ShowProgressBar ();
			Initialize();
			// When no connection is reported, the request is skipped here and the dialog is shown
			// instead.
			if (net.checkInternet (this)) {
				CallGetStationDetailsService ();

			} else {
				ShowAlertDialog ();
			}
			// getScreenOrientation returns 1 for portrait and 2 for landscape; a square display
			// gives 0, matches neither branch, and leaves both compass layouts with their inflated
			// visibility.
			if (getScreenOrientation () == 1) {
				FindViewById<LinearLayout> (Resource.Id.compassLayoutPortrait).Visibility = ViewStates.Visible;
				FindViewById<LinearLayout> (Resource.Id.compassLayoutLandscape).Visibility = ViewStates.Gone;
			} else if (getScreenOrientation () == 2) {
				FindViewById<LinearLayout> (Resource.Id.compassLayoutPortrait).Visibility = ViewStates.Gone;
				FindViewById<LinearLayout> (Resource.Id.compassLayoutLandscape).Visibility = ViewStates.Visible;
			}

			ImageView imgStationHeader2 = FindViewById<ImageView> (Resource.Id.imgStationHeader2); 
			LinearLayout searchListView2 = FindViewById<LinearLayout> (Resource.Id.lytStationSearch2);
			ScrollView scrollView2 = FindViewById<ScrollView>(Resource.Id.scrollView2);
			// Toggles the landscape panel between readings and search. Either way it clears
			// stationPicked so a new pick is accepted, and it refetches the station list, which
			// rebuilds the shared adapter.
			imgStationHeader2.Click += (sender, e) => {

				if (imgFlag2) {

					imgStationHeader2.SetImageResource (Resource.Drawable.arrow2_xhdpi);
					scrollView2.Visibility = ViewStates.Visible;
					searchListView2.Visibility = ViewStates.Gone;
					imgFlag2 = false;
					viewFlag = false;

				} else {
					imgStationHeader2.SetImageResource (Resource.Drawable.arrow2up_xhdpi);
					searchListView2.Visibility = ViewStates.Visible;
					scrollView2.Visibility = ViewStates.Gone;
					imgFlag2 = true;
					viewFlag = true;

				}
				stationPicked = false;
				CallGetStations ();
			};

			ImageView imgStationHeader = FindViewById<ImageView> (Resource.Id.imgStationHeader); 
			LinearLayout searchListView = FindViewById<LinearLayout> (Resource.Id.lytStationSearch);
			ScrollView scrollView = FindViewById<ScrollView>(Resource.Id.scrollView);
			// Portrait counterpart of the landscape header toggle, with the same flag and refetch
			// behaviour.
			imgStationHeader.Click += (sender, e) => {

				if (imgFlag) {

					imgStationHeader.SetImageResource (Resource.Drawable.arrow_xhdpi);
					scrollView.Visibility = ViewStates.Visible;
					searchListView.Visibility = ViewStates.Gone;
					imgFlag = false;
					viewFlag = false;

				} else {
					imgStationHeader.SetImageResource (Resource.Drawable.arrowup_xhdpi);
					searchListView.Visibility = ViewStates.Visible;
					scrollView.Visibility = ViewStates.Gone;
					imgFlag = true;
					viewFlag = true;

				}
				stationPicked = false;
				CallGetStations ();
			};

			var stationSearchText = FindViewById<EditText>(Resource.Id.txtStationSearch);
			var stationDelBtn = FindViewById<ImageButton> (Resource.Id.imgstationsearchbtn);
			// Clearing the box fires TextChanged with an empty string, which resets the adapter to
			// the full list.
			stationDelBtn.Click += (sender, e) => {
				stationSearchText.Text = "";
			};

			// An empty query restores the full list and leaves stationPicked unchanged; any other
			// text filters the list and clears stationPicked so the next tap counts as a pick.
			stationSearchText.TextChanged += (sender, e) => {
				var query = stationSearchText.Text;
				if (string.IsNullOrEmpty (query)) {
					_adapter?.ResetSearch ();
					return;
				}
				stationPicked = false;
				_adapter?.Filter.InvokeFilter (query);
			};

			var stationSearchText2 = FindViewById<EditText>(Resource.Id.txtStationSearch2);
			var stationDelBtn2 = FindViewById<ImageButton> (Resource.Id.imgstationsearchbtn2);
			stationDelBtn2.Click += (sender, e) => {
				stationSearchText2.Text = "";
			};

			// Mirror of the portrait search box, feeding the same adapter.
			stationSearchText2.TextChanged += (sender, e) => {
				var query = stationSearchText2.Text;
				if (string.IsNullOrEmpty (query)) {
					_adapter?.ResetSearch ();
					return;
				}
				stationPicked = false;
				_adapter?.Filter.InvokeFilter (query);
			};
		}

		//ProgressBar
		private void ShowProgressBar()
		{
			progress_bar.Visibility = ViewStates.Visible;

		}
		private void HideProgressBar()
		{
			progress_bar.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Runs after OnCreate and again on every return to the screen, so readings for the saved
		/// station are refetched each time. Unlike OnCreate, it makes no connectivity check first.
		/// </summary>
		protected override void OnResume ()
		{
			base.OnResume ();
			OnLowMemory();
			CallGetStationDetailsService ();
		}

		/// <summary>
		/// Returns the portrait panel to the readings after a pick and clears viewFlag, so a later
		/// rotation reopens the readings rather than the search.
		/// </summary>
		private void ShowTables()
		{
			ImageView imgStationHeader = FindViewById<ImageView> (Resource.Id.imgStationHeader); 
			imgStationHeader.SetImageResource (Resource.Drawable.arrow_xhdpi);
			ScrollView scrollView = FindViewById<ScrollView>(Resource.Id.scrollView);
			LinearLayout searchListView = FindViewById<LinearLayout> (Resource.Id.lytStationSearch);
			scrollView.Visibility = ViewStates.Visible;
			searchListView.Visibility = ViewStates.Gone;
			imgFlag = false;
			viewFlag = false;
		}

		private void ShowTables2()
		{
			ImageView imgStationHeader2 = FindViewById<ImageView> (Resource.Id.imgStationHeader2); 
			imgStationHeader2.SetImageResource (Resource.Drawable.arrow2_xhdpi);
			ScrollView scrollView2 = FindViewById<ScrollView>(Resource.Id.scrollView2);
			LinearLayout searchListView = FindViewById<LinearLayout> (Resource.Id.lytStationSearch2);
			scrollView2.Visibility = ViewStates.Visible;
			searchListView.Visibility = ViewStates.Gone;
			imgFlag2 = false;
			viewFlag = false;
		}

		/// <summary>
		/// Opens the portrait search panel; called on rotation when viewFlag shows that a search
		/// was open.
		/// </summary>
		private void HideTables()
		{
			ImageView imgStationHeader = FindViewById<ImageView> (Resource.Id.imgStationHeader); 
			imgStationHeader.SetImageResource (Resource.Drawable.arrowup_xhdpi);
			ScrollView scrollView = FindViewById<ScrollView>(Resource.Id.scrollView);
			LinearLayout searchListView = FindViewById<LinearLayout> (Resource.Id.lytStationSearch);
			scrollView.Visibility = ViewStates.Gone;
			searchListView.Visibility = ViewStates.Visible;
			imgFlag = true;
			viewFlag = true;
		}

		private void HideTables2()
		{
			ImageView imgStationHeader2 = FindViewById<ImageView> (Resource.Id.imgStationHeader2); 
			imgStationHeader2.SetImageResource (Resource.Drawable.arrow2up_xhdpi);
			ScrollView scrollView2 = FindViewById<ScrollView>(Resource.Id.scrollView2);
			LinearLayout searchListView2 = FindViewById<LinearLayout> (Resource.Id.lytStationSearch2);
			scrollView2.Visibility = ViewStates.Gone;
			searchListView2.Visibility = ViewStates.Visible;
			imgFlag2 = true;
			viewFlag = true;
		}
		//Get Weather details
		private void CallGetStationDetailsService()
		{
			// The service call runs on a thread-pool task and reads the station name from
			// preferences at that moment. The continuation is scheduled on the synchronization
			// context captured here, so this must be called from the UI thread for the label
			// updates to work.
			Task.Factory.StartNew (() =>{ 
				IServiceCore serviceCore = new ServiceCore ();
				return serviceCore.GetStationWeatherDetails (GetPreferenceValue ());					
			}).ContinueWith (t => {
				if (t.Status == TaskStatus.RanToCompletion) {
					UpdateWeatherDetails (t.Result);
				} else {
					ShowAlertDialog ();
				}
				// Hides the spinner after either branch, including the spinner that a portrait
				// pick shows.
				HideProgressBar ();              
			}, TaskScheduler.FromCurrentSynchronizationContext ());
		}


		/// <summary>
		/// Each reading is written to two labels, one in the portrait panel and one in the side
		/// panel, so both orientations show the same values without another request. Every value is
		/// a string cut to four characters: a temperature of "72.58" shows as "72.5".
		/// </summary>
		private void UpdateWeatherDetails(StationWeatherDetails weatherInfo)
		{
			TextView lblCurTempValuePort = FindViewById<TextView> (Resource.Id.lblCurTempValuePort);
			lblCurTempValuePort.Text =  Truncate (weatherInfo.CurrentTemp, 4);
			TextView lblCurRHValuePort = FindViewById<TextView> (Resource.Id.lblCurRHValuePort);
			lblCurRHValuePort.Text =  Truncate (weatherInfo.RH, 4);
			TextView lblCurWindDirPort = FindViewById<TextView> (Resource.Id.lblCurWindDirPort);
			lblCurWindDirPort.Text =  Truncate (weatherInfo.WindDirectCardinal, 4);
			TextView lblCurWindSpeedPort = FindViewById<TextView> (Resource.Id.lblCurWindSpeedValuePort);
			lblCurWindSpeedPort.Text =  Truncate (weatherInfo.Windspeed, 4);
			TextView lblCurBarometerPort = FindViewById<TextView> (Resource.Id.lblCurBarometerValuePort);
			lblCurBarometerPort.Text =  Truncate (weatherInfo.Barometer, 4);


			TextView lblCurTempValueSide = FindViewById<TextView> (Resource.Id.lblCurTempValue);

			lblCurTempValueSide.Text =  Truncate (weatherInfo.CurrentTemp, 4);
			TextView lblCurRHValueSide = FindViewById<TextView> (Resource.Id.lblCurRHValue);

			lblCurRHValueSide.Text =  Truncate (weatherInfo.RH, 4);
			TextView lblCurWindDirSide = FindViewById<TextView> (Resource.Id.lblCurWindDir);

			lblCurWindDirSide.Text =  Truncate (weatherInfo.WindDirectCardinal, 4);
			TextView lblCurWindSpeedSide = FindViewById<TextView> (Resource.Id.lblCurWindSpeedValue);

			lblCurWindSpeedSide.Text =  Truncate (weatherInfo.Windspeed, 4);
			TextView lblCurBarometerSide = FindViewById<TextView> (Resource.Id.lblCurBarometerValue);

			lblCurBarometerSide.Text =  Truncate (weatherInfo.Barometer, 4);

			TextView lblTodaysHighTempPort = FindViewById<TextView> (Resource.Id.lblTodaysHighTempValuePort);
			lblTodaysHighTempPort.Text =  Truncate (weatherInfo.TodaysHighTemp, 4);
			TextView lblTodaysLowTempPort = FindViewById<TextView> (Resource.Id.lblTodaysLowTempValuePort);
			lblTodaysLowTempPort.Text =  Truncate (weatherInfo.TodaysLowTemp, 4);
			TextView lblTodaysRainPort = FindViewById<TextView> (Resource.Id.lblTodaysRainValuePort);
			lblTodaysRainPort.Text =  Truncate (weatherInfo.TodaysRainfall, 4);
			TextView lblTodaysPeakWindPort = FindViewById<TextView> (Resource.Id.lblTodaysPeakWindValuePort);
			lblTodaysPeakWindPort.Text =  Truncate (weatherInfo.TodaysPeakWind, 4);

			TextView lblTodaysHighTempSide = FindViewById<TextView> (Resource.Id.lblTodaysHighTempValue);
			lblTodaysHighTempSide.Text =  Truncate (weatherInfo.TodaysHighTemp, 4);
			TextView lblTodaysLowTempSide = FindViewById<TextView> (Resource.Id.lblTodaysLowTempValue);
			lblTodaysLowTempSide.Text =  Truncate (weatherInfo.TodaysLowTemp, 4);
			TextView lblTodaysRainSide = FindViewById<TextView> (Resource.Id.lblTodaysRainValue);
			lblTodaysRainSide.Text =  Truncate (weatherInfo.TodaysRainfall, 4);
			TextView lblTodaysPeakWindSide = FindViewById<TextView> (Resource.Id.lblTodaysPeakWindValue);
			lblTodaysPeakWindSide.Text =  Truncate (weatherInfo.TodaysPeakWind, 4);
		}
		//Get List of stations
		private void CallGetStations()
		{

			// Fetches station names and coordinates off the UI thread; only the names reach the
			// adapter.
			Task.Factory.StartNew (() =>
			{ IServiceCore serviceCore = new ServiceCore (); return serviceCore.GetStationNamesAndCoordinates ();
			}).ContinueWith (t =>
				{ if (t.Status == TaskStatus.RanToCompletion) {

						LoadStations (t.Result);
					} else {
						ShowAlertDialog ();
					}
					HideProgressBar();}
				, TaskScheduler.FromCurrentSynchronizationContext ());
			
		}
		//Set list of stations on search bar
		private void LoadStations (List<Stations> stations)
		{
			// A new adapter replaces the old one on every fetch, so both search boxes filter the
			// list that arrived last.
			_adapter = new FilterableAdapter (this,Resource.Layout.SeachResultsRow,
				stations.Select(x=>x.StationName).ToArray());
			var listview = FindViewById<ListView>(Resource.Id.listViewStation);
			listview.Adapter = _adapter;
			listview.ItemClick -= listView_ItemClick;
			listview.ItemClick += listView_ItemClick;

			listview = FindViewById<ListView>(Resource.Id.listViewStation2);
			listview.Adapter = _adapter;
			listview.ItemClick -= listView_ItemClick2;
			listview.ItemClick += listView_ItemClick2;
		}

		//Click call functions
		void listView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{         
			// Shows the spinner before the checks; the details fetch hides it again, or a tap that
			// takes no pick.
			ShowProgressBar ();
			// A pick is taken only when online and stationPicked is clear; otherwise the tap just
			// returns to the readings.
			if (net.checkInternet (this) && !stationPicked) {
				//Set name
				var stationName = _adapter.GetItem (e.Position);
				tvStationName.Text = stationName.ToString();
				//Save name
				SaveToPreference(stationName.ToString());
				var stationSearchText = FindViewById<EditText>(Resource.Id.txtStationSearch);
				// Emptying the box triggers TextChanged, which resets the filter to the full list
				// for the next search.
				stationSearchText.Text = "";
				CallGetStationDetailsService ();
				ShowTables ();
				stationPicked = true;
			} else {
				ShowTables ();
				HideProgressBar ();
			}
		}

		/// <summary>
		/// Landscape counterpart of listView_ItemClick: it updates the landscape heading and search
		/// box, and it does not show the spinner first.
		/// </summary>
		void listView_ItemClick2 (object sender, AdapterView.ItemClickEventArgs e)
		{  
			if (net.checkInternet (this) && !stationPicked) {
				//Set name
				var stationName = _adapter.GetItem (e.Position);
				tvStationName2.Text = stationName.ToString();
				//Save name
				SaveToPreference(stationName.ToString());
				var stationSearchText = FindViewById<EditText>(Resource.Id.txtStationSearch2);
				stationSearchText.Text = "";
				CallGetStationDetailsService ();
				ShowTables2 ();
				stationPicked = true;
			} else {
				ShowTables2 ();
			}
		}

		//Save to Preference For Station Name 
		private void SaveToPreference(string stationName)
		{
			// Commit writes synchronously under the same key that GetPreferenceValue reads.
			Android.Content.ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
			pref.Edit().PutString("stationName", stationName).Commit();
		}

		private string GetPreferenceValue()
		{
			Android.Content.ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
			// Falls back to a fixed default station name until the user has picked a station.
			return pref.GetString("stationName", "Cedar Creek");
		}

		/// <summary>
		/// The same views stay alive across rotation. This method swaps the compass layouts and
		/// refreshes the heading for the new orientation from preferences. If a search was open, it
		/// reopens the search there and copies the query from the other orientation's box, so the
		/// filter carries over.
		/// </summary>
		public override void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged (newConfig);

			if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait) {
				FindViewById<LinearLayout> (Resource.Id.compassLayoutPortrait).Visibility = ViewStates.Visible;
				FindViewById<LinearLayout> (Resource.Id.compassLayoutLandscape).Visibility = ViewStates.Gone;
				tvStationName.Text = GetPreferenceValue ();

				if (viewFlag) {
					HideTables ();

					var stationSearchText = FindViewById<EditText> (Resource.Id.txtStationSearch);
					var stationSearchText2 = FindViewById<EditText> (Resource.Id.txtStationSearch2);
					stationSearchText.Text = stationSearchText2.Text;
				} else {
					ShowTables ();
				}

			} else if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape) {
				FindViewById<LinearLayout> (Resource.Id.compassLayoutPortrait).Visibility = ViewStates.Gone;
				FindViewById<LinearLayout> (Resource.Id.compassLayoutLandscape).Visibility = ViewStates.Visible;
				tvStationName2.Text = GetPreferenceValue ();

				if (viewFlag) {
					HideTables2 ();
					var stationSearchText = FindViewById<EditText> (Resource.Id.txtStationSearch);
					var stationSearchText2 = FindViewById<EditText> (Resource.Id.txtStationSearch2);
					stationSearchText2.Text = stationSearchText.Text;
				} else {
					ShowTables2 ();
				}

			}


		}

		/// <summary>
		/// Derived from the display's pixel size rather than from the configuration: 1080 by 1920
		/// gives 1, 1920 by 1080 gives 2, and equal sides give 0.
		/// </summary>
		public int getScreenOrientation(){
			DisplayMetrics dm = new DisplayMetrics();         
			WindowManager.DefaultDisplay.GetMetrics(dm);          
			int height = dm.HeightPixels;
			int width = dm.WidthPixels;
			int orientation;
			// If the screen is square
			if(width == height){
				orientation = 0;
			}
			// if it is portrait
			else if(width < height){
				orientation = 1;
			}
			// If it is landscape
			else{
				orientation = 2;
			}
			return orientation;
		}

		/// <summary>
		/// Keeps at most length characters from the start and returns shorter strings unchanged;
		/// "1013.25" with 4 gives "1013".
		/// </summary>
		public static string Truncate (string source, int length)
		{
			if (source.Length > length) {
				source = source.Substring (0, length);
			}
			return source;
		}

		/// <summary>
		/// Sizes both compass panels from the longer screen side. On a 1080 by 1920 display, height
		/// becomes 1920 and each panel is 1920 / 2 - 25 = 935 pixels wide; the right panel also
		/// gets a 10-pixel left margin.
		/// </summary>
		private void Initialize(){ 
			DisplayMetrics metrics = new DisplayMetrics();
			WindowManager.DefaultDisplay.GetMetrics(metrics);

			int height = metrics.HeightPixels;
			int width = metrics.WidthPixels;

			// Uses the longer side, so the panel width is the same whichever orientation the
			// activity starts in.
			height = width > height ? width : height;

			int panelWidth = height / 2 - 25;

			LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams (panelWidth, ViewGroup.LayoutParams.WrapContent);
			LinearLayout compassLeft = FindViewById<LinearLayout> (Resource.Id.compassLayout);
			compassLeft.LayoutParameters = lp;

			lp = new LinearLayout.LayoutParams (panelWidth, ViewGroup.LayoutParams.WrapContent);
			lp.SetMargins (10, 0, 0, 0);
			LinearLayout compassRight = FindViewById<LinearLayout> (Resource.Id.compassLayout2);
			compassRight.LayoutParameters = lp;
		}

		private void ShowAlertDialog()
		{

			AlertDialog.Builder alert = new AlertDialog.Builder(this);
			alert.SetTitle("No Network Connection. Please connect to the Internet!");
			// Not cancelable, so the dialog closes only through its buttons; both handlers are
			// empty and simply let the dialog dismiss itself.
			alert.SetCancelable(false);
			alert.SetPositiveButton("OK", (senderAlert, args) =>
				{
				});

			alert.SetNegativeButton("CANCEL", (senderAlert, args) =>
				{
				});

			// Showing goes through RunOnUiThread, so the dialog is created on the UI thread
			// whatever thread calls this method.
			RunOnUiThread (() => 
				{
					//run code to create a dialog and show it
					alert.Show();
				});

		}

		/// <summary>
		/// Leaves the screen through the platform back handling.
		/// </summary>
		private void btnBack_Click()
		{
			base.OnBackPressed ();
		}
	}

	//CUSTOM ADAPTER
	public class CustomAdapter : BaseAdapter<string >

	{
		/// <summary>
		/// Binds WeatherFactor entries to menu rows and ticks the selected ones; the indexer
		/// returns the factor text, and item ids are simply positions.
		/// </summary>
		List<WeatherFactor > items;
		Activity context;
		public CustomAdapter(Activity context, List<WeatherFactor > items)
			:base ()
		{
			this.context = context;
			this.items = items;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override string  this[int position]
		{
			get { return items[position].factor ; }
		}
		public override int Count
		{
			get { return items.Count; }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = items[position];
			View view = convertView;
			// Rows are recycled: a non-null convertView is reused and only its contents are
			// rewritten.
			if (view == null) // no view to re-use, create new
				view = context.LayoutInflater.Inflate (Resource.Layout.MenuFactorCell, parent, false);
			
			var imgCheck = view.FindViewById<ImageView>(Resource.Id.img_check_menu);
			// Invisible rather than Gone keeps the tick's space, so the row text stays aligned
			// whether or not the row is selected.
			if (item.isSelected)
				imgCheck.Visibility = ViewStates.Visible;
			else
				imgCheck.Visibility = ViewStates.Invisible;
			view.FindViewById<TextView>(Resource.Id.Text1).SetText(item.factor, TextView.BufferType.Normal);
			return view;
		}
	}

	//ITEM TEMPLATE
	public class WeatherFactor
	{
		/// <summary>
		/// Shown as the row text and returned by the adapter's indexer.
		/// </summary>
		public string factor { get; set; }

		/// <summary>
		/// Decides whether CustomAdapter.GetView shows the tick mark.
		/// </summary>
		public bool isSelected { get; set; }
	}


}
