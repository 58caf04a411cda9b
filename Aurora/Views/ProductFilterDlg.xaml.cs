/*
 * Code-behind for the product filter window; it only loads its XAML.
 */
using System.Windows;

namespace Aurora.Views
{
    public partial class ProductFilterDlg : Window
    {
        public ProductFilterDlg()
        {
            this.InitializeComponent();
        }
    }
}
