using System;
using System.Collections.Generic;

namespace PolyDownloader.Models
{
    public class GeojsonMultiPoly : Geojson
    {
        /// <summary>
        /// Polygons, each a list of rings as in GeojsonPoly.
        /// </summary>
        public List<List<List<List<Double>>>> coordinates { get; set; }
    }
}
