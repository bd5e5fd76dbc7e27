using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace CommonUiLibrary.Database.Behaviors
{
    // This behavior fixes the issue that the password box doesn't provide the password value
    // for data-binding.
    public class PasswordBoxBindingBehavior : Behavior<PasswordBox>
    {
        public static readonly DependencyProperty BoundPasswordProperty =
            DependencyProperty.Register("BoundPassword", typeof(System.Security.SecureString), typeof(PasswordBoxBindingBehavior),
                new FrameworkPropertyMetadata(OnBoundPasswordChanged));

        public System.Security.SecureString BoundPassword
        {
            get => (System.Security.SecureString)GetValue(BoundPasswordProperty);
            set => SetValue(BoundPasswordProperty, value);
        }

        protected override void OnAttached()
        {
            AssociatedObject.PasswordChanged += AssociatedObjectOnPasswordChanged;
            base.OnAttached();
        }

        // Used to transfer the password after the pwdBox.Password changed to bound structure SecureString.
        void AssociatedObjectOnPasswordChanged(object s, RoutedEventArgs e)
        {
            BoundPassword = AssociatedObject.SecurePassword;
        }

        // Used to reset the original passwordbox when the bound SecureString is Empty.
        static void OnBoundPasswordChanged(object s, DependencyPropertyChangedEventArgs e)
        {
            var currentPasswordBox = ((PasswordBoxBindingBehavior)s).AssociatedObject;
            if (currentPasswordBox != null)
            {
                var secureString = e.NewValue as System.Security.SecureString;
                if (secureString != null
                    && secureString.Length == 0) //Means the boundpassword gets cleared, set PasswordBox's password "" as well to reset.
                {
                    currentPasswordBox.Password = string.Empty;
                }
            }
        }
    }
}
