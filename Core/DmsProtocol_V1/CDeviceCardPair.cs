using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Pairs a device ID with a card type ID and converts the pair to and from a 6-byte binary
    /// payload and XML. Validation clamps values into range, and property changes raise
    /// PropertyChanged unless notifications are suppressed.
    /// </summary>
    public class CDeviceCardPair : IRRoomRObj, INotifyPropertyChanged
    {
        // Attributes
        private SDeviceCardPair _DeviceCardPair;

        // Member Definitions
        #region DeviceID Property
        public uint DeviceID
        {
            get { return _DeviceCardPair.DeviceID; }
            set
            {
                // Check if this value is different
                if (value != _DeviceCardPair.DeviceID)
                {
                    // Clamping runs before validation, so an out-of-range value is stored as the
                    // nearest limit instead of being rejected. With Min 0 and Max uint.MaxValue,
                    // no uint value can fall outside the range.
                    uint newValue = value;

                    //Set the value to the max if it is too high
                    if (newValue > DeviceID_Max) { newValue = DeviceID_Max; }

                    //Set the value to the min if it is too low
                    if (newValue < DeviceID_Min) { newValue = DeviceID_Min; }

                    // Make sure the value is valid
                    if (IsValidDeviceID(newValue))
                    {
                        // Set member
                        _DeviceCardPair.DeviceID = newValue;
                    }
                }
                // This fires even when the value was unchanged or rejected. Binding clients get a
                // notification on every assignment while _SendNotification is true.
                if (_SendNotification) { OnPropertyChanged("DeviceID"); }
            }
        }

        /// <summary>
        /// Gets the maximum allowed value.
        /// </summary>
        public static uint DeviceID_Max { get { return uint.MaxValue; } }

        /// <summary>
        /// Gets the minimum allowed value.
        /// </summary>
        public static uint DeviceID_Min { get { return 0; } }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public static uint DeviceID_Default { get { return 0; } }

        /// <summary>
        /// Gets the increment value.
        /// </summary>
        public static uint DeviceID_Increment { get { return 1; } }

        /// <summary>
        /// Gets the precision value.
        /// </summary>
        public static byte DeviceID_Precision { get { return 1; } }

        /// <summary>
        /// Gets whether this is a read only value.
        /// </summary>
        public static bool DeviceID_ReadOnly { get { return false; } }

        /// <summary>
        /// Gets the array element count if this is an array.  Returns 0 if not an array.
        /// </summary>
        public static uint DeviceID_ArrayCount { get { return 0; } }


        /// <summary>
        /// Gets the property description.
        /// </summary>
        public static string DeviceID_Description { get { return "ID of the device"; } }

        /// <summary>
        /// Gets the property ID.
        /// </summary>
        public static uint DeviceID_PropertyID { get { return 65844; } }
        #endregion
        #region CardTypeID Property
        public ushort CardTypeID
        {
            get { return _DeviceCardPair.CardTypeID; }
            set
            {
                // Check if this value is different
                if (value != _DeviceCardPair.CardTypeID)
                {
                    // The ushort limits 0 and 65535 cover the whole type, so clamping never alters
                    // a value here.
                    ushort newValue = value;

                    //Set the value to the max if it is too high
                    if (newValue > CardTypeID_Max) { newValue = CardTypeID_Max; }

                    //Set the value to the min if it is too low
                    if (newValue < CardTypeID_Min) { newValue = CardTypeID_Min; }

                    // Make sure the value is valid
                    if (IsValidCardTypeID(newValue))
                    {
                        // Set member
                        _DeviceCardPair.CardTypeID = newValue;
                    }
                }
                // This notifies on every assignment, including when the value did not change.
                if (_SendNotification) { OnPropertyChanged("CardTypeID"); }
            }
        }

        /// <summary>
        /// Gets the maximum allowed value.
        /// </summary>
        public static ushort CardTypeID_Max { get { return 65535; } }

        /// <summary>
        /// Gets the minimum allowed value.
        /// </summary>
        public static ushort CardTypeID_Min { get { return 0; } }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public static ushort CardTypeID_Default { get { return 0; } }

        /// <summary>
        /// Gets the increment value.
        /// </summary>
        public static ushort CardTypeID_Increment { get { return 1; } }

        /// <summary>
        /// Gets the precision value.
        /// </summary>
        public static byte CardTypeID_Precision { get { return 1; } }

        /// <summary>
        /// Gets whether this is a read only value.
        /// </summary>
        public static bool CardTypeID_ReadOnly { get { return false; } }

        /// <summary>
        /// Gets the array element count if this is an array.  Returns 0 if not an array.
        /// </summary>
        public static uint CardTypeID_ArrayCount { get { return 0; } }


        /// <summary>
        /// Gets the property description.
        /// </summary>
        public static string CardTypeID_Description { get { return "Card Type"; } }

        /// <summary>
        /// Gets the property ID.
        /// </summary>
        public static uint CardTypeID_PropertyID { get { return 65845; } }
        #endregion

        #region Constructors and Destructors
        public CDeviceCardPair()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The chained constructor resets the values to defaults first, and SetValues then copies
        /// both fields. A null argument throws from SetValues.
        /// </summary>
        public CDeviceCardPair(CDeviceCardPair devicecardpair) : this()
        {
            SetValues(devicecardpair);
        }

        public CDeviceCardPair(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);
        }

        /// <summary>
        /// The byte array must begin with a full packet payload whose type is DeviceCardPair.
        /// Otherwise SetPayloadData returns false, the result is discarded, and the object keeps
        /// its default values.
        /// </summary>
        public CDeviceCardPair(byte[] data) : this()
        {
            uint index = 0;
            C1Packet.SPayload pl = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(pl, false, true);
        }

        ~CDeviceCardPair()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Set default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These assignments go through the property setters, so they raise notifications while
            // _SendNotification is true.
            DeviceID = 0;
            CardTypeID = 0;

        }

        /// <summary>
        /// Set the attribute values for a given object
        /// </summary>
        /// <param name="devicecardpair">The object containing the values to set</param>
        public void SetValues(CDeviceCardPair devicecardpair)
        {
            DeviceID = devicecardpair.DeviceID;
            CardTypeID = devicecardpair.CardTypeID;

        }

        public override bool Equals(object other)
        {
            // Equality compares only the two stored IDs. The unknown XML attributes and nodes are
            // not part of it.
            return other is CDeviceCardPair &&
            (_DeviceCardPair.DeviceID == ((CDeviceCardPair)other)._DeviceCardPair.DeviceID) &&
            (_DeviceCardPair.CardTypeID == ((CDeviceCardPair)other)._DeviceCardPair.CardTypeID);
        }

        public override int GetHashCode()
        {
            return unchecked(((int)_DeviceCardPair.DeviceID * 397) ^ _DeviceCardPair.CardTypeID);
        }
        /// <summary>
        /// Returns whether this CDeviceCardPair is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            // This uses OR, so the pair counts as valid if either ID passes its check.
            return IsValidDeviceID(_DeviceCardPair.DeviceID) || IsValidCardTypeID(_DeviceCardPair.CardTypeID);
        }

        /// <summary>
        /// Provides access to the payload data for a CDeviceCardPair.
        /// </summary>
        /// <returns>Returns true if successful.  Otherwise, return false.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;

            // This initialises the header with PayloadType.DeviceCardPair. SetPayloadData on the
            // receiving side checks that same type before decoding.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DeviceCardPair, 10);

            try
            {
                uint index = 0;

                // Payload length is 6.
                uint dataLength = 6;
                // The 6 bytes hold a uint DeviceID followed by a ushort CardTypeID, in
                // BitConverter's platform byte order. For example, DeviceID 1 and CardTypeID 2 on
                // a little-endian host give 01 00 00 00 02 00.
                payload.Payload = new byte[dataLength];

                BitConverter.GetBytes(_DeviceCardPair.DeviceID).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                BitConverter.GetBytes(_DeviceCardPair.CardTypeID).CopyTo(payload.Payload, index);
                index += sizeof(ushort);


                // Set the correct payload length.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Sets the CDeviceCardPair based on the provided payload data.
        /// </summary>
        /// <param name="payload">The payload containing the data.</param>
        /// <param name="isCopy">When set to false, reference-type objects will be passed by reference.</param>
        /// <param name="sendNotifications">When set to false, property changed notifications will be
        /// consolidate into one notification on completion.  When set to true, changes will notify immediately.</param>
        /// <returns>Returns true if successful.  Otherwise, returns false.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;

            // A payload of any other type is rejected without changing the current values.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DeviceCardPair)
            {
                try
                {
                    // While decoding, per-property notifications are muted. At the end a single
                    // "DeviceCardPair" notification replaces them.
                    if (!sendNotifications) { _SendNotification = false; }
                    uint index = 0;
                    // The read order must match GetPayloadData: uint at offset 0, then ushort at
                    // offset 4. A payload shorter than 6 bytes throws, and the method returns
                    // false.
                    DeviceID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);
                    CardTypeID = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("DeviceCardPair"); }

                }
                catch
                {
                    // If decoding throws after notifications were muted, they are not re-enabled
                    // here. _SendNotification stays false until SetSendNotification is called.
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Writes this CDeviceCardPair to an XML node.
        /// </summary>
        /// <param name="rootNode">The XML node that will be the parent of the new node.</param>
        /// <param name="name">The XML name to be assigned to the resulting node.</param>
        /// <param name="index">The XML node index to be assigned to the resulting node.</param>
        /// <returns>Returns true if successful.  Otherwise, returns false.</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retval = true;

            try
            {
                // With no name the element is "DeviceCardPair"; a name of "Port" gives
                // "Port_DeviceCardPair". FromXml ignores the element name.
                XElement nodeDeviceCardPair = new XElement((name == "") ? "DeviceCardPair" : name + "_DeviceCardPair");
                nodeDeviceCardPair.SetAttributeValue("XmlArrayIndex", index);
                nodeDeviceCardPair.SetAttributeValue("DeviceID", _DeviceCardPair.DeviceID);
                nodeDeviceCardPair.SetAttributeValue("CardTypeID", _DeviceCardPair.CardTypeID);

                // Attributes and child nodes kept by FromXml are written back, so unrecognised XML
                // survives a round trip.
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    nodeDeviceCardPair.SetAttributeValue(attr.Name, attr.Value);
                }
                foreach (XElement node in _UnknownNodes)
                {
                    nodeDeviceCardPair.Add(node);
                }

                rootNode.Add(nodeDeviceCardPair);
            }
            catch
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Sets the CDeviceCardPair from an XML node.
        /// </summary>
        /// <param name="rootNode">The XML root node containing the data.</param>
        /// <param name="name">The node name corresponding to this object.</param>
        /// <param name="isCopy">When set to false, reference-type objects will be passed by reference.</param>
        /// <param name="sendNotifications">When set to false, property changed notifications will be
        /// consolidate into one notification on completion.  When set to true, changes will notify immediately.</param>
        /// <returns>Returns true if successful.  Otherwise, returns false.</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;

            // Extras from a previous load are dropped first, so repeated loads do not accumulate
            // them.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Suppress event notifications during deserialization process until complete.
            if (!sendNotifications) { _SendNotification = false; }
            foreach (XAttribute xAtr in rootNode.Attributes())
            {
                switch (xAtr.Name.LocalName)
                {
                    case "DeviceID":
                        // A non-numeric or out-of-range value throws here. The exception is not
                        // caught and leaves notifications muted.
                        DeviceID = Convert.ToUInt32(xAtr.Value);
                        break;
                    case "CardTypeID":
                        CardTypeID = Convert.ToUInt16(xAtr.Value);
                        break;
                    case "XmlArrayIndex": // Ignore this attribute
                        // The array position is parsed only to skip the attribute. The parent
                        // element places the object by this index.
                        uint index = Convert.ToUInt32(xAtr.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(xAtr);
                        break;
                }
            }


            foreach (XElement xNode in rootNode.Elements())
            {
                string nodeName = xNode.Name.LocalName;
                // This object has no child elements of its own, so every child node is kept as
                // unknown and re-emitted by ToXml.
                _UnknownNodes.Add(xNode);
            }



            // Resume event notifications and send notification if needed.
            if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("DeviceCardPair"); }

            return retval;
        }

        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion Public Methods
        #region Private Methods

        /// <summary>
        /// Checks whether deviceid is a valid value.
        /// </summary>
        /// <param name="deviceid">The value to check.</param>
        /// <returns>Returns true if deviceid is a valid value.  Otherwise returns false.</returns>
        protected bool IsValidDeviceID(uint deviceid)
        {
            bool retval = true;

            // Valid value range
            if (deviceid < DeviceID_Min || deviceid > DeviceID_Max)
            {
                retval = false;
            }
                // Valid increment
            else if ((deviceid % DeviceID_Increment != 0) && (deviceid != DeviceID_Max)) // Don't check last one if max
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Checks whether cardtypeid is a valid value.
        /// </summary>
        /// <param name="cardtypeid">The value to check.</param>
        /// <returns>Returns true if cardtypeid is a valid value.  Otherwise returns false.</returns>
        protected bool IsValidCardTypeID(ushort cardtypeid)
        {
            bool retval = true;

            // Valid value range
            if (cardtypeid < CardTypeID_Min || cardtypeid > CardTypeID_Max)
            {
                retval = false;
            }
                // Valid increment
            else if ((cardtypeid % CardTypeID_Increment != 0) && (cardtypeid != CardTypeID_Max)) // Don't check last one if max
            {
                retval = false;
            }

            return retval;
        }

        #endregion Private Methods

        #region Structures
        /// <summary>
        /// Pack = 1 keeps the six bytes contiguous. The binary payload is built field by field,
        /// though, not from this struct's memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SDeviceCardPair
        {
            public uint DeviceID;
            public ushort CardTypeID;
        }
        #endregion

        #region INotifyPropertyChanged

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Suppression is checked here, so both the setters and the final consolidated
            // notification respect _SendNotification.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
