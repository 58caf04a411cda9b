/*
 * Holds block 2's NC_ENABLE (0 to 2) and NC_DEPTH (6 to 25) settings, plus an ID and two text
 * fields, and converts them to and from the protocol's text forms. Every write goes through the
 * property setters, which clamp to the upper bound, validate with the IsValid helpers and raise
 * PropertyChanged. This includes defaults from the constructor, copies via SetValues and values
 * parsed by SetEPACommandPayload. The Get* methods read the current values to build config lines,
 * a group line, a macro string, a payload length and a command payload. SetEPACommandPayload
 * parses that payload back in the same field order, and SetSendNotification switches change events
 * off and on for every property at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001CTH_Beamforming_MicNC : INotifyPropertyChanged
	{
	
	
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order with no padding when
		/// marshaled, and each string marshals as a fixed inline buffer of 255 characters.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001CTH_Beamforming_MicNC
		{
			public System.Byte HUD001CTH_Beamforming_MicNC_NC_ENABLE;// FeatureSetting
			public System.Byte HUD001CTH_Beamforming_MicNC_NC_DEPTH;// FeatureSetting
			public System.UInt32 ID;//Unique ID
			[MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 255)]
			public System.String RmrLabel;//Human readable Label
			[MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 255)]
			public System.String RmrType;//General product type
		}


		/// <summary>
		/// Backing store for every public property; the getters read it directly and only the
		/// setters write to it.
		/// </summary>
		private		SHUD001CTH_Beamforming_MicNC	_HUD001CTH_Beamforming_MicNC;
		protected	List<XElement> 					_UnknownNodes		= new List<XElement>();
		protected	List<XAttribute> 				_UnknownAttributes	= new List<XAttribute>();
		/// <summary>
		/// Checked by each setter and again in OnPropertyChanged; while false, no PropertyChanged
		/// event is raised. It changes only through SetSendNotification.
		/// </summary>
		protected   bool _SendNotification = true;

		public CHUD001CTH_Beamforming_MicNC() 
		{
			// The struct's string fields start out as null, so they get an empty value before
			// SetDefaultValues writes the defaults through the setters.
			_HUD001CTH_Beamforming_MicNC.RmrLabel = string.Empty;
			_HUD001CTH_Beamforming_MicNC.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// this() applies the defaults first. SetValues then copies each property through the
		/// setters, so copied values are clamped and validated again and one event per property may
		/// fire.
		/// </summary>
		public CHUD001CTH_Beamforming_MicNC(CHUD001CTH_Beamforming_MicNC hud001cth_beamforming_micnc) : this()
		{
			SetValues(hud001cth_beamforming_micnc);
		}
		~CHUD001CTH_Beamforming_MicNC()
		{

		}





		/// <summary>
		/// Writing the current value stores nothing but still raises the event. A new value above 2
		/// is clamped to 2 before validation, so writing 5 stores 2.
		/// </summary>
		public byte HUD001CTH_Beamforming_MicNC_NC_ENABLE
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNC.HUD001CTH_Beamforming_MicNC_NC_ENABLE;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNC.HUD001CTH_Beamforming_MicNC_NC_ENABLE)
				{
					byte tempValue = value;
					if (tempValue > 2)
					{
					tempValue = 2;
					}
					if (tempValue < 0)
					{
					 	tempValue = 0;
					}

					if (IsValidHUD001CTH_Beamforming_MicNC_NC_ENABLE(tempValue) )
					{
						_HUD001CTH_Beamforming_MicNC.HUD001CTH_Beamforming_MicNC_NC_ENABLE = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicNC_NC_ENABLE");
				}
			}
		}

		/// <summary>
		/// Same flow as NC_ENABLE with the range 6 to 25: writing 30 stores 25 and writing 3 stores
		/// 6, so the stored depth always lies in the range
		/// IsValidHUD001CTH_Beamforming_MicNC_NC_DEPTH accepts.
		/// </summary>
		public byte HUD001CTH_Beamforming_MicNC_NC_DEPTH
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNC.HUD001CTH_Beamforming_MicNC_NC_DEPTH;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNC.HUD001CTH_Beamforming_MicNC_NC_DEPTH)
				{
					byte tempValue = value;
					if (tempValue > 25)
					{
					tempValue = 25;
					}
					if (tempValue < 6)
					{
					 	tempValue = 6;
					}

					if (IsValidHUD001CTH_Beamforming_MicNC_NC_DEPTH(tempValue) )
					{
						_HUD001CTH_Beamforming_MicNC.HUD001CTH_Beamforming_MicNC_NC_DEPTH = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicNC_NC_DEPTH");
				}
			}
		}

		/// <summary>
		/// Values above 0xffffff00 are clamped to 0xffffff00, so the top 255 uint values can never
		/// be stored.
		/// </summary>
		public uint ID
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNC.ID;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNC.ID)
				{
					uint tempValue = value;
					if (tempValue > 0xffffff00)
					{
					tempValue = 0xffffff00;
					}
					if (tempValue < 0x00000000)
					{
					 	tempValue = 0x00000000;
					}

					if (IsValidID(tempValue) )
					{
						_HUD001CTH_Beamforming_MicNC.ID = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// There is no clamping for text: a null label or one longer than 255 characters fails
		/// IsValidRmrLabel and the old label is kept, yet the event still fires.
		/// </summary>
		public string RmrLabel
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNC.RmrLabel;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNC.RmrLabel)
				{
					string tempValue = value;
					
					if (IsValidRmrLabel(tempValue) )
					{
						_HUD001CTH_Beamforming_MicNC.RmrLabel = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Same rule as RmrLabel: null or over-long values leave the old type in place.
		/// </summary>
		public string RmrType
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNC.RmrType;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNC.RmrType)
				{
					string tempValue = value;
					
					if (IsValidRmrType(tempValue) )
					{
						_HUD001CTH_Beamforming_MicNC.RmrType = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}


		/// <summary>
		/// ParameterNumber matches the parameter field written by GetEPAConfigString and the case
		/// in GetEPAMacroString. MaxParameterSize is the size handed to C1Packet for this value in
		/// the command payload.
		/// </summary>
		public static uint HUD001CTH_Beamforming_MicNC_NC_ENABLE_ParameterNumber 
		{
			get
			{
				return 1;
			}
		}

		public static uint HUD001CTH_Beamforming_MicNC_NC_ENABLE_MaxParameterSize 
		{
			get
			{
				return 3;
			}
		}

		public static uint HUD001CTH_Beamforming_MicNC_NC_ENABLE_PropertyID
		{
			get
			{
				return 4064;
			}
		}

		public static uint HUD001CTH_Beamforming_MicNC_NC_DEPTH_ParameterNumber 
		{
			get
			{
				return 2;
			}
		}

		public static uint HUD001CTH_Beamforming_MicNC_NC_DEPTH_MaxParameterSize 
		{
			get
			{
				return 6;
			}
		}

		public static uint HUD001CTH_Beamforming_MicNC_NC_DEPTH_PropertyID
		{
			get
			{
				return 4065;
			}
		}

		/// <summary>
		/// ID and the two text fields have parameter number 0 and size 0, so they add nothing to
		/// the payload length and are not part of the command payload.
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
		/// Called from the constructor, so because it is virtual an override runs before a derived
		/// class's constructor body. The defaults pass through the setters, so they are clamped,
		/// validated and announced while _SendNotification is true.
		/// </summary>
		public virtual void SetDefaultValues()
		{

			HUD001CTH_Beamforming_MicNC_NC_ENABLE = 0;

			HUD001CTH_Beamforming_MicNC_NC_DEPTH = 6;

			ID = 0;

			RmrLabel = "";

			RmrType = "";

		}


		/// <summary>
		/// Copies property by property through the setters. A null argument throws
		/// NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CHUD001CTH_Beamforming_MicNC hud001cth_beamforming_micnc)
		{

			HUD001CTH_Beamforming_MicNC_NC_ENABLE = hud001cth_beamforming_micnc.HUD001CTH_Beamforming_MicNC_NC_ENABLE;
			
			HUD001CTH_Beamforming_MicNC_NC_DEPTH = hud001cth_beamforming_micnc.HUD001CTH_Beamforming_MicNC_NC_DEPTH;
			
			ID = hud001cth_beamforming_micnc.ID;
			
			RmrLabel = hud001cth_beamforming_micnc.RmrLabel;
			
			RmrType = hud001cth_beamforming_micnc.RmrType;
			
		}


		/// <summary>
		/// Compares all five properties, and string == compares contents, so separate objects
		/// holding equal values are equal. Any other type, or null, gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			if (other is CHUD001CTH_Beamforming_MicNC)
			{
				return HUD001CTH_Beamforming_MicNC_NC_ENABLE == ((CHUD001CTH_Beamforming_MicNC)other).HUD001CTH_Beamforming_MicNC_NC_ENABLE &&
						HUD001CTH_Beamforming_MicNC_NC_DEPTH == ((CHUD001CTH_Beamforming_MicNC)other).HUD001CTH_Beamforming_MicNC_NC_DEPTH &&
						ID == ((CHUD001CTH_Beamforming_MicNC)other).ID &&
						RmrLabel == ((CHUD001CTH_Beamforming_MicNC)other).RmrLabel &&
						RmrType == ((CHUD001CTH_Beamforming_MicNC)other).RmrType;

			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidHUD001CTH_Beamforming_MicNC_NC_ENABLE(HUD001CTH_Beamforming_MicNC_NC_ENABLE) ||
						IsValidHUD001CTH_Beamforming_MicNC_NC_DEPTH(HUD001CTH_Beamforming_MicNC_NC_DEPTH) ||
						IsValidID(ID) ||
						IsValidRmrLabel(RmrLabel) ||
						IsValidRmrType(RmrType);
		}

		/// <summary>
		/// Builds the prefix from block number 2 and ID, then appends one line per setting. With ID
		/// 7, enable 1 and depth 10, configString gains "2,7,2,1,1\r\n2,7,2,2,10\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)(2), ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so the caller clears configString when it wants a fresh
		/// string. Each line is the prefix, block 2, the parameter number and the value.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(2), (ushort)(1), HUD001CTH_Beamforming_MicNC_NC_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(2), (ushort)(2), HUD001CTH_Beamforming_MicNC_NC_DEPTH);
			

		}

		/// <summary>
		/// Replaces configString outright with the block number and ID, for example "2,7" for ID 7.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{

			configString = string.Format("{0},{1}", (ushort)(2), ID);

		}

		/// <summary>
		/// macrostring is cleared first and stays empty unless subBlockNumber is 2 and
		/// parameterNumber is 1 or 2. In that case it becomes prefix and value; for example, prefix
		/// "M" with depth 10 gives "M,10".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{

			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 2)
			{
				switch ( parameterNumber )
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicNC_NC_ENABLE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicNC_NC_DEPTH);
						break;
				}
			}
		}

		/// <summary>
		/// Sums the MaxParameterSize of enable, depth and ID: 3 + 6 + 0 gives "9".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{

			uint msgLength = HUD001CTH_Beamforming_MicNC_NC_ENABLE_MaxParameterSize + HUD001CTH_Beamforming_MicNC_NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", msgLength);

		}

		/// <summary>
		/// Appends enable, then depth, each with its MaxParameterSize and its decimal digit count.
		/// SetEPACommandPayload reads them back in this same order, so the two methods must change
		/// together.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{

			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicNC_NC_ENABLE, HUD001CTH_Beamforming_MicNC_NC_ENABLE_MaxParameterSize, HUD001CTH_Beamforming_MicNC_NC_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicNC_NC_DEPTH, HUD001CTH_Beamforming_MicNC_NC_DEPTH_MaxParameterSize, HUD001CTH_Beamforming_MicNC_NC_DEPTH.ToString().Length);

		}

		/// <summary>
		/// currentPosition is shared by reference across both reads, so the second read starts
		/// where the first stopped. Parsed values pass through the setters, so a depth read as 3 is
		/// stored as 6.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{

			int currentPosition = 0;
			HUD001CTH_Beamforming_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, HUD001CTH_Beamforming_MicNC_NC_ENABLE_MaxParameterSize));
			HUD001CTH_Beamforming_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, HUD001CTH_Beamforming_MicNC_NC_DEPTH_MaxParameterSize));
			

		}

		/// <summary>
		/// While off, events are silenced for every property, but values are still stored.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

/// <summary>
/// Accepts 0 to 2 inclusive.
/// </summary>
protected bool IsValidHUD001CTH_Beamforming_MicNC_NC_ENABLE(byte hud001cth_beamforming_micnc_nc_enable)
		{

			bool returnValue = true;
			if (hud001cth_beamforming_micnc_nc_enable < 0 || hud001cth_beamforming_micnc_nc_enable > 2)
			{
				returnValue = false;
			}
			

			if ((hud001cth_beamforming_micnc_nc_enable % 1) != 0 && hud001cth_beamforming_micnc_nc_enable != 2)
			{
				returnValue = false;
			}

			return returnValue; 

		}

		/// <summary>
		/// Accepts 6 to 25 inclusive.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicNC_NC_DEPTH(byte hud001cth_beamforming_micnc_nc_depth)
		{

			bool returnValue = true;
			if (hud001cth_beamforming_micnc_nc_depth < 6 || hud001cth_beamforming_micnc_nc_depth > 25)
			{
				returnValue = false;
			}
			

			if ((hud001cth_beamforming_micnc_nc_depth - 6) % 1 != 0 && hud001cth_beamforming_micnc_nc_depth != 25)
			{
				returnValue = false;
			}

			return returnValue; 

		}

		/// <summary>
		/// Accepts any value up to 0xffffff00.
		/// </summary>
		protected bool IsValidID(uint id)
		{

			bool returnValue = true;
			if (id < 0x00000000 || id > 0xffffff00)
			{
				returnValue = false;
			}
			

			if ((id % 1) != 0 && id != 0xffffff00)
			{
				returnValue = false;
			}

			return returnValue; 

		}

		/// <summary>
		/// Rejects null and strings over 255 characters; an empty string is accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{

			bool returnValue = true;
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > (255) )
			{
				returnValue = false;
			}

			return returnValue; 

		}

		protected bool IsValidRmrType(string rmrtype)
		{

			bool returnValue = true;
			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > (255) )
			{
				returnValue = false;
			}

			return returnValue; 

		}


        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check covers the case of no subscribers. _SendNotification is tested here as
        /// well, so calls made outside the setters are silenced too.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
			if ( PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
        }

		#endregion


	}

}
