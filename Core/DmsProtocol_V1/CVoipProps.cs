namespace DmsProtocol_V1
{
    /// <summary>
    /// The VoIP side of a device: its VoIP device settings (VLAN, LAN port, SIP log), its phones
    /// and the VoIP receive and transmit channels.
    /// </summary>
    public class CVoipProps : CBaseObject, IHaveVoipProps
    {
        private CVoipDevice _VoipDevice = new CVoipDevice();
        private CVoipPhone[] _VoipPhones = new CVoipPhone[0];
        private CVoipReceive[] _VoipReceives = new CVoipReceive[0];
        private CVoipTransmit[] _VoipTransmits = new CVoipTransmit[0];

        public override Constants.EDataType DataType { get { return Constants.EDataType.VoipProps; } }

        public CVoipDevice VoipDevice
        {
            get { return _VoipDevice; }
            set { SetProperty(ref _VoipDevice, value); }
        }

        public CVoipPhone[] VoipPhones
        {
            get { return _VoipPhones; }
            set { SetProperty(ref _VoipPhones, value ?? new CVoipPhone[0]); }
        }

        public CVoipReceive[] VoipReceives
        {
            get { return _VoipReceives; }
            set { SetProperty(ref _VoipReceives, value ?? new CVoipReceive[0]); }
        }

        public CVoipTransmit[] VoipTransmits
        {
            get { return _VoipTransmits; }
            set { SetProperty(ref _VoipTransmits, value ?? new CVoipTransmit[0]); }
        }

        /// <summary>Address of these VoIP properties (IHaveVoipProps).</summary>
        public CLocationID VoipPropsLocationID { get { return LocationID; } }
    }

    /// <summary>The VoIP device settings of a device: VLAN, LAN port, SIP logging and its network values.</summary>
    public class CVoipDevice : CBaseObject
    {
        private CVoipVlan _VoipVlan = new CVoipVlan();
        private bool _VoipSipLogEnable;
        private byte _VoipLanPort;
        private CEthernetValues[] _EthernetValues = new CEthernetValues[] { new CEthernetValues() };

        public static uint VoipLanPortPropertyID { get { return 66005; } }
        public static uint VoipSipLogEnablePropertyID { get { return 66006; } }

        public override Constants.EDataType DataType { get { return Constants.EDataType.VoipDevice; } }

        public CVoipVlan VoipVlan
        {
            get { return _VoipVlan; }
            set { SetProperty(ref _VoipVlan, value); }
        }

        public bool VoipSipLogEnable
        {
            get { return _VoipSipLogEnable; }
            set { SetProperty(ref _VoipSipLogEnable, value); }
        }

        public byte VoipLanPort
        {
            get { return _VoipLanPort; }
            set { SetProperty(ref _VoipLanPort, value); }
        }

        /// <summary>The network interface of the VoIP port.</summary>
        public CEthernetValues[] EthernetValues
        {
            get { return _EthernetValues; }
            set { SetProperty(ref _EthernetValues, value); }
        }
    }

    /// <summary>A device that holds VoIP phones and channels.</summary>
    public interface IHaveVoipProps
    {
        CVoipDevice VoipDevice { get; }
        CVoipPhone[] VoipPhones { get; }
        CVoipReceive[] VoipReceives { get; }
        CVoipTransmit[] VoipTransmits { get; }
        CLocationID VoipPropsLocationID { get; }
    }
}
