using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Matrix channel filter (RoutablesViewFilterVM): Apply takes the filter, Cancel drops it.
    /// </summary>
    public partial class ChannelTypesFilterDialog : Window
    {
        public ChannelTypesFilterDialog()
        {
            InitializeComponent();
        }
    }
}
