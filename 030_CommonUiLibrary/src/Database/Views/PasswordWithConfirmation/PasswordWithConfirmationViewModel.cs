/*
 * Backs a dialog that collects a password and, when a confirmation label is supplied, a repeated
 * entry; the typed password is exposed as plain text through Password. SecurePassword and
 * ConfirmationSecurePassword receive SecureString values, and each setter re-announces the derived
 * flags that depend on it. Those flags recompute on every read by unwrapping both strings through
 * GetPassword. Initialize sets caption, text, status and confirmation label before display, and
 * Accept and Cancel close the screen with true or false.
 */
using System.Net;
using System.Security;
using Caliburn.Micro;

namespace CommonUiLibrary.Database.Views.PasswordWithConfirmation
{
    [View(typeof(PasswordWithConfirmationView))]
    public class PasswordWithConfirmationViewModel : Screen
    {
        #region Fields

        private string _caption;
        private string _text;
        private string _status;
        private string _confirmationText;
        private SecureString _securePassword;
        private SecureString _confirmationSecurePassword;

        #endregion

        #region Public properties

        public string Caption
        {
            get => _caption;
            set
            {
                if (value == _caption)
                {
                    return;
                }

                _caption = value;
                NotifyOfPropertyChange(() => Caption);
            }
        }

        public string Text
        {
            get => _text;
            set
            {
                if (value == _text)
                {
                    return;
                }

                _text = value;
                NotifyOfPropertyChange(() => Text);
            }
        }

        public string ConfirmationText
        {
            get => _confirmationText;
            set
            {
                if (value == _confirmationText)
                {
                    return;
                }

                _confirmationText = value;
                NotifyOfPropertyChange(() => ConfirmationText);
            }
        }

        public string Status
        {
            get => _status;
            set
            {
                if (value == _status)
                {
                    return;
                }

                _status = value;
                NotifyOfPropertyChange(() => Status);
            }
        }

        public SecureString SecurePassword
        {
            get => _securePassword;
            set
            {
                if (value == _securePassword)
                {
                    return;
                }

                _securePassword = value;
                NotifyOfPropertyChange(() => SecurePassword);

                // All four derived flags read the password, so each is re-announced for bindings
                // to re-query it.
                NotifyOfPropertyChange(() => IsPasswordConfirmationNeeded);
                NotifyOfPropertyChange(() => ArePasswordsDifferent);
                NotifyOfPropertyChange(() => IsPasswordWarningVisible);
                NotifyOfPropertyChange(() => IsStatusVisible);
            }
        }

        public SecureString ConfirmationSecurePassword
        {
            get => _confirmationSecurePassword;
            set
            {
                if (Equals(value, _confirmationSecurePassword))
                {
                    return;
                }

                _confirmationSecurePassword = value;
                NotifyOfPropertyChange(() => ConfirmationSecurePassword);

                // IsPasswordConfirmationNeeded is not re-announced here because it never reads the
                // confirmation value.
                NotifyOfPropertyChange(() => ArePasswordsDifferent);
                NotifyOfPropertyChange(() => IsPasswordWarningVisible);
                NotifyOfPropertyChange(() => IsStatusVisible);
            }
        }

        /// <summary>
        /// Confirmation applies only when a non-null confirmation label was supplied and the
        /// password is non-empty; e.g. a null label with password "abc" gives false, so no
        /// comparison or warning ever appears.
        /// </summary>
        public bool IsPasswordConfirmationNeeded => ConfirmationText != null &&
                                                    !string.IsNullOrEmpty(GetPassword(SecurePassword));

        /// <summary>
        /// Compares the unwrapped plain strings; e.g. "abc" against an empty confirmation counts as
        /// different.
        /// </summary>
        public bool ArePasswordsDifferent => IsPasswordConfirmationNeeded &&
                                             GetPassword(SecurePassword) != GetPassword(ConfirmationSecurePassword);

        /// <summary>
        /// Holds the mismatch warning back until something is typed for confirmation: with "abc"
        /// and an empty confirmation, ArePasswordsDifferent is true but this stays false.
        /// </summary>
        public bool IsPasswordWarningVisible => ArePasswordsDifferent &&
                                                !string.IsNullOrEmpty(GetPassword(ConfirmationSecurePassword));

        /// <summary>
        /// Status text yields to the confirmation UI: it shows only when a status exists and
        /// confirmation is not currently needed.
        /// </summary>
        public bool IsStatusVisible => Status != null && !IsPasswordConfirmationNeeded;

        public string Password => GetPassword(SecurePassword);
        #endregion

        #region Public methods

        /// <summary>
        /// Passing null as confirmationText turns the confirmation check off entirely, leaving a
        /// single password entry.
        /// </summary>
        public void Initialize(string caption, string text, string status, string confirmationText)
        {
            Caption = caption;
            Text = text;
            ConfirmationText = confirmationText;
            Status = status;
        }

        /// <summary>
        /// Requests closing with a true result; the returned task is not awaited, so Accept returns
        /// before closing completes.
        /// </summary>
        public void Accept()
        {
            TryCloseAsync(true);
        }

        public void Cancel()
        {
            TryCloseAsync(false);
        }

        /// <summary>
        /// NetworkCredential with an empty user name serves only to copy the SecureString's
        /// contents into a managed string.
        /// </summary>
        private string GetPassword(SecureString secureString)
        {
            return new NetworkCredential(string.Empty, secureString).Password;
        }

        #endregion
    }
}
