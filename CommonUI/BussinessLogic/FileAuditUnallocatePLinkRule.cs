/*
 * Implements an audit rule that reports connections on devices that have no allocated audio
 * channels. Validate reads the kernel state once: the first physical room, every allocated
 * channel, the Timp device props and the Zalviro device props. It then runs a per-connection check
 * on each device, and on each Zalviro device it also runs a device-level dual-mic check.
 * Connections and channels are tied to their owners only by comparing level-1 parent location IDs.
 * Issues are built with AuditIssueModelBuilder and raised through OnIssueFound. An error means
 * speakers are allocated with no matching mic, and a warning means nothing is allocated at all.
 * Any exception thrown here propagates to the base Start.
 */
using BusinessModels;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.BussinessLogic
{
    public class FileAuditUnallocatePLinkRule : FileAuditRuleBase
    {
        /// <summary>
        /// The ID is derived from Rule, so the two values cannot drift apart.
        /// </summary>
        public override int ID => (int)Rule;
        public override Enumerations.EFileAuditRule Rule => Enumerations.EFileAuditRule.Rule_UnallocatedPLink;
        public override int Priority => 2;
        public override string Name => Resources.UnallocatedPLinkDevices;
        public override Enumerations.EAuditGroup Group => Enumerations.EAuditGroup.Device;

        /// <summary>
        /// Each builder chain passes this event to Build, which raises the finished issue on it.
        /// </summary>
        public override event EventHandler<IAuditIssue> OnIssueFound;

        public override bool Validate(object[] payloads)
        {
            // Reads the manager that is current when Validate runs, rather than the KernelMgr
            // field captured at construction.
            KernelManager kernel = BusinessManager.Manager.KrnlManager;
            // Returning here reports no issues at all.
            if (kernel == null)
                return false;

            // Every issue is stamped with this first room's ID, whichever room the device belongs
            // to.
            var physicalRoom = kernel.GetFirstPhysicalRoom();

            // Materialized once so that every connection check scans the same snapshot instead of
            // re-querying the kernel.
            var allAllocatedChannels = kernel.GetAllAllocatedChannels().ToList();

            var pLinkProperties = kernel.GetAllTimpDeviceProps().ToList();

            List<CZalviroDeviceProps> zalviroDevices = kernel.GetZalviroDeviceProps().ToList();

            foreach (var pLink in pLinkProperties)
            {
                ValidatePLinkHasAudio(kernel, physicalRoom, pLink, allAllocatedChannels);
            }

            // Zalviro devices get a device-level speaker and mic check as well as the per-connection
            // check.
            foreach (var zalviroDevice in zalviroDevices)
            {
                // The device-level check runs before the connection checks, so its issues are
                // raised first for each Zalviro device.
                ValidateBMA360Resources(kernel, physicalRoom, zalviroDevice, allAllocatedChannels);
                ValidatePLinkHasAudioInZalviro(kernel, physicalRoom, zalviroDevice, allAllocatedChannels);
            }
            return true;
        }

        private void ValidatePLinkHasAudio(KernelManager kernel, CPhysicalRoom room, CCP2DeviceProps props, List<IChannel> allAllocatedChannels)
        {
            // Selects the connections whose level-1 parent is this device. Other plink props in
            // the kernel are ignored.
            var plinkConnections = kernel.GetAllPlinkDeviceProps()
                .Where(p => kernel.GetParentLocationID(p.LocationID, 1).Equals(props.LocationID))
                .ToList();

            foreach (var pLink in plinkConnections)
            {
                // Any connection DataType not listed in a case produces no issue.
                switch (pLink.DataType)
                {
                    case (EDataType.PLinkConnection):
                    case (EDataType.PPLINKBMA360):
                    case (EDataType.CT2BPLinkConnection):
                        {
                            // Picks the mic and speaker DataType to look for from the connection
                            // type. For example, PPLINKBMA360 looks for CT2BeamFormingMicrophone
                            // and CT2SpeakerOutput. Undefined stays only if the type matches none
                            // of the three labels, which these case labels rule out.
                            EDataType micType = EDataType.Undefined;
                            EDataType speakerType = EDataType.Undefined;
                            if (pLink.DataType == EDataType.PPLINKBMA360)
                            {
                                micType = EDataType.CT2BeamFormingMicrophone;
                                speakerType = EDataType.CT2SpeakerOutput;

                            }
                            else if (pLink.DataType == EDataType.PLinkConnection)
                            {
                                micType = EDataType.Microphone;
                                speakerType = EDataType.SpeakerOutput;

                            }else if(pLink.DataType == EDataType.CT2BPLinkConnection)
                            {
                                micType = EDataType.DualBMA360Mic;
                                speakerType = EDataType.DualBMA360SpeakerBOutput;
                            }

                            // A channel counts for this connection when its level-1 parent is the
                            // connection and its DataType equals the chosen type. Channels of
                            // other types under the same connection are not counted.
                            var connectedChannelSpeakers = allAllocatedChannels
                                                    .Where(c => kernel.GetParentLocationID(c.LocationID, 1).Equals(pLink.LocationID) && c.DataType == speakerType)
                                                    .ToList();
                            var connectedChannelMic = allAllocatedChannels
                                                    .Where(c => kernel.GetParentLocationID(c.LocationID, 1).Equals(pLink.LocationID) && c.DataType == micType)
                                                    .ToList();
                            // There are three outcomes. Speakers with no mic give errors, nothing
                            // allocated gives one warning, and any allocated mic gives no issue
                            // whether or not speakers exist.
                            if (!connectedChannelMic.Any() && connectedChannelSpeakers.Any()) {
                                foreach (DmsProtocol_V1.IChannel channel in connectedChannelSpeakers)
                                {
                                    object printerParent;
                                    // Looks up the parent two levels up (the channel's preset, then
                                    // its subroom). Only a CSubroom result is used.
                                    kernel.GetParent(channel.RoomLocationID, out printerParent, 2); // Get Subroom

                                    // If the parent is not a CSubroom, or the subroom is
                                    // unavailable or not atomic, that speaker produces no issue.
                                    var subroom = printerParent as CSubroom;
                                    if (subroom != null)
                                    {
                                        if (subroom.IsAvailable && subroom.IsAtomicSubroom)
                                        {
                                            // Only CT2BPLinkConnection uses the CT2 code.
                                            // PLinkConnection and PPLINKBMA360 both report
                                            // CTSpeakerAllocatedButNotCTMic.
                                            Enumerations.EFileAuditErrorCode issueCode = Enumerations.EFileAuditErrorCode.CTSpeakerAllocatedButNotCTMic;
                                            if (pLink.DataType == EDataType.CT2BPLinkConnection)
                                            {
                                                issueCode = Enumerations.EFileAuditErrorCode.CT2SpeakerAllocatedButNotCT2Mic;
                                            }

                                            // The object is the connection, not the speaker. Three
                                            // qualifying speakers on one connection therefore give
                                            // three errors with the same object name and ID.
                                            new AuditIssueModelBuilder()
                                            .SetOwnerRule(this)
                                            .SetIssueType(Enumerations.EIssueType.Error)
                                            .SetIssueCode(issueCode)
                                            .SetDeviceName(props.Name)
                                            .SetDeviceID(props.LocationID)
                                            .SetPhysicalRoomID(room.RoomLocationID)
                                            .SetSubroomID(subroom.RoomLocationID)
                                            .SetSubroomName(subroom.Name)
                                            .SetObjectName(pLink.Name)
                                            .SetObjectID(pLink.LocationID)
                                            .SetMainView(Enumerations.EViewType.FlowView)
                                            .SetDetailView(Enumerations.EFileAuditNavigationView.FlowView)
                                            .Build(OnIssueFound);
                                        }
                                    }
                                }
                            }
                            else if (!connectedChannelMic.Any() && !connectedChannelSpeakers.Any())
                            {
                                // A single warning is raised per connection, with no subroom set,
                                // because no channel was found to locate one.
                                new AuditIssueModelBuilder()
                                .SetOwnerRule(this)
                                .SetIssueType(Enumerations.EIssueType.Warning)
                                .SetIssueCode(Enumerations.EFileAuditErrorCode.UnallocatedAudioPLink)
                                .SetDeviceName(props.Name)
                                .SetDeviceID(props.LocationID)
                                .SetPhysicalRoomID(room.RoomLocationID)
                                .SetObjectName(pLink.Name)
                                .SetObjectID(pLink.LocationID)
                                .SetMainView(Enumerations.EViewType.FlowView)
                                .SetDetailView(Enumerations.EFileAuditNavigationView.FlowView)
                                .Build(OnIssueFound);
                            }
                        }
                        break;

                    
                    // These connection types pass if any allocated channel of any DataType has the
                    // connection as its level-1 parent.
                    case (EDataType.CTSpeakerOutput):
                    case (EDataType.CTMicInput):
                    case (EDataType.CT2MicInput):
                    case (EDataType.CT2MicBInput):
                        {
                            var connectedChannels = allAllocatedChannels
                                                    .Where(c => kernel.GetParentLocationID(c.LocationID, 1).Equals(pLink.LocationID))
                                                    .ToList();
                            // Inside the switch, continue moves the enclosing foreach to the next
                            // connection and skips the warning.
                            if (connectedChannels.Any())
                                continue;

                            // This warning carries the same fields and code as the warning for a
                            // connection with neither mic nor speaker.
                            new AuditIssueModelBuilder()
                            .SetOwnerRule(this)
                            .SetIssueType(Enumerations.EIssueType.Warning)
                            .SetIssueCode(Enumerations.EFileAuditErrorCode.UnallocatedAudioPLink)
                            .SetDeviceName(props.Name)
                            .SetDeviceID(props.LocationID)
                            .SetPhysicalRoomID(room.RoomLocationID)
                            .SetObjectName(pLink.Name)
                            .SetObjectID(pLink.LocationID)
                            .SetMainView(Enumerations.EViewType.FlowView)
                            .SetDetailView(Enumerations.EFileAuditNavigationView.FlowView)
                            .Build(OnIssueFound);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Device-level check on channels whose level-1 parent is the Zalviro device itself, not its
        /// connections. A missing dual mic with speaker B present gives one error per speaker.
        /// Having neither gives no warning here.
        /// </summary>
        private void ValidateBMA360Resources(KernelManager kernel, CPhysicalRoom room, CZalviroDeviceProps props, List<IChannel> allAllocatedChannels)
        {
            // The device's own LocationID is the parent compared here, so channels under its
            // connections are not counted.
            var connectedChannelSpeakers = allAllocatedChannels
                                                    .Where(c => kernel.GetParentLocationID(c.LocationID, 1).Equals(props.LocationID) && c.DataType == EDataType.DualBMA360SpeakerBOutput)
                                                    .ToList();
            var connectedChannelMic = allAllocatedChannels
                                                    .Where(c => kernel.GetParentLocationID(c.LocationID, 1).Equals(props.LocationID) && c.DataType == EDataType.DualBMA360Mic)
                                                    .ToList();
            // A present mic suppresses the check entirely. Speakers alone trigger one error per
            // speaker.
            if (!connectedChannelMic.Any() && connectedChannelSpeakers.Any())
            {
                // Uses the room's first subroom rather than each speaker's own, without checking
                // IsAvailable or IsAtomicSubroom. If the room has no subrooms, nothing is
                // reported.
                var subroom = room.Subrooms.FirstOrDefault();
                if (subroom != null)
                {
                    foreach (DmsProtocol_V1.IChannel channel in connectedChannelSpeakers)
                    {

                        // Unlike the per-connection errors, the object here is the speaker channel
                        // itself, so each error names a different channel.
                        new AuditIssueModelBuilder()
                        .SetOwnerRule(this)
                        .SetIssueType(Enumerations.EIssueType.Error)
                        .SetIssueCode(Enumerations.EFileAuditErrorCode.CT2SpeakerAllocatedButNotCT2Mic)
                        .SetDeviceName(props.Name)
                        .SetDeviceID(props.LocationID)
                        .SetPhysicalRoomID(room.RoomLocationID)
                        .SetSubroomID(subroom.RoomLocationID)
                        .SetSubroomName(subroom.Name)
                        .SetObjectName(channel.Name)
                        .SetObjectID(channel.LocationID)
                        .SetMainView(Enumerations.EViewType.FlowView)
                        .SetDetailView(Enumerations.EFileAuditNavigationView.FlowView)
                        .Build(OnIssueFound);
                    }
                }
            }
        }

        /// <summary>
        /// Same logic as ValidatePLinkHasAudio, applied to connections under a Zalviro device. A
        /// change to one needs the same change in the other.
        /// </summary>
        private void ValidatePLinkHasAudioInZalviro(KernelManager kernel, CPhysicalRoom room, CZalviroDeviceProps props, List<IChannel> allAllocatedChannels)
        {
            // Selects connections whose level-1 parent is the Zalviro device.
            var plinkConnections = kernel.GetAllPlinkDeviceProps()
                .Where(p => kernel.GetParentLocationID(p.LocationID, 1).Equals(props.LocationID))
                .ToList();

            foreach (var pLink in plinkConnections)
            {
                switch (pLink.DataType)
                {
                    case (EDataType.PLinkConnection):
                    case (EDataType.PPLINKBMA360):
                    case (EDataType.CT2BPLinkConnection):
                        {
                            // Uses the same connection-type mapping as the non-Zalviro check. For
                            // example, CT2BPLinkConnection looks for DualBMA360Mic and
                            // DualBMA360SpeakerBOutput.
                            EDataType micType = EDataType.Undefined;
                            EDataType speakerType = EDataType.Undefined;
                            if (pLink.DataType == EDataType.PPLINKBMA360)
                            {
                                micType = EDataType.CT2BeamFormingMicrophone;
                                speakerType = EDataType.CT2SpeakerOutput;

                            }
                            else if (pLink.DataType == EDataType.PLinkConnection)
                            {
                                micType = EDataType.Microphone;
                                speakerType = EDataType.SpeakerOutput;

                            }
                            else if (pLink.DataType == EDataType.CT2BPLinkConnection)
                            {
                                micType = EDataType.DualBMA360Mic;
                                speakerType = EDataType.DualBMA360SpeakerBOutput;
                            }

                            // Channels are matched to the connection, not to the device, so they
                            // differ from the set used by the device-level check.
                            var connectedChannelSpeakers = allAllocatedChannels
                                                    .Where(c => kernel.GetParentLocationID(c.LocationID, 1).Equals(pLink.LocationID) && c.DataType == speakerType)
                                                    .ToList();
                            var connectedChannelMic = allAllocatedChannels
                                                    .Where(c => kernel.GetParentLocationID(c.LocationID, 1).Equals(pLink.LocationID) && c.DataType == micType)
                                                    .ToList();
                            // Speakers with no mic lead to one error per speaker whose subroom
                            // qualifies. An allocated mic suppresses all issues for the
                            // connection.
                            if (!connectedChannelMic.Any() && connectedChannelSpeakers.Any())
                            {
                                foreach (DmsProtocol_V1.IChannel channel in connectedChannelSpeakers)
                                {
                                    object printerParent;
                                    // The out value is examined only through the CSubroom cast
                                    // below, so any other parent type is ignored.
                                    kernel.GetParent(channel.RoomLocationID, out printerParent, 2); // Get Subroom

                                    var subroom = printerParent as CSubroom;
                                    if (subroom != null)
                                    {
                                        // Speakers in unavailable or non-atomic subrooms are
                                        // skipped without any issue.
                                        if (subroom.IsAvailable && subroom.IsAtomicSubroom)
                                        {
                                            // Only CT2BPLinkConnection switches the code to the
                                            // CT2 variant.
                                            Enumerations.EFileAuditErrorCode issueCode = Enumerations.EFileAuditErrorCode.CTSpeakerAllocatedButNotCTMic;
                                            if (pLink.DataType == EDataType.CT2BPLinkConnection)
                                            {
                                                issueCode = Enumerations.EFileAuditErrorCode.CT2SpeakerAllocatedButNotCT2Mic;
                                            }

                                            // The error names the device and the connection, with
                                            // the subroom taken from the speaker's parent.
                                            new AuditIssueModelBuilder()
                                            .SetOwnerRule(this)
                                            .SetIssueType(Enumerations.EIssueType.Error)
                                            .SetIssueCode(issueCode)
                                            .SetDeviceName(props.Name)
                                            .SetDeviceID(props.LocationID)
                                            .SetPhysicalRoomID(room.RoomLocationID)
                                            .SetSubroomID(subroom.RoomLocationID)
                                            .SetSubroomName(subroom.Name)
                                            .SetObjectName(pLink.Name)
                                            .SetObjectID(pLink.LocationID)
                                            .SetMainView(Enumerations.EViewType.FlowView)
                                            .SetDetailView(Enumerations.EFileAuditNavigationView.FlowView)
                                            .Build(OnIssueFound);
                                        }
                                    }
                                }
                            }
                            else if (!connectedChannelMic.Any() && !connectedChannelSpeakers.Any())
                            {
                                // One warning per connection with neither channel type allocated,
                                // and no subroom is set.
                                new AuditIssueModelBuilder()
                                .SetOwnerRule(this)
                                .SetIssueType(Enumerations.EIssueType.Warning)
                                .SetIssueCode(Enumerations.EFileAuditErrorCode.UnallocatedAudioPLink)
                                .SetDeviceName(props.Name)
                                .SetDeviceID(props.LocationID)
                                .SetPhysicalRoomID(room.RoomLocationID)
                                .SetObjectName(pLink.Name)
                                .SetObjectID(pLink.LocationID)
                                .SetMainView(Enumerations.EViewType.FlowView)
                                .SetDetailView(Enumerations.EFileAuditNavigationView.FlowView)
                                .Build(OnIssueFound);
                            }
                        }
                        break;


                    case (EDataType.CTSpeakerOutput):
                    case (EDataType.CTMicInput):
                    case (EDataType.CT2MicInput):
                    case (EDataType.CT2MicBInput):
                        {
                            // Any allocated channel under the connection counts, whatever its
                            // DataType.
                            var connectedChannels = allAllocatedChannels
                                                    .Where(c => kernel.GetParentLocationID(c.LocationID, 1).Equals(pLink.LocationID))
                                                    .ToList();
                            // The continue applies to the foreach, so a connection with channels
                            // produces no issue.
                            if (connectedChannels.Any())
                                continue;

                            // Raised only when no allocated channel at all sits under this
                            // connection.
                            new AuditIssueModelBuilder()
                            .SetOwnerRule(this)
                            .SetIssueType(Enumerations.EIssueType.Warning)
                            .SetIssueCode(Enumerations.EFileAuditErrorCode.UnallocatedAudioPLink)
                            .SetDeviceName(props.Name)
                            .SetDeviceID(props.LocationID)
                            .SetPhysicalRoomID(room.RoomLocationID)
                            .SetObjectName(pLink.Name)
                            .SetObjectID(pLink.LocationID)
                            .SetMainView(Enumerations.EViewType.FlowView)
                            .SetDetailView(Enumerations.EFileAuditNavigationView.FlowView)
                            .Build(OnIssueFound);
                        }
                        break;
                }
            }
        }
    }
}
