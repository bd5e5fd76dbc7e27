/*
 * Highlights regex matches in a ListView's item text when its data context raises
 * RequestHighlight. The handler walks the visual tree from the ListView and, for each
 * ListViewItem, rebuilds every TextBlock below it into plain and yellow Runs. Selected items are
 * rebuilt without highlights. Each TextBlock's Tag records whether highlighting was last applied,
 * and _lastRegex keeps the previous pattern so that blocks with no change can be skipped.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Microsoft.Xaml.Behaviors;
using System.Text.RegularExpressions;


namespace CommonUiLibrary.Log.Behaviors;

public class ListViewHighlightBehavior : Behavior<ListView>
{
    private IRequestHighlight _dataContext;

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
        if (AssociatedObject.DataContext is IRequestHighlight dataContext)
        {
            _dataContext = dataContext;
            dataContext.RequestHighlight += DataContextOnRequestHighlight;
        }
    }

    private void AssociatedObjectOnUnloaded(object sender, RoutedEventArgs e)
    {
        if (_dataContext is IRequestHighlight dataContext)
        {
            dataContext.RequestHighlight -= DataContextOnRequestHighlight;
            _dataContext = null;
        }
    }

    /// <summary>
    /// Set only after a walk finishes, so during a walk it still holds the previous request's
    /// pattern.
    /// </summary>
    private Regex _lastRegex;

    void DataContextOnRequestHighlight(object sender, Regex regex)
    {
        FindListViewItem(AssociatedObject, regex);
        _lastRegex = regex;
    }

    void FindListViewItem(DependencyObject obj, Regex regex)
    {
        for (var i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
        {
            if (obj is ListViewItem item)
            {
                // Selected items pass false, which rewrites their text with no yellow Runs.
                HighlightText(item, regex, !item.IsSelected);
            }

            FindListViewItem(VisualTreeHelper.GetChild(obj, i), regex);
        }
    }

    void HighlightText(object itx, Regex regex, bool isHighlightingMatches)
    {
        if (itx == null)
            return;

        if (itx is TextBlock textBlock)
        {
            //retrieve the previous value of IsHighlighted
            var oldValue = (bool?)textBlock.Tag;
            // Skips a block already highlighted with the same pattern and options as the previous
            // request. A null Tag counts as not highlighted.
            if (oldValue == true && isHighlightingMatches && _lastRegex != null
                && _lastRegex.ToString() == regex.ToString() && _lastRegex.Options == regex.Options)
                return;

            textBlock.Tag = isHighlightingMatches;

            //split the string on the search term
            var segments = regex.Split(textBlock.Text);

            textBlock.Inlines.Clear();
            foreach (var segment in segments)
            {
                //check it for match
                if (regex.Match(segment).Success && isHighlightingMatches)
                {
                    //add a highlighted Run
                    var run = new Run(segment) { Background = Brushes.Yellow };
                    textBlock.Inlines.Add(run);
                }
                else
                {
                    //else just add the normal text
                    textBlock.Inlines.Add(segment);
                }
            }
        }
        else
        {
            // Any other element is searched through its visual children until TextBlocks are
            // reached.
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(itx as DependencyObject); i++)
            {
                HighlightText(VisualTreeHelper.GetChild(itx as DependencyObject, i), regex, isHighlightingMatches);
            }
        }
    }
}
