/*
 * Code-behind for the version-control view; its constructor only loads the XAML content.
 */
namespace CommonUiLibrary.Database.Views.VersionControl
{
    public partial class VersionControlView
    {
        #region Constructors

        public VersionControlView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
