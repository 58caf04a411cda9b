/*
 * Carries out one troubleshooting action chosen at construction: unmute input channels and groups,
 * unmute output channels and groups, or enable the disabled BFZones of the first allocated
 * EBMA360Microphone channel. HandleCommands dispatches on Mode, and each action sends one
 * set-value command per target through BusinessMgr. The two unmute actions skip channels of the
 * types in IsInOutChannelType and channels whose room belongs to a group, then handle groups in a
 * second loop that also skips the main app group. CanActAsInput on the kernel manager decides
 * which side each remaining channel or group falls on.
 */
using BusinessModels;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System.Linq;

namespace CommonUI.Models.EasyMode
{
    public class EasyModeTroubleshootingModel : EasyModeBaseContentModel
    {
        /// <summary>
        /// Set only in the constructor, and only when a kernel manager exists; ActivateGrayBeams
        /// reads it as an IBMAZones.
        /// </summary>
        IChannel channel;

        /// <summary>
        /// Takes the first channel that GetAllocatedChannels returns for EBMA360Microphone; when
        /// none is allocated, First throws InvalidOperationException.
        /// </summary>
        public EasyModeTroubleshootingModel(TroubleshootingMode troubleshootingMode)
        {
            this.Mode = troubleshootingMode;
            //get bfc channel
            if (BusinessManager.Manager.KrnlManager != null)
                channel = BusinessManager.Manager.KrnlManager.GetAllocatedChannels(EDataType.EBMA360Microphone).First();
        }

        public TroubleshootingMode Mode { get; internal set; }

        /// <summary>
        /// Builds a set-value command with an empty name for the given property ID and sends it
        /// through BusinessMgr.
        /// </summary>
        private void SetObjectValue(CLocationID locationID, CLocationID roomLocationID, uint propertyID, object value, bool isSync = false)
        {
            var cmd = CommandHelpers.PropertyToSetValueCommand(string.Empty, locationID, roomLocationID, propertyID, value);
            BusinessMgr.SendCommand(cmd);
        }

        /// <summary>
        /// Runs the action for the current Mode, which internal code can change after construction;
        /// any other Mode value does nothing.
        /// </summary>
        internal void HandleCommands()
        {
            switch (Mode)
            {
                case TroubleshootingMode.UnmuteInputs:
                    UnMuteInputChannels();
                    break;
                case TroubleshootingMode.UnMuteOutputs:
                    UnMuteOutputChannels();
                    break;
                case TroubleshootingMode.ActivateBeam:
                    ActivateGrayBeams();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends Enable = 1 for each zone whose Enable is 0; zones that are already enabled get no
        /// command.
        /// </summary>
        private void ActivateGrayBeams()
        {
            for (int i = 0; i < ((IBMAZones)channel).BFZones.Count; i++)
            {
                if (((IBMAZones)channel).BFZones[i].Enable == 0)
                {
                    SetObjectValue(((IBMAZones)channel).BFZones[i].LocationID, ((IBMAZones)channel).BFZone[i].RoomLocationID, CBFZone.EnablePropertyID, 1);
                }
            }
        }

        /// <summary>
        /// Lists the channel types that both unmute actions leave out. Groups are checked too, by
        /// casting their numeric Type to EDataType.
        /// </summary>
        private bool IsInOutChannelType(EDataType dataType)
        {
            switch (dataType)
            {
                case EDataType.e_CBMA360Input:
                case EDataType.e_CBMA360Speaker:
                case EDataType.e_CBMA360DAECReference:
                case EDataType.e_CBMA360AECReference:
                case EDataType.e_CBMA360ANMInput:
                case EDataType.e_CBMA360PCChannel:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Unmutes a channel only when its type is not listed, no group's MemberRoomLocationIDs
        /// contains its RoomLocationID, and CanActAsInput is true. Channels inside a group are left
        /// for the group loop.
        /// </summary>
        private void UnMuteInputChannels()
        {
            var allChannels = BusinessMgr.KrnlManager.GetAllAllocatedChannels();
            var allGroups = BusinessMgr.KrnlManager.GetAllocatedGroups();

            var kernelManager = BusinessMgr.KrnlManager as ZalviroKernelManager;
            foreach (var channel in allChannels)
            {
                if (IsInOutChannelType(channel.DataType))
                    continue;

                if (allGroups.Any(g => g.MemberRoomLocationIDs.Any(m => m.Equals(channel.RoomLocationID))))
                    continue;

                if (!kernelManager.CanActAsInput(channel))
                    continue;

                // Sets Mute to false with an empty name, addressed by the channel's LocationID and
                // RoomLocationID; the group loop passes the group's Name instead.
                var unMuteCmd = CommandHelpers.PropertyToSetValueCommand("", channel.LocationID, channel.RoomLocationID, CChannelBase.MutePropertyID, false);
                BusinessMgr.SendCommand(unMuteCmd);
            }

            foreach (var group in allGroups)
            {
                // The main app group is never unmuted by this action.
                if (group.Type == (uint)EDataType.e_CBMA360MainApp)
                    continue;

                if (IsInOutChannelType((EDataType)(int)group.Type))
                    continue;

                if (!kernelManager.CanActAsInput(group))
                    continue;

                var unMuteCmd = CommandHelpers.PropertyToSetValueCommand(group.Name, group.LocationID, group.RoomLocationID, CChannelBase.MutePropertyID, false);
                BusinessMgr.SendCommand(unMuteCmd);
            }
        }

        /// <summary>
        /// Uses the same filters as UnMuteInputChannels with the CanActAsInput test inverted.
        /// Between them, each channel and group that passes the other filters is unmuted by exactly
        /// one of the two actions.
        /// </summary>
        public void UnMuteOutputChannels()
        {
            var allChannels = BusinessMgr.KrnlManager.GetAllAllocatedChannels();
            var allGroups = BusinessMgr.KrnlManager.GetAllocatedGroups();

            var kernelManager = BusinessMgr.KrnlManager as ZalviroKernelManager;
            foreach (var channel in allChannels)
            {
                if (IsInOutChannelType(channel.DataType))
                    continue;

                if (allGroups.Any(g => g.MemberRoomLocationIDs.Any(m => m.Equals(channel.RoomLocationID))))
                    continue;

                if (kernelManager.CanActAsInput(channel))
                    continue;

                var unMuteCmd = CommandHelpers.PropertyToSetValueCommand("", channel.LocationID, channel.RoomLocationID, CChannelBase.MutePropertyID, false);
                BusinessMgr.SendCommand(unMuteCmd);
            }

            foreach (var group in allGroups)
            {
                if (group.Type == (uint)EDataType.e_CBMA360MainApp)
                    continue;

                if (IsInOutChannelType((EDataType)(int)group.Type))
                    continue;

                if (kernelManager.CanActAsInput(group))
                    continue;

                var unMuteCmd = CommandHelpers.PropertyToSetValueCommand(group.Name, group.LocationID, group.RoomLocationID, CChannelBase.MutePropertyID, false);
                BusinessMgr.SendCommand(unMuteCmd);
            }
        }
    }
}
