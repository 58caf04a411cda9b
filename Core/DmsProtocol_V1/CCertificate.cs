/*
 * Holds one certificate record (a name, a byte blob, an optional XML element, a declared blob
 * length and a location path) and moves it between three forms: live properties, a binary C1Packet
 * payload and an XML element. GetPayloadData and SetPayloadData write and read the same fixed
 * sequence of name record, data record, raw 4-byte length and location record, so the two must
 * change together. Property setters validate against the static _Max/_Min metadata and raise
 * PropertyChanged unless _SendNotification has been cleared. The bulk loaders clear it so that a
 * single "Certificate" event follows a whole load. Location-based lookups compare this object's
 * path with a requested one and either answer for this object or hand off to overridable child
 * hooks.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Dispose only detaches the handler added by ExtInitializer; the class releases no other
    /// resource through it.
    /// </summary>
    public class CCertificate : IRRoomRObj, INotifyPropertyChanged, IDisposable
    {
        public Constants.EDataType DataType { get { return Constants.EDataType.Certificate; } }

        /// <summary>
        /// Fields are written straight into the struct first so the setters called by
        /// SetDefaultValues compare against initialized values. With the name empty and the length
        /// 0, the empty array passes IsValidCertificateData because 0 is not greater than 0.
        /// </summary>
        public CCertificate()
        {
            _Certificate.Name = string.Empty;
            _Certificate.CertificateDataLength = 0;
            _Certificate.CertificateData = new byte[_Certificate.CertificateDataLength];
            SetDefaultValues();
        }

        /// <summary>
        /// Copies every field of another instance through SetValues. Unlike the parameterless
        /// constructor, this one and the two payload constructors also attach the internal
        /// PropertyChanged handler.
        /// </summary>
        public CCertificate(CCertificate certificate) : this()
        {
            SetValues(certificate);
            ExtInitializer();
        }

        /// <summary>
        /// The Boolean result of SetPayloadData is discarded, so a payload of another type leaves
        /// the instance at its defaults without any error.
        /// </summary>
        public CCertificate(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false);
            ExtInitializer();
        }

        /// <summary>
        /// Parses one payload record starting at offset 0 and loads it like the payload
        /// constructor; any bytes after that first record are ignored.
        /// </summary>
        public CCertificate(byte[] data) : this()
        {
            uint index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false);
            ExtInitializer();
        }


        /// <summary>
        /// The finalizer has no body; the event subscription is removed only through Dispose.
        /// </summary>
        ~CCertificate()
        {
        }

        /// <summary>
        /// All scalar state lives in this struct; because it is a value-type field, the setters
        /// update its members in place on the field itself.
        /// </summary>
        private CCertificate.SCertificate _Certificate;
        /// <summary>
        /// Location path of this object; the room, stack and plain location accessors all read and
        /// write this same instance.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// XML children and attributes that FromXml does not recognize are kept here and written
        /// back by ToXml, so a load-and-save cycle carries them through.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gate for change events. Both the setters and OnPropertyChanged check it, and
        /// SetPayloadData and FromXml clear it temporarily to batch a load into one event.
        /// </summary>
        protected bool _SendNotification = true;


        /// <summary>
        /// Backing storage for the four scalar properties; its layout attributes do not shape the
        /// binary payload, which GetPayloadData assembles field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct SCertificate
        {
            public string Name;
            public byte[] CertificateData;
            public XElement XCertificateData;
            public uint CertificateDataLength;
        }

        /// <summary>
        /// Names that fail IsValidName (null, or longer than Name_Max characters) are dropped
        /// silently and the old name stays. The change event is raised even when the value is
        /// unchanged or rejected.
        /// </summary>
        public string Name
        {
            get
            {
                return _Certificate.Name;
            }
            set
            {
                if (value != _Certificate.Name)
                {
                    string tmpName = value;

                    if (IsValidName(tmpName))
                    {
                        _Certificate.Name = tmpName;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The setter compares array references, not contents, and accepts an array only if its
        /// length does not exceed the current CertificateDataLength, so callers must raise the
        /// length first. For example, with the length at 0, assigning a 100-byte array is rejected
        /// and the old array is kept. An accepted array is stored without copying.
        /// </summary>
        public byte[] CertificateData
        {
            get
            {
                return _Certificate.CertificateData;
            }
            set
            {
                if (value != _Certificate.CertificateData)
                {
                    byte[] tmpCertificateData = value;

                    if (IsValidCertificateData(tmpCertificateData))
                    {
                        _Certificate.CertificateData = tmpCertificateData;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("CertificateData");
            }
        }

        /// <summary>
        /// The element is stored as given with no validation; ToXml writes it, but it is not part
        /// of the binary payload or of Equals.
        /// </summary>
        public XElement XCertificateData
        {
            get
            {
                return _Certificate.XCertificateData;
            }
            set
            {
                _Certificate.XCertificateData = value;

                if (_SendNotification)
                    OnPropertyChanged("CertificateData");
            }
        }

        /// <summary>
        /// Out-of-range values are clamped rather than rejected: 30,000,000 becomes
        /// CertificateDataLength_Max, 20,971,520. Lowering the length does not shrink a
        /// CertificateData array that is already stored.
        /// </summary>
        public uint CertificateDataLength
        {
            get
            {
                return _Certificate.CertificateDataLength;
            }
            set
            {
                if (value != _Certificate.CertificateDataLength)
                {
                    uint tmpCertificateDataLength = value;

                    if (tmpCertificateDataLength > CertificateDataLength_Max)
                        tmpCertificateDataLength = CertificateDataLength_Max;
                    if (tmpCertificateDataLength < CertificateDataLength_Min)
                        tmpCertificateDataLength = CertificateDataLength_Min;

                    if (IsValidCertificateDataLength(tmpCertificateDataLength))
                    {
                        _Certificate.CertificateDataLength = tmpCertificateDataLength;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("CertificateDataLength");
            }
        }


        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter replaces the reference without copying or validation, so a caller that
        /// assigns a CLocationID shares it with this object from then on.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }




        /// <summary>
        /// Name_Max and Name_Min are the character-count bounds IsValidName enforces, and
        /// PropertyID 0 is the case GetValue and SetValue use for Name.
        /// </summary>
        public static uint Name_Max
        {
            get
            {
                return 256;
            }
        }
        public static uint Name_Min
        {
            get
            {
                return 0;
            }
        }
        public static string Name_Default
        {
            get
            {
                return "1";
            }
        }

        public static uint Name_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Name_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Name_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }
        public static uint Name_PropertyID
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// 20,971,520 is 20 × 1024 × 1024 bytes, the upper limit IsValidCertificateData applies.
        /// PropertyID 66346 selects CertificateData in GetValue and SetValue.
        /// </summary>
        public static uint CertificateData_Max
        {
            get
            {
                return 20971520;
            }
        }
        public static uint CertificateData_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte[] CertificateData_Default
        {
            get
            {
                return null;
            }
        }

        public static uint CertificateData_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte CertificateData_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CertificateData_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CertificateData_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CertificateData_Description
        {
            get
            {
                return "BinaryBlobData will hold a block of binary data up to 20MiB.";
            }
        }
        public static uint CertificateData_PropertyID
        {
            get
            {
                return 66346;
            }
        }


        /// <summary>
        /// The setter clamps to Min..Max and IsValidCertificateDataLength checks the Increment
        /// step. PropertyID 66347 selects CertificateDataLength in GetValue and SetValue.
        /// </summary>
        public static uint CertificateDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }
        public static uint CertificateDataLength_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint CertificateDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint CertificateDataLength_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte CertificateDataLength_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CertificateDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CertificateDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CertificateDataLength_Description
        {
            get
            {
                return "BinaryBlobLength will hold the length of a binary byte stream that will be saved.";
            }
        }
        public static uint CertificateDataLength_PropertyID
        {
            get
            {
                return 66347;
            }
        }



        /// <summary>
        /// Resets through the setters, so each step raises its change event while notifications are
        /// on. The empty array always passes validation, since a length of 0 never exceeds the
        /// stored length, which is then reset to 0. The location is reset in place rather than
        /// replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            CertificateData = new byte[0];
            CertificateDataLength = 0;
            LocationID.SetDefaultValues();
        }



        /// <summary>
        /// The bytes are copied into a new array written directly to the struct, bypassing the
        /// length check of the CertificateData setter; the length is then copied through its
        /// setter. XCertificateData is not copied. The location becomes a new CLocationID built
        /// from the source, so the two instances do not share it.
        /// </summary>
        public void SetValues(CCertificate certificate)
        {
            Name = certificate.Name;
            _Certificate.CertificateData = new byte[certificate.CertificateData.Length];
            certificate.CertificateData.CopyTo(CertificateData, 0);
            CertificateDataLength = certificate.CertificateDataLength;

            LocationID = new CLocationID(certificate.LocationID);
        }

        /// <summary>
        /// Equality covers the name, the declared length and the location only. Two instances whose
        /// blobs differ but whose lengths match compare equal, and XCertificateData is not
        /// compared.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CCertificate))
                return false;

            if (_Certificate.Name != ((CCertificate)other)._Certificate.Name) return false;
            if (_Certificate.CertificateDataLength != ((CCertificate)other)._Certificate.CertificateDataLength) return false;

            if (!(_LocationID.Equals(((CCertificate)other)._LocationID))) return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Because IsValidCertificateData compares the blob with the stored length, this also fails
        /// when the array is longer than CertificateDataLength, not only when a field leaves its
        /// own range.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidName(_Certificate.Name) && IsValidCertificateData(_Certificate.CertificateData) && IsValidCertificateDataLength(_Certificate.CertificateDataLength));
        }


        /// <summary>
        /// Builds the body from four consecutive pieces: the name string record, the blob record,
        /// the declared length as 4 raw BitConverter bytes in machine byte order, and the location
        /// record. For example, records whose PayloadLength is 12, 108 and 30 give a body of 12 +
        /// 108 + 4 + 30 = 154 bytes. XCertificateData is not included.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Certificate, 10);
            try
            {
                C1Packet.SPayload name;
                name = C1Packet.CreateStringPayload(_Certificate.Name, 0);

                C1Packet.SPayload certificatedata;
                C1Packet.InitPayload(out certificatedata, 9, 1);
                certificatedata.Payload = _Certificate.CertificateData;
                
                C1Packet.CalculatePayloadLength(ref certificatedata);

                C1Packet.SPayload locationid;
                _LocationID.GetPayloadData(out locationid);

                uint index = 0;
                // The buffer size and the offsets below treat Header.PayloadLength as the number
                // of bytes PayloadToByteArray produces for each record. A mismatch makes a CopyTo
                // throw, and the catch turns that into false with the payload partly filled.
                uint newDataLength = name.Header.PayloadLength + certificatedata.Header.PayloadLength + 4 + locationid.Header.PayloadLength;
                payload.Payload = new byte[newDataLength];

                
                C1Packet.PayloadToByteArray(name).CopyTo(payload.Payload, index);
                index += name.Header.PayloadLength;

                
                C1Packet.PayloadToByteArray(certificatedata).CopyTo(payload.Payload, index);
                index += certificatedata.Header.PayloadLength;

                System.BitConverter.GetBytes(_Certificate.CertificateDataLength).CopyTo(payload.Payload, index);
                index += 4;


                C1Packet.PayloadToByteArray(locationid).CopyTo(payload.Payload, index);
                index += locationid.Header.PayloadLength;


                // Recomputed after the body is filled so the outer header matches the finished
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the pieces in the order GetPayloadData writes them. ByteArrayToPayload advances
        /// index past each record, so every record is still parsed when isCopy means its value is
        /// not applied. A payload of another type returns false without touching state.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Certificate)
            {
                try
                {
                    if (sendNotifications == false)
                        _SendNotification = false;

                    uint index = 0;
                    C1Packet.SPayload name = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // With isCopy the name record is still parsed to move index forward, but the
                    // current name is kept.
                    if (isCopy == false) Name = System.Text.Encoding.UTF8.GetString(name.Payload);

                    C1Packet.SPayload certificatedata = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The length is raised to the blob size first because the CertificateData
                    // setter rejects an array longer than the stored length.
                    CertificateDataLength = (uint)certificatedata.Payload.Length;
                    CertificateData = certificatedata.Payload;


                    
                    // The explicit 4-byte length then replaces the one just derived; the setter
                    // clamps it but does not check it against the blob already stored.
                    CertificateDataLength = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;


                    C1Packet.SPayload locationid = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // With isCopy the location is parsed but not applied; otherwise it is loaded
                    // into the existing CLocationID in place.
                    if (isCopy == false) LocationID.SetPayloadData(locationid, isCopy, sendNotifications);

                    // The flag is restored before the summary event, because OnPropertyChanged
                    // drops events while it is clear.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Certificate");
                    }
                }
                catch
                {
                    // On failure notifications are restored, but fields set before the failing
                    // step keep their new values.
                    if (sendNotifications == false)
                        _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }


        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Appends one extra node (ObjectID 1, Type 1184) after the supplied path, so two supplied
        /// nodes give a three-node path. It then sets version 1 and serializes the location once
        /// only to store its PayloadLength as TotalSize. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode tmpNode = new CIDNode();
                tmpNode.ObjectID = 1;
                tmpNode.Type = 1184;
                
                CIDNode[] idNode = new CIDNode[nodes.Length+1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    idNode[i] = nodes[i];
                }
                
                idNode[idNode.Length-1] = tmpNode;
                
                LocationID.VersionNumber = 1;
                LocationID.IDNode = idNode;

                C1Packet.SPayload tmpPayload;
                LocationID.GetPayloadData(out tmpPayload);
                LocationID.TotalSize = tmpPayload.Header.PayloadLength;
            }
        }


        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches this object's path as a prefix of the requested path. With an own path of [A,B],
        /// a request for [A,B] returns this, while [A,B,C] goes to GetLocalObjectFromChild, which
        /// returns null in this class. A request for [A] or [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object localObject = null;


            CLocationID tmpLocationID = LocationID;
            if (tmpLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isMatching = true;
                for (ushort i = 0; i < tmpLocationID.IDNode.Length; i++)
                {
                    if (!tmpLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMatching = false;
                        break;
                    }
                }


                if (isMatching)
                {
                    if (locationid.IDNode.Length > tmpLocationID.IDNode.Length)
                    {
                        localObject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        localObject = this;
                    }
                }
            }

            return localObject;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies from obj only
        /// when obj is a CCertificate and otherwise returns false; longer paths go to
        /// SetLocalObjectToChild, which returns false here.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;

            
            CLocationID tmpLocationID = LocationID;
            if (tmpLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isMatching = true;
                for (ushort i = 0; i < tmpLocationID.IDNode.Length; i++)
                {
                    if (!tmpLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMatching = false;
                        break;
                    }
                }


                if (isMatching)
                {
                    if (locationid.IDNode.Length > tmpLocationID.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CCertificate)
                        {
                            SetValues((CCertificate)obj);
                            success = true;
                        }
                    }
                }
            }


            return success;
        }


        /// <summary>
        /// The resolved object is held as dynamic so that a non-CCertificate child can answer
        /// through its own GetValue. When the match is a CCertificate, the property is read from
        /// this instance, and an unknown property ID yields null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object objectValue = null;


            dynamic localObject = GetLocalObject(locationid);
            if (localObject != null)
            {
                if (localObject is CCertificate)
                {
                    switch (propertyid)
                    {
                        case 0:
                            objectValue = Name;
                            break;
                        case 66346:
                            objectValue = CertificateData;
                            break;
                        case 66347:
                            objectValue = CertificateDataLength;
                            break;
                    }
                }
                else
                {
                    objectValue = localObject.GetValue(locationid, propertyid);
                }
            }


            return objectValue;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns true for any matched CCertificate, even when the property ID is unknown or a
        /// setter silently rejects the value. A value of an unsuitable type, such as a string for
        /// CertificateData or non-numeric text for the length, makes the cast or conversion throw,
        /// and nothing here catches it.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;


            dynamic localObject = GetLocalObject(locationid);
            if (localObject != null)
            {
                if (localObject is CCertificate)
                {
                    switch (propertyid)
                    {
                        case 0:
                            Name = Convert.ToString(value);
                            break;
                        case 66346:
                            CertificateData = (byte[])value;
                            break;
                        case 66347:
                            CertificateDataLength = Convert.ToUInt32(value);
                            break;
                    }
                    success = true;
                }
                else
                {
                    success = localObject.SetValue(locationid, propertyid, value);
                }
            }


            return success;
        }


        /// <summary>
        /// Writes one element named "Certificate", or "&lt;name&gt;_Certificate" when a name is
        /// given, with the scalar fields as attributes and the blob as Base64. The element is added
        /// to rootNode only after every step succeeds, so any failure, including a false from
        /// LocationID.ToXml, leaves rootNode unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;
            try
            {
                XElement node = new XElement((name == "") ? "Certificate" : name + "_Certificate");


                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("Name", _Certificate.Name);
                node.SetAttributeValue("CertificateData", System.Convert.ToBase64String(_Certificate.CertificateData));
                if (_Certificate.XCertificateData != null)
                {
                    XElement xCertificateData = new XElement("XCertificateData");
                    xCertificateData.Add(_Certificate.XCertificateData);
                    node.Add(xCertificateData);
                }
                node.SetAttributeValue("CertificateDataLength", _Certificate.CertificateDataLength);


                // Unknown attributes are written after the known ones, and SetAttributeValue
                // replaces any attribute with the same name.
                foreach (XAttribute unknownAttr in _UnknownAttributes)
                {
                    node.SetAttributeValue(unknownAttr.Name, unknownAttr.Value);
                }

                success = LocationID.ToXml(ref node, "LocationID");
                if (!success) return success;


                // Unknown child nodes are appended after whatever LocationID.ToXml added, in the
                // order FromXml collected them.
                foreach (XElement unknownNode in _UnknownNodes)
                {
                    node.Add(unknownNode);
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
        /// Expects rootNode to be the certificate element itself and reads its attributes and
        /// children. The unknown lists are cleared first, so only the extras of the latest load are
        /// kept. Unlike ToXml, this method catches no exceptions; its finally block only restores
        /// notifications before an exception reaches the caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
                _SendNotification = false;

            try
            {
                foreach (XAttribute attr in rootNode.Attributes())
                {
                    string attrName = attr.Name.LocalName;
                    switch (attrName)
                    {
                        case "Name":
                            if (isCopy == false) Name = Convert.ToString(attr.Value);
                            break;
                        // Decoding sets the length to the decoded size before the data so that the
                        // data setter accepts it. A CertificateDataLength attribute, which ToXml
                        // writes after the data, then overrides that length.
                        case "CertificateData":
                            byte[] certificatedata = System.Convert.FromBase64String(attr.Value.ToString());
                            CertificateDataLength = (uint)certificatedata.Length;
                            CertificateData = certificatedata;
                            break;
                        case "CertificateDataLength":
                            CertificateDataLength = Convert.ToUInt32(attr.Value);
                            break;
                        // The index is only parsed, which throws for a non-numeric value, and the
                        // result is discarded.
                        case "XmlArrayIndex":
                            Convert.ToUInt32(attr.Value);
                            break;
                        default:
                            _UnknownAttributes.Add(attr);
                            break;
                    }
                }

                // Only LocationID elements are understood, and they are loaded even when isCopy is
                // true. An XCertificateData child written by ToXml is kept as an unknown node
                // rather than restored into XCertificateData.
                foreach(XElement node in rootNode.Nodes())
                {
                    string nodeName = node.Name.LocalName;
                    if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
                    {
                        success = LocationID.FromXml(node, "", false);
                        if (!success) return success;
                    }
                    else
                    {
                        _UnknownNodes.Add(node);
                    }
                }
                
                // The summary event is raised only after a complete load; an early return or an
                // exception skips it, while the finally block still lifts the suppression.
                if (sendNotifications == false)
                {
                    _SendNotification = true;
                    OnPropertyChanged("Certificate");
                }
            }
            finally
            {
                if (sendNotifications == false)
                    _SendNotification = true;
            }

            return success;
        }

        /// <summary>
        /// Also clears the location's extras, so a following ToXml writes only known fields.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Cascades to the location object so both stay in the same notification mode.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {   
            _SendNotification = send;

            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Name_Min is 0, so the length test only rejects strings longer than Name_Max (256
        /// characters); null is the only other rejected input.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool isvalid = true;
            if ((name==null) || (name.Length < Name_Min) || (name.Length > Name_Max)) isvalid = false;



            return isvalid;
        }


        /// <summary>
        /// Checks against the stored length, not an incoming one, which is why the loaders set
        /// CertificateDataLength before CertificateData.
        /// </summary>
        protected bool IsValidCertificateData(byte[] certificatedata)
        {
            bool isvalid = true;
            if (((ulong)certificatedata.Length > _Certificate.CertificateDataLength) || ((ulong)certificatedata.Length > CertificateData_Max)) isvalid = false;



            return isvalid;
        }


        /// <summary>
        /// With Increment 1 the step test always passes, so every value the setter leaves after
        /// clamping is accepted. The maximum itself is exempt from the step test.
        /// </summary>
        protected bool IsValidCertificateDataLength(uint certificatedatalength)
        {
            bool isvalid = true;
            if ((certificatedatalength < CertificateDataLength_Min) || (certificatedatalength > CertificateDataLength_Max))
            {
                isvalid = false;
            }
            else
            {
                if ((((certificatedatalength - CertificateDataLength_Min) % CertificateDataLength_Increment) != 0) && (certificatedatalength != CertificateDataLength_Max))
                {
                    isvalid = false;
                }
            }


            return isvalid;
        }

        
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for derived types that own child objects; returning null here makes any path longer
        /// than this object's resolve to nothing.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Counterpart hook for writes; returning false here makes SetLocalObject fail for any path
        /// longer than this object's.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The flag is checked here as well, so events raised directly, such as the summary
        /// "Certificate" event, are also suppressed while it is clear.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Called only by the copy and payload constructors, so instances from the parameterless
        /// constructor have no internal handler attached.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += CCertificate_PropertyChanged;
        }
    
        /// <summary>
        /// The handler has an empty body; once attached it keeps PropertyChanged non-null, so
        /// OnPropertyChanged builds event arguments whenever notifications are on.
        /// </summary>
        private void CCertificate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Removing a delegate that was never added has no effect, so this can also be called on
        /// instances built by the parameterless constructor.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CCertificate_PropertyChanged;
        }
        // Command interface variables
        private ICommandConsumer _commandConsumer;
        EEditMode _editMode;
        
        /// <summary>
        /// The command consumer, edit mode and sending flag are stored exactly as assigned, with no
        /// validation or notification.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set { _commandConsumer = value; }
        }
        public EEditMode EditMode
        {
            get { return _editMode; }
            set { _editMode = value; }
        }

        private bool _allowSendingCommands = true;

        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set { _allowSendingCommands = value; }
        }
    }
}
