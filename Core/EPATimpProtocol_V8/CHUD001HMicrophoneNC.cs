/*
 * Holds the settings of one noise-cancellation block (an enable byte, a depth byte, an ID and two
 * label strings) in a private packed struct, and turns the two byte settings into configuration
 * lines, macro text and a fixed-width command payload, and reads them back. Every property setter
 * clamps numeric input into its range, checks it with the matching IsValid method and stores it
 * only when it differs and passes. Each setter then raises PropertyChanged unless
 * SetSendNotification(false) was called. The constructors, SetDefaultValues and SetValues all
 * write through these setters, so the same clamping and notifications apply everywhere.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{ 
	public class CHUD001HMicrophoneNC : INotifyPropertyChanged
	{
		/// <summary>
		/// Both strings are set to empty before SetDefaultValues so the struct never holds null
		/// strings, even before any setter runs.
		/// </summary>
		public CHUD001HMicrophoneNC()
		{
			_HUD001HMicrophoneNC.RmrLabel = string.Empty;
			_HUD001HMicrophoneNC.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() first applies the defaults, then SetValues copies the source through the setters,
		/// so copied values are clamped and raise notifications like any other assignment.
		/// </summary>
		public CHUD001HMicrophoneNC(CHUD001HMicrophoneNC hud001hmicrophonenc) : this()
		{
			SetValues(hud001hmicrophonenc);
		}

		~CHUD001HMicrophoneNC()
		{
		}

		/// <summary>
		/// Sequential layout with one-byte packing fixes the field order and removes padding if the
		/// struct is marshaled; inside this class it is plain storage for the current values.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD001HMicrophoneNC
		{
			public Byte HUD001HMicrophoneNC_NC_ENABLE;
			public Byte HUD001HMicrophoneNC_NC_DEPTH;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		} 

		/// <summary>
		/// Single backing store: every property reads and writes here, and Equals compares these
		/// fields directly.
		/// </summary>
		private SHUD001HMicrophoneNC _HUD001HMicrophoneNC;

		public Byte HUD001HMicrophoneNC_NC_ENABLE
		{
			get
			{
				return _HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_ENABLE;
			}
			set
			{
				if (value != _HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_ENABLE)
				{
					byte tempHUD001HMicrophoneNC_NC_ENABLE = value;
					// Input above 2 is clamped to 2, so assigning 7 stores 2.
					if (tempHUD001HMicrophoneNC_NC_ENABLE > 2) tempHUD001HMicrophoneNC_NC_ENABLE = 2;
					if (tempHUD001HMicrophoneNC_NC_ENABLE < 0) tempHUD001HMicrophoneNC_NC_ENABLE = 0;
					if (IsValidHUD001HMicrophoneNC_NC_ENABLE(tempHUD001HMicrophoneNC_NC_ENABLE))
					{
						_HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_ENABLE = tempHUD001HMicrophoneNC_NC_ENABLE;
					}
				}
				// The event fires even when the assigned value equals the stored one and nothing
				// was written.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001HMicrophoneNC_NC_ENABLE");
				}
			}
		}
		public Byte HUD001HMicrophoneNC_NC_DEPTH
		{
			get
			{
				return _HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_DEPTH;
			}
			set
			{
				if (value != _HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_DEPTH)
				{
					byte tempHUD001HMicrophoneNC_NC_DEPTH = value;
					// Depth is clamped into 6..25, so 3 becomes 6 and 40 becomes 25.
					if (tempHUD001HMicrophoneNC_NC_DEPTH > 25) tempHUD001HMicrophoneNC_NC_DEPTH = 25;
					if (tempHUD001HMicrophoneNC_NC_DEPTH < 6) tempHUD001HMicrophoneNC_NC_DEPTH = 6;
					if (IsValidHUD001HMicrophoneNC_NC_DEPTH(tempHUD001HMicrophoneNC_NC_DEPTH))
					{
						_HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_DEPTH = tempHUD001HMicrophoneNC_NC_DEPTH;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001HMicrophoneNC_NC_DEPTH");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return _HUD001HMicrophoneNC.ID;
			}
			set
			{
				if (value != _HUD001HMicrophoneNC.ID)
				{
					uint tempID = value;
					// Values above 4294967040 are clamped, so uint.MaxValue (4294967295) is stored
					// as 4294967040.
					if (tempID > 4294967040) tempID = 4294967040;
					if (tempID < 0) tempID = 0;
					if (IsValidID(tempID))
					{
						_HUD001HMicrophoneNC.ID = tempID;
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
				return _HUD001HMicrophoneNC.RmrLabel;
			}
			set
			{
				if (value != _HUD001HMicrophoneNC.RmrLabel)
				{
					string tempRmrLabel = value;
					// A null label or one longer than 255 characters is rejected and the old label
					// is kept, with no error.
					if (IsValidRmrLabel(tempRmrLabel))
					{
						_HUD001HMicrophoneNC.RmrLabel = tempRmrLabel;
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
				return _HUD001HMicrophoneNC.RmrType;
			}
			set
			{
				if (value != _HUD001HMicrophoneNC.RmrType)
				{
					string tempRmrType = value;
					if (IsValidRmrType(tempRmrType))
					{
						_HUD001HMicrophoneNC.RmrType = tempRmrType;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		
		/// <summary>
		/// The parameter numbers 1 and 2 are the same numbers written after the sub-block 3 in the
		/// config lines, and MaxParameterSize gives each field's width in the command payload.
		/// </summary>
		public static UInt32 HUD001HMicrophoneNC_NC_ENABLE_ParameterNumber { get { return 1; } }
		public static UInt32 HUD001HMicrophoneNC_NC_ENABLE_MaxParameterSize { get { return 3; } }
		public static UInt32 HUD001HMicrophoneNC_NC_ENABLE_PropertyID { get { return 2650; } }
		
		public static UInt32 HUD001HMicrophoneNC_NC_DEPTH_ParameterNumber { get { return 2; } }
		public static UInt32 HUD001HMicrophoneNC_NC_DEPTH_MaxParameterSize { get { return 6; } }
		public static UInt32 HUD001HMicrophoneNC_NC_DEPTH_PropertyID { get { return 2651; } }
		
		/// <summary>
		/// ID and the two strings have size 0, so they add nothing to the payload length.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 5480; } }
		
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
		
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 65539; } }
		

		/// <summary>
		/// Runs through the setters, so with notifications on, each default raises PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001HMicrophoneNC_NC_ENABLE =  0;
			HUD001HMicrophoneNC_NC_DEPTH =  6;
			ID =  0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// The source must be non-null; each value passes through this object's setters rather than
		/// being copied raw.
		/// </summary>
		public void SetValues(CHUD001HMicrophoneNC hud001hmicrophonenc)
		{
			HUD001HMicrophoneNC_NC_ENABLE = hud001hmicrophonenc.HUD001HMicrophoneNC_NC_ENABLE;
			HUD001HMicrophoneNC_NC_DEPTH = hud001hmicrophonenc.HUD001HMicrophoneNC_NC_DEPTH;
			ID = hud001hmicrophonenc.ID;
			RmrLabel = hud001hmicrophonenc.RmrLabel;
			RmrType = hud001hmicrophonenc.RmrType;
		}

		/// <summary>
		/// String fields are compared by value with ==, so two objects with equal text compare
		/// equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD001HMicrophoneNC &&
			           _HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_ENABLE == ((CHUD001HMicrophoneNC)other)._HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_ENABLE &&
			           _HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_DEPTH == ((CHUD001HMicrophoneNC)other)._HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_DEPTH &&
			           _HUD001HMicrophoneNC.ID == ((CHUD001HMicrophoneNC)other)._HUD001HMicrophoneNC.ID &&
			           _HUD001HMicrophoneNC.RmrLabel == ((CHUD001HMicrophoneNC)other)._HUD001HMicrophoneNC.RmrLabel &&
			           _HUD001HMicrophoneNC.RmrType == ((CHUD001HMicrophoneNC)other)._HUD001HMicrophoneNC.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return IsValidHUD001HMicrophoneNC_NC_ENABLE(_HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_ENABLE) ||
				IsValidHUD001HMicrophoneNC_NC_DEPTH(_HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_DEPTH) ||
				IsValidID(_HUD001HMicrophoneNC.ID) ||
				IsValidRmrLabel(_HUD001HMicrophoneNC.RmrLabel) ||
				IsValidRmrType(_HUD001HMicrophoneNC.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the sub-block 3 and the ID; with ID 17, enable 1 and depth 10 the
			// result appended is "3,17,3,1,1\r\n3,17,3,2,10\r\n".
			string begin = string.Format("{0},{1},", 3, ID);
			GetEPAConfigString(begin, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Text is appended, so anything already in configString is kept ahead of these two
			// lines.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, HUD001HMicrophoneNC_NC_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, HUD001HMicrophoneNC_NC_DEPTH);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this overwrites configString; ID 17 gives "3,17".
			configString = string.Format("{0},{1}", 3, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 3 with parameter 1 or 2 produces text; any other pair leaves
			// macrostring empty. With prefix "M", sub-block 3, parameter 2 and depth 10 the result
			// is "M,10".
			switch (subBlockNumber)
			{
				case 3: switch (parameterNumber)
				{
					case 1: macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneNC_NC_ENABLE); break;
					case 2: macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneNC_NC_DEPTH); break;
				}
				break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The total is 3 + 6 + 0, so the string is always "9".
			UInt32 length = HUD001HMicrophoneNC_NC_ENABLE_MaxParameterSize + HUD001HMicrophoneNC_NC_DEPTH_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Enable is written before depth, and SetEPACommandPayload must read them in this same
			// order and with the same widths.
			payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneNC_NC_ENABLE, HUD001HMicrophoneNC_NC_ENABLE_MaxParameterSize, HUD001HMicrophoneNC_NC_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneNC_NC_DEPTH, HUD001HMicrophoneNC_NC_DEPTH_MaxParameterSize, HUD001HMicrophoneNC_NC_DEPTH.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// index is advanced by each ConvertStringToNumber call through ref, so the second read
			// starts where the first ended.
			int index = 0;

			// A decoded number above 255 makes Convert.ToByte throw; smaller values still pass
			// through the clamping setters.
			HUD001HMicrophoneNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HMicrophoneNC_NC_ENABLE_MaxParameterSize));
			HUD001HMicrophoneNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HMicrophoneNC_NC_DEPTH_MaxParameterSize));
		}

		/// <summary>
		/// Passing false silences the setters and OnPropertyChanged, for example during SetValues
		/// on a bound object; call again with true to restore events.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Checked in both the setters and OnPropertyChanged, so either check alone suppresses the
		/// event.
		/// </summary>
		protected Boolean _SendNotification = true;
		/// <summary>
		/// Accepts 0 to 2 inclusive; the setter clamps first, so a clamped value always passes
		/// here.
		/// </summary>
		protected Boolean IsValidHUD001HMicrophoneNC_NC_ENABLE(Byte hud001hmicrophonenc_nc_enable)
		{
			bool valid = true;
			if (hud001hmicrophonenc_nc_enable < 0 || hud001hmicrophonenc_nc_enable > 2) {
				valid = false;
			}
			else if (hud001hmicrophonenc_nc_enable % 1 != 0 && hud001hmicrophonenc_nc_enable != 2) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 6 to 25 inclusive, the same range the depth setter clamps to.
		/// </summary>
		protected Boolean IsValidHUD001HMicrophoneNC_NC_DEPTH(Byte hud001hmicrophonenc_nc_depth)
		{
			bool valid = true;
			if (hud001hmicrophonenc_nc_depth < 6 || hud001hmicrophonenc_nc_depth > 25) {
				valid = false;
			}
			else if ((hud001hmicrophonenc_nc_depth - 6) % 1 != 0 && hud001hmicrophonenc_nc_depth != 25) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 to 4294967040, the ceiling used by the ID setter.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040) {
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040) {
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Empty strings are accepted; only null or more than 255 characters fails.
		/// </summary>
		protected Boolean IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
				valid = false;
			}
			return valid;
		}

		protected Boolean IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
				valid = false;
			}
			return valid;
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#region INotifyPropertyChanged
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
		{
			// The handler is passed the property name as a string, which must match the public
			// property name for bindings to refresh.
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	} // class CHUD001HMicrophoneNC
} // namespace
