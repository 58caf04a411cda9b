using DmsProtocol_V1;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Interfaces;
using CommonUI.ViewModels;

namespace CommonUI.Views;
/// <summary>
/// Interaction logic for TruthCellGridUC.xaml
/// </summary>
public partial class TruthCellGridUC : UserControl
{
	#region Constructor
	public TruthCellGridUC()
	{
		InitializeComponent();
	}
	#endregion

	/// <summary>
	/// Takes keyboard focus on load so key input reaches this control.
	/// </summary>
	private void This_Loaded(object sender, RoutedEventArgs e)
	{
		(sender as FrameworkElement)?.Focus();
	}

	/// <summary>
	/// A click on a cell hands it to the truth table's view port as the selection, which sets or
	/// toggles its state (as the matrix view's cell click does).
	/// </summary>
	private void Cell_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
	{
		if (DataContext is TruthMatrixVM matrixVM && (sender as FrameworkElement)?.DataContext is TruthConfigVM cell)
		{
			matrixVM.ViewPortVM.SelectedCells = new List<IContent> { cell };
		}
	}

	/// <summary>
	/// A camera's column header keeps, in its Tag, the CameraHeader its clear menu hands to the
	/// matrix: the camera's name and the header's width and place in the grid.
	/// </summary>
	private void Rectangle_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		if (sender is FrameworkElement rectangle && rectangle.IsVisible && rectangle.DataContext is CameraVM camera)
		{
			if (rectangle.Tag is not CameraHeader header)
			{
				rectangle.Tag = header = new CameraHeader(camera.Name, rectangle.ActualWidth);
			}
			var position = rectangle.TranslatePoint(new Point(), CellGrid);
			header.CameraName = camera.Name;
			header.TotalColumnWidth = rectangle.ActualWidth;
			header.Left = position.X;
			header.Top = position.Y;
		}
	}

	/// <summary>
	/// "Clear all" on a camera's header runs the matrix's clear command for that camera.
	/// </summary>
	private void ClearTruthTable_Click(object sender, RoutedEventArgs e)
	{
		if (DataContext is TruthMatrixVM matrixVM && (sender as FrameworkElement)?.DataContext is CameraHeader camera)
		{
			matrixVM.ClearCommand.Execute(camera);
		}
	}

	/// <summary>
	/// A size change reruns the visibility handler, passing default event args.
	/// </summary>
	private void Rectangle_SizeChanged(object sender, SizeChangedEventArgs e)
	{
		Rectangle_IsVisibleChanged(sender, default);
	}
}
