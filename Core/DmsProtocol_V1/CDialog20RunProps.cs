/*
 * Stores a fixed set of string fields for a unit and its two slots, plus six alert strings per
 * slot, and moves them between three forms: properties, a binary payload of type 1143 built from
 * nested string sub-payloads, and an XML element with one attribute per field. Outside the
 * constructor, scalar writes go through property setters that length-check the string and raise
 * PropertyChanged. The batch loaders SetPayloadData and FromXml can silence those events through
 * the shared _SendNotification flag and then raise one aggregate event at the end. GetPayloadData
 * and SetPayloadData walk the fields in the same fixed order, with the CLocationID payload last.
 * The CLocationID path also addresses the object: GetLocalObject, SetLocalObject, GetValue and
 * SetValue match a path by prefix, then pick a field by the numeric property ID from the metadata
 * region.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public partial class CDialog20RunProps : IRRoomRObj, INotifyPropertyChanged
    {
        #region STRUCTS
        /// <summary>
        /// Backing store for every field value. It is a struct held directly in the
        /// _Dialog20RunProps field, so code that writes _Dialog20RunProps.X changes the stored
        /// value in place. Copying the struct into a local or returning it from a property would
        /// give a separate copy whose edits are lost. The two alert arrays are references inside
        /// it, so a copied struct would still share them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SDialog20RunProps
        {
            public String SerialNumber;
            public String MasterFWVersion;
            public String SlaveFWVersion;
            public String MUXVersion;
            public String PCB;
            public String Temperature;
            public String ReceiverStatus;
            public String ReceiverAlert;
            public String Slot1Model;
            public String Slot2Model;
            public String Slot1FWVersion;
            public String Slot2FWVersion;
            public String Slot1PCBVersion;
            public String Slot2PCBVersion;
            public String Slot1SerialNumber;
            public String Slot2SerialNumber;
            public String Slot1SyncStatus;
            public String Slot2SyncStatus;
            /// <summary>
            /// Fixed at six entries: the constructor, SetDefaultValues and the array setter each
            /// allocate length 6, and GetSlot1Alerts, Equals, ToXml and both payload methods index
            /// 0 through 5 directly.
            /// </summary>
            public String[] Slot1Alerts;
            public String[] Slot2Alerts;
        } // end SDialog20RunProps
        #endregion
        #region MEMBER_VARIABLES
        private SDialog20RunProps _Dialog20RunProps;
        /// <summary>
        /// The field initializer runs before any constructor body, so _LocationID already holds an
        /// instance when the constructor calls SetDefaultValues, which calls
        /// LocationID.SetDefaultValues.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Holds the XML child elements and attributes that FromXml did not recognize; ToXml writes
        /// them back, so a load and save cycle keeps them. Both lists are protected, so derived
        /// classes see the same lists.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared gate for events. The setters check it and OnPropertyChanged checks it again.
        /// SetPayloadData and FromXml clear it for the length of a batch when asked to, and
        /// SetSendNotification sets it directly.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region CONSTRUCTORS
        /// <summary>
        /// Fills every string with String.Empty and both alert arrays with six empty entries before
        /// SetDefaultValues runs, so the setters' comparisons and validators there meet no null.
        /// SetDefaultValues is virtual, so an override in a derived class runs here, before that
        /// class's own constructor body.
        /// </summary>
        public CDialog20RunProps()
        {
            _Dialog20RunProps.SerialNumber = String.Empty;
            _Dialog20RunProps.MasterFWVersion = String.Empty;
            _Dialog20RunProps.SlaveFWVersion = String.Empty;
            _Dialog20RunProps.MUXVersion = String.Empty;
            _Dialog20RunProps.PCB = String.Empty;
            _Dialog20RunProps.Temperature = String.Empty;
            _Dialog20RunProps.ReceiverStatus = String.Empty;
            _Dialog20RunProps.ReceiverAlert = String.Empty;
            _Dialog20RunProps.Slot1Model = String.Empty;
            _Dialog20RunProps.Slot2Model = String.Empty;
            _Dialog20RunProps.Slot1FWVersion = String.Empty;
            _Dialog20RunProps.Slot2FWVersion = String.Empty;
            _Dialog20RunProps.Slot1PCBVersion = String.Empty;
            _Dialog20RunProps.Slot2PCBVersion = String.Empty;
            _Dialog20RunProps.Slot1SerialNumber = String.Empty;
            _Dialog20RunProps.Slot2SerialNumber = String.Empty;
            _Dialog20RunProps.Slot1SyncStatus = String.Empty;
            _Dialog20RunProps.Slot2SyncStatus = String.Empty;
            // Six entries, the count that every index-based method in the class assumes.
            _Dialog20RunProps.Slot1Alerts = new String[6] { String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty };
            _Dialog20RunProps.Slot2Alerts = new String[6] { String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty };
            SetDefaultValues();
        } // End CDialog20RunProps

        /// <summary>
        /// Starts from the defaults through this(), then copies every field through SetValues. A
        /// null argument throws NullReferenceException at the first read inside SetValues.
        /// </summary>
        public CDialog20RunProps(CDialog20RunProps dialog20runprops) : this()
        {
            SetValues(dialog20runprops);
        } // End CDialog20RunProps

        /// <summary>
        /// Decodes with isCopy false, so the location sub-payload is applied too, and with
        /// notifications on. The Boolean result is dropped. A payload of another type leaves the
        /// defaults in place, and a payload that fails partway leaves the fields read so far, with
        /// no error raised.
        /// </summary>
        public CDialog20RunProps(SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);
        } // End CDialog20RunProps

        public CDialog20RunProps(byte[] data) : this()
        {
            // i is the read offset into data and starts at 0. ByteArrayToPayload receives it by
            // ref, and its updated value is not used afterwards, so only the payload that begins
            // at offset 0 is decoded.
            UInt32 i = 0;
            SPayload payload = C1Packet.ByteArrayToPayload(data, ref i);
            SetPayloadData(payload, false, true);
        } // End CDialog20RunProps

        ~CDialog20RunProps()
        {

        } // End ~CDialog20RunProps
        #endregion
        #region PROPERTIES
        #region SerialNumber
        public String SerialNumber
        {
            get
            {
                // Returns the stored string itself. After construction this is String.Empty until
                // a valid value is assigned.
                return _Dialog20RunProps.SerialNumber;
            }
            set
            {
                // An unchanged value skips validation. A changed value is stored only if
                // IsValidSerialNumber accepts it: not null and at most 50 characters. A rejected
                // value is dropped without an error and the old one stays; for example, a
                // 51-character string leaves SerialNumber as it was.
                if (value != _Dialog20RunProps.SerialNumber)
                {
                    String serialnumber = value;
                    if (IsValidSerialNumber(serialnumber))
                    {
                        _Dialog20RunProps.SerialNumber = serialnumber;
                    }
                }
                // The event is raised on every assignment, whether the value changed, matched or
                // was rejected, unless _SendNotification is off.
                if (_SendNotification)
                {
                    OnPropertyChanged("SerialNumber");
                }
            }
        } // end SerialNumber
        #endregion
        #region MasterFWVersion
        public String MasterFWVersion
        {
            get
            {
                return _Dialog20RunProps.MasterFWVersion;
            }
            set
            {
                // Stored only if it is not null and has at most 32 characters. A 33-character
                // version string is dropped and the earlier value stays, with no error reported to
                // the caller.
                if (value != _Dialog20RunProps.MasterFWVersion)
                {
                    String masterfwversion = value;
                    if (IsValidMasterFWVersion(masterfwversion))
                    {
                        _Dialog20RunProps.MasterFWVersion = masterfwversion;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MasterFWVersion");
                }
            }
        } // end MasterFWVersion
        #endregion
        #region SlaveFWVersion
        public String SlaveFWVersion
        {
            get
            {
                return _Dialog20RunProps.SlaveFWVersion;
            }
            set
            {
                // Uses the same 32-character limit as MasterFWVersion. A null value fails
                // validation and is ignored rather than throwing, so the field keeps its old text.
                if (value != _Dialog20RunProps.SlaveFWVersion)
                {
                    String slavefwversion = value;
                    if (IsValidSlaveFWVersion(slavefwversion))
                    {
                        _Dialog20RunProps.SlaveFWVersion = slavefwversion;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SlaveFWVersion");
                }
            }
        } // end SlaveFWVersion
        #endregion
        #region MUXVersion
        public String MUXVersion
        {
            get
            {
                return _Dialog20RunProps.MUXVersion;
            }
            set
            {
                // Because of the != check, assigning the current value again changes nothing in
                // storage, but the PropertyChanged event below still fires for MUXVersion.
                if (value != _Dialog20RunProps.MUXVersion)
                {
                    String muxversion = value;
                    if (IsValidMUXVersion(muxversion))
                    {
                        _Dialog20RunProps.MUXVersion = muxversion;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MUXVersion");
                }
            }
        } // end MUXVersion
        #endregion
        #region PCB
        public String PCB
        {
            get
            {
                return _Dialog20RunProps.PCB;
            }
            set
            {
                // pcbld holds the incoming value. It replaces the stored one only when IsValidPCB
                // accepts it, which means not null and 32 characters or fewer.
                if (value != _Dialog20RunProps.PCB)
                {
                    String pcbld = value;
                    if (IsValidPCB(pcbld))
                    {
                        _Dialog20RunProps.PCB = pcbld;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PCB");
                }
            }
        } // end PCB
        #endregion
        #region Temperature
        public String Temperature
        {
            get
            {
                return _Dialog20RunProps.Temperature;
            }
            set
            {
                // Temperature has the shortest limit, 10 characters. "41.5" is kept, while a
                // 14-character reading is dropped and the previous reading stays in place.
                if (value != _Dialog20RunProps.Temperature)
                {
                    String temperature = value;
                    if (IsValidTemperature(temperature))
                    {
                        _Dialog20RunProps.Temperature = temperature;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Temperature");
                }
            }
        } // end Temperature
        #endregion
        #region ReceiverStatus
        public String ReceiverStatus
        {
            get
            {
                return _Dialog20RunProps.ReceiverStatus;
            }
            set
            {
                // Allows up to 64 characters, twice the limit used by the slot fields. Longer
                // values are discarded without changing the stored status.
                if (value != _Dialog20RunProps.ReceiverStatus)
                {
                    String receiverstatus = value;
                    if (IsValidReceiverStatus(receiverstatus))
                    {
                        _Dialog20RunProps.ReceiverStatus = receiverstatus;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ReceiverStatus");
                }
            }
        } // end ReceiverStatus
        #endregion
        #region ReceiverAlert
        public String ReceiverAlert
        {
            get
            {
                return _Dialog20RunProps.ReceiverAlert;
            }
            set
            {
                // Also capped at 64 characters. An empty string passes validation, so assigning
                // String.Empty clears the alert text.
                if (value != _Dialog20RunProps.ReceiverAlert)
                {
                    String receiveralert = value;
                    if (IsValidReceiverAlert(receiveralert))
                    {
                        _Dialog20RunProps.ReceiverAlert = receiveralert;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ReceiverAlert");
                }
            }
        } // end ReceiverAlert
        #endregion
        #region Slot1Model
        public String Slot1Model
        {
            get
            {
                return _Dialog20RunProps.Slot1Model;
            }
            set
            {
                // Each slot field has its own validator, but Slot1 and Slot2 apply the same
                // 32-character rule. A change to one limit has to be made in both validators to
                // keep the slots alike.
                if (value != _Dialog20RunProps.Slot1Model)
                {
                    String slot1model = value;
                    if (IsValidSlot1Model(slot1model))
                    {
                        _Dialog20RunProps.Slot1Model = slot1model;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot1Model");
                }
            }
        } // end Slot1Model
        #endregion
        #region Slot2Model
        public String Slot2Model
        {
            get
            {
                return _Dialog20RunProps.Slot2Model;
            }
            set
            {
                // Rejected values leave Slot2Model unchanged, yet listeners still receive a
                // Slot2Model event, so a handler that rereads the property sees the old value.
                if (value != _Dialog20RunProps.Slot2Model)
                {
                    String slot2model = value;
                    if (IsValidSlot2Model(slot2model))
                    {
                        _Dialog20RunProps.Slot2Model = slot2model;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot2Model");
                }
            }
        } // end Slot2Model
        #endregion
        #region Slot1FWVersion
        public String Slot1FWVersion
        {
            get
            {
                return _Dialog20RunProps.Slot1FWVersion;
            }
            set
            {
                // Same store-if-valid pattern with a 32-character limit. A null assignment is
                // refused and the previous firmware text stays.
                if (value != _Dialog20RunProps.Slot1FWVersion)
                {
                    String slot1fwversion = value;
                    if (IsValidSlot1FWVersion(slot1fwversion))
                    {
                        _Dialog20RunProps.Slot1FWVersion = slot1fwversion;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot1FWVersion");
                }
            }
        } // end Slot1FWVersion
        #endregion
        #region Slot2FWVersion
        public String Slot2FWVersion
        {
            get
            {
                return _Dialog20RunProps.Slot2FWVersion;
            }
            set
            {
                // Slot 2 firmware follows the same 32-character rule as slot 1 and is checked by
                // its own validator.
                if (value != _Dialog20RunProps.Slot2FWVersion)
                {
                    String slot2fwversion = value;
                    if (IsValidSlot2FWVersion(slot2fwversion))
                    {
                        _Dialog20RunProps.Slot2FWVersion = slot2fwversion;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot2FWVersion");
                }
            }
        } // end Slot2FWVersion
        #endregion
        #region Slot1PCBVersion
        public String Slot1PCBVersion
        {
            get
            {
                return _Dialog20RunProps.Slot1PCBVersion;
            }
            set
            {
                // A PCB version of exactly 32 characters passes and is stored; one character more
                // and the assignment is silently ignored.
                if (value != _Dialog20RunProps.Slot1PCBVersion)
                {
                    String slot1pcbversion = value;
                    if (IsValidSlot1PCBVersion(slot1pcbversion))
                    {
                        _Dialog20RunProps.Slot1PCBVersion = slot1pcbversion;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot1PCBVersion");
                }
            }
        } // end Slot1PCBVersion
        #endregion
        #region Slot2PCBVersion
        public String Slot2PCBVersion
        {
            get
            {
                return _Dialog20RunProps.Slot2PCBVersion;
            }
            set
            {
                // Same check as Slot1PCBVersion, applied through IsValidSlot2PCBVersion.
                if (value != _Dialog20RunProps.Slot2PCBVersion)
                {
                    String slot2pcbversion = value;
                    if (IsValidSlot2PCBVersion(slot2pcbversion))
                    {
                        _Dialog20RunProps.Slot2PCBVersion = slot2pcbversion;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot2PCBVersion");
                }
            }
        } // end Slot2PCBVersion
        #endregion
        #region Slot1SerialNumber
        public String Slot1SerialNumber
        {
            get
            {
                return _Dialog20RunProps.Slot1SerialNumber;
            }
            set
            {
                // Slot serial numbers are limited to 32 characters, unlike the 50 allowed for the
                // top-level SerialNumber.
                if (value != _Dialog20RunProps.Slot1SerialNumber)
                {
                    String slot1serialnumber = value;
                    if (IsValidSlot1SerialNumber(slot1serialnumber))
                    {
                        _Dialog20RunProps.Slot1SerialNumber = slot1serialnumber;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot1SerialNumber");
                }
            }
        } // end Slot1SerialNumber
        #endregion
        #region Slot2SerialNumber
        public String Slot2SerialNumber
        {
            get
            {
                return _Dialog20RunProps.Slot2SerialNumber;
            }
            set
            {
                // Uses the same 32-character slot limit. Values decoded from payloads or XML pass
                // through here too, so an over-long value from either source is dropped.
                if (value != _Dialog20RunProps.Slot2SerialNumber)
                {
                    String slot2serialnumber = value;
                    if (IsValidSlot2SerialNumber(slot2serialnumber))
                    {
                        _Dialog20RunProps.Slot2SerialNumber = slot2serialnumber;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot2SerialNumber");
                }
            }
        } // end Slot2SerialNumber
        #endregion
        #region Slot1SyncStatus
        public String Slot1SyncStatus
        {
            get
            {
                return _Dialog20RunProps.Slot1SyncStatus;
            }
            set
            {
                // Sync status strings are limited to 32 characters and stored only when they
                // differ from the current value and pass validation.
                if (value != _Dialog20RunProps.Slot1SyncStatus)
                {
                    String slot1syncstatus = value;
                    if (IsValidSlot1SyncStatus(slot1syncstatus))
                    {
                        _Dialog20RunProps.Slot1SyncStatus = slot1syncstatus;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot1SyncStatus");
                }
            }
        } // end Slot1SyncStatus
        #endregion
        #region Slot2SyncStatus
        public String Slot2SyncStatus
        {
            get
            {
                return _Dialog20RunProps.Slot2SyncStatus;
            }
            set
            {
                // Same rule as Slot1SyncStatus. The event name below matches the property name,
                // which a data-binding listener relies on.
                if (value != _Dialog20RunProps.Slot2SyncStatus)
                {
                    String slot2syncstatus = value;
                    if (IsValidSlot2SyncStatus(slot2syncstatus))
                    {
                        _Dialog20RunProps.Slot2SyncStatus = slot2syncstatus;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Slot2SyncStatus");
                }
            }
        } // end Slot2SyncStatus
        #endregion
        #region Slot1Alerts
        public String[] Slot1Alerts
        {
            get
            {
                // Returns the live array, not a copy. Writes through the result, as SetValues,
                // SetPayloadData and FromXml make with Slot1Alerts[i], skip IsValidSlot1Alerts and
                // raise no event.
                return _Dialog20RunProps.Slot1Alerts;
            }
            set
            {
                // Every entry is checked before anything is stored, so a null entry or one over 64
                // characters throws ArgumentOutOfRangeException naming its index, for example
                // value[3], and the old array stays in place. A null value array throws
                // NullReferenceException here.
                for (int i = 0; i < value.Length; i++)
                {
                    if (!IsValidSlot1Alerts(value[i]))
                    {
                        throw new ArgumentOutOfRangeException($"value[{i}]", "value is out of range");
                    }
                }

                // A new six-slot array replaces the old one, so arrays handed out earlier by the
                // getter no longer belong to this object. CopyTo throws ArgumentException if value
                // has more than six entries. This setter raises no PropertyChanged event.
                _Dialog20RunProps.Slot1Alerts = new String[6];
                value.CopyTo(_Dialog20RunProps.Slot1Alerts, 0);
            }
        } // end Slot1Alerts
        /// <summary>
        /// Only indexes 0 to 5 are accepted; any other index throws instead of returning null.
        /// </summary>
        public String GetSlot1Alerts(int index)
        {
            if (index < 0 || index >= 6)
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }
            return _Dialog20RunProps.Slot1Alerts[index];
        }
        /// <summary>
        /// Unlike the array setter, this reports failure by returning false instead of throwing. An
        /// index outside 0–5, or an entry that is null or over 64 characters, leaves the array as
        /// it was. No event is raised either way.
        /// </summary>
        public Boolean SetSlot1Alerts(int index, String slot1alerts)
        {
            bool success = false;

            if ((index >= 0 && index < 6) && (IsValidSlot1Alerts(slot1alerts)))
            {
                _Dialog20RunProps.Slot1Alerts[index] = slot1alerts;
                success = true;
            }

            return success;
        }
        #endregion
        #region Slot2Alerts
        public String[] Slot2Alerts
        {
            get
            {
                return _Dialog20RunProps.Slot2Alerts;
            }
            set
            {
                // Validates every entry against the 64-character rule before touching storage; the
                // first bad index throws and nothing is replaced.
                for (int i = 0; i < value.Length; i++)
                {
                    if (!IsValidSlot2Alerts(value[i]))
                    {
                        throw new ArgumentOutOfRangeException($"value[{i}]", "value is out of range");
                    }
                }

                // Allocates a new six-entry array, so callers holding the previous Slot2Alerts
                // array no longer see updates; copying more than six entries throws
                // ArgumentException.
                _Dialog20RunProps.Slot2Alerts = new String[6];
                value.CopyTo(_Dialog20RunProps.Slot2Alerts, 0);
            }
        } // end Slot2Alerts
        /// <summary>
        /// Bounds are checked against 0–5 before the array access, so callers get
        /// ArgumentOutOfRangeException named "index" rather than an IndexOutOfRangeException.
        /// </summary>
        public String GetSlot2Alerts(int index)
        {
            if (index < 0 || index >= 6)
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }
            return _Dialog20RunProps.Slot2Alerts[index];
        }
        /// <summary>
        /// Returns true only when both the index and the entry pass; the entry is written in place
        /// in the current array without an event.
        /// </summary>
        public Boolean SetSlot2Alerts(int index, String slot2alerts)
        {
            bool success = false;

            if ((index >= 0 && index < 6) && (IsValidSlot2Alerts(slot2alerts)))
            {
                _Dialog20RunProps.Slot2Alerts[index] = slot2alerts;
                success = true;
            }

            return success;
        }
        #endregion
        #region LocationID
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the caller's instance itself, so later changes to that instance show
        /// up here, while SetValues builds a new CLocationID instead. The routing and serialization
        /// methods all dereference this value.
        /// </summary>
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
        } // end LocationID
        #endregion
        #endregion
        #region METADATA
        #region SerialNumber
        /// <summary>
        /// The _Max values equal the length limits in the validators: 50 here, 10 for Temperature,
        /// 64 for ReceiverStatus, ReceiverAlert and both alert arrays, and 32 for the rest. Change
        /// both together when changing a limit.
        /// </summary>
        public static UInt32 SerialNumber_Max { get { return 50; } }
        public static UInt32 SerialNumber_Min { get { return 0; } }
        public static String SerialNumber_Default { get { return "0"; } }
        public static UInt32 SerialNumber_Increment { get { return 1; } }
        public static byte SerialNumber_Precision { get { return 1; } }
        public static Boolean SerialNumber_ReadOnly { get { return false; } }
        /// <summary>
        /// ArrayCount is 0 for the single strings and 6 for the two alert arrays, matching their
        /// fixed length.
        /// </summary>
        public static UInt32 SerialNumber_ArrayCount { get { return 0; } }
        public static String SerialNumber_Description { get { return "Receiver Serial Number"; } }
        /// <summary>
        /// PropertyIDs run from 66221 to 66240 in field order and are the case labels in GetValue
        /// and SetValue. Changing a value here does not change those switches.
        /// </summary>
        public static UInt32 SerialNumber_PropertyID { get { return 66221; } }
        #endregion
        #region MasterFWVersion
        public static UInt32 MasterFWVersion_Max { get { return 32; } }
        public static UInt32 MasterFWVersion_Min { get { return 0; } }
        public static String MasterFWVersion_Default { get { return "0"; } }
        public static UInt32 MasterFWVersion_Increment { get { return 1; } }
        public static byte MasterFWVersion_Precision { get { return 1; } }
        public static Boolean MasterFWVersion_ReadOnly { get { return false; } }
        public static UInt32 MasterFWVersion_ArrayCount { get { return 0; } }
        public static String MasterFWVersion_Description { get { return "Master Firmware Version"; } }
        public static UInt32 MasterFWVersion_PropertyID { get { return 66222; } }
        #endregion
        #region SlaveFWVersion
        public static UInt32 SlaveFWVersion_Max { get { return 32; } }
        public static UInt32 SlaveFWVersion_Min { get { return 0; } }
        public static String SlaveFWVersion_Default { get { return "0"; } }
        public static UInt32 SlaveFWVersion_Increment { get { return 1; } }
        public static byte SlaveFWVersion_Precision { get { return 1; } }
        public static Boolean SlaveFWVersion_ReadOnly { get { return false; } }
        public static UInt32 SlaveFWVersion_ArrayCount { get { return 0; } }
        public static String SlaveFWVersion_Description { get { return "Slave Firmware Version"; } }
        public static UInt32 SlaveFWVersion_PropertyID { get { return 66223; } }
        #endregion
        #region MUXVersion
        public static UInt32 MUXVersion_Max { get { return 32; } }
        public static UInt32 MUXVersion_Min { get { return 0; } }
        public static String MUXVersion_Default { get { return "0"; } }
        public static UInt32 MUXVersion_Increment { get { return 1; } }
        public static byte MUXVersion_Precision { get { return 1; } }
        public static Boolean MUXVersion_ReadOnly { get { return false; } }
        public static UInt32 MUXVersion_ArrayCount { get { return 0; } }
        public static String MUXVersion_Description { get { return "MUX Version"; } }
        public static UInt32 MUXVersion_PropertyID { get { return 66224; } }
        #endregion
        #region PCB
        public static UInt32 PCB_Max { get { return 32; } }
        public static UInt32 PCB_Min { get { return 0; } }
        public static String PCB_Default { get { return "0"; } }
        public static UInt32 PCB_Increment { get { return 1; } }
        public static byte PCB_Precision { get { return 1; } }
        public static Boolean PCB_ReadOnly { get { return false; } }
        public static UInt32 PCB_ArrayCount { get { return 0; } }
        public static String PCB_Description { get { return "PCB"; } }
        public static UInt32 PCB_PropertyID { get { return 66225; } }
        #endregion
        #region Temperature
        /// <summary>
        /// Matches the 10-character check in IsValidTemperature, the tightest limit in the class.
        /// </summary>
        public static UInt32 Temperature_Max { get { return 10; } }
        public static UInt32 Temperature_Min { get { return 0; } }
        public static String Temperature_Default { get { return "0"; } }
        public static UInt32 Temperature_Increment { get { return 1; } }
        public static byte Temperature_Precision { get { return 1; } }
        public static Boolean Temperature_ReadOnly { get { return false; } }
        public static UInt32 Temperature_ArrayCount { get { return 0; } }
        public static String Temperature_Description { get { return "Internal box temperature"; } }
        public static UInt32 Temperature_PropertyID { get { return 66226; } }
        #endregion
        #region ReceiverStatus
        /// <summary>
        /// 64, shared by ReceiverAlert and both alert arrays.
        /// </summary>
        public static UInt32 ReceiverStatus_Max { get { return 64; } }
        public static UInt32 ReceiverStatus_Min { get { return 0; } }
        public static String ReceiverStatus_Default { get { return "0"; } }
        public static UInt32 ReceiverStatus_Increment { get { return 1; } }
        public static byte ReceiverStatus_Precision { get { return 1; } }
        public static Boolean ReceiverStatus_ReadOnly { get { return false; } }
        public static UInt32 ReceiverStatus_ArrayCount { get { return 0; } }
        public static String ReceiverStatus_Description { get { return "Receiver Status"; } }
        public static UInt32 ReceiverStatus_PropertyID { get { return 66227; } }
        #endregion
        #region ReceiverAlert
        public static UInt32 ReceiverAlert_Max { get { return 64; } }
        public static UInt32 ReceiverAlert_Min { get { return 0; } }
        public static String ReceiverAlert_Default { get { return "0"; } }
        public static UInt32 ReceiverAlert_Increment { get { return 1; } }
        public static byte ReceiverAlert_Precision { get { return 1; } }
        public static Boolean ReceiverAlert_ReadOnly { get { return false; } }
        public static UInt32 ReceiverAlert_ArrayCount { get { return 0; } }
        public static String ReceiverAlert_Description { get { return "Receiver Alert Message"; } }
        public static UInt32 ReceiverAlert_PropertyID { get { return 66228; } }
        #endregion
        #region Slot1Model
        public static UInt32 Slot1Model_Max { get { return 32; } }
        public static UInt32 Slot1Model_Min { get { return 0; } }
        public static String Slot1Model_Default { get { return "0"; } }
        public static UInt32 Slot1Model_Increment { get { return 1; } }
        public static byte Slot1Model_Precision { get { return 1; } }
        public static Boolean Slot1Model_ReadOnly { get { return false; } }
        public static UInt32 Slot1Model_ArrayCount { get { return 0; } }
        public static String Slot1Model_Description { get { return "Model of the slot 1 transmitter"; } }
        public static UInt32 Slot1Model_PropertyID { get { return 66229; } }
        #endregion
        #region Slot2Model
        public static UInt32 Slot2Model_Max { get { return 32; } }
        public static UInt32 Slot2Model_Min { get { return 0; } }
        public static String Slot2Model_Default { get { return "0"; } }
        public static UInt32 Slot2Model_Increment { get { return 1; } }
        public static byte Slot2Model_Precision { get { return 1; } }
        public static Boolean Slot2Model_ReadOnly { get { return false; } }
        public static UInt32 Slot2Model_ArrayCount { get { return 0; } }
        public static String Slot2Model_Description { get { return "Model of the slot 2 transmitter"; } }
        public static UInt32 Slot2Model_PropertyID { get { return 66230; } }
        #endregion
        #region Slot1FWVersion
        public static UInt32 Slot1FWVersion_Max { get { return 32; } }
        public static UInt32 Slot1FWVersion_Min { get { return 0; } }
        public static String Slot1FWVersion_Default { get { return "0"; } }
        public static UInt32 Slot1FWVersion_Increment { get { return 1; } }
        public static byte Slot1FWVersion_Precision { get { return 1; } }
        public static Boolean Slot1FWVersion_ReadOnly { get { return false; } }
        public static UInt32 Slot1FWVersion_ArrayCount { get { return 0; } }
        public static String Slot1FWVersion_Description { get { return "Slot 1 VW version"; } }
        public static UInt32 Slot1FWVersion_PropertyID { get { return 66231; } }
        #endregion
        #region Slot2FWVersion
        public static UInt32 Slot2FWVersion_Max { get { return 32; } }
        public static UInt32 Slot2FWVersion_Min { get { return 0; } }
        public static String Slot2FWVersion_Default { get { return "0"; } }
        public static UInt32 Slot2FWVersion_Increment { get { return 1; } }
        public static byte Slot2FWVersion_Precision { get { return 1; } }
        public static Boolean Slot2FWVersion_ReadOnly { get { return false; } }
        public static UInt32 Slot2FWVersion_ArrayCount { get { return 0; } }
        public static String Slot2FWVersion_Description { get { return "Slot 2 FW Version"; } }
        public static UInt32 Slot2FWVersion_PropertyID { get { return 66232; } }
        #endregion
        #region Slot1PCBVersion
        public static UInt32 Slot1PCBVersion_Max { get { return 32; } }
        public static UInt32 Slot1PCBVersion_Min { get { return 0; } }
        public static String Slot1PCBVersion_Default { get { return "0"; } }
        public static UInt32 Slot1PCBVersion_Increment { get { return 1; } }
        public static byte Slot1PCBVersion_Precision { get { return 1; } }
        public static Boolean Slot1PCBVersion_ReadOnly { get { return false; } }
        public static UInt32 Slot1PCBVersion_ArrayCount { get { return 0; } }
        public static String Slot1PCBVersion_Description { get { return "Slot 1 PCB Version"; } }
        public static UInt32 Slot1PCBVersion_PropertyID { get { return 66233; } }
        #endregion
        #region Slot2PCBVersion
        public static UInt32 Slot2PCBVersion_Max { get { return 32; } }
        public static UInt32 Slot2PCBVersion_Min { get { return 0; } }
        public static String Slot2PCBVersion_Default { get { return "0"; } }
        public static UInt32 Slot2PCBVersion_Increment { get { return 1; } }
        public static byte Slot2PCBVersion_Precision { get { return 1; } }
        public static Boolean Slot2PCBVersion_ReadOnly { get { return false; } }
        public static UInt32 Slot2PCBVersion_ArrayCount { get { return 0; } }
        public static String Slot2PCBVersion_Description { get { return "Slot 2 PCB Version"; } }
        public static UInt32 Slot2PCBVersion_PropertyID { get { return 66234; } }
        #endregion
        #region Slot1SerialNumber
        public static UInt32 Slot1SerialNumber_Max { get { return 32; } }
        public static UInt32 Slot1SerialNumber_Min { get { return 0; } }
        public static String Slot1SerialNumber_Default { get { return "0"; } }
        public static UInt32 Slot1SerialNumber_Increment { get { return 1; } }
        public static byte Slot1SerialNumber_Precision { get { return 1; } }
        public static Boolean Slot1SerialNumber_ReadOnly { get { return false; } }
        public static UInt32 Slot1SerialNumber_ArrayCount { get { return 0; } }
        public static String Slot1SerialNumber_Description { get { return "Slot1Serial Number"; } }
        public static UInt32 Slot1SerialNumber_PropertyID { get { return 66235; } }
        #endregion
        #region Slot2SerialNumber
        public static UInt32 Slot2SerialNumber_Max { get { return 32; } }
        public static UInt32 Slot2SerialNumber_Min { get { return 0; } }
        public static String Slot2SerialNumber_Default { get { return "0"; } }
        public static UInt32 Slot2SerialNumber_Increment { get { return 1; } }
        public static byte Slot2SerialNumber_Precision { get { return 1; } }
        public static Boolean Slot2SerialNumber_ReadOnly { get { return false; } }
        public static UInt32 Slot2SerialNumber_ArrayCount { get { return 0; } }
        public static String Slot2SerialNumber_Description { get { return "Slot 2 Serial Number"; } }
        public static UInt32 Slot2SerialNumber_PropertyID { get { return 66236; } }
        #endregion
        #region Slot1SyncStatus
        public static UInt32 Slot1SyncStatus_Max { get { return 32; } }
        public static UInt32 Slot1SyncStatus_Min { get { return 0; } }
        public static String Slot1SyncStatus_Default { get { return "0"; } }
        public static UInt32 Slot1SyncStatus_Increment { get { return 1; } }
        public static byte Slot1SyncStatus_Precision { get { return 1; } }
        public static Boolean Slot1SyncStatus_ReadOnly { get { return false; } }
        public static UInt32 Slot1SyncStatus_ArrayCount { get { return 0; } }
        public static String Slot1SyncStatus_Description { get { return "Slot 1 Sync Status"; } }
        public static UInt32 Slot1SyncStatus_PropertyID { get { return 66237; } }
        #endregion
        #region Slot2SyncStatus
        public static UInt32 Slot2SyncStatus_Max { get { return 32; } }
        public static UInt32 Slot2SyncStatus_Min { get { return 0; } }
        public static String Slot2SyncStatus_Default { get { return "0"; } }
        public static UInt32 Slot2SyncStatus_Increment { get { return 1; } }
        public static byte Slot2SyncStatus_Precision { get { return 1; } }
        public static Boolean Slot2SyncStatus_ReadOnly { get { return false; } }
        public static UInt32 Slot2SyncStatus_ArrayCount { get { return 0; } }
        public static String Slot2SyncStatus_Description { get { return "Slot 2 Sync Status"; } }
        public static UInt32 Slot2SyncStatus_PropertyID { get { return 66238; } }
        #endregion
        #region Slot1Alerts
        public static UInt32 Slot1Alerts_Max { get { return 64; } }
        public static UInt32 Slot1Alerts_Min { get { return 0; } }
        public static String Slot1Alerts_Default { get { return "0"; } }
        public static UInt32 Slot1Alerts_Increment { get { return 1; } }
        public static byte Slot1Alerts_Precision { get { return 1; } }
        public static Boolean Slot1Alerts_ReadOnly { get { return false; } }
        /// <summary>
        /// Six entries, the fixed length of Slot1Alerts; Slot2Alerts_ArrayCount below has the same
        /// value.
        /// </summary>
        public static UInt32 Slot1Alerts_ArrayCount { get { return 6; } }
        public static String Slot1Alerts_Description { get { return "Slot 1 Alerts"; } }
        public static UInt32 Slot1Alerts_PropertyID { get { return 66239; } }
        #endregion
        #region Slot2Alerts
        public static UInt32 Slot2Alerts_Max { get { return 64; } }
        public static UInt32 Slot2Alerts_Min { get { return 0; } }
        public static String Slot2Alerts_Default { get { return "0"; } }
        public static UInt32 Slot2Alerts_Increment { get { return 1; } }
        public static byte Slot2Alerts_Precision { get { return 1; } }
        public static Boolean Slot2Alerts_ReadOnly { get { return false; } }
        public static UInt32 Slot2Alerts_ArrayCount { get { return 6; } }
        public static String Slot2Alerts_Description { get { return "Slot 2 Alerts"; } }
        /// <summary>
        /// The last ID in the run; GetValue returns the Slot2Alerts array itself for it.
        /// </summary>
        public static UInt32 Slot2Alerts_PropertyID { get { return 66240; } }
        #endregion
        #endregion
        #region VIRTUAL_METHODS
        #region SetDefaultValues
        /// <summary>
        /// Resets every field to String.Empty through the setters, so each setter raises
        /// PropertyChanged when events are on. The constructor calls this before any handler can be
        /// attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SerialNumber = String.Empty;
            MasterFWVersion = String.Empty;
            SlaveFWVersion = String.Empty;
            MUXVersion = String.Empty;
            PCB = String.Empty;
            Temperature = String.Empty;
            ReceiverStatus = String.Empty;
            ReceiverAlert = String.Empty;
            Slot1Model = String.Empty;
            Slot2Model = String.Empty;
            Slot1FWVersion = String.Empty;
            Slot2FWVersion = String.Empty;
            Slot1PCBVersion = String.Empty;
            Slot2PCBVersion = String.Empty;
            Slot1SerialNumber = String.Empty;
            Slot2SerialNumber = String.Empty;
            Slot1SyncStatus = String.Empty;
            Slot2SyncStatus = String.Empty;
            // Writes the field directly to get a new six-slot array, then fills it through the
            // getter. This avoids the array setter's copy, and any array obtained earlier from
            // Slot1Alerts is left detached.
            _Dialog20RunProps.Slot1Alerts = new String[6];
            Slot1Alerts[0] = String.Empty;
            Slot1Alerts[1] = String.Empty;
            Slot1Alerts[2] = String.Empty;
            Slot1Alerts[3] = String.Empty;
            Slot1Alerts[4] = String.Empty;
            Slot1Alerts[5] = String.Empty;
            // Same replacement for slot 2. Any array obtained earlier from Slot2Alerts keeps its
            // old contents.
            _Dialog20RunProps.Slot2Alerts = new String[6];
            Slot2Alerts[0] = String.Empty;
            Slot2Alerts[1] = String.Empty;
            Slot2Alerts[2] = String.Empty;
            Slot2Alerts[3] = String.Empty;
            Slot2Alerts[4] = String.Empty;
            Slot2Alerts[5] = String.Empty;
            // Resets the location as well, so the object leaves this method with CLocationID's own
            // defaults.
            LocationID.SetDefaultValues();
        } // end SetDefaultValues
        #endregion
        #region SetValues
        /// <summary>
        /// Copies field by field through the scalar setters, so a source value over a limit is
        /// dropped and the target keeps its own value. Alert entries are written into the target's
        /// existing arrays one by one. The two objects therefore share no alert array, and these
        /// writes skip validation and events.
        /// </summary>
        public void SetValues(CDialog20RunProps dialog20runprops)
        {
            SerialNumber = dialog20runprops.SerialNumber;
            MasterFWVersion = dialog20runprops.MasterFWVersion;
            SlaveFWVersion = dialog20runprops.SlaveFWVersion;
            MUXVersion = dialog20runprops.MUXVersion;
            PCB = dialog20runprops.PCB;
            Temperature = dialog20runprops.Temperature;
            ReceiverStatus = dialog20runprops.ReceiverStatus;
            ReceiverAlert = dialog20runprops.ReceiverAlert;
            Slot1Model = dialog20runprops.Slot1Model;
            Slot2Model = dialog20runprops.Slot2Model;
            Slot1FWVersion = dialog20runprops.Slot1FWVersion;
            Slot2FWVersion = dialog20runprops.Slot2FWVersion;
            Slot1PCBVersion = dialog20runprops.Slot1PCBVersion;
            Slot2PCBVersion = dialog20runprops.Slot2PCBVersion;
            Slot1SerialNumber = dialog20runprops.Slot1SerialNumber;
            Slot2SerialNumber = dialog20runprops.Slot2SerialNumber;
            Slot1SyncStatus = dialog20runprops.Slot1SyncStatus;
            Slot2SyncStatus = dialog20runprops.Slot2SyncStatus;
            Slot1Alerts[0] = dialog20runprops.Slot1Alerts[0];
            Slot1Alerts[1] = dialog20runprops.Slot1Alerts[1];
            Slot1Alerts[2] = dialog20runprops.Slot1Alerts[2];
            Slot1Alerts[3] = dialog20runprops.Slot1Alerts[3];
            Slot1Alerts[4] = dialog20runprops.Slot1Alerts[4];
            Slot1Alerts[5] = dialog20runprops.Slot1Alerts[5];
            Slot2Alerts[0] = dialog20runprops.Slot2Alerts[0];
            Slot2Alerts[1] = dialog20runprops.Slot2Alerts[1];
            Slot2Alerts[2] = dialog20runprops.Slot2Alerts[2];
            Slot2Alerts[3] = dialog20runprops.Slot2Alerts[3];
            Slot2Alerts[4] = dialog20runprops.Slot2Alerts[4];
            Slot2Alerts[5] = dialog20runprops.Slot2Alerts[5];
            // Builds a new CLocationID from the source's instead of sharing the reference, so
            // later edits to one object's location do not move the other's.
            LocationID = new CLocationID(dialog20runprops.LocationID);
        } // end SetValues
        #endregion
        #region Equals
        /// <summary>
        /// Compares every stored string with ordinal ==, all six entries of each alert array by
        /// index, and the locations through CLocationID.Equals. A null or non-CDialog20RunProps
        /// argument returns false through the is test before any cast.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return (other is CDialog20RunProps && this._Dialog20RunProps.SerialNumber == ((CDialog20RunProps)other)._Dialog20RunProps.SerialNumber && this._Dialog20RunProps.MasterFWVersion == ((CDialog20RunProps)other)._Dialog20RunProps.MasterFWVersion && this._Dialog20RunProps.SlaveFWVersion == ((CDialog20RunProps)other)._Dialog20RunProps.SlaveFWVersion && this._Dialog20RunProps.MUXVersion == ((CDialog20RunProps)other)._Dialog20RunProps.MUXVersion && this._Dialog20RunProps.PCB == ((CDialog20RunProps)other)._Dialog20RunProps.PCB && this._Dialog20RunProps.Temperature == ((CDialog20RunProps)other)._Dialog20RunProps.Temperature && this._Dialog20RunProps.ReceiverStatus == ((CDialog20RunProps)other)._Dialog20RunProps.ReceiverStatus && this._Dialog20RunProps.ReceiverAlert == ((CDialog20RunProps)other)._Dialog20RunProps.ReceiverAlert && this._Dialog20RunProps.Slot1Model == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Model && this._Dialog20RunProps.Slot2Model == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Model && this._Dialog20RunProps.Slot1FWVersion == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1FWVersion && this._Dialog20RunProps.Slot2FWVersion == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2FWVersion && this._Dialog20RunProps.Slot1PCBVersion == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1PCBVersion && this._Dialog20RunProps.Slot2PCBVersion == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2PCBVersion && this._Dialog20RunProps.Slot1SerialNumber == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1SerialNumber && this._Dialog20RunProps.Slot2SerialNumber == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2SerialNumber && this._Dialog20RunProps.Slot1SyncStatus == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1SyncStatus && this._Dialog20RunProps.Slot2SyncStatus == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2SyncStatus && this._Dialog20RunProps.Slot1Alerts[0] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[0] && this._Dialog20RunProps.Slot1Alerts[1] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[1] && this._Dialog20RunProps.Slot1Alerts[2] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[2] && this._Dialog20RunProps.Slot1Alerts[3] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[3] && this._Dialog20RunProps.Slot1Alerts[4] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[4] && this._Dialog20RunProps.Slot1Alerts[5] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[5] && this._Dialog20RunProps.Slot2Alerts[0] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[0] && this._Dialog20RunProps.Slot2Alerts[1] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[1] && this._Dialog20RunProps.Slot2Alerts[2] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[2] && this._Dialog20RunProps.Slot2Alerts[3] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[3] && this._Dialog20RunProps.Slot2Alerts[4] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[4] && this._Dialog20RunProps.Slot2Alerts[5] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[5] && this._LocationID.Equals(((CDialog20RunProps)other)._LocationID));
        } // end Equals
        #endregion
        #region GetHashCode
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        } // end GetHashCode
        #endregion
        #region IsValid
        public virtual Boolean IsValid()
        {
            return (IsValidSerialNumber(_Dialog20RunProps.SerialNumber) || IsValidMasterFWVersion(_Dialog20RunProps.MasterFWVersion) || IsValidSlaveFWVersion(_Dialog20RunProps.SlaveFWVersion) || IsValidMUXVersion(_Dialog20RunProps.MUXVersion) || IsValidPCB(_Dialog20RunProps.PCB) || IsValidTemperature(_Dialog20RunProps.Temperature) || IsValidReceiverStatus(_Dialog20RunProps.ReceiverStatus) || IsValidReceiverAlert(_Dialog20RunProps.ReceiverAlert) || IsValidSlot1Model(_Dialog20RunProps.Slot1Model) || IsValidSlot2Model(_Dialog20RunProps.Slot2Model) || IsValidSlot1FWVersion(_Dialog20RunProps.Slot1FWVersion) || IsValidSlot2FWVersion(_Dialog20RunProps.Slot2FWVersion) || IsValidSlot1PCBVersion(_Dialog20RunProps.Slot1PCBVersion) || IsValidSlot2PCBVersion(_Dialog20RunProps.Slot2PCBVersion) || IsValidSlot1SerialNumber(_Dialog20RunProps.Slot1SerialNumber) || IsValidSlot2SerialNumber(_Dialog20RunProps.Slot2SerialNumber) || IsValidSlot1SyncStatus(_Dialog20RunProps.Slot1SyncStatus) || IsValidSlot2SyncStatus(_Dialog20RunProps.Slot2SyncStatus) || IsValidSlot1Alerts(_Dialog20RunProps.Slot1Alerts[0]) || IsValidSlot1Alerts(_Dialog20RunProps.Slot1Alerts[1]) || IsValidSlot1Alerts(_Dialog20RunProps.Slot1Alerts[2]) || IsValidSlot1Alerts(_Dialog20RunProps.Slot1Alerts[3]) || IsValidSlot1Alerts(_Dialog20RunProps.Slot1Alerts[4]) || IsValidSlot1Alerts(_Dialog20RunProps.Slot1Alerts[5]) || IsValidSlot2Alerts(_Dialog20RunProps.Slot2Alerts[0]) || IsValidSlot2Alerts(_Dialog20RunProps.Slot2Alerts[1]) || IsValidSlot2Alerts(_Dialog20RunProps.Slot2Alerts[2]) || IsValidSlot2Alerts(_Dialog20RunProps.Slot2Alerts[3]) || IsValidSlot2Alerts(_Dialog20RunProps.Slot2Alerts[4]) || IsValidSlot2Alerts(_Dialog20RunProps.Slot2Alerts[5]));
        } // end IsValid
        #endregion
        #region GetPayloadData
        /// <summary>
        /// Serializes the object into one payload of type 1143. Each field becomes a string
        /// sub-payload, the location's payload goes last, and their bytes are laid end to end in
        /// payload.Payload. Returns false if any step throws; payload then holds what InitPayload
        /// set, plus any buffer already allocated.
        /// </summary>
        public virtual Boolean GetPayloadData(out SPayload payload)
        {
            Boolean success = true;
            // 1143 is the same type code that SetPayloadData requires and SetLocationNodes stamps
            // on its added node. All three must agree.
            C1Packet.InitPayload(out payload, 1143, 10);

            try
            {
                // This is the wire order: 18 scalar fields, then Slot1Alerts 0–5, then Slot2Alerts
                // 0–5, then the location. SetPayloadData reads in exactly this order, so adding or
                // moving a field means changing both methods.
                SPayload serialnumberPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.SerialNumber, 0);
                SPayload masterfwversionPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.MasterFWVersion, 0);
                SPayload slavefwversionPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.SlaveFWVersion, 0);
                SPayload muxversionPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.MUXVersion, 0);
                SPayload pcbPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.PCB, 0);
                SPayload temperaturePayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Temperature, 0);
                SPayload receiverstatusPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.ReceiverStatus, 0);
                SPayload receiveralertPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.ReceiverAlert, 0);
                SPayload slot1modelPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1Model, 0);
                SPayload slot2modelPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2Model, 0);
                SPayload slot1fwversionPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1FWVersion, 0);
                SPayload slot2fwversionPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2FWVersion, 0);
                SPayload slot1pcbversionPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1PCBVersion, 0);
                SPayload slot2pcbversionPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2PCBVersion, 0);
                SPayload slot1serialnumberPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1SerialNumber, 0);
                SPayload slot2serialnumberPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2SerialNumber, 0);
                SPayload slot1syncstatusPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1SyncStatus, 0);
                SPayload slot2syncstatusPayload = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2SyncStatus, 0);
                // Each alert entry is its own sub-payload with no count or array marker, so a
                // reader must know there are exactly six per slot.
                SPayload slot1alertsPayload0 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1Alerts[0], 0);
                SPayload slot1alertsPayload1 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1Alerts[1], 0);
                SPayload slot1alertsPayload2 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1Alerts[2], 0);
                SPayload slot1alertsPayload3 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1Alerts[3], 0);
                SPayload slot1alertsPayload4 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1Alerts[4], 0);
                SPayload slot1alertsPayload5 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot1Alerts[5], 0);
                SPayload slot2alertsPayload0 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2Alerts[0], 0);
                SPayload slot2alertsPayload1 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2Alerts[1], 0);
                SPayload slot2alertsPayload2 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2Alerts[2], 0);
                SPayload slot2alertsPayload3 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2Alerts[3], 0);
                SPayload slot2alertsPayload4 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2Alerts[4], 0);
                SPayload slot2alertsPayload5 = C1Packet.CreateStringPayload(_Dialog20RunProps.Slot2Alerts[5], 0);
                SPayload locationidPayload;
                // The location is serialized by its own class and appended as the 31st and last
                // sub-payload.
                _LocationID.GetPayloadData(out locationidPayload);

                UInt32 position = 0;
                // The buffer size is the sum of the 31 PayloadLength values (18 scalars, 12
                // alerts, 1 location). The copies below advance position by these same lengths, so
                // the layout relies on each PayloadToByteArray result being exactly PayloadLength
                // bytes long.
                UInt32 payloadLength = serialnumberPayload.Header.PayloadLength + masterfwversionPayload.Header.PayloadLength + slavefwversionPayload.Header.PayloadLength + muxversionPayload.Header.PayloadLength + pcbPayload.Header.PayloadLength + temperaturePayload.Header.PayloadLength + receiverstatusPayload.Header.PayloadLength + receiveralertPayload.Header.PayloadLength + slot1modelPayload.Header.PayloadLength + slot2modelPayload.Header.PayloadLength + slot1fwversionPayload.Header.PayloadLength + slot2fwversionPayload.Header.PayloadLength + slot1pcbversionPayload.Header.PayloadLength + slot2pcbversionPayload.Header.PayloadLength + slot1serialnumberPayload.Header.PayloadLength + slot2serialnumberPayload.Header.PayloadLength + slot1syncstatusPayload.Header.PayloadLength + slot2syncstatusPayload.Header.PayloadLength + slot1alertsPayload0.Header.PayloadLength + slot1alertsPayload1.Header.PayloadLength + slot1alertsPayload2.Header.PayloadLength + slot1alertsPayload3.Header.PayloadLength + slot1alertsPayload4.Header.PayloadLength + slot1alertsPayload5.Header.PayloadLength + slot2alertsPayload0.Header.PayloadLength + slot2alertsPayload1.Header.PayloadLength + slot2alertsPayload2.Header.PayloadLength + slot2alertsPayload3.Header.PayloadLength + slot2alertsPayload4.Header.PayloadLength + slot2alertsPayload5.Header.PayloadLength + locationidPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                // Worked example: if the SerialNumber sub-payload is 12 bytes and
                // MasterFWVersion's is 9, the first copy fills offsets 0–11 and position becomes
                // 12. The second copy fills 12–20, and the third starts at 21.
                C1Packet.PayloadToByteArray(serialnumberPayload).CopyTo(payload.Payload, position);
                position += serialnumberPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(masterfwversionPayload).CopyTo(payload.Payload, position);
                position += masterfwversionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slavefwversionPayload).CopyTo(payload.Payload, position);
                position += slavefwversionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(muxversionPayload).CopyTo(payload.Payload, position);
                position += muxversionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pcbPayload).CopyTo(payload.Payload, position);
                position += pcbPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(temperaturePayload).CopyTo(payload.Payload, position);
                position += temperaturePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(receiverstatusPayload).CopyTo(payload.Payload, position);
                position += receiverstatusPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(receiveralertPayload).CopyTo(payload.Payload, position);
                position += receiveralertPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1modelPayload).CopyTo(payload.Payload, position);
                position += slot1modelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2modelPayload).CopyTo(payload.Payload, position);
                position += slot2modelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1fwversionPayload).CopyTo(payload.Payload, position);
                position += slot1fwversionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2fwversionPayload).CopyTo(payload.Payload, position);
                position += slot2fwversionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1pcbversionPayload).CopyTo(payload.Payload, position);
                position += slot1pcbversionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2pcbversionPayload).CopyTo(payload.Payload, position);
                position += slot2pcbversionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1serialnumberPayload).CopyTo(payload.Payload, position);
                position += slot1serialnumberPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2serialnumberPayload).CopyTo(payload.Payload, position);
                position += slot2serialnumberPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1syncstatusPayload).CopyTo(payload.Payload, position);
                position += slot1syncstatusPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2syncstatusPayload).CopyTo(payload.Payload, position);
                position += slot2syncstatusPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1alertsPayload0).CopyTo(payload.Payload, position);
                position += slot1alertsPayload0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1alertsPayload1).CopyTo(payload.Payload, position);
                position += slot1alertsPayload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1alertsPayload2).CopyTo(payload.Payload, position);
                position += slot1alertsPayload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1alertsPayload3).CopyTo(payload.Payload, position);
                position += slot1alertsPayload3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1alertsPayload4).CopyTo(payload.Payload, position);
                position += slot1alertsPayload4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot1alertsPayload5).CopyTo(payload.Payload, position);
                position += slot1alertsPayload5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2alertsPayload0).CopyTo(payload.Payload, position);
                position += slot2alertsPayload0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2alertsPayload1).CopyTo(payload.Payload, position);
                position += slot2alertsPayload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2alertsPayload2).CopyTo(payload.Payload, position);
                position += slot2alertsPayload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2alertsPayload3).CopyTo(payload.Payload, position);
                position += slot2alertsPayload3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2alertsPayload4).CopyTo(payload.Payload, position);
                position += slot2alertsPayload4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(slot2alertsPayload5).CopyTo(payload.Payload, position);
                position += slot2alertsPayload5.Header.PayloadLength;
                // After this last copy, position equals payloadLength and the buffer is full.
                C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, position);
                position += locationidPayload.Header.PayloadLength;

                // Runs only after every byte is in place, so it works on the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                success = false;
            }
            return success;
        } // end GetPayloadData
        #endregion
        #region SetPayloadData
        /// <summary>
        /// Decodes a payload laid out by GetPayloadData. With isCopy true, the decoded location is
        /// not applied. With sendNotifications false, per-field events are silenced and one
        /// aggregate event follows. Returns false for a wrong type or when parsing throws; fields
        /// decoded before the failure keep their new values.
        /// </summary>
        public virtual Boolean SetPayloadData(SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean success = true;
            // Any other type is refused without touching the object.
            if (payload.Header.PayloadType == 1143)
            {
                try
                {
                    // Clearing the shared flag silences every setter and OnPropertyChanged during
                    // the batch. When sendNotifications is true the flag is left as it is, so each
                    // field raises its own event.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    // position is the read offset into the outer buffer. Each ByteArrayToPayload
                    // call receives it by ref, and the fields are found in sequence by carrying it
                    // from one call to the next.
                    UInt32 position = 0;
                    SPayload serialnumberPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // The bytes are decoded as UTF-8 and stored through the setter, so the
                    // character limit applies to the decoded text, and a rejected value is not
                    // reported as a failure.
                    SerialNumber = System.Text.Encoding.UTF8.GetString(serialnumberPayload.Payload);
                    SPayload masterfwversionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    MasterFWVersion = System.Text.Encoding.UTF8.GetString(masterfwversionPayload.Payload);
                    SPayload slavefwversionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    SlaveFWVersion = System.Text.Encoding.UTF8.GetString(slavefwversionPayload.Payload);
                    SPayload muxversionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    MUXVersion = System.Text.Encoding.UTF8.GetString(muxversionPayload.Payload);
                    SPayload pcbPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    PCB = System.Text.Encoding.UTF8.GetString(pcbPayload.Payload);
                    SPayload temperaturePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // Example: a sub-payload that decodes to 11 characters fails the 10-character
                    // Temperature check, so the old reading stays and the method still returns
                    // true.
                    Temperature = System.Text.Encoding.UTF8.GetString(temperaturePayload.Payload);
                    SPayload receiverstatusPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    ReceiverStatus = System.Text.Encoding.UTF8.GetString(receiverstatusPayload.Payload);
                    SPayload receiveralertPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    ReceiverAlert = System.Text.Encoding.UTF8.GetString(receiveralertPayload.Payload);
                    SPayload slot1modelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1Model = System.Text.Encoding.UTF8.GetString(slot1modelPayload.Payload);
                    SPayload slot2modelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2Model = System.Text.Encoding.UTF8.GetString(slot2modelPayload.Payload);
                    SPayload slot1fwversionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1FWVersion = System.Text.Encoding.UTF8.GetString(slot1fwversionPayload.Payload);
                    SPayload slot2fwversionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2FWVersion = System.Text.Encoding.UTF8.GetString(slot2fwversionPayload.Payload);
                    SPayload slot1pcbversionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1PCBVersion = System.Text.Encoding.UTF8.GetString(slot1pcbversionPayload.Payload);
                    SPayload slot2pcbversionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2PCBVersion = System.Text.Encoding.UTF8.GetString(slot2pcbversionPayload.Payload);
                    SPayload slot1serialnumberPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1SerialNumber = System.Text.Encoding.UTF8.GetString(slot1serialnumberPayload.Payload);
                    SPayload slot2serialnumberPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2SerialNumber = System.Text.Encoding.UTF8.GetString(slot2serialnumberPayload.Payload);
                    SPayload slot1syncstatusPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1SyncStatus = System.Text.Encoding.UTF8.GetString(slot1syncstatusPayload.Payload);
                    SPayload slot2syncstatusPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2SyncStatus = System.Text.Encoding.UTF8.GetString(slot2syncstatusPayload.Payload);
                    SPayload slot1alertsPayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // Alert entries are written into the existing array through the getter, which
                    // skips IsValidSlot1Alerts and raises no event.
                    Slot1Alerts[0] = System.Text.Encoding.UTF8.GetString(slot1alertsPayload0.Payload);
                    SPayload slot1alertsPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1Alerts[1] = System.Text.Encoding.UTF8.GetString(slot1alertsPayload1.Payload);
                    SPayload slot1alertsPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1Alerts[2] = System.Text.Encoding.UTF8.GetString(slot1alertsPayload2.Payload);
                    SPayload slot1alertsPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1Alerts[3] = System.Text.Encoding.UTF8.GetString(slot1alertsPayload3.Payload);
                    SPayload slot1alertsPayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1Alerts[4] = System.Text.Encoding.UTF8.GetString(slot1alertsPayload4.Payload);
                    SPayload slot1alertsPayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot1Alerts[5] = System.Text.Encoding.UTF8.GetString(slot1alertsPayload5.Payload);
                    SPayload slot2alertsPayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // Same direct write for slot 2; over-long alert text from a payload is stored
                    // as it is.
                    Slot2Alerts[0] = System.Text.Encoding.UTF8.GetString(slot2alertsPayload0.Payload);
                    SPayload slot2alertsPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2Alerts[1] = System.Text.Encoding.UTF8.GetString(slot2alertsPayload1.Payload);
                    SPayload slot2alertsPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2Alerts[2] = System.Text.Encoding.UTF8.GetString(slot2alertsPayload2.Payload);
                    SPayload slot2alertsPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2Alerts[3] = System.Text.Encoding.UTF8.GetString(slot2alertsPayload3.Payload);
                    SPayload slot2alertsPayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2Alerts[4] = System.Text.Encoding.UTF8.GetString(slot2alertsPayload4.Payload);
                    SPayload slot2alertsPayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Slot2Alerts[5] = System.Text.Encoding.UTF8.GetString(slot2alertsPayload5.Payload);
                    // The location sub-payload is always parsed, even when it is not applied.
                    // Since it is last, nothing after it depends on position.
                    SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // With isCopy true, the decoded location is discarded and this object's path
                    // stays as it was. Otherwise the flags are passed on to the location's own
                    // decoder.
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);
                    }
                    // Turns events back on and raises one PropertyChanged named Dialog20RunProps.
                    // That name is not a property of this class, so listeners keyed on a single
                    // property name will not match it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Dialog20RunProps");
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
        } // end SetPayloadData
        #endregion
        #region SetLocationNodes
        /// <summary>
        /// Alias that forwards both arguments to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Sets this object's path to the given parent path plus one node of its own, with ObjectID
        /// 1 and Type 1143. With addNode false, nothing changes at all, and a null nodes array
        /// throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = 1;
                node.Type = 1143;
                // Example: a parent path of 2 nodes becomes a 3-node array. Indexes 0–1 are copied
                // from nodes and index 2 is the new node; the caller's array is not modified.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (Int32 i_Keep = 0; i_Keep < nodes.Length; i_Keep++)
                {
                    newNodes[i_Keep] = nodes[i_Keep];
                }
                newNodes[newNodes.Length - 1] = node;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                SPayload lidPayload;
                // TotalSize comes from a serialization made after IDNode is replaced, so it must
                // come last. Taking it earlier would record the old path's size.
                LocationID.GetPayloadData(out lidPayload);
                LocationID.TotalSize = lidPayload.Header.PayloadLength;
            }
        } // end SetLocationNodes
        #endregion
        #region GetLocalObject
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a path by prefix. Same length with all nodes equal returns this. A longer path
        /// that starts with this object's nodes goes to GetLocalObjectFromChild, and a shorter or
        /// diverging path returns null. Example, own path [A,B]: [A,B] gives this, [A,B,C] gives
        /// the child lookup (null in this class), and [A] or [A,X] give null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object returnObj = null;
            CLocationID thisLocation = this.LocationID;

            // 1. Check if this object has less nodes than the locationid
            if (thisLocation.IDNode.Length <= locationid.IDNode.Length)
            {
                // 2. Check the nodes in this object to make sure they match
                Boolean continueProcessing = true;
                for (UInt16 i = 0; i < thisLocation.IDNode.Length; i++)
                {
                    // Nodes are compared by CIDNode.Equals, position by position. The first
                    // mismatch stops the scan.
                    if (!thisLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        continueProcessing = false;
                        break;
                    }
                }
                if (continueProcessing)
                {
                    if (locationid.IDNode.Length > thisLocation.IDNode.Length)
                    {
                        returnObj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnObj = this;
                    } // end if (locationid.IDNode.Length > thisLocation.IDNode.Length)
                } // end if (continueProcessing)
            } // end if (thisLocation.IDNode.Length <= locationid.IDNode.Length)

            return returnObj;
        } // end GetLocalObject
        #endregion
        #region SetLocalObject
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies obj's values
        /// into this object instead of storing obj, and returns true only when obj is a
        /// CDialog20RunProps. A deeper path goes to SetLocalObjectToChild, which returns false in
        /// this class.
        /// </summary>
        public virtual Boolean SetLocalObject(CLocationID locationid, Object obj)
        {
            Boolean returnVal = false;
            CLocationID thisLocation = this.LocationID;

            // 1. Check if this object has less nodes than the locationid
            if (thisLocation.IDNode.Length <= locationid.IDNode.Length)
            {
                // 2. Check the nodes in this object to make sure they match
                Boolean continueProcessing = true;
                for (UInt16 i = 0; i < thisLocation.IDNode.Length; i++)
                {
                    if (!thisLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        continueProcessing = false;
                        break;
                    }
                }
                if (continueProcessing)
                {
                    if (locationid.IDNode.Length > thisLocation.IDNode.Length)
                    {
                        returnVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CDialog20RunProps)
                    {
                        // SetValues also replaces the location with a copy of obj's, so afterwards
                        // this object carries obj's path.
                        SetValues((CDialog20RunProps)obj);
                        returnVal = true;
                    } // end if (locationid.IDNode.Length > thisLocation.IDNode.Length)
                } // end if (continueProcessing)
            }

            return returnVal;
        } // end SetLocalObject
        #endregion
        #region GetValue
        /// <summary>
        /// Resolves locationid, then picks a field by property ID. An unknown ID and an unresolved
        /// path both give null. For the alert IDs the live array is returned, so changes to it
        /// change this object.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object value = null;
            // dynamic lets the else branch call GetValue on whatever object the path resolves to.
            // The call binds at run time, so an object without a matching GetValue throws
            // RuntimeBinderException.
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CDialog20RunProps)
                {
                    switch (propertyid)
                    {
                        // The case labels 66221–66240 follow the _PropertyID metadata in the same
                        // order.
                        case 66221:
                            value = this.SerialNumber;
                            break;
                        case 66222:
                            value = this.MasterFWVersion;
                            break;
                        case 66223:
                            value = this.SlaveFWVersion;
                            break;
                        case 66224:
                            value = this.MUXVersion;
                            break;
                        case 66225:
                            value = this.PCB;
                            break;
                        case 66226:
                            value = this.Temperature;
                            break;
                        case 66227:
                            value = this.ReceiverStatus;
                            break;
                        case 66228:
                            value = this.ReceiverAlert;
                            break;
                        case 66229:
                            value = this.Slot1Model;
                            break;
                        case 66230:
                            value = this.Slot2Model;
                            break;
                        case 66231:
                            value = this.Slot1FWVersion;
                            break;
                        case 66232:
                            value = this.Slot2FWVersion;
                            break;
                        case 66233:
                            value = this.Slot1PCBVersion;
                            break;
                        case 66234:
                            value = this.Slot2PCBVersion;
                            break;
                        case 66235:
                            value = this.Slot1SerialNumber;
                            break;
                        case 66236:
                            value = this.Slot2SerialNumber;
                            break;
                        case 66237:
                            value = this.Slot1SyncStatus;
                            break;
                        case 66238:
                            value = this.Slot2SyncStatus;
                            break;
                        case 66239:
                            // The array itself, not a copy; writing into it bypasses validation.
                            value = this.Slot1Alerts;
                            break;
                        case 66240:
                            value = this.Slot2Alerts;
                            break;
                    } // end switch
                }
                else
                {
                    // Pass this to the object returned by GetLocalObject.
                    value = obj.GetValue(locationid, propertyid);
                } // end if (obj is CDialog20RunProps)
            } // end if (obj != null)

            return value;
        } // end GetValue
        #endregion
        #region SetValue
        /// <summary>
        /// Scalars are converted with Convert.ToString and stored through the setters, so
        /// validation applies, and a null value becomes String.Empty and clears the field. The
        /// alert IDs expect a String[] and replace the whole array through the array setter.
        /// Exceptions from the cast or the setter are not caught here.
        /// </summary>
        public virtual Boolean SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            Boolean success = false;
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CDialog20RunProps)
                {
                    switch (propertyid)
                    {
                        case 66221:
                            // Example: an Int32 value 12345 is stored as the string "12345"; a
                            // 60-character string is refused by the 50-character check.
                            SerialNumber = Convert.ToString(value);
                            break;
                        case 66222:
                            MasterFWVersion = Convert.ToString(value);
                            break;
                        case 66223:
                            SlaveFWVersion = Convert.ToString(value);
                            break;
                        case 66224:
                            MUXVersion = Convert.ToString(value);
                            break;
                        case 66225:
                            PCB = Convert.ToString(value);
                            break;
                        case 66226:
                            Temperature = Convert.ToString(value);
                            break;
                        case 66227:
                            ReceiverStatus = Convert.ToString(value);
                            break;
                        case 66228:
                            ReceiverAlert = Convert.ToString(value);
                            break;
                        case 66229:
                            Slot1Model = Convert.ToString(value);
                            break;
                        case 66230:
                            Slot2Model = Convert.ToString(value);
                            break;
                        case 66231:
                            Slot1FWVersion = Convert.ToString(value);
                            break;
                        case 66232:
                            Slot2FWVersion = Convert.ToString(value);
                            break;
                        case 66233:
                            Slot1PCBVersion = Convert.ToString(value);
                            break;
                        case 66234:
                            Slot2PCBVersion = Convert.ToString(value);
                            break;
                        case 66235:
                            Slot1SerialNumber = Convert.ToString(value);
                            break;
                        case 66236:
                            Slot2SerialNumber = Convert.ToString(value);
                            break;
                        case 66237:
                            Slot1SyncStatus = Convert.ToString(value);
                            break;
                        case 66238:
                            Slot2SyncStatus = Convert.ToString(value);
                            break;
                        case 66239:
                            // A cast, not a conversion: a non-array value throws
                            // InvalidCastException, and a null value passes the cast, then throws
                            // in the setter's loop.
                            Slot1Alerts = (String[])value;
                            break;
                        case 66240:
                            Slot2Alerts = (String[])value;
                            break;
                    } // end switch
                    success = true;
                }
                else
                {
                    // Pass the value to the object returned by GetLocalObject.
                    success = obj.SetValue(locationid, propertyid, value);
                } // end if (obj is CDialog20RunProps)
            } // end if (obj != null)

            return success;
        } // end SetValue
        #endregion
        #region ToXml
        /// <summary>
        /// Appends one element for this object to rootNode, in this order: fields as attributes,
        /// preserved unknown attributes, the location as a child, then preserved unknown child
        /// elements. The element joins rootNode only at the end, so a failure leaves rootNode
        /// unchanged.
        /// </summary>
        public virtual Boolean ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            Boolean success = true;
            try
            {
                // Example: name "Rx" gives an element named Rx_Dialog20RunProps, and an empty name
                // gives Dialog20RunProps.
                XElement propertiesNode = new XElement((name == "") ? "Dialog20RunProps" : name + "_Dialog20RunProps");
                // index is only written out here. FromXml parses it but does not keep it.
                propertiesNode.SetAttributeValue("XmlArrayIndex", index);
                propertiesNode.SetAttributeValue("SerialNumber", _Dialog20RunProps.SerialNumber);
                propertiesNode.SetAttributeValue("MasterFWVersion", _Dialog20RunProps.MasterFWVersion);
                propertiesNode.SetAttributeValue("SlaveFWVersion", _Dialog20RunProps.SlaveFWVersion);
                propertiesNode.SetAttributeValue("MUXVersion", _Dialog20RunProps.MUXVersion);
                propertiesNode.SetAttributeValue("PCB", _Dialog20RunProps.PCB);
                propertiesNode.SetAttributeValue("Temperature", _Dialog20RunProps.Temperature);
                propertiesNode.SetAttributeValue("ReceiverStatus", _Dialog20RunProps.ReceiverStatus);
                propertiesNode.SetAttributeValue("ReceiverAlert", _Dialog20RunProps.ReceiverAlert);
                propertiesNode.SetAttributeValue("Slot1Model", _Dialog20RunProps.Slot1Model);
                propertiesNode.SetAttributeValue("Slot2Model", _Dialog20RunProps.Slot2Model);
                propertiesNode.SetAttributeValue("Slot1FWVersion", _Dialog20RunProps.Slot1FWVersion);
                propertiesNode.SetAttributeValue("Slot2FWVersion", _Dialog20RunProps.Slot2FWVersion);
                propertiesNode.SetAttributeValue("Slot1PCBVersion", _Dialog20RunProps.Slot1PCBVersion);
                propertiesNode.SetAttributeValue("Slot2PCBVersion", _Dialog20RunProps.Slot2PCBVersion);
                propertiesNode.SetAttributeValue("Slot1SerialNumber", _Dialog20RunProps.Slot1SerialNumber);
                propertiesNode.SetAttributeValue("Slot2SerialNumber", _Dialog20RunProps.Slot2SerialNumber);
                propertiesNode.SetAttributeValue("Slot1SyncStatus", _Dialog20RunProps.Slot1SyncStatus);
                propertiesNode.SetAttributeValue("Slot2SyncStatus", _Dialog20RunProps.Slot2SyncStatus);
                // XElement.SetAttributeValue removes the attribute when the value is null, so a
                // null alert entry is absent from the output.
                propertiesNode.SetAttributeValue("Slot1Alerts_0", _Dialog20RunProps.Slot1Alerts[0]);
                propertiesNode.SetAttributeValue("Slot1Alerts_1", _Dialog20RunProps.Slot1Alerts[1]);
                propertiesNode.SetAttributeValue("Slot1Alerts_2", _Dialog20RunProps.Slot1Alerts[2]);
                propertiesNode.SetAttributeValue("Slot1Alerts_3", _Dialog20RunProps.Slot1Alerts[3]);
                propertiesNode.SetAttributeValue("Slot1Alerts_4", _Dialog20RunProps.Slot1Alerts[4]);
                propertiesNode.SetAttributeValue("Slot1Alerts_5", _Dialog20RunProps.Slot1Alerts[5]);
                propertiesNode.SetAttributeValue("Slot2Alerts_0", _Dialog20RunProps.Slot2Alerts[0]);
                propertiesNode.SetAttributeValue("Slot2Alerts_1", _Dialog20RunProps.Slot2Alerts[1]);
                propertiesNode.SetAttributeValue("Slot2Alerts_2", _Dialog20RunProps.Slot2Alerts[2]);
                propertiesNode.SetAttributeValue("Slot2Alerts_3", _Dialog20RunProps.Slot2Alerts[3]);
                propertiesNode.SetAttributeValue("Slot2Alerts_4", _Dialog20RunProps.Slot2Alerts[4]);
                propertiesNode.SetAttributeValue("Slot2Alerts_5", _Dialog20RunProps.Slot2Alerts[5]);
                // Unknown attributes come after the known ones. SetAttributeValue replaces by
                // name, so one carrying a known name would overwrite the value just written.
                foreach (XAttribute at in _UnknownAttributes)
                {
                    propertiesNode.SetAttributeValue(at.Name, at.Value);
                }
                // A failed location write returns false at once, before propertiesNode reaches
                // rootNode.
                success = _LocationID.ToXml(ref propertiesNode, "LocationID");
                if (!success) return success;
                foreach (XElement el in _UnknownNodes)
                {
                    propertiesNode.Add(el);
                }
                rootNode.Add(propertiesNode);

            }
            catch
            {
                success = false;
            }
            return success;
        } // end ToXml
        #endregion
        #region FromXml
        /// <summary>
        /// Loads fields from the attributes of rootNode and the location from a child element.
        /// Absent attributes leave their fields unchanged, so this updates rather than resets.
        /// Unrecognized attributes and child elements are kept for the next ToXml.
        /// </summary>
        public virtual Boolean FromXml(XElement rootNode, String name = "", Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean success = true;
            // Cleared first so repeated loads do not pile up extras from earlier documents.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            String nodeName;
            // Attributes are applied in document order. Each attribute name maps to at most one
            // field, so their order does not change the result.
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                nodeName = attrib.Name.LocalName;
                switch (nodeName)
                {
                    case "SerialNumber":
                        // Goes through the setter: an over-limit value is dropped and the existing
                        // one kept, with no effect on success.
                        SerialNumber = Convert.ToString(attrib.Value);
                        break;
                    case "MasterFWVersion":
                        MasterFWVersion = Convert.ToString(attrib.Value);
                        break;
                    case "SlaveFWVersion":
                        SlaveFWVersion = Convert.ToString(attrib.Value);
                        break;
                    case "MUXVersion":
                        MUXVersion = Convert.ToString(attrib.Value);
                        break;
                    case "PCB":
                        PCB = Convert.ToString(attrib.Value);
                        break;
                    case "Temperature":
                        Temperature = Convert.ToString(attrib.Value);
                        break;
                    case "ReceiverStatus":
                        ReceiverStatus = Convert.ToString(attrib.Value);
                        break;
                    case "ReceiverAlert":
                        ReceiverAlert = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1Model":
                        Slot1Model = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2Model":
                        Slot2Model = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1FWVersion":
                        Slot1FWVersion = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2FWVersion":
                        Slot2FWVersion = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1PCBVersion":
                        Slot1PCBVersion = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2PCBVersion":
                        Slot2PCBVersion = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1SerialNumber":
                        Slot1SerialNumber = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2SerialNumber":
                        Slot2SerialNumber = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1SyncStatus":
                        Slot1SyncStatus = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2SyncStatus":
                        Slot2SyncStatus = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1Alerts_0":
                        // Alert entries go straight into the existing array, skipping validation
                        // and events.
                        Slot1Alerts[0] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1Alerts_1":
                        Slot1Alerts[1] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1Alerts_2":
                        Slot1Alerts[2] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1Alerts_3":
                        Slot1Alerts[3] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1Alerts_4":
                        Slot1Alerts[4] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1Alerts_5":
                        Slot1Alerts[5] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2Alerts_0":
                        Slot2Alerts[0] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2Alerts_1":
                        Slot2Alerts[1] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2Alerts_2":
                        Slot2Alerts[2] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2Alerts_3":
                        Slot2Alerts[3] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2Alerts_4":
                        Slot2Alerts[4] = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2Alerts_5":
                        Slot2Alerts[5] = Convert.ToString(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        // Parsed only for its format and then discarded. A non-numeric index
                        // throws FormatException out of this method.
                        Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        // The same XAttribute object is kept, and ToXml copies its name and value
                        // back.
                        _UnknownAttributes.Add(attrib);
                        break;
                } // switch (nodeName)
            } // foreach (XAttribute attrib in rootNode.Attributes())

            // Child elements are handled after all attributes.
            foreach (XElement node in rootNode.Nodes())
            {
                nodeName = node.Name.LocalName;
                // Both element names are accepted for the location; any other child element is
                // kept for the next ToXml.
                if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
                {
                    success = LocationID.FromXml(node);
                    if(!success) return success;
                }
                else
                {
                    _UnknownNodes.Add(node);
                }
            } // end foreach (XElement node in rootNode.Nodes())
            // Same closing step as SetPayloadData: events back on and one Dialog20RunProps
            // notification.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Dialog20RunProps");
            }
            return success;
        } // end FromXml
        #endregion
        #region ClearExtraNodes
        /// <summary>
        /// Drops the preserved unknown XML here and in the location, so the next ToXml writes only
        /// the known fields.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        } // end ClearExtraNodes
        #endregion
        #region SetSendNotification
        /// <summary>
        /// Turns events on or off for this object and its location together. Unlike the batch
        /// loaders, it raises no catch-up event when events are switched back on.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        } // end SetSendNotification
        #endregion
        #endregion
        #region VALIDATION_METHODS
        #region IsValidSerialNumber
        /// <summary>
        /// Accepts any non-null string up to 50 characters, including the empty one. Length counts
        /// UTF-16 code units, so a character outside the Basic Multilingual Plane counts as two.
        /// Example: 50 characters pass and 51 fail.
        /// </summary>
        protected Boolean IsValidSerialNumber(String serialnumber)
        {
            Boolean success = true;
            if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 50)
            {
                success = false;
            }
            return success;
        } // end IsValidSerialNumber
        #endregion
        #region IsValidMasterFWVersion
        /// <summary>
        /// Same rule with a 32-character limit, matching MasterFWVersion_Max.
        /// </summary>
        protected Boolean IsValidMasterFWVersion(String masterfwversion)
        {
            Boolean success = true;
            if (masterfwversion == null || masterfwversion.Length < 0 || masterfwversion.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidMasterFWVersion
        #endregion
        #region IsValidSlaveFWVersion
        protected Boolean IsValidSlaveFWVersion(String slavefwversion)
        {
            Boolean success = true;
            if (slavefwversion == null || slavefwversion.Length < 0 || slavefwversion.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlaveFWVersion
        #endregion
        #region IsValidMUXVersion
        protected Boolean IsValidMUXVersion(String muxversion)
        {
            Boolean success = true;
            if (muxversion == null || muxversion.Length < 0 || muxversion.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidMUXVersion
        #endregion
        #region IsValidPCB
        /// <summary>
        /// 32 characters; the same test serves PCB values loaded from payloads, XML and SetValue.
        /// </summary>
        protected Boolean IsValidPCB(String pcb)
        {
            Boolean success = true;
            if (pcb == null || pcb.Length < 0 || pcb.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidPCB
        #endregion
        #region IsValidTemperature
        /// <summary>
        /// The limit is 10. "123.4 C" (7 characters) passes and a 12-character string fails.
        /// </summary>
        protected Boolean IsValidTemperature(String temperature)
        {
            Boolean success = true;
            if (temperature == null || temperature.Length < 0 || temperature.Length > 10)
            {
                success = false;
            }
            return success;
        } // end IsValidTemperature
        #endregion
        #region IsValidReceiverStatus
        /// <summary>
        /// The limit is 64, the largest among the single-string fields after SerialNumber's 50.
        /// </summary>
        protected Boolean IsValidReceiverStatus(String receiverstatus)
        {
            Boolean success = true;
            if (receiverstatus == null || receiverstatus.Length < 0 || receiverstatus.Length > 64)
            {
                success = false;
            }
            return success;
        } // end IsValidReceiverStatus
        #endregion
        #region IsValidReceiverAlert
        protected Boolean IsValidReceiverAlert(String receiveralert)
        {
            Boolean success = true;
            if (receiveralert == null || receiveralert.Length < 0 || receiveralert.Length > 64)
            {
                success = false;
            }
            return success;
        } // end IsValidReceiverAlert
        #endregion
        #region IsValidSlot1Model
        protected Boolean IsValidSlot1Model(String slot1model)
        {
            Boolean success = true;
            if (slot1model == null || slot1model.Length < 0 || slot1model.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot1Model
        #endregion
        #region IsValidSlot2Model
        protected Boolean IsValidSlot2Model(String slot2model)
        {
            Boolean success = true;
            if (slot2model == null || slot2model.Length < 0 || slot2model.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot2Model
        #endregion
        #region IsValidSlot1FWVersion
        protected Boolean IsValidSlot1FWVersion(String slot1fwversion)
        {
            Boolean success = true;
            if (slot1fwversion == null || slot1fwversion.Length < 0 || slot1fwversion.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot1FWVersion
        #endregion
        #region IsValidSlot2FWVersion
        protected Boolean IsValidSlot2FWVersion(String slot2fwversion)
        {
            Boolean success = true;
            if (slot2fwversion == null || slot2fwversion.Length < 0 || slot2fwversion.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot2FWVersion
        #endregion
        #region IsValidSlot1PCBVersion
        protected Boolean IsValidSlot1PCBVersion(String slot1pcbversion)
        {
            Boolean success = true;
            if (slot1pcbversion == null || slot1pcbversion.Length < 0 || slot1pcbversion.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot1PCBVersion
        #endregion
        #region IsValidSlot2PCBVersion
        protected Boolean IsValidSlot2PCBVersion(String slot2pcbversion)
        {
            Boolean success = true;
            if (slot2pcbversion == null || slot2pcbversion.Length < 0 || slot2pcbversion.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot2PCBVersion
        #endregion
        #region IsValidSlot1SerialNumber
        protected Boolean IsValidSlot1SerialNumber(String slot1serialnumber)
        {
            Boolean success = true;
            if (slot1serialnumber == null || slot1serialnumber.Length < 0 || slot1serialnumber.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot1SerialNumber
        #endregion
        #region IsValidSlot2SerialNumber
        protected Boolean IsValidSlot2SerialNumber(String slot2serialnumber)
        {
            Boolean success = true;
            if (slot2serialnumber == null || slot2serialnumber.Length < 0 || slot2serialnumber.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot2SerialNumber
        #endregion
        #region IsValidSlot1SyncStatus
        protected Boolean IsValidSlot1SyncStatus(String slot1syncstatus)
        {
            Boolean success = true;
            if (slot1syncstatus == null || slot1syncstatus.Length < 0 || slot1syncstatus.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot1SyncStatus
        #endregion
        #region IsValidSlot2SyncStatus
        protected Boolean IsValidSlot2SyncStatus(String slot2syncstatus)
        {
            Boolean success = true;
            if (slot2syncstatus == null || slot2syncstatus.Length < 0 || slot2syncstatus.Length > 32)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot2SyncStatus
        #endregion
        #region IsValidSlot1Alerts
        /// <summary>
        /// Checks a single alert entry, not the array. The array setter and SetSlot1Alerts call it
        /// per entry, and the limit is 64 characters.
        /// </summary>
        protected Boolean IsValidSlot1Alerts(String slot1alerts)
        {
            Boolean success = true;
            if (slot1alerts == null || slot1alerts.Length < 0 || slot1alerts.Length > 64)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot1Alerts
        #endregion
        #region IsValidSlot2Alerts
        protected Boolean IsValidSlot2Alerts(String slot2alerts)
        {
            Boolean success = true;
            if (slot2alerts == null || slot2alerts.Length < 0 || slot2alerts.Length > 64)
            {
                success = false;
            }
            return success;
        } // end IsValidSlot2Alerts
        #endregion
        #endregion
        #region LOCATIONID_HELPER_METHODS
        /// <summary>
        /// Compares only the locations through CLocationID.Equals, not the field values.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        } // end LocationIDEquals
        #region GetLocalObjectFromChild
        /// <summary>
        /// Hook for deeper paths. This class returns null, so GetLocalObject finds nothing below
        /// this object unless a derived class overrides it.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        #endregion
        #region SetLocalObjectToChild
        /// <summary>
        /// Counterpart hook for SetLocalObject. Here it returns false, so writes to deeper paths
        /// fail unless a derived class overrides it.
        /// </summary>
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return false;
        }
        #endregion
        #endregion
        #region EVENTS
        /// <summary>
        /// Listeners receive per-field names from the setters, and the name Dialog20RunProps from
        /// the batch loaders.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks both for a handler and for _SendNotification, so nothing is raised while the flag
        /// is off, even when a caller invokes this directly.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion EVENTS
    } // end CDialog20RunProps
} // end DmsProtocol_V1
