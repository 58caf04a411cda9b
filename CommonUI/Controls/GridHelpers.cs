/*
 * Attached properties that rebuild a Grid's row and column definitions from counts. Setting
 * RowCount, ColumnCount or ItemHeight on a Grid clears the matching definitions and adds one
 * star-sized row or column per count. The first is weighted by FirstRowHeight or FirstColumnWidth,
 * and the rest by ItemHeight plus 1.5. FirstRowHeight and FirstColumnWidth have no change
 * callback, so they take effect only at the next rebuild that one of the other three triggers; set
 * them first.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Controls
{
    public static class GridHelpers
    {
        /// <summary>
        /// A default of -1 means unset, and the handlers skip rebuilding while a count is negative.
        /// </summary>
        public static readonly DependencyProperty RowCountProperty = DependencyProperty.RegisterAttached("RowCount",
              typeof(int), typeof(GridHelpers), new PropertyMetadata(-1, RowCountChangedHandler));

        public static readonly DependencyProperty ColumnCountProperty = DependencyProperty.RegisterAttached("ColumnCount",
              typeof(int), typeof(GridHelpers), new PropertyMetadata(-1, ColumnCountChangedHandler));

        /// <summary>
        /// Registered without metadata, so it defaults to 0 and an unset first column gets a 0*
        /// weight and no star space.
        /// </summary>
        public static DependencyProperty FirstColumnWidthProperty = DependencyProperty.RegisterAttached("FirstColumnWidth",
              typeof(double), typeof(GridHelpers));

        /// <summary>
        /// Also defaults to 0, giving an unset first row a 0* weight.
        /// </summary>
        public static readonly DependencyProperty FirstRowHeightProperty = DependencyProperty.RegisterAttached("FirstRowHeight",
            typeof(double), typeof(GridHelpers));

        /// <summary>
        /// Default -1. A change rebuilds both rows and columns, because this one value weights
        /// both.
        /// </summary>
        public static DependencyProperty ItemHeightProperty = DependencyProperty.RegisterAttached("ItemHeight",
              typeof(double), typeof(GridHelpers), new PropertyMetadata(-1D, ItemDimensionChanged));

        public static void SetFirstColumnWidth(DependencyObject obj, double value)
        {
            obj.SetValue(FirstColumnWidthProperty, value);
        }

        public static double GetFirstColumnWidth(DependencyObject obj)
        {
            return (double)obj.GetValue(FirstColumnWidthProperty);
        }

        public static void SetFirstRowHeight(DependencyObject obj, double value)
        {
            obj.SetValue(FirstRowHeightProperty, value);
        }

        public static double GetFirstRowHeight(DependencyObject obj)
        {
            return (double)obj.GetValue(FirstRowHeightProperty);
        }

        public static int GetRowCount(DependencyObject obj)
        {
            return (int)obj.GetValue(RowCountProperty);
        }

        public static void SetRowCount(DependencyObject obj, int value)
        {
            obj.SetValue(RowCountProperty, value);
        }

        public static int GetColumnCount(DependencyObject obj)
        {
            return (int)obj.GetValue(ColumnCountProperty);
        }

        public static void SetColumnCount(DependencyObject obj, int value)
        {
            obj.SetValue(ColumnCountProperty, value);
        }

        public static void SetItemHeight(DependencyObject obj, double value)
        {
            obj.SetValue(ItemHeightProperty, value);
        }

        public static double GetItemHeigth(DependencyObject obj)
        {
            return (double)obj.GetValue(ItemHeightProperty);
        }

        /// <summary>
        /// NewValue here is a double, which the handlers' negative-double test covers, so a
        /// negative ItemHeight leaves the grid as it is.
        /// </summary>
        public static void ItemDimensionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            RowCountChangedHandler(obj, e);
            ColumnCountChangedHandler(obj, e);
        }

        public static void RowCountChangedHandler(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Skips targets that are not a Grid and negative new values; the int test covers count
            // changes and the double test covers ItemHeight changes.
            if (obj is not Grid || e.NewValue is int && (int)e.NewValue < 0 || e.NewValue is double && (double)e.NewValue < 0)
            {
                return;
            }

            Grid grid = (Grid)obj;
            // Also stops while RowCount itself is still negative, for example when ItemHeight is
            // set before any RowCount.
            if (GetOptiomalRowCount(grid) < 0)
            {
                return;
            }

            // Clearing replaces any row definitions declared in markup.
            grid.RowDefinitions.Clear();

            // Example: RowCount 3, FirstRowHeight 2 and ItemHeight 20 give rows of 2*, 21.5* and
            // 21.5*; with ItemHeight still at -1, the later rows get 0.5*. Star values are
            // proportional shares, not pixels.
            double itemHeigth = GetItemHeigth(obj) + 1.5;
            double optimalRowCount = GetOptiomalRowCount(grid);

            for (int i = 0; i < optimalRowCount; i++)
            {
                if (i == 0)
                {
                    grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(GetFirstRowHeight(obj), GridUnitType.Star) });
                }
                else
                {
                    grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(itemHeigth, GridUnitType.Star) });
                }
            }
        }

        public static void ColumnCountChangedHandler(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is not Grid || e.NewValue is int && (int)e.NewValue < 0 || e.NewValue is double && (double)e.NewValue < 0)
            {
                return;
            }

            Grid grid = (Grid)obj;
            if (GetOptimalColumnCount(grid) < 0)
            {
                return;
            }

            grid.ColumnDefinitions.Clear();

            // Column widths also come from ItemHeight plus 1.5; there is no separate item width.
            double itemHeigth = GetItemHeigth(obj) + 1.5;
            double optimalColumnCount = GetOptimalColumnCount(grid);

            for (int i = 0; i < optimalColumnCount; i++)
            {
                if (i == 0)
                {
                    grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(GetFirstColumnWidth(obj), GridUnitType.Star) });
                }
                else
                {
                    grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(itemHeigth, GridUnitType.Star) });
                }
            }
        }

        /// <summary>
        /// Both helpers return the attached count as a double, which serves as the loop bound.
        /// </summary>
        static double GetOptimalColumnCount(Grid grid)
        {
            return GetColumnCount(grid);
        }

        static double GetOptiomalRowCount(Grid grid)
        {
            return GetRowCount(grid);
        }
    }
}
