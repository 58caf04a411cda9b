/*
 * Pairs a channel view model with its user control and an optional group, and exposes the
 * channel's data type, channel type and sort value. The copy constructor copies the three
 * references, not the objects behind them.
 */
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using System;
using System.Windows.Controls;
using System.Windows;
using CommonUI.Interfaces;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Views;
using static CommonUI.Models.ChannelBaseModel;

namespace CommonUI.ViewModels
{
    public class SelectedChannelVM : ViewModelBase
    {
        public SelectedChannelVM(ChannelBaseVM channelBaseVM, UserControl userControl, CGroup group = null)
        {
            // Channel and control are required; a null group is allowed and makes IsGroup false.
            VM = channelBaseVM ?? throw new ArgumentNullException(nameof(channelBaseVM));
            UC = userControl ?? throw new ArgumentNullException(nameof(userControl));
            Group = group;
        }

        public SelectedChannelVM(SelectedChannelVM obj)
        {
            if (obj is null)
            {
                throw new NullReferenceException(nameof(obj));
            }

            VM = obj.VM;
            UC = obj.UC;
            Group = obj.Group;
        }

        public ChannelBaseVM VM { get; private set; }
        public UserControl UC { get; private set; }
        public CGroup Group { get; private set; }
        public bool IsGroup => Group is not null;
        public Constants.EDataType DataType => VM.DataType;
        public EChannelType ChannelType => VM.ChannelType;
        public string SortValue => VM.SortValue;
        /// <summary>
        /// Two null groups match, and a null against a non-null group never does; otherwise the
        /// stored group's Equals decides.
        /// </summary>
        public bool IsGroupMatch(CGroup group)
        {
            if (group is null && Group is null)
            {
                return true;
            }
            if (group is null && Group is not null ||
                group is not null && Group is null)
            {
                return false;
            }
            return Group.Equals(@group);
        }
    }
}
