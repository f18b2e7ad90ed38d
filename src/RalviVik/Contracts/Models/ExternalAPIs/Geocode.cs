/*
 * Classes shaped like a MapQuest geocoding response. GeocodingResponse holds status info, the
 * options and one Result per queried location. Each Result lists candidate Locations with their
 * address parts and coordinates.
 */
using System.Collections.Generic;

namespace RalviVik.Contracts.Models.ExternalAPIs
{
    public class Copyright
    {
        public string text { get; set; }
        public string imageUrl { get; set; }
        public string imageAltText { get; set; }
    }

    public class Info
    {
        /// <summary>
        /// statuscode is the service's status number; messages is typed as object, so its items
        /// arrive as whatever the deserializer produces.
        /// </summary>
        public int statuscode { get; set; }
        public Copyright copyright { get; set; }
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
    /// Same shape as LatLng but a separate type, so a value of one cannot be assigned to the other.
    /// </summary>
    public class DisplayLatLng
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Location
    {
        public string street { get; set; }
        /// <summary>
        /// City.
        /// </summary>
        public string adminArea5 { get; set; }
        /// <summary>
        /// State.
        /// </summary>
        public string adminArea3 { get; set; }
        /// <summary>
        /// Country.
        /// </summary>
        public string adminArea1 { get; set; }
        public string postalCode { get; set; }
        /// <summary>
        /// geocodeQuality is kept as the raw string from the response.
        /// </summary>
        public string geocodeQuality { get; set; }
        public LatLng latLng { get; set; }
        public DisplayLatLng displayLatLng { get; set; }
    }

    public class Result
    {
        public ProvidedLocation providedLocation { get; set; }
        public List<Location> locations { get; set; }
    }

    public class Options
    {
        public int maxResults { get; set; }
        public bool thumbMaps { get; set; }
        public bool ignoreLatLngInput { get; set; }
    }

    public class GeocodingResponse
    {
        public Info info { get; set; }
        public Options options { get; set; }
        public List<Result> results { get; set; }
    }





}
