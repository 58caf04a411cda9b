/*
 * Stores one command block's eight fields in a private struct and exposes each through a property
 * whose setter clamps numeric input, runs a validator, and may raise PropertyChanged. The same
 * fields are turned into several text forms: comma-separated config lines keyed by sub-block 10
 * and a parameter number, a single macro value, and a fixed-width payload. SetEPACommandPayload
 * reads that payload layout back in the same field order. The static ParameterNumber,
 * MaxParameterSize and PropertyID properties supply the numbers and widths the payload and length
 * methods depend on. SetSendNotification switches change events on or off for every setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CBoxDevUNUSED_BOX_CMD  : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The backing struct starts with null strings, so the five string fields are set to empty
		/// directly on the struct before SetDefaultValues runs the setters. At this point no
		/// handler can be attached, so the notifications raised by SetDefaultValues reach no one.
		/// </summary>
		public CBoxDevUNUSED_BOX_CMD()
		{
			_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY2 = string.Empty;
			_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY3 = string.Empty;
			_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY4 = string.Empty;
			_BoxDevUNUSED_BOX_CMD.RmrLabel = string.Empty;
			_BoxDevUNUSED_BOX_CMD.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the parameterless constructor first, so defaults are in place before the copy. The
		/// copy then goes through the setters, so the source's values are clamped and validated
		/// again. A null argument throws inside SetValues.
		/// </summary>
		public CBoxDevUNUSED_BOX_CMD(CBoxDevUNUSED_BOX_CMD boxdevunused_box_cmd) : this()
		{
			SetValues(boxdevunused_box_cmd);
		}

		~CBoxDevUNUSED_BOX_CMD()
		{
		}
		
		public byte			UNUSED_BOX_CMD_DUMMY1
		{
			get { return _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY1; }
			// Input is clamped to 0..1 before validation, so 5 is stored as 1. Only a different
			// value is stored, but the notification below fires even when the value is unchanged.
			set
			{
				if (value != _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY1)
				{
					byte	value2 = value;

					if (value2 > 1)
					{
						value2 = 1;
					}

					if (value2 < 0)
					{
						value2 = 0;
					}

					if (IsValidUNUSED_BOX_CMD_DUMMY1(value2))
					{
						_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY1 = value2;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("UNUSED_BOX_CMD_DUMMY1");
				}
			}
		}

		public string		UNUSED_BOX_CMD_DUMMY2
		{
			get { return _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY2; }
			// A null string, or one longer than 256 characters, fails IsValidUNUSED_BOX_CMD_DUMMY2
			// and the old value is kept. The change event is raised in either case.
			set
			{
				if (value != _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY2)
				{
					string	value2 = value;

					if (IsValidUNUSED_BOX_CMD_DUMMY2(value2))
					{
						_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY2 = value2;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("UNUSED_BOX_CMD_DUMMY2");
				}
			}
		}

		public string		UNUSED_BOX_CMD_DUMMY3
		{
			get { return _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY3; }
			set
			{
				if (value != _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY3)
				{
					string	value2 = value;

					if (IsValidUNUSED_BOX_CMD_DUMMY3(value2))
					{
						_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY3 = value2;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("UNUSED_BOX_CMD_DUMMY3");
				}
			}
		}

		public string		UNUSED_BOX_CMD_DUMMY4
		{
			get { return _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY4; }
			set
			{
				if (value != _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY4)
				{
					string	value2 = value;

					if (IsValidUNUSED_BOX_CMD_DUMMY4(value2))
					{
						_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY4 = value2;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("UNUSED_BOX_CMD_DUMMY4");
				}
			}
		}

		public byte			UNUSED_BOX_CMD_DUMMY5
		{
			get { return _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY5; }
			set
			{
				if (value != _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY5)
				{
					byte	value2 = value;

					if (value2 > 1)
					{
						value2 = 1;
					}

					if (value2 < 0)
					{
						value2 = 0;
					}

					if (IsValidUNUSED_BOX_CMD_DUMMY5(value2))
					{
						_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY5 = value2;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("UNUSED_BOX_CMD_DUMMY5");
				}
			}
		}

		public uint		ID
		{
			get { return _BoxDevUNUSED_BOX_CMD.ID; }
			// Values above 4294967040 are clamped to that limit, so uint.MaxValue (4294967295) is
			// stored as 4294967040.
			set
			{
				if (value != _BoxDevUNUSED_BOX_CMD.ID)
				{
					uint	value2 = value;

					if (value2 > 4294967040)
					{
						value2 = 4294967040;
					}

					if (value2 < 0)
					{
						value2 = 0;
					}

					if (IsValidID(value2))
					{
						_BoxDevUNUSED_BOX_CMD.ID = value2;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string		RmrLabel
		{
			get { return _BoxDevUNUSED_BOX_CMD.RmrLabel; }
			// The limit here is 255 characters, one less than the 256 allowed for the string dummy
			// fields.
			set
			{
				if (value != _BoxDevUNUSED_BOX_CMD.RmrLabel)
				{
					string	value2 = value;

					if (IsValidRmrLabel(value2))
					{
						_BoxDevUNUSED_BOX_CMD.RmrLabel = value2;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string		RmrType
		{
			get { return _BoxDevUNUSED_BOX_CMD.RmrType; }
			set
			{
				if (value != _BoxDevUNUSED_BOX_CMD.RmrType)
				{
					string	value2 = value;

					if (IsValidRmrType(value2))
					{
						_BoxDevUNUSED_BOX_CMD.RmrType = value2;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}



		/// <summary>
		/// ParameterNumber is the index written into config lines and matched by GetEPAMacroString.
		/// MaxParameterSize is the field's width in payload characters. ID, RmrLabel and RmrType
		/// have number 0 and size 0, so they never appear in the payload.
		/// </summary>
		public static uint	UNUSED_BOX_CMD_DUMMY1_ParameterNumber		{	get { return 1;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY1_MaxParameterSize		{	get { return 3;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY1_PropertyID			{	get { return 4520;	}	}

		public static uint	UNUSED_BOX_CMD_DUMMY2_ParameterNumber		{	get { return 2;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY2_MaxParameterSize		{	get { return 256;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY2_PropertyID			{	get { return 4521;	}	}

		public static uint	UNUSED_BOX_CMD_DUMMY3_ParameterNumber		{	get { return 3;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY3_MaxParameterSize		{	get { return 256;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY3_PropertyID			{	get { return 4522;	}	}

		public static uint	UNUSED_BOX_CMD_DUMMY4_ParameterNumber		{	get { return 4;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY4_MaxParameterSize		{	get { return 256;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY4_PropertyID			{	get { return 4523;	}	}

		public static uint	UNUSED_BOX_CMD_DUMMY5_ParameterNumber		{	get { return 5;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY5_MaxParameterSize		{	get { return 3;	}	}
		public static uint	UNUSED_BOX_CMD_DUMMY5_PropertyID			{	get { return 4524;	}	}

		public static uint	ID_ParameterNumber		{	get { return 0;	}	}
		public static uint	ID_MaxParameterSize		{	get { return 0;	}	}
		public static uint	ID_PropertyID			{	get { return 5480;	}	}

		public static uint	RmrLabel_ParameterNumber		{	get { return 0;	}	}
		public static uint	RmrLabel_MaxParameterSize		{	get { return 0;	}	}
		public static uint	RmrLabel_PropertyID			{	get { return 65538;	}	}

		public static uint	RmrType_ParameterNumber		{	get { return 0;	}	}
		public static uint	RmrType_MaxParameterSize		{	get { return 0;	}	}
		public static uint	RmrType_PropertyID			{	get { return 65539;	}	}


		/// <summary>
		/// Assigns through the public setters, so each default is clamped and validated, and a
		/// change event is raised for every property while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			UNUSED_BOX_CMD_DUMMY1 = 0;
			UNUSED_BOX_CMD_DUMMY2 = "";
			UNUSED_BOX_CMD_DUMMY3 = "";
			UNUSED_BOX_CMD_DUMMY4 = "";
			UNUSED_BOX_CMD_DUMMY5 = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the source's getters and this instance's setters, so clamping, validation
		/// and notifications all apply. A null argument throws NullReferenceException.
		/// </summary>
		public void SetValues(CBoxDevUNUSED_BOX_CMD boxdevunused_box_cmd)
		{
			UNUSED_BOX_CMD_DUMMY1 = boxdevunused_box_cmd.UNUSED_BOX_CMD_DUMMY1;
			UNUSED_BOX_CMD_DUMMY2 = boxdevunused_box_cmd.UNUSED_BOX_CMD_DUMMY2;
			UNUSED_BOX_CMD_DUMMY3 = boxdevunused_box_cmd.UNUSED_BOX_CMD_DUMMY3;
			UNUSED_BOX_CMD_DUMMY4 = boxdevunused_box_cmd.UNUSED_BOX_CMD_DUMMY4;
			UNUSED_BOX_CMD_DUMMY5 = boxdevunused_box_cmd.UNUSED_BOX_CMD_DUMMY5;
			ID = boxdevunused_box_cmd.ID;
			RmrLabel = boxdevunused_box_cmd.RmrLabel;
			RmrType = boxdevunused_box_cmd.RmrType;
		}

		/// <summary>
		/// Compares all eight backing fields, including ID and the two Rmr strings. Strings are
		/// compared with ==, which is ordinal and case-sensitive. Any object that is not a
		/// CBoxDevUNUSED_BOX_CMD gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CBoxDevUNUSED_BOX_CMD) && _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY1 == ((CBoxDevUNUSED_BOX_CMD) other)._BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY1 && _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY2 == ((CBoxDevUNUSED_BOX_CMD) other)._BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY2 && _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY3 == ((CBoxDevUNUSED_BOX_CMD) other)._BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY3 && _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY4 == ((CBoxDevUNUSED_BOX_CMD) other)._BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY4 && _BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY5 == ((CBoxDevUNUSED_BOX_CMD) other)._BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY5 && _BoxDevUNUSED_BOX_CMD.ID == ((CBoxDevUNUSED_BOX_CMD) other)._BoxDevUNUSED_BOX_CMD.ID && _BoxDevUNUSED_BOX_CMD.RmrLabel == ((CBoxDevUNUSED_BOX_CMD) other)._BoxDevUNUSED_BOX_CMD.RmrLabel && _BoxDevUNUSED_BOX_CMD.RmrType == ((CBoxDevUNUSED_BOX_CMD) other)._BoxDevUNUSED_BOX_CMD.RmrType);
		}

		public override int GetHashCode() { return base.GetHashCode(); 	}
		
		/// <summary>
		/// The checks are joined with ||, so this returns true as soon as any one field passes its
		/// validator.
		/// </summary>
		public virtual bool IsValid()
		{
			return (
			IsValidUNUSED_BOX_CMD_DUMMY1(_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY1)||IsValidUNUSED_BOX_CMD_DUMMY2(_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY2)||IsValidUNUSED_BOX_CMD_DUMMY3(_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY3)||IsValidUNUSED_BOX_CMD_DUMMY4(_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY4)||IsValidUNUSED_BOX_CMD_DUMMY5(_BoxDevUNUSED_BOX_CMD.UNUSED_BOX_CMD_DUMMY5)||IsValidID(_BoxDevUNUSED_BOX_CMD.ID)||IsValidRmrLabel(_BoxDevUNUSED_BOX_CMD.RmrLabel)||IsValidRmrType(_BoxDevUNUSED_BOX_CMD.RmrType)
			); 
		}

		/// <summary>
		/// Builds the prefix "10,&lt;ID&gt;," before delegating. For example, ID 7 gives "10,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends five CRLF-terminated lines to the caller's string, one per dummy field: prefix,
		/// sub-block 10, parameter number, then value. With prefix "10,7," and DUMMY2 set to "ab",
		/// the second line is "10,7,10,2,ab\r\n". ID and the Rmr fields are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning,(ushort)10,(ushort)1,UNUSED_BOX_CMD_DUMMY1);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning,(ushort)10,(ushort)2,UNUSED_BOX_CMD_DUMMY2);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning,(ushort)10,(ushort)3,UNUSED_BOX_CMD_DUMMY3);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning,(ushort)10,(ushort)4,UNUSED_BOX_CMD_DUMMY4);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning,(ushort)10,(ushort)5,UNUSED_BOX_CMD_DUMMY5);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString instead of appending. The result
		/// has no trailing comma, for example "10,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)10, ID);
		}

		/// <summary>
		/// The result starts as empty and stays empty unless subBlockNumber is 10 and
		/// parameterNumber is 1 to 5. For example, prefix "P", parameter 5 and DUMMY5 = 1 give
		/// "P,1".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			
			if ( subBlockNumber == 10 )	
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, UNUSED_BOX_CMD_DUMMY1);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, UNUSED_BOX_CMD_DUMMY2);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, UNUSED_BOX_CMD_DUMMY3);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, UNUSED_BOX_CMD_DUMMY4);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, UNUSED_BOX_CMD_DUMMY5);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLen;
			// The sum is 3 + 256 + 256 + 256 + 3 + 0 = 774. This equals the width
			// GetEPACommandPayload produces when each number segment fills its 3-character width.
			payloadLen = UNUSED_BOX_CMD_DUMMY1_MaxParameterSize + UNUSED_BOX_CMD_DUMMY2_MaxParameterSize + UNUSED_BOX_CMD_DUMMY3_MaxParameterSize + UNUSED_BOX_CMD_DUMMY4_MaxParameterSize + UNUSED_BOX_CMD_DUMMY5_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLen);

		}

		/// <summary>
		/// Fields are appended in parameter order 1 to 5. Numbers are formatted by
		/// C1Packet.ConvertNumberToString using width 3 and their digit count. Strings are
		/// right-padded with NUL to 256 characters. PadRight never truncates, but the validators
		/// keep stored strings at 256 characters or fewer, so each string segment is exactly 256
		/// long.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(UNUSED_BOX_CMD_DUMMY1, UNUSED_BOX_CMD_DUMMY1_MaxParameterSize, UNUSED_BOX_CMD_DUMMY1.ToString().Length);
			payload += UNUSED_BOX_CMD_DUMMY2.PadRight((int)UNUSED_BOX_CMD_DUMMY2_MaxParameterSize, '\0');
			payload += UNUSED_BOX_CMD_DUMMY3.PadRight((int)UNUSED_BOX_CMD_DUMMY3_MaxParameterSize, '\0');
			payload += UNUSED_BOX_CMD_DUMMY4.PadRight((int)UNUSED_BOX_CMD_DUMMY4_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(UNUSED_BOX_CMD_DUMMY5, UNUSED_BOX_CMD_DUMMY5_MaxParameterSize, UNUSED_BOX_CMD_DUMMY5.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the same order GetEPACommandPayload writes them. The position is passed
		/// by ref to the number helper, while each string field moves it forward by 256 here.
		/// Trim('\0') removes NUL padding from both ends. A payload too short for these offsets
		/// makes Substring throw ArgumentOutOfRangeException. Numbers above 1 are then clamped by
		/// the setters.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int currentPayloadPosition = 0;
			UNUSED_BOX_CMD_DUMMY1 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPayloadPosition, UNUSED_BOX_CMD_DUMMY1_MaxParameterSize));
			UNUSED_BOX_CMD_DUMMY2 = payload.Substring(currentPayloadPosition, 256).Trim('\0');
			currentPayloadPosition += 256;
			UNUSED_BOX_CMD_DUMMY3 = payload.Substring(currentPayloadPosition, 256).Trim('\0');
			currentPayloadPosition += 256;
			UNUSED_BOX_CMD_DUMMY4 = payload.Substring(currentPayloadPosition, 256).Trim('\0');
			currentPayloadPosition += 256;
			UNUSED_BOX_CMD_DUMMY5 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPayloadPosition,UNUSED_BOX_CMD_DUMMY5_MaxParameterSize));
		}
		

		/// <summary>
		/// Passing false stops the setters from raising change events. Calling with no argument
		/// turns them back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Only 0 and 1 pass, matching the clamp in the DUMMY1 setter.
		/// </summary>
		protected bool IsValidUNUSED_BOX_CMD_DUMMY1(byte unused_box_cmd_dummy1)
		{
			bool result = true;
			
			if (unused_box_cmd_dummy1 < 0 || unused_box_cmd_dummy1 > 1)
			{
				result = false;
			}
			else if (unused_box_cmd_dummy1 % 1 != 0 && unused_box_cmd_dummy1 != 1)
			{
				result = false;
			}
			
			return result;
		}


		/// <summary>
		/// An empty string passes, while null or more than 256 characters fails.
		/// </summary>
		protected bool IsValidUNUSED_BOX_CMD_DUMMY2(string unused_box_cmd_dummy2)
		{
			bool result = true;
			
			if (unused_box_cmd_dummy2 == null || unused_box_cmd_dummy2.Length < 0 || unused_box_cmd_dummy2.Length > 256)
			{
				result = false;
			}
					
			return result;
		}


		protected bool IsValidUNUSED_BOX_CMD_DUMMY3(string unused_box_cmd_dummy3)
		{
			bool result = true;
			
			if (unused_box_cmd_dummy3 == null || unused_box_cmd_dummy3.Length < 0 || unused_box_cmd_dummy3.Length > 256)
			{
				result = false;
			}
					
			return result;
		}


		protected bool IsValidUNUSED_BOX_CMD_DUMMY4(string unused_box_cmd_dummy4)
		{
			bool result = true;
			
			if (unused_box_cmd_dummy4 == null || unused_box_cmd_dummy4.Length < 0 || unused_box_cmd_dummy4.Length > 256)
			{
				result = false;
			}
					
			return result;
		}


		protected bool IsValidUNUSED_BOX_CMD_DUMMY5(byte unused_box_cmd_dummy5)
		{
			bool result = true;
			
			if (unused_box_cmd_dummy5 < 0 || unused_box_cmd_dummy5 > 1)
			{
				result = false;
			}
			else if (unused_box_cmd_dummy5 % 1 != 0 && unused_box_cmd_dummy5 != 1)
			{
				result = false;
			}
			
			return result;
		}


		/// <summary>
		/// Every value from 0 up to 4294967040 passes, which is the same ceiling the ID setter
		/// clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			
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

		/// <summary>
		/// Null or more than 255 characters fails. IsValidRmrType applies the same rule.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}
					
			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				result = false;
			}
					
			return result;
		}

		
 		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The flag is checked again here because this method is protected virtual and can be
        /// called directly by derived classes, not only from the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
		}

		/// <summary>
		/// This struct is the single backing store for every property. Getters read it, setters
		/// write it, and Equals compares its fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SBoxDevUNUSED_BOX_CMD
		{
			public byte		UNUSED_BOX_CMD_DUMMY1;
			public string		UNUSED_BOX_CMD_DUMMY2;
			public string		UNUSED_BOX_CMD_DUMMY3;
			public string		UNUSED_BOX_CMD_DUMMY4;
			public byte		UNUSED_BOX_CMD_DUMMY5;
			public uint		ID;
			public string		RmrLabel;
			public string		RmrType;
		};

		SBoxDevUNUSED_BOX_CMD _BoxDevUNUSED_BOX_CMD;

		/// <summary>
		/// Each instance gets its own empty list, and derived classes can reach it as a protected
		/// member. _UnknownAttributes follows the same pattern.
		/// </summary>
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
    	
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

		/// <summary>
		/// Starts true, so change events are raised until SetSendNotification(false) is called.
		/// </summary>
		protected bool _SendNotification = true;
	}
}
