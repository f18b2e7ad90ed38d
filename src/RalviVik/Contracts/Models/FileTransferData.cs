/*
 * Two forms of a stored file record. FiletransferData keeps the content as a string and
 * BinaryFiletransferData keeps it as raw bytes; both share the id, name, reference and optional
 * time added.
 */
using System;

namespace RalviVik.Contracts.Models
{
    public class FiletransferData
    {
        public int FileTransferID { get; set; }
        public string FileName { get; set; }
        public string File { get; set; }
        public string FileRefID { get; set; }
        public DateTime? TimeAdded { get; set; }
    }
    public class BinaryFiletransferData
    {
        public int FileTransferID { get; set; }
        public string FileName { get; set; }
        public byte[] File { get; set; }
        public string FileRefID { get; set; }
        public DateTime? TimeAdded { get; set; }
    }

}
