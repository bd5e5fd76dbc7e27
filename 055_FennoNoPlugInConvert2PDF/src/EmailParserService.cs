/*
 * Builds a JResultMailParser from the flat list that TextConverter.GetEmailParts returns. The
 * header fields and body are read by EmailPartID index, the first six entries are then removed,
 * and every remaining entry is cast to attachment details. If anything throws after the list
 * exists, the attachment files it points to are deleted before the exception is rethrown.
 */
using FennoNo.PlugIn.Convert2PDF.Converters;
using FennoNo.PlugIn.Common;
using System.Collections.Generic;
using System.IO;

namespace FennoNo.PlugIn.Convert2PDF
{
	public class EmailParserService : Service
	{
		/// <summary>
		/// The field is static, so each new service instance replaces the converter shared by all
		/// instances.
		/// </summary>
		static TextConverter textConverter;

		public override string Name { get { return "EmailParser"; } }

		public EmailParserService()
		{
			textConverter = new TextConverter();
		}

		public JResultMailParser ParseEmail(string emailPath, string attachmentsPath)
		{
			List<object> parts = null;
			JResultMailParser result = new JResultMailParser();

			try
			{
				parts = textConverter.GetEmailParts(emailPath, attachmentsPath);
				result.From = parts[(int)EmailPartID.From] != null ? parts[(int)EmailPartID.From].ToString() : string.Empty;
				result.To = parts[(int)EmailPartID.To] != null ? parts[(int)EmailPartID.To].ToString() : string.Empty;
				result.Cc = parts[(int)EmailPartID.Cc] != null ? parts[(int)EmailPartID.Cc].ToString() : string.Empty;
				result.Bcc = parts[(int)EmailPartID.Bcc] != null ? parts[(int)EmailPartID.Bcc].ToString() : string.Empty;
				result.Subject = parts[(int)EmailPartID.Subject] != null ? parts[(int)EmailPartID.Subject].ToString() : string.Empty;
				result.Body = parts[(int)EmailPartID.Body] != null ? (List<BodyDetails>)parts[(int)EmailPartID.Body] : null;

				// Removing index 0 six times drops the six leading entries, leaving only
				// attachment entries for the loop below.
				parts.RemoveAt(0);
				parts.RemoveAt(0);
				parts.RemoveAt(0);
				parts.RemoveAt(0);
				parts.RemoveAt(0);
				parts.RemoveAt(0);

				result.Attachments = new List<AttachtFileDetails>();
				foreach (var part in parts)
				{
					result.Attachments.Add((AttachtFileDetails)part);
				}
			}
			catch
			{
				// Only entries that are AttachtFileDetails with an existing file are deleted;
				// header and body entries are skipped.
				if (parts != null)
				{
					foreach (object item in parts)
					{
						if (item is AttachtFileDetails && File.Exists(((AttachtFileDetails)item).Path))
						{
							File.Delete(((AttachtFileDetails)item).Path);
						}
					}
				}

				throw;
			}

			return result;
		}
	}
}
