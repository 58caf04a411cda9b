/*
 * Holds a lock flag tied to one object ID and converts it to and from a five-byte payload of type
 * 1122 and an XML element. The setters store the value and raise PropertyChanged while
 * notifications are on. SetPayloadData and FromXml can switch notifications off for a load and
 * then raise a single "FVLock" notification. If parsing throws, SetPayloadData turns notifications
 * back on before returning false. FromXml keeps every child element and every unknown attribute,
 * and ToXml writes them back.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    using static C1Packet;

    public class CFVLock : IROblaLixObj, INotifyPropertyChanged
    {
        #region Public members
        public CFVLock()
        {
            // The struct already starts at zero and false, so these setters change nothing and
            // only notify, which matters only once there are subscribers.
            SetDefaultValues();
        }

        public CFVLock(CFVLock fvlock) : this()
        {
            SetValues(fvlock);
        }

        public CFVLock(SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        public CFVLock(byte[] data) : this()
        {
            UInt32 offset = 0;
            SPayload payload = ByteArrayToPayload(data, ref offset);
            // Reads a payload from the start of data. The result of SetPayloadData is not checked,
            // so a payload of the wrong type leaves the defaults.
            SetPayloadData(payload);
        }

        ~CFVLock()
        {
        }

        /// <summary>
        /// ID of object this flow view lock is tied to
        /// </summary>
        public UInt32 ObjectID
        {
            get => _FVLock.ObjectID;
            set
            {
                if (value != _FVLock.ObjectID)
                {
                    UInt32 newvalue = value;
                    // Implementation Specific Limit
                    if (newvalue > UInt32.MaxValue) { newvalue = UInt32.MaxValue; }
                    if (newvalue < 0) { newvalue = 0; }

                    // IsValidObjectID accepts every UInt32, so any new value is stored.
                    if (IsValidObjectID(newvalue))
                    {
                        _FVLock.ObjectID = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ObjectID");
            }

        }
        public static UInt32 ObjectID_Max => UInt32.MaxValue;
        public static UInt32 ObjectID_Min => 0;
        public static UInt32 ObjectID_Default => 0;
        public static UInt32 ObjectID_Increment => 1;
        public static Byte ObjectID_Precision => 1;
        public static Boolean ObjectID_ReadOnly => false;
        public static UInt32 ObjectID_ArrayCount => 0;
        public static String ObjectID_Description => "ID of object this flow view lock is tied to";
        public static UInt32 ObjectID_PropertyID => 66067;

        /// <summary>
        /// Is this item locked
        /// </summary>
        public Boolean IsLocked
        {
            get => _FVLock.IsLocked;
            set
            {
                if (value != _FVLock.IsLocked)
                {
                    Boolean newvalue = value;
                    // IsValidIsLocked accepts both values, so any change is stored. The
                    // notification below is raised even when nothing changed.
                    if (IsValidIsLocked(newvalue))
                    {
                        _FVLock.IsLocked = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("IsLocked");
            }
        }
        /// <summary>
        /// Static descriptors of the property. No member of this class reads them.
        /// </summary>
        public static Boolean IsLocked_Max => true;
        public static Boolean IsLocked_Min => false;
        public static Boolean IsLocked_Default => false;
        public static Boolean IsLocked_Increment => true;
        public static Byte IsLocked_Precision => 1;
        public static Boolean IsLocked_ReadOnly => false;
        public static UInt32 IsLocked_ArrayCount => 0;
        public static String IsLocked_Description => "Is this item locked";
        public static UInt32 IsLocked_PropertyID => 66068;
        #endregion
        #region Public methods

        /// <summary>
        /// Sets all values to their defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ObjectID = 0;
            IsLocked = false;
        }

        /// <summary>
        /// Sets all values to that of the passed in object
        /// </summary>
        public void SetValues(CFVLock fvlock)
        {
            // Copies only the two values, not the preserved XML of fvlock. Throws
            // NullReferenceException if fvlock is null.
            ObjectID = fvlock.ObjectID;
            IsLocked = fvlock.IsLocked;
        }

        /// <summary>
        /// Checks all values for equivalence to passed in object
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares only the two values. Preserved XML does not affect equality.
            return (other is CFVLock
                && _FVLock.ObjectID == ((CFVLock)other)._FVLock.ObjectID
                && _FVLock.IsLocked == ((CFVLock)other)._FVLock.IsLocked
                );
        }

        /// <summary>
        /// See warning for reason for override
        /// </summary>
        public override int GetHashCode()
        {
            // Warning: Using .GetHashCode() will result in a tree view being expanded by default
            // source -> https://stackoverflow.com/questions/22814639/why-does-hashcode-cause-a-treenode-to-automatically-expand-in-a-treeview/22814737#22814737
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks all values for proper bounds and step conformity and returns true if valid
        /// </summary>
        /// <returns></returns>
        public virtual Boolean IsValid()
        {
            return (
                IsValidObjectID(_FVLock.ObjectID)
             || IsValidIsLocked(_FVLock.IsLocked)
                    );
        }

        /// <summary>
        /// Returns payload built from data in implementation
        /// </summary>
        public virtual Boolean GetPayloadData(out SPayload payload)
        {
            Boolean ret = true;
            // Type 1122 is the value SetPayloadData checks before reading.
            InitPayload(out payload, 1122, 10);
            try
            {
                UInt32 offset = 0;
                // sizeof(Boolean) is 1 in C#, so the body is 5 bytes. On a little-endian machine,
                // ObjectID 7 and locked give 07 00 00 00 01.
                var payloadsize =
                    sizeof(UInt32)
                    + sizeof(Boolean);
                payload.Payload = new Byte[payloadsize];

                BitConverter.GetBytes(_FVLock.ObjectID).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);

                BitConverter.GetBytes(_FVLock.IsLocked).CopyTo(payload.Payload, offset);
                offset += sizeof(Boolean);
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Sets member values using specified payload
        /// Payload type must match FVLock
        /// </summary>
        public virtual Boolean SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean ret = true;
            if (payload.Header.PayloadType == 1122)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 offset = 0;
                    // A body shorter than 5 bytes makes BitConverter throw, and the catch returns
                    // false. ObjectID may already be set by then.
                    ObjectID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(UInt32);

                    // Any non-zero byte reads as true.
                    IsLocked = BitConverter.ToBoolean(payload.Payload, (int)offset);
                    offset += sizeof(Boolean);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("FVLock");
                    }
                }
                catch
                {
                    // Restores notifications that were switched off, so a failed load does not
                    // leave the lock silent.
                    if (!sendNotifications)
                        _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Returns a node containing all implementation values
        /// </summary>
        public virtual Boolean ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            Boolean ret = true;
            try
            {
                // An empty name gives "FVLock". A name such as "Locks" gives "Locks_FVLock".
                XElement node = new XElement(name == "" ? "FVLock" : name + "_FVLock");
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("ObjectID", _FVLock.ObjectID);
                // The flag is written as "true" or "false", which Convert.ToBoolean in FromXml
                // reads back.
                node.SetAttributeValue("IsLocked", _FVLock.IsLocked);
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    node.SetAttributeValue(attr.Name, attr.Value);
                }
                foreach (XElement subnode in _UnknownNodes)
                {
                    node.Add(subnode);
                }
                rootNode.Add(node);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Sets member values using specified node
        /// Node name must match FVLock
        /// </summary>
        public virtual Boolean FromXml(XElement rootNode, String name = "", Boolean isCopy = false, bool sendNotifications = true)
        {
            Boolean ret = true;
            // Cleared first so that repeated loads do not pile up preserved entries.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                String attrName = attribute.Name.LocalName;
                switch (attrName)
                {
                    case "ObjectID": { ObjectID = Convert.ToUInt32(attribute.Value); break; }
                    // Convert.ToBoolean accepts "true" or "false" in any letter case. Other text
                    // throws FormatException, and this method does not catch it.
                    case "IsLocked": { IsLocked = Convert.ToBoolean(attribute.Value); break; }
                    case "XmlArrayIndex": { UInt32 index = Convert.ToUInt32(attribute.Value); break; }
                    default: { _UnknownAttributes.Add(attribute); break; }
                }
            }
            // The lock has no child objects, so every child element is kept for ToXml to write
            // back. Text nodes are not included.
            foreach (XElement subnode in rootNode.Elements())
            {
                String nodeName = subnode.Name.LocalName;
                _UnknownNodes.Add(subnode);
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("FVLock");
            }
            return ret;
        }
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        public virtual void SetSendNotification(Boolean send = true)
        {
            // Unlike the line, a lock has no children to pass the flag to.
            _SendNotification = send;
        }
        #endregion
        #region internal validation methods
        protected Boolean IsValidObjectID(UInt32 objectid)
        {
            Boolean ret = true;
            // Every UInt32 passes both checks, so this always returns true.
            if (objectid < 0 || objectid > UInt32.MaxValue)
            {
                ret = false;
            }
            else if (objectid % 1 != 0 && objectid != UInt32.MaxValue)
            {
                ret = false;
            }

            return ret;
        }
        protected Boolean IsValidIsLocked(Boolean islocked)
        {
            Boolean ret = true;
            // The value is always valid because any value is acceptable

            return ret;
        }

        #endregion
        #region Gui INotifyPropertyChanged methods
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // The setters and the load methods decide when to call this. The flag check lets a
            // bulk load suppress the per-field events.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Private members
        /// <summary>
        /// Holds the two values the payload carries. GetPayloadData writes them field by field with
        /// BitConverter rather than from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFVLock
        {
            public UInt32 ObjectID;
            public Boolean IsLocked;
        }
        /// <summary>
        /// A struct field, so the setters change its members in place.
        /// </summary>
        private CFVLock.SFVLock _FVLock = new SFVLock();
        /// <summary>
        /// Hold the XML that FromXml did not recognise, until ToXml writes it back or
        /// ClearExtraNodes drops it.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected Boolean _SendNotification = true;
        #endregion
    }
}
