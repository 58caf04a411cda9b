/*
 * Holds one compressor parameter set in a private struct and exposes each field through a
 * property. Each setter clamps the incoming value to a fixed range, checks it with a matching
 * validator, stores it only if that check passes, and then raises PropertyChanged while
 * notifications are on. Static tables give each of the nine numeric parameters a parameter number
 * and a maximum field size. The serialization methods use these tables to write config lines,
 * macro strings and a fixed-width command payload under sub-block 3. SetEPACommandPayload reads
 * that payload back in the same field order and pushes every value through the same setters, so
 * parsed values are clamped and validated like any other assignment.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using System.ComponentModel;
using PelreTix;
	/// <summary>
	/// Every setter raises PropertyChanged after its inequality check, not inside it. Assigning the
	/// current value, or a value the validator rejects, still fires the event for that property
	/// name when notifications are on.
	/// </summary>
	public class CTIMP018ProcessingCOMPRESSOR : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all twelve properties. Equals and IsValid read its members directly
		/// rather than through the getters.
		/// </summary>
		private STIMP018ProcessingCOMPRESSOR _TIMP018ProcessingCOMPRESSOR;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates both the setters and OnPropertyChanged. SetSendNotification changes it, for
		/// example to silence the twelve events that SetDefaultValues or SetValues raise for
		/// subscribed listeners.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// The two strings are assigned directly, before any setter runs, so they start empty
		/// rather than null. SetDefaultValues then routes every default through the setters.
		/// </summary>
		public CTIMP018ProcessingCOMPRESSOR()
		{
			_TIMP018ProcessingCOMPRESSOR.RmrLabel = string.Empty;
			_TIMP018ProcessingCOMPRESSOR.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, so SetValues starts from the defaults and only
		/// overwrites them. A null argument fails with NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP018ProcessingCOMPRESSOR(CTIMP018ProcessingCOMPRESSOR timp018processingcompressor) : this()
		{
			SetValues( timp018processingcompressor);
		}
		~CTIMP018ProcessingCOMPRESSOR()
		{
		}
		/// <summary>
		/// Out-of-range input is clamped to 0..2 rather than rejected, so 7 becomes 2. The
		/// validator's step check cannot fail for a byte, so any byte assigned here ends up stored.
		/// </summary>
		public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE)
				{
					var tmp = value;
					// Clamping happens before validation. The validator therefore only sees
					// in-range values and can reject them only on its step rule.
					if (tmp > (2)) 
						tmp = 2;
					if (tmp < (0)) 
						tmp = 0;
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE");
			}
		}
		/// <summary>
		/// Clamped to 0..4, so 9 is stored as 4.
		/// </summary>
		public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP)
				{
					var tmp = value;
					if (tmp > (4)) 
						tmp = 4;
					if (tmp < (0)) 
						tmp = 0;
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP");
			}
		}
		/// <summary>
		/// Clamped to 0..20 first. The validator then accepts only multiples of 0.5, or exactly 20.
		/// For example, 25 becomes 20 and is stored, while 2.3 fails the step check and the
		/// previous value silently stays. No error reaches the caller in either case.
		/// </summary>
		public decimal TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN)
				{
					var tmp = value;
					if (tmp > (20.000M)) 
						tmp = (20.000M);
					if (tmp < (0.000M)) 
						tmp = (0.000M);
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN");
			}
		}
		/// <summary>
		/// Clamped to -60..20. Negatives follow the same 0.5 rule because C# % keeps the sign: -2.5
		/// gives -2500 % 500 = 0 and is stored, while -2.3 gives -300 and is dropped. -70 is
		/// clamped to -60, which passes.
		/// </summary>
		public decimal TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD)
				{
					var tmp = value;
					if (tmp > (20.000M)) 
						tmp = (20.000M);
					if (tmp < (-60.000M)) 
						tmp = (-60.000M);
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD");
			}
		}
		/// <summary>
		/// Clamped to 0..100 in steps of 0.5. The default set in SetDefaultValues is 10.0, and
		/// 100.25 is clamped to 100.
		/// </summary>
		public decimal TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK)
				{
					var tmp = value;
					if (tmp > (100.000M)) 
						tmp = (100.000M);
					if (tmp < (0.000M)) 
						tmp = (0.000M);
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK");
			}
		}
		/// <summary>
		/// Clamped to 1..20, so 0 becomes 1. Every integer in that range passes validation.
		/// </summary>
		public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
				{
					var tmp = value;
					if (tmp > (20)) 
						tmp = 20;
					if (tmp < (1)) 
						tmp = 1;
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO");
			}
		}
		/// <summary>
		/// Clamped to 100..2000, so 50 becomes 100 and 5000 becomes 2000. Every integer in that
		/// range is stored.
		/// </summary>
		public ushort TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE)
				{
					var tmp = value;
					if (tmp > (2000)) 
						tmp = 2000;
					if (tmp < (100)) 
						tmp = 100;
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE");
			}
		}
		/// <summary>
		/// Same rules as the enable flag above: clamped to 0..2, and any byte ends up stored.
		/// </summary>
		public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
				{
					var tmp = value;
					if (tmp > (2)) 
						tmp = 2;
					if (tmp < (0)) 
						tmp = 0;
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE");
			}
		}
		/// <summary>
		/// Clamped to 0..250, then the 0.5 step applies. For example, 300 becomes 250 and is
		/// stored, while 12.25 gives 12250 % 500 = 250 and is dropped.
		/// </summary>
		public decimal TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY)
				{
					var tmp = value;
					if (tmp > (250.000M)) 
						tmp = (250.000M);
					if (tmp < (0.000M)) 
						tmp = (0.000M);
					if (IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY");
			}
		}
		/// <summary>
		/// The upper bound is 4294967295 - 255 = 4294967040, so any larger uint is lowered to that
		/// value. ID appears only in config prefixes, not in the command payload.
		/// </summary>
		public uint ID
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.ID;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.ID)
				{
					var tmp = value;
					if (tmp > (4294967295- 255)) 
						tmp = 4294967295- 255;
					if (tmp < (0)) 
						tmp = 0;
					if (IsValidID(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.ID = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		/// <summary>
		/// No clamping or truncation. A null or a string longer than 255 characters fails
		/// IsValidRmrLabel, and the old value is kept.
		/// </summary>
		public string RmrLabel
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.RmrLabel;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.RmrLabel)
				{
					var tmp = value;
					if (IsValidRmrLabel(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.RmrLabel = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		/// <summary>
		/// Same rules as RmrLabel: null or more than 255 characters leaves the stored value
		/// unchanged.
		/// </summary>
		public string RmrType
		{
			get	{return _TIMP018ProcessingCOMPRESSOR.RmrType;}
			set
			{
				if (value != _TIMP018ProcessingCOMPRESSOR.RmrType)
				{
					var tmp = value;
					if (IsValidRmrType(tmp))
					{
						_TIMP018ProcessingCOMPRESSOR.RmrType = tmp;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// The ParameterNumber values 1..9 match the numbers hard-coded in GetEPAConfigString and
		/// GetEPAMacroString. The MaxParameterSize values are summed by GetEPAPayloadLength and
		/// handed to C1Packet when the payload is written and read. Changing one size therefore
		/// shifts every later field in the payload.
		/// </summary>
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber { get { return 1; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize { get { return 3; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID { get { return 1162; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber { get { return 2; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize { get { return 5; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP_PropertyID { get { return 1163; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber { get { return 3; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize { get { return 6; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID { get { return 1164; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber { get { return 4; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize { get { return 7; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID { get { return 1165; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber { get { return 5; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize { get { return 7; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID { get { return 1166; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber { get { return 6; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize { get { return 6; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID { get { return 1167; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber { get { return 7; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize { get { return 8; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID { get { return 1168; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_ParameterNumber { get { return 8; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize { get { return 3; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_PropertyID { get { return 1169; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ParameterNumber { get { return 9; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize { get { return 8; } }
		public static uint TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_PropertyID { get { return 1170; } }
		/// <summary>
		/// ID, RmrLabel and RmrType carry parameter number 0 and size 0. They add nothing to the
		/// payload length and are never written to or read from the payload.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
		/// <summary>
		/// Goes through the setters, so each default is clamped and validated. A default equal to
		/// the value already held is not re-stored but still raises its event. This method is
		/// virtual and is called from the constructor, so an override runs before the derived
		/// constructor's body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = 0;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP = 0;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = 0.0M;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = 0.0M;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = 10.0M;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = 1;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = 500;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = 0;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY = 0.0M;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field through this instance's setters, so the source's values are
		/// clamped and validated again. Values that already passed the same checks are stored
		/// unchanged. Up to twelve PropertyChanged events fire unless notifications are off.
		/// </summary>
		public void SetValues(CTIMP018ProcessingCOMPRESSOR timp018processingcompressor)
		{
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY = timp018processingcompressor.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
			ID = timp018processingcompressor.ID;
			RmrLabel = timp018processingcompressor.RmrLabel;
			RmrType = timp018processingcompressor.RmrType;
		}
		/// <summary>
		/// Compares every stored field, with both strings compared by value through ==. A null or
		/// any other type gives false. Decimal == ignores scale, so 10.0 and 10 compare equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP018ProcessingCOMPRESSOR
				&&_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE
				&& _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP
				&& _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN
				&& _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD
				&& _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK
				&& _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO
				&& _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE
				&& _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
				&& _TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY
				&& _TIMP018ProcessingCOMPRESSOR.ID == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.ID
				&& _TIMP018ProcessingCOMPRESSOR.RmrLabel == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.RmrLabel
				&& _TIMP018ProcessingCOMPRESSOR.RmrType == ((CTIMP018ProcessingCOMPRESSOR)other)._TIMP018ProcessingCOMPRESSOR.RmrType;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Joins the validators with ||. The result is true as soon as one field passes its check,
		/// and false only when all twelve fail.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE)
				|| IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP)
				|| IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN)
				|| IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD)
				|| IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK)
				|| IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
				|| IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE)
				|| IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
				|| IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY(_TIMP018ProcessingCOMPRESSOR.TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY)
				|| IsValidID(_TIMP018ProcessingCOMPRESSOR.ID)
				|| IsValidRmrLabel(_TIMP018ProcessingCOMPRESSOR.RmrLabel)
				|| IsValidRmrType(_TIMP018ProcessingCOMPRESSOR.RmrType);
		}
		/// <summary>
		/// Builds the prefix from sub-block 3 and the ID and passes it to the overload. For
		/// example, ID 7 gives "3,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString and never resets it, adding one CRLF-terminated line per
		/// parameter in the form prefix + "3,N,value", with N running 1..9. With prefix "3,7," and
		/// enable 1, the first line is "3,7,3,1,1". Values use current-culture formatting, and
		/// decimals keep their scale, so an attack stored as 10.0 prints "10.0". ID and the two
		/// strings get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 3, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 4, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 5, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 6, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 7, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 8, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 9, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY);
		}
		/// <summary>
		/// Overwrites configString instead of appending to it. The result is "3,ID" with no
		/// trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",3, ID);
		}
		/// <summary>
		/// Clears macrostring first, then fills it only for sub-block 3 with parameters 1..9, as
		/// "prefix,value". For example, prefix "M", sub-block 3, parameter 6 and ratio 4 give
		/// "M,4". Any other sub-block or parameter number leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string computedMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 3:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN);
							break;
						case 4:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE);
							break;
						case 8:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
							break;
						case 9:
							macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY);
							break;
					}
					break;
			}
		}
		/// <summary>
		/// Sums the size tables instead of measuring the current values: 3+5+6+7+7+6+8+3+8+0 = 53.
		/// The result is "53" whatever the fields hold.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;
			length = TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize
				+ TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize
				+ TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize
				+ TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize
				+ TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize
				+ TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
				+ TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize
				+ TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize
				+ TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize
				+ ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// Appends the nine parameters in parameter-number order. Each goes through
		/// C1Packet.ConvertNumberToString with its maximum size and the length of the value's
		/// ToString form. ID and the strings are left out. This order must match the one
		/// SetEPACommandPayload reads.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY.ToString().Length);
		}
		/// <summary>
		/// Reads the nine fields in the order GetEPACommandPayload writes them, using each field's
		/// maximum size. Byte and ushort fields pass through Convert.ToByte or Convert.ToUInt16,
		/// which throw OverflowException for numbers outside their type. Fields assigned before
		/// such a throw keep their new values. Each parsed value then goes through its setter,
		/// where clamping, validation and notification apply.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// One index starting at 0 is shared by ref across all nine reads, so the string passed
			// in must begin with the enable field.
			int payloadIdx=0;
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize));
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize));
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize);
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize);
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize);
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize));
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize));
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
			TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref payloadIdx, TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize);
		}
		/// <summary>
		/// Defaults to true. Passing false silences both the setters and OnPropertyChanged until
		/// this is called again.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		/// <summary>
		/// The % 1 step check can never be non-zero for an integer, so for this and the other byte,
		/// ushort and uint validators only the range decides.
		/// </summary>
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE(byte timp018processingcompressor_compressor_enable)
		{
			bool valid = true;
			if(timp018processingcompressor_compressor_enable < 0 || timp018processingcompressor_compressor_enable > 2)
			{
				valid = false;
			}
			else if( timp018processingcompressor_compressor_enable % (1) != 0 
				&& timp018processingcompressor_compressor_enable != (2) )
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Valid range is 0..4. The step clause never rejects anything.
		/// </summary>
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP(byte timp018processingcompressor_compressor_group)
		{
			bool valid = true;
			if(timp018processingcompressor_compressor_group < 0 || timp018processingcompressor_compressor_group > 4)
			{
				valid = false;
			}
			else if( timp018processingcompressor_compressor_group % (1) != 0 
				&& timp018processingcompressor_compressor_group != (4) )
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Works in thousandths. The value times 1000 is rounded to Int64 (halves go to the even
		/// neighbour). The bounds evaluate to 0 and 20000 and the step to 500, giving 0..20 in
		/// steps of 0.5, with exactly 20 always allowed. Because rounding comes first, 2.4996
		/// becomes 2500 and passes, and is then stored as given.
		/// </summary>
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(decimal timp018processingcompressor_compressor_post_gain)
		{
			bool valid = true;
			if(Convert.ToInt64(timp018processingcompressor_compressor_post_gain*1000) < Convert.ToInt64(0/1000M) || Convert.ToInt64(timp018processingcompressor_compressor_post_gain*1000) > Convert.ToInt64(20000000/1000M))
			{
				valid = false;
			}
			else if(Convert.ToInt64(timp018processingcompressor_compressor_post_gain*1000) % Convert.ToInt64(500000/1000M) != 0
				&& timp018processingcompressor_compressor_post_gain != (20000/1000M))  
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Same thousandths scheme with bounds -60000 and 20000, so valid values are -60..20 in
		/// steps of 0.5.
		/// </summary>
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(decimal timp018processingcompressor_compressor_threshold)
		{
			bool valid = true;
			if(Convert.ToInt64(timp018processingcompressor_compressor_threshold*1000) < Convert.ToInt64(-60000000/1000M) || Convert.ToInt64(timp018processingcompressor_compressor_threshold*1000) > Convert.ToInt64(20000000/1000M))
			{
				valid = false;
			}
			else if(Convert.ToInt64(timp018processingcompressor_compressor_threshold*1000) % Convert.ToInt64(500000/1000M) != 0
				&& timp018processingcompressor_compressor_threshold != (20000/1000M))  
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Bounds evaluate to 0 and 100000 thousandths, so valid values are 0..100 in steps of 0.5,
		/// with exactly 100 always allowed.
		/// </summary>
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK(decimal timp018processingcompressor_compressor_attack)
		{
			bool valid = true;
			if(Convert.ToInt64(timp018processingcompressor_compressor_attack*1000) < Convert.ToInt64(0/1000M) || Convert.ToInt64(timp018processingcompressor_compressor_attack*1000) > Convert.ToInt64(100000000/1000M))
			{
				valid = false;
			}
			else if(Convert.ToInt64(timp018processingcompressor_compressor_attack*1000) % Convert.ToInt64(500000/1000M) != 0
				&& timp018processingcompressor_compressor_attack != (100000/1000M))  
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Subtracts the minimum 1 before the step check, which cannot reject an integer, so 1..20
		/// is the whole rule.
		/// </summary>
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO(byte timp018processingcompressor_compressor_ratio)
		{
			bool valid = true;
			if(timp018processingcompressor_compressor_ratio < 1 || timp018processingcompressor_compressor_ratio > 20)
			{
				valid = false;
			}
			else if( (timp018processingcompressor_compressor_ratio-1) % (1) != 0 
				&& timp018processingcompressor_compressor_ratio != (20) )
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Subtracts the minimum 100 before the step check. Only the range 100..2000 actually
		/// decides.
		/// </summary>
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE(ushort timp018processingcompressor_compressor_release)
		{
			bool valid = true;
			if(timp018processingcompressor_compressor_release < 100 || timp018processingcompressor_compressor_release > 2000)
			{
				valid = false;
			}
			else if( (timp018processingcompressor_compressor_release-100) % (1) != 0 
				&& timp018processingcompressor_compressor_release != (2000) )
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(byte timp018processingcompressor_compressor_delay_enable)
		{
			bool valid = true;
			if(timp018processingcompressor_compressor_delay_enable < 0 || timp018processingcompressor_compressor_delay_enable > 2)
			{
				valid = false;
			}
			else if( timp018processingcompressor_compressor_delay_enable % (1) != 0 
				&& timp018processingcompressor_compressor_delay_enable != (2) )
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Bounds evaluate to 0 and 250000 thousandths, so valid values are 0..250 in steps of 0.5,
		/// with exactly 250 always allowed.
		/// </summary>
		protected bool IsValidTIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY(decimal timp018processingcompressor_compressor_delay)
		{
			bool valid = true;
			if(Convert.ToInt64(timp018processingcompressor_compressor_delay*1000) < Convert.ToInt64(0/1000M) || Convert.ToInt64(timp018processingcompressor_compressor_delay*1000) > Convert.ToInt64(250000000/1000M))
			{
				valid = false;
			}
			else if(Convert.ToInt64(timp018processingcompressor_compressor_delay*1000) % Convert.ToInt64(500000/1000M) != 0
				&& timp018processingcompressor_compressor_delay != (250000/1000M))  
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Accepts 0..4294967040. The step clause never rejects anything.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if(id < 0 || id > 4294967295 - 255)
			{
				valid = false;
			}
			else if( id % (1) != 0 
				&& id != (4294967295- 255) )
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Rejects null and strings over 255 characters. An empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Same rule as IsValidRmrLabel: null or more than 255 characters is invalid, and empty is
		/// accepted.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Re-checks _SendNotification, so a subclass calling this directly is silenced as well.
		/// Nothing is raised when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
		/// <summary>
		/// Numeric members start at zero and strings at null until the constructor runs.
		/// Serialization follows the parameter tables, not the member order here.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP018ProcessingCOMPRESSOR
		{
			public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
			public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
			public decimal TIMP018ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
			public decimal TIMP018ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
			public decimal TIMP018ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
			public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
			public ushort TIMP018ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
			public byte TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			public decimal TIMP018ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
	}
}
