/*
 * Holds block 4's single NLP_SETTING value (0 to 3, default 1), plus an ID and two text fields,
 * and converts them to and from the protocol's text forms. All writes, including defaults, copies
 * and parsed payloads, pass through the property setters, which clamp to the upper bound, validate
 * and raise PropertyChanged. The Get* methods build a config line, a group line, a macro string, a
 * payload length and a command payload from the current values. SetEPACommandPayload reads the one
 * value back, and SetSendNotification switches change events off and on for every property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001CTH_Beamforming_MicNLP : INotifyPropertyChanged
	{
	
	
		/// <summary>
		/// Sequential layout with Pack = 1 keeps declared field order with no padding when
		/// marshaled, and each string marshals as a fixed inline buffer of 255 characters.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001CTH_Beamforming_MicNLP
		{
			public System.Byte HUD001CTH_Beamforming_MicNLP_NLP_SETTING;// FeatureSetting
			public System.UInt32 ID;//Unique ID
			[MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 255)]
			public System.String RmrLabel;//Human readable Label
			[MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 255)]
			public System.String RmrType;//General product type
		}


		/// <summary>
		/// Backing store for every public property; only the setters write to it.
		/// </summary>
		private		SHUD001CTH_Beamforming_MicNLP	_HUD001CTH_Beamforming_MicNLP;
		protected	List<XElement> 					_UnknownNodes		= new List<XElement>();
		protected	List<XAttribute> 				_UnknownAttributes	= new List<XAttribute>();
		/// <summary>
		/// Tested by each setter and by OnPropertyChanged; while false, no event is raised.
		/// </summary>
		protected   bool _SendNotification = true;

		public CHUD001CTH_Beamforming_MicNLP() 
		{
			// The struct's strings start out as null and are set to empty before the defaults are
			// applied through the setters.
			_HUD001CTH_Beamforming_MicNLP.RmrLabel = string.Empty;
			_HUD001CTH_Beamforming_MicNLP.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied by this() first, then SetValues copies each property through the
		/// setters, which clamp and validate them again.
		/// </summary>
		public CHUD001CTH_Beamforming_MicNLP(CHUD001CTH_Beamforming_MicNLP hud001cth_beamforming_micnlp) : this()
		{
			SetValues(hud001cth_beamforming_micnlp);
		}
		~CHUD001CTH_Beamforming_MicNLP()
		{

		}





		/// <summary>
		/// Writing the current value stores nothing but still raises the event. A new value above 3
		/// is clamped to 3, so writing 9 stores 3.
		/// </summary>
		public byte HUD001CTH_Beamforming_MicNLP_NLP_SETTING
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNLP.HUD001CTH_Beamforming_MicNLP_NLP_SETTING;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNLP.HUD001CTH_Beamforming_MicNLP_NLP_SETTING)
				{
					byte tempValue = value;
					if (tempValue > 3)
					{
					tempValue = 3;
					}
					if (tempValue < 0)
					{
					 	tempValue = 0;
					}

					if (IsValidHUD001CTH_Beamforming_MicNLP_NLP_SETTING(tempValue) )
					{
						_HUD001CTH_Beamforming_MicNLP.HUD001CTH_Beamforming_MicNLP_NLP_SETTING = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicNLP_NLP_SETTING");
				}
			}
		}

		/// <summary>
		/// Values above 0xffffff00 are clamped to 0xffffff00.
		/// </summary>
		public uint ID
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNLP.ID;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNLP.ID)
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
						_HUD001CTH_Beamforming_MicNLP.ID = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// A null label or one over 255 characters fails validation and the old label is kept, yet
		/// the event still fires.
		/// </summary>
		public string RmrLabel
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNLP.RmrLabel;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNLP.RmrLabel)
				{
					string tempValue = value;
					
					if (IsValidRmrLabel(tempValue) )
					{
						_HUD001CTH_Beamforming_MicNLP.RmrLabel = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Same rule as RmrLabel for null or over-long values.
		/// </summary>
		public string RmrType
		{
			get 
			{
				return _HUD001CTH_Beamforming_MicNLP.RmrType;
			}
			set	
			{	
				if (value != _HUD001CTH_Beamforming_MicNLP.RmrType)
				{
					string tempValue = value;
					
					if (IsValidRmrType(tempValue) )
					{
						_HUD001CTH_Beamforming_MicNLP.RmrType = tempValue;
					}

				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}


		/// <summary>
		/// ParameterNumber 1 matches the parameter field in GetEPAConfigString and the case in
		/// GetEPAMacroString. MaxParameterSize 3 is the size used for the payload.
		/// </summary>
		public static uint HUD001CTH_Beamforming_MicNLP_NLP_SETTING_ParameterNumber 
		{
			get
			{
				return 1;
			}
		}

		public static uint HUD001CTH_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize 
		{
			get
			{
				return 3;
			}
		}

		public static uint HUD001CTH_Beamforming_MicNLP_NLP_SETTING_PropertyID
		{
			get
			{
				return 4067;
			}
		}

		/// <summary>
		/// ID and the text fields have size 0, so they add nothing to the payload length and are
		/// left out of the payload.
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
		/// Called from the constructor. The defaults go through the setters, so they are validated
		/// and announced while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{

			HUD001CTH_Beamforming_MicNLP_NLP_SETTING = 1;

			ID = 0;

			RmrLabel = "";

			RmrType = "";

		}


		/// <summary>
		/// Copies through the setters; a null argument throws NullReferenceException on the first
		/// read.
		/// </summary>
		public void SetValues(CHUD001CTH_Beamforming_MicNLP hud001cth_beamforming_micnlp)
		{

			HUD001CTH_Beamforming_MicNLP_NLP_SETTING = hud001cth_beamforming_micnlp.HUD001CTH_Beamforming_MicNLP_NLP_SETTING;
			
			ID = hud001cth_beamforming_micnlp.ID;
			
			RmrLabel = hud001cth_beamforming_micnlp.RmrLabel;
			
			RmrType = hud001cth_beamforming_micnlp.RmrType;
			
		}


		/// <summary>
		/// Compares all four properties by value, with string contents compared by ==. Any other
		/// type, or null, gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			if (other is CHUD001CTH_Beamforming_MicNLP)
			{
				return HUD001CTH_Beamforming_MicNLP_NLP_SETTING == ((CHUD001CTH_Beamforming_MicNLP)other).HUD001CTH_Beamforming_MicNLP_NLP_SETTING &&
						ID == ((CHUD001CTH_Beamforming_MicNLP)other).ID &&
						RmrLabel == ((CHUD001CTH_Beamforming_MicNLP)other).RmrLabel &&
						RmrType == ((CHUD001CTH_Beamforming_MicNLP)other).RmrType;

			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidHUD001CTH_Beamforming_MicNLP_NLP_SETTING(HUD001CTH_Beamforming_MicNLP_NLP_SETTING) ||
						IsValidID(ID) ||
						IsValidRmrLabel(RmrLabel) ||
						IsValidRmrType(RmrType);
		}

		/// <summary>
		/// Builds the prefix from block number 4 and ID. With ID 7 and setting 2, configString
		/// gains "4,7,4,1,2\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)(4), ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so the caller clears configString when it wants a fresh
		/// string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(4), (ushort)(1), HUD001CTH_Beamforming_MicNLP_NLP_SETTING);
			
		}

		/// <summary>
		/// Replaces configString outright, for example "4,7" for ID 7.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{

			configString = string.Format("{0},{1}", (ushort)(4), ID);

		}

		/// <summary>
		/// macrostring stays empty unless subBlockNumber is 4 and parameterNumber is 1. Then prefix
		/// "M" with setting 2 gives "M,2".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{

			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 4)
			{
				switch ( parameterNumber )
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicNLP_NLP_SETTING);
						break;
				}
			}
		}

		/// <summary>
		/// 3 + 0 gives "3".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{

			uint msgLength = HUD001CTH_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", msgLength);

		}

		/// <summary>
		/// Appends the setting with its MaxParameterSize and decimal digit count.
		/// SetEPACommandPayload reads it back with the same size.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{

			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicNLP_NLP_SETTING, HUD001CTH_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize, HUD001CTH_Beamforming_MicNLP_NLP_SETTING.ToString().Length);

		}

		/// <summary>
		/// The parsed value passes through the setter, so a value above 3 is stored as 3.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{

			int currentPosition = 0;
			HUD001CTH_Beamforming_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, HUD001CTH_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize));
			

		}

		/// <summary>
		/// While off, events are silenced for every property, but values are still stored.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

/// <summary>
/// Accepts 0 to 3 inclusive.
/// </summary>
protected bool IsValidHUD001CTH_Beamforming_MicNLP_NLP_SETTING(byte hud001cth_beamforming_micnlp_nlp_setting)
		{

			bool returnValue = true;
			if (hud001cth_beamforming_micnlp_nlp_setting < 0 || hud001cth_beamforming_micnlp_nlp_setting > 3)
			{
				returnValue = false;
			}
			

			if ((hud001cth_beamforming_micnlp_nlp_setting % 1) != 0 && hud001cth_beamforming_micnlp_nlp_setting != 3)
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
        /// The null check covers the case of no subscribers, and _SendNotification is tested again
        /// for calls made outside the setters.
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
