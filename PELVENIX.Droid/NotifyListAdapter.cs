/*
 * Backs a list view with Notification objects, inflating a NotifyList row per item and filling
 * three text fields from each notification's alert message, issue and expiry strings.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.App;
using Android.Views;
using PELVENIX.Core;

namespace PELVENIX.Droid
{
	public class NotifyListAdapter: BaseAdapter
	{
		List<Notification> notifications;
		Activity context;

		public NotifyListAdapter(Activity context, List<Notification> notifications): base()
		{
			this.context = context;
			this.notifications = notifications;
		}

		/// <summary>
		/// Typed accessor for callers, since GetItem always returns null.
		/// </summary>
		public Notification GetItemAtPosition(int position){
			return notifications[position];
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}

		public override Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
		{
			Notification notification = notifications[position];
			View view = convertView; //hold for recycles
			// Reuses a recycled row when one is supplied and only inflates a new row when none
			// exists.
			if(view == null)
			{
				view = context.LayoutInflater.Inflate(Resource.Layout.NotifyList, null);
			}
			var newsValue = view.FindViewById(Resource.Id.newsValue) as TextView;
			newsValue.Text = notification.alertMsg;
			var issueTime = view.FindViewById(Resource.Id.issueTime) as TextView;
			issueTime.Text = notification.issued;
			var expiryTime = view.FindViewById(Resource.Id.expiryTime) as TextView;
			expiryTime.Text = notification.expiring;
			return view;
		}

		/// <summary>
		/// Reads the list given to the constructor, so it tracks that list's current size.
		/// </summary>
		public override int Count {
			get {
				return notifications.Count;
			}
		}

	}
}
