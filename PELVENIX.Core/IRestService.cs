/*
 * Contract for sending a request to a complete URL and returning the raw response.
 */
using RestSharp;

namespace PELVENIX.Core
{
    public interface IRestService
    {
        IRestResponse DoRequestWithUrl(string url);
    }
}
