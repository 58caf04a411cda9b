namespace DmsProtocol_V1
{
    /// <summary>The telephone side of a device: its telco settings.</summary>
    public class CTelcoProps : CBaseObject
    {
        public override Constants.EDataType DataType { get { return Constants.EDataType.TelcoProps; } }

        private CTelcoReceive _TelcoReceive = new CTelcoReceive();
        private CTelcoTransmit _TelcoTransmit = new CTelcoTransmit();

        /// <summary>The telco interface's receive channel.</summary>
        public CTelcoReceive TelcoReceive
        {
            get { return _TelcoReceive; }
            set { SetProperty(ref _TelcoReceive, value ?? new CTelcoReceive()); }
        }

        /// <summary>The telco interface's transmit channel.</summary>
        public CTelcoTransmit TelcoTransmit
        {
            get { return _TelcoTransmit; }
            set { SetProperty(ref _TelcoTransmit, value ?? new CTelcoTransmit()); }
        }
    }
}
