/*
 * Holds a fixed set of 20 timed events, together with this object's own ID and a location path,
 * and converts that state to and from a binary payload and an XML element. Construction fills
 * every slot and numbers the events 0 to 19, so later code indexes the array without creating
 * entries. GetPayloadData writes a 4-byte ID followed by the 20 nested event payloads and the
 * nested location payload, and SetPayloadData reads them back in the same order. SetLocationNodes
 * builds this object's path by appending itself to a parent path and passes the result to every
 * event. GetLocalObject, SetLocalObject, GetValue and SetValue then use that path to route a
 * request either to this object or to the child event whose path matches. A shared
 * _SendNotification flag lets bulk loads suppress per-property change events and raise one summary
 * event at the end.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Linq;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Change notification goes through PropertyChanged, raised only by OnPropertyChanged and gated
    /// by _SendNotification.
    /// </summary>
    public class CTimedEvents : IROblaLixObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Number of timed-event slots. The array is allocated with this length, and the per-slot
        /// code for defaults, copying, equality, serialization, XML and clearing covers indices 0
        /// to 19.
        /// </summary>
        private const uint MAX_TIMEDEVENT = 20;
        /// <summary>
        /// Payload type tag for this object. GetPayloadData stamps it on the outgoing payload,
        /// SetPayloadData rejects a payload with any other type, and SetLocationNodes stores it as
        /// the Type of the node this object adds to its path.
        /// </summary>
        private const UInt16 TIMEDEVENTS = 1059;

        /// <summary>
        /// Fixed-layout holder for this object's own ID. Every ID read and write goes through this
        /// struct, including the 4 bytes at the start of the payload.
        /// </summary>
        private STimedEvents _TimedEvents = new STimedEvents();
        /// <summary>
        /// Slot array for the child events. The constructor fills it, and SetDefaultValues
        /// re-creates any slot it finds null.
        /// </summary>
        private CTimedEvent[] _TimedEvent = new CTimedEvent[MAX_TIMEDEVENT];
        /// <summary>
        /// This object's address path. Its IDNode array is the prefix that GetLocalObject and
        /// SetLocalObject match incoming paths against.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements that FromXml didn't recognise. They are kept so ToXml can write them
        /// back after the known children, and they are cleared at the start of each FromXml and by
        /// ClearExtraNodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// XML attributes that FromXml didn't recognise; ToXml re-emits them after the ID
        /// attribute.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData and FromXml turn it off
        /// during a bulk load and back on at the end.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors

        public CTimedEvents()
        {
            // All 20 events are allocated first. SetDefaultValues then resets them, gives each its
            // slot index as ID, and resets the location.
            _TimedEvent[0] = new CTimedEvent();
            _TimedEvent[1] = new CTimedEvent();
            _TimedEvent[2] = new CTimedEvent();
            _TimedEvent[3] = new CTimedEvent();
            _TimedEvent[4] = new CTimedEvent();
            _TimedEvent[5] = new CTimedEvent();
            _TimedEvent[6] = new CTimedEvent();
            _TimedEvent[7] = new CTimedEvent();
            _TimedEvent[8] = new CTimedEvent();
            _TimedEvent[9] = new CTimedEvent();
            _TimedEvent[10] = new CTimedEvent();
            _TimedEvent[11] = new CTimedEvent();
            _TimedEvent[12] = new CTimedEvent();
            _TimedEvent[13] = new CTimedEvent();
            _TimedEvent[14] = new CTimedEvent();
            _TimedEvent[15] = new CTimedEvent();
            _TimedEvent[16] = new CTimedEvent();
            _TimedEvent[17] = new CTimedEvent();
            _TimedEvent[18] = new CTimedEvent();
            _TimedEvent[19] = new CTimedEvent();

            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: starts from defaults, then SetValues takes the other object's ID and
        /// new copies of its events and location, so the two objects hold separate child instances.
        /// </summary>
        public CTimedEvents(CTimedEvents timedevents)
            : this()
        {
            SetValues(timedevents);
        }

        public CTimedEvents(C1Packet.SPayload payload)
            : this()
        {
            // isCopy is false, so the payload's ID and location are applied along with the events.
            // A payload of another type leaves the defaults in place, because SetPayloadData
            // returns false before changing anything.
            SetPayloadData(payload, false);
        }

        public CTimedEvents(byte[] data)
            : this()
        {
            uint offset = 0;
            // Decodes one payload starting at byte 0 and loads it as the payload constructor does.
            // This constructor reads nothing past that payload.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload, false);
        }

        ~CTimedEvents()
        {
        }

        #endregion

        #region Properties

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The value lives in _TimedEvents.ID. The setter stores a new value only when it differs
        /// from the current one and IsValidID accepts it.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TimedEvents.ID;
            }

            set
            {
                if (value != _TimedEvents.ID)
                {
                    UInt32 val = value;

                    if (val > uint.MaxValue)
                    {
                        val = uint.MaxValue;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }

                    if (IsValidID(val))
                    {
                        _TimedEvents.ID = val;
                    }
                }

                // The change event is raised on every assignment, even when the value was
                // unchanged or not stored, unless _SendNotification is false.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The getter returns the live array, so callers that write TimedEvent[i] replace slots
        /// directly. The setter instead allocates a new array of the current length and copies
        /// value into it.
        /// </summary>
        public CTimedEvent[] TimedEvent
        {
            get
            {
                return _TimedEvent;
            }

            set
            {
                // value must have at most 20 entries, or CopyTo throws. With fewer, the remaining
                // slots are left null. Only references are copied, so the events stay shared with
                // the caller's array.
                _TimedEvent = new CTimedEvent[_TimedEvent.Length];
                value.CopyTo(_TimedEvent, 0);
            }
        }

        /// <summary>
        /// Returns the slot's event, or null when index is 20 or more.
        /// </summary>
        public CTimedEvent GetTimedEvent(uint index)
        {
            CTimedEvent res = null;

            if ((index >= 0) && (index < MAX_TIMEDEVENT))
            {
                res = _TimedEvent[index];
            }

            return res;
        }

        public bool SetTimedEvent(uint index, CTimedEvent timedevent)
        {
            bool res = false;

            if ((index >= 0) && (index < MAX_TIMEDEVENT))
            {
                // Stores the given instance itself, not a copy. Indices 20 and above change
                // nothing and return false.
                _TimedEvent[index] = timedevent;
                res = true;
            }

            return res;
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter keeps the given instance. SetValues passes a freshly built copy, so the
        /// source's location is not shared.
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
        }

        /// <summary>
        /// Metadata for the ID property: range 0 to uint.MaxValue in steps of 1, default 0,
        /// precision 1, writable.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// The property number that GetValue and SetValue compare against to select the ID. No
        /// other property number is served by this object itself.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Resets the object: ID to 0, each slot reset and given its index as ID, and the location
        /// reset. Missing slots are created first, so this also restores an array with null
        /// entries. Because it is virtual and called from the constructor, an override runs before
        /// the derived constructor's body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the ID setter, so a change event for ID may be raised.
            ID = 0;

            if (_TimedEvent[0] == null) { _TimedEvent[0] = new CTimedEvent(); }
            _TimedEvent[0].SetDefaultValues();
            // The index is assigned after the slot's own reset, so the reset can't replace it. For
            // example, slot 7 ends with ID 7.
            TimedEvent[0].ID = 0;
            if (_TimedEvent[1] == null) { _TimedEvent[1] = new CTimedEvent(); }
            _TimedEvent[1].SetDefaultValues();
            TimedEvent[1].ID = 1;
            if (_TimedEvent[2] == null) { _TimedEvent[2] = new CTimedEvent(); }
            _TimedEvent[2].SetDefaultValues();
            TimedEvent[2].ID = 2;
            if (_TimedEvent[3] == null) { _TimedEvent[3] = new CTimedEvent(); }
            _TimedEvent[3].SetDefaultValues();
            TimedEvent[3].ID = 3;
            if (_TimedEvent[4] == null) { _TimedEvent[4] = new CTimedEvent(); }
            _TimedEvent[4].SetDefaultValues();
            TimedEvent[4].ID = 4;
            if (_TimedEvent[5] == null) { _TimedEvent[5] = new CTimedEvent(); }
            _TimedEvent[5].SetDefaultValues();
            TimedEvent[5].ID = 5;
            if (_TimedEvent[6] == null) { _TimedEvent[6] = new CTimedEvent(); }
            _TimedEvent[6].SetDefaultValues();
            TimedEvent[6].ID = 6;
            if (_TimedEvent[7] == null) { _TimedEvent[7] = new CTimedEvent(); }
            _TimedEvent[7].SetDefaultValues();
            TimedEvent[7].ID = 7;
            if (_TimedEvent[8] == null) { _TimedEvent[8] = new CTimedEvent(); }
            _TimedEvent[8].SetDefaultValues();
            TimedEvent[8].ID = 8;
            if (_TimedEvent[9] == null) { _TimedEvent[9] = new CTimedEvent(); }
            _TimedEvent[9].SetDefaultValues();
            TimedEvent[9].ID = 9;
            if (_TimedEvent[10] == null) { _TimedEvent[10] = new CTimedEvent(); }
            _TimedEvent[10].SetDefaultValues();
            TimedEvent[10].ID = 10;
            if (_TimedEvent[11] == null) { _TimedEvent[11] = new CTimedEvent(); }
            _TimedEvent[11].SetDefaultValues();
            TimedEvent[11].ID = 11;
            if (_TimedEvent[12] == null) { _TimedEvent[12] = new CTimedEvent(); }
            _TimedEvent[12].SetDefaultValues();
            TimedEvent[12].ID = 12;
            if (_TimedEvent[13] == null) { _TimedEvent[13] = new CTimedEvent(); }
            _TimedEvent[13].SetDefaultValues();
            TimedEvent[13].ID = 13;
            if (_TimedEvent[14] == null) { _TimedEvent[14] = new CTimedEvent(); }
            _TimedEvent[14].SetDefaultValues();
            TimedEvent[14].ID = 14;
            if (_TimedEvent[15] == null) { _TimedEvent[15] = new CTimedEvent(); }
            _TimedEvent[15].SetDefaultValues();
            TimedEvent[15].ID = 15;
            if (_TimedEvent[16] == null) { _TimedEvent[16] = new CTimedEvent(); }
            _TimedEvent[16].SetDefaultValues();
            TimedEvent[16].ID = 16;
            if (_TimedEvent[17] == null) { _TimedEvent[17] = new CTimedEvent(); }
            _TimedEvent[17].SetDefaultValues();
            TimedEvent[17].ID = 17;
            if (_TimedEvent[18] == null) { _TimedEvent[18] = new CTimedEvent(); }
            _TimedEvent[18].SetDefaultValues();
            TimedEvent[18].ID = 18;
            if (_TimedEvent[19] == null) { _TimedEvent[19] = new CTimedEvent(); }
            _TimedEvent[19].SetDefaultValues();
            TimedEvent[19].ID = 19;

            // Resets the existing location in place; the instance itself is kept.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Deep copy: each slot gets a new CTimedEvent built from the source's event, and the
        /// location gets a new CLocationID, so this object holds new instances rather than the
        /// source's. The slot assignments write into the array returned by the getter, so the
        /// TimedEvent setter's array copy is not involved.
        /// </summary>
        public void SetValues(CTimedEvents timedevents)
        {
            // Uses the ID setter, so the value must pass IsValidID and a change event may fire.
            ID = timedevents.ID;

            TimedEvent[0] = new CTimedEvent(timedevents.TimedEvent[0]);
            TimedEvent[1] = new CTimedEvent(timedevents.TimedEvent[1]);
            TimedEvent[2] = new CTimedEvent(timedevents.TimedEvent[2]);
            TimedEvent[3] = new CTimedEvent(timedevents.TimedEvent[3]);
            TimedEvent[4] = new CTimedEvent(timedevents.TimedEvent[4]);
            TimedEvent[5] = new CTimedEvent(timedevents.TimedEvent[5]);
            TimedEvent[6] = new CTimedEvent(timedevents.TimedEvent[6]);
            TimedEvent[7] = new CTimedEvent(timedevents.TimedEvent[7]);
            TimedEvent[8] = new CTimedEvent(timedevents.TimedEvent[8]);
            TimedEvent[9] = new CTimedEvent(timedevents.TimedEvent[9]);
            TimedEvent[10] = new CTimedEvent(timedevents.TimedEvent[10]);
            TimedEvent[11] = new CTimedEvent(timedevents.TimedEvent[11]);
            TimedEvent[12] = new CTimedEvent(timedevents.TimedEvent[12]);
            TimedEvent[13] = new CTimedEvent(timedevents.TimedEvent[13]);
            TimedEvent[14] = new CTimedEvent(timedevents.TimedEvent[14]);
            TimedEvent[15] = new CTimedEvent(timedevents.TimedEvent[15]);
            TimedEvent[16] = new CTimedEvent(timedevents.TimedEvent[16]);
            TimedEvent[17] = new CTimedEvent(timedevents.TimedEvent[17]);
            TimedEvent[18] = new CTimedEvent(timedevents.TimedEvent[18]);
            TimedEvent[19] = new CTimedEvent(timedevents.TimedEvent[19]);

            LocationID = new CLocationID(timedevents.LocationID);
        }

        /// <summary>
        /// Two objects are equal when their IDs, all 20 events slot by slot, and their locations
        /// are equal. The &amp;&amp; chain stops at the first difference. The kept unknown XML and
        /// the notification flag play no part.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTimedEvents) &&
            (this._TimedEvents.ID == ((CTimedEvents)other)._TimedEvents.ID) &&
                (this._TimedEvent[0].Equals(((CTimedEvents)other)._TimedEvent[0])) &&
                (this._TimedEvent[1].Equals(((CTimedEvents)other)._TimedEvent[1])) &&
                (this._TimedEvent[2].Equals(((CTimedEvents)other)._TimedEvent[2])) &&
                (this._TimedEvent[3].Equals(((CTimedEvents)other)._TimedEvent[3])) &&
                (this._TimedEvent[4].Equals(((CTimedEvents)other)._TimedEvent[4])) &&
                (this._TimedEvent[5].Equals(((CTimedEvents)other)._TimedEvent[5])) &&
                (this._TimedEvent[6].Equals(((CTimedEvents)other)._TimedEvent[6])) &&
                (this._TimedEvent[7].Equals(((CTimedEvents)other)._TimedEvent[7])) &&
                (this._TimedEvent[8].Equals(((CTimedEvents)other)._TimedEvent[8])) &&
                (this._TimedEvent[9].Equals(((CTimedEvents)other)._TimedEvent[9])) &&
                (this._TimedEvent[10].Equals(((CTimedEvents)other)._TimedEvent[10])) &&
                (this._TimedEvent[11].Equals(((CTimedEvents)other)._TimedEvent[11])) &&
                (this._TimedEvent[12].Equals(((CTimedEvents)other)._TimedEvent[12])) &&
                (this._TimedEvent[13].Equals(((CTimedEvents)other)._TimedEvent[13])) &&
                (this._TimedEvent[14].Equals(((CTimedEvents)other)._TimedEvent[14])) &&
                (this._TimedEvent[15].Equals(((CTimedEvents)other)._TimedEvent[15])) &&
                (this._TimedEvent[16].Equals(((CTimedEvents)other)._TimedEvent[16])) &&
                (this._TimedEvent[17].Equals(((CTimedEvents)other)._TimedEvent[17])) &&
                (this._TimedEvent[18].Equals(((CTimedEvents)other)._TimedEvent[18])) &&
                (this._TimedEvent[19].Equals(((CTimedEvents)other)._TimedEvent[19])) &&
                (this._LocationID.Equals(((CTimedEvents)other)._LocationID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            bool res = true;

            // Only the ID is checked; the events and the location are not validated here.
            res &= IsValidID(_TimedEvents.ID);

            return res;
        }

        /// <summary>
        /// Serialises into a payload of type TIMEDEVENTS. Each child first produces its own payload
        /// so the total size is known. The buffer is then filled with the 4-byte ID, the 20 events
        /// in slot order, and the location. Any exception makes the method return false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool res = true;
            C1Packet.InitPayload(out payload, TIMEDEVENTS, 10);

            try
            {
                C1Packet.SPayload payload1;
                _TimedEvent[0].GetPayloadData(out payload1);
                C1Packet.SPayload payload2;
                _TimedEvent[1].GetPayloadData(out payload2);
                C1Packet.SPayload payload3;
                _TimedEvent[2].GetPayloadData(out payload3);
                C1Packet.SPayload payload4;
                _TimedEvent[3].GetPayloadData(out payload4);
                C1Packet.SPayload payload5;
                _TimedEvent[4].GetPayloadData(out payload5);
                C1Packet.SPayload payload6;
                _TimedEvent[5].GetPayloadData(out payload6);
                C1Packet.SPayload payload7;
                _TimedEvent[6].GetPayloadData(out payload7);
                C1Packet.SPayload payload8;
                _TimedEvent[7].GetPayloadData(out payload8);
                C1Packet.SPayload payload9;
                _TimedEvent[8].GetPayloadData(out payload9);
                C1Packet.SPayload payload10;
                _TimedEvent[9].GetPayloadData(out payload10);
                C1Packet.SPayload payload11;
                _TimedEvent[10].GetPayloadData(out payload11);
                C1Packet.SPayload payload12;
                _TimedEvent[11].GetPayloadData(out payload12);
                C1Packet.SPayload payload13;
                _TimedEvent[12].GetPayloadData(out payload13);
                C1Packet.SPayload payload14;
                _TimedEvent[13].GetPayloadData(out payload14);
                C1Packet.SPayload payload15;
                _TimedEvent[14].GetPayloadData(out payload15);
                C1Packet.SPayload payload16;
                _TimedEvent[15].GetPayloadData(out payload16);
                C1Packet.SPayload payload17;
                _TimedEvent[16].GetPayloadData(out payload17);
                C1Packet.SPayload payload18;
                _TimedEvent[17].GetPayloadData(out payload18);
                C1Packet.SPayload payload19;
                _TimedEvent[18].GetPayloadData(out payload19);
                C1Packet.SPayload payload20;
                _TimedEvent[19].GetPayloadData(out payload20);
                C1Packet.SPayload payload21;
                // The location is serialised last, after every event, and SetPayloadData expects
                // it in that position.
                _LocationID.GetPayloadData(out payload21);

                UInt32 offset = 0;
                // Buffer size is 4 bytes for the ID plus each nested PayloadLength. For example,
                // twenty 30-byte events and a 12-byte location give 4 + 600 + 12 = 616 bytes.
                UInt32 payloadDataSize = 4u +
                    payload1.Header.PayloadLength + payload2.Header.PayloadLength +
                    payload3.Header.PayloadLength + payload4.Header.PayloadLength +
                    payload5.Header.PayloadLength + payload6.Header.PayloadLength +
                    payload7.Header.PayloadLength + payload8.Header.PayloadLength +
                    payload9.Header.PayloadLength + payload10.Header.PayloadLength +
                    payload11.Header.PayloadLength + payload12.Header.PayloadLength +
                    payload13.Header.PayloadLength + payload14.Header.PayloadLength +
                    payload15.Header.PayloadLength + payload16.Header.PayloadLength +
                    payload17.Header.PayloadLength + payload18.Header.PayloadLength +
                    payload19.Header.PayloadLength + payload20.Header.PayloadLength +
                    payload21.Header.PayloadLength;

                payload.Payload = new byte[payloadDataSize];

                // BitConverter writes the ID in the platform's byte order. SetPayloadData reads it
                // back with BitConverter.ToUInt32 at offset 0.
                BitConverter.GetBytes(_TimedEvents.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                // Each nested payload is copied at the running offset, and the offset then moves
                // by its PayloadLength. The order here must match the read order in
                // SetPayloadData.
                C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, offset);
                offset += payload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, offset);
                offset += payload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, offset);
                offset += payload3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload4).CopyTo(payload.Payload, offset);
                offset += payload4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload5).CopyTo(payload.Payload, offset);
                offset += payload5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload6).CopyTo(payload.Payload, offset);
                offset += payload6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload7).CopyTo(payload.Payload, offset);
                offset += payload7.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload8).CopyTo(payload.Payload, offset);
                offset += payload8.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload9).CopyTo(payload.Payload, offset);
                offset += payload9.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload10).CopyTo(payload.Payload, offset);
                offset += payload10.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload11).CopyTo(payload.Payload, offset);
                offset += payload11.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload12).CopyTo(payload.Payload, offset);
                offset += payload12.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload13).CopyTo(payload.Payload, offset);
                offset += payload13.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload14).CopyTo(payload.Payload, offset);
                offset += payload14.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload15).CopyTo(payload.Payload, offset);
                offset += payload15.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload16).CopyTo(payload.Payload, offset);
                offset += payload16.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload17).CopyTo(payload.Payload, offset);
                offset += payload17.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload18).CopyTo(payload.Payload, offset);
                offset += payload18.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload19).CopyTo(payload.Payload, offset);
                offset += payload19.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload20).CopyTo(payload.Payload, offset);
                offset += payload20.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload21).CopyTo(payload.Payload, offset);
                offset += payload21.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Loads state from a payload laid out as GetPayloadData writes it. With isCopy, this
        /// object's ID and location are kept while all 20 events are still taken. With
        /// sendNotifications false, change events are silenced during the load and one
        /// "TimedEvents" event is raised at the end. Returns false for a payload of another type or
        /// when decoding throws. In the throw case, slots already read keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool res = true;

            // A payload of another type is rejected before anything is changed.
            if (payload.Header.PayloadType == TIMEDEVENTS)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 offset = 0;
                    if (!isCopy)
                    {
                        // With isCopy the ID is not applied, but offset still moves past its 4
                        // bytes, so the nested payloads are read from the right position.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset); 
                    }
                    offset += 4;

                    C1Packet.SPayload payload1;
                    // offset is passed by reference, so each ByteArrayToPayload call continues
                    // where the previous one ended. Events are read in slot order 0 to 19,
                    // mirroring GetPayloadData. isCopy and sendNotifications are passed on to each
                    // event.
                    payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[0].SetPayloadData(payload1, isCopy, sendNotifications);
                    C1Packet.SPayload payload2;
                    payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[1].SetPayloadData(payload2, isCopy, sendNotifications);
                    C1Packet.SPayload payload3;
                    payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[2].SetPayloadData(payload3, isCopy, sendNotifications);
                    C1Packet.SPayload payload4;
                    payload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[3].SetPayloadData(payload4, isCopy, sendNotifications);
                    C1Packet.SPayload payload5;
                    payload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[4].SetPayloadData(payload5, isCopy, sendNotifications);
                    C1Packet.SPayload payload6;
                    payload6 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[5].SetPayloadData(payload6, isCopy, sendNotifications);
                    C1Packet.SPayload payload7;
                    payload7 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[6].SetPayloadData(payload7, isCopy, sendNotifications);
                    C1Packet.SPayload payload8;
                    payload8 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[7].SetPayloadData(payload8, isCopy, sendNotifications);
                    C1Packet.SPayload payload9;
                    payload9 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[8].SetPayloadData(payload9, isCopy, sendNotifications);
                    C1Packet.SPayload payload10;
                    payload10 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[9].SetPayloadData(payload10, isCopy, sendNotifications);
                    C1Packet.SPayload payload11;
                    payload11 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[10].SetPayloadData(payload11, isCopy, sendNotifications);
                    C1Packet.SPayload payload12;
                    payload12 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[11].SetPayloadData(payload12, isCopy, sendNotifications);
                    C1Packet.SPayload payload13;
                    payload13 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[12].SetPayloadData(payload13, isCopy, sendNotifications);
                    C1Packet.SPayload payload14;
                    payload14 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[13].SetPayloadData(payload14, isCopy, sendNotifications);
                    C1Packet.SPayload payload15;
                    payload15 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[14].SetPayloadData(payload15, isCopy, sendNotifications);
                    C1Packet.SPayload payload16;
                    payload16 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[15].SetPayloadData(payload16, isCopy, sendNotifications);
                    C1Packet.SPayload payload17;
                    payload17 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[16].SetPayloadData(payload17, isCopy, sendNotifications);
                    C1Packet.SPayload payload18;
                    payload18 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[17].SetPayloadData(payload18, isCopy, sendNotifications);
                    C1Packet.SPayload payload19;
                    payload19 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[18].SetPayloadData(payload19, isCopy, sendNotifications);
                    C1Packet.SPayload payload20;
                    payload20 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TimedEvent[19].SetPayloadData(payload20, isCopy, sendNotifications);
                    C1Packet.SPayload payload21;
                    // The location payload is always read, but it is applied only when isCopy is
                    // false.
                    payload21 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(payload21, isCopy, sendNotifications);
                    }

                    // Notifications are switched back on only when this call switched them off. A
                    // single "TimedEvents" event then replaces the per-property events suppressed
                    // during the load.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TimedEvents");
                    }
                }
                catch
                {
                    res = false;
                }
            }
            else
            {
                res = false;
            }
            return res;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path by copying the parent's nodes and appending one node with this
        /// ID and type TIMEDEVENTS, then hands the path to every event. With addNode false, the
        /// current path is passed down unchanged. For example, a parent path of 2 nodes gives this
        /// object 3 nodes, and each event receives those 3.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode cnode = new CIDNode();
                // The appended node takes the ID at call time. Changing the ID later does not
                // update a path already built.
                cnode.ObjectID = ID;
                cnode.Type = TIMEDEVENTS;
                // A parent array of length n gives a new array of length n + 1 with this object's
                // node last. The parent's array itself is not modified.
                CIDNode[] cnodes = new CIDNode[(uint)nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    cnodes[i] = nodes[i];
                }

                cnodes[cnodes.Length - 1] = cnode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = cnodes;

                // TotalSize is taken from the location's serialised length after IDNode is
                // replaced, so it counts the new node.
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // Runs whether or not addNode is true, so every slot must be non-null here.
            foreach (CTimedEvent item in _TimedEvent)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a path relative to this object. If this object's path is a prefix of the
        /// requested one, an equal-length path returns this and a longer one is passed to the
        /// events. Any other path returns null. For example, with own nodes [A,B]: [A,B] gives
        /// this, [A,B,C] searches the events, and [A] or [A,X,C] gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object res = null;

            CLocationID compareNodes = LocationID;
            // A path shorter than this object's own can't point at it or below it, so it returns
            // null at once.
            if (compareNodes.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isLocalObject = true;
                // Compares node by node over this object's own length. The first unequal node ends
                // the search.
                for (UInt16 ii = 0; ii < compareNodes.IDNode.Length; ii++)
                {
                    if (!compareNodes.IDNode[ii].Equals(locationid.IDNode[ii]))
                    {
                        isLocalObject = false;
                        break;
                    }
                }

                if (isLocalObject)
                {
                    if (locationid.IDNode.Length > compareNodes.IDNode.Length)
                    {
                        res = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        res = this;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Same prefix routing as GetLocalObject, but writes. A longer path goes to the first event
        /// that accepts it. An exact match copies the given object's values in via SetValues when
        /// it is a CTimedEvents; any other type returns false and changes nothing.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool res = false;

            CLocationID compareNodes = LocationID;
            if (compareNodes.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isLocalObject = true;
                for (UInt16 ii = 0; ii < compareNodes.IDNode.Length; ii++)
                {
                    if (compareNodes.IDNode[ii] != locationid.IDNode[ii])
                    {
                        isLocalObject = false;
                        break;
                    }
                }

                if (isLocalObject)
                {
                    if (locationid.IDNode.Length > compareNodes.IDNode.Length)
                    {
                        res = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CTimedEvents)
                        {
                            SetValues((CTimedEvents)obj);

                            res = true;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Reads one property through the path. On this object, only ID_PropertyID returns the ID,
        /// and other numbers give null. When the path resolves to a descendant, the call is
        /// repeated on it. A path that resolves to nothing gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object res = null;
            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CTimedEvents)
                {
                    if (propertyid == ID_PropertyID)
                    {
                        res = ID;
                    }
                }
                else //(CLocationID has not reached it's destination yet
                {
                    // The resolved object receives the same full path and matches it against its
                    // own. Dynamic binding means the method is looked up at run time on the
                    // object's actual type.
                    res = ((dynamic)obj).GetValue(locationid, propertyid);
                }
            }

            return res;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// On this object, the result is true for any property number once the path matches, but
        /// only ID_PropertyID writes. Convert.ToUInt32 throws for values that don't fit a uint or
        /// can't be parsed, and that exception isn't caught here. Descendants get the same call via
        /// dynamic dispatch.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool res = false;

            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CTimedEvents)
                {
                    if (propertyid == CTimedEvents.ID_PropertyID)
                    {
                        ID = Convert.ToUInt32(value);
                    }
                    res = true;
                }
                else //(CLocationID has not reached it's destination yet
                {
                    res = ((dynamic)obj).SetValue(locationid, propertyid, value);
                }
            }

            return res;
        }

        /// <summary>
        /// Appends one element for this object to rootNode. It is named "TimedEvents", or name +
        /// "_TimedEvents" when a name is given (for example "Config" gives "Config_TimedEvents").
        /// It holds the XmlArrayIndex and ID attributes, the unknown attributes, the 20 events as
        /// "TimedEvent" children with indices 0 to 19, the location, and the unknown elements.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool res = true;

            try
            {
                XElement node = new XElement((name == "") ? "TimedEvents" : name + "_TimedEvents");
                // index is the caller's position for this element, written so a reader can place
                // it among siblings.
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("ID", _TimedEvents.ID);

                foreach (XAttribute attr in _UnknownAttributes)
                {
                    node.SetAttributeValue(attr.Name, attr.Value);
                }

                // A failing child returns false before the element is added, so rootNode is left
                // unchanged.
                res = TimedEvent[0].ToXml(ref node, "TimedEvent", 0);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[1].ToXml(ref node, "TimedEvent", 1);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[2].ToXml(ref node, "TimedEvent", 2);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[3].ToXml(ref node, "TimedEvent", 3);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[4].ToXml(ref node, "TimedEvent", 4);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[5].ToXml(ref node, "TimedEvent", 5);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[6].ToXml(ref node, "TimedEvent", 6);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[7].ToXml(ref node, "TimedEvent", 7);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[8].ToXml(ref node, "TimedEvent", 8);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[9].ToXml(ref node, "TimedEvent", 9);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[10].ToXml(ref node, "TimedEvent", 10);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[11].ToXml(ref node, "TimedEvent", 11);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[12].ToXml(ref node, "TimedEvent", 12);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[13].ToXml(ref node, "TimedEvent", 13);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[14].ToXml(ref node, "TimedEvent", 14);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[15].ToXml(ref node, "TimedEvent", 15);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[16].ToXml(ref node, "TimedEvent", 16);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[17].ToXml(ref node, "TimedEvent", 17);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[18].ToXml(ref node, "TimedEvent", 18);
                if (!res)
                {
                    return res;
                }
                res = TimedEvent[19].ToXml(ref node, "TimedEvent", 19);
                if (!res)
                {
                    return res;
                }
                res = LocationID.ToXml(ref node, "LocationID", 0);
                if (!res)
                {
                    return res;
                }

                // Unknown elements go after all known children, so their original position among
                // the known ones is not kept.
                foreach (XElement e in _UnknownNodes)
                {
                    node.Add(e);
                }

                // The element joins rootNode only after it is complete. An exception before this
                // point also leaves rootNode unchanged and returns false.
                rootNode.Add(node);
            }
            catch
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Loads from an element shaped like ToXml's output. Attributes give the ID (skipped with
        /// isCopy) and XmlArrayIndex; anything else is kept in _UnknownAttributes. Event elements
        /// go to the slot named by their own XmlArrayIndex, the location is loaded, and other
        /// elements are kept in _UnknownNodes. Unlike SetPayloadData, the location here is loaded
        /// even with isCopy.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool res = true;
            UInt32 index = 0;

            // Clearing first means the kept lists reflect only the element being read.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute attrib in rootNode.Attributes())
            {

                switch (attrib.Name.LocalName)
                {
                    case "ID":
                        {
                            if (isCopy)
                            {
                                // continue moves to the next attribute, leaving the ID untouched.
                                continue;
                            }
                            ID = Convert.ToUInt32(attrib.Value);
                        }
                        break;
                    case "XmlArrayIndex":
                        {
                            index = Convert.ToUInt32(attrib.Value);
                        }
                        break;
                    default:
                        {
                            _UnknownAttributes.Add(attrib);
                        }
                        break;
                }
            }

            // Element names are matched on LocalName, so namespaces on child elements don't affect
            // routing.
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    case ("TimedEvent"):
                    case ("TimedEvent_TimedEvent"):
                        {
                            // Each event element must carry an XmlArrayIndex attribute whose
                            // value, 0 to 19, picks the slot. Elements can arrive in any order,
                            // and a slot with no element keeps its current values.
                            index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);

                            // The event is called with its default arguments, so this call's
                            // isCopy and sendNotifications are not passed on.
                            res = TimedEvent[index].FromXml(node);

                            if (!res)
                            {
                                return res;
                            }
                        }
                        break;
                    case ("LocationID"):
                    case ("LocationID_LocationID"):
                        {
                            // The existing location is loaded in place, and the same instance is
                            // kept.
                            res = LocationID.FromXml(node);

                            if (!res)
                            {
                                return res;
                            }
                        }
                        break;
                    default:
                        {
                            // Unrecognised elements are kept as they are, so ToXml can write them
                            // back.
                            _UnknownNodes.Add(node);
                        }
                        break;
                }
            }

            // As in SetPayloadData, one "TimedEvents" event replaces the ones suppressed during
            // the load.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("TimedEvents");
            }
            return res;
        }

        /// <summary>
        /// Drops the kept unknown XML here, in every event and in the location, so the next ToXml
        /// writes only known data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            TimedEvent[0].ClearExtraNodes();
            TimedEvent[1].ClearExtraNodes();
            TimedEvent[2].ClearExtraNodes();
            TimedEvent[3].ClearExtraNodes();
            TimedEvent[4].ClearExtraNodes();
            TimedEvent[5].ClearExtraNodes();
            TimedEvent[6].ClearExtraNodes();
            TimedEvent[7].ClearExtraNodes();
            TimedEvent[8].ClearExtraNodes();
            TimedEvent[9].ClearExtraNodes();
            TimedEvent[10].ClearExtraNodes();
            TimedEvent[11].ClearExtraNodes();
            TimedEvent[12].ClearExtraNodes();
            TimedEvent[13].ClearExtraNodes();
            TimedEvent[14].ClearExtraNodes();
            TimedEvent[15].ClearExtraNodes();
            TimedEvent[16].ClearExtraNodes();
            TimedEvent[17].ClearExtraNodes();
            TimedEvent[18].ClearExtraNodes();
            TimedEvent[19].ClearExtraNodes();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on this object and pushes the same value to all 20 events and the location
        /// in one call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            for (int i = 0; i < MAX_TIMEDEVENT; i++)
            {
                _TimedEvent[i].SetSendNotification(send);
            }
            _LocationID.SetSendNotification(send);
        }

        #endregion

        #region Protected/Private Methods

        /// <summary>
        /// Used by the ID setter before storing a value and by IsValid.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool res = true;

            if (id < 0 || (id > UInt32.MaxValue))
            {
                res = false;
            }
            else if ((id % 1) != 0 && id != UInt32.MaxValue)
            {
                res = false;
            }

            return res;
        }

        // Arrays

        public bool TimedEventEquals(CTimedEvent[] other)
        {
            // Arrays of different length are unequal. Otherwise slots are compared in order, and
            // the loop stops at the first unequal pair.
            bool res = true;

            if (_TimedEvent.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                res = _TimedEvent[i].Equals(other[i]);
                if (!res)
                {
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Delegates to the location's own Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Tries the events from slot 0 upward and returns the first non-null result, so if two
        /// events' paths both match, the lower slot wins. Returns null when none match.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object res = null;

            if (res == null)
            {
                for (int i = 0; i < _TimedEvent.Length; i++)
                {
                    res = _TimedEvent[i].GetLocalObject(locationid);
                    if (res != null)
                    {
                        break;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Tries the events from slot 0 upward. The first event that reports success receives the
        /// object, and the rest are not tried.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool res = false;

            if (!res)
            {
                for (int i = 0; i < _TimedEvent.Length; i++)
                {
                    res = _TimedEvent[i].SetLocalObject(locationid, obj);
                    if (res)
                    {
                        break;
                    }
                }
            }

            return res;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when there is a subscriber and notifications are not suppressed. Suppressed
        /// changes are not queued, so after a bulk load the single summary event is the only
        /// notice.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #pragma warning disable 0169
        /// <summary>
        /// Sequential layout packed to 1 byte keeps the struct's field order fixed with no padding.
        /// It holds only the 4-byte ID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STimedEvents
        { 
            public UInt32 ID;
        }
        #pragma warning restore 0169
    }
}
