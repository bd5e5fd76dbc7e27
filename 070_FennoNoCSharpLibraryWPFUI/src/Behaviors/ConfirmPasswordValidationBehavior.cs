/*
 * Validates a confirmation PasswordBox against an original PasswordBox and publishes the password
 * only when the two match. The boxes meet through a scope, the nearest visual ancestor with
 * IsScope set to true. Marking the original box with IsPasswordElement stores it on the scope as
 * PasswordElement. The behavior, attached to the confirmation box, registers itself on the same
 * scope, so whichever side arrives second links the two. After that, a change in either box
 * recomputes PasswordsAreEquals, marks or clears a validation error on the confirmation box's Tag
 * binding, and sets SecuredPassword on the confirmation box.
 */
using Microsoft.Xaml.Behaviors;
using FennoNo.CSharp.Library.WPFUI.ValidationRules;
using System;
using System.Runtime.Versioning;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Sellerex.Extensions;

namespace FennoNo.CSharp.Library.WPFUI.Behaviors
{
    [SupportedOSPlatform("Windows7.0")]
    public class ConfirmPasswordValidationBehavior : Behavior<PasswordBox>
    {
        /// <summary>
        /// The original password box currently being watched; it is null until a scope supplies one
        /// and is replaced only through ChangePasswordBoxElement.
        /// </summary>
        private PasswordBox _passwordBox;

        /// <summary>
        /// A read-only attached value that OnIsPasswordElementChanged writes on the scope element;
        /// the behavior finds the original box through it.
        /// </summary>
        private static readonly DependencyPropertyKey PasswordElementPropertyKey = DependencyProperty.RegisterAttachedReadOnly("PasswordElement", typeof(PasswordBox), typeof(ConfirmPasswordValidationBehavior), new PropertyMetadata());

        public static readonly DependencyProperty PasswordElementProperty = PasswordElementPropertyKey.DependencyProperty;

        public static PasswordBox GetPasswordElement(DependencyObject obj)
        {
            return (PasswordBox)obj.GetValue(PasswordElementProperty);
        }

        public static void SetPasswordElement(DependencyObject obj, PasswordBox value)
        {
            obj.SetValue(PasswordElementPropertyKey, value);
        }

        /// <summary>
        /// Stored on both the confirmation box and its scope, so a box marked IsPasswordElement
        /// later can reach the behavior and switch it over.
        /// </summary>
        private static readonly DependencyPropertyKey CurrentBehaviorInstanceKey = DependencyProperty.RegisterAttachedReadOnly("CurrentBehaviorInstance", typeof(ConfirmPasswordValidationBehavior), typeof(ConfirmPasswordValidationBehavior), new PropertyMetadata());
        protected static readonly DependencyProperty CurrentBehaviorInstanceProperty = CurrentBehaviorInstanceKey.DependencyProperty;

        protected static ConfirmPasswordValidationBehavior GetCurrentBehaviorInstance(DependencyObject obj)
        {
            return (ConfirmPasswordValidationBehavior)obj.GetValue(CurrentBehaviorInstanceProperty);
        }

        protected static void SetCurrentBehaviorInstance(DependencyObject obj, ConfirmPasswordValidationBehavior value)
        {
            // The null-conditional lets callers pass the scope lookup result straight in when no
            // scope was found.
            obj?.SetValue(CurrentBehaviorInstanceKey, value);
        }

        /// <summary>
        /// Set on the confirmation box to the original box's SecurePassword when the two match, and
        /// to null otherwise.
        /// </summary>
        public static readonly DependencyProperty SecuredPasswordProperty = DependencyProperty.RegisterAttached("SecuredPassword", typeof(SecureString), typeof(ConfirmPasswordValidationBehavior), new PropertyMetadata());

        public static SecureString GetSecuredPassword(DependencyObject obj)
        {
            return (SecureString)obj.GetValue(SecuredPasswordProperty);
        }

        public static void SetSecuredPassword(DependencyObject obj, SecureString value)
        {
            obj.SetValue(SecuredPasswordProperty, value);
        }

        /// <summary>
        /// Becomes the ErrorContent of the validation error; if it is unset, the content is null.
        /// </summary>
        public static readonly DependencyProperty ValidationErrorMessageProperty = DependencyProperty.RegisterAttached("ValidationErrorMessage", typeof(String), typeof(ConfirmPasswordValidationBehavior), new PropertyMetadata());

        public static string GetValidationErrorMessage(DependencyObject obj)
        {
            return (string)obj.GetValue(ValidationErrorMessageProperty);
        }

        public static void SetValidationErrorMessage(DependencyObject obj, string value)
        {
            obj.SetValue(ValidationErrorMessageProperty, value);
        }

        /// <summary>
        /// Marks the ancestor where the original box and the behavior meet, so both boxes must sit
        /// below the same element with this set.
        /// </summary>
        public static readonly DependencyProperty IsScopeProperty = DependencyProperty.RegisterAttached("IsScope", typeof(bool), typeof(ConfirmPasswordValidationBehavior), new PropertyMetadata(false));

        public static bool GetIsScope(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsScopeProperty);
        }

        public static void SetIsScope(DependencyObject obj, bool value)
        {
            obj.SetValue(IsScopeProperty, value);
        }


        public static readonly DependencyProperty IsPasswordElementProperty = DependencyProperty.RegisterAttached("IsPasswordElement", typeof(bool), typeof(ConfirmPasswordValidationBehavior), new PropertyMetadata(OnIsPasswordElementChanged));

        public static bool GetIsPasswordElement(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsPasswordElementProperty);
        }

        public static void SetIsPasswordElement(DependencyObject obj, bool value)
        {
            obj.SetValue(IsPasswordElementProperty, value);
        }

        /// <summary>
        /// False after every validation in which the original box is missing or the values differ.
        /// </summary>
        public bool PasswordsAreEquals { get; private set; }

        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.PasswordChanged += ConfirmationBox_PasswordChanged;
            SetCurrentBehaviorInstance(AssociatedObject, this);
            // Registering on the scope before looking up PasswordElement covers the case where the
            // original box was marked first; OnIsPasswordElementChanged covers the reverse order.
            SetCurrentBehaviorInstance(GetScopedObject(AssociatedObject), this);

            // This must come before any validation, because SetValid needs a binding expression on
            // Tag to attach errors to.
            BindTagToSecuredPassword();
            var passwordBox = TryGetPasswordBoxByScoped(AssociatedObject);
            ChangePasswordBoxElement(passwordBox);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.PasswordChanged -= ConfirmationBox_PasswordChanged;
            DetachPasswordChanged(_passwordBox);
            SetCurrentBehaviorInstance(AssociatedObject, null);
            SetCurrentBehaviorInstance(GetScopedObject(AssociatedObject), null);
        }

        private void ChangePasswordBoxElement(PasswordBox passwordBox)
        {
            // Unhooking the old box first stops it from triggering validation; passing the same
            // box again detaches and reattaches it, leaving a single handler.
            DetachPasswordChanged(_passwordBox);

            _passwordBox = null;

            AttachPasswordBox(passwordBox);

            _passwordBox = passwordBox;
        }

        private static void OnIsPasswordElementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var passwordBox = d as PasswordBox;
            if (passwordBox == null)
                return;

            // Both lookups walk the visual tree, so a box that is not yet in a tree, or has no
            // IsScope ancestor, is skipped silently.
            var targetScopedObject = GetScopedObject(passwordBox);
            if (targetScopedObject == null)
                return;

            // Write PasswordElement to scoped element with IsPasswordElement behavior
            targetScopedObject.SetValue(PasswordElementPropertyKey, passwordBox);

            // Change the password box object in the behavior on runtime
            var confirmPasswordValidationBehavior = GetCurrentBehaviorInstance(targetScopedObject);
            // Null when no behavior has attached under this scope yet; OnAttached then picks the
            // box up later from PasswordElement.
            confirmPasswordValidationBehavior?.ChangePasswordBoxElement(passwordBox);
        }

        private static PasswordBox TryGetPasswordBoxByScoped(DependencyObject dObject)
        {
            var scopedDependencyObject = GetScopedObject(dObject);

            if (scopedDependencyObject == null)
                return null;

            var passwordBox = GetPasswordElement(scopedDependencyObject);

            return passwordBox;
        }

        private void AttachPasswordBox(PasswordBox passwordBox)
        {
            if (passwordBox == null)
                return;

            passwordBox.PasswordChanged += PasswordBox_PasswordChanged;
        }

        private void DetachPasswordChanged(PasswordBox passwordBox)
        {
            if (passwordBox != null)
                passwordBox.PasswordChanged -= PasswordBox_PasswordChanged;
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            UpdateValidationState();
            UpdateSecuredPassword();

        }

        private void ConfirmationBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            UpdateValidationState();
            UpdateSecuredPassword();
        }
        public void UpdateSecuredPassword()
        {
            // Publishes the original box's password rather than the confirmation's; the two are
            // equal whenever this branch is taken.
            var securedPassword = PasswordsAreEquals ? _passwordBox?.SecurePassword : null;
            SetSecuredPassword(AssociatedObject, securedPassword);
        }
        public void UpdateValidationState()
        {
            // Reset first, so the early return below also leaves the flag false.
            PasswordsAreEquals = false;

            var otherInputValue = this._passwordBox?.SecurePassword;

            var confirmationValue = AssociatedObject.SecurePassword;
            var bindingExpression = AssociatedObject.GetBindingExpression(FrameworkElement.TagProperty);

            // With no original box there is nothing to compare, so any earlier error is cleared;
            // PasswordsAreEquals still stays false, and UpdateSecuredPassword publishes null.
            if (otherInputValue == null)
            {
                SetValid(bindingExpression, true, string.Empty);
                return;
            }

            // The result of SecureStringEquals sets both the error state and the flag; for
            // example, "abc" against "abd" marks the Tag binding invalid with the configured
            // message.
            var valuesAreEquals = otherInputValue.SecureStringEquals(confirmationValue);
            var validationErrorString = GetValidationErrorMessage(AssociatedObject);
            SetValid(bindingExpression, valuesAreEquals, validationErrorString);

            PasswordsAreEquals = valuesAreEquals;
        }

        private void SetValid(BindingExpression bindingExpression, bool isValid, string validationErrorMessage)
        {
            if (isValid)
            {
                Validation.ClearInvalid(bindingExpression);
            }
            else
            {
                // The rule instance only labels the error; the caller has already done the
                // comparison.
                var validationError = new ValidationError(new PasswordNotMatchConfirmPasswordValidationRule(), bindingExpression)
                {
                    ErrorContent = validationErrorMessage
                };
                Validation.MarkInvalid(bindingExpression, validationError);
            }

        }
        private void BindTagToSecuredPassword()
        {
            // A Binding with no path targets the DataContext; its only job here is to give Tag a
            // BindingExpression that Validation.MarkInvalid and ClearInvalid can act on.
            var binding = new Binding();
            AssociatedObject.SetBinding(FrameworkElement.TagProperty, binding);
        }

        private static DependencyObject GetScopedObject(DependencyObject dObject)
        {
            // The search starts at the parent, so IsScope on the element itself is never checked.
            // For example, a PasswordBox inside a StackPanel inside a Grid with IsScope true
            // returns the Grid after two steps; reaching the root returns null.
            DependencyObject parent = VisualTreeHelper.GetParent(dObject);
            if (parent == null)
            {
                LogMissingIsScoped();
                return null;
            }

            var result = parent.GetValue(IsScopeProperty);
            bool isScoped = result is bool && (bool)result;
            if (isScoped)
                return parent;

            return GetScopedObject(parent);
        }

        private static void LogMissingIsScoped()
        {
        }
    }
}
