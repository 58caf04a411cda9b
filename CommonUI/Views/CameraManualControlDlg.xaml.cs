/*
 * Window code-behind that only loads its XAML-defined content through InitializeComponent in the
 * constructor.
 */
using CommonUI.Controls;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
	/// <summary>
	/// CameraManualControlDlg.xaml 的互動邏輯
	/// </summary>
	public partial class CameraManualControlDlg : Window
    {
		public CameraManualControlDlg()
		{
			InitializeComponent();
		}
    }
}
