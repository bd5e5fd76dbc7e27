using System;
using System.Diagnostics;
using System.IdentityModel.Claims;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Privovio.Common
{
	/// <summary>
	/// Helpers of the server services: the caller of the current WCF operation, this machine's address, the event log, files.
	/// </summary>
	public static class Utils
	{
		private static readonly Claim s_adminClaim = new Claim(Rules.RULE_SA_CONFIGURATION_URI, Rules.RULE_VALUE_ON, Rights.PossessProperty);

		[DllImport("iphlpapi.dll", ExactSpelling = true)]
		private static extern int SendARP(int destIp, int srcIp, byte[] macAddr, ref int physicalAddrLen);

		/// <summary>
		/// IP address of the client that called the current WCF operation ("" outside an operation).
		/// </summary>
		public static string GetCurrentAccessPoint()
		{
			OperationContext context = OperationContext.Current;
			object property;
			if (context == null || !context.IncomingMessageProperties.TryGetValue(RemoteEndpointMessageProperty.Name, out property))
				return string.Empty;
			return ((RemoteEndpointMessageProperty)property).Address;
		}

		/// <summary>
		/// Name of the user who called the current WCF operation ("" outside an operation).
		/// </summary>
		public static string GetOfficalUsername()
		{
			OperationContext context = OperationContext.Current;
			if (context == null || context.ServiceSecurityContext == null)
				return string.Empty;

			foreach (ClaimSet claimSet in context.ServiceSecurityContext.AuthorizationContext.ClaimSets)
			{
				foreach (Claim claim in claimSet.FindClaims(Rules.USERNAME_CLAIM_URI, Rights.PossessProperty))
				{
					if (claim.Resource is string)
						return (string)claim.Resource;
				}
			}
			return context.ServiceSecurityContext.PrimaryIdentity.Name;
		}

		/// <summary>
		/// True when the current WCF operation comes from the admin console: over a local named pipe, or from a user holding the configuration right.
		/// </summary>
		public static bool IsAdminConsole()
		{
			OperationContext context = OperationContext.Current;
			if (context == null)
				return false;
			if (context.EndpointDispatcher != null && context.EndpointDispatcher.EndpointAddress.Uri.Scheme == Uri.UriSchemeNetPipe)
				return true;
			return context.ServiceSecurityContext != null
				&& context.ServiceSecurityContext.AuthorizationContext.ClaimSets.Any(set => set.ContainsClaim(s_adminClaim));
		}

		/// <summary>
		/// IPv4 address of this machine on the network (an IPv6 one in brackets if it has none, else the loopback address).
		/// </summary>
		public static string GetLocalIpAddress()
		{
			IPAddress[] addresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
			IPAddress ipv4 = addresses.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork
				&& !IPAddress.IsLoopback(ip) && !ip.ToString().StartsWith("169.254", StringComparison.Ordinal));
			if (ipv4 != null)
				return ipv4.ToString();

			IPAddress ipv6 = addresses.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetworkV6 && !IPAddress.IsLoopback(ip));
			if (ipv6 != null)
				return "[" + ipv6.ToString().Split('%')[0] + "]";

			return IPAddress.Loopback.ToString();
		}

		/// <summary>
		/// MAC address ("00-11-22-33-44-55") of the machine with the given IP address, this one or a neighbour in the ARP table; "" if unknown.
		/// </summary>
		public static string GetMacAddress(string ipAddress)
		{
			IPAddress address;
			if (string.IsNullOrEmpty(ipAddress) || !IPAddress.TryParse(ipAddress.Trim('[', ']'), out address))
				return string.Empty;
			if (address.IsIPv4MappedToIPv6)
				address = address.MapToIPv4();

			foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (nic.GetIPProperties().UnicastAddresses.Any(unicast => unicast.Address.Equals(address)))
					return FormatMac(nic.GetPhysicalAddress().GetAddressBytes());
			}

			if (address.AddressFamily != AddressFamily.InterNetwork)
				return string.Empty;

			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				byte[] mac = new byte[6];
				int length = mac.Length;
				return SendARP(BitConverter.ToInt32(address.GetAddressBytes(), 0), 0, mac, ref length) == 0 ? FormatMac(mac.Take(length).ToArray()) : string.Empty;
			}

			// Linux: "IP address  HW type  Flags  HW address  Mask  Device"
			const string arpTable = "/proc/net/arp";
			if (File.Exists(arpTable))
			{
				foreach (string line in File.ReadAllLines(arpTable).Skip(1))
				{
					string[] columns = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (columns.Length > 3 && columns[0] == address.ToString() && columns[3] != "00:00:00:00:00:00")
						return columns[3].Replace(':', '-').ToUpperInvariant();
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// A new random short ID of 5 digits (the part of an account code after the device number).
		/// </summary>
		public static string GenerateFriendlyID()
		{
			byte[] random = new byte[4];
			using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
			{
				generator.GetBytes(random);
			}
			return (BitConverter.ToUInt32(random, 0) % 100000).ToString("D5");
		}

		/// <summary>
		/// Writes an entry to the Application event log under the given source; the user and access point, when given, follow the message.
		/// A failure to write is only traced.
		/// </summary>
		public static void WriteToEventLog(string source, string message, EventLogEntryType type, string userName = "", string accessPoint = "")
		{
			if (!string.IsNullOrEmpty(userName))
				message += Environment.NewLine + "User: " + userName;
			if (!string.IsNullOrEmpty(accessPoint))
				message += Environment.NewLine + "Access point: " + accessPoint;
			try
			{
				EventLog.WriteEntry(source, message, type);
			}
			catch (Exception ex)
			{
				Trace.TraceWarning("Utils.WriteToEventLog: {0}: {1} ({2})", source, message, ex.Message);
			}
		}

		/// <summary>
		/// Deletes the folder with all it holds (read-only files too); nothing if it doesn't exist.
		/// </summary>
		public static void DeleteDirectory(string path)
		{
			if (!Directory.Exists(path))
				return;
			foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
				File.SetAttributes(file, FileAttributes.Normal);
			Directory.Delete(path, true);
		}

		private static string FormatMac(byte[] mac)
		{
			return string.Join("-", mac.Select(b => b.ToString("X2")));
		}
	}
}
