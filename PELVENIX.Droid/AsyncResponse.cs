/*
 * Callback contract delivering four string arrays to an implementing class.
 */
namespace PELVENIX.Droid
{
	public interface AsyncResponse
	{
		void stationCoordinat(string[] latitud, string[] longitud, string[] fact, string[] output);
	}
}
