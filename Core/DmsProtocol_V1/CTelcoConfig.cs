/*
 * Holds one telephone-line configuration record and converts it between three forms: typed
 * properties, a binary payload of type 1115, and an XML element. Writes from callers, SetValues,
 * SetPayloadData, FromXml and SetValue all go through the property setters. Those setters clamp
 * into range, store only values that pass the matching IsValid check, and raise PropertyChanged
 * while _SendNotification is true. Bulk loads can switch that flag off and then raise a single
 * "TelcoConfig" change at the end. The record also carries a CLocationID path. GetLocalObject,
 * SetLocalObject, GetValue and SetValue match a requested path against that path and address
 * single fields by the numeric IDs in the Property Details region.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A subclass can expose children under this object's path by overriding
    /// GetLocalObjectFromChild and SetLocalObjectToChild. The versions here find nothing, so any
    /// path longer than this object's own resolves to null or false.
    /// </summary>
    public class CTelcoConfig : IRRoomRObj, INotifyPropertyChanged, IDisposable
    {
        #region Private Members

        /// <summary>
        /// Backing store for every scalar property. Getters read it directly, and only values that
        /// pass a setter's validation are written to it. Equals, GetPayloadData and ToXml read from
        /// here rather than through the properties.
        /// </summary>
        private STelcoConfig _TelcoConfig = new STelcoConfig();
        /// <summary>
        /// This object's address. SetValues replaces it with a new CLocationID built from the
        /// source. SetLocationNodes, SetPayloadData and FromXml change the existing instance in
        /// place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements FromXml did not recognise. ToXml appends them after LocationID so they
        /// survive a read-write round trip. The list is cleared at the start of every FromXml and
        /// by ClearExtraNodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognise, written back by ToXml after the known ones. Only
        /// names that matched no case land here, so writing them back cannot overwrite a known
        /// attribute.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared gate for PropertyChanged: each setter checks it and OnPropertyChanged checks it
        /// again. SetPayloadData and FromXml set it to false for a bulk load and back to true
        /// afterwards, whatever it held before.
        /// </summary>
        protected Boolean _SendNotification = true;

        #endregion

        public bool AllowSendingCommands { get; set; } = true;
        #region Constructors

        /// <summary>
        /// Starts from the default values. This constructor does not call ExtInitializer, so no
        /// handler is attached and the default writes raise no events.
        /// </summary>
        public CTelcoConfig()
        {
            // The struct's string field starts out null. Setting it here means LocalNumber never
            // reads as null, even before SetDefaultValues runs.
            _TelcoConfig.LocalNumber = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults first, then every property copied through the setters and a
        /// new CLocationID built from the source's. A null source throws inside SetValues.
        /// </summary>
        public CTelcoConfig(CTelcoConfig telcoconfig)
            : this()
        {
            this.SetValues(telcoconfig);
            ExtInitializer();
        }

        /// <summary>
        /// Builds from a decoded payload. If its type is not 1115, SetPayloadData returns false,
        /// that result is ignored here, and the object keeps its defaults.
        /// </summary>
        public CTelcoConfig(C1Packet.SPayload payload)
            : this()
        {
            this.SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// Decodes one packet starting at offset 0 of data and loads it, with the same fallback to
        /// defaults on a type mismatch. Exceptions raised by ByteArrayToPayload itself are not
        /// caught here.
        /// </summary>
        public CTelcoConfig(byte[] data)
            : this()
        {
            uint index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            this.SetPayloadData(payload);
            ExtInitializer();
        }

        ~CTelcoConfig() { }

        #endregion

        #region Properties

        /// <summary>
        /// Every numeric setter follows the same pattern. If the value equals the stored one,
        /// nothing is stored. Otherwise it is clamped into [min, max] and stored only if its
        /// IsValid check passes. PropertyChanged is then raised while notifications are on. Here
        /// any byte above 1 becomes 1, so 9 stores 1.
        /// </summary>
        public byte TelcoAdaptMode
        {
            get { return _TelcoConfig.TelcoAdaptMode; }
            set
            {
                if (value != _TelcoConfig.TelcoAdaptMode)
                {
                    byte byteValue = value;

                    if (byteValue > 1)
                    {
                        byteValue = 1;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidTelcoAdaptMode(byteValue))
                    {
                        _TelcoConfig.TelcoAdaptMode = byteValue;
                    }
                }
                // The event is raised even when the value was equal or was refused, so a listener
                // cannot treat it as proof that the stored value changed.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TelcoAdaptMode");
                }
            }
        }

        /// <summary>
        /// Range 0 to 4 with step 1. An input of 7 is clamped to 4 and stored, so an out-of-range
        /// input is corrected rather than refused.
        /// </summary>
        public byte AutoAnswerRings
        {
            get { return _TelcoConfig.AutoAnswerRings; }
            set
            {
                if (value != _TelcoConfig.AutoAnswerRings)
                {
                    byte byteValue = value;

                    if (byteValue > 4)
                    {
                        byteValue = 4;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidAutoAnswerRings(byteValue))
                    {
                        _TelcoConfig.AutoAnswerRings = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("AutoAnswerRings");
                }
            }
        }

        /// <summary>
        /// The lower bound is 1 here, so 0 is raised to 1. Values 1, 2 and 3 are stored as given,
        /// and 200 stores 3.
        /// </summary>
        public byte RingerSelection
        {
            get { return _TelcoConfig.RingerSelection; }
            set
            {
                if (value != _TelcoConfig.RingerSelection)
                {
                    byte byteValue = value;

                    if (byteValue > 3)
                    {
                        byteValue = 3;
                    }

                    if (byteValue < 1)
                    {
                        byteValue = 1;
                    }

                    if (IsValidRingerSelection(byteValue))
                    {
                        _TelcoConfig.RingerSelection = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RingerSelection");
                }
            }
        }

        /// <summary>
        /// Range 0 to 3. SetDefaultValues starts it at 3, its maximum, while most fields default to
        /// their minimum.
        /// </summary>
        public byte AutoDisconnect
        {
            get { return _TelcoConfig.AutoDisconnect; }
            set
            {
                if (value != _TelcoConfig.AutoDisconnect)
                {
                    byte byteValue = value;

                    if (byteValue > 3)
                    {
                        byteValue = 3;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidAutoDisconnect(byteValue))
                    {
                        _TelcoConfig.AutoDisconnect = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("AutoDisconnect");
                }
            }
        }

        /// <summary>
        /// The only integer field whose step is not 1. Input is clamped to 50..2000, then
        /// IsValidHookFlashDuration requires (value − 50) to be a multiple of 10. For 125, 75 % 10
        /// = 5, so it is dropped and the old value stays. 130 gives 80 % 10 = 0 and is stored. 10
        /// is raised to 50 and stored.
        /// </summary>
        public ushort HookFlashDuration
        {
            get { return _TelcoConfig.HookFlashDuration; }
            set
            {
                if (value != _TelcoConfig.HookFlashDuration)
                {
                    ushort ushortValue = value;

                    if (ushortValue > 2000)
                    {
                        ushortValue = 2000;
                    }

                    if (ushortValue < 50)
                    {
                        ushortValue = 50;
                    }

                    if (IsValidHookFlashDuration(ushortValue))
                    {
                        _TelcoConfig.HookFlashDuration = ushortValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HookFlashDuration");
                }
            }
        }

        /// <summary>
        /// Only 0 or 1 is kept, and anything larger stores 1. The setters do not check this field
        /// against RingOnTime or RingOffTime.
        /// </summary>
        public byte RingCadence
        {
            get { return _TelcoConfig.RingCadence; }
            set
            {
                if (value != _TelcoConfig.RingCadence)
                {
                    byte byteValue = value;

                    if (byteValue > 1)
                    {
                        byteValue = 1;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidRingCadence(byteValue))
                    {
                        _TelcoConfig.RingCadence = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RingCadence");
                }
            }
        }

        /// <summary>
        /// Range 0 to 7; larger inputs are stored as 7.
        /// </summary>
        public byte RingOnTime
        {
            get { return _TelcoConfig.RingOnTime; }
            set
            {
                if (value != _TelcoConfig.RingOnTime)
                {
                    byte byteValue = value;

                    if (byteValue > 7)
                    {
                        byteValue = 7;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidRingOnTime(byteValue))
                    {
                        _TelcoConfig.RingOnTime = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RingOnTime");
                }
            }
        }

        /// <summary>
        /// Range 0 to 15, which gives the 16 values RingOffTime_Description mentions. Larger inputs
        /// are stored as 15.
        /// </summary>
        public byte RingOffTime
        {
            get { return _TelcoConfig.RingOffTime; }
            set
            {
                if (value != _TelcoConfig.RingOffTime)
                {
                    byte byteValue = value;

                    if (byteValue > 15)
                    {
                        byteValue = 15;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidRingOffTime(byteValue))
                    {
                        _TelcoConfig.RingOffTime = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RingOffTime");
                }
            }
        }

        /// <summary>
        /// Range 1 to 16. An input of 0 is raised to 1, and anything above 16 is stored as 16, so
        /// an out-of-range code becomes the last code rather than being refused.
        /// </summary>
        public byte CountryCode
        {
            get { return _TelcoConfig.CountryCode; }
            set
            {
                if (value != _TelcoConfig.CountryCode)
                {
                    byte byteValue = value;

                    if (byteValue > 16)
                    {
                        byteValue = 16;
                    }

                    if (byteValue < 1)
                    {
                        byteValue = 1;
                    }

                    if (IsValidCountryCode(byteValue))
                    {
                        _TelcoConfig.CountryCode = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("CountryCode");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Every uint passes both the clamp and IsValidID, so any new value is stored.
        /// SetPayloadData and FromXml leave it unchanged when isCopy is true. SetLocationNodes
        /// copies it into the last node of the path at the moment it runs.
        /// </summary>
        public uint ID
        {
            get { return _TelcoConfig.ID; }
            set
            {
                if (value != _TelcoConfig.ID)
                {
                    uint uintValue = value;

                    if (uintValue > uint.MaxValue)
                    {
                        uintValue = uint.MaxValue;
                    }

                    if (uintValue < 0)
                    {
                        uintValue = 0;
                    }

                    if (IsValidID(uintValue))
                    {
                        _TelcoConfig.ID = uintValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts three values, 0 to 2; an input of 3 or more stores 2.
        /// </summary>
        public byte AutoAnswerEnable
        {
            get { return _TelcoConfig.AutoAnswerEnable; }
            set
            {
                if (value != _TelcoConfig.AutoAnswerEnable)
                {
                    byte byteValue = value;

                    if (byteValue > 2)
                    {
                        byteValue = 2;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidAutoAnswerEnable(byteValue))
                    {
                        _TelcoConfig.AutoAnswerEnable = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("AutoAnswerEnable");
                }
            }
        }

        /// <summary>
        /// The decimal levels share this pattern: clamp to −12..12, then IsValidDTMFLevel requires
        /// a multiple of 0.5. For example, 3.5 is stored. 3.25 is in range but 3250 % 500 = 250, so
        /// it is dropped and the old level kept. 20 becomes 12 and is stored.
        /// </summary>
        public decimal DTMFLevel
        {
            get { return _TelcoConfig.DTMFLevel; }
            set
            {
                if (value != _TelcoConfig.DTMFLevel)
                {
                    decimal decimalValue = value;

                    if (decimalValue > 12.000M)
                    {
                        decimalValue = 12.000M;
                    }

                    if (decimalValue < -12.000M)
                    {
                        decimalValue = -12.000M;
                    }

                    if (IsValidDTMFLevel(decimalValue))
                    {
                        _TelcoConfig.DTMFLevel = decimalValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("DTMFLevel");
                }
            }
        }

        /// <summary>
        /// Only 0 or 1 is kept; SetDefaultValues starts it at 1.
        /// </summary>
        public byte RingerEnable
        {
            get { return _TelcoConfig.RingerEnable; }
            set
            {
                if (value != _TelcoConfig.RingerEnable)
                {
                    byte byteValue = value;

                    if (byteValue > 1)
                    {
                        byteValue = 1;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidRingerEnable(byteValue))
                    {
                        _TelcoConfig.RingerEnable = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RingerEnable");
                }
            }
        }

        /// <summary>
        /// Same clamp and 0.5 step as DTMFLevel: −13 becomes −12 and is stored, while −0.75 is
        /// refused.
        /// </summary>
        public decimal RingerLevel
        {
            get { return _TelcoConfig.RingerLevel; }
            set
            {
                if (value != _TelcoConfig.RingerLevel)
                {
                    decimal decimalValue = value;

                    if (decimalValue > 12.000M)
                    {
                        decimalValue = 12.000M;
                    }

                    if (decimalValue < -12.000M)
                    {
                        decimalValue = -12.000M;
                    }

                    if (IsValidRingerLevel(decimalValue))
                    {
                        _TelcoConfig.RingerLevel = decimalValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RingerLevel");
                }
            }
        }

        /// <summary>
        /// Only 0 or 1 is kept; SetDefaultValues starts it at 1.
        /// </summary>
        public byte AudibleHookIndicationEnable
        {
            get { return _TelcoConfig.AudibleHookIndicationEnable; }
            set
            {
                if (value != _TelcoConfig.AudibleHookIndicationEnable)
                {
                    byte byteValue = value;

                    if (byteValue > 1)
                    {
                        byteValue = 1;
                    }

                    if (byteValue < 0)
                    {
                        byteValue = 0;
                    }

                    if (IsValidAudibleHookIndicationEnable(byteValue))
                    {
                        _TelcoConfig.AudibleHookIndicationEnable = byteValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("AudibleHookIndicationEnable");
                }
            }
        }

        /// <summary>
        /// Checked with the same 0.5 step as DTMFLevel, which matches
        /// AudibleHookIndicationLevel_Increment.
        /// </summary>
        public decimal AudibleHookIndicationLevel
        {
            get { return _TelcoConfig.AudibleHookIndicationLevel; }
            set
            {
                if (value != _TelcoConfig.AudibleHookIndicationLevel)
                {
                    decimal decimalValue = value;

                    if (decimalValue > 12.000M)
                    {
                        decimalValue = 12.000M;
                    }

                    if (decimalValue < -12.000M)
                    {
                        decimalValue = -12.000M;
                    }

                    if (IsValidAudibleHookIndicationLevel(decimalValue))
                    {
                        _TelcoConfig.AudibleHookIndicationLevel = decimalValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("AudibleHookIndicationLevel");
                }
            }
        }

        /// <summary>
        /// No clamping for the string. A null value or one longer than 20 characters is simply not
        /// stored, and the previous number stays. An empty string is accepted. The != test is an
        /// ordinal string comparison, so only a different sequence of characters counts as a
        /// change.
        /// </summary>
        public string LocalNumber
        {
            get { return _TelcoConfig.LocalNumber; }
            set
            {
                if (value != _TelcoConfig.LocalNumber)
                {
                    string stringValue = value;

                    if (IsValidLocalNumber(stringValue))
                    {
                        _TelcoConfig.LocalNumber = stringValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("LocalNumber");
                }
            }
        }

        /// <summary>
        /// Clamped to −12..12 like the other levels. IsValidDialToneLevel truncates to int before
        /// its step test, so any value inside the range is stored; −6.3 is kept as −6.3.
        /// </summary>
        public decimal DialToneLevel
        {
            get { return _TelcoConfig.DialToneLevel; }
            set
            {
                if (value != _TelcoConfig.DialToneLevel)
                {
                    decimal decimalValue = value;

                    if (decimalValue > 12.000M)
                    {
                        decimalValue = 12.000M;
                    }

                    if (decimalValue < -12.000M)
                    {
                        decimalValue = -12.000M;
                    }

                    if (IsValidDialToneLevel(decimalValue))
                    {
                        _TelcoConfig.DialToneLevel = decimalValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("DialToneLevel");
                }
            }
        }

        /// <summary>
        /// Same clamp and 0.5 step as DTMFLevel; 0.25 is refused and 0.5 stored.
        /// </summary>
        public decimal AudibleConnectLevel
        {
            get { return _TelcoConfig.AudibleConnectLevel; }
            set
            {
                if (value != _TelcoConfig.AudibleConnectLevel)
                {
                    decimal decimalValue = value;

                    if (decimalValue > 12.000M)
                    {
                        decimalValue = 12.000M;
                    }

                    if (decimalValue < -12.000M)
                    {
                        decimalValue = -12.000M;
                    }

                    if (IsValidAudibleConnectLevel(decimalValue))
                    {
                        _TelcoConfig.AudibleConnectLevel = decimalValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("AudibleConnectLevel");
                }
            }
        }


        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The address used by the path lookups, the payload, XML and Equals; the Room and Stack
        /// names above lead to this same field.
        /// </summary>
        public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }


        #region Property Details

        /// <summary>
        /// Static metadata for each property: limits, default, step, precision, read-only flag,
        /// array count, description and property ID. The limits and steps restate constants that
        /// are hard-coded in the setters and IsValid methods. Each PropertyID is the case label
        /// GetValue and SetValue switch on. A change to one of these values has to be made in all
        /// those places.
        /// </summary>
        public static byte TelcoAdaptMode_Max { get { return 1; } }

        public static byte TelcoAdaptMode_Min { get { return 0; } }

        public static byte TelcoAdaptMode_Default { get { return 0; } }

        public static byte TelcoAdaptMode_Increment { get { return 1; } }

        public static byte TelcoAdaptMode_Precision { get { return 1; } }

        public static bool TelcoAdaptMode_ReadOnly { get { return false; } }

        public static uint TelcoAdaptMode_ArrayCount { get { return 0; } }

        public static string TelcoAdaptMode_Description { get { return "TelcoAdaptMode will set the type of telco adapt mode. 0 = auto, 1 = burst."; } }

        /// <summary>
        /// The key GetValue and SetValue use to reach TelcoAdaptMode; the other _PropertyID values
        /// work the same way for their own fields.
        /// </summary>
        public static uint TelcoAdaptMode_PropertyID { get { return 19; } }

        public static byte AutoAnswerRings_Max { get { return 4; } }

        public static byte AutoAnswerRings_Min { get { return 0; } }

        public static byte AutoAnswerRings_Default { get { return 0; } }

        public static byte AutoAnswerRings_Increment { get { return 1; } }

        public static byte AutoAnswerRings_Precision { get { return 1; } }

        public static bool AutoAnswerRings_ReadOnly { get { return false; } }

        public static uint AutoAnswerRings_ArrayCount { get { return 0; } }

        public static string AutoAnswerRings_Description { get { return "AutoAnswerRings set the number of rings before the call will be answered automatically."; } }

        public static uint AutoAnswerRings_PropertyID { get { return 20; } }

        public static byte RingerSelection_Max { get { return 3; } }

        public static byte RingerSelection_Min { get { return 1; } }

        public static byte RingerSelection_Default { get { return 1; } }

        public static byte RingerSelection_Increment { get { return 1; } }

        public static byte RingerSelection_Precision { get { return 1; } }

        public static bool RingerSelection_ReadOnly { get { return false; } }

        public static uint RingerSelection_ArrayCount { get { return 0; } }

        public static string RingerSelection_Description { get { return "RingerSelection will set the ring tone for receiving calls."; } }

        public static uint RingerSelection_PropertyID { get { return 21; } }

        public static byte AutoDisconnect_Max { get { return 3; } }

        public static byte AutoDisconnect_Min { get { return 0; } }

        /// <summary>
        /// Matches the 3 that SetDefaultValues writes.
        /// </summary>
        public static byte AutoDisconnect_Default { get { return 3; } }

        public static byte AutoDisconnect_Increment { get { return 1; } }

        public static byte AutoDisconnect_Precision { get { return 1; } }

        public static bool AutoDisconnect_ReadOnly { get { return false; } }

        public static uint AutoDisconnect_ArrayCount { get { return 0; } }

        public static string AutoDisconnect_Description { get { return "AutoDisconnect will set the state of when to disconnect the call. 0 = off, 1 = loop drop, 2 = call progress, 3 = both."; } }

        public static uint AutoDisconnect_PropertyID { get { return 22; } }

        public static ushort HookFlashDuration_Max { get { return 2000; } }

        public static ushort HookFlashDuration_Min { get { return 50; } }

        public static ushort HookFlashDuration_Default { get { return 50; } }

        /// <summary>
        /// The step of 10 is the divisor in IsValidHookFlashDuration, counted from the minimum of
        /// 50.
        /// </summary>
        public static ushort HookFlashDuration_Increment { get { return 10; } }

        public static byte HookFlashDuration_Precision { get { return 1; } }

        public static bool HookFlashDuration_ReadOnly { get { return false; } }

        public static uint HookFlashDuration_ArrayCount { get { return 0; } }

        public static string HookFlashDuration_Description { get { return "HookFlashDuration will set the time of the hook flash in milliseconds."; } }

        public static uint HookFlashDuration_PropertyID { get { return 23; } }

        public static byte RingCadence_Max { get { return 1; } }

        public static byte RingCadence_Min { get { return 0; } }

        public static byte RingCadence_Default { get { return 0; } }

        public static byte RingCadence_Increment { get { return 1; } }

        public static byte RingCadence_Precision { get { return 1; } }

        public static bool RingCadence_ReadOnly { get { return false; } }

        public static uint RingCadence_ArrayCount { get { return 0; } }

        public static string RingCadence_Description { get { return "RingCadence will set the ring cadence. 0 = standard, 1 = custom. If set to custom, use RingOnTime and RingOffTime to manually set the cadence."; } }

        public static uint RingCadence_PropertyID { get { return 26; } }

        public static byte RingOnTime_Max { get { return 7; } }

        public static byte RingOnTime_Min { get { return 0; } }

        public static byte RingOnTime_Default { get { return 0; } }

        public static byte RingOnTime_Increment { get { return 1; } }

        public static byte RingOnTime_Precision { get { return 1; } }

        public static bool RingOnTime_ReadOnly { get { return false; } }

        public static uint RingOnTime_ArrayCount { get { return 0; } }

        public static string RingOnTime_Description { get { return "RingOnTime will set the custom time in ms that the ring of an incoming call will last."; } }

        public static uint RingOnTime_PropertyID { get { return 27; } }

        public static byte RingOffTime_Max { get { return 15; } }

        public static byte RingOffTime_Min { get { return 0; } }

        public static byte RingOffTime_Default { get { return 0; } }

        public static byte RingOffTime_Increment { get { return 1; } }

        public static byte RingOffTime_Precision { get { return 1; } }

        public static bool RingOffTime_ReadOnly { get { return false; } }

        public static uint RingOffTime_ArrayCount { get { return 0; } }

        public static string RingOffTime_Description { get { return "RingOffTime will set the custom time in ms that the pause in-between rings will last.  THere are 16 total values "; } }

        public static uint RingOffTime_PropertyID { get { return 28; } }

        public static byte CountryCode_Max { get { return 16; } }

        public static byte CountryCode_Min { get { return 1; } }

        public static byte CountryCode_Default { get { return 1; } }

        public static byte CountryCode_Increment { get { return 1; } }

        public static byte CountryCode_Precision { get { return 1; } }

        public static bool CountryCode_ReadOnly { get { return false; } }

        public static uint CountryCode_ArrayCount { get { return 0; } }

        public static string CountryCode_Description { get { return "CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina."; } }

        public static uint CountryCode_PropertyID { get { return 111; } }

        /// <summary>
        /// The whole uint range, which is why IsValidID accepts every value.
        /// </summary>
        public static uint ID_Max { get { return System.UInt32.MaxValue; } }

        public static uint ID_Min { get { return 0; } }

        public static uint ID_Default { get { return 0; } }

        public static uint ID_Increment { get { return 1; } }

        public static byte ID_Precision { get { return 1; } }

        public static bool ID_ReadOnly { get { return false; } }

        public static uint ID_ArrayCount { get { return 0; } }

        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }

        public static uint ID_PropertyID { get { return 154; } }

        public static byte AutoAnswerEnable_Max { get { return 2; } }

        public static byte AutoAnswerEnable_Min { get { return 0; } }

        public static byte AutoAnswerEnable_Default { get { return 0; } }

        public static byte AutoAnswerEnable_Increment { get { return 1; } }

        public static byte AutoAnswerEnable_Precision { get { return 1; } }

        public static bool AutoAnswerEnable_ReadOnly { get { return false; } }

        public static uint AutoAnswerEnable_ArrayCount { get { return 0; } }

        public static string AutoAnswerEnable_Description { get { return "AutoAnswerEnable will turn on or off the auto answer feature."; } }

        public static uint AutoAnswerEnable_PropertyID { get { return 234; } }

        public static decimal DTMFLevel_Max { get { return 12.000M; } }

        public static decimal DTMFLevel_Min { get { return -12.000M; } }

        public static decimal DTMFLevel_Default { get { return 0.000M; } }

        /// <summary>
        /// The 0.5 step appears in IsValidDTMFLevel as 500 after scaling by 1000; the other
        /// 0.5-step levels use the same scaling.
        /// </summary>
        public static decimal DTMFLevel_Increment { get { return 0.500M; } }

        public static byte DTMFLevel_Precision { get { return 1; } }

        public static bool DTMFLevel_ReadOnly { get { return false; } }

        public static uint DTMFLevel_ArrayCount { get { return 0; } }

        public static string DTMFLevel_Description { get { return ""; } }

        public static uint DTMFLevel_PropertyID { get { return 66008; } }

        public static byte RingerEnable_Max { get { return 1; } }

        public static byte RingerEnable_Min { get { return 0; } }

        public static byte RingerEnable_Default { get { return 1; } }

        public static byte RingerEnable_Increment { get { return 1; } }

        public static byte RingerEnable_Precision { get { return 1; } }

        public static bool RingerEnable_ReadOnly { get { return false; } }

        public static uint RingerEnable_ArrayCount { get { return 0; } }

        public static string RingerEnable_Description { get { return ""; } }

        public static uint RingerEnable_PropertyID { get { return 66009; } }

        public static decimal RingerLevel_Max { get { return 12.000M; } }

        public static decimal RingerLevel_Min { get { return -12.000M; } }

        public static decimal RingerLevel_Default { get { return 0.000M; } }

        public static decimal RingerLevel_Increment { get { return 0.500M; } }

        public static byte RingerLevel_Precision { get { return 1; } }

        public static bool RingerLevel_ReadOnly { get { return false; } }

        public static uint RingerLevel_ArrayCount { get { return 0; } }

        public static string RingerLevel_Description { get { return ""; } }

        public static uint RingerLevel_PropertyID { get { return 66010; } }

        public static byte AudibleHookIndicationEnable_Max { get { return 1; } }

        public static byte AudibleHookIndicationEnable_Min { get { return 0; } }

        public static byte AudibleHookIndicationEnable_Default { get { return 1; } }

        public static byte AudibleHookIndicationEnable_Increment { get { return 1; } }

        public static byte AudibleHookIndicationEnable_Precision { get { return 1; } }

        public static bool AudibleHookIndicationEnable_ReadOnly { get { return false; } }

        public static uint AudibleHookIndicationEnable_ArrayCount { get { return 0; } }

        public static string AudibleHookIndicationEnable_Description { get { return ""; } }

        public static uint AudibleHookIndicationEnable_PropertyID { get { return 66011; } }

        public static decimal AudibleHookIndicationLevel_Max { get { return 12.000M; } }

        public static decimal AudibleHookIndicationLevel_Min { get { return -12.000M; } }

        public static decimal AudibleHookIndicationLevel_Default { get { return 0.000M; } }

        public static decimal AudibleHookIndicationLevel_Increment { get { return 0.500M; } }

        public static byte AudibleHookIndicationLevel_Precision { get { return 1; } }

        public static bool AudibleHookIndicationLevel_ReadOnly { get { return false; } }

        public static uint AudibleHookIndicationLevel_ArrayCount { get { return 0; } }

        public static string AudibleHookIndicationLevel_Description { get { return "Audible Hook Enable level.  -12 to +12 per Apps.  Not totally sure on the increment, but 1.0 is probably correct"; } }

        public static uint AudibleHookIndicationLevel_PropertyID { get { return 66012; } }

        /// <summary>
        /// For this string field Max is a length bound, the 20 characters enforced by
        /// IsValidLocalNumber, not a numeric value.
        /// </summary>
        public static uint LocalNumber_Max { get { return 20; } }

        public static uint LocalNumber_Min { get { return 0; } }

        public static string LocalNumber_Default { get { return "0"; } }

        public static uint LocalNumber_Increment { get { return 1; } }

        public static byte LocalNumber_Precision { get { return 1; } }

        public static bool LocalNumber_ReadOnly { get { return false; } }

        public static uint LocalNumber_ArrayCount { get { return 0; } }

        public static string LocalNumber_Description { get { return ""; } }

        public static uint LocalNumber_PropertyID { get { return 66016; } }

        public static decimal DialToneLevel_Max { get { return 12.000M; } }

        public static decimal DialToneLevel_Min { get { return -12.000M; } }

        /// <summary>
        /// The −6 that SetDefaultValues writes. The step of 1 listed here is not enforced by
        /// IsValidDialToneLevel.
        /// </summary>
        public static decimal DialToneLevel_Default { get { return -6.000M; } }

        public static decimal DialToneLevel_Increment { get { return 1.000M; } }

        public static byte DialToneLevel_Precision { get { return 1; } }

        public static bool DialToneLevel_ReadOnly { get { return false; } }

        public static uint DialToneLevel_ArrayCount { get { return 0; } }

        public static string DialToneLevel_Description { get { return "Telco Dial Tone Level"; } }

        public static uint DialToneLevel_PropertyID { get { return 66124; } }

        public static decimal AudibleConnectLevel_Max { get { return 12.000M; } }

        public static decimal AudibleConnectLevel_Min { get { return -12.000M; } }

        public static decimal AudibleConnectLevel_Default { get { return 0.000M; } }

        public static decimal AudibleConnectLevel_Increment { get { return 0.500M; } }

        public static byte AudibleConnectLevel_Precision { get { return 1; } }

        public static bool AudibleConnectLevel_ReadOnly { get { return false; } }

        public static uint AudibleConnectLevel_ArrayCount { get { return 0; } }

        public static string AudibleConnectLevel_Description { get { return "Controls the volume of the connection tone when receiving or making call"; } }

        public static uint AudibleConnectLevel_PropertyID { get { return 66217; } }

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes each default through its setter, so each write can raise PropertyChanged when a
        /// handler is attached and notifications are on. The numeric literals match the _Default
        /// metadata. On a fresh object ID = 0 equals the stored 0 and stores nothing. On an
        /// existing object it resets the ID as well. The address is reset in place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TelcoAdaptMode = 0;
            this.AutoAnswerRings = 0;
            this.RingerSelection = 1;
            this.AutoDisconnect = 3;
            this.HookFlashDuration = 50;
            this.RingCadence = 0;
            this.RingOnTime = 0;
            this.RingOffTime = 0;
            this.CountryCode = 1;
            this.ID = 0;
            this.AutoAnswerEnable = 0;
            this.DTMFLevel = 0.000M;
            this.RingerEnable = 1;
            this.RingerLevel = 0.000M;
            this.AudibleHookIndicationEnable = 1;
            this.AudibleHookIndicationLevel = 0.000M;
            this.LocalNumber = "";
            this.DialToneLevel = -6.000M;
            this.AudibleConnectLevel = 0.000M;
            this.LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so every value is validated again, each field raises its own
        /// event, and the ID is copied too. The source's values already passed these same checks
        /// when they were stored, so they are accepted again.
        /// </summary>
        public void SetValues(CTelcoConfig telcoconfig)
        {
            this.TelcoAdaptMode = telcoconfig.TelcoAdaptMode;
            this.AutoAnswerRings = telcoconfig.AutoAnswerRings;
            this.RingerSelection = telcoconfig.RingerSelection;
            this.AutoDisconnect = telcoconfig.AutoDisconnect;
            this.HookFlashDuration = telcoconfig.HookFlashDuration;
            this.RingCadence = telcoconfig.RingCadence;
            this.RingOnTime = telcoconfig.RingOnTime;
            this.RingOffTime = telcoconfig.RingOffTime;
            this.CountryCode = telcoconfig.CountryCode;
            this.ID = telcoconfig.ID;
            this.AutoAnswerEnable = telcoconfig.AutoAnswerEnable;
            this.DTMFLevel = telcoconfig.DTMFLevel;
            this.RingerEnable = telcoconfig.RingerEnable;
            this.RingerLevel = telcoconfig.RingerLevel;
            this.AudibleHookIndicationEnable = telcoconfig.AudibleHookIndicationEnable;
            this.AudibleHookIndicationLevel = telcoconfig.AudibleHookIndicationLevel;
            this.LocalNumber = telcoconfig.LocalNumber;
            this.DialToneLevel = telcoconfig.DialToneLevel;
            this.AudibleConnectLevel = telcoconfig.AudibleConnectLevel;
            // A new CLocationID is built from the source's rather than assigning the source's
            // instance. It goes straight to the property, so no PropertyChanged is raised for the
            // address.
            this.LocationID = new CLocationID(telcoconfig.LocationID);
        }

        /// <summary>
        /// Compares the backing structs field by field, then the addresses with CLocationID.Equals.
        /// A null or non-CTelcoConfig argument fails the is test and returns false. Decimals
        /// compare by value, so 0.5M equals 0.500M.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTelcoConfig && true
                && _TelcoConfig.TelcoAdaptMode == ((CTelcoConfig)other)._TelcoConfig.TelcoAdaptMode
                && _TelcoConfig.AutoAnswerRings == ((CTelcoConfig)other)._TelcoConfig.AutoAnswerRings
                && _TelcoConfig.RingerSelection == ((CTelcoConfig)other)._TelcoConfig.RingerSelection
                && _TelcoConfig.AutoDisconnect == ((CTelcoConfig)other)._TelcoConfig.AutoDisconnect
                && _TelcoConfig.HookFlashDuration == ((CTelcoConfig)other)._TelcoConfig.HookFlashDuration
                && _TelcoConfig.RingCadence == ((CTelcoConfig)other)._TelcoConfig.RingCadence
                && _TelcoConfig.RingOnTime == ((CTelcoConfig)other)._TelcoConfig.RingOnTime
                && _TelcoConfig.RingOffTime == ((CTelcoConfig)other)._TelcoConfig.RingOffTime
                && _TelcoConfig.CountryCode == ((CTelcoConfig)other)._TelcoConfig.CountryCode
                && _TelcoConfig.ID == ((CTelcoConfig)other)._TelcoConfig.ID
                && _TelcoConfig.AutoAnswerEnable == ((CTelcoConfig)other)._TelcoConfig.AutoAnswerEnable
                && _TelcoConfig.DTMFLevel == ((CTelcoConfig)other)._TelcoConfig.DTMFLevel
                && _TelcoConfig.RingerEnable == ((CTelcoConfig)other)._TelcoConfig.RingerEnable
                && _TelcoConfig.RingerLevel == ((CTelcoConfig)other)._TelcoConfig.RingerLevel
                && _TelcoConfig.AudibleHookIndicationEnable == ((CTelcoConfig)other)._TelcoConfig.AudibleHookIndicationEnable
                && _TelcoConfig.AudibleHookIndicationLevel == ((CTelcoConfig)other)._TelcoConfig.AudibleHookIndicationLevel
                && _TelcoConfig.LocalNumber == ((CTelcoConfig)other)._TelcoConfig.LocalNumber
                && _TelcoConfig.DialToneLevel == ((CTelcoConfig)other)._TelcoConfig.DialToneLevel
                && _TelcoConfig.AudibleConnectLevel == ((CTelcoConfig)other)._TelcoConfig.AudibleConnectLevel
                && _LocationID.Equals(((CTelcoConfig)other)._LocationID));
        }

        /// <summary>
        /// Delegates to the base type rather than combining the fields Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The per-field checks are joined with ||, so the result is true as soon as one field
        /// passes, and later checks are not run.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTelcoAdaptMode(_TelcoConfig.TelcoAdaptMode)
                || IsValidAutoAnswerRings(_TelcoConfig.AutoAnswerRings)
                || IsValidRingerSelection(_TelcoConfig.RingerSelection)
                || IsValidAutoDisconnect(_TelcoConfig.AutoDisconnect)
                || IsValidHookFlashDuration(_TelcoConfig.HookFlashDuration)
                || IsValidRingCadence(_TelcoConfig.RingCadence)
                || IsValidRingOnTime(_TelcoConfig.RingOnTime)
                || IsValidRingOffTime(_TelcoConfig.RingOffTime)
                || IsValidCountryCode(_TelcoConfig.CountryCode)
                || IsValidID(_TelcoConfig.ID)
                || IsValidAutoAnswerEnable(_TelcoConfig.AutoAnswerEnable)
                || IsValidDTMFLevel(_TelcoConfig.DTMFLevel)
                || IsValidRingerEnable(_TelcoConfig.RingerEnable)
                || IsValidRingerLevel(_TelcoConfig.RingerLevel)
                || IsValidAudibleHookIndicationEnable(_TelcoConfig.AudibleHookIndicationEnable)
                || IsValidAudibleHookIndicationLevel(_TelcoConfig.AudibleHookIndicationLevel)
                || IsValidLocalNumber(_TelcoConfig.LocalNumber)
                || IsValidDialToneLevel(_TelcoConfig.DialToneLevel)
                || IsValidAudibleConnectLevel(_TelcoConfig.AudibleConnectLevel);
        }

        /// <summary>
        /// Serialises the record into a payload of type 1115, with 10 passed as InitPayload's
        /// second argument. Fields are written in struct order, each level as a float, and the
        /// local number and address as nested payloads. Returns false if anything throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // 1115 is also the type SetPayloadData requires and the node type SetLocationNodes
            // appends; the three must agree.
            C1Packet.InitPayload(out payload, 1115, 10);
            try
            {
                // The number and the address are encoded first because their lengths are needed to
                // size the buffer.
                C1Packet.SPayload LocalNumberPayload = C1Packet.CreateStringPayload(_TelcoConfig.LocalNumber, 0);
                C1Packet.SPayload LocationIDPayload; _LocationID.GetPayloadData(out LocationIDPayload);
                uint index = 0;
                // The 65 fixed bytes before the number are: 4 single bytes, 2 for
                // HookFlashDuration, 4 single bytes, 4 for ID, then 1 + 16 for DTMFLevel, 1 + 16
                // for RingerLevel and 1 + 16 for AudibleHookIndicationLevel, which totals 65. The
                // two 16s after the number are DialToneLevel and AudibleConnectLevel.
                uint size = 65 + LocalNumberPayload.Header.PayloadLength + 16 + 16 + LocationIDPayload.Header.PayloadLength;
                payload.Payload = new byte[size];
                payload.Payload[index++] = _TelcoConfig.TelcoAdaptMode;
                payload.Payload[index++] = _TelcoConfig.AutoAnswerRings;
                payload.Payload[index++] = _TelcoConfig.RingerSelection;
                payload.Payload[index++] = _TelcoConfig.AutoDisconnect;
                // BitConverter writes in the host's byte order (BitConverter.IsLittleEndian), and
                // SetPayloadData reads back the same way.
                BitConverter.GetBytes(_TelcoConfig.HookFlashDuration).CopyTo(payload.Payload, index); index += 2;
                payload.Payload[index++] = _TelcoConfig.RingCadence;
                payload.Payload[index++] = _TelcoConfig.RingOnTime;
                payload.Payload[index++] = _TelcoConfig.RingOffTime;
                payload.Payload[index++] = _TelcoConfig.CountryCode;
                BitConverter.GetBytes(_TelcoConfig.ID).CopyTo(payload.Payload, index); index += 4;
                payload.Payload[index++] = _TelcoConfig.AutoAnswerEnable;
                // Each level becomes a 4-byte float written at the start of a 16-byte slot. The
                // other 12 bytes remain zero from the array allocation. SetPayloadData skips the
                // same 16 bytes, so both sides must keep the slot width equal.
                BitConverter.GetBytes((float)_TelcoConfig.DTMFLevel).CopyTo(payload.Payload, index); index += 16;
                payload.Payload[index++] = _TelcoConfig.RingerEnable;
                BitConverter.GetBytes((float)_TelcoConfig.RingerLevel).CopyTo(payload.Payload, index); index += 16;
                payload.Payload[index++] = _TelcoConfig.AudibleHookIndicationEnable;
                BitConverter.GetBytes((float)_TelcoConfig.AudibleHookIndicationLevel).CopyTo(payload.Payload, index); index += 16;
                // The index moves on by the nested header's PayloadLength, the same amount counted
                // into size above.
                C1Packet.PayloadToByteArray(LocalNumberPayload).CopyTo(payload.Payload, index); index += LocalNumberPayload.Header.PayloadLength;
                BitConverter.GetBytes((float)_TelcoConfig.DialToneLevel).CopyTo(payload.Payload, index); index += 16;
                BitConverter.GetBytes((float)_TelcoConfig.AudibleConnectLevel).CopyTo(payload.Payload, index); index += 16;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, index); index += LocationIDPayload.Header.PayloadLength;
                // Runs last so the header length reflects the fully written buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false. The payload may then be only partly written, but the
                // out parameter is still assigned because InitPayload ran before the try.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the fields in exactly the order GetPayloadData writes them, so the two must change
        /// together. Values pass through their setters: an out-of-range byte is clamped
        /// (CountryCode 0 stores 1) and an off-step level leaves the old one in place. isCopy skips
        /// the ID and the address, so a copied record keeps this object's identity. Any other
        /// payload type returns false without changing anything.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 1115)
            {
                try
                {
                    // With notifications off, the per-field events are suppressed and one
                    // "TelcoConfig" event is raised after the whole record is in.
                    if (true != sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    this.TelcoAdaptMode = payload.Payload[index++];
                    this.AutoAnswerRings = payload.Payload[index++];
                    this.RingerSelection = payload.Payload[index++];
                    this.AutoDisconnect = payload.Payload[index++];
                    this.HookFlashDuration = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
                    this.RingCadence = payload.Payload[index++];
                    this.RingOnTime = payload.Payload[index++];
                    this.RingOffTime = payload.Payload[index++];
                    this.CountryCode = payload.Payload[index++];
                    // When isCopy is set the 4 ID bytes are skipped rather than read, but the
                    // index still moves so later fields line up.
                    if (!isCopy) { this.ID = BitConverter.ToUInt32(payload.Payload, (int)index); } index += 4;
                    this.AutoAnswerEnable = payload.Payload[index++];
                    // The float in the slot's first 4 bytes becomes a decimal. Values on the 0.5
                    // grid, such as −11.5, are exact in a float and pass validation.
                    this.DTMFLevel = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    this.RingerEnable = payload.Payload[index++];
                    this.RingerLevel = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    this.AudibleHookIndicationEnable = payload.Payload[index++];
                    this.AudibleHookIndicationLevel = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    // ByteArrayToPayload moves index past the nested string payload itself, so no
                    // explicit step follows.
                    C1Packet.SPayload LocalNumberPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The bytes are decoded as UTF-8. A result longer than 20 characters fails
                    // IsValidLocalNumber, and the old number is kept.
                    this.LocalNumber = UTF8Encoding.UTF8.GetString(LocalNumberPayload.Payload);
                    this.DialToneLevel = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    this.AudibleConnectLevel = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested address is always parsed, but it is applied only when the record
                    // is not a copy, and the same flags are passed down to it.
                    if (!isCopy) { this.LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications); }
                    if (true != sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised only after _SendNotification is back on, because
                        // OnPropertyChanged checks it.
                        this.OnPropertyChanged("TelcoConfig");
                    }
                }
                catch
                {
                    // A short or malformed buffer ends up here. Fields already read stay changed,
                    // notifications are switched back on, and no summary event is raised.
                    success = false;
                    if (true != sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Forwards to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Sets this object's address to the parent path plus one node for itself (ObjectID = ID,
        /// Type = 1115). For example, a two-node parent path gives a three-node IDNode array whose
        /// last entry is this object. With addNode false nothing changes. A null nodes array
        /// throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode myNode = new CIDNode();
                myNode.ObjectID = this.ID;
                myNode.Type = 1115;
                CIDNode[] allNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++) { allNodes[i] = nodes[i]; }
                allNodes[allNodes.Length - 1] = myNode;
                // TotalSize comes from serialising the new path, so it must be computed after
                // IDNode is assigned. A later change to ID does not update the node stored here.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = allNodes;
                C1Packet.SPayload LocationIDPayload; LocationID.GetPayloadData(out LocationIDPayload);
                LocationID.TotalSize = LocationIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Prefix match: every node of this object's path must equal the request's node at the same
        /// position. With an own path of [A,B], the request [A,B] returns this. [A,B,C] goes to
        /// GetLocalObjectFromChild. [A] (shorter) and [A,X] (different) both return null. An own
        /// path with no nodes matches any request.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null;
            CLocationID locationID = LocationID;
            // A request shorter than this object's path cannot address it or anything below it.
            if (locationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool matches = true;

                for (ushort nodeIndex = 0; nodeIndex < locationID.IDNode.Length; nodeIndex++)
                {
                    if (!(locationID.IDNode[nodeIndex].Equals(locationid.IDNode[nodeIndex])))
                    {
                        matches = false;
                        break;
                    }
                }

                if (matches)
                {
                    if (locationid.IDNode.Length > locationID.IDNode.Length)
                    {
                        result = this.GetLocalObjectFromChild(locationid);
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
        /// Uses the same path matching. An exact match copies obj in through SetValues, including
        /// its ID and a new CLocationID built from its address, so after success this object
        /// carries obj's address. An exact match with any obj that is not a CTelcoConfig returns
        /// false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            CLocationID locationID = LocationID;
            if (locationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool matches = true;

                for (ushort nodeIndex = 0; nodeIndex < locationID.IDNode.Length; nodeIndex++)
                {
                    if (!(locationID.IDNode[nodeIndex].Equals(locationid.IDNode[nodeIndex])))
                    {
                        matches = false;
                        break;
                    }
                }

                if (matches)
                {
                    if (locationid.IDNode.Length > locationID.IDNode.Length)
                    {
                        success = this.SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CTelcoConfig)
                    {
                        this.SetValues((CTelcoConfig)obj);
                        success = true;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Resolves the path first. For a CTelcoConfig the property ID selects one of this
        /// instance's properties, returned boxed as its own type (byte, ushort, uint, decimal or
        /// string). Unknown IDs and unresolved paths give null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object value = null;

            // Typed as dynamic so the else branch can call whatever GetValue the resolved object's
            // run-time type provides.
            dynamic obj = this.GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CTelcoConfig)
                {
                    switch (propertyid)
                    {
                        case 19: value = this.TelcoAdaptMode; break;
                        case 20: value = this.AutoAnswerRings; break;
                        case 21: value = this.RingerSelection; break;
                        case 22: value = this.AutoDisconnect; break;
                        case 23: value = this.HookFlashDuration; break;
                        case 26: value = this.RingCadence; break;
                        case 27: value = this.RingOnTime; break;
                        case 28: value = this.RingOffTime; break;
                        case 111: value = this.CountryCode; break;
                        case 154: value = this.ID; break;
                        case 234: value = this.AutoAnswerEnable; break;
                        case 66008: value = this.DTMFLevel; break;
                        case 66009: value = this.RingerEnable; break;
                        case 66010: value = this.RingerLevel; break;
                        case 66011: value = this.AudibleHookIndicationEnable; break;
                        case 66012: value = this.AudibleHookIndicationLevel; break;
                        case 66016: value = this.LocalNumber; break;
                        case 66124: value = this.DialToneLevel; break;
                        case 66217: value = this.AudibleConnectLevel; break;

                        default:
                            break;
                    }
                }
                else
                {
                    value = obj.GetValue(locationid, propertyid);
                }
            }

            return value;
        }

        /// <summary>
        /// Room-named aliases that forward to SetValue and GetValue unchanged.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// The value is converted with Convert.To* before the setter runs, so a number outside the
        /// target type fails in conversion instead of being clamped. Convert.ToByte(300) throws
        /// OverflowException, which is not caught here. Strings are parsed with the current
        /// culture, unlike FromXml, which fixes en-US for decimals.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool result = false;
            dynamic obj = this.GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CTelcoConfig)
                {
                    switch (propertyid)
                    {
                        case 19: this.TelcoAdaptMode = Convert.ToByte(value); break;
                        case 20: this.AutoAnswerRings = Convert.ToByte(value); break;
                        case 21: this.RingerSelection = Convert.ToByte(value); break;
                        case 22: this.AutoDisconnect = Convert.ToByte(value); break;
                        case 23: this.HookFlashDuration = Convert.ToUInt16(value); break;
                        case 26: this.RingCadence = Convert.ToByte(value); break;
                        case 27: this.RingOnTime = Convert.ToByte(value); break;
                        case 28: this.RingOffTime = Convert.ToByte(value); break;
                        case 111: this.CountryCode = Convert.ToByte(value); break;
                        case 154: this.ID = Convert.ToUInt32(value); break;
                        case 234: this.AutoAnswerEnable = Convert.ToByte(value); break;
                        case 66008: this.DTMFLevel = Convert.ToDecimal(value); break;
                        case 66009: this.RingerEnable = Convert.ToByte(value); break;
                        case 66010: this.RingerLevel = Convert.ToDecimal(value); break;
                        case 66011: this.AudibleHookIndicationEnable = Convert.ToByte(value); break;
                        case 66012: this.AudibleHookIndicationLevel = Convert.ToDecimal(value); break;
                        case 66016: this.LocalNumber = Convert.ToString(value); break;
                        case 66124: this.DialToneLevel = Convert.ToDecimal(value); break;
                        case 66217: this.AudibleConnectLevel = Convert.ToDecimal(value); break;

                        default:
                            break;
                    }

                    // Set once the switch runs, whether or not the ID matched a case and whether
                    // or not the setter stored the value.
                    result = true;
                }
                else
                {
                    result = obj.SetValue(locationid, propertyid, value);
                }
            }

            return result;
        }

        /// <summary>
        /// Appends one element to rootNode, named TelcoConfig, or name_TelcoConfig when a prefix is
        /// given ("Line" gives Line_TelcoConfig). Values come from the backing struct as
        /// attributes. XAttribute formats decimals culture-invariantly, and FromXml's en-US parsing
        /// reads that format back. The address follows as a child element, then the preserved
        /// unknown nodes.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;
            try
            {
                XElement myNode = new XElement(name == "" ? "TelcoConfig" : name + "_TelcoConfig");
                // The caller's index is recorded alongside the values.
                myNode.SetAttributeValue("XmlArrayIndex", index);
                myNode.SetAttributeValue("TelcoAdaptMode", _TelcoConfig.TelcoAdaptMode);
                myNode.SetAttributeValue("AutoAnswerRings", _TelcoConfig.AutoAnswerRings);
                myNode.SetAttributeValue("RingerSelection", _TelcoConfig.RingerSelection);
                myNode.SetAttributeValue("AutoDisconnect", _TelcoConfig.AutoDisconnect);
                myNode.SetAttributeValue("HookFlashDuration", _TelcoConfig.HookFlashDuration);
                myNode.SetAttributeValue("RingCadence", _TelcoConfig.RingCadence);
                myNode.SetAttributeValue("RingOnTime", _TelcoConfig.RingOnTime);
                myNode.SetAttributeValue("RingOffTime", _TelcoConfig.RingOffTime);
                myNode.SetAttributeValue("CountryCode", _TelcoConfig.CountryCode);
                myNode.SetAttributeValue("ID", _TelcoConfig.ID);
                myNode.SetAttributeValue("AutoAnswerEnable", _TelcoConfig.AutoAnswerEnable);
                myNode.SetAttributeValue("DTMFLevel", _TelcoConfig.DTMFLevel);
                myNode.SetAttributeValue("RingerEnable", _TelcoConfig.RingerEnable);
                myNode.SetAttributeValue("RingerLevel", _TelcoConfig.RingerLevel);
                myNode.SetAttributeValue("AudibleHookIndicationEnable", _TelcoConfig.AudibleHookIndicationEnable);
                myNode.SetAttributeValue("AudibleHookIndicationLevel", _TelcoConfig.AudibleHookIndicationLevel);
                myNode.SetAttributeValue("LocalNumber", _TelcoConfig.LocalNumber);
                myNode.SetAttributeValue("DialToneLevel", _TelcoConfig.DialToneLevel);
                myNode.SetAttributeValue("AudibleConnectLevel", _TelcoConfig.AudibleConnectLevel);

                foreach (XAttribute knownAttribute in _UnknownAttributes)
                {
                    myNode.SetAttributeValue(knownAttribute.Name, knownAttribute.Value);
                }

                // If the address cannot be written, the method returns false before rootNode.Add,
                // so nothing for this record is added.
                success = LocationID.ToXml(ref myNode, "LocationID", 0);
                if (!success) { return success; }
                // Preserved elements are added after the address, so their order relative to
                // LocationID changes if they came before it.
                foreach (XElement knownNode in _UnknownNodes)
                {
                    myNode.Add(knownNode);
                }

                rootNode.Add(myNode);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads from the element itself, the one ToXml created, not from its parent. Attributes
        /// are matched by local name, and anything unmatched is kept for ToXml. Integer attributes
        /// use Convert with the current culture, while decimal levels are parsed with en-US so
        /// "0.5" reads the same on any machine. Values pass through the setters, so
        /// CountryCode="40" stores 16.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Cleared first so unknown content from an earlier load does not mix with this one.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // Unlike SetPayloadData, this does not catch exceptions, so a bad attribute value
            // escapes with notifications still off when sendNotifications is false.
            if (!sendNotifications) { _SendNotification = false; }
            foreach (XAttribute myAttribute in rootNode.Attributes())
            {
                string attrName = myAttribute.Name.LocalName;
                switch (attrName)
                {
                    case "TelcoAdaptMode": this.TelcoAdaptMode = Convert.ToByte(myAttribute.Value); break;
                    case "AutoAnswerRings": this.AutoAnswerRings = Convert.ToByte(myAttribute.Value); break;
                    case "RingerSelection": this.RingerSelection = Convert.ToByte(myAttribute.Value); break;
                    case "AutoDisconnect": this.AutoDisconnect = Convert.ToByte(myAttribute.Value); break;
                    case "HookFlashDuration": this.HookFlashDuration = Convert.ToUInt16(myAttribute.Value); break;
                    case "RingCadence": this.RingCadence = Convert.ToByte(myAttribute.Value); break;
                    case "RingOnTime": this.RingOnTime = Convert.ToByte(myAttribute.Value); break;
                    case "RingOffTime": this.RingOffTime = Convert.ToByte(myAttribute.Value); break;
                    case "CountryCode": this.CountryCode = Convert.ToByte(myAttribute.Value); break;
                    // isCopy keeps the current ID, as in SetPayloadData.
                    case "ID": if (!isCopy) { this.ID = Convert.ToUInt32(myAttribute.Value); } break;
                    case "AutoAnswerEnable": this.AutoAnswerEnable = Convert.ToByte(myAttribute.Value); break;
                    case "DTMFLevel": this.DTMFLevel = Convert.ToDecimal(myAttribute.Value, new CultureInfo("en-US")); break;
                    case "RingerEnable": this.RingerEnable = Convert.ToByte(myAttribute.Value); break;
                    case "RingerLevel": this.RingerLevel = Convert.ToDecimal(myAttribute.Value, new CultureInfo("en-US")); break;
                    case "AudibleHookIndicationEnable": this.AudibleHookIndicationEnable = Convert.ToByte(myAttribute.Value); break;
                    case "AudibleHookIndicationLevel": this.AudibleHookIndicationLevel = Convert.ToDecimal(myAttribute.Value, new CultureInfo("en-US")); break;
                    case "LocalNumber": this.LocalNumber = Convert.ToString(myAttribute.Value); break;
                    case "DialToneLevel": this.DialToneLevel = Convert.ToDecimal(myAttribute.Value, new CultureInfo("en-US")); break;
                    case "AudibleConnectLevel": this.AudibleConnectLevel = Convert.ToDecimal(myAttribute.Value, new CultureInfo("en-US")); break;
                    case "XmlArrayIndex":
                        {
                            uint index = Convert.ToUInt32(myAttribute.Value);
                            break;
                        }
                    // Kept so ToXml can write the attribute back unchanged.
                    default: _UnknownAttributes.Add(myAttribute); break;
                }
            }

            foreach (XElement myNode in rootNode.Nodes())
            {
                string nodeName = myNode.Name.LocalName;
                switch (nodeName)
                {
                    // Either element name is accepted for the address.
                    case "LocationID":
                    case "LocationID_LocationID":
                        {
                            success = LocationID.FromXml(myNode);
                            // A LocationID that fails to parse returns at once. Any nodes after it
                            // are not read, and notifications are turned back on if they were
                            // turned off above.
                            if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
                        }
                        break;
                    // Any other child element is kept for ToXml to write back.
                    default: _UnknownNodes.Add(myNode); break;
                }
            }

            // As in SetPayloadData, one "TelcoConfig" event takes the place of the suppressed
            // per-field ones.
            if (!sendNotifications)
            {
                _SendNotification = true;
                this.OnPropertyChanged("TelcoConfig");
            }
			return success;
        }

        /// <summary>
        /// Drops the preserved unknown XML here and in LocationID, so the next ToXml writes only
        /// known content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the gate on this object and on its LocationID. A later SetPayloadData or FromXml
        /// called with sendNotifications false sets this object's flag back to true when it
        /// finishes, whatever was set here.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Each integer check has two tests: the range first, then (value − min) divisible by the
        /// increment, with the maximum exempt from the step test. With an increment of 1 the second
        /// test never fails, so for this field only the range 0..1 matters.
        /// </summary>
        protected bool IsValidTelcoAdaptMode(byte telcoadaptmode)
        {
            bool result = true;

            if (telcoadaptmode < 0 || telcoadaptmode > 1)
            {
                result = false;
            }
            else if ((telcoadaptmode - 0) % 1 != 0 && telcoadaptmode != 1)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range 0..4. The step of 1 lets every value in that range through.
        /// </summary>
        protected bool IsValidAutoAnswerRings(byte autoanswerrings)
        {
            bool result = true;

            if (autoanswerrings < 0 || autoanswerrings > 4)
            {
                result = false;
            }
            else if ((autoanswerrings - 0) % 1 != 0 && autoanswerrings != 4)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The step test counts from the minimum of 1, matching the setter's lower clamp.
        /// </summary>
        protected bool IsValidRingerSelection(byte ringerselection)
        {
            bool result = true;

            if (ringerselection < 1 || ringerselection > 3)
            {
                result = false;
            }
            else if ((ringerselection - 1) % 1 != 0 && ringerselection != 3)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range 0..3; every value inside it passes.
        /// </summary>
        protected bool IsValidAutoDisconnect(byte autodisconnect)
        {
            bool result = true;

            if (autodisconnect < 0 || autodisconnect > 3)
            {
                result = false;
            }
            else if ((autodisconnect - 0) % 1 != 0 && autodisconnect != 3)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The one integer check where the step matters: 60 passes (10 % 10 = 0) and 55 fails (5 %
        /// 10 = 5). The maximum of 2000 is exempt from the step test but lies on the grid anyway
        /// (1950 % 10 = 0).
        /// </summary>
        protected bool IsValidHookFlashDuration(ushort hookflashduration)
        {
            bool result = true;

            if (hookflashduration < 50 || hookflashduration > 2000)
            {
                result = false;
            }
            else if ((hookflashduration - 50) % 10 != 0 && hookflashduration != 2000)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range 0..1 only.
        /// </summary>
        protected bool IsValidRingCadence(byte ringcadence)
        {
            bool result = true;

            if (ringcadence < 0 || ringcadence > 1)
            {
                result = false;
            }
            else if ((ringcadence - 0) % 1 != 0 && ringcadence != 1)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range 0..7 only.
        /// </summary>
        protected bool IsValidRingOnTime(byte ringontime)
        {
            bool result = true;

            if (ringontime < 0 || ringontime > 7)
            {
                result = false;
            }
            else if ((ringontime - 0) % 1 != 0 && ringontime != 7)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range 0..15 only.
        /// </summary>
        protected bool IsValidRingOffTime(byte ringofftime)
        {
            bool result = true;

            if (ringofftime < 0 || ringofftime > 15)
            {
                result = false;
            }
            else if ((ringofftime - 0) % 1 != 0 && ringofftime != 15)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The step counts from 1, matching CountryCode_Min; all of 1..16 pass.
        /// </summary>
        protected bool IsValidCountryCode(byte countrycode)
        {
            bool result = true;

            if (countrycode < 1 || countrycode > 16)
            {
                result = false;
            }
            else if ((countrycode - 1) % 1 != 0 && countrycode != 16)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Every uint passes: the range covers the whole type and the step is 1.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < 0 || id > uint.MaxValue)
            {
                result = false;
            }
            else if ((id - 0) % 1 != 0 && id != uint.MaxValue)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range 0..2 only.
        /// </summary>
        protected bool IsValidAutoAnswerEnable(byte autoanswerenable)
        {
            bool result = true;

            if (autoanswerenable < 0 || autoanswerenable > 2)
            {
                result = false;
            }
            else if ((autoanswerenable - 0) % 1 != 0 && autoanswerenable != 2)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Scales by 1000 so the comparison uses long integers and the 0.5 step becomes 500. −11.5
        /// gives −11500 % 500 = 0, so it is valid. 0.3 gives 300 % 500 = 300, so it is not.
        /// Convert.ToInt64 rounds to the nearest integer, so digits past the third decimal do not
        /// reach the step test.
        /// </summary>
        protected bool IsValidDTMFLevel(decimal dtmflevel)
        {
            bool result = true;

            if (Convert.ToInt64(dtmflevel * 1000) < Convert.ToInt64(-12.000M * 1000) || Convert.ToInt64(dtmflevel * 1000) > Convert.ToInt64(12.000M * 1000))
            {
                result = false;
            }
            else if (Convert.ToInt64(dtmflevel * 1000) % Convert.ToInt64(0.500M * 1000) != 0 && dtmflevel != 12.000M)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range 0..1 only.
        /// </summary>
        protected bool IsValidRingerEnable(byte ringerenable)
        {
            bool result = true;

            if (ringerenable < 0 || ringerenable > 1)
            {
                result = false;
            }
            else if ((ringerenable - 0) % 1 != 0 && ringerenable != 1)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same scaling as IsValidDTMFLevel: 12 gives 12000 % 500 = 0, so exempting the maximum
        /// changes nothing here.
        /// </summary>
        protected bool IsValidRingerLevel(decimal ringerlevel)
        {
            bool result = true;

            if (Convert.ToInt64(ringerlevel * 1000) < Convert.ToInt64(-12.000M * 1000) || Convert.ToInt64(ringerlevel * 1000) > Convert.ToInt64(12.000M * 1000))
            {
                result = false;
            }
            else if (Convert.ToInt64(ringerlevel * 1000) % Convert.ToInt64(0.500M * 1000) != 0 && ringerlevel != 12.000M)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range 0..1 only.
        /// </summary>
        protected bool IsValidAudibleHookIndicationEnable(byte audiblehookindicationenable)
        {
            bool result = true;

            if (audiblehookindicationenable < 0 || audiblehookindicationenable > 1)
            {
                result = false;
            }
            else if ((audiblehookindicationenable - 0) % 1 != 0 && audiblehookindicationenable != 1)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same scaled range and 0.5-step test as IsValidDTMFLevel.
        /// </summary>
        protected bool IsValidAudibleHookIndicationLevel(decimal audiblehookindicationlevel)
        {
            bool result = true;

            if (Convert.ToInt64(audiblehookindicationlevel * 1000) < Convert.ToInt64(-12.000M * 1000) || Convert.ToInt64(audiblehookindicationlevel * 1000) > Convert.ToInt64(12.000M * 1000))
            {
                result = false;
            }
            else if (Convert.ToInt64(audiblehookindicationlevel * 1000) % Convert.ToInt64(0.500M * 1000) != 0 && audiblehookindicationlevel != 12.000M)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Null or longer than 20 characters fails. Any content, letters included, passes, and an
        /// empty string is valid.
        /// </summary>
        protected bool IsValidLocalNumber(string localnumber)
        {
            bool result = true;

            if (localnumber == null || localnumber.Length < 0 || localnumber.Length > 20)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Compares decimals directly for the range, then truncates to int for the step test. Any
        /// int mod 1 is 0, so every value from −12 to 12 passes, fractions included.
        /// </summary>
        protected bool IsValidDialToneLevel(decimal dialtonelevel)
        {
            bool result = true;

            if (dialtonelevel < -12.000M || dialtonelevel > 12.000M)
            {
                result = false;
            }
            else if (((int)dialtonelevel - -12) % 1 != 0 && (int)dialtonelevel != 12.000M)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same scaled range and 0.5-step test as IsValidDTMFLevel; 0.25 fails with 250 % 500 =
        /// 250.
        /// </summary>
        protected bool IsValidAudibleConnectLevel(decimal audibleconnectlevel)
        {
            bool result = true;

            if (Convert.ToInt64(audibleconnectlevel * 1000) < Convert.ToInt64(-12.000M * 1000) || Convert.ToInt64(audibleconnectlevel * 1000) > Convert.ToInt64(12.000M * 1000))
            {
                result = false;
            }
            else if (Convert.ToInt64(audibleconnectlevel * 1000) % Convert.ToInt64(0.500M * 1000) != 0 && audibleconnectlevel != 12.000M)
            {
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Compares only the address, while Equals also compares every field.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The field order follows the wire order of GetPayloadData, but the payload is built field
        /// by field rather than from this struct's memory. Levels are held here as decimal and sent
        /// as float.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STelcoConfig
        {
            public byte TelcoAdaptMode;

            public byte AutoAnswerRings;

            public byte RingerSelection;

            public byte AutoDisconnect;

            public ushort HookFlashDuration;

            public byte RingCadence;

            public byte RingOnTime;

            public byte RingOffTime;

            public byte CountryCode;

            public uint ID;

            public byte AutoAnswerEnable;

            public decimal DTMFLevel;

            public byte RingerEnable;

            public decimal RingerLevel;

            public byte AudibleHookIndicationEnable;

            public decimal AudibleHookIndicationLevel;

            public string LocalNumber;

            public decimal DialToneLevel;

            public decimal AudibleConnectLevel;
        }


        #endregion

        #region Protected / Virtual Methods

        /// <summary>
        /// Hook for subclasses with children, called by GetLocalObject when the request is longer
        /// than this object's path. It returns null here, so such requests find nothing.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Counterpart hook for SetLocalObject; returning false here means longer paths cannot be
        /// written.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #endregion

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Second check of _SendNotification; with no subscribers nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (null != PropertyChanged && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region External Methods

        /// <summary>
        /// Attaches the empty private handler. Only the copy, payload and byte constructors call
        /// it, and Dispose removes one such subscription.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += new PropertyChangedEventHandler(CTelcoConfig_PropertyChanged);
        }

        private void CTelcoConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Removes the handler ExtInitializer added. Delegate equality matches on target and
        /// method, so a newly built delegate is enough. On an object from the parameterless
        /// constructor there is nothing to remove.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= new PropertyChangedEventHandler(CTelcoConfig_PropertyChanged);
        }

        #endregion
        public ICommandConsumer CommandConsumer { get; set; }
        public EEditMode EditMode { get; set; }
    }
}
