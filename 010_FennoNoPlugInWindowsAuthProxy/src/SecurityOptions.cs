namespace FennoNo.PlugIn.WindowsAuthProxy;

/// <summary>
/// Security options for Negotiate/NTLM authentication
/// </summary>
internal record SecurityOptions(bool KerberosOnly = false, bool UseDeprecatedNtlmModule = false);
