using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
	/// <summary>
	/// Interaction logic for AgcUC.xaml
	/// </summary>
	public partial class AgcUC : UserControl
	{
		public AgcUC()
		{
			InitializeComponent();
		}
	}
}
