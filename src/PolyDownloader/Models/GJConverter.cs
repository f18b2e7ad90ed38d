/*
 * Newtonsoft JSON converter that reads a GeoJSON geometry object into the subclass that matches
 * its "type" member. Callers deserializing to Geojson get a GeojsonPoly, a GeojsonMultiPoly or a
 * plain Geojson. It only reads: writing through it throws NotSupportedException.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace PolyDownloader.Models
{
    public class GJConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(Geojson).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
                                          JsonSerializer serializer)
        {
            JObject jo = JObject.Load(reader);

            Geojson target = null;

            if (jo["type"].Value<string>() == "Polygon") { target = new GeojsonPoly(); }
            else if (jo["type"].Value<string>() == "MultiPolygon") { target = new GeojsonMultiPoly(); }
            else { target = new Geojson(); }

            // Populate fills the chosen instance from a fresh reader over the buffered object,
            // because JObject.Load has already consumed the original reader; filling an existing
            // instance means the converter is not asked to create the root again.
            serializer.Populate(jo.CreateReader(), target);
            return target;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
