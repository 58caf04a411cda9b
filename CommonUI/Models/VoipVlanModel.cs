/*
 * Holds the CCP2DeviceProps passed to its constructor in a private property and exposes get-only
 * VoIP VLAN values. These are the mode and enable flags, plus the VLAN ID and the SIP VLAN
 * priority, each with its minimum, maximum and increment.
 */
using BusinessModels;
using C1Logger;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class VoipVlanModel
    {
        public VoipVlanModel(
            CCP2DeviceProps deviceModel)
        {
            DeviceModel = deviceModel;
        }

        private CCP2DeviceProps DeviceModel { get; }

        public bool IsPlanningMode { get; }

        public bool UseVoIPVLan { get; }
        public bool VLanEnabled { get; }
        public bool ArePropertiesOfflineOrFwGreater7_0 { get; }

        public uint VoipVlanId { get; }
        public int VoipVlanId_Min { get; }
        public int VoipVlanId_Max { get; }
        public int VoipVlanId_Inc { get; }

        public int SipVlanPriority { get; }
        public int SipVlanPriority_Min { get; }
        public int SipVlanPriority_Max { get; }
        public int SipVlanPriority_Inc { get; }

    }
}
