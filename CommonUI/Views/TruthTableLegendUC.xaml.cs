using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
	/// <summary>
	/// Interaction logic for TruthTableLegendUC1.xaml
	/// </summary>
	public partial class TruthTableLegendUC : UserControl
	{
		public TruthTableLegendUC()
		{
			InitializeComponent();
		}
	}
}
