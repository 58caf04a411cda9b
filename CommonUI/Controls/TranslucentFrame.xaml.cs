/*
 * A frame that hands its NavigationService to the shared Navigation helper when constructed and
 * calls Navigation.Reset when unloaded.
 */
using System.Windows;
using CommonUI.Helpers;

namespace CommonUI.Controls
{
    public partial class TranslucentFrame
    {
        public TranslucentFrame()
        {
            InitializeComponent();
            Navigation.Service = NavigationService;
        }

        private void Frame_Unloaded(object sender, RoutedEventArgs e)
        {
            Navigation.Reset();
        }
    }
}
