/*
 * Keeps a single setting clamped to 0..3 together with an ID and two text fields, and renders the
 * setting for the EPA protocol as parameter 1 of sub-block 4. State sits in one private struct;
 * each property setter clamps, validates, stores and then raises PropertyChanged while
 * notifications are enabled. Defaults, copies and parsed payloads all pass through those setters,
 * so the same limits hold on every path. Config lines, macro text and the command payload each
 * carry only the setting, with ID used just as a config prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP014Beamforming_MicNLP : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP014Beamforming_MicNLP 
		{
			public byte TIMP014Beamforming_MicNLP_NLP_SETTING;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// Sole backing store; Equals reads these fields from both instances.
		/// </summary>
		CTIMP014Beamforming_MicNLP.STIMP014Beamforming_MicNLP _TIMP014Beamforming_MicNLP;
	
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();   
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Tested in every setter and again in OnPropertyChanged; SetSendNotification switches it.
		/// </summary>
		protected bool _SendNotification = true; // send notificaitons by default
	
		/// <summary>
		/// Strings are made empty first, then SetDefaultValues moves the setting from the struct's
		/// 0 to 1 through its setter.
		/// </summary>
		public CTIMP014Beamforming_MicNLP()
		{
			_TIMP014Beamforming_MicNLP.RmrLabel = String.Empty;
			_TIMP014Beamforming_MicNLP.RmrType = String.Empty;
			this.SetDefaultValues();
		}
	
		/// <summary>
		/// Defaults are applied before the copy, and copying through the setters clamps each value
		/// again; a null argument throws in SetValues.
		/// </summary>
		public CTIMP014Beamforming_MicNLP(CTIMP014Beamforming_MicNLP  timp014beamforming_micnlp) : this()
		{
			this.SetValues(timp014beamforming_micnlp);
		}

		~CTIMP014Beamforming_MicNLP()
		{
		}
	
		public byte TIMP014Beamforming_MicNLP_NLP_SETTING
		{
			get
			{
				return _TIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING;
			}
			set 
		    {
		        // A value equal to the current one skips the store, but the notification below
		        // still runs.
		        if (value != _TIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING)
		        {
		 
		            byte newvalue = value;
					// Clamps instead of rejecting, so 9 is stored as 3.
					if (newvalue > 3)
						newvalue = 3;
					if(newvalue < 0)
						newvalue = 0;
		            if (IsValidTIMP014Beamforming_MicNLP_NLP_SETTING(newvalue)) {
		                _TIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("TIMP014Beamforming_MicNLP_NLP_SETTING");
		    }
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP014Beamforming_MicNLP.ID;
			}
			set 
		    {
		        if (value != _TIMP014Beamforming_MicNLP.ID)
		        {
		 
		            UInt32 newvalue = value;
					// UInt32.MaxValue, for example, is stored as 4294967040.
					if (newvalue > 4294967040)
						newvalue = 4294967040;
					if(newvalue < 0)
						newvalue = 0;
		            if (IsValidID(newvalue)) {
		                _TIMP014Beamforming_MicNLP.ID = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("ID");
		    }
		}

		public String RmrLabel
		{
			get
			{
				return _TIMP014Beamforming_MicNLP.RmrLabel;
			}
			set 
		    {
		        // A null label or one over 255 characters is rejected and the old one kept, while
		        // the event still fires.
		        if (value != _TIMP014Beamforming_MicNLP.RmrLabel)
		        {
		 
		            string newvalue = value;
		            if (IsValidRmrLabel(newvalue)) {
		                _TIMP014Beamforming_MicNLP.RmrLabel = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("RmrLabel");
		    }
		}

		public String RmrType
		{
			get
			{
				return _TIMP014Beamforming_MicNLP.RmrType;
			}
			set 
		    {
		        if (value != _TIMP014Beamforming_MicNLP.RmrType)
		        {
		 
		            string newvalue = value;
		            if (IsValidRmrType(newvalue)) {
		                _TIMP014Beamforming_MicNLP.RmrType = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("RmrType");
		    }
		}

		/// <summary>
		/// The same 1 appears as 0x01 in the config line and as case 1 in GetEPAMacroString.
		/// </summary>
		public static UInt32 TIMP014Beamforming_MicNLP_NLP_SETTING_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static UInt32 TIMP014Beamforming_MicNLP_NLP_SETTING_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static UInt32 TIMP014Beamforming_MicNLP_NLP_SETTING_PropertyID
		{
			get
			{
				return 1439;
			}
		}

		/// <summary>
		/// Zero parameter number and size keep ID, and likewise the text fields, out of the command
		/// payload.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		/// <summary>
		/// Each assignment goes through its setter, raising one event per field when notifications
		/// are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Beamforming_MicNLP_NLP_SETTING = 1;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		public void SetValues(CTIMP014Beamforming_MicNLP timp014beamforming_micnlp)
		{
			 TIMP014Beamforming_MicNLP_NLP_SETTING = timp014beamforming_micnlp.TIMP014Beamforming_MicNLP_NLP_SETTING;
			 ID = timp014beamforming_micnlp.ID;
			 RmrLabel = timp014beamforming_micnlp.RmrLabel;
			 RmrType = timp014beamforming_micnlp.RmrType;
		}
		
		/// <summary>
		/// Anything that is not this class, including null, returns false; strings compare by
		/// value.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			if (!(other is CTIMP014Beamforming_MicNLP))
				return false;
			return _TIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING == ((CTIMP014Beamforming_MicNLP)other)._TIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING
				&& _TIMP014Beamforming_MicNLP.ID == ((CTIMP014Beamforming_MicNLP)other)._TIMP014Beamforming_MicNLP.ID
				&& _TIMP014Beamforming_MicNLP.RmrLabel == ((CTIMP014Beamforming_MicNLP)other)._TIMP014Beamforming_MicNLP.RmrLabel
				&& _TIMP014Beamforming_MicNLP.RmrType == ((CTIMP014Beamforming_MicNLP)other)._TIMP014Beamforming_MicNLP.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual Boolean IsValid()
		{
			return IsValidTIMP014Beamforming_MicNLP_NLP_SETTING(_TIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING)
				|| IsValidID(_TIMP014Beamforming_MicNLP.ID)
				|| IsValidRmrLabel(_TIMP014Beamforming_MicNLP.RmrLabel)
				|| IsValidRmrType(_TIMP014Beamforming_MicNLP.RmrType);
		}	

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefix "4,<ID>,"; for ID 7 and setting 2 the overload appends "4,7,4,1,2\r\n".
			string configBeginning = String.Format("{0},{1},", (ushort)4, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so several blocks can share one string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString =
				configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)0x01, this.TIMP014Beamforming_MicNLP_NLP_SETTING);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with "4,<ID>" and adds no line break.
			configString = string.Format("{0},{1}", (ushort)4, this.ID);
		}
		
		/// <summary>
		/// Only sub-block 4 with parameter 1 fills macrostring, as "prefix,setting", for example
		/// "M,2"; every other pair leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string labelStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	
			switch (subBlockNumber)
			{
		case 4:
			switch (parameterNumber)
			{
			   case 1:
			       macrostring = string.Format("{0},{1}", prefix, this.TIMP014Beamforming_MicNLP_NLP_SETTING);
			       break;
			}
			break;
			}
		}
			
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Totals 3 + 0 = 3, returned as decimal text.
			uint length = 0;
			length += CTIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING_MaxParameterSize;
			length += CTIMP014Beamforming_MicNLP.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the size constant and the setting's digit count, which is 1 for any value
			// 0..3; SetEPACommandPayload reads this single field back.
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP014Beamforming_MicNLP_NLP_SETTING,CTIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING_MaxParameterSize, this.TIMP014Beamforming_MicNLP_NLP_SETTING.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reading starts at position 0; the parsed value is converted to byte and then clamped
			// by the setter.
			int position = 0;
			this.TIMP014Beamforming_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP014Beamforming_MicNLP.TIMP014Beamforming_MicNLP_NLP_SETTING_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send=true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP014Beamforming_MicNLP_NLP_SETTING(byte timp014beamforming_micnlp_nlp_setting)
		{
			bool valid = true;

			// Accepts 0 through 3.
			if (timp014beamforming_micnlp_nlp_setting < 0 || timp014beamforming_micnlp_nlp_setting > 3) 
			{
				valid = false;
			}
			else
			{
				//should have a value that matches the increment count
				if(((timp014beamforming_micnlp_nlp_setting - 0) % 1) != 0 && timp014beamforming_micnlp_nlp_setting != 3)
					valid = false;
			}

			return valid;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			if (id < 0 || id > 4294967040) 
			{
				valid = false;
			}
			else
			{
				//should have a value that matches the increment count
				if(((id - 0) % 1) != 0 && id != 4294967040)
					valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;

			// Null fails; an empty string passes, and so does anything up to 255 characters.
			if (rmrlabel == null || rmrlabel.Length < 0 || ((UInt64)rmrlabel.Length) > 255) 
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;

			if (rmrtype == null || rmrtype.Length < 0 || ((UInt64)rmrtype.Length) > 255) 
			{
				valid = false;
			}

			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
	
		protected virtual void OnPropertyChanged(string name)
		{
		    // Fires only with a subscriber attached and notifications on.
		    if (PropertyChanged != null && _SendNotification)
		    {
		        PropertyChanged(this, new PropertyChangedEventArgs(name));
		    }
		}
	}
}
