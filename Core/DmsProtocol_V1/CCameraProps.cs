/*
 * Holds one camera's settings in a packed struct, together with a location address, a CCamera
 * child and 13 CCameraPreset children, and moves that tree between three forms: a binary payload
 * of type 1191, an XML element, and single-property access keyed by numeric property IDs. Each
 * property setter clamps, validates and stores the value, then raises PropertyChanged. The bulk
 * loaders (SetPayloadData and FromXml) can turn notifications off while they read and then raise
 * one "CameraProps" event at the end. CCameraProps_PropertyChanged, once attached to
 * PropertyChanged, turns selected changes into commands for an ICommandConsumer in MacroRecord or
 * Runtime mode. Location-based lookups match this object's node path as a prefix and then descend
 * into the camera and preset children.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements IRRoomRObj and INotifyPropertyChanged. The scalar settings live in the private
    /// SCameraProps struct. IsAllocated, Name and GatingGroupStackLocationID are held in separate
    /// fields, so they travel through XML and SetValues but not through the binary payload or
    /// Equals.
    /// </summary>
    public class CCameraProps : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>Sets the public property of this name; false when there is none or it is read-only.</summary>
        public bool SetObjectProperty(string name, object value)
        {
            // The lookup is by exact, case-sensitive name among public instance properties.
            // GetSetMethod() with no argument returns only a public setter, so a property with a
            // private setter counts as read-only here. The value goes through the normal setter,
            // so clamping, validation and PropertyChanged still apply. PropertyInfo.SetValue
            // throws when the value's type does not fit the property.
            System.Reflection.PropertyInfo property = GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (property == null || property.GetSetMethod() == null)
            {
                return false;
            }
            // For example, SetObjectProperty("Delay", (ushort)25) returns true but stores 10,
            // because the Delay setter saturates at its limit.
            property.SetValue(this, value);
            return true;
        }

        //Structure to store property data
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        struct SCameraProps
        {
            /// <summary>
            /// The fields appear in the same order in which GetPayloadData writes them and
            /// SetPayloadData reads them: the string first, then eleven fixed-width values
            /// totalling 28 bytes. Reordering the fields here does not change the wire format,
            /// because the payload methods write each field explicitly.
            /// </summary>
            public string IPAddress;
            public byte ViscaID;
            public uint ID;
            public uint ModelID;
            public ushort Delay;
            public bool IsLornedexCamera;
            public uint GatingGroupID;
            public byte ViscaMode;
            public uint DeviceID;
            public uint LastRanPresetID;
            public bool IsEnabled;
            public ushort Port;
        }

        //Propert data 
        private SCameraProps _CameraProps;
        /// <summary>
        /// Backing store for CommandConsumer. While it is null, the change handler builds and sends
        /// no commands.
        /// </summary>
        private ICommandConsumer _commandConsumer;

        //Properties List
        //Key 0 = this object, Key 1 = first child, Key 3 = second child and son on
        //Use location id to locate each property
        
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child object that the constructor and the Camera setter link to this object's preset
        /// array. SetLocationNodes extends its location path by one node.
        /// </summary>
        private CCamera _Camera = new CCamera();
        /// <summary>
        /// Fixed at 13 slots. The count is repeated as a literal in GetCameraPreset,
        /// SetCameraPreset and SetSendNotification, and is unrolled as indexes 0 to 12 in
        /// SetDefaultValues, SetValues, Equals, the payload methods, ToXml and ClearExtraNodes, so
        /// resizing it touches all of them.
        /// </summary>
        private CCameraPreset[] _CameraPreset = new CCameraPreset[13]; //COUNT = 13

        //List of nodes from xml file that is not recogonized - added here just in case the save file gets opened by a newer version of this code which would then remove whatever is in here
        protected List<XElement> _UnknownNodes = new List<XElement>();

        //List of attributes from the xml file that may or may not be recognized.
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        //Flag to notify if value is changed. This notification will not be sent if value is set through FromXML or SetPayLoadData
        protected bool _SendNotification = true;

        /////////////////////////////////
        //Constructors

        //Default Constructor
        public CCameraProps() : base()
        {
            // The struct's string field starts as null. Setting it to empty here means IPAddress
            // never reads as null, and SetDefaultValues then finds "" already stored and leaves it
            // untouched.
            _CameraProps.IPAddress = string.Empty;
            // Every slot is filled before SetDefaultValues runs. That method also recreates any
            // null slot, but SetValues, Equals and the payload code dereference the slots without
            // a check.
            _CameraPreset[0] = new CCameraPreset();
            _CameraPreset[1] = new CCameraPreset();
            _CameraPreset[2] = new CCameraPreset();
            _CameraPreset[3] = new CCameraPreset();
            _CameraPreset[4] = new CCameraPreset();
            _CameraPreset[5] = new CCameraPreset();
            _CameraPreset[6] = new CCameraPreset();
            _CameraPreset[7] = new CCameraPreset();
            _CameraPreset[8] = new CCameraPreset();
            _CameraPreset[9] = new CCameraPreset();
            _CameraPreset[10] = new CCameraPreset();
            _CameraPreset[11] = new CCameraPreset();
            _CameraPreset[12] = new CCameraPreset();
            // The camera carries these presets into the configurations it is allocated to.
            _Camera.CameraPreset = _CameraPreset;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body. No handler can be subscribed yet, so the setter calls raise no
            // events during construction.
            SetDefaultValues();
        }

        //Constructor with cameraprops provided, it assigns values
        public CCameraProps(CCameraProps cameraprops) : this()
        {
            // this() runs first, so the new object starts from defaults with its own child
            // instances. SetValues then copies the source's values and child objects into it as
            // new instances.
            SetValues(cameraprops);
        }

        //Constructor with payload from save file
        public CCameraProps(C1Packet.SPayload payload) : this()
        {
            // isCopy is false, so ID, ModelID and the location address are taken from the payload.
            // The boolean result is not checked: a payload of another type leaves the defaults in
            // place.
            SetPayloadData(payload, false);
        }

        //Constructor with serialized data from file/database
        public CCameraProps(byte[] data) : this()
        {
            // Parsing starts at offset 0. ByteArrayToPayload takes the index by ref and moves it
            // past what it reads, the same way SetPayloadData walks the nested blocks.
            uint indexstart = 0;

            //Create a full payload
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref indexstart); 

            SetPayloadData(payload, false);
        }

        //Destructor
        ~CCameraProps()
        {
            //Do Nothing
        }

        /////////////////////////////////
        //Get / Set Properties

        //IPAddress property
        public string IPAddress
        {
            // Reads the raw stored string. Validation happens only on the way in.
            get { return _CameraProps.IPAddress; }

            set
            {
                // Setting the same value skips the store. The notification further down is raised
                // regardless.
                if (value != _CameraProps.IPAddress)
                {
                    string tempvalue = value;

                    //Validate 
                    if (IsValidIPAddress(tempvalue))
                    {
                        _CameraProps.IPAddress = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    // The event is raised after every set call, including calls that stored
                    // nothing because the value was equal or rejected. OnPropertyChanged checks
                    // _SendNotification again before it invokes handlers. The other property
                    // setters follow the same pattern.
                    OnPropertyChanged("IPAddress");
                }
            }
        }

        //ViscaID property
        public byte ViscaID
        {
            get { return _CameraProps.ViscaID; }

            set
            {
                if (value != _CameraProps.ViscaID)
                {
                    // The value is clamped first and validated second. Input of 20 becomes 15,
                    // which IsValidViscaID accepts, so values that are too large are saturated at
                    // the limit rather than refused.
                    byte tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 15) tempvalue = 15;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidViscaID(tempvalue))
                    {
                        _CameraProps.ViscaID = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("ViscaID");
                }
            }
        }

        //ID property
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ObjectIndex is another name for this property. ID is also the ObjectID that
        /// SetLocationNodes writes into this object's location node, so changing it afterwards does
        /// not update an already built path.
        /// </summary>
        public uint ID
        {
            get { return _CameraProps.ID; }

            set
            {
                if (value != _CameraProps.ID)
                {
                    // A uint can never exceed 4294967295, so every ID passes the clamp and
                    // validation and is stored. The same holds for GatingGroupID, DeviceID and
                    // LastRanPresetID.
                    uint tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 4294967295) tempvalue = 4294967295;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidID(tempvalue))
                    {
                        _CameraProps.ID = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        //ModelID property
        public uint ModelID
        {
            get { return _CameraProps.ModelID; }

            set
            {
                if (value != _CameraProps.ModelID)
                {
                    // Unlike the other IDs, ModelID has a ceiling below the uint maximum. For
                    // example, 4000000001 is saturated to 4000000000 before it is stored.
                    uint tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 4000000000) tempvalue = 4000000000;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidModelID(tempvalue))
                    {
                        _CameraProps.ModelID = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }

        //Delay property
        public ushort Delay
        {
            get { return _CameraProps.Delay; }

            set
            {
                if (value != _CameraProps.Delay)
                {
                    // Delay is limited to 0 through 10. An incoming 25, from a setter call, a
                    // payload or XML, is stored as 10.
                    ushort tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 10) tempvalue = 10;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidDelay(tempvalue))
                    {
                        _CameraProps.Delay = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("Delay");
                }
            }
        }

        //IsLornedexCamera property
        public bool IsLornedexCamera
        {
            get { return _CameraProps.IsLornedexCamera; }

            set
            {
                if (value != _CameraProps.IsLornedexCamera)
                {
                    // No clamp applies, and IsValidIsLornedexCamera accepts both values, so any
                    // change is stored.
                    bool tempvalue = value;

                    //Validate 
                    if (IsValidIsLornedexCamera(tempvalue))
                    {
                        _CameraProps.IsLornedexCamera = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    // A change here is one of the five property names the command handler forwards
                    // to the command consumer.
                    OnPropertyChanged("IsLornedexCamera");
                }
            }
        }

        //GatingGroupID property
        public uint GatingGroupID
        {
            get { return _CameraProps.GatingGroupID; }

            set
            {
                if (value != _CameraProps.GatingGroupID)
                {
                    // This value is also forwarded as a UInt_32 command by the change handler.
                    uint tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 4294967295) tempvalue = 4294967295;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidGatingGroupID(tempvalue))
                    {
                        _CameraProps.GatingGroupID = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("GatingGroupID");
                }
            }
        }

        //ViscaMode property
        public byte ViscaMode
        {
            get { return _CameraProps.ViscaMode; }

            set
            {
                if (value != _CameraProps.ViscaMode)
                {
                    // Only 0 and 1 survive: any larger byte, such as 7, is saturated to 1 before
                    // validation.
                    byte tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 1) tempvalue = 1;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidViscaMode(tempvalue))
                    {
                        _CameraProps.ViscaMode = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("ViscaMode");
                }
            }
        }

        //DeviceID property
        public uint DeviceID
        {
            get { return _CameraProps.DeviceID; }

            set
            {
                if (value != _CameraProps.DeviceID)
                {
                    // Any uint is stored. This value is not forwarded by the change handler.
                    uint tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 4294967295) tempvalue = 4294967295;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidDeviceID(tempvalue))
                    {
                        _CameraProps.DeviceID = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceID");
                }
            }
        }

        //LastRanPresetID property
        public uint LastRanPresetID
        {
            get { return _CameraProps.LastRanPresetID; }

            set
            {
                if (value != _CameraProps.LastRanPresetID)
                {
                    // Any uint is stored. This value is not forwarded by the change handler.
                    uint tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 4294967295) tempvalue = 4294967295;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidLastRanPresetID(tempvalue))
                    {
                        _CameraProps.LastRanPresetID = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("LastRanPresetID");
                }
            }
        }

        //IsEnabled property
        public bool IsEnabled
        {
            get { return _CameraProps.IsEnabled; }

            set
            {
                if (value != _CameraProps.IsEnabled)
                {
                    // IsValidIsEnabled accepts both values, so any change is stored.
                    bool tempvalue = value;

                    //Validate 
                    if (IsValidIsEnabled(tempvalue))
                    {
                        _CameraProps.IsEnabled = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        //Port property
        public ushort Port
        {
            get { return _CameraProps.Port; }

            set
            {
                if (value != _CameraProps.Port)
                {
                    // A ushort cannot exceed 65535, so every port value is stored. For example, 0
                    // and 5678 are both kept as given.
                    ushort tempvalue = value;

                    //Adjust range if needed
                    if (tempvalue > 65535) tempvalue = 65535;
                    if (tempvalue < 0) tempvalue = 0;


                    //Validate 
                    if (IsValidPort(tempvalue))
                    {
                        _CameraProps.Port = tempvalue;
                    }
                }
                //Send a notification to which they are subscribed to
                if (_SendNotification)
                {
                    OnPropertyChanged("Port");
                }
            }
        }

        //Get/Set LocationID class
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Kept outside the struct. It is saved to and read from XML and copied by SetValues, but
        /// it is not part of the binary payload or of Equals.
        /// </summary>
        private bool _IsAllocated = false;

        /// <summary>True when the camera is allocated to a configuration.</summary>
        public bool IsAllocated
        {
            get { return _IsAllocated; }
            set
            {
                // Unlike the struct-backed setters, this setter stores the value and notifies
                // without comparing or validating. OnPropertyChanged still suppresses the event
                // while _SendNotification is false.
                _IsAllocated = value;
                OnPropertyChanged("IsAllocated");
            }
        }

        /// <summary>
        /// Kept outside the struct. It travels through XML and SetValues only and is not compared
        /// by Equals.
        /// </summary>
        private CLocationID _GatingGroupStackLocationID = new CLocationID();

        /// <summary>The device address of the gating group that steers the camera.</summary>
        public CLocationID GatingGroupStackLocationID
        {
            get { return _GatingGroupStackLocationID; }
            set
            {
                // Null is replaced by a fresh default location, so
                // GatingGroupStackLocationIDEquals and ToXml can always dereference this field.
                _GatingGroupStackLocationID = value ?? new CLocationID();
                OnPropertyChanged("GatingGroupStackLocationID");
            }
        }

        /// <summary>
        /// Kept outside the struct and addressed by property ID 0 in GetValue and SetValue. It is
        /// saved in XML but not in the binary payload.
        /// </summary>
        private string _Name = string.Empty;

        /// <summary>The camera's name.</summary>
        public string Name
        {
            get { return _Name; }
            set
            {
                // Null is stored as an empty string, so readers never see a null name.
                _Name = value ?? string.Empty;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Both names return 0, the case label that GetValue and SetValue use for Name.
        /// </summary>
        public static uint NamePropertyID { get { return Name_PropertyID; } }
        public static uint Name_PropertyID { get { return 0; } }

        /// <summary>Cameras are listed (and counted) as the camera data type.</summary>
        public Constants.EDataType DataType { get { return Constants.EDataType.ECamera; } }

        /// <summary>True when the camera is steered by the gating group at this device address.</summary>
        public bool GatingGroupStackLocationIDEquals(CLocationID gatingGroupStackLocationID)
        {
            // The stored side is never null because of the setter's fallback. The argument is
            // passed to CLocationID.Equals as given.
            return GatingGroupStackLocationID.Equals(gatingGroupStackLocationID);
        }

        /// <summary>
        /// StackLocationID and RoomLocationID are other names for LocationID. All three read and
        /// write the same _LocationID reference.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            // Returns the live instance. SetLocationNodes, GetLocalObject and SetLocalObject read
            // its IDNode path, and any change made through the returned object changes this
            // object's address.
            get { return this._LocationID; }
            // The reference is stored as given. SetValues passes a fresh copy so that two objects
            // never share one location.
            set { this._LocationID = value; }
        }

        //Get/Set Camera class
        public CCamera Camera
        {
            // Returns the live child. Payload, XML and default-value calls made through it change
            // this object's state directly.
            get { return this._Camera; }
            // The reference is stored as given, not copied; it carries this object's presets.
            set { this._Camera = value; this._Camera.CameraPreset = _CameraPreset; }
        }

        //Get/Set CameraPreset array
        public CCameraPreset[] CameraPreset
        {
            // Returns the internal array itself, so CameraPreset[i] = x replaces the slot in
            // place. SetValues relies on this when it copies presets.
            get { return this._CameraPreset; }
            // Allocates a new array with the current length of 13 and copies value into it. A
            // value longer than 13 makes Array.CopyTo throw. A shorter one leaves the remaining
            // slots null.
            set {  _CameraPreset = new CCameraPreset[_CameraPreset.Length];  value.CopyTo(_CameraPreset, 0); }
        }

        //Gets CameraPreset at index
        public CCameraPreset GetCameraPreset(uint index)
        {
            // Returns null for indexes 13 and up. For example, GetCameraPreset(13) yields null,
            // while GetCameraPreset(12) yields the last slot.
            CCameraPreset value = null;

            // The valid range is 0 through 12. Because the index is unsigned, the lower bound can
            // only be met.
            if (index >= 0 && index < 13)
            {
                value = this._CameraPreset[(int)index];
            }

            return value;
        }

        //Sets CameraPreset at index
        public bool SetCameraPreset(uint index, CCameraPreset camerapreset )
        {
            // Stores the given reference without copying it and accepts null. The result is false
            // only for indexes 13 and up, and in that case no slot changes.
            bool success = false;

            if (index >= 0 && index < 13)
            {
                this._CameraPreset[(int)index] = camerapreset;
                success = true;
            }

            return success;
        }

        /////////////////////////////////
        //Static Constraints

        //IPAddress static properties
        public static uint IPAddress_Max { get { return 20; } }
        /// <summary>
        /// These static descriptors restate the setter rules: Max 20 is the length limit that
        /// IsValidIPAddress enforces.
        /// </summary>
        public static uint IPAddress_Min { get { return 0; } }
        public static string IPAddress_Default { get { return "0"; } }
        public static uint IPAddress_Increment { get { return 1; } }
        public static byte IPAddress_Precision { get { return 1; } }
        public static bool IPAddress_ReadOnly { get { return false; } }
        public static uint IPAddress_ArrayCount { get { return 0; } }
        public static string IPAddress_Description { get { return "The format will be 192.169.0.101."; } }
        public static uint IPAddressPropertyID { get { return IPAddress_PropertyID; } }
        /// <summary>
        /// Property ID 36 is the key that GetValue and SetValue switch on and that the change
        /// handler puts into IPAddress commands. The switch labels are literals, so each
        /// *_PropertyID here has to stay equal to its case label.
        /// </summary>
        public static uint IPAddress_PropertyID { get { return 36; } }
             
        //ViscaID static properties
        public static byte ViscaID_Max { get { return 15; } }
        public static byte ViscaID_Min { get { return 0; } }
        public static byte ViscaID_Default { get { return 1; } }
        public static byte ViscaID_Increment { get { return 1; } }
        public static byte ViscaID_Precision { get { return 1; } }
        public static bool ViscaID_ReadOnly { get { return false; } }
        public static uint ViscaID_ArrayCount { get { return 0; } }
        public static string ViscaID_Description { get { return "ViscaID will store the ID of a VISCA camera"; } }
        /// <summary>
        /// Must match case 354 in GetValue and SetValue.
        /// </summary>
        public static uint ViscaID_PropertyID { get { return 354; } }
             
        //ID static properties
        public static uint ID_Max { get { return 4294967295; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// Must match case 154 in GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
             
        //ModelID static properties
        public static uint ModelID_Max { get { return 4000000000; } }
        public static uint ModelID_Min { get { return 0; } }
        public static uint ModelID_Default { get { return 0; } }
        public static uint ModelID_Increment { get { return 1; } }
        public static byte ModelID_Precision { get { return 1; } }
        public static bool ModelID_ReadOnly { get { return false; } }
        public static uint ModelID_ArrayCount { get { return 0; } }
        public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
        /// <summary>
        /// Must match case 232 in GetValue and SetValue.
        /// </summary>
        public static uint ModelID_PropertyID { get { return 232; } }
             
        //Delay static properties
        public static ushort Delay_Max { get { return 10; } }
        public static ushort Delay_Min { get { return 0; } }
        public static ushort Delay_Default { get { return 3; } }
        public static ushort Delay_Increment { get { return 1; } }
        public static byte Delay_Precision { get { return 1; } }
        public static bool Delay_ReadOnly { get { return false; } }
        public static uint Delay_ArrayCount { get { return 0; } }
        public static string Delay_Description { get { return "The number of seconds to delay"; } }
        public static uint DelayPropertyID { get { return Delay_PropertyID; } }
        /// <summary>
        /// Sent as the property ID of Delay commands and must match case 66374 in GetValue and
        /// SetValue.
        /// </summary>
        public static uint Delay_PropertyID { get { return 66374; } }
             
        //IsLornedexCamera static properties
        public static bool IsLornedexCamera_Max { get { return true; } }
        public static bool IsLornedexCamera_Min { get { return false; } }
        public static bool IsLornedexCamera_Default { get { return true; } }
        public static bool IsLornedexCamera_Increment { get { return true; } }
        public static byte IsLornedexCamera_Precision { get { return 1; } }
        public static bool IsLornedexCamera_ReadOnly { get { return false; } }
        public static uint IsLornedexCamera_ArrayCount { get { return 0; } }
        public static string IsLornedexCamera_Description { get { return "Flag to state whether this is a lornedex camera"; } }
        public static uint IsLornedexCameraPropertyID { get { return IsLornedexCamera_PropertyID; } }
        /// <summary>
        /// Sent as the property ID of IsLornedexCamera commands and must match case 66376.
        /// </summary>
        public static uint IsLornedexCamera_PropertyID { get { return 66376; } }
             
        //GatingGroupID static properties
        public static uint GatingGroupID_Max { get { return 4294967295; } }
        public static uint GatingGroupID_Min { get { return 0; } }
        public static uint GatingGroupID_Default { get { return 0; } }
        public static uint GatingGroupID_Increment { get { return 1; } }
        public static byte GatingGroupID_Precision { get { return 1; } }
        public static bool GatingGroupID_ReadOnly { get { return false; } }
        public static uint GatingGroupID_ArrayCount { get { return 0; } }
        public static string GatingGroupID_Description { get { return "Associated gating group ID"; } }
        /// <summary>
        /// Sent with GatingGroupID commands and must match case 66378.
        /// </summary>
        public static uint GatingGroupID_PropertyID { get { return 66378; } }
             
        //ViscaMode static properties
        public static byte ViscaMode_Max { get { return 1; } }
        public static byte ViscaMode_Min { get { return 0; } }
        public static byte ViscaMode_Default { get { return 1; } }
        public static byte ViscaMode_Increment { get { return 1; } }
        public static byte ViscaMode_Precision { get { return 1; } }
        public static bool ViscaMode_ReadOnly { get { return false; } }
        public static uint ViscaMode_ArrayCount { get { return 0; } }
        public static string ViscaMode_Description { get { return "Visca Mode, 0 = Visca over Serial, 1 = Visca over IP"; } }
        public static uint ViscaModePropertyID { get { return ViscaMode_PropertyID; } }
        /// <summary>
        /// Sent with ViscaMode commands and must match case 66396.
        /// </summary>
        public static uint ViscaMode_PropertyID { get { return 66396; } }
             
        //DeviceID static properties
        public static uint DeviceID_Max { get { return 4294967295; } }
        public static uint DeviceID_Min { get { return 0; } }
        public static uint DeviceID_Default { get { return 0; } }
        public static uint DeviceID_Increment { get { return 1; } }
        public static byte DeviceID_Precision { get { return 1; } }
        public static bool DeviceID_ReadOnly { get { return false; } }
        public static uint DeviceID_ArrayCount { get { return 0; } }
        public static string DeviceID_Description { get { return "Associated device ID"; } }
        /// <summary>
        /// Must match case 66393 in GetValue and SetValue.
        /// </summary>
        public static uint DeviceID_PropertyID { get { return 66393; } }
             
        //LastRanPresetID static properties
        public static uint LastRanPresetID_Max { get { return 4294967295; } }
        public static uint LastRanPresetID_Min { get { return 0; } }
        public static uint LastRanPresetID_Default { get { return 0; } }
        public static uint LastRanPresetID_Increment { get { return 1; } }
        public static byte LastRanPresetID_Precision { get { return 1; } }
        public static bool LastRanPresetID_ReadOnly { get { return false; } }
        public static uint LastRanPresetID_ArrayCount { get { return 0; } }
        public static string LastRanPresetID_Description { get { return "ID of last ran Camera Preset"; } }
        /// <summary>
        /// Must match case 66394 in GetValue and SetValue.
        /// </summary>
        public static uint LastRanPresetID_PropertyID { get { return 66394; } }
             
        //IsEnabled static properties
        public static bool IsEnabled_Max { get { return true; } }
        public static bool IsEnabled_Min { get { return false; } }
        public static bool IsEnabled_Default { get { return false; } }
        public static bool IsEnabled_Increment { get { return true; } }
        public static byte IsEnabled_Precision { get { return 1; } }
        public static bool IsEnabled_ReadOnly { get { return false; } }
        public static uint IsEnabled_ArrayCount { get { return 0; } }
        public static string IsEnabled_Description { get { return "IsEnabled will state whether the Visca is enabled or not"; } }
        public static uint IsEnabledPropertyID { get { return IsEnabled_PropertyID; } }
        /// <summary>
        /// Must match case 66395 in GetValue and SetValue.
        /// </summary>
        public static uint IsEnabled_PropertyID { get { return 66395; } }
             
        //Port static properties
        public static ushort Port_Max { get { return 65535; } }
        public static ushort Port_Min { get { return 0; } }
        public static ushort Port_Default { get { return 5678; } }
        public static ushort Port_Increment { get { return 1; } }
        public static byte Port_Precision { get { return 1; } }
        public static bool Port_ReadOnly { get { return false; } }
        public static uint Port_ArrayCount { get { return 0; } }
        public static string Port_Description { get { return "Port will set the ethernet port for ethernet communication."; } }
        /// <summary>
        /// Must match case 66399 in GetValue and SetValue.
        /// </summary>
        public static uint Port_PropertyID { get { return 66399; } }
        
        /////////////////////////////////
        //Public Functions

        //Set all local properties to their default values
        public virtual void SetDefaultValues()
        {
            // The defaults are assigned through the property setters, so with notifications on and
            // handlers attached, each assignment raises its own PropertyChanged event.
            IPAddress = "";
            ViscaID = 1;
            ID = 0;
            ModelID = 0;
            Delay = 3;
            IsLornedexCamera = true;
            GatingGroupID = 0;
            ViscaMode = 1;
            DeviceID = 0;
            LastRanPresetID = 0;
            IsEnabled = false;
            Port = 5678;

            // Resets the existing location and camera objects in place rather than replacing them.
            LocationID.SetDefaultValues();
            Camera.SetDefaultValues();
            // The camera's ID is forced to 1 after its own defaults are applied.
            Camera.ID = 1;



            // A slot emptied by SetCameraPreset(i, null) or by a short array passed to the
            // CameraPreset setter is recreated before it is reset.
            if (_CameraPreset[0] == null) _CameraPreset[0] = new CCameraPreset();
            _CameraPreset[0].SetDefaultValues();
            // Each preset's ID is set to its slot index, so the 13 presets carry IDs 0 through 12.
            CameraPreset[0].ID = 0;



            if (_CameraPreset[1] == null) _CameraPreset[1] = new CCameraPreset();
            _CameraPreset[1].SetDefaultValues();
            CameraPreset[1].ID = 1;



            if (_CameraPreset[2] == null) _CameraPreset[2] = new CCameraPreset();
            _CameraPreset[2].SetDefaultValues();
            CameraPreset[2].ID = 2;



            if (_CameraPreset[3] == null) _CameraPreset[3] = new CCameraPreset();
            _CameraPreset[3].SetDefaultValues();
            CameraPreset[3].ID = 3;



            if (_CameraPreset[4] == null) _CameraPreset[4] = new CCameraPreset();
            _CameraPreset[4].SetDefaultValues();
            CameraPreset[4].ID = 4;



            if (_CameraPreset[5] == null) _CameraPreset[5] = new CCameraPreset();
            _CameraPreset[5].SetDefaultValues();
            CameraPreset[5].ID = 5;



            if (_CameraPreset[6] == null) _CameraPreset[6] = new CCameraPreset();
            _CameraPreset[6].SetDefaultValues();
            CameraPreset[6].ID = 6;



            if (_CameraPreset[7] == null) _CameraPreset[7] = new CCameraPreset();
            _CameraPreset[7].SetDefaultValues();
            CameraPreset[7].ID = 7;



            if (_CameraPreset[8] == null) _CameraPreset[8] = new CCameraPreset();
            _CameraPreset[8].SetDefaultValues();
            CameraPreset[8].ID = 8;



            if (_CameraPreset[9] == null) _CameraPreset[9] = new CCameraPreset();
            _CameraPreset[9].SetDefaultValues();
            CameraPreset[9].ID = 9;



            if (_CameraPreset[10] == null) _CameraPreset[10] = new CCameraPreset();
            _CameraPreset[10].SetDefaultValues();
            CameraPreset[10].ID = 10;



            if (_CameraPreset[11] == null) _CameraPreset[11] = new CCameraPreset();
            _CameraPreset[11].SetDefaultValues();
            CameraPreset[11].ID = 11;



            if (_CameraPreset[12] == null) _CameraPreset[12] = new CCameraPreset();
            _CameraPreset[12].SetDefaultValues();
            CameraPreset[12].ID = 12;
        }

        //Set the values from cameraprops to this object
        public void SetValues(CCameraProps cameraprops)
        {
            // Source values go through this object's setters, so they are clamped and validated
            // again. With notifications on, each one raises an event. A null argument throws
            // NullReferenceException on this first line.
            IPAddress = cameraprops.IPAddress;
            ViscaID = cameraprops.ViscaID;
            ID = cameraprops.ID;
            ModelID = cameraprops.ModelID;
            Delay = cameraprops.Delay;
            IsLornedexCamera = cameraprops.IsLornedexCamera;
            GatingGroupID = cameraprops.GatingGroupID;
            ViscaMode = cameraprops.ViscaMode;
            DeviceID = cameraprops.DeviceID;
            LastRanPresetID = cameraprops.LastRanPresetID;
            IsEnabled = cameraprops.IsEnabled;
            Port = cameraprops.Port;
            // IsAllocated and Name are copied here even though the binary payload does not carry
            // them.
            IsAllocated = cameraprops.IsAllocated;
            Name = cameraprops.Name;
            // A new CLocationID built from the source keeps the two objects from sharing one
            // address instance.
            GatingGroupStackLocationID = new CLocationID(cameraprops.GatingGroupStackLocationID);


            // The location is copied as a new instance. This overwrites any path this object built
            // earlier through SetLocationNodes.
            LocationID = new CLocationID(cameraprops.LocationID);
            // The Camera setter attaches this object's preset array to the new camera, so the
            // copied camera does not point at the source's presets.
            Camera = new CCamera(cameraprops.Camera);
            // Each slot of this object's existing array receives a new preset built from the
            // source slot. The array instance shared with the camera stays the same.
            CameraPreset[0] = new CCameraPreset(cameraprops.CameraPreset[0]);
            CameraPreset[1] = new CCameraPreset(cameraprops.CameraPreset[1]);
            CameraPreset[2] = new CCameraPreset(cameraprops.CameraPreset[2]);
            CameraPreset[3] = new CCameraPreset(cameraprops.CameraPreset[3]);
            CameraPreset[4] = new CCameraPreset(cameraprops.CameraPreset[4]);
            CameraPreset[5] = new CCameraPreset(cameraprops.CameraPreset[5]);
            CameraPreset[6] = new CCameraPreset(cameraprops.CameraPreset[6]);
            CameraPreset[7] = new CCameraPreset(cameraprops.CameraPreset[7]);
            CameraPreset[8] = new CCameraPreset(cameraprops.CameraPreset[8]);
            CameraPreset[9] = new CCameraPreset(cameraprops.CameraPreset[9]);
            CameraPreset[10] = new CCameraPreset(cameraprops.CameraPreset[10]);
            CameraPreset[11] = new CCameraPreset(cameraprops.CameraPreset[11]);
            CameraPreset[12] = new CCameraPreset(cameraprops.CameraPreset[12]);
        }

        //Returns true if the objects are the same (tests values for each local property
        public override bool Equals(object other)
        {
            // The comparison covers the twelve struct fields, the location, the camera and all 13
            // presets, and stops at the first mismatch. IsAllocated, Name,
            // GatingGroupStackLocationID and the command and edit state are not compared. A null
            // or foreign-typed argument fails the is-test and yields false.
            if ((!(other is CCameraProps)) ||
                (_CameraProps.IPAddress != ((CCameraProps)other)._CameraProps.IPAddress)
                ||(_CameraProps.ViscaID != ((CCameraProps)other)._CameraProps.ViscaID)
                ||(_CameraProps.ID != ((CCameraProps)other)._CameraProps.ID)
                ||(_CameraProps.ModelID != ((CCameraProps)other)._CameraProps.ModelID)
                ||(_CameraProps.Delay != ((CCameraProps)other)._CameraProps.Delay)
                ||(_CameraProps.IsLornedexCamera != ((CCameraProps)other)._CameraProps.IsLornedexCamera)
                ||(_CameraProps.GatingGroupID != ((CCameraProps)other)._CameraProps.GatingGroupID)
                ||(_CameraProps.ViscaMode != ((CCameraProps)other)._CameraProps.ViscaMode)
                ||(_CameraProps.DeviceID != ((CCameraProps)other)._CameraProps.DeviceID)
                ||(_CameraProps.LastRanPresetID != ((CCameraProps)other)._CameraProps.LastRanPresetID)
                ||(_CameraProps.IsEnabled != ((CCameraProps)other)._CameraProps.IsEnabled)
                ||(_CameraProps.Port != ((CCameraProps)other)._CameraProps.Port)
                || !_LocationID.Equals(((CCameraProps)other)._LocationID)
                || !_Camera.Equals(((CCameraProps)other)._Camera)
                || !_CameraPreset[0].Equals(((CCameraProps)other)._CameraPreset[0])
                || !_CameraPreset[1].Equals(((CCameraProps)other)._CameraPreset[1])
                || !_CameraPreset[2].Equals(((CCameraProps)other)._CameraPreset[2])
                || !_CameraPreset[3].Equals(((CCameraProps)other)._CameraPreset[3])
                || !_CameraPreset[4].Equals(((CCameraProps)other)._CameraPreset[4])
                || !_CameraPreset[5].Equals(((CCameraProps)other)._CameraPreset[5])
                || !_CameraPreset[6].Equals(((CCameraProps)other)._CameraPreset[6])
                || !_CameraPreset[7].Equals(((CCameraProps)other)._CameraPreset[7])
                || !_CameraPreset[8].Equals(((CCameraProps)other)._CameraPreset[8])
                || !_CameraPreset[9].Equals(((CCameraProps)other)._CameraPreset[9])
                || !_CameraPreset[10].Equals(((CCameraProps)other)._CameraPreset[10])
                || !_CameraPreset[11].Equals(((CCameraProps)other)._CameraPreset[11])
                || !_CameraPreset[12].Equals(((CCameraProps)other)._CameraPreset[12])
 )
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //returns false only if every property contains an invalid value
        public virtual bool IsValid()
        {
            if ((!IsValidIPAddress(_CameraProps.IPAddress)) &&
                (!IsValidViscaID(_CameraProps.ViscaID)) &&
                (!IsValidID(_CameraProps.ID)) &&
                (!IsValidModelID(_CameraProps.ModelID)) &&
                (!IsValidDelay(_CameraProps.Delay)) &&
                (!IsValidIsLornedexCamera(_CameraProps.IsLornedexCamera)) &&
                (!IsValidGatingGroupID(_CameraProps.GatingGroupID)) &&
                (!IsValidViscaMode(_CameraProps.ViscaMode)) &&
                (!IsValidDeviceID(_CameraProps.DeviceID)) &&
                (!IsValidLastRanPresetID(_CameraProps.LastRanPresetID)) &&
                (!IsValidIsEnabled(_CameraProps.IsEnabled)) &&
                (!IsValidPort(_CameraProps.Port)) )
            {
                return false;
            }

            return true;
        }

        //Gets the object properties as payload
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // The result is false only when an exception occurs while the payload is built.
            bool success = true;

            // The payload type 1191 is what SetPayloadData checks for and what SetLocationNodes
            // writes as this object's node type.
            C1Packet.InitPayload(out payload, 1191, 10); //1191 is the type (this file is part of)

            try
            {
                //Local Properties
                C1Packet.SPayload IPAddress_Payload = C1Packet.CreateStringPayload(_CameraProps.IPAddress, 0);

                //Child Properties
                C1Packet.SPayload LocationID_Payload;
                // Each child serializes itself into its own payload first, so the total size can
                // be known before the buffer is allocated.
                _LocationID.GetPayloadData(out LocationID_Payload);

                C1Packet.SPayload Camera_Payload;
                _Camera.GetPayloadData(out Camera_Payload);

                C1Packet.SPayload CameraPreset0_Payload;
                _CameraPreset[0].GetPayloadData(out CameraPreset0_Payload);

                C1Packet.SPayload CameraPreset1_Payload;
                _CameraPreset[1].GetPayloadData(out CameraPreset1_Payload);

                C1Packet.SPayload CameraPreset2_Payload;
                _CameraPreset[2].GetPayloadData(out CameraPreset2_Payload);

                C1Packet.SPayload CameraPreset3_Payload;
                _CameraPreset[3].GetPayloadData(out CameraPreset3_Payload);

                C1Packet.SPayload CameraPreset4_Payload;
                _CameraPreset[4].GetPayloadData(out CameraPreset4_Payload);

                C1Packet.SPayload CameraPreset5_Payload;
                _CameraPreset[5].GetPayloadData(out CameraPreset5_Payload);

                C1Packet.SPayload CameraPreset6_Payload;
                _CameraPreset[6].GetPayloadData(out CameraPreset6_Payload);

                C1Packet.SPayload CameraPreset7_Payload;
                _CameraPreset[7].GetPayloadData(out CameraPreset7_Payload);

                C1Packet.SPayload CameraPreset8_Payload;
                _CameraPreset[8].GetPayloadData(out CameraPreset8_Payload);

                C1Packet.SPayload CameraPreset9_Payload;
                _CameraPreset[9].GetPayloadData(out CameraPreset9_Payload);

                C1Packet.SPayload CameraPreset10_Payload;
                _CameraPreset[10].GetPayloadData(out CameraPreset10_Payload);

                C1Packet.SPayload CameraPreset11_Payload;
                _CameraPreset[11].GetPayloadData(out CameraPreset11_Payload);

                C1Packet.SPayload CameraPreset12_Payload;
                _CameraPreset[12].GetPayloadData(out CameraPreset12_Payload);

                //Calculate payload size
                uint index = 0;
                // The fixed part of the local block is ViscaID 1, ID 4, ModelID 4, Delay 2,
                // IsLornedexCamera 1, GatingGroupID 4, ViscaMode 1, DeviceID 4, LastRanPresetID 4,
                // IsEnabled 1 and Port 2, which is 28 bytes. The nested address payload is added
                // to that. For example, a 40-byte address payload gives a fixed size of 68.
                uint fixedsize = IPAddress_Payload.Header.PayloadLength + 1 + 4 + 4 + 2 + 1 + 4 + 1 + 4 + 4 + 1 + 2;

                // psize and the index advances below use the same PayloadLength values, so the two
                // have to stay in step. Adding a field means adding its width to fixedsize and
                // adding a matching write with its own index advance.
                uint psize = fixedsize + LocationID_Payload.Header.PayloadLength + Camera_Payload.Header.PayloadLength + CameraPreset0_Payload.Header.PayloadLength + CameraPreset1_Payload.Header.PayloadLength + CameraPreset2_Payload.Header.PayloadLength + CameraPreset3_Payload.Header.PayloadLength + CameraPreset4_Payload.Header.PayloadLength + CameraPreset5_Payload.Header.PayloadLength + CameraPreset6_Payload.Header.PayloadLength + CameraPreset7_Payload.Header.PayloadLength + CameraPreset8_Payload.Header.PayloadLength + CameraPreset9_Payload.Header.PayloadLength + CameraPreset10_Payload.Header.PayloadLength + CameraPreset11_Payload.Header.PayloadLength + CameraPreset12_Payload.Header.PayloadLength;

                // The buffer is allocated once at the computed size. Each following write advances
                // index by the exact width it wrote.
                payload.Payload = new byte[psize];

                //Set the data of the local properties
                C1Packet.PayloadToByteArray(IPAddress_Payload).CopyTo(payload.Payload, index);
                index += IPAddress_Payload.Header.PayloadLength;

                // Byte-sized fields are stored directly, and multi-byte fields go through
                // BitConverter. BitConverter uses the machine's byte order, and SetPayloadData
                // reads back with BitConverter as well, so both sides assume the same order.
                payload.Payload[index] = _CameraProps.ViscaID;
                index += 1;
                BitConverter.GetBytes(_CameraProps.ID).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_CameraProps.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_CameraProps.Delay).CopyTo(payload.Payload, index);
                index += 2;
                // BitConverter.GetBytes(bool) yields one byte, which matches the 1 counted for
                // this field in fixedsize.
                BitConverter.GetBytes(_CameraProps.IsLornedexCamera).CopyTo(payload.Payload, index);
                index += 1;
                BitConverter.GetBytes(_CameraProps.GatingGroupID).CopyTo(payload.Payload, index);
                index += 4;
                payload.Payload[index] = _CameraProps.ViscaMode;
                index += 1;
                BitConverter.GetBytes(_CameraProps.DeviceID).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_CameraProps.LastRanPresetID).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_CameraProps.IsEnabled).CopyTo(payload.Payload, index);
                index += 1;
                // After Port, index equals the string block length plus 28, which is where the
                // location block starts.
                BitConverter.GetBytes(_CameraProps.Port).CopyTo(payload.Payload, index);
                index += 2;

                // The child blocks follow in a fixed order: location, camera, then presets 0 to
                // 12. SetPayloadData reads them back in this same order.
                C1Packet.PayloadToByteArray(LocationID_Payload).CopyTo(payload.Payload, index);
                index += LocationID_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(Camera_Payload).CopyTo(payload.Payload, index);
                index += Camera_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset0_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset0_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset1_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset1_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset2_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset2_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset3_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset3_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset4_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset4_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset5_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset5_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset6_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset6_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset7_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset7_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset8_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset8_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset9_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset9_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset10_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset10_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset11_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset11_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(CameraPreset12_Payload).CopyTo(payload.Payload, index);
                index += CameraPreset12_Payload.Header.PayloadLength;


                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            { 
                //If exception occures return false to let the caller know that operation failed
                success = false;
            }

            // After a failure, payload can hold a partly filled buffer, so callers should check
            // the result before using it.
            return success;
        }

        //Set the object properties with payload - Read payload and populate the properties
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // The result is false when the payload type is not 1191, in which case nothing is
            // changed, or when any read throws.
            bool success = true;

            if (payload.Header.PayloadType == 1191)
            {
                try
                {
                    // With sendNotifications false, the per-property events of this object are
                    // held back. The children still receive the caller's flag below.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint index = 0;
                    // The first block is the IPAddress string as its own nested payload. This call
                    // moves index past it to the first fixed field.
                    C1Packet.SPayload dummypayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

                    // The string is decoded as UTF-8 and passed through the setter, so an address
                    // longer than 20 characters is dropped and the old one is kept.
                    IPAddress = Encoding.UTF8.GetString(dummypayload.Payload);
                    ViscaID = payload.Payload[index]; index += 1;
                    // When copying, the current ID and ModelID are kept, but index still advances
                    // by 4 for each so that the later fields stay aligned.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, ((int)index));
                    index += 4;
                    if (!isCopy)
                        ModelID = BitConverter.ToUInt32(payload.Payload, ((int)index));
                    index += 4;
                    // Values pass through the setters, so out-of-range data is saturated. A stored
                    // Delay of 12, for example, loads as 10.
                    Delay = BitConverter.ToUInt16(payload.Payload, ((int)index));
                    index += 2;
                    IsLornedexCamera = BitConverter.ToBoolean(payload.Payload, ((int)index));
                    index += 1;
                    GatingGroupID = BitConverter.ToUInt32(payload.Payload, ((int)index));
                    index += 4;
                    ViscaMode = payload.Payload[index]; index += 1;
                    DeviceID = BitConverter.ToUInt32(payload.Payload, ((int)index));
                    index += 4;
                    LastRanPresetID = BitConverter.ToUInt32(payload.Payload, ((int)index));
                    index += 4;
                    IsEnabled = BitConverter.ToBoolean(payload.Payload, ((int)index));
                    index += 1;
                    Port = BitConverter.ToUInt16(payload.Payload, ((int)index));
                    index += 2;

                    //Read child payload and set
                    C1Packet.SPayload LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The location block is parsed in every case to move index forward. Its
                    // contents are applied only when this is not a copy, so a copy keeps its own
                    // address.
                    if(!isCopy)
                        LocationID.SetPayloadData(LocationID_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload Camera_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The camera and presets receive isCopy and sendNotifications unchanged, so
                    // they follow the same copy and notification rules.
                    Camera.SetPayloadData(Camera_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset0_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[0].SetPayloadData(CameraPreset0_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset1_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[1].SetPayloadData(CameraPreset1_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset2_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[2].SetPayloadData(CameraPreset2_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset3_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[3].SetPayloadData(CameraPreset3_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset4_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[4].SetPayloadData(CameraPreset4_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset5_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[5].SetPayloadData(CameraPreset5_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset6_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[6].SetPayloadData(CameraPreset6_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset7_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[7].SetPayloadData(CameraPreset7_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset8_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[8].SetPayloadData(CameraPreset8_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset9_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[9].SetPayloadData(CameraPreset9_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset10_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[10].SetPayloadData(CameraPreset10_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset11_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[11].SetPayloadData(CameraPreset11_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload CameraPreset12_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CameraPreset[12].SetPayloadData(CameraPreset12_Payload, isCopy, sendNotifications);


                    // After a silent load, notifications are turned back on and one "CameraProps"
                    // event is raised. The command handler answers that event with a bulk send.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CameraProps");
                    }
                }
                catch
                {
                    //If exception occures return false to let the caller know that operation failed
                    success = false;
                }
            }
            else
            {
                //Payload descriptor is not matched
                success = false;
            }

            return success;
        }

        //Update location node with provided id and object id
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode true, this object's location becomes the parent's node path plus one node
        /// for itself. For example, a parent path of 2 nodes gives this object 3. ID must already
        /// be final, because it is copied into the new node here.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
        {
            if(addNode)
            {
                CIDNode node = new CIDNode();

                node.ObjectID = ID;
                // Type 1191 is the same type code this class uses for its payloads.
                node.Type = 1191;

                //Create new array that has one extra element and all values intact in LocationID_Node
                CIDNode[] nodearray = new CIDNode[nodes.Length + 1];

                // The parent's nodes are copied by reference into a longer array. The parent's own
                // array is not modified, and a null nodes array throws here.
                for (int i = 0; i < nodes.Length; i++)
                {
                    nodearray[i] = nodes[i];
                }

                nodearray[nodearray.Length - 1] = node;//Add the new element in array

                //Update location id and total size
                LocationID.VersionNumber = 1; //Source code built-in conatraint depends on this value
                LocationID.IDNode = nodearray;

                C1Packet.SPayload payload;
                // The location is serialized once so that TotalSize matches its new encoded length
                // after the node is appended.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            //Call child function
            _Camera.SetLocationNodes(LocationID.IDNode, true);

            foreach (var child in _CameraPreset)
            {
                child.SetLocationNodes(LocationID.IDNode, true);
            }



        }

        //Returns an object located at location id begin searched with default value being 'this'
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// The lookup treats this object's path as a prefix of the requested path. For example,
        /// with a 3-node path here, a matching 3-node request returns this, a matching 4-node
        /// request is passed to the children, and a 2-node or non-matching request returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;

            CLocationID locid1 = LocationID;

            //Check if property is within this level
            if (locid1.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isingroup = true;

                //Check id nodes models
                for (ushort i=0; i<locid1.IDNode.Length; i++)
                {
                    //If not same set the flag to false and break
                    if (!locid1.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        // The first differing node ends the search at this level, and null is
                        // returned.
                        isingroup = false;
                        break;
                    }
                }

                if (isingroup)
                {
                    if (locationid.IDNode.Length > locid1.IDNode.Length)
                    {
                        // The children are searched in order, camera first and then presets 0 to
                        // 12, and the first match wins.
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;//return this object
                    }
                }
            }

            return obj;
        }

        //Sets an object located at location id begin searched with default value being 'this
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Uses the same prefix walk as GetLocalObject. The result is false when no object
            // along the path takes the value.
            bool success = false;

            CLocationID locid1 = LocationID;

            //Check if property is within this level
            if (locid1.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isingroup = true;

                //Check id nodes models
                for (ushort i = 0; i < locid1.IDNode.Length; i++)
                {
                    //If not same set the flag to false and break
                    if (locid1.IDNode[i] != locationid.IDNode[i])
                    {
                        isingroup = false;
                        break;
                    }
                }

                if (isingroup)
                {
                    if (locationid.IDNode.Length > locid1.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // At an exact match, only a CCameraProps is accepted. Its values are
                        // copied into this instance with SetValues, so references to this object
                        // remain valid. Any other type gives false.
                        if (obj is CCameraProps)
                        {
                            SetValues((CCameraProps)obj);
                            success = true;
                        }
                    }
                }
            }

            return success;
        }

        //Returns the value of the object named 'propertyid' at location 'locationid'
        public virtual dynamic GetValue(CLocationID locationid, uint propertyid)
        {
            // When the path points at this object, the property ID picks the value. An unknown ID
            // returns null, and a path that matches nothing also returns null.
            object value = null; //dynamic

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CCameraProps)
                {
                    switch (propertyid)
                    {

                        case 36: //IPAddress
                            // The value is boxed with its own type, so ViscaID comes back as a
                            // byte and Port as a ushort, and callers need to cast accordingly.
                            value = IPAddress;
                            break;

                        case 354: //ViscaID
                            value = ViscaID;
                            break;

                        case 154: //ID
                            value = ID;
                            break;

                        case 232: //ModelID
                            value = ModelID;
                            break;

                        case 66374: //Delay
                            value = Delay;
                            break;

                        case 66376: //IsLornedexCamera
                            value = IsLornedexCamera;
                            break;

                        case 66378: //GatingGroupID
                            value = GatingGroupID;
                            break;

                        case 66396: //ViscaMode
                            value = ViscaMode;
                            break;

                        case 66393: //DeviceID
                            value = DeviceID;
                            break;

                        case 66394: //LastRanPresetID
                            value = LastRanPresetID;
                            break;

                        case 66395: //IsEnabled
                            value = IsEnabled;
                            break;

                        case 66399: //Port
                            value = Port;
                            break;

                        case 0: //Name
                            value = Name;
                            break;

                    }
                }
                else
                {
                    // The path points into a child, so the call is dispatched dynamically to that
                    // child's GetValue.
                    value = obj.GetValue(locationid, propertyid);
                }
            }

            return value;
        }

        //Sets the value of object named 'propertyid' at location 'locationid'
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value) //dynamic value
        {
            // The value goes through Convert and then the setter. Unconvertible input throws from
            // Convert, and this method does not catch it; for example, "300" for ViscaID raises
            // OverflowException. In-range input that the setter rejects, such as a 21-character
            // address, leaves the old value.
            bool success = false;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CCameraProps)
                {
                    switch (propertyid)
                    {

                        case 36: //IPAddress
                            IPAddress = System.Convert.ToString(value);
                            break;

                        case 354: //ViscaID
                            ViscaID = System.Convert.ToByte(value);
                            break;

                        case 154: //ID
                            ID = System.Convert.ToUInt32(value);
                            break;

                        case 232: //ModelID
                            ModelID = System.Convert.ToUInt32(value);
                            break;

                        case 66374: //Delay
                            Delay = System.Convert.ToUInt16(value);
                            break;

                        case 66376: //IsLornedexCamera
                            IsLornedexCamera = System.Convert.ToBoolean(value);
                            break;

                        case 66378: //GatingGroupID
                            GatingGroupID = System.Convert.ToUInt32(value);
                            break;

                        case 66396: //ViscaMode
                            ViscaMode = System.Convert.ToByte(value);
                            break;

                        case 66393: //DeviceID
                            DeviceID = System.Convert.ToUInt32(value);
                            break;

                        case 66394: //LastRanPresetID
                            LastRanPresetID = System.Convert.ToUInt32(value);
                            break;

                        case 66395: //IsEnabled
                            IsEnabled = System.Convert.ToBoolean(value);
                            break;

                        case 66399: //Port
                            Port = System.Convert.ToUInt16(value);
                            break;

                        case 0: //Name
                            Name = System.Convert.ToString(value);
                            break;

                    }

                    // The result is true once the target is this object, even when the property ID
                    // matched no case or the setter kept the old value.
                    success = true;
                }
                else
                {
                    // For a path into a child, the child's own SetValue result is returned.
                    success = obj.SetValue(locationid, propertyid, value);
                }
            }

            return success;
        }

        //Writes the object as a node into the xml root node - Usefull for time when schema is changed and some properties are removed/added/modified
        public virtual bool ToXml(ref XElement rootNode, string name="", uint index=0)
        {
            bool success = true;

            try
            {
                // Without a name the element is "CameraProps". With one, it is name +
                // "_CameraProps". FromXml is given that element and does not check its name.
                XElement objnode = new XElement((name == "" ? "CameraProps" : name + "_CameraProps")); //Use property name with "_" if desire (name + "_CameraProps"); Important for backward compatibility

                //XmlArrayIndex is a special attribute that is used to identify node index, its value is stored in index variable
                objnode.SetAttributeValue("XmlArrayIndex", index);

                //Set local property values
                objnode.SetAttributeValue("IPAddress", _CameraProps.IPAddress);
                objnode.SetAttributeValue("ViscaID", _CameraProps.ViscaID);
                objnode.SetAttributeValue("ID", _CameraProps.ID);
                objnode.SetAttributeValue("ModelID", _CameraProps.ModelID);
                objnode.SetAttributeValue("Delay", _CameraProps.Delay);
                objnode.SetAttributeValue("IsLornedexCamera", _CameraProps.IsLornedexCamera);
                objnode.SetAttributeValue("GatingGroupID", _CameraProps.GatingGroupID);
                objnode.SetAttributeValue("ViscaMode", _CameraProps.ViscaMode);
                objnode.SetAttributeValue("DeviceID", _CameraProps.DeviceID);
                objnode.SetAttributeValue("LastRanPresetID", _CameraProps.LastRanPresetID);
                objnode.SetAttributeValue("IsEnabled", _CameraProps.IsEnabled);
                objnode.SetAttributeValue("Port", _CameraProps.Port);
                // IsAllocated and Name are saved here even though the binary payload does not
                // carry them.
                objnode.SetAttributeValue("IsAllocated", _IsAllocated);
                objnode.SetAttributeValue("Name", _Name);

                //Load uknown attributes into file (for backward compatibility)
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    objnode.SetAttributeValue(attrib.Name, attrib.Value);
                }


                // If any child fails, the method returns false at once, and the partly built
                // element is never added to rootNode.
                if (!(success = LocationID.ToXml(ref objnode, "LocationID")))
                    return success;

                if (!(success = Camera.ToXml(ref objnode, "Camera")))
                    return success;

                if (!(success = GatingGroupStackLocationID.ToXml(ref objnode, "GatingGroupStackLocationID")))
                    return success;

                // Each preset is written with its slot index 0 to 12 as XmlArrayIndex. FromXml
                // reads that value back to choose the slot.
                if (!(success = CameraPreset[0].ToXml(ref objnode, "CameraPreset", 0)))
                    return success;

                if (!(success = CameraPreset[1].ToXml(ref objnode, "CameraPreset", 1)))
                    return success;

                if (!(success = CameraPreset[2].ToXml(ref objnode, "CameraPreset", 2)))
                    return success;

                if (!(success = CameraPreset[3].ToXml(ref objnode, "CameraPreset", 3)))
                    return success;

                if (!(success = CameraPreset[4].ToXml(ref objnode, "CameraPreset", 4)))
                    return success;

                if (!(success = CameraPreset[5].ToXml(ref objnode, "CameraPreset", 5)))
                    return success;

                if (!(success = CameraPreset[6].ToXml(ref objnode, "CameraPreset", 6)))
                    return success;

                if (!(success = CameraPreset[7].ToXml(ref objnode, "CameraPreset", 7)))
                    return success;

                if (!(success = CameraPreset[8].ToXml(ref objnode, "CameraPreset", 8)))
                    return success;

                if (!(success = CameraPreset[9].ToXml(ref objnode, "CameraPreset", 9)))
                    return success;

                if (!(success = CameraPreset[10].ToXml(ref objnode, "CameraPreset", 10)))
                    return success;

                if (!(success = CameraPreset[11].ToXml(ref objnode, "CameraPreset", 11)))
                    return success;

                if (!(success = CameraPreset[12].ToXml(ref objnode, "CameraPreset", 12)))
                    return success;


                //Load unknown nodes 
                foreach(XElement node in _UnknownNodes)
                {
                    // Child elements that FromXml did not recognise are appended after the known
                    // children. LINQ to XML clones an element that already has a parent instead of
                    // moving it.
                    objnode.Add(node);
                }

                // The element reaches rootNode only after every child has been written.
                rootNode.Add(objnode);
            }
            catch
            {
                //If exception occures return false to let the caller know that operation failed
                success = false;
            }

            return success;
        }

        //Loads the object from xml node - It will try to cast every property from vartype(string) to propertytype (function will take care of casting)
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // The result is false only when a child's FromXml fails. Conversion errors in the
            // attribute switch are not caught in this method.
            bool success = true;

            uint tempIndex = 0;
            //Clear unknown nodes and attributes in case if there are any and FromXml is being called on an existing object
            _UnknownAttributes.Clear();
            // Both unknown lists are emptied first, so loading again into an existing object does
            // not pile up leftovers from an earlier file.
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            // Each attribute is converted from its text and passed through its setter, so the
            // clamp and validation rules apply. Convert.ToBoolean accepts "True" or "False" in any
            // letter case.
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {

                    case "IPAddress":
                        IPAddress = System.Convert.ToString(attrib.Value);
                        break;

                    case "ViscaID":
                        ViscaID = System.Convert.ToByte(attrib.Value);
                        break;

                    case "ID":
                        // When copying, the attribute is read but ignored, so the current identity
                        // is kept.
                        if (!isCopy)
                            ID = System.Convert.ToUInt32(attrib.Value);
                        break;

                    case "ModelID":
                        if (!isCopy)
                            ModelID = System.Convert.ToUInt32(attrib.Value);
                        break;

                    case "Delay":
                        Delay = System.Convert.ToUInt16(attrib.Value);
                        break;

                    case "IsLornedexCamera":
                        IsLornedexCamera = System.Convert.ToBoolean(attrib.Value);
                        break;

                    case "GatingGroupID":
                        GatingGroupID = System.Convert.ToUInt32(attrib.Value);
                        break;

                    case "ViscaMode":
                        ViscaMode = System.Convert.ToByte(attrib.Value);
                        break;

                    case "DeviceID":
                        DeviceID = System.Convert.ToUInt32(attrib.Value);
                        break;

                    case "LastRanPresetID":
                        LastRanPresetID = System.Convert.ToUInt32(attrib.Value);
                        break;

                    case "IsEnabled":
                        IsEnabled = System.Convert.ToBoolean(attrib.Value);
                        break;

                    case "Port":
                        Port = System.Convert.ToUInt16(attrib.Value);
                        break;
                    case "IsAllocated":
                        IsAllocated = System.Convert.ToBoolean(attrib.Value);
                        break;
                    case "Name":
                        Name = System.Convert.ToString(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        // This element's own index is read here. The variable is overwritten below
                        // for each preset child.
                        tempIndex = System.Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        // The attribute is kept for ToXml to write back unchanged.
                        _UnknownAttributes.Add(attrib);//Unknown property
                        break;

                }
            }

            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        // Children are always loaded with isCopy false and notifications on,
                        // whatever this call was given.
                        if (!(success = LocationID.FromXml(node, "", false, true)))
                            return success;
                        break;

                    case "Camera":
                    case "Camera_Camera":
                        if (!(success = Camera.FromXml(node, "", false, true)))
                            return success;
                        break;

                    case "GatingGroupStackLocationID_LocationID":
                        if (!(success = GatingGroupStackLocationID.FromXml(node, "", false, true)))
                            return success;
                        break;

                    case "CameraPreset":
                    case "CameraPreset_CameraPreset":
                         // The preset slot comes from the child's XmlArrayIndex; for example, a
                         // value of 4 fills CameraPreset[4]. A missing attribute throws
                         // NullReferenceException, and an index of 13 or more throws
                         // IndexOutOfRangeException.
                         tempIndex = System.Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        if (!(success = CameraPreset[tempIndex].FromXml(node, "", false, true)))
                            return success;
                        break;


                    default:
                        _UnknownNodes.Add(node);//These lines are connected. Adding them in a separate if block will skip elements because every time this method is called list is changed
                        break;
                }
            }

            // This raises one "CameraProps" event after a silent load, just as SetPayloadData
            // does.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("CameraProps");
            }

            return success;
        }

        //Delete extra xml nodes to save space
        public virtual void ClearExtraNodes()
        {
            // The unknown lists are cleared here and in the location, camera and preset children,
            // so the next ToXml writes only recognised data.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
            Camera.ClearExtraNodes();
            CameraPreset[0].ClearExtraNodes();
            CameraPreset[1].ClearExtraNodes();
            CameraPreset[2].ClearExtraNodes();
            CameraPreset[3].ClearExtraNodes();
            CameraPreset[4].ClearExtraNodes();
            CameraPreset[5].ClearExtraNodes();
            CameraPreset[6].ClearExtraNodes();
            CameraPreset[7].ClearExtraNodes();
            CameraPreset[8].ClearExtraNodes();
            CameraPreset[9].ClearExtraNodes();
            CameraPreset[10].ClearExtraNodes();
            CameraPreset[11].ClearExtraNodes();
            CameraPreset[12].ClearExtraNodes();
        }


        //Set send notification to all local and children values
        public virtual void SetSendNotification(bool send=true)
        {
            // The flag is set here and on the location, the camera and every preset, so a single
            // call silences or restores the whole tree.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
            _Camera.SetSendNotification(send);
            for (int i=0; i<13; i++)
                _CameraPreset[i].SetSendNotification(send);
        }

        /////////////////////////////////
        //Protected functions


        //Returns true if the value falls within the constraints
        protected bool IsValidIPAddress(string ipaddress)
        {
            // Only null input and strings longer than 20 characters are rejected. There is no
            // dotted-address format check, so "abc" and "" both pass.
            bool valid = true;

            if (ipaddress == null)
                return false;
            else
            {
                if (ipaddress.Length < 0 || ipaddress.Length > 20)
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidViscaID(byte viscaid)
        {
            bool valid = true;

            // Accepts 0 through 15 inclusive.
            if (viscaid < 0 || viscaid > 15)
                return false;
            else
            {
                if (!(viscaid % 1 == 0 || viscaid == 15))
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > 4294967295)
                return false;
            else
            {
                if (!(id % 1 == 0 || id == 4294967295))
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidModelID(uint modelid)
        {
            bool valid = true;

            // Accepts 0 through 4000000000 inclusive.
            if (modelid < 0 || modelid > 4000000000)
                return false;
            else
            {
                if (!(modelid % 1 == 0 || modelid == 4000000000))
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidDelay(ushort delay)
        {
            bool valid = true;

            // Accepts 0 through 10 inclusive, the same range the Delay setter saturates to.
            if (delay < 0 || delay > 10)
                return false;
            else
            {
                if (!(delay % 1 == 0 || delay == 10))
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidIsLornedexCamera(bool islornedexcamera)
        {
            // Both values are accepted.
            return true;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidGatingGroupID(uint gatinggroupid)
        {
            bool valid = true;

            if (gatinggroupid < 0 || gatinggroupid > 4294967295)
                return false;
            else
            {
                if (!(gatinggroupid % 1 == 0 || gatinggroupid == 4294967295))
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidViscaMode(byte viscamode)
        {
            bool valid = true;

            // Accepts only 0 and 1.
            if (viscamode < 0 || viscamode > 1)
                return false;
            else
            {
                if (!(viscamode % 1 == 0 || viscamode == 1))
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidDeviceID(uint deviceid)
        {
            bool valid = true;

            if (deviceid < 0 || deviceid > 4294967295)
                return false;
            else
            {
                if (!(deviceid % 1 == 0 || deviceid == 4294967295))
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidLastRanPresetID(uint lastranpresetid)
        {
            bool valid = true;

            if (lastranpresetid < 0 || lastranpresetid > 4294967295)
                return false;
            else
            {
                if (!(lastranpresetid % 1 == 0 || lastranpresetid == 4294967295))
                    return false;
            }

            return valid;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidIsEnabled(bool isenabled)
        {
            // Both values are accepted.
            return true;
        }

        //Returns true if the value falls within the constraints
        protected bool IsValidPort(ushort port)
        {
            bool valid = true;

            if (port < 0 || port > 65535)
                return false;
            else
            {
                if (!(port % 1 == 0 || port == 65535))
                    return false;
            }

            return valid;
        }

        //Child objects gets compared
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals on the stored instance.
            return this._LocationID.Equals(other);
        }

        //Child objects gets compared
        public bool CameraEquals(CCamera other)
        {
            // Delegates to CCamera.Equals on the stored instance.
            return this._Camera.Equals(other);
        }

        //Child objects gets compared
        public bool CameraPresetEquals(CCameraPreset[] other)
        {
            bool status = true;

            // Arrays of different length are unequal. For example, a 12-element argument returns
            // false at once, and a null argument throws.
            if (this._CameraPreset.Length != other.Length)
                return false;

            for(int i=0; i<other.Length; i++)
            {
                // The slots are compared in order, and the loop stops at the first difference.
                status = this._CameraPreset[i].Equals(other[i]);
                if (!status) break;
            }

            return status;
        }

        //Recursive call to get object
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;

            if(obj == null)
            {
                // The camera is asked first. Its GetLocalObject returns null when the path is not
                // within its branch.
                obj = _Camera.GetLocalObject(locationid);
            }

            if (obj == null)
            {
                for(int i=0; i<_CameraPreset.Length; i++)
                {
                    // The presets are tried in slot order, and the first non-null result is
                    // returned. A path that none of them claims gives null.
                    obj = _CameraPreset[i].GetLocalObject(locationid);
                    if (obj != null) break;
                }
            }


            return obj;
        }

        //Recursive call to set object
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool success = false;

            if (!success)
            {
                // The camera is tried first. The presets are tried only if it reports no success.
                success = _Camera.SetLocalObject(locationid, obj);
            }

            if (!success)
            {
                for (int i=0; i<_CameraPreset.Length; i++)
                {
                    // The loop stops at the first preset that accepts the object.
                    success = _CameraPreset[i].SetLocalObject(locationid, obj);
                    if (success) break;
                }
            }



            return success;
        }
        /////////////////////////////////

        //Delegate for notification
        public virtual event PropertyChangedEventHandler PropertyChanged;//PropertyChanged fires every time property value of this class is changed successfully

        //The event will be sent to the  recipient
        protected virtual void OnPropertyChanged(string name)
        {
            //If notification is required
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        //Initializer extension
        private void ExtInitializer()
        {
            // Turns command sending on and clears GroupName, which is otherwise null as an
            // auto-property default.
            AllowSendingCommands = true;

            // Attaches the command handler to this object's own events. Attaching it twice would
            // send every command twice.
            PropertyChanged += CCameraProps_PropertyChanged;
            GroupName = String.Empty;
        }

        private void CCameraProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Three conditions must hold before anything is sent: sending is allowed, the mode is
            // MacroRecord or Runtime, and a consumer is set. If any one fails, the change is
            // applied locally only.
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        // The sender is cast back so that the values come from the object that
                        // raised the event.
                        CCameraProps cp = sender as CCameraProps;
                        if (cp != null)
                        {
                            IRCommand cmd = null;
                            // Only IsLornedexCamera, IPAddress, Delay, GatingGroupID and ViscaMode
                            // produce commands. ViscaID, ID, ModelID, DeviceID, LastRanPresetID,
                            // IsEnabled and Port change locally only.
                            switch (e.PropertyName)
                            {
                                case nameof(IsLornedexCamera):
                                    // Each command carries GroupID, GroupName, the sender's
                                    // location, the property's numeric ID, a data-type tag and the
                                    // current value.
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cp.LocationID,
                                        IsLornedexCamera_PropertyID,
                                        Constants.EDataType.Boolean,
                                        cp.IsLornedexCamera);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case nameof(IPAddress):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cp.LocationID,
                                        IPAddress_PropertyID,
                                        Constants.EDataType.UTF8_String,
                                        cp.IPAddress);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case nameof(Delay):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cp.LocationID,
                                        Delay_PropertyID,
                                        Constants.EDataType.UInt_16,
                                        cp.Delay);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case nameof(GatingGroupID):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cp.LocationID,
                                        GatingGroupID_PropertyID,
                                        Constants.EDataType.UInt_32,
                                        cp.GatingGroupID);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case nameof(ViscaMode):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cp.LocationID,
                                        ViscaMode_PropertyID,
                                        Constants.EDataType.Boolean,
                                        cp.ViscaMode);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                // send the camera parameters when the whole object has been updated
                                case "CameraProps":
                                    // The bulk event after a silent load sends exactly three
                                    // commands, in order: IsLornedexCamera, IPAddress and Delay.
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cp.LocationID,
                                        IsLornedexCamera_PropertyID,
                                        Constants.EDataType.Boolean,
                                        cp.IsLornedexCamera);
                                    CommandConsumer.SendCommand(cmd);

                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cp.LocationID,
                                        IPAddress_PropertyID,
                                        Constants.EDataType.UTF8_String,
                                        cp.IPAddress);
                                    CommandConsumer.SendCommand(cmd);

                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cp.LocationID,
                                        Delay_PropertyID,
                                        Constants.EDataType.UInt_16,
                                        cp.Delay);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// The handler checks this before sending. Any mode other than MacroRecord or Runtime keeps
        /// changes local.
        /// </summary>
        public EEditMode EditMode { get; set; }

        public bool CanEditRuntime { get; set; }

        /// <summary>
        /// Starts false as an auto-property default, so no commands are sent until ExtInitializer
        /// or a caller turns it on.
        /// </summary>
        public bool AllowSendingCommands { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// Included as the group identifier in every command built by the change handler.
        /// </summary>
        public uint GroupID { get; set; }

        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set { _commandConsumer = value; }
        }

        /// <summary>
        /// Combines the runtime type name with the location's version number. For example, a
        /// CCameraProps whose LocationID.VersionNumber is 1, as SetLocationNodes sets it, yields
        /// "Utah_CCameraProps_v1".
        /// </summary>
        public string ClipboardFormatString => $"Utah_{GetType().Name}_v{LocationID.VersionNumber}";
        /// <summary>
        /// Always false for this class.
        /// </summary>
        public bool CanPasteFromClipboard() => false;

        public void CopyToClipboard()
        {
            new CCameraProps(this).GetPayloadData(out var classPayload);
        }

        public void PasteFromClipboard()
        {

        }
        /////////////////////////////////

        public override string ToString()
        {
            // GroupName is shown before the location's own string form. A null GroupName renders
            // as empty text, so the result then begins with " - ".
            return $"{GroupName} - {LocationID}";
        }
    }
}
