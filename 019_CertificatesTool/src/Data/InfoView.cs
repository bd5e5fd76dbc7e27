namespace CertificatesTool.Data
{
    /// <summary>
    /// How 'info' shows a certificate/key (--showas).
    /// </summary>
    public enum InfoView
    {
        Default,
        OpenSsl,
    }
}
