/*
 * Enumerates all descendants of a visual that are of a given type by walking the visual tree
 * recursively.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace CommonUiLibrary.Tools
{
    public static class UserInterfaceTools
    {
        /// <summary>
        /// The walk is depth-first and lazy: each child is yielded before its own descendants, and
        /// the search continues below a match, so nested matches are returned too.
        /// </summary>
        public static IEnumerable<T> GetVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            var count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                if (child is T tChild)
                {
                    yield return (T)tChild;
                }

                foreach (var childOfChild in GetVisualChildren<T>(child))
                {
                    yield return childOfChild;
                }
            }
        }
    }
}
