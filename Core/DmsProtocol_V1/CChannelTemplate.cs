/*
 * Holds one channel template: a name, a description and a routable type kept together in a private
 * struct, plus thirty-four arrays of child objects, each paired with a UInt32 count that mirrors
 * its Length. The parameterless constructor builds every array empty with a zero count and then
 * calls SetDefaultValues. The copy, payload and byte-array constructors chain to it first, then
 * load data through SetValues or SetPayloadData, and finish with ExtInitializer. The scalar
 * setters validate before storing and raise PropertyChanged while _SendNotification is true; the
 * array setters swap the reference and recount without notifying. Static members publish each
 * scalar property's limits, default, description and numeric ID.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CChannelTemplate : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Groups the three scalar values in a value type. Because _ChannelTemplate is a field,
        /// statements such as this._ChannelTemplate.Name = x change the stored struct in place.
        /// Reached through a property instead, they would act on a copy.
        /// </summary>
        private struct SChannelTemplate
        {
            public string Name;
            public string Description;
            /// <summary>
            /// Read and written only through the RoutableType property. The constructor block does
            /// not assign it, so it still holds 0 when SetDefaultValues starts, which equals
            /// RoutableType_Default.
            /// </summary>
            public ushort RoutableType;
        }

        #region Variables
        /// <summary>
        /// Backing storage for the three scalar properties. The constructor sets both strings to
        /// empty, so the Name and Description getters start out returning empty strings rather than
        /// null.
        /// </summary>
        private CChannelTemplate.SChannelTemplate _ChannelTemplate;
        /// <summary>
        /// Every child collection below uses the same pairing of an array with a UInt32 count. The
        /// constructor and the array setters keep count equal to array.Length. Code that assigns an
        /// array field directly must update its count as well, or the two drift apart.
        /// </summary>
        private CMicrophone[] _Microphone;
        /// <summary>
        /// Example: after Microphone is assigned a 4-element array, this holds 4.
        /// </summary>
        private UInt32 _MicrophoneCount;
        private COutput[] _Output;
        private UInt32 _OutputCount;
        private CTelcoReceive[] _TelcoReceive;
        private UInt32 _TelcoReceiveCount;
        private CTelcoTransmit[] _TelcoTransmit;
        private UInt32 _TelcoTransmitCount;
        private CVoipTransmit[] _VoipTransmit;
        private UInt32 _VoipTransmitCount;
        private CUsbTransmit[] _UsbTransmit;
        private UInt32 _UsbTransmitCount;
        private CProcBlock[] _ProcBlock;
        private UInt32 _ProcBlockCount;
        private CFader[] _Fader;
        private UInt32 _FaderCount;
        private CUsbReceive[] _UsbReceive;
        private UInt32 _UsbReceiveCount;
        private CVoipReceive[] _VoipReceive;
        private UInt32 _VoipReceiveCount;
        private CSpeakerOutput[] _SpeakerOutput;
        private UInt32 _SpeakerOutputCount;
        /// <summary>
        /// The element type is CBMA2Microphone even though the property is named
        /// BeamFormingMicrophone.
        /// </summary>
        private CBMA2Microphone[] _BeamFormingMicrophone;
        private UInt32 _BeamFormingMicrophoneCount;
        /// <summary>
        /// Stores CD20Microphone objects behind the DialogMicrophone property.
        /// </summary>
        private CD20Microphone[] _DialogMicrophone;
        private UInt32 _DialogMicrophoneCount;
        private CUsbReceiveExp[] _UsbReceiveExp;
        private UInt32 _UsbReceiveExpCount;
        private CUsbTransmitExp[] _UsbTransmitExp;
        private UInt32 _UsbTransmitExpCount;
        /// <summary>
        /// The Huddle-prefixed aux collections hold the plain CAuxReceive and CAuxTransmit types.
        /// </summary>
        private CAuxReceive[] _HuddleAuxReceive;
        private UInt32 _HuddleAuxReceiveCount;
        private CAuxTransmit[] _HuddleAuxTransmit;
        private UInt32 _HuddleAuxTransmitCount;
        private CBluetoothReceive[] _BluetoothReceive;
        private UInt32 _BluetoothReceiveCount;
        private CBluetoothTransmit[] _BluetoothTransmit;
        private UInt32 _BluetoothTransmitCount;
        private CHuddleLineInput[] _HuddleLineInput;
        private UInt32 _HuddleLineInputCount;
        private CHuddleMicrophone[] _HuddleMicrophone;
        private UInt32 _HuddleMicrophoneCount;
        private CHuddleOutput[] _HuddleOutput;
        private UInt32 _HuddleOutputCount;
        private CHuddleProcBlock[] _HuddleProcBlock;
        private UInt32 _HuddleProcBlockCount;
        private CHuddleSpeakerOutput[] _HuddleSpeakerOutput;
        private UInt32 _HuddleSpeakerOutputCount;
        private CStandardMicrophone[] _StandardMicrophone;
        private UInt32 _StandardMicrophoneCount;
        /// <summary>
        /// The three CT-prefixed microphone collections store CBMACTMicrophone, CBMACTHMicrophone
        /// and CBMA360Microphone in turn, and each has a matching speaker-output array.
        /// </summary>
        private CBMACTMicrophone[] _CTBeamFormingMicrophone;
        private UInt32 _CTBeamFormingMicrophoneCount;
        private CBMACTSpeakerOutput[] _CTSpeakerOutput;
        private UInt32 _CTSpeakerOutputCount;
        private CBMACTHMicrophone[] _CTHBeamFormingMicrophone;
        private UInt32 _CTHBeamFormingMicrophoneCount;
        private CBMACTHSpeakerOutput[] _CTHSpeakerOutput;
        private UInt32 _CTHSpeakerOutputCount;
        private CBMA360Microphone[] _CT2BeamFormingMicrophone;
        private UInt32 _CT2BeamFormingMicrophoneCount;
        private CBMA360SpeakerOutput[] _CT2SpeakerOutput;
        private UInt32 _CT2SpeakerOutputCount;
        private CVoiceLift[] _VoiceLift;
        private UInt32 _VoiceLiftCount;
        private CDialog360Microphone[] _Dialog360Microphone;
        private UInt32 _Dialog360MicrophoneCount;
        private CDialog360SpeakerOutput[] _Dialog360SpeakerOutput;
        private UInt32 _Dialog360SpeakerOutputCount;

        #region Exposure
        private IWPropertyChannel _ChannelPropObject; 

        /// <summary>Called with the node and the template's type when reading a template's XML fails.</summary>
        public static Action<XElement, Type> ParseFailedFunc { get; set; }
        #endregion

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Every other constructor chains to this one, so each starts from this baseline. Each
        /// count is zeroed before its array is sized from it, which leaves every array non-null
        /// with length 0. Callers can therefore loop over any collection right after construction
        /// without a null check.
        /// </summary>
        public CChannelTemplate()
        {
            {
                // Both strings start empty rather than as Name_Default or Description_Default. Any
                // different starting value has to come from SetDefaultValues, which runs later.
                this._ChannelTemplate.Name = System.String.Empty;
                this._ChannelTemplate.Description = System.String.Empty;
                this._MicrophoneCount = 0;
                // Array sizes are int while the counts are UInt32, hence the (Int32) cast. A count
                // of 0 gives an empty, non-null array.
                this._Microphone = new CMicrophone[(Int32)this._MicrophoneCount];
                this._OutputCount = 0;
                this._Output = new COutput[(Int32)this._OutputCount];
                this._TelcoReceiveCount = 0;
                this._TelcoReceive = new CTelcoReceive[(Int32)this._TelcoReceiveCount];
                this._TelcoTransmitCount = 0;
                this._TelcoTransmit = new CTelcoTransmit[(Int32)this._TelcoTransmitCount];
                this._VoipTransmitCount = 0;
                this._VoipTransmit = new CVoipTransmit[(Int32)this._VoipTransmitCount];
                this._UsbTransmitCount = 0;
                this._UsbTransmit = new CUsbTransmit[(Int32)this._UsbTransmitCount];
                this._ProcBlockCount = 0;
                this._ProcBlock = new CProcBlock[(Int32)this._ProcBlockCount];
                this._FaderCount = 0;
                this._Fader = new CFader[(Int32)this._FaderCount];
                this._UsbReceiveCount = 0;
                this._UsbReceive = new CUsbReceive[(Int32)this._UsbReceiveCount];
                this._VoipReceiveCount = 0;
                this._VoipReceive = new CVoipReceive[(Int32)this._VoipReceiveCount];
                this._SpeakerOutputCount = 0;
                this._SpeakerOutput = new CSpeakerOutput[(Int32)this._SpeakerOutputCount];
                this._BeamFormingMicrophoneCount = 0;
                this._BeamFormingMicrophone = new CBMA2Microphone[(Int32)this._BeamFormingMicrophoneCount];
                this._DialogMicrophoneCount = 0;
                this._DialogMicrophone = new CD20Microphone[(Int32)this._DialogMicrophoneCount];
                this._UsbReceiveExpCount = 0;
                this._UsbReceiveExp = new CUsbReceiveExp[(Int32)this._UsbReceiveExpCount];
                this._UsbTransmitExpCount = 0;
                this._UsbTransmitExp = new CUsbTransmitExp[(Int32)this._UsbTransmitExpCount];
                this._HuddleAuxReceiveCount = 0;
                this._HuddleAuxReceive = new CAuxReceive[(Int32)this._HuddleAuxReceiveCount];
                this._HuddleAuxTransmitCount = 0;
                this._HuddleAuxTransmit = new CAuxTransmit[(Int32)this._HuddleAuxTransmitCount];
                this._BluetoothReceiveCount = 0;
                this._BluetoothReceive = new CBluetoothReceive[(Int32)this._BluetoothReceiveCount];
                this._BluetoothTransmitCount = 0;
                this._BluetoothTransmit = new CBluetoothTransmit[(Int32)this._BluetoothTransmitCount];
                this._HuddleLineInputCount = 0;
                this._HuddleLineInput = new CHuddleLineInput[(Int32)this._HuddleLineInputCount];
                this._HuddleMicrophoneCount = 0;
                this._HuddleMicrophone = new CHuddleMicrophone[(Int32)this._HuddleMicrophoneCount];
                this._HuddleOutputCount = 0;
                this._HuddleOutput = new CHuddleOutput[(Int32)this._HuddleOutputCount];
                this._HuddleProcBlockCount = 0;
                this._HuddleProcBlock = new CHuddleProcBlock[(Int32)this._HuddleProcBlockCount];
                this._HuddleSpeakerOutputCount = 0;
                this._HuddleSpeakerOutput = new CHuddleSpeakerOutput[(Int32)this._HuddleSpeakerOutputCount];
                this._StandardMicrophoneCount = 0;
                this._StandardMicrophone = new CStandardMicrophone[(Int32)this._StandardMicrophoneCount];
                this._CTBeamFormingMicrophoneCount = 0;
                this._CTBeamFormingMicrophone = new CBMACTMicrophone[(Int32)this._CTBeamFormingMicrophoneCount];
                this._CTSpeakerOutputCount = 0;
                this._CTSpeakerOutput = new CBMACTSpeakerOutput[(Int32)this._CTSpeakerOutputCount];
                this._CTHBeamFormingMicrophoneCount = 0;
                this._CTHBeamFormingMicrophone = new CBMACTHMicrophone[(Int32)this._CTHBeamFormingMicrophoneCount];
                this._CTHSpeakerOutputCount = 0;
                this._CTHSpeakerOutput = new CBMACTHSpeakerOutput[(Int32)this._CTHSpeakerOutputCount];
                this._CT2BeamFormingMicrophoneCount = 0;
                this._CT2BeamFormingMicrophone = new CBMA360Microphone[(Int32)this._CT2BeamFormingMicrophoneCount];
                this._CT2SpeakerOutputCount = 0;
                this._CT2SpeakerOutput = new CBMA360SpeakerOutput[(Int32)this._CT2SpeakerOutputCount];
                this._VoiceLiftCount = 0;
                this._VoiceLift = new CVoiceLift[(Int32)this._VoiceLiftCount];
                this._Dialog360MicrophoneCount = 0;
                this._Dialog360Microphone = new CDialog360Microphone[(Int32)this._Dialog360MicrophoneCount];
                this._Dialog360SpeakerOutputCount = 0;
                // Last of the thirty-four arrays. With this line done, no array field is left
                // null.
                this._Dialog360SpeakerOutput = new CDialog360SpeakerOutput[(Int32)this._Dialog360SpeakerOutputCount];


            }
            // Runs after every array and string exists, so it works on a fully built object.
            // Called before the block above, it would see null arrays.
            this.SetDefaultValues();
        }


        /// <summary>
        /// Copy constructor. The chained this() call first gives a defaulted object with empty
        /// arrays, and then SetValues overlays the source's values.
        /// </summary>
        public CChannelTemplate(CChannelTemplate channeltemplate)
            : this()
        {
            this.SetValues(channeltemplate);
            // ExtInitializer runs only after values are loaded. The parameterless constructor
            // never calls it, so a template made with new CChannelTemplate() skips this step.
            this.ExtInitializer();
        }

        /// <summary>
        /// Builds from a protocol payload in three steps: this() sets defaults, SetPayloadData
        /// loads the payload with the flags false and true, and ExtInitializer runs last.
        /// </summary>
        public CChannelTemplate(C1Packet.SPayload payload)
            : this()
        {
            this.SetPayloadData(payload, false, true);
            this.ExtInitializer();
        }

        /// <summary>
        /// Raw-bytes variant. It turns data into a payload with C1Packet.ByteArrayToPayload and
        /// then takes the same path as the payload constructor.
        /// </summary>
        public CChannelTemplate(byte[] data)
            : this()
        {
            // Starts at 0 and is passed by ref, so the conversion can write a length into it.
            UInt32 pLength = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref pLength);
            // Uses the same flag values as the payload constructor, so both routes load data the
            // same way.
            this.SetPayloadData(payload, false, true);
            this.ExtInitializer();
        }

        ~CChannelTemplate()
        {
        }

        /// <summary>
        /// Field initializers run before any constructor body, including the chained this(). This
        /// list therefore already exists, empty, when SetDefaultValues or SetPayloadData execute.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Initialized the same way as _UnknownNodes, so it is non-null from the start of every
        /// constructor.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates every PropertyChanged raised by the scalar setters. While it is false, Name,
        /// Description and RoutableType still store accepted values but announce nothing. It starts
        /// true, so any setter call made during construction already notifies.
        /// </summary>
        protected bool _SendNotification = true;


        #endregion

        //------------------------------------------------------
        // Name
        //------------------------------------------------------        

        #region Name
        public string Name
        {
            // Returns the struct member directly, with no copy or formatting.
            get
            {
                return this._ChannelTemplate.Name;
            }
            set
            {
                // Validation and storage are skipped when the value is unchanged. String !=
                // compares contents, so a different string instance with the same text counts as
                // unchanged.
                if (value != this._ChannelTemplate.Name)
                {
                    // Validate input value
                    string newValue = value;

                    // IsValidName alone decides acceptance. A rejected value is dropped silently
                    // and the old name stays, with no exception and no trimming or clamping here.
                    if (IsValidName(newValue))
                    {
                        this._ChannelTemplate.Name = newValue;
                    }
                }

                // This check sits outside the change test, so "Name" is announced after every
                // assignment, unchanged or rejected ones included, while _SendNotification is
                // true. Listeners should re-read Name rather than assume their value was stored.
                if (this._SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Published upper limit of 256 for Name. The setter itself never compares against it, so
        /// enforcement depends on IsValidName.
        /// </summary>
        public static UInt32 Name_Max
        {
            get
            {
                return 256;
            }
        }

        /// <summary>
        /// A lower limit of 0 puts an empty name inside the published range, which matches the
        /// empty string the constructor assigns.
        /// </summary>
        public static UInt32 Name_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The published default is the text "1", while the constructor block sets Name to an empty
        /// string.
        /// </summary>
        public static string Name_Default
        {
            get
            {
                return "1";
            }
        }

        public static UInt32 Name_Increment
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

        /// <summary>
        /// false matches the public, writable setter above.
        /// </summary>
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 0 here marks a single value rather than an array, the same as for Description and
        /// RoutableType.
        /// </summary>
        public static UInt32 Name_ArrayCount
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

        /// <summary>
        /// Numeric ID 0 identifies Name; Description uses 261 and RoutableType 262.
        /// </summary>
        public static UInt32 Name_PropertyID
        {
            get
            {
                return 0;
            }
        }
        #endregion



        //------------------------------------------------------
        // Description
        //------------------------------------------------------   
        #region Description
        public string Description
        {
            get
            {
                // Holds an empty string straight after the constructor block.
                return this._ChannelTemplate.Description;
            }
            set
            {
                // Uses the same unchanged-value short cut as Name, comparing by string contents.
                if (value != this._ChannelTemplate.Description)
                {
                    // Validate input value
                    string newValue = value;

                    // IsValidDescription decides. A rejected value leaves the previous description
                    // in place without any signal to the caller.
                    if (IsValidDescription(newValue))
                    {
                        this._ChannelTemplate.Description = newValue;
                    }
                }

                // Fires whether or not the value was stored, so "Description" can be raised for a
                // rejected or unchanged assignment.
                if (this._SendNotification)
                {
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Published limit of 2000 for Description. As with Name, the setter does not check it
        /// directly.
        /// </summary>
        public static UInt32 Description_Max
        {
            get
            {
                return 2000;
            }
        }

        public static UInt32 Description_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The published default is the text "0", not the empty string the constructor assigns.
        /// </summary>
        public static string Description_Default
        {
            get
            {
                return "0";
            }
        }

        public static UInt32 Description_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Description_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Description_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Description_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Description_Description
        {
            get
            {
                return "Object Description";
            }
        }

        /// <summary>
        /// ID 261 sits beside 262 for RoutableType; Name uses 0.
        /// </summary>
        public static UInt32 Description_PropertyID
        {
            get
            {
                return 261;
            }
        }
        #endregion


        //------------------------------------------------------
        // RoutableType
        //------------------------------------------------------   
        #region RoutableType
        public UInt16 RoutableType
        {
            get
            {
                // Reads the UInt16 straight from the struct; 0 after construction unless something
                // later assigns it.
                return this._ChannelTemplate.RoutableType;
            }
            set
            {
                // Equal values skip validation, but the notification below still runs.
                if (value != this._ChannelTemplate.RoutableType)
                {
                    // Validate input value
                    UInt16 newValue = value;

                    if (newValue > 65535)
                    {
                        newValue = 65535;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    // IsValidRoutableType has the final say. A rejected number leaves the stored
                    // one untouched.
                    if (IsValidRoutableType(newValue))
                    {
                        this._ChannelTemplate.RoutableType = newValue;
                    }
                }

                // Same rule as the string setters: "RoutableType" is raised after every assignment
                // while _SendNotification is true.
                if (this._SendNotification)
                {
                    OnPropertyChanged("RoutableType");
                }
            }
        }

        /// <summary>
        /// 65535 equals UInt16.MaxValue and Min is 0, so every UInt16 falls inside the published
        /// range.
        /// </summary>
        public static UInt16 RoutableType_Max
        {
            get
            {
                return 65535;
            }
        }

        public static UInt16 RoutableType_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches the 0 a fresh struct already holds.
        /// </summary>
        public static UInt16 RoutableType_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt16 RoutableType_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte RoutableType_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool RoutableType_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 RoutableType_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string RoutableType_Description
        {
            get
            {
                return "Utahsystem.RoutableTypes identifier.";
            }
        }

        /// <summary>
        /// ID 262 identifies RoutableType among the three scalar properties.
        /// </summary>
        public static UInt32 RoutableType_PropertyID
        {
            get
            {
                return 262;
            }
        }
        #endregion

        //------------------------------------------------------
        // Microphone
        //------------------------------------------------------   
        #region Microphone
        public CMicrophone[] Microphone
        {
            get
            {
                // Returns the live array, not a copy. Changing an element through it changes this
                // template. _MicrophoneCount stays correct because an array's length cannot change
                // in place.
                return this._Microphone;
            }
            set
            {
                // Stores the caller's array by reference, so later element edits by the caller
                // show up here. The value must be non-null because its Length is read next.
                this._Microphone = value;
                // Example: a 2-element array sets _MicrophoneCount to 2 and an empty array sets it
                // to 0. Unlike the scalar setters, no PropertyChanged is raised.
                this._MicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // Output
        //------------------------------------------------------   
        #region Output
        public COutput[] Output
        {
            get
            {
                // Hands out the stored array itself; callers may change elements but not its
                // length.
                return this._Output;
            }
            set
            {
                // Replaces the whole collection at once; a non-null array is expected because its
                // Length is read next.
                this._Output = value;
                // Length is never negative, so the cast to UInt32 cannot wrap; 5 outputs give a
                // count of 5.
                this._OutputCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // TelcoReceive
        //------------------------------------------------------   
        #region TelcoReceive
        public CTelcoReceive[] TelcoReceive
        {
            get
            {
                return this._TelcoReceive;
            }
            set
            {
                // Keeps the caller's reference rather than copying elements.
                this._TelcoReceive = value;
                // The count is refreshed from the new array, which keeps the count-equals-Length
                // rule after replacement.
                this._TelcoReceiveCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // TelcoTransmit
        //------------------------------------------------------   
        #region TelcoTransmit
        public CTelcoTransmit[] TelcoTransmit
        {
            get
            {
                return this._TelcoTransmit;
            }
            set
            {
                // Same order as the other array setters: the reference first, then the count taken
                // from it.
                this._TelcoTransmit = value;
                this._TelcoTransmitCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // VoipTransmit
        //------------------------------------------------------   
        #region VoipTransmit
        public CVoipTransmit[] VoipTransmit
        {
            get
            {
                return this._VoipTransmit;
            }
            set
            {
                // A zero-length array is accepted and leaves _VoipTransmitCount at 0.
                this._VoipTransmit = value;
                this._VoipTransmitCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // UsbTransmit
        //------------------------------------------------------   
        #region UsbTransmit
        public CUsbTransmit[] UsbTransmit
        {
            get
            {
                return this._UsbTransmit;
            }
            set
            {
                // Replaces, never merges: the previous UsbTransmit entries are simply no longer
                // referenced by this template.
                this._UsbTransmit = value;
                this._UsbTransmitCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // ProcBlock
        //------------------------------------------------------   
        #region ProcBlock
        public CProcBlock[] ProcBlock
        {
            get
            {
                // Returns the stored ProcBlock array itself.
                return this._ProcBlock;
            }
            set
            {
                // Assignment alone raises no PropertyChanged, so listeners that need to know must
                // be told another way.
                this._ProcBlock = value;
                // Example: three processing blocks make _ProcBlockCount 3.
                this._ProcBlockCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // Fader
        //------------------------------------------------------   
        #region Fader
        public CFader[] Fader
        {
            get
            {
                return this._Fader;
            }
            set
            {
                // Takes the array as given; its elements themselves are not checked here.
                this._Fader = value;
                // The count always follows the array just stored, whatever the previous count was.
                this._FaderCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // UsbReceive
        //------------------------------------------------------   
        #region UsbReceive
        public CUsbReceive[] UsbReceive
        {
            get
            {
                return this._UsbReceive;
            }
            set
            {
                // A non-null array is required, since Length is read right after the reference is
                // stored.
                this._UsbReceive = value;
                this._UsbReceiveCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // VoipReceive
        //------------------------------------------------------   
        #region VoipReceive
        public CVoipReceive[] VoipReceive
        {
            get
            {
                return this._VoipReceive;
            }
            set
            {
                // Shares the caller's array, so a later element change by the caller also changes
                // this template.
                this._VoipReceive = value;
                this._VoipReceiveCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // SpeakerOutput
        //------------------------------------------------------   
        #region SpeakerOutput
        public CSpeakerOutput[] SpeakerOutput
        {
            get
            {
                return this._SpeakerOutput;
            }
            set
            {
                // Example: one speaker output gives _SpeakerOutputCount 1.
                this._SpeakerOutput = value;
                this._SpeakerOutputCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // BeamFormingMicrophone
        //------------------------------------------------------   
        #region BeamFormingMicrophone
        public CBMA2Microphone[] BeamFormingMicrophone
        {
            get
            {
                return this._BeamFormingMicrophone;
            }
            set
            {
                // The property name and element type differ here: the property is
                // BeamFormingMicrophone while the elements are CBMA2Microphone.
                this._BeamFormingMicrophone = value;
                // Recount taken straight from the array just stored.
                this._BeamFormingMicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // DialogMicrophone
        //------------------------------------------------------   
        #region DialogMicrophone
        public CD20Microphone[] DialogMicrophone
        {
            get
            {
                return this._DialogMicrophone;
            }
            set
            {
                // Holds CD20Microphone elements; replacing the array resets the count to the new
                // Length.
                this._DialogMicrophone = value;
                this._DialogMicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // UsbReceiveExp
        //------------------------------------------------------   
        #region UsbReceiveExp
        public CUsbReceiveExp[] UsbReceiveExp
        {
            get
            {
                return this._UsbReceiveExp;
            }
            set
            {
                // Same replace-and-recount pattern as UsbReceive, applied to the Exp collection.
                this._UsbReceiveExp = value;
                this._UsbReceiveExpCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // UsbTransmitExp
        //------------------------------------------------------   
        #region UsbTransmitExp
        public CUsbTransmitExp[] UsbTransmitExp
        {
            get
            {
                return this._UsbTransmitExp;
            }
            set
            {
                // An empty array is valid and sets the count to 0.
                this._UsbTransmitExp = value;
                this._UsbTransmitExpCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // HuddleAuxReceive
        //------------------------------------------------------   
        #region HuddleAuxReceive
        public CAuxReceive[] HuddleAuxReceive
        {
            get
            {
                return this._HuddleAuxReceive;
            }
            set
            {
                // The property is named HuddleAuxReceive while the elements are the plain
                // CAuxReceive type.
                this._HuddleAuxReceive = value;
                this._HuddleAuxReceiveCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // HuddleAuxTransmit
        //------------------------------------------------------   
        #region HuddleAuxTransmit
        public CAuxTransmit[] HuddleAuxTransmit
        {
            get
            {
                return this._HuddleAuxTransmit;
            }
            set
            {
                // Shares the caller's CAuxTransmit array by reference.
                this._HuddleAuxTransmit = value;
                this._HuddleAuxTransmitCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // BluetoothReceive
        //------------------------------------------------------   
        #region BluetoothReceive
        public CBluetoothReceive[] BluetoothReceive
        {
            get
            {
                return this._BluetoothReceive;
            }
            set
            {
                // Keeps _BluetoothReceiveCount equal to the new array's Length.
                this._BluetoothReceive = value;
                this._BluetoothReceiveCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // BluetoothTransmit
        //------------------------------------------------------   
        #region BluetoothTransmit
        public CBluetoothTransmit[] BluetoothTransmit
        {
            get
            {
                return this._BluetoothTransmit;
            }
            set
            {
                // Replacing the array raises no change notification.
                this._BluetoothTransmit = value;
                this._BluetoothTransmitCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // HuddleLineInput
        //------------------------------------------------------   
        #region HuddleLineInput
        public CHuddleLineInput[] HuddleLineInput
        {
            get
            {
                return this._HuddleLineInput;
            }
            set
            {
                // Needs a non-null value, because Length is read immediately after the reference
                // is stored.
                this._HuddleLineInput = value;
                this._HuddleLineInputCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // HuddleMicrophone
        //------------------------------------------------------   
        #region HuddleMicrophone
        public CHuddleMicrophone[] HuddleMicrophone
        {
            get
            {
                return this._HuddleMicrophone;
            }
            set
            {
                // Example: six huddle microphones give _HuddleMicrophoneCount 6.
                this._HuddleMicrophone = value;
                this._HuddleMicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // HuddleOutput
        //------------------------------------------------------   
        #region HuddleOutput
        public CHuddleOutput[] HuddleOutput
        {
            get
            {
                return this._HuddleOutput;
            }
            set
            {
                // Stores the reference, and the count follows on the next line.
                this._HuddleOutput = value;
                this._HuddleOutputCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // HuddleProcBlock
        //------------------------------------------------------   
        #region HuddleProcBlock
        public CHuddleProcBlock[] HuddleProcBlock
        {
            get
            {
                return this._HuddleProcBlock;
            }
            set
            {
                // The previous array is dropped from this template, not merged with the new one.
                this._HuddleProcBlock = value;
                this._HuddleProcBlockCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // HuddleSpeakerOutput
        //------------------------------------------------------   
        #region HuddleSpeakerOutput
        public CHuddleSpeakerOutput[] HuddleSpeakerOutput
        {
            get
            {
                return this._HuddleSpeakerOutput;
            }
            set
            {
                // Same pairing rule as the other arrays: the count is set from Length just after
                // the reference.
                this._HuddleSpeakerOutput = value;
                this._HuddleSpeakerOutputCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // StandardMicrophone
        //------------------------------------------------------   
        #region StandardMicrophone
        public CStandardMicrophone[] StandardMicrophone
        {
            get
            {
                return this._StandardMicrophone;
            }
            set
            {
                // Takes the array by reference; later element edits by the caller show up here.
                this._StandardMicrophone = value;
                this._StandardMicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // CTBeamFormingMicrophone
        //------------------------------------------------------   
        #region CTBeamFormingMicrophone
        public CBMACTMicrophone[] CTBeamFormingMicrophone
        {
            get
            {
                return this._CTBeamFormingMicrophone;
            }
            set
            {
                // Elements are CBMACTMicrophone; the count is derived from the array just stored.
                this._CTBeamFormingMicrophone = value;
                this._CTBeamFormingMicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // CTSpeakerOutput
        //------------------------------------------------------   
        #region CTSpeakerOutput
        public CBMACTSpeakerOutput[] CTSpeakerOutput
        {
            get
            {
                return this._CTSpeakerOutput;
            }
            set
            {
                // Pairs with CTBeamFormingMicrophone but is stored and counted independently, so
                // the two lengths may differ.
                this._CTSpeakerOutput = value;
                this._CTSpeakerOutputCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // CTHBeamFormingMicrophone
        //------------------------------------------------------   
        #region CTHBeamFormingMicrophone
        public CBMACTHMicrophone[] CTHBeamFormingMicrophone
        {
            get
            {
                return this._CTHBeamFormingMicrophone;
            }
            set
            {
                // Holds CBMACTHMicrophone elements under the CTH-prefixed name.
                this._CTHBeamFormingMicrophone = value;
                this._CTHBeamFormingMicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // CTHSpeakerOutput
        //------------------------------------------------------   
        #region CTHSpeakerOutput
        public CBMACTHSpeakerOutput[] CTHSpeakerOutput
        {
            get
            {
                return this._CTHSpeakerOutput;
            }
            set
            {
                // An empty array is accepted and sets _CTHSpeakerOutputCount to 0.
                this._CTHSpeakerOutput = value;
                this._CTHSpeakerOutputCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // CT2BeamFormingMicrophone
        //------------------------------------------------------   
        #region CT2BeamFormingMicrophone
        public CBMA360Microphone[] CT2BeamFormingMicrophone
        {
            get
            {
                return this._CT2BeamFormingMicrophone;
            }
            set
            {
                // The CT2-prefixed property stores CBMA360Microphone elements.
                this._CT2BeamFormingMicrophone = value;
                this._CT2BeamFormingMicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // CT2SpeakerOutput
        //------------------------------------------------------   
        #region CT2SpeakerOutput
        public CBMA360SpeakerOutput[] CT2SpeakerOutput
        {
            get
            {
                return this._CT2SpeakerOutput;
            }
            set
            {
                // The reference is shared with the caller, as with every array setter in this
                // class.
                this._CT2SpeakerOutput = value;
                this._CT2SpeakerOutputCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // VoiceLift
        //------------------------------------------------------   
        #region VoiceLift
        public CVoiceLift[] VoiceLift
        {
            get
            {
                return this._VoiceLift;
            }
            set
            {
                // Example: two entries make _VoiceLiftCount 2.
                this._VoiceLift = value;
                this._VoiceLiftCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // Dialog360Microphone
        //------------------------------------------------------   
        #region Dialog360Microphone
        public CDialog360Microphone[] Dialog360Microphone
        {
            get
            {
                return this._Dialog360Microphone;
            }
            set
            {
                // Replaces the collection and recounts it without raising PropertyChanged.
                this._Dialog360Microphone = value;
                this._Dialog360MicrophoneCount = (UInt32)value.Length;
            }
        }
        #endregion

        //------------------------------------------------------
        // Dialog360SpeakerOutput
        //------------------------------------------------------   
        #region Dialog360SpeakerOutput
        public CDialog360SpeakerOutput[] Dialog360SpeakerOutput
        {
            get
            {
                return this._Dialog360SpeakerOutput;
            }
            set
            {
                // Last array setter. It follows the same order of reference first, then count from
                // Length, and keeps both Dialog360 collections counted separately.
                this._Dialog360SpeakerOutput = value;
                this._Dialog360SpeakerOutputCount = (UInt32)value.Length;
            }
        }
        #endregion
    }
}
