/*
 * Holds one node of a nested configuration tree: a name and ID, a device, a location address, a
 * timed-events object and four arrays of child objects. It converts the whole tree to and from a
 * binary payload of type 1099 and to and from XML. Every writer and reader walks the children in
 * one fixed order (Device, BasicMicrophone, LocationID, TimedEvents, GPIOPin, Macro, OutputGR), so
 * a change to one side needs the same change on the other. SetLocationNodes builds each object's
 * CLocationID address chain from the top down, and GetLocalObject, SetLocalObject, GetValue and
 * SetValue route requests by matching that chain as a prefix. Property-change events pass through
 * the _SendNotification flag, which bulk loads can switch off and then end with one summary event.
 */
using PelreTix;
using System;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Linq.Expressions;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// PropertyChanged is raised only by the Name and ID setters and by the bulk loaders' summary
    /// event; the object and array setters and changes made inside child objects raise nothing at
    /// this level.
    /// </summary>
    public class CSundanceKernel : IROblaLixObj, INotifyPropertyChanged
    {
        #region "Structures"
        /// <summary>
        /// Carries the two scalar values of this object; Name and ID are read and written only
        /// through this struct field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SSundanceKernel
        {
            public string Name;
            public UInt32 ID;
        }

        #endregion
        #region "Member Variables"

        /// <summary>
        /// Being a struct field, it is changed in place by the Name and ID setters rather than
        /// replaced.
        /// </summary>
        private SSundanceKernel _SundanceKernel;
        private CGRDevice _Device = new CGRDevice();
        /// <summary>
        /// Each array travels with its count field: the count is written into the payload and the
        /// XML attributes, and ToXml and SetSendNotification loop to the count, so the count must
        /// equal the array's length.
        /// </summary>
        private CBasicMicrophone[] _BasicMicrophone;
        private UInt32 _BasicMicrophoneCount;
        private CLocationID _LocationID = new CLocationID();
        private CTimedEvents _TimedEvents = new CTimedEvents();
        private CGPIOPin[] _GPIOPin;
        private UInt32 _GPIOPinCount;
        private CMacro[] _Macro;
        private UInt32 _MacroCount;
        private COutputGR[] _OutputGR;
        private UInt32 _OutputGRCount;

        /// <summary>
        /// XML children and attributes that FromXml does not recognise are kept here so that ToXml
        /// can write them back out unchanged.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Send back notifications?
        protected bool _SendNotification = true;

        #endregion

        #region "Constructor / Destructor"
        
        /// <summary>
        /// Builds empty arrays first so that SetDefaultValues and the other constructors never see
        /// a null array.
        /// </summary>
        public CSundanceKernel()
        {
            _SundanceKernel.Name = String.Empty;
            _BasicMicrophoneCount = 0;
            _BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
            _GPIOPinCount = 0;
            _GPIOPin = new CGPIOPin[_GPIOPinCount];
            _MacroCount = 0;
            _Macro = new CMacro[_MacroCount];
            _OutputGRCount = 0;
            _OutputGR = new COutputGR[_OutputGRCount];
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: starts from defaults and then deep-copies the source through
        /// SetValues, so no child object is shared with the source.
        /// </summary>
        public CSundanceKernel(CSundanceKernel sundancekernel) : this()
        {
            SetValues(sundancekernel);
        }

        public CSundanceKernel(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// The byte array must begin with one complete outer payload at offset 0; the result of
        /// SetPayloadData is not checked, so a payload of another type leaves the default values in
        /// place.
        /// </summary>
        public CSundanceKernel(byte[] data) : this()
        {
            UInt32 startIndex = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref startIndex);
            SetPayloadData(payload);
        }

        ~CSundanceKernel()
        {

        }

        #endregion

        #region "Properties"

        public string Name
        {
            get
            {
                return _SundanceKernel.Name;
            }
            // A value that IsValidName rejects (null, or longer than 256 characters) is dropped
            // without error, yet the "Name" event is still raised, as it is when the value is
            // unchanged. For example, assigning a 300-character string keeps the old name and
            // still notifies.
            set
            {
                if (value != _SundanceKernel.Name)
                {
                    string v = value;
                    if (IsValidName(v))
                    {
                        _SundanceKernel.Name = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// 0x100 is 256, the same limit that IsValidName checks; the setter does not read these
        /// static values, so the two must be kept in step by hand.
        /// </summary>
        public static UInt32 Name_Max { get { return 0x100; } }
        public static UInt32 Name_Min { get { return 0; } }
        public static string Name_Default { get { return "1"; } }
        public static UInt32 Name_Increment { get { return 0x1; } }
        public static byte Name_Precision { get { return 0x1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static UInt32 Name_ArrayCount { get { return 0x0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        /// <summary>
        /// Property ID 0 is the key that GetValue and SetValue switch on to reach Name.
        /// </summary>
        public static UInt32 Name_PropertyID { get { return 0x0; } }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public UInt32 ID
        {
            get
            {
                return _SundanceKernel.ID;
            }
            // The new value is stored only when it differs and IsValidID accepts it; the "ID"
            // event is raised after the comparison either way.
            set
            {
                if (value != _SundanceKernel.ID)
                {
                    UInt32 v = value;
                    if (v > UInt32.MaxValue) { v = UInt32.MaxValue; }
                    if (v < 0) { v = 0; }
                    if (IsValidID(v))
                    {
                        _SundanceKernel.ID = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public static UInt32 ID_Max { get { return 4294967295; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 0x1; } }
        public static byte ID_Precision { get { return 0x1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0x0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// 0x9A is the key GetValue and SetValue use for ID.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 0x9A; } }
        
        //******
        // Set the SundanceKernel data
        //******
        public CGRDevice Device
        {
            get
            {
                return _Device;
            }
            // The reference is stored as given, with no copy and no change event; SetValues is the
            // path that deep-copies.
            set
            {
                _Device = value;
            }
        }
        
        //******
        // Sets the SundanceKernel array of BasicMicrophone data, as well as the SundanceKernel array size.
        //******
        public CBasicMicrophone[] BasicMicrophone
        {
            get
            {
                return _BasicMicrophone;
            }
            // The value must not be null, since its Length is read to update the count; the array
            // is stored as given, not copied.
            set
            {
                _BasicMicrophone = value;
                _BasicMicrophoneCount = (UInt32)value.Length;
            }
        }
        
        //******
        // Set the SundanceKernel data
        //******
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// RoomLocationID, StackLocationID and LocationID all read and write the same _LocationID
        /// field.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }
		
		//******
        // Set the SundanceKernel data
        //******
        public CTimedEvents TimedEvents
        {
            get
            {
                return _TimedEvents;
            }
            set
            {
                _TimedEvents = value;
            }
        }
        
		//******
        // Sets the SundanceKernel array of GPIOPin data, as well as the SundanceKernel array size.
        //******
        public CGPIOPin[] GPIOPin
        {
            get
            {
                return _GPIOPin;
            }
            set
            {
                _GPIOPin = value;
                _GPIOPinCount = (UInt32)value.Length;
            }
        }
        
        //******
        // Sets the SundanceKernel array of Macro data, as well as the SundanceKernel array size.
        //******
        public CMacro[] Macro
        {
            get
            {
                return _Macro;
            }
            set
            {
                _Macro = value;
                _MacroCount = (UInt32)value.Length;
            }
        }
        
        //******
        // Sets the SundanceKernel array of OutputGR data, as well as the SundanceKernel array size.
        //******
        public COutputGR[] OutputGR
        {
            get
            {
                return _OutputGR;
            }
            set
            {
                _OutputGR = value;
                _OutputGRCount = (UInt32)value.Length;
            }
        }
        
        #endregion
        
        #region "Structure Setting and Retrieval"
        /// <summary>
        /// Resets every value: Name and ID go through their setters, so events fire while
        /// notifications are on. Because each count is set to zero first, every array becomes empty
        /// and the fill loops run no times; they would give element i the ID i if a count were
        /// raised. Device and TimedEvents keep their existing objects, reset in place, and both get
        /// ID 1.
        /// </summary>
        public virtual void SetDefaultValues() // Defaults are set in the order in which they are defined in the properties.
        {
            // Set SundanceKernel data
            Name = "";
            ID = 0;
            Device.SetDefaultValues();
            Device.ID = 1;
            
            // Init the SundanceKernel array of BasicMicrophone data, and set each element to the default values.
            _BasicMicrophoneCount = 0;
            BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
            for (int i = 0; i < BasicMicrophone.Length; i++) // Loop through and set the default values.
            {
                BasicMicrophone[i] = new CBasicMicrophone();
                BasicMicrophone[i].ID = (UInt32)i;
            }
            
            // Set SundanceKernel data
            LocationID.SetDefaultValues();
            // Set SundanceKernel data
            TimedEvents.SetDefaultValues();
            TimedEvents.ID = 1;
            
            // Init the SundanceKernel array of GPIOPin data, and set each element to the default values.
            _GPIOPinCount = 0;
            GPIOPin = new CGPIOPin[_GPIOPinCount];
            for (int i = 0; i < GPIOPin.Length; i++) // Loop through and set the default values.
            {
                GPIOPin[i] = new CGPIOPin();
                GPIOPin[i].ID = (UInt32)i;
            }
            
            // Init the SundanceKernel array of Macro data, and set each element to the default values.
            _MacroCount = 0;
            Macro = new CMacro[_MacroCount];
            for (int i = 0; i < Macro.Length; i++) // Loop through and set the default values.
            {
                Macro[i] = new CMacro();
                Macro[i].ID = (UInt32)i;
            }
            
            // Init the SundanceKernel array of OutputGR data, and set each element to the default values.
            _OutputGRCount = 0;
            OutputGR = new COutputGR[_OutputGRCount];
            for (int i = 0; i < OutputGR.Length; i++) // Loop through and set the default values.
            {
                OutputGR[i] = new COutputGR();
                OutputGR[i].ID = (UInt32)i;
            }
        }

        /// <summary>
        /// Deep copy: every child is rebuilt with its copy constructor, so later edits to the
        /// source do not reach this object. Name and ID pass through their setters and are
        /// validated and notified. The source's arrays must not be null, and _UnknownNodes and
        /// _UnknownAttributes keep their current contents.
        /// </summary>
        public void SetValues(CSundanceKernel sundancekernel)
        {
            Name = sundancekernel.Name;
            ID = sundancekernel.ID;
            Device = new CGRDevice(sundancekernel.Device);
            BasicMicrophone = new CBasicMicrophone[sundancekernel.BasicMicrophone.Length];
            for (int i = 0; i < BasicMicrophone.Length; i++)
            {
                BasicMicrophone[i] = new CBasicMicrophone(sundancekernel.BasicMicrophone[i]);
            }
            LocationID = new CLocationID(sundancekernel.LocationID);
            TimedEvents = new CTimedEvents(sundancekernel.TimedEvents);
            GPIOPin = new CGPIOPin[sundancekernel.GPIOPin.Length];
            for (int i = 0; i < GPIOPin.Length; i++)
            {
                GPIOPin[i] = new CGPIOPin(sundancekernel.GPIOPin[i]);
            }
            Macro = new CMacro[sundancekernel.Macro.Length];
            for (int i = 0; i < Macro.Length; i++)
            {
                Macro[i] = new CMacro(sundancekernel.Macro[i]);
            }
            OutputGR = new COutputGR[sundancekernel.OutputGR.Length];
            for (int i = 0; i < OutputGR.Length; i++)
            {
                OutputGR[i] = new COutputGR(sundancekernel.OutputGR[i]);
            }
        }

        /// <summary>
        /// Compares the stored fields directly rather than through the properties; a null or
        /// non-CSundanceKernel argument fails the type test and returns false before any other
        /// comparison runs.
        /// </summary>
        public override bool Equals(object other)
        {
            // This method will attempt to check that the data inside the elements are equal.
            return other is CSundanceKernel && _SundanceKernel.Name == ((CSundanceKernel)other)._SundanceKernel.Name && _SundanceKernel.ID == ((CSundanceKernel)other)._SundanceKernel.ID && _Device.Equals(((CSundanceKernel)other)._Device) && BasicMicrophoneEquals(((CSundanceKernel)other)._BasicMicrophone) && _LocationID.Equals(((CSundanceKernel)other)._LocationID) && _TimedEvents.Equals(((CSundanceKernel)other)._TimedEvents) && GPIOPinEquals(((CSundanceKernel)other)._GPIOPin) && MacroEquals(((CSundanceKernel)other)._Macro) && OutputGREquals(((CSundanceKernel)other)._OutputGR);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Returns true when either the name or the ID passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidName(_SundanceKernel.Name) || IsValidID(_SundanceKernel.ID);
        }
        #endregion

        #region "Payload Retrieval and Setting"
        
        //******
        // Return the SPayload data structure for CSundanceKernel
        //******
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // This method will set the data stored in this instance to the SPayload format.
            bool status = true;
            // Writes this tree into payload type 1099, the same type SetPayloadData requires and
            // SetLocationNodes gives to this object's address node. The body is the name's string
            // payload, the raw 4-byte ID, the Device payload, the microphone count and elements,
            // the LocationID and TimedEvents payloads, then count plus elements for GPIOPin, Macro
            // and OutputGR.
            C1Packet.InitPayload(out payload, 1099, 0x000A);

            try
            {
                // Create a payload for the current object first
                // At this time there is only the name and ID values, so we will store it like that.
                C1Packet.SPayload SundanceKernelData = C1Packet.CreateStringPayload(_SundanceKernel.Name);

                // Get the payload data for all other objects
                C1Packet.SPayload DevicePayload;
                _Device.GetPayloadData(out DevicePayload);
                // Despite its name, this is the running total for the element payloads of all four
                // arrays; the GPIOPin, Macro and OutputGR loops add to it as well, and totalSize
                // counts it once.
                UInt32 BasicMicrophonePayloadLength = 0;
                C1Packet.SPayload[] BasicMicrophonePayload = new C1Packet.SPayload[_BasicMicrophone.Length];
                for (int i = 0; i < _BasicMicrophone.Length; i++)
                {
                    _BasicMicrophone[i].GetPayloadData(out BasicMicrophonePayload[i]);
                    BasicMicrophonePayloadLength += BasicMicrophonePayload[i].Header.PayloadLength;
                }
                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);
                C1Packet.SPayload TimedEventsPayload;
                _TimedEvents.GetPayloadData(out TimedEventsPayload);
                C1Packet.SPayload[] GPIOPinPayload = new C1Packet.SPayload[_GPIOPin.Length];
                for (int i = 0; i < _GPIOPin.Length; i++)
                {
                    _GPIOPin[i].GetPayloadData(out GPIOPinPayload[i]);
                    BasicMicrophonePayloadLength += GPIOPinPayload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] MacroPayload = new C1Packet.SPayload[_Macro.Length];
                for (int i = 0; i < _Macro.Length; i++)
                {
                    _Macro[i].GetPayloadData(out MacroPayload[i]);
                    BasicMicrophonePayloadLength += MacroPayload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] OutputGRPayload = new C1Packet.SPayload[_OutputGR.Length];
                for (int i = 0; i < _OutputGR.Length; i++)
                {
                    _OutputGR[i].GetPayloadData(out OutputGRPayload[i]);
                    BasicMicrophonePayloadLength += OutputGRPayload[i].Header.PayloadLength;
                }

                // Get the Payload Length for ArraySize declaration.
                UInt32 startIndex = 0;
                // The five 4-byte terms are the ID and the four array counts. With empty arrays
                // and, say, a 10-byte name payload, a 20-byte device, a 12-byte LocationID and an
                // 8-byte TimedEvents, the total is 10 + 20 + 12 + 8 + 20 = 70 bytes.
                UInt32 totalSize = SundanceKernelData.Header.PayloadLength + DevicePayload.Header.PayloadLength + 4 + 4 + LocationIDPayload.Header.PayloadLength + TimedEventsPayload.Header.PayloadLength + 4 + 4 + 4 + BasicMicrophonePayloadLength;
                // Get the size of the Payload, which is the summed length of each element's payload.
                payload.Payload = new byte[totalSize];
                
                // Add the current class's payload
                C1Packet.PayloadToByteArray(SundanceKernelData).CopyTo(payload.Payload, startIndex);
                // Each piece advances startIndex by its Header.PayloadLength, so that value must
                // equal the number of bytes PayloadToByteArray produced, or the pieces that follow
                // overlap or leave gaps and totalSize no longer fits.
                startIndex += SundanceKernelData.Header.PayloadLength;
                // The ID is written as four raw bytes in the machine's byte order rather than as a
                // nested payload, which is why SetPayloadData reads it with BitConverter at the
                // current offset.
                BitConverter.GetBytes(_SundanceKernel.ID).CopyTo(payload.Payload, startIndex);
                startIndex += 4;
                
                // Add the sub-object payload then have then added accordingly
                // Add Device
                C1Packet.PayloadToByteArray(DevicePayload).CopyTo(payload.Payload, startIndex);
                startIndex += DevicePayload.Header.PayloadLength;
                // Add BasicMicrophone Payload Array
                BitConverter.GetBytes(_BasicMicrophoneCount).CopyTo(payload.Payload, startIndex);
                startIndex += 4;
                // Elements are written in array order, and the reader places them back in that
                // same order.
                for (int i = 0; i < BasicMicrophonePayload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(BasicMicrophonePayload[i]).CopyTo(payload.Payload, startIndex);
                    startIndex += (BasicMicrophonePayload[i].Header.PayloadLength);
                }
                // Add LocationID
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, startIndex);
                startIndex += LocationIDPayload.Header.PayloadLength;
                // Add TimedEvents
                C1Packet.PayloadToByteArray(TimedEventsPayload).CopyTo(payload.Payload, startIndex);
                startIndex += TimedEventsPayload.Header.PayloadLength;
                // Add GPIOPin Payload Array
                BitConverter.GetBytes(_GPIOPinCount).CopyTo(payload.Payload, startIndex);
                startIndex += 4;
                for (int i = 0; i < GPIOPinPayload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(GPIOPinPayload[i]).CopyTo(payload.Payload, startIndex);
                    startIndex += (GPIOPinPayload[i].Header.PayloadLength);
                }
                // Add Macro Payload Array
                BitConverter.GetBytes(_MacroCount).CopyTo(payload.Payload, startIndex);
                startIndex += 4;
                for (int i = 0; i < MacroPayload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(MacroPayload[i]).CopyTo(payload.Payload, startIndex);
                    startIndex += (MacroPayload[i].Header.PayloadLength);
                }
                // Add OutputGR Payload Array
                BitConverter.GetBytes(_OutputGRCount).CopyTo(payload.Payload, startIndex);
                startIndex += 4;
                for (int i = 0; i < OutputGRPayload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(OutputGRPayload[i]).CopyTo(payload.Payload, startIndex);
                    startIndex += (OutputGRPayload[i].Header.PayloadLength);
                }
                    
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during the build turns into a false result; the payload may then
                // hold a partly filled body.
                status = false;
            }
            return status;
        }
        
        //******
        // Set the SPayload data structure
        //******
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // This method will set the data stored in this instance from the SPayload format.
            bool status = true;
            // A payload of any other type is refused with false and leaves this object untouched.
            if (payload.Header.PayloadType == 1099) // if the Payload is compatible with this format.
            {
                try
                {
                    // Suppressing notifications also blocks this object's own property events
                    // while the fields are overwritten. Both the normal exit and the catch below
                    // restore the flag.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // Get the current payload data first
                    UInt32 startIndex = 0;
                    // Get Payload Data
                    C1Packet.SPayload currentPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    // With isCopy set, this object keeps its own Name and ID, but the name's
                    // payload has already been consumed, so the offsets that follow stay correct.
                    if (!isCopy)
                    {
                        // The name is decoded as UTF-8 from the body of the inner string payload.
                        Name = Encoding.UTF8.GetString(currentPayload.Payload);
                    }
                    if (!isCopy)
                    {
                        // ByteArrayToPayload has already moved startIndex past the name's payload,
                        // so the ID is read from the four bytes that come right after it.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
                    }
                    // The offset moves past the ID even under isCopy; skipping this would shift
                    // every later section by four bytes.
                    startIndex += 4;
                    // Set the rest of each object's payload from here.
                    // The order of the Payloads was Device, BasicMicrophone, LocationID, TimedEvents, GPIOPin, Macro, OutputGR
                    C1Packet.SPayload DevicePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    // Device, LocationID and TimedEvents keep their existing objects and are
                    // updated in place, whereas each array is replaced with new elements.
                    _Device.SetPayloadData(DevicePayload, isCopy, sendNotifications);
                    // ReadArrayCount throws when the count cannot fit in the bytes that remain;
                    // the catch below turns that into a false result.
                    _BasicMicrophoneCount = ReadArrayCount(payload.Payload, ref startIndex);
                    // The old array and its elements are dropped; no PropertyChanged event is
                    // raised for the replacement.
                    _BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
                    for (int i = 0; i < _BasicMicrophoneCount; i++)
                    {
                        C1Packet.SPayload BasicMicrophonePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                        BasicMicrophone[i] = new CBasicMicrophone();
                        // A failing element marks the whole load as failed and ends this array's
                        // loop, and the sections after the array are still read.
                        if (!BasicMicrophone[i].SetPayloadData(BasicMicrophonePayload, isCopy, sendNotifications))
                        {
                            status = false;
                            break;
                        }
                    }
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
					// Under isCopy the LocationID bytes are still consumed by the line above, so
					// TimedEvents and the arrays are read from the right offset while this object
					// keeps its own address.
					if(!isCopy)
					{
						LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
					}
                    C1Packet.SPayload TimedEventsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    TimedEvents.SetPayloadData(TimedEventsPayload, isCopy, sendNotifications);
                    _GPIOPinCount = ReadArrayCount(payload.Payload, ref startIndex);
                    _GPIOPin = new CGPIOPin[_GPIOPinCount];
                    for (int i = 0; i < _GPIOPinCount; i++)
                    {
                        C1Packet.SPayload GPIOPinPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                        GPIOPin[i] = new CGPIOPin();
                        if (!GPIOPin[i].SetPayloadData(GPIOPinPayload, isCopy, sendNotifications))
                        {
                            status = false;
                            break;
                        }
                    }
                    _MacroCount = ReadArrayCount(payload.Payload, ref startIndex);
                    _Macro = new CMacro[_MacroCount];
                    for (int i = 0; i < _MacroCount; i++)
                    {
                        C1Packet.SPayload MacroPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                        Macro[i] = new CMacro();
                        if (!Macro[i].SetPayloadData(MacroPayload, isCopy, sendNotifications))
                        {
                            status = false;
                            break;
                        }
                    }
                    _OutputGRCount = ReadArrayCount(payload.Payload, ref startIndex);
                    _OutputGR = new COutputGR[_OutputGRCount];
                    for (int i = 0; i < _OutputGRCount; i++)
                    {
                        C1Packet.SPayload OutputGRPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                        OutputGR[i] = new COutputGR();
                        if (!OutputGR[i].SetPayloadData(OutputGRPayload, isCopy, sendNotifications))
                        {
                            status = false;
                            break;
                        }
                    }

                    // After a silent load, notifications are switched back on and a single
                    // "SundanceKernel" event tells listeners that many values may have changed.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("SundanceKernel");
                    }
                }
                catch
                {
                    // On an exception the flag is restored but no summary event is raised, so
                    // listeners are not told of a partial load.
                    status = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                status = false;
            }
            return status;
        }

        #endregion

        #region "LocationID Functions"
        /// <summary>
        /// Alias that forwards to SetLocationNodes with the same arguments.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's address from its parent's chain and passes it down. For example, if
        /// the parent passes one node, this object stores two (the parent's node plus one with
        /// ObjectID = ID and Type 1099), and each child, called with addNode true, appends its own
        /// node to get three.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // If no nodes are given, or nodes is null, create a new node, otherwise create another node using the given nodes as the starting point.
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1099;
                
                // nodes must be non-null here, since its Length is read; an empty array gives a
                // chain holding only this object's node.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int j = 0; j < nodes.Length; j++)
                {
                    newNodes[j] = nodes[j];
                }
                newNodes[newNodes.Length - 1] = node;

                LocationID.VersionNumber = 1; // hard coded currently
                LocationID.IDNode = newNodes;
                // Determine the LocationID size
                C1Packet.SPayload LIDPayload;
                LocationID.GetPayloadData(out LIDPayload);
                // TotalSize is measured by serializing LocationID after the new chain and version
                // are stored; computing it earlier would record the size of the old address.
                LocationID.TotalSize = LIDPayload.Header.PayloadLength; 
            }

            // Children are always given this object's current chain, so with addNode false they
            // are rebuilt from the existing LocationID without changing this object's own address.
            _Device.SetLocationNodes(LocationID.IDNode, true);
            
            for (int i = 0; i < _BasicMicrophone.Length; i++) // Loop through and set the location nodes.
            {
                BasicMicrophone[i].SetLocationNodes(LocationID.IDNode, true);
            }
            _TimedEvents.SetLocationNodes(LocationID.IDNode, true);
            
            for (int i = 0; i < _GPIOPin.Length; i++) // Loop through and set the location nodes.
            {
                GPIOPin[i].SetLocationNodes(LocationID.IDNode, true);
            }
            
            for (int i = 0; i < _Macro.Length; i++) // Loop through and set the location nodes.
            {
                Macro[i].SetLocationNodes(LocationID.IDNode, true);
            }
            
            for (int i = 0; i < _OutputGR.Length; i++) // Loop through and set the location nodes.
            {
                OutputGR[i].SetLocationNodes(LocationID.IDNode, true);
            }
            
        }


        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves an address by prefix matching. With this object at [A, B], the address [A, B]
        /// returns this object, [A, B, C] is handed to the children, and [A] or [A, X] returns
        /// null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;

            CLocationID myLocationID = LocationID;
            // An address shorter than this object's own chain can only belong to an ancestor or a
            // sibling, so it is not searched here.
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length) // Search only occurs on this odevice and child objects, no higher order objects.
            {
                bool sameObject = true;
                for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        sameObject = false;
                        break;
                    }
                }

                if (sameObject)
                {
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this; // this will always be a CSundanceKernel type since it matched this location id.
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match, obj must be a
        /// CSundanceKernel, whose values are deep-copied in through SetValues; any other type
        /// returns false and changes nothing.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool status = false;

            CLocationID myLocationID = LocationID;
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length) // Search only occurs on this odevice and child objects, no higher order objects.
            {
                bool sameObject = true;
                for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        sameObject = false;
                        break;
                    }
                }

                if (sameObject)
                {
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        status = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CSundanceKernel)
                    {
                        SetValues((CSundanceKernel)obj);
                        status = true;
                    }
                }
            }
            
            return status;
        }

        /// <summary>
        /// The object is typed dynamic so that whichever child matched can answer through its own
        /// GetValue. An unknown property ID on this object returns null, as does an address that
        /// matches nothing.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value = null;
            dynamic obj = GetLocalObject(locationid); // Get the target object
            if(obj != null)
            {
                if(obj is CSundanceKernel) // Target is this object
                {
                    switch (propertyid)
                    {
                        case 0x00: // Name - standard type, Default = 1
                            value = Name;
                            break;
                        case 0x9A: // ID - standard type, MaxLength = 0
                            value = ID;
                            break;
                        default:
                            break;
                    }
                }
                else // Target is a sub-object
                {
                    value = obj.GetValue(locationid, propertyid); // Recursive call
                }
            }
            return value;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// When the address is this object, the result is true for any property ID, including IDs
        /// that match no case and change nothing. Convert throws if the value cannot be converted,
        /// and that exception is not caught here.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool status = false;
            dynamic obj = GetLocalObject(locationid); // Get the target object
            if(obj != null)
            {
                if(obj is CSundanceKernel) // target is this object
                {
                    switch (propertyid)
                    {
                        case 0x00: // Name - standard type, Default = 1
                            Name = Convert.ToString(value);
                            break;
                        case 0x9A: // ID - standard type, MaxLength = 0
                            ID = Convert.ToUInt32(value);
                            break;
                        default:
                            break;
                    }
                    status = true;
                }
                else // Target is a sub-object
                {
                    status = obj.SetValue(locationid, propertyid, value); // Recursive call
                }
            }
            return status;
        }
        
        //******
        // Helper functions to and from XML to handle extra nodes and attributes.
        //******
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool status = true;

            try
            {
                // With no name the element is called "SundanceKernel"; otherwise the name gets
                // "_SundanceKernel" added to it. currentNode is attached to rootNode only at the
                // end, so a failing child returns false and leaves rootNode unchanged.
                XElement currentNode = new XElement(name == "" ? "SundanceKernel" : name + "_SundanceKernel");
                currentNode.SetAttributeValue("XmlArrayIndex", index);
                currentNode.SetAttributeValue("Name", _SundanceKernel.Name);
                currentNode.SetAttributeValue("ID", _SundanceKernel.ID);

                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    currentNode.SetAttributeValue(attribute.Name, attribute.Value);
                }

                status = Device.ToXml(ref currentNode, "Device"); // uses default value 0 for no index value
                if (!status)
                {
                    return status;
                }

                // The count goes out as an attribute because FromXml reads attributes before child
                // elements and sizes the array from it.
                currentNode.SetAttributeValue("_BasicMicrophoneCount", _BasicMicrophoneCount);
                XElement BasicMicrophoneArray = new XElement("BasicMicrophone");
                // The loop runs to the count rather than to the array's length and passes each
                // index along, which the child writes as its XmlArrayIndex; FromXml uses that
                // index to put the element back in place.
                for (UInt32 i = 0; i < _BasicMicrophoneCount; i++)
                {
                    status = BasicMicrophone[i].ToXml(ref BasicMicrophoneArray, "BasicMicrophone", i);
                    if (!status)
                    {
                        return status;
                    }
                }
                currentNode.Add(BasicMicrophoneArray);
                
                status = LocationID.ToXml(ref currentNode, "LocationID"); // uses default value 0 for no index value
                if (!status)
                {
                    return status;
                }

                status = TimedEvents.ToXml(ref currentNode, "TimedEvents"); // uses default value 0 for no index value
                if (!status)
                {
                    return status;
                }

                currentNode.SetAttributeValue("_GPIOPinCount", _GPIOPinCount);
                XElement GPIOPinArray = new XElement("GPIOPin");
                for (UInt32 i = 0; i < _GPIOPinCount; i++)
                {
                    status = GPIOPin[i].ToXml(ref GPIOPinArray, "GPIOPin", i);
                    if (!status)
                    {
                        return status;
                    }
                }
                currentNode.Add(GPIOPinArray);
                
                currentNode.SetAttributeValue("_MacroCount", _MacroCount);
                XElement MacroArray = new XElement("Macro");
                for (UInt32 i = 0; i < _MacroCount; i++)
                {
                    status = Macro[i].ToXml(ref MacroArray, "Macro", i);
                    if (!status)
                    {
                        return status;
                    }
                }
                currentNode.Add(MacroArray);
                
                currentNode.SetAttributeValue("_OutputGRCount", _OutputGRCount);
                XElement OutputGRArray = new XElement("OutputGR");
                for (UInt32 i = 0; i < _OutputGRCount; i++)
                {
                    status = OutputGR[i].ToXml(ref OutputGRArray, "OutputGR", i);
                    if (!status)
                    {
                        return status;
                    }
                }
                currentNode.Add(OutputGRArray);
                
                // Unknown nodes captured by FromXml are added last, after all the known children.
                foreach (XElement node in _UnknownNodes)
                {
                    currentNode.Add(node);
                }
                rootNode.Add(currentNode);
            }
            catch
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Loads from XML in two passes: all attributes first, including the four array counts,
        /// then the child elements, which need those counts to size and check their arrays. Both
        /// unknown lists are cleared first, so they only ever reflect the latest load.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            UInt32 arrayindex = 0; // All elements are passed into their respective needed spot to be converted from XML, but all of them need the array index for the FromXml function. This allows that data to be passed.

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            // Attributes this method does not recognise are kept in _UnknownAttributes so that
            // ToXml can write them back.
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "XmlArrayIndex":
                        arrayindex = Convert.ToUInt32(attribute.Value);
                        break;
                    case "Name":
                        if (!isCopy) { Name = Convert.ToString(attribute.Value); }
                        break;
                    case "ID":
                        if (!isCopy) { ID = Convert.ToUInt32(attribute.Value); }
                        break;
                    // The count is stored directly here; the array itself is resized only when its
                    // child element is reached.
                    case "_BasicMicrophoneCount":
                        _BasicMicrophoneCount = Convert.ToUInt32(attribute.Value);
                        break;
                    case "_GPIOPinCount":
                        _GPIOPinCount = Convert.ToUInt32(attribute.Value);
                        break;
                    case "_MacroCount":
                        _MacroCount = Convert.ToUInt32(attribute.Value);
                        break;
                    case "_OutputGRCount":
                        _OutputGRCount = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }
            
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    // Both the plain and the suffixed element names are accepted for each child.
                    case "Device":
                    case "Device_GRDevice":
                        status = Device.FromXml(node, "", isCopy, sendNotifications); // Array index doesn't matter since we are only using one element here.
                        if (!status)
                        {
                            return status;
                        }
                        break;
                    case "BasicMicrophone":
                    case "BasicMicrophone_BasicMicrophone":
                        // Fails when the count promises more elements than the wrapper holds. For
                        // example, a count of 3 with only 2 child elements returns false before
                        // any element is read.
                        if (_BasicMicrophoneCount > node.Elements().Count())
                        {
                            return false;
                        }
                        // An array that already has the right length is reused, so elements
                        // missing from the XML keep their previous values.
                        if (BasicMicrophone.Length != _BasicMicrophoneCount) // Array isn't the correct size, create a new array of the correct size.
                        {
                            BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
                        }
                        foreach (XElement element in node.Nodes())
                        {
                            switch (element.Name.LocalName)
                            {
                                case "BasicMicrophone":
                                case "BasicMicrophone_BasicMicrophone":
                                    // An element without an XmlArrayIndex attribute yields null,
                                    // which Convert.ToUInt32 turns into 0; the index must be less
                                    // than the count read from the attributes.
                                    arrayindex = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault()?.Value);
                                    // Empty slots get a new element before loading, while filled
                                    // slots are updated in place.
                                    if (BasicMicrophone[arrayindex] == null)
                                    {
                                        BasicMicrophone[arrayindex] = new CBasicMicrophone();
                                    }
                                    status = BasicMicrophone[arrayindex].FromXml(element, "", isCopy, sendNotifications);
                                    if (!status)
                                    {
                                        return status;
                                    }
                                    break;
                                default:
                                    _UnknownNodes.Add(node);
                                    break;
                            }
                        }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        status = LocationID.FromXml(node, "", isCopy, sendNotifications); // Array index doesn't matter since we are only using one element here.
                        if (!status)
                        {
                            return status;
                        }
                        break;
                    case "TimedEvents":
                    case "TimedEvents_TimedEvents":
                        status = TimedEvents.FromXml(node, "", isCopy, sendNotifications); // Array index doesn't matter since we are only using one element here.
                        if (!status)
                        {
                            return status;
                        }
                        break;
                    case "GPIOPin":
                    case "GPIOPin_GPIOPin":
                        if (_GPIOPinCount > node.Elements().Count())
                        {
                            return false;
                        }
                        if (GPIOPin.Length != _GPIOPinCount) // Array isn't the correct size, create a new array of the correct size.
                        {
                            GPIOPin = new CGPIOPin[_GPIOPinCount];
                        }
                        foreach (XElement element in node.Nodes())
                        {
                            switch (element.Name.LocalName)
                            {
                                case "GPIOPin":
                                case "GPIOPin_GPIOPin":
                                    arrayindex = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault()?.Value);
                                    if (GPIOPin[arrayindex] == null)
                                    {
                                        GPIOPin[arrayindex] = new CGPIOPin();
                                    }
                                    status = GPIOPin[arrayindex].FromXml(element, "", isCopy, sendNotifications);
                                    if (!status)
                                    {
                                        return status;
                                    }
                                    break;
                                default:
                                    _UnknownNodes.Add(node);
                                    break;
                            }
                        }
                        break;
                    case "Macro":
                    case "Macro_Macro":
                        if (_MacroCount > node.Elements().Count())
                        {
                            return false;
                        }
                        if (Macro.Length != _MacroCount) // Array isn't the correct size, create a new array of the correct size.
                        {
                            Macro = new CMacro[_MacroCount];
                        }
                        foreach (XElement element in node.Nodes())
                        {
                            switch (element.Name.LocalName)
                            {
                                case "Macro":
                                case "Macro_Macro":
                                    arrayindex = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault()?.Value);
                                    if (Macro[arrayindex] == null)
                                    {
                                        Macro[arrayindex] = new CMacro();
                                    }
                                    status = Macro[arrayindex].FromXml(element, "", isCopy, sendNotifications);
                                    if (!status)
                                    {
                                        return status;
                                    }
                                    break;
                                default:
                                    _UnknownNodes.Add(node);
                                    break;
                            }
                        }
                        break;
                    case "OutputGR":
                    case "OutputGR_OutputGR":
                        if (_OutputGRCount > node.Elements().Count())
                        {
                            return false;
                        }
                        if (OutputGR.Length != _OutputGRCount) // Array isn't the correct size, create a new array of the correct size.
                        {
                            OutputGR = new COutputGR[_OutputGRCount];
                        }
                        foreach (XElement element in node.Nodes())
                        {
                            switch (element.Name.LocalName)
                            {
                                case "OutputGR":
                                case "OutputGR_OutputGR":
                                    arrayindex = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault()?.Value);
                                    if (OutputGR[arrayindex] == null)
                                    {
                                        OutputGR[arrayindex] = new COutputGR();
                                    }
                                    status = OutputGR[arrayindex].FromXml(element, "", isCopy, sendNotifications);
                                    if (!status)
                                    {
                                        return status;
                                    }
                                    break;
                                default:
                                    _UnknownNodes.Add(node);
                                    break;
                            }
                        }
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            // Mirrors SetPayloadData: after a silent load, notifications come back on and one
            // summary event is raised. Any early return above skips this step.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("SundanceKernel");
            }
            return status;
        }
        
        /// <summary>
        /// Clears the captured XML extras on this object and on Device, LocationID and TimedEvents;
        /// the array elements keep theirs.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            Device.ClearExtraNodes();
            LocationID.ClearExtraNodes();
            TimedEvents.ClearExtraNodes();
        }

        /// <summary>
        /// Spreads the flag through the whole subtree; the array loops run to each count, so counts
        /// and lengths must match.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _Device.SetSendNotification(send);
            for (int i = 0; i < _BasicMicrophoneCount; i++)
            {
                _BasicMicrophone[i].SetSendNotification(send);
            }
            _LocationID.SetSendNotification(send);
            _TimedEvents.SetSendNotification(send);
            for (int i = 0; i < _GPIOPinCount; i++)
            {
                _GPIOPin[i].SetSendNotification(send);
            }
            for (int i = 0; i < _MacroCount; i++)
            {
                _Macro[i].SetSendNotification(send);
            }
            for (int i = 0; i < _OutputGRCount; i++)
            {
                _OutputGR[i].SetSendNotification(send);
            }
        }

        /// <summary>
        /// Accepts any non-null name of up to 256 characters, the empty string included, so "" from
        /// SetDefaultValues is valid.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool status = true;
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                status = false;
            }

            return status;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool status = true;
            if (id < 0 || id > UInt32.MaxValue)
            {
                status = false;
            }
            // This check only applys to properties with Precision values of 1 and 3 (Assumed as all values are whole integers)
            else if (id % 1 != 0 && id != UInt32.MaxValue) // Has a Max value
            {
                status = false;
            }
            return status;
        }
        
        /// <summary>
        /// Reads a 4-byte array count and moves the offset past it. Since every element takes at
        /// least one byte, a count above the bytes that remain cannot be real and throws before a
        /// large array is allocated. For example, with 12 bytes left after the count, a count of 13
        /// throws.
        /// </summary>
        private static UInt32 ReadArrayCount(byte[] data, ref UInt32 startIndex)
        {
            UInt32 count = BitConverter.ToUInt32(data, (int)startIndex);
            startIndex += 4;
            // Every element occupies at least one byte of the remaining payload.
            if (count > data.Length - startIndex)
            {
                throw new ArgumentOutOfRangeException(nameof(data));
            }
            return count;
        }

        /// <summary>
        /// Reallocates the array to the current count and fills it with default elements,
        /// discarding the old ones; the other three helpers below do the same for their arrays.
        /// </summary>
        private void SetBasicMicrophoneArray()
        {
            _BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount]; // resize
            for (int i = 0; i < _BasicMicrophoneCount; i++)
            {
                _BasicMicrophone[i] = new CBasicMicrophone();
            }
        }
        

        private void SetGPIOPinArray()
        {
            _GPIOPin = new CGPIOPin[_GPIOPinCount]; // resize
            for (int i = 0; i < _GPIOPinCount; i++)
            {
                _GPIOPin[i] = new CGPIOPin();
            }
        }
        

        private void SetMacroArray()
        {
            _Macro = new CMacro[_MacroCount]; // resize
            for (int i = 0; i < _MacroCount; i++)
            {
                _Macro[i] = new CMacro();
            }
        }
        

        private void SetOutputGRArray()
        {
            _OutputGR = new COutputGR[_OutputGRCount]; // resize
            for (int i = 0; i < _OutputGRCount; i++)
            {
                _OutputGR[i] = new COutputGR();
            }
        }
        
        #endregion

        #region "Other Functions"
        /// <summary>
        /// Delegates to CGRDevice.Equals; the other single-object helpers below work the same way
        /// for their fields.
        /// </summary>
        public bool DeviceEquals(CGRDevice other)
        {
            return _Device.Equals(other);
        }

        /// <summary>
        /// Arrays of different lengths are unequal; otherwise elements are compared pairwise until
        /// the first mismatch. Two empty arrays compare equal.
        /// </summary>
        public bool BasicMicrophoneEquals(CBasicMicrophone[] other)
        {
            bool status = true;
            
            if (_BasicMicrophone.Length != other.Length)
            {
                return false; // impossible to compare if different sizes
            }

            for (int i = 0; i < other.Length; i++)
            {
                status = _BasicMicrophone[i].Equals(other[i]);
                if (!status) // not equal
                {
                    break;
                }
            }

            return status;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        public bool TimedEventsEquals(CTimedEvents other)
        {
            return _TimedEvents.Equals(other);
        }

        public bool GPIOPinEquals(CGPIOPin[] other)
        {
            bool status = true;
            
            if (_GPIOPin.Length != other.Length)
            {
                return false; // impossible to compare if different sizes
            }

            for (int i = 0; i < other.Length; i++)
            {
                status = _GPIOPin[i].Equals(other[i]);
                if (!status) // not equal
                {
                    break;
                }
            }

            return status;
        }

        public bool MacroEquals(CMacro[] other)
        {
            bool status = true;
            
            if (_Macro.Length != other.Length)
            {
                return false; // impossible to compare if different sizes
            }

            for (int i = 0; i < other.Length; i++)
            {
                status = _Macro[i].Equals(other[i]);
                if (!status) // not equal
                {
                    break;
                }
            }

            return status;
        }

        public bool OutputGREquals(COutputGR[] other)
        {
            bool status = true;
            
            if (_OutputGR.Length != other.Length)
            {
                return false; // impossible to compare if different sizes
            }

            for (int i = 0; i < other.Length; i++)
            {
                status = _OutputGR[i].Equals(other[i]);
                if (!status) // not equal
                {
                    break;
                }
            }

            return status;
        }
        
        /// <summary>
        /// Asks the children in a fixed order (Device, microphones, TimedEvents, GPIO pins, macros,
        /// outputs) and returns the first non-null answer. LocationID is not asked, because it is
        /// an address and not an addressable child.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;

            if (obj == null)
            {
                obj = _Device.GetLocalObject(locationid);
            }
            if (obj == null)
            {
                for (int i = 0; i < _BasicMicrophone.Length; i++)
                {
                    obj = _BasicMicrophone[i].GetLocalObject(locationid);
                    if (obj != null) { break; }
                }
            }
            if (obj == null)
            {
                obj = _TimedEvents.GetLocalObject(locationid);
            }
            if (obj == null)
            {
                for (int i = 0; i < _GPIOPin.Length; i++)
                {
                    obj = _GPIOPin[i].GetLocalObject(locationid);
                    if (obj != null) { break; }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Macro.Length; i++)
                {
                    obj = _Macro[i].GetLocalObject(locationid);
                    if (obj != null) { break; }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _OutputGR.Length; i++)
                {
                    obj = _OutputGR[i].GetLocalObject(locationid);
                    if (obj != null) { break; }
                }
            }

            return obj;
        }
        

        /// <summary>
        /// Tries the children in the same order as GetLocalObjectFromChild and stops at the first
        /// one that accepts the object; false means no child matched the address.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool status = false;

            if (!status)
            {
                status = _Device.SetLocalObject(locationid, obj);
            }
            for (int i = 0; !status && i < _BasicMicrophone.Length; i++)
            {
                status = _BasicMicrophone[i].SetLocalObject(locationid, obj);
            }
            if (!status)
            {
                status = _TimedEvents.SetLocalObject(locationid, obj);
            }
            for (int i = 0; !status && i < _GPIOPin.Length; i++)
            {
                status = _GPIOPin[i].SetLocalObject(locationid, obj);
            }
            for (int i = 0; !status && i < _Macro.Length; i++)
            {
                status = _Macro[i].SetLocalObject(locationid, obj);
            }
            for (int i = 0; !status && i < _OutputGR.Length; i++)
            {
                status = _OutputGR[i].SetLocalObject(locationid, obj);
            }

            return status;
        }
        #endregion

        #region "INotification Support"

        /// <summary>
        /// Raised through OnPropertyChanged, which respects _SendNotification.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers and notifications are enabled; while
        /// the flag is off, changes are not queued, so listeners rely on the loaders' summary
        /// event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }


}
