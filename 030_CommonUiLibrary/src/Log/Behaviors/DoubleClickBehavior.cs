/*
 * Turns a left-button double press on the attached element into a bubbling DoubleClick routed
 * event. It hooks PreviewMouseDown on attach and unhooks it on detach. Because the preview event
 * tunnels, the element sees the press before its descendants do.
 */
using System.Windows;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;

namespace CommonUiLibrary.Log.Behaviors
{
    public class DoubleClickBehavior : Behavior<UIElement>
    {
        public static readonly RoutedEvent DoubleClickEvent =
            EventManager.RegisterRoutedEvent("DoubleClick", RoutingStrategy.Bubble,
                typeof(RoutedEventHandler), typeof(DoubleClickBehavior));

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewMouseDown += AssociatedObjectOnPreviewMouseDown;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.PreviewMouseDown -= AssociatedObjectOnPreviewMouseDown;
        }

        private void AssociatedObjectOnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // ClickCount counts presses within the system double-click interval, so a third quick
            // press (count 3) raises nothing.
            if (e.ClickCount == 2 && e.ChangedButton == MouseButton.Left)
            {
                // The behavior itself is passed as the event source.
                AssociatedObject.RaiseEvent(new RoutedEventArgs(DoubleClickEvent, this));
            }
        }
    }
}
