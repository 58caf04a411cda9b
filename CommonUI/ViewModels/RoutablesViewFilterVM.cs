using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Channel filter of the matrix (ChannelTypesFilterDialog): which kinds of channel, which
    /// devices and whether groups and their members are shown. Built as a copy of the filter in
    /// use (or the default filter when there is none); IsFilterApplied tells whether the dialog
    /// was closed with Apply.
    /// </summary>
    public class RoutablesViewFilterVM : ViewModelBase
    {
        private ICommand _applyCommand;

        public RoutablesViewFilterVM(RoutablesViewFilterVM source)
        {
            Model = source == null ? new RoutablesViewFilterModel() : new RoutablesViewFilterModel(source.Model);
            DeviceViewFilterVMCollection = new ObservableCollection<DeviceViewFilter>(Model.DeviceFilterModels);
        }

        public RoutablesViewFilterModel Model { get; }

        public bool ShowGroups
        {
            get => Model.ShowGroups;
            set
            {
                Model.ShowGroups = value;
                RaisePropertyChanged(nameof(ShowGroups));
            }
        }

        public bool ShowGroupMembers
        {
            get => Model.ShowGroupMembers;
            set
            {
                Model.ShowGroupMembers = value;
                RaisePropertyChanged(nameof(ShowGroupMembers));
            }
        }

        public bool ShowIndividualChannels
        {
            get => Model.ShowIndividualChannels;
            set
            {
                Model.ShowIndividualChannels = value;
                RaisePropertyChanged(nameof(ShowIndividualChannels));
            }
        }

        public bool AreGroupsAvailable => Model.AreGroupsAvailable;

        /// <summary>
        /// The kinds of channel, each with its resource types to tick.
        /// </summary>
        public List<ConcreteRoutable> ConcreteTypes => Model.RoutablesFilter.ConcreteTypes;

        /// <summary>
        /// The resource types left ticked.
        /// </summary>
        public IEnumerable<EAllocateResource> ActiveRoutables => Model.GetActiveRoutableTypes();

        public ObservableCollection<DeviceViewFilter> DeviceViewFilterVMCollection { get; }

        public bool IsFilterApplied { get; private set; }

        /// <summary>
        /// True when this filter hides anything the default filter shows.
        /// </summary>
        public bool IsAnyItemFiltered()
        {
            return !Model.Equals(new RoutablesViewFilterModel());
        }

        /// <summary>
        /// Takes the filter and closes the dialog passed as parameter.
        /// </summary>
        public ICommand ApplyCommand => _applyCommand ??= new RelayCommand(param =>
        {
            IsFilterApplied = true;
            (param as Window)?.Close();
        });
    }
}
