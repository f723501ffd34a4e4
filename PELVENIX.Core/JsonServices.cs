/*
 * Deserializes a RestSharp response's JSON body into T. Any failure is rethrown as a plain
 * Exception with a fixed message.
 */
using System;
using RestSharp.Deserializers;

namespace PELVENIX.Core
{
    internal class JsonServices : IJsonService
    {
        public T Parse<T>(RestSharp.IRestResponse restResponse)
        {
            try
            {
                // JsonDeserializer matches JSON keys to T's property names, which is why the
                // wrapper classes use the service's key names.
                JsonDeserializer deSerializer = new JsonDeserializer();
                return deSerializer.Deserialize<T>(restResponse);
            }
            catch(Exception ex)
            {
                throw new Exception("No Data Found");                
            }
        }
    }
}
