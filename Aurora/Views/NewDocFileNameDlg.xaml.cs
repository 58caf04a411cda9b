/*
 * Code-behind for the new document file name window; it only loads its XAML.
 */
using System.Windows;

namespace Aurora.Views
{
    public partial class NewDocFileNameDlg : Window
    {
        public NewDocFileNameDlg()
        {
            InitializeComponent();
        }
    }
}
