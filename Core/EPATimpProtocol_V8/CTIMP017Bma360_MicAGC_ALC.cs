using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// This class handles functionality associated with the TIMP017Bma360_MicAGC_ALC block.
	/// </summary>
	public class CTIMP017Bma360_MicAGC_ALC : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP017Bma360_MicAGC_ALC
		{
			/// <summary>
			/// TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE .
			/// </summary>
			public byte TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE;
			/// <summary>
			/// ID .
			/// </summary>
			public uint ID;
			/// <summary>
			/// RmrLabel .
			/// </summary>
			public string RmrLabel;
			/// <summary>
			/// RmrType .
			/// </summary>
			public string RmrType;
		}

		private STIMP017Bma360_MicAGC_ALC _TIMP017Bma360_MicAGC_ALC;

		/// <summary>
		/// Contains a list of XElement objects that were in the XML, but were not hard-coded elements.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();

		/// <summary>
		/// Contains a list of XAttribute objects that were in the XML, but were not hard-coded attributes.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// If false, no notification will be sent when a property is changed, and the XmlSetValue() function will not set it.
		/// </summary>
		protected bool _SendNotification = true;

		#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP017Bma360_MicAGC_ALC"/> class.
        /// </summary>
        public CTIMP017Bma360_MicAGC_ALC()
		{
			// The string fields start empty before SetDefaultValues runs. This way the setters
			// compare against a non-null value.
			_TIMP017Bma360_MicAGC_ALC.RmrLabel = String.Empty;
			_TIMP017Bma360_MicAGC_ALC.RmrType = String.Empty;
			// Defaults go through the property setters, so each default is clamped and validated.
			// Listeners attached later do not see these changes.
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CTIMP017Bma360_MicAGC_ALC"/> class from a CTIMP017Bma360_MicAGC_ALC object.
		/// </summary>
		/// <param name="timp017bma360_micagc_alc">An existing CTIMP017Bma360_MicAGC_ALC object to copy initial values from.</param>
		public CTIMP017Bma360_MicAGC_ALC(CTIMP017Bma360_MicAGC_ALC timp017bma360_micagc_alc)
			:this()
		{
			// Values are copied through the setters, so each one is clamped and checked again. The
			// source must not be null.
			SetValues(timp017bma360_micagc_alc);
		}

		~CTIMP017Bma360_MicAGC_ALC()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE . Valid values for this property range from 0 to 2.
		/// </summary>
		public byte TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE
		{
			get 
			{ 
				return _TIMP017Bma360_MicAGC_ALC.TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE;
			}
			set
			{
				if(value != _TIMP017Bma360_MicAGC_ALC.TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE)
				{
					byte timp017bma360_micagc_alc_agc_alc_mode = value;
                    // A mode above 2 is clamped to 2 rather than rejected. For example, an input
                    // of 7 is stored as 2, and an input of 1 is stored unchanged.
                    if (timp017bma360_micagc_alc_agc_alc_mode > 2)
                    {
                       timp017bma360_micagc_alc_agc_alc_mode = 2;
                    }
                    // A byte can never be below zero, so this branch never runs. The floor of 0
                    // holds by type alone.
                    if (timp017bma360_micagc_alc_agc_alc_mode < 0)
                    {
                       timp017bma360_micagc_alc_agc_alc_mode = 0;
                    }
                    if (IsValidTIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE(timp017bma360_micagc_alc_agc_alc_mode))
					{
						_TIMP017Bma360_MicAGC_ALC.TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE = timp017bma360_micagc_alc_agc_alc_mode;
					}
				}
				// The event is raised on every assignment when notifications are on, even when the
				// value equals the stored one and nothing changed.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE");
				}
			}
		}

		/// <summary>
		/// ID . Valid values for this property range from 0 to 4294967040.
		/// </summary>
		public uint ID
		{
			get 
			{ 
				return _TIMP017Bma360_MicAGC_ALC.ID;
			}
			set
			{
				if(value != _TIMP017Bma360_MicAGC_ALC.ID)
				{
					uint id = value;
                    // An ID above 4294967040 is clamped to that value, which is 255 below
                    // uint.MaxValue. For example, 4294967295 is stored as 4294967040.
                    if (id > 4294967040)
                    {
                       id = 4294967040;
                    }
                    if (id < 0)
                    {
                       id = 0;
                    }
                    if (IsValidID(id))
					{
						_TIMP017Bma360_MicAGC_ALC.ID = id;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// RmrLabel . 
		/// </summary>
		public string RmrLabel
		{
			get 
			{ 
				return _TIMP017Bma360_MicAGC_ALC.RmrLabel;
			}
			set
			{
				if(value != _TIMP017Bma360_MicAGC_ALC.RmrLabel)
				{
					string rmrlabel = value;
                    // A null label or one longer than 255 characters is dropped silently, and the
                    // old value is kept. The change notification below still fires.
                    if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP017Bma360_MicAGC_ALC.RmrLabel = rmrlabel;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// RmrType . 
		/// </summary>
		public string RmrType
		{
			get 
			{ 
				return _TIMP017Bma360_MicAGC_ALC.RmrType;
			}
			set
			{
				if(value != _TIMP017Bma360_MicAGC_ALC.RmrType)
				{
					string rmrtype = value;
                    // As with RmrLabel, a null type or one over 255 characters leaves the stored
                    // type unchanged.
                    if (IsValidRmrType(rmrtype))
					{
						_TIMP017Bma360_MicAGC_ALC.RmrType = rmrtype;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE   Parameter Number.
		/// </summary>
		public static uint TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE_ParameterNumber
		{
			get 
			{ 
				return 1;
			}
		}

		/// <summary>
		/// TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE   Max Parameter Size in bytes.
		/// </summary>
		public static uint TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize
		{
			get 
			{ 
				return 3;
			}
		}

		/// <summary>
		/// TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE   Property ID.
		/// </summary>
		public static uint TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE_PropertyID
		{
			get 
			{ 
				return 3783;
			}
		}

		/// <summary>
		/// ID   Parameter Number.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get 
			{ 
				return 0;
			}
		}

		/// <summary>
		/// ID   Max Parameter Size in bytes.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get 
			{ 
				return 0;
			}
		}

		/// <summary>
		/// ID   Property ID.
		/// </summary>
		public static uint ID_PropertyID
		{
			get 
			{ 
				return 5480;
			}
		}

		/// <summary>
		/// RmrLabel   Parameter Number.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get 
			{ 
				return 0;
			}
		}

		/// <summary>
		/// RmrLabel   Max Parameter Size in bytes.
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get 
			{ 
				return 0;
			}
		}

		/// <summary>
		/// RmrLabel   Property ID.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get 
			{ 
				return 65538;
			}
		}

		/// <summary>
		/// RmrType   Parameter Number.
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get 
			{ 
				return 0;
			}
		}

		/// <summary>
		/// RmrType   Max Parameter Size in bytes.
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get 
			{ 
				return 0;
			}
		}

		/// <summary>
		/// RmrType   Property ID.
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get 
			{ 
				return 65539;
			}
		}

		#endregion

		/// <summary>
		/// Sets the properties of the class to their default values.
		/// Default values are:
		/// <code>
		///    TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE = 0;
		/// </code>
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Mode and ID defaults are 0 and both labels are empty strings. The empty strings pass
			// the length check.
			TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets this objects properties to that of an existing object.
		/// </summary>
		/// <param name="timp017bma360_micagc_alc">The object to get the values from.</param>
		public void SetValues(CTIMP017Bma360_MicAGC_ALC timp017bma360_micagc_alc)
		{
			TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE = timp017bma360_micagc_alc.TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE;
			ID = timp017bma360_micagc_alc.ID;
			RmrLabel = timp017bma360_micagc_alc.RmrLabel;
			RmrType = timp017bma360_micagc_alc.RmrType;
		}

		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="other">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns><value>true</value> if the specified <see cref="Object"/> is equal to the current
		/// <see cref="Object"/>; otherwise, <value>false</value>.</returns>
		public override bool Equals(object other)
		{
			return other is CTIMP017Bma360_MicAGC_ALC
			    && _TIMP017Bma360_MicAGC_ALC.TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE == ((CTIMP017Bma360_MicAGC_ALC)other)._TIMP017Bma360_MicAGC_ALC.TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE
			    && _TIMP017Bma360_MicAGC_ALC.ID == ((CTIMP017Bma360_MicAGC_ALC)other)._TIMP017Bma360_MicAGC_ALC.ID
			    && _TIMP017Bma360_MicAGC_ALC.RmrLabel == ((CTIMP017Bma360_MicAGC_ALC)other)._TIMP017Bma360_MicAGC_ALC.RmrLabel
			    && _TIMP017Bma360_MicAGC_ALC.RmrType == ((CTIMP017Bma360_MicAGC_ALC)other)._TIMP017Bma360_MicAGC_ALC.RmrType;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="System.Object"/>.</returns>
		public override int GetHashCode()
		{
			// Equals compares field values, but the hash comes from object identity. Two equal
			// instances can therefore hash differently, which matters in dictionaries and sets.
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether the properties of the class are valid.
		/// </summary>
		/// <returns><value>true</value> if any of the properties is valid; otherwise, <value>false</value>.</returns>
		public virtual bool IsValid()
		{
			// The checks are joined with OR, so the result is true when any one property passes,
			// not only when all of them do.
			return IsValidTIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE(_TIMP017Bma360_MicAGC_ALC.TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE) || 
				IsValidID(_TIMP017Bma360_MicAGC_ALC.ID) || 
				IsValidRmrLabel(_TIMP017Bma360_MicAGC_ALC.RmrLabel) || 
				IsValidRmrType(_TIMP017Bma360_MicAGC_ALC.RmrType);
		}

		/// <summary>
		/// Retrieves the EPA configuration string that represents this class.
		/// </summary>
		/// <param name="configString">The current EPA configuration string.
		/// The string returned from this function will be concatenated to it.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{	
			string configBeginning;

			configBeginning = String.Format("{0},{1},", 5, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Retrieves the EPA configuration string that represents this class.  Doesn't put C1Messaging stuff at the beginning of the string.
		/// </summary>
		/// <param name="configBeginning">The string to put at the beginning of the configuration string - typically C1Messaging stuff.</param>
		/// <param name="configString">The current EPA configuration string.
		/// The string returned from this function will be concatenated to it.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{	
			// The line format is the prefix, then 5, then 1, then the mode, ending in CRLF. For
			// example, with ID 12 and mode 2 the line is "5,12,5,1,2\r\n". The 1 matches the
			// mode's parameter number.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE);
		}

		/// <summary>
		/// Retrieves the EPA Group configuration string that represents this class.
		/// </summary>
		/// <param name="configString">The current EPA configuration string.
		/// The string returned from this function will be concatenated to it.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{	
			// This assigns rather than appends, so any text already in configString is replaced
			// despite the summary.
			configString = String.Format("{0},{1}", 5, ID);
		}

		/// <summary>
		/// Retrieves the EPA Macro string that represents this class.
		/// </summary>
		/// <param name="prefix">The string to put at the beginning of the configuration string - typically "r," or "w,".</param>
		/// <param name="subBlockNumber">The sub-block number of the parameter.</param>
		/// <param name="parameterNumber">The parameter number of the parameter.</param>
		/// <param name="macrostring">The string returned from this function.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			String tempString;
			
			tempString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 5 with parameter 1 yields text. Any other pair leaves macrostring
			// empty. For example, prefix "w," with mode 1 gives "w,,1", because the prefix's own
			// comma is kept.
			if(subBlockNumber == 5 && parameterNumber == 1)
			{
				macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE);
			}
		}

        /// <summary>
        /// Gets the payload length.
        /// </summary>
        /// <param name="payloadLength">Returns the payload length.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
		uint length = 0;
			
			// ID adds nothing, since its max size is 0. With mode size 3 the result is always "3".
			length += TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize;
			
			length += ID_MaxParameterSize;
			
			payloadLength = String.Format("{0}", length);
		}

        /// <summary>
        /// Gets the command payload.
        /// </summary>
        /// <param name="payload">Returns the EPA command payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// The mode is written into a field 3 wide. The current digit count of the mode is
			// passed as the third argument.
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE, TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize, TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE.ToString().Length);
			
        }

        /// <summary>
        /// Sets this object's properties with the specified EPA command payload.
        /// </summary>
        /// <param name="payload">The EPA command payload.</param> 
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
			
			// The first 3 characters of the payload are read starting at index 0. Convert.ToByte
			// throws if the parsed number is above 255. Values from 3 to 255 are then clamped to 2
			// by the setter.
			TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize));
        }


		/// <summary>
		/// Sets _SendNotification to either send or not send property change notifications.
		/// </summary>
		/// <param name="send">If true, send notifications on property changes.</param>
		public virtual void SetSendNotification(bool send = true) 
		{
			// This also stops the setters from raising PropertyChanged, which is useful during
			// bulk loads.
			_SendNotification = send;
		}

        #region Protected Paramater Validation
        /// <summary>
        /// Determines whether the specified TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE is valid.
        /// </summary>
        /// <param name="timp017bma360_micagc_alc_agc_alc_mode">The TIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE to validate.</param>
        /// <returns><value>true</value> if the specified value is valid; otherwise, <value>false</value>.</returns>
        protected bool IsValidTIMP017Bma360_MicAGC_ALC_AGC_ALC_MODE(byte timp017bma360_micagc_alc_agc_alc_mode)
        {
			bool valid = true;
			
			// A byte is never negative, so only the upper limit of 2 can make this fail.
			if(  timp017bma360_micagc_alc_agc_alc_mode < 0 || timp017bma360_micagc_alc_agc_alc_mode > 2 )
			{
				valid = false;
			}
			else if( ((( timp017bma360_micagc_alc_agc_alc_mode - 0) % 1) != 0) && (timp017bma360_micagc_alc_agc_alc_mode != 2)) //2 is included because the value is manually decreased when over the maximum value, which is 2
			{
				valid = false;
			}
			
			return valid;
        }

        /// <summary>
        /// Determines whether the specified ID is valid.
        /// </summary>
        /// <param name="id">The ID to validate.</param>
        /// <returns><value>true</value> if the specified value is valid; otherwise, <value>false</value>.</returns>
        protected bool IsValidID(uint id)
        {
			bool valid = true;
			
			if(  id < 0 || id > 4294967040 )
			{
				valid = false;
			}
			else if( ((( id - 0) % 1) != 0) && (id != 4294967040)) //4294967040 is included because the value is manually decreased when over the maximum value, which is 4294967040
			{
				valid = false;
			}
			
			return valid;
        }

        /// <summary>
        /// Determines whether the specified RmrLabel is valid.
        /// </summary>
        /// <param name="rmrlabel">The RmrLabel to validate.</param>
        /// <returns><value>true</value> if the specified value is valid; otherwise, <value>false</value>.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
			bool valid = true;
			
			// The length can never be negative. Only null or more than 255 characters fails, and
			// an empty string is valid.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			
			return valid;
        }

        /// <summary>
        /// Determines whether the specified RmrType is valid.
        /// </summary>
        /// <param name="rmrtype">The RmrType to validate.</param>
        /// <returns><value>true</value> if the specified value is valid; otherwise, <value>false</value>.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
			bool valid = true;
			
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			
			return valid;
        }

		#endregion

        /// <summary>
        /// Occurs when a property has been changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="name">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
  
	} // End of class
} // End of namespace
