using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;
using Microsoft.Win32;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// RF scan of a D20 receiver (RFScanDlg): starts, stops and clears the scan of Model, saves a
    /// scan to a file and recalls one, marks channels and selects the channel shown in detail.
    /// </summary>
    public class RFScanVM : ViewModelBase
    {
        private const string ScanFileFilter = "RF scan (*.xml)|*.xml";

        private ICommand _startScanCommand;
        private ICommand _stopScanCommand;
        private ICommand _clearScanCommand;
        private ICommand _saveScanCommand;
        private ICommand _recallScanCommand;
        private ICommand _markCommand;
        private ICommand _selectChannelCommand;

        public RFScanVM(RFScanModel model)
        {
            Model = model;
        }

        public RFScanModel Model { get; private set; }

        public ICommand StartScanCommand => _startScanCommand ??= new RelayCommand(_ => Model.StartScan(), _ => !Model.IsScanning);

        public ICommand StopScanCommand => _stopScanCommand ??= new RelayCommand(_ => Model.StopScan(), _ => Model.IsScanning);

        public ICommand ClearScanCommand => _clearScanCommand ??= new RelayCommand(_ => Model.ClearScan());

        public ICommand SaveScanCommand => _saveScanCommand ??= new RelayCommand(_ =>
        {
            var dialog = new SaveFileDialog { DefaultExt = ".xml", Filter = ScanFileFilter };
            if (dialog.ShowDialog() == true)
            {
                Model.SaveJob(dialog.FileName);
            }
        });

        /// <summary>
        /// A scan taken in the other (narrow or wide) mode is not loaded; the user is told so.
        /// </summary>
        public ICommand RecallScanCommand => _recallScanCommand ??= new RelayCommand(_ =>
        {
            var dialog = new OpenFileDialog { DefaultExt = ".xml", Filter = ScanFileFilter };
            if (dialog.ShowDialog() == true)
            {
                var result = Model.RecallScan(dialog.FileName);
                if (result == Enumerations.EScanLoadResult.NarrowOnWide)
                {
                    C1MessageBox.Show(Properties.Resources.Narrow, Properties.Resources.Warning, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (result == Enumerations.EScanLoadResult.WideOnNarrow)
                {
                    C1MessageBox.Show(Properties.Resources.Wide, Properties.Resources.Warning, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        });

        /// <summary>
        /// Parameter: the marker number (int).
        /// </summary>
        public ICommand MarkCommand => _markCommand ??= new RelayCommand(param =>
        {
            if (param is int number)
            {
                Model.Mark(number);
            }
        });

        /// <summary>
        /// Parameter: the RFDataModel of the channel.
        /// </summary>
        public ICommand SelectChannelCommand => _selectChannelCommand ??= new RelayCommand(param =>
        {
            if (param is RFDataModel channel)
            {
                Model.SelectChannel(channel);
            }
        });

        protected override void Dispose(bool disposing)
        {
            if (disposing && Model != null)
            {
                Model.Dispose();
                Model = null;
            }

            base.Dispose(disposing);
        }
    }
}
