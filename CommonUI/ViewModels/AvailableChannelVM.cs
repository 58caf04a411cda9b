using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;
using static DmsProtocol_V1.Constants;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// One entry of the channel list of the channel view: an ungrouped channel, or a group (then
    /// Channel is null and the device index is -1). Selecting an entry opens its property strip.
    /// Two entries are equal when they stand for the same channel or the same group.
    /// </summary>
    public class AvailableChannelVM : ViewModelBase
    {
        private bool _isSelected;
        private bool _isGroupHeaderExpanded;
        private bool _isEditMode;

        public AvailableChannelVM(ConfigModel config, int deviceIndex, IChannel channel, CGroup group, EEditMode editMode)
        {
            Config = config;
            DeviceDisplayOrderIndex = deviceIndex;
            Channel = channel;
            Group = group;
            EditMode = editMode;
        }

        /// <summary>Copy of an entry, unselected and collapsed.</summary>
        public AvailableChannelVM(AvailableChannelVM other)
            : this(other.Config, other.DeviceDisplayOrderIndex, other.Channel, other.Group, other.EditMode)
        {
        }

        public ConfigModel Config { get; }

        public IChannel Channel { get; }

        public CGroup Group { get; }

        public EEditMode EditMode { get; }

        public bool IsGroup => Group != null;

        public string Name => IsGroup ? Group.Name : Channel.Name;

        public EDataType DataType => IsGroup ? (EDataType)Group.Type : Channel.DataType;

        /// <summary>Position of the entry's device in the device list (-1 for a group).</summary>
        public int DeviceDisplayOrderIndex { get; }

        /// <summary>Order of entries of the same device: by name.</summary>
        public string SortValue => Name;

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    RaisePropertyChanged(nameof(IsSelected));
                }
            }
        }

        /// <summary>True while the entry's name is being edited in the list.</summary>
        public bool IsEditMode
        {
            get => _isEditMode;
            set
            {
                if (_isEditMode != value)
                {
                    _isEditMode = value;
                    RaisePropertyChanged(nameof(IsEditMode));
                }
            }
        }

        /// <summary>Shows the name the data model holds now (after an edit ended).</summary>
        public void RefreshName()
        {
            RaisePropertyChanged(nameof(Name));
        }

        public bool IsGroupHeaderExpanded
        {
            get => _isGroupHeaderExpanded;
            set
            {
                if (_isGroupHeaderExpanded != value)
                {
                    _isGroupHeaderExpanded = value;
                    RaisePropertyChanged(nameof(IsGroupHeaderExpanded));
                }
            }
        }

        public override bool Equals(object obj)
        {
            if (obj is not AvailableChannelVM other || other.IsGroup != IsGroup)
            {
                return false;
            }
            return IsGroup ? Group.Equals(other.Group) : Channel.LocationID.Equals(other.Channel.LocationID);
        }

        public override int GetHashCode()
        {
            return Name?.GetHashCode(StringComparison.Ordinal) ?? 0;
        }
    }
}
