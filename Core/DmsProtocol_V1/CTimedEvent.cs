/*
 * Models one scheduled event as values held in a private struct, each exposed as a property with a
 * default and a numeric property ID. Setters raise PropertyChanged while notifications are on, and
 * SetPayloadData and FromXml can switch them off for a bulk load and raise one "TimedEvent" change
 * at the end. The values travel three ways: as a binary payload of length-prefixed fields followed
 * by the LocationID payload, as an XML element that keeps unrecognised attributes and child
 * elements, and through GetValue/SetValue, which first require the given CLocationID path to equal
 * this event's own.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// An event the device runs at a set time, once or recurring.
    /// Written in the pattern of the other model objects (CAudioPresence, CZone): a struct holds the
    /// values, each property has its _PropertyID, and the object writes itself as XML (keeping
    /// unknown attributes and nodes) and as a binary payload.
    /// </summary>
    public partial class CTimedEvent : IRRoomRObj, IRBaseObj, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The properties and the payload and XML code copy the fields in and out one at a time;
        /// nothing here marshals the struct as a block, so its layout attribute does not shape the
        /// payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STimedEvent
        {
            public uint ID;
            public string Name;
            public string Description;
            public byte EventType;
            public string StartDate;
            public string EndDate;
            public ushort StartTime;
            public ushort EndTime;
            public bool HasExpirationTime;
            public byte WeeklyRecurrence;
            public byte WeeklyRecurrenceDays;
            public byte WeekdayRecurrence;
            public byte MonthlyRecurrence;
            public byte MonthlyRecurrenceType;
        };

        /// <summary>
        /// Holds every scalar value; Equals, GetPayloadData and ToXml read it directly instead of
        /// going through the properties.
        /// </summary>
        private STimedEvent _TimedEvent;
        /// <summary>
        /// The address of this event among the device objects; SetLocationNodes builds it, and
        /// GetLocalObject compares incoming addresses against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements that FromXml did not recognise; ToXml writes them back after the
        /// LocationID.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognise; ToXml writes them back so they survive a load
        /// and save.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, PropertyChanged is not raised by any setter or by OnPropertyChanged;
        /// SetPayloadData and FromXml clear it for a quiet load, and SetSendNotification sets it
        /// here and in LocationID together.
        /// </summary>
        protected bool _SendNotification = true;

        public CTimedEvent()
        {
            // Every value starts at its default, so the strings start as "" rather than null.
            SetDefaultValues();
        }

        public CTimedEvent(CTimedEvent other) : this()
        {
            // The defaults are set first and then overwritten by the other event's values,
            // including its ID and a new LocationID built from the other's.
            SetValues(other);
        }

        public CTimedEvent(C1Packet.SPayload payload) : this()
        {
            // The result of SetPayloadData is dropped, so a payload of another type leaves the
            // defaults, and a failed parse leaves whatever was read before the failure.
            SetPayloadData(payload);
        }

        public CTimedEvent(byte[] data) : this()
        {
            // One payload is read from the start of the array; any bytes after it are not looked
            // at.
            uint index = 0;
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref index));
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get { return _TimedEvent.ID; }
            set
            {
                // The value is stored only when it differs, but the notification below fires even
                // for an unchanged value, so every assignment raises PropertyChanged while
                // notifications are on; the other setters behave the same way.
                if (value != _TimedEvent.ID)
                {
                    _TimedEvent.ID = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// Property IDs choose the value in GetValue and SetValue: the ID uses 154, Name uses 0,
        /// and the event's own values use 201 to 212.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
        public static uint IDPropertyID { get { return ID_PropertyID; } }

        public string Name
        {
            get { return _TimedEvent.Name; }
            set
            {
                if (value != _TimedEvent.Name)
                {
                    _TimedEvent.Name = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        public static string Name_Default { get { return ""; } }
        public static uint Name_PropertyID { get { return 0; } }
        public static uint NamePropertyID { get { return Name_PropertyID; } }

        public string Description
        {
            get { return _TimedEvent.Description; }
            set
            {
                if (value != _TimedEvent.Description)
                {
                    _TimedEvent.Description = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Description");
                }
            }
        }

        public static string Description_Default { get { return ""; } }
        public static uint Description_PropertyID { get { return 201; } }
        public static uint DescriptionPropertyID { get { return Description_PropertyID; } }

        /// <summary>
        /// Stored and sent as a single byte; this class does not interpret its values.
        /// </summary>
        public byte EventType
        {
            get { return _TimedEvent.EventType; }
            set
            {
                if (value != _TimedEvent.EventType)
                {
                    _TimedEvent.EventType = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EventType");
                }
            }
        }

        public static byte EventType_Default { get { return 0; } }
        public static uint EventType_PropertyID { get { return 202; } }
        public static uint EventTypePropertyID { get { return EventType_PropertyID; } }

        /// <summary>
        /// Kept as free text; no date format is checked here, so any string is stored, sent and
        /// saved as it is.
        /// </summary>
        public string StartDate
        {
            get { return _TimedEvent.StartDate; }
            set
            {
                if (value != _TimedEvent.StartDate)
                {
                    _TimedEvent.StartDate = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("StartDate");
                }
            }
        }

        public static string StartDate_Default { get { return ""; } }
        public static uint StartDate_PropertyID { get { return 203; } }
        public static uint StartDatePropertyID { get { return StartDate_PropertyID; } }

        public string EndDate
        {
            get { return _TimedEvent.EndDate; }
            set
            {
                if (value != _TimedEvent.EndDate)
                {
                    _TimedEvent.EndDate = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EndDate");
                }
            }
        }

        public static string EndDate_Default { get { return ""; } }
        public static uint EndDate_PropertyID { get { return 204; } }
        public static uint EndDatePropertyID { get { return EndDate_PropertyID; } }

        /// <summary>The time of day, hour in the high byte and minute in the low byte (14:30 is 0x0E1E).</summary>
        public ushort StartTime
        {
            get { return _TimedEvent.StartTime; }
            set
            {
                if (value != _TimedEvent.StartTime)
                {
                    _TimedEvent.StartTime = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("StartTime");
                }
            }
        }

        public static ushort StartTime_Default { get { return 0; } }
        public static uint StartTime_PropertyID { get { return 205; } }
        public static uint StartTimePropertyID { get { return StartTime_PropertyID; } }

        /// <summary>The time of day, hour in the high byte and minute in the low byte (14:30 is 0x0E1E).</summary>
        public ushort EndTime
        {
            get { return _TimedEvent.EndTime; }
            set
            {
                if (value != _TimedEvent.EndTime)
                {
                    _TimedEvent.EndTime = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EndTime");
                }
            }
        }

        public static ushort EndTime_Default { get { return 0; } }
        public static uint EndTime_PropertyID { get { return 206; } }
        public static uint EndTimePropertyID { get { return EndTime_PropertyID; } }

        /// <summary>
        /// ToXml writes it as "True" or "False", which Convert.ToBoolean in FromXml reads back.
        /// </summary>
        public bool HasExpirationTime
        {
            get { return _TimedEvent.HasExpirationTime; }
            set
            {
                if (value != _TimedEvent.HasExpirationTime)
                {
                    _TimedEvent.HasExpirationTime = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HasExpirationTime");
                }
            }
        }

        public static bool HasExpirationTime_Default { get { return false; } }
        public static uint HasExpirationTime_PropertyID { get { return 207; } }
        public static uint HasExpirationTimePropertyID { get { return HasExpirationTime_PropertyID; } }

        public byte WeeklyRecurrence
        {
            get { return _TimedEvent.WeeklyRecurrence; }
            set
            {
                if (value != _TimedEvent.WeeklyRecurrence)
                {
                    _TimedEvent.WeeklyRecurrence = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("WeeklyRecurrence");
                }
            }
        }

        public static byte WeeklyRecurrence_Default { get { return 0; } }
        public static uint WeeklyRecurrence_PropertyID { get { return 208; } }
        public static uint WeeklyRecurrencePropertyID { get { return WeeklyRecurrence_PropertyID; } }

        /// <summary>
        /// A byte like the other recurrence values; nothing in this class checks its range or its
        /// bits.
        /// </summary>
        public byte WeeklyRecurrenceDays
        {
            get { return _TimedEvent.WeeklyRecurrenceDays; }
            set
            {
                if (value != _TimedEvent.WeeklyRecurrenceDays)
                {
                    _TimedEvent.WeeklyRecurrenceDays = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("WeeklyRecurrenceDays");
                }
            }
        }

        public static byte WeeklyRecurrenceDays_Default { get { return 0; } }
        public static uint WeeklyRecurrenceDays_PropertyID { get { return 209; } }
        public static uint WeeklyRecurrenceDaysPropertyID { get { return WeeklyRecurrenceDays_PropertyID; } }

        public byte WeekdayRecurrence
        {
            get { return _TimedEvent.WeekdayRecurrence; }
            set
            {
                if (value != _TimedEvent.WeekdayRecurrence)
                {
                    _TimedEvent.WeekdayRecurrence = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("WeekdayRecurrence");
                }
            }
        }

        public static byte WeekdayRecurrence_Default { get { return 0; } }
        public static uint WeekdayRecurrence_PropertyID { get { return 210; } }
        public static uint WeekdayRecurrencePropertyID { get { return WeekdayRecurrence_PropertyID; } }

        public byte MonthlyRecurrence
        {
            get { return _TimedEvent.MonthlyRecurrence; }
            set
            {
                if (value != _TimedEvent.MonthlyRecurrence)
                {
                    _TimedEvent.MonthlyRecurrence = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MonthlyRecurrence");
                }
            }
        }

        public static byte MonthlyRecurrence_Default { get { return 0; } }
        public static uint MonthlyRecurrence_PropertyID { get { return 211; } }
        public static uint MonthlyRecurrencePropertyID { get { return MonthlyRecurrence_PropertyID; } }

        public byte MonthlyRecurrenceType
        {
            get { return _TimedEvent.MonthlyRecurrenceType; }
            set
            {
                if (value != _TimedEvent.MonthlyRecurrenceType)
                {
                    _TimedEvent.MonthlyRecurrenceType = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MonthlyRecurrenceType");
                }
            }
        }

        public static byte MonthlyRecurrenceType_Default { get { return 0; } }
        public static uint MonthlyRecurrenceType_PropertyID { get { return 212; } }
        public static uint MonthlyRecurrenceTypePropertyID { get { return MonthlyRecurrenceType_PropertyID; } }

        /// <summary>
        /// These settings exist only in memory: they are not part of the payload or the XML,
        /// SetValues does not copy them and Equals does not compare them.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given instance itself, so the caller and this event then share one
        /// location object.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Always TimedEvent, the same type GetPayloadData puts in the header and SetPayloadData
        /// requires.
        /// </summary>
        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.TimedEvent; }
        }

        /// <summary>
        /// An event's channel name is its Name.
        /// </summary>
        public string ChannelName
        {
            get { return Name; }
        }

        public virtual void SetDefaultValues()
        {
            // Each value goes through its setter, so with notifications on and handlers subscribed
            // every field raises its own PropertyChanged.
            ID = ID_Default;
            Name = Name_Default;
            Description = Description_Default;
            EventType = EventType_Default;
            StartDate = StartDate_Default;
            EndDate = EndDate_Default;
            StartTime = StartTime_Default;
            EndTime = EndTime_Default;
            HasExpirationTime = HasExpirationTime_Default;
            WeeklyRecurrence = WeeklyRecurrence_Default;
            WeeklyRecurrenceDays = WeeklyRecurrenceDays_Default;
            WeekdayRecurrence = WeekdayRecurrence_Default;
            MonthlyRecurrence = MonthlyRecurrence_Default;
            MonthlyRecurrenceType = MonthlyRecurrenceType_Default;
            // The location is reset in place, so anyone holding the same CLocationID instance sees
            // the reset as well.
            LocationID.SetDefaultValues();
        }

        public void SetValues(CTimedEvent other)
        {
            ID = other.ID;
            Name = other.Name;
            Description = other.Description;
            EventType = other.EventType;
            StartDate = other.StartDate;
            EndDate = other.EndDate;
            StartTime = other.StartTime;
            EndTime = other.EndTime;
            HasExpirationTime = other.HasExpirationTime;
            WeeklyRecurrence = other.WeeklyRecurrence;
            WeeklyRecurrenceDays = other.WeeklyRecurrenceDays;
            WeekdayRecurrence = other.WeekdayRecurrence;
            MonthlyRecurrence = other.MonthlyRecurrence;
            MonthlyRecurrenceType = other.MonthlyRecurrenceType;
            // A new CLocationID is built from the other's rather than taking over its instance, so
            // the two events do not share one location object.
            LocationID = new CLocationID(other.LocationID);
        }

        public override bool Equals(object other)
        {
            // Every stored value and the LocationID must match; EditMode, the group, the command
            // consumer and the kept unknown XML play no part.
            return ((other is CTimedEvent) &&
                (_TimedEvent.ID == ((CTimedEvent)other)._TimedEvent.ID) &&
                (_TimedEvent.Name == ((CTimedEvent)other)._TimedEvent.Name) &&
                (_TimedEvent.Description == ((CTimedEvent)other)._TimedEvent.Description) &&
                (_TimedEvent.EventType == ((CTimedEvent)other)._TimedEvent.EventType) &&
                (_TimedEvent.StartDate == ((CTimedEvent)other)._TimedEvent.StartDate) &&
                (_TimedEvent.EndDate == ((CTimedEvent)other)._TimedEvent.EndDate) &&
                (_TimedEvent.StartTime == ((CTimedEvent)other)._TimedEvent.StartTime) &&
                (_TimedEvent.EndTime == ((CTimedEvent)other)._TimedEvent.EndTime) &&
                (_TimedEvent.HasExpirationTime == ((CTimedEvent)other)._TimedEvent.HasExpirationTime) &&
                (_TimedEvent.WeeklyRecurrence == ((CTimedEvent)other)._TimedEvent.WeeklyRecurrence) &&
                (_TimedEvent.WeeklyRecurrenceDays == ((CTimedEvent)other)._TimedEvent.WeeklyRecurrenceDays) &&
                (_TimedEvent.WeekdayRecurrence == ((CTimedEvent)other)._TimedEvent.WeekdayRecurrence) &&
                (_TimedEvent.MonthlyRecurrence == ((CTimedEvent)other)._TimedEvent.MonthlyRecurrence) &&
                (_TimedEvent.MonthlyRecurrenceType == ((CTimedEvent)other)._TimedEvent.MonthlyRecurrenceType) &&
                (_LocationID.Equals(((CTimedEvent)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // No value ranges are checked here; every event counts as valid.
            return true;
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // The header gets the TimedEvent data type as its payload type, which SetPayloadData
            // checks first.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.TimedEvent, 10);
            try
            {
                // Each value is written as a two-byte length and its bytes, then the whole
                // LocationID payload.
                List<byte> data = new List<byte>();
                byte[] bID = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_32, _TimedEvent.ID);
                // The length prefix comes from BitConverter in the machine's byte order; on a
                // little-endian machine a 3-byte value gets the prefix 03 00, and SetPayloadData
                // reads it back with BitConverter the same way.
                data.AddRange(BitConverter.GetBytes((ushort)bID.Length));
                data.AddRange(bID);
                // A null string is written as the empty string, so it reads back as "" rather than
                // null.
                byte[] bName = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _TimedEvent.Name ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bName.Length));
                data.AddRange(bName);
                byte[] bDescription = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _TimedEvent.Description ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bDescription.Length));
                data.AddRange(bDescription);
                byte[] bEventType = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _TimedEvent.EventType);
                data.AddRange(BitConverter.GetBytes((ushort)bEventType.Length));
                data.AddRange(bEventType);
                byte[] bStartDate = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _TimedEvent.StartDate ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bStartDate.Length));
                data.AddRange(bStartDate);
                byte[] bEndDate = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _TimedEvent.EndDate ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bEndDate.Length));
                data.AddRange(bEndDate);
                byte[] bStartTime = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_16, _TimedEvent.StartTime);
                data.AddRange(BitConverter.GetBytes((ushort)bStartTime.Length));
                data.AddRange(bStartTime);
                byte[] bEndTime = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_16, _TimedEvent.EndTime);
                data.AddRange(BitConverter.GetBytes((ushort)bEndTime.Length));
                data.AddRange(bEndTime);
                byte[] bHasExpirationTime = C1Packet.ObjectToBytes((uint)Constants.EDataType.Boolean, _TimedEvent.HasExpirationTime);
                data.AddRange(BitConverter.GetBytes((ushort)bHasExpirationTime.Length));
                data.AddRange(bHasExpirationTime);
                byte[] bWeeklyRecurrence = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _TimedEvent.WeeklyRecurrence);
                data.AddRange(BitConverter.GetBytes((ushort)bWeeklyRecurrence.Length));
                data.AddRange(bWeeklyRecurrence);
                byte[] bWeeklyRecurrenceDays = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _TimedEvent.WeeklyRecurrenceDays);
                data.AddRange(BitConverter.GetBytes((ushort)bWeeklyRecurrenceDays.Length));
                data.AddRange(bWeeklyRecurrenceDays);
                byte[] bWeekdayRecurrence = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _TimedEvent.WeekdayRecurrence);
                data.AddRange(BitConverter.GetBytes((ushort)bWeekdayRecurrence.Length));
                data.AddRange(bWeekdayRecurrence);
                byte[] bMonthlyRecurrence = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _TimedEvent.MonthlyRecurrence);
                data.AddRange(BitConverter.GetBytes((ushort)bMonthlyRecurrence.Length));
                data.AddRange(bMonthlyRecurrence);
                byte[] bMonthlyRecurrenceType = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _TimedEvent.MonthlyRecurrenceType);
                data.AddRange(BitConverter.GetBytes((ushort)bMonthlyRecurrenceType.Length));
                data.AddRange(bMonthlyRecurrenceType);
                C1Packet.SPayload tempPayload;
                // The location goes last as a complete payload with its own header, which
                // SetPayloadData parses from the position left after the last value.
                _LocationID.GetPayloadData(out tempPayload);
                data.AddRange(C1Packet.PayloadToByteArray(tempPayload));
                payload.Payload = data.ToArray();
                // The length is calculated only after the bytes are in place, so it covers the
                // finished payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building makes the result false; the payload may then hold
                // only what InitPayload set up.
                retVal = false;
            }
            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // A payload of another type is refused before any value changes.
            if (payload.Header.PayloadType != (ushort)Constants.EDataType.TimedEvent)
            {
                return false;
            }
            bool retVal = true;
            try
            {
                // With sendNotifications false, the assignments below stay silent and one
                // "TimedEvent" change is raised at the end instead.
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }
                // index is a cursor into the payload bytes: each value reads a two-byte length,
                // copies that many bytes and moves past them, in exactly the order GetPayloadData
                // wrote them.
                int index = 0;
                ushort length;
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bID = new byte[length];
                Array.Copy(payload.Payload, index, bID, 0, length);
                index += length;
                // For a copy the ID bytes are still stepped over, but the event keeps its own ID.
                if (!isCopy) ID = (uint)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_32, bID);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bName = new byte[length];
                Array.Copy(payload.Payload, index, bName, 0, length);
                index += length;
                // Text is decoded as UTF-8 straight from the copied bytes.
                Name = System.Text.Encoding.UTF8.GetString(bName);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bDescription = new byte[length];
                Array.Copy(payload.Payload, index, bDescription, 0, length);
                index += length;
                Description = System.Text.Encoding.UTF8.GetString(bDescription);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bEventType = new byte[length];
                Array.Copy(payload.Payload, index, bEventType, 0, length);
                index += length;
                EventType = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bEventType);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bStartDate = new byte[length];
                Array.Copy(payload.Payload, index, bStartDate, 0, length);
                index += length;
                StartDate = System.Text.Encoding.UTF8.GetString(bStartDate);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bEndDate = new byte[length];
                Array.Copy(payload.Payload, index, bEndDate, 0, length);
                index += length;
                EndDate = System.Text.Encoding.UTF8.GetString(bEndDate);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bStartTime = new byte[length];
                Array.Copy(payload.Payload, index, bStartTime, 0, length);
                index += length;
                StartTime = (ushort)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_16, bStartTime);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bEndTime = new byte[length];
                Array.Copy(payload.Payload, index, bEndTime, 0, length);
                index += length;
                EndTime = (ushort)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_16, bEndTime);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bHasExpirationTime = new byte[length];
                Array.Copy(payload.Payload, index, bHasExpirationTime, 0, length);
                index += length;
                HasExpirationTime = (bool)C1Packet.BytesToObject((uint)Constants.EDataType.Boolean, bHasExpirationTime);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bWeeklyRecurrence = new byte[length];
                Array.Copy(payload.Payload, index, bWeeklyRecurrence, 0, length);
                index += length;
                WeeklyRecurrence = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bWeeklyRecurrence);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bWeeklyRecurrenceDays = new byte[length];
                Array.Copy(payload.Payload, index, bWeeklyRecurrenceDays, 0, length);
                index += length;
                WeeklyRecurrenceDays = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bWeeklyRecurrenceDays);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bWeekdayRecurrence = new byte[length];
                Array.Copy(payload.Payload, index, bWeekdayRecurrence, 0, length);
                index += length;
                WeekdayRecurrence = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bWeekdayRecurrence);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bMonthlyRecurrence = new byte[length];
                Array.Copy(payload.Payload, index, bMonthlyRecurrence, 0, length);
                index += length;
                MonthlyRecurrence = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bMonthlyRecurrence);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bMonthlyRecurrenceType = new byte[length];
                Array.Copy(payload.Payload, index, bMonthlyRecurrenceType, 0, length);
                index += length;
                MonthlyRecurrenceType = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bMonthlyRecurrenceType);
                // The cursor now sits at the start of the location payload, which
                // ByteArrayToPayload reads from there.
                uint tempIndex = (uint)index;
                C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                // A copy keeps its own location, just as it keeps its own ID.
                if (!isCopy)
                {
                    LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                }
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    // Notifications come back on only in the case where this call switched them
                    // off.
                    OnPropertyChanged("TimedEvent");
                }
            }
            catch
            {
                // A short or malformed payload throws from BitConverter or Array.Copy and lands
                // here with false; values read before the failure keep their new values.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// The stack form passes its arguments to SetLocationNodes unchanged.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode false the location is left as it is.
            if (addNode)
            {
                CIDNode currNode = new CIDNode();
                currNode.ObjectID = ID;
                currNode.Type = (uint)Constants.EDataType.TimedEvent;
                // Example: for a room path of two nodes the new path has three, and the last names
                // this event by its ID and the TimedEvent type.
                CIDNode[] tempList = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }
                tempList[tempList.Length - 1] = currNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempList;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                // TotalSize is taken from the location's own payload length, so it has to be
                // computed after IDNode holds the new node.
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Only an address equal to this event's own path returns the event; there are no child
            // objects to descend into.
            CLocationID myLocationID = LocationID;
            // A query shorter than this event's path addresses an ancestor; with own path [room,
            // event 7], the query [room] gives null.
            if (myLocationID.IDNode.Length > locationid.IDNode.Length)
            {
                return null;
            }
            for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
            {
                // Any differing node along the shared length means the address points somewhere
                // else.
                if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                {
                    return null;
                }
            }
            // A longer query would address something below this event, so only an equal length
            // returns it: [room, event 7] gives this, [room, event 7, x] gives null.
            return (locationid.IDNode.Length > myLocationID.IDNode.Length) ? null : this;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // The whole event is replaced through SetValues, including its ID and LocationID; a
            // wrong address or an object of another type is refused with false.
            if (GetLocalObject(locationid) == this && obj is CTimedEvent)
            {
                SetValues((CTimedEvent)obj);
                return true;
            }
            return false;
        }

        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            // A wrong address or an unknown property ID yields null; values come back boxed in
            // their own types, for example a byte for EventType and a ushort for StartTime.
            if (GetLocalObject(locationid) == this)
            {
                switch (propertyid)
                {
                    case 154:
                        retVal = this.ID;
                        break;
                    case 0:
                        retVal = this.Name;
                        break;
                    case 201:
                        retVal = this.Description;
                        break;
                    case 202:
                        retVal = this.EventType;
                        break;
                    case 203:
                        retVal = this.StartDate;
                        break;
                    case 204:
                        retVal = this.EndDate;
                        break;
                    case 205:
                        retVal = this.StartTime;
                        break;
                    case 206:
                        retVal = this.EndTime;
                        break;
                    case 207:
                        retVal = this.HasExpirationTime;
                        break;
                    case 208:
                        retVal = this.WeeklyRecurrence;
                        break;
                    case 209:
                        retVal = this.WeeklyRecurrenceDays;
                        break;
                    case 210:
                        retVal = this.WeekdayRecurrence;
                        break;
                    case 211:
                        retVal = this.MonthlyRecurrence;
                        break;
                    case 212:
                        retVal = this.MonthlyRecurrenceType;
                        break;
                    default:
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Room-level reads and writes go to SetValue and GetValue unchanged.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            // Once the address matches, the result is true, even for a property ID that matches no
            // case and changes nothing.
            if (GetLocalObject(locationid) != this)
            {
                return false;
            }
            switch (propertyid)
            {
                case 154:
                    // Convert works in the invariant culture, so the string "14" becomes 14; a
                    // value out of range for its target, such as 300 for a byte property, throws
                    // OverflowException, which is not caught here.
                    ID = System.Convert.ToUInt32(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 0:
                    Name = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 201:
                    Description = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 202:
                    EventType = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 203:
                    StartDate = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 204:
                    EndDate = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 205:
                    StartTime = System.Convert.ToUInt16(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 206:
                    EndTime = System.Convert.ToUInt16(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 207:
                    HasExpirationTime = System.Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 208:
                    WeeklyRecurrence = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 209:
                    WeeklyRecurrenceDays = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 210:
                    WeekdayRecurrence = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 211:
                    MonthlyRecurrence = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 212:
                    MonthlyRecurrenceType = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }
            return true;
        }

        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                // With name "Lobby" the element is "Lobby_TimedEvent"; with no name it is
                // "TimedEvent".
                XElement currNode = new XElement((name == "" ? "TimedEvent" : name + "_TimedEvent"));
                // The position is written for the list this event sits in; FromXml skips it.
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _TimedEvent.ID.ToString(CultureInfo.InvariantCulture));
                // A null string makes SetAttributeValue leave the attribute out, and FromXml then
                // keeps whatever value the object already has.
                currNode.SetAttributeValue("Name", _TimedEvent.Name);
                currNode.SetAttributeValue("Description", _TimedEvent.Description);
                currNode.SetAttributeValue("EventType", _TimedEvent.EventType.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("StartDate", _TimedEvent.StartDate);
                currNode.SetAttributeValue("EndDate", _TimedEvent.EndDate);
                // XAttribute converts the ushort itself, so the time is written as a plain decimal
                // number that Convert.ToUInt16 reads back.
                currNode.SetAttributeValue("StartTime", _TimedEvent.StartTime);
                currNode.SetAttributeValue("EndTime", _TimedEvent.EndTime);
                currNode.SetAttributeValue("HasExpirationTime", _TimedEvent.HasExpirationTime.ToString());
                currNode.SetAttributeValue("WeeklyRecurrence", _TimedEvent.WeeklyRecurrence.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("WeeklyRecurrenceDays", _TimedEvent.WeeklyRecurrenceDays.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("WeekdayRecurrence", _TimedEvent.WeekdayRecurrence.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("MonthlyRecurrence", _TimedEvent.MonthlyRecurrence.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("MonthlyRecurrenceType", _TimedEvent.MonthlyRecurrenceType.ToString(CultureInfo.InvariantCulture));
                // Unknown attributes are set after the known ones; FromXml never files a known
                // name among them, so they do not overwrite known values.
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // If the location fails to write, false is returned before the node reaches
                // rootNode, so nothing of this event is added.
                retVal = LocationID.ToXml(ref currNode, "LocationID");
                if (!retVal)
                {
                    return retVal;
                }
                foreach (XElement node in this._UnknownNodes)
                {
                    currNode.Add(node);
                }
                // The element joins its parent only once it is complete.
                rootNode.Add(currNode);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // rootNode is the event element itself; the kept unknown content is dropped first so a
            // reload does not duplicate it.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            // Only attributes that are present change values, and missing ones keep the object's
            // current values; Convert throws on a malformed number or boolean, and nothing here
            // catches it.
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "ID":
                        // For a copy the ID attribute is ignored and the event keeps its own ID;
                        // unlike in SetPayloadData, the LocationID below is still read.
                        if (!isCopy) ID = System.Convert.ToUInt32(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Name":
                        Name = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Description":
                        Description = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "EventType":
                        EventType = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "StartDate":
                        StartDate = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "EndDate":
                        EndDate = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "StartTime":
                        StartTime = System.Convert.ToUInt16(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "EndTime":
                        EndTime = System.Convert.ToUInt16(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "HasExpirationTime":
                        HasExpirationTime = System.Convert.ToBoolean(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "WeeklyRecurrence":
                        WeeklyRecurrence = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "WeeklyRecurrenceDays":
                        WeeklyRecurrenceDays = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "WeekdayRecurrence":
                        WeekdayRecurrence = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "MonthlyRecurrence":
                        MonthlyRecurrence = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "MonthlyRecurrenceType":
                        MonthlyRecurrenceType = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "XmlArrayIndex":
                        break;
                    default:
                        this._UnknownAttributes.Add(attrib);
                        break;
                }
            }
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    // Both element names are read as the location, so XML written under either
                    // name loads.
                    case "LocationID_LocationID":
                    case "LocationID":
                        // The location is always read as a non-copy, whatever isCopy says.
                        retVal = LocationID.FromXml(node, "", false);
                        if (!retVal)
                        {
                            // A failed location read returns false at once, and the child elements
                            // after it are not read.
                            return retVal;
                        }
                        break;
                    default:
                        this._UnknownNodes.Add(node);
                        break;
                }
            }
            if (!sendNotifications)
            {
                // Notifications come back on, and one change is raised for the whole event instead
                // of one per value.
                _SendNotification = true;
                OnPropertyChanged("TimedEvent");
            }
            return retVal;
        }

        public virtual void ClearExtraNodes()
        {
            // Drops the kept unknown XML here and in the location, so the next ToXml writes only
            // known content.
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // The location gets the same flag, so the event and its location are quiet or notify
            // together.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            // Compares only the location, not the event's values.
            return _LocationID.Equals(other);
        }

        public void Dispose()
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // A subscriber and the flag are both needed; while the flag is off, changes are
            // dropped, not queued.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
