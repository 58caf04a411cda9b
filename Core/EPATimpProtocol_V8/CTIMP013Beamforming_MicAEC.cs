using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public partial class CTIMP013Beamforming_MicAEC : INotifyPropertyChanged
	{
		/// <summary>
		/// Default Constructor.  This will call SetDefaultValues
		/// </summary>
		public CTIMP013Beamforming_MicAEC()
		{
			// RmrLabel and RmrType start as empty strings rather than null, so SetDefaultValues
			// sees no change from its "" defaults and the string validators never meet a null
			// stored value.
			_TIMP013Beamforming_MicAEC.RmrLabel = string.Empty; 
			_TIMP013Beamforming_MicAEC.RmrType = string.Empty; 
			// SetDefaultValues is virtual and runs before any derived constructor body, so an
			// override sees derived fields still unset.
			SetDefaultValues();

		}

		/// <summary>
		/// Copy Constructor.  This will create a copy of the passed in TIMP013Beamforming_MicAEC
		/// </summary>
		/// <param name="timp013beamforming_micaec">The CTIMP013Beamforming_MicAEC to copy into the new TIMP013Beamforming_MicAEC</param>
		public CTIMP013Beamforming_MicAEC(CTIMP013Beamforming_MicAEC timp013beamforming_micaec)
            : this()
		{
			// Copies go through the property setters, so each value is clamped and validated again
			// and raises change notifications on the new instance.
			SetValues(timp013beamforming_micaec);
		}
		~CTIMP013Beamforming_MicAEC()
		{
		}
		/// <summary>
		/// Structure containing all the Property Values
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP013Beamforming_MicAEC
		{
			/// <summary>
			/// AEC_ENABLE holds 0 to 2; the setter clamps anything larger down to 2.
			/// </summary>
			public byte TIMP013Beamforming_MicAEC_AEC_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		/// <summary>
		/// All property values live in this one struct, so Equals compares the fields here directly
		/// instead of going through the getters.
		/// </summary>
		private STIMP013Beamforming_MicAEC _TIMP013Beamforming_MicAEC;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>
		/// Gets and sets the TIMP013Beamforming_MicAEC_AEC_ENABLE property.
		/// Valid range is 0 to 2.
		/// </summary>
		public byte TIMP013Beamforming_MicAEC_AEC_ENABLE 
		{ 
			get { return _TIMP013Beamforming_MicAEC.TIMP013Beamforming_MicAEC_AEC_ENABLE; } 
			set 
			{
				// A value equal to the stored one skips the clamp and store, but the change
				// notification below is still raised.
				if(value != _TIMP013Beamforming_MicAEC.TIMP013Beamforming_MicAEC_AEC_ENABLE)
				{
					byte adjustValue = value;
					// A byte cannot be negative, so only the upper clamp can take effect; for
					// example, 5 is stored as 2.
					if(adjustValue > 2)
						adjustValue = 2;
					if(adjustValue < 0)
						adjustValue = 0;
					
					if(IsValidTIMP013Beamforming_MicAEC_AEC_ENABLE(adjustValue))
					{
						_TIMP013Beamforming_MicAEC.TIMP013Beamforming_MicAEC_AEC_ENABLE = adjustValue;
					}
				}
				
				// Notification fires whether or not the value changed or passed validation, so
				// listeners can get events for rejected values.
				if(_SendNotification)
					OnPropertyChanged("TIMP013Beamforming_MicAEC_AEC_ENABLE"); 
			} 
		}

		/// <summary>
		/// Gets and sets the ID property.
		/// Valid range is 0 to 4294967040.
		/// </summary>
		public UInt32 ID 
		{ 
			get { return _TIMP013Beamforming_MicAEC.ID; } 
			set 
			{
				if(value != _TIMP013Beamforming_MicAEC.ID)
				{
					UInt32 adjustValue = value;
					// Values above 4294967040 are clamped to it; for example, 4294967295 is stored
					// as 4294967040.
					if(adjustValue > 4294967040)
						adjustValue = 4294967040;
					if(adjustValue < 0)
						adjustValue = 0;
					
					if(IsValidID(adjustValue))
					{
						_TIMP013Beamforming_MicAEC.ID = adjustValue;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("ID"); 
			} 
		}

		/// <summary>
		/// Gets and sets the RmrLabel property.
		/// </summary>
		public string RmrLabel 
		{ 
			get { return _TIMP013Beamforming_MicAEC.RmrLabel; } 
			set 
			{
				// A string that fails IsValidRmrLabel (null or longer than 255 characters) is
				// dropped silently and the old value stays.
				if(value != _TIMP013Beamforming_MicAEC.RmrLabel)
				{
					string adjustValue = value;
					
					if(IsValidRmrLabel(adjustValue))
					{
						_TIMP013Beamforming_MicAEC.RmrLabel = adjustValue;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("RmrLabel"); 
			} 
		}

		/// <summary>
		/// Gets and sets the RmrType property.
		/// </summary>
		public string RmrType 
		{ 
			get { return _TIMP013Beamforming_MicAEC.RmrType; } 
			set 
			{
				if(value != _TIMP013Beamforming_MicAEC.RmrType)
				{
					string adjustValue = value;
					
					if(IsValidRmrType(adjustValue))
					{
						_TIMP013Beamforming_MicAEC.RmrType = adjustValue;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("RmrType"); 
			} 
		}

		/// <summary>
		/// The EPA Parameter Number for the TIMP013Beamforming_MicAEC_AEC_ENABLE property.
		/// </summary>
		public static UInt32 TIMP013Beamforming_MicAEC_AEC_ENABLE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// The EPA Maximum Payload Size for the TIMP013Beamforming_MicAEC_AEC_ENABLE property.
		/// </summary>
		public static UInt32 TIMP013Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize { get { return 3; } }
		/// <summary>
		/// The EPA Property ID for the TIMP013Beamforming_MicAEC_AEC_ENABLE property.
		/// </summary>
		public static UInt32 TIMP013Beamforming_MicAEC_AEC_ENABLE_PropertyID { get { return 1361; } }
		/// <summary>
		/// The EPA Parameter Number for the ID property.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		/// <summary>
		/// The EPA Maximum Payload Size for the ID property.
		/// </summary>
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// The EPA Property ID for the ID property.
		/// </summary>
		public static UInt32 ID_PropertyID { get { return 5480; } }
		/// <summary>
		/// The EPA Parameter Number for the RmrLabel property.
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		/// <summary>
		/// The EPA Maximum Payload Size for the RmrLabel property.
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// The EPA Property ID for the RmrLabel property.
		/// </summary>
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
		/// <summary>
		/// The EPA Parameter Number for the RmrType property.
		/// </summary>
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		/// <summary>
		/// The EPA Maximum Payload Size for the RmrType property.
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// The EPA Property ID for the RmrType property.
		/// </summary>
		public static UInt32 RmrType_PropertyID { get { return 65539; } }

		/// <summary>
		/// Virtual function that allows child sets to change the defaults.  Called from constructor
		/// after TIMP013Beamforming_MicAEC is cleared to zeros.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Setting AEC_ENABLE to 0 at construction gives a default of 0 for this class, while
			// the ALC class defaults to 1.
			this.TIMP013Beamforming_MicAEC_AEC_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Function to set one CTIMP013Beamforming_MicAEC object to another.
		/// </summary>
		/// <param name="timp013beamforming_micaec">The CTIMP013Beamforming_MicAEC to copy into the TIMP013Beamforming_MicAEC</param>
		public void SetValues(CTIMP013Beamforming_MicAEC timp013beamforming_micaec)
		{
			this.TIMP013Beamforming_MicAEC_AEC_ENABLE = timp013beamforming_micaec.TIMP013Beamforming_MicAEC_AEC_ENABLE;
			this.ID = timp013beamforming_micaec.ID;
			this.RmrLabel = timp013beamforming_micaec.RmrLabel;
			this.RmrType = timp013beamforming_micaec.RmrType;
		}

		/// <summary>
		/// This will compare every property of this instance to another instance.
		/// </summary>
		/// <param name="other">The other instance of CTIMP013Beamforming_MicAEC to compare to this instance</param>
		/// <returns>True if they are the same, else False</returns>
		public override bool Equals(Object other)
		{
			// Any object that is not a CTIMP013Beamforming_MicAEC, null included, compares
			// unequal; strings compare by value through ==.
			if(!(other is CTIMP013Beamforming_MicAEC))
				return false;
			else
				return (_TIMP013Beamforming_MicAEC.TIMP013Beamforming_MicAEC_AEC_ENABLE == ((CTIMP013Beamforming_MicAEC)other)._TIMP013Beamforming_MicAEC.TIMP013Beamforming_MicAEC_AEC_ENABLE
					&& _TIMP013Beamforming_MicAEC.ID == ((CTIMP013Beamforming_MicAEC)other)._TIMP013Beamforming_MicAEC.ID
					&& _TIMP013Beamforming_MicAEC.RmrLabel == ((CTIMP013Beamforming_MicAEC)other)._TIMP013Beamforming_MicAEC.RmrLabel
					&& _TIMP013Beamforming_MicAEC.RmrType == ((CTIMP013Beamforming_MicAEC)other)._TIMP013Beamforming_MicAEC.RmrType);
		}

		/// <summary>
		/// Get the Hash Code for this TIMP013Beamforming_MicAEC.
		/// </summary>
		/// <returns>The Hash Code for this TIMP013Beamforming_MicAEC</returns>
		public override int GetHashCode()
		{
			// The hash is per reference while Equals compares values, so two equal instances can
			// land in different hash buckets.
			return base.GetHashCode();
		}

		/// <summary>
		/// Virtual Function to see if any 1 property is a valid value.
		/// </summary>
		/// <returns>True if any 1 property is a valid value else False</returns>
		public virtual bool IsValid()
		{
			// These checks are ORed, so the result is true when any one property is valid, not
			// only when all are.
			return (IsValidTIMP013Beamforming_MicAEC_AEC_ENABLE(_TIMP013Beamforming_MicAEC.TIMP013Beamforming_MicAEC_AEC_ENABLE)
				|| IsValidID(_TIMP013Beamforming_MicAEC.ID)
				|| IsValidRmrLabel(_TIMP013Beamforming_MicAEC.RmrLabel)
				|| IsValidRmrType(_TIMP013Beamforming_MicAEC.RmrType));
		}
        /// <summary>
        /// Lines built here start with "SubBlockNumber,ID,", and the overload then puts
        /// SubBlockNumber once more before the parameter number.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string prefix;
            prefix = string.Format("{0},{1},", 5, ID);
            GetEPAConfigString(prefix, ref configString);
        }

		/// <summary>
		/// Gets the config string for this class.  This file can be appended to any other
		/// You can override this function with care.
		/// </summary>
		/// <param name="configString">The string to append any config data to. Config will be coded as:
		///   					SubBlockNumber,Instance,ParameterNumber,ParameterSize,ParameterValue(,[Additional])\r\n
		///   									SubBlockNumber	- From the XML
		///   									Instance		- Instance Number for the TIMP013Beamforming_MicAEC setting
		///   									ParameterNumber	- From the XML
		///   									ParameterSize	- From the XML
		///   									ParameterValue	- The value for the property
		///   					Examples:
		///   									1,201,1,2,1234\r\n
		///   									1,301,1,2,1234\r\n
        /// </param>
        /// <param name="configBeginning">String to put at the beginning of each line</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            //TIMP013Beamforming_MicAEC_AEC_ENABLE
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, TIMP013Beamforming_MicAEC_AEC_ENABLE_ParameterNumber, TIMP013Beamforming_MicAEC_AEC_ENABLE);
        }


		/// <summary>
		/// Gets part of the configuration string for the whole block.
		/// </summary>
		/// <param name="configString">The string to append the config data to. Group Config will be coded as:
		///   					SubBlockNumber,Instance(,[Additional])\r\n
		///   									SubBlockNumber	- From the XML
		///   									Instance		- Instance Number
		///   					Examples:
		///   									1,201\r\n
		///   									1,301\r\n
		/// </param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString instead of appending to it, and it writes no line
			// terminator.
			configString = string.Format("{0},{1}", 5, ID);
		}

		/// <summary>
		/// Gets part of the macro string of the AM parser that is going to be used.
		/// You can override this function with care.
		/// </summary>
		/// <param name="prefix">The first 2 bytes of the parser. It is usually the following:
		///   					0x4C,0x00.
		///   					It must end with a , </param>
		/// <param name="subBlockNumber">The sub block number that this can parse. This is
		/// 							 particular to each set in the XML.</param>
		/// <param name="parameterNumber">The parameter number that this can parse. This is
		/// 							  particular to each set in the XML.</param>
		/// <param name="macrostring">The string to return.  Macro will be coded as:
		/// 							  prefix + ParameterNumber,BitStart,BitLength,MatchValue,
        ///   									 #the below needs to start at the same character position as the beginning of the prefix
		///   									  SubBlockNumber,Instance,ParameterNumber,ParameterValue(,[Additional])\r\n)
		///   									SubBlockNumber	- From the XML
		///   									Instance		- Instance Number for the TIMP013Beamforming_MicAEC setting
		///   									ParameterNumber	- From the XML
		///   									ParameterValue	- The value for the property
		///   					Examples:
		///   									1,201,1,1234\r\n
		///   									1,301,1,1234\r\n
		/// </param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
            macrostring = String.Empty;
            // tempPrefix is built but never read; the macro below uses only the raw prefix.
            string tempPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); //Build the rest of the prefix.
            switch (subBlockNumber)
            {
                // Only sub block 5 with parameter 1 gives a macro; any other pair leaves
                // macrostring empty.
                case 5:
                    {
                        switch (parameterNumber)
                        {
                            //TIMP013Beamforming_MicAEC_AEC_ENABLE
                            case 1:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, TIMP013Beamforming_MicAEC_AEC_ENABLE); //Build the rest of the parser.
                                    break;
                                }
                        }
                        break;
                    }
            }
		}

		/// <summary>
		/// Gets the EPA Payload Length.
		/// You can override this function with care.
		/// </summary>
		/// <param name="payloadLength">The Payload Length. </param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 setLength;
			// ID_MaxParameterSize is 0, so the payload length is 3 + 0 = 3.
			setLength = TIMP013Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize+  ID_MaxParameterSize;
			payloadLength = string.Format("{0}", setLength);
		}

		/// <summary>
		/// Gets the EPA Command Payload in Hex.
		/// You can override this function with care.
		/// </summary>
		/// <param name="payload">The Payload to return in Hex. </param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
            // The last argument is the count of decimal digits in the value; for example, value 2
            // gives 1.
            payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicAEC_AEC_ENABLE, TIMP013Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize, TIMP013Beamforming_MicAEC_AEC_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Sets the EPA command payload in Hex.
		/// You can override this function with care.
		/// </summary>
		/// <param name="payload">The Payload to set in Hex. </param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startPayload = 0;
			// Reading starts at offset 0 and takes MaxParameterSize (3). Convert.ToByte throws
			// OverflowException when the result is above 255; values from 3 to 255 are clamped to
			// 2 by the setter.
			TIMP013Beamforming_MicAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPayload, TIMP013Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// This virtual function can set the object to tell the object properties in not to send notification to the property that
		/// they are being serviced.  This can cause some properties to set up incorrectly if both the datalength property and the datapayload
		/// property are involved in the set up of the object.  When this flag is false, the object will not send OnPropertyChanges out for any properties.
		/// </summary>
		/// <param name="send">True if to send notification else false</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// While this is false, no property setter raises PropertyChanged, even for values that
			// changed.
			_SendNotification = send;
		}
		#region IsValid Functions

		/// <summary>
		/// Function to see if TIMP013Beamforming_MicAEC_AEC_ENABLE is a valid value.
		/// </summary>
		/// <param name="timp013beamforming_micaec_aec_enable">The TIMP013Beamforming_MicAEC_AEC_ENABLE to see if it is valid</param>
		/// <returns>True if TIMP013Beamforming_MicAEC_AEC_ENABLE is valid else false</returns>
		protected bool IsValidTIMP013Beamforming_MicAEC_AEC_ENABLE(byte timp013beamforming_micaec_aec_enable)
		{
			//assume is valid
			bool isValid = true;
			
			//check against min value
			if(timp013beamforming_micaec_aec_enable < 0 || timp013beamforming_micaec_aec_enable > 2)
			{
				isValid = false;
			}
			//make sure it is the right size
			else if(((timp013beamforming_micaec_aec_enable - 0) % 1 != 0) && timp013beamforming_micaec_aec_enable != 2)
			{
				isValid =  false;
			}
			
			return isValid;
		}
		/// <summary>
		/// Function to see if ID is a valid value.
		/// </summary>
		/// <param name="id">The ID to see if it is valid</param>
		/// <returns>True if ID is valid else false</returns>
		protected bool IsValidID(UInt32 id)
		{
			//assume is valid
			bool isValid = true;
			
			//check against min value
			if(id <0 || id > 4294967040)
			{
				isValid = false;
			}
			//make sure it is the right size
			else if(((id - 0) % 1 != 0) && id != 4294967040)
			{
				isValid =  false;
			}
			
			return isValid;
		}
		/// <summary>
		/// Function to see if RmrLabel is a valid value.
		/// </summary>
		/// <param name="rmrlabel">The RmrLabel to see if it is valid</param>
		/// <returns>True if RmrLabel is valid else false</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			//assume is valid
			bool isValid = true;
			
			// Length is never negative, so null and length above 255 are the only ways to fail.
			if((rmrlabel == null) || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
			{
				isValid = false;
			}
			
			return isValid;
		}
		/// <summary>
		/// Function to see if RmrType is a valid value.
		/// </summary>
		/// <param name="rmrtype">The RmrType to see if it is valid</param>
		/// <returns>True if RmrType is valid else false</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			//assume is valid
			bool isValid = true;
			
			if((rmrtype == null) || (rmrtype.Length < 0 || rmrtype.Length > 255))
			{
				isValid = false;
			}
			
			return isValid;
		}
		#endregion IsValid Functions

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion INotifyPropertyChanged Members

		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here as well as in the setters, so derived classes calling
			// OnPropertyChanged directly are silenced too.
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
