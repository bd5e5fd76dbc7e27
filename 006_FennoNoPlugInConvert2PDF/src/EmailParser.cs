using System;
using System.Collections.Generic;
using FennoNo.PlugIn.Common;
using System.IO;
using FennoNo.PlugIn.Convert2PDF.Converters;

namespace FennoNo.PlugIn.Convert2PDF
{
    public class JResultMailParser
    {
        public string Subject { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string Cc { get; set; }
        public string Bcc { get; set; }
        public List<BodyDetails> Body { get; set; }
        public List<AttachtFileDetails> Attachments { get; set; }
    }
#if HIQPDF_GENERATION // the old EmailParser service; EmailParserService (055) replaces it
    public class EmailParser : Service, IEmailParser
    {
        static TextConverter textConverter;
        public EmailParser() : base()
        {
            textConverter = new TextConverter();
        }
        public JResultMailParser ParseEmail(string emailPath, string attachmentsPath)
        {
            List<Object> result = null;
            JResultMailParser result_json = new JResultMailParser();
            try
            {
                result = textConverter.GetEmailParts(emailPath, attachmentsPath);
                result_json.From = result[0] != null ? result[0].ToString() : string.Empty;
                result_json.To = result[1] != null ? result[1].ToString() : string.Empty;
                result_json.Cc = result[2] != null ? result[2].ToString() : string.Empty;
                result_json.Bcc = result[3] != null ? result[3].ToString() : string.Empty;
                result_json.Subject = result[4] != null ? result[4].ToString() : string.Empty;
                result_json.Body = result[5] != null ? (List<BodyDetails>)result[5] : null;
                result.RemoveAt(0);
                result.RemoveAt(0);
                result.RemoveAt(0);
                result.RemoveAt(0);
                result.RemoveAt(0);
                result.RemoveAt(0);
                result_json.Attachments = new List<AttachtFileDetails>();
                foreach (AttachtFileDetails aFile in result) result_json.Attachments.Add(aFile);
            }
            catch (Exception e)
            {
                if (result != null)
                    foreach (var obj in result)
                        if (obj is AttachtFileDetails)
                            if (File.Exists(((AttachtFileDetails)obj).Path)) File.Delete(((AttachtFileDetails)obj).Path);
                throw e;
            }
            return result_json;
        }
    }
#endif
}
