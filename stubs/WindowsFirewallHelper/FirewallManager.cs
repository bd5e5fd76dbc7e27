// Stand-in for WindowsFirewallHelper's FirewallManager (not served): the Windows firewall isn't here, so its rule set is a list kept
// by this process; rules are added and removed as on Windows, but nothing is blocked.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WindowsFirewallHelper
{
    public enum FirewallAction { Block, Allow }

    public enum FirewallDirection { Inbound, Outbound }

    [System.Flags]
    public enum FirewallProfiles { Domain = 1, Private = 2, Public = 4 }

    public interface IFirewallRule
    {
        string Name { get; }
        FirewallAction Action { get; }
        FirewallDirection Direction { get; }
    }

    public class FirewallManager
    {
        public static FirewallManager Instance { get; } = new();

        public ICollection<IFirewallRule> Rules { get; } = new RuleList();

        /// <summary>The firewall's rules: safe for several threads; enumerating works on a snapshot, so a rule can be removed meanwhile.</summary>
        private sealed class RuleList : ICollection<IFirewallRule>
        {
            private readonly List<IFirewallRule> rules = new();

            public int Count { get { lock (rules) return rules.Count; } }

            public bool IsReadOnly => false;

            public void Add(IFirewallRule rule) { lock (rules) rules.Add(rule); }

            public bool Remove(IFirewallRule rule) { lock (rules) return rules.Remove(rule); }

            public void Clear() { lock (rules) rules.Clear(); }

            public bool Contains(IFirewallRule rule) { lock (rules) return rules.Contains(rule); }

            public void CopyTo(IFirewallRule[] array, int arrayIndex) { lock (rules) rules.CopyTo(array, arrayIndex); }

            public IEnumerator<IFirewallRule> GetEnumerator()
            {
                lock (rules)
                    return rules.ToArray().AsEnumerable().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}
