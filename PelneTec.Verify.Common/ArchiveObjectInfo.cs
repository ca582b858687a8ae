/*
 * Holds the details recorded for one uploaded item: the upload time, the file names involved, the
 * sender's address, and lists of attachment details and verification records.
 */
using System;
using System.Collections.Generic;

namespace PelneTec.Verify.Common
{
    /// <summary>
    /// Container object to hold several information about the item uploaded to the web
    /// </summary>
    public class ArchiveObjectInfo
    {
        public DateTime UploadTime { get; set; }
        public string PdfFilename { get; set; }
        public string MsgFilename { get; set; }
        public string RemoteBaseFilename { get; set; }
        public List<AttachmentInfo> AttachmentsInfo { get; set; }
        public List<VerificationInfo> VerificationsInfo { get; set; }
        public string SenderEmailAddress { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ArchiveObjectInfo()
        {
            // Both lists start empty rather than null, so entries can be added right after
            // construction, though the setters can still replace them with null.
            AttachmentsInfo = new List<AttachmentInfo>();
            VerificationsInfo = new List<VerificationInfo>();
        }
    }

    /// <summary>
    /// Being a struct, an element read from a list comes back as a copy, so setting its properties
    /// leaves the stored entry unchanged.
    /// </summary>
    public struct AttachmentInfo
    {
        public string Filename { get; set; }
        public DateTime CreationTime { get; set; }
        public string Checksum { get; set; }
    }
    public struct VerificationInfo
    {
        public DateTime Time { get; set; }
        public string Employee { get; set; }
        public bool IsApproved { get; set; }
        public string Comment { get; set; }
    }
}
