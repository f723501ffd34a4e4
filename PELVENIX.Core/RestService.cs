/*
 * Sends a GET request to a complete URL and returns the response. A new client and request are
 * built on each call.
 */
using RestSharp;

namespace PELVENIX.Core
{
    internal class RestService : IRestService
    {
        public IRestResponse DoRequestWithUrl(string url)
        {
            var restRequest = new RestRequest();
            var restClient = new RestClient();
            // The full URL, including any query string, becomes the base, so the request adds no
            // resource path.
            restClient.BaseUrl = new System.Uri(url);
            restRequest.Method = Method.GET;
            restRequest.RequestFormat = DataFormat.Json;
            return restClient.Execute(restRequest);
        }
    }

}
