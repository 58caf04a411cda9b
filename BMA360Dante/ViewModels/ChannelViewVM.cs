/*
 * Builds and manages the channel tiles of a channel view, each pairing a ChannelBaseVM with the
 * UserControl whose DataContext it is. The constructor subscribes to the channel model's events
 * and loads the first configuration into it. Tiles are rebuilt when the model changes or when an
 * empty view is entered. A channel listed in a group of its own data type appears only in that
 * group's tile, and other channels get their own tile unless they are one of two streaming float
 * types. Tiles are activated once live values have arrived, and on exit they are deactivated and
 * any open dialog is closed.
 */
using BMA360Dante.Models;

using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;

using DmsProtocol_V1;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using ViewModelSupport;

using DataType = DmsProtocol_V1.Constants.EDataType;

namespace BMA360Dante.ViewModels
{
    public class ChannelViewVM : ViewModelBase, IViewProvider
    {
        public ChannelViewVM(MainVM mainVM)
        {
            MainVM = mainVM;
            VisibleChannels = new ObservableCollection<Tuple<ChannelBaseVM, UserControl>>();

            // The handlers are attached before the data model is set, so any of these events
            // raised while it is loaded is already handled; Dispose detaches them again.
            Model.RebuildChannelList += Model_RebuildChannelList;
            Model.LiveValuesReceivedChanged += Model_LiveValuesReceivedChanged;
            Model.DataModelChanged += Model_DataModelChanged;

            // First() throws if GetAllConfig returns no configuration, and the view always starts
            // in device context.
            Model.SetDataModelObjects(new ConfigModel(Model.KernelMgr.GetAllConfig().First()), EUseContext.Device);
        }

        protected override void Dispose(bool disposing)
        {
            Model.RebuildChannelList -= Model_RebuildChannelList;
            Model.LiveValuesReceivedChanged -= Model_LiveValuesReceivedChanged;
            Model.DataModelChanged -= Model_DataModelChanged;
            base.Dispose(disposing);
        }

        private void Model_RebuildChannelList(object sender, EventArgs e)
        {
            // Queued on the UI dispatcher so the bound collection and its controls are built on
            // the UI thread, whichever thread raises the event, without blocking the caller.
            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                BuildVisibleChannels();
            });
        }

        private void Model_LiveValuesReceivedChanged(object sender, EventArgs e)
        {
            // Only the change to true matters here; when live values stop, nothing is done and
            // deactivation is left to ExitView.
            if (Model.LiveValuesReceived)
            {
                foreach (var channel in VisibleChannels)
                {
                    channel.Item1.Activate();
                }
            }
        }

        private void Model_DataModelChanged(object sender, EventArgs e)
        {
            // Unlike the rebuild handler, this builds directly on the raising thread.
            BuildVisibleChannels();
        }

        public MainVM MainVM { get; }

        private B360DChannelViewModel Model => MainVM.MainModel.ChannelViewModel;

        public ObservableCollection<Tuple<ChannelBaseVM, UserControl>> VisibleChannels { get; private set; }

        public EViewLayout ViewLayout
        {
            get => CommonUI.Properties.Settings.Default.ChannelViewLayoutType;
            set
            {
                // None is ignored, so the stored setting keeps a real layout.
                if (value != EViewLayout.None)
                {
                    CommonUI.Properties.Settings.Default.ChannelViewLayoutType = value;
                    RaisePropertyChanged();
                }
            }
        }

        public void BuildVisibleChannels()
        {
            // Each old view model is disposed before the list is cleared, so it does not outlive
            // its tile.
            foreach (var item in VisibleChannels)
            {
                item.Item1.Dispose();
            }
            VisibleChannels.Clear();

            var groups = Model.Groups;

            foreach (var channel in Model.AllocatedChannels)
            {
                // A channel loses its own tile only when a group of the same data type lists its
                // location ID; an audio channel listed only in a group of another type still gets
                // its own tile.
                List<CGroup> groupsForType = groups.Where(c => c.Type == (uint)channel.DataType).ToList();
                if (groupsForType.Count > 0)
                {
                    var isAssigned = false;

                    foreach (var group in groupsForType)
                    {

                        foreach (var location in group.MemberLocationIDs)
                        {
                            if (location.Equals(channel.LocationID))
                            {
                                isAssigned = true;
                                break;
                            }
                        }

                        if (isAssigned)
                        {
                            break;
                        }

                    }

                    if (isAssigned)
                    {
                        continue;
                    }
                }

                // This covers streaming data, which maxes it's type out at _FLOAT
                if (channel.DataType != DataType.DL1_DATA_TYPE_AUDIO_STREAM_FLOAT && channel.DataType != DataType.DL1_DATA_TYPE_IQ_BASEBAND_FLOAT)
                {

                    // The data type picks both the control type and the view model type; the ??
                    // throw fires only when CreateInstance yields null.
                    var uc = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(channel.DataType)) ?? throw new NullReferenceException();
                    var vm = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(channel.DataType)) ?? throw new NullReferenceException();

                    uc.DataContext = vm;
                    vm.SetDataModelObjects(new List<IChannel>() { channel }, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.StandAlone);
                    var item = new Tuple<ChannelBaseVM, UserControl>(vm, uc);
                    VisibleChannels.Add(item);
                }
            }

            // Each group becomes one tile holding its members found among the allocated channels,
            // in MemberLocationIDs order; location IDs with no allocated channel are dropped, and
            // a group with none gets no tile.
            foreach (var group in groups)
            {
                List<IChannel> channels = new List<IChannel>();
                foreach (var l in group.MemberLocationIDs)
                {
                    var c = Model.AllocatedChannels.Where(c => c.LocationID.Equals(l)).FirstOrDefault();
                    if (c != null)
                    {
                        channels.Add(c);
                    }
                }
                if (channels.Count > 0)
                {

                    // The first member's data type chooses the control and view model for the
                    // whole group.
                    var uc = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(channels[0].DataType)) ?? throw new NullReferenceException();
                    var vm = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(channels[0].DataType)) ?? throw new NullReferenceException();

                    uc.DataContext = vm;
                    vm.SetDataModelObjects(channels, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.Group, group);
                    var item = new Tuple<ChannelBaseVM, UserControl>(vm, uc);
                    VisibleChannels.Add(item);
                }
            }

            // New tiles are started at once when live values already arrived, because the
            // live-values handler reacts only to the change itself.
            if (Model.LiveValuesReceived)
            {
                foreach (var channel in VisibleChannels)
                {
                    channel.Item1.Activate();
                }
            }
        }

        public void EnterView()
        {
            // A build happens on first entry, or when the last build produced no tiles; otherwise
            // existing tiles are reused and only reactivated.
            if (VisibleChannels.Count < 1)
            {
                BuildVisibleChannels();
            }
            else
            {
                if (Model.LiveValuesReceived)
                {
                    foreach (var channel in VisibleChannels)
                    {
                        channel.Item1.Activate();
                    }
                }
            }
        }

        public void ExitView()
        {
            // Tiles stay in the list for reuse by EnterView; each is stopped, and its dialog is
            // closed and cleared so none stays open while the view is hidden.
            foreach (var channel in VisibleChannels)
            {
                channel.Item1.Deactivate();
                if (channel.Item1.Dialog != null)
                {
                    channel.Item1.Dialog.Close();
                    channel.Item1.Dialog = null!;
                }
            }
        }
    }
}
