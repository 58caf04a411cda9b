/*
 * Models one audio compressor's settings as a notifying object that can be converted to a binary
 * packet payload and to XML, and that is addressed by a path of location nodes. Every write goes
 * through a property setter, which clamps the value and validates it before storing it in a packed
 * private struct, then raises PropertyChanged. Once ExtInitializer has subscribed the internal
 * handler, those notifications become commands for CommandConsumer, but only in macro-record or
 * runtime mode. Bulk loads from a payload or XML can mute the per-field notifications and raise a
 * single "Compressor" notification instead. Lookups by location path either resolve to this object
 * or fail, because the child hooks return nothing here.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
/// <summary>
/// The state is held in _Compressor and _LocationID. Unknown XML attributes and nodes are kept in
/// the inherited _UnknownAttributes and _UnknownNodes so that they survive a FromXml/ToXml round
/// trip.
/// </summary>
[DisplayName( "Compressor" )]
[RmrTypeMap( typeof( CCompressor ) )]
public class CCompressor : CBaseObject, IROblaLixObj, INotifyPropertyChanged, IDisposable, IRBaseObj
{
	#region Constants

	#region Properties

	#region CompressorRatio

	/// <summary>
	/// Each setting has a block of static values: bounds, default, step, display precision,
	/// read-only flag, array count, description and property ID. The setters clamp to the _Min and
	/// _Max values, but the IsValid helpers and SetDefaultValues repeat these numbers as literals,
	/// so a changed bound or default must be changed in those places as well.
	/// </summary>
	public static Byte CompressorRatio_Max
	{
		get { return 20; }
	}

	public static Byte CompressorRatio_Min
	{
		get { return 1; }
	}

	public static Byte CompressorRatio_Default
	{
		get { return 1; }
	}

	public static Byte CompressorRatio_Increment
	{
		get { return 1; }
	}

	public static Byte CompressorRatio_Precision
	{
		get { return 1; }
	}

	public static Boolean CompressorRatio_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 CompressorRatio_ArrayCount
	{
		get { return 0; }
	}

	public static String CompressorRatio_Description
	{
		get { return "CompressorRatio will set the compression ratio."; }
	}

	/// <summary>
	/// Both names return the same number. GetValue and SetValue switch on the literal 33 rather
	/// than on this property, so the ID cannot change here alone.
	/// </summary>
	public static uint CompressorRatioPropertyID { get { return CompressorRatio_PropertyID; } }
	public static UInt32 CompressorRatio_PropertyID
	{
		get { return 33; }
	}

	#endregion CompressorRatio

	#region Release

	public static UInt16 Release_Max
	{
		get { return 2000; }
	}

	public static UInt16 Release_Min
	{
		get { return 100; }
	}

	public static UInt16 Release_Default
	{
		get { return 500; }
	}

	public static UInt16 Release_Increment
	{
		get { return 1; }
	}

	public static Byte Release_Precision
	{
		get { return 1; }
	}

	public static Boolean Release_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 Release_ArrayCount
	{
		get { return 0; }
	}

	public static String Release_Description
	{
		get { return "Release will set the time before the audio processing stops."; }
	}

	public static uint ReleasePropertyID { get { return Release_PropertyID; } }
	public static UInt32 Release_PropertyID
	{
		get { return 34; }
	}

	#endregion Release

	#region DelayTime

	public static Decimal DelayTime_Max
	{
		get { return 5000.000M; }
	}

	public static Decimal DelayTime_Min
	{
		get { return 0.000M; }
	}

	public static Decimal DelayTime_Default
	{
		get { return 0M; }
	}

	public static Decimal DelayTime_Increment
	{
		get { return 1.000M; }
	}

	public static Byte DelayTime_Precision
	{
		get { return 1; }
	}

	public static Boolean DelayTime_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 DelayTime_ArrayCount
	{
		get { return 0; }
	}

	public static String DelayTime_Description
	{
		get { return "DelayTime will set the amount of time in ms to delay the audio stream."; }
	}

	public static uint DelayTimePropertyID { get { return DelayTime_PropertyID; } }
	public static UInt32 DelayTime_PropertyID
	{
		get { return 35; }
	}

	#endregion DelayTime

	#region ID

	public static UInt32 ID_Max
	{
		get { return 4294967295; }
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

	public static Boolean ID_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 ID_ArrayCount
	{
		get { return 0; }
	}

	public static String ID_Description
	{
		get { return "ID is a value that will uniquely identify an object."; }
	}

	/// <summary>
	/// ID has no second-name alias, and the command handler has no case for its notification, so an
	/// ID change sends no command.
	/// </summary>
	public static UInt32 ID_PropertyID
	{
		get { return 154; }
	}

	#endregion ID

	#region Enable

	/// <summary>
	/// Enable accepts 2 as well as 0 and 1, and its setter stores 2 as given, whereas the
	/// DelayEnable setter treats 2 as a toggle.
	/// </summary>
	public static Byte Enable_Max
	{
		get { return 2; }
	}

	public static Byte Enable_Min
	{
		get { return 0; }
	}

	public static Byte Enable_Default
	{
		get { return 0; }
	}

	public static Byte Enable_Increment
	{
		get { return 1; }
	}

	public static Byte Enable_Precision
	{
		get { return 1; }
	}

	public static Boolean Enable_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 Enable_ArrayCount
	{
		get { return 0; }
	}

	public static String Enable_Description
	{
		get { return "Enable will state whether or not to Enable the item."; }
	}

	public static uint EnablePropertyID { get { return Enable_PropertyID; } }
	public static UInt32 Enable_PropertyID
	{
		get { return 178; }
	}

	#endregion Enable

	#region CompressorGroup

	public static Byte CompressorGroup_Max
	{
		get { return 4; }
	}

	public static Byte CompressorGroup_Min
	{
		get { return 0; }
	}

	public static Byte CompressorGroup_Default
	{
		get { return 0; }
	}

	public static Byte CompressorGroup_Increment
	{
		get { return 1; }
	}

	public static Byte CompressorGroup_Precision
	{
		get { return 1; }
	}

	public static Boolean CompressorGroup_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 CompressorGroup_ArrayCount
	{
		get { return 0; }
	}

	public static String CompressorGroup_Description
	{
		get { return "CompressorGroup will select in which group the compressor belongs"; }
	}

	public static uint CompressorGroupPropertyID { get { return CompressorGroup_PropertyID; } }
	public static UInt32 CompressorGroup_PropertyID
	{
		get { return 187; }
	}

	#endregion CompressorGroup

	#region Gain

	public static Decimal Gain_Max
	{
		get { return 20.000M; }
	}

	public static Decimal Gain_Min
	{
		get { return 0.000M; }
	}

	public static Decimal Gain_Default
	{
		get { return 0.000M; }
	}

	/// <summary>
	/// Gain is the only setting whose step the validator actually enforces: after scaling by 1000,
	/// the value must be a multiple of 500.
	/// </summary>
	public static Decimal Gain_Increment
	{
		get { return 0.500M; }
	}

	public static Byte Gain_Precision
	{
		get { return 2; }
	}

	public static Boolean Gain_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 Gain_ArrayCount
	{
		get { return 0; }
	}

	public static String Gain_Description
	{
		get { return "Gain will control the volume level of the audio within the object."; }
	}

	public static uint GainPropertyID { get { return Gain_PropertyID; } }
	public static UInt32 Gain_PropertyID
	{
		get { return 65572; }
	}

	#endregion Gain

	#region Threshold

	public static Decimal Threshold_Max
	{
		get { return 20.000M; }
	}

	public static Decimal Threshold_Min
	{
		// Threshold is the only setting whose range extends below zero.
		get { return -60.000M; }
	}

	public static Decimal Threshold_Default
	{
		get { return 0.000M; }
	}

	public static Decimal Threshold_Increment
	{
		get { return 1.000M; }
	}

	public static Byte Threshold_Precision
	{
		get { return 2; }
	}

	public static Boolean Threshold_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 Threshold_ArrayCount
	{
		get { return 0; }
	}

	public static String Threshold_Description
	{
		get { return "Threshold will set the level at which the object will start processing the audio."; }
	}

	public static uint ThresholdPropertyID { get { return Threshold_PropertyID; } }
	public static UInt32 Threshold_PropertyID
	{
		get { return 65573; }
	}

	#endregion Threshold

	#region GateRatio

	public static Byte GateRatio_Max
	{
		get { return 20; }
	}

	public static Byte GateRatio_Min
	{
		get { return 1; }
	}

	public static Byte GateRatio_Default
	{
		get { return 1; }
	}

	public static Byte GateRatio_Increment
	{
		get { return 1; }
	}

	public static Byte GateRatio_Precision
	{
		get { return 1; }
	}

	public static Boolean GateRatio_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 GateRatio_ArrayCount
	{
		get { return 0; }
	}

	public static String GateRatio_Description
	{
		get { return "GateRatio will set the gating ratio."; }
	}

	public static uint GateRatioPropertyID { get { return GateRatio_PropertyID; } }
	public static UInt32 GateRatio_PropertyID
	{
		get { return 65574; }
	}

	#endregion GateRatio

	#region Attack

	public static UInt16 Attack_Max
	{
		get { return 100; }
	}

	public static UInt16 Attack_Min
	{
		get { return 0; }
	}

	public static UInt16 Attack_Default
	{
		get { return 10; }
	}

	public static UInt16 Attack_Increment
	{
		get { return 1; }
	}

	public static Byte Attack_Precision
	{
		get { return 1; }
	}

	public static Boolean Attack_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 Attack_ArrayCount
	{
		get { return 0; }
	}

	public static String Attack_Description
	{
		get { return "Attack will set the speed that the audio processing will happen."; }
	}

	public static uint AttackPropertyID { get { return Attack_PropertyID; } }
	public static UInt32 Attack_PropertyID
	{
		get { return 65888; }
	}

	#endregion Attack

	#region DelayEnable

	public static Byte DelayEnable_Max
	{
		get { return 2; }
	}

	public static Byte DelayEnable_Min
	{
		get { return 0; }
	}

	public static Byte DelayEnable_Default
	{
		get { return 0; }
	}

	public static Byte DelayEnable_Increment
	{
		get { return 1; }
	}

	public static Byte DelayEnable_Precision
	{
		get { return 1; }
	}

	public static Boolean DelayEnable_ReadOnly
	{
		get { return false; }
	}

	public static UInt32 DelayEnable_ArrayCount
	{
		get { return 0; }
	}

	public static String DelayEnable_Description
	{
		get { return "DelayEnable will turn on/off the delay. 0 = off, 1 = on, 2 = toggle (used in commands only)."; }
	}

	public static uint DelayEnablePropertyID { get { return DelayEnable_PropertyID; } }
	public static UInt32 DelayEnable_PropertyID
	{
		get { return 65916; }
	}

	#endregion DelayEnable

	#endregion Properties

	#endregion Constants

	#region Variables

	#region Variables

	/// <summary>
	/// Every getter reads this struct, and each setter writes to it only after clamping and
	/// validation.
	/// </summary>
	private SCompressor _Compressor;
	/// <summary>
	/// The path of this object in the tree. Assigning LocationID replaces this reference instead of
	/// copying into it.
	/// </summary>
	private CLocationID _LocationID = new CLocationID();

	#endregion Variables

	#region Unknown


	#endregion Unknown

	#region Object Properties


	#endregion Object Properties

	#region Private Structures

	/// <summary>
	/// The field order and sizes mirror the binary payload: with Pack = 1 the fields total 61
	/// bytes, the same number GetPayloadData reserves before the location data, and each Decimal
	/// takes a 16-byte slot.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1 )]
	private struct SCompressor
	{
		public Byte      CompressorRatio; // ##
		public UInt16    Release; // ##
		public Decimal   DelayTime; // ##
		public UInt32    ID; // ##
		public Byte      Enable; // #
		public Byte      CompressorGroup; // #
		public Decimal   Gain; // ##
		public Decimal   Threshold; // ##
		public Byte      GateRatio; // ##
		public UInt16    Attack; // ##
		public Byte      DelayEnable; // ##
	}

	#endregion Private Structures

	#endregion Variables

	#region Properties

	/// <summary>
	/// The setter acts only when the value differs: it clamps to the static bounds, then stores the
	/// result if the validator accepts it. For example, 25 becomes 20 and 0 becomes 1. The
	/// notification is raised whenever _SendNotification is set, even when nothing changed, so
	/// every assignment can produce a command.
	/// </summary>
	[DisplayName( "CompressorRatio" )]
	public Byte CompressorRatio
	{
		get { return _Compressor.CompressorRatio; }
		set
		{
			if( value != _Compressor.CompressorRatio )
			{
				Byte newValue = value;
				if( newValue > CompressorRatio_Max )
				{
					newValue = CompressorRatio_Max;
				}
				if( newValue < CompressorRatio_Min )
				{
					newValue = CompressorRatio_Min;
				}
				if( IsValidCompressorRatio( newValue ) )
				{
					_Compressor.CompressorRatio = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "CompressorRatio" );
			}
		}
	}

	/// <summary>
	/// Release is clamped to 100..2000, so an input of 50 is stored as 100. Any whole number in
	/// that range passes, because the step is 1.
	/// </summary>
	[DisplayName( "Release" )]
	public UInt16 Release
	{
		get { return _Compressor.Release; }
		set
		{
			if( value != _Compressor.Release )
			{
				UInt16 newValue = value;
				if( newValue > Release_Max )
				{
					newValue = Release_Max;
				}
				if( newValue < Release_Min )
				{
					newValue = Release_Min;
				}
				if( IsValidRelease( newValue ) )
				{
					_Compressor.Release = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "Release" );
			}
		}
	}

	/// <summary>
	/// The validator casts to int before the step test, so fractional milliseconds such as 12.5 are
	/// accepted and stored; only the 0..5000 range is enforced.
	/// </summary>
	[DisplayName( "DelayTime" )]
	public Decimal DelayTime
	{
		get { return _Compressor.DelayTime; }
		set
		{
			if( value != _Compressor.DelayTime )
			{
				Decimal newValue = value;
				if( newValue > DelayTime_Max )
				{
					newValue = DelayTime_Max;
				}
				if( newValue < DelayTime_Min )
				{
					newValue = DelayTime_Min;
				}
				if( IsValidDelayTime( newValue ) )
				{
					_Compressor.DelayTime = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "DelayTime" );
			}
		}
	}

	/// <summary>The object's index among its siblings, which is its ID.</summary>
	public uint ObjectIndex { get { return ID; } set { ID = value; } }
	/// <summary>
	/// The bound checks cannot alter a UInt32, so every value that differs from the current one is
	/// stored.
	/// </summary>
	public override UInt32 ID
	{
		get { return _Compressor.ID; }
		set
		{
			if( value != _Compressor.ID )
			{
				UInt32 newValue = value;
				if( newValue > ID_Max )
				{
					newValue = ID_Max;
				}
				if( newValue < ID_Min )
				{
					newValue = ID_Min;
				}
				if( IsValidID( newValue ) )
				{
					_Compressor.ID = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "ID" );
			}
		}
	}

	/// <summary>
	/// The validator allows 0..2 and the setter has no toggle logic, so 2 is stored literally.
	/// </summary>
	[DisplayName( "Enable" )]
	[DisplayType( typeof( EBoolean ) )]
	[CommonResources.UtahCmdLang( CommonResources.UtahCmdLangControl.Toggleable )]
	public Byte Enable
	{
		get { return _Compressor.Enable; }
		set
		{
			if( value != _Compressor.Enable )
			{
				Byte newValue = value;
				if( newValue > Enable_Max )
				{
					newValue = Enable_Max;
				}
				if( newValue < Enable_Min )
				{
					newValue = Enable_Min;
				}
				if( IsValidEnable( newValue ) )
				{
					_Compressor.Enable = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "Enable" );
			}
		}
	}

	/// <summary>
	/// The display name is "Group", but the notification name stays "CompressorGroup", which is the
	/// name the command handler switches on.
	/// </summary>
	[DisplayName( "Group" )]
	public Byte CompressorGroup
	{
		get { return _Compressor.CompressorGroup; }
		set
		{
			if( value != _Compressor.CompressorGroup )
			{
				Byte newValue = value;
				if( newValue > CompressorGroup_Max )
				{
					newValue = CompressorGroup_Max;
				}
				if( newValue < CompressorGroup_Min )
				{
					newValue = CompressorGroup_Min;
				}
				if( IsValidCompressorGroup( newValue ) )
				{
					_Compressor.CompressorGroup = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "CompressorGroup" );
			}
		}
	}

	/// <summary>
	/// For example, 7.5 scales to 7500, a multiple of 500, and is stored. 7.25 scales to 7250,
	/// which leaves a remainder of 250, so it is rejected and the previous gain is kept. 25 is
	/// first clamped to 20 and then accepted.
	/// </summary>
	[DisplayName( "Gain" )]
	public Decimal Gain
	{
		get { return _Compressor.Gain; }
		set
		{
			if( value != _Compressor.Gain )
			{
				Decimal newValue = value;
				if( newValue > Gain_Max )
				{
					newValue = Gain_Max;
				}
				if( newValue < Gain_Min )
				{
					newValue = Gain_Min;
				}
				if( IsValidGain( newValue ) )
				{
					_Compressor.Gain = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "Gain" );
			}
		}
	}

	/// <summary>
	/// Only the -60..20 range matters, because the step test works on the int-truncated value. For
	/// example, -12.5 truncates to -12, and (-12 + 60) % 1 is 0, so -12.5 is stored unchanged.
	/// </summary>
	[DisplayName( "Threshold" )]
	public Decimal Threshold
	{
		get { return _Compressor.Threshold; }
		set
		{
			if( value != _Compressor.Threshold )
			{
				Decimal newValue = value;
				if( newValue > Threshold_Max )
				{
					newValue = Threshold_Max;
				}
				if( newValue < Threshold_Min )
				{
					newValue = Threshold_Min;
				}
				if( IsValidThreshold( newValue ) )
				{
					_Compressor.Threshold = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "Threshold" );
			}
		}
	}

	/// <summary>
	/// The command handler has no case for GateRatio, so changing it raises a notification but
	/// sends no command, not even within the bulk "Compressor" set.
	/// </summary>
	public Byte GateRatio
	{
		get { return _Compressor.GateRatio; }
		set
		{
			if( value != _Compressor.GateRatio )
			{
				Byte newValue = value;
				if( newValue > GateRatio_Max )
				{
					newValue = GateRatio_Max;
				}
				if( newValue < GateRatio_Min )
				{
					newValue = GateRatio_Min;
				}
				if( IsValidGateRatio( newValue ) )
				{
					_Compressor.GateRatio = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "GateRatio" );
			}
		}
	}

	/// <summary>
	/// Attack is clamped to 0..100, so an input of 150 is stored as 100.
	/// </summary>
	[DisplayName( "Attack" )]
	public UInt16 Attack
	{
		get { return _Compressor.Attack; }
		set
		{
			if( value != _Compressor.Attack )
			{
				UInt16 newValue = value;
				if( newValue > Attack_Max )
				{
					newValue = Attack_Max;
				}
				if( newValue < Attack_Min )
				{
					newValue = Attack_Min;
				}
				if( IsValidAttack( newValue ) )
				{
					_Compressor.Attack = newValue;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "Attack" );
			}
		}
	}

	/// <summary>
	/// Unlike the other setters, this one does not clamp: values above 2 are ignored and only the
	/// notification fires. A value of 2 flips the stored state, 0 to 1 and 1 to 0, so this setter
	/// only ever stores 0 or 1.
	/// </summary>
	[DisplayName( "DelayEnable" )]
	[DisplayType( typeof( EBoolean ) )]
	[CommonResources.UtahCmdLang( CommonResources.UtahCmdLangControl.Toggleable )]
	public Byte DelayEnable
	{
		get { return _Compressor.DelayEnable; }
		set
		{
			if( value != _Compressor.DelayEnable && IsValidDelayEnable( value ) )
			{
				// 2 toggles the current state
				if( value == 2 )
				{
					if( _Compressor.DelayEnable == 0 )
					{
						_Compressor.DelayEnable++;
					}
					else
					{
						_Compressor.DelayEnable--;
					}
				}
				else
				{
					_Compressor.DelayEnable = value;
				}
			}
			if( _SendNotification )
			{
				OnPropertyChanged( "DelayEnable" );
			}
		}
	}

	/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
	public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
	public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
	/// <summary>
	/// The setter keeps the caller's instance, so later changes made through that reference also
	/// change this object's address.
	/// </summary>
	public override CLocationID LocationID
	{
		get { return _LocationID; }
		set { _LocationID = value; }
	}

	#endregion Properties

	#region Constructors/Destructors/Related

	/// <summary>
	/// Only the defaults are applied here. ExtInitializer is not called, so an instance built this
	/// way forwards no commands until a caller subscribes it.
	/// </summary>
	public CCompressor()
	{
		SetDefaultValues();
	}

	/// <summary>
	/// The defaults are set first and the source's values copied through the setters, so each value
	/// is re-clamped and re-validated before the command handler is attached.
	/// </summary>
	public CCompressor( CCompressor compressor )
		: this()
	{
		SetValues( compressor );
		ExtInitializer();
	}

	/// <summary>
	/// The payload is applied with isCopy false, so ID and location are taken from it. The result
	/// of SetPayloadData is ignored, so a payload of the wrong type leaves the defaults in place.
	/// </summary>
	public CCompressor( C1Packet.SPayload payload )
		: this()
	{
		SetPayloadData( payload, false );
		ExtInitializer();
	}

	/// <summary>
	/// Parses a complete payload, header and body, starting at byte 0 of the array, then applies it
	/// the same way the payload constructor does.
	/// </summary>
	public CCompressor( Byte[] data )
		: this()
	{
		UInt32 offset = 0;
		C1Packet.SPayload payload = C1Packet.ByteArrayToPayload( data, ref offset );
		SetPayloadData( payload, false );
		ExtInitializer();
	}

	/// <summary>
	/// The finalizer does nothing; the event handler is removed only by Dispose.
	/// </summary>
	~CCompressor()
	{
	}

	#region SetDefaultValues

	/// <summary>
	/// The values match the _Default constants and go through the setters, so they raise
	/// notifications whenever _SendNotification is set. LocationID is reset in place, not replaced.
	/// </summary>
	public override void SetDefaultValues()
	{
		 CompressorRatio = 1 ;
		  Release = 500 ;
		  DelayTime = 0M ;
		  ID = 0 ;
		  Enable = 0 ;
		  CompressorGroup = 0 ;
		  Gain = 0.000M ;
		  Threshold = 0.000M ;
		  GateRatio = 1 ;
		  Attack = 10 ;
		  DelayEnable = 0 ;
		LocationID.SetDefaultValues();
	}

	#endregion SetDefaultValues

	#region SetValues

	/// <summary>
	/// Copies each setting through its setter, including ID, so the values are re-validated. A null
	/// argument throws NullReferenceException. LocationID is replaced by a new CLocationID built
	/// from the source's, so this object stops sharing the instance it held before.
	/// </summary>
	public void SetValues( CCompressor compressor )
	{
		 CompressorRatio = compressor.CompressorRatio ;
		 Release = compressor.Release ;
		 DelayTime = compressor.DelayTime ;
		 ID = compressor.ID ;
		 Enable = compressor.Enable ;
		 CompressorGroup = compressor.CompressorGroup ;
		 Gain = compressor.Gain ;
		 Threshold = compressor.Threshold ;
		 GateRatio = compressor.GateRatio ;
		 Attack = compressor.Attack ;
		 DelayEnable = compressor.DelayEnable ;
		LocationID = new CLocationID( compressor.LocationID );
	}


	#endregion SetValues

	#endregion Constructors/Destructors/Related

	#region Override Functions

	#region Equals

	/// <summary>
	/// Returns false for null or any other type. Otherwise it compares the eleven raw struct fields
	/// and delegates the location comparison to CLocationID.Equals.
	/// </summary>
	public override bool Equals( Object other )
	{
		return other is CCompressor
			&& _Compressor.CompressorRatio == ((CCompressor)other)._Compressor.CompressorRatio
			&& _Compressor.Release == ((CCompressor)other)._Compressor.Release
			&& _Compressor.DelayTime == ((CCompressor)other)._Compressor.DelayTime
			&& _Compressor.ID == ((CCompressor)other)._Compressor.ID
			&& _Compressor.Enable == ((CCompressor)other)._Compressor.Enable
			&& _Compressor.CompressorGroup == ((CCompressor)other)._Compressor.CompressorGroup
			&& _Compressor.Gain == ((CCompressor)other)._Compressor.Gain
			&& _Compressor.Threshold == ((CCompressor)other)._Compressor.Threshold
			&& _Compressor.GateRatio == ((CCompressor)other)._Compressor.GateRatio
			&& _Compressor.Attack == ((CCompressor)other)._Compressor.Attack
			&& _Compressor.DelayEnable == ((CCompressor)other)._Compressor.DelayEnable
			&& _LocationID.Equals( ((CCompressor)other)._LocationID );
	}

	#endregion Equals

	#region GetHashCode

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	#endregion GetHashCode

	#endregion Override Functions

	#region Inherited Functions

	#region IsValid

	/// <summary>
	/// The checks are joined with OR, so the result is true as soon as any one field passes its
	/// check.
	/// </summary>
	public override bool IsValid()
	{
		return IsValidCompressorRatio( _Compressor.CompressorRatio ) ||
				IsValidRelease( _Compressor.Release ) ||
				IsValidDelayTime( _Compressor.DelayTime ) ||
				IsValidID( _Compressor.ID ) ||
				IsValidEnable( _Compressor.Enable ) ||
				IsValidCompressorGroup( _Compressor.CompressorGroup ) ||
				IsValidGain( _Compressor.Gain ) ||
				IsValidThreshold( _Compressor.Threshold ) ||
				IsValidGateRatio( _Compressor.GateRatio ) ||
				IsValidAttack( _Compressor.Attack ) ||
				IsValidDelayEnable( _Compressor.DelayEnable );
	}

	#endregion IsValid

	#region Get/SetPayloadData

	#region GetPayloadData

	/// <summary>
	/// Body layout by byte offset: ratio 0, release 1-2, delay time 3, ID 19, enable 23, group 24,
	/// gain 25, threshold 41, gate ratio 57, attack 58-59, delay enable 60, then the location
	/// payload from 61. BitConverter writes in the machine's byte order.
	/// </summary>
	public virtual bool GetPayloadData( out C1Packet.SPayload payload )
	{
		bool ret = true;

		C1Packet.InitPayload( out payload, 1011, 10 ); //PT_Compressor

		try
		{
			C1Packet.SPayload locationIDPayload;
			_LocationID.GetPayloadData( out locationIDPayload );

			uint offset = 0;
			UInt32 payloadLength = 61 + locationIDPayload.Header.PayloadLength;
			payload.Payload = new Byte[payloadLength];
			payload.Payload[offset++] = _Compressor.CompressorRatio;
			BitConverter.GetBytes( _Compressor.Release ).CopyTo( payload.Payload, offset );
			offset += 2;
			// The Decimal is narrowed to a 4-byte Single written at the start of its 16-byte slot.
			// The other 12 bytes stay zero, because a new byte array is zero-filled.
			BitConverter.GetBytes( (Single)_Compressor.DelayTime ).CopyTo( payload.Payload, offset );
			offset += 16;
			BitConverter.GetBytes( _Compressor.ID ).CopyTo( payload.Payload, offset );
			offset += 4;
			payload.Payload[offset++] = _Compressor.Enable;
			payload.Payload[offset++] = _Compressor.CompressorGroup;
			BitConverter.GetBytes( (Single)_Compressor.Gain ).CopyTo( payload.Payload, offset );
			offset += 16;
			BitConverter.GetBytes( (Single)_Compressor.Threshold ).CopyTo( payload.Payload, offset );
			offset += 16;
			payload.Payload[offset++] = _Compressor.GateRatio;
			BitConverter.GetBytes( _Compressor.Attack ).CopyTo( payload.Payload, offset );
			offset += 2;
			payload.Payload[offset++] = _Compressor.DelayEnable;
			// The location payload is placed after the 61 fixed bytes, and the space reserved for
			// it is sized by its PayloadLength.
			C1Packet.PayloadToByteArray( locationIDPayload ).CopyTo( payload.Payload, offset );
			offset += locationIDPayload.Header.PayloadLength;


			// This call comes only after the whole body has been written.
			C1Packet.CalculatePayloadLength( ref payload );
		}
		catch
		{
			// Any exception in the try block ends here with false, leaving the payload possibly
			// only partly filled.
			ret = false;
		}

		return ret;
	}

	#endregion GetPayloadData

	#region SetPayloadData

	/// <summary>
	/// Reads the same offsets that GetPayloadData writes, assigning each value through its setter,
	/// so bad values are clamped or rejected instead of stored raw. It returns false on a type
	/// other than 1011 or on any exception, for example from a body that is too short.
	/// </summary>
	public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
	{
		bool ret = true;

		if( payload.Header.PayloadType == 1011 ) //PT_Compressor
		{
			try
			{
				// With notifications off, the per-field setters stay silent and a single combined
				// notification is raised at the end.
				if( !sendNotifications )
				{
					_SendNotification = false;
				}

				uint offset = 0;
				CompressorRatio = payload.Payload[offset++];
				Release = BitConverter.ToUInt16( payload.Payload, (int)offset );
			offset += 2;
				// Only the first 4 bytes of the 16-byte slot are read as a Single; the rest of the
				// slot is skipped.
				DelayTime = (Decimal)BitConverter.ToSingle( payload.Payload, (int)offset );
			offset += 16;
				// A copy keeps this object's own ID, but the offset still advances past the ID
				// bytes.
				if( !isCopy )
				{
					ID = BitConverter.ToUInt32( payload.Payload, (int)offset );
				}
				offset += 4;
				Enable = payload.Payload[offset++];
				CompressorGroup = payload.Payload[offset++];
				Gain = (Decimal)BitConverter.ToSingle( payload.Payload, (int)offset );
			offset += 16;
				Threshold = (Decimal)BitConverter.ToSingle( payload.Payload, (int)offset );
			offset += 16;
				GateRatio = payload.Payload[offset++];
				Attack = BitConverter.ToUInt16( payload.Payload, (int)offset );
			offset += 2;
				// This value goes through the DelayEnable setter, so a byte of 2 toggles the
				// current state rather than being stored.
				DelayEnable = payload.Payload[offset++];
				// The location payload is always parsed so the offset stays consistent, but it is
				// applied only when not copying, which keeps this object's address.
				C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref offset );
				if( !isCopy )
				{
					LocationID.SetPayloadData( locationIDPayload, isCopy, sendNotifications );
				}

				// The single "Compressor" notification is expanded by the command handler into one
				// command for each of nine settings.
				if ( !sendNotifications )
				{
					_SendNotification = true;
					OnPropertyChanged("Compressor");
				}

			}
			catch
			{
				ret = false;
			}
		}
		else
		{
			// A payload of another type changes nothing.
			ret = false;
		}

		return ret;
	}

	#endregion SetPayloadData

	#endregion Get/SetPayloadData

	#region SetLocationNodes

	/// <summary>
	/// Alias of SetLocationNodes under the stack name.
	/// </summary>
	public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
	/// <summary>
	/// Builds this object's path as the parent's nodes plus a node of its own; for example, parent
	/// nodes [A, B] give [A, B, this]. The node captures the current ID, so ID must be set before
	/// the call. With addNode false, nothing changes. A null nodes array throws.
	/// </summary>
	public override void SetLocationNodes( CIDNode[] nodes, bool addNode = true )
	{
		if ( addNode )
		{
			CIDNode me = new CIDNode();
			me.ObjectID = ID;
			me.Type = 1011; //PT_Compressor
			CIDNode[] tempArr = new CIDNode[nodes.Length + 1];
			for ( int i = 0; i < nodes.Length; i++ )
			{
				tempArr[i] = nodes[i];
			}
			tempArr[tempArr.Length - 1] = me; //Add my node to the end of the array

			LocationID.VersionNumber = 1; //Version Number
			LocationID.IDNode = tempArr;

			C1Packet.SPayload idPayload;
			LocationID.GetPayloadData( out idPayload );
			// TotalSize is taken from the payload length of the newly built path.
			LocationID.TotalSize = idPayload.Header.PayloadLength;
		}
	}

	#endregion SetLocationNodes

	#region Get/SetLocalObject

	/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
	public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
	/// <summary>
	/// Alias of GetLocalObject under the stack name.
	/// </summary>
	public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
	/// <summary>
	/// Alias of GetLocalObject under the plain name.
	/// </summary>
	public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
	/// <summary>
	/// Resolves a requested path against this object's own path. For example, if this path is [A,
	/// B, C], then [A, B, C] returns this, [A, B, C, D] goes to the child hook, and [A, B] or [A,
	/// X, C] return null.
	/// </summary>
	public virtual Object GetLocalObject( CLocationID locationid )
	{
		Object ret = null;

		CLocationID thisLocationID = LocationID;

		// make sure the asked for ID is not deeper than the current and that the base of the 
		// array is the same as the current
		if( thisLocationID.IDNode.Length <= locationid.IDNode.Length )
		{
			bool matching = true;

			for( UInt16 idx = 0; idx < thisLocationID.IDNode.Length; ++idx )
			{
				if( !thisLocationID.IDNode[idx].Equals( locationid.IDNode[idx] ) )
				{
					matching = false;
					break;
				}
			}

			if( matching )
			{
				if( locationid.IDNode.Length > thisLocationID.IDNode.Length )
				{
					// GetLocalObjectFromChild returns null in this class, so any deeper path fails
					// here.
					ret = GetLocalObjectFromChild( locationid );
				}
				else
				{
					ret = this;
				}
			}
		}

		return ret;
	}

	/// <summary>
	/// Uses the same prefix match as GetLocalObject. On an exact match it copies an incoming
	/// CCompressor into this object and returns true; any other object type returns false.
	/// </summary>
	public override bool SetLocalObject( CLocationID locationid, Object obj )
	{
		bool ret = false;

		CLocationID thisLocationID = LocationID;

		// make sure the asked for ID is not deeper than the current and that the base of the 
		// array is the same as the current
		if( thisLocationID.IDNode.Length <= locationid.IDNode.Length )
		{
			bool matching = true;

			for( UInt16 idx = 0; idx < thisLocationID.IDNode.Length; ++idx )
			{
				if( !thisLocationID.IDNode[idx].Equals( locationid.IDNode[idx] ) )
				{
					matching = false;
					break;
				}
			}

			if( matching )
			{
				if( locationid.IDNode.Length > thisLocationID.IDNode.Length )
				{
					ret = SetLocalObjectToChild( locationid, obj );
				}
				else
				{
					if( obj is CCompressor )
					{
						// SetValues also replaces LocationID with a copy of obj's, so after this
						// call this object carries obj's address.
						SetValues( (CCompressor)obj );
						
						ret = true;
					}
				}
			}
		}

		return ret;
	}

	#endregion Get/SetLocalObject

	#region Get/Set Property Values

	/// <summary>
	/// Returns the setting named by propertyid, or null when the path does not resolve or the ID is
	/// unknown. The literal case labels must match the _PropertyID constants.
	/// </summary>
	public virtual Object GetValue( CLocationID locationid, UInt32 propertyid )
	{
		Object ret = null;

		// dynamic lets a resolved object of another type answer through its own GetValue, bound at
		// run time.
		dynamic localObj = GetLocalObject( locationid );
		if( localObj != null )
		{
			if( localObj is CCompressor )
			{
				switch( propertyid )
				{
					case 33: //CompressorRatio_PropertyID
						ret = CompressorRatio;
						break;
					case 34: //Release_PropertyID
						ret = Release;
						break;
					case 35: //DelayTime_PropertyID
						ret = DelayTime;
						break;
					case 154: //ID_PropertyID
						ret = ID;
						break;
					case 178: //Enable_PropertyID
						ret = Enable;
						break;
					case 187: //CompressorGroup_PropertyID
						ret = CompressorGroup;
						break;
					case 65572: //Gain_PropertyID
						ret = Gain;
						break;
					case 65573: //Threshold_PropertyID
						ret = Threshold;
						break;
					case 65574: //GateRatio_PropertyID
						ret = GateRatio;
						break;
					case 65888: //Attack_PropertyID
						ret = Attack;
						break;
					case 65916: //DelayEnable_PropertyID
						ret = DelayEnable;
						break;
				}
			}
			else
			{
				// In this class, GetLocalObject only yields this or null, so this branch is
				// reached only if an override of the child hook returns another type.
				ret = localObj.GetValue( locationid, propertyid );
			}
		}

		return ret;
	}

	/// <summary>
	/// Alias of SetValue under the room name.
	/// </summary>
	public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
	/// <summary>
	/// Alias of GetValue under the room name.
	/// </summary>
	public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
	/// <summary>
	/// Converts the value to the setting's type and assigns it through the setter, which clamps and
	/// validates it. Convert throws OverflowException on a value outside the target type, for
	/// example 300 for a Byte setting.
	/// </summary>
	public override bool SetValue( CLocationID locationid, UInt32 propertyid, Object value )
	{
		bool ret = false;

		dynamic localObj = GetLocalObject( locationid );
		if( localObj != null )
		{
			if( localObj is CCompressor )
			{
				switch( propertyid )
				{
					case 33: //CompressorRatio_PropertyID
						CompressorRatio = Convert.ToByte( value );
						break;
					case 34: //Release_PropertyID
						Release = Convert.ToUInt16( value );
						break;
					case 35: //DelayTime_PropertyID
						DelayTime = Convert.ToDecimal( value );
						break;
					case 154: //ID_PropertyID
						ID = Convert.ToUInt32( value );
						break;
					case 178: //Enable_PropertyID
						Enable = Convert.ToByte( value );
						break;
					case 187: //CompressorGroup_PropertyID
						CompressorGroup = Convert.ToByte( value );
						break;
					case 65572: //Gain_PropertyID
						Gain = Convert.ToDecimal( value );
						break;
					case 65573: //Threshold_PropertyID
						Threshold = Convert.ToDecimal( value );
						break;
					case 65574: //GateRatio_PropertyID
						GateRatio = Convert.ToByte( value );
						break;
					case 65888: //Attack_PropertyID
						Attack = Convert.ToUInt16( value );
						break;
					case 65916: //DelayEnable_PropertyID
						DelayEnable = Convert.ToByte( value );
						break;
					default:
						break;
				}

				// True is returned for any resolved CCompressor, even when the property ID matched
				// no case or the setter rejected the value.
				ret = true;
			}
			else
			{
				ret = localObj.SetValue( locationid, propertyid, value );
			}
		}

		return ret;
	}

	#endregion Get/Set Property Values

	#region XML

	/// <summary>
	/// Appends one element to rootNode with a setting attribute for each of the eleven struct
	/// fields, the preserved unknown attributes, a nested LocationID and the preserved unknown
	/// nodes. Any exception makes it return false.
	/// </summary>
	public override bool ToXml( ref XElement rootNode, String name = "", UInt32 index = 0 )
	{
		bool ret = true;

		try
		{
			// For example, the name "Main" gives "Main_Compressor", and an empty name gives
			// "Compressor".
			XElement thisNode = new XElement( name == "" ? "Compressor" : name + "_Compressor" );
			thisNode.SetAttributeValue( "XmlArrayIndex", index );

		thisNode.SetAttributeValue( "CompressorRatio", _Compressor.CompressorRatio );
		thisNode.SetAttributeValue( "Release", _Compressor.Release );
		thisNode.SetAttributeValue( "DelayTime", _Compressor.DelayTime );
		thisNode.SetAttributeValue( "ID", _Compressor.ID );
		thisNode.SetAttributeValue( "Enable", _Compressor.Enable );
		thisNode.SetAttributeValue( "CompressorGroup", _Compressor.CompressorGroup );
		thisNode.SetAttributeValue( "Gain", _Compressor.Gain );
		thisNode.SetAttributeValue( "Threshold", _Compressor.Threshold );
		thisNode.SetAttributeValue( "GateRatio", _Compressor.GateRatio );
		thisNode.SetAttributeValue( "Attack", _Compressor.Attack );
		thisNode.SetAttributeValue( "DelayEnable", _Compressor.DelayEnable );
			// Attributes preserved by FromXml are written back so that unrecognised data survives
			// a round trip.
			foreach( XAttribute attr in _UnknownAttributes )
			{
				thisNode.SetAttributeValue( attr.Name, attr.Value );
			}

			// If the location cannot be written, the method returns before thisNode is attached,
			// so rootNode is left unchanged.
			ret = LocationID.ToXml( ref thisNode, "LocationID" );
			if( !ret )
			{
				return ret;
			}

			// add on any unknown nodes
			foreach( XElement elem in _UnknownNodes )
			{
				thisNode.Add( elem );
			}

			rootNode.Add( thisNode );
		}
		catch
		{
			ret = false;
		}

		return ret;
	}

	/// <summary>
	/// Reads the attributes and children of rootNode, assigning known attributes through the
	/// setters and keeping everything else for ToXml. Parse errors in attribute values are not
	/// caught here.
	/// </summary>
	public override bool FromXml( XElement rootNode, String name = "", bool isCopy = false, bool sendNotifications = true )
	{
		bool ret = true;

		// The preserved collections are cleared first, so content kept from an earlier load is not
		// repeated.
		_UnknownAttributes.Clear();
		_UnknownNodes.Clear();

		if( !sendNotifications )
		{
			_SendNotification = false;
		}

		foreach( XAttribute attr in rootNode.Attributes() )
		{
			String attrName = attr.Name.LocalName;

			switch ( attrName )
			{
			case "CompressorRatio":
				CompressorRatio = Convert.ToByte( attr.Value );
				break;
			case "Release":
				Release = Convert.ToUInt16( attr.Value );
				break;
			case "DelayTime":
				// The en-US culture makes "." the decimal separator whatever the current culture
				// is.
				DelayTime = Decimal.Parse( attr.Value, System.Globalization.CultureInfo.CreateSpecificCulture("en-US") );
				break;
			case "ID":
				// A copy keeps this object's own ID.
				if (isCopy)
				{
					break;
				}
				ID = Convert.ToUInt32( attr.Value );
				break;
			case "Enable":
				Enable = Convert.ToByte( attr.Value );
				break;
			case "CompressorGroup":
				CompressorGroup = Convert.ToByte( attr.Value );
				break;
			case "Gain":
				Gain = Decimal.Parse( attr.Value, System.Globalization.CultureInfo.CreateSpecificCulture("en-US") );
				break;
			case "Threshold":
				Threshold = Decimal.Parse( attr.Value, System.Globalization.CultureInfo.CreateSpecificCulture("en-US") );
				break;
			case "GateRatio":
				GateRatio = Convert.ToByte( attr.Value );
				break;
			case "Attack":
				Attack = Convert.ToUInt16( attr.Value );
				break;
			case "DelayEnable":
				DelayEnable = Convert.ToByte( attr.Value );
				break;
			case "XmlArrayIndex":
				// The index is only checked to be numeric, and a non-numeric value throws; the
				// number itself is not stored.
				Convert.ToUInt32(attr.Value);
				break;
				default:
					// Unrecognised attributes are kept and replayed by ToXml.
					_UnknownAttributes.Add( attr ); // unknown attributes
					break;
			}
		}

		foreach( XElement childNode in rootNode.Nodes() )
		{
			String childNodeName = childNode.Name.LocalName;

			// Both the plain and the prefixed element name are accepted for the location.
			if( childNodeName == "LocationID" ||
				childNodeName == "LocationID_LocationID" )
			{
				// The location is always loaded with isCopy false and notifications on, whatever
				// this call's arguments are.
				ret = LocationID.FromXml( childNode, "", false, true );
				if( ret == false )
				{
					return ret;
				}
			}
			else
			{
				_UnknownNodes.Add( childNode ); // unknown nodes
			}
		}

		// Notifications are restored and one combined notification is raised, matching
		// SetPayloadData.
		if( !sendNotifications )
		{
			_SendNotification = true;
			OnPropertyChanged("Compressor");
		}

		return ret;
	}

	/// <summary>
	/// Drops all preserved unknown XML here and in the location, so the next ToXml writes only
	/// known data.
	/// </summary>
	public override void ClearExtraNodes()
	{
		_UnknownNodes.Clear();
		_UnknownAttributes.Clear();
		LocationID.ClearExtraNodes();
	}

	#endregion XML

	#region SetSendNotification

	/// <summary>
	/// The flag is passed on to the location, so both are muted or unmuted together.
	/// </summary>
	public override void SetSendNotification( bool send = true )
	{
		_SendNotification = send;
		_LocationID.SetSendNotification( send );
	}

	#endregion SetSendNotification

	#endregion Inherited Functions

	#region Validation Functions

	/// <summary>
	/// Every validator follows the same pattern: a range check, then a step check measured from the
	/// minimum, with the maximum exempt. For integer settings the step is 1, so x % 1 is 0 and only
	/// the range decides.
	/// </summary>
	protected bool IsValidCompressorRatio( Byte compressorratio )
	{
		bool ret = true;

		if (compressorratio < 1 || compressorratio > 20)
		{
			ret = false;
		}
		else if ((compressorratio - 1) % 1 != 0 && compressorratio != 20)
		{
			ret = false;
		}

		return ret;
	}

	protected bool IsValidRelease( UInt16 release )
	{
		bool ret = true;

		if (release < 100 || release > 2000)
		{
			ret = false;
		}
		else if ((release - 100) % 1 != 0 && release != 2000)
		{
			ret = false;
		}

		return ret;
	}

	/// <summary>
	/// The cast to int drops fractions before the step test, so any value from 0 to 5000 passes.
	/// </summary>
	protected bool IsValidDelayTime( Decimal delaytime )
	{
		bool ret = true;

		if (delaytime < 0.000M || delaytime > 5000.000M)
		{
			ret = false;
		}
		else if ((int)delaytime % 1 != 0 && (int)delaytime != 5000.000M)
		{
			ret = false;
		}

		return ret;
	}

	protected bool IsValidID( UInt32 id )
	{
		bool ret = true;

		if (id < 0 || id > 4294967295)
		{
			ret = false;
		}
		else if (id % 1 != 0 && id != 4294967295)
		{
			ret = false;
		}

		return ret;
	}

	protected bool IsValidEnable( Byte enable )
	{
		bool ret = true;

		if (enable < 0 || enable > 2)
		{
			ret = false;
		}
		else if (enable % 1 != 0 && enable != 2)
		{
			ret = false;
		}

		return ret;
	}

	protected bool IsValidCompressorGroup( Byte compressorgroup )
	{
		bool ret = true;

		if (compressorgroup < 0 || compressorgroup > 4)
		{
			ret = false;
		}
		else if (compressorgroup % 1 != 0 && compressorgroup != 4)
		{
			ret = false;
		}

		return ret;
	}

	/// <summary>
	/// Both the range and the step are compared as Int64 after scaling by 1000. For example, 0.5
	/// gives 500 and passes, while 0.3 gives 300, which leaves a remainder of 300 modulo 500 and
	/// fails.
	/// </summary>
	protected bool IsValidGain( Decimal gain )
	{
		bool ret = true;

		if (Convert.ToInt64( (gain*1000))  < Convert.ToInt64( (0.000M*1000) )  || Convert.ToInt64( (gain*1000))  > Convert.ToInt64( (20.000M*1000) ) )
		{
			ret = false;
		}
		else if (Convert.ToInt64( (gain*1000) ) % Convert.ToInt64( (0.500M*1000) )  != 0 && gain != 20.000M)
		{
			ret = false;
		}

		return ret;
	}

	/// <summary>
	/// As with DelayTime, truncation to int makes the step test always pass, so only -60..20 is
	/// checked.
	/// </summary>
	protected bool IsValidThreshold( Decimal threshold )
	{
		bool ret = true;

		if (threshold < -60.000M || threshold > 20.000M)
		{
			ret = false;
		}
		else if (((int)threshold - -60) % 1 != 0 && (int)threshold != 20.000M)
		{
			ret = false;
		}

		return ret;
	}

	protected bool IsValidGateRatio( Byte gateratio )
	{
		bool ret = true;

		if (gateratio < 1 || gateratio > 20)
		{
			ret = false;
		}
		else if ((gateratio - 1) % 1 != 0 && gateratio != 20)
		{
			ret = false;
		}

		return ret;
	}

	protected bool IsValidAttack( UInt16 attack )
	{
		bool ret = true;

		if (attack < 0 || attack > 100)
		{
			ret = false;
		}
		else if (attack % 1 != 0 && attack != 100)
		{
			ret = false;
		}

		return ret;
	}

	/// <summary>
	/// 2 passes here, and the DelayEnable setter then treats it as a toggle.
	/// </summary>
	protected bool IsValidDelayEnable( Byte delayenable )
	{
		bool ret = true;

		if (delayenable < 0 || delayenable > 2)
		{
			ret = false;
		}
		else if (delayenable % 1 != 0 && delayenable != 2)
		{
			ret = false;
		}

		return ret;
	}


	#endregion Validation Functions

	#region LocationID Functions

	/// <summary>
	/// Compares using CLocationID.Equals.
	/// </summary>
	public bool LocationIDEquals( CLocationID other )
	{
		return _LocationID.Equals( other );
	}

	/// <summary>
	/// These hooks are for child objects deeper in the path. Here they return null and false, so
	/// deeper paths never resolve.
	/// </summary>
	protected virtual Object GetLocalObjectFromChild( CLocationID locationid )
	{
		return null;
	}

	/// <summary>
	/// Returns false, so a set aimed at a path deeper than this object's fails.
	/// </summary>
	protected virtual bool SetLocalObjectToChild( CLocationID locationid, Object obj )
	{
		return false;
	}

	#endregion LocationID Functions

	#region Events

	public override event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Raised only when handlers exist and _SendNotification is set; muting the flag is how bulk
	/// loads suppress per-field events.
	/// </summary>
	protected override void OnPropertyChanged( String name )
	{
		if( PropertyChanged != null &&
			_SendNotification )
		{
			PropertyChanged(
				this,
				new PropertyChangedEventArgs( name ) );
		}
	}

	#endregion Events

    #region ExtInitializer

    /// <summary>
    /// Each call adds another subscription, so calling it twice would send every command twice.
    /// Dispose removes a single subscription.
    /// </summary>
    public void ExtInitializer()
    {
	    PropertyChanged += CCompressor_PropertyChanged;
    }


    #endregion ExtInitializer

    #region IRCommandable

    #region IRCommand Helpers

    #region PropertyChanged

    /// <summary>
    /// Turns a notification into a command only when AllowSendingCommands is true, EditMode is
    /// MacroRecord or Runtime, a consumer is set, and the sender is a CCompressor. Each field case
    /// builds one command from the group, the sender's location, the property ID, a data type and
    /// the current value.
    /// </summary>
    private void CCompressor_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (AllowSendingCommands)
        {
            if (EditMode == EEditMode.MacroRecord ||
                EditMode == EEditMode.Runtime)
            {
                if (CommandConsumer != null)
                {
                    CCompressor compressor = sender as CCompressor;
                    if (compressor != null)
                    {
                        IRCommand cmd = null;

                        switch (e.PropertyName)
                        {
                            case "Gain":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, compressor.Gain);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "Threshold":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Threshold_PropertyID, Constants.EDataType.Decimal, compressor.Threshold);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "CompressorRatio":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, CompressorRatio_PropertyID, Constants.EDataType.UInt_8, compressor.CompressorRatio);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "Attack":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Attack_PropertyID, Constants.EDataType.UInt_16, compressor.Attack);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "Release":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Release_PropertyID, Constants.EDataType.UInt_16, compressor.Release);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "Enable":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, compressor.Enable);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "DelayEnable":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, DelayEnable_PropertyID, Constants.EDataType.UInt_8, compressor.DelayEnable);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "DelayTime":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, DelayTime_PropertyID, Constants.EDataType.Decimal, compressor.DelayTime);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "CompressorGroup":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, CompressorGroup_PropertyID, Constants.EDataType.UInt_8, compressor.CompressorGroup);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            // The combined notification from a bulk load sends nine commands in
                            // this order, leaving out ID and GateRatio.
                            case "Compressor":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, compressor.Gain);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Threshold_PropertyID, Constants.EDataType.Decimal, compressor.Threshold);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, CompressorRatio_PropertyID, Constants.EDataType.UInt_8, compressor.CompressorRatio);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Attack_PropertyID, Constants.EDataType.UInt_16, compressor.Attack);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Release_PropertyID, Constants.EDataType.UInt_16, compressor.Release);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, compressor.Enable);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, DelayEnable_PropertyID, Constants.EDataType.UInt_8, compressor.DelayEnable);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, DelayTime_PropertyID, Constants.EDataType.Decimal, compressor.DelayTime);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, compressor.LocationID, CompressorGroup_PropertyID, Constants.EDataType.UInt_8, compressor.CompressorGroup);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
        }
    }

    #endregion PropertyChanged

    #endregion IRCommand Helpers

    #region IRCommandable Parameters

    public EEditMode EditMode { get; set; }
    public bool CanEditRuntime { get; set; }
    /// <summary>
    /// As an auto-property it starts false, so no commands are sent until a caller turns this on
    /// and sets CommandConsumer.
    /// </summary>
    public bool AllowSendingCommands { get; set; }
    public string GroupName { get; set; }
    public UInt32 GroupID { get; set; }
    public ICommandConsumer CommandConsumer { get; set; }

    #region Payload

    /// <summary>
    /// The getter builds a fresh payload and ignores whether GetPayloadData succeeded. The setter
    /// applies the payload with isCopy false and notifications on, so each field change can send a
    /// command.
    /// </summary>
    public C1Packet.SPayload Payload
    {
        get
        {
            C1Packet.SPayload payload;

            payload = new C1Packet.SPayload();

            GetPayloadData(out payload);

            return payload;
        }
        set
        {
            SetPayloadData(value);
        }
    }
    
    #endregion Payload

    public override Constants.EDataType DataType
    {
        get { return Constants.EDataType.Compressor; }
    }

    /// <summary>
    /// The getter always returns an empty string, and the setter discards its value.
    /// </summary>
    public string ChannelName
    {
        get { return string.Empty; }
        set { }
    }

    #endregion IRCommandable Parameters

    #endregion IRCommandable

    #region IRDisposable

    /// <summary>
    /// Only detaches the command handler; nothing else is released.
    /// </summary>
    public override void Dispose()
    {
        PropertyChanged -= CCompressor_PropertyChanged;
    }

    #endregion IRDisposable
}//end Class
}
