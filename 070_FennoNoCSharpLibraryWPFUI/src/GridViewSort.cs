/*
 * Sorts a ListView with a GridView when a column header is clicked. A column names the property it
 * sorts by with the attached PropertyName; a list turns it on with AutoSort. ColumnSorted holds
 * the list's stored sort settings for its owner, and every click is handed on through
 * OnClickBackCall.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace FennoNo.CSharp.Library.WPFUI
{
    public static class GridViewSort
    {
        /// <summary>
        /// A static event shared by every list that uses this class. It is raised with the ListView
        /// as sender after each header click that passes the checks in ColumnHeader_Click, whether
        /// or not that click sorted anything.
        /// </summary>
        public static event EventHandler<RoutedEventArgs> OnClickBackCall;

        /// <summary>
        /// Defaults to false. WPF runs OnAutoSortChanged only when the value actually changes, so
        /// setting true twice adds the handler only once.
        /// </summary>
        public static readonly DependencyProperty AutoSortProperty =
            DependencyProperty.RegisterAttached("AutoSort", typeof(bool), typeof(GridViewSort), new PropertyMetadata(false, OnAutoSortChanged));

        /// <summary>
        /// Set on each GridViewColumn, not on the list. Columns without it are not sorted when
        /// clicked.
        /// </summary>
        public static readonly DependencyProperty PropertyNameProperty =
            DependencyProperty.RegisterAttached("PropertyName", typeof(string), typeof(GridViewSort), new PropertyMetadata(null));

        /// <summary>
        /// Defaults to null. Nothing in this class creates the dictionary, so it holds whatever the
        /// owner stores in it.
        /// </summary>
        public static readonly DependencyProperty ColumnSortedProperty =
            DependencyProperty.RegisterAttached("ColumnSorted", typeof(Dictionary<string, object>), typeof(GridViewSort), new PropertyMetadata(null));

        public static bool GetAutoSort(DependencyObject obj) => (bool)obj.GetValue(AutoSortProperty);

        public static void SetAutoSort(DependencyObject obj, bool value) => obj.SetValue(AutoSortProperty, value);

        public static string GetPropertyName(DependencyObject obj) => (string)obj.GetValue(PropertyNameProperty);

        public static void SetPropertyName(DependencyObject obj, string value) => obj.SetValue(PropertyNameProperty, value);

        public static Dictionary<string, object> GetColumnSorted(DependencyObject obj) => (Dictionary<string, object>)obj.GetValue(ColumnSortedProperty);

        public static void SetColumnSorted(DependencyObject obj, Dictionary<string, object> value) => obj.SetValue(ColumnSortedProperty, value);

        private static void OnAutoSortChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ListView listView)
            {
                if ((bool)e.NewValue)
                {
                    // A GridViewColumnHeader is a ButtonBase, so its Click bubbles up to the list.
                    // One handler on the list therefore covers every header.
                    listView.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
                }
                else
                {
                    // A new delegate still removes the earlier one, because delegates to the same
                    // static method compare equal.
                    listView.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
                }
            }
        }

        private static void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Ignores clicks from headers that have no column and clicks that are not from a
            // ListView.
            if (e.OriginalSource is not GridViewColumnHeader { Column: not null } header || sender is not ListView listView)
            {
                return;
            }

            var propertyName = GetPropertyName(header.Column);
            if (!string.IsNullOrEmpty(propertyName))
            {
                var view = listView.Items;
                var direction = ListSortDirection.Ascending;
                // Only the current first sort key is checked. Clicking "Name" sorts it ascending,
                // clicking again sorts descending, and a third click sorts ascending again.
                // Clicking any other column starts that column at ascending.
                if (view.SortDescriptions.Count > 0 && view.SortDescriptions[0].PropertyName == propertyName && view.SortDescriptions[0].Direction == ListSortDirection.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                // Clearing first leaves exactly one sort key, so earlier columns don't act as
                // secondary keys.
                view.SortDescriptions.Clear();
                view.SortDescriptions.Add(new SortDescription(propertyName, direction));
            }

            // Also raised for columns without a PropertyName, after nothing was sorted.
            OnClickBackCall?.Invoke(sender, e);
        }
    }
}
