// Replacement for Tulpep.ActiveDirectoryObjectPicker (not served): the Windows directory object picker can't be had here, so the dialog selects nothing and answers Cancel.
using System;
using System.Windows.Forms;

namespace Tulpep.ActiveDirectoryObjectPicker
{
    [Flags]
    public enum ObjectTypes
    {
        None = 0,
        Users = 1,
        Groups = 2,
        Computers = 4,
        Contacts = 8,
        BuiltInGroups = 16,
        WellKnownPrincipals = 32,
        ServiceAccounts = 64,
        All = 127
    }

    [Flags]
    public enum Locations
    {
        None = 0,
        LocalComputer = 1,
        JoinedDomain = 2,
        EnterpriseDomain = 4,
        GlobalCatalog = 8,
        ExternalDomain = 16,
        Workgroup = 32,
        UserEntered = 64,
        All = 127
    }

    public class DirectoryObject
    {
        public DirectoryObject(string name, string path, string schemaClassName, string upn)
        {
            Name = name;
            Path = path;
            SchemaClassName = schemaClassName;
            Upn = upn;
        }

        public string Name { get; }
        public string Path { get; }
        public string SchemaClassName { get; }
        public string Upn { get; }
    }

    public class DirectoryObjectPickerDialog : CommonDialog
    {
        public ObjectTypes AllowedObjectTypes { get; set; }
        public ObjectTypes DefaultObjectTypes { get; set; }
        public Locations AllowedLocations { get; set; }
        public Locations DefaultLocations { get; set; }
        public bool MultiSelect { get; set; }
        public bool ShowAdvancedView { get; set; }
        public DirectoryObject SelectedObject { get; private set; }

        public override void Reset()
        {
            SelectedObject = null;
        }

        /// <summary>
        /// Unlike the library, which opens the Windows object picker and returns true once objects
        /// are chosen, this stub opens no window and always returns false, so ShowDialog gives
        /// Cancel.
        /// </summary>
        protected override bool RunDialog(IntPtr hwndOwner)
        {
            // No directory picker here: nothing is selected.
            SelectedObject = null;
            return false;
        }
    }
}
