namespace FennoNo.PlugIn.WindowsAuthProxy;

/// <summary>
/// Options for Windows Authentication
/// </summary>
/// <param name="ApachePort">Port of apache server</param>
/// <param name="ContentRootPath">Content root path</param>
/// <param name="SecurityOptions">Security options for Negotiate/NTLM authentication</param>
/// <param name="UrlPrefix">URL prefix</param>
/// <param name="Debug">Debug mode</param>
/// <param name="ProxyPort">Port of proxy server</param>
internal record WindowsAuthOptions(int ApachePort, string ContentRootPath, SecurityOptions SecurityOptions,string UrlPrefix = "/auth/iwa", bool Debug = false, int? ProxyPort = null);
