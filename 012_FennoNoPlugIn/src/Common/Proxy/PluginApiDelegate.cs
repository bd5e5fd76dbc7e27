namespace FennoNo.PlugIn.Common.Proxy;

/// <summary>
/// Delegate for making API calls to plugin services
/// </summary>
public delegate ServiceResult PluginApiCallerDelegate(string servicesReference, string operation, object arguments = null);
