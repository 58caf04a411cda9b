/*
 * Backs the gating group view. It lists the gating groups of a GatingGroupDlgModel, tracks the
 * selected group, and runs the commands that add microphones to a group, remove one, or open its
 * truth table dialog. The constructor subscribes to the model's property changes, which are
 * re-raised under the same names, and loads the model's data through InitDefaultData. The group
 * list is rebuilt from the model on every read, so the selected wrapper is handled separately from
 * the list when wrappers are disposed. Navigation selects a group by room location, and entering
 * the view selects the first group if none is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;
using Common;
using ViewModelSupport;
using CommonUI.Interfaces;
using CommonUI.Views;
using DmsProtocol_V1;
using CommonUI.Properties;
using UndoFramework;

namespace CommonUI.ViewModels
{
    public class GatingGroupVM : ViewModelBase, INavigator, IViewProvider
    {
        #region Local data

        private ObservableCollectionAdv<GatingGroupPropVM> _gatingGroupList;

        private GatingGroupPropVM _selectedGatingGroupItem;

        private ICommand _openAddToGatingGroupDialogCommand;

        private ICommand _deleteMicCommand;

        private ICommand launchTruthDlgCommand;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GatingGroupVM(CommonUI.Models.ConfigModel configModel)
        {
            // The dialog model is created here and not passed in. This view model disposes it in
            // Dispose.
            Model = new GatingGroupDlgModel();
            Model.PropertyChanged += Model_PropertyChanged;
            
            ConfigModel = configModel;

            InitDefaultData();
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Dispose implementation
        /// </summary>
        /// <param name="disposing">Inidcates if this is explicit disposal or not</param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribes first, then disposes the model this class created.
            if (Model != null)
            {
                Model.PropertyChanged -= Model_PropertyChanged;
                Model.Dispose();
            }

            foreach (var ggProp in GatingGroupList)
            {
                ggProp.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Commands
        public ICommand OpenAddToGatingGroupDialogCommand
        {
            get
            {
                if (_openAddToGatingGroupDialogCommand == null)
                {
                    // The command is enabled only while a group is selected, which the execute
                    // method needs because it reads the selection's mic list.
                    _openAddToGatingGroupDialogCommand = new RelayCommand(param => this.ExecuteOpenAddToGatingGroupDialog(),
                        param => this.CanExecuteOpenAddToGatingGroupDialog());
                }
                return _openAddToGatingGroupDialogCommand;
            }
        }

        private bool CanExecuteOpenAddToGatingGroupDialog()
        {
            return SelectedGatingGroupItem != null;
        }

        private void ExecuteOpenAddToGatingGroupDialog()
        {
            // The channel room IDs of the mics already in the group are passed to
            // GetAvailableMics, which builds the dialog's candidate list from them.
            var currentChannelRooms = SelectedGatingGroupItem.MicList.Select(c => c.ChannelRoomLocationID).ToList();
            var viewModel = new CustomAddRemoveDialogVM(Properties.Resources.AddMics, Model.GetAvailableMics(currentChannelRooms), true);
            CustomAddRemoveDialog dialog = new CustomAddRemoveDialog();
            dialog.Owner = Application.Current.MainWindow;
            dialog.DataContext = viewModel;
            // The handler is attached only while the modal ShowDialog call runs, and is detached
            // as soon as the dialog closes.
            viewModel.AddItemsEvt += AddToGatingGroupHandler;
            dialog.ShowDialog();
            viewModel.AddItemsEvt -= AddToGatingGroupHandler;
        }

        /// <summary>
        /// Adds the chosen mics to the selected group. If camera matrices depend on them, the user
        /// may be warned first. On OK, or when the warning is turned off, those dependencies are
        /// removed inside a new kernel transaction and the mics are then added. On Cancel nothing
        /// is added and no transaction is opened.
        /// </summary>
        private void AddToGatingGroupHandler(List<CustomDialogItemModel> selectedItem)
        {
            if (SelectedGatingGroupItem != null)
            {
                bool canContinue = false;
                Transaction trans = null;
                // A non-empty result takes the warning path. An empty one adds the mics directly,
                // without a transaction.
                var existingCameras = Model.CheckCameraMatricesDependency(SelectedGatingGroupItem.MicList,selectedItem);
                if (existingCameras.Any())
                {
                    if (Properties.Settings.Default.ShowDeallocateObjectsPossible)
                    {
                        // dontShowAgain goes in as true. When the message box hands it back as
                        // false, the setting is saved as false, so later calls skip the prompt and
                        // continue as if OK had been pressed.
                        bool dontShowAgain = true;
                        MessageBoxResult option = C1MessageBox.Show(string.Format(Resources.CameraRemovalWarning, string.Join(",", existingCameras.Select(x => x.Name))) + "," +  Resources.Continue + "?",
                                                                        Resources.Warning, MessageBoxButton.OKCancel,
                                                                            MessageBoxImage.Warning, ref dontShowAgain);
                        if (dontShowAgain == false)
                        {
                            Properties.Settings.Default.ShowDeallocateObjectsPossible = dontShowAgain;
                            Properties.Settings.Default.Save();
                        }
                        if (option == MessageBoxResult.OK)
                            canContinue = true;

                    }
                    else
                        canContinue = true;
                    //remove cameras
                    if (canContinue)
                    {
                        // The transaction is opened before the camera dependencies are removed.
                        // The removal and the mic addition that follows are therefore issued
                        // between its start and the stop command sent below.
                        trans = KernelMgr.GetNewTransaction();
                        Model.RemoveCameraMatricesDependency(existingCameras, SelectedGatingGroupItem.Model.GatingGroup.StackLocationID);
                    }
                }
                else
                {
                    canContinue = true;
                }
                if (canContinue)
                {
                    
                    Model.AddMicToGatingGroupHandler(SelectedGatingGroupItem.Model.RoomLocationID, SelectedGatingGroupItem.MicList, selectedItem);
                    
                }
                // trans is set only on the camera-removal path, so the stop command goes out only
                // when a transaction was opened.
                if (trans != null)
                    ConfigModel.SendBulkOpTransactionStopCommand(trans, this.BusinessMgr);

            }


        }
        public ICommand DeleteMicCommand
        {
            get
            {
                if (_deleteMicCommand == null)
                {
                    _deleteMicCommand = new RelayCommand(param => this.ExecuteDeleteMicCommand(param),
                        param => this.CanExecuteDeleteMicCommand());
                }
                return _deleteMicCommand;
            }
        }

        private bool CanExecuteDeleteMicCommand()
        {
            return true;
        }

        private void ExecuteDeleteMicCommand(object param)
        {
            // Only a CustomDialogItemModel parameter is acted on; anything else is ignored. The
            // mic is identified by its channel room location and removed from the selected group's
            // membership.
            if (param is CustomDialogItemModel gModel)
            {
                Model.UpdateGatingGroupMembership(false, SelectedGatingGroupItem.Model.RoomLocationID, gModel.ChannelRoomLocationID);
            }
        }
        public ICommand LaunchTruthDlgCommand
        {
            get
            {
                if (launchTruthDlgCommand == null)
                {
                    // The selected group's stack location is read when the command executes, not
                    // when it is created. CanExecute requires a selection whose camera control is
                    // available.
                    launchTruthDlgCommand = new RelayCommand(param => this.ExecuteLaunchTruthTableDlgCommand(SelectedGatingGroupItem.Model.GatingGroup.StackLocationID),
                        param => this.CanExecuteLaunchTruthTableDlgCommand());
                }
                return launchTruthDlgCommand;
            }
        }
        private bool CanExecuteLaunchTruthTableDlgCommand()
        {
            return SelectedGatingGroupItem != null && SelectedGatingGroupItem.IsCameraControlAvailable;
        }

        private void ExecuteLaunchTruthTableDlgCommand(object param)
        {
            var ggLocation = param as CLocationID;
            // The truth table dialog and its TruthMatrixVM are built inside a factory handed to
            // Model.RecordDialogChange. The factory initializes the view model, sets the owner and
            // data context, and returns the dialog without showing it.
            Model.RecordDialogChange(() =>
            {
                TruthTableDlg dialog = new TruthTableDlg()
                {
                    Owner = Application.Current.MainWindow
                };
                TruthMatrixVM viewModel = new TruthMatrixVM(ConfigModel, ggLocation);
                viewModel.Init();
                // Set dialog's data context
                dialog.DataContext = viewModel;
                dialog.ShowInTaskbar = false;
                return dialog;
            }, true);
        }

        #endregion

        #region Events

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Data model behind this view model
        /// </summary>
        private GatingGroupDlgModel Model { get; }

        /// <summary>
        /// Short alias for Business Manager (to avoid writing BusinessManager.Manager over and over)
        /// </summary>
        private BusinessModels.BusinessManager BusinessMgr => BusinessModels.BusinessManager.Manager;

        /// <summary>
        /// Short alias for the Kernel Manager of the Business Manager
        /// </summary>
        private BusinessModels.KernelManager KernelMgr => BusinessMgr.KrnlManager;

        /// <summary>
        /// Contains list of gating groups
        /// </summary>
        public ObservableCollectionAdv<GatingGroupPropVM> GatingGroupList
        { 
            get
            {
                // Every read rebuilds the list from Model.GatingGroupPropModels with fresh
                // wrappers. The same collection instance is reused, and the wrappers it held are
                // disposed before it is cleared.
                if (_gatingGroupList == null)
                {
                    _gatingGroupList = new ObservableCollectionAdv<GatingGroupPropVM>();
                }
                else
                {
                    // The selected wrapper stays alive because the selection still refers to it.
                    foreach (var oldItem in _gatingGroupList)
                    {
                        if (!ReferenceEquals(oldItem, _selectedGatingGroupItem))
                            oldItem.Dispose();
                    }
                    _gatingGroupList.Clear();
                }

                foreach(var gg in Model.GatingGroupPropModels)
                {
                    _gatingGroupList.Add(new GatingGroupPropVM(gg));
                }

                return _gatingGroupList;
            }
        }

        /// <summary>
        /// Returns formatted text for group name
        /// </summary>
        public string GatingGroupPropsTitle
        {
            get
            {
                if (SelectedGatingGroupItem == null)
                    return "";
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.GatingGroupProps, SelectedGatingGroupItem.Name);
            }
        }

        public bool ShowNoGatingGroupMessage
        {
            get
            {
                // Reading GatingGroupList here also rebuilds the list.
                return !GatingGroupList.Any();
            }
        }

        /// <summary>
        /// Selected gating group
        /// </summary>
        public GatingGroupPropVM SelectedGatingGroupItem
        {
            get
            {
                return _selectedGatingGroupItem;
            }
            set
            {
                // A null value leaves the current selection unchanged, although both change
                // notifications are still raised.
                if(value != null)
                {
                    // The outgoing wrapper is disposed here only when it is no longer in the
                    // current list, which is the case once GatingGroupList has rebuilt the list
                    // without it. A wrapper still in the list is disposed by the next rebuild
                    // instead.
                    if (_selectedGatingGroupItem != null && !ReferenceEquals(_selectedGatingGroupItem, value) && _gatingGroupList != null
                        && !_gatingGroupList.Any(x => ReferenceEquals(x, _selectedGatingGroupItem)))
                        _selectedGatingGroupItem.Dispose();
                    _selectedGatingGroupItem = value;
                    // Refresh runs on every non-null assignment, even when the same wrapper is
                    // assigned again.
                    if(value != null)
                        value.Refresh();
                }

                RaisePropertyChanged(nameof(GatingGroupPropsTitle));
                RaisePropertyChanged(nameof(SelectedGatingGroupItem));
            }
        }

        /// <summary>
        /// Zero based index of the selected gating group (the group count is returned if no group is selected)
        /// </summary>
        public int SelectedGatingGroupIndex
        {
            get
            {
                // Compares by RoomLocationID rather than by reference, because reading
                // GatingGroupList creates new wrappers that are never the selected instance. For
                // groups A, B and C with B selected, TakeWhile stops at B and the count is 1.
                return GatingGroupList.TakeWhile(x => x.Model.RoomLocationID != SelectedGatingGroupItem?.Model.RoomLocationID).Count();
            }
        }

        /// <summary>
        /// Returns whether this view can display a list of gating group 
        /// </summary>
        public bool AbleToDisplayGroupList
        {
            get
            {
                return Model.AbleToDisplayGroupList;
            }
        }

        public ConfigModel ConfigModel { get; }

        #endregion

        #region Public interface
        /// <summary>
        /// Populates lists
        /// </summary>
        internal void InitDefaultData()
        {
            RaisePropertyChanged(nameof(ShowNoGatingGroupMessage));
            if (Model != null)
            {
                Model.InitDefaultData();
            }
        }

        public void SetSelectedGatingGroupItem(DmsProtocol_V1.CLocationID gGId)
        {
            var gGroups = GatingGroupList.ToList();
            // Matches on Model.GatingGroup.RoomLocationID. When no group matches, the result is
            // null, which the setter ignores, so the previous selection stays.
            SelectedGatingGroupItem =  gGroups.FirstOrDefault(x => x.Model.GatingGroup.RoomLocationID == gGId);
        }
        #endregion
        #region INavigator
        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            bool result = false;
            // Only the GatingGroup view type with a CLocationID as the first payload item is
            // handled. Any other request returns false.
            if (viewType == Enumerations.EViewType.GatingGroup &&
                payload != null && payload.Any())
            {
                var firstParam = payload[0];
                if (firstParam is CLocationID RoomLoc)
                {
                    // The result is true once a CLocationID was given, even if no group matched
                    // and the selection was left unchanged.
                    SelectedGatingGroupItem = GatingGroupList.FirstOrDefault(x => x.Model.RoomLocationID == RoomLoc);
                    result = true;
                }
            }

            return result;
        }

        public void ExitView()
        { }

        public void EnterView()
        {
            // Falls back to the first group. With no groups, FirstOrDefault gives null and the
            // selection stays empty.
            if(SelectedGatingGroupItem == null)
                SelectedGatingGroupItem = GatingGroupList.FirstOrDefault();
            // An empty property name is the INotifyPropertyChanged signal that every property
            // changed, so all of the view's bindings re-read their values.
            base.RaisePropertyChanged(string.Empty);
        }
        #endregion
    }
}
