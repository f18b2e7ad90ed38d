/*
 * Polygon geometry whose coordinates nest rings of positions, for example
 * [[[0,0],[1,0],[1,1],[0,0]]].
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace PolyDownloader.Models
{
    public class GeojsonPoly : Geojson
    {
        public List<List<List<Double>>> coordinates { get; set; }
    }
}
