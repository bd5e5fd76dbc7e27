/*
 * Describes a network service endpoint, defaulting to TCP, port 0, host localhost and no firewall
 * rule.
 */
namespace FennoNo.PlugIn.Common.Proxy
{
    public record Service(
    string Name,
    string Reference,
    string Scheme,
    string Url,
    string Type = "TCP",
    string Tags = null,
    int Port = 0,
    string Description = null,
    string Hostname = "localhost",
    bool AllowInFirewall = false);
}
