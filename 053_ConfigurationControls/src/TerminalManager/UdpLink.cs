// Stand-in for the terminals' UDP discovery: a search walks the requested addresses and counts its progress; it sends nothing and finds no terminal.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

namespace TerminalManager
{
    /// <summary>
    /// Keeps the search state in static fields shared between the caller's thread and the one
    /// background thread that Probe runs on. Sync guards starting and finishing, progress is
    /// changed with Interlocked and read with Volatile, and cancelled is volatile so Probe sees
    /// CancelSearch without a lock.
    /// </summary>
    public static class UdpLink
    {
        private static readonly object Sync = new object();
        /// <summary>
        /// Nothing here adds terminals; ReleaseAllTerminals only empties the list.
        /// </summary>
        private static readonly List<Terminal> Terminals = new List<Terminal>();
        private static List<IPAddress> targets = new List<IPAddress>();
        private static int progress;
        private static volatile bool cancelled;

        public static bool SearchActive { get; private set; }

        /// <summary>Number of addresses the running search probes.</summary>
        public static int MaxSearchProgress { get; private set; }

        public static int GetSearchProgress() => Volatile.Read(ref progress);

        /// <summary>Searches the given ranges and, with broadcast, the local network; the three flags are handed on unread.</summary>
        public static void StartSearch(List<IPRange> ranges, bool broadcast, bool flag1, bool flag2, bool flag3)
        {
            lock (Sync)
            {
                if (SearchActive) throw new InvalidOperationException("A search is running.");
                targets = ranges.SelectMany(r => r.Addresses()).ToList();
                if (broadcast) targets.Add(IPAddress.Broadcast);
                MaxSearchProgress = targets.Count;
                progress = 0;
                cancelled = false;
                SearchActive = true;
            }
            // A background thread, so an unfinished search does not keep the process alive.
            new Thread(Probe) { IsBackground = true }.Start();
        }

        private static void Probe()
        {
            // Progress goes up by one for each target. A cancelled search ends itself, while one
            // that runs to the end stays active until the caller calls FinishSearch.
            foreach (var unused in targets)
            {
                if (cancelled) break;
                Interlocked.Increment(ref progress);
            }
            if (cancelled) FinishSearch();
        }

        /// <summary>
        /// This only raises the flag; Probe stops before its next address and then ends the search.
        /// </summary>
        public static void CancelSearch() => cancelled = true;

        public static void FinishSearch()
        {
            lock (Sync) SearchActive = false;
        }

        public static void ReleaseAllTerminals()
        {
            lock (Sync) Terminals.Clear();
        }
    }

    /// <summary>An inclusive range of IPv4 addresses, given as text.</summary>
    public sealed class IPRange
    {
        private readonly uint start;
        private readonly uint end;

        public IPRange(string start, string end)
        {
            if (!IsValid(start, end)) throw new ArgumentException("Invalid IP range " + start + " - " + end);
            this.start = ToNumber(IPAddress.Parse(start));
            this.end = ToNumber(IPAddress.Parse(end));
        }

        public static bool IsValid(string start, string end)
        {
            // Both ends must be non-empty, pass Config.IPValid and satisfy start <= end as
            // numbers; equal ends make a range of one address.
            return !string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end) && Config.IPValid(start) && Config.IPValid(end)
                && ToNumber(IPAddress.Parse(start)) <= ToNumber(IPAddress.Parse(end));
        }

        public IEnumerable<IPAddress> Addresses()
        {
            for (ulong n = start; n <= end; n++)
            {
                // Unpacks the number most significant byte first: 0x0A000001 becomes 10.0.0.1.
                yield return new IPAddress(new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n });
            }
        }

        private static uint ToNumber(IPAddress ip)
        {
            var b = ip.GetAddressBytes();
            return (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }
    }
}
