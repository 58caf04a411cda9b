/*
 * Models a device that hands out property objects for its sub-units, each picked by an index and
 * bounded by a count that callers set. Every Get method makes a fresh object, stamps the index
 * into its ID and passes it to SetLocationID. SetLocationID first rebuilds the LocationID of the
 * stored device-level properties object, then gives the new object a one-node location path
 * pointing at that stored object. The Dialog360DeviceProps getter runs the same step on the stored
 * object itself. Counts start at zero, so each Get method returns null until its count is set.
 */
using PelreTix;
namespace DmsProtocol_V1
{
    public class CDialog360 : IRTimpDevice
    {
        public CDialog360()
        {
        }
        ~CDialog360()
        {
        }

        /// <summary>
        /// Upper bound for GetUsbTransmit indices; nothing here checks it against real hardware, so
        /// it holds whatever a caller stores.
        /// </summary>
        private uint _UsbTransmitCount = 0;
        public uint UsbTransmitCount
        {
            get { return _UsbTransmitCount; }
            set { _UsbTransmitCount = value; }
        }
        /// <summary>
        /// Returns a new object on every call, so changes to one returned instance are not seen by
        /// the next call with the same index; with a count of 3, indices 0, 1 and 2 yield objects
        /// and index 3 yields null.
        /// </summary>
        public CUsbTransmit GetUsbTransmit(ushort index)
        {
            // Declared as object rather than the concrete type so it can be passed by ref to
            // SetLocationID, whose parameter is ref object.
            object result = null;
            // The index is a ushort, so a count above 65535 still only makes indices 0 to 65535
            // reachable; a count of zero makes every call return null.
            if (index < this._UsbTransmitCount)
            {
                result = new CUsbTransmit();
                ((CUsbTransmit)result).ID = index;
                // Runs only for a created object, so SetLocationID never sees null from here,
                // though it still rewrites the parent's LocationID on each call.
                SetLocationID(ref result);
            }
            // The as cast turns the untouched null from an out-of-range index into a null result
            // instead of throwing.
            return result as CUsbTransmit;
        }

        private uint _UsbReceiveCount = 0;
        public uint UsbReceiveCount
        {
            get { return _UsbReceiveCount; }
            set { _UsbReceiveCount = value; }
        }
        /// <summary>
        /// Same pattern as GetUsbTransmit, bounded by UsbReceiveCount.
        /// </summary>
        public CUsbReceive GetUsbReceive(ushort index)
        {
            object result = null;
            if (index < this._UsbReceiveCount)
            {
                result = new CUsbReceive();
                ((CUsbReceive)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CUsbReceive;
        }

        /// <summary>
        /// The one long-lived object in the class; every location path built in SetLocationID
        /// points at its ObjectID, and its LocationID is overwritten on every Get call.
        /// </summary>
        private CDialog360DeviceProps _Dialog360DeviceProps = new CDialog360DeviceProps();
        public CDialog360DeviceProps Dialog360DeviceProps
        {
            get
             {
                 // Reading this property is not side-effect free: it reruns SetLocationID on the
                 // stored instance, giving it a location node that refers to its own ObjectID.
                 object result = _Dialog360DeviceProps;
                 SetLocationID(ref result);
                 return result as CDialog360DeviceProps; 
             }
            // Replacing the stored object changes the parent that later Get calls point at;
            // storing null makes any later Get call or getter read throw a NullReferenceException
            // when SetLocationID reads ObjectID.
            set { _Dialog360DeviceProps = value; }
        }

        private uint _Dialog360MicDevicePropsCount = 0;
        public uint Dialog360MicDevicePropsCount
        {
            get { return _Dialog360MicDevicePropsCount; }
            set { _Dialog360MicDevicePropsCount = value; }
        }
        /// <summary>
        /// Bounded by Dialog360MicDevicePropsCount; returns null for an index at or past it.
        /// </summary>
        public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
        {
            object result = null;
            if (index < this._Dialog360MicDevicePropsCount)
            {
                result = new CDialog360MicDeviceProps();
                ((CDialog360MicDeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CDialog360MicDeviceProps;
        }

        private uint _Dialog20DevicePropsCount = 0;
        public uint Dialog20DevicePropsCount
        {
            get { return _Dialog20DevicePropsCount; }
            set { _Dialog20DevicePropsCount = value; }
        }
        /// <summary>
        /// The count and method names use Dialog20 while the created type is CD20DeviceProps; the
        /// bound is Dialog20DevicePropsCount.
        /// </summary>
        public CD20DeviceProps GetDialog20DeviceProps(ushort index)
        {
            object result = null;
            if (index < this._Dialog20DevicePropsCount)
            {
                result = new CD20DeviceProps();
                ((CD20DeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CD20DeviceProps;
        }

        private uint _CP2USBExpanderDevicePropsCount = 0;
        public uint CP2USBExpanderDevicePropsCount
        {
            get { return _CP2USBExpanderDevicePropsCount; }
            set { _CP2USBExpanderDevicePropsCount = value; }
        }
        /// <summary>
        /// Bounded by CP2USBExpanderDevicePropsCount and creates CUSBExpanderDeviceProps.
        /// </summary>
        public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
        {
            object result = null;
            if (index < this._CP2USBExpanderDevicePropsCount)
            {
                result = new CUSBExpanderDeviceProps();
                ((CUSBExpanderDeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CUSBExpanderDeviceProps;
        }

        private uint _CP2GPIOExpanderDevicePropsCount = 0;
        public uint CP2GPIOExpanderDevicePropsCount
        {
            get { return _CP2GPIOExpanderDevicePropsCount; }
            set { _CP2GPIOExpanderDevicePropsCount = value; }
        }
        /// <summary>
        /// Bounded by CP2GPIOExpanderDevicePropsCount and creates CGPIOExpanderDeviceProps.
        /// </summary>
        public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object result = null;
            if (index < this._CP2GPIOExpanderDevicePropsCount)
            {
                result = new CGPIOExpanderDeviceProps();
                ((CGPIOExpanderDeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CGPIOExpanderDeviceProps;
        }

        private uint _BluetoothDevicePropsCount = 0;
        public uint BluetoothDevicePropsCount
        {
            get { return _BluetoothDevicePropsCount; }
            set { _BluetoothDevicePropsCount = value; }
        }
        public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
        {
            object result = null;
            if (index < this._BluetoothDevicePropsCount)
            {
                result = new CBluetoothDeviceProps();
                ((CBluetoothDeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CBluetoothDeviceProps;
        }

        private uint _BeamForm2DevicePropsCount = 0;
        public uint BeamForm2DevicePropsCount
        {
            get { return _BeamForm2DevicePropsCount; }
            set { _BeamForm2DevicePropsCount = value; }
        }
        /// <summary>
        /// Bounded by BeamForm2DevicePropsCount but creates CBMA2DeviceProps.
        /// </summary>
        public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
        {
            object result = null;
            if (index < this._BeamForm2DevicePropsCount)
            {
                result = new CBMA2DeviceProps();
                ((CBMA2DeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CBMA2DeviceProps;
        }

        private uint _CTBeamForm2DevicePropsCount = 0;
        public uint CTBeamForm2DevicePropsCount
        {
            get { return _CTBeamForm2DevicePropsCount; }
            set { _CTBeamForm2DevicePropsCount = value; }
        }
        /// <summary>
        /// Bounded by CTBeamForm2DevicePropsCount and creates CBMACTDeviceProps.
        /// </summary>
        public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
        {
            object result = null;
            if (index < this._CTBeamForm2DevicePropsCount)
            {
                result = new CBMACTDeviceProps();
                ((CBMACTDeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CBMACTDeviceProps;
        }

        private uint _CTHBeamForm2DevicePropsCount = 0;
        public uint CTHBeamForm2DevicePropsCount
        {
            get { return _CTHBeamForm2DevicePropsCount; }
            set { _CTHBeamForm2DevicePropsCount = value; }
        }
        /// <summary>
        /// Bounded by CTHBeamForm2DevicePropsCount and creates CBMACTHDeviceProps.
        /// </summary>
        public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
        {
            object result = null;
            if (index < this._CTHBeamForm2DevicePropsCount)
            {
                result = new CBMACTHDeviceProps();
                ((CBMACTHDeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CBMACTHDeviceProps;
        }

        private uint _CT2DevicePropsCount = 0;
        public uint CT2DevicePropsCount
        {
            get { return _CT2DevicePropsCount; }
            set { _CT2DevicePropsCount = value; }
        }
        /// <summary>
        /// Bounded by CT2DevicePropsCount but creates CBMA360DeviceProps.
        /// </summary>
        public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
        {
            object result = null;
            if (index < this._CT2DevicePropsCount)
            {
                result = new CBMA360DeviceProps();
                ((CBMA360DeviceProps)result).ID = index;
                SetLocationID(ref result);
            }
            return result as CBMA360DeviceProps;
        }

        /// <summary>
        /// The ref is never reassigned; obj is only type-tested and handed its location nodes.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            // A single-element path: the child's location is this device's properties object, one
            // level up.
            CIDNode[] tmpLocationNode = { new CIDNode() };
            tmpLocationNode[0].ObjectID = _Dialog360DeviceProps.ObjectID;
            // Fixed node type code 60023, written into every path this class builds.
            tmpLocationNode[0].Type = 60023u;
            // The parent's own LocationID is rebuilt here on every call, not once, so it always
            // carries the current ObjectID.
            _Dialog360DeviceProps.LocationID.VersionNumber = 1;
            _Dialog360DeviceProps.LocationID.IDNode = tmpLocationNode;
            C1Packet.SPayload payload;
            // The payload must be built after IDNode is assigned so that its length reflects the
            // one-node path.
            _Dialog360DeviceProps.LocationID.GetPayloadData(out payload);
            // TotalSize is taken from the header's PayloadLength, keeping the stored size in step
            // with the nodes just set.
            _Dialog360DeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;

            // First match wins in this chain; an object of a type not listed gets no nodes, yet
            // the parent's LocationID has already been rewritten above.
            if (obj is CUsbTransmit)
            {
                ((CUsbTransmit)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CUsbReceive)
            {
                ((CUsbReceive)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CDialog360DeviceProps)
            {
                ((CDialog360DeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CDialog360MicDeviceProps)
            {
                ((CDialog360MicDeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CD20DeviceProps)
            {
                ((CD20DeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CUSBExpanderDeviceProps)
            {
                ((CUSBExpanderDeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CGPIOExpanderDeviceProps)
            {
                ((CGPIOExpanderDeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CBluetoothDeviceProps)
            {
                ((CBluetoothDeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CBMA2DeviceProps)
            {
                ((CBMA2DeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CBMACTDeviceProps)
            {
                ((CBMACTDeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CBMACTHDeviceProps)
            {
                ((CBMACTHDeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
            else if (obj is CBMA360DeviceProps)
            {
                ((CBMA360DeviceProps)obj).SetLocationNodes(tmpLocationNode, true);
            }
        }
    }
}
