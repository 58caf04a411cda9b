/*
 * Holds the settings of one beam-forming microphone device along with one microphone, a location
 * address, four speaker outputs and four voice-lift children. It moves all of them between three
 * forms: the binary C1Packet payload, XML elements, and copies of another instance. Each scalar
 * setter clamps ranged numbers, checks the result with an IsValid helper and raises
 * PropertyChanged unless _SendNotification is off. SetLocationNodes builds the address from the
 * ID, and GetLocalObject, GetValue and SetValue match requests against that address to serve them
 * here or pass them down to a child. GetPayloadData and SetPayloadData share one fixed field order
 * and must change together.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Acts as the node for its device in the location tree: it answers for its own address and
    /// hands longer addresses to its children. PropertyChanged carries both the per-property events
    /// and the single "CT2DeviceProps" event sent after a silent bulk load.
    /// </summary>
    public class CBMA360DeviceProps : IRRoomRObj, INotifyPropertyChanged, IPlinkDeviceProps, IDisposable
    {
        #region VARIABLES
        /// <summary>
        /// Backing store for every scalar property. Setters write here only after clamping and
        /// validation, while Equals, GetPayloadData and ToXml read these raw fields directly. The
        /// payload bytes are written field by field in GetPayloadData rather than by marshaling
        /// this struct, so its layout attribute does not decide the wire order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCT2DeviceProps
        {
            public string Name;

            public string SerialNumber;

            public uint ID;

            public uint ModelID;

            /// <summary>
            /// Kept between 0 and 32 by its setter.
            /// </summary>
            public byte PLinkOrder;

            public bool PoeSwitchError;

            public bool PoeInjectorError;

            public byte PoeInjectorPower;

            /// <summary>
            /// Kept between 1 and 60 by its setter, and set to 30 by SetDefaultValues.
            /// </summary>
            public uint LocateTimeout;

            public bool Bridge;

            public byte FWPLinkOrder;

            public string PLinkDeviceTypeName;
            
            /// <summary>
            /// Kept at or below 5000 by its setter.
            /// </summary>
            public ushort VirtualConnectorIndex;

            /// <summary>
            /// Serves as the exclusive upper bound for the indices GetOutputRefCustomProps accepts.
            /// </summary>
            public uint OutputRefCustomPropsCount;

        }

        /// <summary>
        /// This is a value-type field, and the properties edit it in place through the field.
        /// Copying it to a local and editing the copy would change nothing on this object.
        /// </summary>
        SCT2DeviceProps _CT2DeviceProps;

        /// <summary>
        /// Starts as a copy of a fresh microphone. SetDefaultValues later gives it ID 1, and
        /// SetValues replaces this reference instead of editing the instance.
        /// </summary>
        CBMA360Microphone _CT2BeamFormingMicrophone = new CBMA360Microphone(new CBMA360Microphone());

        /// <summary>
        /// Address of this object in the tree. SetLocationNodes fills it, and every lookup and
        /// routing method reads it.
        /// </summary>
        CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Has four slots. The constructor fills them, and SetDefaultValues refills any null slot.
        /// The payload, XML and equality code address indices 0 to 3 directly, so the array must
        /// keep four non-null elements.
        /// </summary>
        CBMA360SpeakerOutput[] _CT2SpeakerOutput = new CBMA360SpeakerOutput[4];

        /// <summary>
        /// Four voice-lift children, handled like the speaker outputs: the payload, XML and
        /// equality code use slots 0 to 3 directly.
        /// </summary>
        CVoiceLift[] _VoiceLift = new CVoiceLift[4];

        #endregion

        #region XML UNKNOWN NODE HOLDERS
        //This will hold any node that is not recognized as part of the class 
        //This is good for backward compatibility to be able to hold information that was not
        //used anymore. 
        protected List<XElement> _UnknownNodes = new List<XElement>();

        //This will hold any attributes that are not recognized as part of the class 
        //This is good for backward compatibility to be able to hold information that was not
        //used anymore.
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region CONSTRUCTOR, DESTRUCTOR
        //Flag for sending property changed notification
        protected bool _SendNotification = true;
        /// <summary>
        /// Creates all eight array children before SetDefaultValues runs, because SetDefaultValues
        /// calls SetDefaultValues on each slot and assigns its ID. The strings start empty rather
        /// than null, so the getters never return null.
        /// </summary>
        public CBMA360DeviceProps()
        {
            _CT2DeviceProps.Name = string.Empty; 
            _CT2DeviceProps.SerialNumber = string.Empty; 
            _CT2DeviceProps.PLinkDeviceTypeName = string.Empty; 
            // Each slot holds a copy made from a new default instance.
            _CT2SpeakerOutput[0] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput()); 
            _CT2SpeakerOutput[1] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput()); 
            _CT2SpeakerOutput[2] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput()); 
            _CT2SpeakerOutput[3] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput());
            _VoiceLift[0] = new CVoiceLift(new CVoiceLift());
            _VoiceLift[1] = new CVoiceLift(new CVoiceLift());
            _VoiceLift[2] = new CVoiceLift(new CVoiceLift());
            _VoiceLift[3] = new CVoiceLift(new CVoiceLift());
            // Applies the defaults through the property setters, so the starting values pass the
            // same clamps and checks as later edits.
            SetDefaultValues();
        }
        //Overloaded constructor sets values
        public CBMA360DeviceProps(CBMA360DeviceProps ct2deviceprops) : this() 
        {
            // Deep-copies every field and child from the source through SetValues. The source and
            // all eight of its slots must be non-null.
            SetValues(ct2deviceprops); 
        }
        //Overloaded constructor sets values from a payload
        public CBMA360DeviceProps(C1Packet.SPayload payload) : this() 
        {
            // The payload must have type 1177. Otherwise SetPayloadData returns false and the
            // object keeps its defaults, and this constructor ignores that result.
            SetPayloadData(payload); 
        }
        public CBMA360DeviceProps(byte[] data) : this()
        {
            uint start = 0;
            // Reads the outer payload header at offset 0. The data must therefore begin with a
            // complete packet payload, not with the bare field bytes.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref start); 
            SetPayloadData(payload); 
        }
        //Overloaded constructor sets values
        public CBMA360DeviceProps(CBMA360DeviceProps bf2DevicePropsObj, uint modelID, string pLinkDeviceName, ushort virtualConnectorIndex, byte pLinkOrder, string serialNumber = "") : this()
        {
            // Copies the source first and then overrides the identity fields, so the source's
            // name, ID, model, link order and serial number are replaced. ID and
            // VirtualConnectorIndex both take virtualConnectorIndex. For example, 6000 is kept
            // whole as ID but clamped to 5000 for VirtualConnectorIndex.
            SetValues(bf2DevicePropsObj);
            this.ModelID = modelID;
            this.ID = virtualConnectorIndex;
            this.Name = pLinkDeviceName;
            this.VirtualConnectorIndex = virtualConnectorIndex;
            this.PLinkOrder = pLinkOrder;
            // With the default argument, the serial number copied from the source is replaced by
            // an empty string. A serial longer than 20 characters is rejected, and the copied one
            // stays.
            this.SerialNumber = serialNumber;
            // Attaches the PropertyChanged handler. LocationID still holds the address copied from
            // the source, and the new ID enters it only when SetLocationNodes is called.
            ExtInitializer();
        }
        //Destructor 
        ~CBMA360DeviceProps()
        {
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// A changed value is stored only if IsValidName accepts it. Null and strings over 256
        /// characters are dropped, and the old name stays. PropertyChanged is raised on every set
        /// while notifications are on, whether the value changed, was rejected or was equal.
        /// </summary>
        public string Name
		{
			get
			{
                return _CT2DeviceProps.Name;
			}
			set
			{
				if (value != _CT2DeviceProps.Name)
				{
					string checkValue = value; 
					if (IsValidName(checkValue))
                        _CT2DeviceProps.Name = checkValue;
				}
                if(_SendNotification)
				    OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Follows the same pattern as Name with a 20-character limit. A 21-character serial is
		/// ignored but still raises PropertyChanged.
		/// </summary>
		public string SerialNumber
		{
			get
			{
                return _CT2DeviceProps.SerialNumber;
			}
			set
			{
				if (value != _CT2DeviceProps.SerialNumber)
				{
					string checkValue = value; 
					if (IsValidSerialNumber(checkValue))
                        _CT2DeviceProps.SerialNumber = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("SerialNumber");
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// Every uint value passes the clamps and IsValidID, so any change is stored. The ID
		/// becomes this object's node in the address only when SetLocationNodes runs afterwards.
		/// </summary>
		public uint ID
		{
			get
			{
                return _CT2DeviceProps.ID;
			}
			set
			{
				if (value != _CT2DeviceProps.ID)
				{
					uint checkValue = value; 
					if (checkValue > 0xffffffff)
						checkValue = 0xffffffff; 
					if (checkValue < 0)
						checkValue = 0; 
					if (IsValidID(checkValue))
                        _CT2DeviceProps.ID = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Values above 4000000000 are clamped before the check. For example, 4100000000 is stored
		/// as 4000000000.
		/// </summary>
		public uint ModelID
		{
			get
			{
                return _CT2DeviceProps.ModelID;
			}
			set
			{
				if (value != _CT2DeviceProps.ModelID)
				{
					uint checkValue = value; 
					if (checkValue > 4000000000)
						checkValue = 4000000000; 
					if (checkValue < 0)
						checkValue = 0; 
					if (IsValidModelID(checkValue))
		                _CT2DeviceProps.ModelID = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("ModelID");
			}
		}

		/// <summary>
		/// Clamped to 0 to 32 before the check, so setting 40 stores 32.
		/// </summary>
		public byte PLinkOrder
		{
			get
			{
                return _CT2DeviceProps.PLinkOrder;
			}
			set
			{
				if (value != _CT2DeviceProps.PLinkOrder)
				{
					byte checkValue = value; 
					if (checkValue > 32)
						checkValue = 32; 
					if (checkValue < 0)
						checkValue = 0; 
					if (IsValidPLinkOrder(checkValue))
		                _CT2DeviceProps.PLinkOrder = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("PLinkOrder");
			}
		}

		/// <summary>
		/// IsValidPoeSwitchError accepts both values, so any change is stored.
		/// </summary>
		public bool PoeSwitchError
		{
			get
			{
                return _CT2DeviceProps.PoeSwitchError;
			}
			set
			{
				if (value != _CT2DeviceProps.PoeSwitchError)
				{
					bool checkValue = value; 
					if (IsValidPoeSwitchError(checkValue))
		                _CT2DeviceProps.PoeSwitchError = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("PoeSwitchError");
			}
		}

		public bool PoeInjectorError
		{
			get
			{
                return _CT2DeviceProps.PoeInjectorError;
			}
			set
			{
				if (value != _CT2DeviceProps.PoeInjectorError)
				{
					bool checkValue = value; 
					if (IsValidPoeInjectorError(checkValue))
		                _CT2DeviceProps.PoeInjectorError = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("PoeInjectorError");
			}
		}

		/// <summary>
		/// Every byte value, 0 through 255, is stored.
		/// </summary>
		public byte PoeInjectorPower
		{
			get
			{
                return _CT2DeviceProps.PoeInjectorPower;
			}
			set
			{
				if (value != _CT2DeviceProps.PoeInjectorPower)
				{
					byte checkValue = value; 
					if (checkValue > 255)
						checkValue = 255; 
					if (checkValue < 0)
						checkValue = 0; 
					if (IsValidPoeInjectorPower(checkValue))
		                _CT2DeviceProps.PoeInjectorPower = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("PoeInjectorPower");
			}
		}

		/// <summary>
		/// Clamped into 1 to 60 before validation: 0 becomes 1 and 90 becomes 60. The stored value
		/// therefore always lies in the range IsValidLocateTimeout accepts.
		/// </summary>
		public uint LocateTimeout
		{
			get
			{
                return _CT2DeviceProps.LocateTimeout;
			}
			set
			{
				if (value != _CT2DeviceProps.LocateTimeout)
				{
					uint checkValue = value; 
					if (checkValue > 60)
						checkValue = 60; 
					if (checkValue < 1)
						checkValue = 1; 
					if (IsValidLocateTimeout(checkValue))
		                _CT2DeviceProps.LocateTimeout = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("LocateTimeout");
			}
		}

		/// <summary>
		/// IsValidBridge accepts both values, so any change is stored and the event follows.
		/// </summary>
		public bool Bridge
		{
			get
			{
                return _CT2DeviceProps.Bridge;
			}
			set
			{
				if (value != _CT2DeviceProps.Bridge)
				{
					bool checkValue = value; 
					if (IsValidBridge(checkValue))
		                _CT2DeviceProps.Bridge = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("Bridge");
			}
		}

		/// <summary>
		/// Uses the same 0 to 32 clamp as PLinkOrder. The explicit IPlinkDeviceProps member further
		/// down also lands here.
		/// </summary>
		public byte FWPLinkOrder
		{
			get
			{
                return _CT2DeviceProps.FWPLinkOrder;
			}
			set
			{
				if (value != _CT2DeviceProps.FWPLinkOrder)
				{
					byte checkValue = value;
                    if (checkValue > 32)
                        checkValue = 32;
                    if (checkValue < 0)
                        checkValue = 0; 
					if (IsValidFWPLinkOrder(checkValue))
		                _CT2DeviceProps.FWPLinkOrder = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("FWPLinkOrder");
			}
		}

		/// <summary>
		/// Follows the same null and 256-character rules as Name.
		/// </summary>
		public string PLinkDeviceTypeName
		{
			get
			{
                return _CT2DeviceProps.PLinkDeviceTypeName;
			}
			set
			{
				if (value != _CT2DeviceProps.PLinkDeviceTypeName)
				{
					string checkValue = value; 
					if (IsValidPLinkDeviceTypeName(checkValue))
                        _CT2DeviceProps.PLinkDeviceTypeName = checkValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("PLinkDeviceTypeName");
			}
		}
        /// <summary>
        /// Clamped at 5000 before validation, so 6000 is stored as 5000.
        /// </summary>
        public ushort VirtualConnectorIndex
        {
            get
            {
                return _CT2DeviceProps.VirtualConnectorIndex;
            }
            set
            {
                if (value != _CT2DeviceProps.VirtualConnectorIndex)
                {
                    ushort checkValue = value;
                    if (checkValue > 5000)
                        checkValue = 5000;
                    if (checkValue < 0)
                        checkValue = 0;
                    if (IsValidVirtualConnectorIndex(checkValue))
                        _CT2DeviceProps.VirtualConnectorIndex = checkValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("VirtualConnectorIndex");
            }
        }
        /// <summary>
        /// Clamped at 4000000000. GetOutputRefCustomProps uses this count as the exclusive upper
        /// bound for its index.
        /// </summary>
        public uint OutputRefCustomPropsCount
        {
            get
            {
                return _CT2DeviceProps.OutputRefCustomPropsCount;
            }
            set
            {
                if (value != _CT2DeviceProps.OutputRefCustomPropsCount)
                {
                    uint checkValue = value;
                    if (checkValue > 4000000000)
                        checkValue = 4000000000;
                    if (checkValue < 0)
                        checkValue = 0;
                    if (IsValidOutputRefCustomPropsCount(checkValue))
                        _CT2DeviceProps.OutputRefCustomPropsCount = checkValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("OutputRefCustomPropsCount");
            }
        }
        /// <summary>
        /// Swaps the reference without copying it and without raising PropertyChanged. The new
        /// object gets this object's address as its parent path only when SetLocationNodes runs
        /// again.
        /// </summary>
        public CBMA360Microphone CT2BeamFormingMicrophone
        {
            get { return _CT2BeamFormingMicrophone; }
            set { _CT2BeamFormingMicrophone = value; }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>The device's beam-forming microphone and speaker outputs: its CT2 ones, under the names callers use.</summary>
        public CBMA360Microphone BMA360Microphone { get { return CT2BeamFormingMicrophone; } }
        public CBMA360SpeakerOutput[] BMA360SpeakerOutput { get { return CT2SpeakerOutput; } }

        /// <summary>
        /// Another name for LocationID, reading and writing the same field.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Setting it replaces the reference without rebuilding the children's addresses.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// The getter returns the live array, so element writes through it, as SetValues does,
        /// change this object directly.
        /// </summary>
        public CBMA360SpeakerOutput[] CT2SpeakerOutput
        {
            get { return _CT2SpeakerOutput; }
            set
            {
                // Builds a new array of the current length and copies value into it. The value
                // must not be longer, or CopyTo throws. A shorter one leaves the trailing slots
                // null.
                _CT2SpeakerOutput = new CBMA360SpeakerOutput[_CT2SpeakerOutput.Length];
                value.CopyTo(_CT2SpeakerOutput, 0);
            }
        }

        /// <summary>
        /// Returns the element for index 0 to 3 and null for any larger index. Because the index is
        /// unsigned, a negative index cannot reach this method.
        /// </summary>
        public CBMA360SpeakerOutput GetCT2SpeakerOutput(uint index)
        {
            CBMA360SpeakerOutput resultValue = null;
            if(index >= 0 &&
               index <= _CT2SpeakerOutput.Length - 1)
            {
                resultValue = _CT2SpeakerOutput[index];
            }
            return resultValue;
        }

        /// <summary>
        /// Stores the caller's own object, not a copy, and returns false for index 4 or more. The
        /// stored object keeps whatever address it had until SetLocationNodes runs.
        /// </summary>
        public bool SetCT2SpeakerOutput(uint index, CBMA360SpeakerOutput ct2speakeroutput)
        {
            bool resultValue = false;
            if (index >= 0 &&
               index <= CT2SpeakerOutput.Length - 1)
            {
                _CT2SpeakerOutput[index] = ct2speakeroutput;
                resultValue = true;
            }
            return resultValue;
        }

        /// <summary>
        /// Behaves like CT2SpeakerOutput. The getter exposes the live array, and the setter copies
        /// into a fresh array of the current length.
        /// </summary>
        public CVoiceLift[] VoiceLift
        {
            get { return _VoiceLift; }
            set
            {
                _VoiceLift = new CVoiceLift[_VoiceLift.Length];
                value.CopyTo(_VoiceLift, 0);
            }
        }

        /// <summary>
        /// Returns slot 0 to 3, or null for a larger index.
        /// </summary>
        public CVoiceLift GetVoiceLift(uint index)
        {
            CVoiceLift resultValue = null;
            if (index >= 0 &&
               index <= _VoiceLift.Length - 1)
            {
                resultValue = _VoiceLift[index];
            }
            return resultValue;
        }

        /// <summary>
        /// Stores the given reference directly in slot 0 to 3, or returns false when the index is
        /// out of range.
        /// </summary>
        public bool SetVoiceLift(uint index, CVoiceLift voicelift)
        {
            bool resultValue = false;
            if (index >= 0 &&
               index <= VoiceLift.Length - 1)
            {
                _VoiceLift[index] = voicelift;
                resultValue = true;
            }
            return resultValue;
        }

        /// <summary>
        /// Static descriptors for each property: range, default, step, read-only flag, description
        /// and PropertyID. The PropertyID numbers are the keys the GetValue and SetValue switches
        /// use, so changing one here means changing both switches.
        /// </summary>
        public static uint Name_Max { get { return 256; } }
		public static uint Name_Min { get { return 0; } }
		public static string Name_Default { get { return "1"; } }
		public static uint Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }	
		public static uint Name_ArrayCount { get { return 0; } }
		public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
		public static uint Name_PropertyID { get { return 0; } }

		/// <summary>
		/// The maximum of 20 matches the length limit in IsValidSerialNumber.
		/// </summary>
		public static uint SerialNumber_Max { get { return 20; } }
		public static uint SerialNumber_Min { get { return 0; } }
		public static string SerialNumber_Default { get { return "0"; } }
		public static uint SerialNumber_Increment { get { return 1; } }
        public static byte SerialNumber_Precision { get { return 1; } }
        public static bool SerialNumber_ReadOnly { get { return true; } }	
		public static uint SerialNumber_ArrayCount { get { return 0; } }
		public static string SerialNumber_Description { get { return "SerialNumber returns the serial number of the object."; } }
		public static uint SerialNumber_PropertyID { get { return 108; } }

		public static uint ID_Max { get { return 4294967295; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }	
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		public static uint ID_PropertyID { get { return 154; } }

		public static uint ModelID_Max { get { return 4000000000; } }
		public static uint ModelID_Min { get { return 0; } }
		public static uint ModelID_Default { get { return 0; } }
		public static uint ModelID_Increment { get { return 1; } }
        public static byte ModelID_Precision { get { return 1; } }
        public static bool ModelID_ReadOnly { get { return false; } }	
		public static uint ModelID_ArrayCount { get { return 0; } }
		public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
		public static uint ModelID_PropertyID { get { return 232; } }

        /// <summary>
        /// The 0 to 32 range here is the same one the PLinkOrder setter clamps to and
        /// IsValidPLinkOrder checks. The three must agree.
        /// </summary>
        public static byte PLinkOrder_Max { get { return 32; } }
		public static byte PLinkOrder_Min { get { return 0; } }
		public static byte PLinkOrder_Default { get { return 0; } }
		public static byte PLinkOrder_Increment { get { return 1; } }
        public static byte PLinkOrder_Precision { get { return 1; } }
        public static bool PLinkOrder_ReadOnly { get { return false; } }	
		public static uint PLinkOrder_ArrayCount { get { return 0; } }
		public static string PLinkOrder_Description { get { return "Physical index of the plink device (connection index)"; } }
		public static uint PLinkOrder_PropertyID { get { return 238; } }

        public static bool PoeSwitchError_Max { get { return true; } }
		public static bool PoeSwitchError_Min { get { return false; } }
		public static bool PoeSwitchError_Default { get { return false; } }
		public static bool PoeSwitchError_Increment { get { return true; } }
        public static byte PoeSwitchError_Precision { get { return 1; } }
        public static bool PoeSwitchError_ReadOnly { get { return false; } }	
		public static uint PoeSwitchError_ArrayCount { get { return 0; } }
		public static string PoeSwitchError_Description { get { return "PoeSwitchError will be true then the user has the CT BFM PoE switch in the wrong position to properly power the unit."; } }
		public static uint PoeSwitchError_PropertyID { get { return 274; } }

        public static bool PoeInjectorError_Max { get { return true; } }
		public static bool PoeInjectorError_Min { get { return false; } }
		public static bool PoeInjectorError_Default { get { return false; } }
		public static bool PoeInjectorError_Increment { get { return true; } }
        public static byte PoeInjectorError_Precision { get { return 1; } }
        public static bool PoeInjectorError_ReadOnly { get { return false; } }	
		public static uint PoeInjectorError_ArrayCount { get { return 0; } }
		public static string PoeInjectorError_Description { get { return "PoeInjectorError will be true when the PoE injector does not supply enough power."; } }
		public static uint PoeInjectorError_PropertyID { get { return 275; } }

        public static byte PoeInjectorPower_Max { get { return 255; } }
		public static byte PoeInjectorPower_Min { get { return 0; } }
		public static byte PoeInjectorPower_Default { get { return 0; } }
		public static byte PoeInjectorPower_Increment { get { return 1; } }
        public static byte PoeInjectorPower_Precision { get { return 1; } }
        public static bool PoeInjectorPower_ReadOnly { get { return false; } }	
		public static uint PoeInjectorPower_ArrayCount { get { return 0; } }
		public static string PoeInjectorPower_Description { get { return "PoeInjectorPower will show the current power coming from the PoE Injector."; } }
		public static uint PoeInjectorPower_PropertyID { get { return 277; } }

        /// <summary>
        /// LocateTimeoutMax, LocateTimeoutMin and LocateTimeoutIncrement are aliases of the
        /// underscored names and return the same values.
        /// </summary>
        public static uint LocateTimeoutMax { get { return LocateTimeout_Max; } }
        public static uint LocateTimeout_Max { get { return 60; } }
		public static uint LocateTimeoutMin { get { return LocateTimeout_Min; } }
		public static uint LocateTimeout_Min { get { return 1; } }
		/// <summary>
		/// SetDefaultValues assigns this same 30.
		/// </summary>
		public static uint LocateTimeout_Default { get { return 30; } }
		public static uint LocateTimeoutIncrement { get { return LocateTimeout_Increment; } }
		public static uint LocateTimeout_Increment { get { return 1; } }
        public static byte LocateTimeout_Precision { get { return 1; } }
        public static bool LocateTimeout_ReadOnly { get { return false; } }	
		public static uint LocateTimeout_ArrayCount { get { return 0; } }
		public static string LocateTimeout_Description { get { return "Property for the Locate command time out"; } }
		public static uint LocateTimeout_PropertyID { get { return 258; } }

        public static bool Bridge_Max { get { return true; } }
		public static bool Bridge_Min { get { return false; } }
		public static bool Bridge_Default { get { return false; } }
		public static bool Bridge_Increment { get { return true; } }
        public static byte Bridge_Precision { get { return 1; } }
        public static bool Bridge_ReadOnly { get { return false; } }	
		public static uint Bridge_ArrayCount { get { return 0; } }
		public static string Bridge_Description { get { return "Bridge will state whether or not the speaker pairs should be bridged."; } }
		public static uint Bridge_PropertyID { get { return 325; } }

        public static byte FWPLinkOrder_Max { get { return 32; } }
		public static byte FWPLinkOrder_Min { get { return 0; } }
		public static byte FWPLinkOrder_Default { get { return 0; } }
		public static byte FWPLinkOrder_Increment { get { return 1; } }
        public static byte FWPLinkOrder_Precision { get { return 1; } }
        public static bool FWPLinkOrder_ReadOnly { get { return false; } }	
		public static uint FWPLinkOrder_ArrayCount { get { return 0; } }
		public static string FWPLinkOrder_Description { get { return "The index of the Plink device in the chain"; } }
		public static uint FWPLinkOrder_PropertyID { get { return 66328; } }

		public static uint PLinkDeviceTypeName_Max { get { return 256; } }
		public static uint PLinkDeviceTypeName_Min { get { return 0; } }
		public static string PLinkDeviceTypeName_Default { get { return "0"; } }
		public static uint PLinkDeviceTypeName_Increment { get { return 1; } }
        public static byte PLinkDeviceTypeName_Precision { get { return 1; } }
        public static bool PLinkDeviceTypeName_ReadOnly { get { return false; } }	
		public static uint PLinkDeviceTypeName_ArrayCount { get { return 0; } }
		public static string PLinkDeviceTypeName_Description { get { return "Name of the plink device type.  Carried by convenience"; } }
		public static uint PLinkDeviceTypeName_PropertyID { get { return 66332; } }

        public static ushort VirtualConnectorIndex_Max { get { return 5000; } }
        public static ushort VirtualConnectorIndex_Min { get { return 0; } }
        public static ushort VirtualConnectorIndex_Default { get { return 0; } }
        public static ushort VirtualConnectorIndex_Increment { get { return 1; } }
        public static byte VirtualConnectorIndex_Precision { get { return 1; } }
        public static bool VirtualConnectorIndex_ReadOnly { get { return false; } }
        public static uint VirtualConnectorIndex_ArrayCount { get { return 0; } }
        public static string VirtualConnectorIndex_Description { get { return "Virtual Connector Index of this BF mic on this device"; } }
        public static uint VirtualConnectorIndex_PropertyID { get { return 66330; } }

        public static uint OutputRefCustomPropsCount_Max { get { return 4000000000; } }
        public static uint OutputRefCustomPropsCount_Min { get { return 0; } }
        /// <summary>
        /// SetDefaultValues assigns this same count of 4.
        /// </summary>
        public static uint OutputRefCustomPropsCount_Default { get { return 4; } }
        public static uint OutputRefCustomPropsCount_Increment { get { return 1; } }
        public static byte OutputRefCustomPropsCount_Precision { get { return 1; } }
        public static bool OutputRefCustomPropsCount_ReadOnly { get { return false; } }
        public static uint OutputRefCustomPropsCount_ArrayCount { get { return 0; } }
        public static string OutputRefCustomPropsCount_Description { get { return "Count holds the number of OutputRefCustomProps"; } }
        public static uint OutputRefCustomPropsCount_PropertyID { get { return 66365; } }

        /// <summary>
        /// Fixed for this class: the name comes from the same product ID that PLinkProductID
        /// returns.
        /// </summary>
        public string DeviceTypeName
        {
            get { return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CT2BeamformingMic); }
        }

        public PlinkDeviceInfo.PlinkProductID PLinkProductID
        {
            get { return PlinkDeviceInfo.PlinkProductID.CT2BeamformingMic; }
        }

        /// <summary>
        /// A plain stored flag that no other code in this class reads.
        /// </summary>
        public bool EnableSerialPort { get; set; }

        /// <summary>
        /// Reads the first node of LocationID, the root of the address, not this object's own node.
        /// IDNode must have at least one entry.
        /// </summary>
        public uint CP2DeviceType
        {
            get { return LocationID.IDNode[0].Type; }
        }

        /// <summary>
        /// Also comes from the root node of the address, so it does not change when this object's
        /// ID changes.
        /// </summary>
        public uint CP2DeviceID
        {
            get { return LocationID.IDNode[0].ObjectID; }
        }

        /// <summary>
        /// The int is cast to byte before the setter sees it. In an unchecked context the cast
        /// keeps the low eight bits, so 300 becomes 44, and the setter then clamps 44 to 32.
        /// </summary>
        int IPlinkDeviceProps.FWPLinkOrder
        {
            get { return FWPLinkOrder; }
            set { FWPLinkOrder = (byte)value; }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Resets through the setters, so each assignment raises PropertyChanged while
        /// notifications are on. The children are reset in place, and LocationID gets its own
        /// defaults, so the address has to be rebuilt with SetLocationNodes afterwards.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //Set this objects parameters to their default values
            Name = "";
            SerialNumber = "";
            ID = 0;
            ModelID = 0;
            PLinkOrder = 0;
            PoeSwitchError = false;
            PoeInjectorError = false;
            PoeInjectorPower = 0;
            LocateTimeout = 30;
            Bridge = false;
            FWPLinkOrder = 0;
            PLinkDeviceTypeName = "";
            VirtualConnectorIndex = 0;
            OutputRefCustomPropsCount = 4;
            CT2BeamFormingMicrophone.SetDefaultValues();
            // The microphone's ID is set after its own reset, so that ID is 1 when this method
            // returns.
            CT2BeamFormingMicrophone.ID = 1;
            LocationID.SetDefaultValues();
            // Refills a null slot before resetting it. A null slot can appear after a shorter
            // array is assigned through the CT2SpeakerOutput setter.
            if (_CT2SpeakerOutput[0] == null)
                _CT2SpeakerOutput[0] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput());
            _CT2SpeakerOutput[0].SetDefaultValues();
            // Each speaker output gets its slot index as its ID, from 0 to 3.
            CT2SpeakerOutput[0].ID = 0; 
            if (_CT2SpeakerOutput[1] == null)
                _CT2SpeakerOutput[1] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput());
            _CT2SpeakerOutput[1].SetDefaultValues();
            CT2SpeakerOutput[1].ID = 1; 
            if (_CT2SpeakerOutput[2] == null)
                _CT2SpeakerOutput[2] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput());
            _CT2SpeakerOutput[2].SetDefaultValues();
            CT2SpeakerOutput[2].ID = 2; 
            if (_CT2SpeakerOutput[3] == null)
                _CT2SpeakerOutput[3] = new CBMA360SpeakerOutput(new CBMA360SpeakerOutput());
            _CT2SpeakerOutput[3].SetDefaultValues();
            CT2SpeakerOutput[3].ID = 3;
            // The voice lifts are refilled, reset and numbered 0 to 3 the same way as the speaker
            // outputs.
            if (_VoiceLift[0] == null)
                _VoiceLift[0] = new CVoiceLift(new CVoiceLift());
            _VoiceLift[0].SetDefaultValues();
            VoiceLift[0].ID = 0;
            if (_VoiceLift[1] == null)
                _VoiceLift[1] = new CVoiceLift(new CVoiceLift());
            _VoiceLift[1].SetDefaultValues();
            VoiceLift[1].ID = 1;
            if (_VoiceLift[2] == null)
                _VoiceLift[2] = new CVoiceLift(new CVoiceLift());
            _VoiceLift[2].SetDefaultValues();
            VoiceLift[2].ID = 2;
            if (_VoiceLift[3] == null)
                _VoiceLift[3] = new CVoiceLift(new CVoiceLift());
            _VoiceLift[3].SetDefaultValues();
            VoiceLift[3].ID = 3;
        }
        /// <summary>
        /// Copies the scalar values through the setters, so they are clamped and validated and each
        /// raises PropertyChanged. The source must be non-null and have all eight slots filled.
        /// Event subscriptions and the unknown XML holders are not copied.
        /// </summary>
        public void SetValues(CBMA360DeviceProps ct2deviceprops)
        {
            Name = ct2deviceprops.Name; 
            SerialNumber = ct2deviceprops.SerialNumber; 
            ID = ct2deviceprops.ID; 
            ModelID = ct2deviceprops.ModelID; 
            PLinkOrder = ct2deviceprops.PLinkOrder; 
            PoeSwitchError = ct2deviceprops.PoeSwitchError; 
            PoeInjectorError = ct2deviceprops.PoeInjectorError; 
            PoeInjectorPower = ct2deviceprops.PoeInjectorPower; 
            LocateTimeout = ct2deviceprops.LocateTimeout; 
            Bridge = ct2deviceprops.Bridge; 
            FWPLinkOrder = ct2deviceprops.FWPLinkOrder; 
            PLinkDeviceTypeName = ct2deviceprops.PLinkDeviceTypeName; 
            VirtualConnectorIndex = ct2deviceprops.VirtualConnectorIndex;
            OutputRefCustomPropsCount = ct2deviceprops.OutputRefCustomPropsCount;
            // The microphone and LocationID become new copies. Any reference a caller held to the
            // old objects no longer belongs to this instance, and the address becomes the
            // source's.
            CT2BeamFormingMicrophone = new CBMA360Microphone(ct2deviceprops.CT2BeamFormingMicrophone);
            LocationID = new CLocationID(ct2deviceprops.LocationID);
            // New copies are written into the existing arrays through the live getters, so the
            // array objects themselves stay the same.
            CT2SpeakerOutput[0] = new CBMA360SpeakerOutput(ct2deviceprops.CT2SpeakerOutput[0]);
            CT2SpeakerOutput[1] = new CBMA360SpeakerOutput(ct2deviceprops.CT2SpeakerOutput[1]);
            CT2SpeakerOutput[2] = new CBMA360SpeakerOutput(ct2deviceprops.CT2SpeakerOutput[2]);
            CT2SpeakerOutput[3] = new CBMA360SpeakerOutput(ct2deviceprops.CT2SpeakerOutput[3]);
            VoiceLift[0] = new CVoiceLift(ct2deviceprops.VoiceLift[0]);
            VoiceLift[1] = new CVoiceLift(ct2deviceprops.VoiceLift[1]);
            VoiceLift[2] = new CVoiceLift(ct2deviceprops.VoiceLift[2]);
            VoiceLift[3] = new CVoiceLift(ct2deviceprops.VoiceLift[3]);
        }
        /// <summary>
        /// Compares the raw backing fields first and then the children in a fixed order, returning
        /// false at the first difference. Null or any other type gives false. Every child slot on
        /// this object must be non-null, because Equals is called on each one.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            bool good = true; 
            if (!(other is CBMA360DeviceProps))
                return false;

            if (_CT2DeviceProps.Name != ((CBMA360DeviceProps)other)._CT2DeviceProps.Name)
                return false;
            
            if (_CT2DeviceProps.SerialNumber != ((CBMA360DeviceProps)other)._CT2DeviceProps.SerialNumber)
                return false;
            
            if (_CT2DeviceProps.ID != ((CBMA360DeviceProps)other)._CT2DeviceProps.ID)
                return false;
            
            if (_CT2DeviceProps.ModelID != ((CBMA360DeviceProps)other)._CT2DeviceProps.ModelID)
                return false;
            
            if (_CT2DeviceProps.PLinkOrder != ((CBMA360DeviceProps)other)._CT2DeviceProps.PLinkOrder)
                return false;
            
            if (_CT2DeviceProps.PoeSwitchError != ((CBMA360DeviceProps)other)._CT2DeviceProps.PoeSwitchError)
                return false;
            
            if (_CT2DeviceProps.PoeInjectorError != ((CBMA360DeviceProps)other)._CT2DeviceProps.PoeInjectorError)
                return false;
            
            if (_CT2DeviceProps.PoeInjectorPower != ((CBMA360DeviceProps)other)._CT2DeviceProps.PoeInjectorPower)
                return false;
            
            if (_CT2DeviceProps.LocateTimeout != ((CBMA360DeviceProps)other)._CT2DeviceProps.LocateTimeout)
                return false;
            
            if (_CT2DeviceProps.Bridge != ((CBMA360DeviceProps)other)._CT2DeviceProps.Bridge)
                return false;
            
            if (_CT2DeviceProps.FWPLinkOrder != ((CBMA360DeviceProps)other)._CT2DeviceProps.FWPLinkOrder)
                return false;
            
            if (_CT2DeviceProps.PLinkDeviceTypeName != ((CBMA360DeviceProps)other)._CT2DeviceProps.PLinkDeviceTypeName)
                return false;
            
            if (_CT2DeviceProps.VirtualConnectorIndex != ((CBMA360DeviceProps)other)._CT2DeviceProps.VirtualConnectorIndex)
                return false;
            
            if (_CT2DeviceProps.OutputRefCustomPropsCount != ((CBMA360DeviceProps)other)._CT2DeviceProps.OutputRefCustomPropsCount)
                return false;

            // Child comparison is delegated to each child's own Equals, in the same order
            // GetPayloadData writes the children.
            if (!_CT2BeamFormingMicrophone.Equals(((CBMA360DeviceProps)other)._CT2BeamFormingMicrophone))
                return false;

            if (!_LocationID.Equals(((CBMA360DeviceProps)other)._LocationID))
                return false;

            if (!_CT2SpeakerOutput[0].Equals(((CBMA360DeviceProps)other)._CT2SpeakerOutput[0]))
                return false;

            if (!_CT2SpeakerOutput[1].Equals(((CBMA360DeviceProps)other)._CT2SpeakerOutput[1]))
                return false;

            if (!_CT2SpeakerOutput[2].Equals(((CBMA360DeviceProps)other)._CT2SpeakerOutput[2]))
                return false;

            if (!_CT2SpeakerOutput[3].Equals(((CBMA360DeviceProps)other)._CT2SpeakerOutput[3]))
                return false;

            if (!_VoiceLift[0].Equals(((CBMA360DeviceProps)other)._VoiceLift[0]))
                return false;

            if (!_VoiceLift[1].Equals(((CBMA360DeviceProps)other)._VoiceLift[1]))
                return false;

            if (!_VoiceLift[2].Equals(((CBMA360DeviceProps)other)._VoiceLift[2]))
                return false;

            if (!_VoiceLift[3].Equals(((CBMA360DeviceProps)other)._VoiceLift[3]))
                return false;

            return good;
        }
         
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidName(_CT2DeviceProps.Name) ||
                    IsValidSerialNumber(_CT2DeviceProps.SerialNumber) ||
                    IsValidID(_CT2DeviceProps.ID) ||
                    IsValidModelID(_CT2DeviceProps.ModelID) ||
                    IsValidPLinkOrder(_CT2DeviceProps.PLinkOrder) ||
                    IsValidPoeSwitchError(_CT2DeviceProps.PoeSwitchError) ||
                    IsValidPoeInjectorError(_CT2DeviceProps.PoeInjectorError) ||
                    IsValidPoeInjectorPower(_CT2DeviceProps.PoeInjectorPower) ||
                    IsValidLocateTimeout(_CT2DeviceProps.LocateTimeout) ||
                    IsValidBridge(_CT2DeviceProps.Bridge) ||
                    IsValidFWPLinkOrder(_CT2DeviceProps.FWPLinkOrder) ||
                    IsValidPLinkDeviceTypeName(_CT2DeviceProps.PLinkDeviceTypeName) ||
                    IsValidVirtualConnectorIndex(_CT2DeviceProps.VirtualConnectorIndex) ||
                    IsValidOutputRefCustomPropsCount(_CT2DeviceProps.OutputRefCustomPropsCount));
        }

        /// <summary>
        /// Builds a payload of type 1177. Its body holds, in order: Name and SerialNumber as nested
        /// payloads, ID and ModelID (4 bytes each), PLinkOrder (1), the two PoE flags (1 each),
        /// PoeInjectorPower (1) and LocateTimeout (4). Then come Bridge (1), FWPLinkOrder (1),
        /// PLinkDeviceTypeName as a nested payload, VirtualConnectorIndex (2) and
        /// OutputRefCustomPropsCount (4). Last are the nested payloads of the microphone,
        /// LocationID, speaker outputs 0 to 3 and voice lifts 0 to 3.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bSuccess = true; 
            //Initialize the payload
            C1Packet.InitPayload(out payload, 1177, 10);
            try
            {
                // Each string becomes its own nested payload, whose header length the size sum and
                // offsets below use.
                C1Packet.SPayload AllocationChangeTriggerSource_Name_payload = C1Packet.CreateStringPayload(_CT2DeviceProps.Name, 0);
                C1Packet.SPayload AllocationChangeTriggerSource_SerialNumber_payload = C1Packet.CreateStringPayload(_CT2DeviceProps.SerialNumber, 0);
                C1Packet.SPayload AllocationChangeTriggerSource_PLinkDeviceTypeName_payload = C1Packet.CreateStringPayload(_CT2DeviceProps.PLinkDeviceTypeName, 0);
                C1Packet.SPayload CT2BeamFormingMicrophone_payload;
                // Each child serializes itself into a nested payload. The children must all be
                // non-null, or the exception ends the method with false.
                _CT2BeamFormingMicrophone.GetPayloadData(out CT2BeamFormingMicrophone_payload);
                C1Packet.SPayload LocationID_payload;
                _LocationID.GetPayloadData(out LocationID_payload);
                C1Packet.SPayload CT2SpeakerOutput_0_payload;
                _CT2SpeakerOutput[0].GetPayloadData(out CT2SpeakerOutput_0_payload);
                C1Packet.SPayload CT2SpeakerOutput_1_payload;
                _CT2SpeakerOutput[1].GetPayloadData(out CT2SpeakerOutput_1_payload);
                C1Packet.SPayload CT2SpeakerOutput_2_payload;
                _CT2SpeakerOutput[2].GetPayloadData(out CT2SpeakerOutput_2_payload);
                C1Packet.SPayload CT2SpeakerOutput_3_payload;
                _CT2SpeakerOutput[3].GetPayloadData(out CT2SpeakerOutput_3_payload);
                C1Packet.SPayload VoiceLift_0_payload;
                _VoiceLift[0].GetPayloadData(out VoiceLift_0_payload);
                C1Packet.SPayload VoiceLift_1_payload;
                _VoiceLift[1].GetPayloadData(out VoiceLift_1_payload);
                C1Packet.SPayload VoiceLift_2_payload;
                _VoiceLift[2].GetPayloadData(out VoiceLift_2_payload);
                C1Packet.SPayload VoiceLift_3_payload;
                _VoiceLift[3].GetPayloadData(out VoiceLift_3_payload);

                uint start = 0;
                // The fixed-size fields total 24 bytes: four uints (16), one ushort (2), three
                // bytes (3) and three bools (3). Each nested payload adds its header length. For
                // example, with 200 bytes of nested payloads the buffer is 224 bytes.
                uint length = AllocationChangeTriggerSource_Name_payload.Header.PayloadLength +
                              AllocationChangeTriggerSource_SerialNumber_payload.Header.PayloadLength +
                              2*sizeof(uint) +
                              2*sizeof(byte) +
                              2*sizeof(bool) +
                              sizeof(uint) +
                              sizeof(bool) +
                              sizeof(byte) +
                              AllocationChangeTriggerSource_PLinkDeviceTypeName_payload.Header.PayloadLength +
                              1*sizeof(ushort) +
                              1*sizeof(uint) +
                              CT2BeamFormingMicrophone_payload.Header.PayloadLength +
                              LocationID_payload.Header.PayloadLength +
                              CT2SpeakerOutput_0_payload.Header.PayloadLength+
                              CT2SpeakerOutput_1_payload.Header.PayloadLength+
                              CT2SpeakerOutput_2_payload.Header.PayloadLength+
                              CT2SpeakerOutput_3_payload.Header.PayloadLength+
                              VoiceLift_0_payload.Header.PayloadLength +
                              VoiceLift_1_payload.Header.PayloadLength +
                              VoiceLift_2_payload.Header.PayloadLength +
                              VoiceLift_3_payload.Header.PayloadLength;
                // The buffer is sized exactly, and each write below advances start by the same
                // length used in the sum. A new field must therefore be added both to the sum and
                // to the writes, in the same position SetPayloadData reads it.
                payload.Payload = new byte[length];
                C1Packet.PayloadToByteArray(AllocationChangeTriggerSource_Name_payload).CopyTo(payload.Payload, start);
                start += AllocationChangeTriggerSource_Name_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(AllocationChangeTriggerSource_SerialNumber_payload).CopyTo(payload.Payload, start);
                start += AllocationChangeTriggerSource_SerialNumber_payload.Header.PayloadLength;
                // BitConverter writes in the machine's byte order, and SetPayloadData reads it
                // back with BitConverter in the same order.
                BitConverter.GetBytes(_CT2DeviceProps.ID).CopyTo(payload.Payload, start);
                start += sizeof(uint);
                BitConverter.GetBytes(_CT2DeviceProps.ModelID).CopyTo(payload.Payload, start);
                start += sizeof(uint);
                // Single-byte fields are stored directly, and the post-increment moves start by
                // one.
                payload.Payload[start++] = _CT2DeviceProps.PLinkOrder;
                BitConverter.GetBytes(_CT2DeviceProps.PoeSwitchError).CopyTo(payload.Payload, start);
                start += sizeof(bool);
                BitConverter.GetBytes(_CT2DeviceProps.PoeInjectorError).CopyTo(payload.Payload, start);
                start += sizeof(bool);
                payload.Payload[start++] = _CT2DeviceProps.PoeInjectorPower;
                BitConverter.GetBytes(_CT2DeviceProps.LocateTimeout).CopyTo(payload.Payload, start);
                start += sizeof(uint);
                BitConverter.GetBytes(_CT2DeviceProps.Bridge).CopyTo(payload.Payload, start);
                start += sizeof(bool);
                payload.Payload[start++] = _CT2DeviceProps.FWPLinkOrder;
                // The nested type-name payload sits between FWPLinkOrder and
                // VirtualConnectorIndex, so the reader must parse its header before reading the
                // ushort that follows.
                C1Packet.PayloadToByteArray(AllocationChangeTriggerSource_PLinkDeviceTypeName_payload).CopyTo(payload.Payload, start);
                start += AllocationChangeTriggerSource_PLinkDeviceTypeName_payload.Header.PayloadLength;
                BitConverter.GetBytes(_CT2DeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, start);
                start += sizeof(ushort);
                BitConverter.GetBytes(_CT2DeviceProps.OutputRefCustomPropsCount).CopyTo(payload.Payload, start);
                start += sizeof(uint);
                // The children follow the scalars in the fixed order microphone, LocationID,
                // speakers 0 to 3, then voice lifts 0 to 3.
                C1Packet.PayloadToByteArray(CT2BeamFormingMicrophone_payload).CopyTo(payload.Payload, start);
                start += CT2BeamFormingMicrophone_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationID_payload).CopyTo(payload.Payload, start);
                start += LocationID_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CT2SpeakerOutput_0_payload).CopyTo(payload.Payload, start);
                start += CT2SpeakerOutput_0_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CT2SpeakerOutput_1_payload).CopyTo(payload.Payload, start);
                start += CT2SpeakerOutput_1_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CT2SpeakerOutput_2_payload).CopyTo(payload.Payload, start);
                start += CT2SpeakerOutput_2_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CT2SpeakerOutput_3_payload).CopyTo(payload.Payload, start);
                start += CT2SpeakerOutput_3_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(VoiceLift_0_payload).CopyTo(payload.Payload, start);
                start += VoiceLift_0_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(VoiceLift_1_payload).CopyTo(payload.Payload, start);
                start += VoiceLift_1_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(VoiceLift_2_payload).CopyTo(payload.Payload, start);
                start += VoiceLift_2_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(VoiceLift_3_payload).CopyTo(payload.Payload, start);
                start += VoiceLift_3_payload.Header.PayloadLength;

                // Runs only after the body is fully written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch 
            {

                // Any exception, such as a null child slot, makes the method return false. The
                // payload may then hold an initialized header with a missing or partly written
                // body.
                bSuccess = false; 
            }
            return bSuccess;
        }

        /// <summary>
        /// Reads the layout that GetPayloadData writes, using one shared offset that every step
        /// must advance by the field's size, even when the value is skipped. With isCopy, Name, ID,
        /// ModelID and LocationID keep their current values, and isCopy is passed on to each child.
        /// With sendNotifications false, per-property events are muted and one "CT2DeviceProps"
        /// event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccess = true;
            // Any other payload type returns false without touching the object.
            if (payload.Header.PayloadType == 1177)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint start = 0;
                    // The Name payload is parsed even when isCopy skips it, because the offset has
                    // to move past it.
                    C1Packet.SPayload Name_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    if (!isCopy)
                    {
                        Name = Encoding.UTF8.GetString(Name_payload.Payload);
                    }
                    C1Packet.SPayload SerialNumber_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    // SerialNumber is applied in both modes. A serial over 20 characters is
                    // rejected by the setter, and parsing continues.
                    SerialNumber = Encoding.UTF8.GetString(SerialNumber_payload.Payload);
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)start);
                        
                    }
                    // The offset advances even when isCopy skips the ID read.
                    start += sizeof(uint);
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)start);
                        
                    }
                    start += sizeof(uint);
                    // Values arrive through the setters, so out-of-range bytes are clamped here
                    // too. A PLinkOrder of 40 in the payload becomes 32.
                    PLinkOrder = payload.Payload[start++];
                    
                    PoeSwitchError = BitConverter.ToBoolean(payload.Payload, (int)start);
                    
                    start += sizeof(bool);
                    PoeInjectorError = BitConverter.ToBoolean(payload.Payload, (int)start);
                    
                    start += sizeof(bool);
                    PoeInjectorPower = payload.Payload[start++];
                    // A LocateTimeout of 0 in the payload is stored as 1, and 90 is stored as 60.
                    LocateTimeout = BitConverter.ToUInt32(payload.Payload, (int)start);
                    
                    start += sizeof(uint);
                    Bridge = BitConverter.ToBoolean(payload.Payload, (int)start);
                    
                    start += sizeof(bool);
                    FWPLinkOrder = payload.Payload[start++];

                    // The nested type-name payload moves the offset past its own header and body
                    // before the ushort is read.
                    C1Packet.SPayload PLinkDeviceTypeName_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    PLinkDeviceTypeName = Encoding.UTF8.GetString(PLinkDeviceTypeName_payload.Payload);
                    // A connector index of 6000 in the payload is stored as 5000.
                    VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)start);
                    start += sizeof(ushort);
                    OutputRefCustomPropsCount = BitConverter.ToUInt32(payload.Payload, (int)start);
                    start += sizeof(uint);

                    C1Packet.SPayload CT2BeamFormingMicrophone_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    // Children are loaded in place, each parsing its own nested payload with the
                    // same copy and notification flags.
                    CT2BeamFormingMicrophone.SetPayloadData(CT2BeamFormingMicrophone_payload, isCopy, sendNotifications);
                    // The LocationID payload is always parsed to move the offset, but applied only
                    // when isCopy is false.
                    C1Packet.SPayload LocationID_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(LocationID_payload, isCopy, sendNotifications);
                    }

                    // Speaker outputs and voice lifts are read in slot order 0 to 3, matching the
                    // write order.
                    C1Packet.SPayload CT2SpeakerOutput_0_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    CT2SpeakerOutput[0].SetPayloadData(CT2SpeakerOutput_0_payload, isCopy, sendNotifications);
                    C1Packet.SPayload CT2SpeakerOutput_1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    CT2SpeakerOutput[1].SetPayloadData(CT2SpeakerOutput_1_payload, isCopy, sendNotifications);
                    C1Packet.SPayload CT2SpeakerOutput_2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    CT2SpeakerOutput[2].SetPayloadData(CT2SpeakerOutput_2_payload, isCopy, sendNotifications);
                    C1Packet.SPayload CT2SpeakerOutput_3_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    CT2SpeakerOutput[3].SetPayloadData(CT2SpeakerOutput_3_payload, isCopy, sendNotifications);
                    C1Packet.SPayload VoiceLift_0_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    VoiceLift[0].SetPayloadData(VoiceLift_0_payload, isCopy, sendNotifications);
                    C1Packet.SPayload VoiceLift_1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    VoiceLift[1].SetPayloadData(VoiceLift_1_payload, isCopy, sendNotifications);
                    C1Packet.SPayload VoiceLift_2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    VoiceLift[2].SetPayloadData(VoiceLift_2_payload, isCopy, sendNotifications);
                    C1Packet.SPayload VoiceLift_3_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref start);
                    VoiceLift[3].SetPayloadData(VoiceLift_3_payload, isCopy, sendNotifications);

                    // Unmutes and raises one aggregate event. The flag is set to true rather than
                    // to its value before this call, so a flag turned off earlier by
                    // SetSendNotification(false) ends up on.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CT2DeviceProps");
                    }

                }
                catch 
                {
                    // On an exception, the fields read so far keep their new values and
                    // notifications are turned back on. The aggregate event is not raised, and
                    // false is returned.
                    bSuccess = false; 
                    if (!sendNotifications)
                        _SendNotification = true;
                }
            }
            else
            {
                bSuccess = false; 
            }
            return bSuccess;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's address as the parent path plus one node of type 1177 whose
        /// ObjectID is the current ID, so parents [A, B] give [A, B, self]. With addNode false, the
        /// current address is kept and only passed down. Each child is then called with addNode
        /// true and this address as its parents. The ID must therefore be final before this call.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            //build up the locationid of the parent nodes using the input, then add the nodes for this object
            if (addNode)
            {
                CIDNode localNode = new CIDNode();
                localNode.ObjectID = ID;
                localNode.Type = 1177;
                // nodes must not be null. An empty array makes this object the root of its own
                // address, with a single node.
                CIDNode[] localNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    localNodes[i] = nodes[i];
                }
                // Then tack this object onto the end
                localNodes[localNodes.Length - 1] = localNode;
                // Update variables on locationid object (this objects location id)
                LocationID.VersionNumber = 1; 
                // Sets the version to 1 and installs the new node array before serializing, so the
                // length below counts the added node.
                LocationID.IDNode = localNodes;
                C1Packet.SPayload payload; 
                LocationID.GetPayloadData(out payload);
                // TotalSize is taken from a fresh serialization, so it matches the new node count.
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            //Update the children
            _CT2BeamFormingMicrophone.SetLocationNodes(LocationID.IDNode, true); 
            foreach (CBMA360SpeakerOutput obj in _CT2SpeakerOutput)
                obj.SetLocationNodes(LocationID.IDNode, true);
            foreach (CVoiceLift obj in _VoiceLift)
                obj.SetLocationNodes(LocationID.IDNode, true);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches this object's address as a prefix of the request. With an own address of [A, B,
        /// C], the request [A, B, C] returns this, and [A, B, C, D] is passed to the children.
        /// Requests [A, B] or [A, X, C] return null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object resultValue = null;
            //Is this object the correct thing to be getting?
            CLocationID localID = LocationID; 
            // A shorter request cannot address this object or anything below it.
            if (localID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isLocal = true;
                // Compares node by node with Equals and stops at the first node that differs.
                for (ushort i = 0; i < localID.IDNode.Length; i++)
                {
                    if (!localID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isLocal = false;
                        break;
                    }
                }
                if (isLocal)
                {
                    //If locationid is longer, give it to the children
                    //else return this object
                    if (locationid.IDNode.Length > localID.IDNode.Length)
                        resultValue = GetLocalObjectFromChild(locationid);
                    else
                        resultValue = this;
                }
            }
            return resultValue;
        }

        /// <summary>
        /// Routes the same way as GetLocalObject. At an exact match it copies the values of a
        /// CBMA360DeviceProps through SetValues and returns false for any other type.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool resultValue = false;
            //Is this object the correct thing to be setting?
            CLocationID localID = LocationID; 
            // Uses the same prefix rule as GetLocalObject. A request shorter than this address
            // sets nothing and returns false.
            if (localID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isLocal = true;
                for (ushort i = 0; i < localID.IDNode.Length; i++)
                {
                    if (localID.IDNode[i] != locationid.IDNode[i])
                    {
                        isLocal = false;
                        break;
                    }
                }
                if (isLocal)
                {
                    //If locationid is longer, give it to the children
                    //else set the object on this object
                    if (locationid.IDNode.Length > localID.IDNode.Length)
                        resultValue = SetLocalObjectToChild(locationid, obj);
                    else if (obj is CBMA360DeviceProps)
                    {
                        // SetValues raises PropertyChanged per field and replaces the microphone
                        // and LocationID objects. This object's address then becomes the one
                        // copied from obj.
                        SetValues((CBMA360DeviceProps)obj);
                        resultValue = true;
                    }
                }
            }
            return resultValue;
        }

        //Function for getting a property value using the locationid and property id
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            //exact this objects value if it is a local command
            dynamic finalLocationObj = GetLocalObject(locationid); 
            // Null comes back when the address matches nothing under this object.
            object resultValue = null; 
            if(finalLocationObj != null)
            {
                // When the target is a CBMA360DeviceProps, the value is read from this object's
                // own properties.
                if (finalLocationObj is CBMA360DeviceProps)
                {
                    // The keys are the _PropertyID values, and an unknown key leaves the result
                    // null.
                    switch (propertyid)
                    {
                        case 0:
                            resultValue = Name;
                            break;
                        case 108:
                            resultValue = SerialNumber;
                            break;
                        case 154:
                            resultValue = ID;
                            break;
                        case 232:
                            resultValue = ModelID;
                            break;
                        case 238:
                            resultValue = PLinkOrder;
                            break;
                        case 274:
                            resultValue = PoeSwitchError;
                            break;
                        case 275:
                            resultValue = PoeInjectorError;
                            break;
                        case 277:
                            resultValue = PoeInjectorPower;
                            break;
                        case 258:
                            resultValue = LocateTimeout;
                            break;
                        case 325:
                            resultValue = Bridge;
                            break;
                        case 66328:
                            resultValue = FWPLinkOrder;
                            break;
                        case 66332:
                            resultValue = PLinkDeviceTypeName;
                            break;
                        case 66330:
                            resultValue = VirtualConnectorIndex;
                            break;
                        case 66365:
                            resultValue = OutputRefCustomPropsCount;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Passed to the target through dynamic binding with the full address. The
                    // target must have a matching GetValue method at run time, or the call throws.
                    resultValue = finalLocationObj.GetValue(locationid, propertyid);
                }
            }
            return resultValue; 
        }

        //Function for setting a property value using the locationid and property id and the new value
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool resultValue = false;
            //get the real object to exact a property
            dynamic finalLocationObj = GetLocalObject(locationid);
            // Returns true whenever the target is this object, even when the property ID matches
            // no case or the setter rejects the value, for example a 30-character serial.
            if (finalLocationObj != null)
            {
                //exact this objects value if it is a local command
                if (finalLocationObj is CBMA360DeviceProps)
                {
                    // Convert errors are not caught here. Convert.ToByte(300) throws an
                    // OverflowException before the setter's clamp to 32 can apply, while 40
                    // converts and is stored as 32.
                    switch (propertyid)
                    {
                        case 0:
                            Name = Convert.ToString(value);
                            break;
                        case 108:
                            SerialNumber = Convert.ToString(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;
                        case 238:
                            PLinkOrder = Convert.ToByte(value);
                            break;
                        case 274:
                            PoeSwitchError = Convert.ToBoolean(value);
                            break;
                        case 275:
                            PoeInjectorError = Convert.ToBoolean(value);
                            break;
                        case 277:
                            PoeInjectorPower = Convert.ToByte(value);
                            break;
                        case 258:
                            LocateTimeout = Convert.ToUInt32(value);
                            break;
                        case 325:
                            Bridge = Convert.ToBoolean(value);
                            break;
                        case 66328:
                            FWPLinkOrder = Convert.ToByte(value);
                            break;
                        case 66332:
                            PLinkDeviceTypeName = Convert.ToString(value);
                            break;
                        case 66330:
                            VirtualConnectorIndex = Convert.ToUInt16(value);
                            break;
                        case 66365:
                            OutputRefCustomPropsCount = Convert.ToUInt32(value);
                            break;
                        default:
                            break;
                    }
                    resultValue = true;
                }
                else
                {
                    // Passed to the target through dynamic binding, which needs a matching
                    // SetValue method at run time.
                    resultValue = finalLocationObj.SetValue(locationid, propertyid, value);
                }
            }
            return resultValue;
        }

        //Function for converting to an Xml structure
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            // Writes one element with the scalars as attributes and the children as nested
            // elements. The element is added to rootNode only if every child succeeds. FromXml
            // expects to be given that element itself, not rootNode.
            bool bSuccess = true;
            try
            {
                // The element is named CT2DeviceProps, or name plus "_CT2DeviceProps", so the name
                // "Stack" gives "Stack_CT2DeviceProps".
                XElement localNode = new XElement((name == "" ? "CT2DeviceProps" : name + "_CT2DeviceProps"));
                // Records the slot index, which a parent reading an array of these can use to
                // place the element.
                localNode.SetAttributeValue("XmlArrayIndex", index);
                localNode.SetAttributeValue("Name", _CT2DeviceProps.Name);
                localNode.SetAttributeValue("SerialNumber", _CT2DeviceProps.SerialNumber);
                localNode.SetAttributeValue("ID", _CT2DeviceProps.ID);
                localNode.SetAttributeValue("ModelID", _CT2DeviceProps.ModelID);
                localNode.SetAttributeValue("PLinkOrder", _CT2DeviceProps.PLinkOrder);
                localNode.SetAttributeValue("PoeSwitchError", _CT2DeviceProps.PoeSwitchError);
                localNode.SetAttributeValue("PoeInjectorError", _CT2DeviceProps.PoeInjectorError);
                localNode.SetAttributeValue("PoeInjectorPower", _CT2DeviceProps.PoeInjectorPower);
                localNode.SetAttributeValue("LocateTimeout", _CT2DeviceProps.LocateTimeout);
                localNode.SetAttributeValue("Bridge", _CT2DeviceProps.Bridge);
                localNode.SetAttributeValue("FWPLinkOrder", _CT2DeviceProps.FWPLinkOrder);
                localNode.SetAttributeValue("PLinkDeviceTypeName", _CT2DeviceProps.PLinkDeviceTypeName);
                localNode.SetAttributeValue("VirtualConnectorIndex", _CT2DeviceProps.VirtualConnectorIndex);
                localNode.SetAttributeValue("OutputRefCustomPropsCount", _CT2DeviceProps.OutputRefCustomPropsCount);

                //Add any attributes that were not recognized during serialization
                foreach (XAttribute att in _UnknownAttributes)
                {
                    // Attributes that the last FromXml did not recognize are written back, so a
                    // load and save keeps them.
                    localNode.SetAttributeValue(att.Name, att.Value);
                }

                bSuccess = CT2BeamFormingMicrophone.ToXml(ref localNode, "CT2BeamFormingMicrophone");
                // An early return leaves localNode unattached, so nothing partial is added to
                // rootNode.
                if (!bSuccess) return bSuccess;
                bSuccess = LocationID.ToXml(ref localNode, "LocationID");
                if (!bSuccess) return bSuccess;
                // Array children receive their slot as the index argument, and FromXml reads it
                // back from XmlArrayIndex to choose the slot.
                bSuccess = CT2SpeakerOutput[0].ToXml(ref localNode, "CT2SpeakerOutput", 0);
                if (!bSuccess) return bSuccess;
                bSuccess = CT2SpeakerOutput[1].ToXml(ref localNode, "CT2SpeakerOutput", 1);
                if (!bSuccess) return bSuccess;
                bSuccess = CT2SpeakerOutput[2].ToXml(ref localNode, "CT2SpeakerOutput", 2);
                if (!bSuccess) return bSuccess;
                bSuccess = CT2SpeakerOutput[3].ToXml(ref localNode, "CT2SpeakerOutput", 3);
                if (!bSuccess) return bSuccess;
                bSuccess = VoiceLift[0].ToXml(ref localNode, "VoiceLift", 0);
                if (!bSuccess) return bSuccess;
                bSuccess = VoiceLift[1].ToXml(ref localNode, "VoiceLift", 1);
                if (!bSuccess) return bSuccess;
                bSuccess = VoiceLift[2].ToXml(ref localNode, "VoiceLift", 2);
                if (!bSuccess) return bSuccess;
                bSuccess = VoiceLift[3].ToXml(ref localNode, "VoiceLift", 3);
                if (!bSuccess) return bSuccess;

                //Add any nodes that were not recognized during serialization
                foreach (XElement node in _UnknownNodes)
                    localNode.Add(node);
                //Add this node to the root node. 
                rootNode.Add(localNode);
            }
            catch
            {
                // An exception anywhere before the final Add gives false and leaves rootNode
                // unchanged.
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Loads from an element produced by ToXml. The unknown holders are rebuilt from this
        /// element alone. With isCopy, the current Name, ID and ModelID are kept, while
        /// SerialNumber and the rest are still read. With sendNotifications false, events stay
        /// muted until one "CT2DeviceProps" event at the end, and every early return turns them
        /// back on.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccess = true;
            uint arrayIndex = 0;

            //Clear all the unknown node/attribute holders so we can build it back up in this load instance
            _UnknownAttributes.Clear();
            // Both holders are cleared before reading, so leftovers from an earlier load are not
            // written out by the next ToXml.
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;
            //Look at Attributes
            foreach (XAttribute att in rootNode.Attributes())
            {
                // Attributes are matched by local name. A value Convert cannot parse, such as
                // "abc" for ID, throws a FormatException to the caller.
                switch (att.Name.LocalName)
                {
                    case "Name":
                        if (!isCopy)
                        {
                            Name = Convert.ToString(att.Value);
                        }
                        break;
                    case "SerialNumber":
                        SerialNumber = Convert.ToString(att.Value);
                        break;
                    case "ID":
                        if (!isCopy)
                        {
                            ID = Convert.ToUInt32(att.Value);
                        }
                        break;
                    case "ModelID":
                        if (!isCopy)
                        {
                            ModelID = Convert.ToUInt32(att.Value);
                        }
                        break;
                    case "PLinkOrder":
                        PLinkOrder = Convert.ToByte(att.Value);
                        break;
                    case "PoeSwitchError":
                        PoeSwitchError = Convert.ToBoolean(att.Value);
                        break;
                    case "PoeInjectorError":
                        PoeInjectorError = Convert.ToBoolean(att.Value);
                        break;
                    case "PoeInjectorPower":
                        PoeInjectorPower = Convert.ToByte(att.Value);
                        break;
                    case "LocateTimeout":
                        LocateTimeout = Convert.ToUInt32(att.Value);
                        break;
                    case "Bridge":
                        Bridge = Convert.ToBoolean(att.Value);
                        break;
                    case "FWPLinkOrder":
                        FWPLinkOrder = Convert.ToByte(att.Value);
                        break;
                    case "PLinkDeviceTypeName":
                        PLinkDeviceTypeName = Convert.ToString(att.Value);
                        break;
                    case "VirtualConnectorIndex":
                        // The text "6000" converts to 6000, and the setter then stores 5000.
                        VirtualConnectorIndex = Convert.ToUInt16(att.Value);
                        break;
                    case "OutputRefCustomPropsCount":
                        OutputRefCustomPropsCount = Convert.ToUInt32(att.Value);
                        break;
                    case "XmlArrayIndex":
                        // This value is read but not used for the scalars themselves.
                        arrayIndex = Convert.ToUInt32(att.Value);
                        break;
                    default:
                        // Unrecognized attributes are kept for ToXml to write back.
                        _UnknownAttributes.Add(att);
                        break;
                }
            }
            //Look At nodes
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "CT2BeamFormingMicrophone_CT2BeamFormingMicrophone":
                    case "CT2BeamFormingMicrophone":
                        // Children are loaded in place into the existing objects, not replaced.
                        // Both the plain and the doubled element names are accepted.
                        bSuccess = CT2BeamFormingMicrophone.FromXml(node, "", false);
                        if (!bSuccess) { if (!sendNotifications) _SendNotification = true; return bSuccess; }
                        break;
                    case "LocationID_LocationID":
                    case "LocationID":
                        bSuccess = LocationID.FromXml(node, "", false);
                        if (!bSuccess) { if (!sendNotifications) _SendNotification = true; return bSuccess; }
                        break;
                    case "CT2SpeakerOutput_CT2SpeakerOutput":
                    case "CT2SpeakerOutput":
                        // Each array element must carry an XmlArrayIndex of 0 to 3. Without the
                        // attribute, FirstOrDefault returns null and reading Value throws. An
                        // index of 4 or more lies outside the four slots.
                        arrayIndex = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        bSuccess = CT2SpeakerOutput[arrayIndex].FromXml(node, "", false);
                        if (!bSuccess) { if (!sendNotifications) _SendNotification = true; return bSuccess; }
                        break;
                    case "VoiceLift_VoiceLift":
                    case "VoiceLift":
                        arrayIndex = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        bSuccess = VoiceLift[arrayIndex].FromXml(node, "", false);
                        if (!bSuccess) { if (!sendNotifications) _SendNotification = true; return bSuccess; }
                        break;
                    default:
                        // Unrecognized child elements are kept whole for ToXml to append.
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                // One aggregate event replaces the muted per-property events.
                OnPropertyChanged("CT2DeviceProps");
            }

            return bSuccess;
        }

        /// <summary>
        /// Clears the kept unknown XML here and in all ten children, so the next ToXml writes only
        /// known content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            CT2BeamFormingMicrophone.ClearExtraNodes();
            LocationID.ClearExtraNodes();
            CT2SpeakerOutput[0].ClearExtraNodes();
            CT2SpeakerOutput[1].ClearExtraNodes();
            CT2SpeakerOutput[2].ClearExtraNodes();
            CT2SpeakerOutput[3].ClearExtraNodes();
            VoiceLift[0].ClearExtraNodes();
            VoiceLift[1].ClearExtraNodes();
            VoiceLift[2].ClearExtraNodes();
            VoiceLift[3].ClearExtraNodes();
        }

        /// <summary>
        /// Unlike the sendNotifications argument of SetPayloadData and FromXml, this sets the flag
        /// on this object and on every child. The flag stays that way until the next call. Every
        /// slot must be non-null.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _CT2BeamFormingMicrophone.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
            for (int i = 0; i < _CT2SpeakerOutput.Length; i++)
                _CT2SpeakerOutput[i].SetSendNotification(send);
            for (int i = 0; i < _VoiceLift.Length; i++)
                _VoiceLift[i].SetSendNotification(send);
        }

        //called from base constructor
        public void ExtInitializer()
        {
            // Attaches the handler for this object's own property changes. Calling this twice
            // attaches the handler twice, and each Dispose removes one attachment.
            this.PropertyChanged += new PropertyChangedEventHandler(CBeamForm2DeviceProps_PropertyChanged);
        }

        /// <summary>
        /// Creates a new object on each call instead of returning a stored one. With a count of 4,
        /// indices 0 to 3 give an object with that ID placed under this address, and 4 or more
        /// gives null.
        /// </summary>
        public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
        {
            COutputRefCustomProps result = null; 
            if(index < OutputRefCustomPropsCount)
            {
                result = new COutputRefCustomProps();
                result.ID = index;
                // Uses the current LocationID, so SetLocationNodes should run first for the child
                // address to include this object's node.
                result.SetLocationNodes(LocationID.IDNode, true);
            }
            return result; 
        }

        public void Dispose()
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // handler that ExtInitializer added.
            this.PropertyChanged -= new PropertyChangedEventHandler(CBeamForm2DeviceProps_PropertyChanged);
        }
        #endregion

        #region HELPER METHODS
        /// <summary>
        /// Accepts any non-null string of up to 256 characters, the empty string included.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool resultValue = true;
            if(name == null)
            {
                resultValue = false; 
            }
            else if(name.Length < 0 ||
               name.Length > 256)
            {
                resultValue = false;
            }
            return resultValue;
        }

		/// <summary>
		/// Accepts any non-null string of up to 20 characters.
		/// </summary>
		protected bool IsValidSerialNumber(string serialnumber)
        {
            bool resultValue = true;
            if(serialnumber == null)
            {
                resultValue = false; 
            }
            else if(serialnumber.Length < 0 ||
               serialnumber.Length > 20)
            {
                resultValue = false;
            }
            return resultValue;
        }

		/// <summary>
		/// Accepts every uint value.
		/// </summary>
		protected bool IsValidID(uint id)
        {
            bool resultValue = true;
            if (id < 0 ||
               id > 4294967295)
            {
                resultValue = false;
            }
            else
            {
                if (id % 1 != 0 &&
                   id != 4294967295)
                {
                    resultValue = false;
                }
            }
            return resultValue;
        }

		/// <summary>
		/// Accepts 0 to 4000000000, the same range the ModelID setter clamps to.
		/// </summary>
		protected bool IsValidModelID(uint modelid)
        {
            bool resultValue = true;
            if (modelid < 0 ||
               modelid > 4000000000)
            {
                resultValue = false;
            }
            else
            {
                if (modelid % 1 != 0 &&
                   modelid != 4000000000)
                {
                    resultValue = false;
                }
            }
            return resultValue;
        }

		/// <summary>
		/// Accepts 0 to 32, matching PLinkOrder_Max.
		/// </summary>
		protected bool IsValidPLinkOrder(byte plinkorder)
        {
            bool resultValue = true;
            if (plinkorder < 0 ||
               plinkorder > 32)
            {
                resultValue = false;
            }
            else
            {
                if (plinkorder % 1 != 0 &&
                   plinkorder != 32)
                {
                    resultValue = false;
                }
            }
            return resultValue;
        }

		/// <summary>
		/// Accepts both values.
		/// </summary>
		protected bool IsValidPoeSwitchError(bool poeswitcherror)
        {
            return true;
        }

		/// <summary>
		/// Accepts both values.
		/// </summary>
		protected bool IsValidPoeInjectorError(bool poeinjectorerror)
        {
            return true;
        }

		/// <summary>
		/// Accepts every byte value.
		/// </summary>
		protected bool IsValidPoeInjectorPower(byte poeinjectorpower)
        {
            bool resultValue = true;
            if (poeinjectorpower < 0 ||
               poeinjectorpower > 255)
            {
                resultValue = false;
            }
            else
            {
                if (poeinjectorpower % 1 != 0 &&
                   poeinjectorpower != 255)
                {
                    resultValue = false;
                }
            }
            return resultValue;
        }

		/// <summary>
		/// Accepts 1 to 60, and the setter has already clamped into that range before calling it.
		/// </summary>
		protected bool IsValidLocateTimeout(uint locatetimeout)
        {
            bool resultValue = true;
            if (locatetimeout < 1 ||
               locatetimeout > 60)
            {
                resultValue = false;
            }
            else
            {
                if (locatetimeout % 1 != 0 &&
                   locatetimeout != 60)
                {
                    resultValue = false;
                }
            }
            return resultValue;
        }

		/// <summary>
		/// Accepts both values.
		/// </summary>
		protected bool IsValidBridge(bool bridge)
        {
            return true;
        }

		/// <summary>
		/// Accepts 0 to 32, matching FWPLinkOrder_Max.
		/// </summary>
		protected bool IsValidFWPLinkOrder(byte fwplinkorder)
        {
            bool resultValue = true;
            if (fwplinkorder < 0 ||
               fwplinkorder > 32)
            {
                resultValue = false;
            }
            else
            {
                if (fwplinkorder % 1 != 0 &&
                   fwplinkorder != 32)
                {
                    resultValue = false;
                }
            }
            return resultValue;
        }

		/// <summary>
		/// Applies the same null and 256-character rules as IsValidName.
		/// </summary>
		protected bool IsValidPLinkDeviceTypeName(string plinkdevicetypename)
        {
            bool resultValue = true;
            if(plinkdevicetypename == null)
            {
                resultValue = false; 
            }
            else if(plinkdevicetypename.Length < 0 ||
               plinkdevicetypename.Length > 256)
            {
                resultValue = false;
            }
            return resultValue;
        }
        /// <summary>
        /// Accepts 0 to 5000.
        /// </summary>
        protected bool IsValidVirtualConnectorIndex(ushort virtualconnectorindex)
        {
            bool resultValue = true;
            if (virtualconnectorindex < 0 ||
               virtualconnectorindex > 5000)
            {
                resultValue = false;
            }
            else
            {
                if (virtualconnectorindex % 1 != 0 &&
                   virtualconnectorindex != 5000)
                {
                    resultValue = false;
                }
            }
            return resultValue;
        }
        /// <summary>
        /// Accepts 0 to 4000000000.
        /// </summary>
        protected bool IsValidOutputRefCustomPropsCount(uint outputrefcustompropscount)
        {
            bool resultValue = true;
            if (outputrefcustompropscount < 0 ||
               outputrefcustompropscount > 4000000000)
            {
                resultValue = false;
            }
            else
            {
                if (outputrefcustompropscount % 1 != 0 &&
                   outputrefcustompropscount != 4000000000)
                {
                    resultValue = false;
                }
            }
            return resultValue;
        }

        /// <summary>
        /// Compares only the microphone, using its own Equals.
        /// </summary>
        public bool CT2BeamFormingMicrophoneEquals(CBMA360Microphone other)
        {
            return _CT2BeamFormingMicrophone.Equals(other); 
        }

        /// <summary>
        /// Compares only the address, using CLocationID's Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other); 
        }

        /// <summary>
        /// Arrays of different lengths are unequal. Otherwise elements are compared pairwise, and
        /// the first mismatch ends the loop. The other array must not be null.
        /// </summary>
        public bool CT2SpeakerOutputEquals(CBMA360SpeakerOutput[] other)
        {
            bool resultValue = true;
            if (_CT2SpeakerOutput.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                resultValue = _CT2SpeakerOutput[i].Equals(other[i]);
                if (!resultValue)
                    break;
            }
            return resultValue;
        }

        /// <summary>
        /// Uses the same length check and pairwise comparison as CT2SpeakerOutputEquals.
        /// </summary>
        public bool VoiceLiftEquals(CVoiceLift[] other)
        {
            bool resultValue = true;
            if (_VoiceLift.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                resultValue = _VoiceLift[i].Equals(other[i]);
                if (!resultValue)
                    break;
            }
            return resultValue;
        }

        //Function for getting child property's value
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Children are asked in a fixed order: the microphone, speaker outputs 0 to 3, then
            // voice lifts 0 to 3. The first non-null answer wins, so overlapping addresses resolve
            // to the earliest child. LocationID is not asked.
            object resultValue = null;
            if (resultValue == null)
                resultValue =   _CT2BeamFormingMicrophone.GetLocalObject(locationid);
            if (resultValue == null)
            {
                for (int i = 0; i < _CT2SpeakerOutput.Length; i++)
                {
                    resultValue = _CT2SpeakerOutput[i].GetLocalObject(locationid);
                    if (resultValue != null)
                        break;
                }
            }
            if (resultValue == null)
            {
                for (int i = 0; i < _VoiceLift.Length; i++)
                {
                    resultValue = _VoiceLift[i].GetLocalObject(locationid);
                    if (resultValue != null)
                        break;
                }
            }
            return resultValue;
        }
        //Function for setting child property's value
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Uses the same order as GetLocalObjectFromChild. The first child that accepts the
            // object stops the search, and false means none did.
            bool resultValue = false;
            if (!resultValue)
                resultValue =   _CT2BeamFormingMicrophone.SetLocalObject(locationid, obj);
            if (!resultValue)
            {
                for (int i = 0; i < _CT2SpeakerOutput.Length; i++)
                {
                    resultValue = _CT2SpeakerOutput[i].SetLocalObject(locationid, obj);
                    if (resultValue)
                        break;
                }
            }
            if (!resultValue)
            {
                for (int i = 0; i < _VoiceLift.Length; i++)
                {
                    resultValue = _VoiceLift[i].SetLocalObject(locationid, obj);
                    if (resultValue)
                        break;
                }
            }
            return resultValue;
        }

        private void CBeamForm2DeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(AllowSendingCommands)
            {
                if(EditMode == EEditMode.MacroRecord ||
                   EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                    }
                }
            }
        }
        #endregion

        #region EVENTS
        //Event that objects using this class can attach to, to know when a value changed. 
        public virtual event PropertyChangedEventHandler PropertyChanged;
        //Call this function when a property changes
        protected virtual void OnPropertyChanged(string name)
        {
            // The setters already test _SendNotification. Testing it here as well also covers
            // direct calls like the aggregate "CT2DeviceProps" event, which is raised only after
            // the flag is back on.
            if (this.PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region IRRoomRObj Members
        /// <summary>
        /// Plain stored values. In this class, only the PropertyChanged handler reads EditMode and
        /// AllowSendingCommands.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }

        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>
        /// Serializes afresh on each read and ignores the success flag, so a failed build returns
        /// whatever GetPayloadData left in the payload. Setting the property parses through
        /// SetPayloadData with notifications on and discards its result.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
                return payload; 
            }
            set { SetPayloadData(value); }
        }
        #endregion
    }
}
