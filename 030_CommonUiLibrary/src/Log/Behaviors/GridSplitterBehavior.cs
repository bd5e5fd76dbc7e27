/*
 * Collapses and restores the lower pane of a Grid when its data context reports a change in
 * details visibility. The grid needs at least three rows: row 1 holds the splitter and row 2 the
 * details. The handler subscribes on Loaded, only if the DataContext then implements
 * IDetailsVisibilityChanged, and Unloaded removes the subscription.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace CommonUiLibrary.Log.Behaviors;

public class GridSplitterBehavior : Behavior<Grid>
{
    private double MinHeight = 120;
    /// <summary>
    /// Height restored the first time details are shown. After that it holds the height the pane
    /// had when it was last hidden.
    /// </summary>
    private GridLength _lastGridLength = new(275);
    private IDetailsVisibilityChanged _dataContext;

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
        if (AssociatedObject.DataContext is IDetailsVisibilityChanged dataContext)
        {
            AssociatedObject.RowDefinitions[1].Height = new GridLength(0);
            AssociatedObject.RowDefinitions[2].Height = new GridLength(0);
            // MinHeight must drop to 0 as well, because WPF lets MinHeight win over Height and
            // would keep the row at 120 pixels.
            AssociatedObject.RowDefinitions[2].MinHeight = 0;
            _dataContext = dataContext;
            dataContext.DetailsVisibilityChanged += DataContextOnDetailsVisibilityChanged;
        }
    }

    private void AssociatedObjectOnUnloaded(object sender, RoutedEventArgs e)
    {
        if (_dataContext is IDetailsVisibilityChanged dataContext)
        {
            dataContext.DetailsVisibilityChanged -= DataContextOnDetailsVisibilityChanged;
            _dataContext = null;
        }
    }

    private void DataContextOnDetailsVisibilityChanged(object sender, bool detailsVisible)
    {
        if (detailsVisible)
        {
            AssociatedObject.RowDefinitions[1].Height = new GridLength(5);
            AssociatedObject.RowDefinitions[2].Height = _lastGridLength;
            AssociatedObject.RowDefinitions[2].MinHeight = MinHeight;
        }
        else
        {
            // Saved before collapsing, so a size the user set by dragging the splitter returns on
            // the next show.
            _lastGridLength = AssociatedObject.RowDefinitions[2].Height;
            AssociatedObject.RowDefinitions[1].Height = new GridLength(0);
            AssociatedObject.RowDefinitions[2].Height = new GridLength(0);
            AssociatedObject.RowDefinitions[2].MinHeight = 0;
        }
    }
}
