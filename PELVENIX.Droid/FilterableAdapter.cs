/*
 * Serves a list view from an array of strings and narrows that array through Android's Filter
 * mechanism. The adapter keeps the full array and the array now shown, and Count, GetItem and
 * GetView read only the shown one. NameFilter finds matches in the full array in PerformFiltering
 * and passes them, wrapped in Matches, to PublishResults. PublishResults swaps the shown array and
 * calls NotifyDataSetChanged so the list redraws.
 */
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;

namespace PELVENIX.Droid
{
	/// <summary>
	/// Station names for the station search, one row layout each. Its filter keeps the names that
	/// contain the typed text, ignoring case; ResetSearch brings back the whole list.
	/// </summary>
	public class FilterableAdapter : BaseAdapter
	{
		Activity context;
		int rowLayout;
		string[] allNames;
		string[] names;

		public FilterableAdapter (Activity context, int rowLayout, string[] names) : base ()
		{
			this.context = context;
			this.rowLayout = rowLayout;
			this.allNames = names;
			// Both fields start on the same array. Filtering only repoints names, so allNames
			// stays whole for later searches.
			this.names = names;
			Filter = new NameFilter (this);
		}

		public Filter Filter { get; private set; }

		public void ResetSearch ()
		{
			names = allNames;
			NotifyDataSetChanged ();
		}

		public override int Count {
			get {
				return names.Length;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return new Java.Lang.String (names [position]);
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// A recycled row is reused as it is. The root of the row layout must be a TextView, or
			// the cast fails.
			var view = (TextView)(convertView ?? context.LayoutInflater.Inflate (rowLayout, parent, false));
			view.Text = names [position];
			return view;
		}

		class NameFilter : Filter
		{
			FilterableAdapter adapter;

			public NameFilter (FilterableAdapter adapter)
			{
				this.adapter = adapter;
			}

			protected override FilterResults PerformFiltering (Java.Lang.ICharSequence constraint)
			{
				var text = constraint.ToString ();
				// An empty constraint keeps every name, because IndexOf with an empty string
				// returns 0.
				var matches = new Matches { Names = adapter.allNames.Where (n => n.IndexOf (text, StringComparison.OrdinalIgnoreCase) >= 0).ToArray () };
				return new FilterResults { Values = matches, Count = matches.Names.Length };
			}

			protected override void PublishResults (Java.Lang.ICharSequence constraint, FilterResults results)
			{
				adapter.names = ((Matches)results.Values).Names;
				adapter.NotifyDataSetChanged ();
			}
		}

		/// <summary>
		/// Wraps the string array so it can go into FilterResults.Values, which holds a Java
		/// object.
		/// </summary>
		class Matches : Java.Lang.Object
		{
			public string[] Names;
		}
	}
}
