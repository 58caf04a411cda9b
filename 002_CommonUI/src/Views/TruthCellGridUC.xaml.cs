using DmsProtocol_V1;
using System.Windows;
using System.Windows.Controls;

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

	private void Rectangle_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
	}

	/// <summary>
	/// A size change reruns the visibility handler, passing default event args.
	/// </summary>
	private void Rectangle_SizeChanged(object sender, SizeChangedEventArgs e)
	{
		Rectangle_IsVisibleChanged(sender, default);
	}
}
