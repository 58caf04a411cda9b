using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public partial class CTIMP013Beamforming_MicALC : INotifyPropertyChanged
	{
		/// <summary>
		/// Default Constructor.  This will call SetDefaultValues
		/// </summary>
		public CTIMP013Beamforming_MicALC()
		{
			// These start as empty strings, so the "" defaults match the stored values and the
			// validators never see null here.
			_TIMP013Beamforming_MicALC.RmrLabel = string.Empty; 
			_TIMP013Beamforming_MicALC.RmrType = string.Empty; 
			// SetDefaultValues is virtual and runs before any derived constructor body has set its
			// fields.
			SetDefaultValues();

		}

		/// <summary>
		/// Copy Constructor.  This will create a copy of the passed in TIMP013Beamforming_MicALC
		/// </summary>
		/// <param name="timp013beamforming_micalc">The CTIMP013Beamforming_MicALC to copy into the new TIMP013Beamforming_MicALC</param>
		public CTIMP013Beamforming_MicALC(CTIMP013Beamforming_MicALC timp013beamforming_micalc)
            : this()
		{
			// The values go through the setters, so each one is revalidated and each raises
			// notifications on the copy.
			SetValues(timp013beamforming_micalc);
		}
		~CTIMP013Beamforming_MicALC()
		{
		}
		/// <summary>
		/// Structure containing all the Property Values
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP013Beamforming_MicALC
		{
			/// <summary>
			/// ALC_ENABLE holds 0 to 2; the setter clamps anything larger down to 2.
			/// </summary>
			public byte TIMP013Beamforming_MicALC_ALC_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		private STIMP013Beamforming_MicALC _TIMP013Beamforming_MicALC;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>
		/// Gets and sets the TIMP013Beamforming_MicALC_ALC_ENABLE property.
		/// Valid range is 0 to 2.
		/// </summary>
		public byte TIMP013Beamforming_MicALC_ALC_ENABLE 
		{ 
			get { return _TIMP013Beamforming_MicALC.TIMP013Beamforming_MicALC_ALC_ENABLE; } 
			set 
			{
				// An unchanged value skips the store but still raises notification below.
				if(value != _TIMP013Beamforming_MicALC.TIMP013Beamforming_MicALC_ALC_ENABLE)
				{
					byte adjustValue = value;
					// A byte cannot be negative, so only this upper clamp matters; for example, 9
					// is stored as 2.
					if(adjustValue > 2)
						adjustValue = 2;
					if(adjustValue < 0)
						adjustValue = 0;
					
					if(IsValidTIMP013Beamforming_MicALC_ALC_ENABLE(adjustValue))
					{
						_TIMP013Beamforming_MicALC.TIMP013Beamforming_MicALC_ALC_ENABLE = adjustValue;
					}
				}
				
				// Raised even when the value was rejected or unchanged.
				if(_SendNotification)
					OnPropertyChanged("TIMP013Beamforming_MicALC_ALC_ENABLE"); 
			} 
		}

		/// <summary>
		/// Gets and sets the ID property.
		/// Valid range is 0 to 4294967040.
		/// </summary>
		public UInt32 ID 
		{ 
			get { return _TIMP013Beamforming_MicALC.ID; } 
			set 
			{
				if(value != _TIMP013Beamforming_MicALC.ID)
				{
					UInt32 adjustValue = value;
					// For example, 4294967295 is clamped to 4294967040.
					if(adjustValue > 4294967040)
						adjustValue = 4294967040;
					if(adjustValue < 0)
						adjustValue = 0;
					
					if(IsValidID(adjustValue))
					{
						_TIMP013Beamforming_MicALC.ID = adjustValue;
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
			get { return _TIMP013Beamforming_MicALC.RmrLabel; } 
			set 
			{
				// A null value or one longer than 255 characters is ignored silently, and the
				// previous label stays.
				if(value != _TIMP013Beamforming_MicALC.RmrLabel)
				{
					string adjustValue = value;
					
					if(IsValidRmrLabel(adjustValue))
					{
						_TIMP013Beamforming_MicALC.RmrLabel = adjustValue;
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
			get { return _TIMP013Beamforming_MicALC.RmrType; } 
			set 
			{
				if(value != _TIMP013Beamforming_MicALC.RmrType)
				{
					string adjustValue = value;
					
					if(IsValidRmrType(adjustValue))
					{
						_TIMP013Beamforming_MicALC.RmrType = adjustValue;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("RmrType"); 
			} 
		}

		/// <summary>
		/// The EPA Parameter Number for the TIMP013Beamforming_MicALC_ALC_ENABLE property.
		/// </summary>
		public static UInt32 TIMP013Beamforming_MicALC_ALC_ENABLE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// The EPA Maximum Payload Size for the TIMP013Beamforming_MicALC_ALC_ENABLE property.
		/// </summary>
		public static UInt32 TIMP013Beamforming_MicALC_ALC_ENABLE_MaxParameterSize { get { return 3; } }
		/// <summary>
		/// The EPA Property ID for the TIMP013Beamforming_MicALC_ALC_ENABLE property.
		/// </summary>
		public static UInt32 TIMP013Beamforming_MicALC_ALC_ENABLE_PropertyID { get { return 1359; } }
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
		/// after TIMP013Beamforming_MicALC is cleared to zeros.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// ALC is on by default with value 1, unlike AEC, which defaults to 0.
			this.TIMP013Beamforming_MicALC_ALC_ENABLE = 1;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Function to set one CTIMP013Beamforming_MicALC object to another.
		/// </summary>
		/// <param name="timp013beamforming_micalc">The CTIMP013Beamforming_MicALC to copy into the TIMP013Beamforming_MicALC</param>
		public void SetValues(CTIMP013Beamforming_MicALC timp013beamforming_micalc)
		{
			this.TIMP013Beamforming_MicALC_ALC_ENABLE = timp013beamforming_micalc.TIMP013Beamforming_MicALC_ALC_ENABLE;
			this.ID = timp013beamforming_micalc.ID;
			this.RmrLabel = timp013beamforming_micalc.RmrLabel;
			this.RmrType = timp013beamforming_micalc.RmrType;
		}

		/// <summary>
		/// This will compare every property of this instance to another instance.
		/// </summary>
		/// <param name="other">The other instance of CTIMP013Beamforming_MicALC to compare to this instance</param>
		/// <returns>True if they are the same, else False</returns>
		public override bool Equals(Object other)
		{
			// Null or any other type returns false; the string fields compare by value.
			if(!(other is CTIMP013Beamforming_MicALC))
				return false;
			else
				return (_TIMP013Beamforming_MicALC.TIMP013Beamforming_MicALC_ALC_ENABLE == ((CTIMP013Beamforming_MicALC)other)._TIMP013Beamforming_MicALC.TIMP013Beamforming_MicALC_ALC_ENABLE
					&& _TIMP013Beamforming_MicALC.ID == ((CTIMP013Beamforming_MicALC)other)._TIMP013Beamforming_MicALC.ID
					&& _TIMP013Beamforming_MicALC.RmrLabel == ((CTIMP013Beamforming_MicALC)other)._TIMP013Beamforming_MicALC.RmrLabel
					&& _TIMP013Beamforming_MicALC.RmrType == ((CTIMP013Beamforming_MicALC)other)._TIMP013Beamforming_MicALC.RmrType);
		}

		/// <summary>
		/// Get the Hash Code for this TIMP013Beamforming_MicALC.
		/// </summary>
		/// <returns>The Hash Code for this TIMP013Beamforming_MicALC</returns>
		public override int GetHashCode()
		{
			// This is a reference-based hash while Equals compares values, so equal objects may
			// hash differently.
			return base.GetHashCode();
		}

		/// <summary>
		/// Virtual Function to see if any 1 property is a valid value.
		/// </summary>
		/// <returns>True if any 1 property is a valid value else False</returns>
		public virtual bool IsValid()
		{
			// The checks are ORed, so one valid property is enough for true.
			return (IsValidTIMP013Beamforming_MicALC_ALC_ENABLE(_TIMP013Beamforming_MicALC.TIMP013Beamforming_MicALC_ALC_ENABLE)
				|| IsValidID(_TIMP013Beamforming_MicALC.ID)
				|| IsValidRmrLabel(_TIMP013Beamforming_MicALC.RmrLabel)
				|| IsValidRmrType(_TIMP013Beamforming_MicALC.RmrType));
		}
        public virtual void GetEPAConfigString(ref string configString)
        {
            string prefix;
            // SubBlockNumber appears twice per line, once here in the prefix and once more in the
            // overload's format.
            prefix = string.Format("{0},{1},", 3, ID);
            GetEPAConfigString(prefix, ref configString);
        }

		/// <summary>
		/// Gets the config string for this class.  This file can be appended to any other
		/// You can override this function with care.
		/// </summary>
		/// <param name="configString">The string to append any config data to. Config will be coded as:
		///   					SubBlockNumber,Instance,ParameterNumber,ParameterSize,ParameterValue(,[Additional])\r\n
		///   									SubBlockNumber	- From the XML
		///   									Instance		- Instance Number for the TIMP013Beamforming_MicALC setting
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
            //TIMP013Beamforming_MicALC_ALC_ENABLE
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, TIMP013Beamforming_MicALC_ALC_ENABLE_ParameterNumber, TIMP013Beamforming_MicALC_ALC_ENABLE);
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
			// This replaces configString rather than appending, and adds no "\r\n".
			configString = string.Format("{0},{1}", 3, ID);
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
		///   									Instance		- Instance Number for the TIMP013Beamforming_MicALC setting
		///   									ParameterNumber	- From the XML
		///   									ParameterValue	- The value for the property
		///   					Examples:
		///   									1,201,1,1234\r\n
		///   									1,301,1,1234\r\n
		/// </param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
            macrostring = String.Empty;
            // tempPrefix is unused; the macro is built from prefix alone.
            string tempPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); //Build the rest of the prefix.
            switch (subBlockNumber)
            {
                // Only sub block 3 with parameter 1 gives output; other pairs return an empty
                // string.
                case 3:
                    {
                        switch (parameterNumber)
                        {
                            //TIMP013Beamforming_MicALC_ALC_ENABLE
                            case 1:
                                {
                                    macrostring = String.Format("{0},{1}", prefix, TIMP013Beamforming_MicALC_ALC_ENABLE); //Build the rest of the parser.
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
			// This is 3 + 0 = 3, because ID contributes no bytes.
			setLength = TIMP013Beamforming_MicALC_ALC_ENABLE_MaxParameterSize+  ID_MaxParameterSize;
			payloadLength = string.Format("{0}", setLength);
		}

		/// <summary>
		/// Gets the EPA Command Payload in Hex.
		/// You can override this function with care.
		/// </summary>
		/// <param name="payload">The Payload to return in Hex. </param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
            // The third argument is the decimal digit count of the value; for example, 1 gives 1.
            payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicALC_ALC_ENABLE, TIMP013Beamforming_MicALC_ALC_ENABLE_MaxParameterSize, TIMP013Beamforming_MicALC_ALC_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Sets the EPA command payload in Hex.
		/// You can override this function with care.
		/// </summary>
		/// <param name="payload">The Payload to set in Hex. </param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startPayload = 0;
			// The read starts at offset 0 for 3 units. ToByte overflows above 255, and the setter
			// clamps values from 3 to 255 down to 2.
			TIMP013Beamforming_MicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPayload, TIMP013Beamforming_MicALC_ALC_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// This virtual function can set the object to tell the object properties in not to send notification to the property that
		/// they are being serviced.  This can cause some properties to set up incorrectly if both the datalength property and the datapayload
		/// property are involved in the set up of the object.  When this flag is false, the object will not send OnPropertyChanges out for any properties.
		/// </summary>
		/// <param name="send">True if to send notification else false</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// False stops all setter notifications until this is set back to true.
			_SendNotification = send;
		}
		#region IsValid Functions

		/// <summary>
		/// Function to see if TIMP013Beamforming_MicALC_ALC_ENABLE is a valid value.
		/// </summary>
		/// <param name="timp013beamforming_micalc_alc_enable">The TIMP013Beamforming_MicALC_ALC_ENABLE to see if it is valid</param>
		/// <returns>True if TIMP013Beamforming_MicALC_ALC_ENABLE is valid else false</returns>
		protected bool IsValidTIMP013Beamforming_MicALC_ALC_ENABLE(byte timp013beamforming_micalc_alc_enable)
		{
			//assume is valid
			bool isValid = true;
			
			//check against min value
			if(timp013beamforming_micalc_alc_enable < 0 || timp013beamforming_micalc_alc_enable > 2)
			{
				isValid = false;
			}
			//make sure it is the right size
			else if(((timp013beamforming_micalc_alc_enable - 0) % 1 != 0) && timp013beamforming_micalc_alc_enable != 2)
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
			
			// Length cannot be negative; only null or more than 255 characters fails.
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
			// The flag is checked again here, so direct calls from derived classes are suppressed
			// too.
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
