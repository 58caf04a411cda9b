using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using static PelreTix.C1Packet;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Holds a device serial number and its per-port CEthernetValues entries, and converts them to
    /// and from a nested binary payload and XML. _EthernetValuesCount is written to the payload and
    /// XML, so it must match the array length.
    /// </summary>
    public class CDeviceNetworkInfo : IRRoomRObj, INotifyPropertyChanged
    {
        // Attributes
        private SDeviceNetworkInfo _DeviceNetworkInfo;
        private CEthernetValues[] _EthernetValues;
        private uint _EthernetValuesCount;
        #region SerialNumber Property
        public string SerialNumber
        {
            get { return _DeviceNetworkInfo.SerialNumber; }
            // There is no clamping here. A null string or one longer than SerialNumber_Max (20)
            // characters is silently ignored, but the notification still fires.
            set
            {
                // Check if this value is different
                if (value != _DeviceNetworkInfo.SerialNumber)
                {
                    string newValue = value;

                    // Make sure the value is valid
                    if (IsValidSerialNumber(newValue))
                    {
                        // Set member
                        _DeviceNetworkInfo.SerialNumber = newValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SerialNumber"); }
            }
        }

        /// <summary>
        /// Gets the maximum allowed value.
        /// </summary>
        public static uint SerialNumber_Max { get { return 20; } }

        /// <summary>
        /// Gets the minimum allowed value.
        /// </summary>
        public static uint SerialNumber_Min { get { return 0; } }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public static string SerialNumber_Default { get { return "0"; } }

        /// <summary>
        /// Gets the increment value.
        /// </summary>
        public static uint SerialNumber_Increment { get { return 1; } }

        /// <summary>
        /// Gets the precision value.
        /// </summary>
        public static byte SerialNumber_Precision { get { return 1; } }

        /// <summary>
        /// Gets whether this is a read only value.
        /// </summary>
        public static bool SerialNumber_ReadOnly { get { return true; } }

        /// <summary>
        /// Gets the array element count if this is an array.  Returns 0 if not an array.
        /// </summary>
        public static uint SerialNumber_ArrayCount { get { return 0; } }


        /// <summary>
        /// Gets the property description.
        /// </summary>
        public static string SerialNumber_Description { get { return "SerialNumber returns the serial number of the object."; } }

        /// <summary>
        /// Gets the property ID.
        /// </summary>
        public static uint SerialNumber_PropertyID { get { return 108; } }

        #endregion


        /// <summary>
        /// The setter keeps the count in step with the array, and a null value throws here. Writes
        /// through the private _EthernetValues field do not update the count.
        /// </summary>
        public CEthernetValues[] EthernetValues { get => _EthernetValues; set { _EthernetValues = value; _EthernetValuesCount = (uint)value.Length; }  }

        #region Constructors and Destructors
        public CDeviceNetworkInfo()
        {
            // The serial number is set before SetDefaultValues, so the setter's comparison starts
            // from an empty string instead of null.
            _DeviceNetworkInfo.SerialNumber = string.Empty;
            _EthernetValuesCount = 0;
            _EthernetValues = new CEthernetValues[_EthernetValuesCount];
            SetDefaultValues();
        }

        public CDeviceNetworkInfo(CDeviceNetworkInfo devicenetworkinfo) : this()
        {
            SetValues(devicenetworkinfo);
        }

        public CDeviceNetworkInfo(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);
        }

        public CDeviceNetworkInfo(byte[] data) : this()
        {
            uint index = 0;
            C1Packet.SPayload pl = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(pl, false, true);
        }

        ~CDeviceNetworkInfo()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Set default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SerialNumber = "";
            _EthernetValuesCount = 0;
            // The count is zero, so the loop below never runs and the defaults hold no Ethernet
            // entries.
            EthernetValues = new CEthernetValues[_EthernetValuesCount];
          
            for (int i  = 0; i < _EthernetValues.Length; ++i)
            {
                EthernetValues[i] = new CEthernetValues();
                EthernetValues[i].ID = (uint)i;
            }
        }

        /// <summary>
        /// Set the attribute values for a given object
        /// </summary>
        /// <param name="devicenetworkinfo">The object containing the values to set</param>
        public void SetValues(CDeviceNetworkInfo devicenetworkinfo)
        {
            SerialNumber = devicenetworkinfo.SerialNumber;
            // Each entry is deep-copied through the CEthernetValues copy constructor, so later
            // changes to the source do not reach this object.
            EthernetValues = new CEthernetValues[devicenetworkinfo.EthernetValues.Length];
            for (int i = 0; i < this.EthernetValues.Length; i++)
            {
                EthernetValues[i] = new CEthernetValues(devicenetworkinfo.EthernetValues[i]);
            }
        }

        public override bool Equals(object other)
        {
            return other is CDeviceNetworkInfo &&
            (_DeviceNetworkInfo.SerialNumber == ((CDeviceNetworkInfo)other)._DeviceNetworkInfo.SerialNumber) &&
            EthernetValuesEquals(((CDeviceNetworkInfo)other)._EthernetValues);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns whether this CDeviceNetworkInfo is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            // Only the serial number is checked. The Ethernet entries do not affect validity.
            return IsValidSerialNumber(_DeviceNetworkInfo.SerialNumber);
        }

        /// <summary>
        /// Provides access to the payload data for a CDeviceNetworkInfo.
        /// </summary>
        /// <returns>Returns true if successful.  Otherwise, return false.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;

            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DeviceNetworkInfo, 10);

            try
            {
                // The serial number goes in as a nested string payload whose own header carries
                // its length, so the reader needs no fixed size.
                C1Packet.SPayload pl_SerialNumber = CreateStringPayload(_DeviceNetworkInfo.SerialNumber, 0);
                uint pl_EthernetValuesSize = 0;
                C1Packet.SPayload[] pl_EthernetValues = new C1Packet.SPayload[_EthernetValues.Length];
                for (int i = 0; i < _EthernetValues.Length; ++i)
                {
                    _EthernetValues[i].GetPayloadData(out pl_EthernetValues[i]);
                    // The child payloads are built first so their total length is known before the
                    // buffer is allocated.
                    pl_EthernetValuesSize += pl_EthernetValues[i].Header.PayloadLength;
                }
                uint index = 0;


                // Determine message length
                uint dataLength = pl_SerialNumber.Header.PayloadLength + 4 + pl_EthernetValuesSize;

                payload.Payload = new byte[dataLength];

                PayloadToByteArray(pl_SerialNumber).CopyTo(payload.Payload, index);
                index += pl_SerialNumber.Header.PayloadLength;

                // The count comes from _EthernetValuesCount, not from the array length. If the two
                // differ, the reader will parse the wrong number of entries.
                BitConverter.GetBytes(_EthernetValuesCount).CopyTo(payload.Payload, index); 
                index += sizeof(uint);

                for (var x = 0;  x < pl_EthernetValues.Length; x++)
                {
                    PayloadToByteArray(pl_EthernetValues[x]).CopyTo(payload.Payload, index);
                    index += pl_EthernetValues[x].Header.PayloadLength;
                }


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
        /// Sets the CDeviceNetworkInfo based on the provided payload data.
        /// </summary>
        /// <param name="payload">The payload containing the data.</param>
        /// <param name="isCopy">When set to false, reference-type objects will be passed by reference.</param>
        /// <param name="sendNotifications">When set to false, property changed notifications will be
        /// consolidate into one notification on completion.  When set to true, changes will notify immediately.</param>
        /// <returns>Returns true if successful.  Otherwise, returns false.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DeviceNetworkInfo)
            {
                try
                {
                    if (!sendNotifications) { _SendNotification = false; }
                    uint index = 0;
                    // This reads the nested serial sub-payload and moves index past it, to where
                    // the count begins.
                    C1Packet.SPayload pl = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The serial bytes are decoded as UTF-8. A string over 20 characters is
                    // rejected by the setter, and the old value is kept.
                    SerialNumber = System.Text.Encoding.UTF8.GetString(pl.Payload);
                    uint ethernetValuesCount = (BitConverter.ToUInt32(payload.Payload, (int)index));
                    index += sizeof(uint);
                    // Each entry occupies at least one byte of the remaining payload.
                    if (ethernetValuesCount > (uint)payload.Payload.Length - index)
                    {
                        retval = false;
                    }
                    else
                    {
                        _EthernetValuesCount = ethernetValuesCount;
                        // The old entries are replaced before parsing. If an entry fails partway
                        // through, the array keeps the entries decoded so far and null slots after
                        // them.
                        _EthernetValues = new CEthernetValues[_EthernetValuesCount];
                        for (var i = 0; i < _EthernetValuesCount; ++i)
                        {
                            C1Packet.SPayload pl0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                            EthernetValues[i] = new CEthernetValues();
                            // The caller's notification choice is passed down, so child entries
                            // are muted in the same way as this object.
                            if (!EthernetValues[i].SetPayloadData(pl0, isCopy, sendNotifications))
                            {
                                retval = false;
                                break;
                            }
                        }
                    }
                    // This also runs on the count-rejection and failed-entry paths, so
                    // notifications are restored there. Only an exception skips it.
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("DeviceNetworkInfo"); }

                }
                catch
                {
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
        /// Writes this CDeviceNetworkInfo to an XML node.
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
                XElement nodeDeviceNetworkInfo = new XElement((name == "") ? "DeviceNetworkInfo" : name + "_DeviceNetworkInfo");
                nodeDeviceNetworkInfo.SetAttributeValue("XmlArrayIndex", index);
                nodeDeviceNetworkInfo.SetAttributeValue("SerialNumber", _DeviceNetworkInfo.SerialNumber);

                foreach (XAttribute attr in _UnknownAttributes)
                {
                    nodeDeviceNetworkInfo.SetAttributeValue(attr.Name, attr.Value);
                }

                // The count attribute is written after the unknown attributes, so a stale
                // "_EthernetValuesCount" among them cannot override it.
                nodeDeviceNetworkInfo.SetAttributeValue("_EthernetValuesCount", _EthernetValuesCount);
                XElement nodeEthernetValues = new XElement("EthernetValues");
                for (uint i = 0; i < _EthernetValuesCount; ++i)
                {
                    // Each entry is written under one "EthernetValues" container with its index,
                    // which FromXml uses to place it. A failure returns at once, and nothing is
                    // added to rootNode.
                    retval = EthernetValues[i].ToXml(ref nodeEthernetValues, "EthernetValues", i);
                    if (!retval) { return retval; }
                }
                nodeDeviceNetworkInfo.Add(nodeEthernetValues);
                foreach (XElement node in _UnknownNodes)
                {
                    nodeDeviceNetworkInfo.Add(node);
                }

                rootNode.Add(nodeDeviceNetworkInfo);
            }
            catch
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Sets the CDeviceNetworkInfo from an XML node.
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

            uint arrayIndex = 0;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Suppress event notifications during deserialization process until complete.
            if (!sendNotifications) { _SendNotification = false; }
            foreach (XAttribute xAtr in rootNode.Attributes())
            {
                switch (xAtr.Name.LocalName)
                {
                    case "SerialNumber":
                        SerialNumber = Convert.ToString(xAtr.Value);
                        break;
                    case "_EthernetValuesCount":
                        // The count must be known before the child elements are parsed. Because
                        // attributes are read first, the order of attributes against elements in
                        // the XML does not matter.
                        _EthernetValuesCount = Convert.ToUInt32(xAtr.Value);
                        break;
                    case "XmlArrayIndex": // Ignore this attribute
                        arrayIndex = Convert.ToUInt32(xAtr.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(xAtr);
                        break;
                }
            }


            foreach (XElement xNode in rootNode.Nodes())
            {
                string nodeName = xNode.Name.LocalName;

                if (nodeName == "EthernetValues" || nodeName == "EthernetValues_EthernetValues")
                {
                    // The array is reallocated only when the size differs. Otherwise existing
                    // entries are reused and overwritten in place.
                    if (EthernetValues.Length != _EthernetValuesCount) { EthernetValues = new CEthernetValues[_EthernetValuesCount]; }
                    foreach (XElement xNode2 in xNode.Nodes())
                    {
                        string nodeName2 = xNode2.Name.LocalName;

                        if (nodeName2 == "EthernetValues" || nodeName2 == "EthernetValues_EthernetValues")
                        {
                            // A child without XmlArrayIndex throws a NullReferenceException here.
                            // An index at or beyond the count throws IndexOutOfRangeException.
                            // Neither is caught, and both leave notifications muted.
                            arrayIndex = Convert.ToUInt32(xNode2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                            if (EthernetValues[arrayIndex] == null) { EthernetValues[arrayIndex] = new CEthernetValues(); }
                            retval = EthernetValues[arrayIndex].FromXml(xNode2, isCopy: isCopy, sendNotifications: sendNotifications);
                            if (!retval) { return retval; }
                        }
                        else
                        {
                            // This adds the whole container, not the stray child, so ToXml would
                            // write a second EthernetValues container.
                            _UnknownNodes.Add(xNode);
                        }
                    }
                }
                else
                {
                    _UnknownNodes.Add(xNode);
                }
                
            }


            // Resume event notifications and send notification if needed.
            if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("DeviceNetworkInfo"); }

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
            // The loop is bounded by the count, not the array length. A mismatch or a null entry
            // throws here.
            for (var i = 0; i < _EthernetValuesCount; ++i)
            {
                _EthernetValues[i].SetSendNotification(send);
            }
        }
        #endregion Public Methods
        #region Private Methods

        /// <summary>
        /// Checks whether serialnumber is a valid value.
        /// </summary>
        /// <param name="serialnumber">The value to check.</param>
        /// <returns>Returns true if serialnumber is a valid value.  Otherwise returns false.</returns>
        protected bool IsValidSerialNumber(string serialnumber)
        {
            bool retval = true;

            // Valid value range
            if (serialnumber == null || serialnumber.Length < SerialNumber_Min || serialnumber.Length > SerialNumber_Max)
            {
                retval = false;
            }

            return retval;
        }

        private void SetEthernetValuesArray()
        {
            _EthernetValues = new CEthernetValues[_EthernetValuesCount];
            for (var i = 0; i < _EthernetValuesCount; ++i)
            {
                _EthernetValues[i] = new CEthernetValues();
            }
        }

        public Boolean EthernetValuesEquals(CEthernetValues[] other)
        {
            Boolean retval = true;
            // A null argument throws here. Entries are compared in order, so the same ports in a
            // different order count as unequal.
            if (_EthernetValues.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                retval = _EthernetValues[i].Equals(other[i]);

                if (!retval)
                {
                    break;
                }
            }

            return retval;

        }
        #endregion Private Methods
        #region Structures
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SDeviceNetworkInfo
        {
            public string SerialNumber;
        }
        #endregion

        #region INotifyPropertyChanged

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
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
