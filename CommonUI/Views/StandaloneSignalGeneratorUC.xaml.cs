using System;
using System.Windows;
using System.Windows.Controls;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.Views
{
    /// <summary>
    /// Properties of a stand-alone signal generator (StandaloneSignalGeneratorVM as DataContext).
    /// </summary>
    public partial class StandaloneSignalGeneratorUC : UserControl
    {
        public StandaloneSignalGeneratorUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the generator's properties in a modal dialog over the main window; the view
        /// model is disposed when the dialog closes.
        /// </summary>
        public static void ShowDialog(CSignalGenerator signalGenerator)
        {
            if (signalGenerator == null)
            {
                return;
            }

            var vm = new StandaloneSignalGeneratorVM();
            vm.SetDataModelObject(signalGenerator);
            var dialog = new PropertyDialog { Title = signalGenerator.Name };
            dialog.presenter.Content = new StandaloneSignalGeneratorUC { DataContext = vm };
            if (Application.Current?.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                dialog.Owner = Application.Current.MainWindow;
            }
            dialog.Closed += (s, e) => vm.Dispose();
            dialog.ShowDialog();
        }
    }
}
