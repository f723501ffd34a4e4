/*
 * Pairs each Stations object with a selection flag and renders the list as rows showing the
 * station name, with a marker image and tinted background for selected entries.
 */
using System.Collections.Generic;
using Android.Widget;
using Android.App;
using Android.Views;
using Android.Graphics;
using PELVENIX.Core;

namespace PELVENIX.Droid
{
	/// <summary>
	/// Wraps one station with a mutable selection flag that GetView reads.
	/// </summary>
	public class Station
	{
		public Stations station {get; set;}
		public bool isSelected {get; set;}
	}

	public class StationsAdapter : BaseAdapter<string> {
		List<Station> items;
	  	Activity context;

		public StationsAdapter(Activity context, List<Station> items) : base() {
	  		this.context = context;
			this.items = items;
	  	}

		public override long GetItemId(int position){
	  		return position;
	  	}	

		/// <summary>
		/// The indexer yields the station name, matching the adapter's string item type.
		/// </summary>
		public override string this[int position] {
        	get { return items[position].station.StationName;}
    	}

		public override int Count {
			get {
				return items.Count;
			}
		}

		public override View GetView(int position, View convertView, ViewGroup parent) {
			Station item = items[position];
			 
			// Reuses convertView when available; inflating with parent and false takes layout
			// params from the parent without attaching the row.
			var view = (convertView ?? 
				context.LayoutInflater.Inflate(Resource.Layout.StationListItem, parent, false)) as RelativeLayout;

			if (item.isSelected) {
				view.FindViewById<ImageView> (Resource.Id.stImageList).Visibility = ViewStates.Visible;
				view.FindViewById<RelativeLayout> (Resource.Id.relativeStList).SetBackgroundColor(Color.ParseColor("#c8216772"));
			} else {
				view.FindViewById<ImageView> (Resource.Id.stImageList).Visibility = ViewStates.Invisible;
				view.FindViewById<RelativeLayout>(Resource.Id.relativeStList).SetBackgroundColor(Color.ParseColor("#00ffffff"));
			}


			view.FindViewById<TextView>(Resource.Id.text1).SetText(item.station.StationName, TextView.BufferType.Normal);
	   		return view;
	  	}
	}
}
