/*
 * Blocks outbound network traffic for given executables by adding Windows Firewall rules that last
 * only for a disposable scope. Every rule carries one name prefix, so the static constructor can
 * sweep away prefixed rules still present before this class is first used. Create a BlockNetwork
 * with the application paths before the work and dispose it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sellerex.Extensions;
using WindowsFirewallHelper;
using WindowsFirewallHelper.FirewallRules;

namespace FennoNo.PlugIn.OfficePlugin.Utils;

public static class FirewallControl
{
    private const string BaseRuleName = "OfficeConvert: ";

    static FirewallControl()
    {
        // Removes every outbound block rule whose name starts with the prefix, whoever added it,
        // so rules that were never disposed do not pile up across runs.
        FirewallManager.Instance.Rules
            .Where(r => r.Name.StartsWith(BaseRuleName) 
                        && r.Action == FirewallAction.Block 
                        && r.Direction == FirewallDirection.Outbound)
            .ForEach(r => FirewallManager.Instance.Rules.Remove(r));
    }
    
    public sealed class BlockNetwork : IDisposable
    {
        private readonly IReadOnlyList<FirewallWASRule> rules;

        /// <summary>
        /// Creates application rule rules with auto-generated unique names
        /// for the specified applications.
        /// </summary>
        /// <param name="applicationPaths">Paths to all applications for which the rules will be created</param>
        public BlockNetwork(params string[] applicationPaths)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FirewallControl).TypeHandle);
            // One rule per path, covering all three profiles and named with the prefix plus a
            // fresh GUID so names never clash; ToList builds the rule objects once, so Dispose
            // removes exactly the instances added here.
            rules = applicationPaths
                .Select(p => new FirewallWASRule(
                    BaseRuleName+ Guid.NewGuid(),
                    FirewallAction.Block,
                    FirewallDirection.Outbound,
                    FirewallProfiles.Domain | FirewallProfiles.Private | FirewallProfiles.Public) {ApplicationName = p})
                .ToList();

            rules.ForEach(FirewallManager.Instance.Rules.Add);
        }

        public void Dispose() => rules.ForEach(r => FirewallManager.Instance.Rules.Remove(r));
    }
}
