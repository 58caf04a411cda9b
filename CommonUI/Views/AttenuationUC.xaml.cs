using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
	/// <summary>
	/// Interaction logic for AttenuationUC.xaml
	/// </summary>
	public partial class AttenuationUC : UserControl
	{
		public AttenuationUC()
		{
			InitializeComponent();
		}
	}
}
