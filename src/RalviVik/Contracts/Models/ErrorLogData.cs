/*
 * One logged error for an app, with its message, two free-text extra fields and creation time.
 */
using System;

namespace RalviVik.Contracts.Models
{
    public class ErrorLogData
    {
        public int ErrorLogID { get; set; }
        public int AppID { get; set; }
        public string AppName { get; set; }
        public string Message { get; set; }
        public string MetaText1 { get; set; }
        public string MetaText2 { get; set; }
        public DateTime TimeCreated { get; set; }
    }
}
