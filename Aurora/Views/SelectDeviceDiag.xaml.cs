/*
 * Code-behind for the select device window; its constructor only loads the XAML-defined layout.
 */
using System.Windows;

namespace Aurora.Views
{
    /// <summary>
    /// Logic for SelectDeviceDiag.xaml
    /// </summary>
    public partial class SelectDeviceDiag : Window
    {
        public SelectDeviceDiag()
        {
            this.InitializeComponent();
        }
    }
}
