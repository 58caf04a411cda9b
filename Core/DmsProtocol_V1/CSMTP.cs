/*
 * Holds an SMTP settings record (two text fields and an on/off flag) addressed by a location path,
 * and moves it between an in-memory object, a binary payload of type 1097 and an XML element. All
 * three setters check their value, then raise PropertyChanged, and _SendNotification can hold
 * those events back during bulk loads. Lookups by location match this object's path as a prefix of
 * the requested one. When a change event fires in runtime edit mode with a command consumer set,
 * the handler turns it into set-value commands sent through that consumer.
 */
using PelreTix;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    public class CSMTP : IRRoomRObj, INotifyPropertyChanged
    {
        #region SubClasses

        /// <summary>
        /// Backing store for the three settings values. The property setters and the serializers
        /// read and write it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSMTP
        {
            public string EmailGroup;
            public string EmailRoute;
            public bool UseSMTP;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Value-type copy of the settings. Equals compares its fields one by one.
        /// </summary>
        private SSMTP _SMTP;
        /// <summary>
        /// Path that addresses this object. GetLocalObject matches its IDNode array against
        /// requested paths as a prefix.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// XML child elements that FromXml did not recognise. They are kept so that ToXml can write
        /// them back unchanged.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// XML attributes that FromXml did not recognise. ToXml writes them back onto the element.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, the setters and OnPropertyChanged raise no PropertyChanged events.
        /// SetPayloadData and FromXml clear it for the length of a bulk load.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Starts both strings as empty so that the getters do not return null. It does not attach
        /// the command-sending handler; only the other constructors call ExtInitializer.
        /// </summary>
        public CSMTP()
        {
            _SMTP.EmailGroup = string.Empty;
            _SMTP.EmailRoute = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Copies every value from another instance, including a fresh copy of its LocationID. It
        /// then hooks up command sending, so the copy events raised during SetValues happen before
        /// the handler is attached.
        /// </summary>
        public CSMTP(CSMTP smtp)
            : this()
        {
            SetValues(smtp);

            ExtInitializer();
        }

        /// <summary>
        /// Loads from an already parsed payload with notifications on. A payload of the wrong type
        /// leaves the defaults in place, because SetPayloadData only returns false.
        /// </summary>
        public CSMTP(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);

            ExtInitializer();
        }

        /// <summary>
        /// Parses the payload header and body from the start of the byte array (ptr 0), then loads
        /// it as the payload constructor does.
        /// </summary>
        public CSMTP(byte[] data)
            : this()
        {
            uint ptr = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref ptr);
            SetPayloadData(payload, false, true);

            ExtInitializer();
        }

        ~CSMTP()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Values longer than EmailGroup_Max (64) characters, or null, are silently ignored and the
        /// old value stays. The change event still fires, even when nothing changed or the value
        /// was rejected.
        /// </summary>
        public string EmailGroup
        {
            get { return _SMTP.EmailGroup; }
            set
            {
                if (value != _SMTP.EmailGroup)
                {
                    string val = value;
                    if (IsValidEmailGroup(val))
                    {
                        _SMTP.EmailGroup = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("EmailGroup");
                }
            }
        }

        /// <summary>
        /// Same rules as EmailGroup: a null value or more than 64 characters keeps the old value,
        /// and the event fires regardless.
        /// </summary>
        public string EmailRoute
        {
            get { return _SMTP.EmailRoute; }
            set
            {
                if (value != _SMTP.EmailRoute)
                {
                    string val = value;
                    if (IsValidEmailRoute(val))
                    {
                        _SMTP.EmailRoute = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("EmailRoute");
                }
            }
        }

        /// <summary>
        /// IsValidUseSMTP accepts both values, so any different value is stored. The event fires
        /// even when the value did not change.
        /// </summary>
        public bool UseSMTP
        {
            get { return _SMTP.UseSMTP; }
            set
            {
                if (value != _SMTP.UseSMTP)
                {
                    bool val = value;
                    if (IsValidUseSMTP(val))
                    {
                        _SMTP.UseSMTP = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("UseSMTP");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Another name for LocationID. Getting or setting it reaches the same _LocationID object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Returns the stored instance itself. Callers that change it change this object's address.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Metadata for each property: the length or value bounds, defaults, descriptions and
        /// protocol property IDs. The _Max values are what the checkers use. The property IDs are
        /// the keys matched in GetValue, SetValue and the outgoing commands.
        /// </summary>
        public static uint EmailGroupMax { get { return EmailGroup_Max; } }
        public static uint EmailGroup_Max { get { return 64; } }
        public static uint EmailGroup_Min { get { return 0; } }
        public static string EmailGroup_Default { get { return "0"; } }
        public static uint EmailGroup_Increment { get { return 1; } }
        public static byte EmailGroup_Precision { get { return 1; } }
        public static bool EmailGroup_ReadOnly { get { return false; } }
        public static uint EmailGroup_ArrayCount { get { return 0; } }
        public static string EmailGroup_Description { get { return "Email of the person to receive error emails"; } }
        public static uint EmailGroupPropertyID { get { return EmailGroup_PropertyID; } }
        public static uint EmailGroup_PropertyID { get { return 65885; } }
        public static uint EmailRoute_Max { get { return 64; } }
        public static uint EmailRoute_Min { get { return 0; } }
        public static string EmailRoute_Default { get { return "0"; } }
        public static uint EmailRoute_Increment { get { return 1; } }
        public static byte EmailRoute_Precision { get { return 1; } }
        public static bool EmailRoute_ReadOnly { get { return false; } }
        public static uint EmailRoute_ArrayCount { get { return 0; } }
        public static string EmailRoute_Description { get { return "Email for routing error emails"; } }
        public static uint EmailRoutePropertyID { get { return EmailRoute_PropertyID; } }
        public static uint EmailRoute_PropertyID { get { return 65886; } }
        public static bool UseSMTP_Max { get { return true; } }
        public static bool UseSMTP_Min { get { return false; } }
        public static bool UseSMTP_Default { get { return false; } }
        public static bool UseSMTP_Increment { get { return true; } }
        public static byte UseSMTP_Precision { get { return 1; } }
        public static bool UseSMTP_ReadOnly { get { return false; } }
        public static uint UseSMTP_ArrayCount { get { return 0; } }
        public static string UseSMTP_Description { get { return "Use SMTP or not"; } }
        public static uint UseSMTP_PropertyID { get { return 65887; } }

        #endregion

        #region Methods

        /// <summary>
        /// Goes through the setters, so it fires change events unless notifications are switched
        /// off. It also resets the nested LocationID.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EmailGroup = "";
            EmailRoute = "";
            UseSMTP = false;

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies the values through the setters, so the validation and events apply. It makes a
        /// new CLocationID from the source rather than sharing the source's instance.
        /// </summary>
        public void SetValues(CSMTP smtp)
        {
            EmailGroup = smtp.EmailGroup;
            EmailRoute = smtp.EmailRoute;
            UseSMTP = smtp.UseSMTP;

            LocationID = new CLocationID(smtp.LocationID);
        }

        /// <summary>
        /// Compares the three settings and the LocationID field by field. The event subscribers,
        /// unknown XML and command settings are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CSMTP && _SMTP.EmailGroup == ((CSMTP)other)._SMTP.EmailGroup && _SMTP.EmailRoute == ((CSMTP)other)._SMTP.EmailRoute && _SMTP.UseSMTP == ((CSMTP)other)._SMTP.UseSMTP && _LocationID.Equals(((CSMTP)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidEmailGroup(_SMTP.EmailGroup) || IsValidEmailRoute(_SMTP.EmailRoute) || IsValidUseSMTP(_SMTP.UseSMTP);
        }

        #region Static GetProperties

        /// <summary>
        /// Builds a type-1097 payload whose body is, in order: the EmailGroup string payload, the
        /// EmailRoute string payload, one byte for UseSMTP, and the serialized LocationID payload.
        /// SetPayloadData reads the same order back. Any exception returns false and leaves the
        /// payload partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ok = true;
            C1Packet.InitPayload(out payload, 1097, 10);

            try
            {
                C1Packet.SPayload EmailGroup_payload = C1Packet.CreateStringPayload(_SMTP.EmailGroup);
                C1Packet.SPayload EmailRoute_payload = C1Packet.CreateStringPayload(_SMTP.EmailRoute);
                C1Packet.SPayload LocationID_payload;
                LocationID.GetPayloadData(out LocationID_payload);
                uint ptr = 0;

                // The buffer is the sum of the three nested payload lengths plus 1 for the bool.
                // For example, nested lengths of 20, 12 and 30 give a 63-byte body.
                payload.Payload = new byte[EmailGroup_payload.Header.PayloadLength + EmailRoute_payload.Header.PayloadLength + 1 + LocationID_payload.Header.PayloadLength];
                C1Packet.PayloadToByteArray(EmailGroup_payload).CopyTo(payload.Payload, ptr);
                ptr += EmailGroup_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EmailRoute_payload).CopyTo(payload.Payload, ptr);
                ptr += EmailRoute_payload.Header.PayloadLength;
                // BitConverter.GetBytes(bool) yields exactly one byte, which matches the single
                // byte reserved above.
                BitConverter.GetBytes(_SMTP.UseSMTP).CopyTo(payload.Payload, ptr);
                ptr += 1;
                C1Packet.PayloadToByteArray(LocationID_payload).CopyTo(payload.Payload, ptr);
                ptr += LocationID_payload.Header.PayloadLength;

                // Updates the outer header's length now that the body is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// Rejects any payload type other than 1097. It reads the nested fields in the order
        /// GetPayloadData writes them, advancing ptr past each one. When sendNotifications is false
        /// it silences the per-property events and raises one "SMTP" event at the end instead. A
        /// parse exception returns false, and values already read stay applied.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;

            if (payload.Header.PayloadType == 1097)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint ptr = 0;
                    C1Packet.SPayload EmailGroup_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    this.EmailGroup = Encoding.UTF8.GetString(EmailGroup_payload.Payload);
                    C1Packet.SPayload EmailRoute_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    this.EmailRoute = Encoding.UTF8.GetString(EmailRoute_payload.Payload);
                    // Convert.ToBoolean on a byte gives true for any non-zero value.
                    this.UseSMTP = Convert.ToBoolean(payload.Payload[ptr]);
                    ptr += 1;
                    // The LocationID bytes are always parsed, but when isCopy is true they are not
                    // applied, so this object keeps its own address.
                    C1Packet.SPayload LocationID_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(LocationID_payload, isCopy, sendNotifications);
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // This single event stands for all the properties. The command handler
                        // answers it by sending all three values.
                        OnPropertyChanged("SMTP");
                    }
                }
                catch
                {
                    ok = false;
                }
            }
            else
            {
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// Another name for SetLocationNodes. It takes the same nodes and the same addNode flag.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's address from the parent path plus one final node with ObjectID 1
        /// and Type 1097. For example, a 2-node parent path gives a 3-node IDNode array. TotalSize
        /// is then set from the length of the serialized LocationID. When addNode is false nothing
        /// changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode ObjectID = new CIDNode();

                ObjectID.ObjectID = 1;
                ObjectID.Type = 1097;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = ObjectID;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                LocationID.GetPayloadData(out C1Packet.SPayload payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Another name for GetLocalObject, kept for callers that address by stack.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a requested path against this object's path. A request shorter than our path,
        /// or one that differs in any of our node positions, gives null. An exact match of the same
        /// length gives this object. A longer request that starts with our path goes to
        /// GetLocalObjectFromChild, which returns null here. For example, with our path A/B, the
        /// request A/B returns this, A/B/C goes to the child lookup, and A/X returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnValue = null;
            CLocationID threelocationid = this.LocationID;

            if (threelocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool sameID = true;
                for (ushort i = 0; i < threelocationid.IDNode.Length; i++)
                {
                    if (!threelocationid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        sameID = false;
                        break;
                    }
                }

                if (sameID)
                {
                    if (locationid.IDNode.Length > threelocationid.IDNode.Length)
                    {
                        returnValue = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnValue = this;
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Uses the same prefix matching as GetLocalObject. On an exact match it copies the values
        /// from obj only if obj is a CSMTP. A longer path goes to SetLocalObjectToChild, which
        /// returns false here. It returns false in every other case.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool returnValue = false;
            CLocationID threelocationid = this.LocationID;

            if (threelocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool sameID = true;
                for (ushort i = 0; i < threelocationid.IDNode.Length; i++)
                {
                    if (!threelocationid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        sameID = false;
                        break;
                    }
                }

                if (sameID)
                {
                    if (locationid.IDNode.Length > threelocationid.IDNode.Length)
                    {
                        returnValue = SetLocalObjectToChild(locationid, obj);
                    }
                    else if(obj is CSMTP)
                    {
                        this.SetValues((CSMTP)obj);
                        returnValue = true;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// When the path resolves to a CSMTP, the value is read from this instance by property ID.
        /// An ID not in the switch returns null. Any other resolved object is called dynamically,
        /// so it must expose a matching GetValue method at run time.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnValue = null;

            dynamic localObject = GetLocalObject(locationid);
            if (localObject != null)
            {
                if (localObject is CSMTP)
                {
                    switch (propertyid)
                    {
                        case 65885:
                            returnValue = this.EmailGroup;
                            break;
                        case 65886:
                            returnValue = this.EmailRoute;
                            break;
                        case 65887:
                            returnValue = this.UseSMTP;
                            break;
                    }
                }
                else
                {
                    returnValue = localObject.GetValue(locationid, propertyid);
                }

            }

            return returnValue;
        }
        /// <summary>
        /// Another name for SetValue. It passes the same arguments through and returns its result.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// When the path resolves to a CSMTP, the matching setter runs with the value converted. It
        /// returns true even for an unknown property ID or a value the setter rejected.
        /// Convert.ToBoolean throws on text other than true or false, and the exception leaves this
        /// method. Other resolved objects are dispatched dynamically.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool returnValue = false;

            dynamic localObject = GetLocalObject(locationid);
            if (localObject != null)
            {
                if (localObject is CSMTP)
                {
                    switch (propertyid)
                    {
                        case 65885:
                            this.EmailGroup = Convert.ToString(value);
                            break;
                        case 65886:
                            this.EmailRoute = Convert.ToString(value);
                            break;
                        case 65887:
                            this.UseSMTP = Convert.ToBoolean(value);
                            break;
                    }

                    returnValue = true;
                }
                else
                {
                    returnValue = localObject.SetValue(locationid, propertyid, value);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Writes one element named "SMTP", or name + "_SMTP" when a name is given. The known
        /// attributes come first, then the preserved unknown attributes, the LocationID child and
        /// the preserved unknown children. The element is added to rootNode only once it is
        /// complete, so a failure leaves rootNode unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ok = true;

            try
            {
                XElement thisNode = new XElement(name == "" ? "SMTP" : name + "_SMTP");
                thisNode.SetAttributeValue("XmlArrayIndex", index);

                #region 規定義Attribute

                #region EmailGroup

                if (_SMTP.EmailGroup != null)
                {
                    thisNode.SetAttributeValue("EmailGroup", _SMTP.EmailGroup);
                }

                #endregion

                #region EmailRoute

                if (_SMTP.EmailRoute != null)
                {
                    thisNode.SetAttributeValue("EmailRoute", _SMTP.EmailRoute);
                }

                #endregion

                #region UseSMTP

                thisNode.SetAttributeValue("UseSMTP", _SMTP.UseSMTP);

                #endregion

                #endregion

                #region 現有的節點屬性都會存到vector

                foreach (var item in _UnknownAttributes)
                {
                    // SetAttributeValue overwrites by name, so a preserved attribute with a known
                    // name would replace the value written above.
                    thisNode.SetAttributeValue(item.Name, item.Value);
                }

                #endregion

                ok = LocationID.ToXml(ref thisNode, "LocationID", 0);
                if (!ok) return ok;

                #region 現有的節點都會存到vector

                foreach (var item in _UnknownNodes)
                {
                    thisNode.Add(item);
                }

                #endregion

                rootNode.Add(thisNode);
            }
            catch
            {
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// Applies the known attributes through the setters, keeps unknown attributes and elements
        /// for the next ToXml, and loads the first recognised LocationID element. The unknown lists
        /// are cleared first, so only what this XML contains is carried forward. A failed
        /// LocationID load returns false at once.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ok = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            #region 所有節點屬性迴圈

            foreach (XAttribute attribbute in rootNode.Attributes())
            {
                string attributeNodeName = attribbute.Name.LocalName;

                switch (attributeNodeName)
                {
                    case "EmailGroup":
                        EmailGroup = Convert.ToString(attribbute.Value);
                        break;

                    case "EmailRoute":
                        EmailRoute = Convert.ToString(attribbute.Value);
                        break;

                    case "UseSMTP":
                        // Convert.ToBoolean accepts only "True" or "False" without regard to case.
                        // Other text throws, and the exception is not caught here.
                        UseSMTP = Convert.ToBoolean(attribbute.Value);
                        break;

                    case "XmlArrayIndex":
                        Convert.ToUInt32(attribbute.Value);
                        break;

                    default:
                        _UnknownAttributes.Add(attribbute);
                        break;

                }
            }

            #endregion

            #region 所有節點迴圈

            foreach (XElement node in rootNode.Elements())
            {
                string nodeName = node.Name.LocalName;

                if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
                {
                    // The nested load always runs with notifications on and isCopy false, whatever
                    // was passed to this method.
                    ok = LocationID.FromXml(node, "", false, true);
                    if (!ok) return ok;
                    continue;
                }

                _UnknownNodes.Add(node);
            }

            #endregion

            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("SMTP");
            }

            return ok;
        }
        /// <summary>
        /// Drops the preserved unknown XML here and in the LocationID, so the next ToXml writes
        /// only the known content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            LocationID.ClearExtraNodes();
        }
        /// <summary>
        /// Sets the notification flag on both this object and its LocationID.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _LocationID.SetSendNotification(send);
        }

        #endregion

        #region Checkers

        /// <summary>
        /// A null string fails. Otherwise only the length is checked, between EmailGroup_Min and
        /// EmailGroup_Max (0 to 64). For example, 65 characters fails and an empty string passes.
        /// </summary>
        protected bool IsValidEmailGroup(string emailgroup)
        {
            bool ok = true;
            if (emailgroup == null || emailgroup.Length < EmailGroup_Min || emailgroup.Length > EmailGroup_Max)
            {
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// Same length rule as IsValidEmailGroup, using the EmailRoute bounds of 0 to 64.
        /// </summary>
        protected bool IsValidEmailRoute(string emailroute)
        {
            bool ok = true;
            if (emailroute == null || emailroute.Length < EmailRoute_Min || emailroute.Length > EmailRoute_Max)
            {
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// Accepts both values.
        /// </summary>
        protected bool IsValidUseSMTP(bool usesmtp)
        {
            bool ok = true;

            return ok;
        }

        #endregion

        #region LocalObject

        /// <summary>
        /// 用來對兩個locationid做比較，是否是同一個
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// 傳回物件本身或是子物件
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // This class has no children, so deeper paths never resolve to an object here. Derived
            // types can override this.
            object returnValue = null;

            return returnValue;
        }
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // This class has no children, so writes to deeper paths always fail here. Derived
            // types can override this.
            bool returnValue = false;

            return returnValue;
        }

        #endregion
        #endregion

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Checks _SendNotification as well, so a caller that bypasses the setters' own check still
        /// cannot raise events while loading is silenced.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Attaches the handler that turns property changes into outgoing commands. Dispose removes
        /// it.
        /// </summary>
        private void ExtInitializer()
        {
            this.PropertyChanged += CSMTP_PropertyChanged;
        }
        public void Dispose()
        {
            this.PropertyChanged -= CSMTP_PropertyChanged;
        }

        /// <summary>
        /// Sends commands only when sending is allowed, the edit mode is Runtime and a consumer is
        /// set. Each single-property event sends one set-value command with that property's ID,
        /// data type and current value. The "SMTP" event from bulk loads sends all three in turn.
        /// Other event names send nothing.
        /// </summary>
        private void CSMTP_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (_allowSendingCommands && _editMode == EEditMode.Runtime && _commandConsumer != null)
            {
                CSMTP? castSender = sender as CSMTP;
                if (castSender != null)
                {
                    IRCommand? command = null;
                    switch (e.PropertyName)
                    {
                        case "EmailGroup":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(castSender.LocationID, CSMTP.EmailGroup_PropertyID, EDataType.UTF8_String, castSender.EmailGroup);
                            _commandConsumer.SendCommand(command);
                                break;
                        case "EmailRoute":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(castSender.LocationID, CSMTP.EmailRoute_PropertyID, EDataType.UTF8_String, castSender.EmailRoute);
                            _commandConsumer.SendCommand(command);
                            break;
                        case "UseSMTP":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(castSender.LocationID, CSMTP.UseSMTP_PropertyID, EDataType.Boolean, castSender.UseSMTP);
                            _commandConsumer.SendCommand(command);
                            break;
                        case "SMTP":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(castSender.LocationID, CSMTP.EmailGroup_PropertyID, EDataType.UTF8_String, castSender.EmailGroup);
                            _commandConsumer.SendCommand(command);
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(castSender.LocationID, CSMTP.EmailRoute_PropertyID, EDataType.UTF8_String, castSender.EmailRoute);
                            _commandConsumer.SendCommand(command);
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(castSender.LocationID, CSMTP.UseSMTP_PropertyID, EDataType.Boolean, castSender.UseSMTP);
                            _commandConsumer.SendCommand(command);
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Receiver for the generated commands. While it is null, no commands are sent.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set { _commandConsumer = value; }
        }
        /// <summary>
        /// Commands go out only while this is EEditMode.Runtime.
        /// </summary>
        private EEditMode _editMode;
        public EEditMode EditMode
        {
            get { return _editMode; }
            set { _editMode = value; }
        }
        /// <summary>
        /// Starts as true. Setting it to false stops commands without detaching the handler.
        /// </summary>
        private bool _allowSendingCommands = true;
        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set { _allowSendingCommands = value; }
        }
        #endregion

    }
}
