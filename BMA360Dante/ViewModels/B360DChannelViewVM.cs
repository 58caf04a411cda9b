/*
 * Builds the channel page by turning the channel model's allocated channels into pairs of a
 * channel view model and its user control. Standalone speakers and then groups go into one
 * observable collection. The microphone (with its external beam control) and the AEC reference are
 * kept in single properties. The constructor subscribes to three model events and loads the first
 * configuration; Dispose unsubscribes them. Channel-list and data-model changes trigger a rebuild,
 * and view models are activated only once the model reports live values. EnterView builds on first
 * use or reactivates; ExitView deactivates and closes open dialogs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BMA360Dante.Models;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;

using DM = DmsProtocol_V1;
using Properties = CommonUI.Properties;
using Settings = CommonUI.Properties.Settings;

namespace BMA360Dante.ViewModels
{
    /// <summary>
    /// ViewModel for B360D_ChannelView.xaml
    /// </summary>
    public class B360DChannelViewVM : ViewModelSupport.ViewModelBase, IViewProvider
    {
        public B360DChannelViewVM(MainVM mainVM)
        {
            MainVM = mainVM;
            VisibleSpeakerChannels = new ObservableCollection<Tuple<ChannelBaseVM, UserControl>>();
            // The handlers are attached before the configuration is set, so any of these events
            // raised by that call already reach this view model.
            Model.RebuildChannelList += Model_RebuildChannelList;
            Model.LiveValuesReceivedChanged += Model_LiveValuesReceivedChanged;
            Model.DataModelChanged += Model_DataModelChanged;
            // First() throws if GetAllConfig returns no configurations.
            Model.SetDataModelObjects(new ConfigModel(Model.KernelMgr.GetAllConfig().First()), EUseContext.Control);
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
            // BeginInvoke queues the rebuild on the UI dispatcher and returns at once, because the
            // rebuild changes a bound collection and creates controls.
            _ = Application.Current.Dispatcher.BeginInvoke(() => { BuildVisibleChannels(); });
        }

        private void Model_LiveValuesReceivedChanged(object sender, EventArgs e)
        {
            // Only the switch to live values activates anything; when live values stop, this
            // handler does not deactivate.
            if (Model.LiveValuesReceived)
            {
                B360DMicrophoneVM.Activate();

                BMA360DAECReferenceVM.Activate();

                foreach (Tuple<ChannelBaseVM, UserControl> trip in VisibleSpeakerChannels)
                {
                    trip.Item1.Activate();
                }
            }
        }

        /// <summary>
        /// Unlike the channel-list event, this rebuild runs at once on the thread that raised the
        /// event.
        /// </summary>
        private void Model_DataModelChanged(object sender, EventArgs e)
        {
            BuildVisibleChannels();
        }

        public MainVM MainVM { get; }
        /// <summary>
        /// Re-read through MainVM on each access rather than cached.
        /// </summary>
        private B360DChannelViewModel Model => MainVM.MainModel.B360DChannelViewModel;

        public ObservableCollection<Tuple<ChannelBaseVM, UserControl>> VisibleSpeakerChannels { get; private set; }

        public UserControl B360DMicrophoneUC { get; set; }
        public ChannelBaseVM B360DMicrophoneVM { get; set; }
        public ExternalBeamControlUC ExternalBeamControl { get; set; }

        public UserControl BMA360DAECReferenceUC { get; set; }
        public ChannelBaseVM BMA360DAECReferenceVM { get; set; }
        public EViewLayout ViewLayout
        {
            get { return Settings.Default.ChannelViewLayoutType; }
            set
            {
                // The layout is stored in application settings; None is ignored, so a set layout
                // can never be cleared back to None.
                if (value != EViewLayout.None)
                {
                    Settings.Default.ChannelViewLayoutType = value;
                    RaisePropertyChanged(nameof(ViewLayout));
                }
            }
        }

        /// <summary>
        /// Rebuilds every channel control from scratch. The old speaker view models are disposed
        /// first so they stop receiving updates. The microphone and AEC reference controls are not
        /// in the collection; their old view models are disposed when they are replaced.
        /// </summary>
        public void BuildVisibleChannels()
        {
            foreach (Tuple<ChannelBaseVM, UserControl> item in VisibleSpeakerChannels)
            {
                item.Item1.Dispose();
            }

            VisibleSpeakerChannels.Clear();

            List<DM.CGroup> allGroups = Model.Groups;

            foreach (DM.IChannel channel in Model.AllocatedChannels)
            {
                // Groups match a channel when their Type equals its numeric DataType. A channel
                // listed in any matching group is skipped here because the group loop below builds
                // one control for the whole group. For example, a speaker inside a speaker group
                // shows up only in that group's control.
                List<DM.CGroup> chanGroups = allGroups.Where(c => c.Type == (uint)channel.DataType).ToList();
                if (chanGroups.Count > 0)
                {
                    bool inAnyGroup = false;
                    foreach (DM.CGroup group in chanGroups)
                    {
                        foreach (DM.CLocationID id in group.MemberLocationIDs)
                        {
                            if (id.Equals(channel.LocationID))
                            {
                                inAnyGroup = true;
                                break;
                            }
                        }

                        if (inAnyGroup) { break; }
                    }

                    // Skipping here also bypasses the Dante filter and all control creation for
                    // this channel.
                    if (inAnyGroup) { continue; }
                }

                // The Dante input and output channels never get a control of their own.
                if ((channel.DataType != DM.Constants.EDataType.DanteInput) && (channel.DataType != DM.Constants.EDataType.DanteOutput))
                {
                    // PropertyHelpers maps the channel's data type to its control and view model
                    // types, and Activator builds each one through its parameterless constructor.
                    UserControl uc = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(channel.DataType)) ?? throw new NullReferenceException();
                    ChannelBaseVM vm = ((ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(channel.DataType))) ?? throw new NullReferenceException();

                    uc.DataContext = vm;
                    List<DM.IChannel> chanList = new List<DM.IChannel>() { channel };
                    // A standalone view model gets a one-element list holding just this channel.
                    vm.SetDataModelObjects(chanList, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.StandAlone);

                    // Only speaker channels go into the list. Microphone and AEC reference
                    // channels fill the single properties below, so the last matching channel
                    // wins.
                    if (channel.DataType == DM.Constants.EDataType.BMA360_SPEAKER)
                    {
                        Tuple<ChannelBaseVM, UserControl> trip = new Tuple<ChannelBaseVM, UserControl>(vm, uc);
                        VisibleSpeakerChannels.Add(trip);
                    }
                    else if (channel.DataType == DM.Constants.EDataType.BMA360_MIC)
                    {
                        // The previous microphone view model and beam control view model are
                        // disposed before being replaced. The beam control's one is disposed only
                        // if it implements IDisposable.
                        B360DMicrophoneVM?.Dispose();
                        (ExternalBeamControl?.DataContext as IDisposable)?.Dispose();
                        B360DMicrophoneUC = uc;
                        B360DMicrophoneVM = (ChannelBaseVM)B360DMicrophoneUC.DataContext;

                        ExternalBeamControl = new ExternalBeamControlUC();
                        ExternalBeamControlVM externalBeamControlVM = new ExternalBeamControlVM();
                        externalBeamControlVM.SetDataModelObjects(Model.Config, chanList, channel, Model.UseContext);
                        ExternalBeamControl.DataContext = externalBeamControlVM;
                    }
                    else if (channel.DataType == DM.Constants.EDataType.e_CBMA360DAECReference)
                    {
                        BMA360DAECReferenceVM?.Dispose();
                        BMA360DAECReferenceUC = uc;
                        BMA360DAECReferenceVM = (ChannelBaseVM)BMA360DAECReferenceUC.DataContext;
                    }
                }
            }

            // The page shows the microphone, beam control and AEC reference controls built above.
            RaisePropertyChanged(string.Empty);

            // Speakers are ordered by the ObjectID of the last node in their LocationID path. For
            // example, final IDs 3, 1, 2 become 1, 2, 3, and OrderBy keeps equal IDs in their
            // original order. The sorted copy is built before Clear, so clearing does not empty
            // the sequence being sorted. The same collection instance is refilled rather than
            // replaced, so existing bindings see the change.
            ObservableCollection<Tuple<ChannelBaseVM, UserControl>> sortedCollection = new ObservableCollection<Tuple<ChannelBaseVM, UserControl>>(
                VisibleSpeakerChannels.OrderBy(c => c.Item1.SelectedChannel.LocationID.IDNode[c.Item1.SelectedChannel.LocationID.IDNode.Length - 1].ObjectID));

            VisibleSpeakerChannels.Clear();

            foreach (Tuple<ChannelBaseVM, UserControl> item in sortedCollection)
            {
                VisibleSpeakerChannels.Add(item);
            }

            // Speaker Groups
            foreach (DM.CGroup group in allGroups)
            {
                List<DM.IChannel> chanList = new List<DM.IChannel>();
                foreach (DM.CLocationID lid in group.MemberLocationIDs)
                {
                    // FirstOrDefault gives the first allocated channel with this LocationID, or
                    // null if there is none.
                    DM.IChannel chan = Model.AllocatedChannels.Where(c => c.LocationID.Equals(lid)).FirstOrDefault();
                    if (chan != null)
                    {
                        chanList.Add(chan);
                    }
                }

                if (chanList.Count > 0)
                {
                    UserControl uc = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(chanList[0].DataType)) ?? throw new NullReferenceException();

                    ChannelBaseVM vm = ((ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(chanList[0].DataType))) ?? throw new NullReferenceException();

                    uc.DataContext = vm;
                    // Group view models get the whole member list, the Group channel type and the
                    // group itself.
                    vm.SetDataModelObjects(chanList, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.Group, group);

                    Tuple<ChannelBaseVM, UserControl> trip = new Tuple<ChannelBaseVM, UserControl>(vm, uc);
                    VisibleSpeakerChannels.Add(trip);
                }
            }

            // This matches the live-values handler, so controls rebuilt while values are already
            // flowing go live at once.
            if (Model.LiveValuesReceived)
            {
                B360DMicrophoneVM.Activate();

                BMA360DAECReferenceVM.Activate();

                foreach (Tuple<ChannelBaseVM, UserControl> trip in VisibleSpeakerChannels)
                {
                    trip.Item1.Activate();
                }
            }
        }

        public void EnterView()
        {
            // An empty collection means nothing has been built yet. If the model has no speakers
            // and no groups it stays empty, so each entry rebuilds; otherwise the existing
            // controls are reused and reactivated.
            if (VisibleSpeakerChannels.Count < 1)
            {
                BuildVisibleChannels();
            }
            else
            {
                if (Model.LiveValuesReceived)
                {
                    B360DMicrophoneVM.Activate();

                    BMA360DAECReferenceVM.Activate();

                    foreach (Tuple<ChannelBaseVM, UserControl> trip in VisibleSpeakerChannels)
                    {
                        trip.Item1.Activate();
                    }
                }
            }
        }

        public void ExitView()
        {
            // Every channel view model is deactivated, but only speaker and group view models have
            // an open dialog closed.
            B360DMicrophoneVM.Deactivate();

            BMA360DAECReferenceVM.Deactivate();

            foreach (Tuple<ChannelBaseVM, UserControl> trip in VisibleSpeakerChannels)
            {
                trip.Item1.Deactivate();
                if (trip.Item1.Dialog != null)
                {
                    trip.Item1.Dialog.Close();
                    // Clearing the reference after Close stops a later exit from closing the same
                    // dialog again.
                    trip.Item1.Dialog = null;
                }
            }
        }
    }
}
