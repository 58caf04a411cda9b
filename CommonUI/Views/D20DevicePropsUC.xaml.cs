/*
 * Code-behind for a device properties user control; its constructor only loads the XAML layout.
 */
using CommonUI.Controls;
using CommonUI.ViewModels;
using System.Windows;
using System.Windows.Controls;

using CommonUI.Views;


namespace CommonUI.Views
{
	/// <summary>
	/// Interaction logic for D20DevicePropsUC.xaml
	/// </summary>
	public partial class D20DevicePropsUC : UserControl
    {
		public D20DevicePropsUC()
		{
			InitializeComponent();
		}
	}
}
