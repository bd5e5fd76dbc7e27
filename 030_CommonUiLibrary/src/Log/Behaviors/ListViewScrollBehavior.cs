/*
 * Links a ListView's scrolling to a view model implementing IRequestScroll, in both directions.
 * Requests from the data context scroll to an item, to an absolute offset or by a relative amount.
 * Scroll changes inside the list are raised again as the bubbling ScrollChanged routed event,
 * carrying the offset and the scrollable height. All hooks are attached on Loaded, only when the
 * DataContext implements IRequestScroll, and removed on Unloaded.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;


namespace CommonUiLibrary.Log.Behaviors;

public class ListViewScrollBehavior : Behavior<ListView>
{
    /// <summary>
    /// Registered with the behavior as owner, so handlers further up the tree receive
    /// ListViewScrollChangedEventArgs.
    /// </summary>
    public static readonly RoutedEvent ScrollChangedEvent =
        EventManager.RegisterRoutedEvent("ScrollChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ListViewScrollBehavior));

    private ScrollChangedEventHandler _scrollChangedEventHandler;
    /// <summary>
    /// Captured from the first ScrollChanged event rather than on load. Until one arrives, offset
    /// requests do nothing.
    /// </summary>
    private ScrollViewer _scrollViewer;
    private IRequestScroll _dataContext;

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
        if (AssociatedObject.DataContext is IRequestScroll dataContext)
        {
            // Kept in a field so that Unloaded removes the same handler that was added.
            _scrollChangedEventHandler = ScrollViewerOnScrollChanged;
            // ScrollChanged bubbles up from the ScrollViewer inside the template, so the handler
            // sits on the ListView itself.
            AssociatedObject.AddHandler(ScrollViewer.ScrollChangedEvent, _scrollChangedEventHandler);

            _dataContext = dataContext;
            dataContext.RequestScrollToItem += DataContextOnRequestScrollToItem;
            dataContext.RequestScrollToAbsoluteOffset += DataContextOnRequestScrollToAbsoluteOffset;
            dataContext.RequestScrollToRelativeOffset += DataContextOnRequestScrollToRelativeOffset;
        }
    }

    private void AssociatedObjectOnUnloaded(object sender, RoutedEventArgs e)
    {
        if (_dataContext is IRequestScroll dataContext)
        {
            if (_scrollChangedEventHandler != null)
            {
                AssociatedObject.RemoveHandler(ScrollViewer.ScrollChangedEvent, _scrollChangedEventHandler);
            }

            dataContext.RequestScrollToItem -= DataContextOnRequestScrollToItem;
            dataContext.RequestScrollToAbsoluteOffset -= DataContextOnRequestScrollToAbsoluteOffset;
            dataContext.RequestScrollToRelativeOffset -= DataContextOnRequestScrollToRelativeOffset;
            _dataContext = null;
        }
    }

    private void DataContextOnRequestScrollToItem(object sender, object item)
    {
        AssociatedObject.ScrollIntoView(item);
    }

    private void DataContextOnRequestScrollToAbsoluteOffset(object sender, int absoluteOffset)
    {
        _scrollViewer?.ScrollToVerticalOffset(absoluteOffset);
    }

    private void DataContextOnRequestScrollToRelativeOffset(object sender, int relativeOffset)
    {
        // Adds to the current offset: from 100, a relative offset of -30 scrolls to 70.
        _scrollViewer?.ScrollToVerticalOffset(_scrollViewer.VerticalOffset + relativeOffset);
    }

    void ScrollViewerOnScrollChanged(object sender, ScrollChangedEventArgs e)
    {
        // Whichever ScrollViewer last raised ScrollChanged inside the list becomes the target of
        // later offset requests.
        _scrollViewer = (ScrollViewer)e.OriginalSource;
        // Listeners can compare VerticalOffset with ScrollableHeight, which are equal when the
        // list is scrolled to the bottom.
        AssociatedObject.RaiseEvent(new ListViewScrollChangedEventArgs(ScrollChangedEvent, this, e.VerticalOffset, _scrollViewer.ScrollableHeight));
    }
}

public class ListViewScrollChangedEventArgs : RoutedEventArgs // An event args to hold scroll related data
{
    public ListViewScrollChangedEventArgs(RoutedEvent routedEvent, object source, double verticalOffset, double scrollableHeight) : base(routedEvent, source)
    {
        VerticalOffset = verticalOffset;
        ScrollableHeight = scrollableHeight;
    }

    public double VerticalOffset { get; }
    public double ScrollableHeight { get; }
}
