using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Controls
{
	/// <summary>
	/// A grid built from a flat list of items: one row per distinct row key (rowSelector), one
	/// column per distinct column key (columnSelector), in the order the keys first appear. The
	/// first row holds the column keys (DynamicGridHeader), the first column the row keys
	/// (DynamicGridRow), and each cell the content contentSelector gives for the items of that
	/// row and column (DynamicGridDataItem); data templates for those types draw them. The grid
	/// sits in a ScrollViewer (ScrollOwner) and is rebuilt when ItemsSource or its collection
	/// changes.
	/// </summary>
	public class DynamicGridControl<TItem, TRow, TColumn> : ContentControl
	{
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable),
			typeof(DynamicGridControl<TItem, TRow, TColumn>), new FrameworkPropertyMetadata(null, OnItemsSourceChanged));

		private readonly Func<TItem, TRow> _rowSelector;
		private readonly Func<TItem, TColumn> _columnSelector;
		private readonly Func<IEnumerable<TItem>, object> _contentSelector;
		private readonly Grid _grid = new Grid();

		protected DynamicGridControl(Func<TItem, TRow> rowSelector, Func<TItem, TColumn> columnSelector, Func<IEnumerable<TItem>, object> contentSelector)
		{
			_rowSelector = rowSelector;
			_columnSelector = columnSelector;
			_contentSelector = contentSelector;
			ScrollOwner = new ScrollViewer
			{
				HorizontalScrollBarVisibility = ScrollBarVisibility.Auto,
				VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
				Content = _grid
			};
			Content = ScrollOwner;
		}

		public ScrollViewer ScrollOwner { get; }

		public IEnumerable ItemsSource
		{
			get => (IEnumerable)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		/// <summary>Height of the header row as laid out; 0 before the first layout.</summary>
		public double FirstRowHeight => _grid.RowDefinitions.Count > 0 ? _grid.RowDefinitions[0].ActualHeight : 0d;

		/// <summary>Width of the row-key column as laid out; 0 before the first layout.</summary>
		public double FirstColumnWidth => _grid.ColumnDefinitions.Count > 0 ? _grid.ColumnDefinitions[0].ActualWidth : 0d;

		private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var control = (DynamicGridControl<TItem, TRow, TColumn>)d;
			if (e.OldValue is INotifyCollectionChanged oldCollection)
			{
				oldCollection.CollectionChanged -= control.ItemsSource_CollectionChanged;
			}
			if (e.NewValue is INotifyCollectionChanged newCollection)
			{
				newCollection.CollectionChanged += control.ItemsSource_CollectionChanged;
			}
			control.Rebuild();
		}

		private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			Rebuild();
		}

		/// <summary>Lays the grid out again from the current items.</summary>
		public void Rebuild()
		{
			_grid.Children.Clear();
			_grid.RowDefinitions.Clear();
			_grid.ColumnDefinitions.Clear();

			List<TItem> items = ItemsSource?.OfType<TItem>().ToList() ?? new List<TItem>();
			List<TRow> rows = items.Select(_rowSelector).Distinct().ToList();
			List<TColumn> columns = items.Select(_columnSelector).Distinct().ToList();

			_grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			_grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			foreach (var unused in rows)
			{
				_grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			}
			foreach (var unused in columns)
			{
				_grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			}

			for (int c = 0; c < columns.Count; c++)
			{
				AddCell(0, c + 1, new DynamicGridHeader(0, c + 1, columns[c]));
			}
			for (int r = 0; r < rows.Count; r++)
			{
				AddCell(r + 1, 0, new DynamicGridRow(r + 1) { Content = rows[r] });
				for (int c = 0; c < columns.Count; c++)
				{
					TRow row = rows[r];
					TColumn column = columns[c];
					List<TItem> cellItems = items.Where(i => Equals(_rowSelector(i), row) && Equals(_columnSelector(i), column)).ToList();
					AddCell(r + 1, c + 1, new DynamicGridDataItem(r + 1, c + 1, _contentSelector(cellItems)));
				}
			}
		}

		private void AddCell(int row, int column, DynamicGridItem item)
		{
			var presenter = new ContentPresenter { Content = item };
			Grid.SetRow(presenter, row);
			Grid.SetColumn(presenter, column);
			_grid.Children.Add(presenter);
		}
	}
}
