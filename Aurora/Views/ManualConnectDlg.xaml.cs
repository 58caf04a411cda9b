/*
 * Code-behind for the manual connect window; it only loads its XAML.
 */
using System.Windows;

namespace Aurora.Views
{

    public partial class ManualConnectDlg : Window
    {
        public ManualConnectDlg()
        {
            this.InitializeComponent();
        }
    }
}
