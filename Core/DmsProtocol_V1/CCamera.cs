using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
namespace DmsProtocol_V1
{
    using static C1Packet;

    /// <summary>
    /// A class representing a generic instance of Camera.
    /// </summary>
    public class CCamera: IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>Sets the public property of this name; false when there is none or it is read-only.</summary>
        public bool SetObjectProperty(string name, object value)
        {
            System.Reflection.PropertyInfo property = GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (property == null || property.GetSetMethod() == null)
            {
                return false;
            }
            property.SetValue(this, value);
            return true;
        }

        /// <summary>A copy of this camera.</summary>
        public object Clone()
        {
            return new CCamera(this);
        }

        #region Structs
            /// <summary>
            /// Raw field storage. Only the property setters clamp and validate. Equals, ToXml and
            /// GetPayloadData read these fields directly.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
            private struct SCamera
            {
                public string Name;
                public uint ModelID;
                public uint ID;
                public uint DevResPoolID;
                public byte Index;
                public decimal X;
                public decimal Y;
            }
        #endregion
        
        #region Private Properties
            private SCamera _Camera;
            private CLocationID _LocationID = new CLocationID();
        #endregion
        #region Public Properties
            public string Name
            {
                get { return _Camera.Name; }
                set
                {
                    if (value != _Camera.Name)
                    {
                        string temp_value = value as string;
                        // A null name is rejected and the old name is kept. Any string of 0 to 256
                        // characters is accepted, including the empty string.
                        if (IsValidName(temp_value))
                            _Camera.Name = temp_value;
                    }
                    // The event is raised even when the value was equal or was rejected, so a
                    // listener cannot take it as proof that the value changed.
                    if (_SendNotification)
                        OnPropertyChanged("Name");
                }
            }
            public uint ModelID
            {
                get { return _Camera.ModelID; }
                set
                {
                    if (value != _Camera.ModelID)
                    {
                        uint temp_value = value;
                        // Values above 4,000,000,000 are clamped to that maximum rather than
                        // rejected. For example, 4,100,000,000 is stored as 4,000,000,000.
                        if (temp_value > 4000000000) temp_value = 4000000000;
                        if (temp_value < 0) temp_value = 0;
                        if (IsValidModelID(temp_value))
                            _Camera.ModelID = temp_value;
                    }
                    if (_SendNotification)
                        OnPropertyChanged("ModelID");
                }
            }
            /// <summary>The object's index among its siblings, which is its ID.</summary>
            public uint ObjectIndex { get { return ID; } set { ID = value; } }
            public uint ID
            {
                get { return _Camera.ID; }
                set
                {
                    if (value != _Camera.ID)
                    {
                        uint temp_value = value;
                        if (temp_value > 4294967295) temp_value = 4294967295;
                        if (temp_value < 0) temp_value = 0;
                        if (IsValidID(temp_value))
                            _Camera.ID = temp_value;
                    }
                    if (_SendNotification)
                        OnPropertyChanged("ID");
                }
            }
            public uint DevResPoolID
            {
                get { return _Camera.DevResPoolID; }
                set
                {
                    if (value != _Camera.DevResPoolID)
                    {
                        uint temp_value = value;
                        if (temp_value > 4294967295) temp_value = 4294967295;
                        if (temp_value < 0) temp_value = 0;
                        if (IsValidDevResPoolID(temp_value))
                            _Camera.DevResPoolID = temp_value;
                    }
                    if (_SendNotification)
                        OnPropertyChanged("DevResPoolID");
                }
            }
            public byte Index
            {
                get { return _Camera.Index; }
                set
                {
                    if (value != _Camera.Index)
                    {
                        byte temp_value = value;
                        // Slots run from 0 to 7, and larger values are clamped. For example, 200
                        // is stored as 7.
                        if (temp_value > 7) temp_value = 7;
                        if (temp_value < 0) temp_value = 0;
                        if (IsValidIndex(temp_value))
                            _Camera.Index = temp_value;
                    }
                    if (_SendNotification)
                        OnPropertyChanged("Index");
                }
            }
            public decimal X
            {
                get { return _Camera.X; }
                set
                {
                    if (value != _Camera.X)
                    {
                        decimal temp_value = value;
                        // Out-of-range coordinates are clamped before validation, so -5 becomes 0
                        // and 60000 becomes 50000. A value off the 0.01 step is still rejected,
                        // and the old X is kept.
                        if (temp_value > 50000.000M) temp_value = 50000.000M;
                        if (temp_value < 0.000M) temp_value = 0.000M;
                        if (IsValidX(temp_value))
                            _Camera.X = temp_value;
                    }
                    if (_SendNotification)
                        OnPropertyChanged("X");
                }
            }
            public decimal Y
            {
                get { return _Camera.Y; }
                set
                {
                    if (value != _Camera.Y)
                    {
                        decimal temp_value = value;
                        // Clamped like X. An off-step value leaves the old Y in place.
                        if (temp_value > 50000.000M) temp_value = 50000.000M;
                        if (temp_value < 0.000M) temp_value = 0.000M;
                        if (IsValidY(temp_value))
                            _Camera.Y = temp_value;
                    }
                    if (_SendNotification)
                        OnPropertyChanged("Y");
                }
            }
            
            /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
            public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
            private CCameraPreset[] _CameraPreset = new CCameraPreset[0];

            /// <summary>The camera's presets.</summary>
            public CCameraPreset[] CameraPreset
            {
                get { return _CameraPreset; }
                set
                {
                    _CameraPreset = value ?? new CCameraPreset[0];
                    OnPropertyChanged("CameraPreset");
                }
            }

            private CTruthConfig[] _TruthConfig = new CTruthConfig[0];

            /// <summary>The camera's truth-table entries (which preset follows which gating state).</summary>
            public CTruthConfig[] TruthConfig
            {
                get { return _TruthConfig; }
                set
                {
                    _TruthConfig = value ?? new CTruthConfig[0];
                    OnPropertyChanged("TruthConfig");
                }
            }

            public bool RemoveRoomObject(CLocationID parentLocationID, CLocationID locationid) { return RoomObjectTree.Remove(this, parentLocationID, locationid); }
            private CFVDimension[] _FVDimensions = new CFVDimension[0];

            /// <summary>Where the camera stands on the flow view.</summary>
            public CFVDimension[] FVDimensions
            {
                get { return _FVDimensions; }
                set
                {
                    _FVDimensions = value ?? new CFVDimension[0];
                    OnPropertyChanged("FVDimensions");
                }
            }

            private CLocationID _LastRanPresetRoomLocationID = new CLocationID();

            /// <summary>The room address of the preset the camera ran last.</summary>
            public CLocationID LastRanPresetRoomLocationID
            {
                get { return _LastRanPresetRoomLocationID; }
                set
                {
                    _LastRanPresetRoomLocationID = value ?? new CLocationID();
                    OnPropertyChanged("LastRanPresetRoomLocationID");
                }
            }

            public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
            public CLocationID LocationID
            {
                get { return _LocationID; }
                // Replacing the location raises no change event.
                set { _LocationID = value; }
            }

        #endregion

        #region Public Static Properties
            /// <summary>
            /// These limits mirror the clamps and checks in the setters and IsValid* methods. The
            /// *_PropertyID values are the keys used by GetValue and SetValue.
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
            public static uint ModelID_Max { get { return 4000000000; } }
            public static uint ModelID_Min { get { return 0; } }
            public static uint ModelID_Default { get { return 0; } }
            public static uint ModelID_Increment { get { return 1; } }
            public static byte ModelID_Precision { get { return 1; } }
            public static bool ModelID_ReadOnly { get { return false; } }
            public static uint ModelID_ArrayCount { get { return 0; } }
            public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
            public static uint ModelID_PropertyID { get { return 232; } }
            public static uint ID_Max { get { return 4294967295; } }
            public static uint ID_Min { get { return 0; } }
            public static uint ID_Default { get { return 0; } }
            public static uint ID_Increment { get { return 1; } }
            public static byte ID_Precision { get { return 1; } }
            public static bool ID_ReadOnly { get { return false; } }
            public static uint ID_ArrayCount { get { return 0; } }
            public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
            public static uint ID_PropertyID { get { return 154; } }
            public static uint DevResPoolID_Max { get { return 4294967295; } }
            public static uint DevResPoolID_Min { get { return 0; } }
            public static uint DevResPoolID_Default { get { return 0; } }
            public static uint DevResPoolID_Increment { get { return 1; } }
            public static byte DevResPoolID_Precision { get { return 1; } }
            public static bool DevResPoolID_ReadOnly { get { return false; } }
            public static uint DevResPoolID_ArrayCount { get { return 0; } }
            public static string DevResPoolID_Description { get { return "Device resource pool ID"; } }
            public static uint DevResPoolID_PropertyID { get { return 66379; } }
            public static byte Index_Max { get { return 7; } }
            public static byte Index_Min { get { return 0; } }
            public static byte Index_Default { get { return 0; } }
            public static byte Index_Increment { get { return 1; } }
            public static byte Index_Precision { get { return 1; } }
            public static bool Index_ReadOnly { get { return false; } }
            public static uint Index_ArrayCount { get { return 0; } }
            public static string Index_Description { get { return "Index of the camera object (0 - 7)"; } }
            public static uint Index_PropertyID { get { return 66381; } }
            public static decimal X_Max { get { return 50000.000M; } }
            public static decimal X_Min { get { return 0.000M; } }
            public static decimal X_Default { get { return 1.000M; } }
            public static decimal X_Increment { get { return 0.010M; } }
            public static byte X_Precision { get { return 2; } }
            public static bool X_ReadOnly { get { return false; } }
            public static uint X_ArrayCount { get { return 0; } }
            public static string X_Description { get { return "X is a value that represents the horizontal coordinate point."; } }
            public static uint X_PropertyID { get { return 66397; } }
            public static decimal Y_Max { get { return 50000.000M; } }
            public static decimal Y_Min { get { return 0.000M; } }
            public static decimal Y_Default { get { return 1.000M; } }
            public static decimal Y_Increment { get { return 0.010M; } }
            public static byte Y_Precision { get { return 2; } }
            public static bool Y_ReadOnly { get { return false; } }
            public static uint Y_ArrayCount { get { return 0; } }
            public static string Y_Description { get { return "Y is a value that represents the vertical coordinate point."; } }
            public static uint Y_PropertyID { get { return 66398; } }
        #endregion

        #region Protected Properties
            protected List<XElement> _UnknownNodes = new List<XElement>();
            protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
            protected bool _SendNotification = true;
        #endregion

        #region Constructors and Destructor
            /// <summary>	
            /// Creates a new instance of the CCamera class.
            /// </summary>
            public CCamera()
            {
                // The field is made non-null before the virtual SetDefaultValues runs. A derived
                // override runs before the derived constructor body and might not assign Name.
                _Camera.Name = string.Empty;
                 SetDefaultValues();
            }
            
            /// <summary>	
            /// Copy constructor that creates a new instance of the CCamera class.
            /// </summary>
            /// <param name="camera">
            /// The object to copy.</param>
            public CCamera(CCamera camera)
                : this()
            {
                // The defaults are set first, and each copied value then passes through the
                // setters. A value they reject leaves the default in place.
                SetValues(camera);
            }
            
            /// <summary>	
            /// Creates a new instance of the CCamera class.
            /// </summary>
            /// <param name="payload">
            /// Data to retrieve the field values from.</param>
            public CCamera(SPayload payload): this()
            {
                SetPayloadData(payload, false);
            }
            
            /// <summary>	
            /// Creates a new instance of the CCamera class.
            /// </summary>
            /// <param name="data">
            /// Data to retrieve the field values from.</param>
            public CCamera(byte[] data): this()
            {
                uint start_pos = 0;
                // start_pos starts at 0, so data must begin with a framed packet. A packet of
                // another type leaves all defaults.
                SPayload payload = ByteArrayToPayload(data, ref start_pos);
                SetPayloadData(payload, false);
            }
            
            /// <summary>	
            /// Destroys the instance of the CCamera class.
            /// </summary>
            ~CCamera()
            {
            }
        #endregion

        #region Public Methods
            /// <summary>	
            /// Sets the values of the Camera instance to default
            /// values.
            /// </summary>
            public virtual void SetDefaultValues()
            {
                Name = "";
                ModelID = 0;
                ID = 0;
                DevResPoolID = 0;
                Index = 0;
                X = 1.000M;
                Y = 1.000M;
                // The existing location object is reset in place, not replaced.
                LocationID.SetDefaultValues();
            }

            /// <summary>	
            /// Sets the value of the Camera instance to the given
            /// values.
            /// </summary>
            /// <param name="camera">
            /// The Camera instance to copy the values from.</param>
            public void SetValues(CCamera camera)
            {
                Name = camera.Name;
                ModelID = camera.ModelID;
                ID = camera.ID;
                DevResPoolID = camera.DevResPoolID;
                Index = camera.Index;
                X = camera.X;
                Y = camera.Y;
                // A new CLocationID is built from the source's instead of sharing the source's
                // reference.
                LocationID = new CLocationID(camera.LocationID);
                FVDimensions = camera.FVDimensions.Select(d => new CFVDimension(d)).ToArray();
                CameraPreset = camera.CameraPreset;
                TruthConfig = camera.TruthConfig.Select(t => new CTruthConfig(t) { ObjectIndex = t.ObjectIndex, RoomLocationID = new CLocationID(t.RoomLocationID) }).ToArray();
                LastRanPresetRoomLocationID = new CLocationID(camera.LastRanPresetRoomLocationID);
            }
            
            /// <summary>	
            /// Checks to see if the object is equal to the
            /// Camera instance.
            /// </summary>
            /// <param name="other">
            /// The object to compare to.</param>
            /// <returns>
            /// True if the object equals the Camera instance. 
            /// False otherwise.</returns>
            public override bool Equals(object other)
            {
                bool isEqual = false;
                if (other is CCamera)
                {
                    CCamera temp = (CCamera)other;
                    // Only the stored fields and the location are compared. Unknown XML content
                    // and event subscribers are not.
                    if (this._Camera.Name == temp._Camera.Name)
                        if (this._Camera.ModelID == temp._Camera.ModelID)
                            if (this._Camera.ID == temp._Camera.ID)
                                if (this._Camera.DevResPoolID == temp._Camera.DevResPoolID)
                                    if (this._Camera.Index == temp._Camera.Index)
                                        if (this._Camera.X == temp._Camera.X)
                                            if (this._Camera.Y == temp._Camera.Y)
                   if (_LocationID.Equals(temp._LocationID)) isEqual = true;
                }
                return isEqual;
            }

            /// <summary>	
            /// Serves as a hash function for a particular type.
            /// Used to uniquely hash the instance of the Camera.
            /// </summary>
            /// <returns>
            /// A hash code for the Camera instance.</returns>
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>	
            /// Used to determine if all the field values of the
            /// current object instance are valid.
            /// </summary>
            /// <returns>
            /// True if all the field values are valid.
            /// False otherwise.</returns>
            public virtual bool IsValid()
            {
                return  IsValidName(_Camera.Name) ||
                        IsValidModelID(_Camera.ModelID) ||
                        IsValidID(_Camera.ID) ||
                        IsValidDevResPoolID(_Camera.DevResPoolID) ||
                        IsValidIndex(_Camera.Index) ||
                        IsValidX(_Camera.X) ||
                        IsValidY(_Camera.Y);
            }

            /// <summary>	
            /// Gets the data payload that encapsulates
            /// a Camera object.
            /// </summary>
            /// <param name="payload">
            /// The output SPayload object that will contain the
            /// encapsulated data.</param>
            /// <returns>
            /// True if the data was retrieved. 
            /// False otherwise.</returns>
            public virtual bool GetPayloadData(out SPayload payload)
            {
                bool success = true;
                // 1192 is the type code that SetPayloadData requires. It is also the node type
                // this camera adds in SetLocationNodes.
                InitPayload(out payload, 1192, 10);
                try
                {
                    uint start_pos = 0;
                    SPayload payload_Name = C1Packet.CreateStringPayload(_Camera.Name);
                    SPayload payload_LocationID;
                    _LocationID.GetPayloadData(out payload_LocationID);
                    // The fixed part of the body is 4+4+4 bytes for ModelID, ID and DevResPoolID,
                    // 1 byte for Index and 16+16 for X and Y, which is 45 bytes in all. For
                    // example, a 10-byte name block and a 20-byte location block give 75 bytes.
                    // The framed name and location blocks are copied whole while the offset
                    // advances by their Header.PayloadLength, so the layout holds only if that
                    // length matches the bytes PayloadToByteArray returns.
                    uint total_size = payload_Name.Header.PayloadLength + 4 + 4 + 4 + 1 + 16 + 16 + payload_LocationID.Header.PayloadLength;
                    payload.Payload = new byte[total_size];
                    // The field order is name, ModelID, ID, DevResPoolID, Index, X, Y, location.
                    // SetPayloadData reads in exactly this order and with these widths, so both
                    // methods must change together.
                    PayloadToByteArray(payload_Name).CopyTo(payload.Payload, start_pos);
                    start_pos += payload_Name.Header.PayloadLength;
                    BitConverter.GetBytes(_Camera.ModelID).CopyTo(payload.Payload, start_pos);
                    start_pos += 4;
                    BitConverter.GetBytes(_Camera.ID).CopyTo(payload.Payload, start_pos);
                    start_pos += 4;
                    BitConverter.GetBytes(_Camera.DevResPoolID).CopyTo(payload.Payload, start_pos);
                    start_pos += 4;
                    payload.Payload[start_pos++] = _Camera.Index;
                    // X is narrowed to a 4-byte float and written in host byte order into a
                    // 16-byte slot. The other 12 bytes stay zero from the new array. Only about
                    // seven significant digits of the decimal survive the round trip.
                    BitConverter.GetBytes((float)_Camera.X).CopyTo(payload.Payload, start_pos);
                    // The reader in SetPayloadData must also step over 16 bytes here, or every
                    // later field is read at the wrong offset.
                    start_pos += 16;
                    BitConverter.GetBytes((float)_Camera.Y).CopyTo(payload.Payload, start_pos);
                    start_pos += 16;
                    PayloadToByteArray(payload_LocationID).CopyTo(payload.Payload, start_pos);
                    start_pos += payload_LocationID.Header.PayloadLength;
                    CalculatePayloadLength(ref payload);                }
                catch
                {
                    // Any exception yields false, and the payload may be only partly filled.
                    success = false;
                }
                return success;
            }

            /// <summary>	
            /// Sets the data fields of the current object using
            /// the data from the given payload.
            /// </summary>
            /// <param name="payload">
            /// The SPayload instance to retrieve the data from.</param>
            /// <param name="isCopy">
            /// Denotes if the payload is a copy of the Camera object.</param>
            /// <returns>
            /// True if the data was retrieved.
            /// False otherwise.</returns>
            public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
            {
                bool success = true;
                // Only payloads of type 1192 are decoded. Any other type returns false and changes
                // nothing.
                if (payload.Header.PayloadType == 1192)
                {
                    try
                    {
                        // With notifications off, the per-property events are suppressed while
                        // fields load. A single "Camera" event is raised at the end instead.
                        if (!sendNotifications) _SendNotification = false;
                        uint start_pos = 0;
                        // Parsing the framed name block moves start_pos past it, so the
                        // fixed-width fields that follow are read relative to the outer payload.
                        SPayload temp = ByteArrayToPayload(payload.Payload, ref start_pos);
                        // With isCopy set, Name, ModelID, ID and the location keep their current
                        // values. The offsets still advance, so the fields after them are read
                        // from the right place.
                        if (!isCopy) Name = Encoding.UTF8.GetString(temp.Payload);
                        if (!isCopy) ModelID = BitConverter.ToUInt32(payload.Payload, (int)start_pos);
                        start_pos += 4;
                        if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)start_pos);
                        start_pos += 4;
                        // Decoded values go through the property setters, so incoming data is
                        // clamped and validated. For example, an Index byte of 9 is stored as 7,
                        // and an off-step X leaves the old value in place.
                        DevResPoolID = BitConverter.ToUInt32(payload.Payload, (int)start_pos);
                        start_pos += 4;
                        // Index is a single byte with no padding after it.
                        Index = payload.Payload[start_pos++];
                        X = (decimal)BitConverter.ToSingle(payload.Payload, (int)start_pos);
                        start_pos += 16;
                        Y = (decimal)BitConverter.ToSingle(payload.Payload, (int)start_pos);
                        start_pos += 16;
                        temp = ByteArrayToPayload(payload.Payload, ref start_pos);
                        // The location block follows Y. With isCopy set, the current location is
                        // kept.
                        if (!isCopy) _LocationID.SetPayloadData(temp, isCopy, sendNotifications);
                        if (!sendNotifications)
                        {
                            _SendNotification = true;
                            OnPropertyChanged("Camera");
                        }
                    }
                    catch
                    {
                        // A failure partway through leaves the fields that were already decoded in
                        // place.
                        success = false;
                    }
                }
                else success = false;
                return success;
            }
            public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
            /// <summary>	
            /// Sets additional nodes to the LocationID object based on the object
            /// type.
            /// </summary>
            /// <param name="nodes">
            /// The CIDNode[] array to set.</param>
            /// <param name="addNode">
            /// Denotes if the current object should append its node to the
            /// node list.</param>
            public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
            {
                if (addNode)
                {
                    CIDNode node = new CIDNode();
                    // The node takes the ID the camera has at the moment this is called. Changing
                    // ID later does not update the path.
                    node.ObjectID = ID;
                    node.Type = 1192;
                    // The parent's array is copied and left unchanged. The camera's node goes
                    // last, so a 2-node parent path gives a 3-node path.
                    CIDNode[] new_nodes = new CIDNode[nodes.Length + 1];
                    SPayload payload;
                    for (int i = 0; i < nodes.Length; i++) { new_nodes[i] = nodes[i]; }
                    new_nodes[new_nodes.Length-1] = node;
                    LocationID.VersionNumber = 1;
                    LocationID.IDNode = new_nodes;
                    // The location is serialized once only to measure it, so TotalSize matches the
                    // new node list.
                    LocationID.GetPayloadData(out payload);
                    LocationID.TotalSize = payload.Header.PayloadLength;
                }
            }
            /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
            public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
            public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
            public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
                        /// <summary>	
            /// Attempts to retrieve a local object within the class hierarchy
            /// at the element specified by the given LocationID.
            /// </summary>
            /// <param name="locationid">
            /// The LocationID value that points at the local object.</param>
            /// <returns>
            /// An object based on the local object poined at by the LocationID.
            /// Returns NULL if unable to locate the object.</returns>
            public virtual object GetLocalObject(CLocationID locationid)
            {
               object localObj = null;
               CLocationID localLocationID = LocationID;
               // This camera's path must be a prefix of the requested path. For example, with
               // local nodes [A,B], a request for [A,B] returns this object and a request for
               // [A,B,C] goes to the child lookup.
               if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
               {
                    bool isMatch = true;
                    for (ushort i = 0; i < localLocationID.IDNode.Length; i++)
                    {   
                        if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                        {
                            isMatch = false;
                            break;
                        }
                    }
                    if (isMatch)
                    {   
                        if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                        {   
                            // A longer path is one of the camera's truth-table entries.
                            localObj = GetLocalObjectFromChild(locationid);   
                        }
                        else
                        {   
                            localObj = this;
                        }
                    }
               }
               return localObj;
            }
        
            /// <summary>	
            /// Attempts to set a local object within the class hierarchy
            /// at the element specified by the given LocationID.
            /// </summary>
            /// <param name="locationid">
            /// The LocationID value that points at the local object.</param>
            /// <param name="obj">
            /// The object to set the local object values to.</param>
            /// <returns>
            /// The success of the operation. True if the values were set, false otherwise.</returns>
            public virtual bool SetLocalObject(CLocationID locationid, object obj)
            {
               bool retVal = false;
               CLocationID localLocationID = LocationID;
               if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
               {
                    bool isMatch = true;
                    for (ushort i = 0; i < localLocationID.IDNode.Length; i++)
                    {   
                        if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                        {
                            isMatch = false;
                            break;
                        }
                    }
                    if (isMatch)
                    {   
                        if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                        {   
                            retVal = SetLocalObjectToChild(locationid, obj);
                        }
                       else if (obj is CCamera)
                        {
                            // SetValues also replaces this camera's location with one built from
                            // the source, so after this call the object reports the source's path.
                            SetValues((CCamera)obj);
                            retVal = true;
                        }
                    }
               }
               return retVal;
            }
            /// <summary>	
            /// Attempts to get the value of a class property.
            /// </summary>
            /// <param name="locationid">
            /// The locationid value for the object.</param>
            /// <param name="propertyid">
            /// The ID value of the property.</param>
            /// <returns>
            /// An objec containing the value of the property.
            /// NULL if the property ID was not found.</returns>
            public virtual object GetValue(CLocationID locationid, uint propertyid)
            {
                object retVal = null;
                dynamic localObj = GetLocalObject(locationid);
                if (localObj != null)
                {
                    if (localObj is CCamera)
                    {
                        switch (propertyid)
                        {
                            // These cases match the *_PropertyID values. An unknown ID returns
                            // null.
                            case 0: retVal = Name; break;
                            case 232: retVal = ModelID; break;
                            case 154: retVal = ID; break;
                            case 66379: retVal = DevResPoolID; break;
                            case 66381: retVal = Index; break;
                            case 66397: retVal = X; break;
                            case 66398: retVal = Y; break;
                        }
                    }
                    else retVal = localObj.GetValue(locationid, propertyid);
                }
                return retVal;
            }

            public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
            public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
            /// <summary>	
            /// Attempts to set the value of a class property.
            /// </summary>
            /// <param name="locationid">
            /// The locationid value for the object.</param>
            /// <param name="propertyid">
            /// The ID value of the property.</param>
            /// <param name="value">
            /// The value to set the property to.</param>
            /// <returns>
            /// The success of the operation. True if the operation was successful.
            /// False otherwise.</returns>
            public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
            {
                bool retVal = false;
                // The located object is dynamic, so the call below is bound at run time through
                // Microsoft.CSharp. A target without a matching SetValue method throws at that
                // point.
                dynamic localObj = GetLocalObject(locationid);
                if (localObj != null)
                {
                    if (localObj is CCamera)
                    {
                        switch (propertyid)
                        {
                            // Each value is converted to the property's type before any clamping.
                            // Input that does not parse, or does not fit the type (such as 300 for
                            // Index), throws instead of being clamped.
                            case 0: Name = Convert.ToString(value); break;
                            case 232: ModelID = Convert.ToUInt32(value); break;
                            case 154: ID = Convert.ToUInt32(value); break;
                            case 66379: DevResPoolID = Convert.ToUInt32(value); break;
                            case 66381: Index = Convert.ToByte(value); break;
                            case 66397: X = Convert.ToDecimal(value); break;
                            case 66398: Y = Convert.ToDecimal(value); break;
                        }
                        // True is returned for an unknown property ID and for a value the setter
                        // rejected, as long as the location matched this camera.
                        retVal = true;
                    }
                    else
                    {
                        retVal = localObj.SetValue(locationid, propertyid, value);
                    }
                }
               return retVal;
            }
            /// <summary>	
            /// Writes the data fields of the current object to
            /// an xml object.
            /// </summary>
            /// <param name="rootNode">
            /// The xml object to write the values to.</param>
            /// <returns>
            /// True if the operation succeeds. False otherwise.</returns>
            public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
            {
                bool success = true;
                try
                {
                    // With no name the element is "Camera". Otherwise the name is used as a
                    // prefix, such as "Front_Camera".
                    XElement node = new XElement((name == "") ? "Camera" : name + "_Camera");
                    node.SetAttributeValue("XmlArrayIndex", index);
                    node.SetAttributeValue("Name", _Camera.Name);
                    node.SetAttributeValue("ModelID", _Camera.ModelID);
                    node.SetAttributeValue("ID", _Camera.ID);
                    node.SetAttributeValue("DevResPoolID", _Camera.DevResPoolID);
                    node.SetAttributeValue("Index", _Camera.Index);
                    node.SetAttributeValue("X", _Camera.X);
                    node.SetAttributeValue("Y", _Camera.Y);
                    // Unknown attributes are written after the known ones, and unknown elements
                    // after the location, which keeps anything read by FromXml.
                    foreach (XAttribute attribute in _UnknownAttributes)
                    {
                        node.SetAttributeValue(attribute.Name, attribute.Value);
                    }
                    success = LocationID.ToXml(ref node, "LocationID", 0);
                    // its presets, truth cells and flow-view place, so a reopened design holds the camera as it was
                    for (uint i = 0; success && i < CameraPreset.Length; i++) success = CameraPreset[i].ToXml(ref node, "CameraPreset", i);
                    for (uint i = 0; success && i < TruthConfig.Length; i++) success = TruthConfig[i].ToXml(ref node, "TruthConfig", i);
                    for (uint i = 0; success && i < FVDimensions.Length; i++) success = FVDimensions[i].ToXml(ref node, "FVDimensions", i);
                    // If the location cannot be written, nothing is added to rootNode.
                    if (!success) return success;
                    foreach (XElement unknownNode in _UnknownNodes) { node.Add(unknownNode); }
                    rootNode.Add(node);
                }
                catch
                {
                    success = false;
                }
                return success;
            }

            /// <summary>	
            /// Sets the data fields of the current object using
            /// the data from the given xml object.
            /// </summary>
            /// <param name="rootNode">
            /// The xml object to retrieve the data from.</param>
            /// <param name="isCopy">
            /// Denotes if the xml object is a copy of the Camera object.</param>
            public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
            {
                bool success = true;
                _UnknownAttributes.Clear();
                _UnknownNodes.Clear();
                if (!sendNotifications) _SendNotification = false;
                List<CTruthConfig> truthConfigs = new List<CTruthConfig>();
                List<CFVDimension> dimensions = new List<CFVDimension>();
                // Attributes and child elements that are not recognized are kept and written back
                // out by ToXml. The lists are cleared first so that repeated loads do not pile
                // them up.
                foreach (XAttribute attribute in rootNode.Attributes())
                {
                    switch (attribute.Name.LocalName)
                    {
                        // isCopy skips Name, ModelID and ID. Unlike the binary path, the location
                        // element is still read here.
                        case "Name": if (!isCopy) Name = Convert.ToString(attribute.Value); break;
                        case "ModelID": if (!isCopy) ModelID = Convert.ToUInt32(attribute.Value); break;
                        case "ID": if (!isCopy) ID = Convert.ToUInt32(attribute.Value); break;
                        case "DevResPoolID": DevResPoolID = Convert.ToUInt32(attribute.Value); break;
                        case "Index": Index = Convert.ToByte(attribute.Value); break;
                        // X and Y are parsed with en-US formatting, which matches the '.' decimal
                        // separator used when the decimals are written as attributes.
                        case "X": X = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US")); break;
                        case "Y": Y = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US")); break;
                        case "XmlArrayIndex":
                            // The array index is parsed only to check its format and is then
                            // discarded. A non-numeric value throws.
                            Convert.ToUInt32(attribute.Value);
                            break;
                        default: _UnknownAttributes.Add(attribute); break;
                    }
                }
                foreach (XElement node in rootNode.Nodes())
                {
                    switch (node.Name.LocalName)
                    {
                        case "LocationID":
                        // Both the plain and the prefixed element names are accepted for the
                        // location.
                        case "LocationID_LocationID":
                             success = LocationID.FromXml(node, "", false, true);
                            if (!success)
                                return success;
                            break;
                        // A preset fills its slot (a camera props' camera shares its props' presets);
                        // a truth cell takes its address below the camera, read first.
                        case "CameraPreset_CameraPreset":
                            uint slot = Convert.ToUInt32(node.Attribute("XmlArrayIndex").Value);
                            if (slot >= CameraPreset.Length) CameraPreset = CameraPreset.Append(new CCameraPreset()).ToArray();
                            success = CameraPreset[slot].FromXml(node, "", isCopy, sendNotifications);
                            if (!success)
                                return success;
                            break;
                        case "TruthConfig_TruthConfig":
                            truthConfigs.Add(new CTruthConfig { ObjectIndex = (uint)truthConfigs.Count });
                            success = truthConfigs[^1].FromXml(node, "", isCopy, sendNotifications);
                            if (!success)
                                return success;
                            truthConfigs[^1].SetRoomLocationNodes(LocationID.IDNode);
                            break;
                        case "FVDimensions_FVDimension":
                            dimensions.Add(new CFVDimension());
                            success = dimensions[^1].FromXml(node);
                            if (!success)
                                return success;
                            break;
                        default: _UnknownNodes.Add(node); break;
                    }
                }
                TruthConfig = truthConfigs.ToArray();
                FVDimensions = dimensions.ToArray();
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    OnPropertyChanged("Camera");
                }
                return success;
            }

            /// <summary>	
            /// Clears the current list of unknown nodes and attributes.
            /// </summary>
            public virtual void ClearExtraNodes()
            {
                _UnknownNodes.Clear();
                _UnknownAttributes.Clear();
                // The location's unknown XML content is cleared as well.
                LocationID.ClearExtraNodes();
            }
                    
            /// <summary>	
            /// Sets the notification flag that denotes if the OnPropertyChanged events should be sent.
            /// </summary>
             public virtual void SetSendNotification(bool send = true)
            {
                _SendNotification = send;
                // The flag is passed down so that the location's events follow the camera's.
                _LocationID.SetSendNotification(send);
            }
            
            #endregion

            #region Protected Methods

            /// <summary>	
            /// Determines if the given value is a valid instance
            /// of the property.
            /// </summary>
            /// <returns>
            /// True if the given value is valid.</returns>
            protected bool IsValidName(string name)
            {
                bool isValid = true;
                if (name == null || name.Length < 0 || name.Length > 256)
                    isValid = false;
                return isValid;
            }
            /// <summary>	
            /// Determines if the given value is a valid instance
            /// of the property.
            /// </summary>
            /// <returns>
            /// True if the given value is valid.</returns>
            protected bool IsValidModelID(uint modelid)
            {
                bool isValid = true;
                if (modelid < 0 || modelid > 4000000000)
                    isValid = false;
                else 
                if (modelid % 1 != 0 && modelid != 4000000000)
                    isValid = false;
                return isValid;
            }
            /// <summary>	
            /// Determines if the given value is a valid instance
            /// of the property.
            /// </summary>
            /// <returns>
            /// True if the given value is valid.</returns>
            protected bool IsValidID(uint id)
            {
                bool isValid = true;
                if (id < 0 || id > 4294967295)
                    isValid = false;
                else 
                if (id % 1 != 0 && id != 4294967295)
                    isValid = false;
                return isValid;
            }
            /// <summary>	
            /// Determines if the given value is a valid instance
            /// of the property.
            /// </summary>
            /// <returns>
            /// True if the given value is valid.</returns>
            protected bool IsValidDevResPoolID(uint devrespoolid)
            {
                bool isValid = true;
                if (devrespoolid < 0 || devrespoolid > 4294967295)
                    isValid = false;
                else 
                if (devrespoolid % 1 != 0 && devrespoolid != 4294967295)
                    isValid = false;
                return isValid;
            }
            /// <summary>	
            /// Determines if the given value is a valid instance
            /// of the property.
            /// </summary>
            /// <returns>
            /// True if the given value is valid.</returns>
            protected bool IsValidIndex(byte index)
            {
                bool isValid = true;
                if (index < 0 || index > 7)
                    isValid = false;
                else 
                if (index % 1 != 0 && index != 7)
                    isValid = false;
                return isValid;
            }
            /// <summary>	
            /// Determines if the given value is a valid instance
            /// of the property.
            /// </summary>
            /// <returns>
            /// True if the given value is valid.</returns>
            protected bool IsValidX(decimal x)
            {
                bool isValid = true;
                // The value is scaled to thousandths and rounded to a whole number before the
                // checks, so digits beyond the third decimal are ignored. For example, 1.2304
                // becomes 1230 and passes, and it is stored with all its digits.
                if (Convert.ToInt64(x * 1000) < Convert.ToInt64(0.000M * 1000) || Convert.ToInt64(x * 1000) > Convert.ToInt64(50000.000M * 1000))
                    isValid = false;
                else 
                if ((Convert.ToInt64(x * 1000) % Convert.ToInt64(0.010M * 1000)) != 0 && (x != 50000.000M))
                    isValid = false;
                return isValid;
            }
            /// <summary>	
            /// Determines if the given value is a valid instance
            /// of the property.
            /// </summary>
            /// <returns>
            /// True if the given value is valid.</returns>
            protected bool IsValidY(decimal y)
            {
                bool isValid = true;
                // Same rule as IsValidX: thousandths rounded to a whole number, range 0 to 50000
                // and steps of 0.01.
                if (Convert.ToInt64(y * 1000) < Convert.ToInt64(0.000M * 1000) || Convert.ToInt64(y * 1000) > Convert.ToInt64(50000.000M * 1000))
                    isValid = false;
                else 
                if ((Convert.ToInt64(y * 1000) % Convert.ToInt64(0.010M * 1000)) != 0 && (y != 50000.000M))
                    isValid = false;
                return isValid;
            }
        #endregion

        #region LocationID Methods
            /// <summary>	
            /// Determines if the object's LocationID instance equals the
            /// given LocationID object.
            /// </summary>
            /// <param name="other">
            /// The LocationID object to compare to.</param>
            /// <returns>
            /// True if the object equals the Camera instance. 
            /// False otherwise.</returns>
            public bool LocationIDEquals(CLocationID other)
            {
                return _LocationID.Equals(other);
            }
            
           /// <summary>	
            /// Attempts to retrieve a local object within the class hierarchy
            /// at the element specified by the given LocationID.
            /// </summary>
            /// <param name="locationid">
            /// The LocationID value that points at the local object.</param>
            /// <returns>
            /// An object based on the local object poined at by the LocationID.
            /// Returns NULL if unable to locate the object.</returns>
            protected virtual object GetLocalObjectFromChild(CLocationID locationid)
            {
                return Array.Find(TruthConfig, truthConfig => truthConfig.RoomLocationID.Equals(locationid));
            }
        
            /// <summary>	
            /// Attempts to set a local object within the class hierarchy
            /// at the element specified by the given LocationID.
            /// </summary>
            /// <param name="locationid">
            /// The LocationID value that points at the local object.</param>
            /// <param name="obj">
            /// The object to set the local object values to.</param>
            /// <returns>
            /// True if the values were set, false otherwise.</returns>
            protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
            {
                return false;
            } 
            #endregion
            #region Events
            public virtual event PropertyChangedEventHandler PropertyChanged;
            
            protected virtual void OnPropertyChanged(string name)
            {
                // Suppressed while _SendNotification is false, so events are silenced both here
                // and in the setters.
                if(PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        
        #endregion
        
        public override String ToString()
        {
            // Combines the name with the location's own text form.
            return Name + " - " + this.LocationID;
        }
}
}
