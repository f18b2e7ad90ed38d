/*
 * Classes shaped like a weather forecast response. Minutely, Hourly and Daily each pair a summary
 * and an icon with a list of data points (Datum, Datum2, Datum3), while Flags and Alert hold the
 * sources, units and weather warnings. Property names are lowercase, so they match the JSON
 * members by name.
 */
using System;
using System.Collections.Generic;

namespace RalviVik.Contracts.Models.ExternalAPIs
{
    public class Datum
    {
        /// <summary>
        /// time is a numeric timestamp held as a double, so convert it before treating it as a
        /// DateTime.
        /// </summary>
        public double time { get; set; }
        public double precipdoubleensity { get; set; }
        public double precipIntensity { get; set; }
        public double precipProbability { get; set; }
    }

    /// <summary>
    /// An hourly data point.
    /// </summary>
    public class Datum2
    {
        public double time { get; set; }
        public string summary { get; set; }
        public string icon { get; set; }
        public double precipIntensity { get; set; }
        public double precipProbability { get; set; }
        public double temperature { get; set; }
        public double apparentTemperature { get; set; }
        public double humidity { get; set; }
        public double windSpeed { get; set; }
    }

    /// <summary>
    /// A daily data point.
    /// </summary>
    public class Datum3
    {
        public double time { get; set; }
        public string summary { get; set; }
        public string icon { get; set; }
        /// <summary>
        /// Sunrise and sunset are stored in the same numeric form as time.
        /// </summary>
        public double sunriseTime { get; set; }
        public double sunsetTime { get; set; }
        public double precipIntensity { get; set; }
        public double precipProbability { get; set; }
        /// <summary>
        /// Daily points carry a minimum and a maximum temperature instead of the single temperature
        /// that hourly points have.
        /// </summary>
        public double temperatureMin { get; set; }
        public double temperatureMax { get; set; }
    }

    public class Minutely
    {
        public string summary { get; set; }
        public string icon { get; set; }
        public List<Datum> data { get; set; }
    }

    public class Hourly
    {
        public string summary { get; set; }
        public string icon { get; set; }
        public List<Datum2> data { get; set; }
    }

    public class Daily
    {
        public string summary { get; set; }
        public string icon { get; set; }
        public List<Datum3> data { get; set; }
    }

    public class Flags
    {
        public List<string> sources { get; set; }
        public string units { get; set; }
    }

    public class Alert
    {
        public string description { get; set; }
        public List<string> regions { get; set; }
        public string severity { get; set; }
        public string title { get; set; }
        /// <summary>
        /// uri is a System.Uri, so deserializing it needs a value that parses as a Uri.
        /// </summary>
        public Uri uri { get; set; }
        internal string TimeZone { get; set; }
        /// <summary>
        /// expires and time use the same numeric timestamp form as the data points' time.
        /// </summary>
        public double expires { get; set; }
        public double time { get; set; }
    }


}
