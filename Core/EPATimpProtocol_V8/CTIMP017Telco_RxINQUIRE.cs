/*
 * Holds a record made of two text fields (dialed digits and caller ID), three small numbers
 * (direction, off-hook duration and hook state), an ID and two label strings. The values live in a
 * private struct and are reached through properties that raise PropertyChanged. Each setter clamps
 * numeric input into range, runs a validator, keeps only values that pass, and then notifies
 * unless notifications are switched off. Static getters give each field its parameter number,
 * fixed payload width and property ID. The payload writer and reader both walk the fields in the
 * same order at those widths, so the two methods must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Telco_RxINQUIRE : INotifyPropertyChanged
	{
		#region Member Variables
		/// <summary>
		/// Backing storage for every property. Because it is a struct held by value, the property
		/// setters update its members in place, and Equals compares these members directly.
		/// </summary>
		private STIMP017Telco_RxINQUIRE _TIMP017Telco_RxINQUIRE;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared switch read by every setter and by OnPropertyChanged. When false, no
		/// PropertyChanged event is raised.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region C'tors and D'tors
		public CTIMP017Telco_RxINQUIRE()
		{
			// The strings are set to empty directly before SetDefaultValues runs, so no string
			// member is left null even before any setter has been called.
			_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = string.Empty;
			_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID = string.Empty;
			_TIMP017Telco_RxINQUIRE.RmrLabel = string.Empty;
			_TIMP017Telco_RxINQUIRE.RmrType = string.Empty;
			// SetDefaultValues goes through the property setters, so validation and clamping apply
			// to the defaults too. No handler can be attached yet, so any notifications it raises
			// reach nobody. An override of this virtual method runs before a derived constructor's
			// body.
			SetDefaultValues();
		}

		public CTIMP017Telco_RxINQUIRE(CTIMP017Telco_RxINQUIRE timp017telco_rxinquire)
			: this()
		{
			// Copies field by field through the setters. A null argument throws
			// NullReferenceException when its first property is read.
			SetValues(timp017telco_rxinquire);
		}

		~CTIMP017Telco_RxINQUIRE()
		{
		}
		#endregion

		#region Get and Set Properties
		public string TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
		{
			get { return _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK; }
			set
			{
				// A value equal to the current one skips validation. A value that fails validation
				// is dropped silently, leaving the old value in place. In both cases the
				// notification below still fires.
				if (value != _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK)
				{
					var tmpValue = value;
					if (IsValidTIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(tmpValue))
					{
						_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = tmpValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK");
				}
			}
		}

		public string TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID
		{
			get { return _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID; }
			set
			{
				if (value != _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID)
				{
					var tmpValue = value;
					if (IsValidTIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID(tmpValue))
					{
						_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID = tmpValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID");
				}
			}
		}

		public byte TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION
		{
			get { return _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION; }
			set
			{
				if (value != _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION)
				{
					var tmpValue = value;
					// Clamps before validating, so any byte above 1 is stored as 1. For example,
					// setting 5 stores 1.
					if (tmpValue > 1)
					{
						tmpValue = 1;
					}
					if (tmpValue < 0)
					{
						tmpValue = 0;
					}
					if (IsValidTIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION(tmpValue))
					{
						_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION = tmpValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION");
				}
			}
		}

		public uint TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION
		{
			get { return _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION; }
			set
			{
				if (value != _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION)
				{
					var tmpValue = value;
					// Clamps to the eight-digit maximum before validating. For example, 123456789
					// is stored as 99999999, which has eight digits and fits the 10-character
					// payload width.
					if (tmpValue > 99999999)
					{
						tmpValue = 99999999;
					}
					if (tmpValue < 0)
					{
						tmpValue = 0;
					}
					if (IsValidTIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION(tmpValue))
					{
						_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION = tmpValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION");
				}
			}
		}

		public byte TIMP017Telco_RxINQUIRE_INQUIRE_HOOK
		{
			get { return _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_HOOK; }
			set
			{
				if (value != _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_HOOK)
				{
					var tmpValue = value;
					if (tmpValue > 1)
					{
						tmpValue = 1;
					}
					if (tmpValue < 0)
					{
						tmpValue = 0;
					}
					if (IsValidTIMP017Telco_RxINQUIRE_INQUIRE_HOOK(tmpValue))
					{
						_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_HOOK = tmpValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Telco_RxINQUIRE_INQUIRE_HOOK");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP017Telco_RxINQUIRE.ID; }
			set
			{
				if (value != _TIMP017Telco_RxINQUIRE.ID)
				{
					var tmpValue = value;
					// IDs above this ceiling are pulled down to it. For example, 4294967295
					// (uint.MaxValue) is stored as 4294967040.
					if (tmpValue > 4294967040)
					{
						tmpValue = 4294967040;
					}
					if (tmpValue < 0)
					{
						tmpValue = 0;
					}
					if (IsValidID(tmpValue))
					{
						_TIMP017Telco_RxINQUIRE.ID = tmpValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP017Telco_RxINQUIRE.RmrLabel; }
			set
			{
				if (value != _TIMP017Telco_RxINQUIRE.RmrLabel)
				{
					var tmpValue = value;
					if (IsValidRmrLabel(tmpValue))
					{
						_TIMP017Telco_RxINQUIRE.RmrLabel = tmpValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get { return _TIMP017Telco_RxINQUIRE.RmrType; }
			set
			{
				if (value != _TIMP017Telco_RxINQUIRE.RmrType)
				{
					var tmpValue = value;
					if (IsValidRmrType(tmpValue))
					{
						_TIMP017Telco_RxINQUIRE.RmrType = tmpValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_ParameterNumber
		{
			// Position of this field in the inquiry parameter list. Parameters 1 to 5 match the
			// cases handled for sub-block 9 in GetEPAMacroString.
			get { return 1; }
		}
		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize
		{
			// Fixed width in characters that this text field takes in the command payload. It is
			// also the upper length limit its validator enforces.
			get { return 128; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_PropertyID
		{
			get { return 296; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID_ParameterNumber
		{
			get { return 2; }
		}
		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID_MaxParameterSize
		{
			get { return 256; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID_PropertyID
		{
			get { return 297; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION_ParameterNumber
		{
			get { return 3; }
		}
		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION_PropertyID
		{
			get { return 298; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION_ParameterNumber
		{
			get { return 4; }
		}
		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION_MaxParameterSize
		{
			get { return 10; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION_PropertyID
		{
			get { return 299; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_HOOK_ParameterNumber
		{
			get { return 5; }
		}
		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_HOOK_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP017Telco_RxINQUIRE_INQUIRE_HOOK_PropertyID
		{
			get { return 300; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType carry parameter number 0 and width 0. None of the three is
		/// written to or read from the command payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}


		#endregion

		#region Public Methods
		public virtual void SetDefaultValues() {
			// Uses the setters rather than the struct, so each assignment is validated and, if
			// notifications are on, announced.
			TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = "";
			TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID = "";
			TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION = 0;
			TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION = 0U;
			TIMP017Telco_RxINQUIRE_INQUIRE_HOOK = 0;
			ID = 0U;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP017Telco_RxINQUIRE timp017telco_rxinquire)
		{
			// Assigned through the setters, so a source value that fails this instance's
			// validators is not copied and the current value remains.
			TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = timp017telco_rxinquire.TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
			TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID = timp017telco_rxinquire.TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID;
			TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION = timp017telco_rxinquire.TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION;
			TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION = timp017telco_rxinquire.TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION;
			TIMP017Telco_RxINQUIRE_INQUIRE_HOOK = timp017telco_rxinquire.TIMP017Telco_RxINQUIRE_INQUIRE_HOOK;
			ID = timp017telco_rxinquire.ID;
			RmrLabel = timp017telco_rxinquire.RmrLabel;
			RmrType = timp017telco_rxinquire.RmrType;
		}

		public override bool Equals(Object other)
		{
			// Equality compares only the stored field values. Event subscribers and the
			// notification switch play no part.
			return other is CTIMP017Telco_RxINQUIRE
				&& _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK == ((CTIMP017Telco_RxINQUIRE)other)._TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK
				&& _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID == ((CTIMP017Telco_RxINQUIRE)other)._TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID
				&& _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION == ((CTIMP017Telco_RxINQUIRE)other)._TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION
				&& _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION == ((CTIMP017Telco_RxINQUIRE)other)._TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION
				&& _TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_HOOK == ((CTIMP017Telco_RxINQUIRE)other)._TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_HOOK
				&& _TIMP017Telco_RxINQUIRE.ID == ((CTIMP017Telco_RxINQUIRE)other)._TIMP017Telco_RxINQUIRE.ID
				&& _TIMP017Telco_RxINQUIRE.RmrLabel == ((CTIMP017Telco_RxINQUIRE)other)._TIMP017Telco_RxINQUIRE.RmrLabel
				&& _TIMP017Telco_RxINQUIRE.RmrType == ((CTIMP017Telco_RxINQUIRE)other)._TIMP017Telco_RxINQUIRE.RmrType;
		}

		// overriden because we overrode the Equals method.
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK)
			|| IsValidTIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID(_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID)
			|| IsValidTIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION(_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION)
			|| IsValidTIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION(_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION)
			|| IsValidTIMP017Telco_RxINQUIRE_INQUIRE_HOOK(_TIMP017Telco_RxINQUIRE.TIMP017Telco_RxINQUIRE_INQUIRE_HOOK)
			|| IsValidID(_TIMP017Telco_RxINQUIRE.ID)
			|| IsValidRmrLabel(_TIMP017Telco_RxINQUIRE.RmrLabel)
			|| IsValidRmrType(_TIMP017Telco_RxINQUIRE.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Build the beginning
			var beginning = String.Format("{0},{1},", (uint)9, ID);
			GetEPAConfigString(beginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
		    // Overwrites configString with the same block number and ID but no trailing comma. For
		    // example, ID 42 gives "9,42".
		    configString = String.Format("{0},{1}", (uint)9, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// Template text such as "P,9,3," for prefix "P", sub-block 9 and parameter 3.
			// macrostring is reset to empty first, so it is empty for every other sub-block.
			var template = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 9)
			{
				switch (parameterNumber)
				{
					case 1:
					break;
					case 2:
					break;
					case 3:
					break;
					case 4:
					break;
					case 5:
					break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths of every field written by GetEPACommandPayload: 128 + 256 + 3
			// + 10 + 3 + 0 = 400. The result is returned as the decimal text "400".
			uint ePayloadLength = 0;
			ePayloadLength += TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize;
			ePayloadLength += TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID_MaxParameterSize;
			ePayloadLength += TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION_MaxParameterSize;
			ePayloadLength += TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION_MaxParameterSize;
			ePayloadLength += TIMP017Telco_RxINQUIRE_INQUIRE_HOOK_MaxParameterSize;
			ePayloadLength += ID_MaxParameterSize;
			payloadLength = String.Format("{0}", ePayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The two strings are padded with NULs to 128 and 256 characters.
			// SetEPACommandPayload reads them back at those fixed offsets and trims the NULs.
			payload += TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK.PadRight((int)TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize, '\0');
			// PadRight only pads and never cuts. The setter validators cap these strings at 128
			// and 256 characters, which keeps each piece at exactly its width.
			payload += TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID.PadRight((int)TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID_MaxParameterSize, '\0');
			// Passes the value, the field width and the count of decimal digits to the packet
			// helper. For example, a duration of 4500 passes width 10 and digit count 4.
			payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION, TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION_MaxParameterSize, TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION, TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION_MaxParameterSize, TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxINQUIRE_INQUIRE_HOOK, TIMP017Telco_RxINQUIRE_INQUIRE_HOOK_MaxParameterSize, TIMP017Telco_RxINQUIRE_INQUIRE_HOOK.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Reading starts at index 0, so the string passed in must begin with this block's
			// data. This differs from GetEPACommandPayload, which appends to whatever the caller
			// already holds.
			var curIndex = 0;
			// Substring throws ArgumentOutOfRangeException if the payload is shorter than the
			// fixed 128 + 256 = 384 characters of text fields. Trim removes NULs from both ends.
			TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK = payload.Substring(curIndex, (int)TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize).Trim('\0');
			curIndex += (int)TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK_MaxParameterSize;
			TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID = payload.Substring(curIndex, (int)TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID_MaxParameterSize).Trim('\0');
			curIndex += (int)TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID_MaxParameterSize;
			// The helper advances curIndex by ref past each numeric field, so these three reads
			// must stay in the same order as the writes. Convert.ToByte throws OverflowException
			// for a number outside 0–255. Anything else still goes through the setter's clamp and
			// validation.
			TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curIndex, TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION_MaxParameterSize));
			TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref curIndex, TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION_MaxParameterSize));
			TIMP017Telco_RxINQUIRE_INQUIRE_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curIndex, TIMP017Telco_RxINQUIRE_INQUIRE_HOOK_MaxParameterSize));
		}

		/// <summary>
		/// Call with false before a bulk update, such as SetEPACommandPayload, to suppress one
		/// event per field, and call with true afterwards. Re-enabling does not replay the events
		/// that were skipped.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}

		#endregion // Public Methods

		#region Protected Methods
		protected bool IsValidTIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK(string timp017telco_rxinquire_inquire_digits_dialed_since_off_hook)
		{
			var result = true;
			// Null is rejected, as is any length above the 128-character payload width. An empty
			// string is accepted.
			if (timp017telco_rxinquire_inquire_digits_dialed_since_off_hook == null || timp017telco_rxinquire_inquire_digits_dialed_since_off_hook.Length < (long)0 || timp017telco_rxinquire_inquire_digits_dialed_since_off_hook.Length > (long)128)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidTIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID(string timp017telco_rxinquire_inquire_caller_id)
		{
			var result = true;
			// Null is rejected, as is any length above the 256-character payload width. An empty
			// string is accepted.
			if (timp017telco_rxinquire_inquire_caller_id == null || timp017telco_rxinquire_inquire_caller_id.Length < (long)0 || timp017telco_rxinquire_inquire_caller_id.Length > (long)256)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidTIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION(byte timp017telco_rxinquire_inquire_direction)
		{
			var result = true;
			// Only 0 and 1 pass. The setter's clamp ensures that any value it tries to store is
			// already in this range.
			if (timp017telco_rxinquire_inquire_direction < 0 || timp017telco_rxinquire_inquire_direction > 1)
			{
				result = false;
			}
			else if (timp017telco_rxinquire_inquire_direction % 1 != 0 && timp017telco_rxinquire_inquire_direction != 1)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidTIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION(uint timp017telco_rxinquire_inquire_off_hook_duration)
		{
			var result = true;
			// Accepts 0 through 99999999 inclusive, the same ceiling the setter clamps to.
			if (timp017telco_rxinquire_inquire_off_hook_duration < 0 || timp017telco_rxinquire_inquire_off_hook_duration > 99999999)
			{
				result = false;
			}
			else if (timp017telco_rxinquire_inquire_off_hook_duration % 1 != 0 && timp017telco_rxinquire_inquire_off_hook_duration != 99999999)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidTIMP017Telco_RxINQUIRE_INQUIRE_HOOK(byte timp017telco_rxinquire_inquire_hook)
		{
			var result = true;
			if (timp017telco_rxinquire_inquire_hook < 0 || timp017telco_rxinquire_inquire_hook > 1)
			{
				result = false;
			}
			else if (timp017telco_rxinquire_inquire_hook % 1 != 0 && timp017telco_rxinquire_inquire_hook != 1)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidID(uint id)
		{
			var result = true;
			// Accepts up to 4294967040, the same ceiling the ID setter clamps to.
			if (id < 0 || id > 4294967040)
			{
				result = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			var result = true;
			// The label and type strings allow up to 255 characters. They never enter the command
			// payload, so no payload width applies to them.
			if (rmrlabel == null || rmrlabel.Length < (long)0 || rmrlabel.Length > (long)255)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			var result = true;
			if (rmrtype == null || rmrtype.Length < (long)0 || rmrtype.Length > (long)255)
			{
				result = false;
			}
			return result;
		}

		#endregion // Protected Methods

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the notification switch a second time, so events stay silent even when a
			// subclass calls this method directly.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion // INotifyPropertyChanged Members

		#region Private Structures
		/// <summary>
		/// Sequential layout with one-byte packing keeps the members in their declared order
		/// without padding between them, and that order matches the property order used throughout
		/// the class.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017Telco_RxINQUIRE
		{
			public string TIMP017Telco_RxINQUIRE_INQUIRE_DIGITS_DIALED_SINCE_OFF_HOOK;
			public string TIMP017Telco_RxINQUIRE_INQUIRE_CALLER_ID;
			public byte TIMP017Telco_RxINQUIRE_INQUIRE_DIRECTION;
			public uint TIMP017Telco_RxINQUIRE_INQUIRE_OFF_HOOK_DURATION;
			public byte TIMP017Telco_RxINQUIRE_INQUIRE_HOOK;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion
	}
}
