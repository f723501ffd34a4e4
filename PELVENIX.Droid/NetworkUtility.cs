/*
 * Asks the system connectivity service for the active network and reports whether one exists and
 * is connected.
 */
using Android.Net;
using Android.Content;

namespace PELVENIX.Droid
{
	public class NetworkUtility
	{
		private bool isConnected;

		public bool checkInternet(Context c)
		{
			ConnectivityManager cm = (ConnectivityManager)c.GetSystemService(Context.ConnectivityService);
			NetworkInfo info = cm.ActiveNetworkInfo;
			// A null value means there is no active network.
			if(info != null && info.IsConnected)
			{
				isConnected = true;
			}
			else
			{
				isConnected = false;
			}
				return isConnected;
		}
	}
}
