/*
 * Analytics and per-user app data records. AnalyticsData is one stored event row per app and user,
 * AnalyticsPoint captures a single page visit, and AppDataData keeps one JSON string per user, app
 * and data id.
 */
using System;
using System.Collections.Generic;

namespace RalviVik.Contracts.Models
{
    public class AnalyticsData
    {
        public int AppAnalyticsID { get; set; }
        public int AppID { get; set; }
        public string AppName { get; set; }
        public string UserGuid { get; set; }
        public string Data { get; set; }
        public DateTime TimeCreated { get; set; }
    }
    public class AnalyticsPoint
    {
        public AnalyticsPoint(string pageName, string fromPageName, List<string> meta)
        {
            // The point is stamped with local time when it is constructed, so build it at the
            // moment of the visit; the meta list is kept by reference, not copied.
            this.TimeStamp = DateTime.Now;
            this.PageName = pageName;
            this.FromPage = fromPageName;
            this.MetaData = meta;
        }
        public DateTime TimeStamp { get; set; }
        public string PageName { get; set; }
        public string FromPage { get; set; }
        public List<string> MetaData { get; set; }

    }
    public class AppDataData
    {
        public int AppDataID { get; set; }
        public int UserID { get; set; }
        public int AppID { get; set; }
        public int DataID { get; set; }
        public string JSONObj { get; set; }
        public DateTime? LastUpdate { get; set; }
    }

}
