using System.Collections.ObjectModel;
using CommonUI.Interfaces;
using CommonUI.Models;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The wiring report of the Tools tab: each device of the project with its P-Link devices and
    /// the input and output channels wired to each (WiringReportModel, which rebuilds the list
    /// whenever the kernel reports a device, channel or name change).
    /// </summary>
    public class WiringReportVM : ViewModelBase, IViewProvider
    {
        public WiringReportVM()
        {
            Model = new WiringReportModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        private WiringReportModel Model { get; }

        public ObservableCollection<WiringReportParentChildDeviceModel> WireReportObjects => Model.WireReportObjects;

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        public void EnterView()
        {
            RaisePropertyChanged(nameof(WireReportObjects));
        }

        public void ExitView()
        {
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }
    }
}
