using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
	/// <summary>
	/// Interaction logic for StackTimeUC.xaml
	/// </summary>
	public partial class StackTimeUC : UserControl
	{
		public StackTimeUC()
		{
			InitializeComponent();
		}
	}
}
