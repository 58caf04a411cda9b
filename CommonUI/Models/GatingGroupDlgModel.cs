/*
 * Backs a dialog for editing one gating group's member mics, with no state of its own: each method
 * takes the member list and the checked items as arguments and reads the kernel through the
 * BusinessManager singleton. GetAvailableMics builds the checkable list of mics that may belong to
 * the group. AddMicToGatingGroupHandler compares that list with the selection and sends add and
 * remove membership commands inside one bulk transaction. For mics being removed,
 * CheckCameraMatricesDependency and RemoveCameraMatricesDependency find and clear truth configs
 * tied to the camera allocated to the group.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BusinessModels;
using CommonUI.Helpers;
using DmsProtocol_V1;
using UndoFramework;
using ViewModelSupport;
using Common.Helpers;
using System.Windows;

namespace CommonUI.Models
{
    public class GatingGroupDlgModel : ViewModelBase
    {
        public GatingGroupDlgModel()
        {
        }

        protected override void Dispose(bool disposing)
            => base.Dispose(disposing);

        BusinessManager BusinessMgr => BusinessManager.Manager;
        KernelManager KernelMgr => BusinessMgr.KrnlManager;

        public bool AbleToDisplayGroupList => true;

        internal void InitDefaultData()
        { }

        /// <summary>
        /// Wraps the window factory in an ActionBundle of type RecordDialogAction and returns what
        /// the history manager reports for recording it.
        /// </summary>
        internal bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true)
        {
            return BusinessMgr.HistoryManager.RecordAction(new ActionBundle(typeof(RecordDialogAction), initDiagLogic, BusinessManager.Manager.HistoryManager, isModal));
        }

        /// <summary>
        /// Lazy iterator, so nothing runs until enumerated, and a null selection yields nothing. It
        /// yields current members whose ChannelRoomLocationID is not in the selection and that have
        /// truth configs with a controller in the active config. Example: members {A,B}, selection
        /// {B}; A is yielded only if it has such configs.
        /// </summary>
        internal IEnumerable<CustomDialogItemModel> 
            CheckCameraMatricesDependency(ObservableCollection<CustomDialogItemModel> selectedGatingGroupMicList, List<CustomDialogItemModel> selectedItem)
        {
            if (selectedItem != null)
            {
                foreach (var item in selectedGatingGroupMicList)
                {
                    if (selectedItem.Any(i => i.ChannelRoomLocationID.Equals(item.ChannelRoomLocationID)) == false)
                    {
                        if (ConfigModel.AnyTruthConfigsWithController(item.ChannelRoomLocationID, KernelMgr.GetActiveConfig(), KernelMgr))
                        {
                            yield return item;
                        }
                    }
                }
            }
        }

        internal void RemoveCameraMatricesDependency(IEnumerable<CustomDialogItemModel> micItemsToBeRemoved, CLocationID gatingGroupId)
        {
            // Finds the allocated camera bound to this group's stack location, then that camera's
            // RoomLocationID in the active config. If either is missing, nothing is removed.
            var cameraLocationID = KernelMgr.GetAllAllocatedCameras().FirstOrDefault(x => x.GatingGroupStackLocationID == gatingGroupId)
                ?.Camera?.LocationID;

            var camRoomLocationID = KernelMgr.GetActiveConfig()?.Camera
                ?.FirstOrDefault(x => x.LocationID == cameraLocationID)?.RoomLocationID;

            if (camRoomLocationID != null)
            {
                foreach (var item in micItemsToBeRemoved)
                {
                    ConfigModel.RemoveTruthConfigsOfController(item.ChannelRoomLocationID, camRoomLocationID, KernelMgr, BusinessMgr);
                }
            }
        }

        public IEnumerable<GatingGroupPropModel> GatingGroupPropModels
        => KernelMgr.GetAllocatedGatingGroups().Select(gg => new GatingGroupPropModel(gg));

        internal void UpdateGatingGroupMembership(
            bool isAdd, CLocationID gatingGroupId, CLocationID channelRoomLocationID)
        {
            // Carries one member per command; isAdd true adds the mic and false removes it.
            var cmd = new CGatingGroupMembershipCmd()
            {
                AddToList = isAdd,
                GroupRoomLocationID = gatingGroupId,
                MemberRoomLocationID = new CLocationID[] { channelRoomLocationID }
            };

            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Candidates are allocated channels whose data type supports gating groups. Mics already
        /// in any allocated group are excluded unless they are current members. Current members
        /// come back checked and the rest unchecked, all sorted by name. Example: mics A, B, C; A
        /// is in this group and B in another; the result is A checked and C unchecked, with B left
        /// out.
        /// </summary>
        internal ObservableCollection<CustomDialogItemModel> GetAvailableMics(List<CLocationID> currentMemberMicIDs)
        {
            var micList = new List<IChannel>();
            var currentMemberMics = new List<IChannel>();
            var allAssignedMics = new List<IChannel>();

            var gatingGroups = KernelMgr.GetAllocatedGatingGroups().ToList();

            micList.AddRange(KernelMgr.GetAllAllocatedChannels().Where(c => c.DataType.DataTypeToFVObjectType().IsGatingGroupSupported()));

            foreach (var mic in micList)
            {
                // Matching uses LocationIDComparer rather than the default equality of
                // CLocationID.
                if (currentMemberMicIDs.Contains(mic.RoomLocationID, new LocationIDComparer()))
                {
                    currentMemberMics.Add(mic);
                }
            }

            foreach (var mic in micList)
            {
                if (gatingGroups.Exists(g => g.MicLocationIDs.Contains(mic.RoomLocationID, new LocationIDComparer())))
                {
                    allAssignedMics.Add(mic);
                }
            }

            var availableMics = micList.Where(mic => currentMemberMics.Contains(mic) == false
            && allAssignedMics.Contains(mic) == false).OrderBy(mic => mic.Name).Select(mic => new CustomDialogItemModel(mic.Name, mic.RoomLocationID)
            { IsChecked = false }).ToList();

            var currentMemberMicsInList = currentMemberMics.OrderBy(mic => mic.Name).Select(mic => new CustomDialogItemModel(mic.Name, mic.RoomLocationID)
            { IsChecked = true }).ToList();

            return new ObservableCollection<CustomDialogItemModel>(availableMics.Union(currentMemberMicsInList).OrderBy(r => r.Name).ToList());
        }

        /// <summary>
        /// Compares the current members with the selection by ChannelRoomLocationID. Example:
        /// members {A,B} and selection {B,C} give remove A and add C. A null selection sends
        /// nothing.
        /// </summary>
        internal void AddMicToGatingGroupHandler(CLocationID gatingGroupId, ObservableCollection<CustomDialogItemModel> selectedGatingGroupMicList, List<CustomDialogItemModel> selectedItem)
        {
            var micsToBePlaced = new List<CustomDialogItemModel>();
            var micsToBeRemovedFromGroup = new List<CustomDialogItemModel>();

            if (selectedItem != null)
            {
                foreach (var item in selectedItem)
                {
                    if (selectedGatingGroupMicList.Any(i => i.ChannelRoomLocationID.Equals(item.ChannelRoomLocationID)) == false)
                    {
                        micsToBePlaced.Add(item);
                    }
                }

                foreach (var item in selectedGatingGroupMicList)
                {
                    if (selectedItem.Any(i => i.ChannelRoomLocationID.Equals(item.ChannelRoomLocationID)) == false)
                    {
                        micsToBeRemovedFromGroup.Add(item);
                    }
                }

                Transaction transaction = null;

                // A bulk transaction is opened only when there is at least one change, so a dialog
                // with no changes sends no commands at all.
                if (micsToBePlaced.Any() || micsToBeRemovedFromGroup.Any())
                {
                    transaction = KernelMgr.GetNewTransaction();
                }

                // All removals are sent before any additions.
                foreach (var item in micsToBeRemovedFromGroup)
                {
                    UpdateGatingGroupMembership(false, gatingGroupId, item.ChannelRoomLocationID);
                }

                foreach (var item in micsToBePlaced)
                {
                    UpdateGatingGroupMembership(true, gatingGroupId, item.ChannelRoomLocationID);
                }

                if (transaction != null)
                {
                    CommonUI.Models.ConfigModel.SendBulkOpTransactionStopCommand(transaction, BusinessMgr);
                }
            }

        }
    }
}
