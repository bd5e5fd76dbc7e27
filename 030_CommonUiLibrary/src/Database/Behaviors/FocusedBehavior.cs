/*
 * Gives the attached element focus on its Loaded event, which can fire again whenever the element
 * re-enters the visual tree.
 */
using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace CommonUiLibrary.Database.Behaviors
{
    public class FocusedBehavior : Behavior<FrameworkElement>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
			AssociatedObject.Loaded += AssociatedObjectOnLoaded;
        }

        private void AssociatedObjectOnLoaded(object sender, RoutedEventArgs e)
        {
            AssociatedObject.Focus();
        }
    }
}
