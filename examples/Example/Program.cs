/*
 * Reads a JSON file named by the second argument and prints a short summary, with the first
 * argument choosing the parser. Geojson input goes through GJConverter, which returns a polygon,
 * multipolygon or plain base object; the type checks below tell these apart.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using PolyDownloader.Models;
using RalviVik.Contracts.Models.ExternalAPIs;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Both modes need exactly two arguments. Anything else falls through to the usage
            // message.
            if (args.Length == 2 && args[0] == "geojson")
            {
                Geojson geo = JsonConvert.DeserializeObject<Geojson>(File.ReadAllText(args[1]), new GJConverter());
                // The converter already picked the subclass from the type field, so a pattern test
                // stands in for comparing the type string again.
                if (geo is GeojsonPoly poly)
                {
                    Console.WriteLine($"GeojsonPoly: {poly.coordinates.Count} rings, outer ring {poly.coordinates[0].Count} positions");
                }
                else if (geo is GeojsonMultiPoly multi)
                {
                    Console.WriteLine($"GeojsonMultiPoly: {multi.coordinates.Count} polygons");
                }
                else
                {
                    Console.WriteLine($"Geojson: type {geo.type}");
                }
                return 0;
            }
            if (args.Length == 2 && args[0] == "geocode")
            {
                GeocodingResponse reply = JsonConvert.DeserializeObject<GeocodingResponse>(File.ReadAllText(args[1]));
                foreach (Result result in reply.results)
                {
                    Console.WriteLine(result.providedLocation.location);
                    foreach (Location location in result.locations)
                    {
                        Console.WriteLine($"  {location.adminArea5}, {location.adminArea3}, {location.adminArea1} ({location.latLng.lat}, {location.latLng.lng})");
                    }
                }
                return 0;
            }
            // Exit code 2 marks bad usage, apart from the 0 returned after either mode succeeds.
            Console.Error.WriteLine("usage: Example geojson FILE | geocode FILE");
            return 2;
        }
    }
}
