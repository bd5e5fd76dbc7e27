using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ConfigurationControls
{
    /// <summary>
    /// Text input that can mask its text like a password box. Value is the text when TextValidator accepts
    /// it and null otherwise; rejected text is shown on a red background.
    /// </summary>
    public sealed class MaskableTextInput : UserControl
    {
        private static readonly Brush InvalidBrush = new SolidColorBrush(Color.FromRgb(255, 182, 193));

        private readonly TextBox plainBox = new TextBox();
        private readonly PasswordBox passwordBox = new PasswordBox { Visibility = Visibility.Collapsed };
        private bool isPasswordField;

        /// <summary>Names of the properties that depend on this input's text.</summary>
        public string[] dependentProperties;

        public MaskableTextInput()
        {
            var grid = new Grid();
            grid.Children.Add(plainBox);
            grid.Children.Add(passwordBox);
            Content = grid;
            plainBox.TextChanged += (s, e) => UpdateValidity();
            passwordBox.PasswordChanged += (s, e) =>
            {
                if (plainBox.Text != passwordBox.Password) plainBox.Text = passwordBox.Password;
            };
        }

        public Func<string, bool> TextValidator { get; set; }

        public string Text
        {
            get => plainBox.Text;
            set
            {
                plainBox.Text = value ?? string.Empty;
                passwordBox.Password = plainBox.Text;
            }
        }

        public string Value
        {
            get => IsValid ? Text : null;
            set => Text = value;
        }

        public bool IsPasswordField
        {
            get => isPasswordField;
            set
            {
                isPasswordField = value;
                if (value) ShowPasswordBox(); else ShowPlainTextBox();
            }
        }

        private bool IsValid => TextValidator == null || TextValidator(Text);

        /// <summary>Shows the text masked.</summary>
        public void ShowPasswordBox()
        {
            passwordBox.Password = plainBox.Text;
            passwordBox.Visibility = Visibility.Visible;
            plainBox.Visibility = Visibility.Collapsed;
        }

        /// <summary>Shows the text in clear.</summary>
        public void ShowPlainTextBox()
        {
            plainBox.Visibility = Visibility.Visible;
            passwordBox.Visibility = Visibility.Collapsed;
        }

        private void UpdateValidity()
        {
            var background = IsValid ? SystemColors.WindowBrush : InvalidBrush;
            plainBox.Background = background;
            passwordBox.Background = background;
        }
    }
}
