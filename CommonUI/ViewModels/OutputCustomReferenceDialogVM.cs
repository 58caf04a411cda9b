/*
 * Backs a settings dialog for one virtual reference, covering the output it follows, the mic
 * channels that point to it and the channels it excludes. The constructor fills observable lists
 * from BusinessManager.Manager.KrnlManager, keyed by the reference's RoomLocationID, LocationID
 * and OutputLocationID. Changes go out through ConfigModel update calls. The add commands open a
 * modal CustomAddRemoveDialog over a merged Available list, and their AddItemsEvt handlers send
 * the changes, wait 500 ms and reload from the kernel. The delete commands update the device and
 * trim the local list without reloading.
 */
using ViewModelSupport;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using UndoFramework;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Threading.Tasks;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// OutputCustomReferenceDialogVM 
    /// </summary>
    public class OutputCustomReferenceDialogVM : SimpleViewModelBase
    {
        #region Fields
        private CustomDialogItemModel _selectedAssignedOutput;
        private string _title;
        private string _assignedOutputChannelName;
        private ObservableCollection<CustomDialogItemModel> _outputList;
        /// <summary>
        /// The Assigned and Exclusion lists hold only the checked items, while the matching
        /// Available lists hold every candidate. In the Available lists, IsChecked marks the
        /// current assignment, and the add dialog is seeded from that.
        /// </summary>
        private ObservableCollection<CustomDialogItemModel> _assignedMicList;
        private ObservableCollection<CustomDialogItemModel> _availableMicList;
        private ObservableCollection<CustomDialogItemModel> _exclusionList;
        private ObservableCollection<CustomDialogItemModel> _availableExclusionList;

        private System.Windows.Input.ICommand _addToAssignedMicListCommand;
        private System.Windows.Input.ICommand _addToExclusionListCommand;
        private System.Windows.Input.ICommand _deleteMicCommand;
        private System.Windows.Input.ICommand _DeleteExclusionItemCommand;
        #endregion
        #region Constructor
        /// <summary>
        /// Rejects a null reference before anything reads it, because every load method below
        /// dereferences VirtualReference.
        /// </summary>
        public OutputCustomReferenceDialogVM(CVirtualReference reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }
            VirtualReference = reference;

            // Joins the reference name, a space and the localized Settings string, so a reference
            // named R1 gets a title of R1 followed by that text.
            Title = reference.Name + " " + Resources.Settings;

            LoadAvailableOutputs();
            LoadAvailableAndAssignedMics();
            LoadAvailableAndAssignedExclusions();
            // Must run after LoadAvailableOutputs, because it searches OutputList, and that list
            // is null until the output load has assigned it.
            LoadAssignedOutput();
        }

        /// <summary>
        /// Shows the name of the output whose ChannelRoomLocationID equals the reference's
        /// OutputLocationID. It sets only the display name and not SelectedAssignedOutput, so
        /// opening the dialog sends no update to the device. If no entry matches,
        /// AssignedOutputChannelName stays as it was.
        /// </summary>
        private void LoadAssignedOutput()
        {
            var outputMatchingReferenceOutputID = OutputList.FirstOrDefault(x => x.ChannelRoomLocationID.Equals(VirtualReference.OutputLocationID));
            if (outputMatchingReferenceOutputID != null)
            {
                AssignedOutputChannelName = outputMatchingReferenceOutputID.Name;
            }
        }

        /// <summary>
        /// Cleanup disposable resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Holds no resources of its own and only passes disposal to the base class.
            base.Dispose(disposing);
        }
        #endregion
        #region Public Methods & Event
        public string Title
        {
            set
            {
                _title = value;
                RaisePropertyChanged("Title");
            }
            get
            {
                return _title;
            }
        }
        /// <summary>
        /// Set once in the constructor. Every load and update in this class reads its IDs from this
        /// object.
        /// </summary>
        public CVirtualReference VirtualReference { get; }
        public ObservableCollection<CustomDialogItemModel> OutputList
        {
            set
            {
                _outputList = value;
                RaisePropertyChanged("OutputList");
            }
            get
            {
                return _outputList;
            }
        }
        public ObservableCollection<CustomDialogItemModel> AssignedMicList
        {
            set
            {
                _assignedMicList = value;
                RaisePropertyChanged("AssignedMicList");
            }
            get
            {
                return _assignedMicList;
            }
        }
        public ObservableCollection<CustomDialogItemModel> AvailableMicList
        {
            set
            {
                _availableMicList = value;
                RaisePropertyChanged("AvailableMicList");
            }
            get
            {
                return _availableMicList;
            }
        }
        public ObservableCollection<CustomDialogItemModel> ExclusionList
        {
            set
            {
                _exclusionList = value;
                RaisePropertyChanged("ExclusionList");
            }
            get
            {
                return _exclusionList;
            }
        }
        public string AssignedOutputChannelName
        {
            set
            {
                _assignedOutputChannelName = value;
                RaisePropertyChanged("AssignedOutputChannelName");
            }
            get
            {
                return _assignedOutputChannelName;
            }
        }
        public ObservableCollection<CustomDialogItemModel> AvailableExclusionList
        {
            set
            {
                _availableExclusionList = value;
                RaisePropertyChanged("AvailableExclusionList");
            }
            get
            {
                return _availableExclusionList;
            }
        }
        public CustomDialogItemModel SelectedAssignedOutput
        {
            set
            {
                _selectedAssignedOutput = value;
                RaisePropertyChanged("SelectedAssignedOutput");

                // Sends an update only when the chosen output's ChannelRoomLocationID differs from
                // the reference's current OutputLocationID. Picking the output that is already set
                // raises the property change but sends nothing.
                if (!this.VirtualReference.OutputLocationID.Equals(this.SelectedAssignedOutput.ChannelRoomLocationID))
                {
                    ConfigModel.UpdateVirtualReferenceOutputLocationID(VirtualReference.RoomLocationID, SelectedAssignedOutput.ChannelRoomLocationID, BusinessManager.Manager);
                }
            }
            get
            {
                return _selectedAssignedOutput;
            }
        }

        /// <summary>
        /// Rebuilds both exclusion lists from the kernel. Candidates are channels allocated in the
        /// active configuration whose type is not an output type.
        /// </summary>
        private void LoadAvailableAndAssignedExclusions()
        {
            var exclusions = new List<IChannel>();
            var availChannels = BusinessManager.Manager.KrnlManager.GetAllAllocatedChannelInActiveConfig().Where(c => !DataTypeExtension.IsMatchedOutputType(c.DataType.DataTypeToFVObjectType())).ToList();
            // Resolves each stored exclusion ID to a channel. IDs the kernel returns null for are
            // dropped, so they show in neither list.
            foreach (CLocationID item in VirtualReference.ExclusionChannelLocationIDs)
            {
                var channel = BusinessManager.Manager.KrnlManager.GetAllocatedChannelByRoomLocationID(item);
                if (channel != null)
                {
                    exclusions.Add(channel);
                }
            }
            // Candidates that Contains finds in the resolved exclusions are filtered out here, so
            // those channels appear only in the checked set built next.
            var availableList = availChannels.Where(ex => !exclusions.Contains(ex)).OrderBy(ex => ex.Name).Select(ex => new CustomDialogItemModel(ex.Name, ex.RoomLocationID) { IsChecked = false }).ToList();
            var exclusionList = exclusions.OrderBy(ex => ex.Name).Select(ex => new CustomDialogItemModel(ex.Name, ex.RoomLocationID) { IsChecked = true }).ToList();
            // Merges the two sets and sorts by name. If channels A, B and C are candidates and B
            // is excluded, ExclusionList is [B checked] and AvailableExclusionList is [A
            // unchecked, B checked, C unchecked]. An excluded channel that is not among the
            // candidates still appears, because it comes from the exclusion set.
            var exclusionAndAvailList = availableList.Union(exclusionList).OrderBy(r => r.Name).ToList();
            ExclusionList = new ObservableCollection<CustomDialogItemModel>(exclusionList);
            AvailableExclusionList = new ObservableCollection<CustomDialogItemModel>(exclusionAndAvailList);
        }
        /// <summary>
        /// Rebuilds the mic lists the same way as the exclusion lists: a checked list of assigned
        /// mics and a merged, name-sorted list of all candidates.
        /// </summary>
        private void LoadAvailableAndAssignedMics()
        {
            var allocatedMicAssignedToVirtualRef = new List<IChannel>();

            var availChannels = new List<IChannel>();
            // Mic candidates are allocated channels of the kinds that take a reference. A channel
            // counts as assigned when its reference location equals this reference's RoomLocationID.
            availChannels.AddRange(BusinessManager.Manager.KrnlManager.GetAllAllocatedChannels().Where(c => c.DataType.DataTypeToFVObjectType().IsMicReferenceTagSupported()));

            foreach (var ch in availChannels)
            {
                if (ch.GetReferenceLocationID().Equals(VirtualReference.RoomLocationID))
                {
                    allocatedMicAssignedToVirtualRef.Add(ch);
                }
            }
            var availableList = availChannels.Where(mic => !allocatedMicAssignedToVirtualRef.Contains(mic)).OrderBy(mic => mic.Name).Select(mic => new CustomDialogItemModel(mic.Name, mic.RoomLocationID) { IsChecked = false }).ToList();
            var assignedList = allocatedMicAssignedToVirtualRef.OrderBy(mic => mic.Name).Select(mic => new CustomDialogItemModel(mic.Name, mic.RoomLocationID) { IsChecked = true }).ToList();
            // With mics M1, M2 and M3 where only M2 points to this reference, AssignedMicList is
            // [M2] and AvailableMicList is [M1, M2 checked, M3].
            var assignedAndAvailList = availableList.Union(assignedList).OrderBy(r => r.Name).ToList();
            AssignedMicList = new ObservableCollection<CustomDialogItemModel>(assignedList);
            AvailableMicList = new ObservableCollection<CustomDialogItemModel>(assignedAndAvailList);
        }

        /// <summary>
        /// Builds the output choices from channels that support an output reference, plus analog IO
        /// channels that are not inputs. An ANALOG_IO channel that is not a CAnalogIO is left out.
        /// </summary>
        private void LoadAvailableOutputs()
        {
            List<IChannel> matchedChannels = new List<IChannel>();
            List<IChannel> allocatedOtuputChannels = new List<IChannel>();

            allocatedOtuputChannels.AddRange(BusinessManager.Manager.KrnlManager.GetAllAllocatedChannels().Where(c => c.DataType.DataTypeToFVObjectType().IsOutputReferenceTagSupported()));
            allocatedOtuputChannels.AddRange(BusinessManager.Manager.KrnlManager.GetAllocatedChannels(EDataType.ANALOG_IO).Where(c =>
            {
                CAnalogIO analogIO = c as CAnalogIO;
                return analogIO == null ? false : !analogIO.IsInput;
            }));

            foreach (var ch in allocatedOtuputChannels)
            {
                // An output qualifies only when its first LocationID node (its unit) matches the
                // reference's, or when it is an orphan. All other outputs never appear in the list.
                if (ch.LocationID.IDNode[0].Equals(VirtualReference.LocationID.IDNode[0]) || BusinessModels.Helpers.OrphanHelper.IsOrphan(ch as CBaseObject))
                {
                    matchedChannels.Add(ch);
                }
            }
            var availableOutputsLoc = matchedChannels.OrderBy(availOutput => availOutput.Name).Select(availOutput => new CustomDialogItemModel(availOutput.Name, availOutput.RoomLocationID)).ToList();
            // The None entry carries a new, empty CLocationID. It is inserted after sorting so it
            // always stays first, whatever the channel names.
            availableOutputsLoc.Insert(0, new CustomDialogItemModel(Resources.None, new CLocationID()));
            OutputList = new ObservableCollection<CustomDialogItemModel>(availableOutputsLoc);
        }
        #region Command
        public System.Windows.Input.ICommand AddToAssignedMicListCommand
        {
            get
            {
                // Each command is created on first read and then reused. Its can-execute delegate
                // always returns true.
                if (_addToAssignedMicListCommand == null)
                {
                    _addToAssignedMicListCommand = new RelayCommand(
                        param => ExecuteAddToAssignedMicList(),
                        param => { return true; }
                    );
                }
                return _addToAssignedMicListCommand;
            }
        }
        private void ExecuteAddToAssignedMicList()
        {
            // Reloads first so the dialog starts from the current device state rather than a list
            // left over from an earlier edit.
            LoadAvailableAndAssignedMics();

            var vmAddMicsToRef = new CustomAddRemoveDialogVM(Resources.AddMics, AvailableMicList, false);
            CustomAddRemoveDialog removeMicsToRefDialog = new CustomAddRemoveDialog();
            removeMicsToRefDialog.Owner = Application.Current.MainWindow;
            removeMicsToRefDialog.DataContext = vmAddMicsToRef;
            // Subscribes before ShowDialog because the handler can run while the modal dialog is
            // still open. It unsubscribes once ShowDialog returns, so the dialog's view model no
            // longer holds a reference to this one.
            vmAddMicsToRef.AddItemsEvt += AddToAssignedEvtHandler;
            removeMicsToRefDialog.ShowDialog();

            vmAddMicsToRef.AddItemsEvt -= AddToAssignedEvtHandler;
        }
        /// <summary>
        /// Treats the list from the dialog as the full set of mics wanted. Mics in it that are not
        /// yet assigned are added, and assigned mics missing from it are removed. For example, if
        /// M1 and M2 are assigned and the dialog returns M2 and M3, M1's reference is cleared and
        /// M3 is pointed at this reference.
        /// </summary>
        private async void AddToAssignedEvtHandler(List<CustomDialogItemModel> micsToAdd)
        {
            List<CustomDialogItemModel> addTheseMicsToRef = new List<CustomDialogItemModel>();
            List<CustomDialogItemModel> removeTheseMicsFromRef = new List<CustomDialogItemModel>();
            if (micsToAdd != null)
            {
                foreach (var item in micsToAdd)
                {
                    if (!AssignedMicList.Any(i => i.ChannelRoomLocationID.Equals(item.ChannelRoomLocationID)))
                    {
                        addTheseMicsToRef.Add(item);
                    }
                }
                foreach (var item in this.AssignedMicList)
                {
                    if (!micsToAdd.Any(i => i.ChannelRoomLocationID.Equals(item.ChannelRoomLocationID)))
                    {
                        removeTheseMicsFromRef.Add(item);
                    }
                }

                // The transaction is taken from the kernel before the update calls. It is sent
                // below as the ObjectData of a bulk operation command with BulkOpMode 0.
                Transaction t = BusinessManager.Manager.KrnlManager.GetNewTransaction();
                foreach (var item in removeTheseMicsFromRef)
                {
                    // Detaches a mic by setting its reference location to an empty CLocationID.
                    // Removals are sent before additions.
                    ConfigModel.UpdateMicReferenceLocationID(item.ChannelRoomLocationID, new CLocationID(), BusinessManager.Manager);
                }
                foreach (var item in addTheseMicsToRef)
                {
                    ConfigModel.UpdateMicReferenceLocationID(item.ChannelRoomLocationID, VirtualReference.RoomLocationID, BusinessManager.Manager);
                }

                CBulkOperationCmd setBulkOperationCmdToUpdateTheValue = new CBulkOperationCmd()
                {
                    BulkOpMode = 0,
                    ObjectData = t
                };
                BusinessManager.Manager.SendCommand(setBulkOperationCmdToUpdateTheValue);
            }
            // The wait also runs when the list is null. ConfigureAwait(true) resumes on the UI
            // thread, so the reload can replace the bound collections.
            await Task.Delay(500).ConfigureAwait(true);
            LoadAvailableAndAssignedMics();
        }

        public System.Windows.Input.ICommand AddToExclusionListCommand
        {
            get
            {
                if (_addToExclusionListCommand == null)
                {
                    _addToExclusionListCommand = new RelayCommand(
                        param => ExecuteAddToExclusionListCommand(),
                        param => { return true; }
                    );
                }
                return _addToExclusionListCommand;
            }
        }
        private void ExecuteAddToExclusionListCommand()
        {
            LoadAvailableAndAssignedExclusions();

            var vmAddExclusionsToRef = new CustomAddRemoveDialogVM(Resources.AddToExclusions, AvailableExclusionList, false);
            var addExclusionsToRefDialog = new CustomAddRemoveDialog();
            addExclusionsToRefDialog.Owner = Application.Current.MainWindow;
            addExclusionsToRefDialog.DataContext = vmAddExclusionsToRef;
            vmAddExclusionsToRef.AddItemsEvt += AddToExclusionEvtHandler;
            addExclusionsToRefDialog.ShowDialog();

            vmAddExclusionsToRef.AddItemsEvt -= AddToExclusionEvtHandler;
        }

        /// <summary>
        /// Sends the dialog's selection as the complete new exclusion set for the reference,
        /// replacing the stored one, then waits 500 ms and reloads both exclusion lists.
        /// </summary>
        private async void AddToExclusionEvtHandler(List<CustomDialogItemModel> addToExclusion)
        {
            ConfigModel.UpdateVirtualReferenceExclusionChannelLocationIDs(VirtualReference.RoomLocationID, addToExclusion.Select(x => x.ChannelRoomLocationID).ToArray(), BusinessManager.Manager);
            await Task.Delay(500).ConfigureAwait(true);
            LoadAvailableAndAssignedExclusions();
        }
        public System.Windows.Input.ICommand DeleteMicCommand
        {
            get
            {
                if (_deleteMicCommand == null)
                {
                    _deleteMicCommand = new RelayCommand(
                        param => ExecuteDeleteMicCommand(param),
                        param => { return true; }
                    );
                }
                return _deleteMicCommand;
            }
        }
        /// <summary>
        /// Clears one mic's reference and removes that item from AssignedMicList. AvailableMicList
        /// keeps its old checked flag until the next reload, which happens when the add dialog is
        /// opened.
        /// </summary>
        private void ExecuteDeleteMicCommand(object param)
        {
            CustomDialogItemModel vm = param as CustomDialogItemModel;
            if (vm != null)
            {
                ConfigModel.UpdateMicReferenceLocationID(vm.ChannelRoomLocationID, new CLocationID(), BusinessManager.Manager);
                AssignedMicList.Remove(vm);
            }
        }

        public System.Windows.Input.ICommand DeleteExclusionItemCommand
        {
            get
            {
                if (_DeleteExclusionItemCommand == null)
                {
                    _DeleteExclusionItemCommand = new RelayCommand(
                        param => ExecuteDeleteExclusionItemCommand(param),
                        param => { return true; }
                    );
                }
                return _DeleteExclusionItemCommand;
            }
        }
        /// <summary>
        /// Removes the item before sending, because the update sends the whole remaining
        /// ExclusionList. If the two steps were swapped, the deleted channel's ID would be sent
        /// again and the exclusion would stay in force. A parameter that is not a
        /// CustomDialogItemModel does nothing.
        /// </summary>
        private void ExecuteDeleteExclusionItemCommand(object param)
        {
            CustomDialogItemModel vm = param as CustomDialogItemModel;
            if (vm != null)
            {
                ExclusionList.Remove(vm);
                ConfigModel.UpdateVirtualReferenceExclusionChannelLocationIDs(VirtualReference.RoomLocationID, ExclusionList.Select(x => x.ChannelRoomLocationID).ToArray(), BusinessManager.Manager);
            }
        }
        #endregion
        #endregion
    }
}
