/*
 * Models a subroom as validated scalar fields held in the SSubroom struct, a location path, and
 * child arrays of audio configurations, presets, flow-view data and macros, raising
 * PropertyChanged from its setters. The object moves between three forms: a binary C1Packet
 * payload (GetPayloadData and SetPayloadData), an XML element (ToXml and FromXml), and deep copies
 * made through SetValues. SetLocationNodes builds this subroom's CIDNode path by extending its
 * parent's path, and GetLocalObject, GetValue and SetValue use prefix matches on that path to
 * route a request to this object or down to a child. Every setter shares the _SendNotification
 * flag; bulk loads switch it off, load, then switch it on and raise one "Subroom" change. Static
 * members expose each property's bounds, defaults and numeric property ID, and those IDs are the
 * same values the GetValue and SetValue switches use.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Xml.Schema;
using System.ComponentModel;


namespace DmsProtocol_V1
{
    /// <summary>
    /// Every scalar setter follows one pattern: ignore an unchanged value, clamp numbers into the
    /// _Max/_Min range, store only if the matching IsValid helper agrees, and raise PropertyChanged
    /// whether or not anything was stored.
    /// </summary>
    public class CSubroom : IRRoomRObj, INotifyPropertyChanged
    {
        //variables
        private SSubroom _Subroom;
        /// <summary>
        /// The subroom's address as a path of CIDNode entries; SetLocationNodes fills it from the
        /// parent's path and SetValues replaces it with a copy of the source's path.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Each child array is paired with a count field; the array setters keep the two in step,
        /// and the count, not the array length, is what GetPayloadData writes, ToXml loops over and
        /// SetSendNotification walks.
        /// </summary>
        private CAudioConfiguration[] _AudioConfigurations;
        private uint _AudioConfigurationsCount;
        private CPreset[] _Presets;
        private uint _PresetsCount;
        private CFVData[] _FlowViewDataObjs;
        private uint _FlowViewDataObjsCount;

        /// <summary>
        /// FromXml puts here every attribute and element it does not recognise, and ToXml writes
        /// them back, so content this class does not model survives a read-write round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Shared switch for change events: setters and OnPropertyChanged both check it, so
        /// clearing it silences every property at once during bulk loads.
        /// </summary>
        protected bool _SendNotification = true;

        //constants
        private const uint _Name_Max = 256;
        /// <summary>
        /// For Name the bounds are on string length, checked in IsValidName: lengths 0 to 256 are
        /// accepted, so an empty name is allowed and a 257-character one is rejected.
        /// </summary>
        private const uint _Name_Min = 0;
        /// <summary>
        /// Exposed through Name_Default only; SetDefaultValues assigns an empty string to Name
        /// rather than this value.
        /// </summary>
        private const string _Name_Default = "1";
        private const uint _Name_Increment = 1;
        private const byte _Name_Precision = 1;
        private const bool _Name_ReadOnly = false;

        /// <summary>
        /// The ID bounds span the whole uint range, so the clamping in the ID setter never changes
        /// a value.
        /// </summary>
        private const uint _ID_Max = uint.MaxValue;
        private const uint _ID_Min = 0;
        private const uint _ID_Default = 0;
        private const uint _ID_Increment = 1;
        private const byte _ID_Precision = 1;
        private const bool _ID_ReadOnly = false;

        /// <summary>
        /// For the boolean properties the Max, Min, Increment and Precision constants are only
        /// published through the static metadata properties; the bool setters and validators never
        /// read them.
        /// </summary>
        private const bool _IsActive_Max = true;
        private const bool _IsActive_Min = false;
        private const bool _IsActive_Default = false;
        private const bool _IsActive_Increment = true;
        private const byte _IsActive_Precision = 1;
        private const bool _IsActive_ReadOnly = false;

        private const bool _IsAvailable_Max = true;
        private const bool _IsAvailable_Min = false;
        private const bool _IsAvailable_Default = true;
        private const bool _IsAvailable_Increment = true;
        private const byte _IsAvailable_Precision = 1;
        private const bool _IsAvailable_ReadOnly = false;

        /// <summary>
        /// Top, Right, Bottom and Left share one range, 0 to 50000; their setters clamp into it
        /// before validating, so -3 is stored as 0 and 60000 as 50000.
        /// </summary>
        private const decimal _Top_Max = 50000.000m;
        private const decimal _Top_Min = 0.000m;
        private const decimal _Top_Default = 1.000m;
        private const decimal _Top_Increment = 1.000m;
        private const byte _Top_Precision = 1;
        private const bool _Top_ReadOnly = false;

        private const decimal _Right_Max = 50000.000m;
        private const decimal _Right_Min = 0.000m;
        private const decimal _Right_Default = 1.000m;
        private const decimal _Right_Increment = 1.000m;
        private const byte _Right_Precision = 1;
        private const bool _Right_ReadOnly = false;

        private const decimal _Bottom_Max = 50000.000m;
        private const decimal _Bottom_Min = 0.000m;
        private const decimal _Bottom_Default = 1.000m;
        private const decimal _Bottom_Increment = 1.000m;
        private const byte _Bottom_Precision = 1;
        private const bool _Bottom_ReadOnly = false;

        private const decimal _Left_Max = 50000.000m;
        private const decimal _Left_Min = 0.000m;
        private const decimal _Left_Default = 1.000m;
        private const decimal _Left_Increment = 1.000m;
        private const byte _Left_Precision = 1;
        private const bool _Left_ReadOnly = false;

        private const uint _NextAudioConfigID_Max = uint.MaxValue;
        private const uint _NextAudioConfigID_Min = 0;
        private const uint _NextAudioConfigID_Default = 0;
        private const uint _NextAudioConfigID_Increment = 1;
        private const byte _NextAudioConfigID_Precision = 1;
        private const bool _NextAudioConfigID_ReadOnly = false;

        private const uint _NextPresetID_Max = uint.MaxValue;
        private const uint _NextPresetID_Min = 0;
        private const uint _NextPresetID_Default = 0;
        private const uint _NextPresetID_Increment = 1;
        private const byte _NextPresetID_Precision = 1;
        private const bool _NextPresetID_ReadOnly = false;

        private const bool _IsBaseSubroom_Max = true;
        private const bool _IsBaseSubroom_Min = false;
        private const bool _IsBaseSubroom_Default = false;
        private const bool _IsBaseSubroom_Increment = true;
        private const byte _IsBaseSubroom_Precision = 1;
        private const bool _IsBaseSubroom_ReadOnly = false;

        private const uint _DefaultAudioConfigID_Max = uint.MaxValue;
        private const uint _DefaultAudioConfigID_Min = 0;
        private const uint _DefaultAudioConfigID_Default = 0;
        private const uint _DefaultAudioConfigID_Increment = 1;
        private const byte _DefaultAudioConfigID_Precision = 1;
        private const bool _DefaultAudioConfigID_ReadOnly = false;

        private const bool _IsAtomicSubroom_Max = true;
        private const bool _IsAtomicSubroom_Min = false;
        private const bool _IsAtomicSubroom_Default = false;
        private const bool _IsAtomicSubroom_Increment = true;
        private const byte _IsAtomicSubroom_Precision = 1;
        private const bool _IsAtomicSubroom_ReadOnly = false;

        //constructors
        public CSubroom()
        {
            // The struct's string field would otherwise start as null; starting from an empty name
            // means the getter never hands back null.
            _Subroom.Name = string.Empty;
            _AudioConfigurationsCount = 0;
            // Every array starts empty rather than null so SetDefaultValues and any later loop
            // over Length can run before data is loaded.
            _AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
            _PresetsCount = 0;
            _Presets = new CPreset[_PresetsCount];
            _FlowViewDataObjsCount = 0;
            _FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
            // Runs through the public setters, so PropertyChanged is raised for each field, but no
            // handler can be attached yet during construction.
            SetDefaultValues();
        }
        /// <summary>
        /// Deep copy: scalars are assigned and each child object is rebuilt through its own copy
        /// constructor, so the two subrooms share no arrays or children.
        /// </summary>
        public CSubroom(CSubroom subroom) : this()
        {
            SetValues(subroom);
        }
        public CSubroom(C1Packet.SPayload payload) : this()
        {
            // isCopy is false here, so the payload's Name, ID and LocationID are all taken rather
            // than skipped.
            SetPayloadData(payload, false, true);
        }
        public CSubroom(byte[] data) : this()
        {
            // The byte array must start with a full payload header; ByteArrayToPayload reads it
            // from offset zero and advances index past it.
            uint index = 0;
		    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
		    SetPayloadData(payload, false, true);
        }
        ~CSubroom()
        {
        }

        //Properties
        public string Name
        {
            get { return _Subroom.Name; }
            // A null or over-long name fails IsValidName and is dropped silently, leaving the
            // previous name, yet the "Name" notification is still raised.
            set
            {
                if (value != _Subroom.Name)
                {
                    if (IsValidName(value))
                    {
                        _Subroom.Name = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }

        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get { return _Subroom.ID; }
            // With the full uint range as bounds and an increment of 1, the clamps and IsValidID
            // accept every value, so any new ID is stored.
            set
            {
                if (value != _Subroom.ID)
                {
                    if (value > _ID_Max)
                    {
                        value = _ID_Max;
                    }
                    if (value < _ID_Min)
                    {
                        value = _ID_Min;
                    }
                    if (IsValidID(value))
                    {
                        _Subroom.ID = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }

        }
        public bool IsActive
        {
            get { return _Subroom.IsActive; }
            // The bool validators always return true, so for IsActive and the other flags any
            // changed value is stored.
            set
            {
                if (value != _Subroom.IsActive)
                {
                    if (IsValidIsActive(value))
                    {
                        _Subroom.IsActive = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("IsActive");
                }
            }

        }
        public bool IsAvailable
        {
            get { return _Subroom.IsAvailable; }
            set
            {
                if (value != _Subroom.IsAvailable)
                {
                    if (IsValidIsAvailable(value))
                    {
                        _Subroom.IsAvailable = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("IsAvailable");
                }
            }

        }
        public decimal Top
        {
            get { return _Subroom.Top; }
            // Clamping happens before validation and IsValidTop only checks the integer part
            // against an increment of 1, so fractions survive: 12.5 is stored as 12.5, 50000.7
            // becomes 50000.
            set
            {
                if (value != _Subroom.Top)
                {
                    if (value > _Top_Max)
                    {
                        value = _Top_Max;
                    }
                    if (value < _Top_Min)
                    {
                        value = _Top_Min;
                    }
                    if (IsValidTop(value))
                    {
                        _Subroom.Top = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Top");
                }
            }
        }
        public decimal Right
        {
            get { return _Subroom.Right; }
            // Same clamp-then-validate path as Top, with the same 0 to 50000 range.
            set
            {
                if (value != _Subroom.Right)
                {
                    if (value > _Right_Max)
                    {
                        value = _Right_Max;
                    }
                    if (value < _Right_Min)
                    {
                        value = _Right_Min;
                    }
                    if (IsValidRight(value))
                    {
                        _Subroom.Right = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Right");
                }
            }
        }
        public decimal Bottom
        {
            get { return _Subroom.Bottom; }
            set
            {
                if (value != _Subroom.Bottom)
                {
                    if (value > _Bottom_Max)
                    {
                        value = _Bottom_Max;
                    }
                    if (value < _Bottom_Min)
                    {
                        value = _Bottom_Min;
                    }
                    if (IsValidBottom(value))
                    {
                        _Subroom.Bottom = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Bottom");
                }
            }
        }
        public decimal Left
        {
            get { return _Subroom.Left; }
            set
            {
                if (value != _Subroom.Left)
                {
                    if (value > _Left_Max)
                    {
                        value = _Left_Max;
                    }
                    if (value < _Left_Min)
                    {
                        value = _Left_Min;
                    }
                    if (IsValidLeft(value))
                    {
                        _Subroom.Left = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Left");
                }
            }
        }
        public uint NextAudioConfigID
        {
            get { return _Subroom.NextAudioConfigID; }
            // Bounds cover the whole uint range, so the clamps are no-ops and every changed value
            // is stored.
            set
            {
                if (value != _Subroom.NextAudioConfigID)
                {
                    if (value > _NextAudioConfigID_Max)
                    {
                        value = _NextAudioConfigID_Max;
                    }
                    if (value < _NextAudioConfigID_Min)
                    {
                        value = _NextAudioConfigID_Min;
                    }
                    if (IsValidNextAudioConfigID(value))
                    {
                        _Subroom.NextAudioConfigID = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NextAudioConfigID");
                }
            }
        }
        public uint NextPresetID
        {
            get { return _Subroom.NextPresetID; }
            set
            {
                if (value != _Subroom.NextPresetID)
                {
                    if (value > _NextPresetID_Max)
                    {
                        value = _NextPresetID_Max;
                    }
                    if (value < _NextPresetID_Min)
                    {
                        value = _NextPresetID_Min;
                    }
                    if (IsValidNextPresetID(value))
                    {
                        _Subroom.NextPresetID = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NextPresetID");
                }
            }
        }
        public bool IsBaseSubroom
        {
            get { return _Subroom.IsBaseSubroom; }
            set
            {
                if (value != _Subroom.IsBaseSubroom)
                {
                    if (IsValidIsBaseSubroom(value))
                    {
                        _Subroom.IsBaseSubroom = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("IsBaseSubroom");
                }
            }
        }
        public uint DefaultAudioConfigID
        {
            get { return _Subroom.DefaultAudioConfigID; }
            // Holds an ID number only; nothing here checks that an audio configuration with this
            // ID exists in AudioConfigurations.
            set
            {
                if (value != _Subroom.DefaultAudioConfigID)
                {
                    if (value > _DefaultAudioConfigID_Max)
                    {
                        value = _DefaultAudioConfigID_Max;
                    }
                    if (value < _DefaultAudioConfigID_Min)
                    {
                        value = _DefaultAudioConfigID_Min;
                    }
                    if (IsValidDefaultAudioConfigID(value))
                    {
                        _Subroom.DefaultAudioConfigID = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("DefaultAudioConfigID");
                }
            }
        }
        public bool IsAtomicSubroom
        {
            get { return _Subroom.IsAtomicSubroom; }
            set
            {
                if (value != _Subroom.IsAtomicSubroom)
                {
                    if (IsValidIsAtomicSubroom(value))
                    {
                        _Subroom.IsAtomicSubroom = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("IsAtomicSubroom");
                }
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the reference it is given, without copying and without a change
        /// notification; SetValues is the path that copies.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        public CAudioConfiguration[] AudioConfigurations
        {
            get { return _AudioConfigurations; }
            // The value must not be null, because its Length sets the count; the array itself is
            // kept by reference, not copied.
            set
            { _AudioConfigurations = value;
                _AudioConfigurationsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// The subroom's configurations as callers name them: the audio configurations. A plain
        /// configuration set here is kept as an audio configuration with its values.
        /// </summary>
        public CConfig[] Configurations
        {
            // The getter returns the audio configuration array through array covariance, so
            // storing a plain CConfig into the returned array makes the runtime throw
            // ArrayTypeMismatchException.
            get { return _AudioConfigurations; }
            set
            {
                // A null array becomes an empty one; CAudioConfiguration entries are kept by
                // reference, any other CConfig is copied through SetValues into a new audio
                // configuration, and a null entry becomes a default one.
                AudioConfigurations = Array.ConvertAll(value ?? new CConfig[0], c =>
                {
                    if (c is CAudioConfiguration audioConfiguration)
                    {
                        return audioConfiguration;
                    }
                    CAudioConfiguration kept = new CAudioConfiguration();
                    if (c != null)
                    {
                        kept.SetValues(c);
                    }
                    return kept;
                });
            }
        }

        /// <summary>The ID of the configuration the subroom starts with (DefaultAudioConfigID).</summary>
        public uint DefaultConfigID
        {
            get { return DefaultAudioConfigID; }
            set { DefaultAudioConfigID = value; }
        }

        /// <summary>
        /// Shorter-named aliases for the property IDs used by GetValue and SetValue; each returns
        /// the same number as its underscore-named counterpart.
        /// </summary>
        public static uint IsActivePropertyID { get { return IsActive_PropertyID; } }
        public static uint NamePropertyID { get { return Name_PropertyID; } }
        public static uint IsAvailablePropertyID { get { return IsAvailable_PropertyID; } }
        public static uint DefaultConfigIDPropertyID { get { return DefaultAudioConfigID_PropertyID; } }

        /// <summary>
        /// Macros take part in SetValues, XML and child lookup, but are not written to the binary
        /// payload and not compared by Equals.
        /// </summary>
        private CMacro[] _Macros = new CMacro[0];
        private uint _MacrosCount;

        /// <summary>The macros of the subroom.</summary>
        public CMacro[] Macros
        {
            get { return _Macros; }
            set
            {
                // A null assignment becomes an empty array, and _MacrosCount follows the new
                // length so ToXml writes the right count.
                _Macros = value ?? new CMacro[0];
                _MacrosCount = (uint)_Macros.Length;
                if (_SendNotification)
                {
                    OnPropertyChanged("Macros");
                }
            }
        }

        private CFVDimension[] _FVDimensions = new CFVDimension[0];

        /// <summary>Where the subroom stands on the flow view.</summary>
        public CFVDimension[] FVDimensions
        {
            get { return _FVDimensions; }
            set
            {
                // A null assignment becomes an empty array, so the getter never returns null.
                _FVDimensions = value ?? new CFVDimension[0];
                if (_SendNotification)
                {
                    OnPropertyChanged("FVDimensions");
                }
            }
        }

        /// <summary>
        /// Thin aliases: lookups go through GetLocalObject and GetValue, while adding and removing
        /// objects is handed to RoomObjectTree with this subroom as the root.
        /// </summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public bool SetRoomObjectByParent(CLocationID parentLocationID, object obj) { return RoomObjectTree.AddByParent(this, parentLocationID, obj); }
        public bool RemoveRoomObject(CLocationID parentLocationID, CLocationID locationid) { return RoomObjectTree.Remove(this, parentLocationID, locationid); }
        public CPreset[] Presets
        {
            get { return _Presets; }
            // Same rule as AudioConfigurations: value must not be null, it is kept by reference,
            // and the count follows its length.
            set
            { _Presets = value;
                _PresetsCount = (uint)value.Length;
            }
        }
        public CFVData[] FlowViewDataObjs
        {
            get { return _FlowViewDataObjs; }
            set
            { _FlowViewDataObjs = value;
                _FlowViewDataObjsCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// The static metadata members publish each property's constants so callers can build
        /// editors without an instance; Name_Max and Name_Min are string lengths, not values.
        /// </summary>
        new public static uint Name_Max
        {
            get { return _Name_Max; }
        }
        new public static uint Name_Min
        {
            get { return _Name_Min; }
        }
        new public static string Name_Default
        {
            get { return _Name_Default; }
        }
        new public static uint Name_Increment
        {
            get { return _Name_Increment; }
        }
        new public static byte Name_Precision
        {
            get { return _Name_Precision; }
        }
        new public static bool Name_ReadOnly
        {
            get { return _Name_ReadOnly; }
        }
        /// <summary>
        /// An ArrayCount of 0 marks a scalar property; every property in this class reports 0.
        /// </summary>
        new public static uint Name_ArrayCount
        {
            get { return 0; }
        }
        new public static string Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }
        /// <summary>
        /// The property ID is the key GetValue and SetValue switch on; Name uses 0.
        /// </summary>
        new public static uint Name_PropertyID
        {
            get { return 0;    }
        }


        new public static uint ID_Max
        {
            get { return _ID_Max; }
        }
        new public static uint ID_Min
        {
            get { return _ID_Min; }
        }
        new public static uint ID_Default
        {
            get { return _ID_Default; }
        }
        new public static uint ID_Increment
        {
            get { return _ID_Increment; }
        }
        new public static byte ID_Precision
        {
            get { return _ID_Precision; }
        }
        new public static bool ID_ReadOnly
        {
            get { return _ID_ReadOnly; }
        }
        new public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        new public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        /// <summary>
        /// 154 is the case GetValue and SetValue map to ID.
        /// </summary>
        new public static uint ID_PropertyID
        {
            get { return 154;    }
        }


        new public static bool IsActive_Max
        {
            get { return _IsActive_Max; }
        }
        new public static bool IsActive_Min
        {
            get { return _IsActive_Min; }
        }
        new public static bool IsActive_Default
        {
            get { return _IsActive_Default; }
        }
        new public static bool IsActive_Increment
        {
            get { return _IsActive_Increment; }
        }
        new public static byte IsActive_Precision
        {
            get { return _IsActive_Precision; }
        }
        new public static bool IsActive_ReadOnly
        {
            get { return _IsActive_ReadOnly; }
        }
        new public static uint IsActive_ArrayCount
        {
            get { return 0; }
        }
        new public static string IsActive_Description
        {
            get { return "IsActive will state whether or not the item is in an active state"; }
        }
        new public static uint IsActive_PropertyID
        {
            get { return 255;    }
        }


        new public static bool IsAvailable_Max
        {
            get { return _IsAvailable_Max; }
        }
        new public static bool IsAvailable_Min
        {
            get { return _IsAvailable_Min; }
        }
        new public static bool IsAvailable_Default
        {
            get { return _IsAvailable_Default; }
        }
        new public static bool IsAvailable_Increment
        {
            get { return _IsAvailable_Increment; }
        }
        new public static byte IsAvailable_Precision
        {
            get { return _IsAvailable_Precision; }
        }
        new public static bool IsAvailable_ReadOnly
        {
            get { return _IsAvailable_ReadOnly; }
        }
        new public static uint IsAvailable_ArrayCount
        {
            get { return 0; }
        }
        new public static string IsAvailable_Description
        {
            get { return "Hide a channel (that is not deallocated) in the GUI.  Will also cause FW to disable it.  Also used by Subroom to show available or not available"; }
        }
        new public static uint IsAvailable_PropertyID
        {
            get { return 256;    }
        }


        /// <summary>
        /// Top through Left share the same range, default of 1.000 and increment of 1.000 as their
        /// private constants.
        /// </summary>
        public static decimal Top_Max
        {
            get { return _Top_Max; }
        }
        public static decimal Top_Min
        {
            get { return _Top_Min; }
        }
        public static decimal Top_Default
        {
            get { return _Top_Default; }
        }
        public static decimal Top_Increment
        {
            get { return _Top_Increment; }
        }
        public static byte Top_Precision
        {
            get { return _Top_Precision; }
        }
        public static bool Top_ReadOnly
        {
            get { return _Top_ReadOnly; }
        }
        public static uint Top_ArrayCount
        {
            get { return 0; }
        }
        public static string Top_Description
        {
            get { return "Top of TopLeft Point"; }
        }
        /// <summary>
        /// Top, Right, Bottom and Left use the consecutive IDs 65736 to 65739, matching their
        /// switch cases in GetValue and SetValue.
        /// </summary>
        public static uint Top_PropertyID
        {
            get { return 65736;    }
        }


        public static decimal Right_Max
        {
            get { return _Right_Max; }
        }
        public static decimal Right_Min
        {
            get { return _Right_Min; }
        }
        public static decimal Right_Default
        {
            get { return _Right_Default; }
        }
        public static decimal Right_Increment
        {
            get { return _Right_Increment; }
        }
        public static byte Right_Precision
        {
            get { return _Right_Precision; }
        }
        public static bool Right_ReadOnly
        {
            get { return _Right_ReadOnly; }
        }
        public static uint Right_ArrayCount
        {
            get { return 0; }
        }
        public static string Right_Description
        {
            get { return "Right part of BottomRight point"; }
        }
        public static uint Right_PropertyID
        {
            get { return 65737;    }
        }


        public static decimal Bottom_Max
        {
            get { return _Bottom_Max; }
        }
        public static decimal Bottom_Min
        {
            get { return _Bottom_Min; }
        }
        public static decimal Bottom_Default
        {
            get { return _Bottom_Default; }
        }
        public static decimal Bottom_Increment
        {
            get { return _Bottom_Increment; }
        }
        public static byte Bottom_Precision
        {
            get { return _Bottom_Precision; }
        }
        public static bool Bottom_ReadOnly
        {
            get { return _Bottom_ReadOnly; }
        }
        public static uint Bottom_ArrayCount
        {
            get { return 0; }
        }
        public static string Bottom_Description
        {
            get { return "Bottom part of BottomRight point"; }
        }
        public static uint Bottom_PropertyID
        {
            get { return 65738;    }
        }


        public static decimal Left_Max
        {
            get { return _Left_Max; }
        }
        public static decimal Left_Min
        {
            get { return _Left_Min; }
        }
        public static decimal Left_Default
        {
            get { return _Left_Default; }
        }
        public static decimal Left_Increment
        {
            get { return _Left_Increment; }
        }
        public static byte Left_Precision
        {
            get { return _Left_Precision; }
        }
        public static bool Left_ReadOnly
        {
            get { return _Left_ReadOnly; }
        }
        public static uint Left_ArrayCount
        {
            get { return 0; }
        }
        public static string Left_Description
        {
            get { return "Left part of TopLeft point"; }
        }
        public static uint Left_PropertyID
        {
            get { return 65739;    }
        }


        public static uint NextAudioConfigID_Max
        {
            get { return _NextAudioConfigID_Max; }
        }
        public static uint NextAudioConfigID_Min
        {
            get { return _NextAudioConfigID_Min; }
        }
        public static uint NextAudioConfigID_Default
        {
            get { return _NextAudioConfigID_Default; }
        }
        public static uint NextAudioConfigID_Increment
        {
            get { return _NextAudioConfigID_Increment; }
        }
        public static byte NextAudioConfigID_Precision
        {
            get { return _NextAudioConfigID_Precision; }
        }
        public static bool NextAudioConfigID_ReadOnly
        {
            get { return _NextAudioConfigID_ReadOnly; }
        }
        public static uint NextAudioConfigID_ArrayCount
        {
            get { return 0; }
        }
        public static string NextAudioConfigID_Description
        {
            get { return "NextAudioConfigID is the ID for the next audio configuration"; }
        }
        /// <summary>
        /// NextAudioConfigID and NextPresetID follow with 65740 and 65741, and IsBaseSubroom takes
        /// 65742.
        /// </summary>
        public static uint NextAudioConfigID_PropertyID
        {
            get { return 65740;    }
        }


        public static uint NextPresetID_Max
        {
            get { return _NextPresetID_Max; }
        }
        public static uint NextPresetID_Min
        {
            get { return _NextPresetID_Min; }
        }
        public static uint NextPresetID_Default
        {
            get { return _NextPresetID_Default; }
        }
        public static uint NextPresetID_Increment
        {
            get { return _NextPresetID_Increment; }
        }
        public static byte NextPresetID_Precision
        {
            get { return _NextPresetID_Precision; }
        }
        public static bool NextPresetID_ReadOnly
        {
            get { return _NextPresetID_ReadOnly; }
        }
        public static uint NextPresetID_ArrayCount
        {
            get { return 0; }
        }
        public static string NextPresetID_Description
        {
            get { return "NextPresetID is the ID for the next preset"; }
        }
        public static uint NextPresetID_PropertyID
        {
            get { return 65741;    }
        }


        public static bool IsBaseSubroom_Max
        {
            get { return _IsBaseSubroom_Max; }
        }
        public static bool IsBaseSubroom_Min
        {
            get { return _IsBaseSubroom_Min; }
        }
        public static bool IsBaseSubroom_Default
        {
            get { return _IsBaseSubroom_Default; }
        }
        public static bool IsBaseSubroom_Increment
        {
            get { return _IsBaseSubroom_Increment; }
        }
        public static byte IsBaseSubroom_Precision
        {
            get { return _IsBaseSubroom_Precision; }
        }
        public static bool IsBaseSubroom_ReadOnly
        {
            get { return _IsBaseSubroom_ReadOnly; }
        }
        public static uint IsBaseSubroom_ArrayCount
        {
            get { return 0; }
        }
        public static string IsBaseSubroom_Description
        {
            get { return "Is this the subroom that includes all partitions"; }
        }
        /// <summary>
        /// Alias without the underscore, returning the same ID as IsBaseSubroom_PropertyID.
        /// </summary>
        public static uint IsBaseSubroomPropertyID { get { return IsBaseSubroom_PropertyID; } }
        public static uint IsBaseSubroom_PropertyID
        {
            get { return 65742;    }
        }


        public static uint DefaultAudioConfigID_Max
        {
            get { return _DefaultAudioConfigID_Max; }
        }
        public static uint DefaultAudioConfigID_Min
        {
            get { return _DefaultAudioConfigID_Min; }
        }
        public static uint DefaultAudioConfigID_Default
        {
            get { return _DefaultAudioConfigID_Default; }
        }
        public static uint DefaultAudioConfigID_Increment
        {
            get { return _DefaultAudioConfigID_Increment; }
        }
        public static byte DefaultAudioConfigID_Precision
        {
            get { return _DefaultAudioConfigID_Precision; }
        }
        public static bool DefaultAudioConfigID_ReadOnly
        {
            get { return _DefaultAudioConfigID_ReadOnly; }
        }
        public static uint DefaultAudioConfigID_ArrayCount
        {
            get { return 0; }
        }
        public static string DefaultAudioConfigID_Description
        {
            get { return "Default audio configuration ID for the subroom"; }
        }
        /// <summary>
        /// This ID and 66088 for IsAtomicSubroom are the last two cases of the GetValue and
        /// SetValue switches.
        /// </summary>
        public static uint DefaultAudioConfigID_PropertyID
        {
            get { return 66069;    }
        }


        public static bool IsAtomicSubroom_Max
        {
            get { return _IsAtomicSubroom_Max; }
        }
        public static bool IsAtomicSubroom_Min
        {
            get { return _IsAtomicSubroom_Min; }
        }
        public static bool IsAtomicSubroom_Default
        {
            get { return _IsAtomicSubroom_Default; }
        }
        public static bool IsAtomicSubroom_Increment
        {
            get { return _IsAtomicSubroom_Increment; }
        }
        public static byte IsAtomicSubroom_Precision
        {
            get { return _IsAtomicSubroom_Precision; }
        }
        public static bool IsAtomicSubroom_ReadOnly
        {
            get { return _IsAtomicSubroom_ReadOnly; }
        }
        public static uint IsAtomicSubroom_ArrayCount
        {
            get { return 0; }
        }
        public static string IsAtomicSubroom_Description
        {
            get { return "Is this an atomic subroom (no dividers pass through it)"; }
        }
        /// <summary>
        /// Alias without the underscore, returning the same ID as IsAtomicSubroom_PropertyID.
        /// </summary>
        public static uint IsAtomicSubroomPropertyID { get { return IsAtomicSubroom_PropertyID; } }
        public static uint IsAtomicSubroom_PropertyID
        {
            get { return 66088;    }
        }


        //functions
        new public virtual void SetDefaultValues()
        {
            // Resets every field through its setter, so each change raises PropertyChanged unless
            // notifications are switched off, and empties all three payload-backed child arrays.
            Name = "";
            ID = _ID_Default;
            IsActive = _IsActive_Default;
            IsAvailable = _IsAvailable_Default;
            Top = _Top_Default;
            Right = _Right_Default;
            Bottom = _Bottom_Default;
            Left = _Left_Default;
            NextAudioConfigID = _NextAudioConfigID_Default;
            NextPresetID = _NextPresetID_Default;
            IsBaseSubroom = _IsBaseSubroom_Default;
            DefaultAudioConfigID = _DefaultAudioConfigID_Default;
            IsAtomicSubroom = _IsAtomicSubroom_Default;
            // Resets the path in place instead of replacing the object, so anything holding this
            // LocationID reference sees the reset.
            LocationID.SetDefaultValues();
            _AudioConfigurationsCount = 0;
            // The count is set to zero first, so the arrays are created empty and the fill loops
            // below run zero times.
            AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
            for(int AudioConfigurations_i = 0; AudioConfigurations_i < _AudioConfigurations.Length; AudioConfigurations_i++)
            {
                AudioConfigurations[AudioConfigurations_i] = new CAudioConfiguration();
                AudioConfigurations[AudioConfigurations_i].ID = (uint)AudioConfigurations_i;
            }
            _PresetsCount = 0;
            Presets = new CPreset[_PresetsCount];
            for(int Presets_i = 0; Presets_i < _Presets.Length; Presets_i++)
            {
                Presets[Presets_i] = new CPreset();
                Presets[Presets_i].ID = (uint)Presets_i;
            }
            _FlowViewDataObjsCount = 0;
            FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
            for(int FlowViewDataObjs_i = 0; FlowViewDataObjs_i < _FlowViewDataObjs.Length; FlowViewDataObjs_i++)
            {
                FlowViewDataObjs[FlowViewDataObjs_i] = new CFVData();
            }
        }
        /// <summary>
        /// Deep copy used by the copy constructor and SetLocalObject; each scalar goes through its
        /// setter and so is clamped and validated, and each child is rebuilt with its copy
        /// constructor.
        /// </summary>
        new public void SetValues(CSubroom subroom)
        {
            Name = subroom.Name;
            ID = subroom.ID;
            IsActive = subroom.IsActive;
            IsAvailable = subroom.IsAvailable;
            Top = subroom.Top;
            Right = subroom.Right;
            Bottom = subroom.Bottom;
            Left = subroom.Left;
            NextAudioConfigID = subroom.NextAudioConfigID;
            NextPresetID = subroom.NextPresetID;
            IsBaseSubroom = subroom.IsBaseSubroom;
            DefaultAudioConfigID = subroom.DefaultAudioConfigID;
            IsAtomicSubroom = subroom.IsAtomicSubroom;
            // Takes a copy of the source path, so later SetLocationNodes calls on either subroom
            // do not affect the other.
            LocationID = new CLocationID(subroom.LocationID);
            // Each array is assigned through its property so the matching count follows, then
            // filled element by element; a null element in the source is passed to the child's
            // copy constructor as is.
            AudioConfigurations = new CAudioConfiguration[subroom.AudioConfigurations.Length];
            for(int AudioConfigurations_i = 0; AudioConfigurations_i < _AudioConfigurations.Length; AudioConfigurations_i++)
            {
                AudioConfigurations[AudioConfigurations_i] = new CAudioConfiguration(subroom.AudioConfigurations[AudioConfigurations_i]);
            }
            Presets = new CPreset[subroom.Presets.Length];
            for(int Presets_i = 0; Presets_i < _Presets.Length; Presets_i++)
            {
                Presets[Presets_i] = new CPreset(subroom.Presets[Presets_i]);
            }
            FlowViewDataObjs = new CFVData[subroom.FlowViewDataObjs.Length];
            for(int FlowViewDataObjs_i = 0; FlowViewDataObjs_i < _FlowViewDataObjs.Length; FlowViewDataObjs_i++)
            {
                FlowViewDataObjs[FlowViewDataObjs_i] = new CFVData(subroom.FlowViewDataObjs[FlowViewDataObjs_i]);
            }
            // Macros are copied here even though they are not part of the payload, so a copied
            // subroom keeps its macros.
            Macros = new CMacro[subroom.Macros.Length];
            for(int Macros_i = 0; Macros_i < _Macros.Length; Macros_i++)
            {
                Macros[Macros_i] = new CMacro(subroom.Macros[Macros_i]);
            }
        }

        /// <summary>
        /// Value equality over every scalar field, the location path and the three payload-backed
        /// arrays compared element by element; Macros and FVDimensions are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CSubroom 
                && _Subroom.Name == ((CSubroom)other)._Subroom.Name 
                && _Subroom.ID == ((CSubroom)other)._Subroom.ID 
                && _Subroom.IsActive == ((CSubroom)other)._Subroom.IsActive 
                && _Subroom.IsAvailable == ((CSubroom)other)._Subroom.IsAvailable 
                && _Subroom.Top == ((CSubroom)other)._Subroom.Top 
                && _Subroom.Right == ((CSubroom)other)._Subroom.Right 
                && _Subroom.Bottom == ((CSubroom)other)._Subroom.Bottom 
                && _Subroom.Left == ((CSubroom)other)._Subroom.Left 
                && _Subroom.NextAudioConfigID == ((CSubroom)other)._Subroom.NextAudioConfigID 
                && _Subroom.NextPresetID == ((CSubroom)other)._Subroom.NextPresetID 
                && _Subroom.IsBaseSubroom == ((CSubroom)other)._Subroom.IsBaseSubroom 
                && _Subroom.DefaultAudioConfigID == ((CSubroom)other)._Subroom.DefaultAudioConfigID 
                && _Subroom.IsAtomicSubroom == ((CSubroom)other)._Subroom.IsAtomicSubroom 
                && _LocationID.Equals(((CSubroom)other)._LocationID) 
                && AudioConfigurationsEquals(((CSubroom)other)._AudioConfigurations) 
                && PresetsEquals(((CSubroom)other)._Presets) 
                && FlowViewDataObjsEquals(((CSubroom)other)._FlowViewDataObjs) 
                ? true : false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return 
                IsValidName(_Subroom.Name) 
                || IsValidID(_Subroom.ID) 
                || IsValidIsActive(_Subroom.IsActive) 
                || IsValidIsAvailable(_Subroom.IsAvailable) 
                || IsValidTop(_Subroom.Top) 
                || IsValidRight(_Subroom.Right) 
                || IsValidBottom(_Subroom.Bottom) 
                || IsValidLeft(_Subroom.Left) 
                || IsValidNextAudioConfigID(_Subroom.NextAudioConfigID) 
                || IsValidNextPresetID(_Subroom.NextPresetID) 
                || IsValidIsBaseSubroom(_Subroom.IsBaseSubroom) 
                || IsValidDefaultAudioConfigID(_Subroom.DefaultAudioConfigID) 
                || IsValidIsAtomicSubroom(_Subroom.IsAtomicSubroom);
        }

        /// <summary>
        /// Builds the binary form: the name as a nested string payload, the fixed-size scalar
        /// fields, the location payload, then each child array as a count followed by each child's
        /// own payload. Any exception returns false, possibly leaving payload half built.
        /// </summary>
        new public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // 1062 is the payload type that SetPayloadData requires and that SetLocationNodes
            // gives this subroom's path node.
            C1Packet.InitPayload(out payload, 1062, 10);
            try
            {
                // The name is wrapped in its own payload with its own header, so the reader can
                // find where the name ends without a separate length field.
                C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(_Subroom.Name, 0);
                C1Packet.SPayload locationPayload;
                _LocationID.GetPayloadData(out locationPayload);

                // Children are serialised first only to sum their lengths, so the output buffer
                // can be sized exactly before anything is copied.
                uint m_ArraySize = 0; //calculate the payload length

                C1Packet.SPayload[] audioConfigurationsPayload = new C1Packet.SPayload[_AudioConfigurations.Length];
                for (int i = 0; i < _AudioConfigurations.Length; i++)
                {
                    _AudioConfigurations[i].GetPayloadData(out audioConfigurationsPayload[i]);
                    m_ArraySize += audioConfigurationsPayload[i].Header.PayloadLength;
                }

                C1Packet.SPayload[] presetsPayload = new C1Packet.SPayload[_Presets.Length];
                for (int i = 0; i < _Presets.Length; i++)
                {
                    _Presets[i].GetPayloadData(out presetsPayload[i]);
                    m_ArraySize += presetsPayload[i].Header.PayloadLength;
                }

                C1Packet.SPayload[] flowViewDataObjsPayload = new C1Packet.SPayload[_FlowViewDataObjs.Length];
                for (int i = 0; i < _FlowViewDataObjs.Length; i++)
                {
                    _FlowViewDataObjs[i].GetPayloadData(out flowViewDataObjsPayload[i]);
                    m_ArraySize += flowViewDataObjsPayload[i].Header.PayloadLength;
                }



                //copy the data
                uint index = 0;
                // The fixed scalar block is 84 bytes: 4 for ID, 1 each for two flags, four 16-byte
                // decimal slots, 4 and 4 for the next IDs, 1 for IsBaseSubroom, 4 for
                // DefaultAudioConfigID, 1 for IsAtomicSubroom. With the three 4-byte counters and
                // no children, size is name length plus location length plus 96.
                uint size = tempPayload.Header.PayloadLength
                      + sizeof(uint) //xml
                      + sizeof(bool) //xml
                      + sizeof(bool) //xml
                      + sizeof(decimal) //xml
                      + sizeof(decimal) //xml
                      + sizeof(decimal) //xml
                      + sizeof(decimal) //xml
                      + sizeof(uint) //xml
                      + sizeof(uint) //xml
                      + sizeof(bool) //xml
                      + sizeof(uint) //xml
                      + sizeof(bool) //xml
                      + locationPayload.Header.PayloadLength

                      + sizeof(uint) //array counter
                      + sizeof(uint) //array counter
                      + sizeof(uint) //array counter
                      //arrays
                      + m_ArraySize;



                // The buffer is freshly zeroed, so the unused bytes of each 16-byte coordinate
                // slot stay zero.
                payload.Payload = new byte[size];


                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, index);
                index += tempPayload.Header.PayloadLength;

                // BitConverter writes in the machine's byte order, and SetPayloadData reads back
                // with the same BitConverter calls.
                BitConverter.GetBytes(_Subroom.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                BitConverter.GetBytes(_Subroom.IsActive).CopyTo(payload.Payload, index);
                index += sizeof(bool);

                BitConverter.GetBytes(_Subroom.IsAvailable).CopyTo(payload.Payload, index);
                index += sizeof(bool);

                // Each coordinate is written as a 4-byte float at the start of a 16-byte slot. The
                // float keeps about 7 significant digits, so 12345.678 comes back through
                // SetPayloadData as 12345.68.
                BitConverter.GetBytes((float)_Subroom.Top).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((float)_Subroom.Right).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((float)_Subroom.Bottom).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((float)_Subroom.Left).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes(_Subroom.NextAudioConfigID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                BitConverter.GetBytes(_Subroom.NextPresetID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                BitConverter.GetBytes(_Subroom.IsBaseSubroom).CopyTo(payload.Payload, index);
                index += sizeof(bool);

                BitConverter.GetBytes(_Subroom.DefaultAudioConfigID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                BitConverter.GetBytes(_Subroom.IsAtomicSubroom).CopyTo(payload.Payload, index);
                index += sizeof(bool);

                // The location payload sits after the scalars and before the arrays, the order
                // SetPayloadData reads them in.
                C1Packet.PayloadToByteArray(locationPayload).CopyTo(payload.Payload, index);
                index += locationPayload.Header.PayloadLength;


                // Each count precedes its elements so the reader knows how many nested payloads to
                // pull out; ReadArrayCount checks the count on the way back in.
                BitConverter.GetBytes(_AudioConfigurationsCount).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                for (int i = 0; i < audioConfigurationsPayload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(audioConfigurationsPayload[i]).CopyTo(payload.Payload, index);
                    index += audioConfigurationsPayload[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_PresetsCount).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                for (int i = 0; i < presetsPayload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(presetsPayload[i]).CopyTo(payload.Payload, index);
                    index += presetsPayload[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_FlowViewDataObjsCount).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                for (int i = 0; i < flowViewDataObjsPayload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(flowViewDataObjsPayload[i]).CopyTo(payload.Payload, index);
                    index += flowViewDataObjsPayload[i].Header.PayloadLength;
                }

                // The header is finished only once the buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }
		
		/// <summary>
		/// Reverses GetPayloadData, reading fields in the same order with a running index. isCopy
		/// skips the name, ID and location path while still stepping past their bytes;
		/// sendNotifications false mutes events during the load and raises one "Subroom" change at
		/// the end.
		/// </summary>
		new public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            //check to make sure the payload type that was passed is the type that we think it is
            if (payload.Header.PayloadType == 1062)
            {
                try
                {
                    // Only the flag is cleared, not the children's own flags; the children are
                    // instead passed sendNotifications directly.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;

                    // ByteArrayToPayload moves index past the whole nested name payload, so the
                    // next read starts at the ID.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (isCopy == false)
                    {
                        Name = Encoding.UTF8.GetString(tempPayload.Payload);
                    }
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index moves past the ID even when isCopy skips assigning it, keeping
                    // every later read aligned.
                    index += sizeof(uint);

                    IsActive = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += sizeof(bool);

                    IsAvailable = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += sizeof(bool);

                    // Reads the float from the start of its 16-byte slot; a NaN or a float beyond
                    // decimal's range makes the cast throw, which the catch turns into false. The
                    // setter then clamps into 0 to 50000.
                    Top = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    Right = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    Bottom = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    Left = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    NextAudioConfigID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);

                    NextPresetID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);

                    IsBaseSubroom = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += sizeof(bool);

                    DefaultAudioConfigID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);

                    IsAtomicSubroom = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += sizeof(bool);


                    // The location payload is always parsed so the index moves past it, but it is
                    // applied only when isCopy is false.
                    C1Packet.SPayload locationPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (isCopy == false)
                    {
                        LocationID.SetPayloadData(locationPayload, isCopy, sendNotifications);
                    }
                    // ReadArrayCount throws when the count is larger than the bytes left, which
                    // the catch below reports as false instead of allocating a huge array.
                    _AudioConfigurationsCount = ReadArrayCount(payload.Payload, ref index);
                    _AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
                    for (int i = 0; i < _AudioConfigurationsCount; i++)
                    {
                        C1Packet.SPayload audioConfigurationsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        AudioConfigurations[i] = new CAudioConfiguration();
                        // A child that fails to parse sets false and ends that array's loop; the
                        // method still goes on to read the later arrays.
                        if (AudioConfigurations[i].SetPayloadData(audioConfigurationsPayload, isCopy, sendNotifications) == false)
                        {
                            retVal = false;
                            break;
                        }
                    }
                    _PresetsCount = ReadArrayCount(payload.Payload, ref index);
                    _Presets = new CPreset[_PresetsCount];
                    for (int i = 0; i < _PresetsCount; i++)
                    {
                        C1Packet.SPayload presetsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        Presets[i] = new CPreset();
                        if (Presets[i].SetPayloadData(presetsPayload, isCopy, sendNotifications) == false)
                        {
                            retVal = false;
                            break;
                        }
                    }
                    _FlowViewDataObjsCount = ReadArrayCount(payload.Payload, ref index);
                    _FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
                    for (int i = 0; i < _FlowViewDataObjsCount; i++)
                    {
                        C1Packet.SPayload flowViewDataObjsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        FlowViewDataObjs[i] = new CFVData();
                        if (FlowViewDataObjs[i].SetPayloadData(flowViewDataObjsPayload, isCopy, sendNotifications) == false)
                        {
                            retVal = false;
                            break;
                        }
                    }

                    // Notifications are restored and one summary event raised only when this call
                    // muted them.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Subroom");
                    }
                }
                catch
                {
                    // Any exception, such as reading past the end of a short buffer, is reported
                    // as false; fields already assigned keep their new values.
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
        /// Extends the parent's path with a node for this subroom (its ID, type 1062), stores it as
        /// this LocationID, then passes the new path to audio configurations and presets so they
        /// extend it in turn. Call it again after changing ID, since the node copies the ID at call
        /// time.
        /// </summary>
        new public virtual void SetLocationNodes(DmsProtocol_V1.CIDNode[] nodes, bool addNode = true)
        {
            if (addNode == true)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = 1062;
                // The parent's nodes are copied into a new array one longer, so the parent's own
                // array is never modified; parent path [A, B] becomes [A, B, this].
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                C1Packet.SPayload tempPayload;
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = node;
                // TotalSize is refreshed from the serialised path so it matches the new node
                // count.
                this.LocationID.VersionNumber = 1;
                this.LocationID.IDNode = newNodes;
                this.LocationID.GetPayloadData(out tempPayload);
                this.LocationID.TotalSize = tempPayload.Header.PayloadLength;
            }

            // Children are updated after this LocationID is set so they build on the new path;
            // with addNode false only this step runs, reusing the current path. Flow-view data and
            // macros are not given paths here.
            foreach (CAudioConfiguration obj in _AudioConfigurations)
            {
                obj.SetLocationNodes(this.LocationID.IDNode, true);
            }
            foreach (CPreset obj in _Presets)
            {
                obj.SetLocationNodes(this.LocationID.IDNode, true);
            }
        }

        /// <summary>
        /// Resolves a path: null unless this subroom's path is a prefix of the query. An exact
        /// match returns this; a longer query goes to the children. For example, with own path [A,
        /// B, C], query [A, B, C] returns this, [A, B, C, D] searches children, and [A, B] returns
        /// null.
        /// </summary>
        new public virtual object GetLocalObject(CLocationID locationid)
        {
            object data = null;

            CLocationID pLID = this.LocationID;
            // A query shorter than this path cannot address this subroom or anything below it.
            if (pLID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool foundit = true;
                for (ushort j = 0; j < pLID.IDNode.Length; j++)
                {
                    if (!pLID.IDNode[j].Equals(locationid.IDNode[j]))
                    {
                        foundit = false;
                        break;
                    }
                }

                if (foundit)
                {
                    // Only paths strictly longer than this one are handed to children, so a child
                    // is never asked about this subroom's own path.
                    if (locationid.IDNode.Length > pLID.IDNode.Length)
                        data = GetLocalObjectFromChild(locationid);
                    else
                        data = this;
                }
            }
            return data;
        }

        /// <summary>
        /// Same prefix rule as GetLocalObject; an exact match copies the given subroom's values
        /// into this one, and a longer path is handed to audio configurations and presets.
        /// </summary>
        new public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;
            CLocationID pLID = this.LocationID;
            if (pLID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool foundit = true;
                for (ushort j = 0; j < pLID.IDNode.Length; j++)
                {
                    if (!pLID.IDNode[j].Equals(locationid.IDNode[j]))
                    {
                        foundit = false;
                        break;
                    }
                }

                if (foundit)
                {
                    if (locationid.IDNode.Length > pLID.IDNode.Length)
                        retVal = SetLocalObjectToChild(locationid, obj);
                    else
                    {
                        // An object of any other type at this exact path is refused and false
                        // returned. SetValues also replaces LocationID with a copy of the given
                        // subroom's path.
                        if (obj is CSubroom)
                        {
                            this.SetValues((CSubroom)obj);
                            retVal = true;
                        }
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Returns the value of one property chosen by its property ID, at the object the path
        /// resolves to; null when no object matches or when the ID is not one of this subroom's
        /// cases.
        /// </summary>
        new public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retObj = null;
            // dynamic lets the child branch call GetValue on whatever type GetLocalObject returns,
            // without a shared interface.
            dynamic tmpObj = GetLocalObject(locationid);
            if (tmpObj != null)
            {
                if (tmpObj is CSubroom)
                {
                    // The switch reads this instance's properties, so it is reached only when the
                    // path resolves to this subroom itself.
                    switch (propertyid)
                    {
                        case 0:
                            {
                                retObj = Name;
                                break;
                            }
                        case 154:
                            {
                                retObj = ID;
                                break;
                            }
                        case 255:
                            {
                                retObj = IsActive;
                                break;
                            }
                        case 256:
                            {
                                retObj = IsAvailable;
                                break;
                            }
                        case 65736:
                            {
                                retObj = Top;
                                break;
                            }
                        case 65737:
                            {
                                retObj = Right;
                                break;
                            }
                        case 65738:
                            {
                                retObj = Bottom;
                                break;
                            }
                        case 65739:
                            {
                                retObj = Left;
                                break;
                            }
                        case 65740:
                            {
                                retObj = NextAudioConfigID;
                                break;
                            }
                        case 65741:
                            {
                                retObj = NextPresetID;
                                break;
                            }
                        case 65742:
                            {
                                retObj = IsBaseSubroom;
                                break;
                            }
                        case 66069:
                            {
                                retObj = DefaultAudioConfigID;
                                break;
                            }
                        case 66088:
                            {
                                retObj = IsAtomicSubroom;
                                break;
                            }

                        // An unknown property ID leaves the result null.
                        default:
                            break;
                    }
                }
                else
                {
                    // For a child, the same path and property ID are passed on, and the child
                    // resolves them again from its own path.
                    retObj = tmpObj.GetValue(locationid, propertyid);
                }
            }
            return retObj;
        }
        /// <summary>
        /// Writes one property chosen by its property ID. Values go through Convert and then the
        /// property's setter, so clamping and validation apply: setting Top to 70000 stores 50000.
        /// A value Convert cannot handle throws out of this method.
        /// </summary>
        new public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;
            dynamic tmpObj = GetLocalObject(locationid);
            if (tmpObj != null)
            {
                if (tmpObj is CSubroom)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                Name = Convert.ToString(value);
                                break;
                            }
                        case 154:
                            {
                                ID = Convert.ToUInt32(value);
                                break;
                            }
                        case 255:
                            {
                                IsActive = Convert.ToBoolean(value);
                                break;
                            }
                        case 256:
                            {
                                IsAvailable = Convert.ToBoolean(value);
                                break;
                            }
                        case 65736:
                            {
                                Top = Convert.ToDecimal(value);
                                break;
                            }
                        case 65737:
                            {
                                Right = Convert.ToDecimal(value);
                                break;
                            }
                        case 65738:
                            {
                                Bottom = Convert.ToDecimal(value);
                                break;
                            }
                        case 65739:
                            {
                                Left = Convert.ToDecimal(value);
                                break;
                            }
                        case 65740:
                            {
                                NextAudioConfigID = Convert.ToUInt32(value);
                                break;
                            }
                        case 65741:
                            {
                                NextPresetID = Convert.ToUInt32(value);
                                break;
                            }
                        case 65742:
                            {
                                IsBaseSubroom = Convert.ToBoolean(value);
                                break;
                            }
                        case 66069:
                            {
                                DefaultAudioConfigID = Convert.ToUInt32(value);
                                break;
                            }
                        case 66088:
                            {
                                IsAtomicSubroom = Convert.ToBoolean(value);
                                break;
                            }

                        default:
                            break;
                    }
                    // Once the target is this subroom the result is true for any property ID,
                    // including IDs the switch does not list and values the setter refused.
                    retVal = true;
                }
                else
                {
                    // For a child the child's own result is returned.
                    retVal = tmpObj.SetValue(locationid, propertyid, value);
                }
            }
            return retVal;
        }


        /// <summary>
        /// Adds one element for this subroom to rootNode: scalar fields and counts as attributes,
        /// the location path and each child array as nested elements, and preserved unknown content
        /// last. Returns false without adding anything if a child fails.
        /// </summary>
        new public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
            // With a name given the element is called name_Subroom, which is why FromXml accepts
            // both plain and prefixed forms for its children.
            XElement subroomNode = new XElement((name == "") ? ("Subroom") : (name + "_Subroom"));

            // XmlArrayIndex records this subroom's position in a parent array; FromXml at the
            // parent level uses it to place the element back in its slot.
            subroomNode.SetAttributeValue("XmlArrayIndex", index);
            subroomNode.SetAttributeValue("Name", _Subroom.Name);
            subroomNode.SetAttributeValue("ID", _Subroom.ID);
            subroomNode.SetAttributeValue("IsActive", _Subroom.IsActive);
            subroomNode.SetAttributeValue("IsAvailable", _Subroom.IsAvailable);
            subroomNode.SetAttributeValue("Top", _Subroom.Top);
            subroomNode.SetAttributeValue("Right", _Subroom.Right);
            subroomNode.SetAttributeValue("Bottom", _Subroom.Bottom);
            subroomNode.SetAttributeValue("Left", _Subroom.Left);
            subroomNode.SetAttributeValue("NextAudioConfigID", _Subroom.NextAudioConfigID);
            subroomNode.SetAttributeValue("NextPresetID", _Subroom.NextPresetID);
            subroomNode.SetAttributeValue("IsBaseSubroom", _Subroom.IsBaseSubroom);
            subroomNode.SetAttributeValue("DefaultAudioConfigID", _Subroom.DefaultAudioConfigID);
            subroomNode.SetAttributeValue("IsAtomicSubroom", _Subroom.IsAtomicSubroom);
            //add unknown attributes
            foreach (XAttribute tmpAttrib in _UnknownAttributes)
            {
                // Unknown attributes are written after the known ones, so a preserved attribute
                // with a known name would overwrite the value just set.
                subroomNode.SetAttributeValue(tmpAttrib.Name, tmpAttrib.Value);
            }
            // The path is written as a child element named LocationID_LocationID or similar, both
            // forms FromXml accepts.
            retVal = LocationID.ToXml(ref subroomNode, "LocationID");
            if (retVal == false) return retVal;

            // The count goes out as an attribute because FromXml reads all attributes before any
            // element, so it can size each array before filling it.
            subroomNode.SetAttributeValue("_AudioConfigurationsCount", _AudioConfigurationsCount);
            XElement AudioConfigurationsNode = new XElement("AudioConfigurations");
            // Loops over the count, not the array length, so count and array must agree when this
            // runs.
            for (uint i = 0; i < _AudioConfigurationsCount; i++)
            {
                retVal = AudioConfigurations[i].ToXml(ref AudioConfigurationsNode, "AudioConfigurations", i);
                if (retVal == false) return retVal;
            }
            subroomNode.Add(AudioConfigurationsNode);
            subroomNode.SetAttributeValue("_PresetsCount", _PresetsCount);
            XElement PresetsNode = new XElement("Presets");
            for (uint i = 0; i < _PresetsCount; i++)
            {
                retVal = Presets[i].ToXml(ref PresetsNode, "Presets", i);
                if (retVal == false) return retVal;
            }
            subroomNode.Add(PresetsNode);
            subroomNode.SetAttributeValue("_FlowViewDataObjsCount", _FlowViewDataObjsCount);
            XElement FlowViewDataObjsNode = new XElement("FlowViewDataObjs");
            for (uint i = 0; i < _FlowViewDataObjsCount; i++)
            {
                retVal = FlowViewDataObjs[i].ToXml(ref FlowViewDataObjsNode, "FlowViewDataObjs", i);
                if (retVal == false) return retVal;
            }
            subroomNode.Add(FlowViewDataObjsNode);
            // Macros appear in XML even though the binary payload leaves them out.
            subroomNode.SetAttributeValue("_MacrosCount", _MacrosCount);
            XElement MacrosNode = new XElement("Macros");
            for (uint i = 0; i < _MacrosCount; i++)
            {
                retVal = Macros[i].ToXml(ref MacrosNode, "Macros", i);
                if (retVal == false) return retVal;
            }
            subroomNode.Add(MacrosNode);


            //add any unknown nodes
            foreach (XElement node in _UnknownNodes)
            {
                subroomNode.Add(node);
            }

            // The element is attached only after everything inside it succeeded.
            rootNode.Add(subroomNode);
            }
            catch { retVal = false; }
            // Any exception, such as a null child, is reported as false.
            return retVal;
        }
		
		/// <summary>
		/// Reads an element written by ToXml. All attributes are handled first, which sets the
		/// scalar fields and the four array counts; then each child element is routed by name, and
		/// arrays are sized from those counts and filled by each item's XmlArrayIndex.
		/// </summary>
		new public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            uint index = 0;
            // Unknown content from an earlier load is cleared so it is not written out twice.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }
            // Attributes are processed before child elements regardless of their order in the
            // file, so the counts are always known when the arrays are built.
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case ("Name"):
                        {
                            // With isCopy true the name and ID are left unchanged, so content can
                            // be copied onto an existing subroom without taking its identity.
                            if (isCopy == false)
                            {
                                Name = Convert.ToString(attrib.Value);
                            }
                            break;
                        }
                    case ("ID"):
                        {
                            if (isCopy == false)
                            {
                                ID = Convert.ToUInt32(attrib.Value);
                            }
                            break;
                        }
                    case ("IsActive"):
                        {
                            IsActive = Convert.ToBoolean(attrib.Value);
                            break;
                        }
                    case ("IsAvailable"):
                        {
                            IsAvailable = Convert.ToBoolean(attrib.Value);
                            break;
                        }
                    case ("Top"):
                        {
                            // Decimals are parsed with the en-US culture, which uses a dot as the
                            // decimal separator, matching how ToXml writes decimals whatever the
                            // machine's locale.
                            Top = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US"));
                            break;
                        }
                    case ("Right"):
                        {
                            Right = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US"));
                            break;
                        }
                    case ("Bottom"):
                        {
                            Bottom = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US"));
                            break;
                        }
                    case ("Left"):
                        {
                            Left = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US"));
                            break;
                        }
                    case ("NextAudioConfigID"):
                        {
                            NextAudioConfigID = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case ("NextPresetID"):
                        {
                            NextPresetID = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case ("IsBaseSubroom"):
                        {
                            IsBaseSubroom = Convert.ToBoolean(attrib.Value);
                            break;
                        }
                    case ("DefaultAudioConfigID"):
                        {
                            DefaultAudioConfigID = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case ("IsAtomicSubroom"):
                        {
                            IsAtomicSubroom = Convert.ToBoolean(attrib.Value);
                            break;
                        }
                    // Count attributes set the fields directly, not through the array properties,
                    // so the arrays are resized only when their elements are read below.
                    case ("_AudioConfigurationsCount"):
                        {
                            _AudioConfigurationsCount = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case ("_PresetsCount"):
                        {
                            _PresetsCount = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case ("_FlowViewDataObjsCount"):
                        {
                            _FlowViewDataObjsCount = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case ("_MacrosCount"):
                        {
                            _MacrosCount = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case ("XmlArrayIndex"):
                        {
                            index = Convert.ToUInt32(attrib.Value);
                            break;
                        }

                    // Any unrecognised attribute is kept for ToXml to write back.
                    default:
                        {
                            _UnknownAttributes.Add(attrib);
                            break;
                        }
                }
            }
            foreach (XNode node in rootNode.Nodes())
            {
                XElement tmpNode = (XElement)node;
                switch (tmpNode.Name.LocalName)
                {
                    case ("LocationID"):
                    case ("LocationID_LocationID"):
                        {
                            // A path that fails to load ends the whole read with false.
                            retVal = LocationID.FromXml(tmpNode);
                            if (retVal == false) return retVal;
                            break;
                        }
                    case ("AudioConfigurations"):
                    case ("AudioConfigurations_AudioConfiguration"):
                        {
                            // The array is replaced only when its length differs from the count;
                            // otherwise existing children are reused and loaded in place.
                            if (AudioConfigurations.Length != _AudioConfigurationsCount)
                            {
                                AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
                            }
                            foreach (XNode audioconfigurationsNode in tmpNode.Nodes())
                            {
                                XElement audioConfigurationsTmpNode = (XElement)audioconfigurationsNode;
                                if (audioConfigurationsTmpNode.Name.LocalName == "AudioConfigurations" || audioConfigurationsTmpNode.Name.LocalName == "AudioConfigurations_AudioConfiguration")
                                {
                                    // Items go into the slot given by their own XmlArrayIndex, not
                                    // by their order in the file, so items written as 2, 0, 1
                                    // still land in slots 0, 1, 2.
                                    index = Convert.ToUInt32(audioConfigurationsTmpNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (AudioConfigurations[index] == null)
                                    {
                                        AudioConfigurations[index] = new CAudioConfiguration();
                                    }
                                    // Children are loaded with the same isCopy and
                                    // sendNotifications flags as this subroom.
                                    retVal = AudioConfigurations[index].FromXml(audioConfigurationsTmpNode, "", isCopy, sendNotifications);
                                    if (retVal == false) return retVal;
                                }
                                else
                                {
                                    _UnknownNodes.Add(tmpNode);
                                }
                            }
                            break;
                        }
                    case ("Presets"):
                    case ("Presets_Preset"):
                        {
                            if (Presets.Length != _PresetsCount)
                            {
                                Presets = new CPreset[_PresetsCount];
                            }
                            foreach (XNode presetsNode in tmpNode.Nodes())
                            {
                                XElement presetsTmpNode = (XElement)presetsNode;
                                if (presetsTmpNode.Name.LocalName == "Presets" || presetsTmpNode.Name.LocalName == "Presets_Preset")
                                {
                                    index = Convert.ToUInt32(presetsTmpNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (Presets[index] == null)
                                    {
                                        Presets[index] = new CPreset();
                                    }
                                    retVal = Presets[index].FromXml(presetsTmpNode, "", isCopy, sendNotifications);
                                    if (retVal == false) return retVal;
                                }
                                else
                                {
                                    _UnknownNodes.Add(tmpNode);
                                }
                            }
                            break;
                        }
                    case ("FlowViewDataObjs"):
                    case ("FlowViewDataObjs_FVData"):
                        {
                            if (FlowViewDataObjs.Length != _FlowViewDataObjsCount)
                            {
                                FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
                            }
                            foreach (XNode flowviewdataobjsNode in tmpNode.Nodes())
                            {
                                XElement flowViewDataObjsTmpNode = (XElement)flowviewdataobjsNode;
                                if (flowViewDataObjsTmpNode.Name.LocalName == "FlowViewDataObjs" || flowViewDataObjsTmpNode.Name.LocalName == "FlowViewDataObjs_FVData")
                                {
                                    index = Convert.ToUInt32(flowViewDataObjsTmpNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (FlowViewDataObjs[index] == null)
                                    {
                                        FlowViewDataObjs[index] = new CFVData();
                                    }
                                    retVal = FlowViewDataObjs[index].FromXml(flowViewDataObjsTmpNode, "", isCopy, sendNotifications);
                                    if (retVal == false) return retVal;
                                }
                                else
                                {
                                    _UnknownNodes.Add(tmpNode);
                                }
                            }
                            break;
                        }
                    case ("Macros"):
                    case ("Macros_Macro"):
                        {
                            if (Macros.Length != _MacrosCount)
                            {
                                Macros = new CMacro[_MacrosCount];
                            }
                            foreach (XNode macrosNode in tmpNode.Nodes())
                            {
                                XElement macrosTmpNode = (XElement)macrosNode;
                                if (macrosTmpNode.Name.LocalName == "Macros" || macrosTmpNode.Name.LocalName == "Macros_Macro")
                                {
                                    index = Convert.ToUInt32(macrosTmpNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    // For macros an index at or past the count ends the read with
                                    // false before the array is touched.
                                    if (index >= Macros.Length) return false;
                                    if (Macros[index] == null)
                                    {
                                        Macros[index] = new CMacro();
                                    }
                                    retVal = Macros[index].FromXml(macrosTmpNode, "", isCopy, sendNotifications);
                                    if (retVal == false) return retVal;
                                }
                                else
                                {
                                    _UnknownNodes.Add(tmpNode);
                                }
                            }
                            break;
                        }

                    default:
                        {
                            // Unrecognised elements are kept whole for ToXml to append at the end
                            // of this subroom's element.
                            _UnknownNodes.Add(tmpNode);
                            break;
                        }
                }
            }
            // As in SetPayloadData, notifications come back on and one "Subroom" change is raised
            // only when this call muted them.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("Subroom");
            }
            return retVal;
        }

        /// <summary>
        /// Drops preserved unknown XML content from this subroom and its location path; children
        /// keep theirs.
        /// </summary>
        new public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            _LocationID.ClearExtraNodes();
        }
		
		/// <summary>
		/// Sets the flag here and pushes it to the location path and to the audio configuration,
		/// preset and flow-view data arrays, looping up to each count; macros are not reached.
		/// </summary>
		new public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
            for (int i = 0; i < _AudioConfigurationsCount; i++)
            {
                _AudioConfigurations[i].SetSendNotification(send);
            }
            for (int i = 0; i < _PresetsCount; i++)
            {
                _Presets[i].SetSendNotification(send);
            }
            for (int i = 0; i < _FlowViewDataObjsCount; i++)
            {
                _FlowViewDataObjs[i].SetSendNotification(send);
            }
        }
 
        //functions to provide easier access to property logic
        protected bool IsValidName(string name)
        {
            // Null is refused; otherwise only the length is checked, from 0 to 256 characters. ""
            // passes and a 300-character name fails.
            bool retVal = true;
            if (name == null)
            {
                retVal = false;
            }
            else if ((name.Length < _Name_Min) || (name.Length > _Name_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidID(uint id)
        {
            // With bounds of 0 and uint.MaxValue and an increment of 1, id % 1 is always 0, so
            // every uint passes.
            bool retVal = true;
            if ((id < _ID_Min) || (id > _ID_Max))
            {
                retVal = false;
            }
            else if ((id % _ID_Increment != 0) && (id != _ID_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidIsActive(bool isactive)
        {
            // The flag validators have no rule to check and accept both values.
            bool retVal = true;

            return retVal;
        }
        protected bool IsValidIsAvailable(bool isavailable)
        {
            bool retVal = true;

            return retVal;
        }
        protected bool IsValidTop(decimal top)
        {
            // Range check first, then only the integer part is tested against the increment: 12.5
            // is in range and (int)12.5 is 12, and 12 % 1 is 0, so it passes. -1 or 50001 fail the
            // range check.
            bool retVal = true;
            if ((top < _Top_Min) || (top > _Top_Max))
            {
                retVal = false;
            }
            else if (((int)top % (int)_Top_Increment != 0) && ((int)top != _Top_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidRight(decimal right)
        {
            // Same rule as Top: within 0 to 50000, integer part a multiple of 1.
            bool retVal = true;
            if ((right < _Right_Min) || (right > _Right_Max))
            {
                retVal = false;
            }
            else if (((int)right % (int)_Right_Increment != 0) && ((int)right != _Right_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidBottom(decimal bottom)
        {
            bool retVal = true;
            if ((bottom < _Bottom_Min) || (bottom > _Bottom_Max))
            {
                retVal = false;
            }
            else if (((int)bottom % (int)_Bottom_Increment != 0) && ((int)bottom != _Bottom_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidLeft(decimal left)
        {
            bool retVal = true;
            if ((left < _Left_Min) || (left > _Left_Max))
            {
                retVal = false;
            }
            else if (((int)left % (int)_Left_Increment != 0) && ((int)left != _Left_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidNextAudioConfigID(uint nextaudioconfigid)
        {
            // The full uint range and an increment of 1 make this accept every value, as for ID.
            bool retVal = true;
            if ((nextaudioconfigid < _NextAudioConfigID_Min) || (nextaudioconfigid > _NextAudioConfigID_Max))
            {
                retVal = false;
            }
            else if ((nextaudioconfigid % _NextAudioConfigID_Increment != 0) && (nextaudioconfigid != _NextAudioConfigID_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidNextPresetID(uint nextpresetid)
        {
            bool retVal = true;
            if ((nextpresetid < _NextPresetID_Min) || (nextpresetid > _NextPresetID_Max))
            {
                retVal = false;
            }
            else if ((nextpresetid % _NextPresetID_Increment != 0) && (nextpresetid != _NextPresetID_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidIsBaseSubroom(bool isbasesubroom)
        {
            bool retVal = true;

            return retVal;
        }
        protected bool IsValidDefaultAudioConfigID(uint defaultaudioconfigid)
        {
            bool retVal = true;
            if ((defaultaudioconfigid < _DefaultAudioConfigID_Min) || (defaultaudioconfigid > _DefaultAudioConfigID_Max))
            {
                retVal = false;
            }
            else if ((defaultaudioconfigid % _DefaultAudioConfigID_Increment != 0) && (defaultaudioconfigid != _DefaultAudioConfigID_Max))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidIsAtomicSubroom(bool isatomicsubroom)
        {
            bool retVal = true;

            return retVal;
        }

        private static uint ReadArrayCount(byte[] data, ref uint index)
        {
            // Reads a 4-byte count and moves the index past it. The guard uses the smallest
            // possible element size of one byte: with 100 bytes and the index now at 96, a count
            // of 5 exceeds the 4 bytes left and throws ArgumentOutOfRangeException.
            uint count = BitConverter.ToUInt32(data, (int)index);
            index += sizeof(uint);
            //every array element occupies at least one byte of the remaining data
            if (count > data.Length - index)
            {
                throw new ArgumentOutOfRangeException(nameof(data));
            }
            return count;
        }

        private void SetAudioConfigurationsArray()
        {
            // Rebuilds the array from the current count with fresh default elements, replacing the
            // previous array and its children.
            _AudioConfigurations = new CAudioConfiguration[_AudioConfigurationsCount];
            for (int i = 0; i < _AudioConfigurationsCount; i++)
            {
                _AudioConfigurations[i] = new CAudioConfiguration();
            }
        }

        private void SetPresetsArray()
        {
            _Presets = new CPreset[_PresetsCount];
            for (int i = 0; i < _PresetsCount; i++)
            {
                _Presets[i] = new CPreset();
            }
        }

        private void SetFlowViewDataObjsArray()
        {
            _FlowViewDataObjs = new CFVData[_FlowViewDataObjsCount];
            for (int i = 0; i < _FlowViewDataObjsCount; i++)
            {
                _FlowViewDataObjs[i] = new CFVData();
            }
        }
        /// <summary>
        /// Compares only the path; the subroom's other fields are not involved.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        
        public bool AudioConfigurationsEquals(CAudioConfiguration[] other)
        {
            // Arrays of different lengths are unequal; otherwise elements are compared in order
            // and the first mismatch returns false. Two empty arrays are equal.
            bool retVal = true;
            if (_AudioConfigurations.Length != other.Length)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < other.Length; i++)
                {
                    retVal = _AudioConfigurations[i].Equals(other[i]);
                    if (!retVal)
                    {
                        break;
                    }
                }
            }
            return retVal;
        }
        
        public bool PresetsEquals(CPreset[] other)
        {
            // Same rule as for audio configurations: lengths first, then element by element until
            // a mismatch.
            bool retVal = true;
            if (_Presets.Length != other.Length)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < other.Length; i++)
                {
                    retVal = _Presets[i].Equals(other[i]);
                    if (!retVal)
                    {
                        break;
                    }
                }
            }
            return retVal;
        }
        
        public bool FlowViewDataObjsEquals(CFVData[] other)
        {
            // Same rule again for flow-view data: lengths first, then element by element.
            bool retVal = true;
            if (_FlowViewDataObjs.Length != other.Length)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < other.Length; i++)
                {
                    retVal = _FlowViewDataObjs[i].Equals(other[i]);
                    if (!retVal)
                    {
                        break;
                    }
                }
            }
            return retVal;
        }
        

        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Searches audio configurations, then presets, then macros, and returns the first
            // non-null hit; each child applies its own path prefix check. Flow-view data is not
            // searched.
            object data = null;
            if (data == null)
            {
                for (int i = 0; i < _AudioConfigurations.Length; i++)
                {
                    data = _AudioConfigurations[i].GetLocalObject(locationid);
                    if (data != null)
                    {
                        break;
                    }
                }
            }
            if (data == null)
            {
                for (int i = 0; i < _Presets.Length; i++)
                {
                    data = _Presets[i].GetLocalObject(locationid);
                    if (data != null)
                    {
                        break;
                    }
                }
            }
            if (data == null)
            {
                for (int i = 0; i < _Macros.Length; i++)
                {
                    data = _Macros[i].GetLocalObject(locationid);
                    if (data != null)
                    {
                        break;
                    }
                }
            }

            return data;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Offers the object to audio configurations, then presets, stopping at the first that
            // accepts it; macros and flow-view data are not tried.
            bool retVal = false;
            if (retVal == false)
            {
                for (int i = 0; i < _AudioConfigurations.Length; i++)
                {
                    retVal = _AudioConfigurations[i].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }
            if (retVal == false)
            {
                for (int i = 0; i < _Presets.Length; i++)
                {
                    retVal = _Presets[i].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }
            return retVal;
        }

        //Notification code        
        new public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on, a second
        /// check behind the one in each setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged!=null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        //structures
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] //pragma pack(1)
        struct SSubroom
        {
            /// <summary>
            /// Field order matches the order GetPayloadData writes the scalars and SetPayloadData
            /// reads them: name, ID, two flags, four coordinates, two next IDs, IsBaseSubroom,
            /// DefaultAudioConfigID, IsAtomicSubroom.
            /// </summary>
            public string Name;
            public uint ID;
            public bool IsActive;
            public bool IsAvailable;
            /// <summary>
            /// Coordinates are held as decimal here but travel through the payload as 4-byte floats
            /// inside 16-byte slots.
            /// </summary>
            public decimal Top;
            public decimal Right;
            public decimal Bottom;
            public decimal Left;
            public uint NextAudioConfigID;
            public uint NextPresetID;
            public bool IsBaseSubroom;
            public uint DefaultAudioConfigID;
            public bool IsAtomicSubroom;
        }
    }
}
