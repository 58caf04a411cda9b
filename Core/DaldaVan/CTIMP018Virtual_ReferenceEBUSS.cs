/*
 * Holds one reference-channel value, an ID and two free-text strings, and turns them into and out
 * of config lines, macro strings and a command payload. It uses block number 3 and a single
 * parameter, number 2. Every write goes through a setter that clamps the number, validates it,
 * stores it in a private struct and, with notifications on, raises PropertyChanged. The
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all go through those setters.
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
	/// PropertyChanged is raised on every setter call, including unchanged or rejected values,
	/// while notifications are enabled.
	/// </summary>
	public class CTIMP018Virtual_ReferenceEBUSS : INotifyPropertyChanged
	{
		/// <summary>
		/// The struct lives in a field, so the setters change its members in place.
		/// </summary>
		private STIMP018Virtual_ReferenceEBUSS _TIMP018Virtual_ReferenceEBUSS;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Only SetSendNotification changes this; both the setters and OnPropertyChanged check it.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP018Virtual_ReferenceEBUSS()
		{
			// Gives the strings non-null values before SetDefaultValues runs the setters against
			// them.
			_TIMP018Virtual_ReferenceEBUSS.RmrLabel =	string.Empty;
			_TIMP018Virtual_ReferenceEBUSS.RmrType =	string.Empty;
			SetDefaultValues();
		}

		public CTIMP018Virtual_ReferenceEBUSS(CTIMP018Virtual_ReferenceEBUSS timp018virtual_referenceebuss) 
			:this()
		{
			// Runs after the defaults are applied; the copied values pass through the setters, and
			// a null source throws in SetValues.
			SetValues(timp018virtual_referenceebuss);
		}
		
		
		~CTIMP018Virtual_ReferenceEBUSS()
		{
		}

		public ushort TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
		{
			get
			{
				return _TIMP018Virtual_ReferenceEBUSS.TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
			}
			set
			{
				// An equal value skips the store but still notifies below.
				if (value != _TIMP018Virtual_ReferenceEBUSS.TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN)
				{
					var temp = value;
					 #region ValueBounding Code
					// Clamped, not rejected: 2000 is stored as 999.
					if (temp > 999)
					{
						temp = 999;
					}
					if (temp < 0)
					{
						temp = 0;
					}
					 #endregion ValueBounding Code
					// A rejected value keeps the previous one without any error.
					if (IsValidTIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(temp))
					{
						_TIMP018Virtual_ReferenceEBUSS.TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP018Virtual_ReferenceEBUSS.ID;
			}
			set
			{
				if (value != _TIMP018Virtual_ReferenceEBUSS.ID)
				{
					var temp = value;
					 #region ValueBounding Code
					// 4294967295 is clamped to 4294967040.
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
						_TIMP018Virtual_ReferenceEBUSS.ID = temp;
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
				return _TIMP018Virtual_ReferenceEBUSS.RmrLabel;
			}
			set
			{
				if (value != _TIMP018Virtual_ReferenceEBUSS.RmrLabel)
				{
					var temp = value;
					// No clamping for strings; null or over 255 characters keeps the old label.
					if (IsValidRmrLabel(temp))
					{
						_TIMP018Virtual_ReferenceEBUSS.RmrLabel = temp;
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
				return _TIMP018Virtual_ReferenceEBUSS.RmrType;
			}
			set
			{
				if (value != _TIMP018Virtual_ReferenceEBUSS.RmrType)
				{
					var temp = value;
					if (IsValidRmrType(temp))
					{
						_TIMP018Virtual_ReferenceEBUSS.RmrType = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Parameter number 2 is the one that appears in the config line and is the only case in
		/// GetEPAMacroString.
		/// </summary>
		public static uint TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_ParameterNumber
		{
			get { return  2 ; }
		}

		/// <summary>
		/// Sets the field width handed to the payload converters and the value reported by
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize
		{
			get { return  5 ; }
		}

		public static uint TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_PropertyID
		{
			get { return  1752 ; }
		}

		/// <summary>
		/// ID and the strings have size 0, so they stay out of the payload.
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
			// Assigned through the setters, so defaults are checked and notify like any other
			// write.
			TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN =0;
			ID =0;
			RmrLabel =		"";
			RmrType =		"";
		}

		public void SetValues(CTIMP018Virtual_ReferenceEBUSS timp018virtual_referenceebuss)
		{
			TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = timp018virtual_referenceebuss.TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
			ID = timp018virtual_referenceebuss.ID;
			RmrLabel = timp018virtual_referenceebuss.RmrLabel;
			RmrType = timp018virtual_referenceebuss.RmrType;
		}
			
		public override bool Equals(object other)
		{
			// Compares raw backing fields; strings compare by value, and null or another type
			// gives false.
			return ( (other is CTIMP018Virtual_ReferenceEBUSS) && (_TIMP018Virtual_ReferenceEBUSS.TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN == ((CTIMP018Virtual_ReferenceEBUSS)other)._TIMP018Virtual_ReferenceEBUSS.TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN) && (_TIMP018Virtual_ReferenceEBUSS.ID == ((CTIMP018Virtual_ReferenceEBUSS)other)._TIMP018Virtual_ReferenceEBUSS.ID) && (_TIMP018Virtual_ReferenceEBUSS.RmrLabel == ((CTIMP018Virtual_ReferenceEBUSS)other)._TIMP018Virtual_ReferenceEBUSS.RmrLabel) && (_TIMP018Virtual_ReferenceEBUSS.RmrType == ((CTIMP018Virtual_ReferenceEBUSS)other)._TIMP018Virtual_ReferenceEBUSS.RmrType) )
				;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#region Methods
		public virtual bool IsValid()
		{
			// Joined with ||, so one passing field makes the result true.
			return (
				IsValidTIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(_TIMP018Virtual_ReferenceEBUSS.TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN) ||
				IsValidID(_TIMP018Virtual_ReferenceEBUSS.ID) ||
			    IsValidRmrLabel(_TIMP018Virtual_ReferenceEBUSS.RmrLabel) ||
			    IsValidRmrType(_TIMP018Virtual_ReferenceEBUSS.RmrType)
				);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7 and channel 12, the line appended is "3,7,3,2,12\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends, so earlier lines in configString are kept; a null configString concatenates
			// as empty.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString with e.g. "3,7", with no trailing separator.
			configString = string.Format("{0},{1}", (ushort)3, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Empty unless the block is 3 and the parameter is 2.
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
					case 2:
					// With prefix "P" and channel 30 this gives "P,30".
					macrostring = string.Format("{0},{1}", prefix, TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN);
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 5 + 0, so this is always "5".
			uint length = TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",  length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the channel using width 5 and its digit count.
			payload += C1Packet.ConvertNumberToString(TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN, TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// payloadUsed starts at 0 and the single read takes the first field, mirroring
			// GetEPACommandPayload.
			int payloadUsed = 0;
			// Convert.ToUInt16 throws outside 0 to 65535; values from 1000 to 65535 are then
			// clamped to 999 by the setter.
			TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadUsed, TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
		}
		#endregion Methods

		#region Helper Methods
		
		/// <summary>
		/// While false, setters raise nothing, and no events follow later for the writes missed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(ushort timp018virtual_referenceebuss_ebuss_ref_chan)
		{
			bool valid =  true;
			// Valid range is 0 to 999 inclusive.
			if (timp018virtual_referenceebuss_ebuss_ref_chan < 0 || timp018virtual_referenceebuss_ebuss_ref_chan > 999)
			{
				valid = false;
			}
			else if ((timp018virtual_referenceebuss_ebuss_ref_chan % 1 != 0) && (timp018virtual_referenceebuss_ebuss_ref_chan != 999))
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
			// Null or over 255 characters fails; empty passes.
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
			// Needs a subscriber and the enabled flag.
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion Interface INotifyPropertyChanged		

		#region Data
		/// <summary>
		/// Pack = 1 with sequential layout keeps declaration order without padding when marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP018Virtual_ReferenceEBUSS
		{
			public ushort TIMP018Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
			public uint	ID;
			public string	RmrLabel;
			public string	RmrType;
		}
		#endregion Data
	}
}
