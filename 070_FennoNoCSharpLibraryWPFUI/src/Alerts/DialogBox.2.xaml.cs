/*
 * Modal message window with either an OK button or a pair of answer buttons; it reports which
 * answer was chosen. The static Show method is the entry point. It fills the properties, loads the
 * XAML, optionally appends an extra inline to the message paragraph, blocks in ShowDialog and
 * returns ButtonPressed. The button handlers record the choice and run the matching action before
 * closing. The Closing handler supplies a default answer when the window is closed any other way.
 * Load and render handlers fit the window to its content, then fix the size.
 */
using FennoNo.CSharp.Library.WPFUI;
using System;
using System.Windows;
using System.Windows.Documents;

namespace FennoNo.CSharp.Library.WPFUI.Alerts
{
    public partial class DialogBox : Window
    {
        public static readonly DependencyProperty IconImageProperty = DependencyProperty.Register(nameof(IconImage), typeof(string), typeof(DialogBox), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty PositiveAnswerTextProperty = DependencyProperty.Register(nameof(PositiveAnswerText), typeof(string), typeof(DialogBox), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty NegativeAnswerTextProperty = DependencyProperty.Register(nameof(NegativeAnswerText), typeof(string), typeof(DialogBox), new PropertyMetadata(string.Empty));

        public string IconImage
        {
            get => (string)GetValue(IconImageProperty);
            set => SetValue(IconImageProperty, value);
        }

        public string PositiveAnswerText
        {
            get => (string)GetValue(PositiveAnswerTextProperty);
            set => SetValue(PositiveAnswerTextProperty, value);
        }

        public string NegativeAnswerText
        {
            get => (string)GetValue(NegativeAnswerTextProperty);
            set => SetValue(NegativeAnswerTextProperty, value);
        }

        public DialogLevels DialogLevel { get; set; }

        public DialogButtons DisplayedButtons { get; set; }

        /// <summary>
        /// A plain property without change notification, so changes made after the binding reads it
        /// do not reach the displayed text.
        /// </summary>
        public string DisplayedText { get; set; }

        public Action? PositiveAction { get; set; }

        public Action? NegativeAction { get; set; }

        /// <summary>
        /// Stays None until a button handler or Closing sets it. Closing relies on None to tell an
        /// answered dialog from one closed another way.
        /// </summary>
        public Buttons ButtonPressed { get; set; }


        public enum DialogLevels
        {
            Info,
            Warning,
            Error,
            Question,
            Information = Info,
        };


        public enum DialogButtons
        {
            Ok,
            YesNo,
            OkCancel,
            OK = Ok,
        };


        public enum Buttons
        {
            /// <summary>
            /// The default value, meaning no answer has been recorded yet.
            /// </summary>
            None,
            Ok,
            Yes,
            No,
            Cancel
        };


        public static Buttons Show(Window owner, string text, DialogLevels level, DialogButtons displayedButtons = DialogButtons.Ok, Action? posAction = null, Action? negAction = null)
            => Show(owner, text, string.Empty, level, displayedButtons, posAction, negAction);

        public static Buttons Show(Window owner, string text, string caption, DialogLevels level = DialogLevels.Info, DialogButtons displayedButtons = DialogButtons.Ok, Action? posAction = null, Action? negAction = null, Inline? inlineElement = null)
        {
            var d = new DialogBox
            {
                Title = caption,
                DisplayedText = text,
                DialogLevel = level,
                Owner = owner,
                DisplayedButtons = displayedButtons,
                PositiveAction = posAction,
                NegativeAction = negAction,
            };
            // The inline below can only be added after this call, because InitializeComponent
            // creates the RichTextBox and its document.
            d.InitializeComponent();

            if (inlineElement != null)
            {
                // Treats the document's first block as the message paragraph. A space run
                // separates the message from the appended inline.
                var par = (Paragraph)d.RichTextBox.Document.Blocks.FirstBlock;
                par.Inlines.Add(new Run { Text = " " });
                par.Inlines.Add(inlineElement);
            }

            d.ShowDialog();
            // ShowDialog blocks until the window closes, so ButtonPressed already holds the final
            // answer here.
            return d.ButtonPressed;
        }

        private void DialogBoxUc_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A button handler has already set the answer and run its action, so nothing is
            // repeated here.
            if (ButtonPressed != Buttons.None)
            {
                return;
            }

            // Closed without a button, for example from the title bar. An OK dialog counts as Ok,
            // and a Yes/No dialog counts as No and runs NegativeAction.
            switch (DisplayedButtons)
            {
                case DialogButtons.Ok:
                    ButtonPressed = Buttons.Ok;
                    break;

                case DialogButtons.YesNo:
                    ButtonPressed = Buttons.No;
                    NegativeAction?.Invoke();
                    break;

                case DialogButtons.OkCancel:
                    ButtonPressed = Buttons.Cancel;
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
            // Sizes the window to its rendered content once, then switches to Manual so that size
            // is kept afterwards.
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
            // The action runs before Close, while the dialog is still open and before ShowDialog
            // returns.
            PositiveAction?.Invoke();
            Close();
        }

        private void No_Click(object sender, RoutedEventArgs e)
        {
            ButtonPressed = DisplayedButtons == DialogButtons.OkCancel ? Buttons.Cancel : Buttons.No;
            NegativeAction?.Invoke();
            Close();
        }
    }
}
