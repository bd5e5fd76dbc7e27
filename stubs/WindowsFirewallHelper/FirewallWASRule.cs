// Stand-in for WindowsFirewallHelper's FirewallWASRule (not served): an application rule as 008 FirewallControl creates it.
namespace WindowsFirewallHelper.FirewallRules
{
    public class FirewallWASRule : IFirewallRule
    {
        public FirewallWASRule(string name, FirewallAction action, FirewallDirection direction, FirewallProfiles profiles)
        {
            Name = name;
            Action = action;
            Direction = direction;
            Profiles = profiles;
        }

        public string Name { get; }

        public FirewallAction Action { get; }

        public FirewallDirection Direction { get; }

        public FirewallProfiles Profiles { get; }

        /// <summary>The executable the rule applies to.</summary>
        public string ApplicationName { get; set; }
    }
}
