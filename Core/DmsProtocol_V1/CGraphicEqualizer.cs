/*
 * Models a graphic equalizer with an ID, an EqAction byte, a location path and ten CEQBand
 * children. It moves that state between three forms: a binary payload (GetPayloadData and
 * SetPayloadData), XML (ToXml and FromXml) and copies (SetValues). Path lookups match this
 * object's LocationID as a prefix and then descend into the bands, while GetValue and SetValue
 * reach the two own properties by property IDs 154 and 188. Property setters raise PropertyChanged
 * while _SendNotification is set, and bulk loads may suppress that and raise one
 * "GraphicEqualizer" event at the end. After ExtInitializer has run, band events are forwarded,
 * EQBands mirrors the array, and EqAction changes become commands for CommandConsumer in
 * MacroRecord or Runtime mode. The EditMode-style setters loop over EQBands, so they need
 * ExtInitializer to have run first.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Summary description for GraphicEqualizer.
    /// </summary>

    [DisplayName("GraphicEqualizer")]
    [RmrTypeMap(typeof(CGraphicEqualizer))]
    public class CGraphicEqualizer : CBaseObject, IRRoomRObj, INotifyPropertyChanged, IDisposable, IRBaseObj
    {
        #region Constructors

        /// <summary>
        /// Fills every slot with a fresh band. SetDefaultValues then resets the own fields and
        /// gives band i the ID i. ExtInitializer is not called here, so EQBands stays null and no
        /// band events are forwarded until a caller runs it.
        /// </summary>
        public CGraphicEqualizer()
        {
            _EQBand[0] = new CEQBand();
            _EQBand[1] = new CEQBand();
            _EQBand[2] = new CEQBand();
            _EQBand[3] = new CEQBand();
            _EQBand[4] = new CEQBand();
            _EQBand[5] = new CEQBand();
            _EQBand[6] = new CEQBand();
            _EQBand[7] = new CEQBand();
            _EQBand[8] = new CEQBand();
            _EQBand[9] = new CEQBand();
            SetDefaultValues();
        }

        /// <summary>
        /// The source must be non-null with non-null bands. SetValues runs while EQBands is still
        /// null, so its rehook step returns at once. ExtInitializer then subscribes to the freshly
        /// copied bands and builds EQBands from them.
        /// </summary>
        public CGraphicEqualizer(CGraphicEqualizer graphicequalizer)
        : this()
        {
            SetValues(graphicequalizer);
            ExtInitializer();
        }

        /// <summary>
        /// Decodes with isCopy false, so ID and LocationID come from the payload, and with
        /// notifications suppressed. SetPayloadData returns false for a payload whose type is not
        /// 1026, and the object then keeps its default values.
        /// </summary>
        public CGraphicEqualizer(C1Packet.SPayload payload)
        : this()
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// ByteArrayToPayload reads one payload starting at offset 0, so only the first payload in
        /// data is decoded; any later bytes are not read here.
        /// </summary>
        public CGraphicEqualizer(Byte[] data)
        : this()
        {
            UInt32 index = 0;

            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);

            SetPayloadData(payload, false, true);
            ExtInitializer();
        }
        ~CGraphicEqualizer()
        { }

        #endregion

        #region Members

        /// <summary>
        /// With sequential layout and Pack = 1, this is 5 bytes: the 4-byte ID followed by the
        /// 1-byte EqAction. GetPayloadData writes these two values in the same order at the start
        /// of its buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGraphicEqualizer
        {
            public UInt32 ID;
            public Byte EqAction;
        }

        /// <summary>
        /// Holds the two scalar values behind ID and EqAction. Equals, ToXml and GetPayloadData
        /// read it directly, bypassing the property setters.
        /// </summary>
        private SGraphicEqualizer _GraphicEqualizer;

        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Fixed at ten slots, and the code indexes 0 to 9 throughout. The EQBand setter keeps this
        /// length when it replaces the array.
        /// </summary>
        private CEQBand[] _EQBand = new CEQBand[10];

        #region Extra members

        /// <summary>
        /// Gates OnPropertyChanged. Bulk loads clear it when asked not to notify, and
        /// SetSendNotification also sets it on the location and bands.
        /// </summary>
        protected Boolean _SendNotification = true;

        /// <summary>
        /// These cached settings are pushed onto the bands by the property setters below.
        /// RehookEQBands pushes them again onto bands that SetValues has replaced, so new bands
        /// behave like the old ones.
        /// </summary>
        private EEditMode _editMode;
        private bool _canEditRuntime;
        private bool _allowSendingCommands;
        private string _groupName;
        private UInt32 _groupID;
        private ICommandConsumer _commandConsumer;
        #endregion
        #endregion
	
        #region Properties

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The stored value changes only when it differs and IsValidID accepts it. The "ID" event
        /// is raised whenever notifications are on, even when the value is unchanged.
        /// </summary>
        public override UInt32 ID
        {
            get { return _GraphicEqualizer.ID; }
            set 
            { 
                if (value != _GraphicEqualizer.ID)
                {
                    UInt32 temp = value;

                    if(temp > UInt32.MaxValue)
                    {
                        temp = UInt32.MaxValue;
                    }
                    if(temp < 0)
                    {
                        temp = 0;
                    }

                    if (IsValidID(temp))
                        _GraphicEqualizer.ID = temp;
                }
                
                if(_SendNotification) 
                    OnPropertyChanged("ID"); 
            }
        }

        /// <summary>
        /// Values above 2 are clamped to 2 before validation, so setting 7 stores 2. The "EqAction"
        /// event fires even when the value is unchanged, and CGraphicEqualizer_PropertyChanged
        /// turns that event into a command, so reassigning the same value sends it again.
        /// </summary>
        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public Byte EqAction
        {
            get { return _GraphicEqualizer.EqAction; }
            set 
            { 
                if (value != _GraphicEqualizer.EqAction)
                {
                    Byte temp = value;

                    if(temp > 2)
                    {
                        temp = 2;
                    }
                    if(temp < 0)
                    {
                        temp = 0;
                    }

                    if (IsValidEqAction(temp))
                        _GraphicEqualizer.EqAction = temp;
                }
                
                if(_SendNotification) 
                    OnPropertyChanged("EqAction"); 
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Alias of LocationID: reads and writes go to the same stored instance.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given reference as is; it makes no copy and raises no
        /// notification.
        /// </summary>
        public override CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }


        
        /// <summary>
        /// The getter returns the live array, so EQBand[i] = x replaces an element in place, as
        /// SetValues does. The setter builds a new array of the current length (10) and copies
        /// value into it. A longer value makes CopyTo throw, and a shorter one leaves null slots at
        /// the end.
        /// </summary>
        public CEQBand[] EQBand
        {
            get { return _EQBand; }
            set 
            {
                _EQBand = new CEQBand[_EQBand.Length];
                value.CopyTo(_EQBand, 0);
            }
        }

        /// <summary>
        /// Returns the live band, not a copy, and null for an index of 10 or more.
        /// </summary>
        public CEQBand GetEQBand(UInt32 index)
        {
            CEQBand retVal = null;
            if (index >= 0 && index < 10)
            {
                retVal = _EQBand[index];
            }
            return retVal;
        }
        
        /// <summary>
        /// Stores the given reference and returns false for an index of 10 or more. The new band is
        /// not put into EQBands and gets no event subscription, unlike bands replaced through
        /// SetValues.
        /// </summary>
        public bool SetEQBand(UInt32 index, CEQBand eqband)
        {
            bool retVal = false;
            if (index >= 0 && index < 10)
            {
                _EQBand[index] = eqband;
                retVal = true;
            }
            return retVal;
        }

        #endregion

        #region Property Metadata
        
        #region ID
        /// <summary>
        /// Static metadata describing ID's range, step and description. ID_PropertyID (154) is the
        /// key that GetValue and SetValue switch on.
        /// </summary>
        public static UInt32 ID_Max
        { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min
        { get { return 0; } }
        public static UInt32 ID_Default
        { get { return 0; } }
        public static UInt32 ID_Increment
        { get { return 1; } }
        public static Byte ID_Precision
        { get { return 1; } }
        public static bool ID_ReadOnly
        { get { return false; } }
        public static UInt32 ID_ArrayCount
        { get { return 0; } }

        public static String ID_Description
        { get { return "ID is a value that will uniquely identify an object."; } }

        public static UInt32 ID_PropertyID
        { get { return 154; } }

        #endregion

        #region EqAction
        /// <summary>
        /// Static metadata for EqAction: range 0 to 2 in steps of 1. EqAction_PropertyID (188)
        /// matches the switch in GetValue and SetValue and is the ID sent in commands.
        /// </summary>
        public static Byte EqAction_Max
        { get { return 2; } }
        public static Byte EqAction_Min
        { get { return 0; } }
        public static Byte EqAction_Default
        { get { return 0; } }
        public static Byte EqAction_Increment
        { get { return 1; } }
        public static Byte EqAction_Precision
        { get { return 1; } }
        public static bool EqAction_ReadOnly
        { get { return false; } }
        public static UInt32 EqAction_ArrayCount
        { get { return 0; } }

        public static String EqAction_Description
        { get { return "EqAction will tell what action to do to the GEQ. 0 = disable, 1 = enable, 2 = toggle."; } }

        public static UInt32 EqAction_PropertyID
        { get { return 188; } }

        /// <summary>Whether the equalizer is on (EqAction: 0 = off, 1 = on, 2 = toggle).</summary>
        public Byte EqEnable
        {
            // Delegates to EqAction, so reads and writes get its clamping, and any notification is
            // named "EqAction", not "EqEnable".
            get { return EqAction; }
            set { EqAction = value; }
        }

        /// <summary>
        /// Same property ID as EqAction, because both names refer to one stored value.
        /// </summary>
        public static UInt32 EqEnablePropertyID
        { get { return EqAction_PropertyID; } }

        #endregion
        
        #endregion

        #region Methods

        /// <summary>
        /// Resets through the property setters, so with notifications on this raises "ID" and
        /// "EqAction" events. Any null band slot is refilled, and each band's ID is set to its slot
        /// index, so band i always reports ID i after a reset.
        /// </summary>
        public override void SetDefaultValues()
        {
            ID = 0;
            EqAction = 0;
            LocationID.SetDefaultValues();
            if(_EQBand[0] == null)
            {
                _EQBand[0] = new CEQBand();
            }
            _EQBand[0].SetDefaultValues();
            EQBand[0].ID = 0;
            if(_EQBand[1] == null)
            {
                _EQBand[1] = new CEQBand();
            }
            _EQBand[1].SetDefaultValues();
            EQBand[1].ID = 1;
            if(_EQBand[2] == null)
            {
                _EQBand[2] = new CEQBand();
            }
            _EQBand[2].SetDefaultValues();
            EQBand[2].ID = 2;
            if(_EQBand[3] == null)
            {
                _EQBand[3] = new CEQBand();
            }
            _EQBand[3].SetDefaultValues();
            EQBand[3].ID = 3;
            if(_EQBand[4] == null)
            {
                _EQBand[4] = new CEQBand();
            }
            _EQBand[4].SetDefaultValues();
            EQBand[4].ID = 4;
            if(_EQBand[5] == null)
            {
                _EQBand[5] = new CEQBand();
            }
            _EQBand[5].SetDefaultValues();
            EQBand[5].ID = 5;
            if(_EQBand[6] == null)
            {
                _EQBand[6] = new CEQBand();
            }
            _EQBand[6].SetDefaultValues();
            EQBand[6].ID = 6;
            if(_EQBand[7] == null)
            {
                _EQBand[7] = new CEQBand();
            }
            _EQBand[7].SetDefaultValues();
            EQBand[7].ID = 7;
            if(_EQBand[8] == null)
            {
                _EQBand[8] = new CEQBand();
            }
            _EQBand[8].SetDefaultValues();
            EQBand[8].ID = 8;
            if(_EQBand[9] == null)
            {
                _EQBand[9] = new CEQBand();
            }
            _EQBand[9].SetDefaultValues();
            EQBand[9].ID = 9;
        }

        public void SetValues(CGraphicEqualizer graphicequalizer)
        {
            // ID and EqAction go through their setters, so clamping and notifications apply.
            // LocationID is copied through its constructor, so the two objects don't share a
            // location instance.
            ID = graphicequalizer.ID;
            EqAction = graphicequalizer.EqAction;
            LocationID = new CLocationID(graphicequalizer.LocationID);
            // Each band is replaced with a new instance. If ExtInitializer has run, the new bands
            // are then hooked up in place of the old ones.
            EQBand[0] = new CEQBand(graphicequalizer.EQBand[0]);
            EQBand[1] = new CEQBand(graphicequalizer.EQBand[1]);
            EQBand[2] = new CEQBand(graphicequalizer.EQBand[2]);
            EQBand[3] = new CEQBand(graphicequalizer.EQBand[3]);
            EQBand[4] = new CEQBand(graphicequalizer.EQBand[4]);
            EQBand[5] = new CEQBand(graphicequalizer.EQBand[5]);
            EQBand[6] = new CEQBand(graphicequalizer.EQBand[6]);
            EQBand[7] = new CEQBand(graphicequalizer.EQBand[7]);
            EQBand[8] = new CEQBand(graphicequalizer.EQBand[8]);
            EQBand[9] = new CEQBand(graphicequalizer.EQBand[9]);
            RehookEQBands();
        }

        #region Helpers

        /// <summary>
        /// Compares the two stored scalars, the location and all ten bands element by element. Both
        /// objects must have non-null bands in every slot.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool retVal = (
                    other is CGraphicEqualizer &&
                    _GraphicEqualizer.ID == ((CGraphicEqualizer)other)._GraphicEqualizer.ID &&
                    _GraphicEqualizer.EqAction == ((CGraphicEqualizer)other)._GraphicEqualizer.EqAction &&
                    _LocationID.Equals(((CGraphicEqualizer)other)._LocationID) &&
                    _EQBand[0].Equals(((CGraphicEqualizer)other)._EQBand[0]) &&
                    _EQBand[1].Equals(((CGraphicEqualizer)other)._EQBand[1]) &&
                    _EQBand[2].Equals(((CGraphicEqualizer)other)._EQBand[2]) &&
                    _EQBand[3].Equals(((CGraphicEqualizer)other)._EQBand[3]) &&
                    _EQBand[4].Equals(((CGraphicEqualizer)other)._EQBand[4]) &&
                    _EQBand[5].Equals(((CGraphicEqualizer)other)._EQBand[5]) &&
                    _EQBand[6].Equals(((CGraphicEqualizer)other)._EQBand[6]) &&
                    _EQBand[7].Equals(((CGraphicEqualizer)other)._EQBand[7]) &&
                    _EQBand[8].Equals(((CGraphicEqualizer)other)._EQBand[8]) &&
                    _EQBand[9].Equals(((CGraphicEqualizer)other)._EQBand[9])

            );

            return retVal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool IsValid()
        {
            bool retVal = ( 
                    IsValidID(_GraphicEqualizer.ID) ||
                    IsValidEqAction(_GraphicEqualizer.EqAction)
            );
        
            return retVal;
        }

        /// <summary>
        /// Buffer layout: 4-byte ID in the platform's byte order, 1-byte EqAction, the complete
        /// LocationID payload, then the band payloads in order 0 to 9. Any exception makes this
        /// return false, and the payload may then be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            UInt32 index = 0;

            // Type 1026 here is the same type that SetPayloadData checks for before decoding.
            C1Packet.InitPayload(out payload, 1026, 10);

            try
            {
                C1Packet.SPayload p_LocationID;
                _LocationID.GetPayloadData(out p_LocationID);
                C1Packet.SPayload p_EQBand_0;
                _EQBand[0].GetPayloadData(out p_EQBand_0);
                C1Packet.SPayload p_EQBand_1;
                _EQBand[1].GetPayloadData(out p_EQBand_1);
                C1Packet.SPayload p_EQBand_2;
                _EQBand[2].GetPayloadData(out p_EQBand_2);
                C1Packet.SPayload p_EQBand_3;
                _EQBand[3].GetPayloadData(out p_EQBand_3);
                C1Packet.SPayload p_EQBand_4;
                _EQBand[4].GetPayloadData(out p_EQBand_4);
                C1Packet.SPayload p_EQBand_5;
                _EQBand[5].GetPayloadData(out p_EQBand_5);
                C1Packet.SPayload p_EQBand_6;
                _EQBand[6].GetPayloadData(out p_EQBand_6);
                C1Packet.SPayload p_EQBand_7;
                _EQBand[7].GetPayloadData(out p_EQBand_7);
                C1Packet.SPayload p_EQBand_8;
                _EQBand[8].GetPayloadData(out p_EQBand_8);
                C1Packet.SPayload p_EQBand_9;
                _EQBand[9].GetPayloadData(out p_EQBand_9);
                // Example: with a 20-byte location payload and 30-byte bands, the buffer is 4 + 1
                // + 20 + 10 × 30 = 325 bytes.
                UInt32 tempLength = sizeof(UInt32) + sizeof(Byte) + p_LocationID.Header.PayloadLength + p_EQBand_0.Header.PayloadLength + p_EQBand_1.Header.PayloadLength + p_EQBand_2.Header.PayloadLength + p_EQBand_3.Header.PayloadLength + p_EQBand_4.Header.PayloadLength + p_EQBand_5.Header.PayloadLength + p_EQBand_6.Header.PayloadLength + p_EQBand_7.Header.PayloadLength + p_EQBand_8.Header.PayloadLength + p_EQBand_9.Header.PayloadLength;
                payload.Payload = new Byte[tempLength];

                BitConverter.GetBytes(_GraphicEqualizer.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                payload.Payload[index] = _GraphicEqualizer.EqAction;
                index += sizeof(Byte);
                // Each write advances index by the child's Header.PayloadLength. That length must
                // match the byte count PayloadToByteArray produces, or later children land at the
                // wrong offset or overflow the buffer.
                C1Packet.PayloadToByteArray(p_LocationID).CopyTo(payload.Payload, index);
                index += p_LocationID.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_0).CopyTo(payload.Payload, index);
                index += p_EQBand_0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_1).CopyTo(payload.Payload, index);
                index += p_EQBand_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_2).CopyTo(payload.Payload, index);
                index += p_EQBand_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_3).CopyTo(payload.Payload, index);
                index += p_EQBand_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_4).CopyTo(payload.Payload, index);
                index += p_EQBand_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_5).CopyTo(payload.Payload, index);
                index += p_EQBand_5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_6).CopyTo(payload.Payload, index);
                index += p_EQBand_6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_7).CopyTo(payload.Payload, index);
                index += p_EQBand_7.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_8).CopyTo(payload.Payload, index);
                index += p_EQBand_8.Header.PayloadLength;
                C1Packet.PayloadToByteArray(p_EQBand_9).CopyTo(payload.Payload, index);
                index += p_EQBand_9.Header.PayloadLength;

                // Runs only after the body is complete, so the header length reflects every byte
                // written above.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Reads fields in exactly the order GetPayloadData writes them. Returns false without
        /// changing anything when the payload type is not 1026, and false on any exception, which
        /// can leave the object partly updated.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == 1026)
            {
                try
                {
                    // When notifications are suppressed, only the flag on this object is cleared
                    // here; the children receive the same sendNotifications value through their
                    // own SetPayloadData calls.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;

                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(UInt32);
                    EqAction = payload.Payload[index];
                    index += sizeof(Byte);
                    C1Packet.SPayload p_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // In copy mode the location payload is still parsed to advance index, but it
                    // is not applied, so the object keeps its own address. EqAction and the bands
                    // are applied in both modes.
                    if (!isCopy)
                        LocationID.SetPayloadData(p_LocationID, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[0].SetPayloadData(p_EQBand_0, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[1].SetPayloadData(p_EQBand_1, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[2].SetPayloadData(p_EQBand_2, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[3].SetPayloadData(p_EQBand_3, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[4].SetPayloadData(p_EQBand_4, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[5].SetPayloadData(p_EQBand_5, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[6].SetPayloadData(p_EQBand_6, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[7].SetPayloadData(p_EQBand_7, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_8 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[8].SetPayloadData(p_EQBand_8, isCopy, sendNotifications);
                    C1Packet.SPayload p_EQBand_9 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EQBand[9].SetPayloadData(p_EQBand_9, isCopy, sendNotifications);

                    // After a silent load, one "GraphicEqualizer" event stands in for all the
                    // suppressed ones. CGraphicEqualizer_PropertyChanged treats it like an
                    // EqAction change.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GraphicEqualizer");
                    }
                }
                catch
                {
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
        /// Alias of SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode set, appends a node for this object (ObjectID = ID, Type = 1026) to the
        /// parent path. For example, a two-node parent path gives this object a three-node path.
        /// With addNode false, the current LocationID is kept, and in both cases each band is given
        /// this object's path to build its own from.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();

                node.ObjectID = ID;
                node.Type = 1026;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

                for (int nodeId = 0; nodeId < nodes.Length; nodeId++)
                {
                    newNodes[nodeId] = nodes[nodeId];
                }
                newNodes[newNodes.Length - 1] = node;

                // The path is stored first, so the serialized payload read right after includes
                // the new nodes, and TotalSize records that payload's length.
                LocationID.VersionNumber = 1;
                C1Packet.SPayload payload;
                LocationID.IDNode = newNodes;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            foreach (CEQBand seq in _EQBand)
            {
                seq.SetLocationNodes(LocationID.IDNode, true);
            }
        }
        
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches this object's path as a prefix of the requested one. For example, with an own
        /// path [A,B], a request for [A,B] returns this, [A,B,C] is passed to the bands, and [A,X]
        /// or [A] returns null. Both IDNode arrays must be non-null.
        /// </summary>
        public override object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;
            CLocationID lid = this.LocationID;

            if (lid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool equal = true;
                for (UInt16 idIndex = 0; idIndex < lid.IDNode.Length; idIndex++)
                {
                    if (!lid.IDNode[idIndex].Equals(locationid.IDNode[idIndex]))
                    {
                        equal = false;
                        break;
                    }
                }
                if (equal)
                {
                    // A longer path points below this object, so the bands are asked to resolve
                    // it.
                    if (locationid.IDNode.Length > lid.IDNode.Length)
                    {
                        retVal = this.GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match, a CGraphicEqualizer
        /// argument is copied in through SetValues (not stored by reference), and an object of any
        /// other type returns false.
        /// </summary>
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;
            CLocationID lid = this.LocationID;

            if (lid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool equal = true;
                for (UInt16 idIndex = 0; idIndex < lid.IDNode.Length; idIndex++)
                {
                    if (!lid.IDNode[idIndex].Equals(locationid.IDNode[idIndex]))
                    {
                        equal = false;
                        break;
                    }
                }
                if (equal)
                {
                    if (locationid.IDNode.Length > lid.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CGraphicEqualizer)
                    {
                        SetValues((CGraphicEqualizer)obj);
                        retVal = true;
                    }
                }
            }
            
            return retVal;
        }

        /// <summary>
        /// When the path resolves to this object, property 154 returns ID and 188 returns EqAction,
        /// and any other ID returns null. When it resolves to a band, the call is dispatched
        /// dynamically to that band's GetValue.
        /// </summary>
        public override object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object retVal = null;
            dynamic obj = GetLocalObject(locationid);

            if ((obj != null))
            {
                if (obj is CGraphicEqualizer)
                {
                    switch (propertyid)
                    {
                    case 154:
                        retVal = ID;
                        break;
                    case 188:
                        retVal = EqAction;
                        break;
                    }
                }
                else
                {
                    retVal = obj.GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// Aliases: SetRoomValue and GetRoomValue pass straight to SetValue and GetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// When the path resolves to this object, this returns true for any property ID, including
        /// unknown ones that change nothing. Convert throws on values it cannot convert, and
        /// nothing here catches that exception.
        /// </summary>
        public override bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;
            dynamic obj = GetLocalObject(locationid);

            if ((obj != null))
            {
                if (obj is CGraphicEqualizer)
                {
                    switch (propertyid)
                    {
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 188:
                        EqAction = Convert.ToByte(value);
                        break;
                    }
                    retVal = true;
                }
                else
                {
                    retVal = obj.SetValue(locationid, propertyid, value);
                }
            }
            
            return retVal;
        }

        #endregion

        #region XML Serialization

        /// <summary>
        /// Builds the element separately and adds it to rootNode only after every child succeeds.
        /// If a child fails, this returns false and rootNode is unchanged. Unknown attributes and
        /// nodes kept by FromXml are written back, so unrecognized XML survives a round trip.
        /// </summary>
        public override bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool retVal = true;

            try
            {
                // A non-empty name is used as a prefix. For example, name "Main" gives
                // "Main_GraphicEqualizer".
                XElement trigNode = new XElement((name == "" ? "GraphicEqualizer" : name + "_GraphicEqualizer"));
                trigNode.SetAttributeValue("XmlArrayIndex", index);
                trigNode.SetAttributeValue("ID", _GraphicEqualizer.ID);
                trigNode.SetAttributeValue("EqAction", _GraphicEqualizer.EqAction);


                foreach(XAttribute xa in _UnknownAttributes)
                {
                    trigNode.SetAttributeValue(xa.Name, xa.Value);
                }

                retVal = LocationID.ToXml(ref trigNode, "LocationID");

                if(!retVal)
                {
                    return retVal;
                }

                // Bands are written as "EQBand" children carrying their slot number, which FromXml
                // reads back from each child's XmlArrayIndex attribute.
                retVal = EQBand[0].ToXml(ref trigNode, "EQBand", 0);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[1].ToXml(ref trigNode, "EQBand", 1);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[2].ToXml(ref trigNode, "EQBand", 2);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[3].ToXml(ref trigNode, "EQBand", 3);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[4].ToXml(ref trigNode, "EQBand", 4);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[5].ToXml(ref trigNode, "EQBand", 5);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[6].ToXml(ref trigNode, "EQBand", 6);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[7].ToXml(ref trigNode, "EQBand", 7);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[8].ToXml(ref trigNode, "EQBand", 8);

                if(!retVal)
                {
                    return retVal;
                }
                
                retVal = EQBand[9].ToXml(ref trigNode, "EQBand", 9);

                if(!retVal)
                {
                    return retVal;
                }

                foreach(XElement xe in _UnknownNodes)
                {
                    trigNode.Add(xe);
                }

                rootNode.Add(trigNode);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The unknown-attribute and unknown-node lists are cleared first, so only this document's
        /// extra content is kept for the next ToXml call. ID is skipped in copy mode, but
        /// LocationID is applied in both modes here, unlike SetPayloadData. Child loads always run
        /// with isCopy false and notifications on.
        /// </summary>
        public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            UInt32 index = 0;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            // Attributes not listed below are saved in _UnknownAttributes and written back by
            // ToXml.
            foreach (XAttribute xa in rootNode.Attributes())
            {
                switch (xa.Name.LocalName)
                {
                case "ID":
                    if (!isCopy)
                        ID = Convert.ToUInt32(xa.Value);
                    break;
                case "EqAction":
                    EqAction = Convert.ToByte(xa.Value);
                    break;
                case "XmlArrayIndex":
                    index = Convert.ToUInt32(xa.Value);
                    break;
                default:
                    _UnknownAttributes.Add(xa);
                    break;
                }
            }
            
            foreach (XElement xe in rootNode.Nodes())
            {
                switch (xe.Name.LocalName)
                {
                case "LocationID":
                case "LocationID_LocationID":
                    retVal = LocationID.FromXml(xe, "", false, true);
                    if (!retVal) return retVal;
                    break;
                case "EQBand":
                case "EQBand_EQBand":
                    // The slot comes from the child's own XmlArrayIndex attribute, not from its
                    // position in the document. A missing attribute or a value of 10 or more
                    // throws, and nothing here catches that exception.
                    index = Convert.ToUInt32(xe.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                    retVal = EQBand[index].FromXml(xe, "", false, true);
                    if (!retVal) return retVal;
                    break;

                default:
                    _UnknownNodes.Add(xe);
                    break;
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("GraphicEqualizer");
            }
            return retVal;
        }

        /// <summary>
        /// Drops the saved unknown XML here and in the location and all bands, so the next ToXml
        /// writes only known content.
        /// </summary>
        public override void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
            EQBand[0].ClearExtraNodes();
            EQBand[1].ClearExtraNodes();
            EQBand[2].ClearExtraNodes();
            EQBand[3].ClearExtraNodes();
            EQBand[4].ClearExtraNodes();
            EQBand[5].ClearExtraNodes();
            EQBand[6].ClearExtraNodes();
            EQBand[7].ClearExtraNodes();
            EQBand[8].ClearExtraNodes();
            EQBand[9].ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on this object, its location and all ten bands, so one call silences or
        /// re-enables the whole tree.
        /// </summary>
        public override void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
            for (int i = 0; i < 10; i++)
            {
                _EQBand[i].SetSendNotification(send);
            }
        }
        #endregion

        #region Static validators

        /// <summary>
        /// Checks against the limits in the ID metadata (0 to UInt32.MaxValue, step 1).
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;
            
            if (id < 0 || id > UInt32.MaxValue)
            {
                retVal = false;
            }
            else if (id % 1 != 0 && id != UInt32.MaxValue)
            {
                retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Accepts 0 to 2, matching the EqAction metadata. The setter clamps values above 2 before
        /// calling this, so a value above 2 coming through the setter is stored as 2.
        /// </summary>
        protected bool IsValidEqAction(Byte eqaction)
        {
            bool retVal = true;
            
            if (eqaction < 0 || eqaction > 2)
            {
                retVal = false;
            }
            else if (eqaction % 1 != 0 && eqaction != 2)
            {
                retVal = false;
            }

            return retVal;
        }

        #endregion

        /// <summary>
        /// Delegates to CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
              return _LocationID.Equals(other);
        }

        /// <summary>
        /// Returns false when the lengths differ. Otherwise it compares the bands element by
        /// element and stops at the first mismatch. Every band in this object must be non-null.
        /// </summary>
        public bool EQBandEquals(CEQBand[] other)
        {
            bool retVal = true;

            if (_EQBand.Length != other.Length)
            {
                return false;
            }
            
            for (int arrayIndex = 0; arrayIndex < other.Length; arrayIndex++)
            {
                retVal = _EQBand[arrayIndex].Equals(other[arrayIndex]);
                if (!retVal)
                {
                    break;
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// Asks the bands in order 0 to 9, and the first non-null result wins.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retVal = null;

            if (retVal == null)
            {
                for (int Index = 0; Index < _EQBand.Length; Index++)
                {
                    retVal = _EQBand[Index].GetLocalObject(locationid);
                    if (retVal != null)
                    {
                        break;
                    }
                }
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Offers the object to bands 0 to 9 in order and stops at the first band that accepts it,
        /// so later bands are not asked.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        { 
            bool retVal = false;
            
            if (!retVal)
            {
                for (int Index = 0; Index < _EQBand.Length; Index++)
                {
                    retVal = _EQBand[Index].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }
            
            return retVal;
        }

        #region Notification stuff
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is set. Events
        /// forwarded from bands pass the same gate.
        /// </summary>
        protected override void OnPropertyChanged(string name) 
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
        #endregion

        #region Extended parts

        /// <summary>
        /// Subscribes the command handler to this object's event, subscribes the forwarder to each
        /// current band's event, and builds EQBands from the array. Each call adds another set of
        /// subscriptions and a new collection.
        /// </summary>
        public void ExtInitializer()
        {
            this.PropertyChanged += CGraphicEqualizer_PropertyChanged;

            EQBands = new ObservableCollection<CEQBand>();

            for (int i = 0; i < this.EQBand.Length; i++)
            {
                EQBand[i].PropertyChanged += EQBand_PropertyChanged;
                EQBands.Add(EQBand[i]);
            }
        }

        /// <summary>
        /// Does nothing before ExtInitializer has run. For each slot, it unsubscribes the band
        /// still held in EQBands, which is the only remaining reference to the replaced instance,
        /// before that entry is overwritten. It then subscribes and configures the new band and
        /// puts it in the collection so bound views see the change.
        /// </summary>
        private void RehookEQBands()
        {
            if (EQBands == null)
                return;

            for (int i = 0; i < _EQBand.Length; i++)
            {
                EQBands[i].PropertyChanged -= EQBand_PropertyChanged;
                _EQBand[i].PropertyChanged += EQBand_PropertyChanged;
                _EQBand[i].EditMode = _editMode;
                _EQBand[i].CanEditRuntime = _canEditRuntime;
                _EQBand[i].AllowSendingCommands = _allowSendingCommands;
                _EQBand[i].GroupName = _groupName;
                _EQBand[i].GroupID = _groupID;
                _EQBand[i].CommandConsumer = _commandConsumer;
                EQBands[i] = _EQBand[i];
            }
        }

        #region events

        /// <summary>
        /// Re-raises a band's property name as this object's event, so
        /// CGraphicEqualizer_PropertyChanged sees it too. It sends commands only for the names
        /// "EqAction" and "GraphicEqualizer" and ignores every other name.
        /// </summary>
        void EQBand_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Sends a command only when AllowSendingCommands is set, the mode is MacroRecord or
        /// Runtime, a consumer is set, and the sender is a CGraphicEqualizer. Both "EqAction" and
        /// the bulk "GraphicEqualizer" event send the current EqAction as a UInt_8 value under
        /// property 188. For example, a silent SetPayloadData in Runtime mode sends one command
        /// after the load.
        /// </summary>
        void CGraphicEqualizer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Send out property changes when in editmode
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {   // if we are in the correct mode
                    if (this.CommandConsumer != null)
                    {   // if the consumer is set
                        CGraphicEqualizer obj = sender as CGraphicEqualizer;

                        if (obj != null)
                        {   // if the instance is not null
                            IRCommand irCommand = null;

                            switch (e.PropertyName)
                            {
                                case "EqAction":
                                case "GraphicEqualizer":
                                {
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, EqAction_PropertyID, Constants.EDataType.UInt_8, obj.EqAction);
                                    this.CommandConsumer.SendCommand(irCommand);
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Null until ExtInitializer runs. After that it holds the same band instances as _EQBand,
        /// slot for slot, and RehookEQBands keeps the two in step.
        /// </summary>
        [DisplayName("EQBands")]
        public ObservableCollection<CEQBand> EQBands { get; private set; }

        /// <summary>
        /// Stores the mode and pushes it to every band in EQBands. The setters for CanEditRuntime,
        /// AllowSendingCommands, GroupName, GroupID and CommandConsumer follow the same pattern,
        /// and all of them need ExtInitializer to have run first.
        /// </summary>
        public EEditMode EditMode
        {
            get
            {
                return this._editMode;
            }
            set
            {
                this._editMode = value;
                foreach (CEQBand band in this.EQBands)
                    band.EditMode = this._editMode;
            }
        }

        public bool CanEditRuntime
        {
            get
            {
                return this._canEditRuntime;
            }
            set
            {
                this._canEditRuntime = value;
                foreach (CEQBand band in this.EQBands)
                    band.CanEditRuntime = this._canEditRuntime;
            }
        }

        public bool AllowSendingCommands 
        {
            get { return this._allowSendingCommands; }
            set 
            { 
                this._allowSendingCommands = value;
                foreach (CEQBand band in this.EQBands)
                    band.AllowSendingCommands = this._allowSendingCommands;
            }
        }
        
        public string GroupName 
        {
            get { return this._groupName; }
            set 
            {
                this._groupName = value;
                foreach (CEQBand band in this.EQBands)
                    band.GroupName = this._groupName;
            }
        }

        public UInt32 GroupID
        {
            get { return this._groupID; }
            set 
            {
                this._groupID = value;
                foreach (CEQBand band in this.EQBands)
                    band.GroupID = _groupID;
            }
        }

        /// <summary>
        /// The consumer is shared by reference with every band, so commands from the bands go to
        /// the same target.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return this._commandConsumer; }
            set 
            {
                this._commandConsumer = value;
                foreach (CEQBand band in this.EQBands)
                    band.CommandConsumer = this._commandConsumer;
            }
        }

        /// <summary>
        /// The getter serializes afresh on every read and ignores whether that succeeded. The
        /// setter decodes with per-property notifications and ignores a false result.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload = new C1Packet.SPayload();
                GetPayloadData(out payload);
                return payload;
            }
            set
            {
                SetPayloadData(value, false, true);
            }
        }

        /// <summary>
        /// From IRData: DataType
        /// </summary>
        public override Constants.EDataType DataType
        {
            get { return Constants.EDataType.GraphicEqualizer; }
        }

        /// <summary>
        /// From IRData: ChannelName
        /// </summary>
        public string ChannelName
        {
            // Always returns an empty string; the setter discards its value.
            get { return string.Empty; }
            set { }
        }

        #endregion

        #region IDispose

        /// <summary>
        /// Removes the subscriptions made by ExtInitializer, for the bands currently in the array.
        /// </summary>
        public override void Dispose()
        {
            this.PropertyChanged -= CGraphicEqualizer_PropertyChanged;

            for (int i = 0; i < this.EQBand.Length; i++)
            {
                EQBand[i].PropertyChanged -= EQBand_PropertyChanged;
            }
        }
        #endregion
        #endregion
    }
}
