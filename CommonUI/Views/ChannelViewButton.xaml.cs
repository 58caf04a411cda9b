using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Context-bar button of the plug-ins' MainVM (DataContext): opens the channel view through ChannelViewLanuchCommand.
    /// </summary>
    public partial class ChannelViewButton : UserControl
    {
        public ChannelViewButton()
        {
            InitializeComponent();
        }
    }
}
