/*
 * Lets a window be dragged by left-clicking its first visual child. While it moves, the owner
 * window is repositioned to stay centered behind it. Handlers are hooked when the window loads and
 * removed when it unloads or the behavior detaches.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Xaml.Behaviors;

namespace CommonUiLibrary.Settings.Behaviors
{
    public class DragWindowBehavior : Behavior<Window>
    {
        private UIElement _windowFirstChild;

        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.Loaded += AssociatedObjectOnLoaded;
            AssociatedObject.Unloaded += AssociatedObjectOnUnloaded;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.Loaded -= AssociatedObjectOnLoaded;
            AssociatedObject.Unloaded -= AssociatedObjectOnUnloaded;
        }

        private void AssociatedObjectOnLoaded(object sender, RoutedEventArgs e)
        {
            AssociatedObject.LocationChanged += AssociatedObjectOnLocationChanged;

            // Requires the window to have at least one visual child when Loaded fires; the mouse
            // handler is attached to that child only.
            _windowFirstChild = (UIElement)VisualTreeHelper.GetChild(AssociatedObject, 0);
            _windowFirstChild.MouseDown += UiElementOnMouseDown;
        }

        private void AssociatedObjectOnUnloaded(object sender, RoutedEventArgs e)
        {
            AssociatedObject.LocationChanged -= AssociatedObjectOnLocationChanged;

            if(_windowFirstChild != null)
            {
                _windowFirstChild.MouseDown -= UiElementOnMouseDown;
            }
        }

        private void AssociatedObjectOnLocationChanged(object sender, System.EventArgs e)
        {
            // Aligns the centers of the two windows and requires Owner to be set. For example,
            // with owner width 800, window width 400 and window Left 300, the owner's Left becomes
            // 300 - (800 - 400) / 2 = 100.
            AssociatedObject.Owner.Left = AssociatedObject.Left - (AssociatedObject.Owner.ActualWidth - AssociatedObject.ActualWidth) / 2;
            AssociatedObject.Owner.Top = AssociatedObject.Top - (AssociatedObject.Owner.ActualHeight - AssociatedObject.ActualHeight) / 2;
        }

        private void UiElementOnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                AssociatedObject.DragMove();
            }
        }
    }
}
