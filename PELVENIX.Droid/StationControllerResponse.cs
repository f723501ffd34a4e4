/*
 * Callback contract through which an implementer receives a single string array via
 * ResultStationDetails.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PELVENIX.Droid
{
	public interface StationControllerResponse
	{
		void ResultStationDetails(string[] output);
	}
}
