/*
 * A Windows account picked for the services, by its name (DOMAIN\user, user@domain or .\user).
 */
namespace FennoNo.CSharp.Library.WPFUI.Models
{
    public class WindowsAccount
    {
        public WindowsAccount(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Managed service accounts carry a trailing '$' and have no password.
        /// </summary>
        public bool ManagedServiceAccount => Name?.EndsWith("$") ?? false;

        public override string ToString() => Name;
    }
}
