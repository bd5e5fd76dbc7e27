/*
 * Lets the last column of a ListView's grid take the width the other columns leave.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CommonUiLibrary.Extensions;

public static class ListViewExtensions
{
    public static void UpdateColumnsWidth(this ListView listView)
    {
        if (listView.View is not GridView gridView || gridView.Columns.Count == 0)
        {
            return;
        }

        var available = listView.ActualWidth - SystemParameters.VerticalScrollBarWidth - 10;
        var last = gridView.Columns.Last();
        var others = gridView.Columns.Take(gridView.Columns.Count - 1).Sum(c => double.IsNaN(c.Width) ? c.ActualWidth : c.Width);
        last.Width = Math.Max(available - others, 0);
    }
}
