using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel.Design;

namespace DmsProtocol_V1
{
    //===========================================
    public class CIPAddressChanged : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// WARNING!  This nested structure was automatically generated using the RmrProtocol utility and SHOULD NOT be modified.  Please make sure any changes you make are in the outer class.
        /// </summary>
        // Actual protocol commands structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SIPAddressChanged
        {
          public bool       SuccessStatus;       
          public string     Message;             
        }

        // Private member variables
        private SIPAddressChanged    _IPAddressChanged;
        private CTimpDeviceProps []  _NewTimpDeviceProps;
        private uint                 _NewTimpDevicePropsCount;
        private CTimpDeviceProps []  _OldTimpDeviceProps;
        private uint                 _OldTimpDevicePropsCount;
        // Data structures for unknown attribute and node values
        protected List<XElement>    _UnknownNodes      = new List<XElement>();
        protected List<XAttribute>  _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        //-----------------------------------------------------------------------
        // Default constructor
        //-----------------------------------------------------------------------
        public CIPAddressChanged()
        {
          // Initialize the payload (packet) data.  
          _IPAddressChanged.Message = string.Empty;
          _NewTimpDevicePropsCount = 0;
          _NewTimpDeviceProps = new CTimpDeviceProps [_NewTimpDevicePropsCount];
          _OldTimpDevicePropsCount = 0;
          _OldTimpDeviceProps = new CTimpDeviceProps [_OldTimpDevicePropsCount];

          SetDefaultValues();
        }
        
        //-----------------------------------------------------------------------
        // Copy constructor
        // Be careful...this doesn't do byte-level copies.  The default values are 
        // specified, then the copy values are set via a call to SetValues().
        //-----------------------------------------------------------------------
        public CIPAddressChanged(CIPAddressChanged ipaddresschanged) :            
            this()
        {
          SetValues(ipaddresschanged);
        }

        //-----------------------------------------------------------------------
        // Packet constructor.  If don't have a packet already constructed, call this 
        // information.
        //-----------------------------------------------------------------------
        public CIPAddressChanged(C1Packet.SPacket packet) :
          this()
        {
          SetPacketData(packet);
        }

        //-----------------------------------------------------------------------
        // Packet constructor for already built packets that we need to parse.  The
        // assumption is that either the caller constructed the byte array correctly and
        // its in network order, OR that we're getting the byte array from the 
        // interface below, which is also guaranteed to be in network order.
        //-----------------------------------------------------------------------
        public CIPAddressChanged(byte[] data) :
          this()
        {
          uint index = 0;
          C1Packet.SPacket packet;

          // Convert the byte array to a packet
          packet = C1Packet.ByteArrayToPacket(data, ref index);
              
          // Set the packet information in this object
          SetPacketData(packet);
        }

        //-----------------------------------------------------------------------
        // Destructor
        //-----------------------------------------------------------------------
        ~CIPAddressChanged()
        {
        }
        
        //=======================================================================
        // Property interface functions (Added for C# interface)
        //=======================================================================
        public bool SuccessStatus
        {
          get { return _IPAddressChanged.SuccessStatus; }
          set
          {
            if (value != _IPAddressChanged.SuccessStatus)
            {
              System.Boolean old_value = value;
              if (IsValidSuccessStatus(old_value))
              {
                _IPAddressChanged.SuccessStatus = old_value;
              }
            }
            if (_SendNotification) OnPropertyChanged("SuccessStatus");
          }
        }

        public string Message
        {
          get { return _IPAddressChanged.Message; }
          set
          {
            if (value != _IPAddressChanged.Message)
            {
              System.String old_value = value;
              if (IsValidMessage(old_value))
              {
                _IPAddressChanged.Message = old_value;
              }
            }
            if (_SendNotification) OnPropertyChanged("Message");
          }
        }

        public CTimpDeviceProps [] NewTimpDeviceProps
        {
          get { return _NewTimpDeviceProps; }
          set
          {
            _NewTimpDeviceProps = value;
            _NewTimpDevicePropsCount = (uint) value.Length;
          }
        }

        public CTimpDeviceProps [] OldTimpDeviceProps
        {
          get { return _OldTimpDeviceProps; }
          set
          {
            _OldTimpDeviceProps = value;
            _OldTimpDevicePropsCount = (uint) value.Length;
          }
        }

        public virtual void SetDefaultValues()
        {
          SuccessStatus = false;
          Message = "";
          _NewTimpDevicePropsCount = 0;
          NewTimpDeviceProps = new CTimpDeviceProps[(int)_NewTimpDevicePropsCount];
          for (int i = 0; i < _NewTimpDeviceProps.Length; i++) { NewTimpDeviceProps[i] = new CTimpDeviceProps(); NewTimpDeviceProps[i].ID = (uint) i; }
          _OldTimpDevicePropsCount = 0;
          OldTimpDeviceProps = new CTimpDeviceProps[(int)_OldTimpDevicePropsCount];
          for (int i = 0; i < _OldTimpDeviceProps.Length; i++) { OldTimpDeviceProps[i] = new CTimpDeviceProps(); OldTimpDeviceProps[i].ID = (uint) i; }
        }

        public void SetValues(CIPAddressChanged ipaddresschanged)
        {
          SuccessStatus = ipaddresschanged.SuccessStatus;
          Message = ipaddresschanged.Message;
          NewTimpDeviceProps = new CTimpDeviceProps[ipaddresschanged.NewTimpDeviceProps.Length];
          for (int i = 0; i < NewTimpDeviceProps.Length; i++) { NewTimpDeviceProps[i] = new CTimpDeviceProps(ipaddresschanged.NewTimpDeviceProps[i]); }
          OldTimpDeviceProps = new CTimpDeviceProps[ipaddresschanged.OldTimpDeviceProps.Length];
          for (int i = 0; i < OldTimpDeviceProps.Length; i++) { OldTimpDeviceProps[i] = new CTimpDeviceProps(ipaddresschanged.OldTimpDeviceProps[i]); }
        }

        public override bool Equals(object other)
        {
          // See if other is CIPAddressChanged object and do safe cast.
          if (!(other is CIPAddressChanged)) { return false; }

          return
            _IPAddressChanged.SuccessStatus == ((CIPAddressChanged)other)._IPAddressChanged.SuccessStatus &&
            _IPAddressChanged.Message == ((CIPAddressChanged)other)._IPAddressChanged.Message &&
            NewTimpDevicePropsEquals(((CIPAddressChanged)other)._NewTimpDeviceProps) &&
            OldTimpDevicePropsEquals(((CIPAddressChanged)other)._OldTimpDeviceProps);
        }
        
        public override int GetHashCode()
        {
          return base.GetHashCode();
        }
          //=======================================================================
          // Function to verify that other parameters are valid
          //=======================================================================
          public virtual bool IsValid()
          {
              return
              IsValidSuccessStatus(_IPAddressChanged.SuccessStatus) ||
              IsValidMessage(_IPAddressChanged.Message);
          }
          //=======================================================================

          //=======================================================================
          // Name:        PayloadType (Property)
          // Returns:     Constants.EPayloadType.  The payload type defined in RmrProtocol.h
          //
          // This property returns the payload type, as defined in RmrProtocol.h
          //=======================================================================
        public Constants.EPayloadType PayloadType
        {
          get { return Constants.EPayloadType.IPAddressChanged; }
        }
        //=======================================================================

        // Streamable Interface Overloads
        //=======================================================================
        // Name:        GetPacketData (Public function)
        // Returns:     C1Packet.SPacket. A packet that can be transmitted.
        //
        // This function puts together a total packet that can be transmitted.  It 
        // includes headers and payloads, which include lengths and type information.
        // It puts all the data into the packet's payload, which it returns.
        //=======================================================================
        public virtual C1Packet.SPacket GetPacketData()
        {
          C1Packet.SPacket packet;
          C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.IPAddressChanged, 10);

          // Put all the members into a byte array so we can transmit.
          C1Packet.SPayload payloadMessage  = C1Packet.CreateStringPayload(_IPAddressChanged.Message, 0);
          UInt32 _NewTimpDeviceProps_length = 0;
          C1Packet.SPayload [] payloadNewTimpDeviceProps = new C1Packet.SPayload[_NewTimpDeviceProps.Length];
          for (int i = 0; i < _NewTimpDeviceProps.Length; i++) { _NewTimpDeviceProps[i].GetPayloadData(out payloadNewTimpDeviceProps[i]); _NewTimpDeviceProps_length += payloadNewTimpDeviceProps[i].Header.PayloadLength; }
          UInt32 _OldTimpDeviceProps_length = 0;
          C1Packet.SPayload [] payloadOldTimpDeviceProps = new C1Packet.SPayload[_OldTimpDeviceProps.Length];
          for (int i = 0; i < _OldTimpDeviceProps.Length; i++) { _OldTimpDeviceProps[i].GetPayloadData(out payloadOldTimpDeviceProps[i]); _OldTimpDeviceProps_length += payloadOldTimpDeviceProps[i].Header.PayloadLength; }

          UInt32 index = 0;
          UInt32 length = 1 +
                          payloadMessage.Header.PayloadLength +
                          4 +
                          4 +
                          _NewTimpDeviceProps_length +
                          _OldTimpDeviceProps_length;
          packet.Payload.Payload = new byte[length];

          // Set the payload data
          System.BitConverter.GetBytes(_IPAddressChanged.SuccessStatus).CopyTo(packet.Payload.Payload, index); index += 1;
          C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, index); index += payloadMessage.Header.PayloadLength;
          System.BitConverter.GetBytes(_NewTimpDevicePropsCount).CopyTo(packet.Payload.Payload, index); index += 4;
          for (int i = 0; i < payloadNewTimpDeviceProps.Length; i++) { C1Packet.PayloadToByteArray(payloadNewTimpDeviceProps[i]).CopyTo(packet.Payload.Payload, index); index += payloadNewTimpDeviceProps[i].Header.PayloadLength; }
          System.BitConverter.GetBytes(_OldTimpDevicePropsCount).CopyTo(packet.Payload.Payload, index); index += 4;
          for (int i = 0; i < payloadOldTimpDeviceProps.Length; i++) { C1Packet.PayloadToByteArray(payloadOldTimpDeviceProps[i]).CopyTo(packet.Payload.Payload, index); index += payloadOldTimpDeviceProps[i].Header.PayloadLength; }

          // Final step is to set the packet's length data.
          C1Packet.CalculatePacketLength(ref packet);

          return packet;
        }

        //=======================================================================
        // Name:        SetPacketData (Public function)
        // Parameters:  packet (input). This contains the packet to parse into this
        //              object.
        // Returns:     True if parse succeeds, false otherwise.
        //
        // This function parses the input packet and sets the data in this object.
        //=======================================================================
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
          bool setValues = true;

          // Make sure we have the right packet type.
          if (packet.Payload.Header.PayloadType == (byte) Constants.EPayloadType.IPAddressChanged)
          {
            // Now, we know we have the correct length and type of packet, so we can try 
            // to parse the remainder of the data.
            try
            {
              UInt32 payloadIndex = 0;
              SuccessStatus = System.BitConverter.ToBoolean(packet.Payload.Payload, (int) payloadIndex); payloadIndex += 1;
              C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payloadIndex);
              Message = System.Text.Encoding.UTF8.GetString(payloadMessage.Payload);
              System.UInt32 newTimpDevicePropsCount = System.BitConverter.ToUInt32(packet.Payload.Payload, (int) payloadIndex); payloadIndex += 4;
              // Every array element occupies at least one byte of the remaining payload.
              if (newTimpDevicePropsCount > packet.Payload.Payload.Length - payloadIndex) { return false; }
              _NewTimpDevicePropsCount = newTimpDevicePropsCount;
              _NewTimpDeviceProps = new CTimpDeviceProps[_NewTimpDevicePropsCount];
              for (int i = 0; i < (int) _NewTimpDevicePropsCount; i++)
              {
                C1Packet.SPayload payloadNewTimpDeviceProps = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payloadIndex);
                NewTimpDeviceProps[i] = new CTimpDeviceProps();
                if (!NewTimpDeviceProps[i].SetPayloadData(payloadNewTimpDeviceProps, false, true)) { setValues = false; break; }
              }
              System.UInt32 oldTimpDevicePropsCount = System.BitConverter.ToUInt32(packet.Payload.Payload, (int) payloadIndex); payloadIndex += 4;
              // Every array element occupies at least one byte of the remaining payload.
              if (oldTimpDevicePropsCount > packet.Payload.Payload.Length - payloadIndex) { return false; }
              _OldTimpDevicePropsCount = oldTimpDevicePropsCount;
              _OldTimpDeviceProps = new CTimpDeviceProps[_OldTimpDevicePropsCount];
              for (int i = 0; i < (int) _OldTimpDevicePropsCount; i++)
              {
                C1Packet.SPayload payloadOldTimpDeviceProps = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref payloadIndex);
                OldTimpDeviceProps[i] = new CTimpDeviceProps();
                if (!OldTimpDeviceProps[i].SetPayloadData(payloadOldTimpDeviceProps, false, true)) { setValues = false; break; }
              }
            }
            catch
            {
            setValues = false;
            }
          }
          else
          {
            setValues = false;
          }

          return setValues;
        }
        //=======================================================================

        /// <summary>
        /// Function to serialize the class members and child class instances to an XML format
        /// </summary> 
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ok = true;

            // Try to find each piece of data
            try
            {
                // Create the node and the Index attribute
                XElement node = new XElement(name == "" ? "IPAddressChanged" : name + "_IPAddressChanged");
                node.SetAttributeValue("XmlArrayIndex", index);

                // Write the data to the XML node
                node.SetAttributeValue("SuccessStatus", _IPAddressChanged.SuccessStatus);
                node.SetAttributeValue("Message", _IPAddressChanged.Message);
                // Write the unknown cached values
                foreach (XAttribute xa in _UnknownAttributes)
                {
                    node.SetAttributeValue(xa.Name, xa.Value);
                }
                
                // Write the array
                node.SetAttributeValue("_NewTimpDevicePropsCount", _NewTimpDevicePropsCount);
                XElement NewTimpDeviceProps_node = new XElement("NewTimpDeviceProps");
                for (uint i = 0; i < _NewTimpDevicePropsCount; i++)
                {
                    ok = NewTimpDeviceProps[i].ToXml(ref NewTimpDeviceProps_node, "NewTimpDeviceProps", i);
                    if (!ok) return ok;
                }
                node.Add(NewTimpDeviceProps_node);
                
                // Write the array
                node.SetAttributeValue("_OldTimpDevicePropsCount", _OldTimpDevicePropsCount);
                XElement OldTimpDeviceProps_node = new XElement("OldTimpDeviceProps");
                for (uint i = 0; i < _OldTimpDevicePropsCount; i++)
                {
                    ok = OldTimpDeviceProps[i].ToXml(ref OldTimpDeviceProps_node, "OldTimpDeviceProps", i);
                    if (!ok) return ok;
                }
                node.Add(OldTimpDeviceProps_node);
                
                // Unknown nodes
                foreach (XElement xe in _UnknownNodes)
                {
                    node.Add(xe);
                }

                // Add the node
                rootNode.Add(node);

            }
            catch
            {
                ok = false;
            }


            return ok;
        }

        //=======================================================================
        /// <summary>
        /// Function to deserialize the class members and child class instances from an XML format
        /// </summary> 
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Variable to keep track if all the parsing was ok
            bool ok = true;
            uint index = 0;

            // Initialize the un-known data caches
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Turn off notifications
            if (!sendNotifications) { _SendNotification = false; }

            // Read the attributes of this rootnode
            foreach (XAttribute xa in rootNode.Attributes())
            {
                switch (xa.Name.LocalName)
                {
                    case "SuccessStatus": SuccessStatus = Convert.ToBoolean(xa.Value); break;
                    case "Message": Message = Convert.ToString(xa.Value); break;
                    case "_NewTimpDevicePropsCount": _NewTimpDevicePropsCount = Convert.ToUInt32(xa.Value); break;
                    case "_OldTimpDevicePropsCount": _OldTimpDevicePropsCount = Convert.ToUInt32(xa.Value); break;
                    case "XmlArrayIndex": index = Convert.ToUInt32(xa.Value); break;

                    // We didn't process this attribute, so add it to the list so we can write it back out if asked to on the ToXml() call.
                    default: _UnknownAttributes.Add(xa); break;
                }
            }

            // Read the child nodes of this rootNode
            foreach (XElement xe in rootNode.Nodes())
            {
                switch (xe.Name.LocalName)
                {
                    case "NewTimpDeviceProps":
                    case "NewTimpDeviceProps_TimpDeviceProps":
                        if (NewTimpDeviceProps.Length != (int) _NewTimpDevicePropsCount) { NewTimpDeviceProps = new CTimpDeviceProps [_NewTimpDevicePropsCount]; }
                        foreach (XElement xe2 in xe.Nodes())
                        {
                            switch (xe2.Name.LocalName)
                            {
                                case "NewTimpDeviceProps":
                                case "NewTimpDeviceProps_TimpDeviceProps":
                                    index = Convert.ToUInt32(xe2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (NewTimpDeviceProps[index] == null) { NewTimpDeviceProps[index] = new CTimpDeviceProps(); }
                                    ok = NewTimpDeviceProps[index].FromXml(xe2, "", isCopy, sendNotifications);
                                    if (!ok) { return ok; }
                                    break;

                                // We didn't process this node, so add it to the list so we can write it back out if asked to on the ToXml() call.
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;
                    case "OldTimpDeviceProps":
                    case "OldTimpDeviceProps_TimpDeviceProps":
                        if (OldTimpDeviceProps.Length != (int) _OldTimpDevicePropsCount) { OldTimpDeviceProps = new CTimpDeviceProps [_OldTimpDevicePropsCount]; }
                        foreach (XElement xe2 in xe.Nodes())
                        {
                            switch (xe2.Name.LocalName)
                            {
                                case "OldTimpDeviceProps":
                                case "OldTimpDeviceProps_TimpDeviceProps":
                                    index = Convert.ToUInt32(xe2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (OldTimpDeviceProps[index] == null) { OldTimpDeviceProps[index] = new CTimpDeviceProps(); }
                                    ok = OldTimpDeviceProps[index].FromXml(xe2, "", isCopy, sendNotifications);
                                    if (!ok) { return ok; }
                                    break;

                                // We didn't process this node, so add it to the list so we can write it back out if asked to on the ToXml() call.
                                default: _UnknownNodes.Add(xe); break;
                            }
                        }
                        break;

                    // We didn't process this node, so add it to the list so we can write it back out if asked to on the ToXml() call.
                    default: _UnknownNodes.Add(xe); break;
                }
            }
            // Turn notifications back on
            if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("IPAddressChanged"); }

            return ok;
        }


        //=======================================================================
        // Management functions
        //=======================================================================
        protected bool IsValidSuccessStatus(System.Boolean successstatus)
        {
          bool retVal = true;

          return retVal;
        }
        protected bool IsValidMessage(System.String message)
        {
          bool retVal = true;

          if ((message == null) || (message.Length < 0) || message.Length > 256) { retVal = false; }
  

          return retVal;
        }

        //=======================================================================
        // General helper functions
        //=======================================================================
        private void SetNewTimpDevicePropsArray()
        {
          _NewTimpDeviceProps = new CTimpDeviceProps [_NewTimpDevicePropsCount];
          for (int i = 0; i < _NewTimpDevicePropsCount; i++) { _NewTimpDeviceProps[i] = new CTimpDeviceProps(); }
        }

        private void SetOldTimpDevicePropsArray()
        {
          _OldTimpDeviceProps = new CTimpDeviceProps [_OldTimpDevicePropsCount];
          for (int i = 0; i < _OldTimpDevicePropsCount; i++) { _OldTimpDeviceProps[i] = new CTimpDeviceProps(); }
        }

        public bool NewTimpDevicePropsEquals(CTimpDeviceProps [] other)
        {
          bool retVal = true;
          if (_NewTimpDeviceProps.Length != other.Length) { return false; }
          for (int i = 0; i < other.Length; i++)
          {                 
            retVal = _NewTimpDeviceProps[i].Equals(other[i]);
            if (!retVal) { break; }
          }
          return retVal;
        }
        public bool OldTimpDevicePropsEquals(CTimpDeviceProps [] other)
        {
          bool retVal = true;
          if (_OldTimpDeviceProps.Length != other.Length) { return false; }
          for (int i = 0; i < other.Length; i++)
          {                 
            retVal = _OldTimpDeviceProps[i].Equals(other[i]);
            if (!retVal) { break; }
          }
          return retVal;
        }
        // Notification management
        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
          if ((PropertyChanged != null) && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        #endregion
    }
}
