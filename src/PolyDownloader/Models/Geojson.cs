/*
 * Base GeoJSON model that holds only the type member; GJConverter picks a subclass from its value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PolyDownloader.Models
{
    public class Geojson
    {
        public string type { get; set; }
    }
}
