/*
 * Blocks outbound network traffic for one executable through Windows Firewall for as long as a
 * BlockNetwork instance lives. Each instance adds a uniquely named rule, and disposing it removes
 * that rule. Before the first rule is added, rules left over under the same prefix are deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WindowsFirewallHelper;
using WindowsFirewallHelper.FirewallRules;

namespace FennoNo.PlugIn.OfficePlugin.Utils
{
    public static class FirewallControl
    {
        public sealed class BlockNetwork : IDisposable
        {
            private readonly FirewallWASRule rule;

            public BlockNetwork(string applicationPath)
            {
                // BaseRuleName is a constant compiled into this code, so using it would not
                // trigger the outer static constructor; forcing it here makes the cleanup of
                // leftover rules run before the first new rule is added.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FirewallControl).TypeHandle);
                // The GUID suffix keeps concurrent conversions from sharing a rule name; the rule
                // applies to the domain, private and public profiles.
                rule = new FirewallWASRule(BaseRuleName + Guid.NewGuid().ToString(), FirewallAction.Block, FirewallDirection.Outbound, FirewallProfiles.Domain | FirewallProfiles.Private | FirewallProfiles.Public)
                {
                    ApplicationName = applicationPath
                };
                FirewallManager.Instance.Rules.Add(rule);
            }
            #region IDisposable
            public void Dispose()
            {
                // Removes only this instance's rule, leaving rules of other live instances in
                // place.
                FirewallManager.Instance.Rules.Remove(rule);
            }
            #endregion IDisposable
        }
        private const string BaseRuleName = "OfficeConvert: ";

        /// <summary>
        /// Removes outbound block rules whose names start with the prefix, which are rules left
        /// from instances that were never disposed; ToArray takes a snapshot first so the
        /// collection is not changed while it is being enumerated.
        /// </summary>
        static FirewallControl()
        {
            // Clean
            var rules = FirewallManager.Instance.Rules
                .Where(r => r.Name.StartsWith(BaseRuleName)
                && r.Action == FirewallAction.Block && r.Direction == FirewallDirection.Outbound)
                .ToArray();
            foreach (var r in rules)
            {
                FirewallManager.Instance.Rules.Remove(r);
            }
        }
    }    
}
