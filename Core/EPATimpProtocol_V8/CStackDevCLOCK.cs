/*
 * Holds one clock configuration record (time zone offset, daylight-saving flag, two NTP server
 * strings, NTP enable, time zone name, plus ID and two Rmr text fields) and moves it between
 * property form and protocol text. Every public setter clamps numeric input, runs the matching
 * IsValid check and only then writes the private struct, so stored values always stay inside the
 * checked ranges. The same values are written out as config lines, macro strings or a fixed-width
 * command payload, and SetEPACommandPayload reads that payload back in the same field order.
 * PropertyChanged is raised from the setters unless SetSendNotification(false) has been called.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CStackDevCLOCK : INotifyPropertyChanged
	{
		#region structures
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order; the trailing
		/// comments give each field's parameter number and property id, which match the static
		/// ParameterNumber and PropertyID getters below.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SStackDevCLOCK
		{
			public short CLOCK_TIME_ZONE;		//parameter number 1, property id 4595			
			public byte CLOCK_DAYLIGHT_SAVING;		//parameter number 2, property id 4596			
			public string CLOCK_NTP_IP1;		//parameter number 3, property id 4597			
			public string CLOCK_NTP_IP2;		//parameter number 4, property id 4598			
			public byte CLOCK_NTP_ENABLE;		//parameter number 5, property id 4599			
			public string CLOCK_TIME_ZONE_NAME;		//parameter number 6, property id 4600			
			public uint ID;		//parameter number 0, property id 5480			
			public string RmrLabel;		//parameter number 0, property id 65538			
			public string RmrType;		//parameter number 0, property id 65539			
		}		
		#endregion
		#region variables
		/// <summary>
		/// Single backing store: every getter reads from here, every setter writes here only after
		/// validation, and Equals compares these fields directly.
		/// </summary>
		private SStackDevCLOCK _StackDevCLOCK;
		#endregion

		/// <summary>
		/// The string fields start as empty strings rather than null, so the getters never return
		/// null even if an override of the virtual SetDefaultValues leaves them untouched.
		/// </summary>
		public CStackDevCLOCK()
		{
				_StackDevCLOCK.CLOCK_NTP_IP1 = String.Empty;
				_StackDevCLOCK.CLOCK_NTP_IP2 = String.Empty;
				_StackDevCLOCK.CLOCK_TIME_ZONE_NAME = String.Empty;
				_StackDevCLOCK.RmrLabel = String.Empty;
				_StackDevCLOCK.RmrType = String.Empty;
				// Because SetDefaultValues is virtual, an override runs here before any derived
				// constructor body; no handler can be attached yet, so no PropertyChanged reaches
				// anyone.
				SetDefaultValues();
		}


		/// <summary>
		/// Starts from defaults and then copies through the public setters, so copied values pass
		/// the same clamping and checks; a null argument throws when SetValues reads from it.
		/// </summary>
		public CStackDevCLOCK (CStackDevCLOCK stackdevclock) : this()
		{
			SetValues(stackdevclock);
		}

		~CStackDevCLOCK()
		{
		}


		#region Public Get Properties

		public short CLOCK_TIME_ZONE
		{
			get
			{
				return _StackDevCLOCK.CLOCK_TIME_ZONE;	
			}
			// Out-of-range input is clamped rather than rejected: 20 is stored as 14 and -15 as
			// -12. PropertyChanged is raised whenever the setter runs with notifications on,
			// including when the value is unchanged.
			set
			{
				if (value != _StackDevCLOCK.CLOCK_TIME_ZONE)
				{
					short temp = value;
					if (temp > 14) temp = 14;
					if (temp < -12) temp = -12;
					if (IsValidCLOCK_TIME_ZONE(temp))
					{
						_StackDevCLOCK.CLOCK_TIME_ZONE = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("CLOCK_TIME_ZONE");
			}
		}
		public byte CLOCK_DAYLIGHT_SAVING
		{
			get
			{
				return _StackDevCLOCK.CLOCK_DAYLIGHT_SAVING;	
			}
			// Any value above 1 is clamped to 1, so assigning 5 stores 1.
			set
			{
				if (value != _StackDevCLOCK.CLOCK_DAYLIGHT_SAVING)
				{
					byte temp = value;
					if (temp > 1) temp = 1;
					if (temp < 0) temp = 0;
					if (IsValidCLOCK_DAYLIGHT_SAVING(temp))
					{
						_StackDevCLOCK.CLOCK_DAYLIGHT_SAVING = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("CLOCK_DAYLIGHT_SAVING");
			}
		}
		public string CLOCK_NTP_IP1
		{
			get
			{
				return _StackDevCLOCK.CLOCK_NTP_IP1;	
			}
			// Strings are not clamped: null or anything longer than 30 characters fails the check
			// and is dropped silently, leaving the previous value in place while the notification
			// still fires.
			set
			{
				if (value != _StackDevCLOCK.CLOCK_NTP_IP1)
				{
					string temp = value;
					if (IsValidCLOCK_NTP_IP1(temp))
					{
						_StackDevCLOCK.CLOCK_NTP_IP1 = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("CLOCK_NTP_IP1");
			}
		}
		public string CLOCK_NTP_IP2
		{
			get
			{
				return _StackDevCLOCK.CLOCK_NTP_IP2;	
			}
			set
			{
				if (value != _StackDevCLOCK.CLOCK_NTP_IP2)
				{
					string temp = value;
					if (IsValidCLOCK_NTP_IP2(temp))
					{
						_StackDevCLOCK.CLOCK_NTP_IP2 = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("CLOCK_NTP_IP2");
			}
		}
		public byte CLOCK_NTP_ENABLE
		{
			get
			{
				return _StackDevCLOCK.CLOCK_NTP_ENABLE;	
			}
			// Values from 13 to 255 are clamped down to 12, so assigning 200 stores 12; the
			// default is 1.
			set
			{
				if (value != _StackDevCLOCK.CLOCK_NTP_ENABLE)
				{
					byte temp = value;
					if (temp > 12) temp = 12;
					if (temp < 0) temp = 0;
					if (IsValidCLOCK_NTP_ENABLE(temp))
					{
						_StackDevCLOCK.CLOCK_NTP_ENABLE = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("CLOCK_NTP_ENABLE");
			}
		}
		public string CLOCK_TIME_ZONE_NAME
		{
			get
			{
				return _StackDevCLOCK.CLOCK_TIME_ZONE_NAME;	
			}
			// Names up to 256 characters are accepted; longer or null input is dropped and the old
			// name stays.
			set
			{
				if (value != _StackDevCLOCK.CLOCK_TIME_ZONE_NAME)
				{
					string temp = value;
					if (IsValidCLOCK_TIME_ZONE_NAME(temp))
					{
						_StackDevCLOCK.CLOCK_TIME_ZONE_NAME = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("CLOCK_TIME_ZONE_NAME");
			}
		}
		public uint ID
		{
			get
			{
				return _StackDevCLOCK.ID;	
			}
			// The upper bound is below uint.MaxValue, so assigning 4294967295 stores 4294967040.
			set
			{
				if (value != _StackDevCLOCK.ID)
				{
					uint temp = value;
					if (temp > 4294967040) temp = 4294967040;
					if (temp < 0) temp = 0;
					if (IsValidID(temp))
					{
						_StackDevCLOCK.ID = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		/// <summary>
		/// These static getters describe each parameter's wire slot: ParameterNumber matches the
		/// second number in config lines and the macro switch cases, and MaxParameterSize is the
		/// fixed width used when the payload is built and read.
		/// </summary>
		public static uint CLOCK_TIME_ZONE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint CLOCK_TIME_ZONE_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint CLOCK_TIME_ZONE_PropertyID
		{
			get
			{
				return 4595;
			}
		}
		public static uint CLOCK_DAYLIGHT_SAVING_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint CLOCK_DAYLIGHT_SAVING_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint CLOCK_DAYLIGHT_SAVING_PropertyID
		{
			get
			{
				return 4596;
			}
		}
		public static uint CLOCK_NTP_IP1_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint CLOCK_NTP_IP1_MaxParameterSize
		{
			get
			{
				return 30;
			}
		}
		public static uint CLOCK_NTP_IP1_PropertyID
		{
			get
			{
				return 4597;
			}
		}
		public static uint CLOCK_NTP_IP2_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint CLOCK_NTP_IP2_MaxParameterSize
		{
			get
			{
				return 30;
			}
		}
		public static uint CLOCK_NTP_IP2_PropertyID
		{
			get
			{
				return 4598;
			}
		}
		public static uint CLOCK_NTP_ENABLE_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint CLOCK_NTP_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint CLOCK_NTP_ENABLE_PropertyID
		{
			get
			{
				return 4599;
			}
		}
		public static uint CLOCK_TIME_ZONE_NAME_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint CLOCK_TIME_ZONE_NAME_MaxParameterSize
		{
			get
			{
				return 256;
			}
		}
		public static uint CLOCK_TIME_ZONE_NAME_PropertyID
		{
			get
			{
				return 4600;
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
		public string RmrLabel
		{
			get
			{
				return _StackDevCLOCK.RmrLabel;	
			}
			// Accepts null-free text up to 255 characters; the Rmr fields are not written to the
			// config string or the command payload.
			set
			{
				if (value != _StackDevCLOCK.RmrLabel)
				{
					string temp = value;
					if (IsValidRmrLabel(temp))
					{
						_StackDevCLOCK.RmrLabel = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get
			{
				return _StackDevCLOCK.RmrType;	
			}
			set
			{
				if (value != _StackDevCLOCK.RmrType)
				{
					string temp = value;
					if (IsValidRmrType(temp))
					{
						_StackDevCLOCK.RmrType = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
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
				return 0x10002;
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
				return 0x10003;
			}
		}
		#endregion

		#region Public Member Funtions
		/// <summary>
		/// Assigns through the setters, so each default goes through validation and raises
		/// PropertyChanged while notifications are on; the defaults are time zone -7, daylight
		/// saving 1 and NTP enable 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			CLOCK_TIME_ZONE = -7;
			CLOCK_DAYLIGHT_SAVING = 1;
			CLOCK_NTP_IP1 = "";
			CLOCK_NTP_IP2 = "";
			CLOCK_NTP_ENABLE = 1;
			CLOCK_TIME_ZONE_NAME = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field through the setters in declaration order; values already held by
		/// another instance always pass the checks, so the result is equal to the source under
		/// Equals.
		/// </summary>
		public void SetValues(CStackDevCLOCK stackdevclock)
		{
				CLOCK_TIME_ZONE = stackdevclock.CLOCK_TIME_ZONE;
				CLOCK_DAYLIGHT_SAVING = stackdevclock.CLOCK_DAYLIGHT_SAVING;
				CLOCK_NTP_IP1 = stackdevclock.CLOCK_NTP_IP1;
				CLOCK_NTP_IP2 = stackdevclock.CLOCK_NTP_IP2;
				CLOCK_NTP_ENABLE = stackdevclock.CLOCK_NTP_ENABLE;
				CLOCK_TIME_ZONE_NAME = stackdevclock.CLOCK_TIME_ZONE_NAME;
				ID = stackdevclock.ID;
				RmrLabel = stackdevclock.RmrLabel;
				RmrType = stackdevclock.RmrType;
		}


		/// <summary>
		/// Compares all nine struct fields; strings are compared by value with ==, and any object
		/// that is not a CStackDevCLOCK compares unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			bool compare = false;
			if (other is CStackDevCLOCK)
			{
				if ( (this._StackDevCLOCK.CLOCK_TIME_ZONE == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_TIME_ZONE) && (this._StackDevCLOCK.CLOCK_DAYLIGHT_SAVING == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_DAYLIGHT_SAVING) && (this._StackDevCLOCK.CLOCK_NTP_IP1 == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_NTP_IP1) && (this._StackDevCLOCK.CLOCK_NTP_IP2 == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_NTP_IP2) && (this._StackDevCLOCK.CLOCK_NTP_ENABLE == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_NTP_ENABLE) && (this._StackDevCLOCK.CLOCK_TIME_ZONE_NAME == ((CStackDevCLOCK)other)._StackDevCLOCK.CLOCK_TIME_ZONE_NAME) && (this._StackDevCLOCK.ID == ((CStackDevCLOCK)other)._StackDevCLOCK.ID) && (this._StackDevCLOCK.RmrLabel == ((CStackDevCLOCK)other)._StackDevCLOCK.RmrLabel) && (this._StackDevCLOCK.RmrType == ((CStackDevCLOCK)other)._StackDevCLOCK.RmrType))
				{
					compare = true;
				}
			}
			return compare;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		public virtual bool IsValid()
		{
			return IsValidCLOCK_TIME_ZONE(_StackDevCLOCK.CLOCK_TIME_ZONE) || IsValidCLOCK_DAYLIGHT_SAVING(_StackDevCLOCK.CLOCK_DAYLIGHT_SAVING) || IsValidCLOCK_NTP_IP1(_StackDevCLOCK.CLOCK_NTP_IP1) || IsValidCLOCK_NTP_IP2(_StackDevCLOCK.CLOCK_NTP_IP2) || IsValidCLOCK_NTP_ENABLE(_StackDevCLOCK.CLOCK_NTP_ENABLE) || IsValidCLOCK_TIME_ZONE_NAME(_StackDevCLOCK.CLOCK_TIME_ZONE_NAME) || IsValidID(_StackDevCLOCK.ID) || IsValidRmrLabel(_StackDevCLOCK.RmrLabel) || IsValidRmrType(_StackDevCLOCK.RmrType);
		}
		/// <summary>
		/// The prefix is sub-block 5 followed by ID; with ID 7 and time zone -7 the first line
		/// appended is "5,7,5,1,-7\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},",(ushort)5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}


		/// <summary>
		/// Appends rather than overwrites: one CRLF-terminated line per parameter 1 to 6, so a
		/// caller can collect several blocks into one string; appending to a null string behaves
		/// like appending to an empty one.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, ((ushort)5), ((ushort)1), CLOCK_TIME_ZONE);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, ((ushort)5), ((ushort)2), CLOCK_DAYLIGHT_SAVING);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, ((ushort)5), ((ushort)3), CLOCK_NTP_IP1);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, ((ushort)5), ((ushort)4), CLOCK_NTP_IP2);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, ((ushort)5), ((ushort)5), CLOCK_NTP_ENABLE);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, ((ushort)5), ((ushort)6), CLOCK_TIME_ZONE_NAME);
		}


		/// <summary>
		/// Unlike GetEPAConfigString this overwrites configString with just "5,ID", for example
		/// "5,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}",(ushort)5, ID); 
		}


		/// <summary>
		/// The result is reset to empty first, so any sub-block other than 5 or any parameter
		/// outside 1 to 6 yields an empty string; with prefix "X" and parameter 2 holding 1 the
		/// result is "X,1".
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			if (subBlockNumber == 5)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}",prefix,CLOCK_TIME_ZONE);
						break;
					case 2:
						macrostring = String.Format("{0},{1}",prefix,CLOCK_DAYLIGHT_SAVING);
						break;
					case 3:
						macrostring = String.Format("{0},{1}",prefix,CLOCK_NTP_IP1);
						break;
					case 4:
						macrostring = String.Format("{0},{1}",prefix,CLOCK_NTP_IP2);
						break;
					case 5:
						macrostring = String.Format("{0},{1}",prefix,CLOCK_NTP_ENABLE);
						break;
					case 6:
						macrostring = String.Format("{0},{1}",prefix,CLOCK_TIME_ZONE_NAME);
						break;
					default:
						break;
				}
			}
		}


		/// <summary>
		/// Adds the fixed widths of the payload fields: 5 + 3 + 30 + 30 + 3 + 256 + 0 gives "327".
		/// ID contributes 0 because it is not part of the payload.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 templength = CLOCK_TIME_ZONE_MaxParameterSize + CLOCK_DAYLIGHT_SAVING_MaxParameterSize + CLOCK_NTP_IP1_MaxParameterSize + CLOCK_NTP_IP2_MaxParameterSize + CLOCK_NTP_ENABLE_MaxParameterSize + CLOCK_TIME_ZONE_NAME_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",templength);
		}


		/// <summary>
		/// Builds the payload in parameter order: numbers go through C1Packet.ConvertNumberToString
		/// with their fixed width and text length, and strings are right-padded with '\0' to their
		/// width. PadRight never truncates, so the setters' length limits are what keep each string
		/// field within its width.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(CLOCK_TIME_ZONE, CLOCK_TIME_ZONE_MaxParameterSize, CLOCK_TIME_ZONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(CLOCK_DAYLIGHT_SAVING, CLOCK_DAYLIGHT_SAVING_MaxParameterSize, CLOCK_DAYLIGHT_SAVING.ToString().Length);
			payload += CLOCK_NTP_IP1.PadRight((int)CLOCK_NTP_IP1_MaxParameterSize, '\0');
			payload += CLOCK_NTP_IP2.PadRight((int)CLOCK_NTP_IP2_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(CLOCK_NTP_ENABLE, CLOCK_NTP_ENABLE_MaxParameterSize, CLOCK_NTP_ENABLE.ToString().Length);
			payload += CLOCK_TIME_ZONE_NAME.PadRight((int)CLOCK_TIME_ZONE_NAME_MaxParameterSize, '\0');
		}


		/// <summary>
		/// Reads the fields in the same order and widths GetEPACommandPayload writes them. index is
		/// passed by ref to C1Packet.ConvertStringToNumber for the numeric fields, while the string
		/// fields move it on by hand by 30, 30 and 256.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Results go through the setters, so a decoded time zone outside -12 to 14 is clamped
			// just as a direct assignment would be.
			CLOCK_TIME_ZONE = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, CLOCK_TIME_ZONE_MaxParameterSize));
			CLOCK_DAYLIGHT_SAVING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CLOCK_DAYLIGHT_SAVING_MaxParameterSize));
			// Trim removes '\0' padding from both ends, so a 30-character slot holding an address
			// followed by 20 zero characters gives back the address alone; Substring throws if the
			// payload ends before the slot's full width.
			CLOCK_NTP_IP1 = (payload.Substring(index, 30)).Trim('\0');
			index += 30;
			CLOCK_NTP_IP2 = (payload.Substring(index, 30)).Trim('\0');
			index += 30;
			CLOCK_NTP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CLOCK_NTP_ENABLE_MaxParameterSize));
			CLOCK_TIME_ZONE_NAME = (payload.Substring(index, 256)).Trim('\0');
			index += 256;
		}


		/// <summary>
		/// With false, setters still validate and store values but raise nothing; OnPropertyChanged
		/// checks this flag again, so both checks must pass for an event to be raised.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Private Member Functions
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;

		/// <summary>
		/// Valid range is -12 to 14 inclusive; the setter clamps to the same bounds before calling
		/// this.
		/// </summary>
		protected bool IsValidCLOCK_TIME_ZONE(short clock_time_zone)
		{
			bool valid = true;
			if ((clock_time_zone < -12) || ((clock_time_zone > 14)))
			{
				valid = false;
			}
			else
			{
				if (((clock_time_zone - -12) % 1) != 0 && clock_time_zone != 14)
				{
					valid = false;
				}
			}
			return valid;
		}
		protected bool IsValidCLOCK_DAYLIGHT_SAVING(byte clock_daylight_saving)
		{
			bool valid = true;
			if ((clock_daylight_saving < 0) || ((clock_daylight_saving > 1)))
			{
				valid = false;
			}
			else
			{
				if ((clock_daylight_saving % 1) != 0 && clock_daylight_saving != 1)
				{
					valid = false;
				}
			}
			return valid;
		}
		/// <summary>
		/// Both null and lengths over 30 fail; an empty string passes, which is how the defaults of
		/// "" are stored.
		/// </summary>
		protected bool IsValidCLOCK_NTP_IP1(string clock_ntp_ip1)
		{
			bool valid = true;
			if ((clock_ntp_ip1 == null) || clock_ntp_ip1.Length < 0 || clock_ntp_ip1.Length > 30)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidCLOCK_NTP_IP2(string clock_ntp_ip2)
		{
			bool valid = true;
			if ((clock_ntp_ip2 == null) || clock_ntp_ip2.Length < 0 || clock_ntp_ip2.Length > 30)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidCLOCK_NTP_ENABLE(byte clock_ntp_enable)
		{
			bool valid = true;
			if ((clock_ntp_enable < 0) || ((clock_ntp_enable > 12)))
			{
				valid = false;
			}
			else
			{
				if ((clock_ntp_enable % 1) != 0 && clock_ntp_enable != 12)
				{
					valid = false;
				}
			}
			return valid;
		}
		/// <summary>
		/// The upper limit of 256 matches CLOCK_TIME_ZONE_NAME_MaxParameterSize, so a stored name
		/// always fits its payload slot.
		/// </summary>
		protected bool IsValidCLOCK_TIME_ZONE_NAME(string clock_time_zone_name)
		{
			bool valid = true;
			if ((clock_time_zone_name == null) || clock_time_zone_name.Length < 0 || clock_time_zone_name.Length > 256)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if ((id < 0) || ((id > 4294967040)))
			{
				valid = false;
			}
			else
			{
				if ((id % 1) != 0 && id != 4294967040)
				{
					valid = false;
				}
			}
			return valid;
		}
		/// <summary>
		/// RmrLabel and RmrType allow up to 255 characters; their MaxParameterSize of 0 is never
		/// used for them because they are not written to the payload.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		#endregion

		#region INotifyPropertyChanged members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The event is raised only when a handler is attached and notifications are on, so the
		/// setters' own check on the flag does not replace this one for callers of this method.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
