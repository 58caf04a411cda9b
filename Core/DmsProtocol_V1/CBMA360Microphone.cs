/*
 * Models one beam-forming ceiling microphone channel. Its settings sit in a private struct behind
 * properties that clamp each value to a fixed range, check it, and raise PropertyChanged. It also
 * owns child objects for AGC, four filters, a gate, noise cancellation, its location and twelve
 * zones. The loading constructors fill defaults, copy in another instance or a binary payload of
 * type 1176, and only then call ExtInitializer, which builds the bindable collections and meters
 * and subscribes the class to its own PropertyChanged. That self-subscription is the route to the
 * device: in MacroRecord or Runtime edit mode with a CommandConsumer set, a raised property
 * becomes an IRCommand. Payload and XML readers must walk fields in the same order as their
 * writers, and address lookups go from this mic's LocationID down into its children.
 */
using PelreTix;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace DmsProtocol_V1
{
	/// <summary>
	/// Only the constructors that take an instance, a payload, bytes or an XElement call
	/// ExtInitializer. After the parameterless one, Filters, BFZones, the meters and the presence
	/// objects are still null. EditMode, CanEditRuntime, AllowSendingCommands, GroupName, GroupID,
	/// CommandConsumer, MetersEnable and Dispose all touch those members, so they need one of the
	/// other constructors first.
	/// </summary>
	[DisplayName("CT2BeamFormingMic")]
	[RmrTypeMap(typeof(CBMA360Microphone))]
	public class CBMA360Microphone : IRRoomRObj, IRChannel, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters, IHaveNoiseCancellation, IHaveGate, IHaveRBFCT2Config, IBMAZones, IHaveHDEchoCanceller, IHaveAGC, IBMA360Config
	{
		/// <summary>
		/// Holds every scalar setting. The public properties are the only code that writes it
		/// outside construction. Equals, ToXml and the payload writer read it directly, so they see
		/// stored values without going through the getters.
		/// </summary>
		private	SCT2BeamFormingMicrophone _CT2BeamFormingMicrophone;
		/// <summary>
		/// Child objects are created here by field initialisers. SetValues and the property setters
		/// can swap them for other instances later.
		/// </summary>
		private CAutomaticGainControl _AGC = new CAutomaticGainControl();
		/// <summary>
		/// There are four filter slots, and the loops, GetFilter and the payload code all assume
		/// that count. GetPayloadData and SetPayloadData name indices 0 to 3 one by one, so a
		/// change in size must be made there as well.
		/// </summary>
		private CFilter[] _Filter = new CFilter[4];
		private CGate _Gate = new CGate();
		private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// There are twelve zone slots, handled the same way as the filters. GetBFZone and
		/// SetBFZone check against 12, and the payload, XML and Equals code list indices 0 to 11 by
		/// hand.
		/// </summary>
		private CBFZone[] _BFZone = new CBFZone[12];
		/// <summary>
		/// FromXml collects child elements it does not recognise here, and ToXml writes them back
		/// after the known children, so foreign content survives a load and save cycle.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// FromXml collects attributes it does not recognise here, and ToXml writes them back onto
		/// the element, so foreign content survives a load and save cycle.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	
		/// <summary>
		/// This flag gates OnPropertyChanged. Silent loads clear it while many setters run and set
		/// it again at the end, so one summary event replaces dozens of single ones.
		/// </summary>
		protected bool	_SendNotification = true;

		/// <summary>
		/// The wire bytes are written field by field in GetPayloadData, not copied from this
		/// struct's memory, so this layout attribute has no effect on the payload format.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
		private struct	SCT2BeamFormingMicrophone
		{
			/// <summary>
			/// Decimal fields hold Gain, GainMin, GainMax, CeilingHeight and OffAttenuation. On the
			/// wire each is converted to a 4-byte float.
			/// </summary>
			public decimal 	Gain;
			public byte 	MixerSelection;
			public byte 	NonLinearProcessing;
			public byte 	HDEchoCancelMode;
			public uint 	ID;
			/// <summary>
			/// The struct starts with null names. The parameterless constructor replaces them with
			/// empty strings before anything reads them.
			/// </summary>
			public string 	ChannelName;
			public string 	ChannelSecondaryName;
			public byte 	Mute;
			public decimal 	GainMin;
			public decimal 	GainMax;
			public uint 	ModelID;
			public byte 	MuteColor;
			public byte 	UnmuteColor;
			public byte 	PoeSwitchPosition;
			public byte 	MuteBrightness;
			public byte 	UnMuteBrightness;
			public byte 	MuteLedBlinkMode;
			public ushort 	CoveragePattern;
			public byte 	CoverageSize;
			public decimal 	CeilingHeight;
			public short 	BeamRotation;
			public byte 	MeasurementUnits;
			public byte 	BuzzCut;
			public ushort 	BeamPattern;
			public short 	RefGain;
			public byte 	Sensitivity;
			public ushort 	HoldTime;
			public byte 	SetHighPass;
			public byte 	SetLowPass;
			public byte 	SetHumFilter;
			public byte 	MaxActiveBeams;
			/// <summary>
			/// The two bool fields go out as one byte each through BitConverter.
			/// </summary>
			public bool 	LastBeamOn;
			public bool 	CustomBeam;
			/// <summary>
			/// EnabledCustomBeams and AllocatedCustomBeams are described as bitmasks. The setters
			/// accept the whole uint range and never look at individual bits.
			/// </summary>
			public uint 	EnabledCustomBeams;
			public uint 	AllocatedCustomBeams;
			public byte 	HDEchoCancelEnable;
			public uint 	DeviceID;
			public byte 	UnMuteLedBlinkMode;
			public byte 	AgcAlcMode;
			public decimal 	OffAttenuation;
		}

		/// <summary>
		/// Builds every child object so that no slot is null, then applies SetDefaultValues. No
		/// PropertyChanged handler is attached yet, so the defaulting setters send no commands.
		/// </summary>
		public CBMA360Microphone()
		{	
			// The names get empty strings here, so ToString and the payload writer never meet a
			// null name on a freshly built object.
			_CT2BeamFormingMicrophone.ChannelName = string.Empty;
			_CT2BeamFormingMicrophone.ChannelSecondaryName = string.Empty;

			for( int i = 0 ; i < _Filter.Length ; i++ )
			{
				_Filter[i] = new CFilter();
			}
// Filled here so that SetDefaultValues, and everything that walks _BFZone, finds twelve objects.
for( int i = 0 ; i < _BFZone.Length ; i++ )
			{
				_BFZone[i] = new CBFZone();
			}
			// SetDefaultValues runs last so that it can rely on every child being present.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Builds a copy. Defaults are applied first, then SetValues copies every setting,
		/// including ID, names and location, and builds new child objects from the source's.
		/// ExtInitializer runs last so that the collections pick up the copied children.
		/// </summary>
		public CBMA360Microphone(CBMA360Microphone ct2beamformingmicrophone) : this()
		{
			// The source must not be null and its Filter and BFZone arrays must have all slots
			// filled, because SetValues reads each one.
			SetValues(ct2beamformingmicrophone);
			ExtInitializer();
		}

		/// <summary>
		/// Decodes a type-1176 payload over the defaults. If the type differs or decoding throws,
		/// SetPayloadData returns false, and this constructor ignores that, leaving the defaults or
		/// a partly loaded state.
		/// </summary>
		public CBMA360Microphone(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload);
			ExtInitializer();
		}

		/// <summary>
		/// Treats the bytes as one framed packet that starts at offset 0. ByteArrayToPayload moves
		/// index past the header and body, and only the payload is used from then on.
		/// </summary>
		public CBMA360Microphone(byte[] data) : this()
		{
			uint index = 0;
			C1Packet.SPayload pLoad = C1Packet.ByteArrayToPayload(data, ref index);
			// The result is ignored here too, so unusable bytes give a default-valued microphone
			// rather than an exception from this call.
			SetPayloadData(pLoad);
			ExtInitializer();
		}
		
		~CBMA360Microphone()
		{
		}

		/// <summary>
		/// Gain follows the pattern shared by every numeric setter here. A new value is clamped to
		/// -65..20 and must sit on a 0.5 step; a valid value is stored, a rejected one leaves the
		/// old value in place. "Gain" is raised in every case.
		/// </summary>
		[DisplayName("Gain")]
		public decimal Gain
		{
			get
			{
				return _CT2BeamFormingMicrophone.Gain;
			}
			set
			{
				// This comparison only skips the clamp and store. The notification below still
				// fires, so assigning the current value sends the command again in Runtime mode.
				if( value != _CT2BeamFormingMicrophone.Gain )
				{
					decimal	tmp = value;

					// For example, 25 becomes 20 and -80 becomes -65 before validation.
					if( tmp > 20.000m ) { tmp = 20.000m; }
					if( tmp < -65.000m ) { tmp = -65.000m; }

					// A clamped value off the 0.5 grid, such as 3.2, fails IsValidGain. The old
					// gain is kept and the event below still reports "Gain".
					if( IsValidGain( tmp ) )
					{
						_CT2BeamFormingMicrophone.Gain = tmp;
					}
				}
				// OnPropertyChanged checks _SendNotification again, so silent loads raise nothing
				// from this line.
				if (_SendNotification) {OnPropertyChanged("Gain");}
			}
		}

		/// <summary>
		/// No device command exists for MixerSelection: the PropertyChanged handler has no case for
		/// it, so changes reach only UI subscribers.
		/// </summary>
		[DisplayName("MixerSelection")]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
		public byte MixerSelection
		{
			get
			{
				return _CT2BeamFormingMicrophone.MixerSelection;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.MixerSelection )
				{
					byte	tmp = value;

					// The range is 1..10, so 0 becomes 1 and 12 becomes 10. Every whole number in
					// range then passes.
					if( tmp > 10 ) { tmp = 10; }
					if( tmp < 1 ) { tmp = 1; }

					if( IsValidMixerSelection( tmp ) )
					{
						_CT2BeamFormingMicrophone.MixerSelection = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("MixerSelection");}
			}
		}
		/// <summary>
		/// The DisplayType attribute names the enum used to show the byte. The stored value stays a
		/// plain byte in 0..3.
		/// </summary>
		[DisplayName("Non-LinearProcessing")]
		[DisplayType(typeof(ENonLinearProcessing))]
		public byte NonLinearProcessing
		{
			get
			{
				return _CT2BeamFormingMicrophone.NonLinearProcessing;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.NonLinearProcessing )
				{
					byte	tmp = value;

					// The range is 0..3, so a request of 5 is stored as 3. Each change is sent as
					// UInt_8 under property id 17.
					if( tmp > 3 ) { tmp = 3; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidNonLinearProcessing( tmp ) )
					{
						_CT2BeamFormingMicrophone.NonLinearProcessing = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("NonLinearProcessing");}
			}
		}
		/// <summary>
		/// HDEchoCancelMode is also limited to 0..3 and goes out as UInt_8 under property id 97. It
		/// is also part of the batch sent after a silent load.
		/// </summary>
		public byte HDEchoCancelMode
		{
			get
			{
				return _CT2BeamFormingMicrophone.HDEchoCancelMode;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.HDEchoCancelMode )
				{
					byte	tmp = value;

					// A request of 9 is stored as 3.
					if( tmp > 3 ) { tmp = 3; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidHDEchoCancelMode( tmp ) )
					{
						_CT2BeamFormingMicrophone.HDEchoCancelMode = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("HDEchoCancelMode");}
			}
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// Every uint passes the clamp and the check, so any ID is stored as given.
		/// SetLocationNodes copies ID into the mic's own address node, so a later ID change does
		/// not reach LocationID until SetLocationNodes runs again.
		/// </summary>
		public uint ID
		{
			get
			{
				return _CT2BeamFormingMicrophone.ID;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.ID )
				{
					uint	tmp = value;

					if( tmp > 4294967295 ) { tmp = 4294967295; }
					if( tmp < 0 ) { tmp = 0; }

					// Copy loads (isCopy in SetPayloadData and FromXml) never call this setter, so
					// a pasted mic keeps its own ID.
					if( IsValidID( tmp ) )
					{
						_CT2BeamFormingMicrophone.ID = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("ID");}
			}
		}
		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		/// <summary>
		/// A name is refused when it is null or longer than 64 characters; the old name then stays.
		/// ChannelName has no command case, so a rename is only raised to subscribers.
		/// </summary>
		public string ChannelName
		{
			get
			{
				return _CT2BeamFormingMicrophone.ChannelName;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.ChannelName )
				{
					string	tmp = value;

					// An empty string is allowed and makes ToString fall back to the type name. A
					// 65-character name fails here.
					if( IsValidChannelName( tmp ) )
					{
						_CT2BeamFormingMicrophone.ChannelName = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("ChannelName");}
			}
		}
		/// <summary>
		/// The same rules as ChannelName apply: null or over 64 characters leaves the old value.
		/// Copy loads skip this property.
		/// </summary>
		public string ChannelSecondaryName
		{
			get
			{
				return _CT2BeamFormingMicrophone.ChannelSecondaryName;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.ChannelSecondaryName )
				{
					string	tmp = value;

					if( IsValidChannelSecondaryName( tmp ) )
					{
						_CT2BeamFormingMicrophone.ChannelSecondaryName = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("ChannelSecondaryName");}
			}
		}

		/// <summary>
		/// Mute is limited to 0..2 and sent as UInt_8 under property id 197. The Toggleable marking
		/// is read by code outside this class.
		/// </summary>
		[DisplayName("Mute")]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		[DisplayType(typeof(EOnOff))]
		public byte Mute
		{
			get
			{
				return _CT2BeamFormingMicrophone.Mute;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.Mute )
				{
					byte	tmp = value;

					// A request of 5 is stored as 2.
					if( tmp > 2 ) { tmp = 2; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidMute( tmp ) )
					{
						_CT2BeamFormingMicrophone.Mute = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("Mute");}
			}
		}

		/// <summary>
		/// GainMin, GainMax and Gain are each checked only against the fixed -65..20 range and 0.5
		/// step, never against one another.
		/// </summary>
		[DisplayName("GainMin")]
		public decimal GainMin
		{
			get
			{
				return _CT2BeamFormingMicrophone.GainMin;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.GainMin )
				{
					decimal	tmp = value;

					// GainMin clamps like Gain: -100 becomes -65.
					if( tmp > 20.000m ) { tmp = 20.000m; }
					if( tmp < -65.000m ) { tmp = -65.000m; }

					if( IsValidGainMin( tmp ) )
					{
						_CT2BeamFormingMicrophone.GainMin = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("GainMin");}
			}
		}

		/// <summary>
		/// GainMax is sent as Decimal under property id 199, individually and in the post-load
		/// batch.
		/// </summary>
		[DisplayName("GainMax")]
		public decimal GainMax
		{
			get
			{
				return _CT2BeamFormingMicrophone.GainMax;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.GainMax )
				{
					decimal	tmp = value;

					// 21.5 is clamped to 20, which the validator always accepts.
					if( tmp > 20.000m ) { tmp = 20.000m; }
					if( tmp < -65.000m ) { tmp = -65.000m; }

					if( IsValidGainMax( tmp ) )
					{
						_CT2BeamFormingMicrophone.GainMax = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("GainMax");}
			}
		}
		/// <summary>
		/// ModelID has a ceiling of 4,000,000,000 rather than the uint maximum.
		/// </summary>
		public uint ModelID
		{
			get
			{
				return _CT2BeamFormingMicrophone.ModelID;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.ModelID )
				{
					uint	tmp = value;

					// For example, 4,100,000,000 is stored as 4,000,000,000. Copy loads leave
					// ModelID alone.
					if( tmp > 4000000000 ) { tmp = 4000000000; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidModelID( tmp ) )
					{
						_CT2BeamFormingMicrophone.ModelID = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("ModelID");}
			}
		}

		/// <summary>
		/// MuteColor is a byte limited to 1..8. The default is 1, while UnmuteColor defaults to 5.
		/// </summary>
		[DisplayName("MuteColor")]
		[DisplayType(typeof(EMuteColor))]
		public byte MuteColor
		{
			get
			{
				return _CT2BeamFormingMicrophone.MuteColor;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.MuteColor )
				{
					byte	tmp = value;

					// 0 is raised to 1 and 12 is lowered to 8.
					if( tmp > 8 ) { tmp = 8; }
					if( tmp < 1 ) { tmp = 1; }

					if( IsValidMuteColor( tmp ) )
					{
						_CT2BeamFormingMicrophone.MuteColor = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("MuteColor");}
			}
		}

		/// <summary>
		/// UnmuteColor has the same 1..8 range as MuteColor and is sent as UInt_8 under property id
		/// 267.
		/// </summary>
		[DisplayName("UnmuteColor")]
		[DisplayType(typeof(EMuteColor))]
		public byte UnmuteColor
		{
			get
			{
				return _CT2BeamFormingMicrophone.UnmuteColor;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.UnmuteColor )
				{
					byte	tmp = value;

					if( tmp > 8 ) { tmp = 8; }
					if( tmp < 1 ) { tmp = 1; }

					if( IsValidUnmuteColor( tmp ) )
					{
						_CT2BeamFormingMicrophone.UnmuteColor = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("UnmuteColor");}
			}
		}
		/// <summary>
		/// PoeSwitchPosition is limited to 0..1. It has no command case, so it only changes the
		/// local model and raises its event.
		/// </summary>
		public byte PoeSwitchPosition
		{
			get
			{
				return _CT2BeamFormingMicrophone.PoeSwitchPosition;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.PoeSwitchPosition )
				{
					byte	tmp = value;

					// Any request above 1, such as 7, is stored as 1.
					if( tmp > 1 ) { tmp = 1; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidPoeSwitchPosition( tmp ) )
					{
						_CT2BeamFormingMicrophone.PoeSwitchPosition = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("PoeSwitchPosition");}
			}
		}

		/// <summary>
		/// MuteBrightness and UnMuteBrightness both use the 0..3 range and are sent as UInt_8.
		/// </summary>
		[DisplayName("MuteBrightness")]
		[DisplayType(typeof(EBFMBrightness))]
		public byte MuteBrightness
		{
			get
			{
				return _CT2BeamFormingMicrophone.MuteBrightness;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.MuteBrightness )
				{
					byte	tmp = value;

					// A request of 4 becomes 3.
					if( tmp > 3 ) { tmp = 3; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidMuteBrightness( tmp ) )
					{
						_CT2BeamFormingMicrophone.MuteBrightness = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("MuteBrightness");}
			}
		}

		/// <summary>
		/// UnMuteBrightness is the brightness for the unmuted state. Its range and checks match
		/// MuteBrightness exactly.
		/// </summary>
		[DisplayName("UnMuteBrightness")]
		[DisplayType(typeof(EBFMBrightness))]
		public byte UnMuteBrightness
		{
			get
			{
				return _CT2BeamFormingMicrophone.UnMuteBrightness;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.UnMuteBrightness )
				{
					byte	tmp = value;

					if( tmp > 3 ) { tmp = 3; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidUnMuteBrightness( tmp ) )
					{
						_CT2BeamFormingMicrophone.UnMuteBrightness = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("UnMuteBrightness");}
			}
		}

		/// <summary>
		/// MuteLedBlinkMode is a 0/1 byte with a command case and a place in the post-load batch.
		/// </summary>
		[DisplayName("MuteLedBlinkMode")]
		[DisplayType(typeof(ECTBFMMuteLEDMode))]
		public byte MuteLedBlinkMode
		{
			get
			{
				return _CT2BeamFormingMicrophone.MuteLedBlinkMode;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.MuteLedBlinkMode )
				{
					byte	tmp = value;

					// 2 or more is stored as 1.
					if( tmp > 1 ) { tmp = 1; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidMuteLedBlinkMode( tmp ) )
					{
						_CT2BeamFormingMicrophone.MuteLedBlinkMode = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("MuteLedBlinkMode");}
			}
		}
		/// <summary>
		/// Every ushort is accepted. The default is 101, and changes go out as UInt_16.
		/// </summary>
		public ushort CoveragePattern
		{
			get
			{
				return _CT2BeamFormingMicrophone.CoveragePattern;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.CoveragePattern )
				{
					ushort	tmp = value;

					if( tmp > 65535 ) { tmp = 65535; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidCoveragePattern( tmp ) )
					{
						_CT2BeamFormingMicrophone.CoveragePattern = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("CoveragePattern");}
			}
		}
		/// <summary>
		/// Every byte is accepted, so CoverageSize is stored unchanged and sent as UInt_8.
		/// </summary>
		public byte CoverageSize
		{
			get
			{
				return _CT2BeamFormingMicrophone.CoverageSize;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.CoverageSize )
				{
					byte	tmp = value;

					if( tmp > 255 ) { tmp = 255; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidCoverageSize( tmp ) )
					{
						_CT2BeamFormingMicrophone.CoverageSize = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("CoverageSize");}
			}
		}
		/// <summary>
		/// CeilingHeight is clamped to 7..20 and must be a multiple of 0.01. 6.5 becomes 7; 10.005
		/// is rejected and the old height kept.
		/// </summary>
		public decimal CeilingHeight
		{
			get
			{
				return _CT2BeamFormingMicrophone.CeilingHeight;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.CeilingHeight )
				{
					decimal	tmp = value;

					if( tmp > 20.000m ) { tmp = 20.000m; }
					// The bounds are fixed numbers. The MeasurementUnits setting does not change
					// them.
					if( tmp < 7.000m ) { tmp = 7.000m; }

					if( IsValidCeilingHeight( tmp ) )
					{
						_CT2BeamFormingMicrophone.CeilingHeight = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("CeilingHeight");}
			}
		}
		/// <summary>
		/// BeamRotation is limited to -180..180 and goes out as Int_16.
		/// </summary>
		public short BeamRotation
		{
			get
			{
				return _CT2BeamFormingMicrophone.BeamRotation;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.BeamRotation )
				{
					short	tmp = value;

					// 200 becomes 180 and -190 becomes -180, so values outside the range are
					// clamped, not wrapped around.
					if( tmp > 180 ) { tmp = 180; }
					if( tmp < -180 ) { tmp = -180; }

					if( IsValidBeamRotation( tmp ) )
					{
						_CT2BeamFormingMicrophone.BeamRotation = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("BeamRotation");}
			}
		}
		/// <summary>
		/// MeasurementUnits is a 0/1 byte with no command case. Changing it leaves CeilingHeight
		/// untouched.
		/// </summary>
		public byte MeasurementUnits
		{
			get
			{
				return _CT2BeamFormingMicrophone.MeasurementUnits;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.MeasurementUnits )
				{
					byte	tmp = value;

					if( tmp > 1 ) { tmp = 1; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidMeasurementUnits( tmp ) )
					{
						_CT2BeamFormingMicrophone.MeasurementUnits = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("MeasurementUnits");}
			}
		}
		/// <summary>
		/// BuzzCut is limited to 0..3 and has no command case.
		/// </summary>
		public byte BuzzCut
		{
			get
			{
				return _CT2BeamFormingMicrophone.BuzzCut;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.BuzzCut )
				{
					byte	tmp = value;

					if( tmp > 3 ) { tmp = 3; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidBuzzCut( tmp ) )
					{
						_CT2BeamFormingMicrophone.BuzzCut = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("BuzzCut");}
			}
		}
		/// <summary>
		/// BeamPattern accepts 0..10000 and has no command case. 12000 is stored as 10000.
		/// </summary>
		public ushort BeamPattern
		{
			get
			{
				return _CT2BeamFormingMicrophone.BeamPattern;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.BeamPattern )
				{
					ushort	tmp = value;

					if( tmp > 10000 ) { tmp = 10000; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidBeamPattern( tmp ) )
					{
						_CT2BeamFormingMicrophone.BeamPattern = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("BeamPattern");}
			}
		}
		/// <summary>
		/// RefGain is a whole number from -12 to 12. 15 becomes 12 and -20 becomes -12, and it is
		/// sent as Int_16.
		/// </summary>
		public short RefGain
		{
			get
			{
				return _CT2BeamFormingMicrophone.RefGain;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.RefGain )
				{
					short	tmp = value;

					if( tmp > 12 ) { tmp = 12; }
					if( tmp < -12 ) { tmp = -12; }

					if( IsValidRefGain( tmp ) )
					{
						_CT2BeamFormingMicrophone.RefGain = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("RefGain");}
			}
		}
		/// <summary>
		/// Sensitivity is limited to 0..10 with a default of 5. 11 is stored as 10.
		/// </summary>
		public byte Sensitivity
		{
			get
			{
				return _CT2BeamFormingMicrophone.Sensitivity;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.Sensitivity )
				{
					byte	tmp = value;

					if( tmp > 10 ) { tmp = 10; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidSensitivity( tmp ) )
					{
						_CT2BeamFormingMicrophone.Sensitivity = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("Sensitivity");}
			}
		}
		/// <summary>
		/// HoldTime is limited to 10..2000, which its description gives as milliseconds. 5 becomes
		/// 10 and 2500 becomes 2000. It is sent as UInt_16.
		/// </summary>
		public ushort HoldTime
		{
			get
			{
				return _CT2BeamFormingMicrophone.HoldTime;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.HoldTime )
				{
					ushort	tmp = value;

					if( tmp > 2000 ) { tmp = 2000; }
					if( tmp < 10 ) { tmp = 10; }

					if( IsValidHoldTime( tmp ) )
					{
						_CT2BeamFormingMicrophone.HoldTime = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("HoldTime");}
			}
		}
		/// <summary>
		/// SetHighPass, SetLowPass and SetHumFilter each take 0..2 and are sent as UInt_8.
		/// </summary>
		public byte SetHighPass
		{
			get
			{
				return _CT2BeamFormingMicrophone.SetHighPass;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.SetHighPass )
				{
					byte	tmp = value;

					// Any request above 2 is stored as 2.
					if( tmp > 2 ) { tmp = 2; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidSetHighPass( tmp ) )
					{
						_CT2BeamFormingMicrophone.SetHighPass = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("SetHighPass");}
			}
		}
		/// <summary>
		/// SetLowPass follows the same 0..2 clamp and check as SetHighPass.
		/// </summary>
		public byte SetLowPass
		{
			get
			{
				return _CT2BeamFormingMicrophone.SetLowPass;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.SetLowPass )
				{
					byte	tmp = value;

					if( tmp > 2 ) { tmp = 2; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidSetLowPass( tmp ) )
					{
						_CT2BeamFormingMicrophone.SetLowPass = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("SetLowPass");}
			}
		}
		/// <summary>
		/// SetHumFilter follows the same 0..2 clamp and check.
		/// </summary>
		public byte SetHumFilter
		{
			get
			{
				return _CT2BeamFormingMicrophone.SetHumFilter;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.SetHumFilter )
				{
					byte	tmp = value;

					if( tmp > 2 ) { tmp = 2; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidSetHumFilter( tmp ) )
					{
						_CT2BeamFormingMicrophone.SetHumFilter = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("SetHumFilter");}
			}
		}
		/// <summary>
		/// MaxActiveBeams is limited to 1..2. 0 is raised to 1 and 3 lowered to 2.
		/// </summary>
		public byte MaxActiveBeams
		{
			get
			{
				return _CT2BeamFormingMicrophone.MaxActiveBeams;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.MaxActiveBeams )
				{
					byte	tmp = value;

					if( tmp > 2 ) { tmp = 2; }
					if( tmp < 1 ) { tmp = 1; }

					if( IsValidMaxActiveBeams( tmp ) )
					{
						_CT2BeamFormingMicrophone.MaxActiveBeams = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("MaxActiveBeams");}
			}
		}
		/// <summary>
		/// IsValidLastBeamOn accepts both values, so any change is stored. It is sent as Boolean,
		/// individually and in the post-load batch.
		/// </summary>
		public bool LastBeamOn
		{
			get
			{
				return _CT2BeamFormingMicrophone.LastBeamOn;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.LastBeamOn )
				{
					bool	tmp = value;

					if( IsValidLastBeamOn( tmp ) )
					{
						_CT2BeamFormingMicrophone.LastBeamOn = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("LastBeamOn");}
			}
		}
		/// <summary>
		/// CustomBeam is sent as Boolean when it changes. The post-load batch does not include it.
		/// </summary>
		public bool CustomBeam
		{
			get
			{
				return _CT2BeamFormingMicrophone.CustomBeam;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.CustomBeam )
				{
					bool	tmp = value;

					if( IsValidCustomBeam( tmp ) )
					{
						_CT2BeamFormingMicrophone.CustomBeam = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("CustomBeam");}
			}
		}
		/// <summary>
		/// EnabledCustomBeams accepts the full uint range, with a default of 4095. It is sent as
		/// UInt_32 when set on its own, and the post-load batch leaves it out.
		/// </summary>
		public uint EnabledCustomBeams
		{
			get
			{
				return _CT2BeamFormingMicrophone.EnabledCustomBeams;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.EnabledCustomBeams )
				{
					uint	tmp = value;

					if( tmp > 4294967295 ) { tmp = 4294967295; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidEnabledCustomBeams( tmp ) )
					{
						_CT2BeamFormingMicrophone.EnabledCustomBeams = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("EnabledCustomBeams");}
			}
		}
		/// <summary>
		/// AllocatedCustomBeams accepts the full uint range and defaults to 0. It is sent as
		/// UInt_32 only when set on its own.
		/// </summary>
		public uint AllocatedCustomBeams
		{
			get
			{
				return _CT2BeamFormingMicrophone.AllocatedCustomBeams;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.AllocatedCustomBeams )
				{
					uint	tmp = value;

					if( tmp > 4294967295 ) { tmp = 4294967295; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidAllocatedCustomBeams( tmp ) )
					{
						_CT2BeamFormingMicrophone.AllocatedCustomBeams = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("AllocatedCustomBeams");}
			}
		}

		/// <summary>
		/// HDEchoCancelEnable does not clamp: a value above 2 fails IsValidHDEchoCancelEnable and
		/// is dropped. A request equal to EBooleanToggle.Toggle is treated as a flip instead of
		/// being stored.
		/// </summary>
		[DisplayName("HDEchoCancelEnable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang( CommonResources.UtahCmdLangControl.Toggleable )]
		public byte HDEchoCancelEnable
		{
			get
			{
				return _CT2BeamFormingMicrophone.HDEchoCancelEnable;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.HDEchoCancelEnable )
				{
					// The toggle is handled only inside this check, so the toggle value must lie
					// within 0..2 to be acted on.
					if( IsValidHDEchoCancelEnable( value ) )
					{
						// When the request equals the toggle code, the stored byte is changed
						// relative to its current value rather than overwritten.
						if( value == (byte)EBooleanToggle.Toggle )
						{
							// From EBoolean.False the stored byte is raised by one; from any other
							// value it is lowered by one. The command sent afterwards carries the
							// resulting stored value, not the toggle code.
							if( _CT2BeamFormingMicrophone.HDEchoCancelEnable == (byte)EBoolean.False )
							{
								_CT2BeamFormingMicrophone.HDEchoCancelEnable++;
							}
							else
							{
								_CT2BeamFormingMicrophone.HDEchoCancelEnable--;
							}
						}
						else
						{
							// Any other request in range is stored as given.
							_CT2BeamFormingMicrophone.HDEchoCancelEnable = value;
						}
					}
				}
				if (_SendNotification) {OnPropertyChanged("HDEchoCancelEnable");}
			}
		}
		/// <summary>
		/// DeviceID accepts the full uint range. Unlike ID, copy loads still overwrite it, and it
		/// has no command case.
		/// </summary>
		public uint DeviceID
		{
			get
			{
				return _CT2BeamFormingMicrophone.DeviceID;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.DeviceID )
				{
					uint	tmp = value;

					if( tmp > 4294967295 ) { tmp = 4294967295; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidDeviceID( tmp ) )
					{
						_CT2BeamFormingMicrophone.DeviceID = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("DeviceID");}
			}
		}

		/// <summary>
		/// UnMuteLedBlinkMode uses the same 0/1 range as MuteLedBlinkMode and appears in the
		/// post-load batch.
		/// </summary>
		[DisplayName("UnMuteLedBlinkMode")]
		[DisplayType(typeof(ECTBFMMuteLEDMode))]
		public byte UnMuteLedBlinkMode
		{
			get
			{
				return _CT2BeamFormingMicrophone.UnMuteLedBlinkMode;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.UnMuteLedBlinkMode )
				{
					byte	tmp = value;

					if( tmp > 1 ) { tmp = 1; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidUnMuteLedBlinkMode( tmp ) )
					{
						_CT2BeamFormingMicrophone.UnMuteLedBlinkMode = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("UnMuteLedBlinkMode");}
			}
		}

		/// <summary>
		/// AgcAlcMode is limited to 0..2 and sent as UInt_8 under property id 66358.
		/// </summary>
		[DisplayName("AgcAlcMode")]
		[DisplayType(typeof(EAGC_ALCMode))]
		public byte AgcAlcMode
		{
			get
			{
				return _CT2BeamFormingMicrophone.AgcAlcMode;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.AgcAlcMode )
				{
					byte	tmp = value;

					// A request of 3 or more is stored as 2.
					if( tmp > 2 ) { tmp = 2; }
					if( tmp < 0 ) { tmp = 0; }

					if( IsValidAgcAlcMode( tmp ) )
					{
						_CT2BeamFormingMicrophone.AgcAlcMode = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("AgcAlcMode");}
			}
		}
		/// <summary>
		/// OffAttenuation must lie between -100 and -12 and sit on a 0.5 step. -5 becomes -12, -120
		/// becomes -100, and -50.25 is rejected.
		/// </summary>
		public decimal OffAttenuation
		{
			get
			{
				return _CT2BeamFormingMicrophone.OffAttenuation;
			}
			set
			{
				if( value != _CT2BeamFormingMicrophone.OffAttenuation )
				{
					decimal	tmp = value;

					// The upper bound is negative, so even 0 is pulled down to -12.
					if( tmp > -12.000m ) { tmp = -12.000m; }
					if( tmp < -100.000m ) { tmp = -100.000m; }

					if( IsValidOffAttenuation( tmp ) )
					{
						_CT2BeamFormingMicrophone.OffAttenuation = tmp;
					}
				}
				if (_SendNotification) {OnPropertyChanged("OffAttenuation");}
			}
		}
		/// <summary>
		/// The setter swaps in the given reference without copying it. It also raises no event,
		/// unlike the scalar properties.
		/// </summary>
		public CAutomaticGainControl AGC
		{
			get { return _AGC; }
			set { _AGC = value; }
		}
		public CFilter[] Filter
		{
			get { return _Filter; }
			// The setter keeps the current slot count and copies the caller's references into a
			// fresh array. A shorter source leaves the trailing slots null, and a longer one makes
			// CopyTo throw an ArgumentException.
			set 
			{ 
				_Filter = new CFilter[_Filter.Length]; 
				value.CopyTo(_Filter,0); 
			}
		}
		/// <summary>
		/// Returns the filter object itself, not a copy, or null for an index of 4 or more.
		/// </summary>
		public CFilter GetFilter( uint index )
		{
			CFilter Data = null;
			if( index >= 0 && index < 4 )
			{
				Data = _Filter[ index ];
				
			}
			return Data;
		}
		/// <summary>
		/// Stores the reference as given, even null, and returns false only when the index is 4 or
		/// more.
		/// </summary>
		public bool SetFilter( uint index, CFilter filter )
		{
			bool	success = false;

			if( index >= 0 && index < 4 )
			{
				_Filter[ index ] = filter;
				success = true;		
			}

			return success;
		}
		/// <summary>
		/// Gate and NoiseCancellation swap references the same way as AGC, without copying and
		/// without an event.
		/// </summary>
		public CGate Gate
		{
			get { return _Gate; }
			set { _Gate = value; }
		}
		public CNoiseCancellation NoiseCancellation
		{
			get { return _NoiseCancellation; }
			set { _NoiseCancellation = value; }
		}
		/// <summary>
		/// The room address starts as a new CLocationID. GetLocalObject and SetLocalObject ignore
		/// it while its IDNode array is empty.
		/// </summary>
		private CLocationID _RoomLocationID = new CLocationID();
		/// <summary>
		/// The mic's address in the configuration it is placed in (below the configuration's
		/// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
		/// </summary>
		public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
		/// <summary>
		/// The reference address is copied by SetValues and written by ToXml and FromXml. It is not
		/// part of the binary payload or of Equals.
		/// </summary>
		private CLocationID _ReferenceLocationID = new CLocationID();

		/// <summary>The room address of the output the channel's echo canceller takes as its reference.</summary>
		public CLocationID ReferenceLocationID
		{
		    get { return _ReferenceLocationID; }
		    set
		    {
		        _ReferenceLocationID = value ?? new CLocationID();
		        OnPropertyChanged("ReferenceLocationID");
		    }
		}

		/// <summary>
		/// StackLocationID is the same object as LocationID, so writing either changes both.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The setter takes the reference as given and does not guard against null.
		/// SetLocationNodes fills this object's node path in place.
		/// </summary>
		public CLocationID LocationID
		{
			get { return _LocationID; }
			set { _LocationID = value; }
		}
		public CBFZone[] BFZone
		{
			get { return _BFZone; }
			// Works like the Filter setter: it keeps twelve slots, copies references, leaves
			// trailing nulls for a shorter array and throws for a longer one.
			set 
			{ 
				_BFZone = new CBFZone[_BFZone.Length]; 
				value.CopyTo(_BFZone,0); 
			}
		}
		/// <summary>
		/// Returns the zone object itself, or null for an index of 12 or more.
		/// </summary>
		public CBFZone GetBFZone( uint index )
		{
			CBFZone Data = null;
			if( index >= 0 && index < 12 )
			{
				Data = _BFZone[ index ];
			}
			return Data;
		}
		/// <summary>
		/// Replaces one zone reference, allowing null, and returns false only when the index is 12
		/// or more.
		/// </summary>
		public bool SetBFZone( uint index, CBFZone bfzone )
		{
			bool	success = false;
			if( index >= 0 && index < 12 )
			{
				_BFZone[ index ] = bfzone;
				success = true;
			}
			return success;
		}
	
		/// <summary>
		/// The static Gain_* members describe the property to callers: limits, default, step,
		/// precision, description and id. The setter and IsValidGain carry their own literals, so a
		/// limit change must be made in all three places.
		/// </summary>
		public static decimal Gain_Max { get { return (decimal)20.000; } }
		public static decimal Gain_Min { get { return (decimal)-65.000; } }
		public static decimal Gain_Default { get { return (decimal)0.000; } }
		public static decimal Gain_Increment { get { return (decimal)0.500; } }
		public static byte Gain_Precision { get { return 2; } }
		public static bool Gain_ReadOnly { get { return false; } }
		/// <summary>
		/// ArrayCount is 0 for every property in this class; each one is a single value.
		/// </summary>
		public static uint Gain_ArrayCount { get { return 0; } }
		public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
		/// <summary>
		/// Id 2 is the key Gain answers to in GetValue and SetValue. It is also the id put into its
		/// device command.
		/// </summary>
		public static uint Gain_PropertyID { get { return 2; } }

		public static byte MixerSelection_Max { get { return 10; } }
		public static byte MixerSelection_Min { get { return 1; } }
		public static byte MixerSelection_Default { get { return 1; } }
		public static byte MixerSelection_Increment { get { return 1; } }
		public static byte MixerSelection_Precision { get { return 1; } }
		public static bool MixerSelection_ReadOnly { get { return false; } }
		public static uint MixerSelection_ArrayCount { get { return 0; } }
		public static string MixerSelection_Description { get { return "The range of this property is the number of gating objects in the device."; } }
		/// <summary>
		/// Id 13 is the key for MixerSelection in GetValue and SetValue. No command is ever built
		/// with it.
		/// </summary>
		public static uint MixerSelection_PropertyID { get { return 13; } }

		public static byte NonLinearProcessing_Max { get { return 3; } }
		public static byte NonLinearProcessing_Min { get { return 0; } }
		public static byte NonLinearProcessing_Default { get { return 1; } }
		public static byte NonLinearProcessing_Increment { get { return 1; } }
		public static byte NonLinearProcessing_Precision { get { return 1; } }
		public static bool NonLinearProcessing_ReadOnly { get { return false; } }
		public static uint NonLinearProcessing_ArrayCount { get { return 0; } }
		public static string NonLinearProcessing_Description { get { return "NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive."; } }
		/// <summary>
		/// This spelling without the underscore returns the same id, 17, for callers that use that
		/// form. The same pairing appears for several properties below.
		/// </summary>
		public static uint NonLinearProcessingPropertyID { get { return NonLinearProcessing_PropertyID; } }
		public static uint NonLinearProcessing_PropertyID { get { return 17; } }

		public static byte HDEchoCancelMode_Max { get { return 3; } }
		public static byte HDEchoCancelMode_Min { get { return 0; } }
		public static byte HDEchoCancelMode_Default { get { return 0; } }
		public static byte HDEchoCancelMode_Increment { get { return 1; } }
		public static byte HDEchoCancelMode_Precision { get { return 1; } }
		public static bool HDEchoCancelMode_ReadOnly { get { return false; } }
		public static uint HDEchoCancelMode_ArrayCount { get { return 0; } }
		public static string HDEchoCancelMode_Description { get { return "HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation"; } }
		/// <summary>
		/// Id 97 is the key for HDEchoCancelMode in GetValue, SetValue and its command.
		/// </summary>
		public static uint HDEchoCancelMode_PropertyID { get { return 97; } }

		public static uint ID_Max { get { return 4294967295; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		/// <summary>
		/// Id 154 reads and writes ID through GetValue and SetValue.
		/// </summary>
		public static uint ID_PropertyID { get { return 154; } }

		/// <summary>
		/// For strings, Max and Min are length limits, and the 64 here matches IsValidChannelName.
		/// </summary>
		public static uint ChannelName_Max { get { return 64; } }
		public static uint ChannelName_Min { get { return 0; } }
		public static string ChannelName_Default { get { return "0"; } }
		public static uint ChannelName_Increment { get { return 0; } }
		public static byte ChannelName_Precision { get { return 1; } }
		public static bool ChannelName_ReadOnly { get { return false; } }
		public static uint ChannelName_ArrayCount { get { return 0; } }
		public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }
		/// <summary>
		/// ChannelName answers to id 195 and also to id 0 in GetValue and SetValue.
		/// </summary>
		public static uint ChannelName_PropertyID { get { return 195; } }

		public static uint ChannelSecondaryName_Max { get { return 64; } }
		public static uint ChannelSecondaryName_Min { get { return 0; } }
		public static string ChannelSecondaryName_Default { get { return "0"; } }
		public static uint ChannelSecondaryName_Increment { get { return 0; } }
		public static byte ChannelSecondaryName_Precision { get { return 1; } }
		public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
		public static uint ChannelSecondaryName_ArrayCount { get { return 0; } }
		public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
		public static uint ChannelSecondaryName_PropertyID { get { return 196; } }

		/// <summary>
		/// Mute metadata gives 0..2, the same range the setter clamps to.
		/// </summary>
		public static byte Mute_Max { get { return 2; } }
		public static byte Mute_Min { get { return 0; } }
		public static byte Mute_Default { get { return 0; } }
		public static byte Mute_Increment { get { return 1; } }
		public static byte Mute_Precision { get { return 1; } }
		public static bool Mute_ReadOnly { get { return false; } }
		public static uint Mute_ArrayCount { get { return 0; } }
		public static string Mute_Description { get { return "0 = off and 1 = on"; } }
		/// <summary>
		/// Id 197 is used both for single Mute commands and inside the post-load batch.
		/// </summary>
		public static uint Mute_PropertyID { get { return 197; } }

		public static decimal GainMin_Max { get { return (decimal)20.000; } }
		public static decimal GainMin_Min { get { return (decimal)-65.000; } }
		/// <summary>
		/// GainMin defaults to the bottom of its range, and GainMax defaults to the top of its own.
		/// </summary>
		public static decimal GainMin_Default { get { return (decimal)-65.000; } }
		public static decimal GainMin_Increment { get { return (decimal)0.500; } }
		public static byte GainMin_Precision { get { return 2; } }
		public static bool GainMin_ReadOnly { get { return false; } }
		public static uint GainMin_ArrayCount { get { return 0; } }
		public static string GainMin_Description { get { return "User specified minimum gain"; } }
		/// <summary>
		/// Id 198 is GainMin's key in GetValue, SetValue and its command.
		/// </summary>
		public static uint GainMin_PropertyID { get { return 198; } }

		public static decimal GainMax_Max { get { return (decimal)20.000; } }
		public static decimal GainMax_Min { get { return (decimal)-65.000; } }
		/// <summary>
		/// A default of 20 for GainMax matches SetDefaultValues.
		/// </summary>
		public static decimal GainMax_Default { get { return (decimal)20.000; } }
		public static decimal GainMax_Increment { get { return (decimal)0.500; } }
		public static byte GainMax_Precision { get { return 2; } }
		public static bool GainMax_ReadOnly { get { return false; } }
		public static uint GainMax_ArrayCount { get { return 0; } }
		public static string GainMax_Description { get { return "User specified max gain"; } }
		public static uint GainMax_PropertyID { get { return 199; } }

		/// <summary>
		/// ModelID_Max is 4,000,000,000, the same ceiling the setter and IsValidModelID use.
		/// </summary>
		public static uint ModelID_Max { get { return 4000000000; } }
		public static uint ModelID_Min { get { return 0; } }
		public static uint ModelID_Default { get { return 0; } }
		public static uint ModelID_Increment { get { return 1; } }
		public static byte ModelID_Precision { get { return 1; } }
		public static bool ModelID_ReadOnly { get { return false; } }
		public static uint ModelID_ArrayCount { get { return 0; } }
		public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
		public static uint ModelID_PropertyID { get { return 232; } }

		public static byte MuteColor_Max { get { return 8; } }
		public static byte MuteColor_Min { get { return 1; } }
		public static byte MuteColor_Default { get { return 1; } }
		public static byte MuteColor_Increment { get { return 1; } }
		public static byte MuteColor_Precision { get { return 1; } }
		public static bool MuteColor_ReadOnly { get { return false; } }
		public static uint MuteColor_ArrayCount { get { return 0; } }
		public static string MuteColor_Description { get { return "MuteColor will specify an enumeration of the color used when mute is on."; } }
		/// <summary>
		/// This alias returns 266, the same id as MuteColor_PropertyID.
		/// </summary>
		public static uint MuteColorPropertyID { get { return MuteColor_PropertyID; } }
		public static uint MuteColor_PropertyID { get { return 266; } }

		public static byte UnmuteColor_Max { get { return 8; } }
		public static byte UnmuteColor_Min { get { return 1; } }
		/// <summary>
		/// UnmuteColor defaults to 5, and SetDefaultValues uses the same number.
		/// </summary>
		public static byte UnmuteColor_Default { get { return 5; } }
		public static byte UnmuteColor_Increment { get { return 1; } }
		public static byte UnmuteColor_Precision { get { return 1; } }
		public static bool UnmuteColor_ReadOnly { get { return false; } }
		public static uint UnmuteColor_ArrayCount { get { return 0; } }
		public static string UnmuteColor_Description { get { return "UnmuteColor will state the RGB color used when mute is off."; } }
		public static uint UnmuteColorPropertyID { get { return UnmuteColor_PropertyID; } }
		public static uint UnmuteColor_PropertyID { get { return 267; } }

		public static byte PoeSwitchPosition_Max { get { return 1; } }
		public static byte PoeSwitchPosition_Min { get { return 0; } }
		public static byte PoeSwitchPosition_Default { get { return 0; } }
		public static byte PoeSwitchPosition_Increment { get { return 1; } }
		public static byte PoeSwitchPosition_Precision { get { return 1; } }
		public static bool PoeSwitchPosition_ReadOnly { get { return false; } }
		public static uint PoeSwitchPosition_ArrayCount { get { return 0; } }
		public static string PoeSwitchPosition_Description { get { return "PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position"; } }
		/// <summary>
		/// Id 268 is reachable through GetValue and SetValue only. The command handler has no
		/// PoeSwitchPosition case.
		/// </summary>
		public static uint PoeSwitchPosition_PropertyID { get { return 268; } }

		public static byte MuteBrightness_Max { get { return 3; } }
		public static byte MuteBrightness_Min { get { return 0; } }
		public static byte MuteBrightness_Default { get { return 1; } }
		public static byte MuteBrightness_Increment { get { return 1; } }
		public static byte MuteBrightness_Precision { get { return 1; } }
		public static bool MuteBrightness_ReadOnly { get { return false; } }
		public static uint MuteBrightness_ArrayCount { get { return 0; } }
		public static string MuteBrightness_Description { get { return "Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low"; } }
		public static uint MuteBrightnessPropertyID { get { return MuteBrightness_PropertyID; } }
		/// <summary>
		/// Id 270 goes with MuteBrightness and 271 with UnMuteBrightness, both sent as UInt_8.
		/// </summary>
		public static uint MuteBrightness_PropertyID { get { return 270; } }

		public static byte UnMuteBrightness_Max { get { return 3; } }
		public static byte UnMuteBrightness_Min { get { return 0; } }
		public static byte UnMuteBrightness_Default { get { return 1; } }
		public static byte UnMuteBrightness_Increment { get { return 1; } }
		public static byte UnMuteBrightness_Precision { get { return 1; } }
		public static bool UnMuteBrightness_ReadOnly { get { return false; } }
		public static uint UnMuteBrightness_ArrayCount { get { return 0; } }
		public static string UnMuteBrightness_Description { get { return "Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low"; } }
		public static uint UnMuteBrightnessPropertyID { get { return UnMuteBrightness_PropertyID; } }
		public static uint UnMuteBrightness_PropertyID { get { return 271; } }

		public static byte MuteLedBlinkMode_Max { get { return 1; } }
		public static byte MuteLedBlinkMode_Min { get { return 0; } }
		public static byte MuteLedBlinkMode_Default { get { return 0; } }
		public static byte MuteLedBlinkMode_Increment { get { return 1; } }
		public static byte MuteLedBlinkMode_Precision { get { return 1; } }
		public static bool MuteLedBlinkMode_ReadOnly { get { return false; } }
		public static uint MuteLedBlinkMode_ArrayCount { get { return 0; } }
		public static string MuteLedBlinkMode_Description { get { return "MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on."; } }
		public static uint MuteLedBlinkModePropertyID { get { return MuteLedBlinkMode_PropertyID; } }
		/// <summary>
		/// Id 272 is MuteLedBlinkMode's key. UnMuteLedBlinkMode uses 66327.
		/// </summary>
		public static uint MuteLedBlinkMode_PropertyID { get { return 272; } }

		public static ushort CoveragePattern_Max { get { return 65535; } }
		public static ushort CoveragePattern_Min { get { return 0; } }
		/// <summary>
		/// CoveragePattern defaults to 101, while every other ushort in range is also accepted.
		/// </summary>
		public static ushort CoveragePattern_Default { get { return 101; } }
		public static ushort CoveragePattern_Increment { get { return 1; } }
		public static byte CoveragePattern_Precision { get { return 1; } }
		public static bool CoveragePattern_ReadOnly { get { return false; } }
		public static uint CoveragePattern_ArrayCount { get { return 0; } }
		public static string CoveragePattern_Description { get { return "CoveragePattern will hold the coverage pattern for the CT2."; } }
		/// <summary>
		/// Id 315 is sent as UInt_16 in both the single and the batch command for CoveragePattern.
		/// </summary>
		public static uint CoveragePattern_PropertyID { get { return 315; } }

		public static byte CoverageSize_Max { get { return 255; } }
		public static byte CoverageSize_Min { get { return 0; } }
		public static byte CoverageSize_Default { get { return 1; } }
		public static byte CoverageSize_Increment { get { return 1; } }
		public static byte CoverageSize_Precision { get { return 1; } }
		public static bool CoverageSize_ReadOnly { get { return false; } }
		public static uint CoverageSize_ArrayCount { get { return 0; } }
		public static string CoverageSize_Description { get { return "CoverageSize will hold the coverage size of the CT2."; } }
		/// <summary>
		/// Id 316 is CoverageSize's key and is sent as UInt_8.
		/// </summary>
		public static uint CoverageSize_PropertyID { get { return 316; } }

		/// <summary>
		/// The underscore-free CeilingHeight names are aliases that return the same limits, step
		/// and id.
		/// </summary>
		public static decimal CeilingHeightMax { get { return CeilingHeight_Max; } }
		public static decimal CeilingHeight_Max { get { return (decimal)20.000; } }
		public static decimal CeilingHeightMin { get { return CeilingHeight_Min; } }
		public static decimal CeilingHeight_Min { get { return (decimal)7.000; } }
		public static decimal CeilingHeight_Default { get { return (decimal)10.00; } }
		public static decimal CeilingHeightIncrement { get { return CeilingHeight_Increment; } }
		/// <summary>
		/// A step of 0.010 becomes 10 thousandths inside IsValidCeilingHeight, so only heights with
		/// at most two decimals pass.
		/// </summary>
		public static decimal CeilingHeight_Increment { get { return (decimal)0.010; } }
		public static byte CeilingHeight_Precision { get { return 1; } }
		public static bool CeilingHeight_ReadOnly { get { return false; } }
		public static uint CeilingHeight_ArrayCount { get { return 0; } }
		public static string CeilingHeight_Description { get { return "CeilingHeight will store the height of the ceiling."; } }
		public static uint CeilingHeightPropertyID { get { return CeilingHeight_PropertyID; } }
		/// <summary>
		/// Id 317 is sent as Decimal for CeilingHeight.
		/// </summary>
		public static uint CeilingHeight_PropertyID { get { return 317; } }

		public static short BeamRotation_Max { get { return 180; } }
		public static short BeamRotation_Min { get { return -180; } }
		public static short BeamRotation_Default { get { return 0; } }
		public static short BeamRotation_Increment { get { return 1; } }
		public static byte BeamRotation_Precision { get { return 1; } }
		public static bool BeamRotation_ReadOnly { get { return false; } }
		public static uint BeamRotation_ArrayCount { get { return 0; } }
		public static string BeamRotation_Description { get { return "BeamRotation will state the rotation of the beams"; } }
		public static uint BeamRotationPropertyID { get { return BeamRotation_PropertyID; } }
		/// <summary>
		/// Id 318 is BeamRotation's key, and the value is sent as Int_16.
		/// </summary>
		public static uint BeamRotation_PropertyID { get { return 318; } }

		public static byte MeasurementUnits_Max { get { return 1; } }
		public static byte MeasurementUnits_Min { get { return 0; } }
		public static byte MeasurementUnits_Default { get { return 0; } }
		public static byte MeasurementUnits_Increment { get { return 1; } }
		public static byte MeasurementUnits_Precision { get { return 1; } }
		public static bool MeasurementUnits_ReadOnly { get { return false; } }
		public static uint MeasurementUnits_ArrayCount { get { return 0; } }
		public static string MeasurementUnits_Description { get { return "MeasurementUnits will hold the type of measurements. 0=feet, 1=meters."; } }
		public static uint MeasurementUnitsPropertyID { get { return MeasurementUnits_PropertyID; } }
		/// <summary>
		/// Id 319 is reachable through GetValue and SetValue only.
		/// </summary>
		public static uint MeasurementUnits_PropertyID { get { return 319; } }

		public static byte BuzzCut_Max { get { return 3; } }
		public static byte BuzzCut_Min { get { return 0; } }
		public static byte BuzzCut_Default { get { return 1; } }
		public static byte BuzzCut_Increment { get { return 1; } }
		public static byte BuzzCut_Precision { get { return 1; } }
		public static bool BuzzCut_ReadOnly { get { return false; } }
		public static uint BuzzCut_ArrayCount { get { return 0; } }
		public static string BuzzCut_Description { get { return "BuzzCut will specify the type of buzz or hum to remove. 0=off; 1=auto; 2=60Hz; 3=50Hz"; } }
		public static uint BuzzCutPropertyID { get { return BuzzCut_PropertyID; } }
		/// <summary>
		/// Id 320 is BuzzCut's key, with no command case.
		/// </summary>
		public static uint BuzzCut_PropertyID { get { return 320; } }

		/// <summary>
		/// The underscore-free BeamPattern names are aliases for the limits 10000 and 0 and for id
		/// 323.
		/// </summary>
		public static ushort BeamPatternMax { get { return BeamPattern_Max; } }
		public static ushort BeamPattern_Max { get { return 10000; } }
		public static ushort BeamPatternMin { get { return BeamPattern_Min; } }
		public static ushort BeamPattern_Min { get { return 0; } }
		public static ushort BeamPattern_Default { get { return 0; } }
		public static ushort BeamPattern_Increment { get { return 1; } }
		public static byte BeamPattern_Precision { get { return 1; } }
		public static bool BeamPattern_ReadOnly { get { return false; } }
		public static uint BeamPattern_ArrayCount { get { return 0; } }
		public static string BeamPattern_Description { get { return "BeamPattern will hold the ID of the beam pattern."; } }
		public static uint BeamPattern_PropertyID { get { return 323; } }
		public static uint BeamPatternPropertyID { get { return BeamPattern_PropertyID; } }

		public static short RefGain_Max { get { return 12; } }
		public static short RefGain_Min { get { return -12; } }
		public static short RefGain_Default { get { return 0; } }
		public static short RefGain_Increment { get { return 1; } }
		public static byte RefGain_Precision { get { return 1; } }
		public static bool RefGain_ReadOnly { get { return false; } }
		public static uint RefGain_ArrayCount { get { return 0; } }
		public static string RefGain_Description { get { return "RefGain will adjust the gain level of a reference signal."; } }
		public static uint RefGainPropertyID { get { return RefGain_PropertyID; } }
		/// <summary>
		/// Id 324 is RefGain's key, sent as Int_16 in single and batch commands.
		/// </summary>
		public static uint RefGain_PropertyID { get { return 324; } }

		public static byte Sensitivity_Max { get { return 10; } }
		public static byte Sensitivity_Min { get { return 0; } }
		public static byte Sensitivity_Default { get { return 5; } }
		public static byte Sensitivity_Increment { get { return 1; } }
		public static byte Sensitivity_Precision { get { return 1; } }
		public static bool Sensitivity_ReadOnly { get { return false; } }
		public static uint Sensitivity_ArrayCount { get { return 0; } }
		public static string Sensitivity_Description { get { return "Sensitivity will state the sensitivity of the audio processing"; } }
		/// <summary>
		/// Id 328 is sent as UInt_8 for Sensitivity.
		/// </summary>
		public static uint Sensitivity_PropertyID { get { return 328; } }

		public static ushort HoldTime_Max { get { return 2000; } }
		public static ushort HoldTime_Min { get { return 10; } }
		/// <summary>
		/// HoldTime defaults to 500, within the 10..2000 range the setter enforces.
		/// </summary>
		public static ushort HoldTime_Default { get { return 500; } }
		public static ushort HoldTime_Increment { get { return 1; } }
		public static byte HoldTime_Precision { get { return 1; } }
		public static bool HoldTime_ReadOnly { get { return false; } }
		public static uint HoldTime_ArrayCount { get { return 0; } }
		public static string HoldTime_Description { get { return "HoldTime will specify the amount of time in ms that the processing will hold."; } }
		/// <summary>
		/// Id 329 is sent as UInt_16 for HoldTime.
		/// </summary>
		public static uint HoldTime_PropertyID { get { return 329; } }

		public static byte SetHighPass_Max { get { return 2; } }
		public static byte SetHighPass_Min { get { return 0; } }
		public static byte SetHighPass_Default { get { return 0; } }
		public static byte SetHighPass_Increment { get { return 1; } }
		public static byte SetHighPass_Precision { get { return 1; } }
		public static bool SetHighPass_ReadOnly { get { return false; } }
		public static uint SetHighPass_ArrayCount { get { return 0; } }
		public static string SetHighPass_Description { get { return "SetHighPass will turn on or off a high pass filter at set values. 0=off, 1=200Hz, 2=300Hz"; } }
		/// <summary>
		/// Ids 330, 331 and 332 belong to the three filter selectors, each sent as UInt_8.
		/// </summary>
		public static uint SetHighPass_PropertyID { get { return 330; } }

		public static byte SetLowPass_Max { get { return 2; } }
		public static byte SetLowPass_Min { get { return 0; } }
		public static byte SetLowPass_Default { get { return 0; } }
		public static byte SetLowPass_Increment { get { return 1; } }
		public static byte SetLowPass_Precision { get { return 1; } }
		public static bool SetLowPass_ReadOnly { get { return false; } }
		public static uint SetLowPass_ArrayCount { get { return 0; } }
		public static string SetLowPass_Description { get { return "SetLowPass will turn on or off a low pass filter at set values. 0=off, 1=12kHz, 2=8kHz."; } }
		public static uint SetLowPass_PropertyID { get { return 331; } }

		public static byte SetHumFilter_Max { get { return 2; } }
		public static byte SetHumFilter_Min { get { return 0; } }
		public static byte SetHumFilter_Default { get { return 0; } }
		public static byte SetHumFilter_Increment { get { return 1; } }
		public static byte SetHumFilter_Precision { get { return 1; } }
		public static bool SetHumFilter_ReadOnly { get { return false; } }
		public static uint SetHumFilter_ArrayCount { get { return 0; } }
		public static string SetHumFilter_Description { get { return "SetHumFilter will set a hum filter at specific values. 0=off, 1=50Hz, 2=60Hz"; } }
		public static uint SetHumFilter_PropertyID { get { return 332; } }

		public static byte MaxActiveBeams_Max { get { return 2; } }
		public static byte MaxActiveBeams_Min { get { return 1; } }
		public static byte MaxActiveBeams_Default { get { return 1; } }
		public static byte MaxActiveBeams_Increment { get { return 1; } }
		public static byte MaxActiveBeams_Precision { get { return 1; } }
		public static bool MaxActiveBeams_ReadOnly { get { return false; } }
		public static uint MaxActiveBeams_ArrayCount { get { return 0; } }
		public static string MaxActiveBeams_Description { get { return "MaxActiveBeams will tell how many beams will be active at the same time."; } }
		/// <summary>
		/// Id 337 is MaxActiveBeams' key, sent as UInt_8.
		/// </summary>
		public static uint MaxActiveBeams_PropertyID { get { return 337; } }

		/// <summary>
		/// For bool properties the metadata gives true as Max and Increment and false as Min. The
		/// setter ignores all of them.
		/// </summary>
		public static bool LastBeamOn_Max { get { return true; } }
		public static bool LastBeamOn_Min { get { return false; } }
		public static bool LastBeamOn_Default { get { return false; } }
		public static bool LastBeamOn_Increment { get { return true; } }
		public static byte LastBeamOn_Precision { get { return 1; } }
		public static bool LastBeamOn_ReadOnly { get { return false; } }
		public static uint LastBeamOn_ArrayCount { get { return 0; } }
		public static string LastBeamOn_Description { get { return "LastBeamOn will state whether or not to keep the last active beam on or turn it off"; } }
		/// <summary>
		/// Id 338 is sent as Boolean for LastBeamOn.
		/// </summary>
		public static uint LastBeamOn_PropertyID { get { return 338; } }

		public static bool CustomBeam_Max { get { return true; } }
		public static bool CustomBeam_Min { get { return false; } }
		public static bool CustomBeam_Default { get { return false; } }
		public static bool CustomBeam_Increment { get { return true; } }
		public static byte CustomBeam_Precision { get { return 1; } }
		public static bool CustomBeam_ReadOnly { get { return false; } }
		public static uint CustomBeam_ArrayCount { get { return 0; } }
		public static string CustomBeam_Description { get { return "CustomBeam will state whether or not the beam is enabled in custom mode"; } }
		public static uint CustomBeamPropertyID { get { return CustomBeam_PropertyID; } }
		/// <summary>
		/// Id 352 is sent as Boolean for CustomBeam, only when that property changes on its own.
		/// </summary>
		public static uint CustomBeam_PropertyID { get { return 352; } }

		public static uint EnabledCustomBeams_Max { get { return 4294967295; } }
		public static uint EnabledCustomBeams_Min { get { return 0; } }
		/// <summary>
		/// The default 4095 matches the value SetDefaultValues assigns.
		/// </summary>
		public static uint EnabledCustomBeams_Default { get { return 4095; } }
		public static uint EnabledCustomBeams_Increment { get { return 1; } }
		public static byte EnabledCustomBeams_Precision { get { return 1; } }
		public static bool EnabledCustomBeams_ReadOnly { get { return false; } }
		public static uint EnabledCustomBeams_ArrayCount { get { return 0; } }
		public static string EnabledCustomBeams_Description { get { return "EnabledCustomBeams is a bitmask stating which beams are enabled for custom use in a BMA360."; } }
		public static uint EnabledCustomBeamsPropertyID { get { return EnabledCustomBeams_PropertyID; } }
		/// <summary>
		/// Id 355 is EnabledCustomBeams' key, sent as UInt_32.
		/// </summary>
		public static uint EnabledCustomBeams_PropertyID { get { return 355; } }

		public static uint AllocatedCustomBeams_Max { get { return 4294967295; } }
		public static uint AllocatedCustomBeams_Min { get { return 0; } }
		public static uint AllocatedCustomBeams_Default { get { return 0; } }
		public static uint AllocatedCustomBeams_Increment { get { return 1; } }
		public static byte AllocatedCustomBeams_Precision { get { return 1; } }
		public static bool AllocatedCustomBeams_ReadOnly { get { return false; } }
		public static uint AllocatedCustomBeams_ArrayCount { get { return 0; } }
		public static string AllocatedCustomBeams_Description { get { return "AllocatedCustomBeams is a bitmask stating which beams are allocated for custom use in a BMA360."; } }
		public static uint AllocatedCustomBeamsPropertyID { get { return AllocatedCustomBeams_PropertyID; } }
		/// <summary>
		/// Id 356 is AllocatedCustomBeams' key, sent as UInt_32. In GetValue and SetValue its case
		/// is listed before 355, which has no effect on the result.
		/// </summary>
		public static uint AllocatedCustomBeams_PropertyID { get { return 356; } }

		/// <summary>
		/// The metadata range 0..2 is what IsValidHDEchoCancelEnable accepts, and the default is 1.
		/// </summary>
		public static byte HDEchoCancelEnable_Max { get { return 2; } }
		public static byte HDEchoCancelEnable_Min { get { return 0; } }
		public static byte HDEchoCancelEnable_Default { get { return 1; } }
		public static byte HDEchoCancelEnable_Increment { get { return 1; } }
		public static byte HDEchoCancelEnable_Precision { get { return 1; } }
		public static bool HDEchoCancelEnable_ReadOnly { get { return false; } }
		public static uint HDEchoCancelEnable_ArrayCount { get { return 0; } }
		public static string HDEchoCancelEnable_Description { get { return "HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } }
		public static uint HDEchoCancelEnablePropertyID { get { return HDEchoCancelEnable_PropertyID; } }
		/// <summary>
		/// This id is sent with HDEchoCancelEnable commands and used in GetValue and SetValue.
		/// </summary>
		public static uint HDEchoCancelEnable_PropertyID { get { return 66325; } }

		public static uint DeviceID_Max { get { return 4294967295; } }
		public static uint DeviceID_Min { get { return 0; } }
		public static uint DeviceID_Default { get { return 0; } }
		public static uint DeviceID_Increment { get { return 1; } }
		public static byte DeviceID_Precision { get { return 1; } }
		public static bool DeviceID_ReadOnly { get { return false; } }
		public static uint DeviceID_ArrayCount { get { return 0; } }
		public static string DeviceID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		/// <summary>
		/// Id 66331 reaches DeviceID through GetValue and SetValue only.
		/// </summary>
		public static uint DeviceID_PropertyID { get { return 66331; } }

		public static byte UnMuteLedBlinkMode_Max { get { return 1; } }
		public static byte UnMuteLedBlinkMode_Min { get { return 0; } }
		public static byte UnMuteLedBlinkMode_Default { get { return 0; } }
		public static byte UnMuteLedBlinkMode_Increment { get { return 1; } }
		public static byte UnMuteLedBlinkMode_Precision { get { return 1; } }
		public static bool UnMuteLedBlinkMode_ReadOnly { get { return false; } }
		public static uint UnMuteLedBlinkMode_ArrayCount { get { return 0; } }
		public static string UnMuteLedBlinkMode_Description { get { return "UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink."; } }
		public static uint UnMuteLedBlinkModePropertyID { get { return UnMuteLedBlinkMode_PropertyID; } }
		/// <summary>
		/// Id 66327 is UnMuteLedBlinkMode's key, sent as UInt_8.
		/// </summary>
		public static uint UnMuteLedBlinkMode_PropertyID { get { return 66327; } }

		public static byte AgcAlcMode_Max { get { return 2; } }
		public static byte AgcAlcMode_Min { get { return 0; } }
		public static byte AgcAlcMode_Default { get { return 0; } }
		public static byte AgcAlcMode_Increment { get { return 1; } }
		public static byte AgcAlcMode_Precision { get { return 0; } }
		public static bool AgcAlcMode_ReadOnly { get { return false; } }
		public static uint AgcAlcMode_ArrayCount { get { return 0; } }
		public static string AgcAlcMode_Description { get { return "Mode for AGC / ALC: 0=off, 1=AGC, 2=ALC"; } }
		public static uint AgcAlcModePropertyID { get { return AgcAlcMode_PropertyID; } }
		/// <summary>
		/// Id 66358 is AgcAlcMode's key in lookups and commands.
		/// </summary>
		public static uint AgcAlcMode_PropertyID { get { return 66358; } }

		/// <summary>
		/// Both limits are negative, and the default sits at the floor of -100.
		/// </summary>
		public static decimal OffAttenuation_Max { get { return (decimal)-12.000; } }
		public static decimal OffAttenuation_Min { get { return (decimal)-100.000; } }
		public static decimal OffAttenuation_Default { get { return (decimal)-100.000; } }
		public static decimal OffAttenuation_Increment { get { return (decimal)0.500; } }
		public static byte OffAttenuation_Precision { get { return 1; } }
		public static bool OffAttenuation_ReadOnly { get { return false; } }
		public static uint OffAttenuation_ArrayCount { get { return 0; } }
		public static string OffAttenuation_Description { get { return "OffAttenuation will set the off attenuation value."; } }
		/// <summary>
		/// Id 66360 is sent as Decimal for OffAttenuation.
		/// </summary>
		public static uint OffAttenuation_PropertyID { get { return 66360; } }

		/// <summary>
		/// Resets every setting through its setter, so values pass the same clamps and checks and
		/// each raises its event. From the constructor nothing listens yet. From DefaultChannel,
		/// with ExtInitializer done, changes can become device commands. The method is virtual, so
		/// a subclass may change what a reset means.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		// Assigning a value equal to the stored one still raises the event, because the setters
		// notify on every write.
		Gain = (decimal)0.000;
		MixerSelection = 1;
		NonLinearProcessing = 1;
		HDEchoCancelMode = 0;
		// ID goes back to 0 here. DefaultChannel therefore changes the mic's ID as well as its
		// settings.
		ID = 0;
		ChannelName = "";
		ChannelSecondaryName = "";
		Mute = 0;
		GainMin = (decimal)-65.000;
		GainMax = (decimal)20.000;
		ModelID = 0;
		MuteColor = 1;
		UnmuteColor = 5;
		PoeSwitchPosition = 0;
		MuteBrightness = 1;
		UnMuteBrightness = 1;
		MuteLedBlinkMode = 0;
		CoveragePattern = 101;
		CoverageSize = 1;
		CeilingHeight = (decimal)10.00;
		BeamRotation = 0;
		MeasurementUnits = 0;
		BuzzCut = 1;
		BeamPattern = 0;
		RefGain = 0;
		Sensitivity = 5;
		HoldTime = 500;
		SetHighPass = 0;
		SetLowPass = 0;
		SetHumFilter = 0;
		MaxActiveBeams = 1;
		LastBeamOn = false;
		CustomBeam = false;
		EnabledCustomBeams = 4095;
		AllocatedCustomBeams = 0;
		HDEchoCancelEnable = 1;
		DeviceID = 0;
		UnMuteLedBlinkMode = 0;
		AgcAlcMode = 0;
		OffAttenuation = (decimal)-100.000;
		// The child's own defaults run first and its ID is set after, so the ID given here is the
		// one left in place.
		AGC.SetDefaultValues();
		AGC.ID = 1 ;
			// A slot can be null after SetFilter(null) or after the Filter setter received a
			// shorter array, so it is rebuilt before use.
			if(_Filter[0] == null) { _Filter[0] = new CFilter();}
			_Filter[0].SetDefaultValues();
			// Each filter's ID equals its slot index, 0 to 3.
			Filter[0].ID = 0 + 0 ;
			if(_Filter[1] == null) { _Filter[1] = new CFilter();}
			_Filter[1].SetDefaultValues();
			Filter[1].ID = 0 + 1 ;
			if(_Filter[2] == null) { _Filter[2] = new CFilter();}
			_Filter[2].SetDefaultValues();
			Filter[2].ID = 0 + 2 ;
			if(_Filter[3] == null) { _Filter[3] = new CFilter();}
			_Filter[3].SetDefaultValues();
			Filter[3].ID = 0 + 3 ;
		// The gate and the noise cancellation both end with ID 1, the same as the AGC.
		Gate.SetDefaultValues();
		Gate.ID = 1 ;
		NoiseCancellation.SetDefaultValues();
		NoiseCancellation.ID = 1 ;
		// LocationID gets its own defaults; RoomLocationID and ReferenceLocationID are left as
		// they are.
		LocationID.SetDefaultValues();
		// Zones get the same null check and defaults, with IDs equal to their slot index, 0 to 11.
		if( _BFZone[0] == null ) { _BFZone[0] = new CBFZone(); }
		_BFZone[0].SetDefaultValues();
		BFZone[0].ID = 0 + 0 ;
		if( _BFZone[1] == null ) { _BFZone[1] = new CBFZone(); }
		_BFZone[1].SetDefaultValues();
		BFZone[1].ID = 0 + 1 ;
		if( _BFZone[2] == null ) { _BFZone[2] = new CBFZone(); }
		_BFZone[2].SetDefaultValues();
		BFZone[2].ID = 0 + 2 ;
		if( _BFZone[3] == null ) { _BFZone[3] = new CBFZone(); }
		_BFZone[3].SetDefaultValues();
		BFZone[3].ID = 0 + 3 ;
		if( _BFZone[4] == null ) { _BFZone[4] = new CBFZone(); }
		_BFZone[4].SetDefaultValues();
		BFZone[4].ID = 0 + 4 ;
		if( _BFZone[5] == null ) { _BFZone[5] = new CBFZone(); }
		_BFZone[5].SetDefaultValues();
		BFZone[5].ID = 0 + 5 ;
		if( _BFZone[6] == null ) { _BFZone[6] = new CBFZone(); }
		_BFZone[6].SetDefaultValues();
		BFZone[6].ID = 0 + 6 ;
		if( _BFZone[7] == null ) { _BFZone[7] = new CBFZone(); }
		_BFZone[7].SetDefaultValues();
		BFZone[7].ID = 0 + 7 ;
		if( _BFZone[8] == null ) { _BFZone[8] = new CBFZone(); }
		_BFZone[8].SetDefaultValues();
		BFZone[8].ID = 0 + 8 ;
		if( _BFZone[9] == null ) { _BFZone[9] = new CBFZone(); }
		_BFZone[9].SetDefaultValues();
		BFZone[9].ID = 0 + 9 ;
		if( _BFZone[10] == null ) { _BFZone[10] = new CBFZone(); }
		_BFZone[10].SetDefaultValues();
		BFZone[10].ID = 0 + 10 ;
		if( _BFZone[11] == null ) { _BFZone[11] = new CBFZone(); }
		_BFZone[11].SetDefaultValues();
		BFZone[11].ID = 0 + 11 ;
		}

		/// <summary>
		/// Copies every setting from another mic through the setters, so values are clamped and
		/// checked again and each raises its event. Unlike the isCopy loaders, this copies ID, both
		/// names, ModelID and all three addresses. The source must not be null.
		/// </summary>
		public void	SetValues( CBMA360Microphone ct2beamformingmicrophone )
		{
			Gain = ct2beamformingmicrophone.Gain;
			MixerSelection = ct2beamformingmicrophone.MixerSelection;
			NonLinearProcessing = ct2beamformingmicrophone.NonLinearProcessing;
			HDEchoCancelMode = ct2beamformingmicrophone.HDEchoCancelMode;
			// ID comes across as well, so the two objects answer to the same object id afterwards.
			ID = ct2beamformingmicrophone.ID;
			ChannelName = ct2beamformingmicrophone.ChannelName;
			ChannelSecondaryName = ct2beamformingmicrophone.ChannelSecondaryName;
			Mute = ct2beamformingmicrophone.Mute;
			GainMin = ct2beamformingmicrophone.GainMin;
			GainMax = ct2beamformingmicrophone.GainMax;
			ModelID = ct2beamformingmicrophone.ModelID;
			MuteColor = ct2beamformingmicrophone.MuteColor;
			UnmuteColor = ct2beamformingmicrophone.UnmuteColor;
			PoeSwitchPosition = ct2beamformingmicrophone.PoeSwitchPosition;
			MuteBrightness = ct2beamformingmicrophone.MuteBrightness;
			UnMuteBrightness = ct2beamformingmicrophone.UnMuteBrightness;
			MuteLedBlinkMode = ct2beamformingmicrophone.MuteLedBlinkMode;
			CoveragePattern = ct2beamformingmicrophone.CoveragePattern;
			CoverageSize = ct2beamformingmicrophone.CoverageSize;
			CeilingHeight = ct2beamformingmicrophone.CeilingHeight;
			BeamRotation = ct2beamformingmicrophone.BeamRotation;
			MeasurementUnits = ct2beamformingmicrophone.MeasurementUnits;
			BuzzCut = ct2beamformingmicrophone.BuzzCut;
			BeamPattern = ct2beamformingmicrophone.BeamPattern;
			RefGain = ct2beamformingmicrophone.RefGain;
			Sensitivity = ct2beamformingmicrophone.Sensitivity;
			HoldTime = ct2beamformingmicrophone.HoldTime;
			SetHighPass = ct2beamformingmicrophone.SetHighPass;
			SetLowPass = ct2beamformingmicrophone.SetLowPass;
			SetHumFilter = ct2beamformingmicrophone.SetHumFilter;
			MaxActiveBeams = ct2beamformingmicrophone.MaxActiveBeams;
			LastBeamOn = ct2beamformingmicrophone.LastBeamOn;
			CustomBeam = ct2beamformingmicrophone.CustomBeam;
			EnabledCustomBeams = ct2beamformingmicrophone.EnabledCustomBeams;
			AllocatedCustomBeams = ct2beamformingmicrophone.AllocatedCustomBeams;
			HDEchoCancelEnable = ct2beamformingmicrophone.HDEchoCancelEnable;
			DeviceID = ct2beamformingmicrophone.DeviceID;
			UnMuteLedBlinkMode = ct2beamformingmicrophone.UnMuteLedBlinkMode;
			AgcAlcMode = ct2beamformingmicrophone.AgcAlcMode;
			OffAttenuation = ct2beamformingmicrophone.OffAttenuation;
			// New child objects are built from the source's through their copy constructors, so
			// this mic does not hold the source's child references.
			AGC = new CAutomaticGainControl(ct2beamformingmicrophone.AGC);
			// Filter returns the live array, so this writes into the existing slot without going
			// through the Filter setter.
			Filter[0] = new CFilter(ct2beamformingmicrophone.Filter[0]);
			Filter[1] = new CFilter(ct2beamformingmicrophone.Filter[1]);
			Filter[2] = new CFilter(ct2beamformingmicrophone.Filter[2]);
			Filter[3] = new CFilter(ct2beamformingmicrophone.Filter[3]);
			Gate = new CGate(ct2beamformingmicrophone.Gate);
			NoiseCancellation = new CNoiseCancellation(ct2beamformingmicrophone.NoiseCancellation);
			// LocationID is replaced by a copy, so this mic takes on the source's full address.
			LocationID = new CLocationID(ct2beamformingmicrophone.LocationID);
			// RoomLocationID's setter turns null into an empty address. ReferenceLocationID's
			// setter also raises "ReferenceLocationID".
			RoomLocationID = new CLocationID(ct2beamformingmicrophone.RoomLocationID);
			ReferenceLocationID = new CLocationID(ct2beamformingmicrophone.ReferenceLocationID);
			// Each zone slot receives a new object built from the source zone at the same index.
			BFZone[0] = new CBFZone(ct2beamformingmicrophone.BFZone[0]);
			BFZone[1] = new CBFZone(ct2beamformingmicrophone.BFZone[1]);
			BFZone[2] = new CBFZone(ct2beamformingmicrophone.BFZone[2]);
			BFZone[3] = new CBFZone(ct2beamformingmicrophone.BFZone[3]);
			BFZone[4] = new CBFZone(ct2beamformingmicrophone.BFZone[4]);
			BFZone[5] = new CBFZone(ct2beamformingmicrophone.BFZone[5]);
			BFZone[6] = new CBFZone(ct2beamformingmicrophone.BFZone[6]);
			BFZone[7] = new CBFZone(ct2beamformingmicrophone.BFZone[7]);
			BFZone[8] = new CBFZone(ct2beamformingmicrophone.BFZone[8]);
			BFZone[9] = new CBFZone(ct2beamformingmicrophone.BFZone[9]);
			BFZone[10] = new CBFZone(ct2beamformingmicrophone.BFZone[10]);
			BFZone[11] = new CBFZone(ct2beamformingmicrophone.BFZone[11]);
		}

		/// <summary>
		/// Compares the raw struct fields and then the children in order. RoomLocationID,
		/// ReferenceLocationID, the unknown XML items and runtime state such as edit mode, group
		/// and meters do not take part. Decimal fields compare by value, so 10.00 equals 10.0.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CBMA360Microphone)
			&& (this._CT2BeamFormingMicrophone.Gain == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.Gain)
			&& (this._CT2BeamFormingMicrophone.MixerSelection == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.MixerSelection)
			&& (this._CT2BeamFormingMicrophone.NonLinearProcessing == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.NonLinearProcessing)
			&& (this._CT2BeamFormingMicrophone.HDEchoCancelMode == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.HDEchoCancelMode)
			&& (this._CT2BeamFormingMicrophone.ID == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.ID)
			&& (this._CT2BeamFormingMicrophone.ChannelName == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.ChannelName)
			&& (this._CT2BeamFormingMicrophone.ChannelSecondaryName == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.ChannelSecondaryName)
			&& (this._CT2BeamFormingMicrophone.Mute == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.Mute)
			&& (this._CT2BeamFormingMicrophone.GainMin == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.GainMin)
			&& (this._CT2BeamFormingMicrophone.GainMax == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.GainMax)
			&& (this._CT2BeamFormingMicrophone.ModelID == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.ModelID)
			&& (this._CT2BeamFormingMicrophone.MuteColor == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.MuteColor)
			&& (this._CT2BeamFormingMicrophone.UnmuteColor == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.UnmuteColor)
			&& (this._CT2BeamFormingMicrophone.PoeSwitchPosition == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.PoeSwitchPosition)
			&& (this._CT2BeamFormingMicrophone.MuteBrightness == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.MuteBrightness)
			&& (this._CT2BeamFormingMicrophone.UnMuteBrightness == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.UnMuteBrightness)
			&& (this._CT2BeamFormingMicrophone.MuteLedBlinkMode == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.MuteLedBlinkMode)
			&& (this._CT2BeamFormingMicrophone.CoveragePattern == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.CoveragePattern)
			&& (this._CT2BeamFormingMicrophone.CoverageSize == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.CoverageSize)
			&& (this._CT2BeamFormingMicrophone.CeilingHeight == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.CeilingHeight)
			&& (this._CT2BeamFormingMicrophone.BeamRotation == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.BeamRotation)
			&& (this._CT2BeamFormingMicrophone.MeasurementUnits == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.MeasurementUnits)
			&& (this._CT2BeamFormingMicrophone.BuzzCut == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.BuzzCut)
			&& (this._CT2BeamFormingMicrophone.BeamPattern == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.BeamPattern)
			&& (this._CT2BeamFormingMicrophone.RefGain == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.RefGain)
			&& (this._CT2BeamFormingMicrophone.Sensitivity == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.Sensitivity)
			&& (this._CT2BeamFormingMicrophone.HoldTime == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.HoldTime)
			&& (this._CT2BeamFormingMicrophone.SetHighPass == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.SetHighPass)
			&& (this._CT2BeamFormingMicrophone.SetLowPass == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.SetLowPass)
			&& (this._CT2BeamFormingMicrophone.SetHumFilter == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.SetHumFilter)
			&& (this._CT2BeamFormingMicrophone.MaxActiveBeams == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.MaxActiveBeams)
			&& (this._CT2BeamFormingMicrophone.LastBeamOn == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.LastBeamOn)
			&& (this._CT2BeamFormingMicrophone.CustomBeam == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.CustomBeam)
			&& (this._CT2BeamFormingMicrophone.EnabledCustomBeams == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.EnabledCustomBeams)
			&& (this._CT2BeamFormingMicrophone.AllocatedCustomBeams == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.AllocatedCustomBeams)
			&& (this._CT2BeamFormingMicrophone.HDEchoCancelEnable == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.HDEchoCancelEnable)
			&& (this._CT2BeamFormingMicrophone.DeviceID == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.DeviceID)
			&& (this._CT2BeamFormingMicrophone.UnMuteLedBlinkMode == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.UnMuteLedBlinkMode)
			&& (this._CT2BeamFormingMicrophone.AgcAlcMode == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.AgcAlcMode)
			&& (this._CT2BeamFormingMicrophone.OffAttenuation == ((CBMA360Microphone)other)._CT2BeamFormingMicrophone.OffAttenuation)
			&& (this._AGC.Equals(((CBMA360Microphone)other)._AGC))
			&& (this._Filter[0].Equals(((CBMA360Microphone)other)._Filter[0]))
			&& (this._Filter[1].Equals(((CBMA360Microphone)other)._Filter[1]))
			&& (this._Filter[2].Equals(((CBMA360Microphone)other)._Filter[2]))
			&& (this._Filter[3].Equals(((CBMA360Microphone)other)._Filter[3]))
			&& (this._Gate.Equals(((CBMA360Microphone)other)._Gate))
			&& (this._NoiseCancellation.Equals(((CBMA360Microphone)other)._NoiseCancellation))
			&& (this._LocationID.Equals(((CBMA360Microphone)other)._LocationID))
			&& (this._BFZone[0].Equals(((CBMA360Microphone)other)._BFZone[0]))
			&& (this._BFZone[1].Equals(((CBMA360Microphone)other)._BFZone[1]))
			&& (this._BFZone[2].Equals(((CBMA360Microphone)other)._BFZone[2]))
			&& (this._BFZone[3].Equals(((CBMA360Microphone)other)._BFZone[3]))
			&& (this._BFZone[4].Equals(((CBMA360Microphone)other)._BFZone[4]))
			&& (this._BFZone[5].Equals(((CBMA360Microphone)other)._BFZone[5]))
			&& (this._BFZone[6].Equals(((CBMA360Microphone)other)._BFZone[6]))
			&& (this._BFZone[7].Equals(((CBMA360Microphone)other)._BFZone[7]))
			&& (this._BFZone[8].Equals(((CBMA360Microphone)other)._BFZone[8]))
			&& (this._BFZone[9].Equals(((CBMA360Microphone)other)._BFZone[9]))
			&& (this._BFZone[10].Equals(((CBMA360Microphone)other)._BFZone[10]))
			&& (this._BFZone[11].Equals(((CBMA360Microphone)other)._BFZone[11]))
			;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return ( IsValidGain( _CT2BeamFormingMicrophone.Gain )
			|| IsValidMixerSelection( _CT2BeamFormingMicrophone.MixerSelection )
			|| IsValidNonLinearProcessing( _CT2BeamFormingMicrophone.NonLinearProcessing )
			|| IsValidHDEchoCancelMode( _CT2BeamFormingMicrophone.HDEchoCancelMode )
			|| IsValidID( _CT2BeamFormingMicrophone.ID )
			|| IsValidChannelName( _CT2BeamFormingMicrophone.ChannelName )
			|| IsValidChannelSecondaryName( _CT2BeamFormingMicrophone.ChannelSecondaryName )
			|| IsValidMute( _CT2BeamFormingMicrophone.Mute )
			|| IsValidGainMin( _CT2BeamFormingMicrophone.GainMin )
			|| IsValidGainMax( _CT2BeamFormingMicrophone.GainMax )
			|| IsValidModelID( _CT2BeamFormingMicrophone.ModelID )
			|| IsValidMuteColor( _CT2BeamFormingMicrophone.MuteColor )
			|| IsValidUnmuteColor( _CT2BeamFormingMicrophone.UnmuteColor )
			|| IsValidPoeSwitchPosition( _CT2BeamFormingMicrophone.PoeSwitchPosition )
			|| IsValidMuteBrightness( _CT2BeamFormingMicrophone.MuteBrightness )
			|| IsValidUnMuteBrightness( _CT2BeamFormingMicrophone.UnMuteBrightness )
			|| IsValidMuteLedBlinkMode( _CT2BeamFormingMicrophone.MuteLedBlinkMode )
			|| IsValidCoveragePattern( _CT2BeamFormingMicrophone.CoveragePattern )
			|| IsValidCoverageSize( _CT2BeamFormingMicrophone.CoverageSize )
			|| IsValidCeilingHeight( _CT2BeamFormingMicrophone.CeilingHeight )
			|| IsValidBeamRotation( _CT2BeamFormingMicrophone.BeamRotation )
			|| IsValidMeasurementUnits( _CT2BeamFormingMicrophone.MeasurementUnits )
			|| IsValidBuzzCut( _CT2BeamFormingMicrophone.BuzzCut )
			|| IsValidBeamPattern( _CT2BeamFormingMicrophone.BeamPattern )
			|| IsValidRefGain( _CT2BeamFormingMicrophone.RefGain )
			|| IsValidSensitivity( _CT2BeamFormingMicrophone.Sensitivity )
			|| IsValidHoldTime( _CT2BeamFormingMicrophone.HoldTime )
			|| IsValidSetHighPass( _CT2BeamFormingMicrophone.SetHighPass )
			|| IsValidSetLowPass( _CT2BeamFormingMicrophone.SetLowPass )
			|| IsValidSetHumFilter( _CT2BeamFormingMicrophone.SetHumFilter )
			|| IsValidMaxActiveBeams( _CT2BeamFormingMicrophone.MaxActiveBeams )
			|| IsValidLastBeamOn( _CT2BeamFormingMicrophone.LastBeamOn )
			|| IsValidCustomBeam( _CT2BeamFormingMicrophone.CustomBeam )
			|| IsValidEnabledCustomBeams( _CT2BeamFormingMicrophone.EnabledCustomBeams )
			|| IsValidAllocatedCustomBeams( _CT2BeamFormingMicrophone.AllocatedCustomBeams )
			|| IsValidHDEchoCancelEnable( _CT2BeamFormingMicrophone.HDEchoCancelEnable )
			|| IsValidDeviceID( _CT2BeamFormingMicrophone.DeviceID )
			|| IsValidUnMuteLedBlinkMode( _CT2BeamFormingMicrophone.UnMuteLedBlinkMode )
			|| IsValidAgcAlcMode( _CT2BeamFormingMicrophone.AgcAlcMode )
			|| IsValidOffAttenuation( _CT2BeamFormingMicrophone.OffAttenuation )
			
			);
		}

		/// <summary>
		/// Writes the mic as one type-1176 payload. The nested payloads for the names and every
		/// child are built first, so the total size is known before the buffer is allocated. Fields
		/// are then written in a fixed order, and SetPayloadData must read them back in that same
		/// order. Any exception returns false and leaves the payload partly built.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			// 1176 is the type that SetPayloadData checks for and that SetLocationNodes uses for
			// the mic's own address node.
			C1Packet.InitPayload(out payload,1176,10);

			try
			{
				//Create Payload data for all strings
				C1Packet.SPayload channelNamePayload = C1Packet.CreateStringPayload(_CT2BeamFormingMicrophone.ChannelName,0);
				// Both names travel as nested string payloads. Their size, not the character
				// count, enters the total.
				C1Packet.SPayload channelSecondaryNamePayload = C1Packet.CreateStringPayload(_CT2BeamFormingMicrophone.ChannelSecondaryName,0);

				//Create payload data for all aggregate and array elements
				C1Packet.SPayload AGCPayload;
// Each child contributes its own nested payload, in the same order in which they are later
// appended and read back: AGC, filters 0 to 3, gate, noise cancellation, LocationID, then zones 0
// to 11.
_AGC.GetPayloadData(out AGCPayload);
				C1Packet.SPayload Filter0Payload;
_Filter[0].GetPayloadData(out Filter0Payload);
				C1Packet.SPayload Filter1Payload;
_Filter[1].GetPayloadData(out Filter1Payload);
				C1Packet.SPayload Filter2Payload;
_Filter[2].GetPayloadData(out Filter2Payload);
				C1Packet.SPayload Filter3Payload;
_Filter[3].GetPayloadData(out Filter3Payload);
				C1Packet.SPayload GatePayload;
_Gate.GetPayloadData(out GatePayload);
				C1Packet.SPayload NoiseCancellationPayload;
_NoiseCancellation.GetPayloadData(out NoiseCancellationPayload);
				C1Packet.SPayload LocationIDPayload;
_LocationID.GetPayloadData(out LocationIDPayload);
				C1Packet.SPayload BFZone0Payload;
_BFZone[0].GetPayloadData(out BFZone0Payload);
				C1Packet.SPayload BFZone1Payload;
_BFZone[1].GetPayloadData(out BFZone1Payload);
				C1Packet.SPayload BFZone2Payload;
_BFZone[2].GetPayloadData(out BFZone2Payload);
				C1Packet.SPayload BFZone3Payload;
_BFZone[3].GetPayloadData(out BFZone3Payload);
				C1Packet.SPayload BFZone4Payload;
_BFZone[4].GetPayloadData(out BFZone4Payload);
				C1Packet.SPayload BFZone5Payload;
_BFZone[5].GetPayloadData(out BFZone5Payload);
				C1Packet.SPayload BFZone6Payload;
_BFZone[6].GetPayloadData(out BFZone6Payload);
				C1Packet.SPayload BFZone7Payload;
_BFZone[7].GetPayloadData(out BFZone7Payload);
				C1Packet.SPayload BFZone8Payload;
_BFZone[8].GetPayloadData(out BFZone8Payload);
				C1Packet.SPayload BFZone9Payload;
_BFZone[9].GetPayloadData(out BFZone9Payload);
				C1Packet.SPayload BFZone10Payload;
_BFZone[10].GetPayloadData(out BFZone10Payload);
				C1Packet.SPayload BFZone11Payload;
_BFZone[11].GetPayloadData(out BFZone11Payload);

				//Create the actual payload buffer
				uint byteIndex = 0;
                // The fixed fields add up to 133 bytes: five 16-byte decimal slots, one uint16
                // ID-sized block of four uints, and the remaining bytes and shorts. The two name
                // payloads and every child payload are added on top. Changing any field's width
                // means changing this sum, the writes below and the reads in SetPayloadData
                // together.
                uint payloadLength = 16
									+1
									+1
									+1
									+4
									+channelNamePayload.Header.PayloadLength
									+channelSecondaryNamePayload.Header.PayloadLength
									+1
									+16
									+16
									+4
									+1
									+1
									+1
									+1
									+1
									+1
									+2
									+1
									+16
									+2
									+1
									+1
									+2
									+2
									+1
									+2
									+1
									+1
									+1
									+1
									+1
									+1
									+4
									+4
									+1
									+4
									+1
									+1
					+16
					+AGCPayload.Header.PayloadLength
					+Filter0Payload.Header.PayloadLength
					+Filter1Payload.Header.PayloadLength
					+Filter2Payload.Header.PayloadLength
					+Filter3Payload.Header.PayloadLength
					+GatePayload.Header.PayloadLength
					+NoiseCancellationPayload.Header.PayloadLength
					+LocationIDPayload.Header.PayloadLength
					+BFZone0Payload.Header.PayloadLength
					+BFZone1Payload.Header.PayloadLength
					+BFZone2Payload.Header.PayloadLength
					+BFZone3Payload.Header.PayloadLength
					+BFZone4Payload.Header.PayloadLength
					+BFZone5Payload.Header.PayloadLength
					+BFZone6Payload.Header.PayloadLength
					+BFZone7Payload.Header.PayloadLength
					+BFZone8Payload.Header.PayloadLength
					+BFZone9Payload.Header.PayloadLength
					+BFZone10Payload.Header.PayloadLength
					+BFZone11Payload.Header.PayloadLength
					;
				// The buffer is allocated zero-filled, so bytes that no write touches stay zero.
				payload.Payload = new byte[payloadLength];

				// A decimal is converted to a 4-byte float and written at the start of a 16-byte
				// slot, and the index then moves the full 16. For example, Gain 3.5 fills the
				// first four bytes and leaves twelve zero bytes.
				BitConverter.GetBytes( (float)_CT2BeamFormingMicrophone.Gain ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 16;
				// Single-byte fields are stored directly and the index moves by one.
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.MixerSelection;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.NonLinearProcessing;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.HDEchoCancelMode;
				// BitConverter writes the uint in the machine's byte order, and the reader uses
				// BitConverter as well.
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.ID ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 4;
				// PayloadToByteArray output is copied in, and the index moves by the nested
				// payload's declared length.
				C1Packet.PayloadToByteArray(channelNamePayload).CopyTo(payload.Payload,byteIndex);
				byteIndex += channelNamePayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(channelSecondaryNamePayload).CopyTo(payload.Payload,byteIndex);
				byteIndex += channelSecondaryNamePayload.Header.PayloadLength;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.Mute;
				BitConverter.GetBytes( (float)_CT2BeamFormingMicrophone.GainMin ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 16;
				BitConverter.GetBytes( (float)_CT2BeamFormingMicrophone.GainMax ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 16;
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.ModelID ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 4;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.MuteColor;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.UnmuteColor;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.PoeSwitchPosition;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.MuteBrightness;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.UnMuteBrightness;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.MuteLedBlinkMode;
				// CoveragePattern, BeamRotation, BeamPattern, RefGain and HoldTime take two bytes
				// each.
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.CoveragePattern ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 2;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.CoverageSize;
				BitConverter.GetBytes( (float)_CT2BeamFormingMicrophone.CeilingHeight ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 16;
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.BeamRotation ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 2;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.MeasurementUnits;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.BuzzCut;
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.BeamPattern ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 2;
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.RefGain ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 2;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.Sensitivity;
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.HoldTime ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 2;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.SetHighPass;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.SetLowPass;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.SetHumFilter;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.MaxActiveBeams;
				// BitConverter writes a bool as a single byte.
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.LastBeamOn ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 1;
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.CustomBeam ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 1;
				// The two bitmask fields take four bytes each.
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.EnabledCustomBeams ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 4;
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.AllocatedCustomBeams ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 4;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.HDEchoCancelEnable;
				BitConverter.GetBytes( _CT2BeamFormingMicrophone.DeviceID ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 4;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.UnMuteLedBlinkMode;
				payload.Payload[byteIndex++] = _CT2BeamFormingMicrophone.AgcAlcMode;
				BitConverter.GetBytes( (float)_CT2BeamFormingMicrophone.OffAttenuation ).CopyTo(payload.Payload,byteIndex);
				byteIndex += 16;
				// Child payloads follow the scalars in the order the reader expects.
				C1Packet.PayloadToByteArray(AGCPayload).CopyTo(payload.Payload,byteIndex);
				byteIndex += AGCPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Filter0Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += Filter0Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Filter1Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += Filter1Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Filter2Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += Filter2Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Filter3Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += Filter3Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(GatePayload).CopyTo(payload.Payload,byteIndex);
				byteIndex += GatePayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(NoiseCancellationPayload).CopyTo(payload.Payload,byteIndex);
				byteIndex += NoiseCancellationPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload,byteIndex);
				byteIndex += LocationIDPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone0Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone0Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone1Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone1Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone2Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone2Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone3Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone3Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone4Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone4Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone5Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone5Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone6Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone6Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone7Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone7Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone8Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone8Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone9Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone9Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone10Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone10Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(BFZone11Payload).CopyTo(payload.Payload,byteIndex);
				byteIndex += BFZone11Payload.Header.PayloadLength;
				// The header length is derived from the finished buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Whatever failed, the caller sees only false. The payload may already hold a
				// buffer that was partly written.
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Reads a type-1176 payload into this mic in GetPayloadData's field order, going through
		/// the setters so each value is clamped and checked on the way in. isCopy skips ID, both
		/// names, ModelID and LocationID while still moving past their bytes. With
		/// sendNotifications false, single events are held back and one "CT2BeamFormingMicrophone"
		/// event is raised at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
		{
			bool success = true;
			// Any other type is refused without touching this object.
			if(payload.Header.PayloadType == 1176)
			{
				try
				{
					// Silencing is applied only when asked for; otherwise each setter raises its
					// own event as it runs.
					if (!sendNotifications) {_SendNotification = false;}
					uint byteIndex = 0;
					// The float read from the first four bytes of the slot becomes a decimal. A
					// stored 25.0 comes out as 20 after the setter's clamp.
					Gain = (decimal)BitConverter.ToSingle( payload.Payload, (int)byteIndex );
					byteIndex += 16;
					MixerSelection = payload.Payload[byteIndex++];
					NonLinearProcessing = payload.Payload[byteIndex++];
					HDEchoCancelMode = payload.Payload[byteIndex++];
					// In copy mode the four ID bytes are skipped but the index still advances, so
					// the fields after them stay in step.
					if(!isCopy){
					ID = BitConverter.ToUInt32( payload.Payload, (int)byteIndex );
					}
					byteIndex += 4;
					// byteIndex is passed by ref, so the next field is read after the nested name
					// payload.
					C1Packet.SPayload channelName = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					if(!isCopy){
					// The nested payload's bytes are decoded as UTF-8, and the setter then applies
					// its 64-character limit.
					ChannelName = System.Text.Encoding.UTF8.GetString(channelName.Payload);
					}
					C1Packet.SPayload channelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					if(!isCopy){
					ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(channelSecondaryName.Payload);
					}
					// Byte fields pass through their setters, so an out-of-range byte such as 9
					// for Mute is stored as 2.
					Mute = payload.Payload[byteIndex++];
					GainMin = (decimal)BitConverter.ToSingle( payload.Payload, (int)byteIndex );
					byteIndex += 16;
					GainMax = (decimal)BitConverter.ToSingle( payload.Payload, (int)byteIndex );
					byteIndex += 16;
					if(!isCopy){
					ModelID = BitConverter.ToUInt32( payload.Payload, (int)byteIndex );
					}
					byteIndex += 4;
					MuteColor = payload.Payload[byteIndex++];
					UnmuteColor = payload.Payload[byteIndex++];
					PoeSwitchPosition = payload.Payload[byteIndex++];
					MuteBrightness = payload.Payload[byteIndex++];
					UnMuteBrightness = payload.Payload[byteIndex++];
					MuteLedBlinkMode = payload.Payload[byteIndex++];
					CoveragePattern = BitConverter.ToUInt16( payload.Payload, (int)byteIndex );
					byteIndex += 2;
					CoverageSize = payload.Payload[byteIndex++];
					CeilingHeight = (decimal)BitConverter.ToSingle( payload.Payload, (int)byteIndex );
					byteIndex += 16;
					BeamRotation = BitConverter.ToInt16( payload.Payload, (int)byteIndex );
					byteIndex += 2;
					MeasurementUnits = payload.Payload[byteIndex++];
					BuzzCut = payload.Payload[byteIndex++];
					BeamPattern = BitConverter.ToUInt16( payload.Payload, (int)byteIndex );
					byteIndex += 2;
					RefGain = BitConverter.ToInt16( payload.Payload, (int)byteIndex );
					byteIndex += 2;
					Sensitivity = payload.Payload[byteIndex++];
					HoldTime = BitConverter.ToUInt16( payload.Payload, (int)byteIndex );
					byteIndex += 2;
					SetHighPass = payload.Payload[byteIndex++];
					SetLowPass = payload.Payload[byteIndex++];
					SetHumFilter = payload.Payload[byteIndex++];
					MaxActiveBeams = payload.Payload[byteIndex++];
					// BitConverter.ToBoolean reads any non-zero byte as true.
					LastBeamOn = BitConverter.ToBoolean( payload.Payload, (int)byteIndex );
					byteIndex += 1;
					CustomBeam = BitConverter.ToBoolean( payload.Payload, (int)byteIndex );
					byteIndex += 1;
					EnabledCustomBeams = BitConverter.ToUInt32  ( payload.Payload, (int)byteIndex );
					byteIndex += 4;
					AllocatedCustomBeams = BitConverter.ToUInt32  ( payload.Payload, (int)byteIndex );
					byteIndex += 4;
					HDEchoCancelEnable = payload.Payload[byteIndex++];
					DeviceID = BitConverter.ToUInt32( payload.Payload, (int)byteIndex );
					byteIndex += 4;
					UnMuteLedBlinkMode = payload.Payload[byteIndex++];
					AgcAlcMode = payload.Payload[byteIndex++];
					OffAttenuation = (decimal)BitConverter.ToSingle( payload.Payload, (int)byteIndex );
					byteIndex += 16;
					// Each child decodes its own nested payload with the same isCopy and
					// notification choices.
					C1Packet.SPayload AGCPayload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					AGC.SetPayloadData(AGCPayload,isCopy, sendNotifications);
					C1Packet.SPayload Filter0Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					Filter[0].SetPayloadData(Filter0Payload,isCopy, sendNotifications);
					C1Packet.SPayload Filter1Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					Filter[1].SetPayloadData(Filter1Payload,isCopy, sendNotifications);
					C1Packet.SPayload Filter2Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					Filter[2].SetPayloadData(Filter2Payload,isCopy, sendNotifications);
					C1Packet.SPayload Filter3Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					Filter[3].SetPayloadData(Filter3Payload,isCopy, sendNotifications);
					C1Packet.SPayload GatePayload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					Gate.SetPayloadData(GatePayload,isCopy, sendNotifications);
					C1Packet.SPayload NoiseCancellationPayload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					NoiseCancellation.SetPayloadData(NoiseCancellationPayload,isCopy, sendNotifications);
					C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					// In copy mode the LocationID payload is still read, so the index moves past
					// it, but it is not applied and the mic keeps its own address.
					if(!isCopy){
					LocationID.SetPayloadData(LocationIDPayload,isCopy, sendNotifications);
					}
					C1Packet.SPayload BFZone0Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[0].SetPayloadData(BFZone0Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone1Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[1].SetPayloadData(BFZone1Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone2Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[2].SetPayloadData(BFZone2Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone3Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[3].SetPayloadData(BFZone3Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone4Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[4].SetPayloadData(BFZone4Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone5Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[5].SetPayloadData(BFZone5Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone6Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[6].SetPayloadData(BFZone6Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone7Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[7].SetPayloadData(BFZone7Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone8Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[8].SetPayloadData(BFZone8Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone9Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[9].SetPayloadData(BFZone9Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone10Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[10].SetPayloadData(BFZone10Payload,isCopy, sendNotifications);
					C1Packet.SPayload BFZone11Payload = C1Packet.ByteArrayToPayload(payload.Payload,ref byteIndex);
					BFZone[11].SetPayloadData(BFZone11Payload,isCopy, sendNotifications);
					// After a silent load a single summary event is raised. The command handler
					// answers it with a batch of 27 commands covering most device settings.
					if (!sendNotifications) {_SendNotification = true; OnPropertyChanged("CT2BeamFormingMicrophone");}
				}
				catch
				{
					// An exception stops decoding at whatever field failed, so fields read before
					// it keep their new values.
					success = false;
				}
			}
			else
			{
				// A type other than 1176 leaves the object unchanged.
				success = false;
			}

			return success;
		}
		/// <summary>
		/// The stack address is LocationID, so this forwards to SetLocationNodes.
		/// </summary>
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>Gives the mic its room address below the configuration's nodes.</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
		/// <summary>
		/// With addNode true, the mic's address becomes the parent path plus one node made from its
		/// ID and type 1176. For a two-node parent path the new array holds three nodes, with the
		/// mic's node last. Every child is then handed the mic's path. With addNode false, only
		/// that handing down happens, using the current LocationID.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			//Check if the node needs to be added to the nodes array and add it in if it is needed.
			if(addNode)
			{
				const uint	mType = 1176;
				CIDNode node = new CIDNode();
				// The node uses the current ID, so ID has to be set before this is called.
				node.ObjectID = ID;
				node.Type = mType;
				CIDNode[] newNodes = new CIDNode[nodes.Length+1];
				
				for(int i=0;i<nodes.Length;i++)
				{
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length-1] = node;     
				// VersionNumber 1 also ends up in the clipboard format string.
				this.LocationID.VersionNumber = 1;
	  			this.LocationID.IDNode = newNodes;
				C1Packet.SPayload IDPayload;
				// TotalSize is the byte length of the address's own payload, so the payload is
				// built once here just to measure it.
				LocationID.GetPayloadData(out IDPayload);
				this.LocationID.TotalSize = IDPayload.Header.PayloadLength;
			}
			
			//Update all member objects with the new IDNode array
			_AGC.SetLocationNodes(LocationID.IDNode);
			foreach (var item in _Filter)
			{
				item.SetLocationNodes(LocationID.IDNode);
			}
			_Gate.SetLocationNodes(LocationID.IDNode);
			_NoiseCancellation.SetLocationNodes(LocationID.IDNode);
			foreach (var item in _BFZone)
			{
				item.SetLocationNodes(LocationID.IDNode);
			}
			
		}
		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Stack and plain lookups use the same code as room lookups.
		/// </summary>
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// First, an exact match on the room address returns this mic. Otherwise the mic's
		/// LocationID path must be a prefix of the requested path. Equal length returns the mic; a
		/// longer request goes to the children. For a mic at [A,B,M], [A,B,M] gives the mic,
		/// [A,B,M,F] asks the children, and [A,B] or [A,C,M] gives null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			// Its room address names this mic too.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
			object retObj = null;

			CLocationID localLocation = this.LocationID;
			// A request shorter than the mic's own path cannot name the mic or anything under it.
			if(localLocation.IDNode.Length <= locationid.IDNode.Length)
			{
				bool isLocalObj = true;
				// If the mic's IDNode array is empty, this loop compares nothing. Every request
				// then counts as local: an empty request returns the mic, and any other goes to
				// the children.
				for(UInt16 i=0; i<localLocation.IDNode.Length; i++)
				{
					if(!localLocation.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isLocalObj = false;
						break;
					}
				}
				
				if(isLocalObj)
				{
					if(locationid.IDNode.Length > localLocation.IDNode.Length)
					{
						retObj = GetLocalObjectFromChild(locationid);
					}
					else
					{
						retObj = this;
					}
				}
			}

			return retObj;
		}
	
		/// <summary>
		/// Uses the same resolution as GetLocalObject, with the room address turned into LocationID
		/// first. An exact match accepts only another CBMA360Microphone and copies it in whole with
		/// SetValues. A longer path is handed to the children, and anything else returns false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, Object obj)
		{
			// Swapping in LocationID lets the prefix test below accept a room address that would
			// not otherwise share the stack path.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
			bool success = false;
			CLocationID localLocation = this.LocationID;

			if(localLocation.IDNode.Length <= locationid.IDNode.Length)
			{
				bool isLocalObj = true;
				for(UInt16 i=0; i<localLocation.IDNode.Length; i++)
				{
					if(!localLocation.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isLocalObj = false;
						break;
					}
				}
				
				if(isLocalObj)
				{
					if(locationid.IDNode.Length > localLocation.IDNode.Length)
					{
						success = SetLocalObjectToChild(locationid, obj);
					}
					else if(obj is CBMA360Microphone)
					{
						// SetValues also copies ID, names and addresses, so the mic takes on the
						// given object's identity.
						SetValues( (CBMA360Microphone)obj );
						success = true;
					}
				}
			}

			return success;
		}
		
		/// <summary>
		/// Resolves the address, then answers from this mic's properties by property id, or asks
		/// the resolved child. An unresolved address or an id with no case returns null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object retData = null;
			// locObj is dynamic, so the child's GetValue call below is bound at run time against
			// the child's actual type.
			dynamic locObj = GetLocalObject(locationid);

			if( locObj != null)
			{
				if(locObj is CBMA360Microphone)
				{
					switch(propertyid)
					{
                        case 2:
							retData = Gain;
							break;
						case 13:
							retData = MixerSelection;
							break;
						case 17:
							retData = NonLinearProcessing;
							break;
						case 97:
							retData = HDEchoCancelMode;
							break;
						case 154:
							retData = ID;
							break;
						case 0:    // Name ID of the other objects, read by the translator to name the channel (a live edit's group, a route's end)
						case 195:
							retData = ChannelName;
							break;
						case 196:
							retData = ChannelSecondaryName;
							break;
						case 197:
							retData = Mute;
							break;
						case 198:
							retData = GainMin;
							break;
						case 199:
							retData = GainMax;
							break;
						case 232:
							retData = ModelID;
							break;
						case 266:
							retData = MuteColor;
							break;
						case 267:
							retData = UnmuteColor;
							break;
						case 268:
							retData = PoeSwitchPosition;
							break;
						case 270:
							retData = MuteBrightness;
							break;
						case 271:
							retData = UnMuteBrightness;
							break;
						case 272:
							retData = MuteLedBlinkMode;
							break;
						case 315:
							retData = CoveragePattern;
							break;
						case 316:
							retData = CoverageSize;
							break;
						case 317:
							retData = CeilingHeight;
							break;
						case 318:
							retData = BeamRotation;
							break;
						case 319:
							retData = MeasurementUnits;
							break;
						case 320:
							retData = BuzzCut;
							break;
						case 323:
							retData = BeamPattern;
							break;
						case 324:
							retData = RefGain;
							break;
						case 328:
							retData = Sensitivity;
							break;
						case 329:
							retData = HoldTime;
							break;
						case 330:
							retData = SetHighPass;
							break;
						case 331:
							retData = SetLowPass;
							break;
						case 332:
							retData = SetHumFilter;
							break;
						case 337:
							retData = MaxActiveBeams;
							break;
						case 338:
							retData = LastBeamOn;
							break;
						case 352:
							retData = CustomBeam;
							break;
						case 356:
							retData = AllocatedCustomBeams;
							break;
						case 355:
							retData = EnabledCustomBeams;
							break;
						case 66325:
							retData = HDEchoCancelEnable;
							break;
						case 66331:
							retData = DeviceID;
							break;
						case 66327:
							retData = UnMuteLedBlinkMode;
							break;
						case 66358:
							retData = AgcAlcMode;
							break;
						case 66360:
							retData = OffAttenuation;
							break;
					}
				}
				else
				{
					// The child gets the same address and id and resolves further itself.
					retData = locObj.GetValue(locationid, propertyid);
				}
			}
			return retData;
		}
	
		/// <summary>
		/// Room reads and writes use the same code as stack ones, because GetLocalObject already
		/// handles both kinds of address.
		/// </summary>
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Resolves the address like GetValue, converts the value with Convert to the property's
		/// type and assigns it through the setter. The setter clamps, checks and raises the event,
		/// which can send a device command. Conversion happens before the clamp, so
		/// Convert.ToByte(300) throws an OverflowException instead of storing 255.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, Object value)
		{
			bool success = false;
			dynamic locObj = GetLocalObject(locationid);
			if( locObj != null)
			{
				if(locObj is CBMA360Microphone)
				{
					switch(propertyid)
					{
                        case 2:
							// Convert.ToDecimal also accepts strings and numbers of other types. A
							// string that is not a number throws a FormatException out of
							// SetValue.
							Gain = Convert.ToDecimal( value );
							break;
						case 13:
							MixerSelection = Convert.ToByte( value );
							break;
						case 17:
							NonLinearProcessing = Convert.ToByte( value );
							break;
						case 97:
							HDEchoCancelMode = Convert.ToByte( value );
							break;
						case 154:
							ID = Convert.ToUInt32( value );
							break;
						case 0: Name = Convert.ToString( value ); break;    // Name ID of the other objects: set through Name, which raises "Name"
						case 195:
							ChannelName = Convert.ToString( value );
							break;
						case 196:
							ChannelSecondaryName = Convert.ToString( value );
							break;
						case 197:
							Mute = Convert.ToByte( value );
							break;
						case 198:
							GainMin = Convert.ToDecimal( value );
							break;
						case 199:
							GainMax = Convert.ToDecimal( value );
							break;
						case 232:
							ModelID = Convert.ToUInt32( value );
							break;
						case 266:
							MuteColor = Convert.ToByte( value );
							break;
						case 267:
							UnmuteColor = Convert.ToByte( value );
							break;
						case 268:
							PoeSwitchPosition = Convert.ToByte( value );
							break;
						case 270:
							MuteBrightness = Convert.ToByte( value );
							break;
						case 271:
							UnMuteBrightness = Convert.ToByte( value );
							break;
						case 272:
							MuteLedBlinkMode = Convert.ToByte( value );
							break;
						case 315:
							CoveragePattern = Convert.ToUInt16( value );
							break;
						case 316:
							CoverageSize = Convert.ToByte( value );
							break;
						case 317:
							CeilingHeight = Convert.ToDecimal( value );
							break;
						case 318:
							BeamRotation = Convert.ToInt16( value );
							break;
						case 319:
							MeasurementUnits = Convert.ToByte( value );
							break;
						case 320:
							BuzzCut = Convert.ToByte( value );
							break;
						case 323:
							BeamPattern = Convert.ToUInt16( value );
							break;
						case 324:
							RefGain = Convert.ToInt16( value );
							break;
						case 328:
							Sensitivity = Convert.ToByte( value );
							break;
						case 329:
							HoldTime = Convert.ToUInt16( value );
							break;
						case 330:
							SetHighPass = Convert.ToByte( value );
							break;
						case 331:
							SetLowPass = Convert.ToByte( value );
							break;
						case 332:
							SetHumFilter = Convert.ToByte( value );
							break;
						case 337:
							MaxActiveBeams = Convert.ToByte( value );
							break;
						case 338:
							LastBeamOn = Convert.ToBoolean( value );
							break;
						case 352:
							CustomBeam = Convert.ToBoolean( value );
							break;
						case 356:
							AllocatedCustomBeams = Convert.ToUInt32( value );
							break;
						case 355:
							EnabledCustomBeams = Convert.ToUInt32( value );
							break;
						case 66325:
							HDEchoCancelEnable = Convert.ToByte( value );
							break;
						case 66331:
							DeviceID = Convert.ToUInt32( value );
							break;
						case 66327:
							UnMuteLedBlinkMode = Convert.ToByte( value );
							break;
						case 66358:
							AgcAlcMode = Convert.ToByte( value );
							break;
						case 66360:
							OffAttenuation = Convert.ToDecimal( value );
							break;
						
					}
					// The result is set once the target is this mic, after the switch.
					success = true;
				}
				else
				{
					// Assignments to a child are bound at run time, and the child reports its own
					// success.
					success = locObj.SetValue(locationid, propertyid, value);
				}
			}
			return success;
		}

		/// <summary>
		/// AGCEquals, GateEquals, NoiseCancellationEquals and LocationIDEquals defer to the child's
		/// Equals.
		/// </summary>
		public bool AGCEquals( CAutomaticGainControl other ) { return _AGC.Equals(other); }
		
		/// <summary>
		/// Compares the filters slot by slot and stops at the first mismatch. Arrays of different
		/// length are unequal; an empty array equals only an empty _Filter. The argument must not
		/// be null.
		/// </summary>
		public bool FilterEquals( CFilter[] other )
		{
			bool success = true;

			if( _Filter.Length != other.Length )
			{
				return false;
			}

			for( int i = 0; i < other.Length; i++ )
			{
				success = _Filter[i].Equals( other[i] );
				if(!success)
				{
					break;
				}
			}

			return success;
		}
		public bool GateEquals( CGate other ) { return _Gate.Equals(other); }
		public bool NoiseCancellationEquals( CNoiseCancellation other ) { return _NoiseCancellation.Equals(other); }
		public bool LocationIDEquals( CLocationID other ) { return _LocationID.Equals(other); }
		
		/// <summary>
		/// Compares the zones slot by slot in the same way, requiring the same length and stopping
		/// at the first zone that differs.
		/// </summary>
		public bool BFZoneEquals( CBFZone[] other )
		{
			bool success = true;

			if( _BFZone.Length != other.Length )
			{
				return false;
			}

			for( int i = 0; i < other.Length; i++ )
			{
				success = _BFZone[i].Equals( other[i] );
				if(!success)
				{
					break;
				}
			}

			return success;
		}
		/// <summary>
		/// Asks the children in a fixed order: AGC, filters 0 to 3, gate, noise cancellation, zones
		/// 0 to 11. The first non-null answer wins. LocationID is never asked.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object retObj = null;
			if(retObj == null){ retObj = _AGC.GetLocalObject(locationid); }
			if(retObj == null)
			{ 
				for(int i = 0; i < _Filter.Length; i++)
				{
					retObj = _Filter[i].GetLocalObject(locationid); 
					if(retObj != null)
					{
						break;
					}
				}
			}
			if(retObj == null){ retObj = _Gate.GetLocalObject(locationid); }
			if(retObj == null){ retObj = _NoiseCancellation.GetLocalObject(locationid); }
			if(retObj == null)
			{ 
				for(int i = 0; i < _BFZone.Length; i++)
				{
					retObj = _BFZone[i].GetLocalObject(locationid); 
					if(retObj != null)
					{
						break;
					}
				}
			}
			return retObj;
		}

		/// <summary>
		/// Tries the children in the same order as GetLocalObjectFromChild and stops at the first
		/// that reports success.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
		{
			bool success = false;

			if(!success) { success = _AGC.SetLocalObject(locationid, obj); }
			if(!success)
			{ 
				for(int i = 0; i < _Filter.Length; i++)
				{
					success = _Filter[i].SetLocalObject(locationid, obj); 
					if(success)
					{
						break;
					}
				}
			}
			if(!success) { success = _Gate.SetLocalObject(locationid, obj); }
			if(!success) { success = _NoiseCancellation.SetLocalObject(locationid, obj); }
			if(!success)
			{ 
				for(int i = 0; i < _BFZone.Length; i++)
				{
					success = _BFZone[i].SetLocalObject(locationid, obj); 
					if(success)
					{
						break;
					}
				}
			}

			return success;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// An event goes out only when someone has subscribed and notifications are on, so silent
		/// loads and SetSendNotification(false) suppress both UI updates and device commands.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if( PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// With a name, the result lists each address node as ObjectID|Type. A mic named "Lectern"
		/// at nodes (3,10) and (5,1176) gives "Lectern ( 3|10 5|1176 )". With an empty name it
		/// falls back to the type name.
		/// </summary>
		public override string ToString()
		{
			string toStringRet = ChannelName;
			if(toStringRet == string.Empty)
			{
				toStringRet = base.ToString();
			}
			else
			{
				toStringRet+=" ( ";
				for(int i=0; i<LocationID.IDNode.Length;i++)
				{
					toStringRet+= $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
				}
				toStringRet+=")";
			}
			
			return toStringRet;
		}

		/// <summary>
		/// This constructor does not chain to the parameterless one. The filter and zone arrays
		/// start with null slots until SetValues fills them with copies, and SetDefaultValues never
		/// runs. The helper must return a CBMA360Microphone for the cast to succeed.
		/// </summary>
		public CBMA360Microphone(XElement ctBeamFormingMicrophoneElement)
		{
			this.SetValues((CBMA360Microphone)SerializeHelper.XElementToChannelHelper(ctBeamFormingMicrophoneElement,
			(string)ctBeamFormingMicrophoneElement.Attribute("ObjectType")));
			// ExtInitializer runs after SetValues, so the collections pick up the copied children.
			ExtInitializer();
		}
		/// <summary>
		/// Filters and BFZones are filled once by ExtInitializer with the array entries of that
		/// moment; later replacement of array entries does not change them.
		/// </summary>
		[DisplayName("Filters")]
		public ObservableCollection<CFilter> Filters { get; private set; }
		[DisplayName("Zones")]
		public ObservableCollection<CBFZone> BFZones { get; private set; }
		public CMeter PreGainMeter { get; private set; }
		public CMeter PostGainMeter { get; private set; }
		public CMeter PostGateMeter { get; private set; }
		public CMeter ERLMeter { get; private set; }
		public CMeter ERLEMeter { get; private set; }
		/// <summary>
		/// Registers or unregisters the pre-gain, post-gain, post-gate and ERL meters with the
		/// meter manager. It does nothing while no CommandConsumer is set. ERL also belongs to the
		/// AEC set below.
		/// </summary>
		public bool MetersEnable
		{
			set
			{
				if (MeterManager == null) { return; }
				// New CMeter objects carry only the location and meter type of the mic's meters.
				// The manager is handed these, not the meters that SetMeter updates.
				CMeter[] Meters = new CMeter[4] { new CMeter { LocationID = this.PreGainMeter.LocationID, MeterType = this.PreGainMeter.MeterType },
				                                  new CMeter { LocationID = this.PostGainMeter.LocationID, MeterType = this.PostGainMeter.MeterType },
				                                  new CMeter { LocationID = this.PostGateMeter.LocationID, MeterType = this.PostGateMeter.MeterType },
				                                  new CMeter { LocationID = this.ERLMeter.LocationID, MeterType = this.ERLMeter.MeterType } };
				if (value) { MeterManager.AddMeters(Meters); }
				else { MeterManager.RemoveMeters(Meters); }
			}
		}

		/// <summary>
		/// Registers or unregisters only the two echo-canceller meters, ERL and ERLE.
		/// </summary>
		public bool AECMetersEnable
		{
			set
			{
				if (MeterManager == null) { return; }
				CMeter[] Meters = new CMeter[2] { new CMeter { LocationID = this.ERLMeter.LocationID, MeterType = this.ERLMeter.MeterType },
				                                  new CMeter { LocationID = this.ERLEMeter.LocationID, MeterType = this.ERLEMeter.MeterType } };
				if (value) { MeterManager.AddMeters(Meters); }
				else { MeterManager.RemoveMeters(Meters); }
			}
		}

		public CAudioPresence AudioPresence { get; private set; }
		public CGatePresence GatePresence { get; private set; }
		/// <summary>
		/// The meter manager comes from the command consumer, so it is null until CommandConsumer
		/// is set.
		/// </summary>
		public IMeterManagerExt MeterManager { get { return CommandConsumer == null ? null : CommandConsumer.MeterMgr; } }

		public ERoutableType RoutableType { get { return ERoutableType.CT2BeamFormingMicrophone; } }

		private EEditMode _editMode;
		/// <summary>
		/// Hands the mode to the noise cancellation, gate, AGC and every filter and zone. The
		/// command handler sends commands only in MacroRecord or Runtime mode.
		/// </summary>
		public EEditMode EditMode
		{
			get { return _editMode; }
			set 
			{ 
				_editMode = value; 
				NoiseCancellation.EditMode = value;
				Gate.EditMode = value;
				AGC.EditMode = value;
				foreach (CFilter o in Filters) { o.EditMode = value; }
				foreach (CBFZone o in BFZones) { o.EditMode = value; }
			}
		}

		private bool _canEditRuntime;
		/// <summary>
		/// Passes the flag to the noise cancellation, gate, filters and zones. The AGC is not given
		/// it.
		/// </summary>
		public bool CanEditRuntime
		{
			get { return _canEditRuntime; }
			set
			{
				_canEditRuntime = value;
				NoiseCancellation.CanEditRuntime = value;
				Gate.CanEditRuntime = value;
				foreach (CFilter o in Filters) { o.CanEditRuntime = value; }
				foreach (CBFZone o in BFZones) { o.CanEditRuntime = value; }
			}
		}

		private bool _allowSendingCommands;
		/// <summary>
		/// Passes the flag to every child, including the AGC. When it is false the mic's own
		/// handler sends nothing.
		/// </summary>
		public bool AllowSendingCommands
		{
			get { return _allowSendingCommands; }
			set
			{
				_allowSendingCommands = value;
				NoiseCancellation.AllowSendingCommands = _allowSendingCommands;
				Gate.AllowSendingCommands = _allowSendingCommands;
				AGC.AllowSendingCommands = _allowSendingCommands;
				foreach (CFilter o in Filters) { o.AllowSendingCommands = _allowSendingCommands; }
				foreach (CBFZone o in BFZones) { o.AllowSendingCommands = _allowSendingCommands; }
			}
		}

		private string _groupName;
		/// <summary>
		/// The group name goes into every command the handler builds. It is also given to the noise
		/// cancellation, gate, filters and zones, but not to the AGC.
		/// </summary>
		public string GroupName
		{
			get { return _groupName; }
			set
			{
				_groupName = value;
				NoiseCancellation.GroupName = _groupName;
				Gate.GroupName = _groupName;
				foreach (CFilter o in Filters) { o.GroupName = _groupName; }
				foreach (CBFZone o in BFZones) { o.GroupName = _groupName; }
			}
		}
		
		private uint _groupID;
		/// <summary>
		/// The group id goes into every command the handler builds and is given to the same
		/// children as GroupName.
		/// </summary>
		public uint GroupID
		{
			get { return _groupID; }
			set
			{
				_groupID = value;
				NoiseCancellation.GroupID = _groupID;
				Gate.GroupID = _groupID;
				foreach (CFilter o in Filters) { o.GroupID = _groupID; }
				foreach (CBFZone o in BFZones) { o.GroupID = _groupID; }
			}
		}

		private ICommandConsumer _commandConsumer;
		/// <summary>
		/// Gives the consumer to every child. A non-null consumer also becomes the meter consumer
		/// of all five meters and both presence objects. Setting null leaves the meters with their
		/// earlier consumer.
		/// </summary>
		public ICommandConsumer CommandConsumer
		{
			get { return _commandConsumer; }	
			set
			{
				_commandConsumer = value;
				NoiseCancellation.CommandConsumer = value;
				Gate.CommandConsumer = value;
				AGC.CommandConsumer = value;
				foreach (CFilter o in Filters) { o.CommandConsumer = value; }
				foreach (CBFZone o in BFZones) { o.CommandConsumer = value; }
				// The meters exist only after ExtInitializer, so this part needs it to have run.
				if (_commandConsumer != null)
				{
					this.PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
					this.PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
					this.PostGateMeter.MeterConsumer = _commandConsumer.MeterMgr;
					this.ERLMeter.MeterConsumer = _commandConsumer.MeterMgr;
					this.ERLEMeter.MeterConsumer = _commandConsumer.MeterMgr;
					this.AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
					this.GatePresence.MeterConsumer = _commandConsumer.MeterMgr;
				}
			}
		}

		/// <summary>
		/// Finishes a loaded mic: it builds the bindable collections, sets the noise cancellation's
		/// level limits, subscribes the mic to its own changes, and creates the meters and presence
		/// objects. The collections must exist before AllowSendingCommands and GroupName, whose
		/// setters walk them.
		/// </summary>
		private void ExtInitializer()
		{
			Filters = new ObservableCollection<CFilter>();
			for (int i = 0; i < Filter.Length; ++i) { Filters.Add(Filter[i]); }

			BFZones = new ObservableCollection<CBFZone>();
			for (int i = 0; i < BFZone.Length; ++i) { BFZones.Add(BFZone[i]); }
			
			// The limits 6 and 25 are written onto the child's own Level_Min and Level_Max.
			NoiseCancellation.Level_Min = 6;
			NoiseCancellation.Level_Max = 25;

			// This self-subscription is what turns property events into device commands.
			this.PropertyChanged += new PropertyChangedEventHandler(CCTBeamFormingMicrophone_PropertyChanged);
			
			this.AllowSendingCommands = true;
			this.GroupName = string.Empty;
			
			// MeterManager is null here unless a consumer was already set. Each meter starts at
			// level -99 and is wired to the manager later through the CommandConsumer setter.
			this.PreGainMeter = new CMeter(this.LocationID, EMeterType.PreGain, MeterManager) { Level = -99.0M };
			this.PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
			
			this.PostGainMeter = new CMeter(this.LocationID, EMeterType.PostGain, MeterManager) { Level = -99.0M };
			this.PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);

			this.PostGateMeter = new CMeter(this.LocationID, EMeterType.PostGate, MeterManager) { Level = -99.0M };
			this.PostGateMeter.PropertyChanged += new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);

			this.ERLMeter = new CMeter(this.LocationID, EMeterType.ERL, MeterManager) { Level = -99.0M };
			this.ERLMeter.PropertyChanged += new PropertyChangedEventHandler(ERLMeter_PropertyChanged);
			
			this.ERLEMeter = new CMeter(this.LocationID, EMeterType.ERLE, MeterManager) { Level = -99.0M };
			this.ERLEMeter.PropertyChanged += new PropertyChangedEventHandler(ERLEMeter_PropertyChanged);

			// Presence objects start at 0, and their changes are passed on as mic events.
			this.AudioPresence = new CAudioPresence(this.LocationID, MeterManager) { PresenceValue = 0 };
			this.AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
			
			this.GatePresence = new CGatePresence(this.LocationID, MeterManager) { PresenceValue = 0 };
			this.GatePresence.PropertyChanged += new PropertyChangedEventHandler(GatePresence_PropertyChanged);
		}
		
		/// <summary>
		/// Raises "GatePresenceValue" on the mic when the gate presence value changes, so a binding
		/// to the mic sees it.
		/// </summary>
		private void GatePresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "PresenceValue")
			{
				OnPropertyChanged("GatePresenceValue");
			}
		}

		/// <summary>
		/// Raises "AudioPresenceValue" on the mic when the audio presence value changes.
		/// </summary>
		private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "PresenceValue")
			{
				OnPropertyChanged("AudioPresenceValue");
			}
		}

		/// <summary>
		/// Each meter handler raises the meter's level change on the mic under its own name and
		/// ignores other meter properties.
		/// </summary>
		private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
			{
				OnPropertyChanged("ERLEMeterLevel");
			}
		}

		private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
			{
				OnPropertyChanged("ERLMeterLevel");
			}
		}

		private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
			{
				OnPropertyChanged("PostGateMeterLevel");
			}
		}

		private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
			{
				OnPropertyChanged("PostGainMeterLevel");
			}
		}

		private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
			{
				OnPropertyChanged("PreGainMeterLevel");
			}
		}

		/// <summary>
		/// Converts one property event into device commands. This needs AllowSendingCommands,
		/// MacroRecord or Runtime edit mode, a consumer, and a sender of this type, which is always
		/// the mic itself. Each known name becomes one command with the group, the mic's
		/// LocationID, the property id, a wire type and the current value. Names without a case
		/// send nothing.
		/// </summary>
		private void CCTBeamFormingMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (AllowSendingCommands)
			{
				if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
				{
					if (this.CommandConsumer != null)
					{
						CBMA360Microphone ct2Mic = sender as CBMA360Microphone;
						if (ct2Mic != null)
						{
							IRCommand command;
							switch (e.PropertyName)
							{
								// Decimal properties go out with EDataType.Decimal and the current
								// stored value, after clamping and checks.
								case "Gain":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, ct2Mic.Gain);
									this.CommandConsumer.SendCommand(command);
									break;
								case "GainMin":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, ct2Mic.GainMin);
									this.CommandConsumer.SendCommand(command);
									break;
								case "GainMax":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, ct2Mic.GainMax);
									this.CommandConsumer.SendCommand(command);
									break;
								case "Mute":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, ct2Mic.Mute);
									this.CommandConsumer.SendCommand(command);
									break;
								// After a toggle request this sends the value the toggle produced.
								case "HDEchoCancelEnable":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, HDEchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, ct2Mic.HDEchoCancelEnable);
									this.CommandConsumer.SendCommand(command);
									break;
									case "HDEchoCancelMode":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, HDEchoCancelMode_PropertyID, Constants.EDataType.UInt_8, ct2Mic.HDEchoCancelMode);
									this.CommandConsumer.SendCommand(command);
									break;
								case "NonLinearProcessing":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, ct2Mic.NonLinearProcessing);
									this.CommandConsumer.SendCommand(command);
									break;
									case "AgcAlcMode":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, AgcAlcMode_PropertyID, Constants.EDataType.UInt_8, ct2Mic.AgcAlcMode);
									this.CommandConsumer.SendCommand(command);
									break;
								case "MuteLedBlinkMode":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, MuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, ct2Mic.MuteLedBlinkMode);
									this.CommandConsumer.SendCommand(command);
									break;
								case "UnMuteLedBlinkMode":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, UnMuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, ct2Mic.UnMuteLedBlinkMode);
									this.CommandConsumer.SendCommand(command);
									break;
								case "MuteBrightness":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, MuteBrightness_PropertyID, Constants.EDataType.UInt_8, ct2Mic.MuteBrightness);
									this.CommandConsumer.SendCommand(command);
									break;
								case "UnMuteBrightness":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, UnMuteBrightness_PropertyID, Constants.EDataType.UInt_8, ct2Mic.UnMuteBrightness);
									this.CommandConsumer.SendCommand(command);
									break;
								case "MuteColor":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, MuteColor_PropertyID, Constants.EDataType.UInt_8, ct2Mic.MuteColor);
									this.CommandConsumer.SendCommand(command);
									break;
								case "UnmuteColor":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, UnmuteColor_PropertyID, Constants.EDataType.UInt_8, ct2Mic.UnmuteColor);
									this.CommandConsumer.SendCommand(command);
									break;
								case "CeilingHeight":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, CeilingHeight_PropertyID, Constants.EDataType.Decimal, ct2Mic.CeilingHeight);
									this.CommandConsumer.SendCommand(command);
									break;
								case "BeamRotation":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, BeamRotation_PropertyID, Constants.EDataType.Int_16, ct2Mic.BeamRotation);
									this.CommandConsumer.SendCommand(command);
									break;
								case "CoverageSize":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, CoverageSize_PropertyID, Constants.EDataType.UInt_8, ct2Mic.CoverageSize);
									this.CommandConsumer.SendCommand(command);
									break;
								case "CoveragePattern":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, CoveragePattern_PropertyID, Constants.EDataType.UInt_16, ct2Mic.CoveragePattern);
									this.CommandConsumer.SendCommand(command);
									break;
								case "RefGain":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, ct2Mic.RefGain);
									this.CommandConsumer.SendCommand(command);
									break;
								case "OffAttenuation":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, OffAttenuation_PropertyID, Constants.EDataType.Decimal, ct2Mic.OffAttenuation);
									this.CommandConsumer.SendCommand(command);
									break;
								case "Sensitivity":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, Sensitivity_PropertyID, Constants.EDataType.UInt_8, ct2Mic.Sensitivity);
									this.CommandConsumer.SendCommand(command);
									break;
								case "HoldTime":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, HoldTime_PropertyID, Constants.EDataType.UInt_16, ct2Mic.HoldTime);
									this.CommandConsumer.SendCommand(command);
									break;
								case "SetHighPass":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, SetHighPass_PropertyID, Constants.EDataType.UInt_8, ct2Mic.SetHighPass);
									this.CommandConsumer.SendCommand(command);
									break;
								case "SetLowPass":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, SetLowPass_PropertyID, Constants.EDataType.UInt_8, ct2Mic.SetLowPass);
									this.CommandConsumer.SendCommand(command);
									break;
								case "SetHumFilter":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, SetHumFilter_PropertyID, Constants.EDataType.UInt_8, ct2Mic.SetHumFilter);
									this.CommandConsumer.SendCommand(command);
									break;
								case "MaxActiveBeams":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, MaxActiveBeams_PropertyID, Constants.EDataType.UInt_8, ct2Mic.MaxActiveBeams);
									this.CommandConsumer.SendCommand(command);
									break;
								case "LastBeamOn":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, LastBeamOn_PropertyID, Constants.EDataType.Boolean, ct2Mic.LastBeamOn);
									this.CommandConsumer.SendCommand(command);
									break;
								case "CustomBeam":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, CustomBeam_PropertyID, Constants.EDataType.Boolean, ct2Mic.CustomBeam);
									this.CommandConsumer.SendCommand(command);
									break;
								case "AllocatedCustomBeams":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, AllocatedCustomBeams_PropertyID, Constants.EDataType.UInt_32, ct2Mic.AllocatedCustomBeams);
									this.CommandConsumer.SendCommand(command);
									break;
								case "EnabledCustomBeams":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, EnabledCustomBeams_PropertyID, Constants.EDataType.UInt_32, ct2Mic.EnabledCustomBeams);
									this.CommandConsumer.SendCommand(command);
									break;
								// The summary event from a silent load sends 27 commands in the
								// fixed order below. CustomBeam and both custom-beam bitmasks are
								// not among them.
								case "CT2BeamFormingMicrophone":
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, ct2Mic.Gain);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, ct2Mic.Mute);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, ct2Mic.GainMax);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, ct2Mic.GainMin);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, HDEchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, ct2Mic.HDEchoCancelEnable);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, ct2Mic.RefGain);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, HDEchoCancelMode_PropertyID, Constants.EDataType.UInt_8, ct2Mic.HDEchoCancelMode);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, ct2Mic.NonLinearProcessing);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, AgcAlcMode_PropertyID, Constants.EDataType.UInt_8, ct2Mic.AgcAlcMode);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, CoveragePattern_PropertyID, Constants.EDataType.UInt_16, ct2Mic.CoveragePattern);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, CoverageSize_PropertyID, Constants.EDataType.UInt_8, ct2Mic.CoverageSize);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, CeilingHeight_PropertyID, Constants.EDataType.Decimal, ct2Mic.CeilingHeight);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, BeamRotation_PropertyID, Constants.EDataType.Int_16, ct2Mic.BeamRotation);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, SetHighPass_PropertyID, Constants.EDataType.UInt_8, ct2Mic.SetHighPass);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, SetLowPass_PropertyID, Constants.EDataType.UInt_8, ct2Mic.SetLowPass);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, SetHumFilter_PropertyID, Constants.EDataType.UInt_8, ct2Mic.SetHumFilter);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, OffAttenuation_PropertyID, Constants.EDataType.Decimal, ct2Mic.OffAttenuation);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, Sensitivity_PropertyID, Constants.EDataType.UInt_8, ct2Mic.Sensitivity);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, HoldTime_PropertyID, Constants.EDataType.UInt_16, ct2Mic.HoldTime);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, MuteColor_PropertyID, Constants.EDataType.UInt_8, ct2Mic.MuteColor);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, UnmuteColor_PropertyID, Constants.EDataType.UInt_8, ct2Mic.UnmuteColor);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, MuteBrightness_PropertyID, Constants.EDataType.UInt_8, ct2Mic.MuteBrightness);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, UnMuteBrightness_PropertyID, Constants.EDataType.UInt_8, ct2Mic.UnMuteBrightness);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, MuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, ct2Mic.MuteLedBlinkMode);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, UnMuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, ct2Mic.UnMuteLedBlinkMode);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, MaxActiveBeams_PropertyID, Constants.EDataType.UInt_8, ct2Mic.MaxActiveBeams);
									this.CommandConsumer.SendCommand(command);
									command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, ct2Mic.LocationID, LastBeamOn_PropertyID, Constants.EDataType.Boolean, ct2Mic.LastBeamOn);
									this.CommandConsumer.SendCommand(command);
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The indexer maps meter ids 5, 3, 4, 6 and 7 to the pre-gain, post-gain, post-gate, ERL
		/// and ERLE meters. Any other id returns null.
		/// </summary>
		public CMeter this[uint id]
		{
			get
			{
				switch (id)
				{
					case 5: return this.PreGainMeter;	                        
					case 3: return this.PostGainMeter;					
					case 4: return this.PostGateMeter;					
					case 6: return this.ERLMeter;
					case 7: return this.ERLEMeter;
					default: return null;		
				}
			}
		}

		private string ClipboardFormatString
		{
			// With VersionNumber 1, this mic gives "Utah_CBMA360Microphone_v1". The name comes
			// from the runtime type, so a subclass gets its own.
			get { return "Utah_" + this.GetType().Name + "_v" + this.LocationID.VersionNumber; }
		}

		public bool CanPasteFromClipboard()
		{
			return false;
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
		/// Resets every setting to its default while keeping the channel name. ID goes to 0 and the
		/// secondary name is cleared. With ExtInitializer done and Runtime mode on, each change the
		/// reset raises can send a command.
		/// </summary>
		public void DefaultChannel()
		{
			string name = ChannelName;
			this.SetDefaultValues();
			// The name is written back after the reset, because SetDefaultValues clears it.
			this.ChannelName = name;
		}

		public void SetAudioPresence(CAudioPresence audioPresence)
		{
			// The value is copied into the mic's own presence object so that its handler raises
			// the change on the mic.
			this.AudioPresence.PresenceValue = audioPresence.PresenceValue;
		}
		public void SetGatePresence(CGatePresence gatePresence)
		{
			this.GatePresence.PresenceValue = gatePresence.PresenceValue;
		}

		/// <summary>
		/// Copies a meter reading into the matching meter by type, which then raises its
		/// "...MeterLevel" event on the mic. Readings of any other type are ignored.
		/// </summary>
		public void SetMeter(CMeter meter)
		{
			switch (meter.MeterType)
			{
				case EMeterType.PreGain:
					this.PreGainMeter.Level = meter.Level;
					break;
				case EMeterType.PostGain:
					this.PostGainMeter.Level = meter.Level;
					break;
				case EMeterType.PostGate:
					this.PostGateMeter.Level = meter.Level;
					break;
				case EMeterType.ERL:
					this.ERLMeter.Level = meter.Level;
					break;
				case EMeterType.ERLE:
					this.ERLEMeter.Level = meter.Level;
					break;
			}
		}

		/// <summary>
		/// Unsubscribes the handlers that ExtInitializer attached. A fresh delegate for the same
		/// method and target matches the stored one, so removal works. The meters must exist.
		/// </summary>
		public void Dispose()
		{
			this.PropertyChanged -= new PropertyChangedEventHandler(CCTBeamFormingMicrophone_PropertyChanged);
			this.PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
			this.PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
			this.PostGateMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);
			this.ERLMeter.PropertyChanged -= new PropertyChangedEventHandler(ERLMeter_PropertyChanged);
			this.ERLEMeter.PropertyChanged -= new PropertyChangedEventHandler(ERLEMeter_PropertyChanged);
			this.AudioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
			this.GatePresence.PropertyChanged -= new PropertyChangedEventHandler(GatePresence_PropertyChanged);
		}
		
		public Constants.EDataType DataType { get { return Constants.EDataType.CT2BeamFormingMicrophone; } }
		/// <summary>
		/// The getter builds a fresh payload on each read. The setter ignores SetPayloadData's
		/// result and always sends notifications.
		/// </summary>
		public C1Packet.SPayload Payload
		{
			get 
			{ 
				C1Packet.SPayload o; 
				this.GetPayloadData(out o); 
				return o; 
			}
			set 
			{ 
				this.SetPayloadData(value); 
			}
		}
		/// <summary>
		/// Wraps the helper's XML for this object in an RmRObj element whose two attributes carry
		/// fixed type names.
		/// </summary>
		public XElement Serialize()
		{
			XElement rmrObj = new XElement("RmRObj",
			new XAttribute("RmRType", "CBMACTMicrophone"),
			new XAttribute("ObjectType", $"DmsProtocol_V1.CBMACTMicrophone"));
			rmrObj.Add(SerializeHelper.ClrObjToXElementHelper(this));
			return rmrObj;
		}

		/// <summary>
		/// This two-argument overload always sends notifications.
		/// </summary>
		public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
		{
			return SetPayloadData(payload, isCopy, true);
		}

		/// <summary>
		/// Adds one element for the mic to rootNode. The element is named
		/// "CT2BeamFormingMicrophone", or for a name such as "Item",
		/// "Item_CT2BeamFormingMicrophone". Scalar fields become attributes, followed by the saved
		/// unknown attributes, the children and the saved unknown nodes. If a child fails, the
		/// method returns false before the element is added.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool success = true;

			try
			{
				XElement	node;

				node = new XElement(name == "" ? "CT2BeamFormingMicrophone" : name + "_" + "CT2BeamFormingMicrophone");
				// XmlArrayIndex records the slot when the mic is saved as part of an array.
				node.SetAttributeValue("XmlArrayIndex", index);
				
				// Values come straight from the struct, so they are written exactly as stored.
				node.SetAttributeValue("Gain", this._CT2BeamFormingMicrophone.Gain);
				node.SetAttributeValue("MixerSelection", this._CT2BeamFormingMicrophone.MixerSelection);
				node.SetAttributeValue("NonLinearProcessing", this._CT2BeamFormingMicrophone.NonLinearProcessing);
				node.SetAttributeValue("HDEchoCancelMode", this._CT2BeamFormingMicrophone.HDEchoCancelMode);
				node.SetAttributeValue("ID", this._CT2BeamFormingMicrophone.ID);
				node.SetAttributeValue("ChannelName", this._CT2BeamFormingMicrophone.ChannelName);
				node.SetAttributeValue("ChannelSecondaryName", this._CT2BeamFormingMicrophone.ChannelSecondaryName);
				node.SetAttributeValue("Mute", this._CT2BeamFormingMicrophone.Mute);
				node.SetAttributeValue("GainMin", this._CT2BeamFormingMicrophone.GainMin);
				node.SetAttributeValue("GainMax", this._CT2BeamFormingMicrophone.GainMax);
				node.SetAttributeValue("ModelID", this._CT2BeamFormingMicrophone.ModelID);
				node.SetAttributeValue("MuteColor", this._CT2BeamFormingMicrophone.MuteColor);
				node.SetAttributeValue("UnmuteColor", this._CT2BeamFormingMicrophone.UnmuteColor);
				node.SetAttributeValue("PoeSwitchPosition", this._CT2BeamFormingMicrophone.PoeSwitchPosition);
				node.SetAttributeValue("MuteBrightness", this._CT2BeamFormingMicrophone.MuteBrightness);
				node.SetAttributeValue("UnMuteBrightness", this._CT2BeamFormingMicrophone.UnMuteBrightness);
				node.SetAttributeValue("MuteLedBlinkMode", this._CT2BeamFormingMicrophone.MuteLedBlinkMode);
				node.SetAttributeValue("CoveragePattern", this._CT2BeamFormingMicrophone.CoveragePattern);
				node.SetAttributeValue("CoverageSize", this._CT2BeamFormingMicrophone.CoverageSize);
				node.SetAttributeValue("CeilingHeight", this._CT2BeamFormingMicrophone.CeilingHeight);
				node.SetAttributeValue("BeamRotation", this._CT2BeamFormingMicrophone.BeamRotation);
				node.SetAttributeValue("MeasurementUnits", this._CT2BeamFormingMicrophone.MeasurementUnits);
				node.SetAttributeValue("BuzzCut", this._CT2BeamFormingMicrophone.BuzzCut);
				node.SetAttributeValue("BeamPattern", this._CT2BeamFormingMicrophone.BeamPattern);
				node.SetAttributeValue("RefGain", this._CT2BeamFormingMicrophone.RefGain);
				node.SetAttributeValue("Sensitivity", this._CT2BeamFormingMicrophone.Sensitivity);
				node.SetAttributeValue("HoldTime", this._CT2BeamFormingMicrophone.HoldTime);
				node.SetAttributeValue("SetHighPass", this._CT2BeamFormingMicrophone.SetHighPass);
				node.SetAttributeValue("SetLowPass", this._CT2BeamFormingMicrophone.SetLowPass);
				node.SetAttributeValue("SetHumFilter", this._CT2BeamFormingMicrophone.SetHumFilter);
				node.SetAttributeValue("MaxActiveBeams", this._CT2BeamFormingMicrophone.MaxActiveBeams);
				node.SetAttributeValue("LastBeamOn", this._CT2BeamFormingMicrophone.LastBeamOn);
				node.SetAttributeValue("CustomBeam", this._CT2BeamFormingMicrophone.CustomBeam);
				node.SetAttributeValue("EnabledCustomBeams", this._CT2BeamFormingMicrophone.EnabledCustomBeams);
				node.SetAttributeValue("AllocatedCustomBeams", this._CT2BeamFormingMicrophone.AllocatedCustomBeams);
				node.SetAttributeValue("HDEchoCancelEnable", this._CT2BeamFormingMicrophone.HDEchoCancelEnable);
				node.SetAttributeValue("DeviceID", this._CT2BeamFormingMicrophone.DeviceID);
				node.SetAttributeValue("UnMuteLedBlinkMode", this._CT2BeamFormingMicrophone.UnMuteLedBlinkMode);
				node.SetAttributeValue("AgcAlcMode", this._CT2BeamFormingMicrophone.AgcAlcMode);
				node.SetAttributeValue("OffAttenuation", this._CT2BeamFormingMicrophone.OffAttenuation);
				// Unknown attributes from the last FromXml are written back, and any with the same
				// name as a known attribute replace its value.
				foreach(var item in _UnknownAttributes)
				{
					node.SetAttributeValue(item.Name, item.Value);
				}
				success = AGC.ToXml(ref node, "AGC");
				if(!success) { return success; }
				success = Filter[0].ToXml(ref node, "Filter", 0);
				if(!success) { return success; }
				success = Filter[1].ToXml(ref node, "Filter", 1);
				if(!success) { return success; }
				success = Filter[2].ToXml(ref node, "Filter", 2);
				if(!success) { return success; }
				success = Filter[3].ToXml(ref node, "Filter", 3);
				if(!success) { return success; }
				success = Gate.ToXml(ref node, "Gate");
				if(!success) { return success; }
				success = NoiseCancellation.ToXml(ref node, "NoiseCancellation");
				if(!success) { return success; }
				success = LocationID.ToXml(ref node, "LocationID");
				if(!success) { return success; }
				// Both extra addresses are saved, and FromXml reads them back only under their
				// "_LocationID" element names.
				success = RoomLocationID.ToXml(ref node, "RoomLocationID");
				if(!success) { return success; }
				success = ReferenceLocationID.ToXml(ref node, "ReferenceLocationID");
				if(!success) { return success; }
				success = BFZone[0].ToXml(ref node, "BFZone", 0);
				if(!success) { return success; }
				success = BFZone[1].ToXml(ref node, "BFZone", 1);
				if(!success) { return success; }
				success = BFZone[2].ToXml(ref node, "BFZone", 2);
				if(!success) { return success; }
				success = BFZone[3].ToXml(ref node, "BFZone", 3);
				if(!success) { return success; }
				success = BFZone[4].ToXml(ref node, "BFZone", 4);
				if(!success) { return success; }
				success = BFZone[5].ToXml(ref node, "BFZone", 5);
				if(!success) { return success; }
				success = BFZone[6].ToXml(ref node, "BFZone", 6);
				if(!success) { return success; }
				success = BFZone[7].ToXml(ref node, "BFZone", 7);
				if(!success) { return success; }
				success = BFZone[8].ToXml(ref node, "BFZone", 8);
				if(!success) { return success; }
				success = BFZone[9].ToXml(ref node, "BFZone", 9);
				if(!success) { return success; }
				success = BFZone[10].ToXml(ref node, "BFZone", 10);
				if(!success) { return success; }
				success = BFZone[11].ToXml(ref node, "BFZone", 11);
				if(!success) { return success; }
				foreach(var item in _UnknownNodes)
				{
					node.Add(item);
				}
				// The element is attached only after every child succeeded.
				rootNode.Add(node);
			}
			catch
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Loads attributes through the setters, so values are clamped and checked, and routes
		/// child elements by name. With isCopy, ID, both names and ModelID are skipped. Anything
		/// unrecognised is kept for ToXml. With sendNotifications false, one
		/// "CT2BeamFormingMicrophone" event replaces the single ones, but only when the end is
		/// reached.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			uint arrayIndex = 0;
			// The unknown lists are cleared so they hold only what this element contained.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			
			if (!sendNotifications) {_SendNotification = false;}
			foreach(var item in rootNode.Attributes())
			{
				switch(item.Name.LocalName)
				{
					case "Gain":
					// Decimals are parsed with the en-US culture, so "10.5" reads the same on any
					// machine.
					Gain = Convert.ToDecimal(item.Value, new System.Globalization.CultureInfo("en-US"));
					break;
					case "MixerSelection":
					MixerSelection = Convert.ToByte(item.Value);
					break;
					case "NonLinearProcessing":
					NonLinearProcessing = Convert.ToByte(item.Value);
					break;
					case "HDEchoCancelMode":
					HDEchoCancelMode = Convert.ToByte(item.Value);
					break;
					case "ID":
					if(isCopy)
					{
						// Inside the switch, continue moves to the next attribute and leaves the
						// current value in place.
						continue;
					}
					ID = Convert.ToUInt32(item.Value);
					break;
					case "ChannelName":
					if(isCopy)
					{
						continue;
					}
					ChannelName = Convert.ToString(item.Value);
					break;
					case "ChannelSecondaryName":
					if(isCopy)
					{
						continue;
					}
					ChannelSecondaryName = Convert.ToString(item.Value);
					break;
					case "Mute":
					Mute = Convert.ToByte(item.Value);
					break;
					case "GainMin":
					GainMin = Convert.ToDecimal(item.Value, new System.Globalization.CultureInfo("en-US"));
					break;
					case "GainMax":
					GainMax = Convert.ToDecimal(item.Value, new System.Globalization.CultureInfo("en-US"));
					break;
					case "ModelID":
					if(isCopy)
					{
						continue;
					}
					ModelID = Convert.ToUInt32(item.Value);
					break;
					case "MuteColor":
					MuteColor = Convert.ToByte(item.Value);
					break;
					case "UnmuteColor":
					UnmuteColor = Convert.ToByte(item.Value);
					break;
					case "PoeSwitchPosition":
					PoeSwitchPosition = Convert.ToByte(item.Value);
					break;
					case "MuteBrightness":
					MuteBrightness = Convert.ToByte(item.Value);
					break;
					case "UnMuteBrightness":
					UnMuteBrightness = Convert.ToByte(item.Value);
					break;
					case "MuteLedBlinkMode":
					MuteLedBlinkMode = Convert.ToByte(item.Value);
					break;
					case "CoveragePattern":
					CoveragePattern = Convert.ToUInt16(item.Value);
					break;
					case "CoverageSize":
					CoverageSize = Convert.ToByte(item.Value);
					break;
					case "CeilingHeight":
					CeilingHeight = Convert.ToDecimal(item.Value, new System.Globalization.CultureInfo("en-US"));
					break;
					case "BeamRotation":
					BeamRotation = Convert.ToInt16(item.Value);
					break;
					case "MeasurementUnits":
					MeasurementUnits = Convert.ToByte(item.Value);
					break;
					case "BuzzCut":
					BuzzCut = Convert.ToByte(item.Value);
					break;
					case "BeamPattern":
					BeamPattern = Convert.ToUInt16(item.Value);
					break;
					case "RefGain":
					RefGain = Convert.ToInt16(item.Value);
					break;
					case "Sensitivity":
					Sensitivity = Convert.ToByte(item.Value);
					break;
					case "HoldTime":
					HoldTime = Convert.ToUInt16(item.Value);
					break;
					case "SetHighPass":
					SetHighPass = Convert.ToByte(item.Value);
					break;
					case "SetLowPass":
					SetLowPass = Convert.ToByte(item.Value);
					break;
					case "SetHumFilter":
					SetHumFilter = Convert.ToByte(item.Value);
					break;
					case "MaxActiveBeams":
					MaxActiveBeams = Convert.ToByte(item.Value);
					break;
					case "LastBeamOn":
					LastBeamOn = Convert.ToBoolean(item.Value);
					break;
					case "CustomBeam":
					CustomBeam = Convert.ToBoolean(item.Value);
					break;
					case "EnabledCustomBeams":
					EnabledCustomBeams = Convert.ToUInt32(item.Value);
					break;
					case "AllocatedCustomBeams":
					AllocatedCustomBeams = Convert.ToUInt32(item.Value);
					break;
					case "HDEchoCancelEnable":
					HDEchoCancelEnable = Convert.ToByte(item.Value);
					break;
					case "DeviceID":
					DeviceID = Convert.ToUInt32(item.Value);
					break;
					case "UnMuteLedBlinkMode":
					UnMuteLedBlinkMode = Convert.ToByte(item.Value);
					break;
					case "AgcAlcMode":
					AgcAlcMode = Convert.ToByte(item.Value);
					break;
					case "OffAttenuation":
					OffAttenuation = Convert.ToDecimal(item.Value, new System.Globalization.CultureInfo("en-US"));
					break;
					case "XmlArrayIndex":
					// The mic's own XmlArrayIndex is only noted here. Each filter or zone element
					// below overwrites it with its own.
					arrayIndex = Convert.ToUInt32(item.Value);
					break;
					default:
						_UnknownAttributes.Add(item);
						break;
				}
			}
			
			// Every child node must be an element; a text or comment node makes the cast throw,
			// and nothing here catches it.
			foreach (var item in rootNode.Nodes())
			{
				switch (((XElement)item).Name.LocalName)
				{
					// Both the short name and the "Name_Type" form are accepted for each child.
					case "AGC":
						case "AGC_AutomaticGainControl":
						success = AGC.FromXml((XElement)item);
						if (!success) { return success; }
						break;
					case "Filter":
						case "Filter_Filter":
						// The slot comes from the child's own XmlArrayIndex. A missing attribute
						// throws on .Value, and an index of 4 or more is out of range.
						arrayIndex = Convert.ToUInt32(((XElement)item).Attributes("XmlArrayIndex").FirstOrDefault().Value);
						success = Filter[ arrayIndex ].FromXml((XElement)item);
						if (!success) { return success; }
						break;
					case "Gate":
						case "Gate_Gate":
						success = Gate.FromXml((XElement)item);
						if (!success) { return success; }
						break;
					case "NoiseCancellation":
						case "NoiseCancellation_NoiseCancellation":
						success = NoiseCancellation.FromXml((XElement)item);
						if (!success) { return success; }
						break;
					case "LocationID":
						case "LocationID_LocationID":
						// Unlike the isCopy payload path, the LocationID element is applied here
						// even when isCopy is set.
						success = LocationID.FromXml((XElement)item);
						if (!success) { return success; }
						break;
					case "RoomLocationID_LocationID":
						success = RoomLocationID.FromXml((XElement)item);
						if (!success) { return success; }
						break;
					case "ReferenceLocationID_LocationID":
						success = ReferenceLocationID.FromXml((XElement)item);
						if (!success) { return success; }
						break;
					case "BFZone":
						case "BFZone_BFZone":
						arrayIndex = Convert.ToUInt32(((XElement)item).Attributes("XmlArrayIndex").FirstOrDefault().Value);
						// Zones are placed by their own XmlArrayIndex, which must lie in 0..11.
						success = BFZone[ arrayIndex ].FromXml((XElement)item);
						if (!success) { return success; }
						break;
					default:
						// Unrecognised elements are kept whole and written back by ToXml.
						_UnknownNodes.Add((XElement)item);
						break;
				}
			}
			
			if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("CT2BeamFormingMicrophone"); }
			return success;
		}
		/// <summary>
		/// Drops the preserved unknown XML here and in every child and LocationID, so the next
		/// ToXml writes only known content.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();

			AGC.ClearExtraNodes();
			Filter[0].ClearExtraNodes();Filter[1].ClearExtraNodes();Filter[2].ClearExtraNodes();Filter[3].ClearExtraNodes();
			Gate.ClearExtraNodes();
			NoiseCancellation.ClearExtraNodes();
			LocationID.ClearExtraNodes();
			BFZone[0].ClearExtraNodes();BFZone[1].ClearExtraNodes();BFZone[2].ClearExtraNodes();BFZone[3].ClearExtraNodes();BFZone[4].ClearExtraNodes();BFZone[5].ClearExtraNodes();BFZone[6].ClearExtraNodes();BFZone[7].ClearExtraNodes();BFZone[8].ClearExtraNodes();BFZone[9].ClearExtraNodes();BFZone[10].ClearExtraNodes();BFZone[11].ClearExtraNodes();
		}

		/// <summary>
		/// Sets the flag here and in every child, including LocationID, so one call silences or
		/// restores the whole tree.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;

			_AGC.SetSendNotification(send);
			for(int i=0; i<_Filter.Length; i++)
			{
				_Filter[i].SetSendNotification(send);
			}
			_Gate.SetSendNotification(send);
			_NoiseCancellation.SetSendNotification(send);
			_LocationID.SetSendNotification(send);
			for(int i=0; i<_BFZone.Length; i++)
			{
				_BFZone[i].SetSendNotification(send);
			}
		}
		/// <summary>
		/// Gain is checked in thousandths as a whole number: it must lie in -65000..20000 and be a
		/// multiple of 500, and 20 always passes. For example, 3.5 gives 3500, which passes; 3.25
		/// gives 3250, which fails. Convert.ToInt64 rounds half to even, so 3.2505 counts as 3250.
		/// </summary>
		protected bool IsValidGain(decimal gain)
		{
			bool	success = true;

			if( Convert.ToInt64( gain * 1000.000m ) < Convert.ToInt64( -65.000m * 1000 ) ||
				Convert.ToInt64( gain * 1000.000m ) > Convert.ToInt64( 20.000m * 1000 ) ) 
			{ 
				success = false; 
			}
			else if( ( Convert.ToInt64( gain * 1000.000m ) % Convert.ToInt64( 0.500m * 1000 ) != 0 ) &&
				( gain != 20.000m) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// MixerSelection must lie in 1..10.
		/// </summary>
		protected bool IsValidMixerSelection(byte mixerselection)
		{
			bool	success = true;

			if( mixerselection < 1 || mixerselection > 10 ) 
			{ 
				success = false; 
			}
			else if( ( ( mixerselection - 1 ) % 1 != 0 ) && 
				( mixerselection != 10 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// NonLinearProcessing must lie in 0..3.
		/// </summary>
		protected bool IsValidNonLinearProcessing(byte nonlinearprocessing)
		{
			bool	success = true;

			if( nonlinearprocessing < 0 || nonlinearprocessing > 3 ) 
			{ 
				success = false; 
			}
			else if( ( ( nonlinearprocessing - 0 ) % 1 != 0 ) && 
				( nonlinearprocessing != 3 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// HDEchoCancelMode must lie in 0..3.
		/// </summary>
		protected bool IsValidHDEchoCancelMode(byte hdechocancelmode)
		{
			bool	success = true;

			if( hdechocancelmode < 0 || hdechocancelmode > 3 ) 
			{ 
				success = false; 
			}
			else if( ( ( hdechocancelmode - 0 ) % 1 != 0 ) && 
				( hdechocancelmode != 3 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// Any uint passes as an ID.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool	success = true;

			if( id < 0 || id > 4294967295 ) 
			{ 
				success = false; 
			}
			else if( ( ( id - 0 ) % 1 != 0 ) && 
				( id != 4294967295 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// A name must be non-null and at most 64 characters; an empty string is allowed.
		/// </summary>
		protected bool IsValidChannelName(string channelname)
		{
			bool	success = true;

			if( channelname == null || channelname.Length < 0 || channelname.Length > 64 ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// The secondary name follows the same rules: non-null and at most 64 characters.
		/// </summary>
		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool	success = true;

			if( channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64 ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// Mute must lie in 0..2.
		/// </summary>
		protected bool IsValidMute(byte mute)
		{
			bool	success = true;

			if( mute < 0 || mute > 2 ) 
			{ 
				success = false; 
			}
			else if( ( ( mute - 0 ) % 1 != 0 ) && 
				( mute != 2 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// GainMin is checked in thousandths like Gain. -64.5 gives -64500, which passes; -64.7
		/// gives -64700, which fails.
		/// </summary>
		protected bool IsValidGainMin(decimal gainmin)
		{
			bool	success = true;

			if( Convert.ToInt64( gainmin * 1000.000m ) < Convert.ToInt64( -65.000m * 1000 ) ||
				Convert.ToInt64( gainmin * 1000.000m ) > Convert.ToInt64( 20.000m * 1000 ) ) 
			{ 
				success = false; 
			}
			else if( ( Convert.ToInt64( gainmin * 1000.000m ) % Convert.ToInt64( 0.500m * 1000 ) != 0 ) &&
				( gainmin != 20.000m) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// GainMax uses the same thousandths check. 19.5 passes, and 20 is always allowed.
		/// </summary>
		protected bool IsValidGainMax(decimal gainmax)
		{
			bool	success = true;

			if( Convert.ToInt64( gainmax * 1000.000m ) < Convert.ToInt64( -65.000m * 1000 ) ||
				Convert.ToInt64( gainmax * 1000.000m ) > Convert.ToInt64( 20.000m * 1000 ) ) 
			{ 
				success = false; 
			}
			else if( ( Convert.ToInt64( gainmax * 1000.000m ) % Convert.ToInt64( 0.500m * 1000 ) != 0 ) &&
				( gainmax != 20.000m) ) 
			{ 
				success = false; 
			}

			return success;
		}
		
		/// <summary>
		/// ModelID must not exceed 4,000,000,000.
		/// </summary>
		protected bool IsValidModelID(uint modelid)
		{
			bool	success = true;

			if( modelid < 0 || modelid > 4000000000 ) 
			{ 
				success = false; 
			}
			else if( ( ( modelid - 0 ) % 1 != 0 ) && 
				( modelid != 4000000000 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// MuteColor must lie in 1..8, so 0 is invalid.
		/// </summary>
		protected bool IsValidMuteColor(byte mutecolor)
		{
			bool	success = true;

			if( mutecolor < 1 || mutecolor > 8 ) 
			{ 
				success = false; 
			}
			else if( ( ( mutecolor - 1 ) % 1 != 0 ) && 
				( mutecolor != 8 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// UnmuteColor must lie in 1..8.
		/// </summary>
		protected bool IsValidUnmuteColor(byte unmutecolor)
		{
			bool	success = true;

			if( unmutecolor < 1 || unmutecolor > 8 ) 
			{ 
				success = false; 
			}
			else if( ( ( unmutecolor - 1 ) % 1 != 0 ) && 
				( unmutecolor != 8 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// PoeSwitchPosition must be 0 or 1.
		/// </summary>
		protected bool IsValidPoeSwitchPosition(byte poeswitchposition)
		{
			bool	success = true;

			if( poeswitchposition < 0 || poeswitchposition > 1 ) 
			{ 
				success = false; 
			}
			else if( ( ( poeswitchposition - 0 ) % 1 != 0 ) && 
				( poeswitchposition != 1 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// MuteBrightness must lie in 0..3.
		/// </summary>
		protected bool IsValidMuteBrightness(byte mutebrightness)
		{
			bool	success = true;

			if( mutebrightness < 0 || mutebrightness > 3 ) 
			{ 
				success = false; 
			}
			else if( ( ( mutebrightness - 0 ) % 1 != 0 ) && 
				( mutebrightness != 3 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// UnMuteBrightness must lie in 0..3.
		/// </summary>
		protected bool IsValidUnMuteBrightness(byte unmutebrightness)
		{
			bool	success = true;

			if( unmutebrightness < 0 || unmutebrightness > 3 ) 
			{ 
				success = false; 
			}
			else if( ( ( unmutebrightness - 0 ) % 1 != 0 ) && 
				( unmutebrightness != 3 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// MuteLedBlinkMode must be 0 or 1.
		/// </summary>
		protected bool IsValidMuteLedBlinkMode(byte muteledblinkmode)
		{
			bool	success = true;

			if( muteledblinkmode < 0 || muteledblinkmode > 1 ) 
			{ 
				success = false; 
			}
			else if( ( ( muteledblinkmode - 0 ) % 1 != 0 ) && 
				( muteledblinkmode != 1 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// Every ushort passes as a CoveragePattern.
		/// </summary>
		protected bool IsValidCoveragePattern(ushort coveragepattern)
		{
			bool	success = true;

			if( coveragepattern < 0 || coveragepattern > 65535 ) 
			{ 
				success = false; 
			}
			else if( ( ( coveragepattern - 0 ) % 1 != 0 ) && 
				( coveragepattern != 65535 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// Every byte passes as a CoverageSize.
		/// </summary>
		protected bool IsValidCoverageSize(byte coveragesize)
		{
			bool	success = true;

			if( coveragesize < 0 || coveragesize > 255 ) 
			{ 
				success = false; 
			}
			else if( ( ( coveragesize - 0 ) % 1 != 0 ) && 
				( coveragesize != 255 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// Height is checked in thousandths. It must lie in 7000..20000 and be a multiple of 10, so
		/// 10.01 gives 10010 and passes, while 10.005 gives 10005 and fails.
		/// </summary>
		protected bool IsValidCeilingHeight(decimal ceilingheight)
		{
			bool	success = true;

			if( Convert.ToInt64( ceilingheight * 1000.000m ) < Convert.ToInt64( 7.000m * 1000 ) ||
				Convert.ToInt64( ceilingheight * 1000.000m ) > Convert.ToInt64( 20.000m * 1000 ) ) 
			{ 
				success = false; 
			}
			else if( ( Convert.ToInt64( ceilingheight * 1000.000m ) % Convert.ToInt64( 0.010m * 1000 ) != 0 ) &&
				( ceilingheight != 20.000m) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// BeamRotation must lie in -180..180.
		/// </summary>
		protected bool IsValidBeamRotation(short beamrotation)
		{
			bool	success = true;

			if( beamrotation < -180 || beamrotation > 180 ) 
			{ 
				success = false; 
			}
			else if( ( ( beamrotation - -180 ) % 1 != 0 ) && 
				( beamrotation != 180 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// MeasurementUnits must be 0 or 1.
		/// </summary>
		protected bool IsValidMeasurementUnits(byte measurementunits)
		{
			bool	success = true;

			if( measurementunits < 0 || measurementunits > 1 ) 
			{ 
				success = false; 
			}
			else if( ( ( measurementunits - 0 ) % 1 != 0 ) && 
				( measurementunits != 1 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// BuzzCut must lie in 0..3.
		/// </summary>
		protected bool IsValidBuzzCut(byte buzzcut)
		{
			bool	success = true;

			if( buzzcut < 0 || buzzcut > 3 ) 
			{ 
				success = false; 
			}
			else if( ( ( buzzcut - 0 ) % 1 != 0 ) && 
				( buzzcut != 3 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// BeamPattern must not exceed 10000.
		/// </summary>
		protected bool IsValidBeamPattern(ushort beampattern)
		{
			bool	success = true;

			if( beampattern < 0 || beampattern > 10000 ) 
			{ 
				success = false; 
			}
			else if( ( ( beampattern - 0 ) % 1 != 0 ) && 
				( beampattern != 10000 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// RefGain must lie in -12..12.
		/// </summary>
		protected bool IsValidRefGain(short refgain)
		{
			bool	success = true;

			if( refgain < -12 || refgain > 12 ) 
			{ 
				success = false; 
			}
			else if( ( ( refgain - -12 ) % 1 != 0 ) && 
				( refgain != 12 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// Sensitivity must lie in 0..10.
		/// </summary>
		protected bool IsValidSensitivity(byte sensitivity)
		{
			bool	success = true;

			if( sensitivity < 0 || sensitivity > 10 ) 
			{ 
				success = false; 
			}
			else if( ( ( sensitivity - 0 ) % 1 != 0 ) && 
				( sensitivity != 10 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// HoldTime must lie in 10..2000.
		/// </summary>
		protected bool IsValidHoldTime(ushort holdtime)
		{
			bool	success = true;

			if( holdtime < 10 || holdtime > 2000 ) 
			{ 
				success = false; 
			}
			else if( ( ( holdtime - 10 ) % 1 != 0 ) && 
				( holdtime != 2000 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// SetHighPass must lie in 0..2.
		/// </summary>
		protected bool IsValidSetHighPass(byte sethighpass)
		{
			bool	success = true;

			if( sethighpass < 0 || sethighpass > 2 ) 
			{ 
				success = false; 
			}
			else if( ( ( sethighpass - 0 ) % 1 != 0 ) && 
				( sethighpass != 2 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// SetLowPass must lie in 0..2.
		/// </summary>
		protected bool IsValidSetLowPass(byte setlowpass)
		{
			bool	success = true;

			if( setlowpass < 0 || setlowpass > 2 ) 
			{ 
				success = false; 
			}
			else if( ( ( setlowpass - 0 ) % 1 != 0 ) && 
				( setlowpass != 2 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// SetHumFilter must lie in 0..2.
		/// </summary>
		protected bool IsValidSetHumFilter(byte sethumfilter)
		{
			bool	success = true;

			if( sethumfilter < 0 || sethumfilter > 2 ) 
			{ 
				success = false; 
			}
			else if( ( ( sethumfilter - 0 ) % 1 != 0 ) && 
				( sethumfilter != 2 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// MaxActiveBeams must be 1 or 2.
		/// </summary>
		protected bool IsValidMaxActiveBeams(byte maxactivebeams)
		{
			bool	success = true;

			if( maxactivebeams < 1 || maxactivebeams > 2 ) 
			{ 
				success = false; 
			}
			else if( ( ( maxactivebeams - 1 ) % 1 != 0 ) && 
				( maxactivebeams != 2 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// Both bool values pass for LastBeamOn.
		/// </summary>
		protected bool IsValidLastBeamOn(bool lastbeamon)
		{
			bool	success = true;

			return success;
		}

		/// <summary>
		/// Both bool values pass for CustomBeam.
		/// </summary>
		protected bool IsValidCustomBeam(bool custombeam)
		{
			bool	success = true;

			return success;
		}

		/// <summary>
		/// Every uint passes as an EnabledCustomBeams mask.
		/// </summary>
		protected bool IsValidEnabledCustomBeams(uint enabledcustombeams)
		{
			bool	success = true;

			if( enabledcustombeams < 0 || enabledcustombeams > 4294967295 ) 
			{ 
				success = false; 
			}
			else if( ( ( enabledcustombeams - 0 ) % 1 != 0 ) && 
				( enabledcustombeams != 4294967295 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// Every uint passes as an AllocatedCustomBeams mask.
		/// </summary>
		protected bool IsValidAllocatedCustomBeams(uint allocatedcustombeams)
		{
			bool	success = true;

			if( allocatedcustombeams < 0 || allocatedcustombeams > 4294967295 ) 
			{ 
				success = false; 
			}
			else if( ( ( allocatedcustombeams - 0 ) % 1 != 0 ) && 
				( allocatedcustombeams != 4294967295 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// HDEchoCancelEnable must lie in 0..2, which lets the toggle request through to the
		/// setter.
		/// </summary>
		protected bool IsValidHDEchoCancelEnable(byte hdechocancelenable)
		{
			bool	success = true;

			if( hdechocancelenable < 0 || hdechocancelenable > 2 ) 
			{ 
				success = false; 
			}
			else if( ( ( hdechocancelenable - 0 ) % 1 != 0 ) && 
				( hdechocancelenable != 2 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// Every uint passes as a DeviceID.
		/// </summary>
		protected bool IsValidDeviceID(uint deviceid)
		{
			bool	success = true;

			if( deviceid < 0 || deviceid > 4294967295 ) 
			{ 
				success = false; 
			}
			else if( ( ( deviceid - 0 ) % 1 != 0 ) && 
				( deviceid != 4294967295 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// UnMuteLedBlinkMode must be 0 or 1.
		/// </summary>
		protected bool IsValidUnMuteLedBlinkMode(byte unmuteledblinkmode)
		{
			bool	success = true;

			if( unmuteledblinkmode < 0 || unmuteledblinkmode > 1 ) 
			{ 
				success = false; 
			}
			else if( ( ( unmuteledblinkmode - 0 ) % 1 != 0 ) && 
				( unmuteledblinkmode != 1 ) ) 
			{ 
				success = false; 
			}

			return success;
		}
		/// <summary>
		/// AgcAlcMode must lie in 0..2.
		/// </summary>
		protected bool IsValidAgcAlcMode(byte agcalcmode)
		{
			bool	success = true;

			if( agcalcmode < 0 || agcalcmode > 2 ) 
			{ 
				success = false; 
			}
			else if( ( ( agcalcmode - 0 ) % 1 != 0 ) && 
				( agcalcmode != 2 ) ) 
			{ 
				success = false; 
			}

			return success;
		}

		/// <summary>
		/// OffAttenuation is checked in thousandths. It must lie in -100000..-12000 and be a
		/// multiple of 500. -50.5 gives -50500, which passes; -50.25 gives -50250, which leaves a
		/// remainder of -250 and fails.
		/// </summary>
		protected bool IsValidOffAttenuation(decimal offattenuation)
		{
			bool	success = true;

			if( Convert.ToInt64( offattenuation * 1000.000m ) < Convert.ToInt64( -100.000m * 1000 ) ||
				Convert.ToInt64( offattenuation * 1000.000m ) > Convert.ToInt64( -12.000m * 1000 ) ) 
			{ 
				success = false; 
			}
			else if( ( Convert.ToInt64( offattenuation * 1000.000m ) % Convert.ToInt64( 0.500m * 1000 ) != 0 ) &&
				( offattenuation != -12.000m) ) 
			{ 
				success = false; 
			}

			return success;
		}
	}
}
