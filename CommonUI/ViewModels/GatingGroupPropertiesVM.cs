/*
 * Backs the properties view of one gating group through a GatingGroupPropertiesModel built from
 * the kernel manager. SetDataModelObjects attaches the group and subscribes to it, and this must
 * happen before any setter that reads Model.GatingGroup runs. Max mics, NOM, first-mic priority
 * and last-mic priority are not written locally. Their setters send CSetValueCmd or
 * CSetValueObjectPropertyCmd through BusinessManager.Manager, and the view sees the result only
 * when the data model raises PropertyChanged, which GatingGroup_PropertyChanged maps to view model
 * names. Ducker settings and the name go straight to the model. EnterView computes the camera flag
 * that enables the truth table command, and NavigateTo hands navigation to the parent.
 */
using Common;
using BusinessModels;
using BusinessModels.Interfaces;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using ViewModelSupport;
using UndoFramework;
using Resources = CommonUI.Properties.Resources; 

namespace CommonUI.ViewModels
{
    
    public class GatingGroupPropertiesVM : ViewModelBase, INavigator, IViewProvider
    {
        #region Members

        /// <summary>
        /// Set only by EnterView, so it stays false, and LaunchTruthDlgCommand stays unavailable,
        /// until the view has been entered.
        /// </summary>
        private bool isCameraAssigned;
        public static bool firstPriorityMicOff;
        public static bool firstPriorityMicOn = true;
        #endregion

        #region Constructor
        /// <summary>
        /// The command consumer and the kernel manager both come from the BusinessManager.Manager
        /// instance. The model is built with that kernel manager and has no gating group until
        /// SetDataModelObjects is called.
        /// </summary>
        public GatingGroupPropertiesVM(ConfigModel configModel, INavigator parentNavigator)
        {
            ParentNavigator = parentNavigator;
            
            CommandConsumer = BusinessModels.BusinessManager.Manager;
            KernelMgr = BusinessModels.BusinessManager.Manager.KrnlManager;
            Model = new GatingGroupPropertiesModel(KernelMgr);
            ConfigModel = configModel;
            ParentNavigator = parentNavigator;
        }
        #endregion

        /// <summary>
        /// Detaches the handler only when a group is attached, then clears the reference so the
        /// model no longer holds the group.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            
            if (Model.GatingGroup != null)
            {
                Model.GatingGroup.PropertyChanged -= GatingGroup_PropertyChanged;
            }
            Model.GatingGroup = null;
            base.Dispose(disposing);
        }
        #region Properties

        private INavigator ParentNavigator { get; }
        private ConfigModel ConfigModel { get;  }
        protected ICommandConsumer CommandConsumer { get; private set; }
        protected KernelManager KernelMgr { get; private set; }
        public GatingGroupPropertiesModel Model { get; }
        public string GatingGroupPropertiesTitle
        {
            get
            {
                return Model.Title;
            }
        }
        /// <summary>
        /// The getter reads the model, while the setter sends the flag as the int 1 or 0 under
        /// CGatingGroup.FirstMicPriorityEnablePropertyID. The checkbox updates only when the data
        /// model reports FirstMicPriorityEnable.
        /// </summary>
        public bool FirstPriorityMicChecked
        {
            get
            {
                return Model.FirstPriorityMicChecked;
            }

            set
            {
                int isenable = (value == true) ? 1 : 0;
                CSetValueCmd cmd = new CSetValueCmd
                {
                    LocationID = new CLocationID(),
                    RoomLocationID = Model.GatingGroup.RoomLocationID,
                    PropertyID = CGatingGroup.FirstMicPriorityEnablePropertyID,
                    ObjectData = isenable
                };
                BusinessManager.Manager.SendCommand(cmd);
            }
        }
        public List<string> LastMicPriorityList { get; internal set; } = new List<string>();
        public List<string> MaxNumMicsList
        {
            get
            {
                return Model.MaxNumMicsList;
            }
        }
        /// <summary>
        /// Unlike FirstPriorityMicChecked, the bool is sent as it is rather than converted to an
        /// int; the refresh comes back as the NOM notification.
        /// </summary>
        public bool NOMCheckBoxChecked
        {
            get
            {
                return Model.NOMCheckBoxChecked;
            }

            set
            {
                CSetValueCmd cmd = new CSetValueCmd
                {
                    LocationID = new CLocationID(),
                    RoomLocationID = Model.GatingGroup.RoomLocationID,
                    PropertyID = CGatingGroup.NOMPropertyID,
                    ObjectData = value
                };
                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        /// <summary>
        /// The getter takes the index from the model; the setter turns a list index into the value
        /// the device type expects and sends it as a byte.
        /// </summary>
        public int SelectedMaxNumMicsIndex
        {
            get
            {
                return Model.SelectedMaxNumMicsIndex;

            }
            set
            {
				// The mapping depends on the device. On ARGDigital, index 0 becomes 255 and any
				// other index is sent as it is, so 3 stays 3. On Dante64 and Dante256, each index
				// is shifted by one, so 0 becomes 1 and 3 becomes 4. Every other device type sends
				// the index unchanged.
				int validOffset;
                switch (KernelMgr.CurrentDeviceType)
				{
					case EDeviceTypes.ARGDigital:
                        validOffset = ((value == 0) ? 255 : value);
                        break;
                    case EDeviceTypes.Dante64:
                    case EDeviceTypes.Dante256:
                        validOffset = value + 1;
                        break;
                    default: validOffset = value; break;
				}

                CSetValueCmd cmd = new CSetValueCmd
                {
                    LocationID = new CLocationID(),
                    RoomLocationID = Model.GatingGroup.RoomLocationID,
                    PropertyID = CGatingGroup.MaxMicsPropertyID,
                    ObjectData = (byte)validOffset
                };
                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        public int SelectedLastMicPriorityIndex
        {
            get
            {
                // The list layout is index 0 for Off, index 1 for LastOn, and then one entry per
                // allocated mic in MicLocationIDs order from index 2 on. When no mic matches the stored
                // location, the index comes from the LastMic enum value instead.
                var locIndex = GetListedMicLocationIDs().FindIndex(x => x.Equals(Model.LastMicRoomLocationID));

                if (locIndex == -1)
                {
                    (int index, _) = ConvertHelper.GetEnumValue<ELastPriorityMicValue>(Convert.ToUInt32(Model.GatingGroup.LastMic, CultureInfo.CurrentCulture));
                    return index;
                }
                else
                {
                    // A match at position 2 among the allocated mics becomes list index 4.
                    locIndex = locIndex + 2;
                    return locIndex;
                }

            }

            set
            {
                // Both possible commands are sent inside one transaction, and the finally block
                // stops it even when a send throws.
                Transaction transClone = KernelMgr.GetNewTransaction();
                try
                {
                    // LastMic is written only when the choice crosses between the enum states and
                    // the mic entries. Example: the stored LastMic has index 0 and the user picks
                    // 3; LastOn is sent, and the location lookup below then yields the second
                    // listed mic.
                    if (IsRangeJump(value))
                    {
                        uint lastMicpriority = (uint)((value == 0) ? ELastPriorityMicValue.Off : ELastPriorityMicValue.LastOn);
                        CSetValueCmd cmd = new CSetValueCmd
                        {
                            LocationID = new CLocationID(),
                            RoomLocationID = Model.GatingGroup.RoomLocationID,
                            PropertyID = CGatingGroup.LastMicPropertyID,
                            ObjectData = lastMicpriority
                        };
                        BusinessManager.Manager.SendCommand(cmd);
                    }

                    // Choices 0 and 1 give an empty CLocationID, which clears any stored mic. A
                    // choice of 2 or more picks the listed mic at the choice minus 2, and the
                    // property command is sent only when that differs from the stored location.
                    CLocationID locationID = GetMicLocBasedOnIndex(value);

                    if (Model.LastMicRoomLocationID != locationID)
                    {
                        CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
                        {
                        LocationID = new CLocationID(),
                        RoomLocationID = Model.GatingGroup.RoomLocationID,
                        PropertyName = nameof(CGatingGroup.LastMicRoomLocationID),
                        ObjectData = locationID
                        };
                        BusinessManager.Manager.SendCommand(cmd);
                    }
                }
                finally
                {
                    ConfigModel.SendBulkOpTransactionStopCommand(transClone, CommandConsumer);
                }
            }
        }
        /// <summary>
        /// A plain auto-property with no change notification; IsEnable, Name and IsNameInEditMode
        /// all read it.
        /// </summary>
        public bool IsMultipleProperties { get; set; }
        public bool IsEnable
        {
            get
            {
                return !IsMultipleProperties;
            }
        }

        public bool DuckerChairmanEnable
        {
            get
            {
                return Model.DuckerChairmanEnable;
            }
            set
            {
                Model.DuckerChairmanEnable = value;
            }
        }

        /// <summary>
        /// Values equal to the current one, or outside DuckerAttenuationMin to
        /// DuckerAttenuationMax, are dropped without clamping, so the model keeps its previous
        /// value.
        /// </summary>
        public double DuckerAttenuation
        {
            get
            {
                return Model.DuckerAttenuation;
            }
            set
            {
                if (DuckerAttenuation != value
                        && value >= DuckerAttenuationMin && value <= DuckerAttenuationMax)
                {
                    Model.DuckerAttenuation = value;
                }
            }
        }

        /// <summary>
        /// Taken from CGatingGroup constants and cast to double, so they compare directly with
        /// DuckerAttenuation in its setter.
        /// </summary>
        public double DuckerAttenuationMax
        {
            get
            {
                return (double)CGatingGroup.DuckerAttenuationMax;
            }
        }
        public double DuckerAttenuationMin
        {
            get
            {
                return (double)CGatingGroup.DuckerAttenuationMin;
            }
        }
        public double DuckerAttenuationInc
        {
            get
            {
                return (double)CGatingGroup.DuckerAttenuationIncrement;
            }
        }


        private bool _IsNameInEditMode;
        public bool IsNameInEditMode
        {
            get { return _IsNameInEditMode; }
            // In multiple-properties mode the value is not stored, yet the notification is still
            // raised, so a bound editor re-reads the unchanged stored value.
            set
            {
                if (!IsMultipleProperties)
                {
                    _IsNameInEditMode = value;
                }
                RaisePropertyChanged("IsNameInEditMode");
            }
        }
        
        /// <summary>
        /// object for accessing Config model from BusinessModels.
        /// </summary>
        public CConfig ConfigDataModel
        {
            get
            {
                return ConfigModel?.Config;
            }
        }

        /// <summary>
        /// With several groups selected, the title is shown in place of a name; the setter still
        /// writes to the model in both modes.
        /// </summary>
        public string Name
        {
            get
            {
                if (!IsMultipleProperties)
                {
                    return Model.Name;
                }
                else
                {
                    return GatingGroupPropertiesTitle;
                }
            }
            set
            {
                Model.Name = value;
            }
        }

        #endregion

        #region Command Events

        #region LaunchTruthDlgCommand private members
        private ICommand launchTruthDlgCommand;
        #endregion

        #region LaunchTruthDlgCommand ICommand

        /// <summary>
        /// ICommand used to launch the Truth Table Dlg.
        /// </summary>
        public ICommand LaunchTruthDlgCommand
        {
            get
            {
                if (launchTruthDlgCommand == null)
                {
                    // Built once; its CanExecute reads isCameraAssigned, so the dialog can open
                    // only after EnterView found a camera association and at least one member mic.
                    launchTruthDlgCommand = new RelayCommand(param => ExecuteLaunchTruthTableDlgCommand(), param => CanExecuteLaunchTruthTableDlgCommand());
                }

                return launchTruthDlgCommand;
            }
        }

        /// <summary>
        /// Returns a true/false value which indicates whether the user can execute the Launch Truth Table Dlg.
        /// </summary>
        private bool CanExecuteLaunchTruthTableDlgCommand()
        {
            return this.isCameraAssigned;
        }

        /// <summary>
        /// Launches the Truth Table dialog.
        /// </summary>
        private void ExecuteLaunchTruthTableDlgCommand()
        {
            // The dialog is built inside a factory passed to RecordDialogChange rather than shown
            // here. Init is called before the DataContext is assigned, so the dialog's bindings
            // attach to an already initialised view model.
            this.ConfigModel.RecordDialogChange(() =>
            {
                var truthTableDlg = new TruthTableDlg
                {
                    Owner = System.Windows.Application.Current.MainWindow
                };
                var truthMatrixVM = new TruthMatrixVM(this.ConfigModel, this.Model.GatingGroup.StackLocationID);
                truthMatrixVM.Init();
                truthTableDlg.DataContext = truthMatrixVM;
                truthTableDlg.ShowInTaskbar = false;

                return truthTableDlg;
            }, true);
        }
        #endregion

        #endregion Command Events

        #region Commands

        #region Show GatingGroups
        private ICommand _ShowGatingGroupsCommand;
        public ICommand ShowGatingGroupsCommand
        {

            get
            {
                if (_ShowGatingGroupsCommand == null)
                {
                    _ShowGatingGroupsCommand = new RelayCommand(param => ExecuteShowGatingGroupsCommand(), param => CanExecuteShowGatingGroupsCommand());
                }
                return _ShowGatingGroupsCommand;
            }
        }

        private bool CanExecuteShowGatingGroupsCommand()
        {
            return true;
        }

        /// <summary>
        /// A new transaction is opened before navigating. It is stopped when navigation succeeds
        /// and rolled back when it fails, including when there is no parent navigator.
        /// </summary>
        private void ExecuteShowGatingGroupsCommand()
        {
            Transaction transClone = this.Model.KernelMgr.GetNewTransaction();

            if (NavigateTo(Enumerations.EViewType.GatingGroup, this.Model.KernelMgr.GetGatingGroup(this.Model.GatingGroupStackLocationID)))
            {
                ConfigModel.SendBulkOpTransactionStopCommand(transClone);
            }
            else
            {
                transClone.Rollback();
            }
        }



        #endregion

        #region Name
        /// <summary>
        /// ICommand used to handle the mouse double click event and make the Name editable.
        /// </summary>
        private ICommand _NameEditCommand;
        public ICommand NameEditCommand    // called by CWPF
        {
            get
            {
                if (_NameEditCommand == null)
                {
                    _NameEditCommand = new RelayCommand(param => ExecuteNameEditCommand(param), param => CanNameEditCommand(param));
                }
                return _NameEditCommand;
            }
        }

        /// <summary>
        /// Set the Module Input Channel Name into Edit Mode
        /// </summary>
        /// <param name="e">The object to handle events from.</param>
        public void ExecuteNameEditCommand(object e)
        {
            this.IsNameInEditMode = true;
        }

        /// <summary>
        /// determines whether the Name is Editable.
        /// </summary>
        /// <param name="e">property which we need to check in Edit Mode.</param>
        /// <returns>true if it is an editable mode else false.</returns>
        private bool CanNameEditCommand(object e)
        {
            return true;
        }
        #endregion

        #region ExitNameEdit

        /// <summary>
        /// ICommand used to handle the exit from edit mode for channel name.
        /// </summary>
        private ICommand _ExitNameEditCommand;
        /// <summary>
        /// Its CanExecute is always true, and the command parameter is passed through so the
        /// handler can run lost-focus validation on it.
        /// </summary>
        public ICommand ExitNameEditCommand    // called by CWPF
        {
            get
            {
                if (_ExitNameEditCommand == null)
                {
                    _ExitNameEditCommand = new RelayCommand(param => ExecuteExitNameEditCommand(param), param => true);
                }
                return _ExitNameEditCommand;
            }
        }

        /// <summary>
        /// Turn off Channel Name Editing
        /// </summary>
        /// <param name="e">The object to handle events from.</param>
        public void ExecuteExitNameEditCommand(object e)
        {
            // This can validate the value during LostFocus (LoseFocus).
            (e as ISupportLostFocus)?.PerformLostFocusValidations();
            this.IsNameInEditMode = false;
        }

        #endregion
        #endregion Commands

        #region Private methods
        /// <summary>
        /// Compares the enum index of the stored LastMic with the chosen list index. It returns
        /// true only for stored index 0 with any positive choice, or stored index 1 with choice 0.
        /// Equal indexes and every other pairing, such as stored 1 with choice 4, return false.
        /// </summary>
        private bool IsRangeJump(int value)
        {
            (int index, _) = ConvertHelper.GetEnumValue<ELastPriorityMicValue>(Convert.ToUInt32(Model.GatingGroup.LastMic, CultureInfo.CurrentCulture));
            if (index != value)
            {
                if (index == 0 && value > 0)
                {
                    return true;
                }
                else if (index == 1 && value == 0)
                {
                    return true;
                }
            }
            
            return false;
        }

        /// <summary>
        /// Gets the CLocationID of input channel based on index
        /// </summary>
        /// <param name="index">index of the input channel</param>
        /// <returns>the location id of input channel, return empty of not found</returns>
        private CLocationID GetMicLocBasedOnIndex(int index)
        {
            // Indexes 0 and 1 are the entries that carry no mic, so an empty location is returned
            // for them.
            if (index < 2)
            {
                return new CLocationID();
            }

            // Index 4 maps to the third listed mic; an index at or beyond two plus the listed
            // count throws ArgumentOutOfRangeException from the list indexer.
            return GetListedMicLocationIDs()[index - 2];
        }

        /// <summary>
        /// Keeps only members with an allocated channel, in MicLocationIDs order. LoadDefaultValue
        /// applies the same filter, so position n here matches LastMicPriorityList entry n plus 2;
        /// changing one filter without the other would misalign the combo and the stored location.
        /// </summary>
        private List<CLocationID> GetListedMicLocationIDs()
        {
            return Model.GatingGroup.MicLocationIDs
                .Where(x => KernelMgr.GetAllocatedChannelByRoomLocationID(x) != null)
                .ToList();
        }

        /// <summary>
        /// Method to load last mic priority list
        /// </summary>
        private void LoadDefaultValue()
        {
            // Clears the current instance in place before refilling it; the MicLocationIDs handler
            // swaps in a new instance first so the binding sees a new reference.
            LastMicPriorityList.Clear();
            LastMicPriorityList.Add(Resources.Off);
            LastMicPriorityList.Add(Resources.LastOn);
            // Members without an allocated channel are skipped, which matches
            // GetListedMicLocationIDs.
            foreach (CLocationID locationId in Model.GatingGroup.MicLocationIDs)
            {
                IChannel task = KernelMgr.GetAllocatedChannelByRoomLocationID(locationId);
                if (task != null)
                {
                    LastMicPriorityList.Add(task.Name);
                }
            }
        }

        #endregion

        #region Internal Methods
        /// <summary>
        /// This method assigns the passed gating group associated with the
        /// gating instance.
        /// </summary>
        /// <param name="cGatingGroup">cGatingGroup is of GatingGroup type</param>
        internal void SetDataModelObjects(CGatingGroup cGatingGroup)
        {
            // The model takes the group even when it is null. The handler is removed before it is
            // added, so assigning the same group again does not subscribe twice.
            Model.GatingGroup = cGatingGroup;
            if (Model.GatingGroup != null)
            {
                cGatingGroup.PropertyChanged -= GatingGroup_PropertyChanged;
                cGatingGroup.PropertyChanged += GatingGroup_PropertyChanged;
                LoadDefaultValue();
            }
        }

        /// <summary>
        /// Caught when GatingGroup data model changed
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">property changed arguments</param>
        private void GatingGroup_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Data model names that differ from the view model names are mapped here. A
                // MaxMics change also refreshes the list of choices, and a member change rebuilds
                // the last-mic list. Any other name is forwarded unchanged, so such view model
                // properties must share the data model's name.
                case nameof(CGatingGroup.NOM):
                    RaisePropertyChanged(nameof(NOMCheckBoxChecked));
                    break;
                case nameof(CGatingGroup.FirstMicPriorityEnable):
                    RaisePropertyChanged(nameof(FirstPriorityMicChecked));
                    break;
                case nameof(CGatingGroup.LastMic):
                case nameof(CGatingGroup.LastMicRoomLocationID):
                    RaisePropertyChanged(nameof(SelectedLastMicPriorityIndex));
                    break;
                case nameof(CGatingGroup.MicLocationIDs):
                    // A new list, so the bound combo reloads its items.
                    LastMicPriorityList = new List<string>();
                    LoadDefaultValue();
                    RaisePropertyChanged(nameof(LastMicPriorityList));
                    RaisePropertyChanged(nameof(SelectedLastMicPriorityIndex));
                    break;
                // A MaxMics change can alter both the offered choices and the selected index, so
                // both are raised.
                case nameof(CGatingGroup.MaxMics):
                    RaisePropertyChanged(nameof(SelectedMaxNumMicsIndex));
                    RaisePropertyChanged(nameof(MaxNumMicsList));
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        #endregion Internal Methods

        #region INavigator Implementation
        /// <summary>
        /// Whatever view type and payload are given, it asks the parent for the GatingGroup view at
        /// the model's stack location. It returns false when there is no parent navigator or when
        /// the parent returns false.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            return ParentNavigator?.NavigateTo(EViewType.GatingGroup, this.Model.GatingGroupStackLocationID) == true;
        }
        #endregion

        #region IViewProvider Implementation

        /// <summary>
        /// This method is responsible for clearing all the stale data when we exit view.
        /// </summary>
        public void ExitView()
        {
            // do nothing atm
        }

        /// <summary>
        /// Determines whether the truth table dialog can be launched whenever we enter in this view.
        /// </summary>
        public void EnterView()
        {
            // True only when the kernel links this group to a camera and its MicLocationIDs holds
            // at least one entry, allocated or not. The flag is recomputed each time the view is
            // entered and needs a group to be attached.
            this.isCameraAssigned = KernelMgr.IsGatingGroupAssociatedWithCamera(this.Model.GatingGroup.StackLocationID) &&
                                    this.Model.GatingGroup.MicLocationIDs.Any();
        }

        #endregion IViewProvider Implementation
    }
}
