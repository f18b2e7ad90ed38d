/*
 * One city match with its location, region, country and population; coordinates, population and
 * country id are nullable for when they are unknown.
 */
namespace RalviVik.Contracts.Models
{
    public class Suggestion
    {
        public string CityName { get; set; }
        public double? Lat { get; set; }
        public double? Lng { get; set; }
        public string Country { get; set; }
        public string AdminName { get; set; }
        public long Id { get; set; }
        public int? Population { get; set; }
        public int? CountryId { get; set; }

    }


}
