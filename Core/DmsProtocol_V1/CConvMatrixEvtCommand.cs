/*
 * Holds one command entry (an index, a target device string, a local-target flag, a text command
 * and a nested CCommand) and converts it to and from a binary payload of type 1092 and an XML
 * element. Public setters check each value before storing it in a private struct and raise
 * PropertyChanged. The payload and XML loaders assign through those same setters, so loaded data
 * is held to the same limits. Loaders can silence per-field notifications and raise one
 * "ConvMatrixEvtCommand" notification at the end. XML attributes and child elements that are not
 * recognized are kept and written back out by ToXml.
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
    public class CConvMatrixEvtCommand : IRRoomRObj, INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Backing store for the four scalar fields. Only the setters write into it, while Equals,
        /// GetPayloadData and ToXml read it directly rather than through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SConvMatrixEvtCommand
		{
		    public ushort Index;
		    public string TargetDevice;
		    public bool IsLocalTarget;
		    public string TextCommand;
		};

        #endregion
        #region Variables
        SConvMatrixEvtCommand _ConvMatrixEvtCommand;
        /// <summary>
        /// Created at field initialization so it already exists when the constructor's
        /// SetDefaultValues calls Command.SetDefaultValues.
        /// </summary>
        CCommand _Command = new CCommand();
        /// <summary>
        /// Attributes and elements that FromXml did not recognize. ToXml writes them back, so an
        /// XML round trip keeps data this class does not model.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked by every setter and by OnPropertyChanged. Loaders turn it off for the
        /// duration of a load to batch notifications.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors/Destructor
        public CConvMatrixEvtCommand()
        {
            // The strings start as empty rather than null before any setter runs.
            _ConvMatrixEvtCommand.TargetDevice = string.Empty;
            _ConvMatrixEvtCommand.TextCommand = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() sets defaults first. SetValues then overwrites them through the setters, so
        /// copied values pass the same validation as ordinary assignments.
        /// </summary>
        public CConvMatrixEvtCommand(CConvMatrixEvtCommand convmatrixevtcommand) : this()
        {
            SetValues(convmatrixevtcommand);
        }

        /// <summary>
        /// If the payload type is not 1092, SetPayloadData returns false and the object keeps the
        /// defaults set by this().
        /// </summary>
        public CConvMatrixEvtCommand(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        public CConvMatrixEvtCommand(byte[] data) : this()
        {
            uint idx = 0;
            // Reads one complete payload from the start of data, then decodes it the same way as
            // the payload constructor.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref idx);
            SetPayloadData(payload);
        }

        ~CConvMatrixEvtCommand()
        {}
        #endregion

        #region Standard Properties
        public ushort Index
        {
        set
            {
                if(value != _ConvMatrixEvtCommand.Index) 
                {
                    ushort val = value;
                    // Clamps to the 0..5000 range, so 6000 is stored as 5000. PropertyChanged is
                    // raised whenever notifications are on, even when the value is unchanged or
                    // rejected.
                    if(val > 5000)
                    {
                        val = 5000;
                    }
                    if(val < 0)
                    {
                        val = 0;
                    }
		            if (IsValidIndex(val))
		            {
        		        _ConvMatrixEvtCommand.Index = val;
		            }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Index");
                }
            }
            get { return _ConvMatrixEvtCommand.Index; }
        }
        public string TargetDevice
        {
        set
            {
                if(value != _ConvMatrixEvtCommand.TargetDevice) 
                {
                    string val = value;
		            // A null value or one longer than 256 characters fails validation, and the
		            // previous value is kept without any error. Length is counted in UTF-16 chars,
		            // not in encoded bytes.
		            if (IsValidTargetDevice(val))
		            {
        		        _ConvMatrixEvtCommand.TargetDevice = val;
		            }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TargetDevice");
                }
            }
            get { return _ConvMatrixEvtCommand.TargetDevice; }
        }
        public bool IsLocalTarget
        {
        set
            {
                if(value != _ConvMatrixEvtCommand.IsLocalTarget) 
                {
                    bool val = value;
		            if (IsValidIsLocalTarget(val))
		            {
        		        _ConvMatrixEvtCommand.IsLocalTarget = val;
		            }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("IsLocalTarget");
                }
            }
            get { return _ConvMatrixEvtCommand.IsLocalTarget; }
        }
        public string TextCommand
        {
        set
            {
                if(value != _ConvMatrixEvtCommand.TextCommand) 
                {
                    string val = value;
		            // Same rule as TargetDevice with a 255-character limit. A rejected value
		            // leaves the old text in place.
		            if (IsValidTextCommand(val))
		            {
        		        _ConvMatrixEvtCommand.TextCommand = val;
		            }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TextCommand");
                }
            }
            get { return _ConvMatrixEvtCommand.TextCommand; }
        }
        public CCommand Command
        {
            // Stores the given object by reference. SetValues makes its own copy instead.
            set { _Command = value; }
            get { return _Command; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Limit, default and description metadata for callers. The setters and the IsValid*
        /// methods repeat these limits as literals, so a changed limit must be updated in both
        /// places.
        /// </summary>
        public static ushort Index_Max { get { return 5000; } }
        public static ushort Index_Min { get { return 0; } }
        public static ushort Index_Default { get { return 0; } }
        public static ushort Index_Increment { get { return 1; } }
        public static byte Index_Precision { get { return 1; } }
        public static bool Index_ReadOnly { get { return false; } }
        public static uint Index_ArrayCount { get { return 0; } }
        public static string Index_Description { get { return "Index of command"; } }
        public static uint Index_PropertyID { get { return 65862; } }
        public static uint TargetDevice_Max { get { return 256; } }
        public static uint TargetDevice_Min { get { return 0; } }
        public static string TargetDevice_Default { get { return "0"; } }
        public static uint TargetDevice_Increment { get { return 1; } }
        public static byte TargetDevice_Precision { get { return 1; } }
        public static bool TargetDevice_ReadOnly { get { return false; } }
        public static uint TargetDevice_ArrayCount { get { return 0; } }
        public static string TargetDevice_Description { get { return ""; } }
        public static uint TargetDevice_PropertyID { get { return 65863; } }
        public static bool IsLocalTarget_Max { get { return true; } }
        public static bool IsLocalTarget_Min { get { return false; } }
        public static bool IsLocalTarget_Default { get { return false; } }
        public static bool IsLocalTarget_Increment { get { return true; } }
        public static byte IsLocalTarget_Precision { get { return 1; } }
        public static bool IsLocalTarget_ReadOnly { get { return false; } }
        public static uint IsLocalTarget_ArrayCount { get { return 0; } }
        public static string IsLocalTarget_Description { get { return "Is the destination for this command local? "; } }
        public static uint IsLocalTarget_PropertyID { get { return 65867; } }
        public static uint TextCommand_Max { get { return 255; } }
        public static uint TextCommand_Min { get { return 0; } }
        public static string TextCommand_Default { get { return "0"; } }
        public static uint TextCommand_Increment { get { return 1; } }
        public static byte TextCommand_Precision { get { return 1; } }
        public static bool TextCommand_ReadOnly { get { return false; } }
        public static uint TextCommand_ArrayCount { get { return 0; } }
        public static string TextCommand_Description { get { return "a text only command"; } }
        public static uint TextCommand_PropertyID { get { return 65868; } }
        #endregion

        #region Virtual Methods
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so defaults are validated and notifications raised. No
            // handlers can be attached yet during construction.
            Index = 0;
            TargetDevice = "";
            IsLocalTarget = false;
            TextCommand = "";
            Command.SetDefaultValues();
            // The nested command is reset to its own defaults and then given ID 1.
            Command.ID = 1;
        }

        public void SetValues(CConvMatrixEvtCommand convmatrixevtcommand)
        {
            Index = convmatrixevtcommand.Index;
            TargetDevice = convmatrixevtcommand.TargetDevice;
            IsLocalTarget = convmatrixevtcommand.IsLocalTarget;
            TextCommand = convmatrixevtcommand.TextCommand;
            // Copy-constructs the nested command so the two objects never share one CCommand.
            Command = new CCommand(convmatrixevtcommand.Command);
        }

        public override bool Equals(object other)
        {
            bool isEqual = false;
		    // Compares the struct fields by value (strings by content) plus Command.Equals. Any
		    // other type, including null, gives false.
		    if(	other is CConvMatrixEvtCommand &&
                _ConvMatrixEvtCommand.Index == ((CConvMatrixEvtCommand)other)._ConvMatrixEvtCommand.Index &&
                _ConvMatrixEvtCommand.TargetDevice == ((CConvMatrixEvtCommand)other)._ConvMatrixEvtCommand.TargetDevice &&
                _ConvMatrixEvtCommand.IsLocalTarget == ((CConvMatrixEvtCommand)other)._ConvMatrixEvtCommand.IsLocalTarget &&
                _ConvMatrixEvtCommand.TextCommand == ((CConvMatrixEvtCommand)other)._ConvMatrixEvtCommand.TextCommand &&
                _Command.Equals(((CConvMatrixEvtCommand)other)._Command))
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
            return IsValidIndex(_ConvMatrixEvtCommand.Index) || 
                IsValidTargetDevice(_ConvMatrixEvtCommand.TargetDevice) || 
                IsValidIsLocalTarget(_ConvMatrixEvtCommand.IsLocalTarget) || 
                IsValidTextCommand(_ConvMatrixEvtCommand.TextCommand);
        }
        /// <summary>
        /// Body layout, in order: Index as 2 bytes from BitConverter, TargetDevice as a nested
        /// string payload, IsLocalTarget as 1 byte, TextCommand as a nested string payload, then
        /// the nested Command payload. SetPayloadData reads the same order, so the two must change
        /// together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
        
            // Type 1092 is the value SetPayloadData checks before it decodes anything.
            C1Packet.InitPayload(out payload, 1092, 10);
            try
            {
                C1Packet.SPayload tmp_TargetDevice = C1Packet.CreateStringPayload(_ConvMatrixEvtCommand.TargetDevice);
                C1Packet.SPayload tmp_TextCommand = C1Packet.CreateStringPayload(_ConvMatrixEvtCommand.TextCommand);
                C1Packet.SPayload tmp_Command;
                _Command.GetPayloadData(out tmp_Command);

                uint dataIdx = 0;
                // The buffer is the sum of the part sizes, and dataIdx advances by the same
                // amounts below. Example: nested lengths of 5, 4 and 12 give 2+5+1+4+12 = 24
                // bytes, with IsLocalTarget at offset 7, TextCommand at 8 and Command at 12.
                uint payloadsize = 2+tmp_TargetDevice.Header.PayloadLength+1+tmp_TextCommand.Header.PayloadLength+tmp_Command.Header.PayloadLength;
            
                payload.Payload = new byte[payloadsize];
                BitConverter.GetBytes(_ConvMatrixEvtCommand.Index).CopyTo(payload.Payload, dataIdx);
                dataIdx += 2;
                C1Packet.PayloadToByteArray(tmp_TargetDevice).CopyTo(payload.Payload, dataIdx);
                dataIdx += tmp_TargetDevice.Header.PayloadLength;
                BitConverter.GetBytes(_ConvMatrixEvtCommand.IsLocalTarget).CopyTo(payload.Payload, dataIdx);
                dataIdx += 1;
                C1Packet.PayloadToByteArray(tmp_TextCommand).CopyTo(payload.Payload, dataIdx);
                dataIdx += tmp_TextCommand.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp_Command).CopyTo(payload.Payload, dataIdx);
                dataIdx += tmp_Command.Header.PayloadLength;
             
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // An exception while building any part turns the result into false instead of
                // propagating.
                success = false;
            }
            return success;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
        {
            bool success = true;

            // Only type 1092 is decoded. Any other type returns false without touching the object.
            if(payload.Header.PayloadType == 1092)
            {
                try
                {

                    if(!sendNotifications)
                    {
                        // While the flag is off, the setters below raise nothing until the single
                        // summary event.
                        _SendNotification = false;
                    }
                    uint dataIdx = 0;
                    // Values go through the setters, so an Index above 5000 in the data is clamped
                    // and oversized strings are rejected rather than stored.
                    Index = BitConverter.ToUInt16(payload.Payload, (int)dataIdx);
                    dataIdx += 2;
                    // ByteArrayToPayload takes dataIdx by ref and the next read continues from it,
                    // so each nested payload is consumed in sequence.
                    C1Packet.SPayload localPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIdx);
                    TargetDevice = Encoding.UTF8.GetString(localPayload.Payload);
                    IsLocalTarget = BitConverter.ToBoolean(payload.Payload, (int)dataIdx);
                    dataIdx += 1;
                    C1Packet.SPayload localPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIdx);
                    TextCommand = Encoding.UTF8.GetString(localPayload1.Payload);
                    C1Packet.SPayload localPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIdx);
                    // isCopy and sendNotifications are passed on so the nested command batches its
                    // notifications the same way.
                    Command.SetPayloadData(localPayload2, isCopy, sendNotifications);

                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ConvMatrixEvtCommand");
                    }
                }
                catch
                {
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
                // Without a prefix the element is "ConvMatrixEvtCommand". With a prefix it is name
                // + "_ConvMatrixEvtCommand". For example, the parent event passes
                // "ConvMatrixEvtCommands" and gets "ConvMatrixEvtCommands_ConvMatrixEvtCommand",
                // which is the name its FromXml matches.
                XElement classNode = new XElement((name == "" ? "ConvMatrixEvtCommand" : name + "_ConvMatrixEvtCommand"));

                // Records this entry's slot, which the parent's FromXml uses to place it in its
                // array.
                classNode.SetAttributeValue("XmlArrayIndex", index);
                classNode.SetAttributeValue("Index", _ConvMatrixEvtCommand.Index);
                classNode.SetAttributeValue("TargetDevice", _ConvMatrixEvtCommand.TargetDevice);
                classNode.SetAttributeValue("IsLocalTarget", _ConvMatrixEvtCommand.IsLocalTarget);
                classNode.SetAttributeValue("TextCommand", _ConvMatrixEvtCommand.TextCommand);
                // Unknown attributes kept by FromXml are written after the known ones, so nothing
                // read in is lost on output.
                foreach(var attrib in _UnknownAttributes)
                {
                    classNode.SetAttributeValue(attrib.Name, attrib.Value);
                }

            // If the nested command fails, the method returns before classNode is added, so
            // rootNode gets nothing for this object.
            success = Command.ToXml(ref classNode, ("Command"));
            if(!success)
            {
            	return success;
            }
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
            // Clearing first keeps repeated loads into the same object from piling up stale
            // unknown items.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if(!sendNotifications)
            {
                _SendNotification = false;
            }

            // Attributes are matched by local name and assigned through the setters. Unmatched
            // ones are kept for ToXml.
            foreach(var atrib in rootNode.Attributes())
            {
                switch(atrib.Name.LocalName)
                {
                    case "Index":
                        {
                            Index = Convert.ToUInt16(atrib.Value);
                            break;
                        }
                    case "TargetDevice":
                        {
                            TargetDevice = Convert.ToString(atrib.Value);
                            break;
                        }
                    case "IsLocalTarget":
                        {
                            IsLocalTarget = Convert.ToBoolean(atrib.Value);
                            break;
                        }
                    case "TextCommand":
                        {
                            TextCommand = Convert.ToString(atrib.Value);
                            break;
                        }
                    case "XmlArrayIndex":
                        {
                            Convert.ToUInt32(atrib.Value);
                            break;
                        }
                    default:
                        {
                            _UnknownAttributes.Add(atrib);
                            break;
                        }
                }
            }

            // A child named "Command" or "Command_Command" loads the nested command. Any other
            // child is kept for ToXml.
            foreach(var node in rootNode.Elements())
            {
                switch(node.Name.LocalName)
                {
                    case "Command":
                    case "Command_Command":
                        {
                            success = Command.FromXml(node, "", false, true);
                            if(!success)
                            {
                                return success;
                            }
                            break;
                        }
                    default:
                        {
                            // This probably indicates an error in processing the XML
                            _UnknownNodes.Add(node);
                            break;
                        }
                }
            }
            if(!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("ConvMatrixEvtCommand");
            }
            return success;
        }
        /// <summary>
        /// Drops the preserved unknown XML here and in the nested command, so the next ToXml writes
        /// only modeled data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            Command.ClearExtraNodes();
        }
        /// <summary>
        /// Sets the flag on this object and on the nested command together.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
            _Command.SetSendNotification(send);
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Accepts 0..5000, the same range the Index setter clamps to.
        /// </summary>
        protected bool IsValidIndex(ushort index)
   		{
			bool isValid = true;
			if(index < 0 || index > 5000)
			{
				isValid = false;
			}
            else
            {
                if(index % 1 != 0 && index != 5000)
                {
                    isValid = false;
                }
            }
		    return isValid;
		}

        /// <summary>
        /// Rejects null and strings over 256 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidTargetDevice(string targetdevice)
   		{
			bool isValid = true;
			if(targetdevice == null)
			{
				isValid = false;
			}
            else if(targetdevice.Length < 0 || targetdevice.Length > 256)
			{
				isValid = false;
			}
		    return isValid;
		}

        protected bool IsValidIsLocalTarget(bool islocaltarget)
   		{
			bool isValid = true;
			// no range check for a boolean type.
		    return isValid;
		}

        /// <summary>
        /// Rejects null and strings over 255 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidTextCommand(string textcommand)
   		{
			bool isValid = true;
			if(textcommand == null)
			{
				isValid = false;
			}
            else if(textcommand.Length < 0 || textcommand.Length > 255)
			{
				isValid = false;
			}
		    return isValid;
		}
        #endregion

        #region Private Methods
        /// <summary>
        /// Compares only the nested command, using CCommand.Equals.
        /// </summary>
        public bool CommandEquals(CCommand other)
        {
            return _Command.Equals(other);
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
