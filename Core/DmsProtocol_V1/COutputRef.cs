/*
 * Holds one output reference record (the IDs and indexes that tie it to an output component, a
 * device and a P-Link) and moves it between three forms: a binary C1Packet payload, an XML
 * element, and PropertyChanged events for bindings. Field writes go through property setters that
 * clamp to the field's _Min/_Max range and validate before storing, so payload parsing, XML
 * loading, SetValues, SetDefaultValues and SetValue all share the same limits. A CLocationID path
 * places the object in a tree: SetLocationNodes builds it from the parent's nodes plus this
 * object's ID, and the Get/Set object and value methods match request paths against it. The
 * _SendNotification flag lets bulk loads mute per-field events and raise one "OutputRef" event at
 * the end, and XML content the class does not recognise is kept and written back out.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// All field data lives in one SOutputRef struct. The properties, the payload codec, the XML
    /// codec and the property-id lookup all read and write that struct, while the location path is
    /// held separately in _LocationID.
    /// </summary>
    public class COutputRef : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Fields are listed in the order GetPayloadData writes them after the name, with sizes 4,
        /// 4, 2, 4, 4, 2, 4, 2 and 4 bytes, which is 30 bytes of fixed fields. The payload is built
        /// by hand with BitConverter and not by marshalling this struct, so the write sequence in
        /// GetPayloadData and the read sequence in SetPayloadData must be changed together.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SOutputRef
        {
            public string Name;
            public uint ID;
            public uint OutputPhysCompID;
            public ushort OutputRefType;
            public uint OutputRefCustomTrackerID;
            public uint IDofDevice;
            public short CustomRefIndex;
            public uint OutputLogicalCompID;
            public short ProductID;
            public uint PLinkDevID;

        }

        /// <summary>
        /// Backing store for all ten fields. Setters update its members in place.
        /// </summary>
        private SOutputRef _OutputRef;
        /// <summary>
        /// Path that places this object in the object tree. It starts as a default path and is
        /// rebuilt by SetLocationNodes.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements that FromXml did not recognise. ToXml adds them back, so they survive
        /// a load and save cycle.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
      
        /// <summary>
        /// XML attributes that FromXml did not recognise, written back by ToXml after the known
        /// attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData and FromXml clear it for
        /// the length of a load when sendNotifications is false, then set it back.
        /// </summary>
        protected bool _SendNotification = true;


        /// <summary>
        /// The other constructors run this first through this(), so each one starts from defaults.
        /// </summary>
        public COutputRef()
        {
            // Name starts as an empty string instead of the struct's null default.
            _OutputRef.Name = "";
            SetDefaultValues();
        }

        /// <summary>
        /// Copies every field through the setters. The source's LocationID is not shared: a new
        /// CLocationID is built from it.
        /// </summary>
        public COutputRef(COutputRef outputref) : this()
        {
            SetValues(outputref);
        }

        /// <summary>
        /// Decodes with isCopy false, so Name, ID and LocationID are taken from the payload too.
        /// The bool result is dropped, so after a failed parse the fields read before the failure
        /// hold their new values and the rest stay at their defaults.
        /// </summary>
        public COutputRef(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false);
        }

        /// <summary>
        /// Reads one payload, header included, starting at offset 0 of data, then decodes it as the
        /// payload constructor does.
        /// </summary>
        public COutputRef(Byte[] data) : this()
        {
            UInt32 index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false);
        }

        ~COutputRef()
        {
        }


        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        public string Name
        {
            get { return _OutputRef.Name; }
            // A new name is kept only if IsValidName accepts it (not null and at most 256
            // characters). A rejected name leaves the old one in place. The change event fires
            // even when nothing was stored or the value was the same.
            set
            {
                if (value != _OutputRef.Name)
                {
                    String name = value;
                    if (IsValidName(name))
                        _OutputRef.Name = name;
                }
                if (_SendNotification)
                    OnPropertyChanged("Name");
            }
        }
        /// <summary>
        /// The static _Max, _Min, _Default, _Increment, _Precision, _ReadOnly, _ArrayCount,
        /// _Description and _PropertyID members describe each field's limits to callers. For Name,
        /// Max is the 256-character cap that IsValidName enforces.
        /// </summary>
        public static UInt32 Name_Max
        {
            get { return 256; }
        }

        public static UInt32 Name_Min
        {
            get { return 0; }
        }

        public static string Name_Default
        {
            get { return "1"; }
        }

        public static UInt32 Name_Increment
        {
            get { return 1; }
        }

        public static Byte Name_Precision
        {
            get { return 1; }
        }

        public static bool Name_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Name_ArrayCount
        {
            get { return 0; }
        }
        public static string Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }
        /// <summary>
        /// The _PropertyID values are the keys that GetValue and SetValue switch on. Name uses 0.
        /// </summary>
        public static UInt32 Name_PropertyID
        {
            get { return 0; }
        }


        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get { return _OutputRef.ID; }
            // This is the pattern for every numeric setter. A value equal to the current one skips
            // the store. A different value is clamped to the field's _Min.._Max range, checked by
            // its IsValid method and stored. PropertyChanged fires in both cases while
            // _SendNotification is set.
            set
            {
                if (value != _OutputRef.ID)
                {
                    UInt32 id = value;
                    // For ID the limits are the whole UInt32 range, so these clamps never change
                    // the value and any ID is stored as given.
                    if (id > UInt32.MaxValue) id = UInt32.MaxValue;
                    if (id < 0) id = 0;
                    if (IsValidID(id))
                        _OutputRef.ID = id;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public static UInt32 ID_Max
        {
            get { return UInt32.MaxValue; }
        }

        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        public static UInt32 ID_Increment
        {
            get { return 1; }
        }

        public static Byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 154; }
        }


        /// <summary>
        /// ID of output object this is linked to
        /// </summary>
        public UInt32 OutputPhysCompID
        {
            get { return _OutputRef.OutputPhysCompID; }
            // The range is the full UInt32 range, so every value is stored unchanged.
            set
            {
                if (value != _OutputRef.OutputPhysCompID)
                {
                    UInt32 outputphyscompid = value;
                    if (outputphyscompid > UInt32.MaxValue) outputphyscompid = UInt32.MaxValue;
                    if (outputphyscompid < 0) outputphyscompid = 0;
                    if (IsValidOutputPhysCompID(outputphyscompid))
                        _OutputRef.OutputPhysCompID = outputphyscompid;
                }
                if (_SendNotification)
                    OnPropertyChanged("OutputPhysCompID");
            }
        }
        public static UInt32 OutputPhysCompID_Max
        {
            get { return UInt32.MaxValue; }
        }

        public static UInt32 OutputPhysCompID_Min
        {
            get { return 0; }
        }

        public static UInt32 OutputPhysCompID_Default
        {
            get { return 0; }
        }

        public static UInt32 OutputPhysCompID_Increment
        {
            get { return 1; }
        }

        public static Byte OutputPhysCompID_Precision
        {
            get { return 1; }
        }

        public static bool OutputPhysCompID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 OutputPhysCompID_ArrayCount
        {
            get { return 0; }
        }
        public static string OutputPhysCompID_Description
        {
            get { return "ID of output object this is linked to"; }
        }
        public static UInt32 OutputPhysCompID_PropertyID
        {
            get { return 65807; }
        }

        /// <summary>
        /// Default, Custom
        /// </summary>
        public UInt16 OutputRefType
        {
            get { return _OutputRef.OutputRefType; }
            // Values are clamped to 256 before storing. Setting 300 stores 256, while 0 through
            // 256 are stored as given.
            set
            {
                if (value != _OutputRef.OutputRefType)
                {
                    UInt16 outputreftype = value;
                    if (outputreftype > 256) outputreftype = 256;
                    if (outputreftype < 0) outputreftype = 0;
                    if (IsValidOutputRefType(outputreftype))
                        _OutputRef.OutputRefType = outputreftype;
                }
                if (_SendNotification)
                    OnPropertyChanged("OutputRefType");
            }
        }
        public static UInt16 OutputRefType_Max
        {
            get { return 256; }
        }

        public static UInt16 OutputRefType_Min
        {
            get { return 0; }
        }

        public static UInt16 OutputRefType_Default
        {
            get { return 0; }
        }

        public static UInt16 OutputRefType_Increment
        {
            get { return 1; }
        }

        public static Byte OutputRefType_Precision
        {
            get { return 1; }
        }

        public static bool OutputRefType_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 OutputRefType_ArrayCount
        {
            get { return 0; }
        }
        public static string OutputRefType_Description
        {
            get { return "Enumeration--either type Default or Custom (prop objects associated with this object have an inclusion list)"; }
        }
        public static UInt32 OutputRefType_PropertyID
        {
            get { return 66079; }
        }

        public UInt32 OutputRefCustomTrackerID
        {
            get { return _OutputRef.OutputRefCustomTrackerID; }
            // The range is the full UInt32 range, so every value is stored unchanged.
            set
            {
                if (value != _OutputRef.OutputRefCustomTrackerID)
                {
                    UInt32 outputrefcustomtrackerid = value;
                    if (outputrefcustomtrackerid > UInt32.MaxValue) outputrefcustomtrackerid = UInt32.MaxValue;
                    if (outputrefcustomtrackerid < 0) outputrefcustomtrackerid = 0;
                    if (IsValidOutputRefCustomTrackerID(outputrefcustomtrackerid))
                        _OutputRef.OutputRefCustomTrackerID = outputrefcustomtrackerid;
                }
                if (_SendNotification)
                    OnPropertyChanged("OutputRefCustomTrackerID");
            }
        }
        public static UInt32 OutputRefCustomTrackerID_Max
        {
            get { return UInt32.MaxValue; }
        }

        public static UInt32 OutputRefCustomTrackerID_Min
        {
            get { return 0; }
        }

        public static UInt32 OutputRefCustomTrackerID_Default
        {
            get { return 0; }
        }

        public static UInt32 OutputRefCustomTrackerID_Increment
        {
            get { return 1; }
        }

        public static Byte OutputRefCustomTrackerID_Precision
        {
            get { return 1; }
        }

        public static bool OutputRefCustomTrackerID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 OutputRefCustomTrackerID_ArrayCount
        {
            get { return 0; }
        }
        public static string OutputRefCustomTrackerID_Description
        {
            get { return ""; }
        }
        public static UInt32 OutputRefCustomTrackerID_PropertyID
        {
            get { return 66085; }
        }

        /// <summary>
        /// ID of the device hosting this output ref or custom ref
        /// </summary>
        public UInt32 IDofDevice
        {
            get { return _OutputRef.IDofDevice; }
            // Values are clamped to 4,000,000,000. Setting 4,100,000,000 stores 4,000,000,000.
            set
            {
                if (value != _OutputRef.IDofDevice)
                {
                    UInt32 idofdevice = value;
                    if (idofdevice > 4000000000) idofdevice = 4000000000;
                    if (idofdevice < 0) idofdevice = 0;
                    if (IsValidIDofDevice(idofdevice))
                        _OutputRef.IDofDevice = idofdevice;
                }
                if (_SendNotification)
                    OnPropertyChanged("IDofDevice");
            }
        }
        public static UInt32 IDofDevice_Max
        {
            get { return 4000000000; }
        }

        public static UInt32 IDofDevice_Min
        {
            get { return 0; }
        }

        public static UInt32 IDofDevice_Default
        {
            get { return 0; }
        }

        public static UInt32 IDofDevice_Increment
        {
            get { return 1; }
        }

        public static Byte IDofDevice_Precision
        {
            get { return 1; }
        }

        public static bool IDofDevice_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 IDofDevice_ArrayCount
        {
            get { return 0; }
        }
        public static string IDofDevice_Description
        {
            get { return "ID of the device hosting this output ref or custom ref"; }
        }
        public static UInt32 IDofDevice_PropertyID
        {
            get { return 66094; }
        }

        /// <summary>
        /// Index of the custom Ref object (if any)
        /// </summary>
        public Int16 CustomRefIndex
        {
            get { return _OutputRef.CustomRefIndex; }
            set
            {
                if (value != _OutputRef.CustomRefIndex)
                {
                    Int16 customrefindex = value;
                    // The field is signed, so both ends apply: 500 is stored as 300 and -5 as 0.
                    if (customrefindex > 300) customrefindex = 300;
                    if (customrefindex < 0) customrefindex = 0;
                    if (IsValidCustomRefIndex(customrefindex))
                        _OutputRef.CustomRefIndex = customrefindex;
                }
                if (_SendNotification)
                    OnPropertyChanged("CustomRefIndex");
            }
        }
        public static Int16 CustomRefIndex_Max
        {
            get { return 300; }
        }

        public static Int16 CustomRefIndex_Min
        {
            get { return 0; }
        }

        public static Int16 CustomRefIndex_Default
        {
            get { return 0; }
        }

        public static Int16 CustomRefIndex_Increment
        {
            get { return 1; }
        }

        public static Byte CustomRefIndex_Precision
        {
            get { return 1; }
        }

        public static bool CustomRefIndex_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 CustomRefIndex_ArrayCount
        {
            get { return 0; }
        }
        public static string CustomRefIndex_Description
        {
            get { return "Index of the custom Ref object (if any)"; }
        }
        public static UInt32 CustomRefIndex_PropertyID
        {
            get { return 66095; }
        }

        public UInt32 OutputLogicalCompID
        {
            get { return _OutputRef.OutputLogicalCompID; }
            // Uses the same 4,000,000,000 ceiling as IDofDevice.
            set
            {
                if (value != _OutputRef.OutputLogicalCompID)
                {
                    UInt32 outputlogicalcompid = value;
                    if (outputlogicalcompid > 4000000000) outputlogicalcompid = 4000000000;
                    if (outputlogicalcompid < 0) outputlogicalcompid = 0;
                    if (IsValidOutputLogicalCompID(outputlogicalcompid))
                        _OutputRef.OutputLogicalCompID = outputlogicalcompid;
                }
                if (_SendNotification)
                    OnPropertyChanged("OutputLogicalCompID");
            }
        }
        public static UInt32 OutputLogicalCompID_Max
        {
            get { return 4000000000; }
        }

        public static UInt32 OutputLogicalCompID_Min
        {
            get { return 0; }
        }

        public static UInt32 OutputLogicalCompID_Default
        {
            get { return 0; }
        }

        public static UInt32 OutputLogicalCompID_Increment
        {
            get { return 1; }
        }

        public static Byte OutputLogicalCompID_Precision
        {
            get { return 1; }
        }

        public static bool OutputLogicalCompID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 OutputLogicalCompID_ArrayCount
        {
            get { return 0; }
        }
        public static string OutputLogicalCompID_Description
        {
            get { return "ID of the output logical component"; }
        }
        public static UInt32 OutputLogicalCompID_PropertyID
        {
            get { return 66100; }
        }

        /// <summary>
        /// Product ID of device tied to its output object
        /// </summary>
        public Int16 ProductID
        {
            get { return _OutputRef.ProductID; }
            set
            {
                if (value != _OutputRef.ProductID)
                {
                    Int16 productid = value;
                    // Clamped to 0..1000, so 1500 is stored as 1000 and -1 as 0.
                    if (productid > 1000) productid = 1000;
                    if (productid < 0) productid = 0;
                    if (IsValidProductID(productid))
                        _OutputRef.ProductID = productid;
                }
                if (_SendNotification)
                    OnPropertyChanged("ProductID");
            }
        }
        public static Int16 ProductID_Max
        {
            get { return 1000; }
        }

        public static Int16 ProductID_Min
        {
            get { return 0; }
        }

        public static Int16 ProductID_Default
        {
            get { return 0; }
        }

        public static Int16 ProductID_Increment
        {
            get { return 1; }
        }

        public static Byte ProductID_Precision
        {
            get { return 1; }
        }

        public static bool ProductID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ProductID_ArrayCount
        {
            get { return 0; }
        }
        public static string ProductID_Description
        {
            get { return "Product ID of device tied to its output object"; }
        }
        public static UInt32 ProductID_PropertyID
        {
            get { return 66101; }
        }

        /// <summary>
        /// This value contains the ID of the P-Link that the outputref is attached to. This is 0 if not attatched to a P-Link
        /// </summary>
        public UInt32 PLinkDevID
        {
            get { return _OutputRef.PLinkDevID; }
            set
            {
                if (value != _OutputRef.PLinkDevID)
                {
                    UInt32 plinkdevid = value;
                    // Values above 4,000,000,000 are cut down to it, and 0 passes unchanged.
                    if (plinkdevid > 4000000000) plinkdevid = 4000000000;
                    if (plinkdevid < 0) plinkdevid = 0;
                    if (IsValidPLinkDevID(plinkdevid))
                        _OutputRef.PLinkDevID = plinkdevid;
                }
                if (_SendNotification)
                    OnPropertyChanged("PLinkDevID");
            }
        }
        public static UInt32 PLinkDevID_Max
        {
            get { return 4000000000; }
        }

        public static UInt32 PLinkDevID_Min
        {
            get { return 0; }
        }

        public static UInt32 PLinkDevID_Default
        {
            get { return 0; }
        }

        public static UInt32 PLinkDevID_Increment
        {
            get { return 1; }
        }

        public static Byte PLinkDevID_Precision
        {
            get { return 1; }
        }

        public static bool PLinkDevID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 PLinkDevID_ArrayCount
        {
            get { return 0; }
        }
        public static string PLinkDevID_Description
        {
            get { return "ID of the P-Link that the OutputRef is attached to. This is 0 if not attatched to a P-Link"; }
        }
        public static UInt32 PLinkDevID_PropertyID
        {
            get { return 66364; }
        }


        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given instance itself, so the caller and this object then share
        /// it. SetValues and the copy constructor build a new CLocationID instead.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Resets through the setters, so PropertyChanged fires for each field while
        /// _SendNotification is set. The path is reset in place, not replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            OutputPhysCompID = 0;
            OutputRefType = 0;
            OutputRefCustomTrackerID = 0;
            IDofDevice = 0;
            CustomRefIndex = 0;
            OutputLogicalCompID = 0;
            ProductID = 0;
            PLinkDevID = 0;

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every field, Name and ID included, through this object's setters, so clamping
        /// applies. LocationID is replaced by a new CLocationID built from the source's path.
        /// </summary>
        public void SetValues(COutputRef outputref)
        {
            Name = outputref.Name;
            ID = outputref.ID;
            OutputPhysCompID = outputref.OutputPhysCompID;
            OutputRefType = outputref.OutputRefType;
            OutputRefCustomTrackerID = outputref.OutputRefCustomTrackerID;
            IDofDevice = outputref.IDofDevice;
            CustomRefIndex = outputref.CustomRefIndex;
            OutputLogicalCompID = outputref.OutputLogicalCompID;
            ProductID = outputref.ProductID;
            PLinkDevID = outputref.PLinkDevID;

            LocationID = new CLocationID(outputref.LocationID);
        }

        /// <summary>
        /// Compares the ten struct fields and the location path. Subscribers, preserved unknown XML
        /// and the notification flag play no part in equality.
        /// </summary>
        public override bool Equals(Object other)
        {
            return ((other is COutputRef)
            && (_OutputRef.Name == ((COutputRef)other)._OutputRef.Name)
            && (_OutputRef.ID == ((COutputRef)other)._OutputRef.ID)
            && (_OutputRef.OutputPhysCompID == ((COutputRef)other)._OutputRef.OutputPhysCompID)
            && (_OutputRef.OutputRefType == ((COutputRef)other)._OutputRef.OutputRefType)
            && (_OutputRef.OutputRefCustomTrackerID == ((COutputRef)other)._OutputRef.OutputRefCustomTrackerID)
            && (_OutputRef.IDofDevice == ((COutputRef)other)._OutputRef.IDofDevice)
            && (_OutputRef.CustomRefIndex == ((COutputRef)other)._OutputRef.CustomRefIndex)
            && (_OutputRef.OutputLogicalCompID == ((COutputRef)other)._OutputRef.OutputLogicalCompID)
            && (_OutputRef.ProductID == ((COutputRef)other)._OutputRef.ProductID)
            && (_OutputRef.PLinkDevID == ((COutputRef)other)._OutputRef.PLinkDevID)
            && (_LocationID.Equals(((COutputRef)other)._LocationID))
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
 
        /// <summary>
        /// Returns true as soon as any one field passes its range check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidName(_OutputRef.Name)
            || IsValidID(_OutputRef.ID)
            || IsValidOutputPhysCompID(_OutputRef.OutputPhysCompID)
            || IsValidOutputRefType(_OutputRef.OutputRefType)
            || IsValidOutputRefCustomTrackerID(_OutputRef.OutputRefCustomTrackerID)
            || IsValidIDofDevice(_OutputRef.IDofDevice)
            || IsValidCustomRefIndex(_OutputRef.CustomRefIndex)
            || IsValidOutputLogicalCompID(_OutputRef.OutputLogicalCompID)
            || IsValidProductID(_OutputRef.ProductID)
            || IsValidPLinkDevID(_OutputRef.PLinkDevID)
            );
        }

        /// <summary>
        /// Writes three parts in order: the name as a nested string payload, the nine numeric
        /// fields in struct order via BitConverter (platform byte order), and the location path as
        /// a nested payload. The size is summed first so the buffer is allocated once. A name
        /// payload of length N and a path payload of length L give N + 30 + L bytes. Any exception
        /// returns false and leaves the payload partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The header is tagged with the OutputRef data type, which SetPayloadData checks
            // before reading anything.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.OutputRef, 10);
            try
            {
                UInt32 index = 0;
                // The name goes in its own payload, so its length travels with it and the reader
                // can find where the fixed fields start.
                C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_OutputRef.Name);
                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);
                UInt32 totalsize = (UInt32)(NamePayload.Header.PayloadLength
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.ID)
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputPhysCompID)
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputRefType)
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputRefCustomTrackerID)
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.IDofDevice)
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.CustomRefIndex)
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputLogicalCompID)
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.ProductID)
                      + System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.PLinkDevID)
                      + LocationIDPayload.Header.PayloadLength);
                payload.Payload = new byte[totalsize];
                // Each write is followed by advancing index by that item's size. This keeps the
                // offsets in step with the totalsize sum and with the order in which
                // SetPayloadData reads.
                C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, index);
                index += NamePayload.Header.PayloadLength;
                BitConverter.GetBytes(_OutputRef.ID).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.ID);
                BitConverter.GetBytes(_OutputRef.OutputPhysCompID).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputPhysCompID);
                BitConverter.GetBytes(_OutputRef.OutputRefType).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputRefType);
                BitConverter.GetBytes(_OutputRef.OutputRefCustomTrackerID).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputRefCustomTrackerID);
                BitConverter.GetBytes(_OutputRef.IDofDevice).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.IDofDevice);
                BitConverter.GetBytes(_OutputRef.CustomRefIndex).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.CustomRefIndex);
                BitConverter.GetBytes(_OutputRef.OutputLogicalCompID).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputLogicalCompID);
                BitConverter.GetBytes(_OutputRef.ProductID).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.ProductID);
                BitConverter.GetBytes(_OutputRef.PLinkDevID).CopyTo(payload.Payload, index);
                index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.PLinkDevID);
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, index);
                index += LocationIDPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Rejects a payload whose type is not OutputRef without touching any field. Fields are
        /// assigned through the setters, so out-of-range numbers are clamped as they load: a
        /// CustomRefIndex of 400 in the payload is stored as 300. A payload too short for the fixed
        /// fields makes BitConverter throw. That is caught and reported as false, and the fields
        /// read up to that point stay changed.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool success = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.OutputRef)
            {
                try
                {
                    // Mutes per-field events for the whole load. A single "OutputRef" event
                    // replaces them at the end.
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 index = 0;
                    // Reading the name sub-payload advances index past it, whether or not the name
                    // is then used.
                    C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                        Name = System.Text.Encoding.UTF8.GetString(NamePayload.Payload);
                    // With isCopy true, Name, ID and LocationID keep their current values. The
                    // offset still moves past each of them, so the later fields are read from the
                    // right place.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.ID);
                    OutputPhysCompID = BitConverter.ToUInt32(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputPhysCompID);
                    OutputRefType = BitConverter.ToUInt16(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputRefType);
                    OutputRefCustomTrackerID = BitConverter.ToUInt32(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputRefCustomTrackerID);
                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.IDofDevice);
                    CustomRefIndex = BitConverter.ToInt16(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.CustomRefIndex);
                    OutputLogicalCompID = BitConverter.ToUInt32(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.OutputLogicalCompID);
                    ProductID = BitConverter.ToInt16(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.ProductID);
                    PLinkDevID = BitConverter.ToUInt32(payload.Payload, (Int32)index); index += (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(_OutputRef.PLinkDevID);
                    // The path sub-payload is always parsed to finish the layout, but it is
                    // applied only when not copying. sendNotifications is passed on so the path is
                    // muted the same way.
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                        LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One summary event after the load, named for the whole object rather than
                        // for a field.
                        OnPropertyChanged("OutputRef");
                    }
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path from the parent's nodes plus one node carrying this ID and the
        /// OutputRef type. A parent path of 2 nodes gives a 3-node path that ends in this object.
        /// The caller's array is copied, not modified. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode thisNode = new CIDNode();
                // ID is read now, so the path must be built after ID is set, and a later ID change
                // is not reflected in it.
                thisNode.ObjectID = ID;
                thisNode.Type = (uint)Constants.EDataType.OutputRef;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                    newNodes[i] = nodes[i];
                newNodes[newNodes.Length - 1] = thisNode;

                // Serialising the path once gives its length, which is stored in TotalSize.
                // VersionNumber and IDNode are set first so that size reflects them.
                C1Packet.SPayload LocationIDPayload;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                LocationID.GetPayloadData(out LocationIDPayload);
                LocationID.TotalSize = LocationIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches the request path against this object's path node by node. When this path is a
        /// prefix, an equal-length request returns this object and a longer one is handed to
        /// GetLocalObjectFromChild. For a path [A,B], the request [A,B] gives this object, [A,B,C]
        /// goes to the child hook (null here), and [A,X] or [A] give null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null; //currently no local childs to the OutputRef
            CLocationID thisLocationID = LocationID;
            // A request shorter than this path cannot address this object or a child of it, so it
            // yields null.
            if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool good = true;
                for (UInt16 index = 0; index < thisLocationID.IDNode.Length; ++index)
                {
                    // Nodes are compared with CIDNode.Equals one index at a time, stopping at the
                    // first difference.
                    if (!(thisLocationID.IDNode[index].Equals(locationid.IDNode[index])))
                    {
                        good = false;
                        break;
                    }
                }
                if (good)
                {
                    if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
                        obj = GetLocalObjectFromChild(locationid);
                    else
                        obj = this;
                }
            }
            return obj;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match only a COutputRef is
        /// accepted, and its values are copied in through SetValues rather than the instance being
        /// stored. Longer paths go to SetLocalObjectToChild.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false; //currently no local childs to the OutputRef
            CLocationID thisLocationID = LocationID;
            if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool good = true;
                for (UInt16 index = 0; index < thisLocationID.IDNode.Length; ++index)
                {
                    if (!(thisLocationID.IDNode[index].Equals(locationid.IDNode[index])))
                    {
                        good = false;
                        break;
                    }
                }
                if (good)
                {
                    if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
                        success = SetLocalObjectToChild(locationid, obj);
                    else
                        if(obj is COutputRef)
                        {                           
                            SetValues((COutputRef)obj);
                            success = true;
                        }
                        
                }
            }
            return success;
        }

        /// <summary>
        /// Resolves the path first. When it lands on this object, the property id picks a field and
        /// its value is returned boxed; an id not in the switch returns null. When a subclass hook
        /// returns some other object, the call goes to that object's GetValue through dynamic
        /// dispatch, so that object only needs a matching method at run time.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value = null;
            dynamic obj = GetLocalObject(locationid);

            //first try and get the local value from this obj
            if (obj != null)
            {
                if (obj is COutputRef)
                {
                    switch (propertyid)
                    {
                        case 0://string
                            value = Name;
                            break;
                        case 154://"ID"  //ID
                            value = ID;
                            break;
                        case 65807://"OutputPhysCompID"  //ID OutputPhysCompID
                            value = OutputPhysCompID;
                            break;
                        case 66079://"OutputRefType"  //UInt16 OutputRefType
                            value = OutputRefType;
                            break;
                        case 66085://"OutputRefCustomTrackerID"  //ID OutputRefCustomTrackerID
                            value = OutputRefCustomTrackerID;
                            break;
                        case 66094://"IDofDevice"  //ID IDofDevice
                            value = IDofDevice;
                            break;
                        case 66095://"CustomRefIndex"  //Int16 CustomRefIndex
                            value = CustomRefIndex;
                            break;
                        case 66100://"OutputLogicalCompID"  //ID OutputLogicalCompID
                            value = OutputLogicalCompID;
                            break;
                        case 66101://"ProductID"  //Int16 ProductID
                            value = ProductID;
                            break;
                        case 66364://"PLinkDevID"  //ID PLinkDevID
                            value = PLinkDevID;
                            break;
                        default:
                            break;
                    }
                }
                else
                    value = obj.GetValue(locationid, propertyid);
            }
            return value;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Values are converted with Convert, so a string "42" works for a numeric field. A value
        /// outside the target type, such as -1 for a UInt32 field, throws OverflowException, and
        /// that is not caught here. Once the path resolves to this object, success is true even for
        /// property ids the switch does not list.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool success = false;
            dynamic obj = GetLocalObject(locationid);

            //first try and get the local value from this obj
            if (obj != null)
            {
                if (obj is COutputRef)
                {
                    switch (propertyid)
                    {
                        case 0://string
                            // A null value becomes an empty string, which IsValidName accepts.
                            Name = Convert.ToString(value);
                            break;
                        case 154://"ID"  //ID
                            ID = Convert.ToUInt32(value);
                            break;
                        case 65807://"OutputPhysCompID"  //ID OutputPhysCompID
                            OutputPhysCompID = Convert.ToUInt32(value);
                            break;
                        case 66079://"OutputRefType"  //UInt16 OutputRefType
                            OutputRefType = Convert.ToUInt16(value);
                            break;
                        case 66085://"OutputRefCustomTrackerID"  //ID OutputRefCustomTrackerID
                            OutputRefCustomTrackerID = Convert.ToUInt32(value);
                            break;
                        case 66094://"IDofDevice"  //ID IDofDevice
                            IDofDevice = Convert.ToUInt32(value);
                            break;
                        case 66095://"CustomRefIndex"  //Int16 CustomRefIndex
                            CustomRefIndex = Convert.ToInt16(value);
                            break;
                        case 66100://"OutputLogicalCompID"  //ID OutputLogicalCompID
                            OutputLogicalCompID = Convert.ToUInt32(value);
                            break;
                        case 66101://"ProductID"  //Int16 ProductID
                            ProductID = Convert.ToInt16(value);
                            break;
                        case 66364://"PLinkDevID"  //ID PLinkDevID
                            PLinkDevID = Convert.ToUInt32(value);
                            break;
                        default:
                            break;
                    }
                    success = true;
                }
                else
                    success = obj.SetValue(locationid, propertyid, value);
            }
            return success;
        }

        /// <summary>
        /// Writes one element named OutputRef, or name_OutputRef when a prefix is given. It holds
        /// every field as an attribute, then the preserved unknown attributes, then the path as a
        /// child, then the preserved unknown elements. The element is attached to rootNode only at
        /// the end, so a failed path write or an exception adds nothing.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool success = true;
            try
            {
                XElement thisElement = new XElement(name == "" ? ("OutputRef") : (name + "_OutputRef"));
                thisElement.SetAttributeValue("XmlArrayIndex", index);
                thisElement.SetAttributeValue("Name", _OutputRef.Name);
                thisElement.SetAttributeValue("ID", _OutputRef.ID);
                thisElement.SetAttributeValue("OutputPhysCompID", _OutputRef.OutputPhysCompID);
                thisElement.SetAttributeValue("OutputRefType", _OutputRef.OutputRefType);
                thisElement.SetAttributeValue("OutputRefCustomTrackerID", _OutputRef.OutputRefCustomTrackerID);
                thisElement.SetAttributeValue("IDofDevice", _OutputRef.IDofDevice);
                thisElement.SetAttributeValue("CustomRefIndex", _OutputRef.CustomRefIndex);
                thisElement.SetAttributeValue("OutputLogicalCompID", _OutputRef.OutputLogicalCompID);
                thisElement.SetAttributeValue("ProductID", _OutputRef.ProductID);
                thisElement.SetAttributeValue("PLinkDevID", _OutputRef.PLinkDevID);

                // Unknown attributes are set after the known ones, so one that shares a field's
                // name would replace that field's value in the output.
                foreach (XAttribute xat in _UnknownAttributes)
                {
                    thisElement.SetAttributeValue(xat.Name, xat.Value);
                }
                success = LocationID.ToXml(ref thisElement, "LocationID");
                if (!success)
                    return success;
                foreach (XElement xel in _UnknownNodes)
                {
                    thisElement.Add(xel);
                }
                rootNode.Add(thisElement);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Treats rootNode as this object's own element and does not check its name. Attributes go
        /// through the setters, so clamping applies. Convert throws on text that is not a number,
        /// and that exception is not caught. With isCopy true, Name and ID keep their current
        /// values. Unrecognised attributes and elements are collected for ToXml to write back.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Cleared first so that content from a previous load does not pile up.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;
            foreach (XAttribute xat in rootNode.Attributes())
            {
                string attrname = xat.Name.LocalName;
                switch (attrname)
                {
                    case "Name":
                        if (!isCopy)
                            Name = Convert.ToString(xat.Value);
                        break;
                    case "ID":
                        if (!isCopy)
                            ID = Convert.ToUInt32(xat.Value);
                        break;
                    case "OutputPhysCompID":
                        OutputPhysCompID = Convert.ToUInt32(xat.Value);
                        break;
                    case "OutputRefType":
                        OutputRefType = Convert.ToUInt16(xat.Value);
                        break;
                    case "OutputRefCustomTrackerID":
                        OutputRefCustomTrackerID = Convert.ToUInt32(xat.Value);
                        break;
                    case "IDofDevice":
                        IDofDevice = Convert.ToUInt32(xat.Value);
                        break;
                    case "CustomRefIndex":
                        CustomRefIndex = Convert.ToInt16(xat.Value);
                        break;
                    case "OutputLogicalCompID":
                        OutputLogicalCompID = Convert.ToUInt32(xat.Value);
                        break;
                    case "ProductID":
                        ProductID = Convert.ToInt16(xat.Value);
                        break;
                    case "PLinkDevID":
                        PLinkDevID = Convert.ToUInt32(xat.Value);
                        break;
                    case "XmlArrayIndex":
                        // Handled here so it is not kept as an unknown attribute. Kept there,
                        // ToXml would let the loaded index overwrite the index it is given.
                        UInt32 index = Convert.ToUInt32(xat.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(xat);
                        break;
                }
            }
            foreach (XElement xel in rootNode.Elements())
            {
                string nodename = xel.Name.LocalName;

                switch (nodename)
                {
                    // Accepts both the plain name and the prefixed form that ToXml's "LocationID"
                    // prefix may produce. A failed path load returns false at once.
                    case "LocationID":
                    case "LocationID_LocationID":
                        success = LocationID.FromXml(xel);
                        if (!success)
                            return success;
                        break;
                    default:
                        _UnknownNodes.Add(xel);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("OutputRef");
            }

            return success;
        }

        /// <summary>
        /// Drops preserved unknown XML here and in the path, so the next ToXml writes only known
        /// content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Changes the flag lasting beyond a single load, on this object and on its path.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts the empty string and any string up to 256 characters. Null or anything longer is
        /// rejected, and the Name setter then keeps the old name.
        /// </summary>
        protected bool IsValidName(String name)
        {
            bool valid = true;
            if ((name == null) || (name.Length < 0) || (name.Length > 256))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Each numeric check accepts exactly the range its setter clamps to, so a value the setter
        /// has clamped always passes. For fields with the full UInt32 range, every value passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if ((id < 0) || (id > UInt32.MaxValue))
                valid = false;
            else if (((id % 1) != 0) && (id != UInt32.MaxValue))
                valid = false;
            return valid;
        }

        protected bool IsValidOutputPhysCompID(UInt32 outputphyscompid)
        {
            bool valid = true;
            if ((outputphyscompid < 0) || (outputphyscompid > UInt32.MaxValue))
                valid = false;
            else if (((outputphyscompid % 1) != 0) && (outputphyscompid != UInt32.MaxValue))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 256 inclusive.
        /// </summary>
        protected bool IsValidOutputRefType(UInt16 outputreftype)
        {
            bool valid = true;
            if ((outputreftype < 0) || (outputreftype > 256))
                valid = false;
            else if (((outputreftype % 1) != 0) && (outputreftype != 256))
                valid = false;
            return valid;
        }

        protected bool IsValidOutputRefCustomTrackerID(UInt32 outputrefcustomtrackerid)
        {
            bool valid = true;
            if ((outputrefcustomtrackerid < 0) || (outputrefcustomtrackerid > UInt32.MaxValue))
                valid = false;
            else if (((outputrefcustomtrackerid % 1) != 0) && (outputrefcustomtrackerid != UInt32.MaxValue))
                valid = false;
            return valid;
        }

        protected bool IsValidIDofDevice(UInt32 idofdevice)
        {
            bool valid = true;
            if ((idofdevice < 0) || (idofdevice > 4000000000))
                valid = false;
            else if (((idofdevice % 1) != 0) && (idofdevice != 4000000000))
                valid = false;
            return valid;
        }

        /// <summary>
        /// The field is signed: -1 and 301 fail, 0 through 300 pass.
        /// </summary>
        protected bool IsValidCustomRefIndex(Int16 customrefindex)
        {
            bool valid = true;
            if ((customrefindex < 0) || (customrefindex > 300))
                valid = false;
            else if (((customrefindex % 1) != 0) && (customrefindex != 300))
                valid = false;
            return valid;
        }

        protected bool IsValidOutputLogicalCompID(UInt32 outputlogicalcompid)
        {
            bool valid = true;
            if ((outputlogicalcompid < 0) || (outputlogicalcompid > 4000000000))
                valid = false;
            else if (((outputlogicalcompid % 1) != 0) && (outputlogicalcompid != 4000000000))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 1000, so -1 and 1001 fail.
        /// </summary>
        protected bool IsValidProductID(Int16 productid)
        {
            bool valid = true;
            if ((productid < 0) || (productid > 1000))
                valid = false;
            else if (((productid % 1) != 0) && (productid != 1000))
                valid = false;
            return valid;
        }

        protected bool IsValidPLinkDevID(UInt32 plinkdevid)
        {
            bool valid = true;
            if ((plinkdevid < 0) || (plinkdevid > 4000000000))
                valid = false;
            else if (((plinkdevid % 1) != 0) && (plinkdevid != 4000000000))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Compares only the path, ignoring the field values that Equals also checks.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for subclasses that hold child objects. GetLocalObject calls it for request paths
        /// longer than this object's. The base returns null, so such paths find nothing.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            //do nothing
            return null;
        }

        /// <summary>
        /// Counterpart of the hook above, used by SetLocalObject. Returning false means the set did
        /// not apply.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            //do nothing
            return false;
        }

        /// <summary>
        /// Raised with a property name after each setter call, or with "OutputRef" after a muted
        /// bulk load.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Checks both for a subscriber and for the flag, so muted loads and objects with no
        /// listeners raise nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
