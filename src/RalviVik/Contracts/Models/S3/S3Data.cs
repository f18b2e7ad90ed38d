/*
 * Records for file-transfer jobs. An S3JobData job owns S3JobFileData entries, which link back to
 * it by JobID, and carries sender and receiver push tokens and device types. FinishedStatus names
 * the job states.
 */
using System;
using System.Collections.Generic;

namespace RalviVik.Contracts.Models.S3
{
    public class S3JobData
    {
        public long JobID { get; set; }
        public long TotalSize { get; set; }
        public DateTime CreationTime { get; set; }
        public string JobRefID { get; set; }
        public string Folder { get; set; }
        public string SenderPushToken { get; set; }
        public string ReceiverPushToken { get; set; }
        public string SenderDeviceType { get; set; }
        public string ReceiverDeviceType { get; set; }
        /// <summary>
        /// Nullable signed byte; null means no status is stored.
        /// </summary>
        public sbyte? Finished { get; set; }
        //Files
        public List<S3JobFileData> Files { get; set; }
        public int? FileType { get; set; }
        /// <summary>
        /// FilesNumber is kept apart from Files, so the two can differ, for example when Files is
        /// not loaded.
        /// </summary>
        public int? FilesNumber { get; set; }
        public string Meta { get; set; }

    }

    public class S3JobFileData
    {
        public long FileID { get; set; }
        public long JobID { get; set; }
        public bool Done { get; set; }
        public string DeviceFullPath { get; set; }
        public string ServerFulldPath { get; set; }
        public long? Size { get; set; }
        public string UID { get; set; }

    }
}

namespace RalviVik.Contracts.Models
{
    /// <summary>
    /// Values run from 0 to 3 in declaration order (Pending is 0, Cleaned is 3), so reordering them
    /// changes the meaning of any stored numbers.
    /// </summary>
    public enum FinishedStatus { Pending, Finished, Canceled, Cleaned};
}
