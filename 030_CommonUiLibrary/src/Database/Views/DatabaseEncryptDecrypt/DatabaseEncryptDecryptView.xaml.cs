using System.Windows.Controls;

namespace CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt
{
    /// <summary>
    /// Interaction logic for DatabaseEncryptDecryptView.xaml.
    /// </summary>
    public partial class DatabaseEncryptDecryptView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseEncryptDecryptView"/> class.
        /// </summary>
        public DatabaseEncryptDecryptView()
        {
            InitializeComponent();
        }
    }
}
