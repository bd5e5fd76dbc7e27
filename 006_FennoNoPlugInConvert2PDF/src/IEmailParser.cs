/*
 * Value types for parsed email content: inline items, body parts tagged with a MIME type, and
 * attachments with their stored path and real file name, plus the parser contract that returns
 * them.
 */
namespace FennoNo.PlugIn.Convert2PDF
{
    public struct ItemInline
    {
        public string id;
        public string name;
    }
    public struct BodyDetails
    {
        public string Content;
        public string MimeType;
    }
    public struct AttachtFileDetails
    {
        public string Path;
        public string RealFilename;
    }
    public interface IEmailParser
    {
        JResultMailParser ParseEmail(string emailPath, string attachmentsPath);
    }
}
