/*
 * Payloads for outgoing messages: a push notification aimed at one device token, with a dev flag,
 * and an email attachment whose body is Base64 text with its MIME type.
 */
namespace RalviVik.Contracts.Models
{
    public class PushMessage
    {

        public bool isDev { get; set; }
        public string TokenID { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
    }

    public class AttachmentData
    {
        public string FileName { get; set; }
        public string MIMEType { get; set; }
        public string BodyBase64 { get; set; }
    }

}
