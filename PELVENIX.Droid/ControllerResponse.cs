/*
 * Callback contract passing latitud, longitud, fact and output arrays together.
 */
namespace PELVENIX.Droid
{
	public interface ControllerResponse
	{
		void ResultstationCoordinat(string[] latitud, string[] longitud, string[] fact, string[] output);
	}
}
