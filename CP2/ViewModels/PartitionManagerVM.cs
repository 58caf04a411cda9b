using System.Collections.ObjectModel;
using System.ComponentModel;
using CommonUI.Interfaces;
using CommonUI.Models;
using ViewModelSupport;

namespace CP2.ViewModels
{
    /// <summary>
    /// The flow view's context-bar picker (PartitionManagerContextBarUC): the available subrooms
    /// and the presets of the selected one, from PartitionManagerModel. Picking a subroom or a
    /// preset makes it the active one through the model's commands.
    /// </summary>
    public class PartitionManagerVM : ViewModelBase
    {
        public PartitionManagerVM(IViewProvider provider, ConfigModel configModel)
        {
            Model = new PartitionManagerModel(provider, configModel);
            Model.PropertyChanged += Model_PropertyChanged;
        }

        public PartitionManagerModel Model { get; }

        public ObservableCollection<RoomContextItem> SubroomList => Model.SubroomList;

        public ObservableCollection<RoomContextItem> ConfigList => Model.ConfigList;

        public RoomContextItem SelectedSubroom
        {
            get => Model.SelectedSubroom;
            set => Model.SelectedSubroom = value;
        }

        public RoomContextItem SelectedConfig
        {
            get => Model.SelectedConfig;
            set => Model.SelectedConfig = value;
        }

        /// <summary>
        /// Model property names are passed on unchanged, so the pickers follow refreshes.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }
    }
}
