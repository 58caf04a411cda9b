/*
 * Models one output channel as a bindable, serializable node in a tree of addressed objects.
 * Scalar settings sit in one private struct and change only through setters that clamp to range,
 * check the step grid and raise PropertyChanged. A handler attached in ExtInitializer turns
 * changes of gain, gain limits, mute and polarity into commands for the CommandConsumer while
 * editing at runtime or recording macros. The same state moves in and out as a binary payload and
 * as XML, with a graphic equalizer, a limiter and a location address nested inside.
 * SetLocationNodes must run to give the channel and its children their path, since lookups and
 * GetValue/SetValue find targets by comparing paths. Meter and audio-presence objects report
 * levels, which this object re-raises as its own change events.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Globalization;

namespace DmsProtocol_V1;    
    
    
	[DisplayName("Output")]
	[RmrTypeMap(typeof(CHuddleOutput))]
    public class CHuddleOutput : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveGraphicEqualizer, IHaveLimiter
    {

	#region [ public structs ]
        /// <summary>
        /// Plain holder for the ten scalar settings. GetPayloadData writes the wire layout field by
        /// field and ToXml writes attributes by name, so neither depends on this struct's declared
        /// layout or packing.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHuddleOutput
        {
		        // Property Members
		    public decimal Gain;
		    public byte Polarity;
		    public uint ID;
		    public string ChannelName;
		    public string ChannelSecondaryName;
		    public byte Mute;
		    public decimal GainMin;
		    public decimal GainMax;
		    public uint ModelID;
		    public uint ChannelDeliveryID;
		}		
		
    #endregion

	#region [ private varibles ] 
	    /// <summary>
	    /// The only store for the scalar properties. Equals, IsValid, ToXml and the payload writer
	    /// read it directly and skip the getters. Writes go through the property setters so that
	    /// range and grid checks apply.
	    /// </summary>
	    private SHuddleOutput _HuddleOutput;

                /// <summary>
                /// The sub-objects exist from field initialization, so SetDefaultValues in the
                /// constructor can reset them. SetValues later swaps in new instances rather than
                /// editing these.
                /// </summary>
                private CGraphicEqualizer _GraphicEqualizer = new CGraphicEqualizer();
            private CLimiter _Limiter = new CLimiter();
            private CLocationID _LocationID = new CLocationID();
        

        // Keep attributes we don't know so we can rewrite later.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates OnPropertyChanged for this object. SetPayloadData and FromXml clear it while
        /// loading many fields at once, then restore it and raise a single "HuddleOutput" change
        /// instead of one event per field.
        /// </summary>
        protected bool _SendNotification = true;

    #endregion
	#region [ Constructors ] 
        /// <summary>
        /// Names start as empty strings, and then every default is routed through the setters. No
        /// one can subscribe before the constructor returns, so no event reaches anyone.
        /// ExtInitializer is not called here, so the meters, AudioPresence and the command handler
        /// exist only on objects built through the other constructors.
        /// </summary>
        public CHuddleOutput ()
        {
            _HuddleOutput.ChannelName = string.Empty;
            _HuddleOutput.ChannelSecondaryName = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults come first through this(), then the source's values, then ExtInitializer. The
        /// handler is attached only after copying, so the copy itself sends no commands. The meters
        /// are built from the LocationID as SetValues left it.
        /// </summary>
        public CHuddleOutput(CHuddleOutput huddleoutput)
            : this()
        {
            SetValues(huddleoutput);
            ExtInitializer();
        }

        /// <summary>
        /// isCopy is false, so identity fields (ID, names, ModelID, ChannelDeliveryID, LocationID)
        /// are taken from the payload too. The boolean result is ignored. With a payload of another
        /// type, or one that fails to parse, the object keeps whatever defaults or fields were
        /// already set.
        /// </summary>
        public CHuddleOutput(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false);
            ExtInitializer();
        }

        /// <summary>
        /// The index starts at 0 because the array must begin with a full packet header.
        /// ByteArrayToPayload advances it past what it reads, but the advanced value is not used
        /// afterwards.
        /// </summary>
        public CHuddleOutput(byte[] data)
            : this()
        {
            uint index = 0;
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref index), false);
            ExtInitializer();
        }
        #endregion

    #region [ Destructors ]
        ~CHuddleOutput ()
        {
        }
    #endregion

    #region [ public properties ]

    #region [ public properties ]

    /// <summary>
    /// Every numeric setter follows the same pattern: clamp to the static Max/Min, then check the
    /// step grid, then store only if the check passes. Example: 25 is clamped to 20 and stored.
    /// 0.25 stays in range but 250 % 500 ≠ 0, so it is rejected and the old gain kept.
    /// </summary>
    [DisplayNameAttribute("Gain")]
    public decimal Gain
    {
        get
        {
            return _HuddleOutput.Gain;
        }
        set
        {
            if (value != _HuddleOutput.Gain)
            {
                decimal tmp = value;
                if (tmp > Gain_Max) { tmp = Gain_Max; }
                if (tmp < Gain_Min) { tmp = Gain_Min; }
                if (IsValidGain(tmp))
                {
					_HuddleOutput.Gain = tmp;

				}
            }

            // The event fires even when the value was equal, rejected or unchanged. Listeners,
            // including the command handler, therefore send the current value again on every
            // assignment.
            if(_SendNotification) OnPropertyChanged("Gain");
        }
    }

    /// <summary>
    /// These static bounds are also the clamp limits for Gain. The per-instance GainMin/GainMax
    /// properties do not restrict Gain; only these constants do.
    /// </summary>
    public static decimal Gain_Max
    {
        get { return 20.000M; }
    }

    public static decimal Gain_Min
    {
        get { return -65.000M; }
    }

    public static decimal Gain_Default
    {
        get { return 0.000M; }
    }

    /// <summary>
    /// Grid step for validation. IsValidGain compares in thousandths, so values must be multiples
    /// of 500 thousandths: -64.5 passes, -64.3 fails.
    /// </summary>
    public static decimal Gain_Increment
    {
        get { return 0.500M; }
    }

    public static byte Gain_Precision
    {
        get { return 2; }
    }

    public static bool Gain_ReadOnly
    {
        get { return false; }
    }

    public static uint Gain_ArrayCount
    {
        get { return 0; }
    }

    public static string Gain_Description
    {
        get { return @"Gain will control the volume level of the audio within the object."; }
    }

    /// <summary>
    /// Property IDs are the keys of the GetValue/SetValue switches and are sent in commands. Each
    /// literal case there must stay equal to its *_PropertyID value here.
    /// </summary>
    public static uint Gain_PropertyID
    {
        get { return 2; }
    }

    /// <summary>
    /// Bytes above 2 are clamped to 2 rather than rejected. With Min 0 and Increment 1, every value
    /// from 0 to 2 passes validation.
    /// </summary>
    [DisplayNameAttribute("Polarity")]
    [DisplayType(typeof(EOnOff))]
    [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
    public byte Polarity
    {
        get
        {
            return _HuddleOutput.Polarity;
        }
        set
        {
            if (value != _HuddleOutput.Polarity)
            {
                byte tmp = value;
                if (tmp > Polarity_Max) { tmp = Polarity_Max; }
                if (tmp < Polarity_Min) { tmp = Polarity_Min; }
                if (IsValidPolarity(tmp))
                {
					_HuddleOutput.Polarity = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("Polarity");
        }
    }

    public static byte Polarity_Max
    {
        get { return 2; }
    }

    public static byte Polarity_Min
    {
        get { return 0; }
    }

    public static byte Polarity_Default
    {
        get { return 0; }
    }

    public static byte Polarity_Increment
    {
        get { return 1; }
    }

    public static byte Polarity_Precision
    {
        get { return 1; }
    }

    public static bool Polarity_ReadOnly
    {
        get { return false; }
    }

    public static uint Polarity_ArrayCount
    {
        get { return 0; }
    }

    public static string Polarity_Description
    {
        get { return @"Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only)."; }
    }

    /// <summary>
    /// Second name for the same ID, giving callers that expect the name without the underscore the
    /// same value.
    /// </summary>
    public static uint PolarityPropertyID { get { return Polarity_PropertyID; } }
    public static uint Polarity_PropertyID
    {
        get { return 95; }
    }

    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    /// <summary>
    /// With Min 0, Max equal to uint.MaxValue and Increment 1, every uint passes, so the setter
    /// never clamps or rejects. ID becomes this object's own node in SetLocationNodes. Changing ID
    /// leaves LocationID as it was until SetLocationNodes runs again.
    /// </summary>
    public uint ID
    {
        get
        {
            return _HuddleOutput.ID;
        }
        set
        {
            if (value != _HuddleOutput.ID)
            {
                uint tmp = value;
                if (tmp > ID_Max) { tmp = ID_Max; }
                if (tmp < ID_Min) { tmp = ID_Min; }
                if (IsValidID(tmp))
                {
					_HuddleOutput.ID = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("ID");
        }
    }

    public static uint ID_Max
    {
        get { return 4294967295; }
    }

    public static uint ID_Min
    {
        get { return 0; }
    }

    public static uint ID_Default
    {
        get { return 0; }
    }

    public static uint ID_Increment
    {
        get { return 1; }
    }

    public static byte ID_Precision
    {
        get { return 1; }
    }

    public static bool ID_ReadOnly
    {
        get { return false; }
    }

    public static uint ID_ArrayCount
    {
        get { return 0; }
    }

    public static string ID_Description
    {
        get { return @"ID is a value that will uniquely identify an object."; }
    }

    public static uint ID_PropertyID
    {
        get { return 154; }
    }

    /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
    public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

    /// <summary>
    /// No clamping: a null name or one longer than 64 UTF-16 characters is rejected whole, and the
    /// previous name kept. The limit counts chars, not the UTF-8 bytes the payload carries.
    /// </summary>
    public string ChannelName
    {
        get
        {
            return _HuddleOutput.ChannelName;
        }
        set
        {
            if (value != _HuddleOutput.ChannelName)
            {
                string tmp = value;
                if (IsValidChannelName(tmp))
                {
					_HuddleOutput.ChannelName = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("ChannelName");
        }
    }

    public static uint ChannelName_Max
    {
        get { return 64; }
    }

    public static uint ChannelName_Min
    {
        get { return 0; }
    }

    public static string ChannelName_Default
    {
        get { return "0"; }
    }

    public static uint ChannelName_Increment
    {
        get { return 0; }
    }

    public static byte ChannelName_Precision
    {
        get { return 1; }
    }

    public static bool ChannelName_ReadOnly
    {
        get { return false; }
    }

    public static uint ChannelName_ArrayCount
    {
        get { return 0; }
    }

    public static string ChannelName_Description
    {
        get { return @"Channel name property with max len 64"; }
    }

    public static uint ChannelName_PropertyID
    {
        get { return 195; }
    }

    /// <summary>
    /// Same rules as ChannelName: null or longer than 64 characters is rejected, and the old value
    /// stays.
    /// </summary>
    public string ChannelSecondaryName
    {
        get
        {
            return _HuddleOutput.ChannelSecondaryName;
        }
        set
        {
            if (value != _HuddleOutput.ChannelSecondaryName)
            {
                string tmp = value;
                if (IsValidChannelSecondaryName(tmp))
                {
					_HuddleOutput.ChannelSecondaryName = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("ChannelSecondaryName");
        }
    }

    public static uint ChannelSecondaryName_Max
    {
        get { return 64; }
    }

    public static uint ChannelSecondaryName_Min
    {
        get { return 0; }
    }

    public static string ChannelSecondaryName_Default
    {
        get { return "0"; }
    }

    public static uint ChannelSecondaryName_Increment
    {
        get { return 0; }
    }

    public static byte ChannelSecondaryName_Precision
    {
        get { return 1; }
    }

    public static bool ChannelSecondaryName_ReadOnly
    {
        get { return false; }
    }

    public static uint ChannelSecondaryName_ArrayCount
    {
        get { return 0; }
    }

    public static string ChannelSecondaryName_Description
    {
        get { return @"Secondary name of a channel"; }
    }

    public static uint ChannelSecondaryName_PropertyID
    {
        get { return 196; }
    }

    /// <summary>
    /// Same clamp-then-validate pattern as Polarity. A value of 7 is stored as 2, and values from 0
    /// to 2 are all accepted.
    /// </summary>
    [DisplayNameAttribute("Mute")]
    [DisplayType(typeof(EOnOff))]
    [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
    public byte Mute
    {
        get
        {
            return _HuddleOutput.Mute;
        }
        set
        {
            if (value != _HuddleOutput.Mute)
            {
                byte tmp = value;
                if (tmp > Mute_Max) { tmp = Mute_Max; }
                if (tmp < Mute_Min) { tmp = Mute_Min; }
                if (IsValidMute(tmp))
                {
					_HuddleOutput.Mute = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("Mute");
        }
    }

    public static byte Mute_Max
    {
        get { return 2; }
    }

    public static byte Mute_Min
    {
        get { return 0; }
    }

    public static byte Mute_Default
    {
        get { return 0; }
    }

    public static byte Mute_Increment
    {
        get { return 1; }
    }

    public static byte Mute_Precision
    {
        get { return 1; }
    }

    public static bool Mute_ReadOnly
    {
        get { return false; }
    }

    public static uint Mute_ArrayCount
    {
        get { return 0; }
    }

    public static string Mute_Description
    {
        get { return @"0 = off and 1 = on"; }
    }

    public static uint Mute_PropertyID
    {
        get { return 197; }
    }

    /// <summary>
    /// Stored and sent as its own setting. Nothing here keeps GainMin below GainMax or uses it to
    /// bound Gain. Example: GainMin 10 with GainMax -10 is accepted.
    /// </summary>
    [DisplayNameAttribute("GainMin")]
    public decimal GainMin
    {
        get
        {
            return _HuddleOutput.GainMin;
        }
        set
        {
            if (value != _HuddleOutput.GainMin)
            {
                decimal tmp = value;
                if (tmp > GainMin_Max) { tmp = GainMin_Max; }
                if (tmp < GainMin_Min) { tmp = GainMin_Min; }
                if (IsValidGainMin(tmp))
                {
					_HuddleOutput.GainMin = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("GainMin");
        }
    }

    public static decimal GainMin_Max
    {
        get { return 20.000M; }
    }

    public static decimal GainMin_Min
    {
        get { return -65.000M; }
    }

    public static decimal GainMin_Default
    {
        get { return -65.000M; }
    }

    public static decimal GainMin_Increment
    {
        get { return 0.500M; }
    }

    public static byte GainMin_Precision
    {
        get { return 2; }
    }

    public static bool GainMin_ReadOnly
    {
        get { return false; }
    }

    public static uint GainMin_ArrayCount
    {
        get { return 0; }
    }

    public static string GainMin_Description
    {
        get { return @"User specified minimum gain"; }
    }

    public static uint GainMin_PropertyID
    {
        get { return 198; }
    }

    /// <summary>
    /// Bounded only by the same static -65 to 20 range and 0.5 grid as Gain. The default is 20.
    /// </summary>
    [DisplayNameAttribute("GainMax")]
    public decimal GainMax
    {
        get
        {
            return _HuddleOutput.GainMax;
        }
        set
        {
            if (value != _HuddleOutput.GainMax)
            {
                decimal tmp = value;
                if (tmp > GainMax_Max) { tmp = GainMax_Max; }
                if (tmp < GainMax_Min) { tmp = GainMax_Min; }
                if (IsValidGainMax(tmp))
                {
					_HuddleOutput.GainMax = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("GainMax");
        }
    }

    public static decimal GainMax_Max
    {
        get { return 20.000M; }
    }

    public static decimal GainMax_Min
    {
        get { return -65.000M; }
    }

    public static decimal GainMax_Default
    {
        get { return 20M; }
    }

    public static decimal GainMax_Increment
    {
        get { return 0.500M; }
    }

    public static byte GainMax_Precision
    {
        get { return 2; }
    }

    public static bool GainMax_ReadOnly
    {
        get { return false; }
    }

    public static uint GainMax_ArrayCount
    {
        get { return 0; }
    }

    public static string GainMax_Description
    {
        get { return @"User specified max gain"; }
    }

    public static uint GainMax_PropertyID
    {
        get { return 199; }
    }

    /// <summary>
    /// Clamped at 4,000,000,000 rather than uint.MaxValue. For example, 4,100,000,000 is stored as
    /// 4,000,000,000.
    /// </summary>
    public uint ModelID
    {
        get
        {
            return _HuddleOutput.ModelID;
        }
        set
        {
            if (value != _HuddleOutput.ModelID)
            {
                uint tmp = value;
                if (tmp > ModelID_Max) { tmp = ModelID_Max; }
                if (tmp < ModelID_Min) { tmp = ModelID_Min; }
                if (IsValidModelID(tmp))
                {
					_HuddleOutput.ModelID = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("ModelID");
        }
    }

    public static uint ModelID_Max
    {
        get { return 4000000000; }
    }

    public static uint ModelID_Min
    {
        get { return 0; }
    }

    public static uint ModelID_Default
    {
        get { return 0; }
    }

    public static uint ModelID_Increment
    {
        get { return 1; }
    }

    public static byte ModelID_Precision
    {
        get { return 1; }
    }

    public static bool ModelID_ReadOnly
    {
        get { return false; }
    }

    public static uint ModelID_ArrayCount
    {
        get { return 0; }
    }

    public static string ModelID_Description
    {
        get { return @"ID of the parent object (logical component for example)"; }
    }

    public static uint ModelID_PropertyID
    {
        get { return 232; }
    }

    /// <summary>
    /// Same range and clamping as ModelID. Like the other identity fields, it is skipped when
    /// loading with isCopy.
    /// </summary>
    public uint ChannelDeliveryID
    {
        get
        {
            return _HuddleOutput.ChannelDeliveryID;
        }
        set
        {
            if (value != _HuddleOutput.ChannelDeliveryID)
            {
                uint tmp = value;
                if (tmp > ChannelDeliveryID_Max) { tmp = ChannelDeliveryID_Max; }
                if (tmp < ChannelDeliveryID_Min) { tmp = ChannelDeliveryID_Min; }
                if (IsValidChannelDeliveryID(tmp))
                {
					_HuddleOutput.ChannelDeliveryID = tmp;

				}
            }

            if(_SendNotification) OnPropertyChanged("ChannelDeliveryID");
        }
    }

    public static uint ChannelDeliveryID_Max
    {
        get { return 4000000000; }
    }

    public static uint ChannelDeliveryID_Min
    {
        get { return 0; }
    }

    public static uint ChannelDeliveryID_Default
    {
        get { return 0; }
    }

    public static uint ChannelDeliveryID_Increment
    {
        get { return 1; }
    }

    public static byte ChannelDeliveryID_Precision
    {
        get { return 1; }
    }

    public static bool ChannelDeliveryID_ReadOnly
    {
        get { return false; }
    }

    public static uint ChannelDeliveryID_ArrayCount
    {
        get { return 0; }
    }

    public static string ChannelDeliveryID_Description
    {
        get { return @"Logical Component ID of channel this output is feeding (Dante or possibly plink)"; }
    }

    /// <summary>
    /// This ID is far above the others, but it is used the same way as a switch key and as a
    /// command property.
    /// </summary>
    public static uint ChannelDeliveryID_PropertyID
    {
        get { return 66274; }
    }

            /// <summary>
            /// The setters replace the instance outright. A new equalizer or limiter does not
            /// inherit this object's EditMode, GroupID, CommandConsumer or location path until
            /// those setters or SetLocationNodes run again.
            /// </summary>
            public CGraphicEqualizer GraphicEqualizer
    {
        get { return _GraphicEqualizer; }
        set { _GraphicEqualizer = value; }
    }
            public CLimiter Limiter
    {
        get { return _Limiter; }
        set { _Limiter = value; }
    }
            private CLocationID _RoomLocationID = new CLocationID();
            /// <summary>
            /// The channel's address in the configuration it is placed in (below the configuration's
            /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
            /// </summary>
            public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
            /// <summary>
            /// Backing flag for ReferenceUsed. It is carried by SetValues, XML and
            /// GetValue/SetValue under 66310, but not by the binary payload or Equals.
            /// </summary>
            private bool _ReferenceUsed;

            /// <summary>True when the output is the echo-cancellation reference of some channel.</summary>
            public bool ReferenceUsed
            {
                get { return _ReferenceUsed; }
                // Raises its change event on every assignment, with no comparison or validation.
                set
                {
                    _ReferenceUsed = value;
                    OnPropertyChanged("ReferenceUsed");
                }
            }

            /// <summary>
            /// The stack address and LocationID are the same object; both properties read and write
            /// _LocationID.
            /// </summary>
            public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
            public CLocationID LocationID
    {
        get { return _LocationID; }
        set { _LocationID = value; }
    }
		#endregion

	#endregion

	#region IC1BaseChannel functions

        /// <summary>
        /// Goes through the setters, so defaults pass the same checks as any input. Each sub-object
        /// is reset first and its ID set to 1 afterwards; the reverse order would let the reset
        /// overwrite the ID. RoomLocationID and ReferenceUsed are not touched.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.Gain = 0.000M;
            this.Polarity = 0;
            this.ID = 0;
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.Mute = 0;
            this.GainMin = -65.000M;
            this.GainMax = 20M;
            this.ModelID = 0;
            this.ChannelDeliveryID = 0;

            this.GraphicEqualizer.SetDefaultValues();
            this.GraphicEqualizer.ID = 1;
            this.Limiter.SetDefaultValues();
            this.Limiter.ID = 1;
            this.LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every scalar, identity fields included, through the setters. As a result, values
        /// the source holds that fail validation here are not copied, and each assignment can raise
        /// an event.
        /// </summary>
        public void SetValues(CHuddleOutput huddleoutput)
        {
            this.Gain = huddleoutput.Gain;
            this.Polarity = huddleoutput.Polarity;
            this.ID = huddleoutput.ID;
            this.ChannelName = huddleoutput.ChannelName;
            this.ChannelSecondaryName = huddleoutput.ChannelSecondaryName;
            this.Mute = huddleoutput.Mute;
            this.GainMin = huddleoutput.GainMin;
            this.GainMax = huddleoutput.GainMax;
            this.ModelID = huddleoutput.ModelID;
            this.ChannelDeliveryID = huddleoutput.ChannelDeliveryID;
            this.ReferenceUsed = huddleoutput.ReferenceUsed;

            // New instances are built from the source's, so later edits to the sub-objects of
            // either output do not reach the other through a shared reference.
            this.GraphicEqualizer = new CGraphicEqualizer(huddleoutput.GraphicEqualizer);
            this.Limiter = new CLimiter(huddleoutput.Limiter);
            this.LocationID = new CLocationID(huddleoutput.LocationID);
            this.RoomLocationID = new CLocationID(huddleoutput.RoomLocationID);
        }

		/// <summary>
		/// Equality covers the ten scalars, the equalizer, the limiter and LocationID.
		/// RoomLocationID and ReferenceUsed do not take part, so two outputs differing only there
		/// compare equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CHuddleOutput) &&
					(this._HuddleOutput.Gain == ((CHuddleOutput)other)._HuddleOutput.Gain) &&
					(this._HuddleOutput.Polarity == ((CHuddleOutput)other)._HuddleOutput.Polarity) &&
					(this._HuddleOutput.ID == ((CHuddleOutput)other)._HuddleOutput.ID) &&
					(this._HuddleOutput.ChannelName == ((CHuddleOutput)other)._HuddleOutput.ChannelName) &&
					(this._HuddleOutput.ChannelSecondaryName == ((CHuddleOutput)other)._HuddleOutput.ChannelSecondaryName) &&
					(this._HuddleOutput.Mute == ((CHuddleOutput)other)._HuddleOutput.Mute) &&
					(this._HuddleOutput.GainMin == ((CHuddleOutput)other)._HuddleOutput.GainMin) &&
					(this._HuddleOutput.GainMax == ((CHuddleOutput)other)._HuddleOutput.GainMax) &&
					(this._HuddleOutput.ModelID == ((CHuddleOutput)other)._HuddleOutput.ModelID) &&
					(this._HuddleOutput.ChannelDeliveryID == ((CHuddleOutput)other)._HuddleOutput.ChannelDeliveryID) &&
					(this._GraphicEqualizer.Equals(((CHuddleOutput)other)._GraphicEqualizer)) &&
					(this._Limiter.Equals(((CHuddleOutput)other)._Limiter)) &&
					(this._LocationID.Equals(((CHuddleOutput)other)._LocationID)));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// The checks are joined with OR, so the result is true as soon as any one stored field
        /// passes its check. It is false only when every check fails.
        /// </summary>
        public virtual bool IsValid()
        {
            return
					IsValidGain(_HuddleOutput.Gain) ||
					IsValidPolarity(_HuddleOutput.Polarity) ||
					IsValidID(_HuddleOutput.ID) ||
					IsValidChannelName(_HuddleOutput.ChannelName) ||
					IsValidChannelSecondaryName(_HuddleOutput.ChannelSecondaryName) ||
					IsValidMute(_HuddleOutput.Mute) ||
					IsValidGainMin(_HuddleOutput.GainMin) ||
					IsValidGainMax(_HuddleOutput.GainMax) ||
					IsValidModelID(_HuddleOutput.ModelID) ||
					IsValidChannelDeliveryID(_HuddleOutput.ChannelDeliveryID) ||
					false;
        }

        /// <summary>
        /// Builds the binary form: fixed fields and nested payloads in one order. SetPayloadData
        /// reads in exactly this order, so the two must change together. Returns false if anything
        /// throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
		    bool rtnbool = true;

		    // Stamps the payload header with the HuddleOutput type, which SetPayloadData checks
		    // before reading.
		    C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.HuddleOutput, 10);

		    try
            {
                    // create string payloads for strings
            C1Packet.SPayload ChannelName_Payload = C1Packet.CreateStringPayload(_HuddleOutput.ChannelName);
            C1Packet.SPayload ChannelSecondaryName_Payload = C1Packet.CreateStringPayload(_HuddleOutput.ChannelSecondaryName);

            	C1Packet.SPayload GraphicEqualizer_Payload;
            	_GraphicEqualizer.GetPayloadData(out GraphicEqualizer_Payload);
            	C1Packet.SPayload Limiter_Payload;
            	_Limiter.GetPayloadData(out Limiter_Payload);
            	C1Packet.SPayload LocationID_Payload;
            	_LocationID.GetPayloadData(out LocationID_Payload);


		        uint payloadindex = 0;

		        // Fixed part: Gain 16, Polarity 1, ID 4, Mute 1, GainMin 16, GainMax 16, ModelID
		        // 4, ChannelDeliveryID 4, for 62 bytes, plus the lengths of the five nested
		        // payloads. Offsets: Gain 0–15, Polarity 16, ID 17–20, ChannelName from 21.
		        uint totalpayloadlength =
		            sizeof(decimal) + 
		            sizeof(byte) + 
		            sizeof(uint) + 
		            ChannelName_Payload.Header.PayloadLength + 
		            ChannelSecondaryName_Payload.Header.PayloadLength + 
		            sizeof(byte) + 
		            sizeof(decimal) + 
		            sizeof(decimal) + 
		            sizeof(uint) + 
		            sizeof(uint) +
		            GraphicEqualizer_Payload.Header.PayloadLength + 
		            Limiter_Payload.Header.PayloadLength + 
		            LocationID_Payload.Header.PayloadLength + 
		            0;
		        payload.Payload = new byte[totalpayloadlength];

		        // The gain is written as a 4-byte float in a slot sized sizeof(decimal), 16 bytes.
		        // The other 12 bytes stay zero from the new array. BitConverter uses the machine's
		        // byte order. On-grid values such as -12.5 round-trip exactly.
		        BitConverter.GetBytes((float)_HuddleOutput.Gain).CopyTo(payload.Payload, payloadindex);
		        payloadindex += sizeof(decimal);

		        // Single bytes need no conversion; the index moves by one.
		        payload.Payload[payloadindex] = _HuddleOutput.Polarity;
		        payloadindex += sizeof(byte);

		        BitConverter.GetBytes(_HuddleOutput.ID).CopyTo(payload.Payload, payloadindex);
		        payloadindex += sizeof(uint);

                // copy in ChannelName string payload 
		        C1Packet.PayloadToByteArray(ChannelName_Payload).CopyTo(payload.Payload, payloadindex);
		        // increment the buffer index by the size of the payload.
		        payloadindex += ChannelName_Payload.Header.PayloadLength;

                // copy in ChannelSecondaryName string payload 
		        C1Packet.PayloadToByteArray(ChannelSecondaryName_Payload).CopyTo(payload.Payload, payloadindex);
		        // increment the buffer index by the size of the payload.
		        payloadindex += ChannelSecondaryName_Payload.Header.PayloadLength;

		        payload.Payload[payloadindex] = _HuddleOutput.Mute;
		        payloadindex += sizeof(byte);

		        BitConverter.GetBytes((float)_HuddleOutput.GainMin).CopyTo(payload.Payload, payloadindex);
		        payloadindex += sizeof(decimal);

		        BitConverter.GetBytes((float)_HuddleOutput.GainMax).CopyTo(payload.Payload, payloadindex);
		        payloadindex += sizeof(decimal);

		        BitConverter.GetBytes(_HuddleOutput.ModelID).CopyTo(payload.Payload, payloadindex);
		        payloadindex += sizeof(uint);

		        BitConverter.GetBytes(_HuddleOutput.ChannelDeliveryID).CopyTo(payload.Payload, payloadindex);
		        payloadindex += sizeof(uint);

                // copy in GraphicEqualizer object payload
		        C1Packet.PayloadToByteArray(GraphicEqualizer_Payload).CopyTo(payload.Payload, payloadindex);
		        // increment the buffer index by the size of the payload.
		        payloadindex += GraphicEqualizer_Payload.Header.PayloadLength;
                // copy in Limiter object payload
		        C1Packet.PayloadToByteArray(Limiter_Payload).CopyTo(payload.Payload, payloadindex);
		        // increment the buffer index by the size of the payload.
		        payloadindex += Limiter_Payload.Header.PayloadLength;
                // copy in LocationID object payload
		        C1Packet.PayloadToByteArray(LocationID_Payload).CopyTo(payload.Payload, payloadindex);
		        // increment the buffer index by the size of the payload.
		        payloadindex += LocationID_Payload.Header.PayloadLength;

		        // Once Payload is filled, the header's length is recalculated from it. Nested
		        // payloads are laid out by their own Header.PayloadLength, which must match the
		        // size PayloadToByteArray returns, or later fields would shift.
		        C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a nested payload longer than its stated length, ends in
                // false. The payload may then hold a partly written buffer.
                rtnbool = false;
            }

            return (rtnbool);
        }

        /// <summary>
        /// Reads fields in the order GetPayloadData writes them, all through the setters, so values
        /// off range are clamped and values off grid are rejected. With isCopy, identity fields are
        /// skipped but still stepped over, so later offsets stay aligned.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
		    bool rtnbool = true;

		    // A payload of any other type is refused without reading, and nothing changes.
		    if (payload.Header.PayloadType == (ushort)Constants.EDataType.HuddleOutput)
            {
                try
                {
                    // Only turns notifications off. When sendNotifications is true, an earlier
                    // SetSendNotification(false) stays in force.
                    if (!sendNotifications) _SendNotification = false;
                    
                    uint payloadindex = 0;

		            // Reads the 4-byte float at the slot start, then skips the whole 16-byte slot
		            // to reach Polarity at offset 16.
		            Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadindex);
		            payloadindex += sizeof(decimal);
		            Polarity = payload.Payload[payloadindex];
		            payloadindex += sizeof(byte);
		            // With isCopy the ID is not assigned, but the index still advances by 4 so
		            // that ChannelName starts at its offset.
		            if(!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
		            payloadindex += sizeof(uint);

                    // The nested string payload is parsed at the current index, and the index
                    // advances past it by ref. This happens even when isCopy discards the name.
                    C1Packet.SPayload ChannelName_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    // Decoded as UTF-8. A decoded name over 64 characters fails validation, and
                    // the current name stays.
                    if (!isCopy) ChannelName = Encoding.UTF8.GetString(ChannelName_Payload.Payload);

                    C1Packet.SPayload ChannelSecondaryName_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    if (!isCopy) ChannelSecondaryName = Encoding.UTF8.GetString(ChannelSecondaryName_Payload.Payload);

		            Mute = payload.Payload[payloadindex];
		            payloadindex += sizeof(byte);

		            GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadindex);
		            payloadindex += sizeof(decimal);
		            GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadindex);
		            payloadindex += sizeof(decimal);
		            if(!isCopy) ModelID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
		            payloadindex += sizeof(uint);
		            if(!isCopy) ChannelDeliveryID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
		            payloadindex += sizeof(uint);

                    C1Packet.SPayload GraphicEqualizer_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    // The equalizer and limiter receive the same isCopy and notification choice,
                    // so a copy also spares their own identity fields.
                    GraphicEqualizer.SetPayloadData(GraphicEqualizer_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Limiter_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    Limiter.SetPayloadData(Limiter_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    // LocationID is parsed in every case to keep the index consistent, but it is
                    // applied only when not copying. A copy therefore keeps this channel's
                    // address.
                    if (!isCopy) LocationID.SetPayloadData(LocationID_Payload, isCopy, sendNotifications);

                    // After a quiet load, notifications are restored and one "HuddleOutput" event
                    // is raised. The command handler answers that name by sending gain, both gain
                    // limits, mute and polarity.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("HuddleOutput");
                    }
                }
                catch
                {
                    rtnbool = false;
                }
            }
            else
            {
                rtnbool = false;
            }

            return (rtnbool);
        }

        /// <summary>
        /// The stack path is the same LocationID, so this just forwards to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Builds this channel's address as the parent's path plus one node for itself, then
        /// rebases the equalizer and limiter on it. With addNode false the address stays as it is,
        /// but the children are still rebased on it.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // replace our node with this one
            if (addNode)
            {
                CIDNode thisNode = new CIDNode();
                thisNode.ObjectID = ID;
                thisNode.Type = (uint)Constants.EDataType.HuddleOutput;

                // Example: parent path [A, B] becomes [A, B, self], where self holds this ID and
                // the HuddleOutput type. The parent's array is copied, not altered.
                CIDNode[] idNode = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    idNode[i] = nodes[i];
                }
                idNode[idNode.Length - 1] = thisNode;

                // The version is fixed at 1. TotalSize is taken from a trial serialization, so it
                // matches the node count just set.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = idNode;
                // Get the payload size. We'll need it when _we_ create a payload
                // to pass along down the list
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // Children receive this output's full path and append their own node. That gives each
            // child an address longer than this one, which is what GetLocalObject forwards
            // downward.
            _GraphicEqualizer.SetLocationNodes(LocationID.IDNode, true);
            _Limiter.SetLocationNodes(LocationID.IDNode, true);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Stack and plain lookups use the same resolution as room lookups.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves an address to this object or a child. Own path [A,B,C]: a query for [A,B,C]
        /// returns this; [A,B,C,D] goes to the children; [A,B] or [A,X,C] returns null. An empty
        /// own path matches every query: an empty query returns this, and anything longer goes to
        /// the children.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object rtn = null;

            // Find this object.

            // If its us, return our value
            CLocationID myLID = this.LocationID;

            // if they have in index into us
            if (myLID.IDNode.Length <= locationid.IDNode.Length)
            {
                // Prefix match node by node. It starts true so that an empty own path counts as a
                // prefix of anything.
                bool match = true;
                for (UInt16 i = 0; i < myLID.IDNode.Length; i++)
                {
                    if (!myLID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                // Only a full prefix match gets here. Mismatches fall through with rtn still null,
                // so callers cannot tell "not here" apart from "child returned nothing".
                if (match)
                {
                    // is the locationid longer than us?
                    if (locationid.IDNode.Length > myLID.IDNode.Length)
                    {
                        // downstack.
                        rtn = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // exact match
                        rtn = this;
                    }
                }
            }

            return (rtn);
        }

        /// <summary>
        /// Same address matching as GetLocalObject. Only an exact match with a CHuddleOutput
        /// changes this object; anything longer is offered to the children.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // A hit on the room address is rewritten to the stack address, so the prefix test
            // below sees an exact match.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool rtn = false;

            // Find this object.

            // If its us, return our value
            CLocationID myLID = this.LocationID;

            // if they have in index into us
            if (myLID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for (UInt16 i = 0; i < myLID.IDNode.Length; i++)
                {
                    if (!myLID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                {
                    // is the locationid longer than us?
                    if (locationid.IDNode.Length > myLID.IDNode.Length)
                    {
                        // downstack.
                        rtn = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // exact match
                        if (obj is CHuddleOutput)
                        {
                            // SetValues copies ID, LocationID and RoomLocationID along with the
                            // settings, so the target takes the source's identity as well.
                            SetValues((CHuddleOutput)obj);
                            rtn = true;
                        }
                    }
                }
            }

            return (rtn);
        }

        /// <summary>
        /// Finds the target by address. If it is this output, the value is looked up by property
        /// ID; otherwise the call is handed to the child. An unknown address or property ID yields
        /// null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object rtn = null;

            dynamic obj = GetLocalObject(locationid);
            if(obj != null)
            {
                if (obj is CHuddleOutput)
                {
                    switch (propertyid)
                    {
                        // Case labels are the *_PropertyID values: 2 Gain, 95 Polarity, 154 ID,
                        // 195/196 names, 197 Mute, 198/199 gain limits, 232 ModelID, 66274
                        // ChannelDeliveryID.
                        case 2:
                            rtn = this.Gain;
                            break;
                        case 95:
                            rtn = this.Polarity;
                            break;
                        case 154:
                            rtn = this.ID;
                            break;
                        case 195:
                            rtn = this.ChannelName;
                            break;
                        case 196:
                            rtn = this.ChannelSecondaryName;
                            break;
                        case 197:
                            rtn = this.Mute;
                            break;
                        case 198:
                            rtn = this.GainMin;
                            break;
                        case 199:
                            rtn = this.GainMax;
                            break;
                        case 232:
                            rtn = this.ModelID;
                            break;
                        case 66274:
                            rtn = this.ChannelDeliveryID;
                            break;
                        case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
                            rtn = this.ReferenceUsed;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // obj is dynamic, so GetValue on the child is bound at runtime. A child type
                    // without a matching GetValue throws a runtime binder error here.
                    rtn = obj.GetValue(locationid, propertyid);
                }
            }

            return (rtn);
        }

        /// <summary>
        /// Room-addressed reads and writes resolve the same way as plain ones, because
        /// GetLocalObject also matches RoomLocationID.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Converts the incoming object to each property's type and assigns it through the setter,
        /// so clamping and validation apply. Conversion errors (for example "abc" for Gain) throw
        /// out of this method, because nothing here catches them.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool rtn = false;

            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CHuddleOutput)
                {
                    switch (propertyid)
                    {
                        case 2:
                            this.Gain = Convert.ToDecimal(value);
                            break;
                        case 95:
                            this.Polarity = Convert.ToByte(value);
                            break;
                        case 154:
                            this.ID = Convert.ToUInt32(value);
                            break;
                        case 195:
                            this.ChannelName = Convert.ToString(value);
                            break;
                        case 196:
                            this.ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197:
                            this.Mute = Convert.ToByte(value);
                            break;
                        case 198:
                            this.GainMin = Convert.ToDecimal(value);
                            break;
                        case 199:
                            this.GainMax = Convert.ToDecimal(value);
                            break;
                        case 232:
                            this.ModelID = Convert.ToUInt32(value);
                            break;
                        case 66274:
                            this.ChannelDeliveryID = Convert.ToUInt32(value);
                            break;
                        case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
                            this.ReferenceUsed = Convert.ToBoolean(value);
                            break;
                        default:
                            break;
                    }
                    // Reports true whenever the target is this output, even for an unknown
                    // property ID or a value the setter rejected.
                    rtn = true;
                }
                else
                {
                    // Dispatched dynamically to the child; its result is passed straight back.
                    rtn = obj.SetValue(locationid, propertyid, value);
                }
            }

            return (rtn);
        }

        /// <summary>
        /// Appends one element holding every scalar as an attribute, then the equalizer, limiter
        /// and both addresses as children, then any unknown nodes kept from the last FromXml. The
        /// element is added to rootNode only if every step succeeds.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool rtnbool = true;

            try
            {
                // An empty name gives "HuddleOutput", and a prefix joins with an underscore: name
                // "Out" gives "Out_HuddleOutput".
                XElement res = new XElement(name == "" ? "HuddleOutput" : name + "_HuddleOutput");

                res.SetAttributeValue("XmlArrayIndex", index);
                // XAttribute formats decimals with XmlConvert, so the text always uses "." as the
                // decimal point. FromXml relies on that when it parses with en-US rules.
                res.SetAttributeValue("Gain", this._HuddleOutput.Gain);
                res.SetAttributeValue("Polarity", this._HuddleOutput.Polarity);
                res.SetAttributeValue("ID", this._HuddleOutput.ID);
                res.SetAttributeValue("ChannelName", this._HuddleOutput.ChannelName);
                res.SetAttributeValue("ChannelSecondaryName", this._HuddleOutput.ChannelSecondaryName);
                res.SetAttributeValue("Mute", this._HuddleOutput.Mute);
                res.SetAttributeValue("ReferenceUsed", this.ReferenceUsed);
                res.SetAttributeValue("GainMin", this._HuddleOutput.GainMin);
                res.SetAttributeValue("GainMax", this._HuddleOutput.GainMax);
                res.SetAttributeValue("ModelID", this._HuddleOutput.ModelID);
                res.SetAttributeValue("ChannelDeliveryID", this._HuddleOutput.ChannelDeliveryID);

                // Attributes we didn't recognize.
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    // Unknown attributes come last, after the known ones. SetAttributeValue
                    // replaces rather than duplicates, so a repeated name keeps only the later
                    // value.
                    res.SetAttributeValue(attr.Name, attr.Value);
                }

                rtnbool = GraphicEqualizer.ToXml(ref res, "GraphicEqualizer");
                if (!rtnbool) return rtnbool;
                rtnbool = Limiter.ToXml(ref res, "Limiter");
                if (!rtnbool) return rtnbool;
                rtnbool = LocationID.ToXml(ref res, "LocationID");
                // The two address results are combined with &=, so both are written before the
                // failure check. On failure, res is never added to rootNode, which leaves no
                // partial element behind.
                rtnbool &= RoomLocationID.ToXml(ref res, "RoomLocationID");
                if (!rtnbool) return rtnbool;
                // Nodes we didn't recognize.
                foreach (XElement node in _UnknownNodes)
                {
                    // Unknown child elements are added after the known ones, so their original
                    // position among siblings is not kept.
                    res.Add(node);
                }
                // Reached only when every nested write succeeded.
                rootNode.Add(res);
            }
            catch
            {
                rtnbool = false;
            }

            return (rtnbool);
        }

        /// <summary>
        /// Loads attributes and child elements by name, through the setters, and keeps anything
        /// unrecognized so that ToXml can write it back. With isCopy, identity attributes are
        /// ignored. A missing attribute leaves its property unchanged.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool rtnbool = true;
            // The keep-lists are emptied first, so repeated loads do not pile up stale unknowns.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications) _SendNotification = false;

            foreach (XAttribute attr in rootNode.Attributes())
            {
                    switch (attr.Name.LocalName)
                    {
                        case "Gain":
                            // Decimal attributes are parsed with en-US rules, matching the "."
                            // separator ToXml writes, whatever culture the machine uses. Integer
                            // attributes use the current culture.
                            this.Gain = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                            break;
                        case "Polarity":
                            this.Polarity = Convert.ToByte(attr.Value);
                            break;
                        case "ID":
                            // With isCopy the identity attributes are read past but not applied,
                            // as in SetPayloadData.
                            if (!isCopy) this.ID = Convert.ToUInt32(attr.Value);
                            break;
                        case "ChannelName":
                            if (!isCopy) this.ChannelName = Convert.ToString(attr.Value);
                            break;
                        case "ChannelSecondaryName":
                            if (!isCopy) this.ChannelSecondaryName = Convert.ToString(attr.Value);
                            break;
                        case "Mute":
                            this.Mute = Convert.ToByte(attr.Value);
                            break;
                        case "ReferenceUsed":
                            // Convert.ToBoolean accepts "true" or "false" in any letter case,
                            // which covers the lowercase form ToXml writes.
                            this.ReferenceUsed = Convert.ToBoolean(attr.Value);
                            break;
                        case "GainMin":
                            this.GainMin = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                            break;
                        case "GainMax":
                            this.GainMax = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                            break;
                        case "ModelID":
                            if (!isCopy) this.ModelID = Convert.ToUInt32(attr.Value);
                            break;
                        case "ChannelDeliveryID":
                            if (!isCopy) this.ChannelDeliveryID = Convert.ToUInt32(attr.Value);
                            break;
                        case "XmlArrayIndex":
                            uint XmlArrayIndex = Convert.ToUInt32(attr.Value);
                            break;
                        default:
                            // Anything unrecognized is kept as is and re-emitted by ToXml, so
                            // newer attributes survive a load and save.
                            _UnknownAttributes.Add(attr);
                            break;
                    }
            }

            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "GraphicEqualizer":
                    case "GraphicEqualizer_GraphicEqualizer":
                        // Children are always loaded with isCopy false and notifications on,
                        // whatever the caller passed. The plain and the underscore-prefixed
                        // element names are both accepted.
                        rtnbool = GraphicEqualizer.FromXml(node, "", false, true);
                        if (!rtnbool) return rtnbool;
                        break;
                    case "Limiter":
                    case "Limiter_Limiter":
                        rtnbool = Limiter.FromXml(node, "", false, true);
                        if (!rtnbool) return rtnbool;
                        break;
                    // The room address is recognized only under its prefixed name; a plain
                    // "RoomLocationID" element falls through to the unknown list.
                    case "RoomLocationID_LocationID":
                        rtnbool = RoomLocationID.FromXml(node, "", false, true);
                        if (!rtnbool) return rtnbool;
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        rtnbool = LocationID.FromXml(node, "", false, true);
                        if (!rtnbool) return rtnbool;
                        break;
                    default:
                        // Unrecognized child elements are kept for ToXml in the order they appear.
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            // Mirrors SetPayloadData: after a quiet load, a single "HuddleOutput" event lets
            // listeners resend all the controlled settings.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("HuddleOutput");
            }

            return (rtnbool);
        }

        /// <summary>
        /// Drops the kept unknown attributes and elements here and in the equalizer, limiter and
        /// LocationID. The next ToXml then writes only recognized content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            GraphicEqualizer.ClearExtraNodes();
            Limiter.ClearExtraNodes();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Unlike SetPayloadData's flag, this cascades to the equalizer, limiter and LocationID, so
        /// one call silences or restores the whole subtree.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _GraphicEqualizer.SetSendNotification(send);
            _Limiter.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
        }
    #endregion

    #region [ protected Functions ]

        #region [ Validation Functions ] 
            /// <summary>
            /// Works in thousandths to compare decimals as integers. Example: -12.5 gives -12500,
            /// which lies within [-65000, 20000], and -12500 % 500 = 0, so it is valid. The maximum
            /// itself is exempt from the grid check.
            /// </summary>
            protected bool IsValidGain(decimal gain)
            {
                bool rtnbool = true;

                // Convert.ToInt64 rounds to the nearest integer (halves to even). 0.5004 × 1000 =
                // 500.4 becomes 500 and passes, and the unrounded 0.5004 is what gets stored.
                if(Convert.ToInt64(gain * 1000M) < Convert.ToInt64(Gain_Min * 1000M) || Convert.ToInt64(gain * 1000M) > Convert.ToInt64(Gain_Max * 1000M))
                {
                    rtnbool = false;
                }
                else if(Convert.ToInt64(gain * 1000M) % Convert.ToInt64(Gain_Increment * 1000M) != 0 && gain != Gain_Max)
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            /// <summary>
            /// In the setter, clamping runs first, so an out-of-range byte never reaches this
            /// check. Here it only rejects direct calls with such values.
            /// </summary>
            protected bool IsValidPolarity(byte polarity)
            {
                bool rtnbool = true;

                if(polarity < Polarity_Min || polarity > Polarity_Max)
                {
                    rtnbool = false;
                }
                else if(polarity % Polarity_Increment != 0 && polarity != Polarity_Max)
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            /// <summary>
            /// Every uint lies within 0 to uint.MaxValue and is a multiple of 1, so this always
            /// returns true.
            /// </summary>
            protected bool IsValidID(uint id)
            {
                bool rtnbool = true;

                if(id < ID_Min || id > ID_Max)
                {
                    rtnbool = false;
                }
                else if(id % ID_Increment != 0 && id != ID_Max)
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            /// <summary>
            /// Null fails, as does any length over 64. An empty string passes, since the minimum is
            /// 0.
            /// </summary>
            protected bool IsValidChannelName(string channelname)
            {
                bool rtnbool = true;

                if(channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max )
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            protected bool IsValidChannelSecondaryName(string channelsecondaryname)
            {
                bool rtnbool = true;

                if(channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max )
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            /// <summary>
            /// With Min 0, Max 2 and step 1, the values 0, 1 and 2 pass and all others fail.
            /// </summary>
            protected bool IsValidMute(byte mute)
            {
                bool rtnbool = true;

                if(mute < Mute_Min || mute > Mute_Max)
                {
                    rtnbool = false;
                }
                else if(mute % Mute_Increment != 0 && mute != Mute_Max)
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            /// <summary>
            /// Same thousandths arithmetic as IsValidGain, against the GainMin bounds.
            /// </summary>
            protected bool IsValidGainMin(decimal gainmin)
            {
                bool rtnbool = true;

                if(Convert.ToInt64(gainmin * 1000M) < Convert.ToInt64(GainMin_Min * 1000M) || Convert.ToInt64(gainmin * 1000M) > Convert.ToInt64(GainMin_Max * 1000M))
                {
                    rtnbool = false;
                }
                else if(Convert.ToInt64(gainmin * 1000M) % Convert.ToInt64(GainMin_Increment * 1000M) != 0 && gainmin != GainMin_Max)
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            protected bool IsValidGainMax(decimal gainmax)
            {
                bool rtnbool = true;

                if(Convert.ToInt64(gainmax * 1000M) < Convert.ToInt64(GainMax_Min * 1000M) || Convert.ToInt64(gainmax * 1000M) > Convert.ToInt64(GainMax_Max * 1000M))
                {
                    rtnbool = false;
                }
                else if(Convert.ToInt64(gainmax * 1000M) % Convert.ToInt64(GainMax_Increment * 1000M) != 0 && gainmax != GainMax_Max)
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            /// <summary>
            /// Any value from 0 to 4,000,000,000 passes; larger ones fail, though the setter clamps
            /// before asking.
            /// </summary>
            protected bool IsValidModelID(uint modelid)
            {
                bool rtnbool = true;

                if(modelid < ModelID_Min || modelid > ModelID_Max)
                {
                    rtnbool = false;
                }
                else if(modelid % ModelID_Increment != 0 && modelid != ModelID_Max)
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }

            protected bool IsValidChannelDeliveryID(uint channeldeliveryid)
            {
                bool rtnbool = true;

                if(channeldeliveryid < ChannelDeliveryID_Min || channeldeliveryid > ChannelDeliveryID_Max)
                {
                    rtnbool = false;
                }
                else if(channeldeliveryid % ChannelDeliveryID_Increment != 0 && channeldeliveryid != ChannelDeliveryID_Max)
                {
                    rtnbool = false;
                }

                return (rtnbool);
            }
        #endregion

        #region [ Equals Functions]
                            /// <summary>
                            /// Helpers that compare one sub-object against a given instance. Equals
                            /// compares the same three sub-objects.
                            /// </summary>
                            public bool GraphicEqualizerEquals(CGraphicEqualizer other)
                    {
                        return _GraphicEqualizer.Equals(other);
                    }
                            public bool LimiterEquals(CLimiter other)
                    {
                        return _Limiter.Equals(other);
                    }
                            public bool LocationIDEquals(CLocationID other)
                    {
                        return _LocationID.Equals(other);
                    }
        #endregion
        #region [ Subobject Functions ] 
                    /// <summary>
                    /// Asks the equalizer first, then the limiter; the first non-null answer wins.
                    /// LocationID is not searched.
                    /// </summary>
                    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
                {
                    object rtn = null;

                    if (rtn == null) rtn = _GraphicEqualizer.GetLocalObject(locationid);
                    if (rtn == null) rtn = _Limiter.GetLocalObject(locationid);

                    return (rtn);
                }
                    /// <summary>
                    /// Offers the object to the equalizer first and to the limiter only if the
                    /// equalizer declined.
                    /// </summary>
                    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
                {
                    bool rtnbool = false;

                    if (!rtnbool) rtnbool = _GraphicEqualizer.SetLocalObject(locationid, obj);
                    if (!rtnbool) rtnbool = _Limiter.SetLocalObject(locationid, obj);

                    return (rtnbool);
                }
        #endregion
        #region [ INotifyPropertyChanged ] 
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when someone is subscribed and notifications are on. The command handler is
        /// itself a subscriber, so turning notifications off also stops command sending.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    #endregion
        #region [ ToString Function ] 
        /// <summary>
        /// A named channel shows its name and address pairs. For example, name "Out" with nodes
        /// (1,5) and (2,9) gives "Out ( 1|5 2|9 )". An empty name falls back to the type name.
        /// </summary>
        public override string ToString()
        {  
            string ret = ChannelName;
            if (ret == string.Empty)
                ret = base.ToString();
            else
            {
                ret += " ( ";
                for (int ii = 0; ii < LocationID.IDNode.Length; ii++)
                    ret += string.Format("{0}|{1} ", LocationID.IDNode[ii].ObjectID, LocationID.IDNode[ii].Type);
                ret += ")";
            }
            return ret;
        }
#endregion
        #region CHuddleOutput
		/// <summary>
		/// constructor with data value
		/// </summary>
		public CHuddleOutput(XElement huddleOutputElement)
		{
			
			 
			 	
			// Does not chain to this(), so no defaults run. Every value comes from the object the
			// helper builds from the element and its ObjectType attribute. The cast throws if the
			// helper returns another type.
			this.SetValues((CHuddleOutput)SerializeHelper.XElementToChannelHelper(huddleOutputElement, (string)huddleOutputElement.Attribute("ObjectType")));
			ExtInitializer();        }
		#endregion CHuddleOutput
		/// <summary>
		/// Wiring shared by the non-default constructors: subscribes the command handler, enables
		/// sending, and creates the three meters and the presence object on the current LocationID.
		/// </summary>
		private void ExtInitializer() 
		{ 
			this.PropertyChanged += new PropertyChangedEventHandler(CHuddleOutput_PropertyChanged); 
			this.AllowSendingCommands = true; 
			this.GroupName = string.Empty; 
			// MeterManager is read from CommandConsumer, which is still unset in a new object, so
			// the meters start with no manager. They get one when CommandConsumer is assigned
			// later. -99 is their starting level.
			this.PreGainMeter = new CMeter(this.LocationID, EMeterType.PreGain, this.MeterManager) {Level = -99M}; 
			this.PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged); 
			this.PostGainMeter = new CMeter(this.LocationID, EMeterType.PostGain, this.MeterManager) {Level = -99M}; 
			this.PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged); 
			this.PostProcessMeter = new CMeter(this.LocationID, EMeterType.PostProcess, this.MeterManager) {Level = -99M}; 
			this.PostProcessMeter.PropertyChanged += new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged); 
			this.AudioPresence = new CAudioPresence(this.LocationID, this.MeterManager) {PresenceValue = 0}; 
			this.AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged); 
		}
		/// <summary>
		/// Turns property changes into commands, but only if sending is allowed, the edit mode is
		/// MacroRecord or Runtime, and a consumer exists. Names, IDs and ReferenceUsed never
		/// produce commands.
		/// </summary>
		private void CHuddleOutput_PropertyChanged(object sender, PropertyChangedEventArgs e) 
		{ 
			if (this.AllowSendingCommands == false) 
				return; 
			// Any other edit mode drops the change without sending; the new value stays only in
			// this object.
			if (!(this.EditMode == EEditMode.MacroRecord || this.EditMode == EEditMode.Runtime)) 
				return; 
			if (this.CommandConsumer == null) 
				return; 
			CHuddleOutput thisChannel = sender as CHuddleOutput; 
			if (thisChannel == null) 
				return; 
			IRCommand cmd = null; 
			// Gains are sent as decimals and the byte settings as UInt_8, each tagged with its
			// property ID and this channel's LocationID.
			switch(e.PropertyName) { 
				case("Gain"): 
				{ 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.Gain_PropertyID, Constants.EDataType.Decimal, thisChannel.Gain); 
				this.CommandConsumer.SendCommand(cmd); 
				} 
				break; 
				case("GainMin"): 
				{ 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.GainMin_PropertyID, Constants.EDataType.Decimal, thisChannel.GainMin); 
				this.CommandConsumer.SendCommand(cmd); 
				} 
				break; 
				case("GainMax"): 
				{ 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.GainMax_PropertyID, Constants.EDataType.Decimal, thisChannel.GainMax); 
				this.CommandConsumer.SendCommand(cmd); 
				} 
				break; 
				case("Mute"): 
				{ 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.Mute_PropertyID, Constants.EDataType.UInt_8, thisChannel.Mute); 
				this.CommandConsumer.SendCommand(cmd); 
				} 
				break; 
				case("Polarity"): 
				{ 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.Polarity_PropertyID, Constants.EDataType.UInt_8, thisChannel.Polarity); 
				this.CommandConsumer.SendCommand(cmd); 
				} 
				break; 
				case("HuddleOutput"): 
				{ 
				// A bulk "HuddleOutput" change sends all five controlled settings in this order:
				// Gain, GainMin, GainMax, Mute, Polarity.
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.Gain_PropertyID, Constants.EDataType.Decimal, thisChannel.Gain); 
				this.CommandConsumer.SendCommand(cmd); 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.GainMin_PropertyID, Constants.EDataType.Decimal, thisChannel.GainMin); 
				this.CommandConsumer.SendCommand(cmd); 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.GainMax_PropertyID, Constants.EDataType.Decimal, thisChannel.GainMax); 
				this.CommandConsumer.SendCommand(cmd); 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.Mute_PropertyID, Constants.EDataType.UInt_8, thisChannel.Mute); 
				this.CommandConsumer.SendCommand(cmd); 
				cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, thisChannel.LocationID, CHuddleOutput.Polarity_PropertyID, Constants.EDataType.UInt_8, thisChannel.Polarity); 
				this.CommandConsumer.SendCommand(cmd); 
				} 
				break; 
			}
		}
		/// <summary>
		/// Presence changes are re-raised as "AudioPresenceValue" on this object. That name matches
		/// no case in the command handler, so it never sends a command.
		/// </summary>
		private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e) 
		{ 
			if (e.PropertyName == "PresenceValue") 
			{ 
				this.OnPropertyChanged("AudioPresenceValue"); 
			}
		}
		/// <summary>
		/// Each meter's Level change is re-raised under its own name so bindings can watch this
		/// object alone.
		/// </summary>
		private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e) 
		{ 
			if (e.PropertyName == "Level") 
			{ 
				this.OnPropertyChanged("PostProcessMeterLevel"); 
			}
		}
		private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e) 
		{ 
			if (e.PropertyName == "Level") 
			{ 
				this.OnPropertyChanged("PostGainMeterLevel"); 
			}
		}
		private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e) 
		{ 
			if (e.PropertyName == "Level") 
			{ 
				this.OnPropertyChanged("PreGainMeterLevel"); 
			}
		}
		public CMeter PreGainMeter { get; private set; }
		public CMeter PostGainMeter { get; private set; }
		public CMeter PostProcessMeter { get; private set; }
		/// <summary>
		/// Builds three descriptors carrying only each meter's LocationID and type, then adds them
		/// to or removes them from the manager. It does nothing when no consumer supplies a
		/// manager. AudioPresence is not included.
		/// </summary>
		public Boolean MetersEnable 
		{ 
			set 
			{ 
				if (this.MeterManager == null) 
					return; 
				// New lightweight objects are built, rather than passing the live meters, so the
				// manager receives only addresses and types.
				CMeter[] activeMeters = new CMeter[3] { 
				new CMeter() { 
				LocationID = PreGainMeter.LocationID, 
				MeterType = PreGainMeter.MeterType 
				}, 
				new CMeter() { 
				LocationID = PostGainMeter.LocationID, 
				MeterType = PostGainMeter.MeterType 
				}, 
				new CMeter() { 
				LocationID = PostProcessMeter.LocationID, 
				MeterType = PostProcessMeter.MeterType 
				}, }; 
				if (value == true) 
				{ 
					this.MeterManager.AddMeters(activeMeters); 
				} 
				else 
				{ 
					this.MeterManager.RemoveMeters(activeMeters); 
				} 
			}
		}
		public CAudioPresence AudioPresence { get; private set; }
		/// <summary>
		/// Read through CommandConsumer each time, so it is null exactly while no consumer is set.
		/// </summary>
		public IMeterManagerExt MeterManager 
		{ 
			get 
			{ 
				if (this.CommandConsumer == null) 
					return(null); 
				return(this.CommandConsumer.MeterMgr); 
			}
		}
		public ERoutableType RoutableType 
		{ 
			get 
			{ 
				return(ERoutableType.HuddleOutput); 
			}
		}
		/// <summary>
		/// Getting serializes afresh on every read. Setting loads with isCopy false and
		/// notifications on, so identity fields are overwritten as well and each assigned field
		/// raises its own event.
		/// </summary>
		public C1Packet.SPayload Payload 
		{ 
			get 
			{ 
				C1Packet.SPayload temp; 
				this.GetPayloadData(out temp); 
				return temp; 
			} 
			set 
			{ 
				this.SetPayloadData(value); 
			}
		}
		private EEditMode _editMode; 
		/// <summary>
		/// Copied down to the equalizer and limiter, so the whole subtree follows the same mode the
		/// command handler checks.
		/// </summary>
		public EEditMode EditMode 
		{ 
			get 
			{ 
				return(_editMode); 
			} 
			set 
			{ 
				_editMode = value; 
				// Propegate to children 
				this.GraphicEqualizer.EditMode = _editMode; 
				this.Limiter.EditMode = _editMode; 
			}
		}
		private bool _canEditRuntime; 
		public bool CanEditRuntime 
		{ 
			get 
			{ 
				return(_canEditRuntime); 
			} 
			set 
			{ 
				_canEditRuntime = value; 
				// Propegate to children 
				this.GraphicEqualizer.CanEditRuntime = _canEditRuntime; 
				this.Limiter.CanEditRuntime = _canEditRuntime; 
			}
		}
		private bool _allowSendingCommands; 
		public bool AllowSendingCommands 
		{ 
			get 
			{ 
				return(_allowSendingCommands); 
			} 
			set 
			{ 
				_allowSendingCommands = value; 
				// Propegate to children 
				this.GraphicEqualizer.AllowSendingCommands = _allowSendingCommands; 
				this.Limiter.AllowSendingCommands = _allowSendingCommands; 
			}
		}
		private string _groupName; 
		public string GroupName 
		{ 
			get 
			{ 
				return _groupName; 
			} 
			set 
			{ 
				_groupName = value; 
				// Propegate to children 
				this.GraphicEqualizer.GroupName = _groupName; 
				this.Limiter.GroupName = _groupName; 
			}
		}
		private uint _groupID; 
		public uint GroupID 
		{ 
			get 
			{ 
				return _groupID; 
			} 
			set 
			{ 
				_groupID = value; 
				// Propegate to children 
				this.GraphicEqualizer.GroupID = _groupID; 
				this.Limiter.GroupID = _groupID; 
			}
		}
		private ICommandConsumer _commandConsumer; 
		/// <summary>
		/// Passed on to the equalizer and limiter. When not null, the meters and presence object
		/// report to its meter manager. Setting null leaves the meters' previous consumer in place.
		/// </summary>
		public ICommandConsumer CommandConsumer 
		{ 
			get 
			{ 
				return _commandConsumer; 
			} 
			set 
			{ 
				_commandConsumer = value; 
				// Propegate to children 
				this.GraphicEqualizer.CommandConsumer = _commandConsumer; 
				this.Limiter.CommandConsumer = _commandConsumer; 
				// The meters and presence must already exist here, which holds only after
				// ExtInitializer has run.
				if (_commandConsumer != null) 
				{ 
					PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr; 
					PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr; 
					PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr; 
AudioPresence.MeterConsumer = _commandConsumer.MeterMgr; 
				}
			}
		}
		public Constants.EDataType DataType 
		{ 
			get 
			{ 
				return (Constants.EDataType.HuddleOutput); 
			}
		}
		/// <summary>
		/// Combines the type name with the address version, for example "Utah_CHuddleOutput_v1"
		/// after SetLocationNodes.
		/// </summary>
		private string ClipboardFormatString 
		{ 
			get 
			{ 
				return ("Utah_" + this.GetType().Name + "_v" + this.LocationID.VersionNumber.ToString()); 
			}
		}
		public bool CanPasteFromClipboard() 
		{ 
			bool ret = false; 
			return (ret); 
		}
		public void CopyToClipboard() 
		{ 
			C1Packet.SPayload payload; 
			this.GetPayloadData(out payload); 
		}
		public void PasteFromClipboard() 
		{ 
		}
		/// <summary>
		/// Resets the controlled settings to defaults by copying a fresh default object's payload
		/// with isCopy true. Gains, mute, polarity, equalizer and limiter reset, while ID, names,
		/// ModelID, ChannelDeliveryID and LocationID stay.
		/// </summary>
		public void DefaultChannel() 
		{ 
			CHuddleOutput value = new CHuddleOutput(); 
			C1Packet.SPayload payload; 
			value.GetPayloadData(out payload); 
			this.SetPayloadData(payload, true); 
		}
		/// <summary>
		/// Detaches the handlers that ExtInitializer attached. On an object made with the
		/// parameterless constructor the meters are null, so this needs the ExtInitializer wiring
		/// to have run.
		/// </summary>
		public void Dispose() 
		{ 
			PropertyChanged -= CHuddleOutput_PropertyChanged; 
			PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged; 
			PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged; 
			PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged; 
			AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged; 
		}
		/// <summary>
		/// Wraps the helper's output in an "RmrObj" element whose ObjectType attribute holds the
		/// full type name. The XElement constructor reads an attribute of that name to choose the
		/// type to rebuild.
		/// </summary>
		public System.Xml.Linq.XElement Serialize() 
		{ 
			var ret = new System.Xml.Linq.XElement("RmrObj", new XAttribute("RmrType", "CHuddleOutput"), new XAttribute("ObjectType", "DmsProtocol_V1.CHuddleOutput")); 
			ret.Add(SerializeHelper.ClrObjToXElementHelper(this)); 
			return ret; 
		}
		/// <summary>
		/// Only the presence value is taken. Any change event from the presence object comes back
		/// out as "AudioPresenceValue".
		/// </summary>
		public void SetAudioPresence(CAudioPresence audioPresence) 
		{ 
			this.AudioPresence.PresenceValue = audioPresence.PresenceValue; 
		}
		public void SetGatePresence(CGatePresence gatePresence) 
		{ 
		}
		/// <summary>
		/// Routes an incoming reading to the meter of the same type by level. A meter type other
		/// than these three is ignored.
		/// </summary>
		public void SetMeter(CMeter meter) 
		{ 
			switch (meter.MeterType) 
			{ 
			case (EMeterType.PreGain): this.PreGainMeter.Level = meter.Level; break; 
			case (EMeterType.PostGain): this.PostGainMeter.Level = meter.Level; break; 
			case (EMeterType.PostProcess): this.PostProcessMeter.Level = meter.Level; break; 
}		}
		/// <summary>
		/// Two-argument form that always loads with notifications on.
		/// </summary>
		public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy) 
		{ 
			return (SetPayloadData(payload, isCopy, true)); 
		}
	}
