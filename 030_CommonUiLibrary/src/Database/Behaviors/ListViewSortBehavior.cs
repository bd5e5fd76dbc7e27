/*
 * On Loaded, rebuilds the view's sort from a dictionary stored in the GridViewSort.ColumnSorted
 * attached property and then fits the columns. Every resize refits the column widths. Wheel
 * scrolling is passed to the parent unless the list itself shows a vertical scrollbar. The
 * handlers added in OnAttached are removed again in OnDetaching.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;
using FennoNo.CSharp.Library.WPFUI;
using CommonUiLibrary.Extensions;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;

namespace CommonUiLibrary.Database.Behaviors
{
    /// <summary>
    /// This behavior sorts a ListView by its stored sort column on load, keeps its column widths updated and handles mouse wheel scroll.
    /// </summary>
    public class ListViewSortBehavior : Behavior<ListView>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += AssociatedObjectOnLoaded;
            AssociatedObject.SizeChanged += AssociatedObjectOnSizeChanged;
            AssociatedObject.PreviewMouseWheel += AssociatedObjectOnPreviewMouseWheel;

        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.Loaded -= AssociatedObjectOnLoaded;
            AssociatedObject.SizeChanged -= AssociatedObjectOnSizeChanged;
            AssociatedObject.PreviewMouseWheel -= AssociatedObjectOnPreviewMouseWheel;
        }
		
        private void AssociatedObjectOnLoaded(object sender, RoutedEventArgs e)
        {
            // With no ItemsSource the default view is null, so sorting is skipped, but the column
            // widths are still updated.
            var view = (CollectionView)CollectionViewSource.GetDefaultView(AssociatedObject.ItemsSource);
            if (view != null)
            {
                view.SortDescriptions.Clear();

                var headers = UserInterfaceTools.GetVisualChildren<GridViewColumnHeader>(AssociatedObject).ToList();
                // The attached value must be a Dictionary that contains both keys used below, or
                // the cast or the lookup throws.
                var gridSort = (Dictionary<string, object>)AssociatedObject.GetValue(GridViewSort.ColumnSortedProperty);
                // The header is found by comparing its column header text with the stored column
                // name. With no match, no sort is added and no click is raised.
                GridViewColumnHeader header = headers.Find(h => h.Column?.Header.ToString() == (string)gridSort["RestoreDatabaseSortcolumn"]);
                if (header != null)
                {
                    // The stored direction is inverted: Descending adds Ascending and any other
                    // value adds Descending. A ButtonBase Click is then raised on the list with
                    // the header as its source.
                    view.SortDescriptions.Add(new SortDescription(
                        GridViewSort.GetPropertyName(header.Column), (ListSortDirection)gridSort["RestoreFileGridSortDirection"] == ListSortDirection.Descending ? ListSortDirection.Ascending : ListSortDirection.Descending));
                    AssociatedObject.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent, header));
                }
            }
            AssociatedObject.UpdateColumnsWidth();
        }

        private void AssociatedObjectOnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            AssociatedObject.UpdateColumnsWidth();
        }

        private void AssociatedObjectOnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var setEvent = true;

            // Only a ListView sender is checked for its own scrollbar; any other sender goes
            // straight to forwarding.
            if (!(sender is ScrollViewer) && sender is ListView)
            {
                //This way, we get a reference to the ListView's internal ScrollViewer
                var scrollHost = sender.GetType()
                    .GetProperties(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    .SingleOrDefault(p => p.Name.Equals("ScrollHost"))?.GetValue(sender, null) as ScrollViewer;

                //Check if the vertical scrollbar is visible, if so do not remove the scroll.
                if (scrollHost != null)
                {
                    // A visible scrollbar means the list can scroll, so the wheel stays with it.
                    // If ScrollHost is not found, the wheel is forwarded.
                    if (scrollHost.ComputedVerticalScrollBarVisibility.Equals(Visibility.Visible))
                    {
                        setEvent = false;
                    }
                }
            }

            if (setEvent)
            {
                // A new MouseWheelEvent is built because the incoming event is the preview one. It
                // is raised on the logical parent, and nothing is raised when that parent is not a
                // UIElement.
                var parentWheelEvent = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta)
                {
                    RoutedEvent = UIElement.MouseWheelEvent
                };

                if (sender is Control control && control.Parent is UIElement parent)
                {
                    parent.RaiseEvent(parentWheelEvent);
                }
            }
        }
    }
}
