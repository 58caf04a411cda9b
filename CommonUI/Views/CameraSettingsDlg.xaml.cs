/*
 * Window code-behind whose constructor only loads the layout and bindings declared in its XAML.
 */
using CommonUI.Controls;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
	/// <summary>
	/// CameraSettingsDlg.xaml 的互動邏輯
	/// </summary>
	public partial class CameraSettingsDlg : Window
    {
		public CameraSettingsDlg()
		{
			InitializeComponent();
		}

		private void editChannelBox_Loaded(object sender, RoutedEventArgs e)
		{
		}
    }
}
