/*
 * Holds a signal generator command: a success flag, a property number, a query flag, a text
 * message, a nested CSignalGenerator and a CLocationID. It converts this data between properties,
 * a binary C1Packet and XML. The scalar values live in a packed private struct and are set through
 * properties that validate them and raise PropertyChanged. GetPacketData writes fields in the same
 * order SetPacketData reads them, so the two must change together. FromXml and ToXml carry
 * unrecognised attributes and child elements through two lists, and FromXml can suppress
 * per-property notifications and raise one combined event at the end.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public class CSignalGeneratorCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Stores the four scalar values together with sequential layout and no padding; the
        /// properties and Equals read and write these fields directly.
        /// </summary>
        [StructLayout (LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SSignalGeneratorCmd
        {
            public bool SuccessStatus;
            public UInt32 PropertyID;
            public bool Query;
            public string Message;
        };
        /// <summary>
        /// The struct is a value type, so property setters modify this field in place rather than a
        /// copy.
        /// </summary>
        private SSignalGeneratorCmd _SignalGeneratorCmd = new SSignalGeneratorCmd ();
        private CSignalGenerator _SignalGenerator = new CSignalGenerator ();
        private CLocationID _LocationID = new CLocationID ();
        /// <summary>
        /// Child elements that FromXml did not recognise, kept so ToXml can write them back
        /// unchanged.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement> ();
        /// <summary>
        /// Attributes that FromXml did not recognise, kept so ToXml can write them back on the same
        /// element.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; FromXml clears it while loading and then
        /// sets it again.
        /// </summary>
        protected bool _SendNotification = true;

        public CSignalGeneratorCmd () : base ()
        {
            // Gives Message a non-null value before SetDefaultValues runs its setters.
            _SignalGeneratorCmd.Message = String.Empty;
            SetDefaultValues ();
        }

        public CSignalGeneratorCmd (CSignalGeneratorCmd signalgeneratorcmd) : this ()
        {
            // SetValues builds new SignalGenerator and LocationID instances, so this copy does not
            // hold the source's nested objects.
            SetValues (signalgeneratorcmd);
        }

        public CSignalGeneratorCmd (C1Packet.SPacket packet) : this ()
        {
            // The result of SetPacketData is ignored; on a wrong payload type or a short buffer,
            // fields read before the failure keep their new values and the rest keep defaults.
            SetPacketData (packet);
        }

        public CSignalGeneratorCmd (byte[] data) : this ()
        {
            // Decoding starts at byte 0; ByteArrayToPacket advances this index by reference, but
            // the value is not used afterwards.
            UInt32 packetindex = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket (data, ref packetindex);
            SetPacketData (packet);
        }

        ~CSignalGeneratorCmd ()
        {
        }
        #region Public Attributes

        /// <summary>
        /// Gets/sets the SuccessStatus attribute.
        /// </summary>
        public Boolean SuccessStatus
        {
            get { return _SignalGeneratorCmd.SuccessStatus; }
            // The value is stored only when it differs and passes validation; notification is
            // still raised whenever _SendNotification is true, even if nothing was stored.
            set
            {
                if (value != _SignalGeneratorCmd.SuccessStatus)
                {
                    Boolean tempSuccessStatus = value;
                    if (IsValidSuccessStatus (tempSuccessStatus))
                    {
                        _SignalGeneratorCmd.SuccessStatus = tempSuccessStatus;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged ("SuccessStatus");
                }
            }
        }

        /// <summary>
        /// Gets/sets the PropertyID attribute.
        /// </summary>
        public UInt32 PropertyID
        {
            get { return _SignalGeneratorCmd.PropertyID; }
            set
            {
                if (value != _SignalGeneratorCmd.PropertyID)
                {
                    UInt32 tempPropertyID = value;
                    // For UInt32 both comparisons are always false, so the value reaches
                    // IsValidPropertyID unchanged.
                    if (tempPropertyID > UInt32.MaxValue) { tempPropertyID = UInt32.MaxValue; }
                    if (tempPropertyID < UInt32.MinValue) { tempPropertyID = UInt32.MinValue; }
                    if (IsValidPropertyID (tempPropertyID))
                    {
                        _SignalGeneratorCmd.PropertyID = tempPropertyID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged ("PropertyID");
                }
            }
        }

        /// <summary>
        /// Gets/sets the Query attribute.
        /// </summary>
        public Boolean Query
        {
            get { return _SignalGeneratorCmd.Query; }
            set
            {
                if (value != _SignalGeneratorCmd.Query)
                {
                    Boolean tempQuery = value;
                    if (IsValidQuery (tempQuery))
                    {
                        _SignalGeneratorCmd.Query = tempQuery;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged ("Query");
                }
            }
        }

        /// <summary>
        /// Gets/sets the Message attribute.
        /// </summary>
        public String Message
        {
            get { return _SignalGeneratorCmd.Message; }
            set
            {
                // A null or over-long value fails IsValidMessage, so the previous message stays;
                // for example, assigning a 300-character string keeps the old text.
                if (value != _SignalGeneratorCmd.Message)
                {
                    String tempMessage = value;
                    if (IsValidMessage (tempMessage))
                    {
                        _SignalGeneratorCmd.Message = tempMessage;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged ("Message");
                }
            }
        }

        /// <summary>
        /// Gets/sets the SignalGenerator attribute.
        /// </summary>
        public CSignalGenerator SignalGenerator
        {
            get { return _SignalGenerator; }
            // Assigns the reference directly, so the caller and this command then share one
            // CSignalGenerator.
            set { _SignalGenerator = value; }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Both aliases read and write the same _LocationID object, so a change through one is
        /// visible through the others.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Gets/sets the LocationID attribute.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        #endregion

        #region Validation Functions
        /// <summary>
        /// Sets the default values in this object.
        /// </summary>
        public virtual void SetDefaultValues ()
        {
            this.SuccessStatus = false;
            this.PropertyID = 0;
            this.Query = false;
            this.Message = "";
            // The nested object is reset first and then its ID is set to 1, so the default command
            // always refers to signal generator 1.
            this.SignalGenerator.SetDefaultValues ();
            this.SignalGenerator.ID = 1;
            this.LocationID.SetDefaultValues ();
        }

        /// <summary>
        /// Sets this object's attributes to the values in the other SignalGeneratorCmd.
        /// </summary>
        public void SetValues (CSignalGeneratorCmd signalgeneratorcmd)
        {
            this.SuccessStatus = signalgeneratorcmd.SuccessStatus;
            this.PropertyID = signalgeneratorcmd.PropertyID;
            this.Query = signalgeneratorcmd.Query;
            this.Message = signalgeneratorcmd.Message;
            // Uses the copy constructors so later changes to the source's nested objects do not
            // affect this command.
            this.SignalGenerator = new CSignalGenerator (signalgeneratorcmd.SignalGenerator);
            this.LocationID = new CLocationID (signalgeneratorcmd.LocationID);
        }

        /// <summary>
        /// Compares this object with other SignalGeneratorCmd and returns true if they are equal.
        /// </summary>
        public override bool Equals (Object other)
        {
            bool isSame = false;

            if (other is CSignalGeneratorCmd)
            {
                CSignalGeneratorCmd tempOther = (CSignalGeneratorCmd)other;
                // Compares the raw struct fields directly, bypassing the property getters, and
                // uses the nested objects' own Equals for SignalGenerator and LocationID.
                isSame = ((this._SignalGeneratorCmd.SuccessStatus == tempOther._SignalGeneratorCmd.SuccessStatus)
                         && (this._SignalGeneratorCmd.PropertyID == tempOther._SignalGeneratorCmd.PropertyID)
                         && (this._SignalGeneratorCmd.Query == tempOther._SignalGeneratorCmd.Query)
                         && (this._SignalGeneratorCmd.Message == tempOther._SignalGeneratorCmd.Message)
                         && (this._SignalGenerator.Equals (tempOther._SignalGenerator))
                         && (this._LocationID.Equals (tempOther._LocationID)));
            }

            return isSame;
        }

        /// <summary>
        /// Gets the hashcode of this object.
        /// </summary>
        public override int GetHashCode ()
        {
            return base.GetHashCode ();
        }

        /// <summary>
        /// Checks whether new xml data is valid and returns true if it is.
        /// </summary>
        public virtual bool IsValid ()
        {
            return (IsValidSuccessStatus (this._SignalGeneratorCmd.SuccessStatus)
                    || IsValidPropertyID (this._SignalGeneratorCmd.PropertyID)
                    || IsValidQuery (this._SignalGeneratorCmd.Query)
                    || IsValidMessage (this._SignalGeneratorCmd.Message));
        }

        /// <summary>
        /// Returns the payloadtype value of a command.
        /// </summary>
        public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.SignalGeneratorCmd; } }

        /// <summary>
        /// Creates
        /// 1. An SPacket from class data, while
        /// 2. Calculating the packet length.
        /// </summary>
        /// <returns></returns>
        public virtual C1Packet.SPacket GetPacketData ()
        {
            C1Packet.SPacket packet;
            // The packet header is set up first; the payload bytes are filled in below and the
            // total length is computed only at the end.
            C1Packet.InitPacket (out packet, (Byte)Constants.EPayloadType.SignalGeneratorCmd, 10);

            // Builds the nested payloads before sizing the buffer, because their header lengths
            // determine its size.
            C1Packet.SPayload tempMessage = C1Packet.CreateStringPayload (this._SignalGeneratorCmd.Message, 0);
            C1Packet.SPayload tempSignalGenerator;
            this._SignalGenerator.GetPayloadData (out tempSignalGenerator);
            C1Packet.SPayload tempLocationID;
            this._LocationID.GetPayloadData (out tempLocationID);


            UInt32 i = 0;
            // Six bytes hold the fixed fields: one for SuccessStatus, four for PropertyID and one
            // for Query. For example, with payload lengths 12, 20 and 8, the buffer is 46 bytes;
            // Message starts at offset 6, SignalGenerator at 18 and LocationID at 38.
            UInt32 length = 6 + tempMessage.Header.PayloadLength + tempSignalGenerator.Header.PayloadLength + tempLocationID.Header.PayloadLength;

            packet.Payload.Payload = new byte[length];

            // BitConverter writes a bool as one byte and a UInt32 as four bytes in the machine's
            // byte order, which matches how SetPacketData reads them back.
            BitConverter.GetBytes (this._SignalGeneratorCmd.SuccessStatus).CopyTo (packet.Payload.Payload, i);
            i++;
            BitConverter.GetBytes (this._SignalGeneratorCmd.PropertyID).CopyTo (packet.Payload.Payload, i);
            i += 4;
            BitConverter.GetBytes (this._SignalGeneratorCmd.Query).CopyTo (packet.Payload.Payload, i);
            i++;

            // Offsets advance by Header.PayloadLength, so each serialized payload must occupy
            // exactly that many bytes; a longer array would make CopyTo throw.
            C1Packet.PayloadToByteArray (tempMessage).CopyTo (packet.Payload.Payload, i);
            i += tempMessage.Header.PayloadLength;
            C1Packet.PayloadToByteArray (tempSignalGenerator).CopyTo (packet.Payload.Payload, i);
            i += tempSignalGenerator.Header.PayloadLength;
            C1Packet.PayloadToByteArray (tempLocationID).CopyTo (packet.Payload.Payload, i);
            i += tempLocationID.Header.PayloadLength;

            // Must run after the payload is filled, since the packet length depends on the payload
            // array just written.
            C1Packet.CalculatePacketLength (ref packet);
            return packet;
        }

        /// <summary>
        /// Sets class data from an SPacket.
        /// </summary>
        public virtual bool SetPacketData (C1Packet.SPacket packet)
        {
            bool success = true;

            // A packet of any other payload type is rejected without changing any field.
            if (packet.Payload.Header.PayloadType == (Byte)Constants.EPayloadType.SignalGeneratorCmd)
            {
                try
                {
                    UInt32 i = 0;
                    // Values go through the property setters, so validation and change
                    // notifications apply while decoding.
                    this.SuccessStatus = BitConverter.ToBoolean (packet.Payload.Payload, (int)i);
                    i++;
                    this.PropertyID = BitConverter.ToUInt32 (packet.Payload.Payload, (int)i);
                    i += 4;
                    this.Query = BitConverter.ToBoolean (packet.Payload.Payload, (int)i);
                    i++;

                    // ByteArrayToPayload reads one nested payload and advances i by reference, so
                    // the three nested payloads must be read in this order.
                    C1Packet.SPayload tempMessage = C1Packet.ByteArrayToPayload (packet.Payload.Payload, ref i);
                    // The message bytes are decoded as UTF-8; if the text is longer than 256
                    // characters, the setter keeps the previous message.
                    this.Message = Encoding.UTF8.GetString (tempMessage.Payload);

                    C1Packet.SPayload tempSignalGenerator = C1Packet.ByteArrayToPayload (packet.Payload.Payload, ref i);
                    this.SignalGenerator.SetPayloadData (tempSignalGenerator, false, true);

                    C1Packet.SPayload tempLocationID = C1Packet.ByteArrayToPayload (packet.Payload.Payload, ref i);
                    this.LocationID.SetPayloadData (tempLocationID, false, true);
                }
                catch
                {
                    // Any exception, such as a buffer shorter than the offsets expect, turns into
                    // a false result; fields assigned before the failure keep their new values.
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Adds the class data in XML format to the XML rootnode and returns it.
        /// </summary>
        public virtual bool ToXml (ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool bRes = true;

            try
            {
                // With no name the element is "SignalGeneratorCmd"; with name "Cmd" it becomes
                // "Cmd_SignalGeneratorCmd".
                XElement node = new XElement ((name == "") ? "SignalGeneratorCmd" : name + "_SignalGeneratorCmd");
                node.SetAttributeValue ("XmlArrayIndex", index);
                node.SetAttributeValue ("SuccessStatus", _SignalGeneratorCmd.SuccessStatus);
                node.SetAttributeValue ("PropertyID", _SignalGeneratorCmd.PropertyID);
                node.SetAttributeValue ("Query", _SignalGeneratorCmd.Query);
                node.SetAttributeValue ("Message", _SignalGeneratorCmd.Message);
                // Unknown attributes are written after the known ones; SetAttributeValue replaces
                // an attribute with the same name instead of duplicating it.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    node.SetAttributeValue (attribute.Name, attribute.Value);
                }
                bRes = SignalGenerator.ToXml (ref node, "SignalGenerator", 0);
                if (!bRes)
                {
                    // Returning here skips rootNode.Add, so a failed nested write leaves rootNode
                    // unchanged.
                    return bRes;
                }
                bRes = LocationID.ToXml (ref node, "LocationID", 0);
                if (!bRes)
                {
                    return bRes;
                }
                // Unknown child elements follow SignalGenerator and LocationID, so the element
                // order is the same on every write.
                foreach (XElement subNode in _UnknownNodes)
                {
                    node.Add (subNode);
                }
                rootNode.Add (node);
            }
            catch
            {
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Set class data from the XML rootnode and returns false if some data was not set properly.
        /// </summary>
        public virtual bool FromXml (XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool bRes = true;
            // The lists are cleared first so repeated loads do not pile up leftovers from earlier
            // XML.
            _UnknownAttributes.Clear ();
            _UnknownNodes.Clear ();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (var attribute in rootNode.Attributes ())
            {
                switch (attribute.Name.LocalName)
                {
                    case "SuccessStatus":
                        // Convert.ToBoolean accepts "True" or "False" in any letter case and
                        // throws on other text; exceptions here are not caught inside this method.
                        this.SuccessStatus = Convert.ToBoolean (attribute.Value);
                        break;
                    case "PropertyID":
                        // Convert.ToUInt32 throws on non-numeric text and on values outside
                        // UInt32, for example "-1".
                        this.PropertyID = Convert.ToUInt32 (attribute.Value);
                        break;
                    case "Query":
                        this.Query = Convert.ToBoolean (attribute.Value);
                        break;
                    case "Message":
                        this.Message = Convert.ToString (attribute.Value);
                        break;
                    // Listed by name so it is not stored as an unknown attribute; ToXml writes its
                    // own index value.
                    case "XmlArrayIndex":
                        // The text is parsed, so a non-numeric index throws like the other numeric
                        // attributes.
                        Convert.ToUInt32 (attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add (attribute);
                        break;
                }
            }

            foreach (XElement subNode in rootNode.Nodes ())
            {
                switch (subNode.Name.LocalName)
                {
                    // Both the plain name and the name-prefixed form are accepted for each nested
                    // element.
                    case "SignalGenerator":
                    case "SignalGenerator_SignalGenerator":
                        // The nested object loads with notifications on, regardless of the
                        // sendNotifications flag passed to this method.
                        bRes = this.SignalGenerator.FromXml (subNode, "", false, true);
                        if (!bRes)
                        {
                            return bRes;
                        }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        bRes = this.LocationID.FromXml (subNode, "", false, true);
                        if (!bRes)
                        {
                            return bRes;
                        }
                        break;
                    default:
                        _UnknownNodes.Add (subNode);
                        break;
                }
            }
            if (!sendNotifications)
            {
                // The flag must be restored before the call below, because OnPropertyChanged
                // checks it; otherwise the combined event would be dropped.
                _SendNotification = true;
                // Raises one event named after the whole command in place of the per-property
                // events suppressed during loading.
                OnPropertyChanged ("SignalGeneratorCmd");
            }

            return bRes;
        }
        #endregion

        #region Validation Functions (Property and PayloadContent only)
        /// <summary>
        /// Boolean. Min: false. Max: true.
        /// </summary>
        protected bool IsValidSuccessStatus (Boolean successstatus)
        {
            return true;
        }
        /// <summary>
        /// UInt32. Min: 0. Max: 4294967295.
        /// </summary>
        protected bool IsValidPropertyID (UInt32 propertyid)
        {
            bool bRes = true;
            if ((propertyid < 0) || (propertyid > 4294967295)) { bRes = false; }
            else if ((propertyid % 1 != 0) && (propertyid != 4294967295)) { bRes = false; }
            return bRes;
        }
        /// <summary>
        /// Boolean. Min: false. Max: true.
        /// </summary>
        protected bool IsValidQuery (Boolean query)
        {
            return true;
        }
        /// <summary>
        /// String. MinLength: 0. MaxLength: 256.
        /// </summary>
        protected bool IsValidMessage (String message)
        {
            bool bRes = true;
            // Accepts lengths from 0 to 256 inclusive; a 256-character message passes and a
            // 257-character one fails.
            if ((message == null) || (message.Length < 0) || (message.Length > 256)) { bRes = false; }
            return bRes;
        }
        #endregion

        #region Container Containment Functions
        /// <summary>
        /// Compares a shared member of parent class containers SignalGenerator with member in this object. Returns true if equal.
        /// </summary>
        public bool SignalGeneratorEquals (CSignalGenerator other)
        {
            // Delegates to CSignalGenerator.Equals, so the comparison follows that class's rules.
            return this._SignalGenerator.Equals (other);
        }
        /// <summary>
        /// Compares a shared member of parent class containers LocationID with member in this object. Returns true if equal.
        /// </summary>
        public bool LocationIDEquals (CLocationID other)
        {
            // Delegates to CLocationID.Equals, so the comparison follows that class's rules.
            return this._LocationID.Equals (other);
        }
        #endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged (String name)
        {
            // The event is raised only when there are subscribers and notifications are not
            // suppressed by FromXml.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged (this, new PropertyChangedEventArgs (name));
            }
        }
        #endregion
    }
}
