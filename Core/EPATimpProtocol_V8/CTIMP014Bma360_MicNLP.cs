using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

/// Warning: This is an auto generated file, do not edit

namespace EPATimpProtocol_V8
{
	public class CTIMP014Bma360_MicNLP : INotifyPropertyChanged
	{
		public CTIMP014Bma360_MicNLP()
		{
			_TIMP014Bma360_MicNLP.RmrLabel = string.Empty; 
			_TIMP014Bma360_MicNLP.RmrType = string.Empty; 
			SetDefaultValues();
		}
		public CTIMP014Bma360_MicNLP(CTIMP014Bma360_MicNLP timp014bma360_micnlp) : this()
		{
			SetValues(timp014bma360_micnlp);
		}
		~CTIMP014Bma360_MicNLP()
		{
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP014Bma360_MicNLP
		{
			public byte TIMP014Bma360_MicNLP_NLP_SETTING;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		protected List<XElement> _UnknownNodes= new List<XElement>();
		protected List<XAttribute> _UnknownAttributes= new List<XAttribute>();
		private STIMP014Bma360_MicNLP _TIMP014Bma360_MicNLP = new STIMP014Bma360_MicNLP();
		protected bool _SendNotification = true;

		public byte TIMP014Bma360_MicNLP_NLP_SETTING
		{
			get
			{
				return _TIMP014Bma360_MicNLP.TIMP014Bma360_MicNLP_NLP_SETTING;
			}
			set
			{
				if (value != _TIMP014Bma360_MicNLP.TIMP014Bma360_MicNLP_NLP_SETTING)
				{
					byte newValue = value;
					if (newValue > 3) newValue = 3;
					if (newValue < 0) newValue = 0;

					if (IsValidTIMP014Bma360_MicNLP_NLP_SETTING(newValue))
					{
						_TIMP014Bma360_MicNLP.TIMP014Bma360_MicNLP_NLP_SETTING = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP014Bma360_MicNLP_NLP_SETTING");
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP014Bma360_MicNLP.ID;
			}
			set
			{
				if (value != _TIMP014Bma360_MicNLP.ID)
				{
					UInt32 newValue = value;
					if (newValue > 4294967040) newValue = 4294967040;
					if (newValue < 0) newValue = 0;

					if (IsValidID(newValue))
					{
						_TIMP014Bma360_MicNLP.ID = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP014Bma360_MicNLP.RmrLabel;
			}
			set
			{
				if (value != _TIMP014Bma360_MicNLP.RmrLabel)
				{
					string newValue = value;

					if (IsValidRmrLabel(newValue))
					{
						_TIMP014Bma360_MicNLP.RmrLabel = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP014Bma360_MicNLP.RmrType;
			}
			set
			{
				if (value != _TIMP014Bma360_MicNLP.RmrType)
				{
					string newValue = value;

					if (IsValidRmrType(newValue))
					{
						_TIMP014Bma360_MicNLP.RmrType = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		public static UInt32 TIMP014Bma360_MicNLP_NLP_SETTING_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static UInt32 TIMP014Bma360_MicNLP_NLP_SETTING_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static UInt32 TIMP014Bma360_MicNLP_NLP_SETTING_PropertyID
		{
			get
			{
				return 3612;
			}
		}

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

		public virtual void SetDefaultValues()
		{
			this.TIMP014Bma360_MicNLP_NLP_SETTING = 1;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		public void SetValues(CTIMP014Bma360_MicNLP timp014bma360_micnlp)
		{
			this.TIMP014Bma360_MicNLP_NLP_SETTING = timp014bma360_micnlp.TIMP014Bma360_MicNLP_NLP_SETTING;
			this.ID = timp014bma360_micnlp.ID;
			this.RmrLabel = timp014bma360_micnlp.RmrLabel;
			this.RmrType = timp014bma360_micnlp.RmrType;
		}

	#pragma warning disable CS0693
		public override bool Equals(object other)
		{
			return (other is CTIMP014Bma360_MicNLP
				&& _TIMP014Bma360_MicNLP.TIMP014Bma360_MicNLP_NLP_SETTING == ((CTIMP014Bma360_MicNLP)other)._TIMP014Bma360_MicNLP.TIMP014Bma360_MicNLP_NLP_SETTING
				&& _TIMP014Bma360_MicNLP.ID == ((CTIMP014Bma360_MicNLP)other)._TIMP014Bma360_MicNLP.ID
				&& _TIMP014Bma360_MicNLP.RmrLabel == ((CTIMP014Bma360_MicNLP)other)._TIMP014Bma360_MicNLP.RmrLabel
				&& _TIMP014Bma360_MicNLP.RmrType == ((CTIMP014Bma360_MicNLP)other)._TIMP014Bma360_MicNLP.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

	#pragma warning restore CS0693

		public virtual bool IsValid()
		{
			return (IsValidTIMP014Bma360_MicNLP_NLP_SETTING(_TIMP014Bma360_MicNLP.TIMP014Bma360_MicNLP_NLP_SETTING) 
				|| IsValidID(_TIMP014Bma360_MicNLP.ID) 
				|| IsValidRmrLabel(_TIMP014Bma360_MicNLP.RmrLabel) 
				|| IsValidRmrType(_TIMP014Bma360_MicNLP.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", 6, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// PARM
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 1, this.TIMP014Bma360_MicNLP_NLP_SETTING);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 6, ID);
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			// PARM
			if (subBlockNumber == 6 && parameterNumber == 1)
			{
				macrostring = String.Format("{0},{1}", prefix, this.TIMP014Bma360_MicNLP_NLP_SETTING);
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 payloadsize=TIMP014Bma360_MicNLP_NLP_SETTING_MaxParameterSize+ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadsize);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicNLP_NLP_SETTING, TIMP014Bma360_MicNLP_NLP_SETTING_MaxParameterSize,TIMP014Bma360_MicNLP_NLP_SETTING.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			TIMP014Bma360_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Bma360_MicNLP_NLP_SETTING_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		protected bool IsValidTIMP014Bma360_MicNLP_NLP_SETTING(byte timp014bma360_micnlp_nlp_setting)
		{
			bool isValid = true;
			if (timp014bma360_micnlp_nlp_setting < 0 || timp014bma360_micnlp_nlp_setting > 3)
			{
				isValid = false;
			}
			else if (timp014bma360_micnlp_nlp_setting % 1 != 0 && timp014bma360_micnlp_nlp_setting != 3)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
	public class CTIMP014Bma360_MicOUTPUT_CHANNEL : INotifyPropertyChanged
	{
		public CTIMP014Bma360_MicOUTPUT_CHANNEL()
		{
			_TIMP014Bma360_MicOUTPUT_CHANNEL.RmrLabel = string.Empty; 
			_TIMP014Bma360_MicOUTPUT_CHANNEL.RmrType = string.Empty; 
			SetDefaultValues();
		}
		public CTIMP014Bma360_MicOUTPUT_CHANNEL(CTIMP014Bma360_MicOUTPUT_CHANNEL timp014bma360_micoutput_channel) : this()
		{
			SetValues(timp014bma360_micoutput_channel);
		}
		~CTIMP014Bma360_MicOUTPUT_CHANNEL()
		{
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP014Bma360_MicOUTPUT_CHANNEL
		{
			public byte TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		protected List<XElement> _UnknownNodes= new List<XElement>();
		protected List<XAttribute> _UnknownAttributes= new List<XAttribute>();
		private STIMP014Bma360_MicOUTPUT_CHANNEL _TIMP014Bma360_MicOUTPUT_CHANNEL = new STIMP014Bma360_MicOUTPUT_CHANNEL();
		protected bool _SendNotification = true;

		public byte TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
			get
			{
				return _TIMP014Bma360_MicOUTPUT_CHANNEL.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			}
			set
			{
				if (value != _TIMP014Bma360_MicOUTPUT_CHANNEL.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				{
					byte newValue = value;
					if (newValue > 16) newValue = 16;
					if (newValue < 0) newValue = 0;

					if (IsValidTIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newValue))
					{
						_TIMP014Bma360_MicOUTPUT_CHANNEL.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP014Bma360_MicOUTPUT_CHANNEL.ID;
			}
			set
			{
				if (value != _TIMP014Bma360_MicOUTPUT_CHANNEL.ID)
				{
					UInt32 newValue = value;
					if (newValue > 4294967040) newValue = 4294967040;
					if (newValue < 0) newValue = 0;

					if (IsValidID(newValue))
					{
						_TIMP014Bma360_MicOUTPUT_CHANNEL.ID = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP014Bma360_MicOUTPUT_CHANNEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP014Bma360_MicOUTPUT_CHANNEL.RmrLabel)
				{
					string newValue = value;

					if (IsValidRmrLabel(newValue))
					{
						_TIMP014Bma360_MicOUTPUT_CHANNEL.RmrLabel = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP014Bma360_MicOUTPUT_CHANNEL.RmrType;
			}
			set
			{
				if (value != _TIMP014Bma360_MicOUTPUT_CHANNEL.RmrType)
				{
					string newValue = value;

					if (IsValidRmrType(newValue))
					{
						_TIMP014Bma360_MicOUTPUT_CHANNEL.RmrType = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		public static UInt32 TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static UInt32 TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static UInt32 TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			get
			{
				return 3712;
			}
		}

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

		public virtual void SetDefaultValues()
		{
			this.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		public void SetValues(CTIMP014Bma360_MicOUTPUT_CHANNEL timp014bma360_micoutput_channel)
		{
			this.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014bma360_micoutput_channel.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			this.ID = timp014bma360_micoutput_channel.ID;
			this.RmrLabel = timp014bma360_micoutput_channel.RmrLabel;
			this.RmrType = timp014bma360_micoutput_channel.RmrType;
		}

	#pragma warning disable CS0693
		public override bool Equals(object other)
		{
			return (other is CTIMP014Bma360_MicOUTPUT_CHANNEL
				&& _TIMP014Bma360_MicOUTPUT_CHANNEL.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014Bma360_MicOUTPUT_CHANNEL)other)._TIMP014Bma360_MicOUTPUT_CHANNEL.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
				&& _TIMP014Bma360_MicOUTPUT_CHANNEL.ID == ((CTIMP014Bma360_MicOUTPUT_CHANNEL)other)._TIMP014Bma360_MicOUTPUT_CHANNEL.ID
				&& _TIMP014Bma360_MicOUTPUT_CHANNEL.RmrLabel == ((CTIMP014Bma360_MicOUTPUT_CHANNEL)other)._TIMP014Bma360_MicOUTPUT_CHANNEL.RmrLabel
				&& _TIMP014Bma360_MicOUTPUT_CHANNEL.RmrType == ((CTIMP014Bma360_MicOUTPUT_CHANNEL)other)._TIMP014Bma360_MicOUTPUT_CHANNEL.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

	#pragma warning restore CS0693

		public virtual bool IsValid()
		{
			return (IsValidTIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP014Bma360_MicOUTPUT_CHANNEL.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) 
				|| IsValidID(_TIMP014Bma360_MicOUTPUT_CHANNEL.ID) 
				|| IsValidRmrLabel(_TIMP014Bma360_MicOUTPUT_CHANNEL.RmrLabel) 
				|| IsValidRmrType(_TIMP014Bma360_MicOUTPUT_CHANNEL.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", 11, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// PARM
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, this.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 11, ID);
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			// PARM
			if (subBlockNumber == 11 && parameterNumber == 1)
			{
				macrostring = String.Format("{0},{1}", prefix, this.TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 payloadsize=TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize+ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadsize);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize,TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		protected bool IsValidTIMP014Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014bma360_micoutput_channel_output_channel_number)
		{
			bool isValid = true;
			if (timp014bma360_micoutput_channel_output_channel_number < 0 || timp014bma360_micoutput_channel_output_channel_number > 16)
			{
				isValid = false;
			}
			else if (timp014bma360_micoutput_channel_output_channel_number % 1 != 0 && timp014bma360_micoutput_channel_output_channel_number != 16)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
