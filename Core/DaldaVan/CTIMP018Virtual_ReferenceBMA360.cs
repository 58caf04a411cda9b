/*
 * Holds three numeric BMA360 settings (input channel, output channel, speaker), an ID and two
 * free-text strings, and turns them into and out of comma-separated config lines, macro strings
 * and command payloads. Every write goes through a property setter that clamps the number to a
 * maximum, checks the result, stores it in a private struct and then raises PropertyChanged. The
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all go through those setters,
 * so they bound values the same way. Payload writing and reading share one field order (input
 * channel, output channel, speaker) and take each field's size from the static MaxParameterSize
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
	/// <summary>
	/// With notifications on, PropertyChanged is raised for every property write, including writes
	/// that leave the value unchanged or that validation rejects.
	/// </summary>
	public class CTIMP018Virtual_ReferenceBMA360 : INotifyPropertyChanged
	{
		/// <summary>
		/// All property values live in this one struct; because it is a value type held in a field,
		/// the setters update its members in place.
		/// </summary>
		private STIMP018Virtual_ReferenceBMA360 _TIMP018Virtual_ReferenceBMA360;
		/// <summary>
		/// Both lists are created empty when the object is built, so they are non-null from
		/// construction on.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates every PropertyChanged event; the setters read it and OnPropertyChanged reads it
		/// again, and only SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP018Virtual_ReferenceBMA360()
		{
			// The struct's strings start as null; giving them empty values first means the string
			// setters called from SetDefaultValues compare against "" rather than null.
			_TIMP018Virtual_ReferenceBMA360.RmrLabel =	string.Empty;
			_TIMP018Virtual_ReferenceBMA360.RmrType =	string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			SetDefaultValues();
		}

		public CTIMP018Virtual_ReferenceBMA360(CTIMP018Virtual_ReferenceBMA360 timp018virtual_referencebma360) 
			:this()
		{
			// Runs after this() has applied the defaults, copying each value through the setters
			// so it is clamped and checked again; a null argument throws NullReferenceException
			// inside SetValues.
			SetValues(timp018virtual_referencebma360);
		}
		
		
		~CTIMP018Virtual_ReferenceBMA360()
		{
		}

		public ushort TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL
		{
			get
			{
				return _TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL;
			}
			set
			{
				// An equal value skips the store but still reaches the notification below.
				if (value != _TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL)
				{
					var temp = value;
					 #region ValueBounding Code
					// Values above 999 are clamped rather than rejected, e.g. setting 1500 stores
					// 999.
					if (temp > 999)
					{
						temp = 999;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					 #endregion ValueBounding Code
					// A value that fails the check is dropped silently and the previous value
					// stays.
					if (IsValidTIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL(temp))
					{
						_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = temp;
					}
				}
				// The event fires whether or not the value changed or was stored.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL");
				}
			}
		}

		public ushort TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL
		{
			get
			{
				return _TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL;
			}
			set
			{
				if (value != _TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL)
				{
					var temp = value;
					 #region ValueBounding Code
					if (temp > 999)
					{
						temp = 999;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					 #endregion ValueBounding Code
					if (IsValidTIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL(temp))
					{
						_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL");
				}
			}
		}

		public ushort TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER
		{
			get
			{
				return _TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER;
			}
			set
			{
				if (value != _TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER)
				{
					var temp = value;
					 #region ValueBounding Code
					// The speaker limit is 9999, not 999: 12000 becomes 9999, while 1000 is stored
					// as it is.
					if (temp > 9999)
					{
						temp = 9999;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					 #endregion ValueBounding Code
					if (IsValidTIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER(temp))
					{
						_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP018Virtual_ReferenceBMA360.ID;
			}
			set
			{
				if (value != _TIMP018Virtual_ReferenceBMA360.ID)
				{
					var temp = value;
					 #region ValueBounding Code
					// Clamps the top of the uint range, e.g. 4294967295 is stored as 4294967040.
					if (temp > 4294967040)
					{
						temp = 4294967040;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					 #endregion ValueBounding Code
					if (IsValidID(temp))
					{
						_TIMP018Virtual_ReferenceBMA360.ID = temp;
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
			get
			{
				return _TIMP018Virtual_ReferenceBMA360.RmrLabel;
			}
			set
			{
				if (value != _TIMP018Virtual_ReferenceBMA360.RmrLabel)
				{
					var temp = value;
					// Strings are not clamped; a null value or one longer than 255 characters
					// leaves the old value in place, yet the event still fires.
					if (IsValidRmrLabel(temp))
					{
						_TIMP018Virtual_ReferenceBMA360.RmrLabel = temp;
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
			get
			{
				return _TIMP018Virtual_ReferenceBMA360.RmrType;
			}
			set
			{
				if (value != _TIMP018Virtual_ReferenceBMA360.RmrType)
				{
					var temp = value;
					if (IsValidRmrType(temp))
					{
						_TIMP018Virtual_ReferenceBMA360.RmrType = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// The parameter numbers 1, 2 and 3 match the ones GetEPAConfigString writes and
		/// GetEPAMacroString switches on.
		/// </summary>
		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_ParameterNumber
		{
			get { return  1 ; }
		}

		/// <summary>
		/// This size goes to the payload converters for its field and into the sum in
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize
		{
			get { return  5 ; }
		}

		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_PropertyID
		{
			get { return  1753 ; }
		}

		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_ParameterNumber
		{
			get { return  2 ; }
		}

		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize
		{
			get { return  5 ; }
		}

		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_PropertyID
		{
			get { return  1754 ; }
		}

		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER_ParameterNumber
		{
			get { return  3 ; }
		}

		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize
		{
			get { return  5 ; }
		}

		public static uint TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER_PropertyID
		{
			get { return  1755 ; }
		}

		/// <summary>
		/// ID and the two strings have parameter number and size 0, so they add nothing to the
		/// payload length and are not part of the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return  0 ; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return  0 ; }
		}

		public static uint ID_PropertyID
		{
			get { return  5480 ; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return  0 ; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return  0 ; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return  65538 ; }
		}

		public static uint RmrType_ParameterNumber
		{
			get { return  0 ; }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return  0 ; }
		}

		public static uint RmrType_PropertyID
		{
			get { return  65539 ; }
		}

		public virtual void SetDefaultValues()
		{
			// Assigned through the setters, so each default is checked and, with notifications on,
			// raises PropertyChanged.
			TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL =0;
			TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL =0;
			TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER =0;
			ID =0;
			RmrLabel =		"";
			RmrType =		"";
		}

		public void SetValues(CTIMP018Virtual_ReferenceBMA360 timp018virtual_referencebma360)
		{
			// Listeners see one event per property, in this order.
			TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = timp018virtual_referencebma360.TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL;
			TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = timp018virtual_referencebma360.TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL;
			TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER = timp018virtual_referencebma360.TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER;
			ID = timp018virtual_referencebma360.ID;
			RmrLabel = timp018virtual_referencebma360.RmrLabel;
			RmrType = timp018virtual_referencebma360.RmrType;
		}
			
		public override bool Equals(object other)
		{
			// Compares the backing fields directly instead of going through the getters; strings
			// compare by value with ==, and null or any object of another type gives false.
			return ( (other is CTIMP018Virtual_ReferenceBMA360) && (_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL == ((CTIMP018Virtual_ReferenceBMA360)other)._TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL) && (_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL == ((CTIMP018Virtual_ReferenceBMA360)other)._TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL) && (_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER == ((CTIMP018Virtual_ReferenceBMA360)other)._TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER) && (_TIMP018Virtual_ReferenceBMA360.ID == ((CTIMP018Virtual_ReferenceBMA360)other)._TIMP018Virtual_ReferenceBMA360.ID) && (_TIMP018Virtual_ReferenceBMA360.RmrLabel == ((CTIMP018Virtual_ReferenceBMA360)other)._TIMP018Virtual_ReferenceBMA360.RmrLabel) && (_TIMP018Virtual_ReferenceBMA360.RmrType == ((CTIMP018Virtual_ReferenceBMA360)other)._TIMP018Virtual_ReferenceBMA360.RmrType) )
				;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#region Methods
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true as soon as any one field
			// passes, and evaluation stops at that field.
			return (
				IsValidTIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL(_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL) ||
			    IsValidTIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL(_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL) ||
			    IsValidTIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER(_TIMP018Virtual_ReferenceBMA360.TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER) ||
				IsValidID(_TIMP018Virtual_ReferenceBMA360.ID) ||
			    IsValidRmrLabel(_TIMP018Virtual_ReferenceBMA360.RmrLabel) ||
			    IsValidRmrType(_TIMP018Virtual_ReferenceBMA360.RmrType)
				);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "4,<ID>,"; with ID 7 and input channel 12, the first line appended
			// is "4,7,4,1,12\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, block number 4, parameter number and value, ending in CRLF;
			// lines are appended, and concatenation treats a null configString as empty.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites rather than appends, giving e.g. "4,7" with no trailing comma or newline.
			configString = string.Format("{0},{1}", (ushort)4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a block number other than 4, or a parameter number outside 1 to 3,
			// yields an empty string.
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case 1:
					// With prefix "P" and input channel 30 this gives "P,30".
					macrostring = string.Format("{0},{1}", prefix, TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL);
					break;

					case 2:
					macrostring = string.Format("{0},{1}", prefix, TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL);
					break;

					case 3:
					macrostring = string.Format("{0},{1}", prefix, TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER);
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds 5 + 5 + 5 + 0, so the result is always "15", and it replaces whatever
			// payloadLength held.
			uint length = TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize + TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize + TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",  length);
		}
		
		/// <summary>
		/// Fields are appended in the same order SetEPACommandPayload reads them. The last
		/// argument is the value's digit count, e.g. 42 gives 2.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to the incoming payload rather than replacing it.
			payload += C1Packet.ConvertNumberToString(TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL, TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize, TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL, TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize, TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER, TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize, TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// payloadUsed is passed by ref to each read and advances past each field, so these
			// reads must stay in the order GetEPACommandPayload writes the fields.
			int payloadUsed = 0;
			// Convert.ToUInt16 throws if the number read is outside 0 to 65535; a number in that
			// range but above 999 is then clamped by the setter, e.g. 1500 becomes 999.
			TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadUsed, TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize));
			TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadUsed, TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize));
			TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadUsed, TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize));
		}
		#endregion Methods

		#region Helper Methods
		
		/// <summary>
		/// Passing false silences every setter until true is passed again; writes made in between
		/// raise no events later.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL(ushort timp018virtual_referencebma360_bma360_input_channel)
		{
			bool valid =  true;
			// Accepts exactly 0 to 999 inclusive: 999 passes and 1000 fails.
			if (timp018virtual_referencebma360_bma360_input_channel < 0 || timp018virtual_referencebma360_bma360_input_channel > 999)
			{
				valid = false;
			}
			else if ((timp018virtual_referencebma360_bma360_input_channel % 1 != 0) && (timp018virtual_referencebma360_bma360_input_channel != 999))
			{
				valid = false;
			}
			else
			{
				// Do Nothing
			}
			return valid;
		}

		protected bool IsValidTIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL(ushort timp018virtual_referencebma360_bma360_output_channel)
		{
			bool valid =  true;
			if (timp018virtual_referencebma360_bma360_output_channel < 0 || timp018virtual_referencebma360_bma360_output_channel > 999)
			{
				valid = false;
			}
			else if ((timp018virtual_referencebma360_bma360_output_channel % 1 != 0) && (timp018virtual_referencebma360_bma360_output_channel != 999))
			{
				valid = false;
			}
			else
			{
				// Do Nothing
			}
			return valid;
		}

		protected bool IsValidTIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER(ushort timp018virtual_referencebma360_bma360_speaker)
		{
			bool valid =  true;
			if (timp018virtual_referencebma360_bma360_speaker < 0 || timp018virtual_referencebma360_bma360_speaker > 9999)
			{
				valid = false;
			}
			else if ((timp018virtual_referencebma360_bma360_speaker % 1 != 0) && (timp018virtual_referencebma360_bma360_speaker != 9999))
			{
				valid = false;
			}
			else
			{
				// Do Nothing
			}
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid =  true;
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}
			else
			{
				// Do Nothing
			}
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid =  true;
			// Fails on null or a length over 255; an empty string passes.
			if (rmrlabel == null || rmrlabel.Length < 0  || rmrlabel.Length > 255) 
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid =  true;
			if (rmrtype == null || rmrtype.Length < 0  || rmrtype.Length > 255) 
			{
				valid = false;
			}
			return valid;
		}
		#endregion Helper Methods

		#region Interface INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The event needs both a subscriber and the enabled flag, so this check and the
			// setter's own check together gate it.
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion Interface INotifyPropertyChanged		

		#region Data
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the declaration order and byte-aligns the members
		/// when the struct is marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP018Virtual_ReferenceBMA360
		{
			public ushort TIMP018Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL;
			public ushort TIMP018Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL;
			public ushort TIMP018Virtual_ReferenceBMA360_BMA360_SPEAKER;
			public uint	ID;
			public string	RmrLabel;
			public string	RmrType;
		}
		#endregion Data
	}
}
