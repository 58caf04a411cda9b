/*
 * Holds the settings of one filter (type, FCY, GAIN, SLOPE, SFT, BW and an enable flag) plus an ID
 * and two label strings. The values live in a private struct behind properties that clamp or check
 * each value and raise PropertyChanged. The static ParameterNumber, MaxParameterSize and
 * PropertyID members describe each field. The EPA methods use the same block number 11, parameter
 * numbers 1 to 7 and character widths to write config lines, macro strings, a payload length and a
 * command payload, and to parse a payload back in through the setters. The constructor applies
 * defaults first, and copying goes through SetValues, so every copied value passes the setters'
 * checks again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

using PelreTix;
using EPATimpProtocol_V8;
using System.Security.Cryptography;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Instances are mutable and raise a notification for each property. Two distinct instances
	/// holding the same ten values compare equal under Equals.
	/// </summary>
	public class CTIMP018ProcessingFILTER_8 : INotifyPropertyChanged
	{
		#region Definition of class.

		#region Public member functions.

		public CTIMP018ProcessingFILTER_8()
		{
			// Writes empty strings straight into the struct before any setter runs. The struct's
			// string fields would otherwise start as null, so this keeps them non-null from the
			// start.
			_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_FCY = string.Empty;
			_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_GAIN = string.Empty;
			_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SLOPE = string.Empty;
			_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SFT = string.Empty;
			_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_BW = string.Empty;
			_TIMP018ProcessingFILTER_8.RmrLabel = string.Empty;
			_TIMP018ProcessingFILTER_8.RmrType = string.Empty;

			// Goes through the public setters, so a notification is raised for each field. No
			// handler can be attached yet, so none of them reaches a subscriber.
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are applied first by this(), then every value of the source is copied through
		/// the setters. A null source throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP018ProcessingFILTER_8(CTIMP018ProcessingFILTER_8 timp018processingfilter_8) : this()
		{
			SetValues(timp018processingfilter_8);
		}

		~CTIMP018ProcessingFILTER_8()
		{
		}

		public byte TIMP018ProcessingFILTER_8_FILTER_8_TYPE
		{
			get { return _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_TYPE; }
			// Clamps the value to at most 11 before the check, so assigning 200 stores 11 and
			// never leaves the old value in place.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_TYPE)
				{
					byte temp = value;
					if (temp > 11)
						temp = 11;

					if (temp < 0)
						temp = 0;

					if (IsValidTIMP018ProcessingFILTER_8_FILTER_8_TYPE(temp))
					{
						_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_TYPE = temp;
					}
				}

				// The notification sits outside the change test. Assigning the same value, or one
				// the check rejected, still raises PropertyChanged for this name.
				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingFILTER_8_FILTER_8_TYPE");
			}
		}

		public string TIMP018ProcessingFILTER_8_FILTER_8_FCY
		{
			get { return _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_FCY; }
			// String setters do no clamping. A value that fails the check (null, or longer than 10
			// characters here) is dropped and the previous value stays, yet the notification below
			// still fires.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_FCY)
				{
					string temp = value;
					if (IsValidTIMP018ProcessingFILTER_8_FILTER_8_FCY(temp))
					{
						_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_FCY = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingFILTER_8_FILTER_8_FCY");
			}
		}

		public string TIMP018ProcessingFILTER_8_FILTER_8_GAIN
		{
			get { return _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_GAIN; }
			// Keeps only non-null strings of at most 7 characters. An 8-character value leaves the
			// old GAIN unchanged.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_GAIN)
				{
					string temp = value;
					if (IsValidTIMP018ProcessingFILTER_8_FILTER_8_GAIN(temp))
					{
						_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_GAIN = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingFILTER_8_FILTER_8_GAIN");
			}
		}

		public string TIMP018ProcessingFILTER_8_FILTER_8_SLOPE
		{
			get { return _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SLOPE; }
			// Same rule as GAIN: non-null and at most 7 characters, otherwise the old value stays.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SLOPE)
				{
					string temp = value;
					if (IsValidTIMP018ProcessingFILTER_8_FILTER_8_SLOPE(temp))
					{
						_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SLOPE = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingFILTER_8_FILTER_8_SLOPE");
			}
		}

		public string TIMP018ProcessingFILTER_8_FILTER_8_SFT
		{
			get { return _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SFT; }
			// Non-null and at most 3 characters, so "1234" is ignored.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SFT)
				{
					string temp = value;
					if (IsValidTIMP018ProcessingFILTER_8_FILTER_8_SFT(temp))
					{
						_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SFT = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingFILTER_8_FILTER_8_SFT");
			}
		}

		public string TIMP018ProcessingFILTER_8_FILTER_8_BW
		{
			get { return _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_BW; }
			// Non-null and at most 7 characters, otherwise the old value stays.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_BW)
				{
					string temp = value;
					if (IsValidTIMP018ProcessingFILTER_8_FILTER_8_BW(temp))
					{
						_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_BW = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingFILTER_8_FILTER_8_BW");
			}
		}

		public byte TIMP018ProcessingFILTER_8_FILTER_8_ENABLE
		{
			get { return _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_ENABLE; }
			// Clamps to at most 2 before the check, so assigning 9 stores 2.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_ENABLE)
				{
					byte temp = value;
					if (temp > 2)
						temp = 2;

					if (temp < 0)
						temp = 0;

					if (IsValidTIMP018ProcessingFILTER_8_FILTER_8_ENABLE(temp))
					{
						_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_ENABLE = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP018ProcessingFILTER_8_FILTER_8_ENABLE");
			}
		}

		public uint ID
		{
			get { return _TIMP018ProcessingFILTER_8.ID; }
			// Values above 4294967040 are clamped down to it, so uint.MaxValue is stored as
			// 4294967040.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.ID)
				{
					uint temp = value;
					if (temp > 4294967040u)
						temp = 4294967040u;

					if (temp < 0u)
						temp = 0u;

					if (IsValidID(temp))
					{
						_TIMP018ProcessingFILTER_8.ID = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get { return _TIMP018ProcessingFILTER_8.RmrLabel; }
			// Non-null strings of up to 255 characters are kept. RmrType below follows the same
			// rule.
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.RmrLabel)
				{
					string temp = value;
					if (IsValidRmrLabel(temp))
					{
						_TIMP018ProcessingFILTER_8.RmrLabel = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get { return _TIMP018ProcessingFILTER_8.RmrType; }
			set
			{
				if (value != _TIMP018ProcessingFILTER_8.RmrType)
				{
					string temp = value;
					if (IsValidRmrType(temp))
					{
						_TIMP018ProcessingFILTER_8.RmrType = temp;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		//Number of the parameter
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_TYPE_ParameterNumber
		{
			// Parameter numbers 1 to 7 are the indices written into each config line and matched
			// by GetEPAMacroString.
			get { return 1u; }
		}

		//Maximum size of the parameter in characters
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize
		{
			// Max sizes are the character widths summed by GetEPAPayloadLength and used as the
			// fixed slice widths in SetEPACommandPayload.
			get { return 3u; }
		}

		//Property ID
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_TYPE_PropertyID
		{
			get { return 1220u; }
		}

		//Number of the parameter
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_FCY_ParameterNumber
		{
			get { return 2u; }
		}

		//Maximum size of the parameter in characters
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize
		{
			get { return 10u; }
		}

		//Property ID
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_FCY_PropertyID
		{
			get { return 1221u; }
		}

		//Number of the parameter
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_GAIN_ParameterNumber
		{
			get { return 3u; }
		}

		//Maximum size of the parameter in characters
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize
		{
			get { return 7u; }
		}

		//Property ID
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_GAIN_PropertyID
		{
			get { return 1222u; }
		}

		//Number of the parameter
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_SLOPE_ParameterNumber
		{
			get { return 4u; }
		}

		//Maximum size of the parameter in characters
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize
		{
			get { return 7u; }
		}

		//Property ID
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_SLOPE_PropertyID
		{
			get { return 1223u; }
		}

		//Number of the parameter
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_SFT_ParameterNumber
		{
			get { return 5u; }
		}

		//Maximum size of the parameter in characters
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize
		{
			get { return 3u; }
		}

		//Property ID
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_SFT_PropertyID
		{
			get { return 1224u; }
		}

		//Number of the parameter
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_BW_ParameterNumber
		{
			get { return 6u; }
		}

		//Maximum size of the parameter in characters
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_BW_MaxParameterSize
		{
			get { return 7u; }
		}

		//Property ID
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_BW_PropertyID
		{
			get { return 1225u; }
		}

		//Number of the parameter
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_ENABLE_ParameterNumber
		{
			get { return 7u; }
		}

		//Maximum size of the parameter in characters
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize
		{
			get { return 6u; }
		}

		//Property ID
		public static uint TIMP018ProcessingFILTER_8_FILTER_8_ENABLE_PropertyID
		{
			get { return 1226u; }
		}

		//Number of the parameter
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType have parameter number 0 and size 0. They add nothing to the
			// payload length and are not part of the command payload or the config lines.
			get { return 0u; }
		}

		//Maximum size of the parameter in characters
		public static uint ID_MaxParameterSize
		{
			get { return 0u; }
		}

		//Property ID
		public static uint ID_PropertyID
		{
			get { return 5480u; }
		}

		//Number of the parameter
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0u; }
		}

		//Maximum size of the parameter in characters
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0u; }
		}

		//Property ID
		public static uint RmrLabel_PropertyID
		{
			get { return 65538u; }
		}

		//Number of the parameter
		public static uint RmrType_ParameterNumber
		{
			get { return 0u; }
		}

		//Maximum size of the parameter in characters
		public static uint RmrType_MaxParameterSize
		{
			get { return 0u; }
		}

		//Property ID
		public static uint RmrType_PropertyID
		{
			get { return 65539u; }
		}

		/// <summary>
		/// Assigns through the setters, so each assignment raises a notification when they are on.
		/// The method is virtual and the constructor calls it, so an override runs before a derived
		/// class's constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018ProcessingFILTER_8_FILTER_8_TYPE = 0;
			TIMP018ProcessingFILTER_8_FILTER_8_FCY = "";
			TIMP018ProcessingFILTER_8_FILTER_8_GAIN = "";
			TIMP018ProcessingFILTER_8_FILTER_8_SLOPE = "";
			TIMP018ProcessingFILTER_8_FILTER_8_SFT = "";
			TIMP018ProcessingFILTER_8_FILTER_8_BW = "";
			TIMP018ProcessingFILTER_8_FILTER_8_ENABLE = 0;
			ID = 0u;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters, in declaration order. A value the setters
		/// reject leaves this object's current value in place, and each assignment raises a
		/// notification.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFILTER_8 timp018processingfilter_8)
		{
			TIMP018ProcessingFILTER_8_FILTER_8_TYPE = timp018processingfilter_8.TIMP018ProcessingFILTER_8_FILTER_8_TYPE;
			TIMP018ProcessingFILTER_8_FILTER_8_FCY = timp018processingfilter_8.TIMP018ProcessingFILTER_8_FILTER_8_FCY;
			TIMP018ProcessingFILTER_8_FILTER_8_GAIN = timp018processingfilter_8.TIMP018ProcessingFILTER_8_FILTER_8_GAIN;
			TIMP018ProcessingFILTER_8_FILTER_8_SLOPE = timp018processingfilter_8.TIMP018ProcessingFILTER_8_FILTER_8_SLOPE;
			TIMP018ProcessingFILTER_8_FILTER_8_SFT = timp018processingfilter_8.TIMP018ProcessingFILTER_8_FILTER_8_SFT;
			TIMP018ProcessingFILTER_8_FILTER_8_BW = timp018processingfilter_8.TIMP018ProcessingFILTER_8_FILTER_8_BW;
			TIMP018ProcessingFILTER_8_FILTER_8_ENABLE = timp018processingfilter_8.TIMP018ProcessingFILTER_8_FILTER_8_ENABLE;
			ID = timp018processingfilter_8.ID;
			RmrLabel = timp018processingfilter_8.RmrLabel;
			RmrType = timp018processingfilter_8.RmrType;
		}

		/// <summary>
		/// Compares all ten backing fields, with strings compared by value using ==. Any object of
		/// another type, including null, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP018ProcessingFILTER_8))
				return false;

			return (_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_TYPE == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_TYPE && _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_FCY == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_FCY && _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_GAIN == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_GAIN && _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SLOPE == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SLOPE && _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SFT == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SFT && _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_BW == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_BW && _TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_ENABLE == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_ENABLE && _TIMP018ProcessingFILTER_8.ID == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.ID && _TIMP018ProcessingFILTER_8.RmrLabel == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.RmrLabel && _TIMP018ProcessingFILTER_8.RmrType == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidTIMP018ProcessingFILTER_8_FILTER_8_TYPE(_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_TYPE) || IsValidTIMP018ProcessingFILTER_8_FILTER_8_FCY(_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_FCY) || IsValidTIMP018ProcessingFILTER_8_FILTER_8_GAIN(_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_GAIN) || IsValidTIMP018ProcessingFILTER_8_FILTER_8_SLOPE(_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SLOPE) || IsValidTIMP018ProcessingFILTER_8_FILTER_8_SFT(_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_SFT) || IsValidTIMP018ProcessingFILTER_8_FILTER_8_BW(_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_BW) || IsValidTIMP018ProcessingFILTER_8_FILTER_8_ENABLE(_TIMP018ProcessingFILTER_8.TIMP018ProcessingFILTER_8_FILTER_8_ENABLE) || IsValidID(_TIMP018ProcessingFILTER_8.ID) || IsValidRmrLabel(_TIMP018ProcessingFILTER_8.RmrLabel) || IsValidRmrType(_TIMP018ProcessingFILTER_8.RmrType));
		}

		/// <summary>
		/// Builds the line prefix from block number 11 and the ID, so ID 5 gives "11,5,". It then
		/// appends the seven parameter lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)11, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends and never replaces. Each of the seven lines is the prefix, then 11, the
		/// parameter number and the value, ended by CRLF. With prefix "11,5," and TYPE 3 the first
		/// line is "11,5,11,1,3". String fields are written as stored, so an empty FCY leaves
		/// nothing after the last comma. A null configString is treated as empty by string
		/// concatenation.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 1, TIMP018ProcessingFILTER_8_FILTER_8_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 2, TIMP018ProcessingFILTER_8_FILTER_8_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 3, TIMP018ProcessingFILTER_8_FILTER_8_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 4, TIMP018ProcessingFILTER_8_FILTER_8_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 5, TIMP018ProcessingFILTER_8_FILTER_8_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 6, TIMP018ProcessingFILTER_8_FILTER_8_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 7, TIMP018ProcessingFILTER_8_FILTER_8_ENABLE);
		}

		/// <summary>
		/// Overwrites configString with just the block number and the ID, so ID 5 gives "11,5",
		/// with no trailing comma and no line ending.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)11, ID);
		}

		/// <summary>
		/// The result is cleared first. A sub-block other than 11, or a parameter number outside 1
		/// to 7, yields an empty string. For parameter 2 with prefix "P" and FCY "1000" the result
		/// is "P,1000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			if (subBlockNumber == 11)
			{
				switch (parameterNumber)
				{
					case 1: //TIMP018ProcessingFILTER_8_FILTER_8_TYPE
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_8_FILTER_8_TYPE);
						break;
					case 2: //TIMP018ProcessingFILTER_8_FILTER_8_FCY
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_8_FILTER_8_FCY);
						break;
					case 3: //TIMP018ProcessingFILTER_8_FILTER_8_GAIN
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_8_FILTER_8_GAIN);
						break;
					case 4: //TIMP018ProcessingFILTER_8_FILTER_8_SLOPE
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_8_FILTER_8_SLOPE);
						break;
					case 5: //TIMP018ProcessingFILTER_8_FILTER_8_SFT
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_8_FILTER_8_SFT);
						break;
					case 6: //TIMP018ProcessingFILTER_8_FILTER_8_BW
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_8_FILTER_8_BW);
						break;
					case 7: //TIMP018ProcessingFILTER_8_FILTER_8_ENABLE
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_8_FILTER_8_ENABLE);
						break;
				}
			}
		}

		/// <summary>
		/// Sums the static maximum sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result is "43"
		/// whatever the current values are.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = TIMP018ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize + TIMP018ProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize + TIMP018ProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize + TIMP018ProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize + TIMP018ProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize + TIMP018ProcessingFILTER_8_FILTER_8_BW_MaxParameterSize + TIMP018ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends to payload in parameter order 1 to 7. The two byte fields go through
		/// C1Packet.ConvertNumberToString with their maximum size and their current digit count.
		/// The five string fields are appended as stored.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_8_FILTER_8_TYPE, TIMP018ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_8_FILTER_8_TYPE.ToString().Length);
			payload += TIMP018ProcessingFILTER_8_FILTER_8_FCY;
			payload += TIMP018ProcessingFILTER_8_FILTER_8_GAIN;
			payload += TIMP018ProcessingFILTER_8_FILTER_8_SLOPE;
			payload += TIMP018ProcessingFILTER_8_FILTER_8_SFT;
			payload += TIMP018ProcessingFILTER_8_FILTER_8_BW;
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_8_FILTER_8_ENABLE, TIMP018ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_8_FILTER_8_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the payload from left to right with one shared cursor.
		/// C1Packet.ConvertStringToNumber takes posIndicator by ref, and the slices that follow
		/// start wherever it leaves the cursor. The string fields are slices of 10, 7, 7, 3 and 7
		/// characters, matching their max sizes. If TYPE takes 3 characters, the slices start at
		/// offsets 3, 13, 20, 27 and 30, and ENABLE starts at 37, 43 characters in all. Every value
		/// is stored through its setter, so a TYPE above 11 becomes 11.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int posIndicator = 0;

			//TIMP018ProcessingFILTER_8_FILTER_8_TYPE
			TIMP018ProcessingFILTER_8_FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref posIndicator, TIMP018ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize));

			//TIMP018ProcessingFILTER_8_FILTER_8_FCY
			TIMP018ProcessingFILTER_8_FILTER_8_FCY = payload.Substring(posIndicator,10).Trim('\0');
			// The cursor moves by the full slice width, not the trimmed length, so NUL padding
			// never shifts later fields. Trim('\0') strips NULs from both ends. Substring throws
			// ArgumentOutOfRangeException if the payload is too short.
			posIndicator += 10;

			//TIMP018ProcessingFILTER_8_FILTER_8_GAIN
			TIMP018ProcessingFILTER_8_FILTER_8_GAIN = payload.Substring(posIndicator,7).Trim('\0');
			posIndicator += 7;

			//TIMP018ProcessingFILTER_8_FILTER_8_SLOPE
			TIMP018ProcessingFILTER_8_FILTER_8_SLOPE = payload.Substring(posIndicator,7).Trim('\0');
			posIndicator += 7;

			//TIMP018ProcessingFILTER_8_FILTER_8_SFT
			TIMP018ProcessingFILTER_8_FILTER_8_SFT = payload.Substring(posIndicator,3).Trim('\0');
			posIndicator += 3;

			//TIMP018ProcessingFILTER_8_FILTER_8_BW
			TIMP018ProcessingFILTER_8_FILTER_8_BW = payload.Substring(posIndicator,7).Trim('\0');
			posIndicator += 7;

			//TIMP018ProcessingFILTER_8_FILTER_8_ENABLE
			TIMP018ProcessingFILTER_8_FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref posIndicator, TIMP018ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize));

		}

		/// <summary>
		/// Sets the flag that both the setters and OnPropertyChanged check. Turning it off silences
		/// all notifications, for example during a bulk SetValues, and turning it back on does not
		/// replay the missed ones.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Protected member functions.

		/// <summary>
		/// Accepts 0 to 11 inclusive. The setter clamps first, so every value it passes here is
		/// accepted.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_8_FILTER_8_TYPE(byte timp018processingfilter_8_filter_8_type)
		{
			bool valid = true;
			if (timp018processingfilter_8_filter_8_type < 0)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_type > 11)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_type % 1 != 0 && timp018processingfilter_8_filter_8_type != 11)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null string of up to 10 characters, including the empty string.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_8_FILTER_8_FCY(string timp018processingfilter_8_filter_8_fcy)
		{
			bool valid = true;
			if (timp018processingfilter_8_filter_8_fcy == null)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_fcy.Length < 0)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_fcy.Length > 10)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP018ProcessingFILTER_8_FILTER_8_GAIN(string timp018processingfilter_8_filter_8_gain)
		{
			bool valid = true;
			if (timp018processingfilter_8_filter_8_gain == null)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_gain.Length < 0)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_gain.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP018ProcessingFILTER_8_FILTER_8_SLOPE(string timp018processingfilter_8_filter_8_slope)
		{
			bool valid = true;
			if (timp018processingfilter_8_filter_8_slope == null)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_slope.Length < 0)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_slope.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP018ProcessingFILTER_8_FILTER_8_SFT(string timp018processingfilter_8_filter_8_sft)
		{
			bool valid = true;
			if (timp018processingfilter_8_filter_8_sft == null)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_sft.Length < 0)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_sft.Length > 3)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP018ProcessingFILTER_8_FILTER_8_BW(string timp018processingfilter_8_filter_8_bw)
		{
			bool valid = true;
			if (timp018processingfilter_8_filter_8_bw == null)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_bw.Length < 0)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_bw.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 to 2 inclusive, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFILTER_8_FILTER_8_ENABLE(byte timp018processingfilter_8_filter_8_enable)
		{
			bool valid = true;
			if (timp018processingfilter_8_filter_8_enable < 0)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_enable > 2)
			{
				valid = false;
			}
			else if (timp018processingfilter_8_filter_8_enable % 1 != 0 && timp018processingfilter_8_filter_8_enable != 2)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 to 4294967040 inclusive, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0u)
			{
				valid = false;
			}
			else if (id > 4294967040u)
			{
				valid = false;
			}
			else if (id % 1u != 0u && id != 4294967040u)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts non-null strings of at most 255 characters. RmrType below uses the same bound.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null)
			{
				valid = false;
			}
			else if (rmrlabel.Length < 0)
			{
				valid = false;
			}
			else if (rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null)
			{
				valid = false;
			}
			else if (rmrtype.Length < 0)
			{
				valid = false;
			}
			else if (rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		#endregion

		#region PropertyChanged event.

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the flag a second time, so a subclass that calls this directly is also silenced
		/// while notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion

		#endregion

		#region Structures.

		/// <summary>
		/// Backing store for all ten values, held by value in the class. Equals reads another
		/// instance's copy through the private field. Pack and CharSet matter only if the struct is
		/// marshaled; within this class its fields are read and written directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018ProcessingFILTER_8
		{
			public byte TIMP018ProcessingFILTER_8_FILTER_8_TYPE;
			public string TIMP018ProcessingFILTER_8_FILTER_8_FCY;
			public string TIMP018ProcessingFILTER_8_FILTER_8_GAIN;
			public string TIMP018ProcessingFILTER_8_FILTER_8_SLOPE;
			public string TIMP018ProcessingFILTER_8_FILTER_8_SFT;
			public string TIMP018ProcessingFILTER_8_FILTER_8_BW;
			public byte TIMP018ProcessingFILTER_8_FILTER_8_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		#endregion

		#region Declaration of local variables.

		//Member components.
		private CTIMP018ProcessingFILTER_8.STIMP018ProcessingFILTER_8 _TIMP018ProcessingFILTER_8;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so notifications are on from construction until SetSendNotification(false)
		/// is called.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion

	}
}
