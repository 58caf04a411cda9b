using CommonUI.Controls;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
	/// <summary>
	/// Interaction logic for AnalogIOUC.xaml
	/// </summary>
	public partial class AnalogIOUC : UserControl
	{
		public AnalogIOUC()
		{
			InitializeComponent();
		}
	}
}
