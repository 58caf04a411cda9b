/*
 * Holds one VoIP VLAN settings record: an ID, three flags, a VLAN number and a priority, plus two
 * CEthernetValues children and a CLocationID path. It converts that record between three forms: a
 * C1Packet payload of type 1147, an XML element, and get/set calls keyed by numeric property IDs.
 * Property setters clamp and check each value, then raise PropertyChanged. An instance built by
 * one of the non-default constructors turns those events into set-value commands for its
 * CommandConsumer, but only while sending is allowed and EditMode is Runtime. SetLocationNodes
 * builds the path that GetLocalObject and SetLocalObject match against, and longer paths are
 * handed on to the Ethernet children. Bulk loads through SetPayloadData or FromXml can mute
 * notifications and then raise a single "VoipVlan" change at the end.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Each instance is one node in a location tree. It owns exactly two Ethernet child records and
    /// its own path, and it routes lookups and value writes either to itself or to those children.
    /// </summary>
    public class CVoipVlan : IROblaLixObj, INotifyPropertyChanged, IDisposable
    {
        #region Interface Definitions
        #region CVoipVlan Variables and Properties
        #region Struct SVoipVlan
        /// <summary>
        /// The fields are declared in the same order that GetPayloadData writes them and
        /// SetPayloadData reads them: a 4-byte ID, three 1-byte flags, a 4-byte VLAN number and a
        /// 1-byte priority, 12 bytes in total. The bytes are written one field at a time with
        /// BitConverter, not by marshalling the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SVoipVlan
        {
            public uint      ID;
            public bool      RedirectUSBMac;
            public bool      UseVoIPVLAN;
            public bool      LLDP_MED;
            public uint      VoipVlanId;
            public byte      SipVlanPriority;
        }
        #endregion
        #region Private Variables
        /// <summary>
        /// This is the backing store for the six scalar properties. Equals, GetPayloadData and
        /// ToXml read it directly, so they see the stored values without going through the property
        /// getters.
        /// </summary>
        private SVoipVlan _VoipVlan;
        /// <summary>
        /// Stays null until the CommandConsumer property is set. While it is null, the
        /// property-change handler sends nothing.
        /// </summary>
        private ICommandConsumer _commandConsumer = null;

        private EEditMode _editMode = EEditMode.Runtime;

        /// <summary>
        /// The array is fixed at two entries. Index 0 and index 1 are given IDs 0 and 1 in
        /// SetDefaultValues, and every loop over the children assumes both entries are non-null.
        /// </summary>
        private CEthernetValues[] _EthernetValues = new CEthernetValues[2];
        private CLocationID _LocationID = new CLocationID();
        #endregion
        #region Extended Markup Variables
        /// <summary>
        /// These lists hold XML child elements and attributes that FromXml did not recognise, so
        /// that ToXml can write them back out unchanged.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When this flag is false, OnPropertyChanged raises nothing. It gates both outside
        /// subscribers and the command handler.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The CVoipVlan_PropertyChanged handler checks this flag, read through
        /// AllowSendingCommands, before building any command.
        /// </summary>
        private bool _allowSendingCommands = true;
        #endregion
        #region IDevDbLoc
        /// <summary>
        /// The children are created before SetDefaultValues runs, because SetDefaultValues calls
        /// into them. This constructor does not call ExtInitializer, so an object built this way
        /// never turns property changes into commands.
        /// </summary>
        public CVoipVlan()
        {
            _EthernetValues[0] = new CEthernetValues();
            _EthernetValues[1] = new CEthernetValues();
            SetDefaultValues();
        }
        /// <summary>
        /// The source record is copied through the setters, so its values are clamped again.
        /// ExtInitializer runs only after the copy, so the copy itself cannot send any commands:
        /// the event has no subscribers yet at that point.
        /// </summary>
        public CVoipVlan(CVoipVlan voipvlan)
            : this()
        {
            SetValues(voipvlan);
            ExtInitializer();
        }
        /// <summary>
        /// Loads the record with isCopy false, so the ID and LocationID from the payload are taken
        /// too. Notifications are left on, but nothing is subscribed until ExtInitializer runs.
        /// </summary>
        public CVoipVlan(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }
        /// <summary>
        /// The byte array is parsed into a single payload starting at offset 0, and the count of
        /// bytes read is not used afterwards. The result must be a type-1147 payload, or
        /// SetPayloadData leaves the defaults in place.
        /// </summary>
        public CVoipVlan(byte[] data)
            : this()
        {
            UInt32 read = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref read);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }
        ~CVoipVlan()
        {

        }

        #endregion
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The setter clamps to ID_Min..ID_Max, which covers the whole uint range, so clamping
        /// never changes a value. PropertyChanged("ID") is raised even when the value is unchanged,
        /// as long as notifications are on.
        /// </summary>
        public UInt32 ID
        {
            get { return _VoipVlan.ID; }
            set
            {
                if (value != _VoipVlan.ID)
                {
                    uint val = value;

                    if (val > ID_Max)
                    {
                        val = ID_Max;
                    }
                    if (val < ID_Min)
                    {
                        val = ID_Min;
                    }

                    if (IsValidID(val))
                    {
                        _VoipVlan.ID = val;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// IsValidRedirectUSBMac always returns true, so any value that differs is stored. The
        /// change event fires whether or not the value changed; the same pattern holds for
        /// UseVoIPVLAN and LLDP_MED below.
        /// </summary>
        public bool RedirectUSBMac
        {
            get { return _VoipVlan.RedirectUSBMac; }
            set
            {
                if (value != _VoipVlan.RedirectUSBMac)
                {
                    bool val = value;

                    if (IsValidRedirectUSBMac(val))
                    {
                        _VoipVlan.RedirectUSBMac = val;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RedirectUSBMac");
                }
            }
        }
        public bool UseVoIPVLAN
        {
            get { return _VoipVlan.UseVoIPVLAN; }
            set
            {
                if (value != _VoipVlan.UseVoIPVLAN)
                {
                    bool val = value;

                    if (IsValidUseVoIPVLAN(val))
                    {
                        _VoipVlan.UseVoIPVLAN = val;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("UseVoIPVLAN");
                }
            }
        }
        public bool LLDP_MED
        {
            get { return _VoipVlan.LLDP_MED; }
            set
            {
                if (value != _VoipVlan.LLDP_MED)
                {
                    bool val = value;

                    if (IsValidLLDP_MED(val))
                    {
                        _VoipVlan.LLDP_MED = val;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("LLDP_MED");
                }
            }
        }
        /// <summary>The VLAN number, as callers name it (VoipVlanId).</summary>
        public ushort VLanID { get { return (ushort)VoipVlanId; } set { VoipVlanId = value; } }

        /// <summary>
        /// Out-of-range values are pulled into 1..4094 before storing. For example, 0 becomes 1 and
        /// 5000 becomes 4094, and the clamped value then passes IsValidVoipVlanId. The event is
        /// raised with the name "VoipVlanId", which is the name the command handler matches on.
        /// </summary>
        public UInt32 VoipVlanId
        {
            get { return _VoipVlan.VoipVlanId; }
            set
            {
                if (value != _VoipVlan.VoipVlanId)
                {
                    uint val = value;

                    if (val > VoipVlanId_Max)
                    {
                        val = VoipVlanId_Max;
                    }
                    if (val < VoipVlanId_Min)
                    {
                        val = VoipVlanId_Min;
                    }

                    if (IsValidVoipVlanId(val))
                    {
                        _VoipVlan.VoipVlanId = val;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("VoipVlanId");
                }
            }
        }
        /// <summary>
        /// The value is clamped to 0..7, so a write of 9 stores 7. Because the type is byte,
        /// negative inputs cannot reach this setter.
        /// </summary>
        public byte SipVlanPriority
        {
            get { return _VoipVlan.SipVlanPriority; }
            set
            {
                if (value != _VoipVlan.SipVlanPriority)
                {
                    byte val = value;

                    if (val > SipVlanPriority_Max)
                    {
                        val = SipVlanPriority_Max;
                    }
                    if (val < SipVlanPriority_Min)
                    {
                        val = SipVlanPriority_Min;
                    }

                    if (IsValidSipVlanPriority(val))
                    {
                        _VoipVlan.SipVlanPriority = val;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("SipVlanPriority");
                }
            }
        }
        /// <summary>
        /// The setter copies the elements of the given array into a new array of the current
        /// length, which is two. A longer array makes CopyTo throw, and a shorter one leaves the
        /// trailing slots null. The element objects themselves are shared with the caller, not
        /// cloned.
        /// </summary>
        public CEthernetValues[] EthernetValues
        {
            get { return _EthernetValues; }
            set
            {
                _EthernetValues = new CEthernetValues[_EthernetValues.Length];
                value.CopyTo(_EthernetValues, 0);
            }
        }
        /// <summary>
        /// Returns null for any index of 2 or more rather than throwing.
        /// </summary>
        public CEthernetValues GetEthernetValues(UInt32 index)
        {
            CEthernetValues ethernetvalues = null;

            if (index < _EthernetValues.Length)
            {
                ethernetvalues = _EthernetValues[index];
            }

            return ethernetvalues;
        }
        /// <summary>
        /// The given object reference is stored as-is. Its ID, path and command settings are not
        /// changed here. Returns false, and changes nothing, when the index is 2 or more.
        /// </summary>
        public bool SetEthernetValues(UInt32 index, CEthernetValues ethernetvalues)
        {
            bool ret = false;

            if (index < _EthernetValues.Length)
            {
                _EthernetValues[index] = ethernetvalues;
                ret = true;
            }

            return ret;
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Replacing the path here does not update the children's paths; SetLocationNodes rebuilds
        /// those.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
			set { _LocationID = value; }
        }
        #endregion
        #region CVoipVlan Constants
        /// <summary>
        /// The limits in this region drive the setter clamping and the IsValid checks. Each
        /// _PropertyID value matches a case label in GetValue and SetValue and the ID sent in
        /// commands, so changing one means changing them together.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967295; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }
        public static bool RedirectUSBMac_Max { get { return true; } }
        public static bool RedirectUSBMac_Min { get { return false; } }
        public static bool RedirectUSBMac_Default { get { return false; } }
        public static bool RedirectUSBMac_Increment { get { return true; } }
        public static byte RedirectUSBMac_Precision { get { return 1; } }
        public static bool RedirectUSBMac_ReadOnly { get { return false; } }
        public static UInt32 RedirectUSBMac_ArrayCount { get { return 0; } }
        public static string RedirectUSBMac_Description { get { return "RedirectUSBMac will tell the device to use the USB mac for the VLAN"; } }
        public static uint RedirectUSBMacPropertyID { get { return RedirectUSBMac_PropertyID; } }
        public static UInt32 RedirectUSBMac_PropertyID { get { return 254; } }
        public static bool UseVoIPVLAN_Max { get { return true; } }
        public static bool UseVoIPVLAN_Min { get { return false; } }
        public static bool UseVoIPVLAN_Default { get { return false; } }
        public static bool UseVoIPVLAN_Increment { get { return true; } }
        public static byte UseVoIPVLAN_Precision { get { return 1; } }
        public static bool UseVoIPVLAN_ReadOnly { get { return false; } }
        public static UInt32 UseVoIPVLAN_ArrayCount { get { return 0; } }
        public static string UseVoIPVLAN_Description { get { return "Use Voip V-LAN settings?"; } }
        public static uint UseVoIPVLANPropertyID { get { return UseVoIPVLAN_PropertyID; } }
        public static UInt32 UseVoIPVLAN_PropertyID { get { return 66243; } }
        public static bool LLDP_MED_Max { get { return true; } }
        public static bool LLDP_MED_Min { get { return false; } }
        public static bool LLDP_MED_Default { get { return false; } }
        public static bool LLDP_MED_Increment { get { return true; } }
        public static byte LLDP_MED_Precision { get { return 1; } }
        public static bool LLDP_MED_ReadOnly { get { return false; } }
        public static UInt32 LLDP_MED_ArrayCount { get { return 0; } }
        public static string LLDP_MED_Description { get { return "Use LLDP-MED settings?"; } }
        public static UInt32 LLDP_MED_PropertyID { get { return 66244; } }
        /// <summary>
        /// The VLAN number is kept within 1..4094. Both ends are inclusive in the setter clamp and
        /// in IsValidVoipVlanId.
        /// </summary>
        public static UInt32 VoipVlanId_Max { get { return 4094; } }
        public static UInt32 VoipVlanId_Min { get { return 1; } }
        public static UInt32 VoipVlanId_Default { get { return 1; } }
        public static UInt32 VoipVlanId_Increment { get { return 1; } }
        public static byte VoipVlanId_Precision { get { return 1; } }
        public static bool VoipVlanId_ReadOnly { get { return false; } }
        public static UInt32 VoipVlanId_ArrayCount { get { return 0; } }
        public static string VoipVlanId_Description { get { return "Vlan Number on the network"; } }
        public static UInt32 VoipVlanId_PropertyID { get { return 66245; } }
        // The VLAN ID's limits and ID, and the LLDP-MED switch, under the names callers use.
        public static int VLanIDMax { get { return (int)VoipVlanId_Max; } }
        public static int VLanIDMin { get { return (int)VoipVlanId_Min; } }
        public static int VLanIDIncrement { get { return (int)VoipVlanId_Increment; } }
        public static UInt32 VLanIDPropertyID { get { return VoipVlanId_PropertyID; } }
        public static UInt32 LLDPEnablePropertyID { get { return LLDP_MED_PropertyID; } }
        public bool LLDPEnable { get { return LLDP_MED; } set { LLDP_MED = value; } }
        public static byte SipVlanPriorityMax { get { return SipVlanPriority_Max; } }
        /// <summary>
        /// The priority range is 0..7, inclusive at both ends.
        /// </summary>
        public static byte SipVlanPriority_Max { get { return 7; } }
        public static byte SipVlanPriorityMin { get { return SipVlanPriority_Min; } }
        public static byte SipVlanPriority_Min { get { return 0; } }
        public static byte SipVlanPriority_Default { get { return 0; } }
        public static byte SipVlanPriorityIncrement { get { return SipVlanPriority_Increment; } }
        public static byte SipVlanPriority_Increment { get { return 1; } }
        public static byte SipVlanPriority_Precision { get { return 1; } }
        public static bool SipVlanPriority_ReadOnly { get { return false; } }
        public static UInt32 SipVlanPriority_ArrayCount { get { return 0; } }
        public static string SipVlanPriority_Description { get { return "Priority of the Vlan"; } }
        public static uint SipVlanPriorityPropertyID { get { return SipVlanPriority_PropertyID; } }
        public static UInt32 SipVlanPriority_PropertyID { get { return 66246; } }
        #endregion
        #region CVoipVlan Interface
        /// <summary>
        /// Every value is set through its setter, so each one raises its change event if
        /// notifications are on. A missing child is created again before it is reset. The child IDs
        /// are then forced to 0 and 1 so that each child's position and ID agree.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RedirectUSBMac = false;
            UseVoIPVLAN = false;
            LLDP_MED = false;
            VoipVlanId = 1;
            SipVlanPriority = 0;
            if (_EthernetValues[0] == null)
            {
                _EthernetValues[0] = new CEthernetValues();
            }
            _EthernetValues[0].SetDefaultValues();
            EthernetValues[0].ID = 0;
            if (_EthernetValues[1] == null)
            {
                _EthernetValues[1] = new CEthernetValues();
            }
            _EthernetValues[1].SetDefaultValues();
            EthernetValues[1].ID = 1;
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Scalars are copied through the setters, which re-clamp them and raise events. The
        /// children and the path are replaced with new objects built by their copy constructors.
        /// The CommandConsumer, EditMode and AllowSendingCommands values pushed to the earlier
        /// children are not reapplied here.
        /// </summary>
        public void SetValues(CVoipVlan voipvlan)
        {
            ID = voipvlan.ID;
            RedirectUSBMac = voipvlan.RedirectUSBMac;
            UseVoIPVLAN = voipvlan.UseVoIPVLAN;
            LLDP_MED = voipvlan.LLDP_MED;
            VoipVlanId = voipvlan.VoipVlanId;
            SipVlanPriority = voipvlan.SipVlanPriority;
            EthernetValues[0] = new CEthernetValues(voipvlan.EthernetValues[0]);
            EthernetValues[1] = new CEthernetValues(voipvlan.EthernetValues[1]);
            LocationID = new CLocationID(voipvlan.LocationID);
        }
        /// <summary>
        /// Compares the raw struct fields, then both Ethernet children by index, then the
        /// LocationID, using each child's own Equals. Any object that is not a CVoipVlan compares
        /// unequal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return ((other is CVoipVlan) &&
                   _VoipVlan.ID == ((CVoipVlan)other)._VoipVlan.ID &&
                _VoipVlan.RedirectUSBMac == ((CVoipVlan)other)._VoipVlan.RedirectUSBMac &&
                _VoipVlan.UseVoIPVLAN == ((CVoipVlan)other)._VoipVlan.UseVoIPVLAN &&
                _VoipVlan.LLDP_MED == ((CVoipVlan)other)._VoipVlan.LLDP_MED &&
                _VoipVlan.VoipVlanId == ((CVoipVlan)other)._VoipVlan.VoipVlanId &&
                _VoipVlan.SipVlanPriority == ((CVoipVlan)other)._VoipVlan.SipVlanPriority &&
                _EthernetValues[0].Equals(((CVoipVlan)other)._EthernetValues[0]) && _EthernetValues[1].Equals(((CVoipVlan)other)._EthernetValues[1]) &&
                _LocationID.Equals(((CVoipVlan)other)._LocationID)
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidID(_VoipVlan.ID) ||
                IsValidRedirectUSBMac(_VoipVlan.RedirectUSBMac) ||
                IsValidUseVoIPVLAN(_VoipVlan.UseVoIPVLAN) ||
                IsValidLLDP_MED(_VoipVlan.LLDP_MED) ||
                IsValidVoipVlanId(_VoipVlan.VoipVlanId) ||
                IsValidSipVlanPriority(_VoipVlan.SipVlanPriority);
        }
        /// <summary>
        /// The payload is type 1147. Its body is the 12-byte scalar block followed by the
        /// serialized first Ethernet child, the second Ethernet child and the LocationID, in that
        /// order. Any exception leaves the payload partly built and returns false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            C1Packet.InitPayload(out payload, 1147, 10);
            try
            {
                C1Packet.SPayload pEthernetValues;
                _EthernetValues[0].GetPayloadData(out pEthernetValues);
                C1Packet.SPayload pEthernetValues2;
                _EthernetValues[1].GetPayloadData(out pEthernetValues2);
                C1Packet.SPayload pLocationID;
                _LocationID.GetPayloadData(out pLocationID);

                UInt32 offset = 0;
                // The 12 bytes break down as ID 4, three flags 1 each, VLAN number 4 and priority
                // 1. For example, if the three nested payloads report lengths 20, 20 and 16, the
                // buffer is 68 bytes.
                UInt32 arraysize = 12 +
                    pEthernetValues.Header.PayloadLength + pEthernetValues2.Header.PayloadLength +
                    pLocationID.Header.PayloadLength;

                payload.Payload = new byte[arraysize];
                BitConverter.GetBytes(_VoipVlan.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);
                BitConverter.GetBytes(_VoipVlan.RedirectUSBMac).CopyTo(payload.Payload, offset);
                offset += sizeof(bool);
                BitConverter.GetBytes(_VoipVlan.UseVoIPVLAN).CopyTo(payload.Payload, offset);
                offset += sizeof(bool);
                BitConverter.GetBytes(_VoipVlan.LLDP_MED).CopyTo(payload.Payload, offset);
                offset += sizeof(bool);
                BitConverter.GetBytes(_VoipVlan.VoipVlanId).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);
                payload.Payload[offset++] = _VoipVlan.SipVlanPriority;
                C1Packet.PayloadToByteArray(pEthernetValues).CopyTo(payload.Payload, offset);
                // The offset advances by each nested payload's PayloadLength, the same amount that
                // was counted in arraysize, so the three nested blocks sit back to back.
                offset += pEthernetValues.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pEthernetValues2).CopyTo(payload.Payload, offset);
                offset += pEthernetValues2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pLocationID).CopyTo(payload.Payload, offset);
                offset += pLocationID.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Fields are read in the exact order GetPayloadData writes them. Returns false without
        /// changing anything when the payload type is not 1147. Returns false partway through if a
        /// read fails, for example on a short buffer.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            if (payload.Header.PayloadType == 1147)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;

                    // On a copy, the ID and LocationID are kept, so the object keeps its own
                    // identity while taking the other settings. The 4 ID bytes are still skipped
                    // so the later offsets line up.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }

                    offset += sizeof(UInt32);
                    RedirectUSBMac = BitConverter.ToBoolean(payload.Payload, (int)offset);
                    offset += sizeof(bool);
                    UseVoIPVLAN = BitConverter.ToBoolean(payload.Payload, (int)offset);
                    offset += sizeof(bool);
                    LLDP_MED = BitConverter.ToBoolean(payload.Payload, (int)offset);
                    offset += sizeof(bool);
                    VoipVlanId = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(UInt32);
                    // Each ByteArrayToPayload call advances offset past the nested block it reads,
                    // so the second Ethernet child and the LocationID are found directly after the
                    // preceding block.
                    SipVlanPriority = payload.Payload[offset++];
                    C1Packet.SPayload pEthernetValues = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    EthernetValues[0].SetPayloadData(pEthernetValues, isCopy, sendNotifications);
                    C1Packet.SPayload pEthernetValues2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    EthernetValues[1].SetPayloadData(pEthernetValues2, isCopy, sendNotifications);
                    C1Packet.SPayload pLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The LocationID block is still parsed when copying, so the read position
                    // stays consistent, but its contents are thrown away.
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(pLocationID, isCopy, sendNotifications);
                    }

                    // Notifications are switched back on and a single "VoipVlan" change is raised
                    // in place of one event per field. The command handler has no case for that
                    // name, so a bulk load sends no commands.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("VoipVlan");
                    }
                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode true, the path becomes the given nodes plus one node for this object, built
        /// from its ID and type 1147. For example, a parent path [A,B] becomes [A,B,{ID,1147}]. The
        /// children then append their own nodes to that new path. With addNode false, the current
        /// path is passed to the children unchanged.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode thisnode = new CIDNode();
                thisnode.ObjectID = ID;
                thisnode.Type = 1147;

                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }
                newnodes[newnodes.Length - 1] = thisnode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;

                C1Packet.SPayload pLocationID;
                LocationID.GetPayloadData(out pLocationID);
                // TotalSize is set to the serialized length of the new path, which is computed
                // here by building its payload.
                LocationID.TotalSize = pLocationID.Header.PayloadLength;
            }
            foreach (CEthernetValues obj in _EthernetValues)
            {
                obj.SetLocationNodes(LocationID.IDNode, true);
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Treats this object's path as a prefix of the requested one. An equal-length match
        /// returns this object. A longer path whose leading nodes match is handed to the children.
        /// A shorter path, or any mismatching node, returns null. For example, with a path of
        /// length 2, a matching request of length 3 goes to the Ethernet children.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object ret = null;
            CLocationID myid = LocationID;

            if (myid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool equals = true;
                for (UInt16 i = 0; i < myid.IDNode.Length; i++)
                {
                    if (!(myid.IDNode[i].Equals(locationid.IDNode[i])))
                    {
                        equals = false;
                        break;
                    }
                }

                if (equals)
                {
                    if (locationid.IDNode.Length > myid.IDNode.Length)
                    {
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        ret = this;
                    }
                }

            }

            return ret;
        }
        /// <summary>
        /// Uses the same prefix matching as GetLocalObject. On an exact match, the given
        /// CVoipVlan's values are copied in through SetValues rather than replacing this object.
        /// Anything that is not a CVoipVlan returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool ret = false;
            CLocationID myid = LocationID;

            if (myid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool equals = true;
                for (UInt16 i = 0; i < myid.IDNode.Length; i++)
                {
                    if (!(myid.IDNode[i].Equals(locationid.IDNode[i])))
                    {
                        equals = false;
                        break;
                    }
                }

                if (equals)
                {
                    if (locationid.IDNode.Length > myid.IDNode.Length)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CVoipVlan)
                        {
                            SetValues((CVoipVlan)obj);
                            ret = true;
                        }
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Resolves the path first. If it resolves to a CVoipVlan, the value comes from this
        /// object's own properties, keyed by property ID, and an unknown ID yields null. Any other
        /// target gets the call forwarded to it.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object ret = null;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CVoipVlan)
                {
                    switch (propertyid)
                    {
                        case 154:
                            ret = this.ID;
                            break;
                        case 254:
                            ret = this.RedirectUSBMac;
                            break;
                        case 66243:
                            ret = this.UseVoIPVLAN;
                            break;
                        case 66244:
                            ret = this.LLDP_MED;
                            break;
                        case 66245:
                            ret = this.VoipVlanId;
                            break;
                        case 66246:
                            ret = this.SipVlanPriority;
                            break;
                        default: break;
                    }
                }
                else
                {
                    // The call is dispatched at run time to the resolved child's own GetValue
                    // method.
                    ret = ((dynamic)obj).GetValue(locationid, propertyid);
                }
            }
            return ret;
        }
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Values are converted with the Convert class and then written through the setters, so
        /// clamping and command sending both apply. A value that cannot be converted, such as a
        /// negative number for a uint property, throws out of this method.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool ret = false;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CVoipVlan)
                {
                    switch (propertyid)
                    {
                        case 154:
                            this.ID = Convert.ToUInt32(value);
                            break;
                        case 254:
                            this.RedirectUSBMac = Convert.ToBoolean(value);
                            break;
                        case 66243:
                            this.UseVoIPVLAN = Convert.ToBoolean(value);
                            break;
                        case 66244:
                            this.LLDP_MED = Convert.ToBoolean(value);
                            break;
                        case 66245:
                            this.VoipVlanId = Convert.ToUInt32(value);
                            break;
                        case 66246:
                            this.SipVlanPriority = Convert.ToByte(value);
                            break;
                        default: break;
                    }
                    // This is true whenever the path resolves to this object, even if the property
                    // ID matched no case and nothing was written.
                    ret = true;
                }
                else
                {
                    ret = ((dynamic)obj).SetValue(locationid, propertyid, value);
                }
            }

            return ret;
        }
        #endregion
        #region IRRoomXMLFile
        /// <summary>
        /// Builds the element in full and adds it to rootNode only at the end. If a child's ToXml
        /// fails, the method returns false and nothing is added.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool ret = true;

            try
            {
                // The element is named "VoipVlan" when no name is given, and otherwise name +
                // "_VoipVlan"; for example, "X" gives "X_VoipVlan".
                XElement thisNode = new XElement(name == "" ? "VoipVlan" : (name + "_VoipVlan"));
                thisNode.SetAttributeValue("XmlArrayIndex", index);
                thisNode.SetAttributeValue("ID", _VoipVlan.ID);
                thisNode.SetAttributeValue("RedirectUSBMac", _VoipVlan.RedirectUSBMac);
                thisNode.SetAttributeValue("UseVoIPVLAN", _VoipVlan.UseVoIPVLAN);
                thisNode.SetAttributeValue("LLDP_MED", _VoipVlan.LLDP_MED);
                thisNode.SetAttributeValue("VoipVlanId", _VoipVlan.VoipVlanId);
                thisNode.SetAttributeValue("SipVlanPriority", _VoipVlan.SipVlanPriority);
                // Unknown attributes kept by FromXml are written after the known ones, and unknown
                // child elements after the known children, so elements this code does not
                // understand survive a round trip.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    thisNode.SetAttributeValue(attribute.Name, attribute.Value);
                }
                ret = EthernetValues[0].ToXml(ref thisNode, "EthernetValues", 0);
                if (!ret) { return ret; }
                ret = EthernetValues[1].ToXml(ref thisNode, "EthernetValues", 1);
                if (!ret) { return ret; }
                ret = LocationID.ToXml(ref thisNode, "LocationID", 0);
                if (!ret) { return ret; }
                foreach (XElement node in _UnknownNodes)
                {
                    thisNode.Add(node);
                }

                rootNode.Add(thisNode);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Attributes set the scalars through the setters, so values are clamped and events are
        /// raised unless muted. Child elements load the Ethernet children and the path. There is no
        /// try/catch here, so a malformed number or boolean throws out of this method rather than
        /// returning false.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            uint idx = 0;

            // The lists are cleared first so that leftovers from an earlier load are not written
            // out again by ToXml.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    // On a copy, the stored ID is kept, matching the isCopy handling in
                    // SetPayloadData.
                    case "ID":
                        if (!isCopy)
                        {
                            ID = Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    case "RedirectUSBMac":
                        RedirectUSBMac = Convert.ToBoolean(attribute.Value);
                        break;
                    case "UseVoIPVLAN":
                        UseVoIPVLAN = Convert.ToBoolean(attribute.Value);
                        break;
                    case "LLDP_MED":
                        LLDP_MED = Convert.ToBoolean(attribute.Value);
                        break;
                    case "VoipVlanId":
                        VoipVlanId = Convert.ToUInt32(attribute.Value);
                        break;
                    case "SipVlanPriority":
                        SipVlanPriority = Convert.ToByte(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        idx = Convert.ToUInt32(attribute.Value);
                        break;
                    // Unrecognised attributes are kept rather than dropped.
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }
            // Only child elements are read. Text and comments are skipped.
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    case "EthernetValues":
                    case "EthernetValues_EthernetValues":
                        // The child's own XmlArrayIndex attribute chooses the slot, 0 or 1. If the
                        // attribute is missing, reading Value on the null result throws, and an
                        // index of 2 or more is outside the array.
                        idx = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        // Children are always loaded with isCopy false and notifications on,
                        // whatever arguments this method was given.
                        ret = EthernetValues[idx].FromXml(node, "", false, true);
                        if (!ret) { return ret; }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        ret = LocationID.FromXml(node, "", false, true);
                        if (!ret) { return ret; }
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            // Notifications are turned back on and a single "VoipVlan" event is raised, as at the
            // end of SetPayloadData.
            if (!sendNotifications)
            {
                _SendNotification = true;
                this.OnPropertyChanged("VoipVlan");
            }
            return ret;
        }


        /// <summary>
        /// Drops the retained unknown XML from this object, both Ethernet children and the path, so
        /// the next ToXml writes only known content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();

            this.EthernetValues[0].ClearExtraNodes();
            this.EthernetValues[1].ClearExtraNodes();
            this.LocationID.ClearExtraNodes();
        }
        #endregion
        #region Other Functions
        /// <summary>
        /// Sets the flag here and pushes it to both Ethernet children and to the LocationID, so the
        /// whole tree is muted or unmuted together.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            for (int i = 0; i < _EthernetValues.LongLength; i++)
            {
                _EthernetValues[i].SetSendNotification(send);
            }
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// With ID_Min 0, ID_Max the largest uint and ID_Increment 1, both tests are false for
        /// every uint, so every ID passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            if (id < ID_Min || id > ID_Max)
            {
                ret = false;
            }
            else if (((id - ID_Min) % ID_Increment != 0) && id != ID_Max)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRedirectUSBMac(bool redirectusbmac)
        {
            return true;
        }
        protected bool IsValidUseVoIPVLAN(bool usevoipvlan)
        {
            return true;
        }
        protected bool IsValidLLDP_MED(bool lldp_med)
        {
            return true;
        }
        /// <summary>
        /// Accepts 1..4094. For example, 0 and 4095 both fail. With an increment of 1, the step
        /// test never rejects a value.
        /// </summary>
        protected bool IsValidVoipVlanId(UInt32 voipvlanid)
        {
            bool ret = true;
            if (voipvlanid < VoipVlanId_Min || voipvlanid > VoipVlanId_Max)
            {
                ret = false;
            }
            else if (((voipvlanid - VoipVlanId_Min) % VoipVlanId_Increment != 0) && voipvlanid != VoipVlanId_Max)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Accepts 0..7. With a minimum of 0 and an increment of 1, only values above 7 fail.
        /// </summary>
        protected bool IsValidSipVlanPriority(byte sipvlanpriority)
        {
            bool ret = true;
            if (sipvlanpriority < SipVlanPriority_Min || sipvlanpriority > SipVlanPriority_Max)
            {
                ret = false;
            }
            else if (((sipvlanpriority - SipVlanPriority_Min) % SipVlanPriority_Increment != 0) && sipvlanpriority != SipVlanPriority_Max)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Returns false if the lengths differ. Otherwise it compares the elements pairwise and
        /// stops at the first mismatch; two empty arrays compare equal.
        /// </summary>
        public bool EthernetValuesEquals(CEthernetValues[] other)
        {
            bool equals = true;
            if (_EthernetValues.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equals = _EthernetValues[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }
            return equals;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Tries child 0 and then child 1 and returns the first non-null match. The LocationID is
        /// not searched.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object ret = null;

            if (ret == null)
            {
                for (int i = 0; i < _EthernetValues.Length; i++)
                {
                    ret = _EthernetValues[i].GetLocalObject(locationid);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Tries child 0 and then child 1 and stops at the first child that accepts the write.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool ret = false;

            if (!ret)
            {
                for (int i = 0; i < _EthernetValues.Length; i++)
                {
                    ret = _EthernetValues[i].SetLocalObject(locationid, obj);
                    if (ret)
                    {
                        break;
                    }
                }
            }

            return ret;
        }
        #endregion
        #endregion
        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Commands
        /// <summary>
        /// Attaches the command handler. It is called only by the copy, payload and byte-array
        /// constructors, after loading is done.
        /// </summary>
        private void ExtInitializer()
        {
            this.PropertyChanged += CVoipVlan_PropertyChanged;
        }

        /// <summary>
        /// Runs only with sending allowed, EditMode Runtime and a consumer set. Each recognised
        /// property name becomes one set-value command, addressed by this object's LocationID and
        /// carrying the property's ID and wire data type.
        /// </summary>
        private void CVoipVlan_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands && EditMode == EEditMode.Runtime && CommandConsumer != null)
            {
                IRCommand cmd = null;
                CVoipVlan thisobj = sender as CVoipVlan;

                if (thisobj != null)
                {
                    // ID changes and the bulk "VoipVlan" event fall through to the default case
                    // and send nothing. The VLAN number is sent as a 32-bit value and the priority
                    // as an 8-bit value.
                    switch (e.PropertyName)
                    {
                        case "RedirectUSBMac":
                            cmd = ExtPacketHelpers.GenerateSetValueIRCommand(thisobj.LocationID, RedirectUSBMac_PropertyID, Constants.EDataType.Boolean, thisobj.RedirectUSBMac);
                            CommandConsumer.SendCommand(cmd);
                            break;
                        case "UseVoIPVLAN":
                            cmd = ExtPacketHelpers.GenerateSetValueIRCommand(thisobj.LocationID, UseVoIPVLAN_PropertyID, Constants.EDataType.Boolean, thisobj.UseVoIPVLAN);
                            CommandConsumer.SendCommand(cmd);
                            break;
                        case "LLDP_MED":
                            cmd = ExtPacketHelpers.GenerateSetValueIRCommand(thisobj.LocationID, LLDP_MED_PropertyID, Constants.EDataType.Boolean, thisobj.LLDP_MED);
                            CommandConsumer.SendCommand(cmd);
                            break;
                        case "VoipVlanId":
                            cmd = ExtPacketHelpers.GenerateSetValueIRCommand(thisobj.LocationID, VoipVlanId_PropertyID, Constants.EDataType.UInt_32, thisobj.VoipVlanId);
                            CommandConsumer.SendCommand(cmd);
                            break;
                        case "SipVlanPriority":
                            cmd = ExtPacketHelpers.GenerateSetValueIRCommand(thisobj.LocationID, SipVlanPriority_PropertyID, Constants.EDataType.UInt_8, thisobj.SipVlanPriority);
                            CommandConsumer.SendCommand(cmd);
                            break;
                        default: break;
                    }
                }
            }
        }

        /// <summary>
        /// Only detaches the command handler. Outside subscribers and the children are left as they
        /// are.
        /// </summary>
        public void Dispose()
        {
            this.PropertyChanged -= CVoipVlan_PropertyChanged;
        }

        /// <summary>
        /// The consumer is pushed to both Ethernet children so their own changes can send commands
        /// too. The LocationID does not receive it.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set
            {
                _commandConsumer = value;

                foreach (var thing in this.EthernetValues)
                {
                    thing.CommandConsumer = _commandConsumer;
                }
            }
        }

        /// <summary>
        /// Sending commands requires Runtime mode. The new mode is pushed to both Ethernet
        /// children.
        /// </summary>
        public EEditMode EditMode
        {
            get { return _editMode; }
            set
            {
                _editMode = value;

                foreach (var thing in this.EthernetValues)
                {
                    thing.EditMode = _editMode;
                }
            }
        }

        /// <summary>
        /// The permission is pushed to both Ethernet children, so turning it off here stops their
        /// commands too.
        /// </summary>
        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set
            {
                _allowSendingCommands = value;

                foreach (var thing in this.EthernetValues)
                {
                    thing.AllowSendingCommands = _allowSendingCommands;
                }
            }
        }
        #endregion
    }
}
