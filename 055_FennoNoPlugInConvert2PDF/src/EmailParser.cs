/*
 * Turns an email file into a JResultMailParser. TextConverter.GetEmailParts returns a flat list
 * whose first six entries are From, To, Cc, Bcc, Subject and the body, followed by attachment
 * details. Null header slots become empty strings, a null body stays null, and the remaining
 * entries become the attachment list. If mapping fails, attachment files already written are
 * deleted before the exception is rethrown.
 */
using System.Collections.Generic;
using System.IO;

namespace FennoNo.PlugIn.Convert2PDF
{
    public interface IEmailParser
    {
        JResultMailParser ParseEmail(string emailPath, string attachmentsPath);
    }

    public class EmailParser : Common.Service, IEmailParser
    {
        static TextConverter textConverter;

        public EmailParser()
        {
            textConverter = new TextConverter();

        }

        public JResultMailParser ParseEmail(string emailPath, string attachmentsPath)
        {
            List<object> emailParts = null;
            JResultMailParser jemailParts = new JResultMailParser();

            try
            {
                emailParts = textConverter.GetEmailParts(emailPath, attachmentsPath);
                jemailParts.From = emailParts[0] != null ? emailParts[0].ToString() : string.Empty;
                jemailParts.To = emailParts[1] != null ? emailParts[1].ToString() : string.Empty;
                jemailParts.Cc = emailParts[2] != null ? emailParts[2].ToString() : string.Empty;
                jemailParts.Bcc = emailParts[3] != null ? emailParts[3].ToString() : string.Empty;
                jemailParts.Subject = emailParts[4] != null ? emailParts[4].ToString() : string.Empty;
                // Slot 5 must hold a List<BodyDetails>; any other type throws InvalidCastException
                // and sends control to the catch block.
                jemailParts.Body = emailParts[5] != null ? (List<BodyDetails>)emailParts[5] : null;

                //remove the first 6 parts, then we have the attachments.
                emailParts.RemoveAt(0);
                emailParts.RemoveAt(0);
                emailParts.RemoveAt(0);
                emailParts.RemoveAt(0);
                emailParts.RemoveAt(0);
                emailParts.RemoveAt(0);

                // After six removals the former index 6 sits at 0, so an 8-entry list leaves
                // exactly its two attachments.
                jemailParts.Attachments = new List<AttachtFileDetails>();
                // The foreach casts each element, so a leftover entry that is not
                // AttachtFileDetails throws here.
                foreach (AttachtFileDetails attachFileDetail in emailParts)
                {
                    jemailParts.Attachments.Add(attachFileDetail);
                }
            }
            catch
            {
                // emailParts is still null when GetEmailParts itself threw, so in that case
                // nothing is deleted.
                if (emailParts != null)
                    foreach (var emailPart in emailParts)
                    {
                        if (emailPart is AttachtFileDetails && File.Exists(((AttachtFileDetails)emailPart).Path))
                        {
                            File.Delete(((AttachtFileDetails)emailPart).Path);
                        }
                    }
                // throw; rethrows the original exception with its stack trace intact.
                throw;
            }

            return jemailParts;
        }
    }
}
