/*
 * Holds an event record (a description, an event ID and a variable-length array of
 * CConvMatrixEvtCommand entries) and converts it to and from a binary payload of type 1091 and
 * XML. The command array travels with a stored count. The array setter updates the count, the
 * payload writer emits the count ahead of the nested command payloads, and both loaders size the
 * array from the count before filling it. Each command serializes and parses itself, so this class
 * only lays out the outer frame. As in the command class, setters validate and notify, and loaders
 * can batch notifications into one "ConvergeMatrixEvent" event.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Linq;
using System.Text;


namespace DmsProtocol_V1
{
    public class CConvergeMatrixEvent : IRRoomRObj, INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Backing store for the scalar fields. Only the setters write into it, while Equals and
        /// the serializers read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SConvergeMatrixEvent
		{
		    public string Description;
		    public ushort EventID;
		};

        #endregion
        #region Variables
        SConvergeMatrixEvent _ConvergeMatrixEvent;
        CConvMatrixEvtCommand[] _ConvMatrixEvtCommands;
        /// <summary>
        /// GetPayloadData, ToXml and SetSendNotification loop to this count rather than to the
        /// array length. The ConvMatrixEvtCommands setter and the loaders keep the two equal.
        /// </summary>
        uint _ConvMatrixEvtCommandsCount;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion

        #region Constructors/Destructor
        public CConvergeMatrixEvent()
        {
            _ConvergeMatrixEvent.Description = string.Empty;
            _ConvMatrixEvtCommandsCount = 0;
            // Starts with an empty array rather than null, so Equals, the serializers and the copy
            // code can read its Length at once.
            _ConvMatrixEvtCommands = new CConvMatrixEvtCommand[_ConvMatrixEvtCommandsCount];
            SetDefaultValues();
        }
        public CConvergeMatrixEvent(CConvergeMatrixEvent convergematrixevent) : this()
        {
            // Defaults first, then a deep copy of the source through SetValues.
            SetValues(convergematrixevent);
        }

        public CConvergeMatrixEvent(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        public CConvergeMatrixEvent(byte[] data) : this()
        {
            uint idx = 0;
            // Reads one complete payload from the start of data, then decodes it as the payload
            // constructor does.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref idx);
            SetPayloadData(payload);
        }

        ~CConvergeMatrixEvent()
        {}
        #endregion

        #region Standard Properties
        public string Description
        {
        set
            {
                if(value != _ConvergeMatrixEvent.Description) 
                {
                    string val = value;
		            // A null value or one over 60 characters is rejected and the previous
		            // description stays.
		            if (IsValidDescription(val))
		            {
        		        _ConvergeMatrixEvent.Description = val;
		            }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Description");
                }
            }
            get { return _ConvergeMatrixEvent.Description; }
        }
        public ushort EventID
        {
        set
            {
                if(value != _ConvergeMatrixEvent.EventID) 
                {
                    ushort val = value;
                    // Clamps to 1..255, so 300 becomes 255 and a change to 0 becomes 1. The
                    // equality check runs first, so assigning 0 when 0 is already stored (as on a
                    // fresh object) keeps 0 and only raises the event.
                    if(val > 255)
                    {
                        val = 255;
                    }
                    if(val < 1)
                    {
                        val = 1;
                    }
		            if (IsValidEventID(val))
		            {
        		        _ConvergeMatrixEvent.EventID = val;
		            }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EventID");
                }
            }
            get { return _ConvergeMatrixEvent.EventID; }
        }
        public CConvMatrixEvtCommand[] ConvMatrixEvtCommands
        {
            set 
            {
                // Keeps the caller's array itself, not a copy, and takes the count from its
                // Length, so value must not be null.
                _ConvMatrixEvtCommands = value;
                _ConvMatrixEvtCommandsCount = (uint)value.Length;
            }
            get { return _ConvMatrixEvtCommands; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Limit, default and description metadata for callers. The setters and IsValid* methods
        /// repeat these limits as literals.
        /// </summary>
        public static uint Description_Max { get { return 60; } }
        public static uint Description_Min { get { return 0; } }
        public static string Description_Default { get { return "0"; } }
        public static uint Description_Increment { get { return 1; } }
        public static byte Description_Precision { get { return 1; } }
        public static bool Description_ReadOnly { get { return false; } }
        public static uint Description_ArrayCount { get { return 0; } }
        public static string Description_Description { get { return "user description"; } }
        public static uint Description_PropertyID { get { return 65859; } }
        public static ushort EventID_Max { get { return 255; } }
        public static ushort EventID_Min { get { return 1; } }
        public static ushort EventID_Default { get { return 0; } }
        public static ushort EventID_Increment { get { return 1; } }
        public static byte EventID_Precision { get { return 1; } }
        public static bool EventID_ReadOnly { get { return false; } }
        public static uint EventID_ArrayCount { get { return 0; } }
        public static string EventID_Description { get { return "ID of the Event this custom event is tied to"; } }
        public static uint EventID_PropertyID { get { return 65861; } }
        #endregion

        #region Virtual Methods
        public virtual void SetDefaultValues()
        {
            Description = "";
            // On a fresh object EventID is already 0, so this leaves it at 0 rather than clamping
            // it to 1.
            EventID = 0;
            _ConvMatrixEvtCommandsCount = 0;
            // With a count of 0 the array is empty and the fill loop does nothing. A nonzero count
            // here would fill every slot with a default command.
            ConvMatrixEvtCommands = new CConvMatrixEvtCommand[_ConvMatrixEvtCommandsCount];
            for (int i=0; i < _ConvMatrixEvtCommands.Length; i++)
            {
                ConvMatrixEvtCommands[i] = new CConvMatrixEvtCommand();
            }
        }

        public void SetValues(CConvergeMatrixEvent convergematrixevent)
        {
            Description = convergematrixevent.Description;
            EventID = convergematrixevent.EventID;
            // Builds a new array sized from the source and copy-constructs each entry, so no
            // command object is shared. The setter updates the count.
            ConvMatrixEvtCommands = new CConvMatrixEvtCommand[convergematrixevent.ConvMatrixEvtCommands.Length];
            for (int i = 0; i < ConvMatrixEvtCommands.Length; i++)
            {
                ConvMatrixEvtCommands[i] = new CConvMatrixEvtCommand(convergematrixevent.ConvMatrixEvtCommands[i]);
            }
        }

        public override bool Equals(object other)
        {
            bool isEqual = false;
		    // Equal when the description, the ID and every command match in order.
		    if(	other is CConvergeMatrixEvent &&
                _ConvergeMatrixEvent.Description == ((CConvergeMatrixEvent)other)._ConvergeMatrixEvent.Description &&
                _ConvergeMatrixEvent.EventID == ((CConvergeMatrixEvent)other)._ConvergeMatrixEvent.EventID &&
                ConvMatrixEvtCommandsEquals(((CConvergeMatrixEvent)other)._ConvMatrixEvtCommands))
		    {
		        isEqual = true;
		    }
		    return isEqual;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidDescription(_ConvergeMatrixEvent.Description) || 
                IsValidEventID(_ConvergeMatrixEvent.EventID);
        }
        /// <summary>
        /// Body layout: Description as a nested string payload, EventID as 2 bytes, the command
        /// count as a 4-byte uint, then each command's own type-1092 payload back to back.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
        
            C1Packet.InitPayload(out payload, 1091, 10);
            try
            {
                C1Packet.SPayload tmp_Description = C1Packet.CreateStringPayload(_ConvergeMatrixEvent.Description);
                // The first pass serializes every command so the total size is known before the
                // buffer is allocated.
                uint tmp_ConvMatrixEvtCommandssize = 0;
                C1Packet.SPayload[] tmp_ConvMatrixEvtCommands = new C1Packet.SPayload[_ConvMatrixEvtCommands.Length];
                for(int j = 0; j < _ConvMatrixEvtCommands.Length; j++)
                {
                    _ConvMatrixEvtCommands[j].GetPayloadData(out tmp_ConvMatrixEvtCommands[j]);
                    tmp_ConvMatrixEvtCommandssize += tmp_ConvMatrixEvtCommands[j].Header.PayloadLength;
                }

                uint dataIdx = 0;
                // Example: a 9-byte description payload and two commands of 24 and 30 bytes give
                // 9+2+4+54 = 69 bytes, with the count at offset 11 and the first command at offset
                // 15.
                uint payloadsize = tmp_Description.Header.PayloadLength+2+4+tmp_ConvMatrixEvtCommandssize;
            
                payload.Payload = new byte[payloadsize];
                C1Packet.PayloadToByteArray(tmp_Description).CopyTo(payload.Payload, dataIdx);
                dataIdx += tmp_Description.Header.PayloadLength;
                BitConverter.GetBytes(_ConvergeMatrixEvent.EventID).CopyTo(payload.Payload, dataIdx);
                dataIdx += 2;
                // Writes the stored count, which SetPayloadData relies on to know how many nested
                // payloads follow.
                BitConverter.GetBytes(_ConvMatrixEvtCommandsCount).CopyTo(payload.Payload, dataIdx);
                dataIdx += 4;
                for(int j = 0; j < tmp_ConvMatrixEvtCommands.Length; j++)
                {
                    C1Packet.PayloadToByteArray(tmp_ConvMatrixEvtCommands[j]).CopyTo(payload.Payload, dataIdx);
                    dataIdx += tmp_ConvMatrixEvtCommands[j].Header.PayloadLength;
                }
             
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
        {
            bool success = true;

            // Only type 1091 is decoded. Fields are read in the order GetPayloadData writes them.
            if(payload.Header.PayloadType == 1091)
            {
                try
                {

                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint dataIdx = 0;
                    // ByteArrayToPayload takes dataIdx by ref, and the EventID read continues from
                    // it.
                    C1Packet.SPayload localPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIdx);
                    Description = Encoding.UTF8.GetString(localPayload.Payload);
                    EventID = BitConverter.ToUInt16(payload.Payload, (int)dataIdx);
                    dataIdx += 2;
                    uint commandsCount = BitConverter.ToUInt32(payload.Payload, (int)dataIdx);
                    dataIdx += 4;
                    // int minus uint is computed as long, so the remaining-byte figure cannot
                    // wrap. A count larger than the bytes left is rejected before the array is
                    // allocated. Example: 20 bytes left and a count of 1000 throws, which the
                    // catch turns into false.
                    if(commandsCount > payload.Payload.Length - dataIdx)
                    {
                        throw new ArgumentException("Command count exceeds payload size.");
                    }
                    _ConvMatrixEvtCommandsCount = commandsCount;
                    // The field is replaced directly because the count has just been set from the
                    // data.
                    _ConvMatrixEvtCommands = new CConvMatrixEvtCommand[_ConvMatrixEvtCommandsCount];
                    for(int j = 0; j < _ConvMatrixEvtCommandsCount; j++)
                    {
			            C1Packet.SPayload localPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIdx);
                        _ConvMatrixEvtCommands[j] = new CConvMatrixEvtCommand();
                        // Stops at the first command that fails to decode. success becomes false
                        // and the later slots are left unfilled.
                        if(!ConvMatrixEvtCommands[j].SetPayloadData(localPayload1, isCopy, sendNotifications))
                        {
                            success = false;
                            break;
                        }
                    }

                    // After a silent load, one notification for the whole object replaces the
                    // per-field ones. On an exception this step is skipped, but notifications are
                    // turned back on.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ConvergeMatrixEvent");
                    }
                }
                catch
                {
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;

            try
            {
                // Without a prefix the element is "ConvergeMatrixEvent", otherwise name +
                // "_ConvergeMatrixEvent".
                XElement classNode = new XElement((name == "" ? "ConvergeMatrixEvent" : name + "_ConvergeMatrixEvent"));

                classNode.SetAttributeValue("XmlArrayIndex", index);
                classNode.SetAttributeValue("Description", _ConvergeMatrixEvent.Description);
                classNode.SetAttributeValue("EventID", _ConvergeMatrixEvent.EventID);
                foreach(var attrib in _UnknownAttributes)
                {
                    classNode.SetAttributeValue(attrib.Name, attrib.Value);
                }

            // The count is saved so FromXml can size the array before it reads any child.
            classNode.SetAttributeValue("_ConvMatrixEvtCommandsCount", _ConvMatrixEvtCommandsCount);
            XElement subNode1 = new XElement("ConvMatrixEvtCommands");
            // Each command is written into a "ConvMatrixEvtCommands" wrapper, named
            // "ConvMatrixEvtCommands_ConvMatrixEvtCommand", with XmlArrayIndex set to its slot i.
            for(uint i = 0; i < _ConvMatrixEvtCommandsCount; i++)
            {
                success = ConvMatrixEvtCommands[i].ToXml(ref subNode1, "ConvMatrixEvtCommands", i);
                if(!success)
                {
                    // A failing command ends the method before classNode is attached, so rootNode
                    // receives nothing for this event.
                    return success;
                }
            }
            classNode.Add(subNode1);
                foreach(var ele in _UnknownNodes)
                {
                    classNode.Add(ele);
                }
                rootNode.Add(classNode);
            }
            catch
            {
                success = false;
            }
            return success;
        }
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            uint currentIdx = 0;
            // Clearing first keeps repeated loads into the same object from piling up stale
            // unknown items.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if(!sendNotifications)
            {
                _SendNotification = false;
            }

            // Attributes are handled before child elements, so _ConvMatrixEvtCommandsCount is
            // already known when the wrapper element is read.
            foreach(var atrib in rootNode.Attributes())
            {
                switch(atrib.Name.LocalName)
                {
                    case "Description":
                        {
                            Description = Convert.ToString(atrib.Value);
                            break;
                        }
                    case "EventID":
                        {
                            EventID = Convert.ToUInt16(atrib.Value);
                            break;
                        }
                    case "_ConvMatrixEvtCommandsCount":
                        {
                            _ConvMatrixEvtCommandsCount = Convert.ToUInt32(atrib.Value);
                            break;
                        }
                    case "XmlArrayIndex":
                        {
                            currentIdx = Convert.ToUInt32(atrib.Value);
                            break;
                        }
                    default:
                        {
                            _UnknownAttributes.Add(atrib);
                            break;
                        }
                }
            }

            foreach(var node in rootNode.Nodes())
            {
                switch(((XElement)node).Name.LocalName)
                {
                    case "ConvMatrixEvtCommands":
                    case "ConvMatrixEvtCommands_ConvMatrixEvtCommand":
                        {
                            // A new array is made only when the size differs. Otherwise the
                            // existing command objects are reused and loaded in place, and the
                            // setter resets the count to the same length.
                            if(ConvMatrixEvtCommands.Length != _ConvMatrixEvtCommandsCount)
                            {
                                ConvMatrixEvtCommands = new CConvMatrixEvtCommand[_ConvMatrixEvtCommandsCount];
                            }
                            foreach(var node1 in ((XElement)node).Nodes())
                            {
                                switch(((XElement)node1).Name.LocalName)
                                {
                                    case "ConvMatrixEvtCommands":
                                    case "ConvMatrixEvtCommands_ConvMatrixEvtCommand":
                                        {
                                            // Each child's XmlArrayIndex picks its slot, so XML
                                            // order does not matter. With a count of 2, a child
                                            // carrying index 1 fills slot 1 even if it comes
                                            // first.
                                            currentIdx = Convert.ToUInt32(((XElement)node1).Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                            if(ConvMatrixEvtCommands[currentIdx] == null)
                                            {
                                                // Slots in a freshly allocated array are null and
                                                // are created on demand here.
                                                ConvMatrixEvtCommands[currentIdx] = new CConvMatrixEvtCommand();
                                            }
                                            // The first failing command stops the whole load and
                                            // returns false.
                                            success = ConvMatrixEvtCommands[currentIdx].FromXml(((XElement)node1), "", isCopy, sendNotifications);
                                            if(!success)
                                            {
                                                return success;
                                            }
                                            break;
                                        }
                                    default:
                                        {
                                            // This probably indicates an error in processing the XML
                                            _UnknownNodes.Add((XElement)node1);
                                            break;
                                        }
                                }
                            }
                            break;
                        }
                    default:
                        {
                            // This probably indicates an error in processing the XML
                            _UnknownNodes.Add((XElement)node);
                            break;
                        }
                }
            }
            if(!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("ConvergeMatrixEvent");
            }
            return success;
        }
        public virtual void ClearExtraNodes()
        {
            // Clears only this event's preserved XML. The contained commands keep theirs.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
            // Passes the flag to each command up to the stored count.
            for(uint i = 0; i < _ConvMatrixEvtCommandsCount; i++)
            {
                _ConvMatrixEvtCommands[i].SetSendNotification(send);
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Rejects null and strings over 60 characters. An empty description is valid.
        /// </summary>
        protected bool IsValidDescription(string description)
   		{
			bool isValid = true;
			if(description == null)
			{
				isValid = false;
			}
            else if(description.Length < 0 || description.Length > 60)
			{
				isValid = false;
			}
		    return isValid;
		}

        /// <summary>
        /// Accepts 1..255, the range the EventID setter clamps to.
        /// </summary>
        protected bool IsValidEventID(ushort eventid)
   		{
			bool isValid = true;
			if(eventid < 1 || eventid > 255)
			{
				isValid = false;
			}
            else
            {
                if((eventid-1) % 1 != 0 && eventid != 255)
                {
                    isValid = false;
                }
            }
		    return isValid;
		}
        #endregion

        #region Private Methods
        /// <summary>
        /// Replaces the array with _ConvMatrixEvtCommandsCount new default commands.
        /// </summary>
        void SetConvMatrixEvtCommandsArray()
        {
            _ConvMatrixEvtCommands = new CConvMatrixEvtCommand[_ConvMatrixEvtCommandsCount];
            for(int i = 0; i < _ConvMatrixEvtCommandsCount; i++)
            {
                _ConvMatrixEvtCommands[i] = new CConvMatrixEvtCommand();
            }
        }
        /// <summary>
        /// False on a length mismatch. Otherwise it compares element by element with
        /// CConvMatrixEvtCommand.Equals and stops at the first difference, and two empty arrays
        /// compare equal.
        /// </summary>
        public bool ConvMatrixEvtCommandsEquals(CConvMatrixEvtCommand[] other)
        {
            bool isEqual = true;
            if(_ConvMatrixEvtCommands.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; i++)
            {
                isEqual = _ConvMatrixEvtCommands[i].Equals(other[i]);
                if(!isEqual)
                {
                    break;
                }
            }
            return isEqual;
        }
        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when a handler is attached and _SendNotification is true. The setters check
        /// the flag as well.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
