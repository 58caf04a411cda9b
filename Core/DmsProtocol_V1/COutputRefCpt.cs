/*
 * Holds one output-reference crosspoint (a route flag, an input routable type, an input channel
 * ID, a crosspoint type and a location ID) and converts it to and from a binary payload and an XML
 * element. Every numeric write, whether from code, a payload or XML, goes through a property
 * setter, so clamping and validation apply the same way on each path. Payload reading must follow
 * the exact field order and widths that payload writing uses. A notification flag lets bulk loads
 * suppress per-property change events and raise one summary event at the end. XML attributes and
 * child elements it does not recognise are kept and written back out.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// To establish a route of an output (most often MicRef) to use it with some other input (such as a mic).
    /// </summary>
    public class COutputRefCpt : IRRoomRObj, INotifyPropertyChanged
    {
        #region Structs and classes
        /// <summary>
        /// Holds the four wire-level values packed with no padding; the location ID is kept
        /// separately in _OutputRefPropsLocID because it is serialized as its own sub-payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SOutputRefCpt
        {
            public bool Route;
            public short InputRoutableType;
            public uint InputChannelID;
            public ushort OutputRefCrosspointType;
        };   // end of struct

        #endregion        // end of Structs and classes


        #region Constructor, Destructor

        /// <summary>
        /// The default constructor applies the defaults through the setters, so Route starts true
        /// even though a zeroed struct would hold false.
        /// </summary>
        public COutputRefCpt()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() call sets defaults first, then every field is overwritten from the
        /// source object.
        /// </summary>
        public COutputRefCpt(COutputRefCpt outputrefcpt) : this()
        {
            SetValues(outputrefcpt);
        }

        public COutputRefCpt(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Parses a complete payload from the start of the array and then loads it as the payload
        /// constructor does; a wrong payload type leaves the default values in place.
        /// </summary>
        public COutputRefCpt(byte[] data) : this()
        {
            uint idx = 0;
            var payload = C1Packet.ByteArrayToPayload(data, ref idx);
            SetPayloadData(payload);
        }

        ~COutputRefCpt()
        {
        }
        #endregion         // end of Constructor, Destructor


        #region Properties and associated static properties

        /// <summary>
        /// IsValidRoute always returns true, so any differing value is stored; the change event is
        /// raised whenever the setter runs, even when the value did not change.
        /// </summary>
        public bool Route
        {
            set
            {
                if (value != _OutputRefCpt.Route)
                {
                    bool inputValue = value;
                    if (IsValidRoute(inputValue))
                        _OutputRefCpt.Route = inputValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("Route");
            }
            get
            {
                return _OutputRefCpt.Route;
            }
        }

        /// <summary>
        /// These static members describe each property's limits, default, step, precision,
        /// read-only state, array count, text and property ID so they can be read without an
        /// instance; the four property IDs run consecutively from 66102 to 66105.
        /// </summary>
        public static bool Route_Max
        {
            get { return true; }
        }

        public static bool Route_Min
        {
            get { return false; }
        }

        public static bool Route_Default
        {
            get { return true; }
        }

        public static bool Route_Increment
        {
            get { return false; }
        }

        public static byte Route_Precision
        {
            get { return 1; }
        }

        public static bool Route_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 Route_ArrayCount
        {
            get { return 0; }
        }

        public static string Route_Description
        {
            get { return "True (default) this is to establish this route.  False = remove this route/exclusion"; }
        }

        public static UInt32 Route_PropertyID
        {
            get { return 66102; }
        }

        public short InputRoutableType
        {
            set
            {
                // Clamps to the range 0 to 32000 before validation, so for example 32767 is stored
                // as 32000 and -5 as 0, and the validator then accepts the clamped value.
                if (value != _OutputRefCpt.InputRoutableType)
                {
                    short inputValue = value;
                    if (inputValue > 32000)
                        inputValue = 32000;

                    if (inputValue < 0)
                        inputValue = 0;
                    if (IsValidInputRoutableType(inputValue))
                        _OutputRefCpt.InputRoutableType = inputValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("InputRoutableType");
            }
            get
            {
                return _OutputRefCpt.InputRoutableType;
            }
        }

        public static short InputRoutableType_Max
        {
            get { return 32000; }
        }

        public static short InputRoutableType_Min
        {
            get { return 0; }
        }

        public static short InputRoutableType_Default
        {
            get { return 0; }
        }

        public static short InputRoutableType_Increment
        {
            get { return 1; }
        }

        public static byte InputRoutableType_Precision
        {
            get { return 1; }
        }

        public static bool InputRoutableType_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 InputRoutableType_ArrayCount
        {
            get { return 0; }
        }

        public static string InputRoutableType_Description
        {
            get { return "ENUM: routeable type of the input (Mic or other input channel) the output ref is being linked to with this route"; }
        }

        public static UInt32 InputRoutableType_PropertyID
        {
            get { return 66103; }
        }

        public uint InputChannelID
        {
            set
            {
                // Values above 4,000,000,000 are clamped, so 4,100,000,000 becomes 4,000,000,000
                // before being stored.
                if (value != _OutputRefCpt.InputChannelID)
                {
                    uint inputValue = value;
                    if (inputValue > 4000000000)
                        inputValue = 4000000000;

                    if (inputValue < 0)
                        inputValue = 0;
                    if (IsValidInputChannelID(inputValue))
                        _OutputRefCpt.InputChannelID = inputValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("InputChannelID");
            }
            get
            {
                return _OutputRefCpt.InputChannelID;
            }
        }

        public static uint InputChannelID_Max
        {
            get { return 4000000000; }
        }

        public static uint InputChannelID_Min
        {
            get { return 0; }
        }

        public static uint InputChannelID_Default
        {
            get { return 0; }
        }

        public static uint InputChannelID_Increment
        {
            get { return 1; }
        }

        public static byte InputChannelID_Precision
        {
            get { return 1; }
        }

        public static bool InputChannelID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 InputChannelID_ArrayCount
        {
            get { return 0; }
        }

        public static string InputChannelID_Description
        {
            get { return "ID of the input channel associated through this route--either a mic (for MicRef type) or any input for exclusion list.  This will be the ID of the logical component"; }
        }

        public static UInt32 InputChannelID_PropertyID
        {
            get { return 66104; }
        }

        public ushort OutputRefCrosspointType
        {
            set
            {
                // Clamps to at most 32000, so an incoming 40000 is stored as 32000.
                if (value != _OutputRefCpt.OutputRefCrosspointType)
                {
                    ushort inputValue = value;
                    if (inputValue > 32000)
                        inputValue = 32000;

                    if (inputValue < 0)
                        inputValue = 0;
                    if (IsValidOutputRefCrosspointType(inputValue))
                        _OutputRefCpt.OutputRefCrosspointType = inputValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("OutputRefCrosspointType");
            }
            get
            {
                return _OutputRefCpt.OutputRefCrosspointType;
            }
        }

        public static ushort OutputRefCrosspointType_Max
        {
            get { return 32000; }
        }

        public static ushort OutputRefCrosspointType_Min
        {
            get { return 0; }
        }

        public static ushort OutputRefCrosspointType_Default
        {
            get { return 0; }
        }

        public static ushort OutputRefCrosspointType_Increment
        {
            get { return 1; }
        }

        public static byte OutputRefCrosspointType_Precision
        {
            get { return 1; }
        }

        public static bool OutputRefCrosspointType_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 OutputRefCrosspointType_ArrayCount
        {
            get { return 0; }
        }

        public static string OutputRefCrosspointType_Description
        {
            get { return "Enum: Output Reference Crosspoint Type--either Microphone Ref or Exclusion List"; }
        }

        public static UInt32 OutputRefCrosspointType_PropertyID
        {
            get { return 66105; }
        }

        /// <summary>
        /// Unlike the other setters, this stores the given instance as is, with no copy, validation
        /// or change event.
        /// </summary>
        public CLocationID OutputRefPropsLocID
        {
            set { _OutputRefPropsLocID = value; }
            get { return _OutputRefPropsLocID; }
        }
        #endregion        // end of Properties and associated static properties

        #region Public methods        

        /// <summary>
        /// Sets each field through its setter, so change events fire here too when a handler is
        /// attached and notifications are on; the location ID resets its own values in place rather
        /// than being replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Route = true;
            InputRoutableType = 0;
            InputChannelID = 0;
            OutputRefCrosspointType = 0;
            OutputRefPropsLocID.SetDefaultValues();
        }

        /// <summary>
        /// Scalar values go through the setters, but the location ID is replaced with a new
        /// CLocationID built from the source's, so afterwards the two objects do not share a
        /// location instance.
        /// </summary>
        public void SetValues(COutputRefCpt outputrefcpt)
        {
            Route = outputrefcpt.Route;
            InputRoutableType = outputrefcpt.InputRoutableType;
            InputChannelID = outputrefcpt.InputChannelID;
            OutputRefCrosspointType = outputrefcpt.OutputRefCrosspointType;
            OutputRefPropsLocID = new CLocationID(outputrefcpt.OutputRefPropsLocID);
        }
        #region Validation Methods

        /// <summary>
        /// Compares the four stored struct values directly rather than through the getters, then
        /// defers to CLocationID.Equals for the location; any object that is not a COutputRefCpt,
        /// null included, compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is COutputRefCpt))
                return false;

            return _OutputRefCpt.Route == ((COutputRefCpt)other)._OutputRefCpt.Route
                    && _OutputRefCpt.InputRoutableType == ((COutputRefCpt)other)._OutputRefCpt.InputRoutableType
                    && _OutputRefCpt.InputChannelID == ((COutputRefCpt)other)._OutputRefCpt.InputChannelID
                    && _OutputRefCpt.OutputRefCrosspointType == ((COutputRefCpt)other)._OutputRefCpt.OutputRefCrosspointType
                    && _OutputRefPropsLocID.Equals(((COutputRefCpt)other)._OutputRefPropsLocID);

        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidRoute(_OutputRefCpt.Route)
                    || IsValidInputRoutableType(_OutputRefCpt.InputRoutableType)
                    || IsValidInputChannelID(_OutputRefCpt.InputChannelID)
                    || IsValidOutputRefCrosspointType(_OutputRefCpt.OutputRefCrosspointType);
        }
        #endregion

        #region Serialization Methods (Payload, Xml)

        /// <summary>
        /// Writes the body as 1 byte of Route, 2 bytes of InputRoutableType, 4 bytes of
        /// InputChannelID and 2 bytes of OutputRefCrosspointType, 9 bytes in all, followed by the
        /// serialized location sub-payload, using BitConverter and therefore the platform's byte
        /// order.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Sets the payload type to 1129, the same value SetPayloadData requires before it
            // reads anything.
            C1Packet.InitPayload(out payload, 1129, 10); //Payload type: output_ref_cpt

            try
            {
                C1Packet.SPayload outputreflocid;
                _OutputRefPropsLocID.GetPayloadData(out outputreflocid);
                UInt32 idx = 0;
                // The buffer size is the fixed 9 bytes of scalar fields plus the length reported
                // in the location payload's header.
                UInt32 len = 9 + outputreflocid.Header.PayloadLength;
                payload.Payload = new byte[len];
                BitConverter.GetBytes(_OutputRefCpt.Route).CopyTo(payload.Payload, idx); //bool
                idx += 1;
                BitConverter.GetBytes(_OutputRefCpt.InputRoutableType).CopyTo(payload.Payload, idx); //enum
                idx += 2;
                BitConverter.GetBytes(_OutputRefCpt.InputChannelID).CopyTo(payload.Payload, idx); //uint32
                idx += 4;
                BitConverter.GetBytes(_OutputRefCpt.OutputRefCrosspointType).CopyTo(payload.Payload, idx); //enum
                idx += 2;
                C1Packet.PayloadToByteArray(outputreflocid).CopyTo(payload.Payload, idx); //subobject
                idx += outputreflocid.Header.PayloadLength;
                // The header length is computed only after the body is filled, so it matches the
                // bytes actually written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads fields in the same order and with the same widths GetPayloadData writes them;
        /// changing one method without the other would misread every later field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // A payload of any other type is rejected without touching any field.
            if (payload.Header.PayloadType == 1129)//Payload type: output_ref_cpt
            {
                try
                {
                    // With notifications off, each setter stays silent and a single "OutputRefCpt"
                    // event is raised after all fields are loaded.
                    if (sendNotifications == false)
                        _SendNotification = false;

                    UInt32 idx = 0;
                    // Values are assigned through the setters, so received numbers are clamped
                    // just as values set from code are.
                    Route = BitConverter.ToBoolean(payload.Payload, (int)idx); //bool
                    idx += 1;
                    InputRoutableType = BitConverter.ToInt16(payload.Payload, (int)idx); //enum
                    idx += 2;
                    InputChannelID = BitConverter.ToUInt32(payload.Payload, (int)idx); //uint32
                    idx += 4;
                    OutputRefCrosspointType = BitConverter.ToUInt16(payload.Payload, (int)idx); //enum
                    idx += 2;
                    // idx is passed by reference and, after the 9 scalar bytes, points at the
                    // start of the location sub-payload.
                    var outputreflocid = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    OutputRefPropsLocID.SetPayloadData(outputreflocid, isCopy, sendNotifications);
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("OutputRefCpt");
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

        /// <summary>
        /// Builds one element named OutputRefCpt, or name plus "_OutputRefCpt" when a name is
        /// given, carrying the scalar fields as attributes and the location as a child element,
        /// then appends it to rootNode.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool success = true;

            try
            {
                string elemName = (name != "") ? name + "_OutputRefCpt" : "OutputRefCpt";
                XElement node = new XElement(elemName);
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("Route", _OutputRefCpt.Route);
                node.SetAttributeValue("InputRoutableType", _OutputRefCpt.InputRoutableType);
                node.SetAttributeValue("InputChannelID", _OutputRefCpt.InputChannelID);
                node.SetAttributeValue("OutputRefCrosspointType", _OutputRefCpt.OutputRefCrosspointType);
                // Re-emits attributes that FromXml did not recognise, so they survive a load and
                // save round trip.
                foreach (var attrib in _UnknownAttributes)
                {
                    node.SetAttributeValue(attrib.Name, attrib.Value);
                }
                success = _OutputRefPropsLocID.ToXml(ref node, "OutputRefPropsLocID", 0);
                // If the location cannot be written, the method returns before the element is
                // added to rootNode, so no partial element is attached.
                if (!success) return success;

                // Unknown child elements are appended after the location child, so on output they
                // follow it whatever their original position.
                foreach (var childNode in _UnknownNodes)
                {
                    node.Add(childNode);
                }
                rootNode.Add(node);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the element passed in (it does not search for a child by name) and routes
        /// recognised attributes through the setters so clamping applies.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Clearing first means repeated loads into the same object do not pile up stale
            // unknown attributes or elements.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // With notifications off, individual property events are held back and one
            // "OutputRefCpt" event is raised at the end.
            if (sendNotifications == false)
                _SendNotification = false;

            string nodeName;

            foreach (XAttribute attribute in rootNode.Attributes())
            {
                nodeName = attribute.Name.LocalName;
                switch (nodeName)
                {
                    case "Route":
                        Route = System.Convert.ToBoolean(attribute.Value);
                        break;
                    case "InputRoutableType":
                        InputRoutableType = System.Convert.ToInt16(attribute.Value);
                        break;
                    case "InputChannelID":
                        InputChannelID = System.Convert.ToUInt32(attribute.Value);
                        break;
                    case "OutputRefCrosspointType":
                        OutputRefCrosspointType = System.Convert.ToUInt16(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        {
                            UInt32 xmlArrayIdx = System.Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    // Any attribute not handled above is kept so that ToXml can write it back
                    // unchanged.
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            foreach (var childNode in rootNode.Nodes())
            {
                nodeName = ((XElement)childNode).Name.LocalName;
                // The location child is accepted under either of two names; every other child
                // element is kept as unknown.
                if (nodeName == "OutputRefPropsLocID" || nodeName == "OutputRefPropsLocID_LocationID")
                {
                    success = OutputRefPropsLocID.FromXml((XElement)childNode, "");
                    // A location that fails to load stops processing, and any child elements not
                    // yet read are left unread.
                    if (!success) return success;
                }
                else
                {
                    _UnknownNodes.Add((XElement)childNode);
                }
            }
            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("OutputRefCpt");
            }

            return success;
        }
        #endregion
        /// <summary>
        /// Drops the preserved unknown XML here and in the location, so the next ToXml writes only
        /// known content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            OutputRefPropsLocID.ClearExtraNodes();
        }

        /// <summary>
        /// Propagates the flag to the location so that both levels either raise events or stay
        /// silent together.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _OutputRefPropsLocID.SetSendNotification(send);
        }

        #endregion         // end of Public methods

        #region Private and Protected methods
        /// <summary>
        /// Accepts every value, which is why the Route setter stores any value it is given.
        /// </summary>
        protected bool IsValidRoute(bool route)
        {
            return true;
        }

        /// <summary>
        /// Rejects values outside 0 to 32000; the setter clamps first, so values passed in from it
        /// always fall in range.
        /// </summary>
        protected bool IsValidInputRoutableType(short inputroutabletype)
        {
            bool valid = true;
            if ((inputroutabletype < 0) || (inputroutabletype > 32000))
                valid = false;
            else if ((inputroutabletype % 1 != 0) && (inputroutabletype != 32000))
                valid = false;

            return valid;
        }

        /// <summary>
        /// Applies the same range test up to 4,000,000,000 for the channel ID.
        /// </summary>
        protected bool IsValidInputChannelID(uint inputchannelid)
        {
            bool valid = true;
            if ((inputchannelid < 0) || (inputchannelid > 4000000000))
                valid = false;
            else if ((inputchannelid % 1 != 0) && (inputchannelid != 4000000000))
                valid = false;

            return valid;
        }

        /// <summary>
        /// Range check against 0 to 32000 for the crosspoint type, matching the clamp in its
        /// setter.
        /// </summary>
        protected bool IsValidOutputRefCrosspointType(ushort outputrefcrosspointtype)
        {
            bool valid = true;
            if ((outputrefcrosspointtype < 0) || (outputrefcrosspointtype > 32000))
                valid = false;
            else if ((outputrefcrosspointtype % 1 != 0) && (outputrefcrosspointtype != 32000))
                valid = false;

            return valid;
        }

        /// <summary>
        /// This is an internal method and is not intended for public use.
        /// </summary>
        public bool OutputRefPropsLocIDEquals(CLocationID other)
        {
            return _OutputRefPropsLocID.Equals( other);
        }
        #endregion       // end of Private and Protected methods

        #region Event related logic
        /// <summary>
        /// Raised by the property setters and at the end of bulk loads with notifications off;
        /// whether it fires at all depends on _SendNotification.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on, so events are
        /// simply dropped while bulk loads have them turned off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion        // end of Event related logic
        #region Protected Data Members
        
        /// <summary>
        /// Unrecognised XML child elements and attributes, filled by FromXml, written back by ToXml
        /// and emptied by ClearExtraNodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged does nothing; bulk loads and SetSendNotification change
        /// it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Private Data Members
        /// <summary>
        /// Backing store for the four scalar properties; the getters read it directly and the
        /// setters write it only after clamping and validation.
        /// </summary>
        COutputRefCpt.SOutputRefCpt _OutputRefCpt;
        /// <summary>
        /// Created with the object so that SetDefaultValues, which runs from the constructor, can
        /// call SetDefaultValues on it.
        /// </summary>
        CLocationID _OutputRefPropsLocID = new CLocationID();
        #endregion
    }   // end of class
}   //end of namespace
