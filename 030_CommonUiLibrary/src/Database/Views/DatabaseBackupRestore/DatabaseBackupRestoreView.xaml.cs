using System.Windows.Controls;

namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore;

/// <summary>
/// Interaction logic for DatabaseBackupRestoreView.xaml
/// </summary>
public partial class DatabaseBackupRestoreView : UserControl
{
  public DatabaseBackupRestoreView()
  {
    InitializeComponent();
  }
}
