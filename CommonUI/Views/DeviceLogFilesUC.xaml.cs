/*
 * Code-behind for a view whose constructor only calls InitializeComponent, loading the content
 * declared in the matching XAML; all other behaviour comes from that markup.
 */
using System.Windows;
using System.Windows.Controls;
using C1Logger;
using CommonUI.Helpers;
using CommonUI.Properties;
using CommonUI.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for DeviceLogFilesUC.xaml
    /// </summary>
    public partial class DeviceLogFilesUC : UserControl
    {
        #region Constructor
        public DeviceLogFilesUC()
        {
            InitializeComponent();
        }
        #endregion Constructor
    }
}
