using System.Collections.Generic;

namespace RalviVik.Contracts.Models.ExternalAPIs
{
    public class Info
    {
        public int statuscode { get; set; }
        public Copyright copyright { get; set; }
        /// <summary>
        /// Items have no fixed shape; Json.NET gives them as JSON tokens or primitive values.
        /// </summary>
        public List<object> messages { get; set; }
    }

    public class ProvidedLocation
    {
        public string location { get; set; }
    }

    public class LatLng
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    /// <summary>
    /// Same shape as LatLng but kept separate to match a separate reply member.
    /// </summary>
    public class DisplayLatLng
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Result
    {
        public ProvidedLocation providedLocation { get; set; }
        public List<Location> locations { get; set; }
    }

    public class GeocodingResponse
    {
        public Info info { get; set; }
        public Options options { get; set; }
        public List<Result> results { get; set; }
    }





}
