using CommonUI.Controls;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
	/// <summary>
	/// Interaction logic for AECBlockUC.xaml
	/// </summary>
	public partial class AECBlockUC : UserControl
	{
		public AECBlockUC()
		{
			InitializeComponent();
		}
	}
}
