/*
 * Shows weather stations as Google Maps markers whose icons carry a reading for the factor picked
 * in a drop-down filter list, plus a panel of weather alerts. OnCreate wires up the views, centres
 * the camera and, when online, calls CallGetStationsService, which fetches stations on a worker
 * task and then, on the UI thread, stores them in tmpStations, draws markers and fetches
 * notifications. Later filter picks and OnResume reuse tmpStations to request readings for one
 * MapType through CallGetMapDataService. The alert panel has separate portrait and landscape
 * layouts, and notifyFlag records whether a detail view or the list is showing so
 * OnConfigurationChanged can restore the same view after rotation.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Preferences;
using Android.Util;
using Android.Widget;
using PELVENIX.Core;
using System.Threading.Tasks;
using Android.Gms.Maps.Model;
using Android.Gms.Maps;

namespace PELVENIX.Droid
{
  

    /// <summary>
    /// Orientation and ScreenSize changes go to OnConfigurationChanged instead of recreating the
    /// activity, so the loaded stations, notifications and flags stay in place across rotation.
    /// </summary>
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class HomeScreen : Activity
    {
        #region Declarations
        ProgressBar pb;
        Button btnSpinner;
        /// <summary>
        /// An entry's index in this list is the position GetMapType maps to a MapType, so
        /// reordering entries changes which reading a pick requests.
        /// </summary>
        List<WeatherFactor> filters;
        GoogleMap map;
        MapFragment mapFrag;
        /// <summary>
        /// appbarFlag is true while the app bar is raised; notifyFlag is true while a single
        /// notification's details show instead of the list.
        /// </summary>
        bool appbarFlag = false, notifyFlag = false;
        NetworkUtility net;
        ListView lstFilters;
        /// <summary>
        /// Null until the first successful stations call; OnResume only refreshes map data once it
        /// is set.
        /// </summary>
        List<Stations> tmpStations;
        TextView txtSpinnerText;
        TextView tvNotifyCount;
        GridLayout grdAppBar;
        ImageButton btnAppBar, btnNotify;
        /// <summary>
        /// Holds the latest non-empty alert list, or null after an empty result; ShowNotifications
        /// opens the panel only when it is set.
        /// </summary>
        List<PELVENIX.Core.Notification> tmpNotification;
        /// <summary>
        /// One adapter feeds both the portrait and landscape lists, so both item-click handlers
        /// index the same data.
        /// </summary>
        NotifyListAdapter _adapter;
        RelativeLayout _notifycontainer;
        ImageView imgoverlay;
       
        #endregion

        #region Lifecycle Methods
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.HomeScreen);
            Window.AddFlags(WindowManagerFlags.Fullscreen);
            Window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);
            net = new NetworkUtility();

            #region Setting up filter spinner
            filters = new List<WeatherFactor>();
            // Temperature starts selected, matching the spinner text taken from filters[0] below
            // and GetMapType's default.
            filters.Add(new WeatherFactor { factor = "Temperature", isSelected = true });
            filters.Add(new WeatherFactor { factor = "Humidity", isSelected = false });
            filters.Add(new WeatherFactor { factor = "Wind Direction", isSelected = false });
            filters.Add(new WeatherFactor { factor = "Wind Speed", isSelected = false });
            filters.Add(new WeatherFactor { factor = "Barometer", isSelected = false });
            lstFilters = FindViewById<ListView>(Resource.Id.FilterlistView);
            lstFilters.Adapter = new CustomAdapter(this, filters);
            lstFilters.ItemClick += listView_ItemClick;    
            imgoverlay = FindViewById<ImageView>(Resource.Id.imgOverlay);
            imgoverlay.Click += delegate
            {
            };
            #endregion

            pb = (ProgressBar)FindViewById(Resource.Id.pb);
            mapFrag = (MapFragment)FragmentManager.FindFragmentById(Resource.Id.map);
          
            // When Map is null no markers are ever drawn, because UpdateMapMarkers returns early.
            map = mapFrag.Map;
            if (map != null)
            {
                map.MapType = GoogleMap.MapTypeNormal;
                map.UiSettings.ZoomControlsEnabled = false;
                map.MarkerClick += MapOnMarkerClick;
                // The camera starts at a fixed point at zoom level 10 and animates there rather
                // than jumping.
                LatLng latLng = new LatLng(34.0008, -81.0353);
                CameraPosition.Builder builder = CameraPosition.InvokeBuilder();
                builder.Target(latLng);
                builder.Zoom(10);
                CameraPosition cameraPosition = builder.Build();
                map.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition));
            }
            else
            {
                Toast.MakeText(this, "No network!.Check for internet", ToastLength.Long).Show();
            }

            grdAppBar = FindViewById<GridLayout>(Resource.Id.grdAppBar);

            #region Setting up Refresh Button
            txtSpinnerText = FindViewById<TextView>(Resource.Id.spinnerText);
            // The spinner text doubles as the current selection: OnResume finds the active filter
            // by matching this exact string.
            txtSpinnerText.Text = filters[0].factor;

            TextView txtNotifyCount = FindViewById<TextView>(Resource.Id.lblNotifyCount);
            txtNotifyCount.Visibility = ViewStates.Gone;
            btnSpinner = FindViewById<Button>(Resource.Id.spinner);
            btnSpinner.Click += delegate
            {
                if (lstFilters.Visibility == ViewStates.Visible)
                {
                    HideFilters();
                }
                else
                {
                    ShowFilters();
                }
            };

            ImageButton btnNavigate = FindViewById<ImageButton>(Resource.Id.buttonNavigate);
            btnNavigate.Click += delegate
            {
                ShowWeatherDetail();
            };
            btnAppBar = FindViewById<ImageButton>(Resource.Id.imgAppBar);
            // Each tap flips between raised and lowered, keeping appbarFlag in step with what
            // ShowAppBar and HideAppBar did.
            btnAppBar.Click += delegate
            {
                if (appbarFlag)
                {
                    HideAppBar();
                    appbarFlag = false;
                }
                else
                {
                    ShowAppBar();
                    appbarFlag = true;
                }
            };

            ImageButton btnAbout = FindViewById<ImageButton>(Resource.Id.btnAbout);
            // Handle button click
            btnAbout.Click += delegate
            {
                ShowAboutScreen();
            };
            ImageButton imgbtnSponsors = FindViewById<ImageButton>(Resource.Id.btnSponsors);

            imgbtnSponsors.Click += delegate
            {
                ShowSponsorsScreen();
            };

            btnNotify = FindViewById<ImageButton>(Resource.Id.btnNotifications);
            btnNotify.Click += delegate
            {
                ShowNotifications();
            };

            txtNotifyCount = FindViewById<TextView>(Resource.Id.lblNotifyCount);
            txtNotifyCount.Visibility = ViewStates.Gone;

            _notifycontainer = FindViewById<RelativeLayout>(Resource.Id.container);
            // The alert overlay starts hidden; ShowNotifications reveals it and a tap on the
            // container hides it again.
            _notifycontainer.Visibility = ViewStates.Gone;
            _notifycontainer.Click += delegate
            {
                HideNotifications();
            };

            RelativeLayout mainNotificationPortrait = FindViewById<RelativeLayout>(Resource.Id.mainNotificationPortrait);
            // Tapping the portrait panel returns from a notification's details to the list; the
            // landscape panel below does the same for its layout.
            mainNotificationPortrait.Click += delegate
            {
                ShowNotifyList();
            };

            RelativeLayout mainNotificationLandscape = FindViewById<RelativeLayout>(Resource.Id.mainNotificationLandscape);
            mainNotificationLandscape.Click += delegate
            {
                ShowNotifyList2();
            };

            RelativeLayout notificationsPortraitLayout = FindViewById<RelativeLayout>(Resource.Id.notificationsPortraitLayout);
            notificationsPortraitLayout.Click += delegate
            {

            };
            RelativeLayout notificationLandscapeLayout = FindViewById<RelativeLayout>(Resource.Id.notificationLandscapeLayout);
            notificationLandscapeLayout.Click += delegate
            {

            };

            #endregion
            // The filter list starts collapsed, showing the down arrow.
            HideFilters();
            // Only stations are requested here; notifications follow once stations succeed, and
            // OnResume requests them too.
            if (net.checkInternet(this))
            {
                CallGetStationsService();
            }
            else
            {
                ShowAlertDialog();
            }

            // getScreenOrientation returns 1 for portrait, 2 for landscape and 0 for a square
            // display, where neither branch runs and both panels keep their inflated visibility.
            if (getScreenOrientation() == 1)
            {
                RelativeLayout relPortraitLayout = FindViewById<RelativeLayout>(Resource.Id.mainNotificationPortrait);
                relPortraitLayout.Visibility = ViewStates.Visible;
                RelativeLayout relLandscapeLayout = FindViewById<RelativeLayout>(Resource.Id.mainNotificationLandscape);
                relLandscapeLayout.Visibility = ViewStates.Gone;
               
            }
            else if (getScreenOrientation() == 2)
            {
                RelativeLayout relPortraitLayout = FindViewById<RelativeLayout>(Resource.Id.mainNotificationPortrait);
                relPortraitLayout.Visibility = ViewStates.Gone;
                RelativeLayout relLandscapeLayout = FindViewById<RelativeLayout>(Resource.Id.mainNotificationLandscape);
                relLandscapeLayout.Visibility = ViewStates.Visible;
                
            }
            
        }
        #endregion

        #region for getting notifications data

        /// <summary>
        /// The fetch runs on a worker task; FromCurrentSynchronizationContext makes the
        /// continuation run on the context of the calling thread, so callers must be on the UI
        /// thread for LoadNotifications to touch views.
        /// </summary>
        private void CallGetNotifications()
        {
            Task.Factory.StartNew(() =>
            {
                IFeedService feedService = new FeedService();
                return feedService.GetNotifications("http://alerts.weather.gov/cap/wwaatmget.php?x=SCC079&y=0");

            }).ContinueWith(t =>
            {
                // A faulted or cancelled fetch shows the network dialog; either way the overlay is
                // hidden afterwards.
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    LoadNotifications(t.Result);
                }
                else
                {
                    ShowAlertDialog();
                }
                imgoverlay.Visibility = ViewStates.Gone;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        #endregion

        #region For loading list view
        /// <summary>
        /// A non-empty list sets the badge, for example 3 alerts show "3", and binds one adapter to
        /// both lists. An empty list clears tmpNotification and hides the badge, but only when an
        /// earlier non-empty load has already found the badge view.
        /// </summary>
        private void LoadNotifications(List<PELVENIX.Core.Notification> notifications)
        {
            if (notifications.Count > 0)
            {
				tmpNotification = notifications;
				tvNotifyCount = FindViewById<TextView>(Resource.Id.lblNotifyCount);
				tvNotifyCount.Visibility = ViewStates.Visible;
				tvNotifyCount.Text = notifications.Count.ToString ();

                _adapter = new NotifyListAdapter(this, notifications);
                ListView notifyList = FindViewById<ListView>(Resource.Id.notifyList);
                notifyList.Adapter = _adapter;
                // Removing the handler before adding it keeps exactly one attached when this runs
                // again; otherwise each reload would add another and one tap would fire it several
                // times.
                notifyList.ItemClick -= NotifylistView_ItemClick;
                notifyList.ItemClick += NotifylistView_ItemClick;
           
              
                ListView notifyList2 = FindViewById<ListView>(Resource.Id.notifyList2);
                notifyList2.Adapter = _adapter;
                notifyList2.ItemClick -= NotifylistView2_ItemClick;
                notifyList2.ItemClick += NotifylistView2_ItemClick;
            }
            else if (tvNotifyCount != null)
            {
                tmpNotification = null;
                tvNotifyCount.Visibility = ViewStates.Gone;
            }
        }
        #endregion

        #region Click listener
        /// <summary>
        /// The marker title is the station name set in UpdateMapMarkers. Saving it makes
        /// GetPreferenceValue return it, so that station gets the current-station icon on the next
        /// redraw.
        /// </summary>
        private void MapOnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            if (net.checkInternet(this))
            {
                string StationName = e.Marker.Title;
                SaveToPreference(StationName);
                //set the StationName to global preference
                StartActivity(typeof(WeatherStationDetailScreen));    // when user clicks on marker goes to Weather Station Detail Screen
            }
            else
            {
                ShowAlertDialog();
            }
        }
        #endregion

        #region for getting map data
        /// <summary>
        /// On success the steps run in order: store the stations, draw the markers, hide the
        /// progress bar, then request notifications. A failure shows the dialog and skips
        /// notifications.
        /// </summary>
        private void CallGetStationsService()
        {
            Task.Factory.StartNew(() =>
            {
                IServiceCore serviceCore = new ServiceCore();
                return serviceCore.GetStationNamesAndCoordinates();
            }).ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    List<Stations> stations = t.Result;
                    tmpStations = stations;
                    UpdateMapMarkers(stations);
                    HideProgressBar();
                    CallGetNotifications();

                }
                else
                {
                    ShowAlertDialog();
                    HideProgressBar();
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Rebuilds every marker. It clears the map, then for each station renders one shared
        /// layout from the activity into a bitmap used as the marker icon. The same layout is
        /// reused, so each pass overwrites the button's background and text before taking its
        /// snapshot.
        /// </summary>
        private void UpdateMapMarkers(List<Stations> stations)
        {
            if (map == null)
            {
                return;
            }
            map.Clear();
            foreach (var station in stations)
            {
                MarkerOptions markOptions = new MarkerOptions();
                markOptions.SetPosition(new LatLng(Convert.ToDouble(station.Point_Y), Convert.ToDouble(station.Point_X)));

                LinearLayout markerLayout = FindViewById<LinearLayout>(Resource.Id.linearLayout);
                Button markerButton = markerLayout.FindViewById<Button>(Resource.Id.buttonLoadPicture);

                // A station whose name matches the saved one, or the fallback default when nothing
                // is saved, gets the current-station drawable.
                if (station.StationName == GetPreferenceValue())
                {
                    markerButton.Background = this.Resources.GetDrawable(Resource.Drawable.current_station);
                }
                else
                {
                    markerButton.Background = this.Resources.GetDrawable(Resource.Drawable.map_indicator);
                }

                markerButton.Text = station.CurrentTemp;
                markOptions.SetTitle(station.StationName);
                // The snapshot is taken after the text and background are set, so the bitmap shows
                // this station's values.
                markerLayout.DrawingCacheEnabled = false;
                markerLayout.BuildDrawingCache(true);
                Bitmap bitmap = markerLayout.GetDrawingCache(true);
                markOptions.InvokeIcon(BitmapDescriptorFactory.FromBitmap(bitmap));

                map.AddMarker(markOptions);
                bitmap.Dispose();
            }
        }
        #endregion

        #region For Refreshing    
        /// <summary>
        /// This also runs right after OnCreate. On first start tmpStations is still null, so only
        /// notifications are requested. Later resumes redraw the markers for the filter whose
        /// factor matches the spinner text.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (tmpStations != null)
            {
                ShowProgressBar();
                // For example, a spinner text of "Humidity" is found at index 1, giving
                // MapType.Humidity. Text matching no filter gives -1 from IndexOf, which
                // GetMapType turns into Temperature.
                CallGetMapDataService(GetMapType(filters.IndexOf(filters.Find(x => x.factor == txtSpinnerText.Text))));
 
            }
           
            CallGetNotifications();
            OnLowMemory();
        }
        #endregion

        #region For Navigating to next Screen
        private void ShowWeatherDetail()
        {
            StartActivity(typeof(WeatherStationDetailScreen));
        }

        private void ShowAppBar()
        {
            btnAppBar.SetImageResource(Resource.Drawable.ic_top);
            // Moves the bar up by half its height in pixels; HideAppBar resets the translation to
            // 0.
            grdAppBar.TranslationY = -grdAppBar.Height / 2;
        }

        private void HideAppBar()
        {
            btnAppBar.SetImageResource(Resource.Drawable.ic_down);
            grdAppBar.TranslationY = 0;
        }
        private void ShowProgressBar()
        {
            pb.Visibility = ViewStates.Visible;
            // The overlay image shows and hides together with the progress bar;
            // CallGetNotifications also hides it when its fetch finishes.
            imgoverlay.Visibility = ViewStates.Visible;
           
        }

        private void HideProgressBar()
        {
            pb.Visibility = ViewStates.Gone;
            imgoverlay.Visibility = ViewStates.Gone;
        }

        private void ShowAboutScreen()
        {
            StartActivity(typeof(AboutScreen));
        }

        private void ShowSponsorsScreen()
        {
            StartActivity(typeof(SponsorsScreen));
        }

        private void ShowFilters()
        {
            lstFilters.Visibility = ViewStates.Visible;
            btnSpinner.SetBackgroundResource(Resource.Drawable.arrow_up);
        }

        private void HideFilters()
        {
            lstFilters.Visibility = ViewStates.Gone;
            btnSpinner.SetBackgroundResource(Resource.Drawable.arrow_down);
        }

        /// <summary>
        /// Needs a connection. The panel opens only when a loaded list has items, and a toast
        /// appears when nothing has been loaded.
        /// </summary>
        private void ShowNotifications()
        {
            if (net.checkInternet(this))
            {
                if (tmpNotification != null)
                {
                    if (tmpNotification.Count > 0)
                    {
                        _notifycontainer.Visibility = ViewStates.Visible;
                    }
                }
                else
                {
                    Toast.MakeText(this, "No Notifications Available", ToastLength.Short).Show();
                }
            }
            else
            {

                ShowAlertDialog();

            }
        }

        private void HideNotifications()
        {
            _notifycontainer.Visibility = ViewStates.Gone;
        }

        #endregion

        #region SharedPreferences      
        /// <summary>
        /// Commit writes before returning, so a screen started right after this reads the new name.
        /// </summary>
        private void SaveToPreference(string stationName)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString("stationName", stationName);
            editor.Commit();
        }

        private string GetPreferenceValue()
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // Returns a fixed default station name when nothing has been saved yet.
            return prefs.GetString("stationName", "Cedar Creek");
        }
        #endregion

        private void UpdateNotificationCount(int count)
        {
            Button lblNotifyCount = FindViewById<Button>(Resource.Id.lblNotifyCount);
            lblNotifyCount.Visibility = ViewStates.Visible;
            lblNotifyCount.Text = count.ToString();
        }
        #region Events

        /// <summary>
        /// The tapped position indexes filters and, through GetMapType, picks the MapType to
        /// request. The spinner text is updated first so OnResume can later find the same
        /// selection.
        /// </summary>
        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (net.checkInternet(this))
            {
                int position = e.Position;
                txtSpinnerText.Text = filters[position].factor;

                HideFilters();
                ShowProgressBar();
                CallGetMapDataService(GetMapType(position));
                UpdateFilters(filters[position].factor);
                // The adapter is recreated after UpdateFilters so the rows reflect the new
                // isSelected flags.
                lstFilters.Adapter = new CustomAdapter(this, filters);
            }
            else
            {
                ShowAlertDialog();
            }
        }

        /// <summary>
        /// Only entries whose factor equals text are marked selected and all others are cleared, so
        /// with unique factor names exactly one stays selected.
        /// </summary>
        private void UpdateFilters(string text)
        {
            foreach (var filter in filters)
            {
                if (filter.factor == text)
                {
                    filter.isSelected = true;
                }
                else
                {
                    filter.isSelected = false;
                }
                
            }
        }
        #endregion
        #region for getting map type
        /// <summary>
        /// Positions 0 to 4 follow the order of the filters list; any other value, such as -1,
        /// falls back to Temperature.
        /// </summary>
        public PELVENIX.Core.MapType GetMapType(int position)
        {
            MapType mapType = MapType.Temperature;
            switch (position)
            {
                case 0:
                    mapType = MapType.Temperature;
                    break;
                case 1:
                    mapType = MapType.Humidity;
                    break;
                case 2:
                    mapType = MapType.WindDirection;
                    break;
                case 3:
                    mapType = MapType.WindSpeed;
                    break;
                case 4:
                    mapType = MapType.Barometer;
                    break;
            }
            return mapType;
        }
        #endregion
        #region for getting map data
        /// <summary>
        /// Sends the stored station list and the chosen MapType to GetMapData off the UI thread; on
        /// success the result replaces every marker.
        /// </summary>
        public void CallGetMapDataService(MapType _mapType)
        {
            Task.Factory.StartNew(() =>
            {
                IServiceCore serviceCore = new ServiceCore();
                return serviceCore.GetMapData(tmpStations, _mapType);
            }).ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    UpdateMapMarkers(t.Result);
                    HideProgressBar();
                }
                else
                {
                    ShowAlertDialog();
                    HideProgressBar();
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Fills both the portrait and landscape detail labels, so rotating after opening an alert
        /// shows the same content. It then swaps the portrait list for the detail view and sets
        /// notifyFlag.
        /// </summary>
        private void NotifylistView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var _notification = _adapter.GetItemAtPosition(e.Position);
            FindViewById<TextView>(Resource.Id.subjectTimeLbl).Text = _notification.stationName;
            FindViewById<TextView>(Resource.Id.notificationMessageLbl).Text = _notification.alertMsg;
            FindViewById<TextView>(Resource.Id.issuedTimeLbl).Text = _notification.issued;
            FindViewById<TextView>(Resource.Id.expiringTimeLbl).Text = _notification.expiring;
            FindViewById<TextView>(Resource.Id.affectedAreasMessageLbl).Text = _notification.affectedAreas;
            FindViewById<TextView>(Resource.Id.summaryMessageLbl).Text = _notification.summary;

			FindViewById<TextView>(Resource.Id.txtPor).Text = _notification.stationName;
			FindViewById<TextView>(Resource.Id.lblPor).Text = _notification.alertMsg;
			FindViewById<TextView>(Resource.Id.lblIssuedd).Text = _notification.issued;
			FindViewById<TextView>(Resource.Id.lblExpiryy).Text = _notification.expiring;
			FindViewById<TextView>(Resource.Id.lblAreasAffectedd).Text = _notification.affectedAreas;
			FindViewById<TextView>(Resource.Id.lblSummaryy).Text = _notification.summary;

            FindViewById<RelativeLayout>(Resource.Id.notifyListView).Visibility = ViewStates.Gone;
            FindViewById<RelativeLayout>(Resource.Id.notificationsPortraitLayout).Visibility = ViewStates.Visible;
            notifyFlag = true;
        }

        /// <summary>
        /// This is the landscape counterpart; it fills the labels for both orientations for the
        /// same reason.
        /// </summary>
        private void NotifylistView2_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var _notification = _adapter.GetItemAtPosition(e.Position);
            FindViewById<TextView>(Resource.Id.subjectTimeLbl).Text = _notification.stationName;
            FindViewById<TextView>(Resource.Id.notificationMessageLbl).Text = _notification.alertMsg;
            FindViewById<TextView>(Resource.Id.issuedTimeLbl).Text = _notification.issued;
            FindViewById<TextView>(Resource.Id.expiringTimeLbl).Text = _notification.expiring;
            FindViewById<TextView>(Resource.Id.affectedAreasMessageLbl).Text = _notification.affectedAreas;
            FindViewById<TextView>(Resource.Id.summaryMessageLbl).Text = _notification.summary;

            FindViewById<TextView>(Resource.Id.txtPor).Text = _notification.stationName;
            FindViewById<TextView>(Resource.Id.lblPor).Text = _notification.alertMsg;
            FindViewById<TextView>(Resource.Id.lblIssuedd).Text = _notification.issued;
            FindViewById<TextView>(Resource.Id.lblExpiryy).Text = _notification.expiring;
            FindViewById<TextView>(Resource.Id.lblAreasAffectedd).Text = _notification.affectedAreas;
            FindViewById<TextView>(Resource.Id.lblSummaryy).Text = _notification.summary;

            FindViewById<RelativeLayout>(Resource.Id.notifyListView2).Visibility = ViewStates.Gone;
            FindViewById<RelativeLayout>(Resource.Id.notificationLandscapeLayout).Visibility = ViewStates.Visible;
            notifyFlag = true;
        }

		/// <summary>
		/// Returns from the details to the list in portrait and clears notifyFlag, so a later
		/// rotation restores the list rather than the details.
		/// </summary>
		private void ShowNotifyList()
		{
            FindViewById<RelativeLayout>(Resource.Id.notifyListView).Visibility = ViewStates.Visible;

            FindViewById<RelativeLayout>(Resource.Id.notificationsPortraitLayout).Visibility = ViewStates.Gone;
            notifyFlag = false;
		}

        private void ShowNotifyList2()
        {
            FindViewById<RelativeLayout>(Resource.Id.notifyListView2).Visibility = ViewStates.Visible;

            FindViewById<RelativeLayout>(Resource.Id.notificationLandscapeLayout).Visibility = ViewStates.Gone;
            notifyFlag = false;
        }
        #endregion


        /// <summary>
        /// The dialog can't be dismissed by back or an outside tap. OK rechecks the connection and
        /// reopens the dialog while still offline; CANCEL only closes it.
        /// </summary>
        private void ShowAlertDialog()
        {

            var alert = new AlertDialog.Builder(this);
            alert.SetTitle("No Network Connection. Please connect to the Internet!");
            alert.SetCancelable(false);
            alert.SetPositiveButton("OK", (senderAlert, args) =>
            {
                if (!net.checkInternet(this))
                {
                    ShowAlertDialog();
                }
               
            });
            alert.SetNegativeButton("CANCEL", (senderAlert, args) =>
            {

            });
            // RunOnUiThread runs Show at once when the caller is already on the UI thread and
            // posts it otherwise.
            RunOnUiThread(() => {
                alert.Show();
            });
        }

        /// <summary>
        /// Picks the portrait or landscape alert panel, then uses notifyFlag to choose whether its
        /// list or its details show. For example, details opened in portrait and then rotated show
        /// the landscape details, whose labels were already filled by the click handler.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                RelativeLayout relPortraitLayout = FindViewById<RelativeLayout>(Resource.Id.mainNotificationPortrait);
                relPortraitLayout.Visibility = ViewStates.Visible;
                RelativeLayout relLandscapeLayout = FindViewById<RelativeLayout>(Resource.Id.mainNotificationLandscape);
                relLandscapeLayout.Visibility = ViewStates.Gone;

                if (notifyFlag)
                {
                    FindViewById<RelativeLayout>(Resource.Id.notifyListView).Visibility = ViewStates.Gone;

					FindViewById<RelativeLayout>(Resource.Id.notificationsPortraitLayout).Visibility = ViewStates.Visible;
                }
                else
                {
                    FindViewById<RelativeLayout>(Resource.Id.notifyListView).Visibility = ViewStates.Visible;

					FindViewById<RelativeLayout>(Resource.Id.notificationsPortraitLayout).Visibility = ViewStates.Gone;
                }

            }
            else if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                RelativeLayout relPortraitLayout = FindViewById<RelativeLayout>(Resource.Id.mainNotificationPortrait);
                relPortraitLayout.Visibility = ViewStates.Gone;
                RelativeLayout relLandscapeLayout = FindViewById<RelativeLayout>(Resource.Id.mainNotificationLandscape);
                relLandscapeLayout.Visibility = ViewStates.Visible;

                if (notifyFlag)
                {
                    FindViewById<RelativeLayout>(Resource.Id.notifyListView2).Visibility = ViewStates.Gone;

                    FindViewById<RelativeLayout>(Resource.Id.notificationLandscapeLayout).Visibility = ViewStates.Visible;
                }
                else
                {
                    FindViewById<RelativeLayout>(Resource.Id.notifyListView2).Visibility = ViewStates.Visible;

                    FindViewById<RelativeLayout>(Resource.Id.notificationLandscapeLayout).Visibility = ViewStates.Gone;
                }
            }
        }
        /// <summary>
        /// Compares the display's pixel width and height: 0 when equal, 1 when taller than wide, 2
        /// when wider. For example, 1080 by 1920 gives 1.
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
