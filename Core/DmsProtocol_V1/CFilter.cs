/*
 * Holds one filter's settings (frequency, gain, bandwidth, type, slope, subtype, enable, ID) with
 * a location path, and moves them between property setters, a binary payload, XML and outgoing
 * commands. Each scalar setter clamps to the static Min/Max values, keeps the value only if the
 * matching IsValid* check passes, and then raises PropertyChanged. The constructors, SetValues,
 * SetPayloadData, FromXml and SetValue all assign through those setters, so each input path gets
 * the same checks. GetLocalObject/SetLocalObject and GetValue/SetValue resolve a CLocationID path
 * and a numeric property ID to this object's fields. In the extension part, a handler attached by
 * ExtInitializer and the Set*Filter helpers turn changes into one command at a time through
 * CommandConsumer, gated by edit mode and flags.
 */
using PelreTix;
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Xml.Linq;

#endregion //Using Directives

namespace DmsProtocol_V1
{
    #region CFilter

    [DisplayName("Filter")]
    [RmrTypeMap(typeof(CFilter))]
    public partial class CFilter : CBaseObject, IRRoomRObj
    {
        // The names of the properties, as PropertyChanged gives them.
        public const string FilterTypePropertyName = "FilterType";
        public const string FilterGainPropertyName = "FilterGain";
        public const string FrequencyPropertyName = "Frequency";
        public const string BandwidthPropertyName = "Bandwidth";
        public const string FilterSlopePropertyName = "FilterSlope";
        public const string FilterSubTypePropertyName = "FilterSubType";
        public const string EnablePropertyName = "Enable";

        #region Fields (1)

        /// <summary>
        /// Holds all scalar settings. It starts zeroed, so until SetDefaultValues or a copy runs,
        /// Frequency reads 0 even though 0 lies below Frequency_Min.
        /// </summary>
        private CFilter.SFilter _Filter;
        /// <summary>
        /// Initialised here so that the IHaveFilters constructor, which doesn't chain to this(),
        /// still has a non-null location before SetValues replaces it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        // Uninterpreted attributes and nodes, and the notification flag, are CBaseObject's.

        #endregion //Fields

        #region Constructors (4)

        public CFilter()
        {
            // Runs the setters starting from the zeroed struct. The command handler isn't attached
            // yet, because ExtInitializer only runs in the other constructors after this one, so
            // defaults never send a command.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first. Every field is then copied from filter through the setters,
        /// including ID and a new CLocationID built from its location. The command handler is
        /// attached only afterwards, so the copy itself sends nothing.
        /// </summary>
        public CFilter(CFilter filter)
            : this()
        {
            SetValues(filter);
            ExtInitializer();
        }

        public CFilter(C1Packet.SPayload payload)
            : this()
        {
            // If the payload type isn't 1010 or parsing throws, SetPayloadData returns false and
            // the result is ignored here. The object then keeps its defaults, or whatever fields
            // were read before the failure.
            SetPayloadData(payload);
            ExtInitializer();
        }

        public CFilter(byte[] data)
            : this()
        {
            UInt32 pos = 0;
            // Reads one payload starting at offset 0 of data. ByteArrayToPayload advances pos, and
            // pos is not used afterwards.
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref pos));
            ExtInitializer();
        }

        ~CFilter()
        {
            return;
        }

        #endregion //Constructors

        #region Properties (16)

        [DisplayName("Frequency")]
        public decimal Frequency
        {
            get
            {
                return _Filter.Frequency;
            }
            set
            {
                // All scalar setters share this pattern: clamp to [Frequency_Min, Frequency_Max],
                // then store only if IsValidFrequency accepts the value. For example, 25000 clamps
                // to 20000 and is stored. 100.005 is in range but scales to 100005, which isn't a
                // multiple of 10, so it is dropped silently and the old value stays.
                if (value != _Filter.Frequency)
                {
                    decimal tempValue = value;

                    if (tempValue > Frequency_Max)
                    {
                        tempValue = Frequency_Max;
                    }

                    if (tempValue < Frequency_Min)
                    {
                        tempValue = Frequency_Min;
                    }

                    if (IsValidFrequency(tempValue))
                    {
                        _Filter.Frequency = tempValue;
                    }
                }

                    // PropertyChanged is raised on every assignment, even when the value was
                    // unchanged or dropped. The command handler can therefore send a command for a
                    // set that changed nothing.
                    if(_SendNotification)
                {
                    OnPropertyChanged("Frequency");
                    }
            }
        }

        public decimal FilterGain
        {
            get
            {
                return _Filter.FilterGain;
            }
            set
            {
                if (value != _Filter.FilterGain)
                {
                    decimal tempValue = value;

                    if (tempValue > FilterGain_Max)
                    {
                        tempValue = FilterGain_Max;
                    }

                    if (tempValue < FilterGain_Min)
                    {
                        tempValue = FilterGain_Min;
                    }

                    // -20 clamps to -15, which is stored. 3.5 scales to 3500, a multiple of 10, so
                    // it passes.
                    if (IsValidFilterGain(tempValue))
                    {
                        _Filter.FilterGain = tempValue;
                    }
                }

                    if(_SendNotification)
                {
                    OnPropertyChanged("FilterGain");
                    }
            }
        }

        public decimal Bandwidth
        {
            get
            {
                return _Filter.Bandwidth;
            }
            set
            {
                if (value != _Filter.Bandwidth)
                {
                    decimal tempValue = value;

                    if (tempValue > Bandwidth_Max)
                    {
                        tempValue = Bandwidth_Max;
                    }

                    if (tempValue < Bandwidth_Min)
                    {
                        tempValue = Bandwidth_Min;
                    }

                    // The .001 increment scales to 1, so any in-range value passes the grid test.
                    // For example, 0.3333 rounds to 333 in the check and is then stored with all
                    // four decimals.
                    if (IsValidBandwidth(tempValue))
                    {
                        _Filter.Bandwidth = tempValue;
                    }
                }

                    if(_SendNotification)
                {
                    OnPropertyChanged("Bandwidth");
                    }
            }
        }

        [DisplayName("FilterType")]
		[DisplayType(typeof(EFilterType))]
        public byte FilterType
        {
            get
            {
                return _Filter.FilterType;
            }
            set
            {
                if (value != _Filter.FilterType)
                {
                    byte tempValue = value;

                    if (tempValue > FilterType_Max)
                    {
                        tempValue = FilterType_Max;
                    }

                    if (tempValue < FilterType_Min)
                    {
                        tempValue = FilterType_Min;
                    }

                    // Bytes above 11 clamp to 11. With Min 0 and increment 1, every clamped value
                    // passes.
                    if (IsValidFilterType(tempValue))
                    {
                        _Filter.FilterType = tempValue;
                    }
                }

                    if(_SendNotification)
                {
                    OnPropertyChanged("FilterType");
                    }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID_Max is uint.MaxValue and ID_Min is 0, so clamping never changes the value and every
        /// uint is stored.
        /// </summary>
        public override uint ID
        {
            get
            {
                return _Filter.ID;
            }
            set
            {
                if (value != _Filter.ID)
                {
                    uint tempValue = value;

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
                        _Filter.ID = tempValue;
                    }
                }

                    if(_SendNotification)
                {
                    // "ID" is not in the command handler's list of names, so an ID change never
                    // sends a filter command.
                    OnPropertyChanged("ID");
                    }
            }
        }

        [DisplayName("Enable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Enable
        {
            get
            {
                return _Filter.Enable;
            }
            set
            {
                if (value != _Filter.Enable)
                {
                    byte tempValue = value;

                    if (tempValue > Enable_Max)
                    {
                        tempValue = Enable_Max;
                    }

                    if (tempValue < Enable_Min)
                    {
                        tempValue = Enable_Min;
                    }

                    // Accepts 0, 1 or 2, and anything above 2 clamps to 2. The Set* helpers only
                    // ever write 0 or 1.
                    if (IsValidEnable(tempValue))
                    {
                        _Filter.Enable = tempValue;
                    }
                }

                    if(_SendNotification)
                {
                    OnPropertyChanged("Enable");
                    }
            }
        }

        public byte FilterSlope
        {
            get
            {
                return _Filter.FilterSlope;
            }
            set
            {
                if (value != _Filter.FilterSlope)
                {
                    byte tempValue = value;

                    if (tempValue > FilterSlope_Max)
                    {
                        tempValue = FilterSlope_Max;
                    }

                    if (tempValue < FilterSlope_Min)
                    {
                        tempValue = FilterSlope_Min;
                    }

                    // After clamping, only 12, 18 and 24 pass. For example, 3 clamps to 12 and is
                    // kept, but 15 gives (15-12)%6 = 3 and is dropped.
                    if (IsValidFilterSlope(tempValue))
                    {
                        _Filter.FilterSlope = tempValue;
                    }
                }

                    if(_SendNotification)
                {
                    OnPropertyChanged("FilterSlope");
                    }
            }
        }

        public byte FilterSubType
        {
            get
            {
                return _Filter.FilterSubType;
            }
            set
            {
                if (value != _Filter.FilterSubType)
                {
                    byte tempValue = value;

                    if (tempValue > FilterSubType_Max)
                    {
                        tempValue = FilterSubType_Max;
                    }

                    if (tempValue < FilterSubType_Min)
                    {
                        tempValue = FilterSubType_Min;
                    }

                    // Clamping leaves only 2 or 3, and both pass. So 0 becomes 2 and 9 becomes 3.
                    if (IsValidFilterSubType(tempValue))
                    {
                        _Filter.FilterSubType = tempValue;
                    }
                }

                    if(_SendNotification)
                {
                    OnPropertyChanged("FilterSubType");
                    }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public override CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // Stores the caller's instance itself, so later changes through either reference
                // show in both, and no PropertyChanged is raised. SetValues passes a freshly built
                // CLocationID, so a copied filter doesn't share the source's location.
                _LocationID = value;
            }
        }

        /// <summary>
        /// The setter clamps to Max and Min, IsValidFrequency checks against Increment, and
        /// SetDefaultValues uses Default. The same pattern holds for every property below.
        /// </summary>
        public static decimal Frequency_Max
        {
            get
            {
				return 20000m;
            }
        }

        public static decimal Frequency_Min
        {
            get
            {
				return 20m;
            }
        }

        public static decimal Frequency_Default
        {
            get
            {
				return 1000m;
            }
        }

        /// <summary>
        /// IsValidFrequency multiplies this by 1000, giving 10. An increment below .001 would scale
        /// to 0, and the modulo there would then divide by zero.
        /// </summary>
        public static decimal Frequency_Increment
        {
            get
            {
				return .01m;
            }
        }

        public static byte Frequency_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool Frequency_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Frequency_ArrayCount
        {
            get
            {
                return 0; // 0 means not an array.
            }
        }

        public static string Frequency_Description
        {
            get
            {
				return "Frequency will set the frequency level.";
            }
        }

		/// <summary>
		/// GetValue and SetValue switch on the literal 29 rather than reading this property, so the
		/// two places must be changed together. The same holds for each _PropertyID below.
		/// </summary>
		public static uint Frequency_PropertyID
		{
			get
			{
				return 29;
			}
		}

        public static decimal FilterGain_Max
        {
            get
            {
				return 15m;
            }
        }

        public static decimal FilterGain_Min
        {
            get
            {
				return -15m;
            }
        }

        public static decimal FilterGain_Default
        {
            get
            {
				return 0m;
            }
        }

        public static decimal FilterGain_Increment
        {
            get
            {
				return .01m;
            }
        }

        public static byte FilterGain_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FilterGain_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FilterGain_ArrayCount
        {
            get
            {
                return 0; // 0 means not an array.
            }
        }

        public static string FilterGain_Description
        {
            get
            {
				return "FilterGain will set the gain value on the filter.";
            }
        }

		public static uint FilterGain_PropertyID
		{
			get
			{
				return 30;
			}
		}

        public static decimal Bandwidth_Max
        {
            get
            {
				return 5m;
            }
        }

        public static decimal Bandwidth_Min
        {
            get
            {
				return .05m;
            }
        }

        public static decimal Bandwidth_Default
        {
            get
            {
				return .33m;
            }
        }

        public static decimal Bandwidth_Increment
        {
            get
            {
				return .001m;
            }
        }

        public static byte Bandwidth_Precision
        {
            get
            {
                return 3;
            }
        }

        public static bool Bandwidth_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Bandwidth_ArrayCount
        {
            get
            {
                return 0; // 0 means not an array.
            }
        }

        public static string Bandwidth_Description
        {
            get
            {
				return "Bandwidth will set the bandwidth of the filter.";
            }
        }

		public static uint Bandwidth_PropertyID
		{
			get
			{
				return 31;
			}
		}

        /// <summary>
        /// FilterType is stored as a byte. Its codes line up with EFilterType through the casts in
        /// SendFilterCommand, FilterEquals and the Set* helpers.
        /// </summary>
        public static byte FilterType_Max
        {
            get
            {
				return 11;
            }
        }

        public static byte FilterType_Min
        {
            get
            {
				return 0;
            }
        }

        public static byte FilterType_Default
        {
            get
            {
				return 0;
            }
        }

        public static byte FilterType_Increment
        {
            get
            {
				return 1;
            }
        }

        public static byte FilterType_Precision
        {
            get
            {
				return 1;
            }
        }

        public static bool FilterType_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FilterType_ArrayCount
        {
            get
            {
                return 0; // 0 means not an array.
            }
        }

        public static string FilterType_Description
        {
            get
            {
				return "FilterType will set the type of filter to use. 0 = none, 1 = all pass, 2 = low pass, 3 = high pass, 4 = low shelf, 5 = high shelf, 6 = parametric EQ, 7 = CD horn, 8 = Bessel, 9 = Butterworth, 10 = Linkwitz/Riley, 11 = Notch.";
            }
        }

		public static uint FilterType_PropertyID
		{
			get
			{
				return 32;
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

        public static uint ID_ArrayCount
        {
            get
            {
                return 0; // 0 means not an array.
            }
        }

        public static string ID_Description
        {
            get
            {
				return "ID is a value that will uniquely identify an object.";
            }
        }

		public static uint ID_PropertyID
		{
			get
			{
				return 154;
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

        public static uint Enable_ArrayCount
        {
            get
            {
                return 0; // 0 means not an array.
            }
        }

        public static string Enable_Description
        {
            get
            {
				return "Enable will state whether or not to Enable the item.";
            }
        }

		public static uint Enable_PropertyID
		{
			get
			{
				return 178;
			}
		}

        /// <summary>
        /// IsValidFilterSlope counts steps of FilterSlope_Increment from this minimum, not from
        /// zero.
        /// </summary>
        public static byte FilterSlope_Max
        {
            get
            {
				return 24;
            }
        }

        public static byte FilterSlope_Min
        {
            get
            {
				return 12;
            }
        }

        public static byte FilterSlope_Default
        {
            get
            {
				return 12;
            }
        }

        public static byte FilterSlope_Increment
        {
            get
            {
				return 6;
            }
        }

        public static byte FilterSlope_Precision
        {
            get
            {
				return 1;
            }
        }

        public static bool FilterSlope_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FilterSlope_ArrayCount
        {
            get
            {
                return 0; // 0 means not an array.
            }
        }

        public static string FilterSlope_Description
        {
            get
            {
				return "FilterSlope is the slope value used for certain filter types.";
            }
        }

		public static uint FilterSlope_PropertyID
		{
			get
			{
				return 190;
			}
		}

        public static byte FilterSubType_Max
        {
            get
            {
				return 3;
            }
        }

        public static byte FilterSubType_Min
        {
            get
            {
				return 2;
            }
        }

        public static byte FilterSubType_Default
        {
            get
            {
				return 2;
            }
        }

        public static byte FilterSubType_Increment
        {
            get
            {
				return 1;
            }
        }

        public static byte FilterSubType_Precision
        {
            get
            {
				return 1;
            }
        }

        public static bool FilterSubType_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FilterSubType_ArrayCount
        {
            get
            {
                return 0; // 0 means not an array.
            }
        }

        public static string FilterSubType_Description
        {
            get
            {
				return "FilterSubType will set the type of filter to use. 0 = none, 1 = all pass, 2 = low pass, 3 = high pass, 4 = low shelf, 5 = high shelf, 6 = parametric EQ, 7 = CD horn, 8 = Bessel, 9 = Butterworth, 10 = Linkwitz/Riley, 11 = Notch.";
            }
        }

		/// <summary>
		/// GetValue and SetValue also match this ID as a literal case.
		/// </summary>
		public static uint FilterSubType_PropertyID
		{
			get
			{
				return 65898;
			}
		}

        #endregion //Properties

        #region Methods (26)

        /// <summary>
        /// Assigns through the setters, so each default passes the same clamp and grid checks and
        /// raises PropertyChanged. The location is reset in place rather than replaced.
        /// </summary>
        public override void SetDefaultValues()
        {
            Frequency = Frequency_Default;
            FilterGain = FilterGain_Default;
            Bandwidth = Bandwidth_Default;
            FilterType = FilterType_Default;
            ID = ID_Default;
            Enable = Enable_Default;
            FilterSlope = FilterSlope_Default;
            FilterSubType = FilterSubType_Default;

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every field, ID included, through the setters, and filter must be non-null. Only
        /// the eight scalar properties raise events, because assigning LocationID raises none.
        /// </summary>
        public void SetValues(CFilter filter)
        {
            Frequency = filter.Frequency;
            FilterGain = filter.FilterGain;
            Bandwidth = filter.Bandwidth;
            FilterType = filter.FilterType;
            ID = filter.ID;
            Enable = filter.Enable;
            FilterSlope = filter.FilterSlope;
            FilterSubType = filter.FilterSubType;

            LocationID = new CLocationID(filter.LocationID);
        }

        /// <summary>
        /// Compares the raw stored fields, ID included, and the location via CLocationID.Equals.
        /// Unlike FilterEquals, it checks every field whatever the filter type is.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CFilter &&
                this._Filter.Frequency == ((CFilter)other)._Filter.Frequency &&
                this._Filter.FilterGain == ((CFilter)other)._Filter.FilterGain &&
                this._Filter.Bandwidth == ((CFilter)other)._Filter.Bandwidth &&
                this._Filter.FilterType == ((CFilter)other)._Filter.FilterType &&
                this._Filter.ID == ((CFilter)other)._Filter.ID &&
                this._Filter.Enable == ((CFilter)other)._Filter.Enable &&
                this._Filter.FilterSlope == ((CFilter)other)._Filter.FilterSlope &&
                this._Filter.FilterSubType == ((CFilter)other)._Filter.FilterSubType &&
                this._LocationID.Equals(((CFilter)other)._LocationID))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The setters store only values that pass these checks. So false means some field still
        /// holds its zeroed starting value, such as Frequency or FilterSlope at 0.
        /// </summary>
        public override bool IsValid()
        {
            // The checks are joined with AND, so this returns true only when every field is
            // valid.
            if (IsValidFrequency(_Filter.Frequency) &&
                IsValidFilterGain(_Filter.FilterGain) &&
                IsValidBandwidth(_Filter.Bandwidth) &&
                IsValidFilterType(_Filter.FilterType) &&
                IsValidID(_Filter.ID) &&
                IsValidEnable(_Filter.Enable) &&
                IsValidFilterSlope(_Filter.FilterSlope) &&
                IsValidFilterSubType(_Filter.FilterSubType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fields are written in BitConverter's machine byte order. The three decimals are stored
        /// as 4-byte floats at offsets 0, 16 and 32, because pos advances by sizeof(decimal), which
        /// is 16. FilterType is at 48, ID at 49–52, then Enable 53, FilterSlope 54, FilterSubType
        /// 55, and the location from 56. SetPayloadData reads the same offsets, so both must change
        /// together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Type 1010 is the type SetPayloadData requires, and the one SetLocationNodes tags
            // this object with.
            C1Packet.InitPayload(out payload, 1010, 10);

            try
            {
                C1Packet.SPayload tempPayload;
                // The location is serialised first because its length sizes the buffer.
                _LocationID.GetPayloadData(out tempPayload);

                UInt32 pos = 0;
                // 56 = 3 × 16 for the float slots, + 1 FilterType + 4 ID + 3 single bytes. For
                // example, a location PayloadLength of 20 gives a 76-byte buffer.
                UInt32 len = (pos + 56) + tempPayload.Header.PayloadLength;

                payload.Payload = new byte[len];

                // The decimal is narrowed to Single, so only float precision survives a round trip
                // through the payload.
                BitConverter.GetBytes((Single)_Filter.Frequency).CopyTo(payload.Payload, pos);
                pos += sizeof(decimal);
                BitConverter.GetBytes((Single)_Filter.FilterGain).CopyTo(payload.Payload, pos);
                pos += sizeof(decimal);
                BitConverter.GetBytes((Single)_Filter.Bandwidth).CopyTo(payload.Payload, pos);
                pos += sizeof(decimal);
                payload.Payload[pos++] = _Filter.FilterType;
                BitConverter.GetBytes(_Filter.ID).CopyTo(payload.Payload, pos);
                pos += sizeof(UInt32);
                payload.Payload[pos++] = _Filter.Enable;
                payload.Payload[pos++] = _Filter.FilterSlope;
                payload.Payload[pos++] = _Filter.FilterSubType;

                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, pos);
                pos += tempPayload.Header.PayloadLength;

                // The header length is set only after every write has succeeded. If anything
                // throws, success is false and payload holds a partly written buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }

            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Any other payload type returns false without touching a field. Values are assigned
        /// through the setters, so out-of-range values from the payload are clamped and off-grid
        /// ones are dropped.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 1010)
            {
                try
                {
                    // The flag is restored at the end of a successful parse, or by the catch if an
                    // exception is thrown.
                    if (!sendNotifications) _SendNotification = false;

                    // With notifications on, each setter below raises its own event. A handler in
                    // Runtime mode can then send up to seven commands, one per listed field.
                    UInt32 pos = 0;

                    // If the buffer is shorter than the offsets read, BitConverter or the indexer
                    // throws. The catch turns that into false, but the fields read so far have
                    // already changed.
                    Frequency = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += sizeof(decimal);
                    FilterGain = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += sizeof(decimal);
                    Bandwidth = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
                    pos += sizeof(decimal);
                    FilterType = payload.Payload[pos++];
                    // For a copy the stored ID is kept, but pos still skips its four bytes so the
                    // later offsets stay aligned.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    pos += sizeof(UInt32);
                    Enable = payload.Payload[pos++];
                    FilterSlope = payload.Payload[pos++];
                    FilterSubType = payload.Payload[pos++];

                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    // The location is parsed even for a copy, but it is applied only when not a
                    // copy, so a copy keeps its own address.
                    if (!isCopy) _LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);

                    // With notifications held, one "Filter" event replaces the per-field events.
                    // The command handler treats that name like any field and sends one command.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Filter");
                    }
                }

                catch
                {
                    success = false;
                    if (!sendNotifications) _SendNotification = true;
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
        /// Builds this object's path as nodes plus one trailing node for itself, carrying this ID
        /// and type 1010. For example, two parent nodes give a three-node path. nodes must be
        /// non-null, and with addNode false nothing changes. TotalSize comes from a fresh
        /// serialisation, so it matches the new node list.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode newnode = new CIDNode();
                newnode.ObjectID = ID;
                newnode.Type = 1010;

                CIDNode[] tnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tnodes[i] = nodes[i];
                }
                tnodes[tnodes.Length - 1] = newnode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = tnodes;

                C1Packet.SPayload tempPayload;
                LocationID.GetPayloadData(out tempPayload);
                LocationID.TotalSize = tempPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Checks node by node, with CIDNode.Equals, whether this object's own path is a prefix of
        /// locationid. With own path [A,B]: [A,B] returns this, [A,B,C] goes to
        /// GetLocalObjectFromChild (null here), and [A] or [A,X] return null.
        /// </summary>
        public override object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;
            CLocationID tLocationID = LocationID;

            // A path shorter than this object's own can address neither this object nor a child,
            // so it falls straight through to null.
            if (tLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isValid = true;

                for (UInt16 i = 0; i < tLocationID.IDNode.Length; i++)
                {
                    if (!tLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isValid = false;
                        break;
                    }
                }

                if (isValid)
                {
                    if (locationid.IDNode.Length > tLocationID.IDNode.Length)
                    {
                        retVal = GetLocalObjectFromChild(locationid);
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
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies obj's fields,
        /// ID and location included, but only if obj is a CFilter; any other object returns false.
        /// </summary>
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;
            CLocationID tLocationID = LocationID;

            if (tLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isValid = true;

                for (UInt16 i = 0; i < tLocationID.IDNode.Length; i++)
                {
                    if (!tLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isValid = false;
                        break;
                    }
                }

                if (isValid)
                {
                    if (locationid.IDNode.Length > tLocationID.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }

                    else if (obj is CFilter)
                    {
                        SetValues((CFilter)obj);
                        retVal = true;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// The path is resolved first, so an unmatched path gives null. For a CFilter target, the
        /// switch reads this instance's properties and an unknown property ID leaves null. Any
        /// other target is asked through a dynamic GetValue call.
        /// </summary>
        public override object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CFilter)
                {
                    switch (propertyid)
                    {
						case 29:
							retVal = Frequency;
							break;
						case 30:
							retVal = FilterGain;
							break;
						case 31:
							retVal = Bandwidth;
							break;
						case 32:
							retVal = FilterType;
							break;
						case 154:
							retVal = ID;
							break;
						case 178:
							retVal = Enable;
							break;
						case 190:
							retVal = FilterSlope;
							break;
						case 65898:
							retVal = FilterSubType;
							break;
                    }
                }

                else
                {
                    retVal = obj.GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns true for a CFilter target even when propertyid matches no case or the setter
        /// drops the value. Convert can throw, for example Convert.ToByte(300) raises
        /// OverflowException for FilterType, and nothing here catches it.
        /// </summary>
        public override bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CFilter)
                {
                    switch (propertyid)
                    {
						case 29:
							Frequency = Convert.ToDecimal(value);
							break;
						case 30:
							FilterGain = Convert.ToDecimal(value);
							break;
						case 31:
							Bandwidth = Convert.ToDecimal(value);
							break;
						case 32:
							FilterType = Convert.ToByte(value);
							break;
						case 154:
							ID = Convert.ToUInt32(value);
							break;
						case 178:
							Enable = Convert.ToByte(value);
							break;
						case 190:
							FilterSlope = Convert.ToByte(value);
							break;
						case 65898:
							FilterSubType = Convert.ToByte(value);
							break;
                    }

                    retVal = true;
                }

                else
                {
                    retVal = obj.SetValue(locationid, propertyid, value);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes one element named "Filter", or name + "_Filter", with the stored values as
        /// attributes. The kept unknown attributes, a location child and the kept unknown child
        /// nodes follow. The element is added to rootNode only when all of this succeeds.
        /// </summary>
        public override bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
			bool success = true;

			try
			{
				XElement root = new XElement((name == "" ? "Filter" : name + "_Filter"));
                root.SetAttributeValue("XmlArrayIndex", index);

				root.SetAttributeValue("Frequency", _Filter.Frequency);
				root.SetAttributeValue("FilterGain", _Filter.FilterGain);
				root.SetAttributeValue("Bandwidth", _Filter.Bandwidth);
				root.SetAttributeValue("FilterType", _Filter.FilterType);
				root.SetAttributeValue("ID", _Filter.ID);
				root.SetAttributeValue("Enable", _Filter.Enable);
				root.SetAttributeValue("FilterSlope", _Filter.FilterSlope);
				root.SetAttributeValue("FilterSubType", _Filter.FilterSubType);

                // have to move unknown attributes to the attribute list one at a time or there will be a duplicate error
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    root.SetAttributeValue(attribute.Name, attribute.Value);
                }

				// A failed location write returns false before root is added, so rootNode is left
				// unchanged.
				success = LocationID.ToXml(ref root, "LocationID");
				if (!success) return success;               

				foreach (XElement node in _UnknownNodes)
				{
					// In LINQ to XML, adding an element that already has a parent adds a copy, so
					// the element it was read from keeps its nodes.
					root.Add(node);
				}

				rootNode.Add(root);
			}

			catch
			{
				success = false;
			}

			
			
			return success;
        }

        /// <summary>
        /// Reads rootNode's attributes without checking its element name. Decimals are parsed with
        /// en-US culture, so "." is the separator whatever the current culture; the byte and uint
        /// fields use the current culture. Unmatched attributes and child elements are kept for the
        /// next ToXml. Convert exceptions are not caught and reach the caller.
        /// </summary>
        public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
			bool success = true;
            
            // Cleared first, so extras from an earlier read don't pile up in the next ToXml.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

			if (!sendNotifications) _SendNotification = false;

			foreach (XAttribute attribute in rootNode.Attributes())
			{
				string localName = attribute.Name.LocalName;

				switch (localName)
				{
					case "Frequency":
						Frequency = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "FilterGain":
						FilterGain = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "Bandwidth":
						Bandwidth = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "FilterType":
						FilterType = Convert.ToByte(attribute.Value);
						break;
					case "ID":
                        // A copy keeps its own ID.
                        if (!isCopy) ID = Convert.ToUInt32(attribute.Value);
						break;
					case "Enable":
						Enable = Convert.ToByte(attribute.Value);
						break;
					case "FilterSlope":
						FilterSlope = Convert.ToByte(attribute.Value);
						break;
					case "FilterSubType":
						FilterSubType = Convert.ToByte(attribute.Value);
						break;
                    case "XmlArrayIndex":
                        Convert.ToUInt32(attribute.Value);
                        break;
					default:
						// The XAttribute object itself is kept. ToXml copies its name and value
						// rather than re-attaching it.
						_UnknownAttributes.Add(attribute);
						break;
				}
			}

			foreach (XElement node in rootNode.Elements())
			{
				string localName = node.Name.LocalName;

                // Both names are accepted for the location child.
                if (localName == "LocationID" || localName == "LocationID_LocationID")
				{
					// The location is always read with isCopy false and notifications on, whatever
					// flags this call received.
					success = LocationID.FromXml(node, "", false, true);
					// The flag is restored before an early return when notifications were turned
					// off.
					if (!success) { if (!sendNotifications) _SendNotification = true; return success; }

                    continue;
				}

				// This collects the other child elements, and ToXml re-adds them in order after the
				// location element.
				_UnknownNodes.Add(node);
			}

			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("Filter");
			}
			
			return success;
        }

        /// <summary>
        /// Drops the kept unknown XML content here and in the location, so the next ToXml writes
        /// only known data.
        /// </summary>
        public override void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the same flag on the location, so the two stay in step.
        /// </summary>
        public override void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Compares values scaled by 1000 and rounded to whole numbers by Convert.ToInt64, so
        /// digits past the third decimal don't affect the result. For example, 20.004 scales to
        /// 20004, which is in range, but 20004 % 10 = 4 fails. The Max value is exempt from the
        /// grid test.
        /// </summary>
        protected bool IsValidFrequency(decimal frequency)
        {
            bool retVal = true;

            if (Convert.ToInt64(frequency * 1000) < Convert.ToInt64(Frequency_Min * 1000) || Convert.ToInt64(frequency * 1000) > Convert.ToInt64(Frequency_Max * 1000))
            {
                retVal = false;
            }

            else if (Convert.ToInt64(frequency * 1000) % Convert.ToInt64(Frequency_Increment * 1000) != 0 && frequency != Frequency_Max)
            {
                    retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The remainder keeps the dividend's sign, so negative gains are tested the same way. For
        /// example, -3.455 scales to -3455, and -3455 % 10 = -5 fails.
        /// </summary>
        protected bool IsValidFilterGain(decimal filtergain)
        {
            bool retVal = true;

            if (Convert.ToInt64(filtergain * 1000) < Convert.ToInt64(FilterGain_Min * 1000) || Convert.ToInt64(filtergain * 1000) > Convert.ToInt64(FilterGain_Max * 1000))
            {
                retVal = false;
            }

            else if (Convert.ToInt64(filtergain * 1000) % Convert.ToInt64(FilterGain_Increment * 1000) != 0 && filtergain != FilterGain_Max)
            {
                    retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Scaling by 1000 matches the .001 increment exactly, so only the range test can reject.
        /// For example, 0.04 scales to 40, which is below 50, and fails.
        /// </summary>
        protected bool IsValidBandwidth(decimal bandwidth)
        {
            bool retVal = true;

            if (Convert.ToInt64(bandwidth * 1000) < Convert.ToInt64(Bandwidth_Min * 1000) || Convert.ToInt64(bandwidth * 1000) > Convert.ToInt64(Bandwidth_Max * 1000))
            {
                retVal = false;
            }

            else if (Convert.ToInt64(bandwidth * 1000) % Convert.ToInt64(Bandwidth_Increment * 1000) != 0 && bandwidth != Bandwidth_Max)
            {
                    retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// A plain integer range and step test. With Min 0 and increment 1, it only rejects values
        /// above 11, which the setter has already clamped.
        /// </summary>
        protected bool IsValidFilterType(byte filtertype)
        {
            bool retVal = true;

            if (filtertype < FilterType_Min || filtertype > FilterType_Max)
            {
                retVal = false;
            }

            else if (filtertype % FilterType_Increment != 0 && filtertype != FilterType_Max)
            {
                    retVal = false;
            }

            return retVal;
        }

        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }

            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                    retVal = false;
            }

            return retVal;
        }

        protected bool IsValidEnable(byte enable)
        {
            bool retVal = true;

            if (enable < Enable_Min || enable > Enable_Max)
            {
                retVal = false;
            }

            else if (enable % Enable_Increment != 0 && enable != Enable_Max)
            {
                    retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// (18-12)%6 = 0 passes, while 20 gives 8%6 = 2 and fails.
        /// </summary>
        protected bool IsValidFilterSlope(byte filterslope)
        {
            bool retVal = true;

            if (filterslope < FilterSlope_Min || filterslope > FilterSlope_Max)
            {
                retVal = false;
            }

            else if ((filterslope - FilterSlope_Min) % FilterSlope_Increment != 0 && filterslope != FilterSlope_Max)
            {
                    retVal = false;
            }

            return retVal;
        }

        protected bool IsValidFilterSubType(byte filtersubtype)
        {
            bool retVal = true;

            if (filtersubtype < FilterSubType_Min || filtersubtype > FilterSubType_Max)
            {
                retVal = false;
            }

            else if ((filtersubtype - FilterSubType_Min) % FilterSubType_Increment != 0 && filtersubtype != FilterSubType_Max)
            {
                    retVal = false;
            }

            return retVal;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion //Methods

        #region Virtual Methods (2)

        /// <summary>
        /// Hooks for objects with children. Here no child exists, so deeper paths resolve to null
        /// and setting through them fails.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #endregion //Virtual Methods

        #region INotifyPropertyChanged Members

        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events fire only when there is a subscriber and _SendNotification is set. Clearing the
        /// flag therefore silences both outside listeners and the command handler.
        /// </summary>
        protected override void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Structs (1)

        /// <summary>
        /// The field order mirrors the payload order. However, GetPayloadData writes fields one at
        /// a time, so this layout attribute doesn't shape the payload bytes.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        private struct SFilter
        {
            public decimal Frequency;
            public decimal FilterGain;
            public decimal Bandwidth;
            public Byte FilterType;
            public UInt32 ID;
            public Byte Enable;
            public Byte FilterSlope;
            public Byte FilterSubType;
        }

        #endregion Structs
    }


    #endregion //CFilter 
}

#region RMR Extentions

namespace DmsProtocol_V1
{
    #region CFilter

    public partial class CFilter : IDisposable
    {
        #region Constructors (1)

        /// <summary>
        /// Doesn't chain to this(), so defaults are not applied first. SetValues then copies every
        /// field of the indexed filter, and filterChannel must be non-null.
        /// </summary>
        public CFilter(IHaveFilters filterChannel, UInt16 index)
        {
            SetValues(filterChannel.Filter[index]);
            ExtInitializer();
        }

        /// <summary>
        /// Attaches the command handler. Each non-default constructor calls it after the fields are
        /// filled, so construction itself sends nothing. An object made with the default
        /// constructor has no handler, and Dispose detaches it.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += new PropertyChangedEventHandler(CFilter_PropertyChanged);
        }

        #endregion

        #region PropertyChanged Events

        /// <summary>
        /// Sends the current state as one command when a listed property changes. This happens only
        /// if the change isn't blocked, sending is allowed, the edit mode is MacroRecord or
        /// Runtime, a consumer is set and preventSend is clear. "Filter" is the batch name raised
        /// by SetPayloadData and FromXml.
        /// </summary>
        void CFilter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (BlockPropertyChange)
            {
                return;
            }

            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null && !preventSend)
                    {
                        switch (e.PropertyName)
                        {
                            case "FilterType":
                            case "FilterGain":
                            case "Frequency":
                            case "Bandwidth":
                            case "FilterSlope":
                            case "FilterSubType":
                            case "Enable":
                            case "Filter":
                                {
                                    SendFilterCommand();
                                    break;
                                }
                        }
                    }
                }
            }
        }

        #endregion

        #region Properties (9)

        /// <summary>
        /// Set by the Set* helpers around multi-field updates, so the handler stays quiet and the
        /// helper sends once at the end.
        /// </summary>
        public bool BlockPropertyChange { get; private set; }
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public UInt32 GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>
        /// The getter ignores GetPayloadData's result, so a failed build still returns the partly
        /// filled payload. The setter uses SetPayloadData's defaults, so each field raises its own
        /// event.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload = new C1Packet.SPayload();
                GetPayloadData(out payload);

                return payload;
            }
            set
            {
                SetPayloadData(value);
            }
        }

        public override Constants.EDataType DataType
        {
            get { return Constants.EDataType.MicDelay; }
        }

        public string ChannelName
        {
            // Always empty, and assignments are discarded.
            get { return String.Empty; }
            set { }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Set only inside DefaultFilter, around its closing FilterType event.
        /// </summary>
        private bool preventSend;

        #endregion

        #region Disposable Interface

        /// <summary>
        /// Only detaches the command handler, so after this, property changes no longer send
        /// commands.
        /// </summary>
        public override void Dispose()
        {
            PropertyChanged -= CFilter_PropertyChanged;
        }

        #endregion

        #region Methods (9)

        /// <summary>
        /// Assigns five fields with the handler blocked, then sends one command if the handler's
        /// gates pass and blockSend is false. Values still go through the setters: a frequency of
        /// 30000 is stored and sent as 20000, and a slope the setter drops leaves the previous one
        /// in the command. Gain and bandwidth keep their values.
        /// </summary>
        public void SetCrossoverFilter(EFilterType filterType, decimal frequency, ENode_Slope filterSlope, EHighOrLowPassType filterSubType, bool enable, bool blockSend = false)
        {
            BlockPropertyChange = true;

            FilterType = (byte)filterType;
            Frequency = frequency;
            FilterSlope = (byte)filterSlope;
            FilterSubType = (byte)filterSubType;
            Enable = (byte)(enable ? 1 : 0);

            BlockPropertyChange = false;

            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null && !blockSend)
                    {
                        SendFilterCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Gain, bandwidth, slope and subtype keep their values. The horn command carries only
        /// frequency and enable.
        /// </summary>
        public void SetHornFilter(decimal frequency, bool enable, bool blockSend = false)
        {
            BlockPropertyChange = true;

            FilterType = (byte)EFilterType.CDHorn;
            Frequency = frequency;
            Enable = (byte)(enable ? 1 : 0);

            BlockPropertyChange = false;

            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null && !blockSend)
                    {
                        SendFilterCommand();
                    }
                }
            }
        }

        /// <summary>
        /// FilterGain, slope and subtype keep their previous values.
        /// </summary>
        public void SetNotchFilter(decimal frequency, decimal bandwidth, bool enable, bool blockSend = false)
        {
            BlockPropertyChange = true;

            FilterType = (byte)EFilterType.Notch;
            Frequency = frequency;
            Bandwidth = bandwidth;
            Enable = (byte)(enable ? 1 : 0);

            BlockPropertyChange = false;

            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null && !blockSend)
                    {
                        SendFilterCommand();
                    }
                }
            }
        }

        /// <summary>
        /// The type is passed in, so any EFilterType can be stored. SendFilterCommand maps only
        /// AllPass, LowPass and HighPass to a pass command.
        /// </summary>
        public void SetPassFilter(EFilterType filterType, decimal frequency, bool enable, bool blockSend = false)
        {
            BlockPropertyChange = true;

            FilterType = (byte)filterType;
            Frequency = frequency;
            Enable = (byte)(enable ? 1 : 0);

            BlockPropertyChange = false;

            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null && !blockSend)
                    {
                        SendFilterCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Sets every field the PEQ command carries, so the command sent matches these arguments
        /// after clamping.
        /// </summary>
        public void SetPeqFilter(decimal frequency, decimal gain, decimal bandwidth, bool enable, bool blockSend = false)
        {
            BlockPropertyChange = true;

            FilterType = (byte)EFilterType.PEQ;
            Frequency = frequency;
            FilterGain = gain;
            Bandwidth = bandwidth;
            Enable = (byte)(enable ? 1 : 0);

            BlockPropertyChange = false;

            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null && !blockSend)
                    {
                        SendFilterCommand();
                    }
                }
            }
        }

        public void SetShelvingFilter(EFilterType filterType, decimal frequency, decimal gain, bool enable, bool blockSend = false)
        {
            BlockPropertyChange = true;

            FilterType = (byte)filterType;
            Frequency = frequency;
            FilterGain = gain;
            Enable = (byte)(enable ? 1 : 0);

            BlockPropertyChange = false;

            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null && !blockSend)
                    {
                        SendFilterCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Other fields keep their values. The clear command sent for None carries only the address
        /// and group.
        /// </summary>
        public void SetNoneFilter(bool blockSend = false)
        {
            BlockPropertyChange = true;

            FilterType = (byte)EFilterType.None;

            BlockPropertyChange = false;

            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null && !blockSend)
                    {
                        SendFilterCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Sends through the handler, unlike the other helpers. With blockSend false, the Enable
        /// event reaches CFilter_PropertyChanged, which applies the gates and sends. With blockSend
        /// true, the handler returns early and nothing is sent.
        /// </summary>
        public void SetEnable(bool enable, bool blockSend = false)
        {
            BlockPropertyChange = blockSend;

            Enable = (byte)(enable ? 1 : 0);

            BlockPropertyChange = false;
        }

        /// <summary>
        /// Builds one command from the current fields according to FilterType; a code with no case
        /// sends nothing. CommandConsumer is used without a null check, so callers must make sure
        /// it is set, as the handler and the Set* helpers do. Type is included only where one
        /// command covers several filter types.
        /// </summary>
        public void SendFilterCommand()
        {
            switch ((EFilterType)FilterType)
            {
                case EFilterType.AllPass:
                case EFilterType.LowPass:
                case EFilterType.HighPass:
                    {
                        CPassFilterCmd passFilter = new CPassFilterCmd { LocationID = LocationID, GroupID = GroupID, GroupName = GroupName, Type = FilterType, Frequency = Frequency, Enable = Enable };
                        CommandConsumer.SendCommand(passFilter);
                        break;
                    }
                case EFilterType.LowShelving:
                case EFilterType.HighShelving:
                    {
                        CShelvingFilterCmd shelvingFilter = new CShelvingFilterCmd { LocationID = LocationID, GroupID = GroupID, GroupName = GroupName, Type = FilterType, Frequency = Frequency, FilterGain = FilterGain, Enable = Enable };
                        CommandConsumer.SendCommand(shelvingFilter);
                        break;
                    }
                case EFilterType.PEQ:
                    {
                        CPeqFilterCmd peqFilter = new CPeqFilterCmd { LocationID = LocationID, GroupID = GroupID, GroupName = GroupName, Frequency = Frequency, FilterGain = FilterGain, Bandwidth = Bandwidth, Enable = Enable };
                        CommandConsumer.SendCommand(peqFilter);
                        break;
                    }
                case EFilterType.Notch:
                    {
                        CNotchFilterCmd notchFilter = new CNotchFilterCmd { LocationID = LocationID, GroupID = GroupID, GroupName = GroupName, Frequency = Frequency, Bandwidth = Bandwidth, Enable = Enable };
                        CommandConsumer.SendCommand(notchFilter);
                        break;
                    }
                case EFilterType.CDHorn:
                    {
                        CHornFilterCmd notchFilter = new CHornFilterCmd { LocationID = LocationID, GroupID = GroupID, GroupName = GroupName, Frequency = Frequency, Enable = Enable };
                        CommandConsumer.SendCommand(notchFilter);
                        break;
                    }
                case EFilterType.BesselCrossover:
                case EFilterType.ButterworthCrossover:
                case EFilterType.LinkwitzRileyCrossover:
                    {
                        // Crossover commands are the only ones that carry slope and subtype.
                        CCrossoverFilterCmd shelvingFilter = new CCrossoverFilterCmd { LocationID = LocationID, GroupID = GroupID, GroupName = GroupName, Type = FilterType, Frequency = Frequency, Slope = FilterSlope, FilterSubType = FilterSubType, Enable = Enable };
                        CommandConsumer.SendCommand(shelvingFilter);
                        break;
                    }
                case EFilterType.None:
                    {
                        CClearFilter notchFilter = new CClearFilter { LocationID = LocationID, GroupID = GroupID, GroupName = GroupName };
                        CommandConsumer.SendCommand(notchFilter);
                        break;
                    }
            }
        }

        public const decimal NotchGain = -15m;

        public const decimal Gain_Default = 0m;

        public const decimal Gain_Increment = .01m;

        public const decimal Q_Max = 28.85m;

        public const decimal Q_Min = .1825m;

        /// <summary>
        /// Stores the type first with the handler blocked. It then calls the matching Set* helper
        /// with default values and enable on, which sends one command unless blockSend is set. For
        /// example, LinkwitzRileyCrossover gets frequency 1000, slope ENode_Slope.dB12 and the
        /// LowPass subtype. A type with no case is stored but sends nothing.
        /// </summary>
        public void DefaultFilter(EFilterType filterType, bool blockSend = false)
        {
            BlockPropertyChange = true;

            FilterType = (byte)filterType;

            BlockPropertyChange = false;

            // Each type, None included, sends its command through its Set* call. The final
            // FilterType event below is held back by preventSend.
            switch (filterType)
            {
                case EFilterType.AllPass:
                case EFilterType.LowPass:
                case EFilterType.HighPass:
                    {
                        SetPassFilter(filterType, Frequency_Default, true, blockSend);
                        break;
                    }
                case EFilterType.LowShelving:
                case EFilterType.HighShelving:
                    {
                        SetShelvingFilter(filterType, Frequency_Default, FilterGain_Default, true, blockSend);
                        break;
                    }
                case EFilterType.PEQ:
                    {
                        SetPeqFilter(Frequency_Default, FilterGain_Default, Bandwidth_Default, true, blockSend);
                        break;
                    }
                case EFilterType.Notch:
                    {
                        SetNotchFilter(Frequency_Default, Bandwidth_Default, true, blockSend);
                        break;
                    }
                case EFilterType.CDHorn:
                    {
                        SetHornFilter(Frequency_Default, true, blockSend);
                        break;
                    }
                case EFilterType.BesselCrossover:
                case EFilterType.ButterworthCrossover:
                case EFilterType.LinkwitzRileyCrossover:
                    {
                        SetCrossoverFilter(filterType, Frequency_Default, ENode_Slope.dB12, EHighOrLowPassType.LowPass, true, blockSend);
                        break;
                    }
                case EFilterType.None:
                    {
                        SetNoneFilter(blockSend);
                        break;
                    }
            }

            // Other PropertyChanged subscribers still receive this event, even when blockSend held
            // back the command.
            preventSend = true;
            OnPropertyChanged("FilterType");
            preventSend = false;
        }

        /// <summary>
        /// Compares only the fields the current type's command uses, and ignores ID and location.
        /// Two PEQ filters that differ only in FilterSlope are equal, and two None filters are
        /// equal whatever their other fields. Different types, a null or non-CFilter argument, or a
        /// type code with no case give false.
        /// </summary>
        public bool FilterEquals(object obj)
        {
            CFilter other = obj as CFilter;

            if (other == null)
            {
                return false;
            }

            if (FilterType == other.FilterType)
            {
                switch ((EFilterType)FilterType)
                {
                    case EFilterType.AllPass:
                    case EFilterType.LowPass:
                    case EFilterType.HighPass:
                    case EFilterType.CDHorn:
                        {
                            if (Frequency == other.Frequency && Enable == other.Enable) return true;
                            break;
                        }
                    case EFilterType.BesselCrossover:
                    case EFilterType.ButterworthCrossover:
                    case EFilterType.LinkwitzRileyCrossover:
                        {
                            if (Frequency == other.Frequency && FilterSlope == other.FilterSlope && FilterSubType == other.FilterSubType && Enable == other.Enable) return true;
                            break;
                        }
                    case EFilterType.LowShelving:
                    case EFilterType.HighShelving:
                        {
                            if (Frequency == other.Frequency && FilterGain == other.FilterGain && Enable == other.Enable) return true;
                            break;
                        }
                    case EFilterType.PEQ:
                    case EFilterType.Notch:
                        {
                            if (Frequency == other.Frequency && FilterGain == other.FilterGain && Bandwidth == other.Bandwidth && Enable == other.Enable) return true;
                            break;
                        }
                    case EFilterType.None:
                        {
                            return true;
                        }
                }
            }

            return false;
        }
        #endregion
    }

    #endregion
}

#endregion RMR Extensions
