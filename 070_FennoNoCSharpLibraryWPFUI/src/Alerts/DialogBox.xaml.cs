/*
 * Presents a modal message window with either an OK button or Yes and No buttons, and reports
 * which answer was chosen. Show fills in the text, level, buttons and callbacks, loads the XAML,
 * and blocks in ShowDialog until the window closes, then returns ButtonPressed. Each button
 * handler records its answer and runs its callback before closing. The Closing handler supplies an
 * answer only when the window is shut some other way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace FennoNo.CSharp.Library.WPFUI.Alerts
{
    /// <summary>
    /// Interaction logic for DialogBox.xaml
    /// </summary>
    public partial class DialogBox
    {
        public static readonly DependencyProperty IconImageProperty = DependencyProperty.Register("IconImage", typeof(string), typeof(DialogBox), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty PositiveAnswerTextProperty = DependencyProperty.Register("PositiveAnswerText", typeof(string), typeof(DialogBox), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty NegativeAnswerTextProperty = DependencyProperty.Register("NegativeAnswerText", typeof(string), typeof(DialogBox), new PropertyMetadata(string.Empty));


        #region Enums

        public enum DialogLevels
        {
            Info,
            Warning,
            Error
        }

        /// <summary>
        /// None marks that no answer has been recorded yet; it is the value the Closing handler
        /// checks.
        /// </summary>
        public enum Buttons
        {
            None,
            Ok,
            Yes,
            No
        }

        public enum DialogButtons
        {
            Ok,
            YesNo
        }

        #endregion Enums

        #region Properties

        public string IconImage
        {
            get { return (string)GetValue(IconImageProperty); }
            set { SetValue(IconImageProperty, value); }
        }

        public string PositiveAnswerText
        {
            get { return (string)GetValue(PositiveAnswerTextProperty); }
            set { SetValue(PositiveAnswerTextProperty, value); }
        }

        public string NegativeAnswerText
        {
            get { return (string)GetValue(NegativeAnswerTextProperty); }
            set { SetValue(NegativeAnswerTextProperty, value); }
        }

        public DialogLevels DialogLevel { get; set; }

        public DialogButtons DisplayedButtons { get; set; }

        public string DisplayedText { get; set; }

        public Action PositiveAction { get; set; }

        public Action NegativeAction { get; set; }

        public Buttons ButtonPressed { get; set; }

        #endregion Properties

        /// <summary>
        /// Properties are set before InitializeComponent, so they already hold their values when
        /// the XAML loads. The owner window is blocked until the dialog closes. For example, a
        /// YesNo dialog closed with Yes returns Buttons.Yes after posAction has run.
        /// </summary>
        public static Buttons Show(System.Windows.Window owner, string text, DialogLevels level, DialogButtons displayedButtons = DialogButtons.Ok, Action posAction = null, Action negAction = null)
        {
            DialogBox dialogBox = new DialogBox() { DisplayedText = text, DialogLevel = level, Owner = owner, DisplayedButtons = displayedButtons, PositiveAction = posAction, NegativeAction = negAction };
            dialogBox.InitializeComponent();
            dialogBox.ShowDialog();
            return dialogBox.ButtonPressed;
        }

        /// <summary>
        /// InitializeComponent runs in Show rather than here, so a dialog made with this
        /// constructor alone has no loaded XAML content.
        /// </summary>
        public DialogBox()
        {
        }

        #region Events

        private void DialogBoxUc_Closing(object sender, CancelEventArgs e)
        {
            // A button handler has already recorded the answer and run its callback, so returning
            // here stops that callback from running a second time.
            if (ButtonPressed != Buttons.None) return;
            switch (DisplayedButtons)
            {
                case DialogButtons.Ok:
                    ButtonPressed = Buttons.Ok;
                    break;
                // Closing a Yes/No dialog without a button counts as No and runs NegativeAction.
                case DialogButtons.YesNo:
                    ButtonPressed = Buttons.No;
                    NegativeAction?.Invoke();
                    break;
                default:
                    break;
            }
        }

        private void DialogBoxUc_Loaded(object sender, RoutedEventArgs e)
        {
            SizeToContent = SizeToContent.Width;
            SizeToContent = SizeToContent.Height;
        }

        private void DialogBoxUc_ContentRendered(object sender, EventArgs e)
        {
            // After the first render the window is fitted to its content once and then set to
            // Manual, so its size stays fixed from then on and no longer follows its content.
            SizeToContent = SizeToContent.WidthAndHeight;
            SizeToContent = SizeToContent.Manual;
        }
        
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            ButtonPressed = Buttons.Ok;
            PositiveAction?.Invoke();
            Close();
        }

        private void Yes_Click(object sender, RoutedEventArgs e)
        {
            ButtonPressed = Buttons.Yes;
            PositiveAction?.Invoke();
            Close();
        }

        private void No_Click(object sender, RoutedEventArgs e)
        {
            ButtonPressed = Buttons.No;
            NegativeAction?.Invoke();
            Close();
        }
        #endregion Events
        
    }
}
