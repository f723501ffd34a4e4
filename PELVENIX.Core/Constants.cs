/*
 * Maps a request-type key to a service endpoint by appending a path or query fragment to one
 * shared base URL.
 */
using System;

namespace PELVENIX.Core
{
    public class Constants
    {
        
        public static string GetUrl(string urlType)
        {
            string urlExt = "";

            // An unknown key leaves urlExt empty, so the bare base URL is returned;
            // "MapStatsByStation" ends in "StationName=" so the caller appends the name.
            switch (urlType)
            {
                case "MapInfo":
                    urlExt = "StationCoordinates";
                    break;
                case "MapStats":
                    urlExt = "MapStats";
                    break;
                case "MapStatsByStation":
                    urlExt = "MapStatsByStation?StationName=";
                    break;    
            }

            return Base_Url + urlExt;
        }


        private static String Base_Url = "http://m.weatherstations.example/StationExtSvc/api/StationExtSvc/";
    }
}
