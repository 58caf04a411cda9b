using System;
using System.Windows;
using CommonUI.Models;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// The channel view in a window of its own, beside the main window. Only one is open at a
    /// time (Instance); while it exists the flow-view canvas ignores mouse input
    /// (CanvasExtension.FindCustomCanvas).
    /// </summary>
    public class FloatingChannelViewWindow : Window
    {
        public static FloatingChannelViewWindow Instance { get; private set; }

        private readonly ChannelViewVM _ViewModel;

        private FloatingChannelViewWindow(ConfigModel configModel)
        {
            _ViewModel = new ChannelViewVM(configModel);
            Title = Properties.Resources.Channel;
            Width = 900;
            Height = 600;
            Owner = Application.Current?.MainWindow;
            Content = new ChannelViewUC { DataContext = _ViewModel };
            Closed += FloatingChannelViewWindow_Closed;
        }

        /// <summary>
        /// Opens the window on the design, or brings the open one to the front.
        /// </summary>
        public static void ShowChannelView(ConfigModel configModel)
        {
            if (Instance != null)
            {
                Instance.Activate();
                return;
            }

            Instance = new FloatingChannelViewWindow(configModel);
            Instance._ViewModel.EnterView();
            Instance.Show();
        }

        private void FloatingChannelViewWindow_Closed(object sender, EventArgs e)
        {
            Closed -= FloatingChannelViewWindow_Closed;
            _ViewModel.ExitView();
            _ViewModel.Dispose();
            Instance = null;
        }
    }
}
