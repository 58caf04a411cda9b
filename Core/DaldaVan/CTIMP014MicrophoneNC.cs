/*
 * Holds a microphone noise-cancellation block's two byte parameters, plus an ID and two label
 * strings, and raises PropertyChanged when they are assigned. All values live in one private
 * struct and are written only through the properties, so defaults, copies and parsed payloads all
 * pass through the same clamping. The EPA methods write the two parameters as sub-block 3,
 * parameters 1 and 2, in one of three forms: text config lines, a macro string, or a payload built
 * and parsed with C1Packet. SetEPACommandPayload must read fields in the same order that
 * GetEPACommandPayload writes them. SetSendNotification switches notifications off and on.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using DaldaVan;

namespace DaldaVan
{
	public class CTIMP014MicrophoneNC : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property; Equals compares these fields directly instead of
		/// going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014MicrophoneNC
		{
			public byte TIMP014MicrophoneNC_NC_ENABLE;
			public byte TIMP014MicrophoneNC_NC_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		private STIMP014MicrophoneNC _TIMP014MicrophoneNC;

		/// <summary>
		/// Parameter numbers 1 and 2 match the parameter numbers written by GetEPAConfigString and
		/// the cases handled in GetEPAMacroString.
		/// </summary>
		public static uint TIMP014MicrophoneNC_NC_ENABLE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Field widths used to build and parse the command payload; ENABLE takes 3 and DEPTH 6, so
		/// GetEPAPayloadLength reports 9.
		/// </summary>
		public static uint TIMP014MicrophoneNC_NC_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP014MicrophoneNC_NC_ENABLE_PropertyID
		{
			get { return 81; }
		}

		public static uint TIMP014MicrophoneNC_NC_DEPTH_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP014MicrophoneNC_NC_DEPTH_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP014MicrophoneNC_NC_DEPTH_PropertyID
		{
			get { return 82; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
		/// payload length and are never sent in the payload.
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
			get { return 0x1568; }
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
			get { return 0x00010002; }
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
			get { return 0x00010003; }
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, the property setters and OnPropertyChanged both skip raising
		/// PropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;

		#region State "dynamic" parameters

		
		/// <summary>
		/// The strings are set to empty first so the struct never holds null strings, even before
		/// SetDefaultValues runs.
		/// </summary>
		public CTIMP014MicrophoneNC()
		{
			_TIMP014MicrophoneNC.RmrLabel = string.Empty;
			_TIMP014MicrophoneNC.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, and then every field is copied through the clamping
		/// setters.
		/// </summary>
		public CTIMP014MicrophoneNC(CTIMP014MicrophoneNC timp014microphonenc)
			: this()
		{
			SetValues(timp014microphonenc);
		}

		~CTIMP014MicrophoneNC()
		{
		}
		#endregion

		#region The public "do-all" methods

		/// <summary>
		/// Defaults are noise cancellation 0, depth 6 (the lowest value the depth setter allows),
		/// ID 0 and empty labels.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014MicrophoneNC_NC_ENABLE = 0;
			TIMP014MicrophoneNC_NC_DEPTH = 6;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP014MicrophoneNC timp014microphonenc)
		{
			TIMP014MicrophoneNC_NC_ENABLE = timp014microphonenc.TIMP014MicrophoneNC_NC_ENABLE;
			TIMP014MicrophoneNC_NC_DEPTH = timp014microphonenc.TIMP014MicrophoneNC_NC_DEPTH;
			ID = timp014microphonenc.ID;
			RmrLabel = timp014microphonenc.RmrLabel;
			RmrType = timp014microphonenc.RmrType;
		}

		/// <summary>
		/// String fields are compared by value; two instances with the same five fields are equal
		/// no matter which events are attached.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP014MicrophoneNC &&
				_TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_ENABLE == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_ENABLE &&
				_TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_DEPTH == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_DEPTH &&
				_TIMP014MicrophoneNC.ID == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.ID &&
				_TIMP014MicrophoneNC.RmrLabel == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.RmrLabel &&
				_TIMP014MicrophoneNC.RmrType == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any one of the five checks passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP014MicrophoneNC_NC_ENABLE(_TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_ENABLE) ||
				IsValidTIMP014MicrophoneNC_NC_DEPTH(_TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_DEPTH) ||
				IsValidID(_TIMP014MicrophoneNC.ID) ||
				IsValidRmrLabel(_TIMP014MicrophoneNC.RmrLabel) ||
				IsValidRmrType(_TIMP014MicrophoneNC.RmrType);
		}

		/// <summary>
		/// Builds the "3,ID," prefix and delegates; with ID 7 and defaults this appends
		/// "3,7,3,1,0\r\n" and "3,7,3,2,6\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configString2 = string.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(configString2, ref configString);
		}

		/// <summary>
		/// Appends to configString rather than replacing it, so callers can collect several blocks
		/// into one string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP014MicrophoneNC_NC_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, TIMP014MicrophoneNC_NC_DEPTH);
		}
		/// <summary>
		/// Unlike the config methods, this overwrites configString with "3,ID".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)3, ID);
		}

		/// <summary>
		/// Only sub-block 3 with parameter 1 or 2 produces output, for example prefix "P" and
		/// parameter 2 with depth 6 gives "P,6"; every other combination leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macrostring2 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
					case 1:
					macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneNC_NC_ENABLE);
					break;
					case 2:
					macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneNC_NC_DEPTH);
					break;
				}
			}
		}

		/// <summary>
		/// Sums the declared widths, 3 + 6 + 0 = 9, no matter what the current values are.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint tIMP014MicrophoneNC_PayloadLength = TIMP014MicrophoneNC_NC_ENABLE_MaxParameterSize + TIMP014MicrophoneNC_NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", tIMP014MicrophoneNC_PayloadLength);
		}

		/// <summary>
		/// Appends ENABLE and then DEPTH, passing each field's width and its decimal digit count to
		/// C1Packet.ConvertNumberToString.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneNC_NC_ENABLE, TIMP014MicrophoneNC_NC_ENABLE_MaxParameterSize, TIMP014MicrophoneNC_NC_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneNC_NC_DEPTH, TIMP014MicrophoneNC_NC_DEPTH_MaxParameterSize, TIMP014MicrophoneNC_NC_DEPTH.ToString().Length);
		}

		/// <summary>
		/// parameterOffset is shared by reference, so each read starts where the previous one
		/// ended; the widths and order must match GetEPACommandPayload.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int parameterOffset = 0;

			// Parsed values go through the setters, so an out-of-range DEPTH such as 30 is stored
			// as 25.
			TIMP014MicrophoneNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterOffset, TIMP014MicrophoneNC_NC_ENABLE_MaxParameterSize));
			TIMP014MicrophoneNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterOffset, TIMP014MicrophoneNC_NC_DEPTH_MaxParameterSize));
		}

		public byte TIMP014MicrophoneNC_NC_ENABLE
		{
			get
			{
				return _TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_ENABLE;
			}
			set
			{
				// Values above 2 are clamped to 2, so 5 is stored as 2; an equal value leaves the
				// field untouched.
				if (value != _TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_ENABLE)
				{
					Byte fixedValue = value;
					if (fixedValue > 2)
						fixedValue = 2;
					if (fixedValue < 0)
						fixedValue = 0;
					if (IsValidTIMP014MicrophoneNC_NC_ENABLE(fixedValue))
					{
						_TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_ENABLE = fixedValue;
					}
				}

				// The notification fires even when the value did not change.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneNC_NC_ENABLE");
				}
			}
		}

		public byte TIMP014MicrophoneNC_NC_DEPTH
		{
			get
			{
				return _TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_DEPTH;
			}
			set
			{
				if (value != _TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_DEPTH)
				{
					Byte fixedValue = value;
					// Depth is clamped into 6..25, so 3 is stored as 6 and 40 as 25.
					if (fixedValue > 25)
						fixedValue = 25;
					if (fixedValue < 6)
						fixedValue = 6;
					if (IsValidTIMP014MicrophoneNC_NC_DEPTH(fixedValue))
					{
						_TIMP014MicrophoneNC.TIMP014MicrophoneNC_NC_DEPTH = fixedValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014MicrophoneNC_NC_DEPTH");
				}
			}
		}
		#endregion

		#region State "static" parameters

		public uint ID
		{
			get
			{
				return _TIMP014MicrophoneNC.ID;
			}
			set
			{
				if (value != _TIMP014MicrophoneNC.ID)
				{
					uint fixedValue = value;
					// IDs above 0x0ffffff00 are clamped down to that bound.
					if (fixedValue > 0x0ffffff00)
						fixedValue = 0x0ffffff00;
					if (fixedValue < 0)
						fixedValue = 0;
					if (IsValidID(fixedValue))
					{
						_TIMP014MicrophoneNC.ID = fixedValue;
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
				return _TIMP014MicrophoneNC.RmrLabel;
			}
			set
			{
				// Null or over-255-character strings are rejected silently: the old value stays,
				// yet PropertyChanged still fires.
				if (value != _TIMP014MicrophoneNC.RmrLabel)
				{
					string fixedValue = value;
					if (IsValidRmrLabel(fixedValue))
					{
						_TIMP014MicrophoneNC.RmrLabel = fixedValue;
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
				return _TIMP014MicrophoneNC.RmrType;
			}
			set
			{
				if (value != _TIMP014MicrophoneNC.RmrType)
				{
					string fixedValue = value;
					if (IsValidRmrType(fixedValue))
					{
						_TIMP014MicrophoneNC.RmrType = fixedValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion

		#region Validity checks
		/// <summary>
		/// Called with no argument it turns notifications back on; notifications already suppressed
		/// are not replayed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 through 2 inclusive.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneNC_NC_ENABLE(byte timp014microphonenc_nc_enable)
		{
			bool valid = true;
			if ((timp014microphonenc_nc_enable < 0) || (timp014microphonenc_nc_enable > 2))
				valid = false;
			else if (((timp014microphonenc_nc_enable - 0) % 1 != 0) && (timp014microphonenc_nc_enable != 2))
				valid = false;
			return valid;
		}

		/// <summary>
		/// Accepts 6 through 25 inclusive.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneNC_NC_DEPTH(byte timp014microphonenc_nc_depth)
		{
			bool valid = true;
			if ((timp014microphonenc_nc_depth < 6) || (timp014microphonenc_nc_depth > 25))
				valid = false;
			else if (((timp014microphonenc_nc_depth - 6) % 1 != 0) && (timp014microphonenc_nc_depth != 25))
				valid = false;
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if ((id < 0) || (id > 0x0ffffff00))
				valid = false;
			else if (((id - 0) % 1 != 0) && (id != 0x0ffffff00))
				valid = false;
			return valid;
		}

		/// <summary>
		/// An empty string is valid; only null or a length above 255 fails.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			    valid = false;
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			    valid = false;
			return valid;
		}

		#endregion

		#region INotify implementation

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification a second time, so direct calls from subclasses are suppressed
		/// as well.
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
