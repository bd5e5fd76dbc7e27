/*
 * Shows a colour-coded alert banner that can hide itself with a timed fade. ShowAlert drives the
 * private ControlVisibility flag through a property callback. That flag collapses the grid through
 * binding, and it also starts or removes the opacity animation. The animation is built once in the
 * Loaded handler from TimeWait, so TimeWait must be set before load. When the fade completes or
 * the close button is clicked, the banner hides and HiddenCompleted is raised. The AlertLevel
 * setter raises change notifications for the three brushes because they are recomputed on each
 * read.
 */
using FennoNo.CSharp.Library.WPFUI;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace FennoNo.CSharp.Library.WPFUI.Alerts
{
    public partial class AlertControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a visible banner is hidden by the fade or the close button. It is not raised
        /// when ShowAlert is set to false.
        /// </summary>
        public event EventHandler? HiddenCompleted;

        public event PropertyChangedEventHandler? PropertyChanged;

        public static readonly DependencyProperty DisplayMesssageProperty
            = DependencyProperty.Register(nameof(DisplayMesssage), typeof(string), typeof(AlertControl));

        public static readonly DependencyProperty ShowCloseButtonProperty
            = DependencyProperty.Register(nameof(ShowCloseButton), typeof(bool), typeof(AlertControl), new PropertyMetadata(false));

        /// <summary>
        /// The callback fires only when the value actually changes. To show the banner again after
        /// it hid itself, set ShowAlert to false and then back to true.
        /// </summary>
        public static readonly DependencyProperty ShowAlertProperty
            = DependencyProperty.Register(nameof(ShowAlert), typeof(bool), typeof(AlertControl), new PropertyMetadata(ShowAlert_Changed));

        private AlertLevels _alertLevel;
        private bool _controlVisibility;
        private DoubleAnimation? FadeOutAnimation;

        public string DisplayMesssage
        {
            get => (string)GetValue(DisplayMesssageProperty);
            set => SetValue(DisplayMesssageProperty, value);
        }

        public bool ShowCloseButton
        {
            get => (bool)GetValue(ShowCloseButtonProperty);
            set => SetValue(ShowCloseButtonProperty, value);
        }

        public bool ShowAlert
        {
            get => (bool)GetValue(ShowAlertProperty);
            set => SetValue(ShowAlertProperty, value);
        }  

        /// <summary>
        /// Whole seconds. At zero or less no fade is built, and the banner stays until it is closed
        /// or ShowAlert turns false.
        /// </summary>
        public int TimeWait { get; set; }

        public AlertLevels AlertLevel
        {
            get => _alertLevel;
            set
            {
                _alertLevel = value;
                BindingHelper.Notify(PropertyChanged, this, nameof(BackgroundColor));
                BindingHelper.Notify(PropertyChanged, this, nameof(BorderColor));
                BindingHelper.Notify(PropertyChanged, this, nameof(TextColor));
            }
        }

        /// <summary>
        /// TimeWait seconds, used as the length of the fade itself.
        /// </summary>
        private TimeSpan Duration => new TimeSpan(0, 0, TimeWait);

        /// <summary>
        /// Error and any unlisted level share the default arm. Every read creates a new brush.
        /// </summary>
        public Brush BackgroundColor => AlertLevel switch
        {
            AlertLevels.Success => new SolidColorBrush(Color.FromRgb(218, 249, 211)),
            AlertLevels.Warning => new SolidColorBrush(Color.FromRgb(255, 247, 221)),
            _ => new SolidColorBrush(Color.FromRgb(243, 217, 217)),
        };

        public Brush BorderColor => AlertLevel switch
        {
            AlertLevels.Success => new SolidColorBrush(Color.FromRgb(158, 214, 146)),
            AlertLevels.Warning => new SolidColorBrush(Color.FromRgb(255, 140, 0)),
            _ => new SolidColorBrush(Color.FromRgb(217, 147, 147)),
        };

        public Brush TextColor => AlertLevel switch
        {
            AlertLevels.Success => new SolidColorBrush(Color.FromRgb(50, 106, 38)),
            AlertLevels.Warning => new SolidColorBrush(Color.FromRgb(181, 126, 0)),
            _ => new SolidColorBrush(Color.FromRgb(133, 17, 17)),
        };

        public bool ControlVisibility
        {
            get => _controlVisibility;
            // Setting true restarts the fade from its beginning, if one was built. Setting false
            // removes the animation from the grid's opacity.
            private set
            {
                _controlVisibility = value;
                if (value)
                {
                    StartAnimation();
                }
                else
                {
                    GridControl.BeginAnimation(OpacityProperty, null);
                }
                BindingHelper.Notify(PropertyChanged, this, nameof(ControlVisibility));
            }
        }

        public enum AlertLevels
        {
            Success,
            Warning,
            Error
        }

        public AlertControl()
        {
            InitializeComponent();
        }

        private void AlertControlUc_Loaded(object sender, RoutedEventArgs e)
        {
            if (TimeWait > 0)
            {
                // Begin delay example: TimeWait 10 waits 7 seconds, then fades over 10 seconds.
                // TimeWait 3 waits 3 seconds, then fades over 3 seconds.
                var destinationValue = new TimeSpan(0, 0, TimeWait >= 5 ? TimeWait - 3 : TimeWait);

                // With FillBehavior.Stop the animated opacity is dropped when the fade ends. The
                // banner therefore hides through ControlVisibility rather than staying at zero
                // opacity.
                FadeOutAnimation = new DoubleAnimation(1, 0, Duration, FillBehavior.Stop)
                {
                    BeginTime = destinationValue,
                    EasingFunction = new PowerEase()
                };

                FadeOutAnimation.Completed += (completedSender, completedEvent) =>
                {
                    FinishedAnimation();
                };
            }

            // ShowAlert may have been set before the animation existed, so its current value is
            // applied again here to start the fade.
            ControlVisibility = ShowAlert; // Load Initial Value
        }

        private static void ShowAlert_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var ucInstance = obj as AlertControl;
            // The property is registered on AlertControl, so the callback's object is always an
            // AlertControl.
            ucInstance!.ControlVisibility = (bool)e.NewValue;
        }

        private void AlertControlUc_CloseBtnClick(object sender, EventArgs e)
        {
            FinishedAnimation();
        }

        private void StartAnimation()
        {
            if (FadeOutAnimation != null)
            {
                GridControl.BeginAnimation(OpacityProperty, FadeOutAnimation);
            }
        }

        private void FinishedAnimation()
        {
            // This guard prevents a second hide, and a second HiddenCompleted, when the banner is
            // already hidden.
            if (!ControlVisibility)
            {
                return;
            }

            ControlVisibility = false;
            HiddenCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
