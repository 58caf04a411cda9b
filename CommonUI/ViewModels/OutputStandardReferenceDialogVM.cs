/*
 * Backs a dialog that picks which microphone-capable channels use one output channel as their
 * standard reference. The constructor stores that output's ID, resolves its name into the title,
 * then splits the allocated mic channels into those whose reference location already equals the
 * output and all others. The add command reloads those lists and opens a modal add/remove dialog
 * seeded with every candidate. On the dialog's AddItemsEvt, the returned set becomes reference
 * changes: mics no longer selected get an empty CLocationID, new ones get the output's ID. The
 * delete command clears one mic's reference and drops it from the assigned list.
 */
using ViewModelSupport;
using BusinessModels;

using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using UndoFramework;

namespace CommonUI.ViewModels
{
    public class OutputStandardReferenceDialogVM : SimpleViewModelBase
    {
        #region Constructor

        public OutputStandardReferenceDialogVM(CLocationID assignedOutputId)
        {
            // The ID has to be set before both loaders run, because each compares channels against
            // it.
            AssignedOutputChannelID = assignedOutputId;
            LoadAvailableOutputs();
            LoadAvailableAndAssignedMics();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Public properties

        private string _title;
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }

        /// <summary>
        /// Holds only mics whose reference already is this output, each with IsChecked true;
        /// LoadAvailableAndAssignedMics replaces it with a new collection.
        /// </summary>
        private ObservableCollection<CustomDialogItemModel> _assignedMicList;
        public ObservableCollection<CustomDialogItemModel> AssignedMicList
        {
            get => _assignedMicList;
            set
            {
                _assignedMicList = value;
                RaisePropertyChanged(nameof(AssignedMicList));
            }
        }

        /// <summary>
        /// Holds every candidate mic sorted by name, assigned ones checked and the rest unchecked;
        /// this is the list handed to the add dialog.
        /// </summary>
        private ObservableCollection<CustomDialogItemModel> _availableMicList;
        public ObservableCollection<CustomDialogItemModel> AvailableMicList
        {
            get => _availableMicList;
            set
            {
                _availableMicList = value;
                RaisePropertyChanged(nameof(AvailableMicList));
            }
        }

        private string _assignedOutputChannelName;
        public string AssignedOutputChannelName
        {
            get => _assignedOutputChannelName;
            set
            {
                _assignedOutputChannelName = value;
                RaisePropertyChanged(nameof(AssignedOutputChannelName));
            }
        }
        public CLocationID AssignedOutputChannelID { get; }

        #endregion

        #region Private methods

        private void LoadAvailableAndAssignedMics()
        {
            List<IChannel> allocatedMicAssignedToStdRef = new List<IChannel>();
            var allMics = new List<IChannel>();
            // Takes allocated channels whose object type supports a mic reference tag.
            allMics.AddRange(BusinessManager.Manager.KrnlManager.GetAllAllocatedChannels().Where(c => c.DataType.DataTypeToFVObjectType().IsMicReferenceTagSupported()));
            // Analog IO channels are taken here without the IsInput filter that LoadAvailableOutputs
            // applies.
            allMics.AddRange(BusinessManager.Manager.KrnlManager.GetAllocatedChannels(EDataType.ANALOG_IO));

            foreach (var mic in allMics)
            {
                // Equals(object, object) also handles a null on either side, so a mic without a
                // reference simply lands in the available set.
                if (Equals(BusinessModels.KernelManager.GetReferenceLocationID(mic), AssignedOutputChannelID))
                {
                    allocatedMicAssignedToStdRef.Add(mic);
                }
            }

            var availableMics = allMics
                .Where(mic => !allocatedMicAssignedToStdRef.Contains(mic))
                .OrderBy(mic => mic.Name)
                .Select(mic => new CustomDialogItemModel(mic.Name, mic.RoomLocationID)
                {
                    IsChecked = false
                }).ToList();

            // Assigned mics get IsChecked true so the add dialog shows them already selected.
            var assignedMics = allocatedMicAssignedToStdRef
                .OrderBy(mic => mic.Name)
                .Select(mic => new CustomDialogItemModel(mic.Name, mic.RoomLocationID)
                {
                    IsChecked = true
                }).ToList();

            // Union drops items equal under CustomDialogItemModel's equality, then sorting by name
            // interleaves checked and unchecked mics alphabetically.
            var list = availableMics
                .Union(assignedMics)
                .OrderBy(r => r.Name)
                .ToList();

            // New collections replace the old ones through the setters, so bindings receive a
            // change notification and pick up the fresh instances.
            AssignedMicList = new ObservableCollection<CustomDialogItemModel>(assignedMics);
            AvailableMicList = new ObservableCollection<CustomDialogItemModel>(list);

        }

        private void LoadAvailableOutputs()
        {
            List<IChannel> allocatedOutput = new List<IChannel>();
            allocatedOutput.AddRange(BusinessManager.Manager.KrnlManager.GetAllAllocatedChannels().Where(c => c.DataType.DataTypeToFVObjectType().IsOutputReferenceTagSupported()));
            // Analog IO channels count as outputs only when they are CAnalogIO with IsInput false.
            // Any other type fails the pattern and is left out.
            allocatedOutput.AddRange(BusinessManager.Manager.KrnlManager.GetAllocatedChannels(EDataType.ANALOG_IO).Where(c => (c as CAnalogIO) is { IsInput: false }));
            // The ID must match an allocated output; otherwise FirstOrDefault yields null, reading
            // Name throws, and construction fails.
            AssignedOutputChannelName = allocatedOutput.FirstOrDefault(output => output.RoomLocationID.Equals(AssignedOutputChannelID)).Name;
            // For an output named "Out 1" the title is "Out 1", the StandardReference resource
            // text and the Settings resource text, joined by single spaces.
            Title = AssignedOutputChannelName + " " + Resources.StandardReference + " " + Resources.Settings;
        }

        #endregion

        #region AddToAssignedMicList command

        private ICommand _addToAssignedMicListCommand;

        public ICommand AddToAssignedMicListCommand
        {
            get
            {
                if (_addToAssignedMicListCommand == null)
                {
                    // The can-execute predicate returns true, so the command is always enabled.
                    _addToAssignedMicListCommand = new RelayCommand(
                        param => ExecuteAddToAssignedMicList(),
                        param => true);
                }
                return _addToAssignedMicListCommand;
            }
        }

        /// <summary>
        /// This function will execute when execute AddToAssignedMicListCommand.
        /// </summary>
        private void ExecuteAddToAssignedMicList()
        {
            // Reloading first makes the dialog start from current channel state rather than the
            // lists built earlier.
            LoadAvailableAndAssignedMics();

            CustomAddRemoveDialogVM customAddRemoveDialogVM = new(Resources.AddMics, AvailableMicList, false);
            CustomAddRemoveDialog customAddRemoveDialog = new();
            customAddRemoveDialog.Owner = Application.Current.MainWindow;
            customAddRemoveDialog.DataContext = customAddRemoveDialogVM;
            // The handler is attached only while the modal ShowDialog runs and detached once it
            // returns, so the dialog view model keeps no reference to this instance.
            customAddRemoveDialogVM.AddItemsEvt += AddToAssignedEvtHandler;
            customAddRemoveDialog.ShowDialog();
            customAddRemoveDialogVM.AddItemsEvt -= AddToAssignedEvtHandler;

        }

        /// <summary>
        /// Declared async void to fit the event signature, so the raiser does not wait for the
        /// delayed reload at the end.
        /// </summary>
        private async void AddToAssignedEvtHandler(List<CustomDialogItemModel> micsToAdd)
        {
            List<CustomDialogItemModel> Add = new List<CustomDialogItemModel>();
            List<CustomDialogItemModel> Remove = new List<CustomDialogItemModel>();
            if (micsToAdd != null)
            {
                foreach (CustomDialogItemModel item in micsToAdd)
                {
                    // Items are compared by ChannelRoomLocationID; anything returned by the dialog
                    // that is not yet assigned goes to Add.
                    if (!AssignedMicList.Any(i => Equals(i.ChannelRoomLocationID, item.ChannelRoomLocationID)))

                    {
                        Add.Add(item);
                    }
                }

                // Assigned items missing from micsToAdd go to Remove, so micsToAdd is treated as
                // the complete new set. Example: assigned {A, B}, dialog returns {B, C}: Remove =
                // {A}, Add = {C}, B stays.
                foreach (CustomDialogItemModel item in AssignedMicList)
                {
                    if (!micsToAdd.Any(i => Equals(i.ChannelRoomLocationID, item.ChannelRoomLocationID)))
                    {
                        Remove.Add(item);
                    }
                }

                // A transaction is taken from the kernel manager before the reference updates and
                // sent afterwards as the payload of a bulk-operation command.
                Transaction transaction = BusinessManager.Manager.KrnlManager.GetNewTransaction();
                // Removals run before additions.
                foreach (CustomDialogItemModel item in Remove)
                {
                    ConfigModel.UpdateMicReferenceLocationID(item.ChannelRoomLocationID, new CLocationID(), BusinessManager.Manager);
                }
                foreach (CustomDialogItemModel item in Add)
                {
                    ConfigModel.UpdateMicReferenceLocationID(item.ChannelRoomLocationID, AssignedOutputChannelID, BusinessManager.Manager);
                }

                CBulkOperationCmd cmd = new();
                cmd.BulkOpMode = 0;
                cmd.ObjectData = transaction;
                BusinessManager.Manager.SendCommand(cmd);
            }

            // Runs even when micsToAdd is null. ConfigureAwait(true) resumes on the captured
            // context, so the reload that replaces bound collections happens back on the UI thread
            // after 500 ms.
            await Task.Delay(500).ConfigureAwait(true);
            LoadAvailableAndAssignedMics();
        }

        #endregion

        #region DeleteMic command

        private ICommand _deleteMicCommand;

        public ICommand DeleteMicCommand
        {
            get
            {
                if (_deleteMicCommand == null)
                {
                    _deleteMicCommand = new RelayCommand(
                        param => ExecuteDeleteMicCommand(param),
                        param => true);
                }
                return _deleteMicCommand;
            }
        }

        /// <summary>
        /// This function will execute when execute DeleteMicCommand.
        /// </summary>
        private void ExecuteDeleteMicCommand(object param)
        {
            // Any parameter that is not a CustomDialogItemModel, including null, is ignored.
            CustomDialogItemModel mic = param as CustomDialogItemModel;

            if (mic != null)
            {
                // Clears the reference with an empty CLocationID like the add handler's removals,
                // but without a transaction or bulk command, and AvailableMicList is left as is
                // until the next reload.
                ConfigModel.UpdateMicReferenceLocationID(mic.ChannelRoomLocationID, new CLocationID(), BusinessManager.Manager);
                AssignedMicList.Remove(mic);
            }
        }

        #endregion
    }
}
