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
    /// <summary>
    /// Provides an interface to set audio presence.
    /// </summary>
    public class CAudioPresenceCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        #region Private SAudioPresenceCmd struct

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SAudioPresenceCmd
        {
            /// <summary>
            /// Indicates if method call was successful
            /// </summary>
            public bool SuccessStatus;

            /// <summary>
            /// Master Enables or Disables audio presence
            /// </summary>
            public byte Enable;

            /// <summary>
            /// Error message. property is only valid if <see cref="SuccessStatus"/> equals true
            /// </summary>
            public String Message;
        } 

        #endregion

        public CAudioPresenceCmd()
        {
            //System memory manager knows to just allocate for the string reference, not string length
            _AudioPresenceCmd.Message = String.Empty;
            //Initalize as empty object always
            _AudioPresenceCount = 0;
            _AudioPresence = new CAudioPresence[_AudioPresenceCount];
            SetDefaultValues();
        }

        public CAudioPresenceCmd(CAudioPresenceCmd audiopresencecmd) : this()
        {
            SetValues(audiopresencecmd);
        }

        public CAudioPresenceCmd(C1Packet.SPacket packet) : this()
        {
            SetPacketData(packet);
        }

        public CAudioPresenceCmd(byte[] data) : this()
        {
            uint byteOffset = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref byteOffset);
            SetPacketData(packet);
        }

        ~CAudioPresenceCmd()
        {

        }

        /// <summary>
        /// Indicates if method call was successful
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _AudioPresenceCmd.SuccessStatus;
            }
            set
            {
                if (value != _AudioPresenceCmd.SuccessStatus)
                {
                    bool _value = value;
                    if (IsValidSuccessStatus(_value))
                    {
                        _AudioPresenceCmd.SuccessStatus = _value;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("SuccessStatus");
            }
        }
                
        /// <summary>
        /// Master Enables or Disables audio presence
        /// </summary>
        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Enable
        {
            get
            {
                return _AudioPresenceCmd.Enable;
            }
            set
            {
                if (value != _AudioPresenceCmd.Enable)
                {
                    byte _value = value;
                    if (_value > 2) _value = 2;
                    if (_value < 0) _value = 0;
                    if (IsValidEnable(_value))
                    {
                        _AudioPresenceCmd.Enable = _value;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("Enable");
            }
        }
        
        /// <summary>
        /// Error message. property is only valid if <see cref="SuccessStatus"/> equals true
        /// </summary>
        public String Message
        {
            get
            {
                return _AudioPresenceCmd.Message;
            }
            set
            {
                if (value != _AudioPresenceCmd.Message)
                {
                    String _value = value;
                    if (IsValidMessage(_value))
                    {
                        _AudioPresenceCmd.Message = _value;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("Message");
            }
        }
                
        /// <summary>
        /// Array of presence objects that represent each audio input 
        /// </summary>
        public CAudioPresence[] AudioPresence
        {
            get
            {
                return _AudioPresence;
            }
            set
            {
                _AudioPresence = value;
                _AudioPresenceCount = (UInt32)value.Length;
            }
        }

        private SAudioPresenceCmd _AudioPresenceCmd;
        private CAudioPresence[] _AudioPresence;
        private UInt32 _AudioPresenceCount;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Set the object members to their default value
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Enable = 0;
            Message = "";
            _AudioPresenceCount = 0;
            AudioPresence = new CAudioPresence[_AudioPresenceCount];
            for (int i = 0; i < _AudioPresence.Length; i++)
            {
                AudioPresence[i] = new CAudioPresence();
                AudioPresence[i].ID = (uint)i;
            }
        }
        
        /// <summary>
        /// Explicitly sets all property values based on another CAudioPresenceCmd.
        /// </summary>
        /// <param name="audiopresencecmd">The CAudioPresenceCmd that values will be copied from.</param>
        public void SetValues(CAudioPresenceCmd audiopresencecmd)
        {
            SuccessStatus = audiopresencecmd.SuccessStatus;
            Enable = audiopresencecmd.Enable;
            Message = audiopresencecmd.Message;
            AudioPresence = new CAudioPresence[audiopresencecmd.AudioPresence.Length];
            for (int i = 0; i < AudioPresence.Length; i++)
            {
                AudioPresence[i] = new CAudioPresence(audiopresencecmd.AudioPresence[i]);
            }
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if the specified object is equal to the current object; false if it is not.</returns>
        public override bool Equals(object other)
        {
            return (other is CAudioPresenceCmd) && 
                (this._AudioPresenceCmd.SuccessStatus == ((CAudioPresenceCmd)other)._AudioPresenceCmd.SuccessStatus) && 
                (this._AudioPresenceCmd.Enable == ((CAudioPresenceCmd)other)._AudioPresenceCmd.Enable) && 
                (this._AudioPresenceCmd.Message == ((CAudioPresenceCmd)other)._AudioPresenceCmd.Message) && 
                (this.AudioPresenceEquals(((CAudioPresenceCmd)other)._AudioPresence));
        }

        /// <summary>
        /// Gets the hash code for this instance.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines is the object has been initalized with valid property values
        /// </summary>
        /// <returns>True if valid; false if not</returns>
        public virtual bool IsValid()
        {
            return (IsValidSuccessStatus(_AudioPresenceCmd.SuccessStatus) ||
                    IsValidEnable(_AudioPresenceCmd.Enable) ||
                    IsValidMessage(_AudioPresenceCmd.Message));
        }

        /// <summary>
        /// Gets the data packet payload type (35)
        /// </summary>
        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AudioPresence; }
        }

        /// <summary>
        /// Gets the object's data packet representation
        /// </summary>
        /// <returns>The data packet struct. </returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.AudioPresence, 10);
            C1Packet.SPayload tmpMessageValue;
            UInt32 i = 0;
            C1Packet.SPayload[] tmpAudioPresenceValue = new C1Packet.SPayload[_AudioPresence.Length];
            UInt32 tmpAudioPresenceValueLength = 0;
            UInt32 packetOffset;
            UInt32 totalPacketLength;
            
            for (i = 0; i < _AudioPresence.Length; i++)
            {
                _AudioPresence[i].GetPayloadData(out tmpAudioPresenceValue[i]);
                tmpAudioPresenceValueLength += tmpAudioPresenceValue[i].Header.PayloadLength;
            }
            packetOffset = 0;
            tmpMessageValue = C1Packet.CreateStringPayload(_AudioPresenceCmd.Message, 0);
            totalPacketLength = sizeof(Boolean) + sizeof(Byte) + tmpMessageValue.Header.PayloadLength + sizeof(UInt32) + tmpAudioPresenceValueLength;
            packet.Payload.Payload = new byte[totalPacketLength];

            BitConverter.GetBytes(_AudioPresenceCmd.SuccessStatus).CopyTo(packet.Payload.Payload, packetOffset);
            packetOffset += sizeof(Boolean);
            packet.Payload.Payload[packetOffset++] = _AudioPresenceCmd.Enable;
            C1Packet.PayloadToByteArray(tmpMessageValue).CopyTo(packet.Payload.Payload, packetOffset);
            packetOffset += tmpMessageValue.Header.PayloadLength;
            BitConverter.GetBytes(_AudioPresenceCount).CopyTo(packet.Payload.Payload, packetOffset);
            packetOffset += sizeof(UInt32);
            for (i = 0; i < tmpAudioPresenceValue.Length; i++)
            {
                C1Packet.PayloadToByteArray(tmpAudioPresenceValue[i]).CopyTo(packet.Payload.Payload, packetOffset);
                packetOffset += (tmpAudioPresenceValue[i].Header.PayloadLength);
            }

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Sets the object's property values based on the packet data
        /// </summary>
        /// <param name="packet">The data packet struct with property values set. </param>
        /// <returns>True if successfully set; false otherwise</returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            Boolean retVal = true;
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.EPayloadType.AudioPresence)
            {
                try
                {
                    UInt32 byteOffset = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)byteOffset);
                    byteOffset += sizeof(bool);
                    Enable = packet.Payload.Payload[byteOffset++];
                    C1Packet.SPayload tmpMessageValue = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref byteOffset);
                    Message = Encoding.UTF8.GetString(tmpMessageValue.Payload);
                    UInt32 audioPresenceCount = System.BitConverter.ToUInt32(packet.Payload.Payload, (int)byteOffset);
                    byteOffset += 4;
                    if (audioPresenceCount > (UInt32)packet.Payload.Payload.Length - byteOffset)
                    {
                        //Each element needs at least one byte of remaining payload
                        return false;
                    }
                    _AudioPresenceCount = audioPresenceCount;
                    _AudioPresence = new CAudioPresence[_AudioPresenceCount];
                    for (UInt32 i = 0; i < _AudioPresenceCount; i++)
                    {
                        C1Packet.SPayload tmpAudioPresenceValuePayload;
                        tmpAudioPresenceValuePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref byteOffset);
                        AudioPresence[i] = new CAudioPresence();
                        if (AudioPresence[i].SetPayloadData(tmpAudioPresenceValuePayload, false, true) == false)
                        {
                            retVal = false;
                            break;
                        }
                    }
                }
                catch
                {
                    //Something went wrong so fail
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Converts the current object to its XML representation.
        /// </summary>
        /// <param name="rootNode">The XML element under which the object's data will be appended.</param>
        /// <param name="index">The array index associated with the object.</param>
        /// <returns>True if successful; otherwise, false.</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement curNode = new XElement(name == "" ? "AudioPresenceCmd" : name + "_AudioPresenceCmd");
                curNode.SetAttributeValue("XmlArrayIndex", index);
                curNode.SetAttributeValue("SuccessStatus", _AudioPresenceCmd.SuccessStatus);
                curNode.SetAttributeValue("Enable", _AudioPresenceCmd.Enable);
                curNode.SetAttributeValue("Message", _AudioPresenceCmd.Message);
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    curNode.SetAttributeValue(attr.Name, attr.Value);
                }
                curNode.SetAttributeValue("_AudioPresenceCount", _AudioPresenceCount);
                XElement AudioPresenceNode = new XElement("AudioPresence");
                for (uint i = 0; i < _AudioPresenceCount; i++)
                {
                    retVal = AudioPresence[i].ToXml(ref AudioPresenceNode, "AudioPresence", i);
                    if (!retVal)
                    { 
                        return retVal;
                    }
                }
                curNode.Add(AudioPresenceNode);
                foreach (XElement node in _UnknownNodes)
                {
                    curNode.Add(node);
                }
                rootNode.Add(curNode);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Sets the current object's properties based on the an XML representation.
        /// </summary>
        /// <param name="rootNode">The XML element under which the object's data will be appended.</param>
        /// <returns>True if successful; otherwise, false.</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            uint index = 0;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications) _SendNotification = false;
            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "SuccessStatus":
                        SuccessStatus = Convert.ToBoolean(attr.Value);
                        break;
                    case "Enable":
                        Enable = Convert.ToByte(attr.Value);
                        break;
                    case "Message":
                        Message = Convert.ToString(attr.Value);
                        break;
                    case "_AudioPresenceCount":
                        _AudioPresenceCount = Convert.ToUInt32(attr.Value);
                        break;
                    case "XmlArrayIndex":
                        index = Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "AudioPresence":
                    case "AudioPresence_AudioPresence":
                        if (AudioPresence.Length != _AudioPresenceCount)
                        {
                            AudioPresence = new CAudioPresence[_AudioPresenceCount];
                        }
                        foreach (XElement item in node.Nodes())
                        {
                            switch (item.Name.LocalName)
                            {
                                case "AudioPresence":
                                case "AudioPresence_AudioPresence":
                                    //Get the index
                                    index = Convert.ToUInt32(item.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (AudioPresence[index] == null) AudioPresence[index] = new CAudioPresence();
                                    retVal = AudioPresence[index].FromXml(item, "", isCopy, sendNotifications);
                                    if (!retVal)
                                    {
                                        return retVal;
                                    }
                                    break;
                                default:
                                    _UnknownNodes.Add(node);
                                    break;
                            }
                        }
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("AudioPresenceCmd");
            }
            return retVal;
        }

        /// <summary>
        /// Determines if SuccessStatus has been init with a valid value
        /// </summary>
        /// <param name="successstatus">The SuccessStatus value to validate.</param>
        /// <returns>True if valid; false otherwise.</returns>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }
        
        /// <summary>
        /// Determines if Enable has been init with a valid value
        /// </summary>
        /// <param name="enable">The Enable value to validate.</param>
        /// <returns>True if valid; false otherwise.</returns>
        protected bool IsValidEnable(byte enable)
        {
            bool retVal = true;
            if ( (enable < 0 || enable > 2) )
            {
                retVal = false;
            }
            else if ( (enable % 1) != 0 && enable != 2 )
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Determines if Message has been init with a valid value
        /// </summary>
        /// <param name="message">The Message value to validate.</param>
        /// <returns>True if valid; false otherwise.</returns>
        protected bool IsValidMessage(string message)
        {
            bool retVal = true;
            if ( message == null || (message.Length < 0 || message.Length > 256) )
            {
                retVal = false;
            }
            return retVal;
        }
        
        #region Array helpers functions
        private void SetAudioPresenceArray()
        {
            _AudioPresence = new CAudioPresence[_AudioPresenceCount];
            for (uint i = 0; i < _AudioPresenceCount; i++)
            {
                _AudioPresence[i] = new CAudioPresence();
            }
        }
        #endregion
        #region Equals helper functions
        public bool AudioPresenceEquals(CAudioPresence[] other)
        {
            bool retVal = true;
            if (_AudioPresence.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _AudioPresence[i].Equals(other[i]);
                if (!retVal)
                {
                    break;
                }
            }
            return retVal;
        }
        #endregion


        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
