/*
 * Callback contract that hands a single string array to implementers.
 */
namespace PELVENIX.Droid
{
	public interface AsyncStationResponse
	{
		void processResult(string[] output);
	}
}
