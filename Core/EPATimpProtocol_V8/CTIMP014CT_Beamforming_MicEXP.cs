// File: EPATimpProtocol_V8/TIMP014CT_Beamforming_MicEXP.cs
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Settings for an expansion unit's serial number and disable flag on a beamforming microphone,
	/// with the same clamp, validate and notify rules as the bus-channel settings.
	/// </summary>
	public class CTIMP014CT_Beamforming_MicEXP : System.ComponentModel.INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP014CT_Beamforming_MicEXP
		{
			public System.String TIMP014CT_Beamforming_MicEXP_EXP_SN;
			public System.Byte TIMP014CT_Beamforming_MicEXP_EXP_DISABLE;
			public System.UInt32 ID;
			public System.String RmrLabel;
			public System.String RmrType;
		}

		/// <summary>
		/// Serial block ID for TIMP014CT_Beamforming_MicEXP
		/// </summary>
		public const ushort SerialBlockID = 20;

		/// <summary>
		/// Length limits for TIMP014CT_Beamforming_MicEXP.EXP_SN
		/// </summary>
		public const long MinTIMP014CT_Beamforming_MicEXP_EXP_SNLength = 0;
		/// <summary>
		/// The 32-character serial number limit matches the fixed 32-character slot that
		/// SetEPACommandPayload reads from the payload.
		/// </summary>
		public const long MaxTIMP014CT_Beamforming_MicEXP_EXP_SNLength = 32;

		/// <summary>
		/// Limits for TIMP014CT_Beamforming_MicEXP.EXP_DISABLE
		/// </summary>
		public const byte MinTIMP014CT_Beamforming_MicEXP_EXP_DISABLE = 0;
		/// <summary>
		/// The disable flag is a byte limited to 0 or 1. Any larger value is clamped to 1.
		/// </summary>
		public const byte MaxTIMP014CT_Beamforming_MicEXP_EXP_DISABLE = 1;
		public const byte StepTIMP014CT_Beamforming_MicEXP_EXP_DISABLE = 1;

		/// <summary>
		/// Limits for ID
		/// </summary>
		public const uint MinID = 0;
		public const uint MaxID = 0xFFFFFF00;
		public const uint StepID = 1;

		/// <summary>
		/// Length limits for RmrLabel and RmrType
		/// </summary>
		public const long MinRmrLabelLength = 0;
		public const long MaxRmrLabelLength = 255;
		public const long MinRmrTypeLength = 0;
		public const long MaxRmrTypeLength = 255;

		/// <summary>
		/// TIMP014CT_Beamforming_MicEXP struct members
		/// </summary>
		private STIMP014CT_Beamforming_MicEXP _TIMP014CT_Beamforming_MicEXP;

		/// <summary>
		/// List of unknown nodes. Used to ensure that unknown nodes are stored so that they are not lost when reading from xml
		/// and then writing back to xml.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();

		/// <summary>
		/// List of unknown attributes. Used to ensure that unknown attributes are stored so that they are not lost when reading from xml
		/// and then writing back to xml.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Flag used to control whether class will send notifications when properties are set.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Constructor.
		/// Set all values to their defined or min values.
		/// </summary>
		public CTIMP014CT_Beamforming_MicEXP()
		{
			// Starting the strings empty means the first default assignment compares against a
			// real string, not null.
			_TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_SN = string.Empty;
			_TIMP014CT_Beamforming_MicEXP.RmrLabel = string.Empty;
			_TIMP014CT_Beamforming_MicEXP.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public CTIMP014CT_Beamforming_MicEXP(CTIMP014CT_Beamforming_MicEXP timp014ct_beamforming_micexp) : this()
		{
			SetValues(timp014ct_beamforming_micexp);
		}


		/// <summary>
		/// Destructor.
		/// </summary>
		~CTIMP014CT_Beamforming_MicEXP()
		{
		}


		/// <summary>
		/// Member accessor for EXP_SN
		/// </summary>
		public System.String TIMP014CT_Beamforming_MicEXP_EXP_SN 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_SN; 
			}
			set
			{
				if(value != _TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_SN)
				{
					System.String val = value;

					// A null serial number or one longer than 32 characters is ignored and the
					// previous value is kept. A notification is still raised.
					if(IsValidTIMP014CT_Beamforming_MicEXP_EXP_SN(val))
					{
						_TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_SN = val;
					}
				} // end if changed 

				if (_SendNotification)
					OnPropertyChanged("TIMP014CT_Beamforming_MicEXP_EXP_SN");
			}
		}

		/// <summary>
		/// Member accessor for Disable Microphone
		/// </summary>
		public System.Byte TIMP014CT_Beamforming_MicEXP_EXP_DISABLE 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_DISABLE; 
			}
			set
			{
				if(value != _TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_DISABLE)
				{
					// Check for max property set value. If property is set to a value greater than the max value then set property to max value.
					System.Byte val = value;
					// Setting 5 stores 1. The minimum branch cannot trigger for a byte with a
					// minimum of 0.
					if(val > MaxTIMP014CT_Beamforming_MicEXP_EXP_DISABLE)
						val = MaxTIMP014CT_Beamforming_MicEXP_EXP_DISABLE;
					if(val < MinTIMP014CT_Beamforming_MicEXP_EXP_DISABLE)
						val = MinTIMP014CT_Beamforming_MicEXP_EXP_DISABLE;

					if(IsValidTIMP014CT_Beamforming_MicEXP_EXP_DISABLE(val))
					{
						_TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_DISABLE = val;
					}
				} // end if changed 

				if (_SendNotification)
					OnPropertyChanged("TIMP014CT_Beamforming_MicEXP_EXP_DISABLE");
			}
		}

		/// <summary>
		/// Member accessor for ID
		/// </summary>
		public System.UInt32 ID 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEXP.ID; 
			}
			set
			{
				if(value != _TIMP014CT_Beamforming_MicEXP.ID)
				{
					// Check for max property set value. If property is set to a value greater than the max value then set property to max value.
					System.UInt32 val = value;
					// IDs above 0xFFFFFF00 are clamped to that value before validation.
					if(val > MaxID)
						val = MaxID;
					if(val < MinID)
						val = MinID;

					if(IsValidID(val))
					{
						_TIMP014CT_Beamforming_MicEXP.ID = val;
					}
				} // end if changed 

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Member accessor for Microphone Ram Readable Label
		/// </summary>
		public System.String RmrLabel 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEXP.RmrLabel; 
			}
			set
			{
				if(value != _TIMP014CT_Beamforming_MicEXP.RmrLabel)
				{
					System.String val = value;

					if(IsValidRmrLabel(val))
					{
						_TIMP014CT_Beamforming_MicEXP.RmrLabel = val;
					}
				} // end if changed 

				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Member accessor for RmrType
		/// </summary>
		public System.String RmrType 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEXP.RmrType; 
			}
			set
			{
				if(value != _TIMP014CT_Beamforming_MicEXP.RmrType)
				{
					System.String val = value;

					if(IsValidRmrType(val))
					{
						_TIMP014CT_Beamforming_MicEXP.RmrType = val;
					}
				} // end if changed 

				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}


		/// <summary>
		/// Property for parameter number for TIMP014CT_Beamforming_MicEXP.EXP_SN
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEXP_EXP_SN_ParameterNumber 
		{ 
			get { return 1; }
		}

		/// <summary>
		/// Property for max size for TIMP014CT_Beamforming_MicEXP.EXP_SN
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize 
		{ 
			// The serial number's payload width is 32 characters, the same as its length limit.
			get { return 32; }
		}

		/// <summary>
		/// Property for property ID for TIMP014CT_Beamforming_MicEXP.EXP_SN
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEXP_EXP_SN_PropertyID 
		{ 
			get { return 0xC95; }
		}

		/// <summary>
		/// Property for parameter number for TIMP014CT_Beamforming_MicEXP.EXP_DISABLE
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEXP_EXP_DISABLE_ParameterNumber 
		{ 
			get { return 2; }
		}

		/// <summary>
		/// Property for max size for TIMP014CT_Beamforming_MicEXP.EXP_DISABLE
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize 
		{ 
			// The disable flag uses a 3-character payload width. It is parameter number 2, after
			// the serial number.
			get { return 3; }
		}

		/// <summary>
		/// Property for property ID for TIMP014CT_Beamforming_MicEXP.EXP_DISABLE
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEXP_EXP_DISABLE_PropertyID 
		{ 
			get { return 0xC96; }
		}

		/// <summary>
		/// Property for parameter number for ID
		/// </summary>
		static public System.UInt32 ID_ParameterNumber 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for max size for ID
		/// </summary>
		static public System.UInt32 ID_MaxParameterSize 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for property ID for ID
		/// </summary>
		static public System.UInt32 ID_PropertyID 
		{ 
			get { return 0x1568; }
		}

		/// <summary>
		/// Property for parameter number for RmrLabel
		/// </summary>
		static public System.UInt32 RmrLabel_ParameterNumber 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for max size for RmrLabel
		/// </summary>
		static public System.UInt32 RmrLabel_MaxParameterSize 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for property ID for RmrLabel
		/// </summary>
		static public System.UInt32 RmrLabel_PropertyID 
		{ 
			get { return 0x10002; }
		}

		/// <summary>
		/// Property for parameter number for RmrType
		/// </summary>
		static public System.UInt32 RmrType_ParameterNumber 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for max size for RmrType
		/// </summary>
		static public System.UInt32 RmrType_MaxParameterSize 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for property ID for RmrType
		/// </summary>
		static public System.UInt32 RmrType_PropertyID 
		{ 
			get { return 0x10003; }
		}



		/// <summary>
		/// Set all the values in this class to defined default values or min value if there is no default.
		/// This does include ID and Size parameters. They are set to their default or min value.
		/// </summary>
		virtual public void SetDefaultValues()
		{
			TIMP014CT_Beamforming_MicEXP_EXP_SN = "";
			TIMP014CT_Beamforming_MicEXP_EXP_DISABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Set all the local members to the values in the given instance.
		/// </summary>
		public void SetValues(CTIMP014CT_Beamforming_MicEXP timp014ct_beamforming_micexp)
		{
			TIMP014CT_Beamforming_MicEXP_EXP_SN = timp014ct_beamforming_micexp.TIMP014CT_Beamforming_MicEXP_EXP_SN;
			TIMP014CT_Beamforming_MicEXP_EXP_DISABLE = timp014ct_beamforming_micexp.TIMP014CT_Beamforming_MicEXP_EXP_DISABLE;
			ID = timp014ct_beamforming_micexp.ID;
			RmrLabel = timp014ct_beamforming_micexp.RmrLabel;
			RmrType = timp014ct_beamforming_micexp.RmrType;
		}


		/// <summary>
		/// Override Equality method to return true if values are equal.
		/// </summary>
		public override bool Equals(object other)
		{
			var toOther = other as CTIMP014CT_Beamforming_MicEXP;
			if(toOther == null)
				return false;
			return (

				_TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_SN == toOther._TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_SN &&
				_TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_DISABLE == toOther._TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_DISABLE &&
				_TIMP014CT_Beamforming_MicEXP.ID == toOther._TIMP014CT_Beamforming_MicEXP.ID &&
				_TIMP014CT_Beamforming_MicEXP.RmrLabel == toOther._TIMP014CT_Beamforming_MicEXP.RmrLabel &&
				_TIMP014CT_Beamforming_MicEXP.RmrType == toOther._TIMP014CT_Beamforming_MicEXP.RmrType
			);
		} // end method


		/// <summary>
		/// Override GetHashCode method.  Required to be overridden because we are overriding Equals.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash is based on identity, so it is not consistent with the value-based Equals.
			return base.GetHashCode();
		} // end method


		/// <summary>
		/// Returns whether values in class are valid.
		/// </summary>
		virtual public bool IsValid()
		{
			// The checks are combined with OR, so a single valid field makes the whole object
			// report valid.
			return 
			(
				IsValidTIMP014CT_Beamforming_MicEXP_EXP_SN(_TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_SN) ||
				IsValidTIMP014CT_Beamforming_MicEXP_EXP_DISABLE(_TIMP014CT_Beamforming_MicEXP.TIMP014CT_Beamforming_MicEXP_EXP_DISABLE) ||
				IsValidID(_TIMP014CT_Beamforming_MicEXP.ID) ||
				IsValidRmrLabel(_TIMP014CT_Beamforming_MicEXP.RmrLabel) ||
				IsValidRmrType(_TIMP014CT_Beamforming_MicEXP.RmrType) ||
				false
			);
		}



		/// <summary>
		/// Get EPA device configuration string with output file format.
		/// </summary>
		/// <param name="configString">Output configuration string.</param>
		virtual public void GetEPAConfigString(ref string configString)
		{
			// The prefix is "20,<ID>,". The overload it passes to appends nothing for this block.
			string configBeginning = string.Format("{0},{1},", CTIMP014CT_Beamforming_MicEXP.SerialBlockID, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Get EPA device configuration string with output file format and given parameter beginning string.
		/// </summary>
		/// <param name="configBeginning">Configuration string prior to the given sub block data.</param>
		/// <param name="configString">Output configuration string.</param>
		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// Get EPA device configuration string with output file format.
		/// </summary>
		/// <param name="configString">Output configuration string.</param>
		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the output with "20,<ID>". For example, ID 4 gives "20,4".
			configString = string.Format("{0},{1}", CTIMP014CT_Beamforming_MicEXP.SerialBlockID, ID);
		}

		/// <summary>
		/// Get EPA device macro string with gui format.
		/// Starting str passed in as prefix.
		/// </summary>
		/// <param name="prefix">prefix string</param>
		/// <param name="macrostring">Output macro string.</param>
		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string preString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// The branch body is empty, so this method always leaves macrostring empty.
			if (subBlockNumber == CTIMP014CT_Beamforming_MicEXP.SerialBlockID && parameterNumber != 1)
			{
			} // end if			
		}

		/// <summary>
		/// Get Payload length including all parameters needed for an EPA Command.
		/// </summary>
		/// <param name="payloadLength">Output payload length.</param>
		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			// The total is 32 + 3 + 0 = 35 characters.
			uint paySize = TIMP014CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize + TIMP014CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", paySize);
		}

		/// <summary>
		/// Get the EPA command payload string.
		/// </summary>
		/// <param name="payload">Output command payload string.</param>
		virtual public void GetEPACommandPayload(ref string payload)
		{
			// The serial number is appended raw, with no padding to 32 characters.
			// SetEPACommandPayload reads a fixed 32 characters, so a shorter serial number shifts
			// where the flag is read back from.
			payload	+= TIMP014CT_Beamforming_MicEXP_EXP_SN;
			payload	+= C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicEXP_EXP_DISABLE, TIMP014CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize, TIMP014CT_Beamforming_MicEXP_EXP_DISABLE.ToString().Length);
		}

		/// <summary>
		/// Get the value from the EpaCommandPayload string into this class.
		/// </summary>
		/// <param name="payload">Input command payload string.</param>
		virtual public void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Reads exactly 32 characters and trims NUL padding from both ends. Substring throws
			// if the payload is shorter than 32 characters.
			TIMP014CT_Beamforming_MicEXP_EXP_SN = payload.Substring(index, (int)TIMP014CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize).Trim(new Char[] { '\0' });

			// Advances past the serial number slot, so the disable flag is read from offset 32.
			index += (int)TIMP014CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize;
			// Convert.ToByte throws above 255. A value from 2 to 255 is clamped to 1 by the
			// setter.
			TIMP014CT_Beamforming_MicEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize));
		}

		virtual public void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		// ---------------------
		// Private
		// ---------------------

		/// <summary>
		/// Determine if the given value is valid for the property TIMP014CT_Beamforming_MicEXP.EXP_SN
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicEXP_EXP_SN(System.String timp014ct_beamforming_micexp_exp_sn)
		{
			var ret = true;
			// Validation checks only null and length, not the characters. An empty serial number
			// is accepted.
			if (timp014ct_beamforming_micexp_exp_sn == null || timp014ct_beamforming_micexp_exp_sn.Length < MinTIMP014CT_Beamforming_MicEXP_EXP_SNLength || timp014ct_beamforming_micexp_exp_sn.Length > MaxTIMP014CT_Beamforming_MicEXP_EXP_SNLength)
				ret = false;

			return ret;
		}


		/// <summary>
		/// Determine if the given value is valid for the property TIMP014CT_Beamforming_MicEXP.EXP_DISABLE
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicEXP_EXP_DISABLE(System.Byte timp014ct_beamforming_micexp_exp_disable)
		{
			var ret = true;
			if(timp014ct_beamforming_micexp_exp_disable < MinTIMP014CT_Beamforming_MicEXP_EXP_DISABLE || timp014ct_beamforming_micexp_exp_disable > MaxTIMP014CT_Beamforming_MicEXP_EXP_DISABLE)
				ret = false;
			else if(timp014ct_beamforming_micexp_exp_disable % StepTIMP014CT_Beamforming_MicEXP_EXP_DISABLE != 0 && timp014ct_beamforming_micexp_exp_disable != MaxTIMP014CT_Beamforming_MicEXP_EXP_DISABLE)
				ret = false;
			return ret;
		}


		/// <summary>
		/// Determine if the given value is valid for the property ID
		/// </summary>
		protected bool IsValidID(System.UInt32 id)
		{
			var ret = true;
			if(id < MinID || id > MaxID)
				ret = false;
			else if(id % StepID != 0 && id != MaxID)
				ret = false;
			return ret;
		}


		/// <summary>
		/// Determine if the given value is valid for the property RmrLabel
		/// </summary>
		protected bool IsValidRmrLabel(System.String rmrlabel)
		{
			var ret = true;
			if (rmrlabel == null || rmrlabel.Length < MinRmrLabelLength || rmrlabel.Length > MaxRmrLabelLength)
				ret = false;

			return ret;
		}


		/// <summary>
		/// Determine if the given value is valid for the property RmrType
		/// </summary>
		protected bool IsValidRmrType(System.String rmrtype)
		{
			var ret = true;
			if (rmrtype == null || rmrtype.Length < MinRmrTypeLength || rmrtype.Length > MaxRmrTypeLength)
				ret = false;

			return ret;
		}


		// INotifyPropertyChanged implemenation

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised while notifications are off or no handler is attached.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

	} // end of class 
} // end of namespace EPATimpProtocol_V8
