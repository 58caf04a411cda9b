/*
 * Drives a routing matrix grid: the crosspoints of a MatrixMainModel become a MatrixGridProjection
 * of cells, one for each visible input label and output label pair. The projection is rebuilt when
 * the channel filter, the sort order or the model's assets change. EnterView and ExitView attach
 * and detach the handlers for model property changes and kernel bulk operations, and rebuilds are
 * queued on the UI dispatcher at background priority. SelectedMatrixLabel, SelectedChannelVM and
 * ShowChannelProperties together decide which channel properties panel is shown. Cell clicks share
 * lastSelectedCell: a first click selects a cell, and a later click either toggles its crosspoint
 * or opens a dialog.
 */
using MacroCommand.CommandComponents;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using BusinessModels;
using Common;
using Common.Collections;
using Common.Helpers;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ViewModelSupport;
using EChannelSortBy = CommonUI.Enumerations.EChannelSortBy;

namespace CommonUI.ViewModels
{
    public class MatrixVM : ViewModelBase, IViewProvider, INavigator
    {
        /// <summary>
        /// Subscribes to the manager's DeviceDisconnectingEvent. The manager holds a reference to
        /// this instance until Dispose removes the handler.
        /// </summary>
        public MatrixVM(ConfigModel configModel)
        {
            MatrixModel = new MatrixMainModel(configModel);
            ViewPortVM = new ViewPortVM(this);

            BusinessManager.Manager.DeviceDisconnectingEvent += Manager_DeviceDisconnectingEvent;
        }

        /// <summary>
        /// Only the open channel panel is deactivated here; the selected label and the panel object
        /// itself stay in place.
        /// </summary>
        private void Manager_DeviceDisconnectingEvent(object sender, DisconnectingEventArgs e)
        {
            DeactivateChannels();
        }

        /// <summary>
        /// Same wiring as the other constructor, but the model is built around the given mixer
        /// block.
        /// </summary>
        public MatrixVM(ConfigModel configModel, MixerBlockModel mixerBlockModel)
        {
            MatrixModel = new MatrixMainModel(configModel, mixerBlockModel);
            ViewPortVM = new ViewPortVM(this);

            BusinessManager.Manager.DeviceDisconnectingEvent += Manager_DeviceDisconnectingEvent;
        }

        /// <summary>
        /// Both managers are read on every access rather than cached, which is why ExitView and
        /// Dispose check KernelMgr for null before detaching.
        /// </summary>
        private BusinessManager BusinessMgr => BusinessManager.Manager;
        private KernelManager KernelMgr => BusinessMgr.KrnlManager;

        private MatrixLabelVM selectedMatrixLabel;

        /// <summary>
        /// Keeps IsSelected set on at most one label: the old label is cleared before the new one
        /// is marked. Assigning the current value changes nothing and raises no notification.
        /// </summary>
        public MatrixLabelVM SelectedMatrixLabel
        {
            get => selectedMatrixLabel;
            set
            {
                if (selectedMatrixLabel != value)
                {
                    if (selectedMatrixLabel != null)
                        selectedMatrixLabel.IsSelected = false;

                    selectedMatrixLabel = value;

                    if (selectedMatrixLabel != null)
                        selectedMatrixLabel.IsSelected = true;

                    RaisePropertyChanged(nameof(SelectedMatrixLabel));
                }
            }
        }

        public MatrixMainModel MatrixModel { get; }
        /// <summary>
        /// Null until the first projection exists. AreChannelCombinationsAvailable treats that null
        /// as "available".
        /// </summary>
        public IEnumerable<CrosspointVM> Crosspoints => ProjectionList?.Select(x => x.CrosspointVM);
        public MatrixGridProjection ProjectionList { get; protected set; }

        public ViewPortVM ViewPortVM { get; }

        /// <summary>
        /// Deduplicated by name, so group labels that share a name show up once.
        /// </summary>
        public IEnumerable<MatrixLabelVM> InputGroups => ProjectionList
            .Where(x => x.IsInputAGroup)
            .Select(x => x.InputLabelVM)
            .DistinctBy(x => x.Name);

        public IEnumerable<MatrixLabelVM> OutputGroups => ProjectionList
            .Where(x => x.IsOutputAGroup)
            .Select(x => x.OutputLabelVM)
            .DistinctBy(x => x.Name);

        // One label per row and per column: every cell of a row holds the same input label object.
        public IEnumerable<MatrixLabelVM> InputLabels => ProjectionList.Select(x => x.InputLabelVM).Distinct();
        public IEnumerable<MatrixLabelVM> OutputLabels => ProjectionList.Select(x => x.OutputLabelVM).Distinct();

        internal bool IsAnyChannelSelected => SelectedMatrixLabel != null;
        /// <summary>
        /// An output selection is inferred from any selected label that is not an input channel.
        /// </summary>
        internal bool IsInputChannelSelectionActive => IsAnyChannelSelected && SelectedMatrixLabel.IsInputChannel;
        internal bool IsOutputChannelSelectionActive => IsAnyChannelSelected && !SelectedMatrixLabel.IsInputChannel;
        /// <summary>
        /// Builds a new list from the current labels on every read, so changes made to the returned
        /// chain never reach the projection.
        /// </summary>
        internal LinkedList<MatrixLabelVM> InputMatrixLabelsChain => new LinkedList<MatrixLabelVM>(InputLabels);
        internal LinkedList<MatrixLabelVM> PutputMatrixLabelsChain => new LinkedList<MatrixLabelVM>(OutputLabels);


        private RoutablesViewFilterVM channelTypesFilter;

        /// <summary>
        /// Created lazily with no base filter. Setting it to null, as clearing the filter does,
        /// makes the next read start again from a default filter.
        /// </summary>
        public RoutablesViewFilterVM ChannelTypesFilter
        {
            get
            {
                if (channelTypesFilter == null)
                    channelTypesFilter = new RoutablesViewFilterVM(null);

                return channelTypesFilter;
            }
            private set => channelTypesFilter = value;
        }

        private EChannelSortBy _ChannelSortOrder = EChannelSortBy.DeviceConnector;

        /// <summary>
        /// A real change rebuilds the whole projection synchronously and then flags it for
        /// regrouping and reload. Setting the same value does nothing.
        /// </summary>
        public EChannelSortBy ChannelSortOrder
        {
            get => _ChannelSortOrder;
            private set
            {
                if (_ChannelSortOrder != value)
                {
                    _ChannelSortOrder = value;
                    GenerateMatrixEntries();
                    RaiseCellProjection();
                    RaisePropertyChanged(nameof(ChannelSortOrder));
                }
            }
        }

        /// <summary>
        /// String form of the sort order for binding. It goes through the enum description text, so
        /// only strings from SelectedChannelSortOrderList convert back to a value.
        /// </summary>
        public string SelectedChannelSortOrder
        {
            get => EnumDescription.GetDescription(ChannelSortOrder);
            set => ChannelSortOrder = CommonMethods.GetValueFromDescription<EChannelSortBy>(value);
        }

        public static List<string> SelectedChannelSortOrderList =>
            CommonMethods.GetEnumDescriptions(typeof(EChannelSortBy));

        /// <summary>
        /// A new comparer is built from the current sort order on every read. It is virtual so
        /// derived classes can sort differently.
        /// </summary>
        internal virtual NaturalMatrixComparer NaturalMatrixComparer => new NaturalMatrixComparer(ChannelSortOrder);

        private SelectedChannelVM selectedChannelVM;
        
        
        /// <summary>
        /// The setter owns the previous panel: it deactivates and disposes the old one before
        /// activating the new one. Assigning null closes the panel.
        /// </summary>
        public SelectedChannelVM SelectedChannelVM
        {
            get => selectedChannelVM;
            set
            {
                if (selectedChannelVM != value)
                {
                    selectedChannelVM?.VM.Deactivate();
                    selectedChannelVM?.Dispose();
                    selectedChannelVM = value;
                    selectedChannelVM?.VM.Activate();
                    RaisePropertyChanged(nameof(SelectedChannelVM));
                }
            }
        }

        /// <summary>
        /// Deactivates the panel without clearing or disposing it, so SelectedChannelVM still
        /// refers to it afterwards.
        /// </summary>
        public void DeactivateChannels()
        {
            SelectedChannelVM?.VM.Deactivate();
        }

        private bool showChannelProperties = false;

        /// <summary>
        /// Turning this on builds a panel for the selected label only when no panel exists yet.
        /// Turning it off disposes the panel through SelectedChannelVM = null. The panel builder
        /// can return null, so the flag can be true while no panel exists. A notification is raised
        /// even when the value does not change.
        /// </summary>
        public bool ShowChannelProperties
        {
            get => showChannelProperties;
            set
            {
                showChannelProperties = value;
                
                if (value && SelectedMatrixLabel != null && SelectedChannelVM == null)
                    SelectedChannelVM = GetChannelVMFromChannelModel(SelectedMatrixLabel.ChannelLabelModel.Channel);

                else if (!value)
                    SelectedChannelVM = null;

                RaisePropertyChanged(nameof(ShowChannelProperties));
            }
        }

        public bool IsMiniMatrixMode => MatrixModel.IsMiniMatrixMode;

        /// <summary>
        /// True before any projection exists, so the grid is not reported empty before its first
        /// build.
        /// </summary>
        public bool AreChannelCombinationsAvailable => Crosspoints == null || Crosspoints.Any();

        //-- Commands

        private ICommand channelFilterCommand;
        public ICommand ChannelFitlerCommand => channelFilterCommand ??= new RelayCommand(_ => ExecuteChannelFilters());

        /// <summary>
        /// The dialog edits a copy built from the current filter. Only when that copy reports it
        /// was applied does it replace the filter and the grid get rebuilt; cancelling leaves the
        /// current filter in place.
        /// </summary>
        private void ExecuteChannelFilters()
        {
            var dlg = new ChannelTypesFilterDialog {Owner = Application.Current.MainWindow};
            var viewModel = new RoutablesViewFilterVM(ChannelTypesFilter);
            dlg.DataContext = viewModel;

            dlg.ShowDialog();

            if (viewModel.IsFilterApplied)
            {
                ChannelTypesFilter = viewModel;
                GenerateMatrixEntries();
                RaiseCellProjection();
            }
        }

        private ICommand clearChannelFilterCommand;
        public ICommand ClearChannelFilterCommand => clearChannelFilterCommand ??= new RelayCommand(_ => ExecuteClearChannelFilterCommand(), _ => CanExecuteClearChannelFilter());

        /// <summary>
        /// Enabled only while the current filter hides at least one item.
        /// </summary>
        private bool CanExecuteClearChannelFilter() => ChannelTypesFilter.IsAnyItemFiltered();

        private void ExecuteClearChannelFilterCommand()
        {
            ChannelTypesFilter = null;
            GenerateMatrixEntries();
            RaiseCellProjection();
        }

        private ICommand _NameEditCommand;

        public ICommand NameEditCommand => _NameEditCommand ??=
            new RelayCommand(param => ExecuteNameEditCommand(param), param => CanNameEditCommand(param));

        /// <summary>
        /// Name editing is ended on every row and column label first, so only the selected label is
        /// in edit mode afterwards. CanNameEditCommand makes sure a label is selected.
        /// </summary>
        private void ExecuteNameEditCommand(object e)
        {
            ProjectionList.AsParallel().ForAll(x =>
            {
                x.InputLabelVM.ExitNameEditCommand.Execute(e);
                x.OutputLabelVM.ExitNameEditCommand.Execute(e);
            });
            
            SelectedMatrixLabel.NameEditCommand.Execute(e);
        }

        private bool CanNameEditCommand(object e)
        {
            return SelectedMatrixLabel != null && SelectedMatrixLabel.ChannelLabelModel.IsNameEditingAllowed;
        }

        private ICommand escapeCommand;
        public ICommand EscapeCommand => escapeCommand ??= new RelayCommand(param => ExecuteEscapeCommand(param));

        /// <summary>
        /// Ends all name edits, clears the selection and closes the properties panel, which
        /// disposes the panel.
        /// </summary>
        private void ExecuteEscapeCommand(object e)
        {
            ProjectionList.AsParallel().ForAll(x =>
            {
                x.InputLabelVM.ExitNameEditCommand.Execute(e);
                x.OutputLabelVM.ExitNameEditCommand.Execute(e);
            });
            
            SelectedMatrixLabel = null;
            ShowChannelProperties = false;
        }


        private ICommand labelDoubleClickSelectedCommand;
        public ICommand LabelDoubleClickSelectedCommand => labelDoubleClickSelectedCommand ??=
            new RelayCommand(param => ExecutedSelectedLabelDoubleClickCommand(param));

        /// <summary>
        /// Double-clicking the label that is already selected only opens the panel if it is closed.
        /// For any other label the panel is built first, so ShowChannelProperties = true then finds
        /// SelectedChannelVM already set and does not build a second one. It builds again only when
        /// the builder returned null.
        /// </summary>
        private void ExecutedSelectedLabelDoubleClickCommand(object param)
        {
            if (param is MatrixLabelVM labelVM)
            {
                if (SelectedMatrixLabel == labelVM)
                {
                    if (!ShowChannelProperties)
                        ShowChannelProperties = true;
                    return;
                }

                SelectedChannelVM = GetChannelVMFromChannelModel(labelVM.ChannelLabelModel.Channel);
                SelectedMatrixLabel = labelVM;
                ShowChannelProperties = true;
            }
        }

        private ICommand labelSingleClickSelectCommand;

        public ICommand LabelSingleClickSelectCommand => labelSingleClickSelectCommand ??=
            new RelayCommand(param => ExecuteLabelSingleClickCommand(param), param => CanExecuteLabelSingleClickCommand(param));

        private bool CanExecuteLabelSingleClickCommand(object param)
        {
            return true;
        }

        /// <summary>
        /// While the panel is open, a single click acts like a double click so the panel follows
        /// the selection. Otherwise a single click only selects the label.
        /// </summary>
        private void ExecuteLabelSingleClickCommand(object param)
        {
            if (param is MatrixLabelVM labelVM)
            {
                if (ShowChannelProperties)
                    ExecutedSelectedLabelDoubleClickCommand(labelVM);
                
                else SelectedMatrixLabel = labelVM;
            }
        }

        private ICommand clearAllCrosspointsCommand;

        public ICommand ClearAllCrosspointsCommand => clearAllCrosspointsCommand ??=
            new RelayCommand(param => ExecuteClearAllCrosspointsCommand(), param => CanExecuteClearCrosspoints());

        /// <summary>
        /// Whether clearing is allowed is decided by the model's CheckInvariantCrosspointType.
        /// Clearing also asks the user to confirm.
        /// </summary>
        private bool CanExecuteClearCrosspoints()
        {
            return MatrixModel.CrosspointManagerModel.CheckInvariantCrosspointType();
        }

        private void ExecuteClearAllCrosspointsCommand()
        {
            if (C1MessageBox.Show($"{Resources.ClearAllCrosspoints}?", Resources.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                MatrixModel.ClearAllCrosspoints();
            }
        }

        private bool isViewActive;
        /// <summary>
        /// Handlers are detached first so that repeated calls never subscribe twice, then attached
        /// again. A projection is built only when none exists yet or the model reports changed
        /// assets.
        /// </summary>
        public void EnterView()
        {
            MatrixModel.PropertyChanged -= MatrixModel_PropertyChanged;
            KernelMgr.BulkOpEvent -= KernelMgr_BulkOpEvent;
            MatrixModel.PropertyChanged += MatrixModel_PropertyChanged;
            KernelMgr.BulkOpEvent += KernelMgr_BulkOpEvent;
            if (ProjectionList == null || MatrixModel.AssetsChanged)
            {
                InitCrosspoints();
            }

            // InitCrosspoints only queues the rebuild, so the view is already marked active when
            // the rebuild runs.
            isViewActive = true;
        }

        /// <summary>
        /// After this, asset changes are ignored until EnterView runs again. The current projection
        /// is kept.
        /// </summary>
        public void ExitView()
        {
            isViewActive = false;
            MatrixModel.PropertyChanged -= MatrixModel_PropertyChanged;
            if (KernelMgr != null) 
                KernelMgr.BulkOpEvent -= KernelMgr_BulkOpEvent;
        }

        /// <summary>
        /// Reports the call as handled only when the first payload item is an audit issue whose
        /// destination is Matrix_Reference; no view state is changed. An empty payload returns
        /// false.
        /// </summary>
        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            var handled = false;
            if (payload.Length > 0)
            {
                if (payload[0] is IAuditIssue obj &&
                    obj.FinalDestinationView == Enumerations.EFileAuditNavigationView.Matrix_Reference)
                {
                    handled = true;
                }
            }
            
            return handled;
        }

        /// <summary>
        /// On a forward bulk operation the grid is rebuilt if assets changed while the view is
        /// active, and the selection and panel are cleared. Unlike the property-change handler,
        /// this path does not check for a recording transaction.
        /// </summary>
        private void KernelMgr_BulkOpEvent(object sender, BulkOpEventArgs e)
        {
            if (e.CBulkOperationCmd.BulkOpMode == (ushort)CBulkOperationCmd.EBulkOpMode.Forward)
            {
                if (MatrixModel.AssetsChanged && isViewActive)
                {
                    InitCrosspoints();
                    SelectedMatrixLabel = null;
                    ShowChannelProperties = false;
                }
            }
        }

        private void MatrixModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MatrixModel.AssetsChanged))
            {
                // Rebuilds are skipped while a recording transaction is open.
                if (MatrixModel.AssetsChanged && isViewActive && (KernelMgr.GetRecordingTransaction() == null))
                {
                    InitCrosspoints();
                    SelectedMatrixLabel = null;
                    ShowChannelProperties = false;
                }
            }
        }

        /// <summary>
        /// Sets both flags so the projection regroups and reloads its entries, then notifies the
        /// projection and both label lists. Does nothing before the first projection exists.
        /// </summary>
        private void RaiseCellProjection()
        {
            if (ProjectionList != null)
            {
                ProjectionList.ReCompileGrouping = true;
                ProjectionList.ReloadEntries = true;
                RaisePropertyChanged(nameof(ProjectionList));
                RaisePropertyChanged(nameof(InputLabels));
                RaisePropertyChanged(nameof(OutputLabels));
            }
        }

        /// <summary>
        /// Builds the properties panel for a channel. For a group, the members are found by
        /// matching room location IDs across all input and output channels, and the first member's
        /// data type chooses the panel. Returns null for an empty group and for group, IP channel
        /// and Dante data types (no strip), so callers must accept null.
        /// </summary>
        private SelectedChannelVM GetChannelVMFromChannelModel(IChannel channelModel)
        {
            var dataType = channelModel.DataType;
            var channels = new List<IChannel> {channelModel};

            if (channelModel is CGroup group)
            {
                if (group.MemberRoomLocationIDs.Any())
                {
                    channels = new List<IChannel>(MatrixModel.InputChannels.Concat(MatrixModel.OutputChannels)
                        .Where(x => group.MemberRoomLocationIDs.Any(y => y.Equals(x.RoomLocationID))).Distinct());

                    dataType = channels.First().DataType;
                }
                else return null;
            }

            if (dataType == EDataType.DT_GROUP || (dataType == EDataType.DT_IP_CHANNEL) || dataType == EDataType.DanteInput || dataType == EDataType.DanteOutput) 
                    return null;

            // The control type and the view model type are both looked up from the same data type,
            // and the control is bound to the view model before the model objects are set on it.
            var control = Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(dataType)) as UserControl;
            var viewModel = Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(dataType)) as ChannelBaseVM;

            control.DataContext = viewModel;
                
            viewModel.SetDataModelObjects(channels,
                MatrixModel.ConfigModel, Enumerations.EUseContext.Matrix, 
                channelModel is CGroup ? ChannelBaseModel.EChannelType.Group : ChannelBaseModel.EChannelType.StandAlone,
                channelModel as CGroup);

            return new SelectedChannelVM(viewModel, control, channelModel as CGroup);
        }

        /// <summary>
        /// The rebuild is posted at Background priority, so the caller returns before the grid
        /// changes. Code that runs after InitCrosspoints, such as clearing the selection, runs
        /// before the rebuild does.
        /// </summary>
        private void InitCrosspoints()
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                Stopwatch sw = new Stopwatch();

                sw.Start();
                MatrixModel.InitCrossPoints();
                
                GenerateMatrixEntries();
                RaiseCellProjection();
                RaisePropertyChanged(nameof(AreChannelCombinationsAvailable));
                
                sw.Stop();
            }));
        }

        /// <summary>
        /// Pipeline: detach handlers from the old labels, start an empty projection, take one label
        /// per distinct input name and per distinct output name, filter by groups, routable types
        /// and devices, sort, attach handlers, and create one cell for every input and output pair.
        /// For example, 3 inputs and 4 outputs left after filtering give 12 entries, added input by
        /// input.
        /// </summary>
        protected virtual void GenerateMatrixEntries()
        {
            // Delete the subscribers to avoid leaking memory

            ProjectionList?.AsParallel().ForAll(x => x.InputLabelVM.ExpansionToggleEvent -= ExpansionToggleEvent);

            ProjectionList?.AsParallel().ForAll(x => x.OutputLabelVM.ExpansionToggleEvent -= ExpansionToggleEvent);

            // The projection is replaced before the early return, so with no crosspoints the grid
            // becomes empty instead of showing old cells.
            ProjectionList = new MatrixGridProjection(this);

            if (!MatrixModel.Crosspoints.Any()) return;

            // Each pair links a new label to one crosspoint that carries that channel; the
            // crosspoint's channel later acts as the row or column key. New label objects are made
            // on every rebuild, so labels from the previous projection are not reused.
            var distinctInputChannelNames = MatrixModel.Crosspoints.AsParallel().DistinctBy(x => x.Key.InputChannelLabelModel.Name)
                .Select(x => new KeyValuePair<CrosspointModel, MatrixLabelVM>(x.Key, new MatrixLabelVM(x.Key.InputChannelLabelModel, true))).ToArray();


            var distinctOutputChannelNames = MatrixModel.Crosspoints.AsParallel().DistinctBy(x => x.Key.OutputChannelLabelModel.Name)
                .Select(x => new KeyValuePair<CrosspointModel, MatrixLabelVM>(x.Key, new MatrixLabelVM(x.Key.OutputChannelLabelModel, false))).ToArray();

            // Group labels are captured before any filtering so that the routable-type stage below
            // can add them back.
            var inputGroupLabels = distinctInputChannelNames.Where(x => x.Value.IsAGroup).ToArray();
            var outputGroupLabels = distinctOutputChannelNames.Where(x => x.Value.IsAGroup).ToArray();

                // Group stage: with groups hidden, every group label is dropped. With groups shown
                // but members hidden, a label is dropped when its crosspoint's room location ID
                // matches that of a group label's crosspoint.
                if (!ChannelTypesFilter.ShowGroups)
                {
                    distinctInputChannelNames = distinctInputChannelNames.Where(x => !x.Value.IsAGroup).ToArray();
                    distinctOutputChannelNames = distinctOutputChannelNames.Where(x => !x.Value.IsAGroup).ToArray();
                }
                else if (!ChannelTypesFilter.ShowGroupMembers)
                {
                    var inputGroupMembersLocation = inputGroupLabels.Select(x => x.Key.InputRoomLocationID)
                        .ToArray();
                    var outputGroupMembersLocation = outputGroupLabels.Select(x => x.Key.OutputRoomLocationID)
                        .ToArray();
                        
                    distinctInputChannelNames = distinctInputChannelNames.Where(x 
                        => !inputGroupMembersLocation.Contains(x.Key.InputRoomLocationID)).ToArray();
                    distinctOutputChannelNames = distinctOutputChannelNames.Where(x 
                        => !outputGroupMembersLocation.Contains(x.Key.OutputRoomLocationID)).ToArray();
                }

                // Routable-type stage: when individual channels are shown, a label is kept only if
                // its RoutableType is among ActiveRoutables, and this applies to group labels too.
                // Otherwise the list is rebuilt from the captured group labels, plus non-member
                // channels when members are shown. With neither channels nor groups shown, both
                // lists end up empty.
                if (ChannelTypesFilter.ShowIndividualChannels)
                {
                    distinctInputChannelNames = distinctInputChannelNames
                        .Where(x => ChannelTypesFilter.ActiveRoutables.Any(y=>y==x.Value.RoutableType)).ToArray();
                    distinctOutputChannelNames = distinctOutputChannelNames
                        .Where(x => ChannelTypesFilter.ActiveRoutables.Any(y=>y==x.Value.RoutableType)).ToArray();
                }

                else if (ChannelTypesFilter.ShowGroups)
                {
                    if (ChannelTypesFilter.ShowGroupMembers)
                    {
                        var inputGroupMembersLocation = inputGroupLabels.Select(x => x.Key.InputRoomLocationID)
                            .ToArray();
                        var outputGroupMembersLocation = outputGroupLabels.Select(x => x.Key.OutputRoomLocationID)
                            .ToArray();
                        
                        var individualInputChannels = distinctInputChannelNames.Where(x =>
                            !inputGroupMembersLocation.Contains(x.Key.InputRoomLocationID)).ToArray();
                        var individualOutputChannels = distinctOutputChannelNames.Where(x =>
                            !outputGroupMembersLocation.Contains(x.Key.OutputRoomLocationID)).ToArray();

                        distinctInputChannelNames = inputGroupLabels.Concat(individualInputChannels).ToArray();
                        distinctOutputChannelNames =
                            outputGroupLabels.Concat(individualOutputChannels).ToArray();
                    }
                    else
                    {
                        distinctInputChannelNames = inputGroupLabels;
                        distinctOutputChannelNames = outputGroupLabels;
                    }
                }
                //Remove individual and group channels
                else
                {
                    distinctInputChannelNames = new List<KeyValuePair<CrosspointModel, MatrixLabelVM>>().ToArray();
                    distinctOutputChannelNames = new List<KeyValuePair<CrosspointModel, MatrixLabelVM>>().ToArray();
                }
            // Runs only when at least one device is unchecked. Group labels always pass. A channel
            // passes when the first IDNode ObjectID of its location equals that of some checked
            // device's location. Both queries are deferred, so they are evaluated again for each
            // label.
            if (ChannelTypesFilter.DeviceViewFilterVMCollection.Any(x => x.DeviceIsChecked == false))
            {
                var deviceIdCollection = ChannelTypesFilter.DeviceViewFilterVMCollection
                    .Where(x => x.DeviceIsChecked == true)
                    .Select(x => x.IDofDevice);

                var deviceLocations = BusinessModels.BusinessManager.Manager.KrnlManager.GetAllTimpDeviceProps()
                    .Where(x => deviceIdCollection.Contains(x.ObjectID))
                    .Select(x => x.LocationID);

                distinctInputChannelNames = distinctInputChannelNames.Where(x => x.Value.IsAGroup
                                                                                 || deviceLocations.Any(y =>
                                                                                     y.IDNode[0].ObjectID ==
                                                                                     x.Key.InputChannel.LocationID
                                                                                         .IDNode[0].ObjectID))
                    .ToArray();
                distinctOutputChannelNames = distinctOutputChannelNames.Where(x => x.Value.IsAGroup
                                                                                   || deviceLocations.Any(y =>
                                                                                       y.IDNode[0].ObjectID ==
                                                                                       x.Key.OutputChannel.LocationID
                                                                                           .IDNode[0].ObjectID))
                    .ToArray();
            }
            
   
            // In pure mixer block mode the crosspoint order is kept; otherwise labels are ordered
            // by the natural comparer for ChannelSortOrder.
            if (!MatrixModel.IsPureMixerBlockMode)
            {
                distinctInputChannelNames = distinctInputChannelNames.OrderBy(x => x.Value, NaturalMatrixComparer)
                    .ToArray();
                distinctOutputChannelNames = distinctOutputChannelNames.OrderBy(x => x.Value, NaturalMatrixComparer)
                    .ToArray();
            }

            // Only labels that survive filtering are subscribed; the next rebuild detaches them by
            // walking the projection's labels.
            for (int i = 0; i < distinctInputChannelNames.Length; i++)
                distinctInputChannelNames[i].Value.ExpansionToggleEvent += ExpansionToggleEvent;

            for (int i = 0; i < distinctOutputChannelNames.Length; i++)
                distinctOutputChannelNames[i].Value.ExpansionToggleEvent += ExpansionToggleEvent;

            // Keyed by the input and output channel pair, so each cell finds its crosspoint with
            // one lookup instead of scanning.
            var crosspointHash = new ConcurrentHybridDictionary<Tuple<IChannel, IChannel>, CrosspointModel>();
            MatrixModel.Crosspoints.AsParallel().ForAll(x => crosspointHash.Add(new Tuple<IChannel, IChannel>(x.Key.InputChannel, x.Key.OutputChannel), x.Key));

            // Every remaining input is paired with every remaining output, so each of those pairs
            // is looked up in crosspointHash.
            for (var i = 0; i < distinctInputChannelNames.Length; i++)
            {
                for (var j = 0; j < distinctOutputChannelNames.Length; j++)
                {
                    var entry = new MatrixEntryVM(new CrosspointVM(crosspointHash[
                        new Tuple<IChannel, IChannel>(distinctInputChannelNames[i].Key.InputChannel,
                            distinctOutputChannelNames[j].Key.OutputChannel)]),
                        distinctInputChannelNames[i].Value, distinctOutputChannelNames[j].Value);
                    ProjectionList.Add(entry);
                }
            }
        }

        /// <summary>
        /// A label's expand or collapse only flags a reload and notifies once. Further toggles
        /// raise nothing until ReloadEntries is reset.
        /// </summary>
        protected void ExpansionToggleEvent(object sender, EventArgs e)
        {
            if (!ProjectionList.ReloadEntries)
            {
                ProjectionList.ReloadEntries = true;
                RaisePropertyChanged(nameof(ProjectionList));
            }
        }

        /// <summary>
        /// Sorts resource kinds into three category numbers. They are only compared for equality,
        /// to decide whether cells may be edited together: AR_IP_IN on its own, the listed audio,
        /// mix and Dante kinds together, and every other kind in the third.
        /// </summary>
        private static uint GetRoutingCategoryType(EAllocateResource allocateResType)
        {
            switch (allocateResType)
            {
                case EAllocateResource.AR_IP_IN:
                    return 1u;
                case EAllocateResource.AR_AUD_IN:
                case EAllocateResource.AR_AUD_OUT:
                case EAllocateResource.AR_MIX_IN:
                case EAllocateResource.AR_AUD_OUT_M:
                case EAllocateResource.AR_DAN_OUT:
                case EAllocateResource.AR_MIX_OUT_M:
                case EAllocateResource.AR_MIX_OUT:
                    return 2u;
                default:
                    return 3u;
            }
        }

        /// <summary>
        /// With more than one routable cell whose inputs all share a category, a multi-crosspoint
        /// dialog opens; on OK the edited prototype is applied to all of those cells. With exactly
        /// one routable cell, the first click selects it and a click on a selected cell, or any
        /// click in roll mode, toggles its crosspoint type.
        /// </summary>
        internal void HandleMultiCrosspointManipulation(IList<MatrixEntryVM> cells)
        {
            var validCells = cells.Where(x => x.IsRoutingAllowed);

            if (validCells != null)
            {
                if (validCells.Any() && validCells.Count() > 1 && validCells.All(x =>
                    GetRoutingCategoryType(validCells.First().CrosspointVM.InputRoutableType) ==
                    GetRoutingCategoryType(x.CrosspointVM.InputRoutableType)))
                {
                    var prototype = validCells.First().CrosspointVM;

                    if (prototype != null)
                    {
                        // The dialog works on a shallow clone with SendCommand off and its own
                        // CCrosspoint copy, so nothing changes on the real crosspoints until
                        // SyncCrosspoints.
                        var crosspointPrototype = prototype.CrosspointModel.ShallowClone();
                        crosspointPrototype.SendCommand = false;
                        var crosspoint = new CCrosspoint(prototype.CrosspointModel.Crosspoint);
                        crosspointPrototype.SetDataModelObject(crosspoint, crosspointPrototype.InputChannel,
                            crosspointPrototype.OutputChannel);
                    
                        var viewModel = new MultiCrosspointVM(new CrosspointVM(crosspointPrototype));
                        var control = new MultiCrosspointUC {DataContext = viewModel};

                        // The dialog's owner is the mini matrix window in mini matrix mode and the
                        // main window otherwise.
                        if (IsMiniMatrixMode)
                        {
                            NestedDialog.ShowDialog(UIServices.GetWindow(typeof(MiniMatrixDlg)), new MultiCrosspointUC {DataContext = viewModel}, Resources.SetMultipleCrosspoints);
                        }
                        else
                        {
                            NestedDialog.ShowDialog(Application.Current.MainWindow, new MultiCrosspointUC {DataContext = viewModel}, Resources.SetMultipleCrosspoints);
                        }

                        if (viewModel.IsOk)
                        {
                            MatrixModel.SyncCrosspoints(crosspointPrototype,
                                validCells.Select(x => x.CrosspointVM.CrosspointModel));
                        }

                        // After a multi-cell edit, the last single-selected cell is deselected and
                        // the method returns. With no such cell it falls through to the
                        // single-cell check, which cannot match more than one cell.
                        if (lastSelectedCell != null)
                        {
                            lastSelectedCell.IsSelected = false;
                            return;
                        }
                    }
                }

                // Mixed categories among several cells also end up here and fail this check, so
                // such a selection does nothing.
                if (validCells.Count() == 1)
                {
                    var cell = validCells.FirstOrDefault();

                    if (cell != null)
                    {
                        if (cell.IsSelected || ViewPortVM.CellSelectionMode == Enumerations.ECrosspointSelectionMode.RollMode)
                        {
                            cell.CrosspointVM.ToggleCrosspointType();
                            lastSelectedCell = cell;
                        }
                        else
                        {
                            if(lastSelectedCell != null && lastSelectedCell != cell)
                                lastSelectedCell.IsSelected = false;
                            lastSelectedCell = cell;
                            lastSelectedCell.IsSelected = true;
                        }
                    }
                }
            }
        }

        private MatrixEntryVM lastSelectedCell;

        /// <summary>
        /// The first click on a routable cell deselects the previous cell and selects this one. A
        /// click on the cell that is still selected opens the attenuation dialog for it.
        /// </summary>
        internal void HandleAttenuationChanges(MatrixEntryVM matrixEntry)
        {
            if (matrixEntry.IsRoutingAllowed)
            {
                if (lastSelectedCell != null && lastSelectedCell != matrixEntry)
                    lastSelectedCell.IsSelected = false;

                if (lastSelectedCell != null && lastSelectedCell.IsSelected)
                {
                    var viewModel = new AttenuationDlgVM(matrixEntry.CrosspointVM);
                    var dlg = new AttenuationDlg {DataContext = viewModel,
                        Owner = Application.Current.MainWindow};
                    dlg.ShowDialog();
                    
                }
                else
                {
                    lastSelectedCell = matrixEntry;
                    lastSelectedCell.IsSelected = true;
                }
            }
        }
        
        

        /// <summary>
        /// Copies attenuation, mute and crosspoint type from the base cell to each target. An empty
        /// list changes nothing, and the base cell may itself be among the targets.
        /// </summary>
        internal void PasteCells(MatrixEntryVM copyBaseCell, List<MatrixEntryVM> targetCells)
        {
            foreach (var cell in targetCells)
            {
                cell.CrosspointVM.CrosspointModel.SetValue(copyBaseCell.CrosspointVM.Attenuation,
                    copyBaseCell.CrosspointVM.Mute, copyBaseCell.CrosspointVM.CrosspointType);
            }
        }

        /// <summary>
        /// Releases the panel, detaches label, model, kernel and device-disconnect handlers,
        /// disposes the model, then calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            SelectedChannelVM?.Dispose();

            ProjectionList?.AsParallel().ForAll(x => x.InputLabelVM.ExpansionToggleEvent -= ExpansionToggleEvent);
              
            ProjectionList?.AsParallel().ForAll(x => x.OutputLabelVM.ExpansionToggleEvent -= ExpansionToggleEvent);

            MatrixModel.PropertyChanged -= MatrixModel_PropertyChanged;
            MatrixModel.Dispose();
            if (KernelMgr != null)
                KernelMgr.BulkOpEvent -= KernelMgr_BulkOpEvent;

            BusinessManager.Manager.DeviceDisconnectingEvent -= Manager_DeviceDisconnectingEvent;

            base.Dispose(disposing);
        }
    }
}
