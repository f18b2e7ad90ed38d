/*
 * A latitude and longitude pair held as doubles.
 */
namespace RalviVik.Contracts.Models
{
    public class LatLong
    {
        public double Lat { get; set; }
        public double Long { get; set; }
    }
}
