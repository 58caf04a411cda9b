/*
 * Keeps a device-properties object whose location is rebuilt on every read. Each get replaces the
 * object's LocationID with one controller node made from its own ObjectID, then recomputes the
 * size from the resulting payload. A set only swaps the stored instance, and the next get rebuilds
 * it.
 */
using PelreTix;
namespace DmsProtocol_V1
{
    public class CRoomModelBase
    {
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

        public CRoomModelBase()
        {
        }
        ~CRoomModelBase()
        {
        }

        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                // Dynamic get of LocationID
                object obj = _TimpDeviceProps;
                // obj points to the stored instance, so the caller gets that same object, already
                // updated, not a copy.
                SetLocationID(ref obj);
                return (obj as CTimpDeviceProps);
            }
            set
            {
                _TimpDeviceProps = value;
            }
        }

        protected void SetLocationID(ref object obj)
        {
            // Set CID for the DMX Controller's location
            CIDNode cidDmxController = new() { ObjectID = _TimpDeviceProps.ObjectID, Type = (uint)Constants.EDataType.Controller };
            var nodes = new[] { cidDmxController };
            _TimpDeviceProps.LocationID.VersionNumber = 1;
            _TimpDeviceProps.LocationID.IDNode = nodes;   // Directly set IDNode
            // TotalSize must be taken after IDNode is assigned, since the payload length comes
            // from the new node array.
            _TimpDeviceProps.LocationID.GetPayloadData(out C1Packet.SPayload p);
            _TimpDeviceProps.LocationID.TotalSize = p.Header.PayloadLength;

            // The same one-node array is passed on, keeping the object's location nodes in step
            // with LocationID.
            if (obj is CTimpDeviceProps)
            {
                (obj as CTimpDeviceProps).SetLocationNodes(nodes, true);
            }
        }

    }

}
