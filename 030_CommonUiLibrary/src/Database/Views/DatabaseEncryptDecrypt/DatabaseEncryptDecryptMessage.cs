namespace CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt;

/// <summary>
/// Messages used for 'Encrypt/decrypt' commands.
/// </summary>
/// <param name="selectedCertificate">Selected Certificate.</param>
/// <param name="target">Target.</param>
/// <param name="action">Action.</param>
public class DatabaseEncryptDecryptMessage(EncryptDecryptAction action, EncryptDecryptTarget target, Tools.CertificateViewModel selectedCertificate)
{
    /// <summary>
    /// Gets the action type.
    /// </summary>
    public EncryptDecryptAction Action { get; } = action;

    /// <summary>
    /// Gets the encryption / decryption target.
    /// </summary>
    public EncryptDecryptTarget Target { get; } = target;

    /// <summary>
    /// Certificate
    /// </summary>
    public Tools.CertificateViewModel SelectedCertificate { get; } = selectedCertificate;
}
