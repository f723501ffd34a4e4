/*
 * Internal contract that turns a RestSharp response into an object of type T.
 */
using RestSharp;

namespace PELVENIX.Core
{
    internal interface IJsonService
    {
        T Parse<T>(IRestResponse restResponse);
    }
}
