using static DmsProtocol_V1.Constants;
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using CommonResources;
using INotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using PropertyChangedEventHandler = System.ComponentModel.PropertyChangedEventHandler;

namespace DmsProtocol_V1
{
    [DisplayName("Limiter")]
    [RmrTypeMap(typeof(CLimiter))]
    public class CLimiter : CBaseObject, IRRoomRObj, INotifyPropertyChanged, IDisposable
    {
        #region Limiter Data Members

        /// <summary>
        /// The packet layout is written by hand in GetPayloadData and SetPayloadData, not by
        /// marshalling this struct, so its field order does not fix the wire order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SLimiter
        {
            #region struct Data Members

            public UInt32 ID;
            public byte Enable;
            /// <summary>
            /// Only the first four bytes of this field's sixteen-byte slot in a payload carry data,
            /// as a single-precision float.
            /// </summary>
            public Decimal Threshold;
            public byte EnableSoftClip;

            #endregion
        }

        #endregion

        #region Limiter Member Variables

        private SLimiter _Limiter;
        /// <summary>
        /// Every instance starts with its own CLocationID, so LocationID is never null unless a
        /// caller assigns null.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        #endregion

        #region Extended XML Member Variables

        /// <summary>
        /// Holds child elements FromXml did not recognise so that ToXml can write them back
        /// unchanged.
        /// </summary>

        /// <summary>
        /// Holds attributes FromXml did not recognise so that ToXml can write them back unchanged.
        /// </summary>

        /// <summary>
        /// While false, OnPropertyChanged raises nothing. The payload and XML loaders clear it,
        /// then raise one "Limiter" event at the end instead of one per property.
        /// </summary>

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CLimiter()
        {
            // The setters run here before any handler is attached, so loading defaults never sends
            // device commands.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="limiter">CLimiter object to copy</param>
        public CLimiter(CLimiter limiter) : this()
        {
            // The copy goes through the property setters, so each value passes the same clamping
            // and validity checks as any other assignment.
            SetValues(limiter);
            // Only the copy, payload and byte-array constructors attach the command handler. An
            // instance from the parameterless constructor never sends commands unless
            // ExtInitializer is called.
            ExtInitializer();
        }

        /// <summary>
        /// Constructor that populates the class with payload data.
        /// </summary>
        /// <param name="payload">Payload containing data for this class.</param>
        public CLimiter(C1Packet.SPayload payload) : this()
        {
            // Payload data is taken as a full load rather than a copy, so the ID and LocationID
            // are taken from the packet as well.
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// Constructor that populates the class with payload data.
        /// </summary>
        /// <param name="data">Byte array containing payload bytes.</param>
        public CLimiter(byte[] data) : this()
        {
            // The payload is read from the start of the array. The index advances past what was
            // consumed, but it is not used afterwards.
            uint index = 0;
            // ByteArrayToPayload reads the packet header and body from the byte array; its result
            // is what SetPayloadData checks for type 1028.
            var payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CLimiter()
        {
            //No resources to release.
        }

        #endregion

        #region Limiter Property Accessors

        #region ID property

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public override UInt32 ID
        {
            get { return _Limiter.ID; }

            set
            {
                if (value != _Limiter.ID)
                {
                    var tempId = value;
                    // ID_Min and ID_Max span the whole UInt32 range, so this clamp and the one
                    // below never change the value.
                    if (tempId > ID_Max)
                    {
                        tempId = ID_Max;
                    }
                    if (tempId < ID_Min)
                    {
                        tempId = ID_Min;
                    }

                    if (IsValidID(tempId))
                    {
                        _Limiter.ID = tempId;
                    }
                }

                // PropertyChanged is raised even when the value is unchanged or rejected, so
                // listeners get an event for every assignment.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Determines the maximum allowable value for the ID property.
        /// </summary>
        public static UInt32 ID_Max => UInt32.MaxValue;

        /// <summary>
        /// Determines the minimum allowable value for the ID property.
        /// </summary>
        public static UInt32 ID_Min => UInt32.MinValue;

        /// <summary>
        /// Determines the default value for the ID property.
        /// </summary>
        public static UInt32 ID_Default => 0;

        /// <summary>
        /// Determines the allowable increment/decrement for the ID property.
        /// </summary>
        public static UInt32 ID_Increment => 1;

        /// <summary>
        /// Determines the number of decimal places the ID property represents.
        /// </summary>
        public static byte ID_Precision => 1;

        /// <summary>
        /// Determines if the ID property is read-only.
        /// </summary>
        public static bool ID_ReadOnly => false;

        /// <summary>
        /// Determines the array count of the ID property.
        /// </summary>
        public static UInt32 ID_ArrayCount => 0;

        /// <summary>
        /// ID Description
        /// </summary>
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static UInt32 ID_PropertyID { get { return 0x9A; } }

        #endregion

        #region Enable property

        /// <summary>
        /// Enable will state whether or not to Enable the item.
        /// </summary>
        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Enable
        {
            get { return _Limiter.Enable; }

            set
            {
                if (value != _Limiter.Enable)
                {
                    var tempId = value;
                    // Bytes above 2 are clamped to 2, so assigning 7 stores 2.
                    if (tempId > Enable_Max)
                    {
                        tempId = Enable_Max;
                    }
                    if (tempId < Enable_Min)
                    {
                        tempId = Enable_Min;
                    }

                    // With a step of 1 and a range of 0 to 2, every clamped byte passes, so this
                    // check never rejects a value.
                    if (IsValidEnable(tempId))
                    {
                        _Limiter.Enable = tempId;
                    }
                }

                // The event fires even when the value is unchanged. With the command handler
                // attached, every assignment sends an Enable command.
                if (_SendNotification)
                    OnPropertyChanged("Enable");
            }
        }

        /// <summary>
        /// Determines the maximum allowable value for the Enable property.
        /// </summary>
        public static byte Enable_Max => 2;

        /// <summary>
        /// Determines the minimum allowable value for the Enable property.
        /// </summary>
        public static byte Enable_Min => 0;

        /// <summary>
        /// Determines the default value for the Enable property.
        /// </summary>
        public static byte Enable_Default => 0;

        /// <summary>
        /// Determines the allowable increment/decrement for the Enable property.
        /// </summary>
        public static byte Enable_Increment => 1;

        /// <summary>
        /// Determines the number of decimal places the Enable property represents.
        /// </summary>
        public static byte Enable_Precision => 1;

        /// <summary>
        /// Determines if the Enable property is read-only.
        /// </summary>
        public static bool Enable_ReadOnly => false;

        /// <summary>
        /// Determines the array count of the Enable property.
        /// </summary>
        public static UInt32 Enable_ArrayCount => 0;

        /// <summary>
        /// Enable Description
        /// </summary>
        public static string Enable_Description
        {
            get { return "Enable will state whether or not to Enable the item."; }
        }

        public static uint EnablePropertyID { get { return Enable_PropertyID; } }
        public static UInt32 Enable_PropertyID { get { return 0xB2; } }

        #endregion

        #region Threshold property

        /// <summary>
        /// Threshold will set the level at which the object will start processing the audio.
        /// </summary>
        [DisplayName("Threshold")]
        public Decimal Threshold
        {
            get { return _Limiter.Threshold; }

            set
            {
                if (value != _Limiter.Threshold)
                {
                    var tempId = value;
                    // Out-of-range values are clamped before the step check. For example, 25000
                    // becomes 20000, which is then accepted.
                    if (tempId > Threshold_Max)
                    {
                        tempId = Threshold_Max;
                    }
                    if (tempId < Threshold_Min)
                    {
                        tempId = Threshold_Min;
                    }

                    // Values off the 0.5 step are dropped silently and the old value is kept. For
                    // example, 1.25 is rejected while 1.5 is accepted.
                    if (IsValidThreshold(tempId))
                    {
                        _Limiter.Threshold = tempId;
                    }
                }

                // The notification fires even if the value was rejected above, so a Threshold
                // command can resend the old value.
                if (_SendNotification)
                    OnPropertyChanged("Threshold");
            }
        }

        /// <summary>
        /// Determines the maximum allowable value for the Threshold property.
        /// </summary>
        public static Decimal ThresholdMax { get { return Threshold_Max; } }
        public static Decimal Threshold_Max => 20000.000m;

        /// <summary>
        /// Determines the minimum allowable value for the Threshold property.
        /// </summary>
        public static Decimal ThresholdMin { get { return Threshold_Min; } }
        public static Decimal Threshold_Min => -65000.000m;

        /// <summary>
        /// Determines the default value for the Threshold property.
        /// </summary>
        public static Decimal Threshold_Default => 0.000m;

        /// <summary>
        /// Determines the allowable increment/decrement for the Threshold property.
        /// </summary>
        public static Decimal ThresholdIncrement { get { return Threshold_Increment; } }
        public static Decimal Threshold_Increment => 00.500m;

        /// <summary>
        /// Determines the number of decimal places the Threshold property represents.
        /// </summary>
        public static byte Threshold_Precision => 2;

        /// <summary>
        /// Determines if the Threshold property is read-only.
        /// </summary>
        public static bool Threshold_ReadOnly => false;

        /// <summary>
        /// Determines the array count of the Threshold property.
        /// </summary>
        public static UInt32 Threshold_ArrayCount => 0;

        /// <summary>
        /// Threshold Description
        /// </summary>
        public static string Threshold_Description
        {
            get { return "Threshold will set the level at which the object will start processing the audio."; }
        }

        /// <summary>
        /// This ID and the case labels in GetValue and SetValue must stay equal, because both are
        /// used to address the same property.
        /// </summary>
        public static uint ThresholdPropertyID { get { return Threshold_PropertyID; } }
        public static UInt32 Threshold_PropertyID { get { return 0x100DA; } }

        #endregion

        #region EnableSoftClip property

        /// <summary>
        /// SoftClip enabled/disabled
        /// </summary>
        [DisplayName("EnableSoftClip")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public byte EnableSoftClip
        {
            get { return _Limiter.EnableSoftClip; }

            set
            {
                if (value != _Limiter.EnableSoftClip)
                {
                    // Unlike the other setters there is no clamping here. Values above 2 are
                    // rejected and the old value is kept.
                    if(IsValidEnableSoftClip(value))
                    {
                        // A value of 2 is a toggle, not a stored state. It flips 0 to 1 and 1 to
                        // 0, so the stored value stays 0 or 1 when it enters through this setter.
                        if (value == 2)
                        {
                            if (_Limiter.EnableSoftClip == 0)
                            {
                                // Toggling only runs when the new value differs from the stored
                                // one. A stored 2, for example from a payload written elsewhere,
                                // can therefore never be toggled through this setter.
                                _Limiter.EnableSoftClip++;
                            }
                            else
                            {
                                _Limiter.EnableSoftClip--;
                            }
                        }
                        else
                        {
                            _Limiter.EnableSoftClip = value;
                        }
                    }
                }

                // Listeners get an event even when a toggle did nothing or the value was rejected.
                if (_SendNotification)
                    OnPropertyChanged("EnableSoftClip");
            }
        }

        /// <summary>
        /// Determines the maximum allowable value for the EnableSoftClip property.
        /// </summary>
        public static byte EnableSoftClip_Max => 2;

        /// <summary>
        /// Determines the minimum allowable value for the EnableSoftClip property.
        /// </summary>
        public static byte EnableSoftClip_Min => 0;

        /// <summary>
        /// Determines the default value for the EnableSoftClip property.
        /// </summary>
        public static byte EnableSoftClip_Default => 0;

        /// <summary>
        /// Determines the allowable increment/decrement for the EnableSoftClip property.
        /// </summary>
        public static byte EnableSoftClip_Increment => 1;

        /// <summary>
        /// Determines the number of decimal places the EnableSoftClip property represents.
        /// </summary>
        public static byte EnableSoftClip_Precision => 1;

        /// <summary>
        /// Determines if the EnableSoftClip property is read-only.
        /// </summary>
        public static bool EnableSoftClip_ReadOnly => false;

        /// <summary>
        /// Determines the array count of the EnableSoftClip property.
        /// </summary>
        public static UInt32 EnableSoftClip_ArrayCount => 0;

        /// <summary>
        /// EnableSoftClip Description
        /// </summary>
        public static string EnableSoftClip_Description
        {
            get { return "0 = off, 1 = on, 2 = toggle (used in commands only)."; }
        }

        public static UInt32 EnableSoftClip_PropertyID { get { return 0x10195; } }

        #endregion

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// LocationID is used to locate this specific item within the device tree.
        /// </summary>
        public override CLocationID LocationID
        {
            get { return _LocationID; }

            set { _LocationID = value; }
        }

        #endregion

        #region public functions
        /// <summary>
        /// This method will set the defaults for Limiter.
        /// </summary>
        public override void SetDefaultValues()
        {
            // The values go through the setters, so these defaults must themselves pass the
            // validity checks or the previous values would be kept.
            ID = ID_Default;
            Enable = Enable_Default;
            Threshold = Threshold_Default;
            EnableSoftClip = EnableSoftClip_Default;

            // Resets the location in place, so the CLocationID instance keeps its identity.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// This method simply copies the data from another CLimiter object into this one.
        /// </summary>
        /// <param name="limiter">CLimiter object to copy</param>
        public void SetValues(CLimiter limiter)
        {
            // The copy runs through the setters, so the source's ID replaces ours. The command
            // handler sees each change.
            ID = limiter.ID;
            Enable = limiter.Enable;
            Threshold = limiter.Threshold;
            // A source value of 2 would be read as a toggle here rather than copied as 2.
            EnableSoftClip = limiter.EnableSoftClip;

            // The location is deep-copied so that later changes to the source's location do not
            // leak into this object.
            LocationID = new CLocationID(limiter.LocationID);
        }

        /// <summary>
        /// This method defines how to determine equality between two Limiter objects.
        /// </summary>
        /// <param name="other">Another object to compare to.</param>
        /// <returns>Returns 'true' if the two are equal, 'false' otherwise.</returns>
        public override bool Equals(object other)
        {
            // Compares raw field values plus the location, and ignores the unknown XML nodes and
            // attributes.
            return ((other is CLimiter) && 
                    _Limiter.ID == ((CLimiter)other)._Limiter.ID &&
                    _Limiter.Enable == ((CLimiter)other)._Limiter.Enable &&
                    _Limiter.Threshold == ((CLimiter)other)._Limiter.Threshold &&
                    _Limiter.EnableSoftClip == ((CLimiter)other)._Limiter.EnableSoftClip &&
                    _LocationID.Equals(((CLimiter)other)._LocationID));
        }

        /// <summary>
        /// This method simply returns the hashcode of the base object.
        /// </summary>
        /// <returns>Integer hashcode value.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method allows a user to determine if the Limiter object contains any valid values within
        /// it's properties.
        /// </summary>
        /// <returns>Returns 'true' if one or more of the properties holds a value that is valid
        /// for that property, 'false' otherwise.</returns>
        public override bool IsValid()
        {
            // Any single valid field makes the whole object count as valid.
            return (IsValidID(_Limiter.ID) ||
                    IsValidEnable(_Limiter.Enable) ||
                    IsValidThreshold(_Limiter.Threshold) ||
                    IsValidEnableSoftClip(_Limiter.EnableSoftClip));
        }

        /// <summary>
        /// This method is intended to populate a SPayload object with the data the class contains.
        /// </summary>
        /// <param name="payload">Payload containing data for this class.</param>
        /// <returns>Returns 'true' if the method succeeds, 'false' otherwise.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // 1028 is the payload type that SetPayloadData accepts and SetLocationNodes uses as
            // the node type. All three must match.
            C1Packet.InitPayload(out payload, 
                1028, 
                10);

            try
            {
                C1Packet.SPayload p;
                // The location payload is built first because its length decides the size of this
                // buffer.
                _LocationID.GetPayloadData(out p);

                uint offset = 0;
                // Fixed part: 4 + 1 + 16 + 1 = 22 bytes. With a 30-byte location payload, for
                // example, the total is 52 bytes.
                uint length = sizeof(uint) +
                    sizeof(byte) +
                    sizeof(decimal) +
                    sizeof(byte) +
                    p.Header.PayloadLength;

                payload.Payload = new byte[length];

                // Layout: ID at bytes 0–3, Enable at 4, threshold slot at 5–20, EnableSoftClip at
                // 21, location from 22 on.
                BitConverter.GetBytes(_Limiter.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(uint);

                payload.Payload[offset++] = _Limiter.Enable;

                // Only four float bytes are written into the sixteen-byte slot; bytes 9 to 20 stay
                // zero from the array allocation.
                BitConverter.GetBytes((float)_Limiter.Threshold).CopyTo(payload.Payload, offset);
                // The offset advances by the full slot width, matching the reader in
                // SetPayloadData.
                offset += sizeof(decimal);

                payload.Payload[offset++] = _Limiter.EnableSoftClip;

                C1Packet.PayloadToByteArray(p).CopyTo(payload.Payload, offset);
                offset += p.Header.PayloadLength;

                // Called after the body is filled so the header length reflects the final buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building the buffer leaves the payload partly filled and is
                // reported only through the false return.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// This method is intended to populate the class with data from a SPayload object.
        /// </summary>
        /// <param name="payload">Payload object containing data for this class.</param>
        /// <param name="isCopy">Determines if this payload will be used to copy.</param>
        /// <param name="sendNotifications">Determines if 'PropertyChanged' events are sent as properties
        /// are updated.</param>
        /// <returns>Returns 'true' if the method succeeds, 'false' otherwise.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // Payloads of any other type are refused without touching the object.
            if (payload.Header.PayloadType == 1028)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint offset = 0;

                    // When copying, the ID bytes are skipped but still consumed, so the later
                    // offsets stay aligned.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(uint);

                    // The bytes go through the setters, so the same clamping and step checks apply
                    // as for any other assignment.
                    Enable = payload.Payload[offset++];

                    // Reads the single-precision value from the first four bytes of the threshold
                    // slot.
                    Threshold = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    // Skips the full sixteen-byte slot so that EnableSoftClip is read from byte
                    // 21.
                    offset += sizeof(decimal);

                    // A stored byte of 2 in the packet acts as a toggle of the current value, not
                    // as a stored 2.
                    EnableSoftClip = payload.Payload[offset++];

                    // The embedded location payload is always parsed, even when copying, so the
                    // offset ends past the whole body.
                    C1Packet.SPayload p = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                        LocationID.SetPayloadData(p, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One combined event replaces the per-property events that were
                        // suppressed. The command handler answers it by sending Enable and
                        // Threshold.
                        OnPropertyChanged("Limiter");
                    }
                }
                catch
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// This method will build out the parent child relationship for the item in the device
        /// tree we are currently working inside of.
        /// </summary>
        /// <param name="nodes">An array of CIDNodes that represent other devices the first node
        /// in the array is a child of.</param>
        /// <param name="addNode">Determines if we should add the current device to the front
        /// of the array.</param>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            //We need to determine if our parent has added us to the list, or if 
            //we are doing this ourselves.
            if (addNode)
            {
                // This object's own node carries its ID and payload type 1028, so it can be found
                // again by GetLocalObject.
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1028;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                C1Packet.SPayload p;

                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }

                // The new node goes at the end of the array. The path runs from the root down to
                // this object.
                newNodes[newNodes.Length - 1] = node;
                // The node list must be set before serialising, because TotalSize is taken from
                // the serialised length.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                LocationID.GetPayloadData(out p);
                // TotalSize must be recomputed whenever IDNode changes.
                LocationID.TotalSize = p.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// This method will return the corresponding object located at the location passed in.
        /// </summary>
        /// <param name="locationid">CLocationID object that describes where the object should
        /// be within the tree.</param>
        /// <returns>Returns the CObject or null if it isn't found.</returns>
        public override object GetLocalObject(CLocationID locationid)
        {
            object result = null;

            // This object matches when its own path is a prefix of the requested path. A longer
            // request is handed on to children.
            CLocationID location = LocationID;

            //First we need to make sure that we belong where our parent thinks we are.
            if (location.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isValid = true;
                for (ushort id = 0; id < location.IDNode.Length; id++)
                {
                    // Nodes are compared in order from the root. The first mismatch ends the
                    // search with null.
                    if (!location.IDNode[id].Equals(locationid.IDNode[id]))
                    {
                        isValid = false;
                        break;
                    }
                }

                //if we belong here, then let's see if we need to pass this off to one of our children.
                if (isValid)
                {
                    //We are not the object the parent is looking for, let's see if we have it.
                    if (locationid.IDNode.Length > location.IDNode.Length)
                    {
                        // This class has no children, so a deeper path yields null unless a
                        // subclass overrides GetLocalObjectFromChild.
                        result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        result = this;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This method will set the corresponding member variable in the object located at 
        /// th location passed in.
        /// </summary>
        /// <param name="locationid">CLocationID object that describes where the object should
        /// be within the tree.</param>
        /// <param name="obj">The object to copy values from to the specified location.</param>
        /// <returns>Returns 'true' if the object has been found at the location
        /// passed in, and the value has been set or 'false' if the object has not been found.</returns>
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false;

            CLocationID location = LocationID;

            //First we need to make sure that we belong where our parent thinks we are.
            if (location.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isValid = true;
                for (ushort id = 0; id < location.IDNode.Length; id++)
                {
                    if (!location.IDNode[id].Equals(locationid.IDNode[id]))
                    {
                        isValid = false;
                        break;
                    }
                }

                //if we belong here, then let's see if we need to pass this off to one of our children.
                if (isValid)
                {
                    //We are not the object the parent is looking for, let's see if we have it.
                    if (locationid.IDNode.Length > location.IDNode.Length)
                    {
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Objects of any other type are ignored and the result stays false.
                        if (obj is CLimiter)
                        {
                            // The whole object is copied, including its ID and location.
                            SetValues((CLimiter)obj);
                            result = true;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This method will obtain the data value of the property that is specified.
        /// </summary>
        /// <param name="locationid">CLocationID object that describes where the object
        /// is located within the tree.</param>
        /// <param name="propertyid">uint ID of the property to obtain data for.</param>
        /// <returns>Returns an object that holds the property data requested.</returns>
        public override object GetValue(CLocationID locationid, uint propertyid)
        {
            object result = null;

            // The value is dynamic so that a child object of another type can be asked for its
            // value without a shared interface.
            dynamic destination = GetLocalObject(locationid);

            if (destination != null)
            {
                // GetLocalObject returns this object or a child, so this branch reads this
                // object's own fields.
                if (destination is CLimiter)
                {
                    // An unknown property ID falls through every case and returns null.
                    switch (propertyid)
                    {
                        case 0x9A:
                            result = ID;
                            break;

                        case 0xB2:
                            result = Enable;
                            break;

                        case 0x100DA:
                            result = Threshold;
                            break;

                        case 0x10195:
                            result = EnableSoftClip;
                            break;
                    }
                }
                else
                {
                    // Hands the request on to the child found at the longer path.
                    result = destination.GetValue(locationid, propertyid);
                }
            }

            return result;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// This method will set the data value of the property that is specified.
        /// </summary>
        /// <param name="locationid">CLocationID object that describes where the object
        /// is located within the tree.</param>
        /// <param name="propertyid">uint ID of the property to obtain data for.</param>
        /// <param name="value">Object that contains the data to set in this object.</param>
        /// <returns>Returns 'true' if the object is located within this heirarchy 
        /// and the value has been successfully set, 'false' otherwise.</returns>
        public override bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool result = false;

            dynamic destination = GetLocalObject(locationid);

            if (destination != null)
            {
                if (destination is CLimiter)
                {
                    // The value is converted first, then passes through the property setter's
                    // clamping and validity checks.
                    switch (propertyid)
                    {
                        case 0x9A:
                            ID = Convert.ToUInt32(value);
                            break;

                        case 0xB2:
                            Enable = Convert.ToByte(value);
                            break;

                        case 0x100DA:
                            Threshold = Convert.ToDecimal(value);
                            break;

                        case 0x10195:
                            EnableSoftClip = Convert.ToByte(value);
                            break;
                    }
                    // True whenever this object is addressed, even if the property ID matched no
                    // case or the value was rejected.
                    result = true;
                }
                else
                {
                    result = destination.SetValue(locationid, propertyid, value);
                }
            }

            return result;
        }

        #endregion

        #region Extended XML

        /// <summary>
        /// This method is used to obtain an element that represents this CLimiter object.
        /// </summary>
        /// <param name="rootNode">XElement object that is considered the root of this object.</param>
        /// <param name="name">The name of the node as it will be defined in the XML.</param>
        /// <param name="index">Appended to the base 'Limiter' node name to signify an array.</param>
        /// <returns>Returns 'true' if the method succeeds, 'false' otherwise.</returns>
        public override bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool result = true;

            try
            {
                // With a name given, the element is called "<name>_Limiter". FromXml does not
                // check this name.
                XElement node = new XElement((name == "") ? "Limiter" : name + "_Limiter");
                node.SetAttributeValue("XmlArrayIndex", index);

                node.SetAttributeValue("ID", _Limiter.ID);
                node.SetAttributeValue("Enable", _Limiter.Enable);
                // XAttribute formats the decimal with invariant digits, which the en-US parse in
                // FromXml reads back.
                node.SetAttributeValue("Threshold", _Limiter.Threshold);
                node.SetAttributeValue("EnableSoftClip", _Limiter.EnableSoftClip);

                foreach (XAttribute attr in _UnknownAttributes)
                {
                    // Unknown attributes are written after the known ones. One that reuses a known
                    // name would overwrite it.
                    node.SetAttributeValue(attr.Name, attr.Value);
                }

                // On failure the method returns before the node is added to the root, so nothing
                // partial is written.
                result = LocationID.ToXml(ref node, "LocationID", 0);
                if (!result)
                {
                    return result;
                }

                foreach (XElement element in _UnknownNodes)
                {
                    node.Add(element);
                }

                rootNode.Add(node);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// This method will populate this CLimiter object with the data obtained from the XML provided.
        /// </summary>
        /// <param name="rootNode">XElement object that is considered the root object to this class.</param>
        /// <param name="name">The name for this node.</param>
        /// <param name="isCopy">Determines if we are using this method to copy another classes values.</param>
        /// <param name="sendNotifications">Determines if we should send the 'PropertyChanged' events
        /// while setting the values.</param>
        /// <returns>Returns 'true' is the method succeeds, 'false' otherwise.</returns>
        public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Previous unknowns are dropped so that each load holds only what the current XML
            // contains.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            uint index;

            if(!sendNotifications)
                _SendNotification = false;

            foreach (XAttribute attr in rootNode.Attributes())
            {
                var attribName = attr.Name.LocalName;
                switch (attribName)
                {
                    case "ID":
                        if (!isCopy)
                            ID = Convert.ToUInt32(attr.Value);
                        break;

                    case "Enable":
                        Enable = Convert.ToByte(attr.Value);
                        break;

                    case "Threshold":
                        // A fixed en-US culture makes the decimal point parse the same on any host
                        // locale.
                        Threshold = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;

                    case "EnableSoftClip":
                        // An attribute value of 2 toggles the current value instead of storing 2.
                        EnableSoftClip = Convert.ToByte(attr.Value);
                        break;

                    case "XmlArrayIndex":
                        index = Convert.ToUInt32(attr.Value);
                        break;
                    default:
                    {
                        // Kept unchanged so that ToXml can write it back.
                        _UnknownAttributes.Add(attr);
                        break;
                    }
                }
            }

            foreach (XElement element in rootNode.Elements())
            {
                var nodeName = element.Name.LocalName;
                // Both element names are accepted, because ToXml with the name "LocationID" writes
                // "LocationID_LocationID".
                if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
                {
                    result = LocationID.FromXml(element, "", false, true);
                    if (!result)
                    {
                        // Returning early here skips restoring _SendNotification and the closing
                        // "Limiter" event.
                        return result;
                    }
                }
                else
                {
                    _UnknownNodes.Add(element);
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Limiter");
            }

            return result;
        }

        /// <summary>
        /// This method is used if a user wants to clear out any nodes that were not 
        /// recognized in the parsing of the XML being used to populate this class.
        /// </summary>
        public override void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// This method will set the value that determines if
        /// we should send the property changed notifications or not.
        /// </summary>
        /// <param name="send">Determines if we should send property changed 
        /// notifications.</param>
        public override void SetSendNotification(bool send = true)
        {
            // Also set on the location so that it is silenced or restored together with this
            // object.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Determines if the id value passed in is valid for this property.
        /// </summary>
        /// <param name="id">uint value</param>
        /// <returns>Returns true if the value is valid</returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines if the enable value passed in is valid for this property.
        /// </summary>
        /// <param name="enable">byte value</param>
        /// <returns>Returns true if the value is valid</returns>
        protected bool IsValidEnable(byte enable)
        {
            bool isValid = true;

            if (enable < Enable_Min || enable > Enable_Max)
            {
                isValid = false;
            }
            else if ((enable % Enable_Increment) != 0 && enable != Enable_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines if the threshold value passed in is valid for this property.
        /// </summary>
        /// <param name="threshold">decimal value</param>
        /// <returns>Returns true if the value is valid</returns>
        protected bool IsValidThreshold(decimal threshold)
        {
            bool isValid = true;

            // Values are scaled to thousandths and compared as integers to avoid fractional
            // remainders. For example, -65000 becomes -65000000.
            if (Convert.ToInt64(threshold * 1_000) < Convert.ToInt64(Threshold_Min * 1_000) || 
                Convert.ToInt64(threshold * 1_000) > Convert.ToInt64(Threshold_Max * 1_000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(threshold * 1_000) % 
                      Convert.ToInt64(Threshold_Increment * 1_000)) != 0 &&
                     threshold != Threshold_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines if the enablesoftclip value passed in is valid for this property.
        /// </summary>
        /// <param name="enablesoftclip">byte value</param>
        /// <returns>Returns true if the value is valid</returns>
        protected bool IsValidEnableSoftClip(byte enablesoftclip)
        {
            bool isValid = true;

            // Accepts 0, 1 and 2, where 2 is a toggle request, not a state.
            if (enablesoftclip < EnableSoftClip_Min || enablesoftclip > EnableSoftClip_Max)
            {
                isValid = false;
            }
            else if ((enablesoftclip % EnableSoftClip_Increment) != 0 && 
                     enablesoftclip != EnableSoftClip_Max)
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion

        #region Public Functions

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// This method will call the correct object 'GetLocalObject' function
        /// to handle finding the object passed in.
        /// </summary>
        /// <param name="locationid">CLocationID object that describes where the object
        /// is located within the tree.</param>
        /// <returns>Returns the object found at the location, or null if it isn't found.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Leaf object: no children to search. Subclasses with children override this.
            return null;
        }

        /// <summary>
        /// This method will call the correct object 'SetLocalObject' function
        /// to set the value of the object passed in.
        /// </summary>
        /// <param name="locationid">CLocationID object that describes where the object
        /// is located within the tree.</param>
        /// <param name="obj">Object that we should copy to the other object located
        /// at the specified location.</param>
        /// <returns>Returns 'true' if the object is passed on to one of this objects
        /// children, 'false' otherwise.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Leaf object: no children to set. Subclasses with children override this.
            return false;
        }

        public override event PropertyChangedEventHandler PropertyChanged;

        protected override void OnPropertyChanged(string name)
        {
            // Events are raised only when notifications are on, even if handlers are attached.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Extended Member Functions
        public void ExtInitializer()
        {
            // Calling this more than once attaches the handler again, and each change then sends
            // one command per attachment.
            this.PropertyChanged += Limiter_PropertyChanged;
        }

        private void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands go out only when sending is allowed, the edit mode is MacroRecord or
            // Runtime, and a consumer is set.
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        // The sender check keeps commands tied to the limiter that raised the
                        // event.
                        CLimiter limiter = sender as CLimiter;
                        if (limiter != null)
                        {
                            IRCommand cmd = null;
                            switch (e.PropertyName)
                            {
                                // ID changes send no command; only the property names listed here
                                // do.
                                case "Enable":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        limiter.LocationID,
                                        Enable_PropertyID,
                                        EDataType.UInt_8,
                                        limiter.Enable);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "EnableSoftClip":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        limiter.LocationID,
                                        EnableSoftClip_PropertyID,
                                        EDataType.UInt_8,
                                        limiter.EnableSoftClip);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "Threshold":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        limiter.LocationID,
                                        Threshold_PropertyID,
                                        EDataType.Decimal,
                                        limiter.Threshold);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                // This is the single combined event raised after a silent payload
                                // or XML load. It sends the Enable and Threshold values as two
                                // commands.
                                case "Limiter":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        limiter.LocationID,
                                        Enable_PropertyID,
                                        EDataType.UInt_8,
                                        limiter.Enable);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        limiter.LocationID,
                                        Threshold_PropertyID,
                                        EDataType.Decimal,
                                        limiter.Threshold);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region IRRoomRObj Wrapper Members

        public EEditMode EditMode { get; set; }

        public bool CanEditRuntime { get; set; }

        public bool AllowSendingCommands { get; set; }

        public string GroupName { get; set; }

        public UInt32 GroupID { get; set; }

        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>
        /// Each read builds a new payload, so changes to the returned value do not reach this
        /// object.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
                return payload;
            }

            set
            {
                // Assigning a payload does a full load, including ID and location, with
                // notifications per property.
                SetPayloadData(value, false, true);
            }
        }

        public override EDataType DataType
        {
            get { return EDataType.Limiter; }
        }

        public string ChannelName
        {
            get
            {
                // This type has no channel name, and assignments are ignored.
                return String.Empty;
            }

            set
            {
                //This value does NOT get changed.
            }
        }
        #endregion


        public override void Dispose()
        {
            // Removes the command handler so this object stops sending commands after disposal.
            this.PropertyChanged -= Limiter_PropertyChanged;
        }
    }
}
