/*
 * Stores one bus channel number (a ushort held between 0 and 999) together with a numeric ID and
 * two label strings, and renders it as text for config, group, macro and payload messages. Each
 * setter clamps, validates and stores into a private struct, and may raise PropertyChanged, which
 * SetSendNotification can disable. The config and macro output uses sub-block 11 and parameter 1.
 * The payload methods use C1Packet with a maximum parameter size of 5 for the channel.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Timers;
using System.Security.Cryptography;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
	public class CHUD001HMicrophoneEBUSS : INotifyPropertyChanged
	{
		#region Class Constructors
		public CHUD001HMicrophoneEBUSS()
		{
			// Sets the struct strings to empty before defaults are applied, so no getter returns
			// null.
			_HUD001HMicrophoneEBUSS.RmrLabel = string.Empty;
			_HUD001HMicrophoneEBUSS.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults run first through the chained constructor; the copy then passes through every
		/// setter again, and a null source throws NullReferenceException.
		/// </summary>
		public CHUD001HMicrophoneEBUSS(CHUD001HMicrophoneEBUSS hud001hmicrophoneebuss)
		:this()
		{
			SetValues(hud001hmicrophoneebuss);
		}

		~CHUD001HMicrophoneEBUSS()
		{
		}
		#endregion

		#region Class Properties
		public ushort HUD001HMicrophoneEBUSS_EBUSS_CHAN
		{
			get
			{
				return _HUD001HMicrophoneEBUSS.HUD001HMicrophoneEBUSS_EBUSS_CHAN;
			}
			set
			{
				if (value != _HUD001HMicrophoneEBUSS.HUD001HMicrophoneEBUSS_EBUSS_CHAN)
				{
					ushort hud001hmicrophoneebuss_ebuss_chan = value;
					// Clamps rather than rejects, e.g. 1500 is stored as 999.
					if (hud001hmicrophoneebuss_ebuss_chan > 999) 
					{
						hud001hmicrophoneebuss_ebuss_chan = 999;
					}
					if (hud001hmicrophoneebuss_ebuss_chan < 0)
					{
						hud001hmicrophoneebuss_ebuss_chan = 0;
					}

					if (IsValidHUD001HMicrophoneEBUSS_EBUSS_CHAN(hud001hmicrophoneebuss_ebuss_chan))
					{
						_HUD001HMicrophoneEBUSS.HUD001HMicrophoneEBUSS_EBUSS_CHAN = hud001hmicrophoneebuss_ebuss_chan;
					}
				}

				// Fires whether or not the value changed or was accepted.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001HMicrophoneEBUSS_EBUSS_CHAN");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _HUD001HMicrophoneEBUSS.ID;
			}
			set
			{
				if (value != _HUD001HMicrophoneEBUSS.ID)
				{
					uint id = value;
					// Any ID above 4294967040 is stored as 4294967040.
					if (id > 4294967040) 
					{
						id = 4294967040;
					}
					if (id < 0)
					{
						id = 0;
					}

					if (IsValidID(id))
					{
						_HUD001HMicrophoneEBUSS.ID = id;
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
				return _HUD001HMicrophoneEBUSS.RmrLabel;
			}
			set
			{
				if (value != _HUD001HMicrophoneEBUSS.RmrLabel)
				{
					string rmrlabel = value;

					// Null or strings over 255 characters are ignored and the current label stays.
					if (IsValidRmrLabel(rmrlabel))
					{
						_HUD001HMicrophoneEBUSS.RmrLabel = rmrlabel;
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
				return _HUD001HMicrophoneEBUSS.RmrType;
			}
			set
			{
				if (value != _HUD001HMicrophoneEBUSS.RmrType)
				{
					string rmrtype = value;

					if (IsValidRmrType(rmrtype))
					{
						_HUD001HMicrophoneEBUSS.RmrType = rmrtype;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Parameter number 1 is the same value hard-coded in the config line and in the macro
		/// match.
		/// </summary>
		public static uint HUD001HMicrophoneEBUSS_EBUSS_CHAN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Width used when building and parsing the channel's payload text, and the full payload
		/// length, since ID contributes 0.
		/// </summary>
		public static uint HUD001HMicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}

		public static uint HUD001HMicrophoneEBUSS_EBUSS_CHAN_PropertyID
		{
			get
			{
				return 2697;
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		/// <summary>
		/// Backing storage for all four properties; setters write here only after their checks
		/// pass.
		/// </summary>
		private SHUD001HMicrophoneEBUSS _HUD001HMicrophoneEBUSS;
		#endregion

		#region Class Methods
		public virtual void SetDefaultValues()
		{
			HUD001HMicrophoneEBUSS_EBUSS_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CHUD001HMicrophoneEBUSS hud001hmicrophoneebuss)
		{
			HUD001HMicrophoneEBUSS_EBUSS_CHAN = hud001hmicrophoneebuss.HUD001HMicrophoneEBUSS_EBUSS_CHAN;
			ID = hud001hmicrophoneebuss.ID;
			RmrLabel = hud001hmicrophoneebuss.RmrLabel;
			RmrType = hud001hmicrophoneebuss.RmrType;
		}

		public override bool Equals(object other)
		{
			// Field-by-field comparison of stored values, with strings compared by content.
			return (other is CHUD001HMicrophoneEBUSS 
				&& _HUD001HMicrophoneEBUSS.HUD001HMicrophoneEBUSS_EBUSS_CHAN == ((CHUD001HMicrophoneEBUSS)other)._HUD001HMicrophoneEBUSS.HUD001HMicrophoneEBUSS_EBUSS_CHAN && _HUD001HMicrophoneEBUSS.ID == ((CHUD001HMicrophoneEBUSS)other)._HUD001HMicrophoneEBUSS.ID && _HUD001HMicrophoneEBUSS.RmrLabel == ((CHUD001HMicrophoneEBUSS)other)._HUD001HMicrophoneEBUSS.RmrLabel && _HUD001HMicrophoneEBUSS.RmrType == ((CHUD001HMicrophoneEBUSS)other)._HUD001HMicrophoneEBUSS.RmrType && true);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// Any single passing field makes the result true.
			return (IsValidHUD001HMicrophoneEBUSS_EBUSS_CHAN(_HUD001HMicrophoneEBUSS.HUD001HMicrophoneEBUSS_EBUSS_CHAN) || IsValidID(_HUD001HMicrophoneEBUSS.ID) || IsValidRmrLabel(_HUD001HMicrophoneEBUSS.RmrLabel) || IsValidRmrType(_HUD001HMicrophoneEBUSS.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{		
			// For ID 3 and channel 42 the line appended is "11,3,11,1,42\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)(11), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{		
			// Appends, so repeated calls accumulate lines in configString.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)(11),(ushort)(1),HUD001HMicrophoneEBUSS_EBUSS_CHAN);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with just the sub-block and ID, e.g. "11,3".
			configString = string.Format("{0},{1}", (ushort)(11), ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string tempString = string.Empty;
			macrostring = string.Empty;
			tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Matches only sub-block 11, parameter 1; for prefix "M" and channel 42 it yields
			// "M,42", and anything else yields an empty string.
			if (subBlockNumber == 11 && parameterNumber == 1)
			{
				macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneEBUSS_EBUSS_CHAN);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;
			// Always 5 + 0, giving "5".
			length += HUD001HMicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize;
			length += ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}",length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{		
			// The third argument is the channel's decimal digit count, e.g. 3 for 999.
			payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneEBUSS_EBUSS_CHAN, 
			                                          HUD001HMicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize, 
			                                          (HUD001HMicrophoneEBUSS_EBUSS_CHAN).ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int numberBytes = 0;
			// Convert.ToUInt16 throws for values above 65535; 1000 to 65535 are then clamped to
			// 999 by the setter.
			HUD001HMicrophoneEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, 
                                                                                             ref numberBytes,
			                                                                                  HUD001HMicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Class Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Both a handler and the flag are needed, so turning notification off also silences
			// direct calls from subclasses.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region Protected Members
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;
					
		/// <summary>
		/// Accepts 0 through 999; values that come through the setter already fall in that range.
		/// </summary>
		protected bool IsValidHUD001HMicrophoneEBUSS_EBUSS_CHAN(ushort hud001hmicrophoneebuss_ebuss_chan)
		{
			bool isValid = true;

			if (hud001hmicrophoneebuss_ebuss_chan < 0 || hud001hmicrophoneebuss_ebuss_chan > 999)
			{
				isValid = false;
			}
			else if (hud001hmicrophoneebuss_ebuss_chan%1 != 0 && hud001hmicrophoneebuss_ebuss_chan != 999)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id%1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true; 

			// Up to 255 characters are accepted, empty included.
			if (rmrlabel == null ||	rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true; 

			if (rmrtype == null ||	rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		#endregion

		#region Class Structures
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
		private struct SHUD001HMicrophoneEBUSS
		{
			public ushort HUD001HMicrophoneEBUSS_EBUSS_CHAN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		#endregion
	}
}
