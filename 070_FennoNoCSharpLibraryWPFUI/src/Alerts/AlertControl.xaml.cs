/*
 * Shows a coloured message banner that hides itself after a delay by fading its grid out, or when
 * its close button is used. Setting ShowAlert runs ShowAlert_Changed, which sets
 * ControlVisibility: true starts the fade and false removes it. The fade is built only in the
 * Loaded handler, so a ShowAlert value set earlier is applied again there. When the fade completes
 * or the close button fires, FinishedAnimation hides the control once and raises HiddenCompleted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace FennoNo.CSharp.Library.WPFUI.Alerts
{
    /// <summary>
    /// Interaction logic for AlertControl.xaml
    /// </summary>
    public partial class AlertControl : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        #region Events

        public event EventHandler HiddenCompleted;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion Events

        #region Dependency Properties

        public static readonly DependencyProperty DisplayMesssageProperty = DependencyProperty.Register("DisplayMesssage", typeof(string), typeof(AlertControl));
        public static readonly DependencyProperty ShowCloseButtonProperty = DependencyProperty.Register("ShowCloseButton", typeof(bool), typeof(AlertControl), new PropertyMetadata(false));
        /// <summary>
        /// The change callback runs only when the value actually changes, so assigning true to a
        /// ShowAlert that is already true does not restart the fade.
        /// </summary>
        public static readonly DependencyProperty ShowAlertProperty = DependencyProperty.Register("ShowAlert", typeof(bool), typeof(AlertControl), new PropertyMetadata(ShowAlert_Changed));

        #endregion Dependency Properties

        #region Properties

        private AlertLevels _alertLevel;
        private bool _controlVisibility;
        public string DisplayMesssage
        {
            get { return (string)GetValue(DisplayMesssageProperty); }
            set { SetValue(DisplayMesssageProperty, value); }
        }

        public bool ShowCloseButton
        {
            get { return (bool)GetValue(ShowCloseButtonProperty); }
            set { SetValue(ShowCloseButtonProperty, value); }
        }

        public bool ShowAlert
        {
            get { return (bool)GetValue(ShowAlertProperty); }
            set { SetValue(ShowAlertProperty, value); }
        }

        /// <summary>
        /// Number of seconds used both for the fade length and for the delay before it starts; at
        /// zero or below no fade is built and the alert stays until closed.
        /// </summary>
        public int TimeWait { get; set; }

        /// <summary>
        /// Raises the change for BackgroundColor rather than AlertLevel, so bindings on
        /// BackgroundColor read the new colour.
        /// </summary>
        public AlertLevels AlertLevel { get { return _alertLevel; } set { _alertLevel = value; BindingHelper.Notify(PropertyChanged, this, nameof(BackgroundColor)); } }
        private TimeSpan Duration { get { return new TimeSpan(0, 0, TimeWait); } }

        public Brush BackgroundColor
        {
            // A new brush is made on each read; Error and any other value fall through to light
            // pink.
            get
            {
                switch(AlertLevel)
                {
                    case AlertLevels.Success:
                        return new SolidColorBrush(Colors.LightGreen);
                    case AlertLevels.Warning:
                        return new SolidColorBrush(Colors.LightYellow);
                    default:
                        return new SolidColorBrush(Colors.LightPink);
                }
            }
        }

        public bool ControlVisibility
        {
            get { return _controlVisibility;}
            private set
            {
                _controlVisibility = value;
                // Clearing with a null animation removes the fade, and opacity returns to its base
                // value.
                if (value)
                    StartAnimation();
                else
                    GridControl.BeginAnimation(OpacityProperty, null);
                BindingHelper.Notify(PropertyChanged, this, nameof(ControlVisibility));
            }
        }

        #endregion Properties

        #region Enums

        public enum AlertLevels
        {
            Success,
            Warning,
            Error
        }

        #endregion Enums
        private DoubleAnimation FadeOutAnimation;

        public AlertControl()
        {
            InitializeComponent();
        }

        private void AlertControlUc_Loaded(object sender, RoutedEventArgs e)
        {
            if (TimeWait > 0)
            {
                // With TimeWait at 5 or more, the fade starts TimeWait - 3 seconds after it is
                // begun; otherwise it starts after TimeWait seconds. It then runs for TimeWait
                // seconds. For example, 8 starts fading at 5 s and ends at 13 s, while 3 starts at
                // 3 s and ends at 6 s.
                TimeSpan deltaBeforeFinish = new TimeSpan(0, 0, TimeWait >= 5 ? TimeWait - 3 : TimeWait);
                // FillBehavior.Stop drops the animated value when the fade ends, so opacity
                // returns to its base value after Completed.
                FadeOutAnimation = new DoubleAnimation(1, 0, Duration, FillBehavior.Stop)
                                        {
                                            BeginTime = deltaBeforeFinish,
                                            EasingFunction = new PowerEase()
                                        };
                FadeOutAnimation.Completed += (completedSender, completedEvent) => FinishedAnimation();
            }
            // Applies ShowAlert again now that the fade exists, because a value set before loading
            // found FadeOutAnimation still null and started nothing.
            ControlVisibility = ShowAlert;
        }
    
        private static void ShowAlert_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            AlertControl alertUC = (AlertControl)obj;
            alertUC.ControlVisibility = (bool)e.NewValue;
        }

        private void AlertControlUc_CloseBtnClick(object sender, EventArgs e)
        {
            FinishedAnimation();
        }

        private void StartAnimation()
        {
            if (FadeOutAnimation != null)
                GridControl.BeginAnimation(OpacityProperty, FadeOutAnimation);
        }

        private void FinishedAnimation()
        {
            // The guard means a close click and a completing fade together raise HiddenCompleted
            // only once. ShowAlert keeps its value, so showing the alert again needs ShowAlert to
            // change.
            if (!ControlVisibility) return;
            ControlVisibility = false;
            HiddenCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
