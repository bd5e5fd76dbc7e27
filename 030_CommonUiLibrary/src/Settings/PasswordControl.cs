/*
 * Base for password-entry panels: derived controls supply the field texts, the maximum length, and
 * the state-check and save actions, while this class handles validation, button enablement and the
 * save flow. On Loaded it runs CheckPasswordStateAsync on the thread pool, then marks the state as
 * checked. The Change handler validates, blocks window closing through the event aggregator, and
 * runs ConfirmButtonActionAsync. Afterwards it always clears the fields and unblocks. The static
 * PasswordStateChanged event links all live instances.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using CommonUiLibrary.Properties;
using Caliburn.Micro;
using CommonUiLibrary.Messages;

namespace CommonUiLibrary.Settings
{
    public class PasswordControl : UserControl, INotifyPropertyChanged
    {
        public virtual int MaxLength
        {
            get
            {
                return 0;
            }
        }

        public bool PasswordHasMaxLength
        {
            get
            {
                // True once the entry reaches the limit, e.g. exactly 64 characters for
                // AdminPassword.
                return PasswordField.Length == MaxLength;
            }
        }

        public string PasswordLengthLimitReachedMessage => string.Format(Properties.Resources.PasswordLengthLimitReached, MaxLength);

        /// <summary>
        /// Static, so raising it from any instance reaches every loaded instance.
        /// </summary>
        public static event EventHandler PasswordStateChanged;

        public virtual bool IsPasswordDefault { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private bool _isLoading = false;
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                _isLoading = value;
                // Does not renotify ChangeButtonEnabled, so callers that change IsLoading raise
                // that notification themselves.
                BindingHelper.Notify(PropertyChanged, this, "IsLoading");
            }
        }

        private bool _onlyAsciiCharactersWithoutWhiteSpacesAllowed;

        private bool _isCheckingDefaultPassword = false;
        public bool IsCheckingDefaultPassword
        {
            get
            {
                return _isCheckingDefaultPassword;
            }
            set
            {
                _isCheckingDefaultPassword = value;
                BindingHelper.Notify(PropertyChanged, this, "IsCheckingDefaultPassword");
                BindingHelper.Notify(PropertyChanged, this, "IsDisplayed");
            }
        }

        private bool _passwordMatch;
        public bool PasswordMatch
        {
            get
            {
                // Two empty fields count as a match; IsFilledPasswordValid rejects that case
                // separately.
                return PasswordField == ConfirmPasswordField;
            }
            set
            {
                _passwordMatch = value;
                BindingHelper.Notify(PropertyChanged, this, "PasswordMatch");
            }
        }

        private bool _passwordContainsOnlyAsciiWithoutWhiteSpace;
        public bool PasswordContainsOnlyAsciiWithoutWhiteSpace
        {
            get
            {
                // Equal UTF-8 byte and char counts mean every char is below 128, e.g. "é" is 1
                // char but 2 bytes and fails; whitespace and braces are rejected as well.
                return Encoding.UTF8.GetByteCount(PasswordField) == PasswordField.Length &&
                    !PasswordField.Any(x => char.IsWhiteSpace(x) || x == '{' || x == '}');
            }
            set
            {
                _passwordContainsOnlyAsciiWithoutWhiteSpace = value;
                BindingHelper.Notify(PropertyChanged, this, "PasswordContainsOnlyAsciiWithoutWhiteSpace");
            }
        }

        public virtual bool IsDisplayed => true;

        public bool ShowPasswordDefault
        {
            get
            {
                return IsPasswordDefault;
            }
        }

        protected bool IsFilledPasswordValid
        {
            get
            {
                // Requires a match, the character rule when it is enabled, and at least one
                // non-empty field; e.g. "" and "" match but fail, while "ab" and "ab" pass.
                return PasswordMatch && (!_onlyAsciiCharactersWithoutWhiteSpacesAllowed || (_onlyAsciiCharactersWithoutWhiteSpacesAllowed && ContainsPasswordOnlyAsciiWithoutWhiteSpace())) &&
                (!string.IsNullOrEmpty(PasswordField) || !string.IsNullOrEmpty(ConfirmPasswordField));
            }
        }

        public virtual bool ReadyToSave => IsFilledPasswordValid;

        public bool ChangeButtonEnabled => !ChangeButtonDisabled && ReadyToSave && !IsLoading;

        protected void CheckPassword(object sender, RoutedEventArgs e)
        {
            // PasswordBox.Password is not bindable, so both boxes route PasswordChanged here to
            // refresh the dependent bindings.
            NotifyPropertyChanged("PasswordMatch");
            NotifyPropertyChanged("PasswordHasMaxLength");
            NotifyPropertyChanged("ChangeButtonEnabled");
        }

        private bool _isStateChecked;
        public bool IsStateChecked
        {
            get
            {
                return _isStateChecked;
            }
            set
            {
                _isStateChecked = value;
                BindingHelper.Notify(PropertyChanged, this, "IsStateChecked");
            }
        }

        public PasswordControl()
        {
            this.Loaded += PasswordControl_Loaded;
            this.Unloaded += PasswordControl_Unloaded;
        }

        private void PasswordControl_Unloaded(object sender, RoutedEventArgs e)
        {
            PasswordStateChanged -= PasswordControl_PasswordStateChanged;
        }

        public PasswordControl(bool onlyAsciiCharactersWithoutWhiteSpacesAllowed) : this()
        {
            // AdminPassword chains to the parameterless constructor, so for it this flag stays
            // false and the character rule is not applied.
            _onlyAsciiCharactersWithoutWhiteSpacesAllowed = onlyAsciiCharactersWithoutWhiteSpacesAllowed;
        }

        protected virtual Task CheckPasswordStateAsync() => Task.CompletedTask;

        private bool ContainsPasswordOnlyAsciiWithoutWhiteSpace()
        {
            BindingHelper.Notify(PropertyChanged, this, "PasswordContainsOnlyAsciiWithoutWhiteSpace");
            return PasswordContainsOnlyAsciiWithoutWhiteSpace;
        }

        private bool ChangeButtonDisabled = false;

        protected virtual string PasswordField
        {
            get { return string.Empty; }
            set { }
        }

        protected virtual string ConfirmPasswordField
        {
            get { return string.Empty; }
            set { }
        }

        private void ClearPasswordFields()
        {
            PasswordField = string.Empty;
            ConfirmPasswordField = string.Empty;
        }

        private void PasswordControl_PasswordStateChanged(object sender, EventArgs e)
        {
            BindingHelper.Notify(PropertyChanged, this, "ShowPasswordDefault");
            BindingHelper.Notify(PropertyChanged, this, "IsDisplayed");
        }

        private void PasswordControl_Loaded(object sender, RoutedEventArgs e)
        {
            PasswordStateChanged -= PasswordControl_PasswordStateChanged;
            PasswordStateChanged += PasswordControl_PasswordStateChanged;
            PasswordControl_PasswordStateChanged(this, EventArgs.Empty);
            // Skips a re-check on later Loaded events only when the state was already read and the
            // control is hidden.
            if (IsStateChecked && !IsDisplayed)
            {
                return;
            }

            // The check runs off the UI thread, so derived implementations marshal UI updates to
            // the Dispatcher themselves.
            Task.Run(async () =>
            {
                await CheckPasswordStateAsync();
                await Dispatcher.InvokeAsync(() => IsStateChecked = true);
            });
        }

        protected virtual Task ConfirmButtonActionAsync() => Task.CompletedTask;

        protected void NotifyPropertyChanged(string propName)
        {
            BindingHelper.Notify(PropertyChanged, this, propName);
        }

        protected void InvokePasswordStateChanged()
        {
            PasswordStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void ConfirmButton_Click(object sender, RoutedEventArgs e)
        {
            // Uses the same match and character rule as IsFilledPasswordValid but without the
            // non-empty test, so AdminPassword can save empty fields to disable the account.
            if (PasswordMatch && (!_onlyAsciiCharactersWithoutWhiteSpacesAllowed || (_onlyAsciiCharactersWithoutWhiteSpacesAllowed && ContainsPasswordOnlyAsciiWithoutWhiteSpace())))
            {
                Task.Run(async () =>
                {
                    var evtAggregator = IoC.Get<IEventAggregator>();

                    // Published before the save starts, so the window cannot be closed while the
                    // request is in flight.
                    await evtAggregator.PublishOnUIThreadAsync(new PreventClosingWindowChangedMessage(true));
                    await Dispatcher.InvokeAsync(() =>
                    {
                        IsLoading = true;
                        ChangeButtonDisabled = true;
                        NotifyPropertyChanged("ChangeButtonEnabled");
                    });

                    try
                    {
                        await ConfirmButtonActionAsync();
                    }
                    catch
                    {
                        // Any exception thrown by the derived save action ends up in this error
                        // dialog.
                        await Dispatcher.InvokeAsync(() =>
                        {
                            DialogBox.Show(Window.GetWindow(this),
                                Properties.Resources.SendingRequestToServerFailed,
                                Properties.Resources.ConfirmingPassword,
                                DialogBox.DialogLevels.Error,
                                DialogBox.DialogButtons.Ok);
                        });
                    }
                    finally
                    {
                        await Dispatcher.InvokeAsync(async () =>
                        {
                            // Fields are cleared on success and failure alike, and the close block
                            // is lifted last.
                            ClearPasswordFields();
                            IsLoading = false;
                            ChangeButtonDisabled = false;
                            NotifyPropertyChanged("ChangeButtonEnabled");

                            await evtAggregator.PublishOnUIThreadAsync(new PreventClosingWindowChangedMessage(false));
                        });
                    }
                });
            }
        }
    }
}
