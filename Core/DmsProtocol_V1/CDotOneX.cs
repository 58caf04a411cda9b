/*
 * Holds one configuration record made of four byte settings, five strings, a location ID and three
 * certificate children, and converts it between a binary payload of type 1189, an XML element and
 * single-property reads and writes keyed by numeric property IDs. The byte and string values live
 * in the SDotOneX struct reached through _DotOneX, while the children sit in their own fields and
 * serialize themselves. Addressing uses a path of ID nodes: SetLocationNodes builds this object's
 * path and passes it on to the certificates, and GetLocalObject and SetLocalObject match a
 * requested path against it, answering for this object on an exact match and handing longer paths
 * to the certificates. Bulk loads through SetPayloadData or FromXml can silence PropertyChanged
 * while many setters run and then raise a single "DotOneX" change at the end.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using static DmsProtocol_V1.CCommand;

namespace DmsProtocol_V1
{
    public partial class CDotOneX 
    {
        #region IRRoomRObj Specific Implementation

        /// <summary>
        /// Resets the four byte settings to their _Default constants and every string to empty. The
        /// children are reset through their own SetDefaultValues, so the existing child instances
        /// are kept; SetValues replaces them instead.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Enable = Enable_Default;
            DotOneXAuthType = DotOneXAuthType_Default;
            PEAPVersion = PEAPVersion_Default;
            InnerAuthentication = InnerAuthentication_Default;
            AnonymousIdentity = "";
            Identity = "";
            Password = "";
            Username = "";
            PrivateKeyPassword = "";
            LocationID.SetDefaultValues();
            CaCert.SetDefaultValues();
            ClientCert.SetDefaultValues();
            PrivateKey.SetDefaultValues();
        }

        /// <summary>
        /// Copies every value from another instance through the property setters, so any logic in
        /// those setters runs for each field. The four children are replaced with newly constructed
        /// objects built from the source's children, so this object does not hold the source's
        /// child instances afterwards. A null argument throws on the first member access.
        /// </summary>
        public void SetValues(CDotOneX dotonex)
        {
            Enable = dotonex.Enable;
            DotOneXAuthType = dotonex.DotOneXAuthType;
            PEAPVersion = dotonex.PEAPVersion;
            InnerAuthentication = dotonex.InnerAuthentication;
            AnonymousIdentity = dotonex.AnonymousIdentity;
            Identity = dotonex.Identity;
            Password = dotonex.Password;
            Username = dotonex.Username;
            PrivateKeyPassword = dotonex.PrivateKeyPassword;
            LocationID = new CLocationID(dotonex.LocationID);
            CaCert = new CCertificate(dotonex.CaCert);
            ClientCert = new CCertificate(dotonex.ClientCert);
            PrivateKey = new CCertificate(dotonex.PrivateKey);
        }

        /// <summary>
        /// Compares the nine struct values, with strings compared by value, and each of the four
        /// children through its own Equals. A null or non-CDotOneX argument fails the `is` test
        /// first, and &amp;&amp; short-circuits, so the casts that follow are never reached.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CDotOneX
                && this._DotOneX.Enable == ((CDotOneX)other)._DotOneX.Enable
                && this._DotOneX.DotOneXAuthType == ((CDotOneX)other)._DotOneX.DotOneXAuthType
                && this._DotOneX.PEAPVersion == ((CDotOneX)other)._DotOneX.PEAPVersion
                && this._DotOneX.InnerAuthentication == ((CDotOneX)other)._DotOneX.InnerAuthentication
                && this._DotOneX.AnonymousIdentity == ((CDotOneX)other)._DotOneX.AnonymousIdentity
                && this._DotOneX.Identity == ((CDotOneX)other)._DotOneX.Identity
                && this._DotOneX.Password == ((CDotOneX)other)._DotOneX.Password
                && this._DotOneX.Username == ((CDotOneX)other)._DotOneX.Username
                && this._DotOneX.PrivateKeyPassword == ((CDotOneX)other)._DotOneX.PrivateKeyPassword
                && this._LocationID.Equals(((CDotOneX)other)._LocationID)
                && this._CaCert.Equals(((CDotOneX)other)._CaCert)
                && this._ClientCert.Equals(((CDotOneX)other)._ClientCert)
                && this._PrivateKey.Equals(((CDotOneX)other)._PrivateKey)
                )
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks only the nine struct values against their ranges; the location ID and the three
        /// certificates are not validated here.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidEnable(this._DotOneX.Enable)
                && IsValidDotOneXAuthType(this._DotOneX.DotOneXAuthType)
                && IsValidPEAPVersion(this._DotOneX.PEAPVersion)
                && IsValidInnerAuthentication(this._DotOneX.InnerAuthentication)
                && IsValidAnonymousIdentity(this._DotOneX.AnonymousIdentity)
                && IsValidIdentity(this._DotOneX.Identity)
                && IsValidPassword(this._DotOneX.Password)
                && IsValidUsername(this._DotOneX.Username)
                && IsValidPrivateKeyPassword(this._DotOneX.PrivateKeyPassword)
                ;
        }

        /// <summary>
        /// Builds a type-1189 payload whose body is four raw bytes followed by nine sub-payloads in
        /// fixed order: five strings, then LocationID, CaCert, ClientCert and PrivateKey.
        /// SetPayloadData reads the fields back in this same order, so the two methods must change
        /// together. Any exception makes the method return false, and the payload may then be only
        /// partly built.
        /// </summary>
        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool retVal = true;
            InitPayload(out payload, 1189, 10);

            try
            {
                // Each part is serialized before any bytes are written, because the buffer size
                // depends on all of their lengths.
                SPayload PRV_AnonymousIdentity = CreateStringPayload(_DotOneX.AnonymousIdentity);
                SPayload PRV_Identity = CreateStringPayload(_DotOneX.Identity);
                SPayload PRV_Password = CreateStringPayload(_DotOneX.Password);
                SPayload PRV_Username = CreateStringPayload(_DotOneX.Username);
                SPayload PRV_PrivateKeyPassword = CreateStringPayload(_DotOneX.PrivateKeyPassword);
                SPayload PRV_LocationID;
                _LocationID.GetPayloadData(out PRV_LocationID);
                SPayload PRV_CaCert;
                _CaCert.GetPayloadData(out PRV_CaCert);
                SPayload PRV_ClientCert;
                _ClientCert.GetPayloadData(out PRV_ClientCert);
                SPayload PRV_PrivateKey;
                _PrivateKey.GetPayloadData(out PRV_PrivateKey);

                uint i = 0;
                // Example: if each of the nine sub-payloads reports a PayloadLength of 8, len is 4
                // + 9 × 8 = 76, AnonymousIdentity starts at offset 4, Identity at 12, and
                // PrivateKey at 68. The offsets are only correct if PayloadToByteArray emits
                // exactly PayloadLength bytes for each part.
                uint len = 4
                    + PRV_AnonymousIdentity.Header.PayloadLength
                    + PRV_Identity.Header.PayloadLength
                    + PRV_Password.Header.PayloadLength
                    + PRV_Username.Header.PayloadLength
                    + PRV_PrivateKeyPassword.Header.PayloadLength
                    + PRV_LocationID.Header.PayloadLength
                    + PRV_CaCert.Header.PayloadLength
                    + PRV_ClientCert.Header.PayloadLength
                    + PRV_PrivateKey.Header.PayloadLength
                    ;
                payload.Payload = new byte[len];

                // The four byte settings take offsets 0 to 3 before any sub-payload.
                payload.Payload[i++] = _DotOneX.Enable;
                payload.Payload[i++] = _DotOneX.DotOneXAuthType;
                payload.Payload[i++] = _DotOneX.PEAPVersion;
                payload.Payload[i++] = _DotOneX.InnerAuthentication;

                // After each copy, i moves forward by that part's PayloadLength, so the next part
                // starts right after it.
                PayloadToByteArray(PRV_AnonymousIdentity).CopyTo(payload.Payload, i);
                i += PRV_AnonymousIdentity.Header.PayloadLength;

                PayloadToByteArray(PRV_Identity).CopyTo(payload.Payload, i);
                i += PRV_Identity.Header.PayloadLength;

                PayloadToByteArray(PRV_Password).CopyTo(payload.Payload, i);
                i += PRV_Password.Header.PayloadLength;

                PayloadToByteArray(PRV_Username).CopyTo(payload.Payload, i);
                i += PRV_Username.Header.PayloadLength;

                PayloadToByteArray(PRV_PrivateKeyPassword).CopyTo(payload.Payload, i);
                i += PRV_PrivateKeyPassword.Header.PayloadLength;

                PayloadToByteArray(PRV_LocationID).CopyTo(payload.Payload, i);
                i += PRV_LocationID.Header.PayloadLength;

                PayloadToByteArray(PRV_CaCert).CopyTo(payload.Payload, i);
                i += PRV_CaCert.Header.PayloadLength;

                PayloadToByteArray(PRV_ClientCert).CopyTo(payload.Payload, i);
                i += PRV_ClientCert.Header.PayloadLength;

                PayloadToByteArray(PRV_PrivateKey).CopyTo(payload.Payload, i);
                i += PRV_PrivateKey.Header.PayloadLength;

                // Runs last, once Payload holds every byte.
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Loads this object from a payload and accepts only type 1189; any other type returns
        /// false and changes nothing. When isCopy is true the stored LocationID is left alone, so
        /// the object keeps its own address while the other values and the certificates still load.
        /// </summary>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == 1189)
            {
                try
                {
                    // With notifications off, the setters below run silently and a single
                    // "DotOneX" change is raised at the end. The flag is set back to true, not to
                    // whatever value it had before.
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint i = 0;
                    // The bytes at offsets 0 to 3 are read in the order GetPayloadData wrote them.
                    Enable = payload.Payload[i++];
                    DotOneXAuthType = payload.Payload[i++];
                    PEAPVersion = payload.Payload[i++];
                    InnerAuthentication = payload.Payload[i++];
                    // ByteArrayToPayload moves i past each sub-payload it reads. String contents
                    // are decoded as UTF-8.
                    var PRV_AnonymousIdentity = ByteArrayToPayload(payload.Payload, ref i);
                    AnonymousIdentity = System.Text.Encoding.UTF8.GetString(PRV_AnonymousIdentity.Payload);
                    var PRV_Identity = ByteArrayToPayload(payload.Payload, ref i);
                    Identity = System.Text.Encoding.UTF8.GetString(PRV_Identity.Payload);
                    var PRV_Password = ByteArrayToPayload(payload.Payload, ref i);
                    Password = System.Text.Encoding.UTF8.GetString(PRV_Password.Payload);
                    var PRV_Username = ByteArrayToPayload(payload.Payload, ref i);
                    Username = System.Text.Encoding.UTF8.GetString(PRV_Username.Payload);
                    var PRV_PrivateKeyPassword = ByteArrayToPayload(payload.Payload, ref i);
                    PrivateKeyPassword = System.Text.Encoding.UTF8.GetString(PRV_PrivateKeyPassword.Payload);
                    var PRV_LocationID = ByteArrayToPayload(payload.Payload, ref i);
                    if (!isCopy)
                        LocationID.SetPayloadData(PRV_LocationID, isCopy, sendNotifications);
                    var PRV_CaCert = ByteArrayToPayload(payload.Payload, ref i);
                    // The certificates receive isCopy and sendNotifications unchanged, so they
                    // apply the same rules for copying and notification.
                    CaCert.SetPayloadData(PRV_CaCert, isCopy, sendNotifications);
                    var PRV_ClientCert = ByteArrayToPayload(payload.Payload, ref i);
                    ClientCert.SetPayloadData(PRV_ClientCert, isCopy, sendNotifications);
                    var PRV_PrivateKey = ByteArrayToPayload(payload.Payload, ref i);
                    PrivateKey.SetPayloadData(PRV_PrivateKey, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DotOneX");
                    }
                }
                catch
                {
                    // On failure the notification flag is turned back on, but no change event is
                    // raised. Any fields read before the exception keep their new values.
                    if (!sendNotifications)
                        _SendNotification = true;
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
        /// Forwards to SetLocationNodes with the same arguments.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode true, this object's path becomes the parent's nodes plus one node {ObjectID
        /// 1, Type 1189}; for example, a parent path of 2 nodes gives this object a path of 3
        /// nodes. A new array is built, so the caller's array is not modified. With addNode false,
        /// nodes is ignored and the current LocationID is passed on to the children as it is.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            SPayload PRV_LocationID;
            if (addNode)
            {
                var NewNode = new CIDNode();
                NewNode.ObjectID = 1;
                NewNode.Type = 1189;
                var tempNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempNodes[i] = nodes[i];
                }
                tempNodes[tempNodes.Length - 1] = NewNode;
                // The version number and TotalSize are set together with the new path so that
                // LocationID describes the path it now holds.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempNodes;
                // LocationID is serialized here only to read its length for TotalSize.
                LocationID.GetPayloadData(out PRV_LocationID);
                LocationID.TotalSize = PRV_LocationID.Header.PayloadLength;
            }
            // Must run after LocationID is updated above, because every certificate derives its
            // path from this object's IDNode array.
            _CaCert.SetLocationNodes(LocationID.IDNode); 
            _ClientCert.SetLocationNodes(LocationID.IDNode);
            _PrivateKey.SetLocationNodes(LocationID.IDNode);
            // each certificate takes its slot (1 to 3) as its node's ID, so the three addresses differ
            _ClientCert.LocationID.IDNode[^1].ObjectID = 2;
            _PrivateKey.LocationID.IDNode[^1].ObjectID = 3;
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches by prefix. If this object's path is [A,B,C], a request for [A,B,C] returns this
        /// object, [A,B,C,D] is passed to the certificates, and [A,B] or [A,X,C] returns null. A
        /// null locationid throws.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retObj = null;
            var curLocationID = LocationID;
            // A requested path shorter than this object's path cannot lie at or below it.
            if (curLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool areEqual = true;
                for (ushort i = 0; i < curLocationID.IDNode.Length; i++)
                {
                    if (!curLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        areEqual = false;
                        break;
                    }
                }
                if (areEqual)
                {
                    if (locationid.IDNode.Length > curLocationID.IDNode.Length)
                    {
                        retObj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retObj = this;
                    }
                }
            }
            return retObj;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it accepts only a
        /// CDotOneX and copies its values in through SetValues; any other object type returns
        /// false. Longer paths go to the certificates.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;
            var curLocationID = LocationID;
            if (curLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool areEqual = true;
                for (ushort i = 0; i < curLocationID.IDNode.Length; i++)
                {
                    if (!curLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        areEqual = false;
                        break;
                    }
                }
                if (areEqual)
                {
                    if (locationid.IDNode.Length > curLocationID.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CDotOneX)
                        {
                            this.SetValues((CDotOneX)obj);
                            retVal = true;
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Resolves the target object first. On a match with this object, the switch maps each
        /// known property ID to a field, and an unknown ID returns null. When a child matched, the
        /// call is forwarded to that child with the same location and property ID. A path that
        /// matches nothing returns null.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object retVal = null;
            // Declared dynamic, so the forwarded GetValue call is bound at run time against the
            // child's actual type.
            dynamic LocalObj = GetLocalObject(locationid);
            if (LocalObj!=null)
            {
                if (LocalObj is CDotOneX)
                {
                    switch (propertyid)
                    {
                        case 178:
                            retVal = this.Enable;
                            break;
                        case 343:
                            retVal = this.DotOneXAuthType;
                            break;
                        case 344:
                            retVal = this.PEAPVersion;
                            break;
                        case 345:
                            retVal = this.InnerAuthentication;
                            break;
                        case 346:
                            retVal = this.AnonymousIdentity;
                            break;
                        case 347:
                            retVal = this.Identity;
                            break;
                        case 66369:
                            retVal = this.Password;
                            break;
                        case 66368:
                            retVal = this.Username;
                            break;
                        case 66370:
                            retVal = this.PrivateKeyPassword;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    retVal = LocalObj.GetValue(locationid, propertyid);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Room-level aliases that forward to SetValue and GetValue unchanged.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// When the path resolves to this object, the method returns true for any property ID,
        /// including unknown IDs that change nothing. Convert.ToByte throws on values outside 0 to
        /// 255 and on text that is not a number; the exception is not caught and leaves the method.
        /// Convert.ToString turns null into an empty string.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;
            dynamic LocalObj = GetLocalObject(locationid);
            if (LocalObj!=null)
            {
                if (LocalObj is CDotOneX)
                {
                    switch (propertyid)
                    {
                        case 178:
                            this.Enable = Convert.ToByte(value);
                            break;
                        case 343:
                            this.DotOneXAuthType = Convert.ToByte(value);
                            break;
                        case 344:
                            this.PEAPVersion = Convert.ToByte(value);
                            break;
                        case 345:
                            this.InnerAuthentication = Convert.ToByte(value);
                            break;
                        case 346:
                            this.AnonymousIdentity = Convert.ToString(value);
                            break;
                        case 347:
                            this.Identity = Convert.ToString(value);
                            break;
                        case 66369:
                            this.Password = Convert.ToString(value);
                            break;
                        case 66368:
                            this.Username = Convert.ToString(value);
                            break;
                        case 66370:
                            this.PrivateKeyPassword = Convert.ToString(value);
                            break;
                        default:
                            break;
                    }
                    retVal = true;
                }
                else
                {
                    retVal = LocalObj.SetValue(locationid, propertyid, value);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Writes this object as one element, named "DotOneX" or, for name "Wired",
        /// "Wired_DotOneX". The element holds the values as attributes, then the children, then the
        /// unknown content kept from FromXml. The element is added to rootNode only after every
        /// child writes successfully, so a failing child returns false and leaves rootNode
        /// unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                var NewNode = new XElement((name == "" ? "DotOneX" : name+"_DotOneX"));
                NewNode.SetAttributeValue("XmlArrayIndex", index);
                NewNode.SetAttributeValue("Enable", this._DotOneX.Enable);
                NewNode.SetAttributeValue("DotOneXAuthType", this._DotOneX.DotOneXAuthType);
                NewNode.SetAttributeValue("PEAPVersion", this._DotOneX.PEAPVersion);
                NewNode.SetAttributeValue("InnerAuthentication", this._DotOneX.InnerAuthentication);
                NewNode.SetAttributeValue("AnonymousIdentity", this._DotOneX.AnonymousIdentity);
                NewNode.SetAttributeValue("Identity", this._DotOneX.Identity);
                NewNode.SetAttributeValue("Password", this._DotOneX.Password);
                NewNode.SetAttributeValue("Username", this._DotOneX.Username);
                NewNode.SetAttributeValue("PrivateKeyPassword", this._DotOneX.PrivateKeyPassword);
                // Attributes FromXml did not recognise are written back so they are not lost;
                // SetAttributeValue overwrites any attribute that has the same name.
                foreach (var attrib in _UnknownAttributes)
                {
                    NewNode.SetAttributeValue(attrib.Name, attrib.Value);
                }

                // Each child is appended inside NewNode under its own name, and each result is
                // checked before the next child is written.
                retVal = LocationID.ToXml(ref NewNode, "LocationID");
                if (!retVal) return retVal;
                retVal = CaCert.ToXml(ref NewNode, "CaCert");
                if (!retVal) return retVal;
                retVal = ClientCert.ToXml(ref NewNode, "ClientCert");
                if (!retVal) return retVal;
                retVal = PrivateKey.ToXml(ref NewNode, "PrivateKey");
                if (!retVal) return retVal;
                // Unrecognised child elements are written after the known children.
                foreach (var node in _UnknownNodes)
                {
                    NewNode.Add(node);
                }

                rootNode.Add(NewNode);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads values from attributes matched by local name; any attribute that is absent leaves
        /// the current value unchanged. Unknown attributes and elements are kept so ToXml can write
        /// them back. The lists are cleared first so extras left from an earlier load are not
        /// written again.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "Enable":
                        this.Enable = Convert.ToByte(attrib.Value);
                        break;
                    case "DotOneXAuthType":
                        this.DotOneXAuthType = Convert.ToByte(attrib.Value);
                        break;
                    case "PEAPVersion":
                        this.PEAPVersion = Convert.ToByte(attrib.Value);
                        break;
                    case "InnerAuthentication":
                        this.InnerAuthentication = Convert.ToByte(attrib.Value);
                        break;
                    case "AnonymousIdentity":
                        this.AnonymousIdentity = Convert.ToString(attrib.Value);
                        break;
                    case "Identity":
                        this.Identity = Convert.ToString(attrib.Value);
                        break;
                    case "Password":
                        this.Password = Convert.ToString(attrib.Value);
                        break;
                    case "Username":
                        this.Username = Convert.ToString(attrib.Value);
                        break;
                    case "PrivateKeyPassword":
                        this.PrivateKeyPassword = Convert.ToString(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        this._UnknownAttributes.Add(attrib);
                        break;
                }
            }
            // Every child node is cast to XElement, so the element is expected to contain only
            // elements. Each child name is accepted in its plain form and in its name_Type form.
            foreach (var node in rootNode.Nodes())
            {
                switch (((XElement)node).Name.LocalName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        retVal = LocationID.FromXml((XElement)node);
                        // A failing child ends the load at once: the flag is switched back on
                        // without a change event, and values already read stay in place.
                        if (!retVal) { if (!sendNotifications) _SendNotification = true; return retVal; }
                        break;
                    case "CaCert":
                    case "CaCert_Certificate":
                        retVal = CaCert.FromXml((XElement)node);
                        if (!retVal) { if (!sendNotifications) _SendNotification = true; return retVal; }
                        break;
                    case "ClientCert":
                    case "ClientCert_Certificate":
                        retVal = ClientCert.FromXml((XElement)node);
                        if (!retVal) { if (!sendNotifications) _SendNotification = true; return retVal; }
                        break;
                    case "PrivateKey":
                    case "PrivateKey_Certificate":
                        retVal = PrivateKey.FromXml((XElement)node);
                        if (!retVal) { if (!sendNotifications) _SendNotification = true; return retVal; }
                        break;
                    default:
                        this._UnknownNodes.Add((XElement)node);
                        break;
                }
            }

            // A successful silent load finishes with a single "DotOneX" change in place of the
            // per-field events.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("DotOneX");
            }
            return retVal;
        }

        /// <summary>
        /// Drops the unknown attributes and elements kept here and, through the children, in the
        /// whole subtree, so the next ToXml writes only recognised content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
            CaCert.ClearExtraNodes();
            ClientCert.ClearExtraNodes();
            PrivateKey.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on this object and on all four children. The temporary silencing in
        /// SetPayloadData and FromXml changes only this object's own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
            _CaCert.SetSendNotification(send);
            _ClientCert.SetSendNotification(send);
            _PrivateKey.SetSendNotification(send);
        }
        #endregion

        /// <summary>
        /// Holds the nine values that Equals compares, IsValid checks, and the payload and XML code
        /// read and write through _DotOneX. Sequential layout with Pack = 1 keeps the fields in
        /// declared order with no padding between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SDotOneX
        {
            public byte Enable;
            public byte DotOneXAuthType;
            public byte PEAPVersion;
            public byte InnerAuthentication;
            public string AnonymousIdentity;
            public string Identity;
            public string Password;
            public string Username;
            public string PrivateKeyPassword;
        }

        #region Validators

        /// <summary>
        /// Accepts a value only if it lies between Enable_Min and Enable_Max, both bounds included.
        /// The other byte validators below use the same pattern with their own bounds.
        /// </summary>
        protected bool IsValidEnable(byte enable)
        {
            bool retVal = true;
            if (((enable < Enable_Min)) ||
                ((enable > Enable_Max)))
            {
                retVal = false;
            }
            else if ((enable % 1) != 0 && (enable != Enable_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidDotOneXAuthType(byte dotonexauthtype)
        {
            bool retVal = true;
            if (((dotonexauthtype < DotOneXAuthType_Min)) ||
                ((dotonexauthtype > DotOneXAuthType_Max)))
            {
                retVal = false;
            }
            else if ((dotonexauthtype % 1) != 0 && (dotonexauthtype != DotOneXAuthType_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidPEAPVersion(byte peapversion)
        {
            bool retVal = true;
            if (((peapversion < PEAPVersion_Min)) ||
                ((peapversion > PEAPVersion_Max)))
            {
                retVal = false;
            }
            else if ((peapversion % 1) != 0 && (peapversion != PEAPVersion_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidInnerAuthentication(byte innerauthentication)
        {
            bool retVal = true;
            if (((innerauthentication < InnerAuthentication_Min)) ||
                ((innerauthentication > InnerAuthentication_Max)))
            {
                retVal = false;
            }
            else if ((innerauthentication % 1) != 0 && (innerauthentication != InnerAuthentication_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// A null string is rejected before Length is read, so it fails validation instead of
        /// throwing. Otherwise the length must lie between the _Min and _Max bounds, both included;
        /// the other string validators follow the same pattern.
        /// </summary>
        protected bool IsValidAnonymousIdentity(string anonymousidentity)
        {
            bool retVal = true;
            if ((anonymousidentity == null) ||
                ((anonymousidentity.Length < AnonymousIdentity_Min)) ||
                ((anonymousidentity.Length > AnonymousIdentity_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidIdentity(string identity)
        {
            bool retVal = true;
            if ((identity == null) ||
                ((identity.Length < Identity_Min)) ||
                ((identity.Length > Identity_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidPassword(string password)
        {
            bool retVal = true;
            if ((password == null) ||
                ((password.Length < Password_Min)) ||
                ((password.Length > Password_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidUsername(string username)
        {
            bool retVal = true;
            if ((username == null) ||
                ((username.Length < Username_Min)) ||
                ((username.Length > Username_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidPrivateKeyPassword(string privatekeypassword)
        {
            bool retVal = true;
            if ((privatekeypassword == null) ||
                ((privatekeypassword.Length < PrivateKeyPassword_Min)) ||
                ((privatekeypassword.Length > PrivateKeyPassword_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// These four helpers each compare one child with its own Equals, without comparing the
        /// rest of the object.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        public bool CaCertEquals(CCertificate other)
        {
            return _CaCert.Equals(other);
        }

        public bool ClientCertEquals(CCertificate other)
        {
            return _ClientCert.Equals(other);
        }

        public bool PrivateKeyEquals(CCertificate other)
        {
            return _PrivateKey.Equals(other);
        }
        #endregion

        #region Child Interaction
        /// <summary>
        /// Asks CaCert, then ClientCert, then PrivateKey, and the first non-null result wins. The
        /// distinct last-node IDs set in SetLocationNodes keep the three certificate paths apart.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retVal = null;
            if (retVal == null)
            {
                retVal = _CaCert.GetLocalObject(locationid);
            }
            if (retVal == null)
            {
                retVal = _ClientCert.GetLocalObject(locationid);
            }
            if (retVal == null)
            {
                retVal = _PrivateKey.GetLocalObject(locationid);
            }
            return retVal;
        }
        
        /// <summary>
        /// Asks the certificates in the same order as GetLocalObjectFromChild and stops at the
        /// first one that reports success; returns false if none does.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retVal = false;

            if (!retVal)
            {
                retVal = _CaCert.SetLocalObject(locationid, obj);
            }
            if (!retVal)
            {
                retVal = _ClientCert.SetLocalObject(locationid, obj);
            }
            if (!retVal)
            {
                retVal = _PrivateKey.SetLocalObject(locationid, obj);
            }
            return retVal;
        }
        #endregion

        #region Notifications
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when there is at least one subscriber and _SendNotification is true, so
        /// silent bulk loads produce no per-field events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
