using PelreTix;
using CommonResources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using static PelreTix.C1Packet;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Summary description for GatingGroupProperties
    /// </summary>
    [RmrTypeMap(typeof(DmsProtocol_V1.CGatingGroupProps))]
    public class CGatingGroupProps : IRRoomRObj, INotifyPropertyChanged
    {

        /// <summary>
        /// Defines the structure for passing GatingGroupProps data into and out of the API
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SGatingGroupProps
        {
            /// <summary>
            /// Enable Last Mic
            /// </summary>
            public uint LastMic;
            /// <summary>
            /// Maximum number of Mics
            /// </summary>
            public byte MaxMics;
            /// <summary>
            /// Gating Group Mode
            /// </summary>
            public byte GatingGroupMode;
            /// <summary>
            /// ID that uniquely identifies this object
            /// </summary>
            public uint ID;
            /// <summary>
            /// Gating Group Ducker Enable/Disable
            /// </summary>
            public byte DuckerChairmanEnable;
            /// <summary>
            /// Gating Group Ducker Attenuation
            /// </summary>
            public decimal DuckerAttenuation;
            /// <summary>
            /// Gating Group First Mic Priority
            /// </summary>
            public byte FirstMicPriorityEnable;
            /// <summary>
            /// Gating Group ID
            /// </summary>
            public uint GatingGroupID;
            /// <summary>
            /// Gating Group NOM value
            /// </summary>
            public bool NOM;
            /// <summary>
            /// Gating Group Index
            /// </summary>
            public short GatingGroupIndex;

        }

        SGatingGroupProps _GatingGroupProps;


        /// <summary>
        /// The location ID of this object
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        // Extra Data array      
        // array of CIDList
        private CIDList[] _MicIDs;
        // variable to hold count of _MicIDs
        private uint _MicIDsCount = 0;



        #region IExtraXmlNodes implementation
        /// <summary>
        /// Holds any unexpected nodes when deserializing from xml so they can be serialized back later on
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Holds any unexpected attributes when deserializing from xml
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        /// <summary>
        /// Turns notifications on or off
        /// </summary>
        protected bool _SendNotification = true;


        #region Constructors
        /// <summary>
        /// Basic Constructor
        /// </summary>
        public CGatingGroupProps() : base()
        {
            // initialize some stuff
            _MicIDsCount = 0;
            // A zero-length array, not null, so loops and Length checks work before any data is
            // loaded.
            _MicIDs = new CIDList[_MicIDsCount];


            // This runs through the setters, so PropertyChanged fires for each default. There are
            // no subscribers yet during construction.
            SetDefaultValues();

        }

        /// <summary>
        /// Base Copy Constructor
        /// </summary>
        public CGatingGroupProps(CGatingGroupProps gatinggroupprops) : this()
        {
            // All fields, including ID and LocationID, are taken from the source.
            SetValues(gatinggroupprops);
        }

        /// <summary>
        /// Payload Constructor
        /// </summary>
        public CGatingGroupProps(SPayload payload) : this()
        {
            // isCopy false means the payload's ID and location are applied as well.
            SetPayloadData(payload, false);
        }

        /// <summary>
        /// Byte Array Constructor
        /// </summary>
        public CGatingGroupProps(byte[] data) : this()
        {
            uint dataIndex = 0;
            // dataIndex starts at 0, so data must begin with a full packet header.
            SPayload payload = ByteArrayToPayload(data, ref dataIndex);
            SetPayloadData(payload);
        }

        /// <summary>
        ///  Destructor
        /// </summary>
        ~CGatingGroupProps()
        {
        }
        #endregion


        #region Properties


        /// <summary>
        /// LastMic selects last Mic on mode
        ///<para>Max: 4,294,967,295</para>
        ///<para>Min: 0</para>
        ///<para>Default: 4,294,967,295</para>
        ///<para>Increment: 1</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 124</para>
        /// </summary>
        public uint LastMic
        {
            get
            {
                return _GatingGroupProps.LastMic;
            }
            set
            {
                if (value != _GatingGroupProps.LastMic)
                {
                    uint temp = value;

                    //check max
                    if (temp > uint.MaxValue)
                        temp = uint.MaxValue;
                    //check min
                    if (temp < 0)
                        temp = 0;
                    //do increment stuff only if not max or min  
                    if (IsValidLastMic(temp))
                        _GatingGroupProps.LastMic = temp;
                }

                // The notification fires even when the value was unchanged or rejected by
                // validation.
                if (_SendNotification)
                    OnPropertyChanged("LastMic");
            }
        }

        /// <summary>
        /// MaxMics selects the max number of mics than can be on at one time
        ///<para>Max: 255</para>
        ///<para>Min: 0</para>
        ///<para>Default: 4</para>
        ///<para>Increment: 1</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 125</para>
        /// </summary>
        [DisplayName("MaxMics")]
        public byte MaxMics
        {
            get
            {
                return _GatingGroupProps.MaxMics;
            }
            set
            {
                if (value != _GatingGroupProps.MaxMics)
                {
                    byte temp = value;

                    //check max
                    if (temp > 255)
                        temp = 255;
                    //check min
                    if (temp < 0)
                        temp = 0;
                    //do increment stuff only if not max or min  
                    if (IsValidMaxMics(temp))
                        _GatingGroupProps.MaxMics = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("MaxMics");
            }
        }

        /// <summary>
        /// GatingGroupMode selects the setting of gating mode. 0 = Auto, 1 = Manual On, 2 = Manual Off
        ///<para>Max: 255</para>
        ///<para>Min: 0</para>
        ///<para>Default: 0</para>
        ///<para>Increment: 1</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 126</para>
        /// </summary>
        [DisplayName("GatingGroupMode")]
        [DisplayType(typeof(EGatingGroupMode))]
        [UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
        public byte GatingGroupMode
        {
            get
            {
                return _GatingGroupProps.GatingGroupMode;
            }
            set
            {
                if (value != _GatingGroupProps.GatingGroupMode)
                {
                    byte temp = value;

                    //check max
                    if (temp > 255)
                        temp = 255;
                    //check min
                    if (temp < 0)
                        temp = 0;
                    //do increment stuff only if not max or min  
                    if (IsValidGatingGroupMode(temp))
                        _GatingGroupProps.GatingGroupMode = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("GatingGroupMode");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        ///<para>Max: 4,294,967,295</para>
        ///<para>Min: 0</para>
        ///<para>Default: 0</para>
        ///<para>Increment: 1</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 154</para>
        /// </summary>
        public uint ID
        {
            get
            {
                return _GatingGroupProps.ID;
            }
            set
            {
                if (value != _GatingGroupProps.ID)
                {
                    uint temp = value;

                    //check max
                    if (temp > uint.MaxValue)
                        temp = uint.MaxValue;
                    //check min
                    if (temp < 0)
                        temp = 0;
                    //do increment stuff only if not max or min  
                    if (IsValidID(temp))
                        _GatingGroupProps.ID = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// DuckerChairmanEnable will turn on/off the ducker functionality
        ///<para>Max: 1</para>
        ///<para>Min: 0</para>
        ///<para>Default: 0</para>
        ///<para>Increment: 1</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 350</para>
        /// </summary>
        public byte DuckerChairmanEnable
        {
            get
            {
                return _GatingGroupProps.DuckerChairmanEnable;
            }
            set
            {
                if (value != _GatingGroupProps.DuckerChairmanEnable)
                {
                    byte temp = value;

                    //check max
                    if (temp > 1)
                        temp = 1;
                    //check min
                    if (temp < 0)
                        temp = 0;
                    //do increment stuff only if not max or min  
                    if (IsValidDuckerChairmanEnable(temp))
                        _GatingGroupProps.DuckerChairmanEnable = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("DuckerChairmanEnable");
            }
        }

        /// <summary>
        /// DuckerAttenuation will control the level of the ducker.
        ///<para>Max: -12.000</para>
        ///<para>Min: -60.000</para>
        ///<para>Default: -40</para>
        ///<para>Increment: 1.000</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 351</para>
        /// </summary>
        public decimal DuckerAttenuation
        {
            get
            {
                return _GatingGroupProps.DuckerAttenuation;
            }
            set
            {
                if (value != _GatingGroupProps.DuckerAttenuation)
                {
                    decimal temp = value;

                    //check max
                    if (temp > -12.000m)
                        temp = -12.000m;
                    //check min
                    if (temp < -60.000m)
                        temp = -60.000m;
                    //do increment stuff only if not max or min  
                    if ( IsValidDuckerAttenuation( temp ) )
                        _GatingGroupProps.DuckerAttenuation = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("DuckerAttenuation");
            }
        }

        /// <summary>
        /// FirstMicPriorityEnable will turn on or off the first mic priority. 0 = off, 1 = on, 2 = toggle (used in commands only).
        ///<para>Max: 2</para>
        ///<para>Min: 0</para>
        ///<para>Default: 1</para>
        ///<para>Increment: 1</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 65690</para>
        /// </summary>
        [DisplayName("FirstMicPriorityEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte FirstMicPriorityEnable
        {
            get
            {
                return _GatingGroupProps.FirstMicPriorityEnable;
            }
            set
            {
                if (value != _GatingGroupProps.FirstMicPriorityEnable)
                {
                    byte temp = value;
                    // Validation uses the raw value with no clamping. Anything above 2 is silently
                    // ignored, but a notification is still raised.
                    if (IsValidFirstMicPriorityEnable(value))
                    {
                        // A value of 2 is a command meaning toggle and is never stored. 0 becomes
                        // 1, and anything else is decremented, so 1 becomes 0.
                        if (value == 2)
                        {
                            if (_GatingGroupProps.FirstMicPriorityEnable == 0)
                                _GatingGroupProps.FirstMicPriorityEnable++;
                            else
                                _GatingGroupProps.FirstMicPriorityEnable--;
                        }
                        else
                        _GatingGroupProps.FirstMicPriorityEnable = value;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("FirstMicPriorityEnable");
            }
        }

        /// <summary>
        /// ID of the Gating Group this object represents
        ///<para>Max: 4,294,967,295</para>
        ///<para>Min: 0</para>
        ///<para>Default: 0</para>
        ///<para>Increment: 1</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 65691</para>
        /// </summary>
        public uint GatingGroupID
        {
            get
            {
                return _GatingGroupProps.GatingGroupID;
            }
            set
            {
                if (value != _GatingGroupProps.GatingGroupID)
                {
                    uint temp = value;

                    //check max
                    if (temp > uint.MaxValue)
                        temp = uint.MaxValue;
                    //check min
                    if (temp < 0)
                        temp = 0;
                    //do increment stuff only if not max or min  
                    if (IsValidGatingGroupID(temp))
                        _GatingGroupProps.GatingGroupID = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("GatingGroupID");
            }
        }

        /// <summary>
        /// NOM value
        ///<para>Max: True</para>
        ///<para>Min: False</para>
        ///<para>Default: True</para>
        ///<para>Increment: True</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 66026</para>
        /// </summary>
        [DisplayName("NOM")]
        [DisplayType(typeof(EBoolean))]
        public bool NOM
        {
            get
            {
                return _GatingGroupProps.NOM;
            }
            set
            {
                if (value != _GatingGroupProps.NOM)
                {
                    bool temp = value;


                    //do increment stuff only if not max or min  
                    if ( IsValidNOM( temp ) )
                        _GatingGroupProps.NOM = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("NOM");
            }
        }

        /// <summary>
        /// Index of the Gating Group (0-7)
        ///<para>Max: 100</para>
        ///<para>Min: 0</para>
        ///<para>Default: 0</para>
        ///<para>Increment: 1</para>
        ///<para>Precision: 1</para>
        ///<para>Read Only: False</para>
        ///<para>Array Count: 0</para>
        ///<para>Description:  Property ID: 66141</para>
        /// </summary>
        public short GatingGroupIndex
        {
            get
            {
                return _GatingGroupProps.GatingGroupIndex;
            }
            set
            {
                if (value != _GatingGroupProps.GatingGroupIndex)
                {
                    short temp = value;

                    //check max
                    if (temp > 100)
                        temp = 100;
                    //check min
                    if (temp < 0)
                        temp = 0;
                    //do increment stuff only if not max or min  
                    if (IsValidGatingGroupIndex(temp))
                        _GatingGroupProps.GatingGroupIndex = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("GatingGroupIndex");
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The location ID for this object
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// array of CIDList
        /// </summary>
        public CIDList[] MicIDs
        {
            get { return _MicIDs; }
            set
            {
                // The count follows the new array length. A null array throws here.
                _MicIDs = value;
                //adjust count
                _MicIDsCount = (uint)value.Length;
            }
        }

        #endregion

  


        #region Static Properties Introspection Data

        /// <summary>
        /// LastMic's Max Value
        /// </summary>
        static public uint LastMic_Max { get { return uint.MaxValue; } }
        /// <summary>
        /// LastMic's Min Value
        /// </summary>
        static public uint LastMic_Min { get { return 0; } }
        /// <summary>
        /// LastMic's Default Value
        /// </summary>
        static public uint LastMic_Default { get { return uint.MaxValue; } }
        /// <summary>
        /// LastMic's Increment Value
        /// </summary>
        static public uint LastMic_Increment { get { return 1; } }
        /// <summary>
        /// LastMic's Precision Value
        /// </summary>
        static public byte LastMic_Precision { get { return 1; } }
        /// <summary>
        /// LastMic's ReadOnly Value
        /// </summary>
        static public bool LastMic_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// LastMic's ArrayCount Value
        /// </summary>
        static public uint LastMic_ArrayCount { get { return 0; } }
        /// <summary>
        ///  LastMic's  Description Value
        /// </summary>
        static public string LastMic_Description { get { return @"LastMic selects last Mic on mode"; } }
        /// <summary>
        ///  LastMic's  PropertyID Value
        /// </summary>
        static public uint LastMic_PropertyID { get { return 124; } }
        /// <summary>
        /// MaxMics's Max Value
        /// </summary>
        static public byte MaxMics_Max { get { return 255; } }
        /// <summary>
        /// MaxMics's Min Value
        /// </summary>
        static public byte MaxMics_Min { get { return 0; } }
        /// <summary>
        /// MaxMics's Default Value
        /// </summary>
        static public byte MaxMics_Default { get { return 4; } }
        /// <summary>
        /// MaxMics's Increment Value
        /// </summary>
        static public byte MaxMics_Increment { get { return 1; } }
        /// <summary>
        /// MaxMics's Precision Value
        /// </summary>
        static public byte MaxMics_Precision { get { return 1; } }
        /// <summary>
        /// MaxMics's ReadOnly Value
        /// </summary>
        static public bool MaxMics_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// MaxMics's ArrayCount Value
        /// </summary>
        static public uint MaxMics_ArrayCount { get { return 0; } }
        /// <summary>
        ///  MaxMics's  Description Value
        /// </summary>
        static public string MaxMics_Description { get { return @"MaxMics selects the maximum number of microphones"; } }
        /// <summary>
        ///  MaxMics's  PropertyID Value
        /// </summary>
        static public uint MaxMics_PropertyID { get { return 125; } }
        /// <summary>
        /// GatingGroupMode's Max Value
        /// </summary>
        static public byte GatingGroupMode_Max { get { return 255; } }
        /// <summary>
        /// GatingGroupMode's Min Value
        /// </summary>
        static public byte GatingGroupMode_Min { get { return 0; } }
        /// <summary>
        /// GatingGroupMode's Default Value
        /// </summary>
        static public byte GatingGroupMode_Default { get { return 0; } }
        /// <summary>
        /// GatingGroupMode's Increment Value
        /// </summary>
        static public byte GatingGroupMode_Increment { get { return 1; } }
        /// <summary>
        /// GatingGroupMode's Precision Value
        /// </summary>
        static public byte GatingGroupMode_Precision { get { return 1; } }
        /// <summary>
        /// GatingGroupMode's ReadOnly Value
        /// </summary>
        static public bool GatingGroupMode_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// GatingGroupMode's ArrayCount Value
        /// </summary>
        static public uint GatingGroupMode_ArrayCount { get { return 0; } }
        /// <summary>
        ///  GatingGroupMode's  Description Value
        /// </summary>
        static public string GatingGroupMode_Description { get { return @"GatingGroupMode selects the setting of gating mode. 0 = Auto, 1 = Manual On, 2 = Manual Off"; } }
        /// <summary>
        ///  GatingGroupMode's  PropertyID Value
        /// </summary>
        static public uint GatingGroupMode_PropertyID { get { return 126; } }
        /// <summary>
        /// ID's Max Value
        /// </summary>
        static public uint ID_Max { get { return uint.MaxValue; } }
        /// <summary>
        /// ID's Min Value
        /// </summary>
        static public uint ID_Min { get { return 0; } }
        /// <summary>
        /// ID's Default Value
        /// </summary>
        static public uint ID_Default { get { return 0; } }
        /// <summary>
        /// ID's Increment Value
        /// </summary>
        static public uint ID_Increment { get { return 1; } }
        /// <summary>
        /// ID's Precision Value
        /// </summary>
        static public byte ID_Precision { get { return 1; } }
        /// <summary>
        /// ID's ReadOnly Value
        /// </summary>
        static public bool ID_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// ID's ArrayCount Value
        /// </summary>
        static public uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        ///  ID's  Description Value
        /// </summary>
        static public string ID_Description { get { return @"ID is a value that will uniquely identify an object."; } }
        /// <summary>
        ///  ID's  PropertyID Value
        /// </summary>
        static public uint ID_PropertyID { get { return 154; } }
        /// <summary>
        /// DuckerChairmanEnable's Max Value
        /// </summary>
        static public byte DuckerChairmanEnable_Max { get { return 1; } }
        /// <summary>
        /// DuckerChairmanEnable's Min Value
        /// </summary>
        static public byte DuckerChairmanEnable_Min { get { return 0; } }
        /// <summary>
        /// DuckerChairmanEnable's Default Value
        /// </summary>
        static public byte DuckerChairmanEnable_Default { get { return 0; } }
        /// <summary>
        /// DuckerChairmanEnable's Increment Value
        /// </summary>
        static public byte DuckerChairmanEnable_Increment { get { return 1; } }
        /// <summary>
        /// DuckerChairmanEnable's Precision Value
        /// </summary>
        static public byte DuckerChairmanEnable_Precision { get { return 1; } }
        /// <summary>
        /// DuckerChairmanEnable's ReadOnly Value
        /// </summary>
        static public bool DuckerChairmanEnable_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// DuckerChairmanEnable's ArrayCount Value
        /// </summary>
        static public uint DuckerChairmanEnable_ArrayCount { get { return 0; } }
        /// <summary>
        ///  DuckerChairmanEnable's  Description Value
        /// </summary>
        static public string DuckerChairmanEnable_Description { get { return @"DuckerChairmanEnable will turn on/off the ducker functionality"; } }
        /// <summary>
        ///  DuckerChairmanEnable's  PropertyID Value
        /// </summary>
        static public uint DuckerChairmanEnable_PropertyID { get { return 350; } }
        /// <summary>
        /// DuckerAttenuation's Max Value
        /// </summary>
        static public decimal DuckerAttenuation_Max { get { return -12.000m; } }
        /// <summary>
        /// DuckerAttenuation's Min Value
        /// </summary>
        static public decimal DuckerAttenuation_Min { get { return -60.000m; } }
        /// <summary>
        /// DuckerAttenuation's Default Value
        /// </summary>
        static public decimal DuckerAttenuation_Default { get { return -40; } }
        /// <summary>
        /// DuckerAttenuation's Increment Value
        /// </summary>
        static public decimal DuckerAttenuation_Increment { get { return 1.000m; } }
        /// <summary>
        /// DuckerAttenuation's Precision Value
        /// </summary>
        static public byte DuckerAttenuation_Precision { get { return 1; } }
        /// <summary>
        /// DuckerAttenuation's ReadOnly Value
        /// </summary>
        static public bool DuckerAttenuation_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// DuckerAttenuation's ArrayCount Value
        /// </summary>
        static public uint DuckerAttenuation_ArrayCount { get { return 0; } }
        /// <summary>
        ///  DuckerAttenuation's  Description Value
        /// </summary>
        static public string DuckerAttenuation_Description { get { return @"DuckerAttenuation will control the level of the ducker."; } }
        /// <summary>
        ///  DuckerAttenuation's  PropertyID Value
        /// </summary>
        static public uint DuckerAttenuation_PropertyID { get { return 351; } }
        /// <summary>
        /// FirstMicPriorityEnable's Max Value
        /// </summary>
        static public byte FirstMicPriorityEnable_Max { get { return 2; } }
        /// <summary>
        /// FirstMicPriorityEnable's Min Value
        /// </summary>
        static public byte FirstMicPriorityEnable_Min { get { return 0; } }
        /// <summary>
        /// FirstMicPriorityEnable's Default Value
        /// </summary>
        static public byte FirstMicPriorityEnable_Default { get { return 1; } }
        /// <summary>
        /// FirstMicPriorityEnable's Increment Value
        /// </summary>
        static public byte FirstMicPriorityEnable_Increment { get { return 1; } }
        /// <summary>
        /// FirstMicPriorityEnable's Precision Value
        /// </summary>
        static public byte FirstMicPriorityEnable_Precision { get { return 1; } }
        /// <summary>
        /// FirstMicPriorityEnable's ReadOnly Value
        /// </summary>
        static public bool FirstMicPriorityEnable_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// FirstMicPriorityEnable's ArrayCount Value
        /// </summary>
        static public uint FirstMicPriorityEnable_ArrayCount { get { return 0; } }
        /// <summary>
        ///  FirstMicPriorityEnable's  Description Value
        /// </summary>
        static public string FirstMicPriorityEnable_Description { get { return @"FirstMicPriorityEnable will turn on or off the first mic priority. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } }
        /// <summary>
        ///  FirstMicPriorityEnable's  PropertyID Value
        /// </summary>
        static public uint FirstMicPriorityEnable_PropertyID { get { return 65690; } }
        /// <summary>
        /// GatingGroupID's Max Value
        /// </summary>
        static public uint GatingGroupID_Max { get { return uint.MaxValue; } }
        /// <summary>
        /// GatingGroupID's Min Value
        /// </summary>
        static public uint GatingGroupID_Min { get { return 0; } }
        /// <summary>
        /// GatingGroupID's Default Value
        /// </summary>
        static public uint GatingGroupID_Default { get { return 0; } }
        /// <summary>
        /// GatingGroupID's Increment Value
        /// </summary>
        static public uint GatingGroupID_Increment { get { return 1; } }
        /// <summary>
        /// GatingGroupID's Precision Value
        /// </summary>
        static public byte GatingGroupID_Precision { get { return 1; } }
        /// <summary>
        /// GatingGroupID's ReadOnly Value
        /// </summary>
        static public bool GatingGroupID_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// GatingGroupID's ArrayCount Value
        /// </summary>
        static public uint GatingGroupID_ArrayCount { get { return 0; } }
        /// <summary>
        ///  GatingGroupID's  Description Value
        /// </summary>
        static public string GatingGroupID_Description { get { return @"ID of the Gating Group this object represents"; } }
        /// <summary>
        ///  GatingGroupID's  PropertyID Value
        /// </summary>
        static public uint GatingGroupID_PropertyID { get { return 65691; } }
        /// <summary>
        /// NOM's Max Value
        /// </summary>
        static public bool NOM_Max { get { return true; } }
        /// <summary>
        /// NOM's Min Value
        /// </summary>
        static public bool NOM_Min { get { return false; } }
        /// <summary>
        /// NOM's Default Value
        /// </summary>
        static public bool NOM_Default { get { return ( true ); } }
        /// <summary>
        /// NOM's Increment Value
        /// </summary>
        static public bool NOM_Increment { get { return true;  } }
        /// <summary>
        /// NOM's Precision Value
        /// </summary>
        static public byte NOM_Precision { get { return 1; } }
        /// <summary>
        /// NOM's ReadOnly Value
        /// </summary>
        static public bool NOM_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// NOM's ArrayCount Value
        /// </summary>
        static public uint NOM_ArrayCount { get { return 0; } }
        /// <summary>
        ///  NOM's  Description Value
        /// </summary>
        static public string NOM_Description { get { return @"NOM value"; } }
        /// <summary>
        ///  NOM's  PropertyID Value
        /// </summary>
        static public uint NOM_PropertyID { get { return 66026; } }
        /// <summary>
        /// GatingGroupIndex's Max Value
        /// </summary>
        static public short GatingGroupIndex_Max { get { return 100; } }
        /// <summary>
        /// GatingGroupIndex's Min Value
        /// </summary>
        static public short GatingGroupIndex_Min { get { return 0; } }
        /// <summary>
        /// GatingGroupIndex's Default Value
        /// </summary>
        static public short GatingGroupIndex_Default { get { return 0; } }
        /// <summary>
        /// GatingGroupIndex's Increment Value
        /// </summary>
        static public short GatingGroupIndex_Increment { get { return 1; } }
        /// <summary>
        /// GatingGroupIndex's Precision Value
        /// </summary>
        static public byte GatingGroupIndex_Precision { get { return 1; } }
        /// <summary>
        /// GatingGroupIndex's ReadOnly Value
        /// </summary>
        static public bool GatingGroupIndex_ReadOnly { get { return ( false ); } }
        /// <summary>
        /// GatingGroupIndex's ArrayCount Value
        /// </summary>
        static public uint GatingGroupIndex_ArrayCount { get { return 0; } }
        /// <summary>
        ///  GatingGroupIndex's  Description Value
        /// </summary>
        static public string GatingGroupIndex_Description { get { return @"Index of the Gating Group (0-7)"; } }
        /// <summary>
        ///  GatingGroupIndex's  PropertyID Value
        /// </summary>
        static public uint GatingGroupIndex_PropertyID { get { return 66141; } }

        #endregion

        #region Methods
        /// <summary>
        /// Set all the values to there specified default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // 4294967295 is uint.MaxValue, matching LastMic_Default.
            LastMic = 4294967295;
            MaxMics = 4;
            GatingGroupMode = 0;
            ID = 0;
            DuckerChairmanEnable = 0;
            DuckerAttenuation = -40;
            FirstMicPriorityEnable = 1;
            GatingGroupID = 0;
            NOM = true;
            GatingGroupIndex = 0;

            LocationID.SetDefaultValues();
            _MicIDsCount = 0;
            // The default is an empty mic list, so this loop does not run. It sets IDs 0..n-1 if
            // the count is ever nonzero.
            MicIDs = new CIDList[_MicIDsCount];
            for (int i = 0; i < _MicIDs.Length; ++i)
            {
                MicIDs[i] = new CIDList();
                MicIDs[i].ID = (uint)i;
            }
        }

        /// <summary>
        /// Copy the data from one GatingGroupProperties into this one
        /// </summary>
        public void SetValues(CGatingGroupProps gatinggroupprops)
        {
            LastMic = gatinggroupprops.LastMic;
            MaxMics = gatinggroupprops.MaxMics;
            GatingGroupMode = gatinggroupprops.GatingGroupMode;
            ID = gatinggroupprops.ID;
            DuckerChairmanEnable = gatinggroupprops.DuckerChairmanEnable;
            DuckerAttenuation = gatinggroupprops.DuckerAttenuation;
            FirstMicPriorityEnable = gatinggroupprops.FirstMicPriorityEnable;
            GatingGroupID = gatinggroupprops.GatingGroupID;
            NOM = gatinggroupprops.NOM;
            GatingGroupIndex = gatinggroupprops.GatingGroupIndex;

            // LocationID and each mic entry are rebuilt through copy constructors rather than
            // sharing the source's references.
            LocationID = new CLocationID( gatinggroupprops.LocationID );
            // The source's array must be non-null. Its length sets both this array and
            // _MicIDsCount through the setter.
            MicIDs = new CIDList[gatinggroupprops.MicIDs.Length];
            for (int i = 0; i < MicIDs.Length; ++i)
            {
                MicIDs[i] = new CIDList( gatinggroupprops.MicIDs[i] );
            }
        }


        /// <summary>
        /// Compares if this equals the other one
        /// </summary>
        public override bool Equals(object other)
        {
            // Every scalar field, the location and each mic entry must match, and mic entries are
            // compared in order.
            return (other is CGatingGroupProps) &&
                (_GatingGroupProps.LastMic == ((CGatingGroupProps)other)._GatingGroupProps.LastMic) &&
                (_GatingGroupProps.MaxMics == ((CGatingGroupProps)other)._GatingGroupProps.MaxMics) &&
                (_GatingGroupProps.GatingGroupMode == ((CGatingGroupProps)other)._GatingGroupProps.GatingGroupMode) &&
                (_GatingGroupProps.ID == ((CGatingGroupProps)other)._GatingGroupProps.ID) &&
                (_GatingGroupProps.DuckerChairmanEnable == ((CGatingGroupProps)other)._GatingGroupProps.DuckerChairmanEnable) &&
                (_GatingGroupProps.DuckerAttenuation == ((CGatingGroupProps)other)._GatingGroupProps.DuckerAttenuation) &&
                (_GatingGroupProps.FirstMicPriorityEnable == ((CGatingGroupProps)other)._GatingGroupProps.FirstMicPriorityEnable) &&
                (_GatingGroupProps.GatingGroupID == ((CGatingGroupProps)other)._GatingGroupProps.GatingGroupID) &&
                (_GatingGroupProps.NOM == ((CGatingGroupProps)other)._GatingGroupProps.NOM) &&
                (_GatingGroupProps.GatingGroupIndex == ((CGatingGroupProps)other)._GatingGroupProps.GatingGroupIndex) &&
                (_LocationID.Equals(((CGatingGroupProps)other)._LocationID)) &&
                ( MicIDsEquals(((CGatingGroupProps)other)._MicIDs) );
        }

        /// <summary>
        /// Gets the hash code from the base class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Tests to see if any of the properties are within range
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidLastMic(_GatingGroupProps.LastMic) ||
                IsValidMaxMics(_GatingGroupProps.MaxMics) ||
                IsValidGatingGroupMode(_GatingGroupProps.GatingGroupMode) ||
                IsValidID(_GatingGroupProps.ID) ||
                IsValidDuckerChairmanEnable(_GatingGroupProps.DuckerChairmanEnable) ||
                IsValidDuckerAttenuation(_GatingGroupProps.DuckerAttenuation) ||
                IsValidFirstMicPriorityEnable(_GatingGroupProps.FirstMicPriorityEnable) ||
                IsValidGatingGroupID(_GatingGroupProps.GatingGroupID) ||
                IsValidNOM(_GatingGroupProps.NOM) ||
                IsValidGatingGroupIndex(_GatingGroupProps.GatingGroupIndex));
        }


        /// <summary>
        /// Copies this data into the payload
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            //init payload
            InitPayload(out payload, 0x0411, 10);

            try
            {

                //LocationID

                // Get the payload's for the ID Lists

                SPayload _LocationIDPayload;
                _LocationID.GetPayloadData(out _LocationIDPayload);

                //_MicIDs
                uint _MicIDsTotalSize = 0;
                // Child payloads are built first so their lengths are known before the buffer is
                // sized.
                SPayload[] _MicIDsPayload = new SPayload[_MicIDs.Length];
                for (int i = 0; i < _MicIDs.Length; ++i)
                {
                    _MicIDs[i].GetPayloadData(out _MicIDsPayload[i]);
                    _MicIDsTotalSize += _MicIDsPayload[i].Header.PayloadLength;
                }

                int currentIndex = 0;
                // 35 is the fixed block written below: 4+1+1+4+1+16+1+4+1+2 bytes (LastMic,
                // MaxMics, mode, ID, ducker enable, attenuation slot, first-mic priority, group
                // ID, NOM, index). The location payload, the 4-byte mic count and every mic
                // payload follow it.
                uint dataSize = 35 +
                     _LocationIDPayload.Header.PayloadLength +
                     sizeof(uint) +
                     _MicIDsTotalSize;


                payload.Payload = new byte[dataSize];

                BitConverter.GetBytes(_GatingGroupProps.LastMic).CopyTo(payload.Payload, currentIndex); currentIndex += sizeof(uint);
                payload.Payload[currentIndex++] = _GatingGroupProps.MaxMics;
                payload.Payload[currentIndex++] = _GatingGroupProps.GatingGroupMode;
                BitConverter.GetBytes(_GatingGroupProps.ID).CopyTo(payload.Payload, currentIndex); currentIndex += sizeof(uint);
                payload.Payload[currentIndex++] = _GatingGroupProps.DuckerChairmanEnable;
                // The attenuation goes out as a 4-byte float, but the cursor moves
                // sizeof(decimal), which is 16. The float sits at the start of a 16-byte slot, and
                // SetPayloadData reads it back with the same stride.
                BitConverter.GetBytes((float)_GatingGroupProps.DuckerAttenuation).CopyTo(payload.Payload, currentIndex); currentIndex += sizeof(decimal);
                payload.Payload[currentIndex++] = _GatingGroupProps.FirstMicPriorityEnable;
                BitConverter.GetBytes(_GatingGroupProps.GatingGroupID).CopyTo(payload.Payload, currentIndex); currentIndex += sizeof(uint);
                BitConverter.GetBytes(_GatingGroupProps.NOM).CopyTo(payload.Payload, currentIndex); currentIndex += sizeof(bool);
                BitConverter.GetBytes(_GatingGroupProps.GatingGroupIndex).CopyTo(payload.Payload, currentIndex); currentIndex += sizeof(short);

                //location
                C1Packet.PayloadToByteArray(_LocationIDPayload).CopyTo(payload.Payload, currentIndex);
                currentIndex += (int)_LocationIDPayload.Header.PayloadLength;

                //variable length extra data types
                BitConverter.GetBytes(_MicIDsCount).CopyTo(payload.Payload, currentIndex); currentIndex += sizeof(uint);
                for (int i = 0; i < _MicIDsPayload.Length; ++i)
                {
                    C1Packet.PayloadToByteArray(_MicIDsPayload[i]).CopyTo(payload.Payload, currentIndex);
                    currentIndex += (int)_MicIDsPayload[i].Header.PayloadLength;
                }

                // The header length is recomputed after the body is filled, so it reflects
                // dataSize.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building yields false, with the payload holding whatever was
                // written so far.
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Copys pt into this
        /// </summary>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // 0x0411 is this object's payload type. Any other type is rejected without touching
            // the fields.
            if (payload.Header.PayloadType == 0x0411)
            {

                try
                {
                    // Per-property notifications are muted while the fields load. A single
                    // "GatingGroupProps" notification is raised afterwards.
                    if (!sendNotifications)
                        _SendNotification = false;
                    //read basic variables out of pt
                    uint currentIndex = 0;

                    LastMic = BitConverter.ToUInt32(payload.Payload, (int)currentIndex); currentIndex += sizeof(uint);
                    MaxMics = payload.Payload[currentIndex++];
                    GatingGroupMode = payload.Payload[currentIndex++];
                    // With isCopy set, the ID bytes are skipped but not applied, so a copy keeps
                    // its own identity. The cursor still moves past them so the later fields line
                    // up.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)currentIndex);
                    currentIndex += sizeof(uint);
                    DuckerChairmanEnable = payload.Payload[currentIndex++];
                    // This mirrors GetPayloadData: it reads a float and skips a 16-byte slot. The
                    // result goes through the setter, so it is clamped to -60..-12.
                    DuckerAttenuation = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentIndex); currentIndex += sizeof(decimal);
                    FirstMicPriorityEnable = payload.Payload[currentIndex++];
                    GatingGroupID = BitConverter.ToUInt32(payload.Payload, (int)currentIndex); currentIndex += sizeof(uint);
                    NOM = BitConverter.ToBoolean(payload.Payload, (int)currentIndex); currentIndex += sizeof(bool);
                    GatingGroupIndex = BitConverter.ToInt16(payload.Payload, (int)currentIndex); currentIndex += sizeof(short);

                    // get LocationID payload
                    SPayload idListPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);

                    // The location payload is always consumed so the cursor moves past it, but it
                    // is only applied when this is not a copy.
                    if ( !isCopy) LocationID.SetPayloadData(idListPayload, isCopy, sendNotifications);


                    // The mic count is read before the entries. It must be checked against the
                    // remaining bytes before an array of that size is allocated.
                    uint micIDsCount = BitConverter.ToUInt32(payload.Payload, (int)currentIndex); currentIndex += sizeof(uint);
                    // every entry occupies at least one byte of the remaining payload
                    if (micIDsCount > (uint)payload.Payload.Length - currentIndex)
                    {
                        result = false;
                    }
                    else
                    {
                        // The count is only stored once it passes the check. On failure the
                        // previous mic array and count stay untouched.
                        _MicIDsCount = micIDsCount;
                        _MicIDs = new CIDList[_MicIDsCount];
                        for (int i = 0; i < _MicIDsCount; ++i)
                        {
                            SPayload pLoad = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
                            _MicIDs[i] = new CIDList();
                            // If any child fails, parsing stops. Entries after it stay null while
                            // the count still reports the full size.
                            if (!_MicIDs[i].SetPayloadData(pLoad, isCopy, sendNotifications))
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                    // This re-enables and announces only on the normal path. An exception skips
                    // it, leaving _SendNotification false.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GatingGroupProps");
                    }
                }
                catch
                {
                    result = false;
                }
            }
            else
                result = false;

            return result;
        }


        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Sets the nodes for the LocationID which indicate where this obj id is in the system
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                //we need to AddNode first before we SetLocationNodes of our children
                //other wise they will have an extra wrong node
                CIDNode currentNode = new CIDNode();
                // The node takes the current ID, so ID must be set before this call, or the path
                // records the old one.
                currentNode.ObjectID = ID;
                currentNode.Type = 0x0411;

                //add our own type/objid to NodeList
                CIDNode[] newNodes = new CIDNode[(nodes.Length + 1)];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[(newNodes.Length - 1)] = currentNode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                SPayload _locpay;
                LocationID.GetPayloadData(out _locpay);
                // TotalSize is taken from a freshly built payload so it matches the new node list.
                LocationID.TotalSize = _locpay.Header.PayloadLength;
            }
            // With addNode false, children receive the existing path unchanged.
            foreach (CIDList list in _MicIDs)
            {
                list.SetLocationNodes(LocationID.IDNode);
            }

        }


		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
		/// Looks for the obj w/ the matching LocationID starting at this level
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null; //return null if not found
            CLocationID loc = LocationID; //local locid

            //check and see if this obj's locid is <= to the one we're looking for
            //that means this is in the right direction
            if (loc.IDNode.Length <= locationid.IDNode.Length)
            {
                //if a direct match, send back this
                bool match = true;
                for (UInt16 i = 0; i < loc.IDNode.Length; ++i)
                {
                    if (!loc.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                {
                    if (locationid.IDNode.Length > loc.IDNode.Length)
                    {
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
        /// Sets the obj w/ the matching LocationID starting at this level
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false; //return false if not found
            CLocationID loc = LocationID; //local locid

            //check and see if this obj's locid is <= to the one we're looking for
            //that means this is in the right direction
            if (loc.IDNode.Length <= locationid.IDNode.Length)
            {
                //if a direct match, send back this
                bool match = true;
                for (UInt16 i = 0; i < loc.IDNode.Length; ++i)
                {
                    // This compares with != rather than Equals as GetLocalObject does, so the
                    // result depends on how CIDNode defines that operator.
                    if (loc.IDNode[i] != locationid.IDNode[i])
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                {
                    if (locationid.IDNode.Length > loc.IDNode.Length)
                    {
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CGatingGroupProps)
                    {
                        SetValues((CGatingGroupProps)obj);
                        result = true;
                    }
                }

            }

            return result;
        }


        /// <summary>
        /// Gets a value using the PropertyID and LocationID
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object result = null;
            // dynamic lets a child's GetValue be called without a shared interface. Resolution
            // happens at run time.
            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CGatingGroupProps)
                {
                    // Unknown property IDs fall through and return null.
                    switch (propertyid)
                    {
                        case 124:
                        result = LastMic;
                        break;
                        case 125:
                        result = MaxMics;
                        break;
                        case 126:
                        result = GatingGroupMode;
                        break;
                        case 154:
                        result = ID;
                        break;
                        case 350:
                        result = DuckerChairmanEnable;
                        break;
                        case 351:
                        result = DuckerAttenuation;
                        break;
                        case 65690:
                        result = FirstMicPriorityEnable;
                        break;
                        case 65691:
                        result = GatingGroupID;
                        break;
                        case 66026:
                        result = NOM;
                        break;
                        case 66141:
                        result = GatingGroupIndex;
                        break;
                    }
                }
                else
                    result = localObj.GetValue(locationid, propertyid);
            }

            return result;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Sets a value using the PropertyID and LocationID
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool result = false;
            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CGatingGroupProps)
                {
                    switch (propertyid)
                    {
                        case 124:
                        // Convert throws on values that do not fit the target type, for example
                        // 300 to a byte. The exception propagates to the caller.
                        LastMic = Convert.ToUInt32(value);
                        break;
                        case 125:
                        MaxMics = Convert.ToByte(value);
                        break;
                        case 126:
                        GatingGroupMode = Convert.ToByte(value);
                        break;
                        case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                        case 350:
                        DuckerChairmanEnable = Convert.ToByte(value);
                        break;
                        case 351:
                        DuckerAttenuation = Convert.ToDecimal(value);
                        break;
                        case 65690:
                        FirstMicPriorityEnable = Convert.ToByte(value);
                        break;
                        case 65691:
                        GatingGroupID = Convert.ToUInt32(value);
                        break;
                        case 66026:
                        NOM = Convert.ToBoolean(value);
                        break;
                        case 66141:
                        GatingGroupIndex = Convert.ToInt16(value);
                        break;
                    }
                    // True is returned for any property ID once the path matched, even one the
                    // switch does not know.
                    result = true;
                }
                else
                    result = localObj.SetValue(locationid, propertyid, value);
            }
            return result;
        }

        #region Xml
        /// <summary>
        /// Adds this to the rootNode passed in
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool result = true;
            try
            {
                // Create root GatingGroupProperties attribute element
                XElement thisRoot = new XElement((name != "" ? name + "_" : "") + "GatingGroupProps");
                thisRoot.SetAttributeValue("XmlArrayIndex", index);

                // put variables in attributes
                thisRoot.SetAttributeValue("LastMic", _GatingGroupProps.LastMic);
                thisRoot.SetAttributeValue("MaxMics", _GatingGroupProps.MaxMics);
                thisRoot.SetAttributeValue("GatingGroupMode", _GatingGroupProps.GatingGroupMode);
                thisRoot.SetAttributeValue("ID", _GatingGroupProps.ID);
                thisRoot.SetAttributeValue("DuckerChairmanEnable", _GatingGroupProps.DuckerChairmanEnable);
                thisRoot.SetAttributeValue("DuckerAttenuation", _GatingGroupProps.DuckerAttenuation);
                thisRoot.SetAttributeValue("FirstMicPriorityEnable", _GatingGroupProps.FirstMicPriorityEnable);
                thisRoot.SetAttributeValue("GatingGroupID", _GatingGroupProps.GatingGroupID);
                thisRoot.SetAttributeValue("NOM", _GatingGroupProps.NOM);
                thisRoot.SetAttributeValue("GatingGroupIndex", _GatingGroupProps.GatingGroupIndex);
                //Restore unknown attributes
                foreach (XAttribute att in _UnknownAttributes)
                {
                    thisRoot.SetAttributeValue(att.Name, att.Value);
                }

                //LocationID
                result = LocationID.ToXml(ref thisRoot, "LocationID");
                // Returning here leaves thisRoot unattached, so nothing is added to rootNode.
                if ( ! result ) return (result);


                // The count is written as an attribute. FromXml reads it before the MicIDs node so
                // the array can be sized first.
                thisRoot.SetAttributeValue("_MicIDsCount", _MicIDsCount);
                XElement tMicIDs = new XElement("MicIDs");
                // This loops on _MicIDsCount and indexes _MicIDs, so the two must agree or it
                // throws and returns false.
                for (uint i=0; i < _MicIDsCount; ++i)
                {
                    result = _MicIDs[i].ToXml(ref tMicIDs, "MicIDs", i);
                    if (!result)
                        return (result);
                }
                thisRoot.Add(tMicIDs);

                //Restore unknown nodes
                foreach (XElement ele in _UnknownNodes)
                {
                    thisRoot.Add(ele);
                }

                rootNode.Add(thisRoot);
            }
            catch
            {
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Copies the data from the node rootNode 
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            uint arrayNum = 0;

            //------BEGIN CLEANUP------
            // clear prevously saved unknown attribs & nodes
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;


            //------BEGIN GetAttributes------
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "LastMic":
                    LastMic = Convert.ToUInt32(attrib.Value);
                    break;
                    case "MaxMics":
                    MaxMics = Convert.ToByte(attrib.Value);
                    break;
                    case "GatingGroupMode":
                    GatingGroupMode = Convert.ToByte(attrib.Value);
                    break;
                    case "ID":
                    // With isCopy set, the ID attribute is ignored and this object keeps its own
                    // ID.
                    if ( !isCopy )
                        ID = Convert.ToUInt32(attrib.Value);
                    break;
                    case "DuckerChairmanEnable":
                    DuckerChairmanEnable = Convert.ToByte(attrib.Value);
                    break;
                    case "DuckerAttenuation":
                    // A fixed en-US culture keeps the decimal separator a dot regardless of
                    // machine locale.
                    DuckerAttenuation = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US"));
                    break;
                    case "FirstMicPriorityEnable":
                    FirstMicPriorityEnable = Convert.ToByte(attrib.Value);
                    break;
                    case "GatingGroupID":
                    GatingGroupID = Convert.ToUInt32(attrib.Value);
                    break;
                    case "NOM":
                    NOM = Convert.ToBoolean(attrib.Value);
                    break;
                    case "GatingGroupIndex":
                    GatingGroupIndex = Convert.ToInt16(attrib.Value);
                    break;
                    case "_MicIDsCount":
                    // The count is only stored here. The array is resized when the MicIDs node is
                    // reached, so attribute order before nodes matters.
                    _MicIDsCount = Convert.ToUInt32(attrib.Value);
                    break;
                    case "XmlArrayIndex":
                    arrayNum = Convert.ToUInt32(attrib.Value);
                    break;
                    default:  //save unknown attribs for later writing
                    _UnknownAttributes.Add(attrib);
                    break;
                }
            }
            //------END GetAttributes------

            //------BEGIN GetNodes------
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                    {
                        // The location is loaded without isCopy or notification flags, so it
                        // always applies.
                        result = LocationID.FromXml(node);
                        // An early return here skips the notification restore below, leaving
                        // notifications off when sendNotifications was false.
                        if (!result)
                            return (result);
                        continue;
                    }

                    case "MicIDs":
                    case "MicIDs_IDList":
                    {
                        // A declared count larger than the number of child elements fails the
                        // whole load.
                        if (_MicIDsCount > (uint)node.Elements().Count())
                            return false;
                        if (MicIDs.Length != _MicIDsCount)
                        {
                            MicIDs  = new CIDList[_MicIDsCount];
                        }
                        foreach (XElement grandNode in node.Nodes())
                        {
                            string temp = grandNode.Name.LocalName;
                            if (temp == "MicIDs" || temp == "MicIDs_IDList")
                            {
                                // Each entry is placed by its XmlArrayIndex, not by document
                                // order. A missing attribute or an index at or above the count
                                // throws.
                                arrayNum = Convert.ToUInt32(grandNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (MicIDs[arrayNum] == null)
                                {
                                    MicIDs[arrayNum] = new CIDList();
                                }

                                result = MicIDs[arrayNum].FromXml(grandNode, "", isCopy, sendNotifications);

                                if ( !result )
                                    return ( result );
                                continue;
                            }
                            // save unknown nodes for later writing
                            _UnknownNodes.Add(node);
                        }
                        continue;  // done loop
                    }
                    default:  //save unknown nodes for later writing
                    _UnknownNodes.Add(node);
                    break;
                }
            }
            // This ends the muted load with a single combined notification.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("GatingGroupProps");
            }
            //------END GetNodes------
            return result;
        }


        /// <summary>
        /// Delete all extra nodes and attributes that are unknown
        /// </summary>
        /// <remarks> Extra nodes are only saved untill SaveXml is called </remarks>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            // Mic entries are not cleared here, only this object's and LocationID's stored items.
            LocationID.ClearExtraNodes();
        }
        #endregion


        #region INotifyPropertyChanged Members
        ///<summary>
        /// INotifyPropertyChanged (C#) event which notifies listeners that a property value has changed
        ///</summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Allows to programmatically turn off notifications for a good performance
        /// </summary>
        public virtual void SetSendNotification( bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification( send );
            // This loops on _MicIDsCount, so the array must hold at least that many non-null
            // entries.
            for (int i=0; i< _MicIDsCount; ++i )
            {
                _MicIDs[i].SetSendNotification( send );
            }
        }
        #endregion

        #region Validation Helpers
        /// <summary>
        /// Gets a value indicating whether [lastmic is valid].
        /// </summary>
        /// <param name="lastmic">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [lastmic is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidLastMic(uint lastmic)
        {
            bool retval = true;

            //Validate min/max values
            if (lastmic < 0 || lastmic > uint.MaxValue)
            {
                retval = false;
            }
            //Validate increment
            else if (lastmic % 1 != 0 && lastmic != uint.MaxValue)
            {
                retval = false;
            }


            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [maxmics is valid].
        /// </summary>
        /// <param name="maxmics">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [maxmics is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidMaxMics(byte maxmics)
        {
            bool retval = true;

            //Validate min/max values
            if (maxmics < 0 || maxmics > 255)
            {
                retval = false;
            }
            //Validate increment
            else if (maxmics % 1 != 0 && maxmics != 255)
            {
                retval = false;
            }


            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [gatinggroupmode is valid].
        /// </summary>
        /// <param name="gatinggroupmode">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [gatinggroupmode is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidGatingGroupMode(byte gatinggroupmode)
        {
            bool retval = true;

            //Validate min/max values
            if (gatinggroupmode < 0 || gatinggroupmode > 255)
            {
                retval = false;
            }
            //Validate increment
            else if (gatinggroupmode % 1 != 0 && gatinggroupmode != 255)
            {
                retval = false;
            }


            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [id is valid].
        /// </summary>
        /// <param name="id">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [id is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidID(uint id)
        {
            bool retval = true;

            //Validate min/max values
            if (id < 0 || id > uint.MaxValue)
            {
                retval = false;
            }
            //Validate increment
            else if (id % 1 != 0 && id != uint.MaxValue)
            {
                retval = false;
            }


            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [duckerchairmanenable is valid].
        /// </summary>
        /// <param name="duckerchairmanenable">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [duckerchairmanenable is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidDuckerChairmanEnable(byte duckerchairmanenable)
        {
            bool retval = true;

            //Validate min/max values
            if (duckerchairmanenable < 0 || duckerchairmanenable > 1)
            {
                retval = false;
            }
            //Validate increment
            else if (duckerchairmanenable % 1 != 0 && duckerchairmanenable != 1)
            {
                retval = false;
            }


            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [duckerattenuation is valid].
        /// </summary>
        /// <param name="duckerattenuation">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [duckerattenuation is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidDuckerAttenuation(decimal duckerattenuation)
        {
            bool retval = true;

            //Validate min/max values
            if (duckerattenuation < -60.000m || duckerattenuation > -12.000m)
            {
                retval = false;
            }
            //Validate increment
            else if ( ( ((int)duckerattenuation) - -60 ) % 1 != 0 && (int)duckerattenuation != -12.000m)
            {
                retval = false;
            }


            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [firstmicpriorityenable is valid].
        /// </summary>
        /// <param name="firstmicpriorityenable">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [firstmicpriorityenable is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidFirstMicPriorityEnable(byte firstmicpriorityenable)
        {
            bool retval = true;

            //Validate min/max values
            if (firstmicpriorityenable < 0 || firstmicpriorityenable > 2)
            {
                retval = false;
            }
            //Validate increment
            else if (firstmicpriorityenable % 1 != 0 && firstmicpriorityenable != 2)
            {
                retval = false;
            }


            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [gatinggroupid is valid].
        /// </summary>
        /// <param name="gatinggroupid">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [gatinggroupid is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidGatingGroupID(uint gatinggroupid)
        {
            bool retval = true;

            //Validate min/max values
            if (gatinggroupid < 0 || gatinggroupid > uint.MaxValue)
            {
                retval = false;
            }
            //Validate increment
            else if (gatinggroupid % 1 != 0 && gatinggroupid != uint.MaxValue)
            {
                retval = false;
            }


            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [nom is valid].
        /// </summary>
        /// <param name="nom">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [nom is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidNOM(bool nom)
        {
            bool retval = true;



            return retval;
        }
        /// <summary>
        /// Gets a value indicating whether [gatinggroupindex is valid].
        /// </summary>
        /// <param name="gatinggroupindex">True if valid.</param>
        /// <returns>
        ///   <c>true</c> if [gatinggroupindex is valid]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidGatingGroupIndex(short gatinggroupindex)
        {
            bool retval = true;

            //Validate min/max values
            if (gatinggroupindex < 0 || gatinggroupindex > 100)
            {
                retval = false;
            }
            //Validate increment
            else if (gatinggroupindex % 1 != 0 && gatinggroupindex != 100)
            {
                retval = false;
            }


            return retval;
        }

        #endregion

        #region Array and Container Helpers

        /// <summary>
        /// for setting once the count has been determined
        /// </summary>
        private void SetMicIDsArray()
        {
            //I need to create the array once I get size
            //Initialize array to specified size, so I can deserialize into it.
            _MicIDs = new CIDList[_MicIDsCount];
            // Every slot gets a fresh entry so later deserialisation can write into it.
            for (int i = 0; i < _MicIDsCount; ++i)
            {
                _MicIDs[i] = new CIDList();
            }
        }
        /// <summary>
        /// def compare for each seg
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return (_LocationID.Equals(other));
        }

        /// <summary>
        /// def compare for variable length values ie arrays
        /// </summary>
        /// <returns></returns>
        public bool MicIDsEquals(CIDList[] other)
        {
            bool retVal = true;
            //check for count mismatch first
            if (_MicIDs.Length != other.Length)
                return false;
            for (int i = 0; i < other.Length; ++i)
            {
                retVal = _MicIDs[i].Equals(other[i]);
                if (!retVal)
                    break;
            }

            return retVal;
        }
        #endregion

        #region ILocation Members
        /// <summary>
        /// called on the parent only
        /// looks to see if one of its children has the object id we're looking for
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object result = null;

            //check the childList for the LocationID
            if (result == null)
            {
                // The first child that resolves the path wins, and the rest are not searched.
                for (int i = 0; i < _MicIDs.Length; ++i)
                {
                    result = _MicIDs[i].GetLocalObject(locationid);
                    if (result != null) break;
                }
            }

            return result;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool result = false;

            //check the childList for the LocationID
            if (!result)
            {
                for (int i = 0; i < _MicIDs.Length; ++i)
                {
                    result = _MicIDs[i].SetLocalObject(locationid, obj);
                    if (result) break;
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// do INotifyPropertyChanged stuff
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {

            // The check for listeners and the muting flag sit together, so every setter can call
            // this unconditionally.
            if (null != PropertyChanged && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));

        }
        #endregion





    };
};
