/*
 * Dialog whose handler moves the cell grid's scroll bars past the grid's first row and column on
 * each scroll change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace CommonUI.Views;

/// <summary>
/// Interaction logic for TruthTableDlg.xaml
/// </summary>
public partial class TruthTableDlg : Window
{
	#region Constructor

	public TruthTableDlg()
	{
		InitializeComponent();
	}
	#endregion

	private void cellGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
	{
		// Only a TruthCellGridUC sender is handled, since its CellGrid supplies the scroll owner
		// and header sizes.
		if (sender is TruthCellGridUC grid)
		{
			// Find Vertical and Horizontal ScrollBars
			var scrollBarV = grid.CellGrid.ScrollOwner.Template.FindName("PART_VerticalScrollBar", grid.CellGrid.ScrollOwner) as ScrollBar;
			var scrollBarH = grid.CellGrid.ScrollOwner.Template.FindName("PART_HorizontalScrollBar", grid.CellGrid.ScrollOwner) as ScrollBar;


			// Only visible bars get a margin: with FirstRowHeight 30, the vertical bar gets a 15
			// left inset and starts 30 down, below the first row.
			if (scrollBarV.Visibility == Visibility.Visible)
				scrollBarV.Margin = new Thickness(15, grid.CellGrid.FirstRowHeight, 0, 0);

			if (scrollBarH.Visibility == Visibility.Visible)
				scrollBarH.Margin = new Thickness(grid.CellGrid.FirstColumnWidth, 0, 0, 0);

		}
	}
}
