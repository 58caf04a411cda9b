/*
 * Holds the settings of one beam-forming microphone device in a plink chain. It keeps twelve
 * scalar values in a private struct and adds a nested microphone, a location address and two
 * speaker outputs. Values come in through clamping, validating setters from three sources: direct
 * property writes, a binary payload tagged 1162 (GetPayloadData and SetPayloadData), and XML
 * (ToXml and FromXml), and each writer and reader pair must keep the same field order.
 * SetLocationNodes extends the LocationID node chain with this device and pushes the chain down to
 * the children. GetLocalObject, SetLocalObject, GetValue and SetValue resolve an address by prefix
 * match, answering for this object or handing off to the microphone or a speaker output. Changes
 * raise PropertyChanged unless _SendNotification is off; the bulk loaders can turn it off for a
 * load and then raise one summary event.
 */
using PelreTix;
#pragma warning disable 1591

namespace DmsProtocol_V1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    
    // Class definition
    public class CBMACTDeviceProps : IRRoomRObj, INotifyPropertyChanged, IPlinkDeviceProps, IBMACTDeviceProps
    {
        
        // Structure for native data and converstions
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCTBeamForm2DeviceProps
        {
            /// <summary>
            /// Backing store for the twelve scalar properties, each public property reading and
            /// writing exactly one field. GetPayloadData, ToXml and Equals read these fields
            /// directly, while SetPayloadData, SetValues and FromXml write through the properties
            /// so that clamping and validation apply.
            /// </summary>
            public string Name;
            public string SerialNumber;
            public uint ID;
            public uint ModelID;
            public byte PLinkOrder;
            public bool PoeSwitchError;
            public bool PoeInjectorError;
            public byte PoeInjectorPower;
            /// <summary>
            /// Kept within 1 to 60 by the LocateTimeout setter, so a value read from the wire or
            /// XML outside that range is stored at the nearest bound.
            /// </summary>
            public uint LocateTimeout;
            public byte FWPLinkOrder;
            public string PLinkDeviceTypeName;
            /// <summary>
            /// Kept within 0 to 5000 by its setter, although the ushort type itself allows up to
            /// 65535.
            /// </summary>
            public ushort VirtualConnectorIndex;
        }
        
        // Class Member Variables
        private SCTBeamForm2DeviceProps _CTBeamForm2DeviceProps;
        /// <summary>
        /// Starts as a copy of a fresh default microphone; SetDefaultValues then resets it and
        /// gives it ID 1, and SetLocationNodes, the payload and XML code and
        /// GetLocalObjectFromChild all use it as the first child.
        /// </summary>
        private CBMACTMicrophone _CTBeamFormingMicrophone = new CBMACTMicrophone(new CBMACTMicrophone());
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Exactly two slots. SetValues, GetPayloadData, ToXml, ClearExtraNodes,
        /// SetSendNotification and the index guards in GetCTSpeakerOutput and SetCTSpeakerOutput
        /// all assume slots 0 and 1, so the length has to stay 2.
        /// </summary>
        private CBMACTSpeakerOutput[] _CTSpeakerOutput = new CBMACTSpeakerOutput[2];
        
        // Default Constructor
        public CBMACTDeviceProps()
        {
            // The struct's strings start as empty rather than null, before SetDefaultValues writes
            // them again through the setters.
            _CTBeamForm2DeviceProps.Name = string.Empty;
            _CTBeamForm2DeviceProps.SerialNumber = string.Empty;
            _CTBeamForm2DeviceProps.PLinkDeviceTypeName = string.Empty;
            // Both speaker slots are filled before SetDefaultValues runs; SetDefaultValues would
            // also create them if they were null.
            _CTSpeakerOutput[0] = new CBMACTSpeakerOutput(new CBMACTSpeakerOutput());
            _CTSpeakerOutput[1] = new CBMACTSpeakerOutput(new CBMACTSpeakerOutput());
            // SetDefaultValues goes through the public setters, so each assignment may call
            // OnPropertyChanged, but no handler is attached yet and nothing is delivered.
            SetDefaultValues();
        }
        
        // Constructor taking another object as a parameter
        public CBMACTDeviceProps(CBMACTDeviceProps ctbeamform2deviceprops) : 
                this()
        {
            // this() has already built a full default object, so SetValues only overwrites it
            // through the setters. The constructor then attaches the internal change handler,
            // which the parameterless constructor never does.
            SetValues(ctbeamform2deviceprops);

            ExtInitializer();
        }
        // Constructor taking a payload as a parameter
        public CBMACTDeviceProps(C1Packet.SPayload payload) : 
                this()
        {
            // A payload of any type other than 1162 makes SetPayloadData return false without
            // touching a field, so the new object keeps its defaults.
            SetPayloadData(payload);

            ExtInitializer();
        }
        // Constructor taking a byte array as a parameter
        public CBMACTDeviceProps(byte[] data) : 
                this()
        {
            // The read starts at offset 0, so data must begin with a payload header.
            // ByteArrayToPayload moves offset past the first payload, and any bytes after it are
            // left unread.
            uint offset = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload);

            ExtInitializer();
        }

        // Deconstructor
        ~CBMACTDeviceProps()
        {
        }



        // Accessors
                public string Name
        {
            get
            {
                return _CTBeamForm2DeviceProps.Name;
            }
            set
            {
                // A value that IsValidName rejects (null, or longer than 256 characters) is
                // dropped and the old name stays; nothing is trimmed or shortened.
                if (value != _CTBeamForm2DeviceProps.Name)
                {
                    string NewValue = value;
                    if (IsValidName(NewValue))
                    {
                        _CTBeamForm2DeviceProps.Name = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    // The event is raised whenever notifications are on, even when the value was
                    // unchanged or rejected, so a listener can receive "Name" while the stored
                    // name stays the same. The other scalar setters behave the same way.
                    OnPropertyChanged("Name");
                }
            }
        }
        public string SerialNumber
        {
            get
            {
                return _CTBeamForm2DeviceProps.SerialNumber;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.SerialNumber)
                {
                    string NewValue = value;
                    // SerialNumber allows at most 20 characters: a 21-character serial is ignored
                    // and the previous serial stays, with the change event still raised.
                    if (IsValidSerialNumber(NewValue))
                    {
                        _CTBeamForm2DeviceProps.SerialNumber = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is also exposed as ObjectIndex and is the ObjectID that SetLocationNodes records for
        /// this device. Changing ID after SetLocationNodes leaves the stored address on the old
        /// number until SetLocationNodes runs again.
        /// </summary>
        public uint ID
        {
            get
            {
                return _CTBeamForm2DeviceProps.ID;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.ID)
                {
                    uint NewValue = value;
                    if (NewValue > 4294967295)
                    {
                        NewValue = 4294967295;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    if (IsValidID(NewValue))
                    {
                        _CTBeamForm2DeviceProps.ID = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public uint ModelID
        {
            get
            {
                return _CTBeamForm2DeviceProps.ModelID;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.ModelID)
                {
                    uint NewValue = value;
                    // ModelID is capped at 4,000,000,000: a value of 4,100,000,000 is stored as
                    // 4,000,000,000, and the cap is applied before IsValidModelID checks the
                    // value.
                    if (NewValue > 4000000000)
                    {
                        NewValue = 4000000000;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    if (IsValidModelID(NewValue))
                    {
                        _CTBeamForm2DeviceProps.ModelID = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }
        public byte PLinkOrder
        {
            get
            {
                return _CTBeamForm2DeviceProps.PLinkOrder;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.PLinkOrder)
                {
                    byte NewValue = value;
                    // Values above 32 are clamped rather than rejected: 40 becomes 32, which
                    // IsValidPLinkOrder then accepts and stores.
                    if (NewValue > 32)
                    {
                        NewValue = 32;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    if (IsValidPLinkOrder(NewValue))
                    {
                        _CTBeamForm2DeviceProps.PLinkOrder = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("PLinkOrder");
                }
            }
        }
        public bool PoeSwitchError
        {
            get
            {
                return _CTBeamForm2DeviceProps.PoeSwitchError;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.PoeSwitchError)
                {
                    bool NewValue = value;
                    // IsValidPoeSwitchError accepts both true and false, so any value that differs
                    // from the stored one is written.
                    if (IsValidPoeSwitchError(NewValue))
                    {
                        _CTBeamForm2DeviceProps.PoeSwitchError = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("PoeSwitchError");
                }
            }
        }
        public bool PoeInjectorError
        {
            get
            {
                return _CTBeamForm2DeviceProps.PoeInjectorError;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.PoeInjectorError)
                {
                    bool NewValue = value;
                    // As with PoeSwitchError, both values pass validation, so only the equality
                    // check decides whether the field changes.
                    if (IsValidPoeInjectorError(NewValue))
                    {
                        _CTBeamForm2DeviceProps.PoeInjectorError = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("PoeInjectorError");
                }
            }
        }
        public byte PoeInjectorPower
        {
            get
            {
                return _CTBeamForm2DeviceProps.PoeInjectorPower;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.PoeInjectorPower)
                {
                    byte NewValue = value;
                    if (NewValue > 255)
                    {
                        NewValue = 255;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    if (IsValidPoeInjectorPower(NewValue))
                    {
                        _CTBeamForm2DeviceProps.PoeInjectorPower = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("PoeInjectorPower");
                }
            }
        }
        public uint LocateTimeout
        {
            get
            {
                return _CTBeamForm2DeviceProps.LocateTimeout;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.LocateTimeout)
                {
                    uint NewValue = value;
                    // LocateTimeout is clamped into 1 to 60 in both directions: 0 becomes 1 and 90
                    // becomes 60, so IsValidLocateTimeout always sees a value inside its range
                    // here.
                    if (NewValue > 60)
                    {
                        NewValue = 60;
                    }
                    if (NewValue < 1)
                    {
                        NewValue = 1;
                    }
                    if (IsValidLocateTimeout(NewValue))
                    {
                        _CTBeamForm2DeviceProps.LocateTimeout = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("LocateTimeout");
                }
            }
        }
        public byte FWPLinkOrder
        {
            get
            {
                return _CTBeamForm2DeviceProps.FWPLinkOrder;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.FWPLinkOrder)
                {
                    byte NewValue = value;
                    // Uses the same 0 to 32 clamp as PLinkOrder but keeps its own field. The
                    // explicit int implementation of IPlinkDeviceProps.FWPLinkOrder near the end
                    // of the class also writes through this setter.
                    if (NewValue > 32)
                    {
                        NewValue = 32;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    if (IsValidFWPLinkOrder(NewValue))
                    {
                        _CTBeamForm2DeviceProps.FWPLinkOrder = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("FWPLinkOrder");
                }
            }
        }
        public string PLinkDeviceTypeName
        {
            get
            {
                return _CTBeamForm2DeviceProps.PLinkDeviceTypeName;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.PLinkDeviceTypeName)
                {
                    string NewValue = value;
                    // The same 256-character limit as Name applies. This stored text is separate
                    // from the DeviceTypeName property, which comes from a fixed product ID.
                    if (IsValidPLinkDeviceTypeName(NewValue))
                    {
                        _CTBeamForm2DeviceProps.PLinkDeviceTypeName = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("PLinkDeviceTypeName");
                }
            }
        }
        public ushort VirtualConnectorIndex
        {
            get
            {
                return _CTBeamForm2DeviceProps.VirtualConnectorIndex;
            }
            set
            {
                if (value != _CTBeamForm2DeviceProps.VirtualConnectorIndex)
                {
                    ushort NewValue = value;
                    // Values over 5000 are clamped: 6000 is stored as 5000.
                    if (NewValue > 5000)
                    {
                        NewValue = 5000;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    if (IsValidVirtualConnectorIndex(NewValue))
                    {
                        _CTBeamForm2DeviceProps.VirtualConnectorIndex = NewValue;
                    }
                }
                // Notify those listening for a property change
                if (_SendNotification)
                {
                    OnPropertyChanged("VirtualConnectorIndex");
                }
            }
        }
        public CBMACTMicrophone CTBeamFormingMicrophone
        {
            get
            {
                return _CTBeamFormingMicrophone;
            }
            set
            {
                // Stores the given reference as it is and raises no change event, unlike the
                // scalar setters. SetDefaultValues, GetPayloadData, ToXml, ClearExtraNodes,
                // SetSendNotification and SetLocationNodes all dereference it, so it must not be
                // null.
                _CTBeamFormingMicrophone = value;
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>The beam-forming microphone and the speaker outputs under the names callers use.</summary>
        public CBMACTMicrophone BMACTMicrophone { get { return CTBeamFormingMicrophone; } set { CTBeamFormingMicrophone = value; } }
        public CBMACTSpeakerOutput[] BMACTSpeakerOutput { get { return CTSpeakerOutput; } set { CTSpeakerOutput = value; } }

        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // Stores the reference as given, with no notification. Two devices given the same
                // CLocationID instance would share one address, and SetLocationNodes on either
                // would rewrite it for both.
                _LocationID = value;
            }
        }

        public CBMACTSpeakerOutput[] CTSpeakerOutput
        {
            get
            {
                return _CTSpeakerOutput;
            }
            set
            {
                // A new two-slot array replaces the old one and the element references are copied
                // into it. A longer value makes CopyTo throw ArgumentException, and a shorter one
                // leaves the trailing slots null until SetDefaultValues refills them.
                _CTSpeakerOutput = new CBMACTSpeakerOutput[_CTSpeakerOutput.Length];
                value.CopyTo(_CTSpeakerOutput, 0);
            }
        }
        
        /// <summary>
        /// Returns null instead of throwing when index is 2 or more.
        /// </summary>
        public CBMACTSpeakerOutput GetCTSpeakerOutput(uint index)
        {
            CBMACTSpeakerOutput CurrValue = null;
            if ((index >= 0 && index < 2))
            {
                CurrValue = _CTSpeakerOutput[index];
            }
            return CurrValue;
        }
        
        /// <summary>
        /// Returns false for index 2 or more. An accepted element is stored by reference with no
        /// change event, and a null element is allowed here but later breaks the loops that call
        /// methods on each slot.
        /// </summary>
        public bool SetCTSpeakerOutput(uint index, CBMACTSpeakerOutput ctspeakeroutput)
        {
            bool rc = false;
            if ((index >= 0 && index < 2))
            {
                _CTSpeakerOutput[index] = ctspeakeroutput;
                rc = true;
            }
            return rc;
        }

        ///<summary>
        ///Maximum value for the Name attribute
        ///</summary>
        public static uint Name_Max
        {
            get
            {
                // This is a length limit in characters, matching the 256 that IsValidName
                // enforces; the setter rejects longer text rather than cutting it.
                return 256;
            }
        }
        
        ///<summary>
        ///Minimum value for the Name attribute
        ///</summary>
        public static uint Name_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the Name attribute
        ///</summary>
        public static string Name_Default
        {
            get
            {
                return "1";
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the Name attribute
        ///</summary>
        public static uint Name_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the Name attribute
        ///</summary>
        public static byte Name_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the Name attribute
        ///</summary>
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the Name attribute
        ///</summary>
        public static uint Name_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the Name attribute
        ///</summary>
        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }
        
        ///<summary>
        ///Property ID of Name attribute
        ///</summary>
        public static uint Name_PropertyID
        {
            get
            {
                // Property IDs are the case labels used by GetValue and SetValue; renumbering one
                // here without changing those switches breaks addressing by ID.
                return 0;
            }
        }
        
        ///<summary>
        ///Maximum value for the SerialNumber attribute
        ///</summary>
        public static uint SerialNumber_Max
        {
            get
            {
                // A character-count limit, matching the 20 that IsValidSerialNumber enforces.
                return 20;
            }
        }
        
        ///<summary>
        ///Minimum value for the SerialNumber attribute
        ///</summary>
        public static uint SerialNumber_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the SerialNumber attribute
        ///</summary>
        public static string SerialNumber_Default
        {
            get
            {
                return "0";
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the SerialNumber attribute
        ///</summary>
        public static uint SerialNumber_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the SerialNumber attribute
        ///</summary>
        public static byte SerialNumber_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the SerialNumber attribute
        ///</summary>
        public static bool SerialNumber_ReadOnly
        {
            get
            {
                // This flag is metadata only: the SerialNumber setter, SetValue, SetPayloadData
                // (even with isCopy) and FromXml all still write the field.
                return true;
            }
        }
        
        ///<summary>
        ///Maximum array count for the SerialNumber attribute
        ///</summary>
        public static uint SerialNumber_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the SerialNumber attribute
        ///</summary>
        public static string SerialNumber_Description
        {
            get
            {
                return "SerialNumber returns the serial number of the object.";
            }
        }
        
        ///<summary>
        ///Property ID of SerialNumber attribute
        ///</summary>
        public static uint SerialNumber_PropertyID
        {
            get
            {
                return 108;
            }
        }
        
        ///<summary>
        ///Maximum value for the ID attribute
        ///</summary>
        public static uint ID_Max
        {
            get
            {
                // Equals uint.MaxValue, so the ID clamp and IsValidID accept every uint value.
                return 4294967295;
            }
        }
        
        ///<summary>
        ///Minimum value for the ID attribute
        ///</summary>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the ID attribute
        ///</summary>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the ID attribute
        ///</summary>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the ID attribute
        ///</summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the ID attribute
        ///</summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the ID attribute
        ///</summary>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the ID attribute
        ///</summary>
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        
        ///<summary>
        ///Property ID of ID attribute
        ///</summary>
        public static uint ID_PropertyID
        {
            get
            {
                // Matches case 154 in GetValue and SetValue.
                return 154;
            }
        }
        
        ///<summary>
        ///Maximum value for the ModelID attribute
        ///</summary>
        public static uint ModelID_Max
        {
            get
            {
                // Matches the cap applied in the ModelID setter and checked in IsValidModelID.
                return 4000000000;
            }
        }
        
        ///<summary>
        ///Minimum value for the ModelID attribute
        ///</summary>
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the ModelID attribute
        ///</summary>
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the ModelID attribute
        ///</summary>
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the ModelID attribute
        ///</summary>
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the ModelID attribute
        ///</summary>
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the ModelID attribute
        ///</summary>
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the ModelID attribute
        ///</summary>
        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }
        
        ///<summary>
        ///Property ID of ModelID attribute
        ///</summary>
        public static uint ModelID_PropertyID
        {
            get
            {
                return 232;
            }
        }
        
        ///<summary>
        ///Maximum value for the PLinkOrder attribute
        ///</summary>
        public static byte PLinkOrder_Max
        {
            get
            {
                // Shared upper bound with FWPLinkOrder_Max; both setters clamp to 32.
                return 32;
            }
        }
        
        ///<summary>
        ///Minimum value for the PLinkOrder attribute
        ///</summary>
        public static byte PLinkOrder_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the PLinkOrder attribute
        ///</summary>
        public static byte PLinkOrder_Default
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the PLinkOrder attribute
        ///</summary>
        public static byte PLinkOrder_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the PLinkOrder attribute
        ///</summary>
        public static byte PLinkOrder_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the PLinkOrder attribute
        ///</summary>
        public static bool PLinkOrder_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the PLinkOrder attribute
        ///</summary>
        public static uint PLinkOrder_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the PLinkOrder attribute
        ///</summary>
        public static string PLinkOrder_Description
        {
            get
            {
                return "Physical index of the plink device (connection index)";
            }
        }
        
        ///<summary>
        ///Property ID of PLinkOrder attribute
        ///</summary>
        public static uint PLinkOrder_PropertyID
        {
            get
            {
                return 238;
            }
        }
        
        ///<summary>
        ///Maximum value for the PoeSwitchError attribute
        ///</summary>
        public static bool PoeSwitchError_Max
        {
            get
            {
                return true;
            }
        }
        
        ///<summary>
        ///Minimum value for the PoeSwitchError attribute
        ///</summary>
        public static bool PoeSwitchError_Min
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Default value for the PoeSwitchError attribute
        ///</summary>
        public static bool PoeSwitchError_Default
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the PoeSwitchError attribute
        ///</summary>
        public static bool PoeSwitchError_Increment
        {
            get
            {
                return true;
            }
        }
        
        ///<summary>
        ///Precision value for the PoeSwitchError attribute
        ///</summary>
        public static byte PoeSwitchError_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the PoeSwitchError attribute
        ///</summary>
        public static bool PoeSwitchError_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the PoeSwitchError attribute
        ///</summary>
        public static uint PoeSwitchError_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the PoeSwitchError attribute
        ///</summary>
        public static string PoeSwitchError_Description
        {
            get
            {
                return "PoeSwitchError will be true then the user has the CT BFM PoE switch in the wrong position to properly power the unit.";
            }
        }
        
        ///<summary>
        ///Property ID of PoeSwitchError attribute
        ///</summary>
        public static uint PoeSwitchError_PropertyID
        {
            get
            {
                return 274;
            }
        }
        
        ///<summary>
        ///Maximum value for the PoeInjectorError attribute
        ///</summary>
        public static bool PoeInjectorError_Max
        {
            get
            {
                return true;
            }
        }
        
        ///<summary>
        ///Minimum value for the PoeInjectorError attribute
        ///</summary>
        public static bool PoeInjectorError_Min
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Default value for the PoeInjectorError attribute
        ///</summary>
        public static bool PoeInjectorError_Default
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the PoeInjectorError attribute
        ///</summary>
        public static bool PoeInjectorError_Increment
        {
            get
            {
                return true;
            }
        }
        
        ///<summary>
        ///Precision value for the PoeInjectorError attribute
        ///</summary>
        public static byte PoeInjectorError_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the PoeInjectorError attribute
        ///</summary>
        public static bool PoeInjectorError_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the PoeInjectorError attribute
        ///</summary>
        public static uint PoeInjectorError_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the PoeInjectorError attribute
        ///</summary>
        public static string PoeInjectorError_Description
        {
            get
            {
                return "PoeInjectorError will be true when the PoE injector does not supply enough power.";
            }
        }
        
        ///<summary>
        ///Property ID of PoeInjectorError attribute
        ///</summary>
        public static uint PoeInjectorError_PropertyID
        {
            get
            {
                return 275;
            }
        }
        
        ///<summary>
        ///Maximum value for the PoeInjectorPower attribute
        ///</summary>
        public static byte PoeInjectorPower_Max
        {
            get
            {
                // Equals byte.MaxValue, so every byte value is in range for PoeInjectorPower.
                return 255;
            }
        }
        
        ///<summary>
        ///Minimum value for the PoeInjectorPower attribute
        ///</summary>
        public static byte PoeInjectorPower_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the PoeInjectorPower attribute
        ///</summary>
        public static byte PoeInjectorPower_Default
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the PoeInjectorPower attribute
        ///</summary>
        public static byte PoeInjectorPower_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the PoeInjectorPower attribute
        ///</summary>
        public static byte PoeInjectorPower_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the PoeInjectorPower attribute
        ///</summary>
        public static bool PoeInjectorPower_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the PoeInjectorPower attribute
        ///</summary>
        public static uint PoeInjectorPower_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the PoeInjectorPower attribute
        ///</summary>
        public static string PoeInjectorPower_Description
        {
            get
            {
                return "PoeInjectorPower will show the current power coming from the PoE Injector.";
            }
        }
        
        ///<summary>
        ///Property ID of PoeInjectorPower attribute
        ///</summary>
        public static uint PoeInjectorPower_PropertyID
        {
            get
            {
                return 277;
            }
        }
        
        ///<summary>
        ///Maximum value for the LocateTimeout attribute
        ///</summary>
        public static uint LocateTimeout_Max
        {
            get
            {
                // The setter clamps to this maximum, and IsValidLocateTimeout rejects anything
                // above it.
                return 60;
            }
        }
        
        ///<summary>
        ///Minimum value for the LocateTimeout attribute
        ///</summary>
        public static uint LocateTimeout_Min
        {
            get
            {
                // The only scalar whose minimum is above zero, so the LocateTimeout setter also
                // raises values below it: 0 becomes 1.
                return 1;
            }
        }
        
        ///<summary>
        ///Default value for the LocateTimeout attribute
        ///</summary>
        public static uint LocateTimeout_Default
        {
            get
            {
                // The same 30 that SetDefaultValues assigns.
                return 30;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the LocateTimeout attribute
        ///</summary>
        public static uint LocateTimeout_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the LocateTimeout attribute
        ///</summary>
        public static byte LocateTimeout_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the LocateTimeout attribute
        ///</summary>
        public static bool LocateTimeout_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the LocateTimeout attribute
        ///</summary>
        public static uint LocateTimeout_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the LocateTimeout attribute
        ///</summary>
        public static string LocateTimeout_Description
        {
            get
            {
                return "Property for the Locate command time out";
            }
        }
        
        ///<summary>
        ///Property ID of LocateTimeout attribute
        ///</summary>
        public static uint LocateTimeout_PropertyID
        {
            get
            {
                return 258;
            }
        }
        
        ///<summary>
        ///Maximum value for the FWPLinkOrder attribute
        ///</summary>
        public static byte FWPLinkOrder_Max
        {
            get
            {
                return 32;
            }
        }
        
        ///<summary>
        ///Minimum value for the FWPLinkOrder attribute
        ///</summary>
        public static byte FWPLinkOrder_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the FWPLinkOrder attribute
        ///</summary>
        public static byte FWPLinkOrder_Default
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the FWPLinkOrder attribute
        ///</summary>
        public static byte FWPLinkOrder_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the FWPLinkOrder attribute
        ///</summary>
        public static byte FWPLinkOrder_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the FWPLinkOrder attribute
        ///</summary>
        public static bool FWPLinkOrder_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the FWPLinkOrder attribute
        ///</summary>
        public static uint FWPLinkOrder_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the FWPLinkOrder attribute
        ///</summary>
        public static string FWPLinkOrder_Description
        {
            get
            {
                return "The index of the Plink device in the chain";
            }
        }
        
        ///<summary>
        ///Property ID of FWPLinkOrder attribute
        ///</summary>
        public static uint FWPLinkOrder_PropertyID
        {
            get
            {
                // GetValue and SetValue dispatch on this number for FWPLinkOrder.
                return 66298;
            }
        }
        
        ///<summary>
        ///Maximum value for the PLinkDeviceTypeName attribute
        ///</summary>
        public static uint PLinkDeviceTypeName_Max
        {
            get
            {
                return 256;
            }
        }
        
        ///<summary>
        ///Minimum value for the PLinkDeviceTypeName attribute
        ///</summary>
        public static uint PLinkDeviceTypeName_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the PLinkDeviceTypeName attribute
        ///</summary>
        public static string PLinkDeviceTypeName_Default
        {
            get
            {
                return "0";
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the PLinkDeviceTypeName attribute
        ///</summary>
        public static uint PLinkDeviceTypeName_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the PLinkDeviceTypeName attribute
        ///</summary>
        public static byte PLinkDeviceTypeName_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the PLinkDeviceTypeName attribute
        ///</summary>
        public static bool PLinkDeviceTypeName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the PLinkDeviceTypeName attribute
        ///</summary>
        public static uint PLinkDeviceTypeName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the PLinkDeviceTypeName attribute
        ///</summary>
        public static string PLinkDeviceTypeName_Description
        {
            get
            {
                return "Name of the plink device type.  Carried by convenience";
            }
        }
        
        ///<summary>
        ///Property ID of PLinkDeviceTypeName attribute
        ///</summary>
        public static uint PLinkDeviceTypeName_PropertyID
        {
            get
            {
                return 66299;
            }
        }
        
        ///<summary>
        ///Maximum value for the VirtualConnectorIndex attribute
        ///</summary>
        public static ushort VirtualConnectorIndex_Max
        {
            get
            {
                // The same bound the VirtualConnectorIndex setter clamps to.
                return 5000;
            }
        }
        
        ///<summary>
        ///Minimum value for the VirtualConnectorIndex attribute
        ///</summary>
        public static ushort VirtualConnectorIndex_Min
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Default value for the VirtualConnectorIndex attribute
        ///</summary>
        public static ushort VirtualConnectorIndex_Default
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Increment or resolution value for the VirtualConnectorIndex attribute
        ///</summary>
        public static ushort VirtualConnectorIndex_Increment
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Precision value for the VirtualConnectorIndex attribute
        ///</summary>
        public static byte VirtualConnectorIndex_Precision
        {
            get
            {
                return 1;
            }
        }
        
        ///<summary>
        ///Read only value for the VirtualConnectorIndex attribute
        ///</summary>
        public static bool VirtualConnectorIndex_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Maximum array count for the VirtualConnectorIndex attribute
        ///</summary>
        public static uint VirtualConnectorIndex_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        ///<summary>
        ///Description of the VirtualConnectorIndex attribute
        ///</summary>
        public static string VirtualConnectorIndex_Description
        {
            get
            {
                return "Virtual Connector Index of this BF mic on this device";
            }
        }
        
        ///<summary>
        ///Property ID of VirtualConnectorIndex attribute
        ///</summary>
        public static uint VirtualConnectorIndex_PropertyID
        {
            get
            {
                // GetValue and SetValue dispatch on this number for VirtualConnectorIndex.
                return 66301;
            }
        }
        
        // SetDefaultValues - set default values
        public virtual void SetDefaultValues()
        {
            // Every reset goes through the setters, so each value is clamped and validated; an
            // empty name passes because length 0 is allowed. The method is virtual and is called
            // from the constructor, so an override also changes what construction produces.
            Name = "";
            SerialNumber = "";
            ID = 0;
            ModelID = 0;
            PLinkOrder = 0;
            PoeSwitchError = false;
            PoeInjectorError = false;
            PoeInjectorPower = 0;
            // 30 lies within the 1 to 60 range, so the setter stores it unchanged.
            LocateTimeout = 30;
            FWPLinkOrder = 0;
            PLinkDeviceTypeName = "";
            VirtualConnectorIndex = 0;
            // The microphone is reset first and then given ID 1, so the microphone's own default
            // ID is always replaced.
            CTBeamFormingMicrophone.SetDefaultValues();
            CTBeamFormingMicrophone.ID = 1;
            LocationID.SetDefaultValues();
            // Recreates a slot that a caller emptied through SetCTSpeakerOutput or a short array
            // given to CTSpeakerOutput, so the reset always leaves two usable outputs.
            if ((_CTSpeakerOutput[0] == null))
            {
                _CTSpeakerOutput[0] = new CBMACTSpeakerOutput(new CBMACTSpeakerOutput());
            }
            _CTSpeakerOutput[0].SetDefaultValues();
            // Each speaker's ID is set to its slot index, 0 and 1.
            CTSpeakerOutput[0].ID = 0;
            if ((_CTSpeakerOutput[1] == null))
            {
                _CTSpeakerOutput[1] = new CBMACTSpeakerOutput(new CBMACTSpeakerOutput());
            }
            _CTSpeakerOutput[1].SetDefaultValues();
            // Slot 1 gets ID 1, matching the index ToXml writes for it.
            CTSpeakerOutput[1].ID = 1;
        }
        
        // Set values based on the values of a passed in CBMACTDeviceProps object
        public void SetValues(CBMACTDeviceProps ctbeamform2deviceprops)
        {
            // A null source throws NullReferenceException here, before anything is copied. Scalars
            // go through the setters and can raise one event each when notifications are on.
            Name = ctbeamform2deviceprops.Name;
            SerialNumber = ctbeamform2deviceprops.SerialNumber;
            ID = ctbeamform2deviceprops.ID;
            ModelID = ctbeamform2deviceprops.ModelID;
            PLinkOrder = ctbeamform2deviceprops.PLinkOrder;
            PoeSwitchError = ctbeamform2deviceprops.PoeSwitchError;
            PoeInjectorError = ctbeamform2deviceprops.PoeInjectorError;
            PoeInjectorPower = ctbeamform2deviceprops.PoeInjectorPower;
            LocateTimeout = ctbeamform2deviceprops.LocateTimeout;
            FWPLinkOrder = ctbeamform2deviceprops.FWPLinkOrder;
            PLinkDeviceTypeName = ctbeamform2deviceprops.PLinkDeviceTypeName;
            VirtualConnectorIndex = ctbeamform2deviceprops.VirtualConnectorIndex;
            // Replaces the microphone with a new instance built from the source's. Any outside
            // reference to the previous microphone no longer tracks this object.
            CTBeamFormingMicrophone = new CBMACTMicrophone(ctbeamform2deviceprops.CTBeamFormingMicrophone);
            // The location is replaced the same way, so this object takes on the source's address.
            LocationID = new CLocationID(ctbeamform2deviceprops.LocationID);
            // The assignment goes through the CTSpeakerOutput getter and writes into the existing
            // two-slot array, replacing its elements rather than the array.
            CTSpeakerOutput[0] = new CBMACTSpeakerOutput(ctbeamform2deviceprops.CTSpeakerOutput[0]);
            CTSpeakerOutput[1] = new CBMACTSpeakerOutput(ctbeamform2deviceprops.CTSpeakerOutput[1]);
        }

        /// <summary>
        /// String fields are compared with ==, which is ordinal and case-sensitive, so names that
        /// differ only in letter case are unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            // Field-by-field equality that also compares the microphone, location and both speaker
            // outputs through their own Equals; it is reached only when other is a
            // CBMACTDeviceProps, so any other type returns false without a cast.
            return other is CBMACTDeviceProps && _CTBeamForm2DeviceProps.Name == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.Name && _CTBeamForm2DeviceProps.SerialNumber == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.SerialNumber && _CTBeamForm2DeviceProps.ID == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.ID && _CTBeamForm2DeviceProps.ModelID == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.ModelID && _CTBeamForm2DeviceProps.PLinkOrder == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.PLinkOrder && _CTBeamForm2DeviceProps.PoeSwitchError == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.PoeSwitchError && _CTBeamForm2DeviceProps.PoeInjectorError == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.PoeInjectorError && _CTBeamForm2DeviceProps.PoeInjectorPower == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.PoeInjectorPower && _CTBeamForm2DeviceProps.LocateTimeout == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.LocateTimeout && _CTBeamForm2DeviceProps.FWPLinkOrder == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.FWPLinkOrder && _CTBeamForm2DeviceProps.PLinkDeviceTypeName == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.PLinkDeviceTypeName && _CTBeamForm2DeviceProps.VirtualConnectorIndex == ((CBMACTDeviceProps)other)._CTBeamForm2DeviceProps.VirtualConnectorIndex && _CTBeamFormingMicrophone.Equals(((CBMACTDeviceProps)other)._CTBeamFormingMicrophone) && _LocationID.Equals(((CBMACTDeviceProps)other)._LocationID) && _CTSpeakerOutput[0].Equals(((CBMACTDeviceProps)other)._CTSpeakerOutput[0]) && _CTSpeakerOutput[1].Equals(((CBMACTDeviceProps)other)._CTSpeakerOutput[1]);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        // Is Valid
        public virtual bool IsValid()
        {
            return IsValidName(_CTBeamForm2DeviceProps.Name) || IsValidSerialNumber(_CTBeamForm2DeviceProps.SerialNumber) || IsValidID(_CTBeamForm2DeviceProps.ID) || IsValidModelID(_CTBeamForm2DeviceProps.ModelID) || IsValidPLinkOrder(_CTBeamForm2DeviceProps.PLinkOrder) || IsValidPoeSwitchError(_CTBeamForm2DeviceProps.PoeSwitchError) || IsValidPoeInjectorError(_CTBeamForm2DeviceProps.PoeInjectorError) || IsValidPoeInjectorPower(_CTBeamForm2DeviceProps.PoeInjectorPower) || IsValidLocateTimeout(_CTBeamForm2DeviceProps.LocateTimeout) || IsValidFWPLinkOrder(_CTBeamForm2DeviceProps.FWPLinkOrder) || IsValidPLinkDeviceTypeName(_CTBeamForm2DeviceProps.PLinkDeviceTypeName) || IsValidVirtualConnectorIndex(_CTBeamForm2DeviceProps.VirtualConnectorIndex);
        }
        
        // Convert class to byte array (payload)
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rc = true;
            // Starts the outgoing payload with type 1162, the type SetPayloadData insists on and
            // SetLocationNodes records as this device's node type.
            C1Packet.InitPayload(out payload, 1162, 10);
            try
            {
                // Nested payloads are built first because their lengths are needed to size the
                // buffer before any byte is written.
                C1Packet.SPayload payloadName = C1Packet.CreateStringPayload(_CTBeamForm2DeviceProps.Name);
                C1Packet.SPayload payloadSerialNumber = C1Packet.CreateStringPayload(_CTBeamForm2DeviceProps.SerialNumber);
                C1Packet.SPayload payloadPLinkDeviceTypeName = C1Packet.CreateStringPayload(_CTBeamForm2DeviceProps.PLinkDeviceTypeName);
                C1Packet.SPayload payloadCTBeamFormingMicrophone;
                _CTBeamFormingMicrophone.GetPayloadData(out payloadCTBeamFormingMicrophone);
                C1Packet.SPayload payloadLocationID;
                _LocationID.GetPayloadData(out payloadLocationID);
                C1Packet.SPayload payloadCTSpeakerOutput0;
                _CTSpeakerOutput[0].GetPayloadData(out payloadCTSpeakerOutput0);
                C1Packet.SPayload payloadCTSpeakerOutput1;
                _CTSpeakerOutput[1].GetPayloadData(out payloadCTSpeakerOutput1);
                UInt32 ndx = 0;
                // The total is the nested payload lengths plus 19 fixed bytes: ID 4, ModelID 4,
                // PLinkOrder 1, two error flags 1 each, PoeInjectorPower 1, LocateTimeout 4,
                // FWPLinkOrder 1 and VirtualConnectorIndex 2. If the nested parts total 100 bytes,
                // the buffer is 119 bytes.
                UInt32 len = payloadName.Header.PayloadLength + payloadSerialNumber.Header.PayloadLength + 4 + 4 + 1 + 1 + 1 + 1 + 4 + 1 + payloadPLinkDeviceTypeName.Header.PayloadLength + 2 + payloadCTBeamFormingMicrophone.Header.PayloadLength + payloadLocationID.Header.PayloadLength + payloadCTSpeakerOutput0.Header.PayloadLength + payloadCTSpeakerOutput1.Header.PayloadLength;
                payload.Payload = new byte[len];
                // Fields are written in a fixed order that SetPayloadData reads back step for
                // step. For example, with a Name payload length of 12 and a SerialNumber length of
                // 10, ID sits at offset 22, ModelID at 26, PLinkOrder at 30 and LocateTimeout at
                // 34.
                C1Packet.PayloadToByteArray(payloadName).CopyTo(payload.Payload, ndx);
                ndx += payloadName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadSerialNumber).CopyTo(payload.Payload, ndx);
                ndx += payloadSerialNumber.Header.PayloadLength;
                // BitConverter uses the machine's byte order. The reader decodes with BitConverter
                // too, so both sides agree when they run on the same byte order.
                BitConverter.GetBytes(_CTBeamForm2DeviceProps.ID).CopyTo(payload.Payload, ndx);
                ndx += 4;
                BitConverter.GetBytes(_CTBeamForm2DeviceProps.ModelID).CopyTo(payload.Payload, ndx);
                ndx += 4;
                // A single-byte field is stored directly and the index is post-incremented, so no
                // separate advance is needed.
                payload.Payload[ndx++] = _CTBeamForm2DeviceProps.PLinkOrder;
                // BitConverter.GetBytes for a bool yields one byte, 1 or 0, which matches the
                // single-byte advance after it.
                BitConverter.GetBytes(_CTBeamForm2DeviceProps.PoeSwitchError).CopyTo(payload.Payload, ndx);
                ndx += 1;
                BitConverter.GetBytes(_CTBeamForm2DeviceProps.PoeInjectorError).CopyTo(payload.Payload, ndx);
                ndx += 1;
                payload.Payload[ndx++] = _CTBeamForm2DeviceProps.PoeInjectorPower;
                BitConverter.GetBytes(_CTBeamForm2DeviceProps.LocateTimeout).CopyTo(payload.Payload, ndx);
                ndx += 4;
                payload.Payload[ndx++] = _CTBeamForm2DeviceProps.FWPLinkOrder;
                C1Packet.PayloadToByteArray(payloadPLinkDeviceTypeName).CopyTo(payload.Payload, ndx);
                ndx += payloadPLinkDeviceTypeName.Header.PayloadLength;
                BitConverter.GetBytes(_CTBeamForm2DeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, ndx);
                ndx += 2;
                C1Packet.PayloadToByteArray(payloadCTBeamFormingMicrophone).CopyTo(payload.Payload, ndx);
                ndx += payloadCTBeamFormingMicrophone.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, ndx);
                ndx += payloadLocationID.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadCTSpeakerOutput0).CopyTo(payload.Payload, ndx);
                ndx += payloadCTSpeakerOutput0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payloadCTSpeakerOutput1).CopyTo(payload.Payload, ndx);
                ndx += payloadCTSpeakerOutput1.Header.PayloadLength;
                // Called only after every part has been copied, so it sees the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during building makes the result false. The header was already
                // initialised above, so the caller can get a payload whose byte array is missing
                // or partly filled.
                rc = false;
            }
            
            return rc;
        }
        
        // Convert byte array (payload) to class
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool rc = true;
            // Any other payload type returns false before anything is read or changed.
            if ((payload.Header.PayloadType == 1162))
            {
                try
                {
                    // Only this object's flag is cleared here; the children receive
                    // sendNotifications through their own SetPayloadData calls below.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 ndx = 0;
                    C1Packet.SPayload payloadName = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
                    // With isCopy set, Name, ID, ModelID and LocationID are skipped while the
                    // offset still moves past their bytes. A copy therefore keeps the target's
                    // identity and address and takes the remaining values.
                    if (isCopy == false)
                    {
                        Name = System.Text.Encoding.UTF8.GetString(payloadName.Payload);
                    }
                    C1Packet.SPayload payloadSerialNumber = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
                    // SerialNumber is read whether or not isCopy is set.
                    SerialNumber = System.Text.Encoding.UTF8.GetString(payloadSerialNumber.Payload);
                    if (isCopy == false)
                    {
                        // The offset advances by 4 whether or not the value was applied, which
                        // keeps the reads that follow aligned.
                        ID = BitConverter.ToUInt32(payload.Payload, ((int)(ndx)));
                    }
                    ndx += 4;
                    if (isCopy == false)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, ((int)(ndx)));
                    }
                    ndx += 4;
                    // Reads one byte and moves past it. A byte above 32 is clamped by the setter,
                    // so 40 on the wire is stored as 32.
                    PLinkOrder = payload.Payload[ndx++];
                    // BitConverter.ToBoolean treats any non-zero byte as true.
                    PoeSwitchError = BitConverter.ToBoolean(payload.Payload, ((int)(ndx)));
                    ndx += 1;
                    PoeInjectorError = BitConverter.ToBoolean(payload.Payload, ((int)(ndx)));
                    ndx += 1;
                    PoeInjectorPower = payload.Payload[ndx++];
                    // Wire values pass through the LocateTimeout clamp: 0 is stored as 1 and 120
                    // as 60.
                    LocateTimeout = BitConverter.ToUInt32(payload.Payload, ((int)(ndx)));
                    ndx += 4;
                    FWPLinkOrder = payload.Payload[ndx++];
                    // ByteArrayToPayload moves ndx past the whole nested payload, so the fixed
                    // field after it starts at the right place.
                    C1Packet.SPayload payloadPLinkDeviceTypeName = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
                    PLinkDeviceTypeName = System.Text.Encoding.UTF8.GetString(payloadPLinkDeviceTypeName.Payload);
                    // Read right after the type name, matching the write order, and clamped to
                    // 5000 by the setter.
                    VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, ((int)(ndx)));
                    ndx += 2;
                    C1Packet.SPayload payloadCTBeamFormingMicrophone = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
                    // The microphone receives the same isCopy and sendNotifications flags, so a
                    // copy applies the microphone's own skip rules too.
                    CTBeamFormingMicrophone.SetPayloadData(payloadCTBeamFormingMicrophone, isCopy, sendNotifications);
                    C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
                    // The location bytes are always parsed so that ndx advances, but with isCopy
                    // set they are not applied and the address is kept.
                    if (isCopy == false)
                    {
                        LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload payloadCTSpeakerOutput0 = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
                    // Speaker payloads are read in slot order, 0 then 1, matching GetPayloadData.
                    CTSpeakerOutput[0].SetPayloadData(payloadCTSpeakerOutput0, isCopy, sendNotifications);
                    C1Packet.SPayload payloadCTSpeakerOutput1 = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
                    CTSpeakerOutput[1].SetPayloadData(payloadCTSpeakerOutput1, isCopy, sendNotifications);
                    if (sendNotifications == false)
                    {
                        // Turns notifications back on and raises one summary event for the whole
                        // load in place of the per-field events that were suppressed.
                        _SendNotification = true;
                        OnPropertyChanged("CTBeamForm2DeviceProps");
                    }
                }
                catch
                {
                    // A short or malformed buffer ends in an exception and a false result; fields
                    // assigned before the failure keep their new values.
                    rc = false;
                }
            }
            else
            {
                rc = false;
            }
            return rc;
        }

        // Set the location nodes (for class hierarchy
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode, the given chain is copied and this device's node is appended. For example,
        /// a two-node chain becomes three nodes, with this device's ID and type 1162 at index 2.
        /// Without addNode, the existing LocationID is passed down to the children unchanged.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // Add a node for this class
            if (addNode)
            {
                CIDNode id = new CIDNode();
                id.ObjectID = ID;
                id.Type = 1162;
                // A new array one longer than nodes is built, so the caller's array is not
                // modified; a null nodes throws when addNode is set.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; (i < nodes.Length); i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = id;
                
                // Version 1 is set each time the chain is rebuilt.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                    
                C1Packet.SPayload payloadLocationID;
                // The location is serialised after IDNode is replaced, so TotalSize counts the new
                // node too.
                LocationID.GetPayloadData(out payloadLocationID);
                    
                LocationID.TotalSize = payloadLocationID.Header.PayloadLength;
            }

            // Set the sub nodes
            _CTBeamFormingMicrophone.SetLocationNodes(LocationID.IDNode);
            // Every slot must hold an output, because a null slot throws when its SetLocationNodes
            // is called.
            foreach (CBMACTSpeakerOutput cTSpeakerOutput in _CTSpeakerOutput)
            {
                cTSpeakerOutput.SetLocationNodes(LocationID.IDNode);
            }
        }

        // Get Local Object
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object rc = null;
            // The request must be at least as long as this object's own address. For example, with
            // this address [A,B,C], [A,B] fails here, [A,X,C] fails the loop below, [A,B,C]
            // returns this and [A,B,C,D] is passed to the children.
            if ((LocationID.IDNode.Length <= locationid.IDNode.Length))
            {
                CLocationID ThisLocationID = LocationID;
                bool Match = true;
                for (UInt16 i = 0; (i < ThisLocationID.IDNode.Length); i++)
                {
                    // Nodes are compared with their own Equals, position by position, stopping at
                    // the first difference.
                    if ((ThisLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false))
                    {
                        Match = false;
                        break;
                    }
                }
                if (Match)
                {
                    // Check if location points to a child object
                    if ((locationid.IDNode.Length > ThisLocationID.IDNode.Length))
                    {
                        // A longer matching address names something below this device and is
                        // resolved by the microphone or a speaker output.
                        rc = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        rc = this;
                    }
                }
            }
            return rc;
        }

        // SetLocal Object
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool rc = false;
            // Uses the same prefix test as GetLocalObject, so the same address reaches the same
            // object for reads and writes.
            if ((LocationID.IDNode.Length <= locationid.IDNode.Length))
            {
                CLocationID ThisLocationID = LocationID;
                bool Match = true;
                for (UInt16 i = 0; (i < ThisLocationID.IDNode.Length); i++)
                {
                    if ((ThisLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false))
                    {
                        Match = false;
                        break;
                    }
                }
                if (Match)
                {
                    // Check if location points to a child object
                    if ((locationid.IDNode.Length > ThisLocationID.IDNode.Length))
                    {
                        // Deeper addresses are passed to the children, which report whether any of
                        // them took the object.
                        rc = SetLocalObjectToChild(locationid, obj);
                    }
                    else if ((obj is CBMACTDeviceProps))
                    {
                        // An exact match copies the given object's values into this one through
                        // SetValues, replacing the nested objects; an object of any other type
                        // leaves this device unchanged and returns false.
                        SetValues(((CBMACTDeviceProps)(obj)));
                        rc = true;
                    }
                }
            }
            return rc;
        }

        // Get Value
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object rc = null;
            // dynamic lets the result be either this device or a child whose GetValue is bound at
            // runtime; a child without a fitting GetValue throws a runtime binder exception.
            dynamic localobj = GetLocalObject(locationid);
            if ((localobj != null))
            {
                if ((localobj is CBMACTDeviceProps))
                {
                    // The numbers are the _PropertyID values declared above. An ID not listed here
                    // returns null, and each value is returned boxed in its declared type, such as
                    // uint for ID and byte for PLinkOrder.
                    switch (propertyid)
                    {
                        case 0:
                            rc = Name;
                            break;
                        case 108:
                            rc = SerialNumber;
                            break;
                        case 154:
                            rc = ID;
                            break;
                        case 232:
                            rc = ModelID;
                            break;
                        case 238:
                            rc = PLinkOrder;
                            break;
                        case 274:
                            rc = PoeSwitchError;
                            break;
                        case 275:
                            rc = PoeInjectorError;
                            break;
                        case 277:
                            rc = PoeInjectorPower;
                            break;
                        case 258:
                            rc = LocateTimeout;
                            break;
                        case 66298:
                            rc = FWPLinkOrder;
                            break;
                        case 66299:
                            rc = PLinkDeviceTypeName;
                            break;
                        case 66301:
                            rc = VirtualConnectorIndex;
                            break;
                    }
                }
                else
                {
                    // A child handles the full address and property ID itself.
                    rc = localobj.GetValue(locationid, propertyid);
                }
            }
            return rc;
        }

        // Set Value
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        /// <summary>
        /// The room-named pair forwards unchanged to SetValue and GetValue.
        /// </summary>
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool rc = false;
            // The address resolves exactly as in GetValue, so a property is written on the same
            // object it would be read from.
            dynamic localobj = GetLocalObject(locationid);
            if ((localobj != null))
            {
                if ((localobj is CBMACTDeviceProps))
                {
                    switch (propertyid)
                    {
                        case 0:
                            // Convert.ToString turns a null value into an empty string, so a null
                            // clears the name rather than being rejected.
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
                            // Conversion happens before the clamp: Convert.ToByte(40) gives 40,
                            // which the setter stores as 32, but Convert.ToByte(300) throws
                            // OverflowException, and that exception leaves this method.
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
                        case 66298:
                            FWPLinkOrder = Convert.ToByte(value);
                            break;
                        case 66299:
                            PLinkDeviceTypeName = Convert.ToString(value);
                            break;
                        case 66301:
                            VirtualConnectorIndex = Convert.ToUInt16(value);
                            break;
                    }
                    // true means the address resolved to this device, not that a value was stored:
                    // an unknown property ID, or a value the setter rejects, still returns true.
                    rc = true;
                }
                else
                {
                    // A child's own result is passed back unchanged.
                    rc = localobj.SetValue(locationid, propertyid, value);
                }
            }
            return rc;
        }

        // Convert class to XML
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool rc = true;
            try
            {
                // Add a node for this class
                XElement node = new XElement(((name == "") 
                                ? "CTBeamForm2DeviceProps" : name + "_CTBeamForm2DeviceProps")
                    ); // create the new node
                // The element is named CTBeamForm2DeviceProps, or name plus
                // "_CTBeamForm2DeviceProps" when a name is given. XmlArrayIndex carries index so
                // that FromXml can return an array element to its slot.
                node.SetAttributeValue("XmlArrayIndex", index);
                // Attribute values come straight from the struct, so stored values are written as
                // they are. Booleans are written as "true" or "false", which Convert.ToBoolean
                // reads back in FromXml.
                node.SetAttributeValue("Name", _CTBeamForm2DeviceProps.Name);
                node.SetAttributeValue("SerialNumber", _CTBeamForm2DeviceProps.SerialNumber);
                node.SetAttributeValue("ID", _CTBeamForm2DeviceProps.ID);
                node.SetAttributeValue("ModelID", _CTBeamForm2DeviceProps.ModelID);
                node.SetAttributeValue("PLinkOrder", _CTBeamForm2DeviceProps.PLinkOrder);
                node.SetAttributeValue("PoeSwitchError", _CTBeamForm2DeviceProps.PoeSwitchError);
                node.SetAttributeValue("PoeInjectorError", _CTBeamForm2DeviceProps.PoeInjectorError);
                node.SetAttributeValue("PoeInjectorPower", _CTBeamForm2DeviceProps.PoeInjectorPower);
                node.SetAttributeValue("LocateTimeout", _CTBeamForm2DeviceProps.LocateTimeout);
                node.SetAttributeValue("FWPLinkOrder", _CTBeamForm2DeviceProps.FWPLinkOrder);
                node.SetAttributeValue("PLinkDeviceTypeName", _CTBeamForm2DeviceProps.PLinkDeviceTypeName);
                node.SetAttributeValue("VirtualConnectorIndex", _CTBeamForm2DeviceProps.VirtualConnectorIndex);
                
                // Add all unknown attributes
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    // Attributes FromXml could not match are written back, so a load followed by a
                    // save keeps them. Their names never match a known attribute, because FromXml
                    // only keeps unmatched names.
                    node.SetAttributeValue(attrib.Name, attrib.Value);
                }
                
                // Add XML nodes for all classes defined in this class
                
                // Add XML node for CTBeamFormingMicrophone
                rc = CTBeamFormingMicrophone.ToXml(ref node, "CTBeamFormingMicrophone");
                // A failing child returns false at once. Because node is added to rootNode only at
                // the end, rootNode gets nothing from this call.
                if (rc == false)
                {
                    return rc;
                }
                
                // Add XML node for LocationID
                rc = LocationID.ToXml(ref node, "LocationID");
                // The location element is written after the microphone, but FromXml matches
                // children by name, so that order is not needed for reading.
                if (rc == false)
                {
                    return rc;
                }
                
                // Add XML node for CTSpeakerOutput array
                rc = CTSpeakerOutput[0].ToXml(ref node, "CTSpeakerOutput");
                // Slot 0 uses the default index 0, and slot 1 below passes 1, giving FromXml the
                // index it needs to put each element back.
                if (rc == false)
                {
                    return rc;
                }
                // Add XML node for CTSpeakerOutput array
                rc = CTSpeakerOutput[1].ToXml(ref node, "CTSpeakerOutput", 1);
                // A failure in slot 1 also leaves rootNode without this element, even though slot
                // 0 was already written into node.
                if (rc == false)
                {
                    return rc;
                }
                
                // Add any unknown XML nodes found while processing the node
                foreach (XElement unNode in _UnknownNodes)
                {
                    // Unknown elements are added after the known children, so a round trip keeps
                    // them but can change where they sit.
                    node.Add(unNode);
                }
                
                // Add the node to the root node
                rootNode.Add(node);
            }
            catch
            {
                // Any exception while building gives false, and the element is not added to
                // rootNode.
                rc = false;
            }
            return rc;
        }

        // Get Node Data From XML
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // rootNode is this device's own element: its attributes are read here and its child
            // elements below.
            bool rc = true;
            UInt32 arrayIndex = 0;
            // The lists are cleared first so that repeated loads do not pile up stale unknown
            // items for ToXml to write.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }
            
            // Get all Attributes
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                // Only the local name is compared, so a namespace prefix on an attribute is
                // ignored.
                switch (attrib.Name.LocalName)
                {
                    case "Name":
                        // With isCopy, Name, ID and ModelID keep their current values, as in
                        // SetPayloadData, while every other attribute is still applied.
                        if (isCopy == false)
                        {
                            Name = Convert.ToString(attrib.Value);
                        }
                        break;
                    case "SerialNumber":
                            SerialNumber = Convert.ToString(attrib.Value);
                        break;
                    case "ID":
                        if (isCopy == false)
                        {
                            // Convert.ToUInt32 throws FormatException for non-numeric text.
                            // Nothing in this method catches it, so it reaches the caller, with
                            // notifications left as they were set above.
                            ID = Convert.ToUInt32(attrib.Value);
                        }
                        break;
                    case "ModelID":
                        if (isCopy == false)
                        {
                            ModelID = Convert.ToUInt32(attrib.Value);
                        }
                        break;
                    case "PLinkOrder":
                            // Parsed to a byte first, so "300" throws OverflowException, while
                            // "40" is stored as 32 by the clamp.
                            PLinkOrder = Convert.ToByte(attrib.Value);
                        break;
                    case "PoeSwitchError":
                            // Convert.ToBoolean accepts "true" or "false" in any letter case and
                            // throws FormatException for anything else.
                            PoeSwitchError = Convert.ToBoolean(attrib.Value);
                        break;
                    case "PoeInjectorError":
                            PoeInjectorError = Convert.ToBoolean(attrib.Value);
                        break;
                    case "PoeInjectorPower":
                            PoeInjectorPower = Convert.ToByte(attrib.Value);
                        break;
                    case "LocateTimeout":
                            LocateTimeout = Convert.ToUInt32(attrib.Value);
                        break;
                    case "FWPLinkOrder":
                            FWPLinkOrder = Convert.ToByte(attrib.Value);
                        break;
                    case "PLinkDeviceTypeName":
                            PLinkDeviceTypeName = Convert.ToString(attrib.Value);
                        break;
                    case "VirtualConnectorIndex":
                            VirtualConnectorIndex = Convert.ToUInt16(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        arrayIndex = Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        // Kept so that ToXml can write them back.
                        _UnknownAttributes.Add(attrib);
                        break;
                }
            }
            // Get all XML Nodes
            foreach (XElement node in rootNode.Nodes())
            {
                // Every child node must be an element, because the loop casts each node to
                // XElement and a text or comment node fails that cast.
                switch (node.Name.LocalName)
                {
                    case "CTBeamFormingMicrophone":
                    case "CTBeamFormingMicrophone_CTBeamFormingMicrophone":
                        
                        // CTBeamFormingMicrophone is a class - perform conversion
                        rc = CTBeamFormingMicrophone.FromXml(node);
                        // Children are read with the defaults for isCopy and sendNotifications,
                        // and the first failing child stops the load and returns false.
                        if (rc == false)
                        {
                            return rc;
                        }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        
                        // LocationID is a class - perform conversion
                        rc = LocationID.FromXml(node);
                        // The address is read from XML whether or not isCopy is set.
                        if (rc == false)
                        {
                            return rc;
                        }
                        break;
                    case "CTSpeakerOutput":
                    case "CTSpeakerOutput_CTSpeakerOutput":
                        
                        // Determine array location
                        arrayIndex = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        
                        // CTSpeakerOutput is a class - perform conversion
                        rc = CTSpeakerOutput[arrayIndex].FromXml(node);
                        // Each speaker element must carry an XmlArrayIndex of 0 or 1. If the
                        // attribute is missing, reading its Value throws NullReferenceException,
                        // and an index of 2 or more throws IndexOutOfRangeException.
                        if (rc == false)
                        {
                            return rc;
                        }
                        break;
                    default:
                        // Unmatched child elements are kept and written back by ToXml.
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            if (sendNotifications == false)
            {
                // Turns notifications back on and raises one summary event in place of the
                // per-attribute events that were suppressed.
                _SendNotification = true;
                OnPropertyChanged("CTBeamForm2DeviceProps");
            }
            return rc;
        }

        // Clear all extra nodes (including children)
        public virtual void ClearExtraNodes()
        {
            // Clears the unknown items kept here and asks each child to clear its own, so the next
            // ToXml writes only known data.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            CTBeamFormingMicrophone.ClearExtraNodes();
            LocationID.ClearExtraNodes();
            CTSpeakerOutput[0].ClearExtraNodes();
            CTSpeakerOutput[1].ClearExtraNodes();
        }

        // Enable or disable notifications (including children)
        public virtual void SetSendNotification(bool send = true)
        {
            // Sets the flag on this object and on every child. Unlike SetPayloadData and FromXml,
            // no summary event is raised when notifications are turned back on.
            _SendNotification = send;
            _CTBeamFormingMicrophone.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
            // Assumes two non-null speaker slots.
            for (int i = 0; (i < 2); i++)
            {
                _CTSpeakerOutput[i].SetSendNotification(send);
            }
        }

        // Is Valid checks using the attribute definitions from the XML
        protected bool IsValidName(System.String name)
        {
            bool rc = true;
            // Only null or a length above 256 fails: a 256-character name is accepted, a
            // 257-character one is rejected, and an empty string passes.
            if ((name == null 
                        || ((name.Length < 0 
                        || name.Length > 256))))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidSerialNumber(System.String serialnumber)
        {
            bool rc = true;
            // Null or more than 20 characters fails; an empty serial passes.
            if ((serialnumber == null 
                        || ((serialnumber.Length < 0 
                        || serialnumber.Length > 20))))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidID(System.UInt32 id)
        {
            bool rc = true;
            if ((id < 0 
                        || id > 4294967295))
            {
                rc = false;
            }
            else if (((id % 1) != 0) && (id != 4294967295))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidModelID(System.UInt32 modelid)
        {
            bool rc = true;
            if ((modelid < 0 
                        || modelid > 4000000000))
            {
                rc = false;
            }
            else if (((modelid % 1) != 0) && (modelid != 4000000000))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidPLinkOrder(System.Byte plinkorder)
        {
            bool rc = true;
            // Accepts 0 through 32 inclusive, the same range the PLinkOrder setter clamps to.
            if ((plinkorder < 0 
                        || plinkorder > 32))
            {
                rc = false;
            }
            else if (((plinkorder % 1) != 0) && (plinkorder != 32))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidPoeSwitchError(System.Boolean poeswitcherror)
        {
            bool rc = true;
            // Both bool values pass.
            if ((poeswitcherror != false && poeswitcherror != true))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidPoeInjectorError(System.Boolean poeinjectorerror)
        {
            bool rc = true;
            if ((poeinjectorerror != false && poeinjectorerror != true))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidPoeInjectorPower(System.Byte poeinjectorpower)
        {
            bool rc = true;
            if ((poeinjectorpower < 0 
                        || poeinjectorpower > 255))
            {
                rc = false;
            }
            else if (((poeinjectorpower % 1) != 0) && (poeinjectorpower != 255))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidLocateTimeout(System.UInt32 locatetimeout)
        {
            bool rc = true;
            // Accepts 1 through 60 inclusive; 0 and 61 both fail.
            if ((locatetimeout < 1 
                        || locatetimeout > 60))
            {
                rc = false;
            }
            else if ((((locatetimeout - 1) % 1) != 0) && (locatetimeout != 60))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidFWPLinkOrder(System.Byte fwplinkorder)
        {
            bool rc = true;
            // The same 0 to 32 range as PLinkOrder.
            if ((fwplinkorder < 0 
                        || fwplinkorder > 32))
            {
                rc = false;
            }
            else if (((fwplinkorder % 1) != 0) && (fwplinkorder != 32))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidPLinkDeviceTypeName(System.String plinkdevicetypename)
        {
            bool rc = true;
            // Same rule as IsValidName: non-null and at most 256 characters.
            if ((plinkdevicetypename == null 
                        || ((plinkdevicetypename.Length < 0 
                        || plinkdevicetypename.Length > 256))))
            {
                rc = false;
            }
            return rc;
        }
        
        protected bool IsValidVirtualConnectorIndex(System.UInt16 virtualconnectorindex)
        {
            bool rc = true;
            // Accepts 0 through 5000 inclusive.
            if ((virtualconnectorindex < 0 
                        || virtualconnectorindex > 5000))
            {
                rc = false;
            }
            else if (((virtualconnectorindex % 1) != 0) && (virtualconnectorindex != 5000))
            {
                rc = false;
            }
            return rc;
        }

        // Compare to other objects
        public bool CTBeamFormingMicrophoneEquals(CBMACTMicrophone other)
        {
            // Uses the microphone's own Equals, so what counts as equal is decided by that class.
            return _CTBeamFormingMicrophone.Equals(other);
        }
        
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        
        public bool CTSpeakerOutputEquals(CBMACTSpeakerOutput[] other)
        {
            bool rc = true;
            // Arrays of different length are unequal. A null array throws NullReferenceException
            // when its Length is read.
            if ((_CTSpeakerOutput.Length != other.Length))
            {
                return false;
            }
            // Stops at the first pair that differs, so rc holds the result of the last comparison
            // made.
            for (int i = 0; (i < other.Length); i++)
            {
                rc = _CTSpeakerOutput[i].Equals(other[i]);
                if (rc == false)
                {
                    break;
                }
            }
            return rc;
        }

        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object rc = null;
            
            // Check if this points to the CTBeamFormingMicrophone class
            if ((rc == null))
            {
                // The microphone is asked first, so an address it accepts never reaches the
                // speaker outputs; the location object is not searched.
                rc = _CTBeamFormingMicrophone.GetLocalObject(locationid);
            }
            
            // If this did not resolve the location, check if it points to any of the array CTSpeakerOutput variables
            if ((rc == null))
            {
                // The speakers are tried in slot order and the first non-null answer wins, so an
                // address two children both accept goes to the lower slot.
                for (int i = 0; (i < _CTSpeakerOutput.Length); i++)
                {
                    rc = _CTSpeakerOutput[i].GetLocalObject(locationid);
                    if ((rc != null))
                    {
                        break;
                    }
                }
            }
            return rc;
        }
        
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool rc = false;
            
            // Check if this points to the CTBeamFormingMicrophone class
            if ((rc == false))
            {
                // The order is the same as in GetLocalObjectFromChild: the microphone first, then
                // the speakers.
                rc = _CTBeamFormingMicrophone.SetLocalObject(locationid, obj);
            }
            
            // If this did not resolve the location, check if it points to any of the array CTSpeakerOutput variables
            if ((rc == false))
            {
                for (int i = 0; (i < _CTSpeakerOutput.Length); i++)
                {
                    // Stops at the first child that reports it took the object.
                    rc = _CTSpeakerOutput[i].SetLocalObject(locationid, obj);
                    if ((rc == true))
                    {
                        break;
                    }
                }
            }
            return rc;
        }

        // Send notifications on property changed
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Both tests are needed: there is nothing to call without a subscriber, and
            // _SendNotification lets bulk loads mute events even when subscribers exist.
            if ((PropertyChanged != null
                        && _SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        // Class member variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Filled by FromXml with attributes it does not recognise, and written out again by ToXml.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Notifications start enabled. SetPayloadData, FromXml and SetSendNotification are the
        /// only places that change this flag.
        /// </summary>
        protected bool _SendNotification = true;

        public void ExtInitializer()
        {
            // Each call adds another subscription of the same handler, and Dispose removes only
            // one. Each constructor that calls this runs it once; the parameterless constructor
            // never does.
            PropertyChanged += CCTBeamForm2DeviceProps_PropertyChanged;
        }

        private void CCTBeamForm2DeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands == true)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                    }
                }
            }
        }

        public CBMACTDeviceProps(CBMACTDeviceProps bf2DevicePropsObj
                        , UInt32 modelID
                        , string pLinkDeviceName
                        , UInt16 virtualConnectorIndex
                        , byte pLinkOrder
                        , string serialNumber = ""
                        , PlinkDeviceInfo.PlinkProductID productID = PlinkDeviceInfo.PlinkProductID.CTBeamformingMic)
                        : this()
        {
            // The template is copied first and then the chosen fields are overwritten, so clamps
            // and validation apply to the overriding values too.
            SetValues(bf2DevicePropsObj);
            ModelID = modelID;
            // ID and VirtualConnectorIndex both come from virtualConnectorIndex, but only the
            // second is clamped: 7000 gives ID 7000 and VirtualConnectorIndex 5000.
            ID = virtualConnectorIndex;
            // The plink device name becomes the user-visible Name and is subject to the
            // 256-character limit.
            Name = pLinkDeviceName;
            VirtualConnectorIndex = virtualConnectorIndex;
            PLinkOrder = pLinkOrder;
            // The default "" replaces the template's serial number. A serial longer than 20
            // characters is rejected, so the template's serial stays.
            SerialNumber = serialNumber;
            ExtInitializer();
        }

        public EEditMode EditMode { get; set; }

        public bool CanEditRuntime { get; set; }

        public bool AllowSendingCommands { get; set; }

        public string GroupName { get; set; }

        public UInt32 GroupID { get; set; }

        public ICommandConsumer CommandConsumer { get; set; }

        public C1Packet.SPayload Payload
        {
            get
            {
                // Each read builds a new payload from the current state through GetPayloadData.
                C1Packet.SPayload MyPayload = new C1Packet.SPayload();
                GetPayloadData(out MyPayload);
                return MyPayload;
            }
            set
            {
                // Applies with isCopy false and notifications on, so every field is taken and each
                // setter can raise its event. A payload of another type leaves the object
                // unchanged.
                SetPayloadData(value);
            }
        }

        public string DeviceTypeName
        {
            get
            {
                // Always derived from the fixed product ID, whatever is stored in
                // PLinkDeviceTypeName.
                return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CTBeamformingMic);
            }
        }

        public PlinkDeviceInfo.PlinkProductID PLinkProductID
        {
            get
            {
                return PlinkDeviceInfo.PlinkProductID.CTBeamformingMic;
            }
        }

        public bool EnableSerialPort
        {
            get
            {
                // Both accessors throw NotSupportedException, so code working through
                // IPlinkDeviceProps must not touch this property on this device.
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public uint CP2DeviceType
        {
            get
            {
                // The first node of the address chain; an empty IDNode throws
                // IndexOutOfRangeException.
                return LocationID.IDNode[0].Type;
            }
        }

        public uint CP2DeviceID
        {
            get
            {
                // The ObjectID of the first node in the chain, not this device's own ID, which
                // SetLocationNodes places at the end of the chain.
                return LocationID.IDNode[0].ObjectID;
            }
        }

        int IPlinkDeviceProps.FWPLinkOrder
        {
            get
            {
                return this.FWPLinkOrder;
            }
            set
            {
                // In the default unchecked context the cast keeps the low byte before the setter
                // clamps: 300 becomes 44 and is stored as 32, and -1 becomes 255 and is also
                // stored as 32.
                this.FWPLinkOrder = (byte)value;
            }
        }

        public void Dispose()
        {
            // Removes one subscription added by ExtInitializer; if ExtInitializer ran twice, one
            // handler is still attached.
            PropertyChanged -= CCTBeamForm2DeviceProps_PropertyChanged;
        }

    }
}
