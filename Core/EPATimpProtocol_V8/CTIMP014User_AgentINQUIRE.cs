using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds one user-agent inquiry. Every value lives in the private structure and passes through
	/// a validating setter.
	/// </summary>
	public class CTIMP014User_AgentINQUIRE : INotifyPropertyChanged
	{
      /// <summary>
      /// Sequential layout with 1-byte packing keeps the fields in declaration order.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP014User_AgentINQUIRE
		{
			public string INQUIRE_REG_STATUS; //This value indicates if user agent already registered. 
			public string INQUIRE_ACTIVE_PARTIES; //This value indicates if user agent in active call. 
			public string INQUIRE_CFW_STATUS; //This value indicates if CFW activated. 
			public string INQUIRE_DND_STATUS; //This value indicates if DND activated. 
			public string INQUIRE_MAX_CALLS_PER_UA; //Indicates the maximum amount of calls 
			public string INQUIRE_SIP_STATUS; //This field is deprecated in current version 
			public uint ID; //The phone station number including main number and extension number. 
			public string RmrLabel;//Label 
			public string RmrType;//Type 
		}
		private STIMP014User_AgentINQUIRE _TIMP014User_AgentINQUIRE; //This structure contains all the relevant Timp014User_AgentINQUIRE data

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		//Constructors

		public CTIMP014User_AgentINQUIRE()
		{
			// The fields are set directly to empty before SetDefaultValues. The setters compare
			// against the current value, and these empty values are the only ones the INQUIRE
			// checks accept.
			_TIMP014User_AgentINQUIRE.INQUIRE_REG_STATUS = string.Empty;
			_TIMP014User_AgentINQUIRE.INQUIRE_ACTIVE_PARTIES = string.Empty;
			_TIMP014User_AgentINQUIRE.INQUIRE_CFW_STATUS = string.Empty;
			_TIMP014User_AgentINQUIRE.INQUIRE_DND_STATUS = string.Empty;
			_TIMP014User_AgentINQUIRE.INQUIRE_MAX_CALLS_PER_UA = string.Empty;
			_TIMP014User_AgentINQUIRE.INQUIRE_SIP_STATUS = string.Empty;
			_TIMP014User_AgentINQUIRE.RmrLabel = string.Empty;
			_TIMP014User_AgentINQUIRE.RmrType = string.Empty;

			// Runs through the public setters, so it triggers OnPropertyChanged. No handler can be
			// attached yet during construction, so nothing is raised.
			SetDefaultValues();
		}

		public CTIMP014User_AgentINQUIRE(CTIMP014User_AgentINQUIRE timp014user_agentinquire)
			: this()
		{
			// Copies through the setters, so each value is validated again, and a value the checks
			// reject keeps the default. The source must not be null.
			SetValues(timp014user_agentinquire);
		}

		~CTIMP014User_AgentINQUIRE()
		{
		}

		//Properties

		/// <summary>
		/// This value indicates if user agent already registered.
		/// </summary>
		public string INQUIRE_REG_STATUS
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.INQUIRE_REG_STATUS;
			}

			set
			{//for string
				if (value != _TIMP014User_AgentINQUIRE.INQUIRE_REG_STATUS)
				{
					string tmp = value;
					if (IsValidINQUIRE_REG_STATUS(tmp))
					{
						_TIMP014User_AgentINQUIRE.INQUIRE_REG_STATUS = tmp;;
					}
				}

				// Notification fires even when the value was equal or was rejected, so listeners
				// must re-read the property rather than assume it changed. Every setter in this
				// class follows this rule.
				if (_SendNotification)
				{
					this.OnPropertyChanged("INQUIRE_REG_STATUS");
				}
			}
		}

		/// <summary>
		/// This value indicates if user agent in active call.
		/// </summary>
		public string INQUIRE_ACTIVE_PARTIES
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.INQUIRE_ACTIVE_PARTIES;
			}

			set
			{//for string
				if (value != _TIMP014User_AgentINQUIRE.INQUIRE_ACTIVE_PARTIES)
				{
					string tmp = value;
					if (IsValidINQUIRE_ACTIVE_PARTIES(tmp))
					{
						_TIMP014User_AgentINQUIRE.INQUIRE_ACTIVE_PARTIES = tmp;;
					}
				}

				if (_SendNotification)
				{
					this.OnPropertyChanged("INQUIRE_ACTIVE_PARTIES");
				}
			}
		}

		/// <summary>
		/// This value indicates if CFW activated.
		/// </summary>
		public string INQUIRE_CFW_STATUS
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.INQUIRE_CFW_STATUS;
			}

			set
			{//for string
				if (value != _TIMP014User_AgentINQUIRE.INQUIRE_CFW_STATUS)
				{
					string tmp = value;
					if (IsValidINQUIRE_CFW_STATUS(tmp))
					{
						_TIMP014User_AgentINQUIRE.INQUIRE_CFW_STATUS = tmp;;
					}
				}

				if (_SendNotification)
				{
					this.OnPropertyChanged("INQUIRE_CFW_STATUS");
				}
			}
		}

		/// <summary>
		/// This value indicates if DND activated.
		/// </summary>
		public string INQUIRE_DND_STATUS
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.INQUIRE_DND_STATUS;
			}

			set
			{//for string
				if (value != _TIMP014User_AgentINQUIRE.INQUIRE_DND_STATUS)
				{
					string tmp = value;
					if (IsValidINQUIRE_DND_STATUS(tmp))
					{
						_TIMP014User_AgentINQUIRE.INQUIRE_DND_STATUS = tmp;;
					}
				}

				if (_SendNotification)
				{
					this.OnPropertyChanged("INQUIRE_DND_STATUS");
				}
			}
		}

		/// <summary>
		/// Indicates the maximum amount of calls
		/// </summary>
		public string INQUIRE_MAX_CALLS_PER_UA
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.INQUIRE_MAX_CALLS_PER_UA;
			}

			set
			{//for string
				if (value != _TIMP014User_AgentINQUIRE.INQUIRE_MAX_CALLS_PER_UA)
				{
					string tmp = value;
					if (IsValidINQUIRE_MAX_CALLS_PER_UA(tmp))
					{
						_TIMP014User_AgentINQUIRE.INQUIRE_MAX_CALLS_PER_UA = tmp;;
					}
				}

				if (_SendNotification)
				{
					this.OnPropertyChanged("INQUIRE_MAX_CALLS_PER_UA");
				}
			}
		}

		/// <summary>
		/// This field is deprecated in current version
		/// </summary>
		public string INQUIRE_SIP_STATUS
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.INQUIRE_SIP_STATUS;
			}

			set
			{//for string
				if (value != _TIMP014User_AgentINQUIRE.INQUIRE_SIP_STATUS)
				{
					string tmp = value;
					if (IsValidINQUIRE_SIP_STATUS(tmp))
					{
						_TIMP014User_AgentINQUIRE.INQUIRE_SIP_STATUS = tmp;;
					}
				}

				if (_SendNotification)
				{
					this.OnPropertyChanged("INQUIRE_SIP_STATUS");
				}
			}
		}
		
		/// <summary>
		/// The phone station number including main number and extension number.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.ID;
			}

			set
			{//for uint
				if (value != _TIMP014User_AgentINQUIRE.ID)
				{
					uint tmpID = value;
					// Values above 4294967040 are clamped to 4294967040 rather than rejected, so
					// setting uint.MaxValue stores 4294967040.
					if (tmpID > 4294967040)
					{
						tmpID = 4294967040;
					}

					if (tmpID < 0)
					{
						tmpID = 0;
					}

					if (IsValidID(tmpID))
					{
						_TIMP014User_AgentINQUIRE.ID = tmpID;
					}
				}

				if (_SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}
		
		public string RmrLabel
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.RmrLabel;
			}

			set
			{//for string
				if (value != _TIMP014User_AgentINQUIRE.RmrLabel)
				{
					string tmp = value;
					if (IsValidRmrLabel(tmp))
					{
						_TIMP014User_AgentINQUIRE.RmrLabel = tmp;;
					}
				}

				if (_SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}

		}
		
		public string RmrType
		{
			get
			{
				return _TIMP014User_AgentINQUIRE.RmrType;
			}

			set
			{//for string
				if (value != _TIMP014User_AgentINQUIRE.RmrType)
				{
					string tmp = value;
					if (IsValidRmrType(tmp))
					{
						_TIMP014User_AgentINQUIRE.RmrType = tmp;;
					}
				}

				if (_SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}

		}
		/// <summary>
		/// Parameter numbers 1 to 6 give the order the INQUIRE fields are used in the payload and
		/// length sums. ID, RmrLabel and RmrType use 0.
		/// </summary>
		public static uint INQUIRE_REG_STATUS_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Every MaxParameterSize in this class is 0, which is what makes the payload length always
		/// 0.
		/// </summary>
		public static uint INQUIRE_REG_STATUS_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint INQUIRE_REG_STATUS_PropertyID
		{
			get
			{
				return 1803;
			}
		}
		public static uint INQUIRE_ACTIVE_PARTIES_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint INQUIRE_ACTIVE_PARTIES_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint INQUIRE_ACTIVE_PARTIES_PropertyID
		{
			get
			{
				return 1804;
			}
		}
		public static uint INQUIRE_CFW_STATUS_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint INQUIRE_CFW_STATUS_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint INQUIRE_CFW_STATUS_PropertyID
		{
			get
			{
				return 1805;
			}
		}
		public static uint INQUIRE_DND_STATUS_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint INQUIRE_DND_STATUS_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint INQUIRE_DND_STATUS_PropertyID
		{
			get
			{
				return 1806;
			}
		}
		public static uint INQUIRE_MAX_CALLS_PER_UA_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static uint INQUIRE_MAX_CALLS_PER_UA_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint INQUIRE_MAX_CALLS_PER_UA_PropertyID
		{
			get
			{
				return 1807;
			}
		}
		public static uint INQUIRE_SIP_STATUS_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static uint INQUIRE_SIP_STATUS_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint INQUIRE_SIP_STATUS_PropertyID
		{
			get
			{
				return 1808;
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
		
		public virtual void SetDefaultValues()
		{
			// Empty is the only value the INQUIRE setters accept, so these assignments reset those
			// fields. Any other value would be silently ignored.
			INQUIRE_REG_STATUS = "";
			INQUIRE_ACTIVE_PARTIES = "";
			INQUIRE_CFW_STATUS = "";
			INQUIRE_DND_STATUS = "";
			INQUIRE_MAX_CALLS_PER_UA = "";
			INQUIRE_SIP_STATUS = "";
			
			ID = 0;
			
			RmrLabel = "";
			
			RmrType = "";
			
		}

		/// <summary>
		/// This method copy all those properties from a specified Timp014User_AgentINQUIRE instance into the current instance that
		/// either have been set in the specified instance but not in the current instance or that
		/// differ in their value in comparison to the current instance.
		/// </summary>
		/// <param name="timp014user_agentinquire">The specified Timp014User_AgentINQUIRE instance</param>
		public void SetValues(CTIMP014User_AgentINQUIRE timp014user_agentinquire)
		{
			// Copies every field, including ones equal to the current value, so each setter raises
			// a notification while _SendNotification is true.
			INQUIRE_REG_STATUS = timp014user_agentinquire.INQUIRE_REG_STATUS;
			INQUIRE_ACTIVE_PARTIES = timp014user_agentinquire.INQUIRE_ACTIVE_PARTIES;
			INQUIRE_CFW_STATUS = timp014user_agentinquire.INQUIRE_CFW_STATUS;
			INQUIRE_DND_STATUS = timp014user_agentinquire.INQUIRE_DND_STATUS;
			INQUIRE_MAX_CALLS_PER_UA = timp014user_agentinquire.INQUIRE_MAX_CALLS_PER_UA;
			INQUIRE_SIP_STATUS = timp014user_agentinquire.INQUIRE_SIP_STATUS;
			ID = timp014user_agentinquire.ID;
			RmrLabel = timp014user_agentinquire.RmrLabel;
			RmrType = timp014user_agentinquire.RmrType;
		}

		public override bool Equals(object other)
		{
			// Field-by-field value comparison on the inner structure. ID is compared numerically
			// and the strings ordinally.
			bool ret = (other is CTIMP014User_AgentINQUIRE);
			if (ret)
			{
				ret = (_TIMP014User_AgentINQUIRE.INQUIRE_REG_STATUS == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.INQUIRE_REG_STATUS));
				ret = ret && (_TIMP014User_AgentINQUIRE.INQUIRE_ACTIVE_PARTIES == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.INQUIRE_ACTIVE_PARTIES));
				ret = ret && (_TIMP014User_AgentINQUIRE.INQUIRE_CFW_STATUS == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.INQUIRE_CFW_STATUS));
				ret = ret && (_TIMP014User_AgentINQUIRE.INQUIRE_DND_STATUS == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.INQUIRE_DND_STATUS));
				ret = ret && (_TIMP014User_AgentINQUIRE.INQUIRE_MAX_CALLS_PER_UA == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.INQUIRE_MAX_CALLS_PER_UA));
				ret = ret && (_TIMP014User_AgentINQUIRE.INQUIRE_SIP_STATUS == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.INQUIRE_SIP_STATUS));
				ret = ret && (_TIMP014User_AgentINQUIRE.ID == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.ID));
				ret = ret && (_TIMP014User_AgentINQUIRE.RmrLabel == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.RmrLabel));
				ret = ret && (_TIMP014User_AgentINQUIRE.RmrType == (((CTIMP014User_AgentINQUIRE) other)._TIMP014User_AgentINQUIRE.RmrType));
			}

			return ret;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.INQUIRE_REG_STATUS.GetHashCode();
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.INQUIRE_ACTIVE_PARTIES.GetHashCode();
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.INQUIRE_CFW_STATUS.GetHashCode();
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.INQUIRE_DND_STATUS.GetHashCode();
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.INQUIRE_MAX_CALLS_PER_UA.GetHashCode();
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.INQUIRE_SIP_STATUS.GetHashCode();
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.ID.GetHashCode();
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP014User_AgentINQUIRE.RmrType.GetHashCode();
				return hash;
			}
		}

		/// <summary>
		/// Check if at least one Timp014User_AgentINQUIRE value is valid.
		/// </summary>
		/// <returns>True, if valid otherwise false</returns>
		public virtual bool IsValid()
		{
			// Uses OR, so one valid field is enough. After construction every field holds a value
			// its check accepts, so a fresh instance is valid.
			bool ret = IsValidINQUIRE_REG_STATUS(_TIMP014User_AgentINQUIRE.INQUIRE_REG_STATUS);
			ret = ret || IsValidINQUIRE_ACTIVE_PARTIES(_TIMP014User_AgentINQUIRE.INQUIRE_ACTIVE_PARTIES);
			ret = ret || IsValidINQUIRE_CFW_STATUS(_TIMP014User_AgentINQUIRE.INQUIRE_CFW_STATUS);
			ret = ret || IsValidINQUIRE_DND_STATUS(_TIMP014User_AgentINQUIRE.INQUIRE_DND_STATUS);
			ret = ret || IsValidINQUIRE_MAX_CALLS_PER_UA(_TIMP014User_AgentINQUIRE.INQUIRE_MAX_CALLS_PER_UA);
			ret = ret || IsValidINQUIRE_SIP_STATUS(_TIMP014User_AgentINQUIRE.INQUIRE_SIP_STATUS);
			ret = ret || IsValidID(_TIMP014User_AgentINQUIRE.ID);
			ret = ret || IsValidRmrLabel(_TIMP014User_AgentINQUIRE.RmrLabel);
			ret = ret || IsValidRmrType(_TIMP014User_AgentINQUIRE.RmrType);

			return ret;
		}

		/// <summary>
		/// Get a comma separated string containing all the necessary information for the config command with some additional information at the beginning. 
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Get a comma separated string containing all the necessary information for the config command with some additional information at the beginning. 
		/// </summary>
		/// <param name="configBeginning">The additional configuration information at the beginning of the configuration string.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// Get a comma separated string containing all the necessary group information for the config command. 
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending. ID 1234 gives "<User_Agent value>,1234"
			// with no trailing comma, unlike the config prefix above.
			configString = string.Format("{0},{1}", (ushort)2, ID);
		}

		/// <summary>
		/// Get a comma separated string containing all the necessary information for the epa macro command
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// macrostring is cleared first and no case assigns it, so it is always empty on
			// return, whatever sub-block or parameter is asked for.
			macrostring = string.Empty;
			string sPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if (subBlockNumber == 2)
			{
				switch (parameterNumber)
				{
					case 1:

						break;
					
					case 2:

						break;
					
					case 3:

						break;
					
					case 4:

						break;
					
					case 5:

						break;
					
					case 6:

						break;
					
				}
			}
		}

		/// <summary>
		/// Get the payload length needed for those subblocks that support this type of command
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the maximum sizes in parameter order. Every size is 0, so the result is always
			// "0". RmrLabel and RmrType are not counted.
			uint length = INQUIRE_REG_STATUS_MaxParameterSize;
			length = length + INQUIRE_ACTIVE_PARTIES_MaxParameterSize;
			length = length + INQUIRE_CFW_STATUS_MaxParameterSize;
			length = length + INQUIRE_DND_STATUS_MaxParameterSize;
			length = length + INQUIRE_MAX_CALLS_PER_UA_MaxParameterSize;
			length = length + INQUIRE_SIP_STATUS_MaxParameterSize;
			length = length + ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Get the command payload for those subblocks that support this type of command
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to the caller's string rather than replacing it, in parameter order 1 to 6.
			// ID, RmrLabel and RmrType are not included. The six values can only hold the empty
			// string, so the payload comes back unchanged.
			payload = payload + INQUIRE_REG_STATUS;
			payload = payload + INQUIRE_ACTIVE_PARTIES;
			payload = payload + INQUIRE_CFW_STATUS;
			payload = payload + INQUIRE_DND_STATUS;
			payload = payload + INQUIRE_MAX_CALLS_PER_UA;
			payload = payload + INQUIRE_SIP_STATUS;
		}

		/// <summary>
		/// Sets the data from a command payload for those subblocks where the command is supported.
		/// </summary>
		/// <param name="payload">The payload.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			
		}

		/// <summary>
		/// Allow/disallow the sending of the notification PropertyChanged. The method is necessary because sometimes partially initialized instances have to be returned before completion. Therefore, the default value should be false.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// The default argument is true, so calling it with no argument turns notifications on.
			// Both the setters and OnPropertyChanged check this flag.
			this._SendNotification = send;
		}

		//Check validity routines for all properties

		/// <summary>
		/// Check if a inquire_reg_status is valid.
		/// </summary>
		/// <param name="inquire_reg_status">string to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidINQUIRE_REG_STATUS(string inquire_reg_status)
		{
			bool ret = true;
			
			// Only the empty string passes. Null or any non-empty text fails, and the setter then
			// keeps the old value. The same rule applies to the other five INQUIRE checks below.
			if (inquire_reg_status == null || inquire_reg_status.Length < 0 || inquire_reg_status.Length > 0) 
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Check if a inquire_active_parties is valid.
		/// </summary>
		/// <param name="inquire_active_parties">string to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidINQUIRE_ACTIVE_PARTIES(string inquire_active_parties)
		{
			bool ret = true;
			
			if (inquire_active_parties == null || inquire_active_parties.Length < 0 || inquire_active_parties.Length > 0) 
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Check if a inquire_cfw_status is valid.
		/// </summary>
		/// <param name="inquire_cfw_status">string to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidINQUIRE_CFW_STATUS(string inquire_cfw_status)
		{
			bool ret = true;
			
			if (inquire_cfw_status == null || inquire_cfw_status.Length < 0 || inquire_cfw_status.Length > 0) 
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Check if a inquire_dnd_status is valid.
		/// </summary>
		/// <param name="inquire_dnd_status">string to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidINQUIRE_DND_STATUS(string inquire_dnd_status)
		{
			bool ret = true;
			
			if (inquire_dnd_status == null || inquire_dnd_status.Length < 0 || inquire_dnd_status.Length > 0) 
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Check if a inquire_max_calls_per_ua is valid.
		/// </summary>
		/// <param name="inquire_max_calls_per_ua">string to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidINQUIRE_MAX_CALLS_PER_UA(string inquire_max_calls_per_ua)
		{
			bool ret = true;
			
			if (inquire_max_calls_per_ua == null || inquire_max_calls_per_ua.Length < 0 || inquire_max_calls_per_ua.Length > 0) 
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Check if a inquire_sip_status is valid.
		/// </summary>
		/// <param name="inquire_sip_status">string to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidINQUIRE_SIP_STATUS(string inquire_sip_status)
		{
			bool ret = true;
			
			if (inquire_sip_status == null || inquire_sip_status.Length < 0 || inquire_sip_status.Length > 0) 
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Check if a id is valid.
		/// </summary>
		/// <param name="id">uint to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			
			// Values above 4294967040 fail. The setter clamps before calling this, so any value
			// that reaches it from the setter passes.
			if (id < 0 || id > 4294967040) 
			{
				ret = false;
			}
			else if ( id % 1 != 0 && id != 4294967040)
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Check if a rmrlabel is valid.
		/// </summary>
		/// <param name="rmrlabel">string to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			
			// Accepts null-free text of 0 to 255 characters, so "" is valid and a 256-character
			// string is rejected.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Check if a rmrtype is valid.
		/// </summary>
		/// <param name="rmrtype">string to be checked</param>
		/// <returns>True, if valid otherwise false</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			
			// Same 0 to 255 character rule as RmrLabel.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) 
			{
				ret = false;
			}
			
			return ret;
		}
		
		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged; //This event is fired when some property is changed

		/// <summary>
		/// The OnPropertyChanged method is called whenever a property is changed
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when a handler is attached and notifications are enabled.
			if (this.PropertyChanged != null)
			{
				if (_SendNotification)
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}

		#endregion

		//End of class	
	}
}
