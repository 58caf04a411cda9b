using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Channel-view context bar of a plug-in provider (DataContext): layout (grid or list), copy and paste of MainVM.ChannelViewVM.
    /// </summary>
    public partial class ChannelViewContextBarUC : UserControl
    {
        public ChannelViewContextBarUC()
        {
            InitializeComponent();
        }
    }
}
