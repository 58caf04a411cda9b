using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A command record holding a binary blob, an optional XML command, numeric IDs and its
    /// location in an object tree. It converts to and from payload bytes and XML.
    /// </summary>
    public class CCommand : IROblaLixObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the local variables for this class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCommand
        {
            /// <summary>
            /// Cmd is kept no longer than CmdLength by the Cmd setter.
            /// </summary>
            public byte[]    Cmd;
            public XElement  XCmd;
            public uint ID;
            public ushort CmdID;
            public uint CmdLength;
        }; //SCommand;

        // Variables local to this class
        private SCommand _Command;
        private CLocationID _LocationID = new CLocationID();
        
        // Other variables for the class
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the property setters and OnPropertyChanged raise no events. Bulk loads use
        /// this to send one notification at the end.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Default Constructor to initialize all the variables.
        /// </summary>
        public CCommand()
        {
            // Cmd starts as an empty array with CmdLength 0 so it is never null. IsValidCmd and
            // the Cmd setter read its Length, and an empty array passes with CmdLength 0.
            _Command.CmdLength = 0;
            _Command.Cmd = new byte[_Command.CmdLength];
            
            // Runs through the property setters, so a derived override of SetDefaultValues is
            // called from here too.
            SetDefaultValues();
            
        } //CCommand

        /// <summary>
        /// Constructor that will take the values from another record.
        /// </summary>
        /// <param name="command"> Record you are making a copy of </param>
        public CCommand(CCommand command)
            : this()
        {
            SetValues(command);
        } //CCommand

        /// <summary>
        /// Constructor that will accept a payload and initialize the record
        /// </summary>
        /// <param name="payload"> Payload object that will be parsed for data </param>
        public CCommand(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false);
        } //CCommand

        /// <summary>
        /// Constructor that will accept an array of bytes and create a record
        /// </summary>
        /// <param name="data"> Byte array of data to build the object from </param>
        public CCommand(byte[] data)
            : this()
        {
            uint index = 0;
            // Parses one payload starting at offset 0 of data. Any bytes after it are ignored.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data,ref index);
            SetPayloadData(payload, false);
        } //CCommand

        // Destructor
        ~CCommand()
        {
        } //CCommand

        /// <summary>
        /// Cmd will hold a binary blob that is a command for the device or 
        /// system to run.
        /// </summary>
        public byte[] Cmd 
        {
            get { return _Command.Cmd; }
            set
            {
                if( value != _Command.Cmd )
                {
                    byte[] val = value;

                    // A blob is kept only if it is no longer than the current CmdLength and
                    // Cmd_Max. For example, with CmdLength 0, a 4-byte array is ignored and Cmd
                    // keeps its old value. Callers must raise CmdLength first.
                    if( IsValidCmd( val ) == true )
                        _Command.Cmd = val;
                } //if
                
                // The notification fires even when the value was unchanged or rejected.
                if( _SendNotification == true )
                    OnPropertyChanged("Cmd");
            } //set
        } //Cmd
        /// <summary>
        /// XCmd will hold an xml element that is a command for the device or 
        /// system to run.
        /// </summary>
        public XElement XCmd 
        {
            get { return _Command.XCmd; }
            set
            {
                _Command.XCmd = value;
                
                if( _SendNotification == true )
                    OnPropertyChanged("Cmd");
            } //set
        } //XCmd
        /// <summary>The command's XML as text, as the macro editor stores it; it is XCmd.</summary>
        public string XmlString
        {
            get { return XCmd?.ToString(); }
            set { XCmd = string.IsNullOrEmpty(value) ? null : XElement.Parse(value); }
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get { return _Command.ID; }
            set
            {
                if (value != _Command.ID)
                {
                    uint val = value;

                    // These clamps run before validation, so an out-of-range value is stored as
                    // the nearest bound instead of being rejected.
                    if (val > ID_Max)
                        val = ID_Max;

                    if (val < ID_Min)
                        val = ID_Min;

                    if (IsValidID(val) == true)
                        _Command.ID = val;
                } //if
                
                if( _SendNotification == true )
                    OnPropertyChanged("ID");
            } //set
        } //ID
        /// <summary>
        /// CommandID is the ID associated with the command
        /// </summary>
        public ushort CmdID
        {
            get { return _Command.CmdID; }
            set
            {
                if (value != _Command.CmdID)
                {
                    ushort val = value;

                    // For example, setting CmdID to 300 stores 255.
                    if (val > CmdID_Max)
                        val = CmdID_Max;

                    if (val < CmdID_Min)
                        val = CmdID_Min;

                    if (IsValidCmdID(val) == true )
                        _Command.CmdID = val;
                } //if
                
                if( _SendNotification == true )
                    OnPropertyChanged("CmdID");
            } //set
        } //CmdID
        /// <summary>
        /// CommandLength will hold the length of a command.
        /// </summary>
        public uint CmdLength
        {
            get { return _Command.CmdLength; }
            set
            {
                if (value != _Command.CmdLength)
                {
                    uint val = value;

                    // For example, setting CmdLength to 2,000,000 stores 1048576.
                    if (val > CmdLength_Max)
                        val = CmdLength_Max;

                    if (val < CmdLength_Min)
                        val = CmdLength_Min;

                    if (IsValidCmdLength(val) == true )
                        _Command.CmdLength = val;
                } //if
                
                if( _SendNotification == true )
                    OnPropertyChanged("CmdLength");
            } //set
        } //CmdLength
        /// <summary>Room and stack addresses are the LocationID under the names callers use. A room address
        /// given is copied: SetLocationNodes rewrites this record's own LocationID in place.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value?.CloneLocation(); } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        /// <summary>
        /// 1048576 is 1024 * 1024, the largest blob size in bytes. It matches CmdLength_Max.
        /// </summary>
        public static uint Cmd_Max
        {
            get { return 1048576; }
        }
        public static uint Cmd_Min
        {
            get { return 0; }
        }
        public static byte[] Cmd_Default
        {
            get { return null; }
        }
        public static uint Cmd_Increment
        {
            get { return 1; }
        }
        public static byte Cmd_Precision
        {
            get { return 1; }
        }
        public static bool Cmd_ReadOnly
        {
            get { return false; }
        }
        public static uint Cmd_ArrayCount
        {
            get { return 0; }
        }
        public static string Cmd_Description
        {
            get { return "Command will hold a binary blob that is a command for the device or system to run."; }
        }
        /// <summary>
        /// Cmd_PropertyID is a key for the property.  This number needs to be unique for
        /// all properties in a system.
        /// </summary>
        public static uint Cmd_PropertyID
        {
            // The PropertyID values are repeated as literals in GetValue and SetValue. Changing
            // one here requires changing those cases too.
            get { return 113; }
        }
        public static uint ID_Max
        {
            get { return 4294967295; }
        }
        public static uint ID_Min
        {
            get { return 0; }
        }
        public static uint ID_Default
        {
            get { return 0; }
        }
        public static uint ID_Increment
        {
            get { return 1; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        /// <summary>
        /// ID_PropertyID is a key for the property.  This number needs to be unique for
        /// all properties in a system.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 154; }
        }
        public static ushort CmdID_Max
        {
            get { return 255; }
        }
        public static ushort CmdID_Min
        {
            get { return 0; }
        }
        public static ushort CmdID_Default
        {
            get { return 0; }
        }
        public static ushort CmdID_Increment
        {
            get { return 1; }
        }
        public static byte CmdID_Precision
        {
            get { return 1; }
        }
        public static bool CmdID_ReadOnly
        {
            get { return false; }
        }
        public static uint CmdID_ArrayCount
        {
            get { return 0; }
        }
        public static string CmdID_Description
        {
            get { return "CommandID is the ID associated with the command"; }
        }
        /// <summary>
        /// CmdID_PropertyID is a key for the property.  This number needs to be unique for
        /// all properties in a system.
        /// </summary>
        public static uint CmdID_PropertyID
        {
            get { return 65702; }
        }
        public static uint CmdLength_Max
        {
            get { return 1048576; }
        }
        public static uint CmdLength_Min
        {
            get { return 0; }
        }
        public static uint CmdLength_Default
        {
            get { return 0; }
        }
        public static uint CmdLength_Increment
        {
            get { return 1; }
        }
        public static byte CmdLength_Precision
        {
            get { return 1; }
        }
        public static bool CmdLength_ReadOnly
        {
            get { return false; }
        }
        public static uint CmdLength_ArrayCount
        {
            get { return 0; }
        }
        public static string CmdLength_Description
        {
            get { return "CommandLength will hold the length of a command."; }
        }
        /// <summary>
        /// CmdLength_PropertyID is a key for the property.  This number needs to be unique for
        /// all properties in a system.
        /// </summary>
        public static uint CmdLength_PropertyID
        {
            get { return 65703; }
        }
        
        public virtual void SetDefaultValues()
        {
            Cmd = new byte[0];
            ID = 0;
            CmdID = 0;
            CmdLength = 0;
            LocationID.SetDefaultValues();
        } //CCommand.SetDefaultValues
        
        /// <summary>
        /// Make this object a copy of the parameter.
        /// </summary>
        /// <param name="command"> Copy this object and put the values in this object </param>
        public void SetValues( CCommand command)
        {
            // The field is assigned directly so the copy bypasses IsValidCmd and succeeds whatever
            // the current CmdLength is. The bytes are then copied into the new array, so the two
            // records do not share it.
            _Command.Cmd = new byte[command.Cmd.Length];
            command.Cmd.CopyTo(Cmd, 0);
            ID = command.ID;
            CmdID = command.CmdID;
            CmdLength = command.CmdLength;
            // A new CLocationID is built from the source, so later changes to either record's
            // location do not affect the other. XCmd (the stored command) is copied as its text;
            // the unknown XML lists are not copied.
            LocationID = new CLocationID(command.LocationID);
            XmlString = command.XmlString;
        } //CCommand.SetValues
        
        // This will compare two classes and see if they are equal
        public override bool Equals(object other)
        {
            // Equality covers ID, CmdID, CmdLength and LocationID only. Two records with different
            // Cmd bytes or XCmd still compare equal.
            bool ret = true;

            if (other is CCommand)
            {
                if (_Command.ID != ((CCommand)other)._Command.ID)
                    ret = false;

                if (_Command.CmdID != ((CCommand)other)._Command.CmdID)
                    ret = false;

                if (_Command.CmdLength != ((CCommand)other)._Command.CmdLength)
                    ret = false;

                if (_LocationID.Equals(((CCommand)other)._LocationID) == false)
                    ret = false;
            }
            else
            {
                ret = false;
            } //if... else...

            return ret;
        } //Equals
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } //GetHashCode

        /// <summary>
        /// This will test all the values against their individual limitations and return
        /// a true if all the parameters are acceptable... false otherwise.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            bool ret = true;

            if (IsValidCmd(_Command.Cmd) == false)
                ret = false;

            if (IsValidID(_Command.ID) == false)
                ret = false;

            if (IsValidCmdID(_Command.CmdID) == false)
                ret = false;

            if (IsValidCmdLength(_Command.CmdLength) == false)
                ret = false;

            return ret;
        } //IsValid

        /// <summary>
        /// This pulls the fields out and puts them into a payload.
        /// </summary>
        /// <param name="payload"> Object to put the data into </param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Wire layout of the payload: the nested Binary payload holding Cmd, then ID (4
            // bytes), CmdID (2 bytes), CmdLength (4 bytes), then the nested LocationID payload.
            // SetPayloadData reads the fields in this exact order.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Command, 10);

            try
            {
                C1Packet.SPayload payloadCmd;
                C1Packet.InitPayload(out payloadCmd, (ushort)Constants.EDataType.Command, 1);
                payloadCmd.Payload = _Command.Cmd;
                C1Packet.CalculatePayloadLength(ref payloadCmd);
                
                C1Packet.SPayload payloadLocationID;
                _LocationID.GetPayloadData(out payloadLocationID);

                uint index = 0;
                
                //Get the total size for the payload
                uint payloadSize = payloadCmd.Header.PayloadLength +
                                    sizeof(uint) + //ID
                                    sizeof(ushort) + //CmdID
                                    sizeof(uint) + //CmdLength
                                    payloadLocationID.Header.PayloadLength;
                                    
                payload.Payload = new byte[payloadSize];

                C1Packet.PayloadToByteArray(payloadCmd).CopyTo(payload.Payload, index);
                // Advancing by Header.PayloadLength assumes it equals the number of bytes
                // PayloadToByteArray wrote. Otherwise later fields overlap or leave gaps.
                index += payloadCmd.Header.PayloadLength;
                
                //Convert the ID to the bytes needed for the payload
                BitConverter.GetBytes(_Command.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint); //Get the index ready for the next item
                //Convert the CmdID to the bytes needed for the payload
                BitConverter.GetBytes(_Command.CmdID).CopyTo(payload.Payload, index);
                index += sizeof(ushort); //Get the index ready for the next item
                //Convert the CmdLength to the bytes needed for the payload
                BitConverter.GetBytes(_Command.CmdLength).CopyTo(payload.Payload, index);
                index += sizeof(uint); //Get the index ready for the next item
                
                C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, index);
                index += payloadLocationID.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in building the payload is reported only as false, and payload
                // keeps whatever was already filled in.
                ret = false;
            }
            return ret;
        } //GetPayloadData
        
        /// <summary>
        /// This accepts a payload and will take the data from the data and place
        /// it in the fields of the record.  It is important to remember that a payload
        /// can contain heirarchical objects, so this method may call the SetPayloadData
        /// on all the objects it contains.
        /// </summary>
        /// <param name="payload"> Object containing the payload data for the record... which may contain
        ///                         other records.  </param>
        /// <param name="isCopy"> Along with the data parameter, this can help determine how the
        ///                       SetPayloadData is acting. </param>
        /// <param name="sendNotifications"> Should we send property changed notifications </param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool ret = true;

            // Only payloads typed as AldaRia_CCommand are accepted. Any other type returns false
            // and changes nothing.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Command)
            {
                try
                {
                    //Turn notifications off while we are setting the values
                    if (sendNotifications == false)
                        _SendNotification = false;

                    uint index = 0;

                    C1Packet.SPayload payloadCmd = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // CmdLength is raised to the blob size before Cmd is assigned. The Cmd setter
                    // drops any array longer than the current CmdLength, so reversing these two
                    // lines would lose the blob.
                    CmdLength = (uint)payloadCmd.Payload.Length;
                    Cmd = payloadCmd.Payload;

                    //ID
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint); //Get the index ready for the next item
                    //CmdID
                    CmdID = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort); //Get the index ready for the next item
                    //CmdLength
                    CmdLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    // A stored CmdLength replaces the blob length set above, so a record whose
                    // stored CmdLength is smaller than its blob keeps that smaller length.
                    index += sizeof(uint); //Get the index ready for the next item

                    C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // With isCopy the local LocationID is kept, so the record keeps its own place
                    // in the tree.
                    if (isCopy == false)
                    {
                        LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);
                    }

                    //Turn notifications back on
                    if (sendNotifications == false)
                    {
                        // While notifications were off, the individual setters stayed silent. A
                        // single "Command" notification now reports the whole batch.
                        _SendNotification = true;
                        OnPropertyChanged("Command");
                    }
                }
                catch
                {
                    if (sendNotifications == false)
                        _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            } //if... else...

            return ret;
        }
        
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
        {
            if (addNode)
            {
                //Create the node for this class and add it to the list.
                CIDNode node = new CIDNode();
                // The node takes the current ID, so ID must be final before this is called.
                node.ObjectID = ID;
                node.Type = (uint)Constants.EDataType.Command;
                
                // The caller's array is not modified. A new array one longer holds the caller's
                // nodes followed by this record's node.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                
                //Copy over all the values that were passed in.  Then add the last
                //node for this object.
                for (int i = 0; i < nodes.Length; i++)
                    newnodes[i] = nodes[i];
                newnodes[newnodes.Length - 1] = node;
                
                //Set the Location id
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;
                //Get the total size for the payload
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        } //SetLocationNodes

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// This method will take a location id and search this object for a subitem to that id.  If
        /// it finds one, it will return the subitem... otherwise it will return null.
        /// </summary>
        /// <param name="locationid"> ID of the object you are looking for </param>
        /// <returns></returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object ret = null;
            CLocationID localid = LocationID;

            //If the IDNode count is bigger than the passed parameter, then it can't be us.
            if (localid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool valid = true;

                //Verify the node object IDs and types.  
                for (ushort i = 0; i < localid.IDNode.Length; i++)
                {
                    if (localid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        valid = false;
                        break;
                    } //if
                } //for

                //If we are valid... then we know what this is our object.
                if (valid == true)
                {
                    //if the idnode is larger than the localid, then we are looking for a subobject
                    if (locationid.IDNode.Length > localid.IDNode.Length)
                    {
                        // The base class has no children and returns null here. Derived classes
                        // override GetLocalObjectFromChild.
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        ret = this;
                    } //if... else...
                } //if
            } //if

            return ret;
        } //GetLocalObject
        
        /// <summary>
        /// This method will accept a location id and an object and will take the object data
        /// and put it at the location that is passed in as long as found in this object.
        /// </summary>
        /// <param name="locationid"> Object location in relation to this object </param>
        /// <param name="obj"> Object to set the data to </param>
        /// <returns></returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool ret = false;
            CLocationID localid = LocationID;

            //If the IDNode count is bigger than the passed parameter, then it can't be us.
            if (localid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool valid = true;

                //Verify the node object IDs and types.  
                for (ushort i = 0; i < localid.IDNode.Length; i++)
                {
                    if (localid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        valid = false;
                        break;
                    } //if
                } //for

                //If we are valid... then we know what this is our object.
                if (valid == true)
                {
                    //if the idnode is larger than the localid, then we are looking for a subobject
                    if (locationid.IDNode.Length > localid.IDNode.Length)
                    {
                        // SetLocalObjectToChild returns false in the base class.
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Only a CCommand can replace this record. Any other object leaves it
                        // unchanged and returns false.
                        if (obj is CCommand)
                        {
                            SetValues((CCommand)obj);
                            ret = true;
                        } //if
                    } //if... else...
                } //if
            } //if

            return ret;
        } //SetLocalObject

        /// <summary>
        /// This method will take a location of an object and get the value for a property
        /// from the object if it exists in this class.  If it is not here, it will try to
        /// pass it to the child to get the value.
        /// </summary>
        /// <param name="locationid"> Location of the object in respect to this object </param>
        /// <param name="propertyid"> Key to the property that is wanted </param>
        /// <returns></returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object ret = null;

            // dynamic lets the call below reach GetValue on whatever object type the lookup
            // returned.
            dynamic localObject = GetLocalObject(locationid);
            if (localObject != null)
            {
                if (localObject is CCommand)
                {
                    // An unknown propertyid leaves ret null.
                    switch (propertyid)
                    {
                        case 113: //Cmd_PropertyID
                            ret = Cmd;
                            break;
                        case 154: //ID_PropertyID
                            ret = ID;
                            break;
                        case 65702: //CmdID_PropertyID
                            ret = CmdID;
                            break;
                        case 65703: //CmdLength_PropertyID
                            ret = CmdLength;
                            break;
                    } //switch
                }
                else
                {
                    ret = localObject.GetValue(locationid, propertyid);
                } //if... else...
            } //if    

            return ret;
        } //GetValue

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// This method will take a location of an object and set the value for a property
        /// in the object if it exists in this class.  If it is not here, it will try to
        /// pass it to the child to set the value.
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="propertyid"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool ret = false;

            dynamic localObject = GetLocalObject(locationid);
            if (localObject != null)
            {
                if (localObject is CCommand)
                {
                    switch(propertyid)
                    {
                        case 113: //Cmd_PropertyID
                            // The cast throws if value is not a byte array. The Cmd setter still
                            // applies the CmdLength limit.
                            Cmd = (byte[])value;
                            break;
                        case 154: //ID_PropertyID
                            ID = Convert.ToUInt32(value);
                            break;
                        case 65702: //CmdID_PropertyID
                            CmdID = Convert.ToUInt16(value);
                            break;
                        case 65703: //CmdLength_PropertyID
                            CmdLength = Convert.ToUInt32(value);
                            break;
                    }
                    
                    // True is returned whenever the location matched, even if propertyid matched
                    // no case or a setter clamped or rejected the value.
                    ret = true;
                }
                else
                {
                    ret = localObject.SetValue(locationid, propertyid, value);
                } //if... else...
            } //if
                    
            return ret;
        } //SetValue
        
        /// <summary>
        /// This method will append data to an xml element.  This will only use
        /// the data contained in the local class.. it will not try to create
        /// the data for classes that this one contains.
        /// </summary>
        /// <param name="rootNode"> Xml Element to append new xml element to. </param>
        /// <param name="name"> Name of the root element </param>
        /// <param name="index"> Used for lists to help index this item </param>
        /// <returns></returns>
        public virtual bool ToXml(ref XElement rootNode, string name="", uint index=0)
        {
            bool ret = true;

            try
            {
                //Create the element
                XElement commandNode = new XElement((name == "") ? "Command" :
                                                                   name + "_Command");
                commandNode.SetAttributeValue("XmlArrayIndex", index);
                // The blob is stored as Base64 text, and FromXml decodes it.
                commandNode.SetAttributeValue("Cmd", Convert.ToBase64String(_Command.Cmd));
                if (_Command.XCmd != null)
                {
                    XElement XCmdnodes = new XElement("XCmd");
                    XCmdnodes.Add(_Command.XCmd);
                    commandNode.Add( XCmdnodes );
                } //if
                commandNode.SetAttributeValue("ID", _Command.ID);
                commandNode.SetAttributeValue("CmdID", _Command.CmdID);
                commandNode.SetAttributeValue("CmdLength", _Command.CmdLength);
                
                // Attributes that FromXml did not recognise are written back, so a read and write
                // round trip keeps them.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    commandNode.SetAttributeValue(attribute.Name, attribute.Value);
                }

                ret = LocationID.ToXml(ref commandNode, "LocationID");

                // If LocationID fails, the element is never added to rootNode.
                if (ret == false) return ret;

                foreach (XElement element in _UnknownNodes)
                {
                    commandNode.Add(element);
                }
                
                //Append the new node onto the root element
                rootNode.Add(commandNode);
            }
            catch
            {
                ret = false;
            }

            return ret;
        } //ToXml

        /// <summary>
        /// This will take an xml node and extract the data from it to populate
        /// this object.
        /// </summary>
        /// <param name="rootNode"> Root node that contains the xml for this object </param>
        /// <param name="name"> Name of the root node </param>
        /// <param name="isCopy"> Are we copying from a server or from a client </param>
        /// <param name="sendNotifications"> Should we enable the PropertyChanged notification </param>
        /// <returns></returns>
        public virtual bool FromXml(XElement rootNode, string name="", bool isCopy=false, bool sendNotifications=true)
        {
            bool ret = true;

            //Before we set the data... clear out all the unknowns so we don't duplicate
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            //Check if we should even send notifications... some times it is helpful
            //to see the progress of an item but most time it chunks the network.
            if (sendNotifications == false)
                _SendNotification = false;

            //Loop through the attributes and set the values for this item
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "Cmd":
                        byte[] val = Convert.FromBase64String(attribute.Value);
                        // CmdLength is set from the decoded blob first so the Cmd setter accepts
                        // it. A later "CmdLength" attribute, which ToXml writes after "Cmd", then
                        // replaces it.
                        CmdLength = (uint)val.Length;
                        Cmd = val;
                        break;
                    case "ID":
                        if (isCopy == false)
                            ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "CmdID":
                        CmdID = Convert.ToUInt16(attribute.Value);
                        break;
                    case "CmdLength":
                        CmdLength = Convert.ToUInt32(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // The index is parsed only so it is not kept as an unknown attribute, and
                        // the value is discarded.
                        Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                } //switch
            } //foreach
            
            //Look for elements that may be contained within this xml element
            foreach (XElement xelement in rootNode.Nodes())
            {
                switch (xelement.Name.LocalName)
                {
                    case "LocationID":
                    // Both element names are read as the location.
                    case "LocationID_LocationID":
                        ret = LocationID.FromXml( xelement, "" );
                        // Returns early, turning notifications back on if they were suspended above.
                        if (ret == false)
                        {
                            if (sendNotifications == false)
                                _SendNotification = true;
                            return ret;
                        }
                        break;
                    case "XCmd":
                        // The first descendant of the XCmd wrapper is taken, matching the single
                        // child that ToXml puts inside it.
                        XCmd = xelement.Descendants().First();
                        break;
                    default:
                        _UnknownNodes.Add(xelement);
                        break;
                } //switch
            } //foreach

            //Try to turn notifications back on
            if (sendNotifications == false)
            {
                // Notifications are restored here, and one "Command" notification replaces the
                // suppressed per-property ones.
                _SendNotification = true;
                OnPropertyChanged("Command");
            } //if

            return ret;
        } //FromXml

        /// <summary>
        /// This method will remove all the entries in the Unknown Element
        /// and Attributes lists.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            LocationID.ClearExtraNodes();
        } //ClearExtraNodes

        /// <summary>
        /// This method will take a bool and set the SendNotification flag.
        /// If you turn it off, OnPropertyChanged will not try to send out 
        /// notifications while modifying an object.
        /// </summary>
        /// <param name="send"> Boolean value that you want to set the SendNotification flag to </param>
        /// <returns></returns>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is passed to LocationID so nested changes are silenced or restored together
            // with this record.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        } //SetSendNotification

        //Validation functions for the individual types
        protected bool IsValidCmd(byte[] cmd)
        {
            bool ret = true;

            // A blob is valid only if its length is at most both the current CmdLength and
            // Cmd_Max. A null array throws here.
            if (cmd.Length > _Command.CmdLength || cmd.Length > Cmd_Max)
            {
                ret = false;
            } //if

            return ret;
        } //IsValidCmd

        protected bool IsValidID(uint id)
        {
            bool ret = true;

            if (id < ID_Min || id > ID_Max)
            {
                ret = false;
            }
            else
            {
                //Check for an increment of 1
                if (id % 1 != 0 && id != ID_Max)
                {
                    ret = false;
                } //if
            } //if, else

            return ret;
        } //IsValidID

        protected bool IsValidCmdID(ushort cmdid)
        {
            bool ret = true;

            if (cmdid < CmdID_Min || cmdid > CmdID_Max)
            {
                ret = false;
            }
            else
            {
                //Check for an increment of 1
                if (cmdid % 1 != 0 && cmdid != CmdID_Max)
                {
                    ret = false;
                } //if
            } //if, else

            return ret;
        } //IsValidCmdID

        protected bool IsValidCmdLength(uint cmdlength)
        {
            bool ret = true;

            if (cmdlength < CmdLength_Min || cmdlength > CmdLength_Max)
            {
                ret = false;
            }
            else
            {
                //Check for an increment of 1
                if (cmdlength % 1 != 0 && cmdlength != CmdLength_Max)
                {
                    ret = false;
                } //if
            } //if, else

            return ret;
        } //IsValidCmdLength

        /// <summary>
        /// This function will compare the local location id to the one passed as a
        /// parameter and return true if they are the same and false otherwise.
        /// </summary>
        /// <param name="other">First Location ID</param>
        /// <returns></returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        } //LocationIDEquals

        // Base for the message handling for the object.  
        // Children will get it and need to handle getting the object to the child.
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        
        // Base for the message handling for the object.  
        // Children will get it and need to handle setting the object to the child.
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        // Other needed functionality
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when there is a subscriber and notifications are on.
            // Otherwise the change is silent.
            if( PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name) );

        } //OnPropertyChanged


    } //CCommand
}
