/*
 * Code-behind for the file download view; it only loads the XAML, so any behavior comes from
 * markup and bindings.
 */
using System.Windows;
using System.Windows.Controls;
using Aurora.Helpers;
using BusinessModels;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.ViewModels;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for FileDownloadUC.xaml
    /// </summary>
    public partial class FileDownloadUC : UserControl
    {
        public FileDownloadUC()
        {
            InitializeComponent();
        }
    }
}
