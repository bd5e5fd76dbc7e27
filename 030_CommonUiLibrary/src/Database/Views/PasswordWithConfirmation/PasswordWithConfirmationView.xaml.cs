/*
 * Code-behind for the password-with-confirmation view; its constructor only loads the XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonUiLibrary.Database.Views.PasswordWithConfirmation
{
    public partial class PasswordWithConfirmationView
    {
        #region Constructors

        public PasswordWithConfirmationView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
