namespace DmsProtocol_V1
{
    /// <summary>
    /// A BMA 360 Dante unit: its device properties, which hold its microphone, its four speaker
    /// outputs and its AEC reference. The unit is addressed from the root, so each part has its
    /// own device address below the device properties.
    /// </summary>
    public class CBMA360Dante
    {
        private CBMA360DanteDeviceProps _BMA360DanteDeviceProps = new CBMA360DanteDeviceProps();

        public CBMA360Dante()
        {
            _BMA360DanteDeviceProps.SetLocationNodes(new CIDNode[0], true);
        }

        public CBMA360DanteDeviceProps BMA360DanteDeviceProps
        {
            get { return _BMA360DanteDeviceProps; }
            set { _BMA360DanteDeviceProps = value; }
        }

        /// <summary>
        /// Gives each meter of a channel its own address: the channel's address plus a meter node
        /// whose ID is the meter's type, so a meter reading names the one meter it is for.
        /// </summary>
        internal static void SetMeterNodes(CLocationID channel, params CMeter[] meters)
        {
            foreach (CMeter meter in meters)
            {
                CIDNode[] nodes = new CIDNode[channel.IDNode.Length + 1];
                channel.IDNode.CopyTo(nodes, 0);
                nodes[nodes.Length - 1] = new CIDNode { Type = (uint)Constants.EDataType.Meter, ObjectID = (uint)meter.MeterType };
                meter.LocationID.VersionNumber = 1;
                meter.LocationID.IDNode = nodes;
                meter.LocationID.GetPayloadData(out PelreTix.C1Packet.SPayload payload);
                meter.LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>The meter whose address is the one given, or null.</summary>
        internal static CMeter FindMeter(CLocationID locationid, params CMeter[] meters)
        {
            foreach (CMeter meter in meters)
            {
                if (locationid != null && meter.LocationID.IDNode.Length > 0 && meter.LocationID.IDNodeEquals(locationid.IDNode))
                {
                    return meter;
                }
            }
            return null;
        }
    }
}
