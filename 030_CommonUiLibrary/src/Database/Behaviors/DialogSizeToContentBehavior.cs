/*
 * Makes the attached window size itself to its content. Once the content has rendered, it switches
 * SizeToContent away and back so WPF measures the window again with the final content.
 */
using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace CommonUiLibrary.Database.Behaviors
{
    public class DialogSizeToContentBehavior : Behavior<Window>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.ContentRendered += AssociatedObjectOnContentRendered;
            AssociatedObject.SizeToContent = SizeToContent.WidthAndHeight;
        }

        private void AssociatedObjectOnContentRendered(object sender, System.EventArgs e)
        {
            AssociatedObject.SizeToContent = SizeToContent.Height;
            AssociatedObject.SizeToContent = SizeToContent.WidthAndHeight;
        }
    }
}
