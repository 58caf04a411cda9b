/*
 * Holds one noise-gate record and moves it between three forms: typed properties, a binary payload
 * of type 1023, and an XML element. The record has six settings plus a location path. Each of the
 * six settings' setters clamps to its static Max/Min, stores the value only if the matching
 * IsValid check passes, and raises PropertyChanged while _SendNotification is set. GetPayloadData
 * and SetPayloadData write and read the same 24 fixed bytes followed by the nested location
 * payload, and ToXml and FromXml round-trip attributes while keeping any unrecognised XML.
 * Addressed access goes through GetLocalObject, which matches a CLocationID path against this
 * object's own path before GetValue or SetValue dispatch on numeric property IDs.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Globalization;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements the room-object interface over the members below; PropertyChanged carries the
    /// name of each setting as it is assigned.
    /// </summary>
    public class CNoiseGate : IRRoomRObj, INotifyPropertyChanged
    {
        #region User Defined Properties

        #endregion

        #region Data Member Declaration

        /// <summary>
        /// Raw storage for the six settings. Equals, ToXml and GetPayloadData read these fields
        /// directly, so they see exactly what the setters accepted.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SNoiseGate
        {
            public byte NoiseGateMode;
            public byte NoiseGateTimer;
            public byte NoiseGateFilter;
            public uint ID;
            public byte Enable;
            public decimal Threshold;
        }

        private SNoiseGate _NoiseGate;

        /// <summary>
        /// Path of ID nodes that addresses this object. SetLocationNodes fills it and
        /// GetLocalObject matches requests against it. It is serialized after the 24 fixed bytes in
        /// the payload and as a child element in XML.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Child elements that FromXml did not recognise. ToXml appends them again, so unknown
        /// content survives a load/save round trip. The list is cleared at the start of every
        /// FromXml call and by ClearExtraNodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Attributes that FromXml did not recognise; ToXml writes them back onto the element, and
        /// they are cleared on the same occasions as _UnknownNodes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, the six setters and OnPropertyChanged raise no events. SetPayloadData and
        /// FromXml clear it for bulk loads, then set it back before raising one "NoiseGate" event.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Default Constructor

        /// <summary>
        /// Starts from all-zero fields. SetDefaultValues moves NoiseGateTimer to 1 because 0 is
        /// below its minimum. The other defaults equal the zeroed fields, so only their
        /// notifications fire, and no handler can be attached yet.
        /// </summary>
        public CNoiseGate()
        {
            SetDefaultValues();
        }

        #endregion

        #region Copy Constructor

        /// <summary>
        /// Resets to defaults first, then copies every setting and a new CLocationID built from the
        /// source's location.
        /// </summary>
        public CNoiseGate(CNoiseGate noisegate) : this()
        {
            SetValues(noisegate);
        }

        #endregion

        #region Constructor by Class Type

        /// <summary>
        /// Loads from an already parsed payload, including ID and location. If the type is not 1023
        /// or reading fails, the false result is ignored here and the defaults stay.
        /// </summary>
        public CNoiseGate(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);
        }

        public CNoiseGate(byte[] data) : this()
        {
            uint offset = 0;

            // Parses one payload from the start of the raw bytes; the advanced offset is not used
            // afterwards.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);

            SetPayloadData(payload, false, true);
        }
        #endregion

        #region Destructor

        ~CNoiseGate()
        {

        }

        #endregion

        #region Property Definition

        /// <summary>
        /// <para>NoiseGateMode sets the Noise Gate mode to be either manual or adaptive.  In manual mode the gate threshold will be used to activate.  In adaptive mode the noise floor will be used to activate.. 0 = auto, 1 = manual.</para>
        /// </summary>
        public byte NoiseGateMode
        {
            get
            {
                return this._NoiseGate.NoiseGateMode;
            }
            set
            {
                // Assigning the current value skips clamping but still falls through to the
                // notification below, so listeners hear about every assignment.
                if (value != this._NoiseGate.NoiseGateMode)
                {
                    byte tempValue = value;

                    // test constraints here
                    if (tempValue > NoiseGateMode_Max)
                    {
                        tempValue = NoiseGateMode_Max;
                    }
                    if (tempValue < NoiseGateMode_Min)
                    {
                        tempValue = NoiseGateMode_Min;
                    }

                    // Clamping has already handled the range, so this check only rejects values
                    // off the increment grid, and a rejected value silently leaves the old one in
                    // place. For mode the step is 1, so any clamped value passes; 7 becomes 1.
                    if (IsValidNoiseGateMode(tempValue))
                    {
                        this._NoiseGate.NoiseGateMode = tempValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("NoiseGateMode");
                }
            }
        }

        /// <summary>
        /// Max, Min, Default and Increment together define what the setter keeps: values are
        /// clamped to Max/Min and then checked against Increment by IsValidNoiseGateMode.
        /// </summary>
        public static byte NoiseGateMode_Max
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateMode_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte NoiseGateMode_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte NoiseGateMode_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateMode_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool NoiseGateMode_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static string NoiseGateMode_Description
        {
            get
            {
                return "NoiseGate mode sets the Noise Gate mode to be either manual or adaptive.  In manual mode the gate threshold will be used to activate.  In adaptive mode the noise floor will be used to activate.. 0 = auto, 1 = manual.";
            }
        }

        /// <summary>
        /// 89 is the key that GetValue and SetValue switch on for this setting.
        /// </summary>
        public static uint NoiseGateMode_PropertyID
        {
            get
            {
                return 89;
            }
        }
        public static uint NoiseGateMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// <para>NoiseGateTimer sets the Noise Gate activation timer in minutes.  The noise gate will be activated if the timer conditions are met along with Gate thresholds. </para>
        /// </summary>
        public byte NoiseGateTimer
        {
            get
            {
                return this._NoiseGate.NoiseGateTimer;
            }
            set
            {
                // Example: 0 clamps up to 1 and 20 clamps down to 16. Both then pass
                // IsValidNoiseGateTimer because its step is 1, so this setter keeps the timer
                // within 1 to 16.
                if (value != this._NoiseGate.NoiseGateTimer)
                {
                    byte tempValue = value;

                    // test constraints here
                    if (tempValue > NoiseGateTimer_Max)
                    {
                        tempValue = NoiseGateTimer_Max;
                    }
                    if (tempValue < NoiseGateTimer_Min)
                    {
                        tempValue = NoiseGateTimer_Min;
                    }

                    if (IsValidNoiseGateTimer(tempValue))
                    {
                        this._NoiseGate.NoiseGateTimer = tempValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("NoiseGateTimer");
                }
            }
        }

        public static byte NoiseGateTimer_Max
        {
            get
            {
                return 16;
            }
        }

        public static byte NoiseGateTimer_Min
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateTimer_Default
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateTimer_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateTimer_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool NoiseGateTimer_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static string NoiseGateTimer_Description
        {
            get
            {
                return "NoiseGateTimer sets the Noise Gate activation timer in minutes.  The noise gate will be activated if the timer conditions are met along with Gate thresholds. ";
            }
        }

        /// <summary>
        /// 90 is the key for NoiseGateTimer in GetValue and SetValue.
        /// </summary>
        public static uint NoiseGateTimer_PropertyID
        {
            get
            {
                return 90;
            }
        }
        public static uint NoiseGateTimer_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// <para>NoiseGateFilter sets either a High Pass or Low Pass filter to be used in the activation of the noise gate.  This will affect the threshold conditions for activation of the gate.   A low pass will remove noise floor contributions to gate threshold above 500 HZ.  A high pass will remove noise floor contribution to gate threshold above below 2K. 0 = no filter, 1 = high pass, 2 = low pass, 3 = high and low pass.</para>
        /// </summary>
        public byte NoiseGateFilter
        {
            get
            {
                return this._NoiseGate.NoiseGateFilter;
            }
            set
            {
                // Values above 3 clamp to 3, so a payload byte of 9 is stored as 3.
                if (value != this._NoiseGate.NoiseGateFilter)
                {
                    byte tempValue = value;

                    // test constraints here
                    if (tempValue > NoiseGateFilter_Max)
                    {
                        tempValue = NoiseGateFilter_Max;
                    }
                    if (tempValue < NoiseGateFilter_Min)
                    {
                        tempValue = NoiseGateFilter_Min;
                    }

                    if (IsValidNoiseGateFilter(tempValue))
                    {
                        this._NoiseGate.NoiseGateFilter = tempValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("NoiseGateFilter");
                }
            }
        }

        public static byte NoiseGateFilter_Max
        {
            get
            {
                return 3;
            }
        }

        public static byte NoiseGateFilter_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte NoiseGateFilter_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte NoiseGateFilter_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseGateFilter_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool NoiseGateFilter_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static string NoiseGateFilter_Description
        {
            get
            {
                return "NoiseGateFilter sets either a High Pass or Low Pass filter to be used in the activation of the noise gate.  This will affect the threshold conditions for activation of the gate.   A low pass will remove noise floor contributions to gate threshold above 500 HZ.  A high pass will remove noise floor contribution to gate threshold above below 2K. 0 = no filter, 1 = high pass, 2 = low pass, 3 = high and low pass.";
            }
        }

        /// <summary>
        /// 91 is the key for NoiseGateFilter in GetValue and SetValue.
        /// </summary>
        public static uint NoiseGateFilter_PropertyID
        {
            get
            {
                return 91;
            }
        }
        public static uint NoiseGateFilter_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// <para>ID is a value that will uniquely identify an object.</para>
        /// </summary>
        public uint ID
        {
            get
            {
                return this._NoiseGate.ID;
            }
            set
            {
                // ID_Max is uint.MaxValue and ID_Min is 0, so the clamps never change a uint and
                // IsValidID accepts every value. Any differing assignment is stored.
                if (value != this._NoiseGate.ID)
                {
                    uint tempValue = value;

                    // test constraints here
                    if (tempValue > ID_Max)
                    {
                        tempValue = ID_Max;
                    }
                    if (tempValue < ID_Min)
                    {
                        tempValue = ID_Min;
                    }

                    if (IsValidID(tempValue))
                    {
                        this._NoiseGate.ID = tempValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Max
        {
            get
            {
                return 4294967295;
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

        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// 154 is the key for ID in GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// <para>Enable will state whether or not to Enable the item.</para>
        /// </summary>
        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Enable
        {
            get
            {
                return this._NoiseGate.Enable;
            }
            set
            {
                // Enable accepts 0 to 2 with step 1; for example 5 clamps to 2 and is stored.
                if (value != this._NoiseGate.Enable)
                {
                    byte tempValue = value;

                    // test constraints here
                    if (tempValue > Enable_Max)
                    {
                        tempValue = Enable_Max;
                    }
                    if (tempValue < Enable_Min)
                    {
                        tempValue = Enable_Min;
                    }

                    if (IsValidEnable(tempValue))
                    {
                        this._NoiseGate.Enable = tempValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("Enable");
                }
            }
        }

        public static byte Enable_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte Enable_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte Enable_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte Enable_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Enable_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Enable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static string Enable_Description
        {
            get
            {
                return "Enable will state whether or not to Enable the item.";
            }
        }

        /// <summary>
        /// 178 is the key for Enable in GetValue and SetValue.
        /// </summary>
        public static uint Enable_PropertyID
        {
            get
            {
                return 178;
            }
        }
        public static uint Enable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// <para>Threshold will set the level at which the object will start processing the audio.</para>
        /// </summary>
        public decimal Threshold
        {
            get
            {
                return this._NoiseGate.Threshold;
            }
            set
            {
                // Example: 3.0 clamps to 0.000, and -250000 clamps to -100000.000. -3.25 stays in
                // range but fails the 0.5 step check, so the previous threshold is kept while the
                // notification below still fires.
                if (value != this._NoiseGate.Threshold)
                {
                    decimal tempValue = value;

                    // test constraints here
                    if (tempValue > Threshold_Max)
                    {
                        tempValue = Threshold_Max;
                    }
                    if (tempValue < Threshold_Min)
                    {
                        tempValue = Threshold_Min;
                    }

                    if (IsValidThreshold(tempValue))
                    {
                        this._NoiseGate.Threshold = tempValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("Threshold");
                }
            }
        }

        public static decimal Threshold_Max
        {
            get
            {
                return 0.000M;
            }
        }

        public static decimal Threshold_Min
        {
            get
            {
                return -100000.000M;
            }
        }

        public static decimal Threshold_Default
        {
            get
            {
                return 0.000M;
            }
        }

        public static decimal Threshold_Increment
        {
            get
            {
                // Step checked by IsValidThreshold after scaling by 1000, meaning multiples of 500
                // thousandths.
                return 0.500M;
            }
        }

        public static byte Threshold_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Threshold_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static string Threshold_Description
        {
            get
            {
                return "Threshold will set the level at which the object will start processing the audio.";
            }
        }

        /// <summary>
        /// 65619 is the key for Threshold in GetValue and SetValue.
        /// </summary>
        public static uint Threshold_PropertyID
        {
            get
            {
                return 65619;
            }
        }
        public static uint Threshold_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given instance as is. SetValues, and therefore SetLocalObject,
        /// instead assign a new CLocationID built from the source.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Routes every default through the property setters, so the same clamping and notification
        /// rules apply. The location resets itself in place rather than being replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            NoiseGateMode = NoiseGateMode_Default;
            NoiseGateTimer = NoiseGateTimer_Default;
            NoiseGateFilter = NoiseGateFilter_Default;
            ID = ID_Default;
            Enable = Enable_Default;
            Threshold = Threshold_Default;
            this.LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so each value is clamped and validated again and raises its
        /// own event while _SendNotification is true. A null source throws on the first line. The
        /// location becomes a new CLocationID built from the source's.
        /// </summary>
        public void SetValues(CNoiseGate noisegate)
        {
            NoiseGateMode = noisegate.NoiseGateMode;
            NoiseGateTimer = noisegate.NoiseGateTimer;
            NoiseGateFilter = noisegate.NoiseGateFilter;
            ID = noisegate.ID;
            Enable = noisegate.Enable;
            Threshold = noisegate.Threshold;
            LocationID = new CLocationID(noisegate.LocationID);
        }

        /// <summary>
        /// Compares the raw stored fields one by one, then delegates the location comparison to
        /// CLocationID.Equals. Any object that is not a CNoiseGate, including null, compares
        /// unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CNoiseGate))
            {
                return false;
            }

            if (this._NoiseGate.NoiseGateMode != ((CNoiseGate)other)._NoiseGate.NoiseGateMode)
                return false;
            if (this._NoiseGate.NoiseGateTimer != ((CNoiseGate)other)._NoiseGate.NoiseGateTimer)
                return false;
            if (this._NoiseGate.NoiseGateFilter != ((CNoiseGate)other)._NoiseGate.NoiseGateFilter)
                return false;
            if (this._NoiseGate.ID != ((CNoiseGate)other)._NoiseGate.ID)
                return false;
            if (this._NoiseGate.Enable != ((CNoiseGate)other)._NoiseGate.Enable)
                return false;
            if (this._NoiseGate.Threshold != ((CNoiseGate)other)._NoiseGate.Threshold)
                return false;
            if (!(this._LocationID.Equals(((CNoiseGate)other)._LocationID)))
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidNoiseGateMode(this._NoiseGate.NoiseGateMode) || IsValidNoiseGateTimer(this._NoiseGate.NoiseGateTimer) || IsValidNoiseGateFilter(this._NoiseGate.NoiseGateFilter) || IsValidID(this._NoiseGate.ID) || IsValidEnable(this._NoiseGate.Enable) || IsValidThreshold(this._NoiseGate.Threshold));
        }

        /// <summary>
        /// Builds a type-1023 payload with this layout: byte 0 mode, 1 timer, 2 filter, 3 to 6 ID,
        /// 7 Enable, 8 to 23 Threshold, then the serialized location payload from byte 24. Any
        /// exception makes it return false with a partly filled payload.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, 1023, 10);

            try
            {
                C1Packet.SPayload payloadSubSys;
                // The location is serialized first because its length is needed to size the
                // buffer.
                this._LocationID.GetPayloadData(out payloadSubSys);

                uint index = 0;

                // The 24 fixed bytes are three single bytes, four for ID, one for Enable and
                // sixteen for Threshold; a location payload of 20 bytes gives a buffer of 44.
                uint dataSize = 24 + payloadSubSys.Header.PayloadLength;

                payload.Payload = new byte[dataSize];

                payload.Payload[index++] = this._NoiseGate.NoiseGateMode;

                payload.Payload[index++] = this._NoiseGate.NoiseGateTimer;

                payload.Payload[index++] = this._NoiseGate.NoiseGateFilter;

                {
                    byte[] byteArray;
                    // BitConverter emits the ID in the machine's byte order, and SetPayloadData
                    // reads it back the same way with ToUInt32.
                    byteArray = System.BitConverter.GetBytes(this._NoiseGate.ID);
                    byteArray.CopyTo(payload.Payload, index);
                    index += 4;
                }
                payload.Payload[index++] = this._NoiseGate.Enable;

                {
                    byte[] byteArray;
                    // Threshold is narrowed to a float, and its four bytes land at offset 8. The
                    // index then moves 16, the width reserved for the field, so bytes 12 to 23
                    // stay zero and the location starts at byte 24, matching SetPayloadData.
                    byteArray = System.BitConverter.GetBytes((float)this._NoiseGate.Threshold);
                    byteArray.CopyTo(payload.Payload, index);
                    index += 16;
                }

                // Places the location's serialized bytes at offset 24, directly after the fixed
                // fields.
                C1Packet.PayloadToByteArray(payloadSubSys).CopyTo(payload.Payload, index);
                index += payloadSubSys.Header.PayloadLength;

                // fix payload size
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Accepts only payloads of type 1023 and reads the GetPayloadData layout back through the
        /// property setters, so out-of-range bytes are clamped on the way in. With isCopy true, ID
        /// and location are left unchanged. With sendNotifications false, per-property events are
        /// muted. Returns false on a wrong type or on any exception, such as a buffer shorter than
        /// the layout.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == 1023)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }

                    uint index = 0;

                    // Bytes 0 to 2 go through the setters, so a mode byte of 4, for example, is
                    // stored as 1.
                    NoiseGateMode = payload.Payload[index++];

                    NoiseGateTimer = payload.Payload[index++];

                    NoiseGateFilter = payload.Payload[index++];

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // Advances even when the ID is skipped, so Enable is read from byte 7 in both
                    // modes.
                    index += 4;

                    // Enable comes from byte 7; values above 2 clamp to 2.
                    Enable = payload.Payload[index++];

                    // Reads the four float bytes at offset 8 and widens them to decimal. The value
                    // then passes through the Threshold setter, so -3.5 is kept while a value off
                    // the 0.5 grid is rejected.
                    Threshold = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    // Parses the nested location payload from byte 24; index is passed by ref so
                    // the parser can advance it.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

                    if (!isCopy)
                    {
                        // The location's own notification behaviour follows the caller's flag.
                        this.LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                    }


                    if (!sendNotifications)
                    {
                        // Notifications are switched back on, and a single "NoiseGate" event
                        // stands in for the muted per-property events.
                        this._SendNotification = true;

                        OnPropertyChanged("NoiseGate");
                    }

                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Stack-named entry point with the same behaviour as SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path by copying the parent path and appending a node of type 1023
        /// that carries the current ID; a 2-node parent path yields 3 nodes. It then serializes the
        /// location once to store its payload length in TotalSize. Call it after ID is set, because
        /// the node captures the ID at that moment. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode idnode = new CIDNode();

                idnode.ObjectID = this.ID;
                idnode.Type = 1023;
                CIDNode[] tempNodes = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    tempNodes[i] = nodes[i];
                }

                tempNodes[tempNodes.Length - 1] = idnode;

                this.LocationID.VersionNumber = 1;
                this.LocationID.IDNode = tempNodes;

                C1Packet.SPayload payloadSubSys;
                this.LocationID.GetPayloadData(out payloadSubSys);
                this.LocationID.TotalSize = payloadSubSys.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// The request path must be at least as long as this object's path and share all of its
        /// nodes as a prefix. An equal-length match returns this object; a longer one goes to
        /// GetLocalObjectFromChild, which returns null here; anything else returns null. Example:
        /// own path [A,B] resolves [A,B] to this, [A,B,C] to the child lookup, and [A] or [A,X] to
        /// null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;

            CLocationID location = this.LocationID;

            // make sure this call is really for this object
            if (!(location.IDNode.Length > locationid.IDNode.Length))
            {
                bool sameLoc = true;

                for (ushort i = 0; i < location.IDNode.Length; i++)
                {
                    if (!location.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        sameLoc = false;
                        break;
                    }
                }

                if (sameLoc)
                {
                    // check to see if the call is for this object or a child object
                    if (locationid.IDNode.Length > location.IDNode.Length)
                    {
                        retVal = this.GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same path matching as GetLocalObject. On an exact match it copies values from
        /// obj when obj is a CNoiseGate and returns true, otherwise false. Longer paths go to
        /// SetLocalObjectToChild, which returns false here.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;

            CLocationID location = this.LocationID;

            // make sure this call is really for this object
            if (!(location.IDNode.Length > locationid.IDNode.Length))
            {
                bool sameLoc = true;

                for (ushort i = 0; i < location.IDNode.Length; i++)
                {
                    if (location.IDNode[i] != locationid.IDNode[i])
                    {
                        sameLoc = false;
                        break;
                    }
                }

                if (sameLoc)
                {
                    // check to see if the call is for this object or a child object
                    if (locationid.IDNode.Length > location.IDNode.Length)
                    {
                        retVal = this.SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CNoiseGate)
                        {
                            // SetValues also replaces this object's location with a copy of obj's,
                            // so later path matches follow obj's path.
                            SetValues((CNoiseGate)obj);

                            retVal = true;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Resolves the path first, then reads a setting by its numeric property ID; the case
        /// labels equal the _PropertyID constants. An unknown ID or an unmatched path yields null.
        /// A resolved object of another type is asked through a dynamic call to its own GetValue.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;

            object myObject = GetLocalObject(locationid);

            if (myObject != null)
            {
                if (myObject is CNoiseGate)
                {
                    switch (propertyid)
                    {
                        case 89:
                            retVal = this.NoiseGateMode;
                            break;
                        case 90:
                            retVal = this.NoiseGateTimer;
                            break;
                        case 91:
                            retVal = this.NoiseGateFilter;
                            break;
                        case 154:
                            retVal = this.ID;
                            break;
                        case 178:
                            retVal = this.Enable;
                            break;
                        case 65619:
                            retVal = this.Threshold;
                            break;
                    }
                }
                else
                {
                    retVal = ((dynamic)myObject).GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Room-named aliases of SetValue and GetValue with identical behaviour.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Converts the boxed value and assigns it through the property setter, so clamping and
        /// step checks apply; the string "20" for property 90 ends as a timer of 16. Returns true
        /// whenever the path resolves to this object, even for a property ID with no case.
        /// Conversion exceptions, such as 300 for a byte property, are not caught here.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;

            object myObject = GetLocalObject(locationid);

            if (myObject != null)
            {
                if (myObject is CNoiseGate)
                {
                    switch (propertyid)
                    {
                        case 89:
                            this.NoiseGateMode = System.Convert.ToByte(value);

                            break;
                        case 90:
                            this.NoiseGateTimer = System.Convert.ToByte(value);

                            break;
                        case 91:
                            this.NoiseGateFilter = System.Convert.ToByte(value);

                            break;
                        case 154:
                            this.ID = System.Convert.ToUInt32(value);

                            break;
                        case 178:
                            this.Enable = System.Convert.ToByte(value);

                            break;
                        case 65619:
                            this.Threshold = System.Convert.ToDecimal(value);

                            break;
                    }

                    retVal = true;
                }
                else
                {
                    retVal = ((dynamic)myObject).SetValue(locationid, propertyid, value);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Builds one element named "NoiseGate", or name plus "_NoiseGate". It carries
        /// XmlArrayIndex, the six settings as attributes, the kept unknown attributes, the location
        /// as a child, then the kept unknown elements. The element is added to rootNode only at the
        /// end, so a failed location write or an exception returns false and leaves rootNode
        /// without it.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;

            try
            {
                XElement tempNode = new XElement(name == "" ? "NoiseGate" : name + "_NoiseGate");

                tempNode.SetAttributeValue("XmlArrayIndex", index);

                // Add attributes and nodes
                tempNode.SetAttributeValue("NoiseGateMode", this._NoiseGate.NoiseGateMode);
                tempNode.SetAttributeValue("NoiseGateTimer", this._NoiseGate.NoiseGateTimer);
                tempNode.SetAttributeValue("NoiseGateFilter", this._NoiseGate.NoiseGateFilter);
                tempNode.SetAttributeValue("ID", this._NoiseGate.ID);
                tempNode.SetAttributeValue("Enable", this._NoiseGate.Enable);
                tempNode.SetAttributeValue("Threshold", this._NoiseGate.Threshold);

                foreach (XAttribute tempAttribute in this._UnknownAttributes)
                {
                    // SetAttributeValue replaces any attribute of the same name, so a kept
                    // attribute never appears twice on the element.
                    tempNode.SetAttributeValue(tempAttribute.Name, tempAttribute.Value);
                }

                // Add any needed nodes
                retVal = this.LocationID.ToXml(ref tempNode, "LocationID");
                if (!retVal)
                {
                    return retVal;
                }

                foreach (XElement tempElement in this._UnknownNodes)
                {
                    tempNode.Add(tempElement);
                }

                // Complete
                rootNode.Add(tempNode);

            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the element's attributes into the settings through the setters, so values are
        /// clamped and step-checked as they arrive. Unrecognised attributes and child elements are
        /// stored for ToXml. ID is skipped when isCopy is true. Conversion errors from bad
        /// attribute text are not caught and propagate to the caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // Cleared first so that a reload does not accumulate extras from an earlier element.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();

            if (!sendNotifications)
            {
                this._SendNotification = false;
            }

            // Read in attributes and elements
            foreach (XAttribute tempAttribute in rootNode.Attributes())
            {
                string tempAttrName = tempAttribute.Name.LocalName;

                switch (tempAttrName)
                {
                    case "NoiseGateMode":
                        NoiseGateMode = System.Convert.ToByte(tempAttribute.Value);

                        break;

                    case "NoiseGateTimer":
                        NoiseGateTimer = System.Convert.ToByte(tempAttribute.Value);

                        break;

                    case "NoiseGateFilter":
                        NoiseGateFilter = System.Convert.ToByte(tempAttribute.Value);

                        break;

                    case "ID":
                        if (!isCopy)
                        {
                            ID = System.Convert.ToUInt32(tempAttribute.Value);
                        }

                        break;

                    case "Enable":
                        Enable = System.Convert.ToByte(tempAttribute.Value);

                        break;

                    case "Threshold":
                        // Parsed with en-US rules so that "-3.5" reads the same under any current
                        // culture.
                        Threshold = System.Convert.ToDecimal(tempAttribute.Value, new CultureInfo("en-US"));

                        break;

                    case "XmlArrayIndex":
                        {
                            uint tempIndex = System.Convert.ToUInt32(tempAttribute.Value);
                        }

                        break;
                    default:
                        this._UnknownAttributes.Add(tempAttribute);
                        break;
                }
            }

            foreach (XElement tempElement in rootNode.Elements())
            {
                string tempName = tempElement.Name.LocalName;

                switch (tempName)
                {
                    case "LocationID":
                    // Both element names are accepted for the location. It is always loaded with
                    // isCopy false and notifications on, whatever this call's arguments are.
                    case "LocationID_LocationID":
                        retVal = this.LocationID.FromXml(tempElement, "", false, true);
                        if (!retVal)
                        {
                            return retVal;
                        }

                        break;
                    default:
                        this._UnknownNodes.Add(tempElement);
                        break;
                }
            }

            if (!sendNotifications)
            {
                // Restores notifications and raises one combined "NoiseGate" event.
                this._SendNotification = true;

                OnPropertyChanged("NoiseGate");
            }

            return retVal;
        }

        /// <summary>
        /// Drops the kept unknown XML here and in the location, so the next ToXml emits only
        /// recognised content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on this object and its current location together; a location assigned
        /// later keeps its own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
            this._LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Checks the range, then checks that the value is a multiple of the increment, with Max
        /// always accepted. With a step of 1, every in-range mode passes.
        /// </summary>
        protected bool IsValidNoiseGateMode(byte noisegatemode)
        {
            bool retVal = true;

            // check to see if value is in range
            if (noisegatemode < NoiseGateMode_Min || noisegatemode > NoiseGateMode_Max)
            {
                retVal = false;
            }

            // check to see if value is in increment
            else if ((noisegatemode % NoiseGateMode_Increment != 0) && noisegatemode != NoiseGateMode_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Unlike the mode check, the step is counted from Min, as (v - 1) % 1. Example: 5 gives 4
        /// % 1 = 0, valid; 0 and 17 fail the range check.
        /// </summary>
        protected bool IsValidNoiseGateTimer(byte noisegatetimer)
        {
            bool retVal = true;

            // check to see if value is in range
            if (noisegatetimer < NoiseGateTimer_Min || noisegatetimer > NoiseGateTimer_Max)
            {
                retVal = false;
            }

            // check to see if value is in increment
            else if (((noisegatetimer - NoiseGateTimer_Min) % NoiseGateTimer_Increment != 0) && noisegatetimer != NoiseGateTimer_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same rule as the mode check, over 0 to 3 with step 1.
        /// </summary>
        protected bool IsValidNoiseGateFilter(byte noisegatefilter)
        {
            bool retVal = true;

            // check to see if value is in range
            if (noisegatefilter < NoiseGateFilter_Min || noisegatefilter > NoiseGateFilter_Max)
            {
                retVal = false;
            }

            // check to see if value is in increment
            else if ((noisegatefilter % NoiseGateFilter_Increment != 0) && noisegatefilter != NoiseGateFilter_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// With Min 0, Max uint.MaxValue and step 1, every uint passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            // check to see if value is in range
            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }

            // check to see if value is in increment
            else if ((id % ID_Increment != 0) && id != ID_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same rule over 0 to 2 with step 1.
        /// </summary>
        protected bool IsValidEnable(byte enable)
        {
            bool retVal = true;

            // check to see if value is in range
            if (enable < Enable_Min || enable > Enable_Max)
            {
                retVal = false;
            }

            // check to see if value is in increment
            else if ((enable % Enable_Increment != 0) && enable != Enable_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Works in thousandths via Convert.ToInt64, which rounds to the nearest integer, so
        /// sub-thousandth differences vanish. Example: -3.5 gives -3500, and -3500 % 500 = 0,
        /// valid; -3.25 gives -3250, and -3250 % 500 = -250, invalid. The range is -100000000 to 0
        /// in these units.
        /// </summary>
        protected bool IsValidThreshold(decimal threshold)
        {
            bool retVal = true;

            // check to see if value is in range
            if (Convert.ToInt64(threshold * 1000) < Convert.ToInt64(Threshold_Min * 1000) || Convert.ToInt64(threshold * 1000) > Convert.ToInt64(Threshold_Max * 1000))
            {
                retVal = false;
            }

            // check to see if value is in increment
            else if ((Convert.ToInt64(threshold * 1000) % Convert.ToInt64(Threshold_Increment * 1000) != 0) && threshold != Threshold_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for paths longer than this object's own path. This class returns null, and derived
        /// classes can override it to resolve children.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Hook for storing into a child at a longer path; this class returns false.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// <para>Event that is triggered when a property value is changed</para>
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when a handler is attached and notifications are on. The setters check the
        /// flag as well, and SetPayloadData and FromXml call this after switching the flag back on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
