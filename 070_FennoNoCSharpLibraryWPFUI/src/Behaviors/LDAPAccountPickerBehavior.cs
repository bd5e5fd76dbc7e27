/*
 * Lets a WPF button open the Windows directory object picker and store the chosen user or service
 * account on the button as an attached Account value. Attaching the behaviour subscribes to the
 * button's Click event, and detaching unsubscribes. Each click shows a single-select picker. On
 * OK, the name is taken from the selection's UPN, or else resolved from its directory path. Path
 * resolution reads the object's SID and translates it to an account name, and it falls back to
 * cutting the name out of the path text if that fails.
 */
using Microsoft.Xaml.Behaviors;
using FennoNo.CSharp.Library.WPFUI.Models;
using Tulpep.ActiveDirectoryObjectPicker;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Security.Principal;
using System.Runtime.Versioning;
using System.Windows;

namespace FennoNo.CSharp.Library.WPFUI.Behaviors
{
    [SupportedOSPlatform("Windows7.0")]
    public class LDAPAccountPickerBehavior : Behavior<System.Windows.Controls.Button>
    {
        // Workaround for accessing the property in XAML binding via self-pointing source style binding,
        // which didn't work inside the Behavior in Xmal Binding
        public static readonly DependencyProperty AccountProperty =
            DependencyProperty.RegisterAttached("Account", typeof(WindowsAccount), typeof(LDAPAccountPickerBehavior), new PropertyMetadata(null));
        /// <summary>
        /// Both forward and back slashes count as separators when a name is cut out of a path.
        /// </summary>
        private static readonly char[] DomainDelimiters = {'/','\\'};

        public static WindowsAccount GetAccount(DependencyObject obj)
        {
            return (WindowsAccount)obj.GetValue(AccountProperty);
        }


        public static void SetAccount(DependencyObject obj, WindowsAccount value)
        {
            obj.SetValue(AccountProperty, value);
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.Click += Button_Click;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            this.AssociatedObject.Click -= Button_Click;
        }


        /// <summary>
        /// A cancelled dialog, no selection or an empty path leaves the button's existing Account
        /// unchanged.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            using (var d = new DirectoryObjectPickerDialog
            {
                AllowedObjectTypes = ObjectTypes.Users | ObjectTypes.ServiceAccounts,
                DefaultObjectTypes = ObjectTypes.Users | ObjectTypes.ServiceAccounts,
                AllowedLocations = Locations.All,
                DefaultLocations = Locations.LocalComputer,
                MultiSelect = false,
                ShowAdvancedView = true,
            })
            {
                if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK
                    && d.SelectedObject != null && !string.IsNullOrEmpty(d.SelectedObject.Path))
                {
                    string name = d.SelectedObject.Upn;

                    // The UPN is used as is when present. Only an empty or null UPN triggers the
                    // directory lookup on the path.
                    if (string.IsNullOrEmpty(d.SelectedObject.Upn))
                    {
                        name = GetNameFromPath(d.SelectedObject.Path);
                    }

                    SetAccount(this.AssociatedObject, new WindowsAccount(name));
                }
            }
        }

        private static string GetNameFromPath(string path)
        {
            try
            {
                using (var directoryEntry = new DirectoryEntry(path))
                {
                    // objectSid holds the binary SID, and translating it to NTAccount gives a
                    // DOMAIN\name string. Any failure here, such as a missing property or an
                    // unreachable directory, drops into the catch.
                    SecurityIdentifier sid = new SecurityIdentifier((byte[])directoryEntry.Properties["objectSid"].Value, 0);
                    return sid.Translate(typeof(NTAccount)).Value;
                }
            }
            catch
            {
                string name = GetDomainAndAccountName(path);
                return name; //This wont work with cross domain groups!
            }
        }

        private static string GetDomainAndAccountName(string fullQualifiedName)
        {
            int pos = fullQualifiedName.LastIndexOfAny(DomainDelimiters);
            // pos > 0 rather than >= 0, so a separator at index 0 counts as absent. The second
            // search starts just before the last separator to find the one in front of it.
            if (pos > 0)
            {
                pos = fullQualifiedName.LastIndexOfAny(DomainDelimiters, pos - 1);
                if (pos > 0)
                {
                    return fullQualifiedName.Substring(pos + 1);
                }
            }

            pos = fullQualifiedName.LastIndexOf(':');
            if (pos > 0)
            {
                return fullQualifiedName.Substring(pos + 1);
            }

            return fullQualifiedName;
        }
    }
}
