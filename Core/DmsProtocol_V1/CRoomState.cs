/*
 * Holds the state of one room and converts it between three forms. The state is a name, an ID, a
 * current-state number, a fixed array of 50 resource-type values and a variable array of
 * CPartitionState children. The three forms are live properties that raise PropertyChanged, a
 * C1Packet binary payload of type 1108, and an XML element. GetPayloadData and SetPayloadData use
 * the same field order, and ToXml and FromXml use matching attribute and element names, so each
 * pair round-trips. Partitions are nested inside this object's payload or element through their
 * own matching methods. Every setter checks one shared notification flag, which bulk loads switch
 * off and then restore.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements INotifyPropertyChanged through OnPropertyChanged at the end of the class. The
    /// Name, ID and CurrentState setters raise their event after every assignment while
    /// _SendNotification is true, even when the value is unchanged or rejected. Resource slots
    /// written by index raise no event.
    /// </summary>
    public class CRoomState : IRRoomRObj, INotifyPropertyChanged
    {
        #region Structure
        /// <summary>
        /// Backing record for the scalar fields and the resource array; every public accessor reads
        /// or writes one of its members, while the partition children live outside it in
        /// _PartitionState.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SRoomState
	    {
            public string Name;
            public UInt32 ID;
            public UInt32 CurrentState;
            /// <summary>
            /// Replaced with a fresh 50-element array by the constructor, SetDefaultValues and the
            /// ResourceTypes setter; Equals, IsValid and the payload and XML code index slots 0 to
            /// 49 directly and assume exactly that size.
            /// </summary>
            public UInt32[] ResourceTypes;
	    }
        #endregion Structure

        #region Variable
        private SRoomState _RoomState;
        /// <summary>
        /// _PartitionState and _PartitionStateCount must agree: the PartitionState setter and
        /// SetPayloadData set both, while ToXml, SetSendNotification and the count field in
        /// GetPayloadData read the count and expect that many non-null elements in the array.
        /// </summary>
        private CPartitionState[] _PartitionState;
        private UInt32 _PartitionStateCount;

        /// <summary>
        /// FromXml clears and refills these two lists with whatever it does not recognise, and
        /// ToXml appends them back, so unknown content survives a read-then-write cycle;
        /// ClearExtraNodes empties them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData and FromXml switch it off when called
        /// with sendNotifications false, and switch it back on before raising one combined
        /// notification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion Variable

        #region Constructors
        /// <summary>
        /// Sets up an empty name, 50 resource slots and an empty partition array before
        /// SetDefaultValues runs. SetDefaultValues is virtual, so an override in a derived class
        /// runs here, during construction, before the derived constructor body.
        /// </summary>
        public CRoomState()
        {
            _RoomState.Name = String.Empty;
            // Fifty slots, matching ResourceTypes_ArrayCount; every index from 0 to 49 is used
            // directly elsewhere.
            _RoomState.ResourceTypes = new UInt32[50];
            _PartitionStateCount = 0;
            // A zero-length array rather than null, so code that reads Length or loops over the
            // partitions works before any are loaded.
            _PartitionState = new CPartitionState[_PartitionStateCount];
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: it starts from defaults, then SetValues copies every field from
        /// roomstate, including new CPartitionState objects built from each source partition. A
        /// null roomstate throws NullReferenceException inside SetValues.
        /// </summary>
        public CRoomState(CRoomState roomstate)
            :this()
        {
            SetValues(roomstate);
        }

        /// <summary>
        /// Builds from a payload that has already been split into an SPayload. The bool result of
        /// SetPayloadData is not kept. A caller that needs to know whether the payload was accepted
        /// should use the parameterless constructor and call SetPayloadData, which returns that
        /// result.
        /// </summary>
        public CRoomState(C1Packet.SPayload payload)
            :this()
        {
            SetPayloadData(payload);
        }

        public CRoomState(byte[] data)
            : this()
        {
            // ByteArrayToPayload reads one payload starting at offset 0 of data and advances
            // dataIndex past it; only that first payload is passed on, and any bytes after it are
            // not read.
            UInt32 dataIndex = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref dataIndex);
            SetPayloadData(payload);
        }

        ~CRoomState()
        {
            
        }
        #endregion Constructors


        #region Properties
        /// <summary>
        /// Assigning a different value stores it only when IsValidName accepts it (non-null, at
        /// most 256 characters). A rejected value is dropped without an exception, and the "Name"
        /// notification is still raised.
        /// </summary>
        public String Name
        {
            get { return _RoomState.Name; }
            set 
            {
                if(value != _RoomState.Name)
                {
                    String name = value;
                    if(IsValidName(name))
                    {
                        _RoomState.Name = name;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Name"); }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Follows the same pattern as Name. For a UInt32 the two clamping lines never change id,
        /// and IsValidID accepts every UInt32, so any different value is stored and then announced
        /// as "ID".
        /// </summary>
        public UInt32 ID
        {
            get { return _RoomState.ID; }
            set 
            {
                if(value != _RoomState.ID)
                {
                    UInt32 id = value;
                    if(id > UInt32.MaxValue) { id = UInt32.MaxValue; }
                    if(id < 0) { id = 0; }
                    if (IsValidID(id))
                    {
                        _RoomState.ID = id;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        /// <summary>
        /// Same pattern as ID: any UInt32 passes the clamps and IsValidCurrentState, so a different
        /// value is always stored, and "CurrentState" is raised after every set while notifications
        /// are on.
        /// </summary>
        public UInt32 CurrentState
        {
            get { return _RoomState.CurrentState; }
            set 
            {
                if(value != _RoomState.CurrentState)
                {
                    UInt32 currentstate = value;
                    if(currentstate > UInt32.MaxValue) { currentstate = UInt32.MaxValue; }
                    if(currentstate < 0) { currentstate = 0; }
                    if (IsValidCurrentState(currentstate))
                    {
                        _RoomState.CurrentState = currentstate;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("CurrentState"); }
            }
        }

        /// <summary>
        /// The getter returns the internal array itself. Writes such as ResourceTypes[i] = x, used
        /// by SetDefaultValues, SetValues, SetPayloadData and FromXml, change this object directly,
        /// with no range check and no PropertyChanged. The setter first checks every element with
        /// IsValidResourceTypes and throws ArgumentOutOfRangeException naming the first bad index;
        /// a null value throws NullReferenceException at value.Length.
        /// </summary>
        public UInt32[] ResourceTypes
        {
            get { return _RoomState.ResourceTypes; }
            set
            {
                UInt32[] array = value;
                for (int i = 0; i < value.Length; ++i)
                {
                    if (!IsValidResourceTypes(array[i]))
                    {
                        throw new ArgumentOutOfRangeException("value[" + i + "]", "value is out of range");
                    }
                }
                // The stored array is always 50 long, whatever value.Length is. A shorter value
                // fills only the leading slots; for example, three values give [v0, v1, v2, 0, …,
                // 0]. More than 50 elements makes Array.CopyTo throw ArgumentException. Because
                // the values are copied, later changes to the caller's array do not reach this
                // object.
                _RoomState.ResourceTypes = new UInt32[50];
                array.CopyTo(_RoomState.ResourceTypes, 0);
            }
        }
        /// <summary>
        /// The bounds are the fixed slot range 0 to 49, checked before the array is touched; an
        /// index of 50 or a negative index throws ArgumentOutOfRangeException.
        /// </summary>
        public UInt32 GetResourceTypes(Int32 index)
        {
            if (index < 0 || index >= 50)
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }

            return _RoomState.ResourceTypes[index];
        }

        /// <summary>
        /// Non-throwing setter for a single slot. It returns false and stores nothing when index is
        /// outside 0 to 49 or the value fails IsValidResourceTypes. For example,
        /// SetResourceTypes(3, 51) returns false, while SetResourceTypes(3, 50) stores 50 and
        /// returns true. No PropertyChanged is raised either way.
        /// </summary>
        public Boolean SetResourceTypes(Int32 index, UInt32 resourcetypes)
        {
            Boolean isValid = false;
            if (index >= 0 && index < 50 && IsValidResourceTypes(resourcetypes))
            {
                _RoomState.ResourceTypes[index] = resourcetypes;
                isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// The setter stores the caller's array reference, not a copy, and takes
        /// _PartitionStateCount from its Length so the two stay in step. A null value throws
        /// NullReferenceException. Elements are neither created nor checked here, so an array from
        /// new CPartitionState[n] holds n nulls until it is filled.
        /// </summary>
        public CPartitionState[] PartitionState
        { 
            get { return _PartitionState; }
            set 
            {
                _PartitionState = value;
                _PartitionStateCount = (UInt32)value.Length;
            }
        }

        
        #region Name Static
        /// <summary>
        /// Descriptive constants for Name; Name_Max matches the 256-character limit that
        /// IsValidName enforces.
        /// </summary>
        public static UInt32 Name_Max { get { return 256;} }
        public static UInt32 Name_Min { get { return 0;} }
        public static String Name_Default { get { return "1";} }
        public static UInt32 Name_Increment { get { return 1; } }
        public static Byte Name_Precision { get { return 1; } }
        public static Boolean Name_ReadOnly { get { return false; } }
        public static UInt32 Name_ArrayCount { get { return 0; } }
        public static String Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static UInt32 Name_PropertyID { get { return 0; } }
        #endregion Name Static
        #region ID Static
        /// <summary>
        /// Descriptive constants for ID; ID_Min and ID_Max span the full UInt32 range, which is
        /// also the range IsValidID accepts.
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue;} }
        public static UInt32 ID_Min { get { return 0;} }
        public static UInt32 ID_Default { get { return 0;} }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }
        #endregion ID Static
        #region CurrentState Static
        /// <summary>
        /// Descriptive constants for CurrentState; like ID, it spans the full UInt32 range.
        /// </summary>
        public static UInt32 CurrentState_Max { get { return UInt32.MaxValue;} }
        public static UInt32 CurrentState_Min { get { return 0;} }
        public static UInt32 CurrentState_Default { get { return 0;} }
        public static UInt32 CurrentState_Increment { get { return 1; } }
        public static Byte CurrentState_Precision { get { return 1; } }
        public static Boolean CurrentState_ReadOnly { get { return false; } }
        public static UInt32 CurrentState_ArrayCount { get { return 0; } }
        public static String CurrentState_Description { get { return "CurrentState is an enumerated value describing the state of an object."; } }
        public static UInt32 CurrentState_PropertyID { get { return 200; } }
        #endregion CurrentState Static
        #region ResourceTypes Static
        /// <summary>
        /// ResourceTypes_Max of 50 is the upper bound on each element's value checked by
        /// IsValidResourceTypes. ResourceTypes_ArrayCount of 50 is the fixed number of slots. These
        /// are two separate limits that have the same value.
        /// </summary>
        public static UInt32 ResourceTypes_Max { get { return 50;} }
        public static UInt32 ResourceTypes_Min { get { return 0;} }
        public static UInt32 ResourceTypes_Default { get { return 0;} }
        public static UInt32 ResourceTypes_Increment { get { return 1; } }
        public static Byte ResourceTypes_Precision { get { return 1; } }
        public static Boolean ResourceTypes_ReadOnly { get { return false; } }
        public static UInt32 ResourceTypes_ArrayCount { get { return 50; } }
        public static String ResourceTypes_Description { get { return "This is a array of EDataType values describing the types of resources in the room"; } }
        public static UInt32 ResourceTypes_PropertyID { get { return 65971; } }
        #endregion ResourceTypes Static
        #endregion Properties


        #region Abstracts
        /// <summary>
        /// Resets Name, ID and CurrentState through their setters, so each raises a notification if
        /// anyone is subscribed and the flag is on. It then installs 50 zeroed resource slots and
        /// an empty partition array.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
            Name = "";
            ID = 0;
            CurrentState = 0;
            _RoomState.ResourceTypes = new UInt32[50];
            // A new UInt32[50] already holds zeros, so these writes through the getter restate
            // that; they bypass validation and notifications.
            ResourceTypes[0] = 0;
            ResourceTypes[1] = 0;
            ResourceTypes[2] = 0;
            ResourceTypes[3] = 0;
            ResourceTypes[4] = 0;
            ResourceTypes[5] = 0;
            ResourceTypes[6] = 0;
            ResourceTypes[7] = 0;
            ResourceTypes[8] = 0;
            ResourceTypes[9] = 0;
            ResourceTypes[10] = 0;
            ResourceTypes[11] = 0;
            ResourceTypes[12] = 0;
            ResourceTypes[13] = 0;
            ResourceTypes[14] = 0;
            ResourceTypes[15] = 0;
            ResourceTypes[16] = 0;
            ResourceTypes[17] = 0;
            ResourceTypes[18] = 0;
            ResourceTypes[19] = 0;
            ResourceTypes[20] = 0;
            ResourceTypes[21] = 0;
            ResourceTypes[22] = 0;
            ResourceTypes[23] = 0;
            ResourceTypes[24] = 0;
            ResourceTypes[25] = 0;
            ResourceTypes[26] = 0;
            ResourceTypes[27] = 0;
            ResourceTypes[28] = 0;
            ResourceTypes[29] = 0;
            ResourceTypes[30] = 0;
            ResourceTypes[31] = 0;
            ResourceTypes[32] = 0;
            ResourceTypes[33] = 0;
            ResourceTypes[34] = 0;
            ResourceTypes[35] = 0;
            ResourceTypes[36] = 0;
            ResourceTypes[37] = 0;
            ResourceTypes[38] = 0;
            ResourceTypes[39] = 0;
            ResourceTypes[40] = 0;
            ResourceTypes[41] = 0;
            ResourceTypes[42] = 0;
            ResourceTypes[43] = 0;
            ResourceTypes[44] = 0;
            ResourceTypes[45] = 0;
            ResourceTypes[46] = 0;
            ResourceTypes[47] = 0;
            ResourceTypes[48] = 0;
            ResourceTypes[49] = 0;
            // With a count of 0 the loop below does not run. For a non-zero count it would fill
            // each slot with a new partition whose ID is its position.
            _PartitionStateCount = 0;
            PartitionState = new CPartitionState[_PartitionStateCount];
            for(int i = 0; i < _PartitionState.Length; i++)
            {
                // PartitionState returns the same array just stored, so these writes land in
                // _PartitionState.
                PartitionState[i] = new CPartitionState();
                PartitionState[i].ID = (UInt32)i;
            }
            
        }

        /// <summary>
        /// Copies field by field instead of sharing references. Name, ID and CurrentState go
        /// through their setters, so invalid source values are skipped and notifications fire.
        /// Resource values are copied slot by slot into this object's own array. A new partition
        /// array is filled with new CPartitionState instances built from each source partition.
        /// </summary>
        public void SetValues(CRoomState roomstate)
        {
            Name = roomstate.Name;
            ID = roomstate.ID;
            CurrentState = roomstate.CurrentState;
            // Written through the getter into this object's array, so source values outside 0 to
            // 50 are copied without a check.
            ResourceTypes[0] = roomstate.ResourceTypes[0];
            ResourceTypes[1] = roomstate.ResourceTypes[1];
            ResourceTypes[2] = roomstate.ResourceTypes[2];
            ResourceTypes[3] = roomstate.ResourceTypes[3];
            ResourceTypes[4] = roomstate.ResourceTypes[4];
            ResourceTypes[5] = roomstate.ResourceTypes[5];
            ResourceTypes[6] = roomstate.ResourceTypes[6];
            ResourceTypes[7] = roomstate.ResourceTypes[7];
            ResourceTypes[8] = roomstate.ResourceTypes[8];
            ResourceTypes[9] = roomstate.ResourceTypes[9];
            ResourceTypes[10] = roomstate.ResourceTypes[10];
            ResourceTypes[11] = roomstate.ResourceTypes[11];
            ResourceTypes[12] = roomstate.ResourceTypes[12];
            ResourceTypes[13] = roomstate.ResourceTypes[13];
            ResourceTypes[14] = roomstate.ResourceTypes[14];
            ResourceTypes[15] = roomstate.ResourceTypes[15];
            ResourceTypes[16] = roomstate.ResourceTypes[16];
            ResourceTypes[17] = roomstate.ResourceTypes[17];
            ResourceTypes[18] = roomstate.ResourceTypes[18];
            ResourceTypes[19] = roomstate.ResourceTypes[19];
            ResourceTypes[20] = roomstate.ResourceTypes[20];
            ResourceTypes[21] = roomstate.ResourceTypes[21];
            ResourceTypes[22] = roomstate.ResourceTypes[22];
            ResourceTypes[23] = roomstate.ResourceTypes[23];
            ResourceTypes[24] = roomstate.ResourceTypes[24];
            ResourceTypes[25] = roomstate.ResourceTypes[25];
            ResourceTypes[26] = roomstate.ResourceTypes[26];
            ResourceTypes[27] = roomstate.ResourceTypes[27];
            ResourceTypes[28] = roomstate.ResourceTypes[28];
            ResourceTypes[29] = roomstate.ResourceTypes[29];
            ResourceTypes[30] = roomstate.ResourceTypes[30];
            ResourceTypes[31] = roomstate.ResourceTypes[31];
            ResourceTypes[32] = roomstate.ResourceTypes[32];
            ResourceTypes[33] = roomstate.ResourceTypes[33];
            ResourceTypes[34] = roomstate.ResourceTypes[34];
            ResourceTypes[35] = roomstate.ResourceTypes[35];
            ResourceTypes[36] = roomstate.ResourceTypes[36];
            ResourceTypes[37] = roomstate.ResourceTypes[37];
            ResourceTypes[38] = roomstate.ResourceTypes[38];
            ResourceTypes[39] = roomstate.ResourceTypes[39];
            ResourceTypes[40] = roomstate.ResourceTypes[40];
            ResourceTypes[41] = roomstate.ResourceTypes[41];
            ResourceTypes[42] = roomstate.ResourceTypes[42];
            ResourceTypes[43] = roomstate.ResourceTypes[43];
            ResourceTypes[44] = roomstate.ResourceTypes[44];
            ResourceTypes[45] = roomstate.ResourceTypes[45];
            ResourceTypes[46] = roomstate.ResourceTypes[46];
            ResourceTypes[47] = roomstate.ResourceTypes[47];
            ResourceTypes[48] = roomstate.ResourceTypes[48];
            ResourceTypes[49] = roomstate.ResourceTypes[49];
            // Assigning through the setter also updates _PartitionStateCount to the source length
            // before the loop fills the slots.
            PartitionState = new CPartitionState[roomstate.PartitionState.Length];
            for(int i = 0; i < PartitionState.Length; ++i)
            {
                PartitionState[i] = new CPartitionState(roomstate.PartitionState[i]);
            }
        }


        /// <summary>
        /// Compares the stored name, ID and current state, all 50 resource slots, and then the
        /// partitions element by element through PartitionStateEquals. The &amp;&amp; chain stops
        /// at the first mismatch. A null or non-CRoomState argument fails the is test, so the
        /// result is false. The unknown XML lists and the notification flag are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isValid = false;
            
            if( other is CRoomState &&
                (_RoomState.Name == ((CRoomState)other)._RoomState.Name) && 
                (_RoomState.ID == ((CRoomState)other)._RoomState.ID) && 
                (_RoomState.CurrentState == ((CRoomState)other)._RoomState.CurrentState) && 
                (_RoomState.ResourceTypes[0] == ((CRoomState)other)._RoomState.ResourceTypes[0])&& 
                (_RoomState.ResourceTypes[1] == ((CRoomState)other)._RoomState.ResourceTypes[1])&& 
                (_RoomState.ResourceTypes[2] == ((CRoomState)other)._RoomState.ResourceTypes[2])&& 
                (_RoomState.ResourceTypes[3] == ((CRoomState)other)._RoomState.ResourceTypes[3])&& 
                (_RoomState.ResourceTypes[4] == ((CRoomState)other)._RoomState.ResourceTypes[4])&& 
                (_RoomState.ResourceTypes[5] == ((CRoomState)other)._RoomState.ResourceTypes[5])&& 
                (_RoomState.ResourceTypes[6] == ((CRoomState)other)._RoomState.ResourceTypes[6])&& 
                (_RoomState.ResourceTypes[7] == ((CRoomState)other)._RoomState.ResourceTypes[7])&& 
                (_RoomState.ResourceTypes[8] == ((CRoomState)other)._RoomState.ResourceTypes[8])&& 
                (_RoomState.ResourceTypes[9] == ((CRoomState)other)._RoomState.ResourceTypes[9])&& 
                (_RoomState.ResourceTypes[10] == ((CRoomState)other)._RoomState.ResourceTypes[10])&& 
                (_RoomState.ResourceTypes[11] == ((CRoomState)other)._RoomState.ResourceTypes[11])&& 
                (_RoomState.ResourceTypes[12] == ((CRoomState)other)._RoomState.ResourceTypes[12])&& 
                (_RoomState.ResourceTypes[13] == ((CRoomState)other)._RoomState.ResourceTypes[13])&& 
                (_RoomState.ResourceTypes[14] == ((CRoomState)other)._RoomState.ResourceTypes[14])&& 
                (_RoomState.ResourceTypes[15] == ((CRoomState)other)._RoomState.ResourceTypes[15])&& 
                (_RoomState.ResourceTypes[16] == ((CRoomState)other)._RoomState.ResourceTypes[16])&& 
                (_RoomState.ResourceTypes[17] == ((CRoomState)other)._RoomState.ResourceTypes[17])&& 
                (_RoomState.ResourceTypes[18] == ((CRoomState)other)._RoomState.ResourceTypes[18])&& 
                (_RoomState.ResourceTypes[19] == ((CRoomState)other)._RoomState.ResourceTypes[19])&& 
                (_RoomState.ResourceTypes[20] == ((CRoomState)other)._RoomState.ResourceTypes[20])&& 
                (_RoomState.ResourceTypes[21] == ((CRoomState)other)._RoomState.ResourceTypes[21])&& 
                (_RoomState.ResourceTypes[22] == ((CRoomState)other)._RoomState.ResourceTypes[22])&& 
                (_RoomState.ResourceTypes[23] == ((CRoomState)other)._RoomState.ResourceTypes[23])&& 
                (_RoomState.ResourceTypes[24] == ((CRoomState)other)._RoomState.ResourceTypes[24])&& 
                (_RoomState.ResourceTypes[25] == ((CRoomState)other)._RoomState.ResourceTypes[25])&& 
                (_RoomState.ResourceTypes[26] == ((CRoomState)other)._RoomState.ResourceTypes[26])&& 
                (_RoomState.ResourceTypes[27] == ((CRoomState)other)._RoomState.ResourceTypes[27])&& 
                (_RoomState.ResourceTypes[28] == ((CRoomState)other)._RoomState.ResourceTypes[28])&& 
                (_RoomState.ResourceTypes[29] == ((CRoomState)other)._RoomState.ResourceTypes[29])&& 
                (_RoomState.ResourceTypes[30] == ((CRoomState)other)._RoomState.ResourceTypes[30])&& 
                (_RoomState.ResourceTypes[31] == ((CRoomState)other)._RoomState.ResourceTypes[31])&& 
                (_RoomState.ResourceTypes[32] == ((CRoomState)other)._RoomState.ResourceTypes[32])&& 
                (_RoomState.ResourceTypes[33] == ((CRoomState)other)._RoomState.ResourceTypes[33])&& 
                (_RoomState.ResourceTypes[34] == ((CRoomState)other)._RoomState.ResourceTypes[34])&& 
                (_RoomState.ResourceTypes[35] == ((CRoomState)other)._RoomState.ResourceTypes[35])&& 
                (_RoomState.ResourceTypes[36] == ((CRoomState)other)._RoomState.ResourceTypes[36])&& 
                (_RoomState.ResourceTypes[37] == ((CRoomState)other)._RoomState.ResourceTypes[37])&& 
                (_RoomState.ResourceTypes[38] == ((CRoomState)other)._RoomState.ResourceTypes[38])&& 
                (_RoomState.ResourceTypes[39] == ((CRoomState)other)._RoomState.ResourceTypes[39])&& 
                (_RoomState.ResourceTypes[40] == ((CRoomState)other)._RoomState.ResourceTypes[40])&& 
                (_RoomState.ResourceTypes[41] == ((CRoomState)other)._RoomState.ResourceTypes[41])&& 
                (_RoomState.ResourceTypes[42] == ((CRoomState)other)._RoomState.ResourceTypes[42])&& 
                (_RoomState.ResourceTypes[43] == ((CRoomState)other)._RoomState.ResourceTypes[43])&& 
                (_RoomState.ResourceTypes[44] == ((CRoomState)other)._RoomState.ResourceTypes[44])&& 
                (_RoomState.ResourceTypes[45] == ((CRoomState)other)._RoomState.ResourceTypes[45])&& 
                (_RoomState.ResourceTypes[46] == ((CRoomState)other)._RoomState.ResourceTypes[46])&& 
                (_RoomState.ResourceTypes[47] == ((CRoomState)other)._RoomState.ResourceTypes[47])&& 
                (_RoomState.ResourceTypes[48] == ((CRoomState)other)._RoomState.ResourceTypes[48])&& 
                (_RoomState.ResourceTypes[49] == ((CRoomState)other)._RoomState.ResourceTypes[49]) &&
                PartitionStateEquals(((CRoomState)other)._PartitionState))
            {
                isValid = true;
            }
            return isValid;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the stored fields with the same rules the setters use: a name of 0 to 256
        /// characters, and each of the 50 resource slots within 0 to 50. The slot check is the one
        /// that can fail for values written straight into the array. ID and CurrentState pass for
        /// any value, and partitions are not examined.
        /// </summary>
        public virtual Boolean IsValid()
        {
            Boolean isValid = false;
            
            if( IsValidName(_RoomState.Name) &&
                IsValidID(_RoomState.ID) &&
                IsValidCurrentState(_RoomState.CurrentState) &&
                IsValidResourceTypes(_RoomState.ResourceTypes[0])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[1])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[2])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[3])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[4])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[5])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[6])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[7])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[8])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[9])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[10])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[11])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[12])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[13])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[14])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[15])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[16])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[17])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[18])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[19])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[20])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[21])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[22])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[23])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[24])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[25])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[26])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[27])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[28])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[29])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[30])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[31])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[32])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[33])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[34])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[35])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[36])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[37])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[38])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[39])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[40])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[41])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[42])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[43])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[44])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[45])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[46])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[47])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[48])&&
                IsValidResourceTypes(_RoomState.ResourceTypes[49]))
            {
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// Serialises into a payload of type 1108, the type SetPayloadData requires. The layout is
        /// the name as a nested string payload, then ID, CurrentState, the 50 resource slots and
        /// the partition count, then each partition's own payload in order. Numbers are written
        /// with BitConverter, in the machine's byte order. Any exception makes it return false, and
        /// payload may then be only partly built.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean isValid = true;
            C1Packet.InitPayload(out payload, 1108, 10);

            try
            {

                 C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_RoomState.Name, 0);
                // Partition payloads are built first so that their lengths are known before the
                // buffer is allocated.
                UInt32 partitionstateCombinedLength = 0;
                C1Packet.SPayload[] partitionstatePayload = new C1Packet.SPayload[_PartitionState.Length];
                for(int i = 0; i < _PartitionState.Length; ++i)
                {
                    // Each partition produces its own complete payload; its Header.PayloadLength
                    // is added to the running total so the buffer can be sized in a single
                    // allocation.
                    _PartitionState[i].GetPayloadData(out partitionstatePayload[i]);
                    partitionstateCombinedLength += partitionstatePayload[i].Header.PayloadLength;
                }

                UInt32 dataIndex = 0;
                // The 53 four-byte fields (ID, CurrentState, 50 resource slots and the partition
                // count) make 212 bytes. For example, with a name payload of length N and two
                // partitions of lengths P1 and P2, the buffer is N + 212 + P1 + P2 bytes. The
                // offsets below line up only if each PayloadToByteArray result is exactly
                // Header.PayloadLength bytes long.
                UInt32 payloadLength =   
                    namePayload.Header.PayloadLength +
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    sizeof(UInt32) +  
                    partitionstateCombinedLength;
                // Allocated once at its final size; if the lengths above fall short, a CopyTo
                // below throws and the method returns false.
                payload.Payload = new byte[payloadLength];

                // dataIndex advances by each field's size right after the field is written. This
                // write order must match the read order in SetPayloadData.
                C1Packet.PayloadToByteArray(namePayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += namePayload.Header.PayloadLength;
                // The fixed four-byte fields follow the name with no padding or markers, so
                // position alone identifies each value.
                BitConverter.GetBytes(_RoomState.ID).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.CurrentState).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[0]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[1]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[2]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[3]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[4]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[5]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[6]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[7]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[8]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[9]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[10]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[11]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[12]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[13]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[14]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[15]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[16]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[17]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[18]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[19]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[20]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[21]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[22]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[23]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[24]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[25]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[26]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[27]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[28]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[29]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[30]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[31]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[32]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[33]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[34]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[35]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[36]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[37]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[38]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[39]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[40]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[41]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[42]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[43]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[44]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[45]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[46]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[47]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[48]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                BitConverter.GetBytes(_RoomState.ResourceTypes[49]).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                // The count written here is _PartitionStateCount, while the loop below writes
                // _PartitionState.Length payloads; the PartitionState setter and SetPayloadData
                // keep these equal.
                BitConverter.GetBytes(_PartitionStateCount).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);
                for(int i = 0; i < partitionstatePayload.Length; ++i)
                {
                    C1Packet.PayloadToByteArray(partitionstatePayload[i]).CopyTo(payload.Payload, dataIndex);
                    dataIndex += partitionstatePayload[i].Header.PayloadLength;
                }
                // Called last, by reference, once every byte of the buffer is in place.
                C1Packet.CalculatePayloadLength(ref payload);
                
            }
            catch
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData and accepts only payload type 1108; any other
        /// type returns false without touching the object. With isCopy, Name and ID are left as
        /// they are, but their bytes are still stepped over so the later fields land at the right
        /// offsets. Both flags are passed on to every partition.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean isValid = true;
            if (payload.Header.PayloadType == 1108)
            {
                try
                {
                    // The flag is switched off before any setter runs, so no field-level event
                    // escapes during the load.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // dataIndex is the running read position. ByteArrayToPayload moves it past the
                    // nested name payload, and each fixed field then adds 4.
                    UInt32 dataIndex = 0;
                    C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    // The name bytes are decoded as UTF-8 and passed through the Name setter, so a
                    // decoded name longer than 256 characters is ignored rather than failing the
                    // read.
                    if (!isCopy) { Name = System.Text.Encoding.UTF8.GetString(namePayload.Payload); }
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)dataIndex); }
                    // This increment sits outside the isCopy test, so the ID's four bytes are
                    // skipped in either case.
                    dataIndex += sizeof(UInt32);
                    CurrentState = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    // Resource slots are written through the getter straight into the array, so
                    // values outside 0 to 50 are stored without validation; IsValid can detect
                    // them later.
                    ResourceTypes[0] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[1] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[2] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[3] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[4] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[5] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[6] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[7] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[8] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[9] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[10] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[11] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[12] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[13] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[14] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[15] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[16] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[17] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[18] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[19] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[20] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[21] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[22] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[23] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[24] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[25] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[26] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[27] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[28] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[29] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[30] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[31] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[32] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[33] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[34] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[35] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[36] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[37] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[38] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[39] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[40] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[41] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[42] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[43] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[44] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[45] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[46] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[47] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[48] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    ResourceTypes[49] = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    // BitConverter.ToUInt32 throws when fewer than four bytes remain at dataIndex,
                    // and the catch below turns that into a false result.
                    UInt32 partitionStateCount = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += sizeof(UInt32);
                    // A count larger than the number of bytes left is rejected before the array is
                    // allocated, which bounds the allocation by the payload size. For example,
                    // with 10 bytes left, a count of 11 throws here and a count of 10 gets past
                    // this test.
                    if (partitionStateCount > (UInt32)payload.Payload.Length - dataIndex)
                    {
                        throw new ArgumentOutOfRangeException("payload", "partition state count exceeds payload data");
                    }
                    _PartitionStateCount = partitionStateCount;
                    // Replaces the array directly rather than through the setter, which is why
                    // _PartitionStateCount is assigned just before it.
                    _PartitionState = new CPartitionState[_PartitionStateCount];
                    for (int i = 0; i < _PartitionStateCount; ++i)
                    {
                        // Each partition payload starts where the previous one ended, and
                        // ByteArrayToPayload moves dataIndex on to the next one.
                        C1Packet.SPayload partitionstatePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                        PartitionState[i] = new CPartitionState();
                        // The first partition that fails stops the loop and makes the whole call
                        // return false.
                        if (!PartitionState[i].SetPayloadData(partitionstatePayload, isCopy, sendNotifications))
                        {
                            isValid = false;
                            break;
                        }
                        
                    }
                    // On this path notifications come back on, and the object is announced once as
                    // "RoomState" rather than field by field.
                    if(!sendNotifications) 
                    { 
                        _SendNotification = true; 
                        OnPropertyChanged("RoomState"); 
                    }
                }
                catch
                {
                    // An exception from reading past the end, from a nested payload, or from the
                    // count check becomes a false return.
                    isValid = false;
                }
            }
            else { isValid = false;  }

            return isValid;
        }

        /// <summary>
        /// Appends one element describing this object to rootNode. Scalar fields and each resource
        /// slot become attributes (ResourceTypes_0 to ResourceTypes_49). Preserved unknown
        /// attributes are added back, the partitions go inside a "PartitionState" child, and
        /// preserved unknown child elements follow. The element is named "RoomState", or name +
        /// "_RoomState" when a prefix is given (for example "Main_RoomState"). It carries index as
        /// XmlArrayIndex.
        /// </summary>
        public virtual Boolean ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            Boolean isValid = true;

            try
            {
                XElement xmlSubNode = new XElement(name == "" ? "RoomState" : name + "_RoomState");
                xmlSubNode.SetAttributeValue("XmlArrayIndex", index);
                xmlSubNode.SetAttributeValue("Name", _RoomState.Name);
                xmlSubNode.SetAttributeValue("ID", _RoomState.ID);
                xmlSubNode.SetAttributeValue("CurrentState", _RoomState.CurrentState);
                xmlSubNode.SetAttributeValue("ResourceTypes_0", _RoomState.ResourceTypes[0]);
                xmlSubNode.SetAttributeValue("ResourceTypes_1", _RoomState.ResourceTypes[1]);
                xmlSubNode.SetAttributeValue("ResourceTypes_2", _RoomState.ResourceTypes[2]);
                xmlSubNode.SetAttributeValue("ResourceTypes_3", _RoomState.ResourceTypes[3]);
                xmlSubNode.SetAttributeValue("ResourceTypes_4", _RoomState.ResourceTypes[4]);
                xmlSubNode.SetAttributeValue("ResourceTypes_5", _RoomState.ResourceTypes[5]);
                xmlSubNode.SetAttributeValue("ResourceTypes_6", _RoomState.ResourceTypes[6]);
                xmlSubNode.SetAttributeValue("ResourceTypes_7", _RoomState.ResourceTypes[7]);
                xmlSubNode.SetAttributeValue("ResourceTypes_8", _RoomState.ResourceTypes[8]);
                xmlSubNode.SetAttributeValue("ResourceTypes_9", _RoomState.ResourceTypes[9]);
                xmlSubNode.SetAttributeValue("ResourceTypes_10", _RoomState.ResourceTypes[10]);
                xmlSubNode.SetAttributeValue("ResourceTypes_11", _RoomState.ResourceTypes[11]);
                xmlSubNode.SetAttributeValue("ResourceTypes_12", _RoomState.ResourceTypes[12]);
                xmlSubNode.SetAttributeValue("ResourceTypes_13", _RoomState.ResourceTypes[13]);
                xmlSubNode.SetAttributeValue("ResourceTypes_14", _RoomState.ResourceTypes[14]);
                xmlSubNode.SetAttributeValue("ResourceTypes_15", _RoomState.ResourceTypes[15]);
                xmlSubNode.SetAttributeValue("ResourceTypes_16", _RoomState.ResourceTypes[16]);
                xmlSubNode.SetAttributeValue("ResourceTypes_17", _RoomState.ResourceTypes[17]);
                xmlSubNode.SetAttributeValue("ResourceTypes_18", _RoomState.ResourceTypes[18]);
                xmlSubNode.SetAttributeValue("ResourceTypes_19", _RoomState.ResourceTypes[19]);
                xmlSubNode.SetAttributeValue("ResourceTypes_20", _RoomState.ResourceTypes[20]);
                xmlSubNode.SetAttributeValue("ResourceTypes_21", _RoomState.ResourceTypes[21]);
                xmlSubNode.SetAttributeValue("ResourceTypes_22", _RoomState.ResourceTypes[22]);
                xmlSubNode.SetAttributeValue("ResourceTypes_23", _RoomState.ResourceTypes[23]);
                xmlSubNode.SetAttributeValue("ResourceTypes_24", _RoomState.ResourceTypes[24]);
                xmlSubNode.SetAttributeValue("ResourceTypes_25", _RoomState.ResourceTypes[25]);
                xmlSubNode.SetAttributeValue("ResourceTypes_26", _RoomState.ResourceTypes[26]);
                xmlSubNode.SetAttributeValue("ResourceTypes_27", _RoomState.ResourceTypes[27]);
                xmlSubNode.SetAttributeValue("ResourceTypes_28", _RoomState.ResourceTypes[28]);
                xmlSubNode.SetAttributeValue("ResourceTypes_29", _RoomState.ResourceTypes[29]);
                xmlSubNode.SetAttributeValue("ResourceTypes_30", _RoomState.ResourceTypes[30]);
                xmlSubNode.SetAttributeValue("ResourceTypes_31", _RoomState.ResourceTypes[31]);
                xmlSubNode.SetAttributeValue("ResourceTypes_32", _RoomState.ResourceTypes[32]);
                xmlSubNode.SetAttributeValue("ResourceTypes_33", _RoomState.ResourceTypes[33]);
                xmlSubNode.SetAttributeValue("ResourceTypes_34", _RoomState.ResourceTypes[34]);
                xmlSubNode.SetAttributeValue("ResourceTypes_35", _RoomState.ResourceTypes[35]);
                xmlSubNode.SetAttributeValue("ResourceTypes_36", _RoomState.ResourceTypes[36]);
                xmlSubNode.SetAttributeValue("ResourceTypes_37", _RoomState.ResourceTypes[37]);
                xmlSubNode.SetAttributeValue("ResourceTypes_38", _RoomState.ResourceTypes[38]);
                xmlSubNode.SetAttributeValue("ResourceTypes_39", _RoomState.ResourceTypes[39]);
                xmlSubNode.SetAttributeValue("ResourceTypes_40", _RoomState.ResourceTypes[40]);
                xmlSubNode.SetAttributeValue("ResourceTypes_41", _RoomState.ResourceTypes[41]);
                xmlSubNode.SetAttributeValue("ResourceTypes_42", _RoomState.ResourceTypes[42]);
                xmlSubNode.SetAttributeValue("ResourceTypes_43", _RoomState.ResourceTypes[43]);
                xmlSubNode.SetAttributeValue("ResourceTypes_44", _RoomState.ResourceTypes[44]);
                xmlSubNode.SetAttributeValue("ResourceTypes_45", _RoomState.ResourceTypes[45]);
                xmlSubNode.SetAttributeValue("ResourceTypes_46", _RoomState.ResourceTypes[46]);
                xmlSubNode.SetAttributeValue("ResourceTypes_47", _RoomState.ResourceTypes[47]);
                xmlSubNode.SetAttributeValue("ResourceTypes_48", _RoomState.ResourceTypes[48]);
                xmlSubNode.SetAttributeValue("ResourceTypes_49", _RoomState.ResourceTypes[49]);
                
                // SetAttributeValue replaces any attribute with the same name, so a preserved
                // attribute cannot appear twice. Known names never reach _UnknownAttributes,
                // because FromXml matches them first.
                foreach(XAttribute xAttribute in _UnknownAttributes)
                {
                    xmlSubNode.SetAttributeValue(xAttribute.Name, xAttribute.Value);
                }
                
                // Written under the name FromXml looks for, so the count is known before the child
                // elements are read back.
                xmlSubNode.SetAttributeValue("_PartitionStateCount", _PartitionStateCount);
                XElement partitionstatesArrayNode = new XElement("PartitionState");
                // Each partition writes itself into the container, using its position as its
                // index; if one fails, the method returns false before anything has been added to
                // rootNode.
                for(UInt32 i = 0; i < _PartitionStateCount; ++i)
                {
                    isValid = PartitionState[i].ToXml(ref partitionstatesArrayNode, "PartitionState", i);
                    if (!isValid) { return isValid; }
                }
                xmlSubNode.Add(partitionstatesArrayNode);
                    
                foreach(XElement element in _UnknownNodes)
                {
                    xmlSubNode.Add(element);
                }

                // rootNode is changed only here, at the very end, so an early return or an
                // exception leaves it untouched.
                rootNode.Add(xmlSubNode);
            }
            catch
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Loads this object from an element shaped like ToXml's output. All attributes are handled
        /// before any child element, so _PartitionStateCount is known when the partition container
        /// is read. Unrecognised attributes and elements are kept for ToXml. There is no try/catch
        /// here, so text that Convert.ToUInt32 cannot parse throws to the caller instead of
        /// producing a false result.
        /// </summary>
        public virtual Boolean FromXml(XElement rootNode, String name = "", bool isCopy = false, bool sendNotifications = true)
        {
            Boolean isValid = true;
            UInt32 currentIndex = 0;
            // Clearing first means that only unknowns from this element are kept, not leftovers
            // from an earlier load.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Suppression covers every setter below; the matching restore and single "RoomState"
            // event come at the end.
            if (!sendNotifications) { _SendNotification = false; }

            foreach(XAttribute xmlAttribute in rootNode.Attributes())
            {
                String attributeName = xmlAttribute.Name.LocalName;
                switch(attributeName)
                {
                    // With isCopy, the Name and ID attributes are skipped rather than applied,
                    // matching the behaviour of SetPayloadData.
                    case "Name":
                    if (isCopy)
                    {
                        break;
                    }
                    // Convert.ToString returns the attribute text as it is; the Name setter still
                    // applies its 256-character limit.
                    Name = Convert.ToString(xmlAttribute.Value);
                    break;
                    
                    case "ID":
                    if (isCopy)
                    {
                        break;
                    }
                    // Convert.ToUInt32 throws FormatException for non-numeric text and
                    // OverflowException for values outside the UInt32 range, such as "-1".
                    ID = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "CurrentState":
                    // CurrentState goes through its setter; the resource slots below are written
                    // into the array without range checks or notifications.
                    CurrentState = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_0":
                    ResourceTypes[0] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_1":
                    ResourceTypes[1] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_2":
                    ResourceTypes[2] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_3":
                    ResourceTypes[3] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_4":
                    ResourceTypes[4] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_5":
                    ResourceTypes[5] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_6":
                    ResourceTypes[6] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_7":
                    ResourceTypes[7] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_8":
                    ResourceTypes[8] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_9":
                    ResourceTypes[9] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_10":
                    ResourceTypes[10] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_11":
                    ResourceTypes[11] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_12":
                    ResourceTypes[12] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_13":
                    ResourceTypes[13] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_14":
                    ResourceTypes[14] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_15":
                    ResourceTypes[15] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_16":
                    ResourceTypes[16] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_17":
                    ResourceTypes[17] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_18":
                    ResourceTypes[18] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_19":
                    ResourceTypes[19] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_20":
                    ResourceTypes[20] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_21":
                    ResourceTypes[21] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_22":
                    ResourceTypes[22] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_23":
                    ResourceTypes[23] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_24":
                    ResourceTypes[24] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_25":
                    ResourceTypes[25] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_26":
                    ResourceTypes[26] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_27":
                    ResourceTypes[27] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_28":
                    ResourceTypes[28] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_29":
                    ResourceTypes[29] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_30":
                    ResourceTypes[30] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_31":
                    ResourceTypes[31] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_32":
                    ResourceTypes[32] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_33":
                    ResourceTypes[33] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_34":
                    ResourceTypes[34] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_35":
                    ResourceTypes[35] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_36":
                    ResourceTypes[36] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_37":
                    ResourceTypes[37] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_38":
                    ResourceTypes[38] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_39":
                    ResourceTypes[39] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_40":
                    ResourceTypes[40] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_41":
                    ResourceTypes[41] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_42":
                    ResourceTypes[42] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_43":
                    ResourceTypes[43] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_44":
                    ResourceTypes[44] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_45":
                    ResourceTypes[45] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_46":
                    ResourceTypes[46] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_47":
                    ResourceTypes[47] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_48":
                    ResourceTypes[48] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "ResourceTypes_49":
                    ResourceTypes[49] = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "_PartitionStateCount":
                    // Sets only the count; the array is resized to match once the container
                    // element is reached.
                    _PartitionStateCount = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    case "XmlArrayIndex":
                    // Holds this element's own index; the partition loop below overwrites
                    // currentIndex with each child's index.
                    currentIndex = Convert.ToUInt32(xmlAttribute.Value);
                    break;
                    
                    default:
                    // Any other attribute is kept whole, with its full name, so that ToXml can
                    // write it back.
                    _UnknownAttributes.Add(xmlAttribute);
                    break;
                }
            }
            // Only direct children are examined here; the partitions sit one level deeper, inside
            // the container.
            foreach (XElement xmlElement in rootNode.Nodes())
            {
                String elementName = xmlElement.Name.LocalName;

                // Both the plain container name and the prefixed one are accepted.
                if((elementName == "PartitionState") || (elementName == "PartitionState_PartitionState"))
                {
                    // Fails when the container has fewer child elements than the declared count;
                    // for example, a count of 3 with two children returns false, while extra
                    // children are allowed.
                    if (_PartitionStateCount > (UInt32)xmlElement.Elements().Count()) { return false; }
                    // Resizing through the setter keeps _PartitionStateCount in step. When the
                    // length already matches, the existing partitions are kept and updated in
                    // place.
                    if(PartitionState.Length != _PartitionStateCount) { PartitionState = new CPartitionState[_PartitionStateCount]; }
                    foreach (XElement xmlSubElement in xmlElement.Nodes())
                    {
                        String subelementName = xmlSubElement.Name.LocalName;
                        if((subelementName == "PartitionState") || (subelementName == "PartitionState_PartitionState"))
                        {
                            // Each child states its own slot through XmlArrayIndex, so children
                            // may appear in any order; a child without that attribute throws
                            // NullReferenceException at .Value.
                            currentIndex = Convert.ToUInt32(xmlSubElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                            // A slot gets a new partition only when it is empty, so a freshly
                            // resized array is filled with new objects and an unchanged one keeps
                            // its objects.
                            if(PartitionState[currentIndex] == null) { PartitionState[currentIndex] = new CPartitionState(); }
                            // The flags are passed down so that a copy or silent load applies to
                            // the partitions too; the first failure returns false at once.
                            isValid = PartitionState[currentIndex].FromXml(xmlSubElement, "", isCopy, sendNotifications);
                            if(!isValid) { return isValid; }
                        }
                        else { _UnknownNodes.Add(xmlElement); }
                    }
                }
                else { _UnknownNodes.Add(xmlElement) ; }
            }

            // Reached only when every partition has loaded; it restores the flag turned off at the
            // start and raises the one combined event.
            if (!sendNotifications) 
            { 
                _SendNotification = true;
                OnPropertyChanged("RoomState"); 
            }
            return isValid;
        }

        /// <summary>
        /// After this call, ToXml writes only known fields and drops whatever the last FromXml
        /// preserved.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();           
        }

        /// <summary>
        /// Sets the flag on this object and on each of the first _PartitionStateCount partitions,
        /// so those slots must hold objects. SetPayloadData and FromXml change only this object's
        /// own flag and pass sendNotifications to the partitions' loaders instead.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            for (int i = 0; i < _PartitionStateCount; ++i)
            {
                _PartitionState[i].SetSendNotification(send);
            }
        }
        
        /// <summary>
        /// Accepts any non-null string of 0 to 256 characters, so the empty string is valid and a
        /// 257-character name fails.
        /// </summary>
        protected Boolean IsValidName(String name)
        {
            Boolean isValid = true;
            
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                isValid = false;
            }
            
            return isValid;
        }
        
        /// <summary>
        /// Neither test can fail for a UInt32: it cannot be below 0 or above UInt32.MaxValue, and x
        /// % 1 is always 0. Every ID is therefore accepted.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean isValid = true;
            
            if (id < 0 || id > UInt32.MaxValue)
            {
                isValid = false;
            }
            else if(((id % 1) != 0) && (id != UInt32.MaxValue))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Same checks as IsValidID, so every UInt32 passes.
        /// </summary>
        protected Boolean IsValidCurrentState(UInt32 currentstate)
        {
            Boolean isValid = true;
            
            if (currentstate < 0 || currentstate > UInt32.MaxValue)
            {
                isValid = false;
            }
            else if(((currentstate % 1) != 0) && (currentstate != UInt32.MaxValue))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 through 50 inclusive; the % 1 test never fails, so the upper bound is the only
        /// real rule. For example, 0 and 50 pass and 51 fails.
        /// </summary>
        protected Boolean IsValidResourceTypes(UInt32 resourcetypes)
        {
            Boolean isValid = true;
            
            if (resourcetypes < 0 || resourcetypes > 50)
            {
                isValid = false;
            }
            else if(((resourcetypes % 1) != 0) && (resourcetypes != 50))
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion Abstracts


        #region Arrays
        /// <summary>
        /// Rebuilds _PartitionState as _PartitionStateCount new default partitions, replacing any
        /// that were there.
        /// </summary>
        private void SetPartitionStateArray()
        {
            _PartitionState = new CPartitionState[_PartitionStateCount];
            for (int i = 0; i < _PartitionStateCount; ++i)
            {
                _PartitionState[i] = new CPartitionState();
            }
        }
        
        #region PartitionState
        /// <summary>
        /// Arrays of different lengths are unequal; otherwise each pair is compared with
        /// CPartitionState.Equals, and the loop stops at the first mismatch. Two empty arrays
        /// compare equal. A null other throws NullReferenceException at other.Length.
        /// </summary>
        public Boolean PartitionStateEquals(CPartitionState[] other)
        {
            Boolean isValid = true;
            if (_PartitionState.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; i++)
            {
                isValid = _PartitionState[i].Equals(other[i]);
                if(!isValid) { break; }
            }
            return isValid;
        }
        #endregion PartitionState
        #endregion Arrays

        /// <summary>
        /// Declared virtual, so a derived class may supply its own accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when there is a subscriber and _SendNotification is true.
        /// Changes made while the flag is off are not queued, which is why the bulk loaders raise a
        /// single "RoomState" event when they finish.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
    		}
  		}
}
}
