using System;
using System.Windows;
using System.Windows.Controls;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Dimming panel over the flow-view canvas (DataContext: the CanvasVM). Load, unload and
    /// layout changes go to the CanvasVM's HoverDimmingUC_* commands.
    /// </summary>
    public partial class HoverDimmingUC : UserControl
    {
        public HoverDimmingUC()
        {
            InitializeComponent();
        }

        private void HoverDimming_Loaded(object sender, RoutedEventArgs e)
        {
            (DataContext as CanvasVM)?.HoverDimmingUC_OnLoadedCommand.Execute(this);
        }

        private void HoverDimming_Unloaded(object sender, RoutedEventArgs e)
        {
            (DataContext as CanvasVM)?.HoverDimmingUC_UnLoadedCommand.Execute(this);
        }

        private void HoverDimming_LayoutUpdated(object sender, EventArgs e)
        {
            (DataContext as CanvasVM)?.HoverDimmingUC_OnLayoutUpdatedCommand.Execute(this);
        }
    }
}
