/*
 * Tests how GJConverter picks the runtime class for GeoJSON input. An exact "Polygon" or
 * "MultiPolygon" maps to its subclass, and any other type string, even one that differs only in
 * case, gives plain Geojson. Writing through the converter is refused.
 */
using System;
using Newtonsoft.Json;
using PolyDownloader.Models;
using Xunit;

namespace Backend.Tests
{
    public class GeojsonTests
    {
        private static Geojson Read(string json)
        {
            return JsonConvert.DeserializeObject<Geojson>(json, new GJConverter());
        }

        [Fact]
        public void ReadsPolygonAndMultiPolygonIntoTheirClasses()
        {
            var poly = Assert.IsType<GeojsonPoly>(Read(
                "{\"type\":\"Polygon\",\"coordinates\":[[[0,0],[4,0],[0,4],[0,0]],[[1,1],[2,1],[1,2],[1,1]]]}"));
            // The first polygon has an outer ring and one hole, each made of four positions with
            // the first position repeated at the end to close the ring.
            Assert.Equal(2, poly.coordinates.Count);
            Assert.Equal(4, poly.coordinates[0].Count);
            Assert.Equal(new[] { 4.0, 0.0 }, poly.coordinates[0][1]);

            var multi = Assert.IsType<GeojsonMultiPoly>(Read(
                "{\"type\":\"MultiPolygon\",\"coordinates\":[[[[0,0],[1,0],[0,1],[0,0]]],[[[5,5],[6,5],[5,6],[5,5]]]]}"));
            Assert.Equal("MultiPolygon", multi.type);
            Assert.Equal(2, multi.coordinates.Count);
            // The index path is polygon, ring, position: here the second polygon, its outer ring,
            // and that ring's second point.
            Assert.Equal(new[] { 6.0, 5.0 }, multi.coordinates[1][0][1]);
        }

        [Fact]
        public void OtherOrDifferentlyCasedTypeFallsBackToPlainGeojson()
        {
            var geo = Read("{\"type\":\"polygon\",\"coordinates\":[[[0,0],[1,0],[0,1],[0,0]]]}");
            Assert.Equal(typeof(Geojson), geo.GetType());
            Assert.Equal("polygon", geo.type);
        }

        [Fact]
        public void WritingWithTheConverterThrows()
        {
            var poly = new GeojsonPoly { type = "Polygon" };
            // Serializing through the converter throws NotSupportedException, so the converter
            // serves only for reading.
            Assert.Throws<NotSupportedException>(() => JsonConvert.SerializeObject(poly, new GJConverter()));
        }
    }
}
