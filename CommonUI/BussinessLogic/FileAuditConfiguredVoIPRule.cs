/*
 * Audits VoIP setup in a loaded project and reports each problem as an audit issue through
 * OnIssueFound. Validate takes the KernelManager from its payload and checks the stack-wide
 * auto-configuration address once. It then walks every VoIP-capable device in the Zalviro and Timp
 * pools, pairing each phone with the receive at the same index and looking for an allocated
 * channel at that receive's location. For each phone found linked in an available subroom, it
 * calls ValidateAllocatedVoIPConfiguration, which checks the phone names and the stack-wide
 * registrar and outbound proxy addresses. Issues are built by AuditIssueModelBuilder and handed
 * the event in Build, and Validate itself always returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System.Net;
using CommonUI.Models;
using CommonUI.Properties;
using BusinessModels;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Reports VoIP problems on Zalviro and Timp devices. A device gets an error when none of its
    /// phones is linked to an allocated channel. A linked phone in an available subroom gets an
    /// error when its names or the proxy addresses are missing. A separate error covers an
    /// auto-configuration address that is not an IP address.
    /// </summary>
    public class FileAuditConfiguredVoIPRule : FileAuditRuleBase
    {
        #region Overrided Property
        /// <summary>
        /// The rule ID is the numeric value of the Rule enum member, so the two stay in step.
        /// </summary>
        public override int ID
        {
            get { return (int)Rule; }
        }

        public override Enumerations.EFileAuditRule Rule
        {
            get { return Enumerations.EFileAuditRule.Rule_ConfiguredVoIP; }
        }

        /// <summary>
        /// The smaller the value is, the higher the rule priority is. The rule priority 
        /// decides the scaning and validating order among rules
        /// </summary>
        public override int Priority { get { return 1; } }

        public override string Name { get { return Resources.ConfiguredVoIP; } }
        public override Enumerations.EAuditGroup Group { get { return Enumerations.EAuditGroup.Device; } }
        #endregion

        /// <summary>
        /// Raised through each builder's Build call, once per issue found; one Validate pass can
        /// raise it many times, and a project with no problems raises nothing.
        /// </summary>
        public override event EventHandler<IAuditIssue> OnIssueFound;

        /// <summary>
        /// The first parameter in the payloads should be KernelManager
        /// </summary>
        /// <param name="payloads"></param>
        /// <returns></returns>
        public override bool Validate(object[] payloads)
        {
            // KernelMgr is shared with the base class and is replaced only when the first payload
            // is a KernelManager; otherwise the manager from an earlier call stays in use.
            if (payloads.Length > 0)
            {
                if (payloads[0] is KernelManager kernelMgr)
                {
                    KernelMgr = kernelMgr;
                }
            }

            //get the all allocated VoIP channels
            IEnumerable<IChannel> allVoIPChannels = KernelMgr.GetAllAllocatedChannels();
            //Get the physical room which is identified the first physical room
            CPhysicalRoom physicalRoom = KernelMgr.GetFirstPhysicalRoom();

            // Runs once per Validate, before and independent of the device loop, so the
            // auto-configuration issue appears at most once per pass.
            ValidateVoIPAutoConfig(KernelMgr);

            List<IGeneralDeviceProps> haveVoipPhonesDevices = new List<IGeneralDeviceProps>();
            // Zalviro and Timp devices are pooled, and only those that implement IHaveVoipProps are
            // inspected below.
            haveVoipPhonesDevices.AddRange(KernelMgr.GetZalviroDeviceProps().ToList());
            haveVoipPhonesDevices.AddRange(KernelMgr.GetAllTimpDeviceProps().ToList());

            foreach (IGeneralDeviceProps device in haveVoipPhonesDevices)
            {
                if (device is IHaveVoipProps haveVoIPDevice)
                {
                    List<CVoipPhone> linkedVoIPPhones = new List<CVoipPhone>();

                    // Phone i is paired with VoipReceives[i], so VoipReceives must have at least
                    // as many entries as VoipPhones.
                    for (int i = 0; i < haveVoIPDevice.VoipPhones.Length; i++)
                    {
                        CVoipPhone voIPPhone = haveVoIPDevice.VoipPhones[i];
                        //If the VoIPPhone is not linked to the changel, ignore it
                        IChannel voIPChannel = allVoIPChannels.FirstOrDefault(channel => channel.LocationID.Equals(haveVoIPDevice.VoipReceives[i].LocationID));
                        // The first allocated channel with the receive's LocationID decides the
                        // link; with none, that phone counts as unlinked.
                        if (null != voIPChannel)
                        {
                            // The phone counts as linked as soon as a channel matches, before the
                            // subroom test. A phone whose channel sits in an unavailable subroom
                            // therefore still prevents the UnallocatedVoIP error, but it skips the
                            // configuration check.
                            linkedVoIPPhones.Add(voIPPhone);

                            //get the owner room of the VoIP channel, to insure it is allocated to some subroom
                            KernelMgr.GetParent(voIPChannel.RoomLocationID, out object? voIPChannelOwnerRoom, voIPChannel.RoomLocationID.IDNode.Length - 2);

                            // The parent lookup result is accepted only when it is a CSubroom that
                            // is available; anything else, including null, skips this phone.
                            if (voIPChannelOwnerRoom is not CSubroom voIPChannelOwnerSubroom || !voIPChannelOwnerSubroom.IsAvailable)
                            {
                                continue;
                            }

                            // Checks run per linked phone, so with the proxy addresses missing and
                            // three such phones, three separate issues are raised.
                            ValidateAllocatedVoIPConfiguration(KernelMgr, haveVoIPDevice.VoipPhones[i], physicalRoom, voIPChannelOwnerSubroom, device);
                        }
                    }

                    // Also true for a device with no phones at all, since the loop then adds
                    // nothing.
                    if (!linkedVoIPPhones.Any())
                    {
                        new AuditIssueModelBuilder()
                            .SetOwnerRule(this)
                            .SetIssueType(Enumerations.EIssueType.Error)
                            .SetIssueCode(Enumerations.EFileAuditErrorCode.UnallocatedVoIP)
                            .SetDeviceName(device.Name)
                            .SetDeviceID(device.LocationID)
                            .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                            .SetMainView(Enumerations.EViewType.FlowView)
                            .SetDetailView(Enumerations.EFileAuditNavigationView.FlowView)
                            .Build(OnIssueFound);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Inspects the address only when auto-configuration is enabled. IPAddress.TryParse accepts
        /// only IPv4 or IPv6 literals, so a host name such as "config.local" fails just as an empty
        /// or null value does, raising VoIPAutoConfigEnableWithoutURL.
        /// </summary>
        private void ValidateVoIPAutoConfig(KernelManager kernelMgr)
        {
            if (kernelMgr.GetKernel().StackSettings.VoipSettings.VoipAutoConfigEnable)
            { 
                if (!IPAddress.TryParse(kernelMgr.GetKernel().StackSettings.VoipSettings.VoipAutoConfigUrl, out _))
                {
                    new AuditIssueModelBuilder()
                        .SetOwnerRule(this)
                        .SetIssueType(Enumerations.EIssueType.Error)
                        .SetIssueCode(Enumerations.EFileAuditErrorCode.VoIPAutoConfigEnableWithoutURL)
                        .SetDeviceName(Resources.VoipSettings)
                        .SetMainView(Enumerations.EViewType.Settings)
                        .SetDetailView(Enumerations.EFileAuditNavigationView.Settings_VOIP_AutoConfiguration)
                        .Build(OnIssueFound);
                }
            }
        }

        /// <summary>
        /// Combines two flags into one of three outcomes, all with the UnconfiguredVoIP code and
        /// differing only in the views they navigate to. Example: an empty display name with both
        /// proxy addresses set raises only the phone flag, giving a FlowView / Settings_VoIPPhone
        /// issue. If the registrar is also empty, both flags are set and the single issue points to
        /// Settings_Proxy_VoIPPhone. With both names and both addresses filled in, nothing is
        /// raised.
        /// </summary>
        private void ValidateAllocatedVoIPConfiguration(KernelManager kernelMgr, CVoipPhone voIPPhone, CPhysicalRoom room, CSubroom subroom, IGeneralDeviceProps props)
        {
            bool isVoIPPhoneInvalid = false;
            bool isVoIPProxyServerInvalid = false;

            string displayName = voIPPhone.DisplayName;
            string userName = voIPPhone.Name;

            // Either an empty display name or an empty user name marks the phone invalid; both
            // empty still yields a single issue.
            if (string.IsNullOrEmpty(displayName))
            {
                isVoIPPhoneInvalid = true;
            }

            if (string.IsNullOrEmpty(userName))
            {
                isVoIPPhoneInvalid = true;
            }

            // The proxy addresses are stack-wide rather than per phone, so this flag comes out the
            // same for every phone checked against the same settings.
            if (string.IsNullOrEmpty(kernelMgr.GetKernel().StackSettings.VoipSettings.RegistarAddress) ||
                string.IsNullOrEmpty(kernelMgr.GetKernel().StackSettings.VoipSettings.OutboundProxyAddress))
            {
                isVoIPProxyServerInvalid = true;
            }

            if (isVoIPPhoneInvalid && isVoIPProxyServerInvalid)
            {
                new AuditIssueModelBuilder()
                   .SetOwnerRule(this)
                   .SetIssueType(Enumerations.EIssueType.Error)
                   .SetIssueCode(Enumerations.EFileAuditErrorCode.UnconfiguredVoIP)
                   .SetDeviceName(props.Name)
                   .SetDeviceID(props.LocationID)
                   .SetPhysicalRoomID(room.RoomLocationID)
                   .SetSubroomName(subroom.Name)
                   .SetSubroomID(subroom.RoomLocationID)
                   .SetObjectName(voIPPhone.Name)
                   .SetObjectID(voIPPhone.LocationID)
                   .SetMainView(Enumerations.EViewType.Settings)
                   .SetDetailView(Enumerations.EFileAuditNavigationView.Settings_Proxy_VoIPPhone)
                   .Build(OnIssueFound);
            }
            else if (isVoIPPhoneInvalid)
            {
                new AuditIssueModelBuilder()
                   .SetOwnerRule(this)
                   .SetIssueType(Enumerations.EIssueType.Error)
                   .SetIssueCode(Enumerations.EFileAuditErrorCode.UnconfiguredVoIP)
                   .SetDeviceName(props.Name)
                   .SetDeviceID(props.LocationID)
                   .SetPhysicalRoomID(room.RoomLocationID)
                   .SetSubroomName(subroom.Name)
                   .SetSubroomID(subroom.RoomLocationID)
                   .SetObjectName(voIPPhone.Name)
                   .SetObjectID(voIPPhone.LocationID)
                   .SetMainView(Enumerations.EViewType.FlowView)
                   .SetDetailView(Enumerations.EFileAuditNavigationView.Settings_VoIPPhone)
                   .Build(OnIssueFound);
            }
            else if (isVoIPProxyServerInvalid)
            {
                new AuditIssueModelBuilder()
                   .SetOwnerRule(this)
                   .SetIssueType(Enumerations.EIssueType.Error)
                   .SetIssueCode(Enumerations.EFileAuditErrorCode.UnconfiguredVoIP)
                   .SetDeviceName(props.Name)
                   .SetDeviceID(props.LocationID)
                   .SetPhysicalRoomID(room.RoomLocationID)
                   .SetSubroomName(subroom.Name)
                   .SetSubroomID(subroom.RoomLocationID)
                   .SetObjectName(voIPPhone.Name)
                   .SetObjectID(voIPPhone.LocationID)
                   .SetMainView(Enumerations.EViewType.Settings)
                   .SetDetailView(Enumerations.EFileAuditNavigationView.Settings_Proxy)
                   .Build(OnIssueFound);
            }
        }
    }
}
