/*
 * Holds one settings record as a fixed set of fields: an enable flag, two name/password pairs, a
 * display name, a ringtone number, a label, an auto-answer flag, an ID and two Rmr strings. It
 * converts that record to and from the EPA text formats. Every write, including defaults, copies
 * and parsed payloads, goes through a property setter. The setter clamps numbers, keeps only
 * values that pass the matching IsValid helper, and raises PropertyChanged while _SendNotification
 * is set. Static per-field constants give each field's parameter number and width. The payload
 * builder and parser both walk the fields by those widths, so the two must keep the same order.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
	public class CTIMP014User_AgentSETTINGS : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property, kept in declared order with 1-byte packing. The
		/// getters read these fields directly, and Equals compares them without going through the
		/// properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014User_AgentSETTINGS
		{
			public byte SETTINGS_UA_ENABLE;
			public string SETTINGS_USERNAME;
			public string SETTINGS_PASSWORD;
			public string SETTINGS_SEC_USERNAME;
			public string SETTINGS_SEC_PASSWORD;
			public string SETTINGS_DISPLAY_NAME;
			public byte SETTINGS_ACTIVE_RINGTONE;
			public string SETTINGS_LABEL;
			public byte SETTINGS_AUTO_ANSWER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		} //STIMP014User_AgentSETTINGS
		/// <summary>
		/// The single instance behind all properties; setters change it only when a value passes
		/// validation.
		/// </summary>
		private STIMP014User_AgentSETTINGS _TIMP014User_AgentSETTINGS;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked twice, once in every setter and again in OnPropertyChanged, so clearing it
		/// through SetSendNotification silences all change events until it is set again.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// The string fields are set to empty before the virtual SetDefaultValues runs. A derived
		/// override that leaves some strings unassigned still leaves them non-null, so Equals and
		/// the payload builder never see null.
		/// </summary>
		public CTIMP014User_AgentSETTINGS()
		{
			_TIMP014User_AgentSETTINGS.SETTINGS_USERNAME = string.Empty;
			_TIMP014User_AgentSETTINGS.SETTINGS_PASSWORD = string.Empty;
			_TIMP014User_AgentSETTINGS.SETTINGS_SEC_USERNAME = string.Empty;
			_TIMP014User_AgentSETTINGS.SETTINGS_SEC_PASSWORD = string.Empty;
			_TIMP014User_AgentSETTINGS.SETTINGS_DISPLAY_NAME = string.Empty;
			_TIMP014User_AgentSETTINGS.SETTINGS_LABEL = string.Empty;
			_TIMP014User_AgentSETTINGS.RmrLabel = string.Empty;
			_TIMP014User_AgentSETTINGS.RmrType = string.Empty;
			SetDefaultValues();
		} //CTIMP014User_AgentSETTINGS
		/// <summary>
		/// this() applies defaults first, then SetValues copies the source through the setters, so
		/// each copied value is clamped and validated again. A null argument throws
		/// NullReferenceException on the first property read.
		/// </summary>
		public CTIMP014User_AgentSETTINGS(CTIMP014User_AgentSETTINGS timp014user_agentsettings): this()
		{
			SetValues(timp014user_agentsettings);
		} //CTIMP014User_AgentSETTINGS
		~CTIMP014User_AgentSETTINGS()
		{
		} //~CTIMP014User_AgentSETTINGS

		/// <summary>
		/// Accepts only 0 or 1. For example, setting 7 clamps to 1 and stores 1.
		/// </summary>
		public byte SETTINGS_UA_ENABLE
		{
			set
			{
				// A value equal to the current one skips clamping and validation. The change event
				// below is still raised whenever notifications are on, even if the value was
				// unchanged or rejected.
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_UA_ENABLE)
				{
					byte temp = value;
					if (temp > 1)
						temp = 1;
					if (temp < 0)
						temp = 0;
					if (IsValidSETTINGS_UA_ENABLE(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_UA_ENABLE = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_UA_ENABLE");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_UA_ENABLE;
			} //get
		} //SETTINGS_UA_ENABLE

		/// <summary>
		/// String setters do no clamping. A null value or one longer than 256 characters fails
		/// validation, the old value stays, and the caller gets no error.
		/// </summary>
		public string SETTINGS_USERNAME
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_USERNAME)
				{
					string temp = value;
					if (IsValidSETTINGS_USERNAME(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_USERNAME = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_USERNAME");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_USERNAME;
			} //get
		} //SETTINGS_USERNAME

		public string SETTINGS_PASSWORD
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_PASSWORD)
				{
					string temp = value;
					if (IsValidSETTINGS_PASSWORD(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_PASSWORD = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_PASSWORD");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_PASSWORD;
			} //get
		} //SETTINGS_PASSWORD

		public string SETTINGS_SEC_USERNAME
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_SEC_USERNAME)
				{
					string temp = value;
					if (IsValidSETTINGS_SEC_USERNAME(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_SEC_USERNAME = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_SEC_USERNAME");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_SEC_USERNAME;
			} //get
		} //SETTINGS_SEC_USERNAME

		public string SETTINGS_SEC_PASSWORD
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_SEC_PASSWORD)
				{
					string temp = value;
					if (IsValidSETTINGS_SEC_PASSWORD(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_SEC_PASSWORD = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_SEC_PASSWORD");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_SEC_PASSWORD;
			} //get
		} //SETTINGS_SEC_PASSWORD

		public string SETTINGS_DISPLAY_NAME
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_DISPLAY_NAME)
				{
					string temp = value;
					if (IsValidSETTINGS_DISPLAY_NAME(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_DISPLAY_NAME = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_DISPLAY_NAME");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_DISPLAY_NAME;
			} //get
		} //SETTINGS_DISPLAY_NAME

		public byte SETTINGS_ACTIVE_RINGTONE
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_ACTIVE_RINGTONE)
				{
					byte temp = value;
					// Clamps into 1..5 before validating. Setting 9 stores 5, and setting 0 stores
					// 1.
					if (temp > 5)
						temp = 5;
					if (temp < 1)
						temp = 1;
					if (IsValidSETTINGS_ACTIVE_RINGTONE(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_ACTIVE_RINGTONE = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_ACTIVE_RINGTONE");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_ACTIVE_RINGTONE;
			} //get
		} //SETTINGS_ACTIVE_RINGTONE

		public string SETTINGS_LABEL
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_LABEL)
				{
					string temp = value;
					if (IsValidSETTINGS_LABEL(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_LABEL = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_LABEL");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_LABEL;
			} //get
		} //SETTINGS_LABEL

		/// <summary>
		/// Same 0/1 handling as SETTINGS_UA_ENABLE: any value above 1 becomes 1.
		/// </summary>
		public byte SETTINGS_AUTO_ANSWER
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.SETTINGS_AUTO_ANSWER)
				{
					byte temp = value;
					if (temp > 1)
						temp = 1;
					if (temp < 0)
						temp = 0;
					if (IsValidSETTINGS_AUTO_ANSWER(temp))
					{
						_TIMP014User_AgentSETTINGS.SETTINGS_AUTO_ANSWER = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("SETTINGS_AUTO_ANSWER");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.SETTINGS_AUTO_ANSWER;
			} //get
		} //SETTINGS_AUTO_ANSWER

		public uint ID
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.ID)
				{
					uint temp = value;
					// Caps the ID at 4294967040, so setting uint.MaxValue (4294967295) stores
					// 4294967040.
					if (temp > 4294967040u)
						temp = 4294967040u;
					if (temp < 0)
						temp = 0;
					if (IsValidID(temp))
					{
						_TIMP014User_AgentSETTINGS.ID = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("ID");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.ID;
			} //get
		} //ID

		/// <summary>
		/// Limited to 255 characters by IsValidRmrLabel. This field is not written to any payload,
		/// config or macro string here.
		/// </summary>
		public string RmrLabel
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.RmrLabel)
				{
					string temp = value;
					if (IsValidRmrLabel(temp))
					{
						_TIMP014User_AgentSETTINGS.RmrLabel = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.RmrLabel;
			} //get
		} //RmrLabel

		public string RmrType
		{
			set
			{
				if (value != _TIMP014User_AgentSETTINGS.RmrType)
				{
					string temp = value;
					if (IsValidRmrType(temp))
					{
						_TIMP014User_AgentSETTINGS.RmrType = temp;
					} //if
				} //if
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			} //set
			get
			{
				return _TIMP014User_AgentSETTINGS.RmrType;
			} //get
		} //RmrType

		/// <summary>
		/// Each field has three constants. ParameterNumber is the index written in config lines and
		/// matched by the GetEPAMacroString cases (1 to 9 in field order). MaxParameterSize is the
		/// fixed width used when building and parsing the payload.
		/// </summary>
		public static uint SETTINGS_UA_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			} //get
		} //SETTINGS_UA_ENABLE_ParameterNumber
		public static uint SETTINGS_UA_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			} //get
		} //SETTINGS_UA_ENABLE_MaxParameterSize
		public static uint SETTINGS_UA_ENABLE_PropertyID
		{
			get
			{
				return 1824;
			} //get
		} //SETTINGS_UA_ENABLE_PropertyID
		public static uint SETTINGS_USERNAME_ParameterNumber
		{
			get
			{
				return 2;
			} //get
		} //SETTINGS_USERNAME_ParameterNumber
		public static uint SETTINGS_USERNAME_MaxParameterSize
		{
			get
			{
				// The 256 width here is also written out as a literal in the string validators, so
				// changing one without the other breaks the fixed-width layout.
				return 256;
			} //get
		} //SETTINGS_USERNAME_MaxParameterSize
		public static uint SETTINGS_USERNAME_PropertyID
		{
			get
			{
				return 1825;
			} //get
		} //SETTINGS_USERNAME_PropertyID
		public static uint SETTINGS_PASSWORD_ParameterNumber
		{
			get
			{
				return 3;
			} //get
		} //SETTINGS_PASSWORD_ParameterNumber
		public static uint SETTINGS_PASSWORD_MaxParameterSize
		{
			get
			{
				return 256;
			} //get
		} //SETTINGS_PASSWORD_MaxParameterSize
		public static uint SETTINGS_PASSWORD_PropertyID
		{
			get
			{
				return 1826;
			} //get
		} //SETTINGS_PASSWORD_PropertyID
		public static uint SETTINGS_SEC_USERNAME_ParameterNumber
		{
			get
			{
				return 4;
			} //get
		} //SETTINGS_SEC_USERNAME_ParameterNumber
		public static uint SETTINGS_SEC_USERNAME_MaxParameterSize
		{
			get
			{
				return 256;
			} //get
		} //SETTINGS_SEC_USERNAME_MaxParameterSize
		public static uint SETTINGS_SEC_USERNAME_PropertyID
		{
			get
			{
				return 1827;
			} //get
		} //SETTINGS_SEC_USERNAME_PropertyID
		public static uint SETTINGS_SEC_PASSWORD_ParameterNumber
		{
			get
			{
				return 5;
			} //get
		} //SETTINGS_SEC_PASSWORD_ParameterNumber
		public static uint SETTINGS_SEC_PASSWORD_MaxParameterSize
		{
			get
			{
				return 256;
			} //get
		} //SETTINGS_SEC_PASSWORD_MaxParameterSize
		public static uint SETTINGS_SEC_PASSWORD_PropertyID
		{
			get
			{
				return 1828;
			} //get
		} //SETTINGS_SEC_PASSWORD_PropertyID
		public static uint SETTINGS_DISPLAY_NAME_ParameterNumber
		{
			get
			{
				return 6;
			} //get
		} //SETTINGS_DISPLAY_NAME_ParameterNumber
		public static uint SETTINGS_DISPLAY_NAME_MaxParameterSize
		{
			get
			{
				return 256;
			} //get
		} //SETTINGS_DISPLAY_NAME_MaxParameterSize
		public static uint SETTINGS_DISPLAY_NAME_PropertyID
		{
			get
			{
				return 1829;
			} //get
		} //SETTINGS_DISPLAY_NAME_PropertyID
		public static uint SETTINGS_ACTIVE_RINGTONE_ParameterNumber
		{
			get
			{
				return 7;
			} //get
		} //SETTINGS_ACTIVE_RINGTONE_ParameterNumber
		public static uint SETTINGS_ACTIVE_RINGTONE_MaxParameterSize
		{
			get
			{
				return 3;
			} //get
		} //SETTINGS_ACTIVE_RINGTONE_MaxParameterSize
		public static uint SETTINGS_ACTIVE_RINGTONE_PropertyID
		{
			get
			{
				return 1830;
			} //get
		} //SETTINGS_ACTIVE_RINGTONE_PropertyID
		public static uint SETTINGS_LABEL_ParameterNumber
		{
			get
			{
				return 8;
			} //get
		} //SETTINGS_LABEL_ParameterNumber
		public static uint SETTINGS_LABEL_MaxParameterSize
		{
			get
			{
				// The label's width of 129 also appears as a literal in IsValidSETTINGS_LABEL.
				return 129;
			} //get
		} //SETTINGS_LABEL_MaxParameterSize
		public static uint SETTINGS_LABEL_PropertyID
		{
			get
			{
				return 1831;
			} //get
		} //SETTINGS_LABEL_PropertyID
		public static uint SETTINGS_AUTO_ANSWER_ParameterNumber
		{
			get
			{
				return 9;
			} //get
		} //SETTINGS_AUTO_ANSWER_ParameterNumber
		public static uint SETTINGS_AUTO_ANSWER_MaxParameterSize
		{
			get
			{
				return 3;
			} //get
		} //SETTINGS_AUTO_ANSWER_MaxParameterSize
		public static uint SETTINGS_AUTO_ANSWER_PropertyID
		{
			get
			{
				return 1832;
			} //get
		} //SETTINGS_AUTO_ANSWER_PropertyID
		/// <summary>
		/// A parameter number and width of 0 leave ID out of the payload. GetEPAPayloadLength still
		/// adds this 0 to its sum.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			} //get
		} //ID_ParameterNumber
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			} //get
		} //ID_MaxParameterSize
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			} //get
		} //ID_PropertyID
		/// <summary>
		/// RmrLabel and RmrType also have zero numbers and widths, and they are neither summed nor
		/// serialized.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			} //get
		} //RmrLabel_ParameterNumber
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			} //get
		} //RmrLabel_MaxParameterSize
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			} //get
		} //RmrLabel_PropertyID
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			} //get
		} //RmrType_ParameterNumber
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			} //get
		} //RmrType_MaxParameterSize
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			} //get
		} //RmrType_PropertyID


		/// <summary>
		/// Assigns through the setters, so defaults are validated and raise change events while
		/// notifications are on. The ringtone default is 1 because 0 would be clamped to 1. The
		/// constructor calls this virtual method, so a derived override runs before the derived
		/// constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			SETTINGS_UA_ENABLE = 0;
			SETTINGS_USERNAME = "";
			SETTINGS_PASSWORD = "";
			SETTINGS_SEC_USERNAME = "";
			SETTINGS_SEC_PASSWORD = "";
			SETTINGS_DISPLAY_NAME = "";
			SETTINGS_ACTIVE_RINGTONE = 1;
			SETTINGS_LABEL = "";
			SETTINGS_AUTO_ANSWER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		} //SetDefaultValues

		/// <summary>
		/// Copies the public property values one at a time through this instance's setters. With
		/// notifications on, each of the twelve assignments raises PropertyChanged.
		/// </summary>
		public void SetValues(CTIMP014User_AgentSETTINGS timp014user_agentsettings)
		{
			SETTINGS_UA_ENABLE = timp014user_agentsettings.SETTINGS_UA_ENABLE;
			SETTINGS_USERNAME = timp014user_agentsettings.SETTINGS_USERNAME;
			SETTINGS_PASSWORD = timp014user_agentsettings.SETTINGS_PASSWORD;
			SETTINGS_SEC_USERNAME = timp014user_agentsettings.SETTINGS_SEC_USERNAME;
			SETTINGS_SEC_PASSWORD = timp014user_agentsettings.SETTINGS_SEC_PASSWORD;
			SETTINGS_DISPLAY_NAME = timp014user_agentsettings.SETTINGS_DISPLAY_NAME;
			SETTINGS_ACTIVE_RINGTONE = timp014user_agentsettings.SETTINGS_ACTIVE_RINGTONE;
			SETTINGS_LABEL = timp014user_agentsettings.SETTINGS_LABEL;
			SETTINGS_AUTO_ANSWER = timp014user_agentsettings.SETTINGS_AUTO_ANSWER;
			ID = timp014user_agentsettings.ID;
			RmrLabel = timp014user_agentsettings.RmrLabel;
			RmrType = timp014user_agentsettings.RmrType;
		} //SetValues

		/// <summary>
		/// Compares all twelve backing fields, strings by ordinal ==. Any object that is not this
		/// type, including null, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP014User_AgentSETTINGS))
				return false;

			return _TIMP014User_AgentSETTINGS.SETTINGS_UA_ENABLE == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_UA_ENABLE
			&& _TIMP014User_AgentSETTINGS.SETTINGS_USERNAME == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_USERNAME
			&& _TIMP014User_AgentSETTINGS.SETTINGS_PASSWORD == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_PASSWORD
			&& _TIMP014User_AgentSETTINGS.SETTINGS_SEC_USERNAME == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_SEC_USERNAME
			&& _TIMP014User_AgentSETTINGS.SETTINGS_SEC_PASSWORD == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_SEC_PASSWORD
			&& _TIMP014User_AgentSETTINGS.SETTINGS_DISPLAY_NAME == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_DISPLAY_NAME
			&& _TIMP014User_AgentSETTINGS.SETTINGS_ACTIVE_RINGTONE == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_ACTIVE_RINGTONE
			&& _TIMP014User_AgentSETTINGS.SETTINGS_LABEL == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_LABEL
			&& _TIMP014User_AgentSETTINGS.SETTINGS_AUTO_ANSWER == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.SETTINGS_AUTO_ANSWER
			&& _TIMP014User_AgentSETTINGS.ID == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.ID
			&& _TIMP014User_AgentSETTINGS.RmrLabel == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.RmrLabel
			&& _TIMP014User_AgentSETTINGS.RmrType == ((CTIMP014User_AgentSETTINGS)other)._TIMP014User_AgentSETTINGS.RmrType;
		} //Equals

		public override int GetHashCode()
		{
			return base.GetHashCode();
		} //GetHashCode

		public virtual bool IsValid()
		{
			return IsValidSETTINGS_UA_ENABLE(_TIMP014User_AgentSETTINGS.SETTINGS_UA_ENABLE)
			|| IsValidSETTINGS_USERNAME(_TIMP014User_AgentSETTINGS.SETTINGS_USERNAME)
			|| IsValidSETTINGS_PASSWORD(_TIMP014User_AgentSETTINGS.SETTINGS_PASSWORD)
			|| IsValidSETTINGS_SEC_USERNAME(_TIMP014User_AgentSETTINGS.SETTINGS_SEC_USERNAME)
			|| IsValidSETTINGS_SEC_PASSWORD(_TIMP014User_AgentSETTINGS.SETTINGS_SEC_PASSWORD)
			|| IsValidSETTINGS_DISPLAY_NAME(_TIMP014User_AgentSETTINGS.SETTINGS_DISPLAY_NAME)
			|| IsValidSETTINGS_ACTIVE_RINGTONE(_TIMP014User_AgentSETTINGS.SETTINGS_ACTIVE_RINGTONE)
			|| IsValidSETTINGS_LABEL(_TIMP014User_AgentSETTINGS.SETTINGS_LABEL)
			|| IsValidSETTINGS_AUTO_ANSWER(_TIMP014User_AgentSETTINGS.SETTINGS_AUTO_ANSWER)
			|| IsValidID(_TIMP014User_AgentSETTINGS.ID)
			|| IsValidRmrLabel(_TIMP014User_AgentSETTINGS.RmrLabel)
			|| IsValidRmrType(_TIMP014User_AgentSETTINGS.RmrType);
		} //IsValid

		/// <summary>
		/// Builds the prefix from 6 and the ID. For example, ID 42 gives "6,42,", and the overload
		/// below then appends the nine parameter lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)6, ID);

			GetEPAConfigString(configBeginning, ref configString);
		} //GetEPAConfigString

		/// <summary>
		/// Appends to configString rather than replacing it. Each line is prefix, 6, parameter
		/// number, value. With prefix "6,42," and the enable flag at 1, the first line is
		/// "6,42,6,1,1\r\n". ID and the Rmr fields are not emitted as lines.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, SETTINGS_UA_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, SETTINGS_USERNAME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, SETTINGS_PASSWORD);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, SETTINGS_SEC_USERNAME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, SETTINGS_SEC_PASSWORD);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, SETTINGS_DISPLAY_NAME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, SETTINGS_ACTIVE_RINGTONE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)8, SETTINGS_LABEL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)9, SETTINGS_AUTO_ANSWER);
		} //GetEPAConfigString

		/// <summary>
		/// Unlike the config builders, this assigns configString instead of appending to it. ID 42
		/// gives "6,42".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)6, ID);
		} //GetEPAGroupConfigString

		/// <summary>
		/// Produces "prefix,value" for one parameter. The sub-block and parameter numbers select
		/// the field but do not appear in the result. For example, prefix "M" with sub-block 6 and
		/// parameter 7 and ringtone 3 gives "M,3".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string ini = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Any other sub-block, or a parameter outside 1..9, leaves macrostring empty.
			if (subBlockNumber == 6)
				switch (parameterNumber)
				{
					case 1:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_UA_ENABLE);
							break;
						} //case
					case 2:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_USERNAME);
							break;
						} //case
					case 3:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_PASSWORD);
							break;
						} //case
					case 4:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_SEC_USERNAME);
							break;
						} //case
					case 5:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_SEC_PASSWORD);
							break;
						} //case
					case 6:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_DISPLAY_NAME);
							break;
						} //case
					case 7:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_ACTIVE_RINGTONE);
							break;
						} //case
					case 8:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_LABEL);
							break;
						} //case
					case 9:
						{
							macrostring = string.Format("{0},{1}", prefix, SETTINGS_AUTO_ANSWER);
							break;
						} //case
				} //switch
		} //GetEPAMacroString

		/// <summary>
		/// Sums the field widths: 3 + 5×256 + 3 + 129 + 3 + 0 = 1418, returned as the text "1418".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint len = SETTINGS_UA_ENABLE_MaxParameterSize
			+ SETTINGS_USERNAME_MaxParameterSize
			+ SETTINGS_PASSWORD_MaxParameterSize
			+ SETTINGS_SEC_USERNAME_MaxParameterSize
			+ SETTINGS_SEC_PASSWORD_MaxParameterSize
			+ SETTINGS_DISPLAY_NAME_MaxParameterSize
			+ SETTINGS_ACTIVE_RINGTONE_MaxParameterSize
			+ SETTINGS_LABEL_MaxParameterSize
			+ SETTINGS_AUTO_ANSWER_MaxParameterSize
			+ ID_MaxParameterSize
			;
			payloadLength = string.Format("{0}", len);
		} //GetEPAPayloadLength

		/// <summary>
		/// Appends to payload; it does not replace it. Numeric fields are formatted by C1Packet
		/// with a width of 3 characters. String fields are padded with NUL characters to their
		/// declared widths. The field order must stay the same as in SetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the digit count of the value, for example 1 for a ringtone of
			// 5.
			payload += C1Packet.ConvertNumberToString(SETTINGS_UA_ENABLE, SETTINGS_UA_ENABLE_MaxParameterSize, SETTINGS_UA_ENABLE.ToString().Length);
			// PadRight never truncates. The validators cap each string at its width, so every
			// padded field is exactly that many characters.
			payload += SETTINGS_USERNAME.PadRight((int)SETTINGS_USERNAME_MaxParameterSize, '\0');
			payload += SETTINGS_PASSWORD.PadRight((int)SETTINGS_PASSWORD_MaxParameterSize, '\0');
			payload += SETTINGS_SEC_USERNAME.PadRight((int)SETTINGS_SEC_USERNAME_MaxParameterSize, '\0');
			payload += SETTINGS_SEC_PASSWORD.PadRight((int)SETTINGS_SEC_PASSWORD_MaxParameterSize, '\0');
			payload += SETTINGS_DISPLAY_NAME.PadRight((int)SETTINGS_DISPLAY_NAME_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(SETTINGS_ACTIVE_RINGTONE, SETTINGS_ACTIVE_RINGTONE_MaxParameterSize, SETTINGS_ACTIVE_RINGTONE.ToString().Length);
			payload += SETTINGS_LABEL.PadRight((int)SETTINGS_LABEL_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(SETTINGS_AUTO_ANSWER, SETTINGS_AUTO_ANSWER_MaxParameterSize, SETTINGS_AUTO_ANSWER.ToString().Length);
		} //GetEPACommandPayload

		/// <summary>
		/// Reads fields in the same order and widths that GetEPACommandPayload writes. A payload
		/// shorter than the sum of widths makes Substring throw ArgumentOutOfRangeException. Each
		/// value goes through its setter, so out-of-range or invalid data is clamped or ignored
		/// rather than reported.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadPosition = 0;
			// Numeric fields pass payloadPosition by ref to C1Packet. String fields below advance
			// it by hand, by their width.
			SETTINGS_UA_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, SETTINGS_UA_ENABLE_MaxParameterSize));
			// Trim('\0') strips the NUL padding from both ends. An all-NUL field becomes an empty
			// string.
			SETTINGS_USERNAME = payload.Substring(payloadPosition, (int)SETTINGS_USERNAME_MaxParameterSize).Trim('\0');
			payloadPosition += (int)SETTINGS_USERNAME_MaxParameterSize;
			SETTINGS_PASSWORD = payload.Substring(payloadPosition, (int)SETTINGS_PASSWORD_MaxParameterSize).Trim('\0');
			payloadPosition += (int)SETTINGS_PASSWORD_MaxParameterSize;
			SETTINGS_SEC_USERNAME = payload.Substring(payloadPosition, (int)SETTINGS_SEC_USERNAME_MaxParameterSize).Trim('\0');
			payloadPosition += (int)SETTINGS_SEC_USERNAME_MaxParameterSize;
			SETTINGS_SEC_PASSWORD = payload.Substring(payloadPosition, (int)SETTINGS_SEC_PASSWORD_MaxParameterSize).Trim('\0');
			payloadPosition += (int)SETTINGS_SEC_PASSWORD_MaxParameterSize;
			SETTINGS_DISPLAY_NAME = payload.Substring(payloadPosition, (int)SETTINGS_DISPLAY_NAME_MaxParameterSize).Trim('\0');
			payloadPosition += (int)SETTINGS_DISPLAY_NAME_MaxParameterSize;
			// This numeric read sits between the display name and the label, matching the write
			// order in GetEPACommandPayload.
			SETTINGS_ACTIVE_RINGTONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, SETTINGS_ACTIVE_RINGTONE_MaxParameterSize));
			SETTINGS_LABEL = payload.Substring(payloadPosition, (int)SETTINGS_LABEL_MaxParameterSize).Trim('\0');
			payloadPosition += (int)SETTINGS_LABEL_MaxParameterSize;
			SETTINGS_AUTO_ANSWER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, SETTINGS_AUTO_ANSWER_MaxParameterSize));
		} //SetEPACommandPayload

		/// <summary>
		/// Calling it with no argument turns notifications back on. Turning them off first avoids
		/// one event per field during SetValues or SetEPACommandPayload.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		} //SetSendNotification

		#region Helper Functions

		/// <summary>
		/// Accepts 0 and 1; every other byte fails the range check.
		/// </summary>
		protected bool IsValidSETTINGS_UA_ENABLE(byte settings_ua_enable)
		{
			bool valid = true;
			if ((settings_ua_enable < 0) || (settings_ua_enable > 1))
				valid = false;
			else if ((settings_ua_enable) % 1 != ((0) % 1) && settings_ua_enable != 1)
				valid = false;
			return valid;
		} //IsValidSETTINGS_UA_ENABLE

		/// <summary>
		/// Null fails. An empty string passes, and lengths from 0 to 256 inclusive are accepted.
		/// </summary>
		protected bool IsValidSETTINGS_USERNAME(string settings_username)
		{
			bool valid = true;
			if (settings_username == null || settings_username.Length < 0 || settings_username.Length > 256)
				valid = false;
			return valid;
		} //IsValidSETTINGS_USERNAME

		protected bool IsValidSETTINGS_PASSWORD(string settings_password)
		{
			bool valid = true;
			if (settings_password == null || settings_password.Length < 0 || settings_password.Length > 256)
				valid = false;
			return valid;
		} //IsValidSETTINGS_PASSWORD

		protected bool IsValidSETTINGS_SEC_USERNAME(string settings_sec_username)
		{
			bool valid = true;
			if (settings_sec_username == null || settings_sec_username.Length < 0 || settings_sec_username.Length > 256)
				valid = false;
			return valid;
		} //IsValidSETTINGS_SEC_USERNAME

		protected bool IsValidSETTINGS_SEC_PASSWORD(string settings_sec_password)
		{
			bool valid = true;
			if (settings_sec_password == null || settings_sec_password.Length < 0 || settings_sec_password.Length > 256)
				valid = false;
			return valid;
		} //IsValidSETTINGS_SEC_PASSWORD

		protected bool IsValidSETTINGS_DISPLAY_NAME(string settings_display_name)
		{
			bool valid = true;
			if (settings_display_name == null || settings_display_name.Length < 0 || settings_display_name.Length > 256)
				valid = false;
			return valid;
		} //IsValidSETTINGS_DISPLAY_NAME

		/// <summary>
		/// Accepts 1 to 5 inclusive, the same range the setter clamps into.
		/// </summary>
		protected bool IsValidSETTINGS_ACTIVE_RINGTONE(byte settings_active_ringtone)
		{
			bool valid = true;
			if ((settings_active_ringtone < 1) || (settings_active_ringtone > 5))
				valid = false;
			else if ((settings_active_ringtone - 1) % 1 != ((0) % 1) && settings_active_ringtone != 5)
				valid = false;
			return valid;
		} //IsValidSETTINGS_ACTIVE_RINGTONE

		protected bool IsValidSETTINGS_LABEL(string settings_label)
		{
			bool valid = true;
			// Accepts null-free strings of up to 129 characters.
			if (settings_label == null || settings_label.Length < 0 || settings_label.Length > 129)
				valid = false;
			return valid;
		} //IsValidSETTINGS_LABEL

		protected bool IsValidSETTINGS_AUTO_ANSWER(byte settings_auto_answer)
		{
			bool valid = true;
			if ((settings_auto_answer < 0) || (settings_auto_answer > 1))
				valid = false;
			else if ((settings_auto_answer) % 1 != ((0) % 1) && settings_auto_answer != 1)
				valid = false;
			return valid;
		} //IsValidSETTINGS_AUTO_ANSWER

		/// <summary>
		/// Accepts 0 through 4294967040 inclusive.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if ((id < 0) || (id > 4294967040))
				valid = false;
			else if ((id) % 1 != ((0) % 1) && id != 4294967040)
				valid = false;
			return valid;
		} //IsValidID

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Allows up to 255 characters, one fewer than the 256-wide string fields, and no
			// payload width applies.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				valid = false;
			return valid;
		} //IsValidRmrLabel

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				valid = false;
			return valid;
		} //IsValidRmrType

		#endregion //Helper Functions

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Repeats the _SendNotification check, so a derived caller invoking this directly is also
		/// silenced. The event is raised only when at least one handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			} //if
		} //OnPropertyChanged

		#endregion //INotifyPropertyChanged Members
	} //CTIMP014User_AgentSETTINGS
} //EPATimpProtocol_V8
