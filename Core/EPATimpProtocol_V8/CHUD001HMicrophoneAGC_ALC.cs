/*
 * Stores one automatic gain or level control mode (a byte held between 0 and 2) together with a
 * numeric ID and two label strings, and renders it as text for config, group, macro and payload
 * messages. Every property setter clamps, validates and then writes to a private struct, and it
 * may raise PropertyChanged, which SetSendNotification switches on or off. The config and macro
 * text uses sub-block 5 and parameter 1. The payload methods size and convert the mode through
 * C1Packet, using a maximum parameter size of 3.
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
	public class CHUD001HMicrophoneAGC_ALC : INotifyPropertyChanged
	{
		#region Class Constructors
		public CHUD001HMicrophoneAGC_ALC()
		{
			// Struct strings start as null; setting them to empty first means the getters never
			// return null, even while defaults are being applied.
			_HUD001HMicrophoneAGC_ALC.RmrLabel = string.Empty;
			_HUD001HMicrophoneAGC_ALC.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so the copied
		/// values are clamped and validated again; a null argument throws NullReferenceException
		/// inside SetValues.
		/// </summary>
		public CHUD001HMicrophoneAGC_ALC(CHUD001HMicrophoneAGC_ALC hud001hmicrophoneagc_alc)
		:this()
		{
			SetValues(hud001hmicrophoneagc_alc);
		}

		~CHUD001HMicrophoneAGC_ALC()
		{
		}
		#endregion

		#region Class Properties
		public byte HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE
		{
			get
			{
				return _HUD001HMicrophoneAGC_ALC.HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE;
			}
			set
			{
				if (value != _HUD001HMicrophoneAGC_ALC.HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE)
				{
					byte hud001hmicrophoneagc_alc_agc_alc_mode = value;
					// Out-of-range input is clamped instead of rejected, e.g. setting 5 stores 2.
					if (hud001hmicrophoneagc_alc_agc_alc_mode > 2) 
					{
						hud001hmicrophoneagc_alc_agc_alc_mode = 2;
					}
					if (hud001hmicrophoneagc_alc_agc_alc_mode < 0)
					{
						hud001hmicrophoneagc_alc_agc_alc_mode = 0;
					}

					if (IsValidHUD001HMicrophoneAGC_ALC_AGC_ALC_MODE(hud001hmicrophoneagc_alc_agc_alc_mode))
					{
						_HUD001HMicrophoneAGC_ALC.HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE = hud001hmicrophoneagc_alc_agc_alc_mode;
					}
				}

				// Raised after every assignment, even one that changed nothing or was rejected, so
				// a listener can get a name whose value is unchanged.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _HUD001HMicrophoneAGC_ALC.ID;
			}
			set
			{
				if (value != _HUD001HMicrophoneAGC_ALC.ID)
				{
					uint id = value;
					// Values above 4294967040 are pinned to it, e.g. 4294967295 is stored as
					// 4294967040.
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
						_HUD001HMicrophoneAGC_ALC.ID = id;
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
				return _HUD001HMicrophoneAGC_ALC.RmrLabel;
			}
			set
			{
				if (value != _HUD001HMicrophoneAGC_ALC.RmrLabel)
				{
					string rmrlabel = value;

					// A null string or one longer than 255 characters is silently dropped and the
					// old value is kept.
					if (IsValidRmrLabel(rmrlabel))
					{
						_HUD001HMicrophoneAGC_ALC.RmrLabel = rmrlabel;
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
				return _HUD001HMicrophoneAGC_ALC.RmrType;
			}
			set
			{
				if (value != _HUD001HMicrophoneAGC_ALC.RmrType)
				{
					string rmrtype = value;

					if (IsValidRmrType(rmrtype))
					{
						_HUD001HMicrophoneAGC_ALC.RmrType = rmrtype;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Parameter number 1 matches the literal 1 written by GetEPAConfigString and tested in
		/// GetEPAMacroString.
		/// </summary>
		public static uint HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Used as the mode's width when building and parsing the payload, and as the whole payload
		/// length, since ID adds 0.
		/// </summary>
		public static uint HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE_PropertyID
		{
			get
			{
				return 2656;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType all report size 0, so they add nothing to the payload length.
		/// </summary>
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
		/// Holds the backing values of all four properties; it is written only after a setter's
		/// checks pass.
		/// </summary>
		private SHUD001HMicrophoneAGC_ALC _HUD001HMicrophoneAGC_ALC;
		#endregion

		#region Class Methods
		public virtual void SetDefaultValues()
		{
			// Assignments go through the setters, so each can raise PropertyChanged if
			// notification is on.
			HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CHUD001HMicrophoneAGC_ALC hud001hmicrophoneagc_alc)
		{
			HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE = hud001hmicrophoneagc_alc.HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE;
			ID = hud001hmicrophoneagc_alc.ID;
			RmrLabel = hud001hmicrophoneagc_alc.RmrLabel;
			RmrType = hud001hmicrophoneagc_alc.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares the stored values of all four fields; the strings are compared by content.
			return (other is CHUD001HMicrophoneAGC_ALC 
				&& _HUD001HMicrophoneAGC_ALC.HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE == ((CHUD001HMicrophoneAGC_ALC)other)._HUD001HMicrophoneAGC_ALC.HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE && _HUD001HMicrophoneAGC_ALC.ID == ((CHUD001HMicrophoneAGC_ALC)other)._HUD001HMicrophoneAGC_ALC.ID && _HUD001HMicrophoneAGC_ALC.RmrLabel == ((CHUD001HMicrophoneAGC_ALC)other)._HUD001HMicrophoneAGC_ALC.RmrLabel && _HUD001HMicrophoneAGC_ALC.RmrType == ((CHUD001HMicrophoneAGC_ALC)other)._HUD001HMicrophoneAGC_ALC.RmrType && true);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// Returns true as soon as any one field passes its check, so a single good field is
			// enough for the whole object to count as valid.
			return (IsValidHUD001HMicrophoneAGC_ALC_AGC_ALC_MODE(_HUD001HMicrophoneAGC_ALC.HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE) || IsValidID(_HUD001HMicrophoneAGC_ALC.ID) || IsValidRmrLabel(_HUD001HMicrophoneAGC_ALC.RmrLabel) || IsValidRmrType(_HUD001HMicrophoneAGC_ALC.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{		
			// With ID 7 and mode 2 the prefix is "5,7," and the finished line appended is
			// "5,7,5,1,2\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)(5), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{		
			// Appends to configString rather than replacing it, so callers can gather several
			// lines into one string.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)(5),(ushort)(1),HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending, e.g. "5,7" for ID 7.
			configString = string.Format("{0},{1}", (ushort)(5), ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string tempString = string.Empty;
			macrostring = string.Empty;
			tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 5, parameter 1 gives output, e.g. prefix "M" with mode 1 gives "M,1";
			// any other pair leaves macrostring empty.
			if (subBlockNumber == 5 && parameterNumber == 1)
			{
				macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;
			// Sums the maximum sizes, 3 + 0, so the result is always "3".
			length += HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize;
			length += ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}",length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{		
			// Passes the value, its maximum size of 3, and the number of its decimal digits, e.g.
			// 1 for mode 2.
			payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE, 
			                                          HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize, 
			                                          (HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE).ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int numberBytes = 0;
			// The parsed number goes through Convert.ToByte, which throws above 255; values from 3
			// to 255 are then clamped to 2 by the setter. numberBytes is filled by the call but
			// not read here.
			HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, 
                                                                                             ref numberBytes,
			                                                                                  HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize));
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
			// Checks the flag a second time, so a subclass calling this directly is still silenced
			// when notification is off.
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
		/// Accepts 0, 1 and 2; values that come through the setter are already clamped, so they
		/// always pass.
		/// </summary>
		protected bool IsValidHUD001HMicrophoneAGC_ALC_AGC_ALC_MODE(byte hud001hmicrophoneagc_alc_agc_alc_mode)
		{
			bool isValid = true;

			if (hud001hmicrophoneagc_alc_agc_alc_mode < 0 || hud001hmicrophoneagc_alc_agc_alc_mode > 2)
			{
				isValid = false;
			}
			else if (hud001hmicrophoneagc_alc_agc_alc_mode%1 != 0 && hud001hmicrophoneagc_alc_agc_alc_mode != 2)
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

			// Length limit is 255 characters; an empty string passes.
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
		private struct SHUD001HMicrophoneAGC_ALC
		{
			public byte HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		#endregion
	}
}
