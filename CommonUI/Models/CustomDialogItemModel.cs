/*
 * Bindable dialog list item that pairs a display name with a channel room location ID and carries
 * selection and check-box state. Two items are equal when their name and location ID match.
 * Selection and check state take no part in equality or the hash code.
 */
using DmsProtocol_V1;
using System;

namespace CommonUI.Models
{
    public class CustomDialogItemModel : SimpleViewModelBase, IEquatable<CustomDialogItemModel>
    {
        private string _name;
        private bool _isSelected;
        private bool _isChecked;
        private CLocationID _channelRoomLocationID;

        public CustomDialogItemModel(string name, CLocationID cLocationID)
        {
            Name = name;
            ChannelRoomLocationID = cLocationID;
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(nameof(Name));

            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
            }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                RaisePropertyChanged(nameof(IsChecked));
            }
        }

        public CLocationID ChannelRoomLocationID
        {
            get { return _channelRoomLocationID; }
            set
            {
                _channelRoomLocationID = value;
                RaisePropertyChanged(nameof(ChannelRoomLocationID));
            }
        }

        /// <summary>
        /// Any object that is not a CustomDialogItemModel, null included, compares unequal.
        /// </summary>
        public override bool Equals(object? obj)
        {
            return Equals(obj as CustomDialogItemModel);
        }

        public bool Equals(CustomDialogItemModel? other)
        {
            if(other == null) { return false; }

            return Name == other.Name && ChannelRoomLocationID == other.ChannelRoomLocationID;
        }

        /// <summary>
        /// Built from the same two values that Equals compares. Both have public setters, so an
        /// item must not be changed while it sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            return (Name, ChannelRoomLocationID).GetHashCode();
        }
    }
}
