using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    #region CIDPair class
    ///<summary>
    ///ID pair to hold two IDs.
    ///<para>Name: IDPair, Type: CIDPair</para>
    ///</summary>
    public class CIDPair : IROblaLixObj, INotifyPropertyChanged
    {

        /// <summary>
        /// Sequential layout with Pack = 1 holds the two 4-byte IDs with no padding, 8 bytes in
        /// all, which matches the 8-byte buffer written in GetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SIDPair
        {
            public uint ID_One;
            public uint ID_Two;
        }
        #region ---------- Class and Member Variables ---------
        /// <summary>
        /// Variable that holds the member variables.
        /// </summary>
        private SIDPair _IDPair;
        /// <summary>
        /// List to hold unknown nodes read from an XML file.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// List to hold unknown attributes read from an XML file.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        #endregion ------- class and member variables ----------
        /// <summary>
        /// The defaults are assigned through the property setters, so they are clamped and
        /// validated like any other value. No handler can be attached yet, so no event reaches a
        /// listener here.
        /// </summary>
        public CIDPair()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, and the copy then overwrites both IDs. A null
        /// argument throws here.
        /// </summary>
        public CIDPair(CIDPair idpair)
            : this()
        {
            SetValues(idpair);
        }

        public CIDPair(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload);
        }

        public CIDPair(byte[] data)
            : this()
        {
            // The index is passed by reference and starts at zero, so the payload is read from the
            // start of the array.
            UInt32 index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
        }

        ~CIDPair()
        {
        }

        #region Member Properties
        #region ---------- ID_One properties and methods ----------
        /// <summary>
        /// First ID in the set
        /// <para>Type: uint</para>
        /// </summary>
        public uint ID_One
        {
            get { return _IDPair.ID_One; }

            set
            {
                // Clamping and validation run only when the value differs from the stored one. Any
                // out-of-range input is clamped to the limits instead of being rejected, so
                // 4294967295 is stored as ID_One_Max.
                if (value != _IDPair.ID_One)
                {
                    uint newValue = value;
                    if (newValue > ID_One_Max)
                        newValue = ID_One_Max;
                    if (newValue < ID_One_Min)
                        newValue = ID_One_Min;
                    // With an increment of 1, every clamped value passes this check. It starts to
                    // reject values only if the increment changes.
                    if (IsValidID_One(newValue) == true)
                        _IDPair.ID_One = newValue;
                }
                // The notification is raised even when the value was equal to the stored one or
                // was not stored.
                if (_SendNotification == true)
                    OnPropertyChanged("ID_One");
            }
        }

        /// <summary>
        /// Maximum value for ID_One.
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_One_Max
        {
            // This is below uint.MaxValue (4294967295), so the setter's upper clamp can change a
            // value taken from a payload or XML.
            get { return 4000000000; }
        }

        /// <summary>
        /// Minimum value for ID_One.
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_One_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default Value.
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_One_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// The increment or step value between accepted values
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_One_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// The precision of the value indicates the number of digits to the right of the decimal point.
        /// <para> Example: Precision = 2, Min = 1, Max = 500, Increment = 3
        ///      The max precision digit is 5, so the maximum allowable value is 5.00, the minimum allowable value is 1.00, 
        ///      and the step between allowable values is 3.00.</para>
        /// <para>Type: byte</para>
        /// </summary>
        public static byte ID_One_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// True if the value is read-only, false if the value can be changed.
        /// <para>Type: bool</para>
        /// </summary>
        public static bool ID_One_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// If greater than 0, then this data for this property is in an array.  
        /// <para>In this case, the value is the number of items in the array.</para>
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_One_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Description of the value.
        /// <para>Type: string</para>
        /// </summary>
        public static string ID_One_Description
        {
            get
            {
                return "First ID";
            }
        }
        /// <summary>
        /// The Property ID, or PID, of the data for wireless captures.
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_One_PropertyID
        {
            get
            {
                return 66086;
            }
        }

        #endregion ======== ID_One properties and methods ==========
        #region ---------- ID_Two properties and methods ----------
        /// <summary>
        /// Second ID in the set
        /// <para>Type: uint</para>
        /// </summary>
        public uint ID_Two
        {
            get { return _IDPair.ID_Two; }

            set
            {
                // Same rules as ID_One: equal values skip clamping, out-of-range values are
                // clamped, and the notification still follows.
                if (value != _IDPair.ID_Two)
                {
                    uint newValue = value;
                    if (newValue > ID_Two_Max)
                        newValue = ID_Two_Max;
                    if (newValue < ID_Two_Min)
                        newValue = ID_Two_Min;
                    if (IsValidID_Two(newValue) == true)
                        _IDPair.ID_Two = newValue;
                }
                // Raised whether or not the stored value changed.
                if (_SendNotification == true)
                    OnPropertyChanged("ID_Two");
            }
        }

        /// <summary>
        /// Maximum value for ID_Two.
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_Two_Max
        {
            get { return 4000000000; }
        }

        /// <summary>
        /// Minimum value for ID_Two.
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_Two_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default Value.
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_Two_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// The increment or step value between accepted values
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_Two_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// The precision of the value indicates the number of digits to the right of the decimal point.
        /// <para> Example: Precision = 2, Min = 1, Max = 500, Increment = 3
        ///      The max precision digit is 5, so the maximum allowable value is 5.00, the minimum allowable value is 1.00, 
        ///      and the step between allowable values is 3.00.</para>
        /// <para>Type: byte</para>
        /// </summary>
        public static byte ID_Two_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// True if the value is read-only, false if the value can be changed.
        /// <para>Type: bool</para>
        /// </summary>
        public static bool ID_Two_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// If greater than 0, then this data for this property is in an array.  
        /// <para>In this case, the value is the number of items in the array.</para>
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_Two_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Description of the value.
        /// <para>Type: string</para>
        /// </summary>
        public static string ID_Two_Description
        {
            get
            {
                return "Second ID in the set";
            }
        }
        /// <summary>
        /// The Property ID, or PID, of the data for wireless captures.
        /// <para>Type: uint</para>
        /// </summary>
        public static uint ID_Two_PropertyID
        {
            get
            {
                return 66087;
            }
        }

        #endregion ======== ID_Two properties and methods ==========
        #endregion Member Properties


        /// <summary>
        /// Sets the object to it's default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID_One = ID_One_Default;
            ID_Two = ID_Two_Default;
        }

        /// <summary>
        /// Sets the passed in object values into this object's values.
        /// </summary>
        /// <param name="idpair">CIDPair: Object to copy from.</param>
        public void SetValues(CIDPair idpair)
        {
            ID_One = idpair.ID_One;
            ID_Two = idpair.ID_Two;
        }

        /// <summary>
        /// Compares the passed in object to this object to see if all the members are equal.
        /// </summary>
        /// <param name="other">Object to compare this object to.</param>
        /// <returns>bool: true is all members are the same, false if not.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly, so only the two ID values matter. Listeners and
            // unknown XML content are ignored.
            return (other is CIDPair
                && this._IDPair.ID_One == ((CIDPair)other)._IDPair.ID_One
                && this._IDPair.ID_Two == ((CIDPair)other)._IDPair.ID_Two);
        }
        /// <summary>
        /// HashCode function.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked(((int)_IDPair.ID_One * 397) ^ (int)_IDPair.ID_Two);
        }

        /// <summary>
        /// Checks to make sure the member variables are within specified values.
        /// </summary>
        /// <returns>bool: True if at least one variable is within set limits, False otherwise.</returns>
        public virtual bool IsValid()
        {
            return (IsValidID_One(_IDPair.ID_One) || IsValidID_Two(_IDPair.ID_Two));
        }

        #region ---------- Payload Code ----------

        /// <summary>
        /// Gets the data as a Payload structure.
        /// </summary>
        /// <param name="payload">C1Packet.SPayload: Payload to contain the data.</param>
        /// <returns>bool: returns true if successful, otherwise false.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ok = true;
            // 1126 is the payload type that SetPayloadData checks for. Changing it here means
            // payloads from this method are refused on the way back in.
            C1Packet.InitPayload(out payload, 1126, 10);


            try
            {
                UInt32 index = 0;

                // Wire layout: ID_One at offset 0 and ID_Two at offset 4. BitConverter uses the
                // machine's byte order, so on a little-endian host an ID_One of 1 is written as 01
                // 00 00 00.
                UInt32 bufferSize = 8;
                payload.Payload = new byte[bufferSize];
                BitConverter.GetBytes(_IDPair.ID_One).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_IDPair.ID_Two).CopyTo(payload.Payload, index);
                index += 4;

                // Must run after Payload is filled so the length reflects the 8 bytes.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ok = false;
            }
            return (ok);
        }

        /// <summary>
        /// Sets the data from the Payload structure.
        /// </summary>
        /// <param name="payload">C1Packet.SPayload: Payload to get the data from.</param>
        /// <param name="isCopy">True if the data is to copied and not used by reference (default)</param>
        /// <param name="sendNotifications">True to send notifications for changed values.</param>
        /// <returns>bool: returns true if successful, otherwise false.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;
            // A payload of any other type returns false and leaves both IDs untouched.
            if (payload.Header.PayloadType != 1126)
            {
                ok = false;
            }
            else
            {
                try
                {
                    // With notifications off, the two setters stay silent, and one "IDPair"
                    // notification is raised after both IDs are read.
                    if (sendNotifications == false)
                        _SendNotification = false;
                    UInt32 index = 0;
                    // A payload shorter than 8 bytes makes BitConverter throw, and the method
                    // returns false. If the failure happens on the second read, ID_One has already
                    // been assigned.
                    ID_One = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    ID_Two = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("IDPair");
                    }
                }
                catch
                {
                    if (sendNotifications == false)
                        _SendNotification = true;
                    ok = false;
                }
            }
            return (ok);
        }

        #endregion Payload Code ----------
        #region ---------- XML Code ----------

        /// <summary>
        /// Adds attributes for the Member Variables to XML Node passed in.
        /// </summary>
        /// <param name="rootNode">XElement: the root node to add child nodes that have the variables as attributes.</param>
        /// <param name="name">Tag/Node name identifier to differentiate between multiple nodes.</param>
        /// <param name="index">For an array, which index to read from. Zero-based, default is 0.</param>
        /// <returns>bool: True if the Attributes were added, False otherwise.</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ok = true;
            try
            {
                // With the default empty name the element is "IDPair". Otherwise the name is
                // prefixed, so "Left" gives "Left_IDPair".
                XElement node = new XElement(name == "" ? "IDPair" : name + "_IDPair");
                // The index is only written as an attribute. FromXml keeps it out of the unknown
                // attributes so it is not written twice.
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("ID_One", _IDPair.ID_One);
                node.SetAttributeValue("ID_Two", _IDPair.ID_Two);
                // Add any unknown attributes or nodes to maintain backwards compatibility
                foreach (XAttribute attr in _UnknownAttributes)
                    node.SetAttributeValue(attr.Name, attr.Value);
                // LINQ to XML clones an element that already has a parent when it is added. The
                // stored nodes therefore stay attached to the document they were read from.
                foreach (XElement element in _UnknownNodes)
                    node.Add(element);
                rootNode.Add(node);
            }
            catch
            {
                ok = false;
            }
            return (ok);
        }

        /// <summary>
        /// Retrieves data from the Member Variable attributes in the passed in Node.
        /// </summary>
        /// <param name="rootNode">XElement: Node with the child nodes that have the member variable attributes embedded.</param>
        /// <param name="name">Tag/Node name identifier to differentiate between multiple nodes.</param>
        /// <param name="isCopy">True if the data is to copied and not used by reference (default)</param>
        /// <param name="sendNotifications">True to send notifications for changed values.</param>
        /// <returns>bool: True if read from nodes attributes, False otherwise.</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;

            // Clearing first ensures the kept lists hold only what this node contained, not
            // leftovers from an earlier read.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
                _SendNotification = false;
            // Attributes are read from rootNode itself. The caller must pass the IDPair element,
            // not its parent.
            try
            {
                foreach (XAttribute attr in rootNode.Attributes())
                {
                    string attrVal = attr.Name.LocalName;
                    switch (attrVal)
                    {
                        case "ID_One":
                            // Convert.ToUInt32 throws for non-numeric, negative or too-large text.
                            // The exception reaches the caller after the notification flag is
                            // restored, and any earlier attributes stay applied.
                            ID_One = Convert.ToUInt32(attr.Value);
                            break;
                        case "ID_Two":
                            ID_Two = Convert.ToUInt32(attr.Value);
                            break;
                        case "XmlArrayIndex":
                            Convert.ToUInt32(attr.Value);
                            break;
                        default: // unknown attribute, keep to maintain backwards compatibility
                            // The original XAttribute object is kept, and ToXml writes back its name
                            // and value.
                            _UnknownAttributes.Add(attr);
                            break;
                    }
                }
            }
            catch
            {
                if (sendNotifications == false)
                    _SendNotification = true;
                throw;
            }
            // No child element is recognised, so every child is kept for round-tripping.
            foreach (XElement element in rootNode.Elements())
            {
                string ename = element.Name.LocalName;
                switch (ename)
                {
                    default: // unknown element, keep to maintain backwards compatibility
                        _UnknownNodes.Add(element);
                        break;
                }
            }
            // Mirrors SetPayloadData: one combined "IDPair" notification replaces the per-property
            // ones.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("IDPair");
            }
            return (ok);
        }

        /// <summary>
        /// Clears the Unknown Attributes list.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // Both lists are cleared, so the next ToXml writes only the known attributes.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        #endregion XML Node Code ----------
        /// <summary>
        /// Sets whether the OnProperyChanged notification will be sent.
        /// </summary>
        /// <param name="send">True sends notifications, false does not.  Default is true.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // While this is false, neither the property setters nor the payload or XML reads raise
            // any event.
            _SendNotification = send;
        }

        #region ---------- Validate/Compare Section ----------
        /// <summary>
        /// Out-of-range values are invalid. Within range, a value off the increment step is invalid
        /// unless it equals the maximum. For example, with Min 0, Max 10 and Increment 3, the
        /// values 9 and 10 pass and 8 fails.
        /// </summary>
        protected bool IsValidID_One(UInt32 id_one)
        {
            bool valid = true;
            if (id_one < ID_One_Min || id_one > ID_One_Max)
                valid = false;
            else
            {
                if (id_one % ID_One_Increment != 0  && id_one != ID_One_Max)
                    valid = false;
            }
            return (valid);
        }
        /// <summary>
        /// Same rule as IsValidID_One, using the ID_Two limits.
        /// </summary>
        protected bool IsValidID_Two(UInt32 id_two)
        {
            bool valid = true;
            if (id_two < ID_Two_Min || id_two > ID_Two_Max)
                valid = false;
            else
            {
                if (id_two % ID_Two_Increment != 0  && id_two != ID_Two_Max)
                    valid = false;
            }
            return (valid);
        }
        #endregion ======== Validate/Compare Section ==========


        #region ---------- INotifyPropertyChanged Implementation ----------

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both a subscriber and the enabled flag are required. Events raised while the flag is
            // off are dropped, not queued.
            if ((PropertyChanged != null) && (_SendNotification == true))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion ======== INotifyPropertyChanged Implementation ==========

    }
    #endregion ======== CIDPair class ==========
}
