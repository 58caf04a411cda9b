using CommonUI.Interfaces;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using ViewModelSupport;
using static CommonUI.Enumerations;
using static CommonUI.Models.ChannelBaseModel;
using static DmsProtocol_V1.Constants;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Base of the channel strip view models. A derived class creates its channel model in its
    /// constructor and assigns it to Model; SetDataModelObjects then hands the model the channels
    /// it edits (one channel, an ad hoc selection, a group or a template). Property dialogs
    /// opened from the strip are kept in Dialog while they are open.
    /// </summary>
    public abstract class ChannelBaseVM : ViewModelBase, INavigator
    {
        private bool _isGroupExpanded;

        public ChannelBaseModel Model { get; protected set; }

        /// <summary>The property dialog opened from this strip, null when none is open.</summary>
        public PropertyDialog Dialog { get; set; }

        public ObservableCollection<IChannel> Channels => Model.Channels;

        public IChannel SelectedChannel
        {
            get => Model.SelectedChannel;
            set => Model.SelectedChannel = value;
        }

        public EChannelType ChannelType => Model.ChannelType;

        public EDataType DataType => Model.DataType;

        public string Name
        {
            get => Model.Name;
            set => Model.Name = value;
        }

        public string GroupName => Model.GroupName;

        /// <summary>Gain of the selected channel; a strip whose channel has its own range overrides these.</summary>
        public virtual decimal Gain
        {
            get => Model.Gain;
            set => Model.Gain = value;
        }

        public virtual decimal GainMin => CChannelBase.GainMin;

        public virtual decimal GainMax => CChannelBase.GainMax;

        public virtual bool GainIndeterminate => Model.GainIndeterminate;

        private ICommand _syncGainCommand;

        /// <summary>Copies the selected channel's gain to the other channels of the strip.</summary>
        public virtual ICommand SyncGainCommand => _syncGainCommand ??= new RelayCommand(param => Model.SyncGain(), param => true);

        /// <summary>Mute of the selected channel (0 or 1), set on the channels of the strip.</summary>
        public byte Mute
        {
            get => Model.Mute;
            set => Model.Mute = value;
        }

        public bool MuteIndeterminate => Model.MuteIndeterminate;

        private ICommand _syncMuteCommand;

        /// <summary>Copies the selected channel's mute to the other channels of the strip.</summary>
        public ICommand SyncMuteCommand => _syncMuteCommand ??= new RelayCommand(param => Model.SyncMute(), param => true);

        /// <summary>Sort key of the strip among the selected channels: its name.</summary>
        public string SortValue => Name;

        /// <summary>Whether a group strip shows its members.</summary>
        public bool IsGroupExpanded
        {
            get => _isGroupExpanded;
            set
            {
                if (_isGroupExpanded != value)
                {
                    _isGroupExpanded = value;
                    RaisePropertyChanged(nameof(IsGroupExpanded));
                }
            }
        }

        public void SetDataModelObjects(List<IChannel> dataModels, ConfigModel config, EUseContext useContext, EChannelType groupType, CGroup group = null)
        {
            Model.SetDataModelObjects(dataModels, config, useContext, groupType, group);
        }

        /// <summary>Starts the meters and presence of the selected channel.</summary>
        public void Activate()
        {
            Model.Activate();
        }

        public void Deactivate()
        {
            Model.Deactivate();
        }

        /// <summary>Meters run only while connected.</summary>
        public bool AreMetersAvailable => Model.AreMetersAvailable;

        /// <summary>Copies the selected channel's settings to the clipboard (the flow view's copy).</summary>
        public bool CanCopyCommand() => Model.CanCopy();

        public void ExecuteCopyCommand() => Model.Copy();

        /// <summary>Pastes the clipboard's settings into the strip's channels (the flow view's paste).</summary>
        public bool CanPasteCommand() => Model.CanPaste();

        public void ExecutePasteCommand() => Model.Paste();

        /// <summary>Raises a change of every property, after channels were added to Channels.</summary>
        public void Refresh()
        {
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>Opens the part of the strip a view type names; false when the strip has none.</summary>
        public virtual bool NavigateTo(EViewType viewType, params object[] payload)
        {
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // The channel model unhooks itself from the channels and the kernel manager.
            if (disposing)
            {
                Model?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
