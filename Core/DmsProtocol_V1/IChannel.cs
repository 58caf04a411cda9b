namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel as callers address it: by its LocationID or RoomLocationID, with its data type.
    /// Every IRChannel is one.
    /// </summary>
    public interface IChannel : System.ComponentModel.INotifyPropertyChanged
    {
        CLocationID LocationID { get; }
        CLocationID RoomLocationID { get; }
        Constants.EDataType DataType { get; }
        string Name { get; }

        /// <summary>
        /// The channel's index among the channels of its kind: a channel class that keeps none
        /// answers with the object ID of the last node of its location.
        /// </summary>
        uint ObjectIndex
        {
            get { return LocationID?.IDNode?.LastOrDefault()?.ObjectID ?? 0; }
        }

        /// <summary>
        /// Where the channel stands on the flow view. A channel class that does not keep its own
        /// keeps them here, by channel.
        /// </summary>
        CFVDimension[] FVDimensions
        {
            get { return ChannelFlowView.Get(this); }
            set { ChannelFlowView.Set(this, value); }
        }

        /// <summary>Writes the channel as XML (IRRoomRObj.ToXml, which every channel class has).</summary>
        bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            return (this as IRRoomRObj)?.ToXml(ref rootNode, name, index) ?? false;
        }

        /// <summary>
        /// Whether the channel is a source (input) rather than a destination: an analog I/O by its
        /// IsInput, an IRInput/IROutput by its kind, any other channel (a group by its Type) by its
        /// data type, destinations being the output, transmit and speaker/reference types.
        /// </summary>
        bool IsInputChannel()
        {
            if (this is CAnalogIO analogIO) return analogIO.IsInput;
            if (this is IRInput) return true;
            if (this is IROutput) return false;
            var dataType = this is CGroup group ? (Constants.EDataType)group.Type : DataType;
            switch (dataType)
            {
                case Constants.EDataType.HuddleAuxTransmit:
                case Constants.EDataType.SpeakerOutput:
                case Constants.EDataType.Output:
                case Constants.EDataType.VoipTransmit:
                case Constants.EDataType.UsbTransmit:
                case Constants.EDataType.UsbTransmitExp:
                case Constants.EDataType.HuddleOutput:
                case Constants.EDataType.BluetoothTransmit:
                case Constants.EDataType.CTSpeakerOutput:
                case Constants.EDataType.CTHSpeakerOutput:
                case Constants.EDataType.CT2SpeakerOutput:
                case Constants.EDataType.CCTKSpeakerOutput:
                case Constants.EDataType.BMA360_SPEAKER:
                case Constants.EDataType.HDMIOutput:
                case Constants.EDataType.CKUsbTransmit:
                case Constants.EDataType.CKBluetoothTransmit:
                case Constants.EDataType.e_CBMA360DAECReference:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>The location of the channel's reference (KernelManager.GetReferenceLocationID); null when it keeps none.</summary>
        CLocationID GetReferenceLocationID()
        {
            return BusinessModels.KernelManager.GetReferenceLocationID(this);
        }

        /// <summary>Copies every value of another object of the same kind (CBaseObject.SetValues).</summary>
        void SetValues(CBaseObject other)
        {
            (this as CBaseObject)?.SetValues(other);
        }
    }

    /// <summary>The flow-view dimensions of the channels whose class keeps none itself.</summary>
    internal static class ChannelFlowView
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IChannel, CFVDimension[]> _Dimensions =
            new System.Runtime.CompilerServices.ConditionalWeakTable<IChannel, CFVDimension[]>();

        public static CFVDimension[] Get(IChannel channel)
        {
            return _Dimensions.TryGetValue(channel, out CFVDimension[] dimensions) ? dimensions : new CFVDimension[0];
        }

        public static void Set(IChannel channel, CFVDimension[] dimensions)
        {
            _Dimensions.AddOrUpdate(channel, dimensions ?? new CFVDimension[0]);
        }
    }
}
