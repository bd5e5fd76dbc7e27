/*
 * One source/destination format pair that getConversions lists for the platform, serialized as
 * {src, dst, _internal} like the format lists of the other formatConverter plug-ins.
 */
namespace FennoNo.PlugIn.OfficePlugin;

/// <summary>
/// A conversion the plug-in can do: source format, destination format and whether it is for internal use only.
/// </summary>
public record ConversionAvailable(string src, string dst, bool _internal);
