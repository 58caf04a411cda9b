/*
 * Wraps a USB transmit channel's data so it travels under its own data type, and adds its own
 * addressing, XML, change-to-command forwarding and meters. Binary form nests the base channel's
 * payload inside an outer payload of the UsbTransmitExp type, and XML form nests the base
 * channel's element inside a UsbTransmitExp element. Copy, payload and byte-array constructors
 * load the data first and only then call ExtInitializer, which subscribes the change handler and
 * builds the meters. Once that handler is attached, property changes in Runtime or MacroRecord
 * mode are turned into commands and handed to CommandConsumer. Dispose detaches the handlers that
 * ExtInitializer attached.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.Serialization;

using Constants = DmsProtocol_V1.Constants;

namespace DmsProtocol_V1
{
    [DisplayName("xUsb Transmit")]
    [RmrTypeMap(typeof(CUsbTransmitExp))]
    public class CUsbTransmitExp : CUsbTransmit, IRRoomRObj
    {
        /// <summary>
        /// The parameterless constructor only applies defaults and does not call ExtInitializer, so
        /// such an instance has no change handler and no meters until ExtInitializer runs.
        /// </summary>
        public CUsbTransmitExp() : base()
        {
            SetDefaultValues();
        }

        public CUsbTransmitExp(CUsbTransmitExp usbtransmitexp) : this()
        {
            // Values are copied before ExtInitializer subscribes the change handler, so the copy
            // does not send any commands.
            SetValues(usbtransmitexp);
            ExtInitializer();
        }

        public CUsbTransmitExp(C1Packet.SPayload payload) : this()
        {
            // Loads with isCopy false, so the payload's ID is taken as well, and sendNotifications
            // true.
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        public CUsbTransmitExp(System.Byte[] data) : this()
        {
            uint index = 0;
            // The array is read from offset 0 as one payload; whatever follows the first payload
            // is ignored.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        ~CUsbTransmitExp()
        {
        }

        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
        }

        public void SetValues(CUsbTransmitExp usbtransmitexp)
        {
            base.SetValues(usbtransmitexp);
        }

        public override bool Equals(System.Object other)
        {
            // Type test first, then the base comparison, so a plain CUsbTransmit holding equal
            // values is never equal to this object.
            return other is CUsbTransmitExp && base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool IsValid()
        {
            return base.IsValid();
        }

        public override bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // The outer payload is tagged with this class's data type, so SetPayloadData on the
            // other end can tell it from a plain USB transmit payload.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.UsbTransmitExp, 10);
            try
            {
                C1Packet.SPayload LPayload_usbtransmit;
                // The base channel's full payload is built first and is then embedded whole as the
                // single inner payload.
                base.GetPayloadData(out LPayload_usbtransmit);
                
                uint LIndex = 0;
                
                uint LPayloadLen = LPayload_usbtransmit.Header.PayloadLength;
                
                payload.Payload = new byte[LPayloadLen];
                
                // The serialized base payload goes in at offset 0, and the outer length is then
                // worked out by CalculatePayloadLength.
                C1Packet.PayloadToByteArray(LPayload_usbtransmit).CopyTo(payload.Payload, LIndex);
                LIndex += LPayload_usbtransmit.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        
        public override bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications=true)
        {
            bool retVal = true;
            // Only the UsbTransmitExp type is accepted; any other type returns false and leaves
            // this object unchanged.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.UsbTransmitExp)
            {
                try
                {
                    uint index = 0;
                    
                    // Reads the nested base payload from offset 0 of the outer body, which is the
                    // reverse of GetPayloadData.
                    C1Packet.SPayload PayloadUsbTransmitExpProperties = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    base.SetPayloadData(PayloadUsbTransmitExpProperties, isCopy, sendNotifications);
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            
            return retVal;
        }
        
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode LThisPropIDNode = new CIDNode();
                LThisPropIDNode.ObjectID = this.ID;
                // The last node of the address carries this object's ID under this fixed type
                // code.
                LThisPropIDNode.Type = 1145u;
                
                // Example: a parent path of 2 nodes becomes 3 nodes, with this object's node last.
                CIDNode[] LChildIDNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i += 1)
                {
                    LChildIDNodes[i] = nodes[i];
                }
                LChildIDNodes[LChildIDNodes.Length - 1] = LThisPropIDNode;
                
                C1Packet.SPayload LDummy;
                
                this.LocationID.VersionNumber = 1;
                this.LocationID.IDNode = LChildIDNodes;
                // The address is serialized only so that its length can be stored in TotalSize.
                this.LocationID.GetPayloadData(out LDummy);
                this.LocationID.TotalSize = LDummy.Header.PayloadLength;
                
            }
            
            // The finished path is handed on with addNode false, so the base class does not append
            // a second node.
            base.SetLocationNodes(this.LocationID.IDNode, false);
        }
        
        public override object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object returnValue = null;
            CLocationID thisId = this.LocationID;
            
            // Example: with a 3-node own address, a request with 4 nodes whose first 3 match goes
            // to GetLocalObjectFromChild. A request with exactly those 3 returns this, and a
            // request with 2 nodes returns null.
            if (thisId.IDNode.Length <= locationid.IDNode.Length)
            {
                bool objIdsMatch = true;
                for (ushort i = 0; i < thisId.IDNode.Length; i += 1)
                {
                    if (!thisId.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        objIdsMatch = false;
                        break;
                    }
                }
                if (objIdsMatch)
                {
                    if (locationid.IDNode.Length > thisId.IDNode.Length)
                    {
                        returnValue = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnValue = this;
                    }
                }
            }
            return returnValue;
        }

        
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            // A room address is swapped for the own address, so the prefix test below treats it as
            // an exact match.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool retVal = false;
            CLocationID LThisId = this.LocationID;
            
            if (LThisId.IDNode.Length <= locationid.IDNode.Length)
            {
                bool LObjIdsMatch = true;
                for (ushort i = 0; i < LThisId.IDNode.Length; i += 1)
                {
                    if (LThisId.IDNode[i] != locationid.IDNode[i])
                    {
                        LObjIdsMatch = false;
                        break;
                    }
                }
                if (LObjIdsMatch)
                {
                    if (locationid.IDNode.Length > LThisId.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CUsbTransmitExp)
                    {
                        SetValues((CUsbTransmitExp)obj);
                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        public override object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnValue = null;
            object localObj = GetLocalObject(locationid);
            // Reads and writes go ahead only when the address resolves to this class; otherwise
            // null or false comes back and the base class is not called.
            if ((localObj != null) && (localObj is CUsbTransmitExp))
            {
                returnValue = base.GetValue(locationid, propertyid);
            }
            return returnValue;
        }
        
        public override bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;
            object localObj = GetLocalObject(locationid);
            if ((localObj != null) && (localObj is CUsbTransmitExp))
            {
                // Whatever the base call returns is overwritten, so this method reports true
                // whenever the address resolves.
                retVal = base.SetValue(locationid, propertyid, value);
                retVal = true;
            }
            return retVal;
        }
        
        public override bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            
            try
            {
                // An empty name gives the plain element name; otherwise the name becomes a prefix,
                // as in "Out_UsbTransmitExp".
                XElement currNode = new XElement(name == ""
                    ? "UsbTransmitExp"
                    : name + "_UsbTransmitExp");
                currNode.SetAttributeValue(XName.Get("XmlArrayIndex"), index);
                
                // The base class writes its own element as a child of currNode. If that fails, the
                // method returns before anything is added to rootNode.
                retVal = base.ToXml(ref currNode, "", 0);
                if (!retVal)
                {
                    return retVal;
                }
                
                // Attributes and child elements that FromXml did not recognise are written back
                // out, so a read followed by a write keeps them.
                foreach(XAttribute att in _UnknownAttributes)
                {
                    currNode.SetAttributeValue(att.Name, att.Value);
                }
                
                foreach(XElement ele in _UnknownNodes)
                {
                    currNode.Add(ele);
                }
                
                rootNode.Add(currNode);
            }
            catch
            {
                retVal = false;
            }
            
            return retVal;
        }

        public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications=true)
        {
            bool retVal = true;
            // The preserved extras are cleared first, so each read replaces what an earlier read
            // kept.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            
            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "XmlArrayIndex":
                        {
                            // The array index is parsed but not stored.
                            Convert.ToUInt32(attr.Value);
                        } break;                    
                    default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }
            
            foreach (XElement ele in rootNode.Nodes())
            {
                switch (ele.Name.LocalName)
                {
                    // Only a child named UsbTransmit is read, by the base class; if it fails,
                    // reading stops and false is returned.
                    case "UsbTransmit":
                    {
                        retVal = base.FromXml(ele, "", isCopy, sendNotifications);
                        if(!retVal)
                        {
                            return retVal;
                        }
                    } break;
                    default:
                        _UnknownNodes.Add(ele);
                        break;
                }
            }
            
            return retVal;
        }

        public override void ClearExtraNodes()
        {
            // After this call ToXml no longer writes back the unrecognised attributes and
            // elements.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        
        public override void SetSendNotification(bool send = true)
        {
        }

        /// <summary>
        /// These hide the base members with new rather than override them, so a call picks its
        /// version by the static type it is made through.
        /// </summary>
        protected new object GetLocalObjectFromChild(CLocationID locationid)
        {
            return base.GetLocalObjectFromChild(locationid);
        }
        
        protected new bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return base.SetLocalObjectToChild(locationid, obj);
        }

        protected override void ExtInitializer()
        {
            // Subscribes the command forwarder and replaces OutputMeter and AudioPresence with new
            // instances bound to the current LocationID and MeterManager, starting at level -99
            // and presence 0.
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CUsbTransmitExp_PropertyChanged);
            
            this.AllowSendingCommands = true;
            this.GroupName = string.Empty;
            this.OutputMeter = new CMeter(LocationID, EMeterType.LevelIn, MeterManager) { Level = -99 };
            this.OutputMeter.PropertyChanged += OutputMeter_PropertyChanged;
            this.AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0 };
            this.AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        private void CUsbTransmitExp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands go out only if sending is allowed, the edit mode is MacroRecord or Runtime,
            // a consumer exists and the sender is this class. Any other case returns without
            // sending.
            if (!AllowSendingCommands)
            {
                return;
            }

            if (EditMode != EEditMode.MacroRecord && EditMode != EEditMode.Runtime)
            {
                return;
            }
            if (CommandConsumer == null)
            {
                return;
            }
            CUsbTransmitExp changedObj = sender as CUsbTransmitExp;
            if (changedObj == null)
            {
            return;
            }
            switch(e.PropertyName)
            {
                // Each known property becomes one command carrying the group, the sender's
                // address, the property's protocol ID, a wire type and the new value. Gain limits
                // travel as Decimal and Mute as UInt_8.
                case "Gain": 
                    {
                    IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObj.LocationID, CUsbTransmit.Gain_PropertyID, Constants.EDataType.Decimal, changedObj.Gain);
                    CommandConsumer.SendCommand(cmd);
                    break;
                }
                    case "GainMin": 
                    {
                    IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObj.LocationID, CUsbTransmit.GainMin_PropertyID, Constants.EDataType.Decimal, changedObj.GainMin);
                    CommandConsumer.SendCommand(cmd);
                    break;
                }
                    case "GainMax": 
                    {
                    IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObj.LocationID, CUsbTransmit.GainMax_PropertyID, Constants.EDataType.Decimal, changedObj.GainMax);
                    CommandConsumer.SendCommand(cmd);
                    break;
                }
                    case "Mute": 
                    {
                    IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObj.LocationID, CUsbTransmit.Mute_PropertyID, Constants.EDataType.UInt_8, changedObj.Mute);
                    CommandConsumer.SendCommand(cmd);
                    break;
                }
                    // A whole-object change named UsbTransmit sends all four values in turn: Gain,
                    // GainMin, GainMax, then Mute.
                    case "UsbTransmit": 
                    {
                    IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObj.LocationID, CUsbTransmit.Gain_PropertyID, Constants.EDataType.Decimal, changedObj.Gain);
                    CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObj.LocationID, CUsbTransmit.GainMin_PropertyID, Constants.EDataType.Decimal, changedObj.GainMin);
                    CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObj.LocationID, CUsbTransmit.GainMax_PropertyID, Constants.EDataType.Decimal, changedObj.GainMax);
                    CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObj.LocationID, CUsbTransmit.Mute_PropertyID, Constants.EDataType.UInt_8, changedObj.Mute);
                    CommandConsumer.SendCommand(cmd);
                    break;
                }
            }
        }

        public override ERoutableType RoutableType => ERoutableType.XUsbTx;
        public override void Dispose()
        {
            // unsubscribe from when any property is changed
            this.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CUsbTransmitExp_PropertyChanged);
            this.OutputMeter.PropertyChanged -= OutputMeter_PropertyChanged;
            this.AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }
        public override Constants.EDataType DataType => Constants.EDataType.UsbTransmitExp;

        public override XElement Serialize()
        {
            // The reflected object XML is wrapped in an RmRObj element whose attributes name the
            // short and the full type.
            var element = new XElement("RmRObj",new XAttribute("RmRType", "CUsbTransmitExp"), new XAttribute("ObjectType", "DmsProtocol_V1.CUsbTransmitExp"));
            element.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return element;
        }
    }
}
