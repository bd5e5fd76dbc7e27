namespace FennoNo.PlugIn.Convert2PDF
{
	/// <summary>
	/// Index of each e-mail part in the list TextConverter.GetEmailParts returns; the attachments follow Body.
	/// </summary>
	public enum EmailPartID
	{
		From = 0,
		To = 1,
		Cc = 2,
		Bcc = 3,
		Subject = 4,
		Body = 5
	}
}
