/*
 * Classifies host strings as local and resolves a server address to a single non-loopback IP.
 * Literal IPs are validated and returned directly; names go through DNS, preferring IPv4 and
 * falling back to IPv6 only when allowed. Every path returns an address or throws, so the result
 * is never null.
 */
using System.Net;
using System.Net.Sockets;
using Sellerex.Extensions;

namespace Sellerex.Net;

public static class Utils
{
    private const string Localhost = "localhost";

    public static bool IsLocalhostAddress(string hostOrIp)
    {
        return hostOrIp?.Equals(Localhost, StringComparison.InvariantCultureIgnoreCase) == true
            || IPAddress.TryParse(hostOrIp, out IPAddress ipAddress) && (IPAddress.IsLoopback(ipAddress) || IPAddress.IsLoopback(ipAddress.MapToIPv4()));
    }

    public static IPAddress? ServerAddressToIp(string serverAddress, bool onlyIpV4)
    {
        if (IsLocalhostAddress(serverAddress))
            throw new InvalidOperationException("Can not convert server address '" + serverAddress + "' to IP: entered IP address can not be loopback address.");

        if (IPAddress.TryParse(serverAddress, out IPAddress ipAddress))
        {
            // Example: "::1" was already rejected above as loopback, while "2001:db8::1" throws
            // here only when onlyIpV4 is set.
            if (ipAddress.AddressFamily != AddressFamily.InterNetwork && onlyIpV4)
                throw new InvalidOperationException("Can not convert server address '" + serverAddress + "' to IP: entered IP address is not IPv4 address.");

            if (ipAddress.AddressFamily is not AddressFamily.InterNetwork and not AddressFamily.InterNetworkV6)
                throw new InvalidOperationException("Can not convert server address '" + serverAddress + "' to IP: entered IP address is not IPv4 nor IPv6 address.");

            return ipAddress;
        }

        IPAddress[] hostAddresses = Dns.GetHostAddresses(serverAddress);

        // When several addresses qualify, the order DNS returned decides which one wins.
        ipAddress = hostAddresses.Find(ip => ip.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip));
        if (ipAddress is null && !onlyIpV4)
            ipAddress = hostAddresses.Find(ip => ip.AddressFamily == AddressFamily.InterNetworkV6 && !IPAddress.IsLoopback(ip));

        if (ipAddress is null)
            throw new InvalidOperationException($"Can not convert server address to IP: none of the resolved addresses passes conditions (IPv4, non loop back).\n                    hostname:{serverAddress}, resolved addresses:{string.Join(',', hostAddresses ?? Enumerable.Empty<IPAddress>())}");

        return ipAddress;
    }
}
