using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
	{
	//-----------------------------------------------------------------------
	// class CTIMP017Virtual_ReferenceBMA360
	//
	// Implements the element TIMP017Virtual_ReferenceBMA360
	//
	//-----------------------------------------------------------------------

	public class CTIMP017Virtual_ReferenceBMA360 : INotifyPropertyChanged
		{
		#region struct STIMP017Virtual_ReferenceBMA360
		//-----------------------------------------------------------------------
		// struct STIMP017Virtual_ReferenceBMA360
		//
		// Data for TIMP017Virtual_ReferenceBMA360. The struct is used to make it easier
		// to make copies of the data.
		//-----------------------------------------------------------------------
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017Virtual_ReferenceBMA360
			{
			/// <summary>
			/// getter/setter for property TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL
			/// </summary>
			public UInt16	TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL;
			/// <summary>
			/// getter/setter for property TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL
			/// </summary>
			public UInt16	TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL;
			/// <summary>
			/// getter/setter for property TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER
			/// </summary>
			public UInt16	TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER;
			/// <summary>
			/// getter/setter for property ID
			/// </summary>
			public UInt32	ID;
			/// <summary>
			/// getter/setter for property RmrLabel
			/// </summary>
			public String	RmrLabel;
			/// <summary>
			/// getter/setter for property RmrType
			/// </summary>
			public String	RmrType;
			}
		#endregion

		#region members

		private STIMP017Virtual_ReferenceBMA360 _TIMP017Virtual_ReferenceBMA360;

		/// <summary>
		/// unknown member nodes are saved here
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();


		/// <summary>
		/// unknown member attributes are saved here
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


		/// <summary>
		/// flag that determines if a PropertyChanged event is being sent. (Not defined as node/attribute.)
		/// </summary>
		protected bool _SendNotification = true;

		#endregion

		#region constructor
		/// <summary>
		/// default ctor
		/// </summary>
		public CTIMP017Virtual_ReferenceBMA360()
			{
			// define all properties as empty to avoid warnings
            _TIMP017Virtual_ReferenceBMA360.RmrLabel = string.Empty;
            // Both strings start as empty, not null, before SetDefaultValues runs through the
            // setters. This way the struct never holds a null string.
            _TIMP017Virtual_ReferenceBMA360.RmrType = string.Empty;

			// set default values
			SetDefaultValues();
			}
        
		/// <summary>
		/// copy ctor
		/// </summary>
		public CTIMP017Virtual_ReferenceBMA360( CTIMP017Virtual_ReferenceBMA360 timp017virtual_referencebma360 ) : this()
			{
			// this() has already applied the defaults. SetValues then copies through the setters,
			// so values are clamped again and notifications follow this object's flag. A null
			// argument throws NullReferenceException.
			SetValues(timp017virtual_referencebma360);
			}
		#endregion

		#region destructor
		~CTIMP017Virtual_ReferenceBMA360()
			{
			}
		#endregion

		public UInt16 TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL
			{
			get { return _TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL)
					{
					// Out-of-range input is clamped, not rejected, so 1200 is stored as 999.
					// Assigning the value already held skips this block, but the notification
					// below is still raised.
					UInt16 ltimp017virtual_referencebma360_bma360_input_channel = value;

					// adjust value to fit range
					if (ltimp017virtual_referencebma360_bma360_input_channel > 999)
						{
						ltimp017virtual_referencebma360_bma360_input_channel = 999;
						}
					if (ltimp017virtual_referencebma360_bma360_input_channel < 0)
						{
						ltimp017virtual_referencebma360_bma360_input_channel = 0;
						}

					// check if valid
					if (IsValidTIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL(ltimp017virtual_referencebma360_bma360_input_channel))
						{
						// set value
						_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = ltimp017virtual_referencebma360_bma360_input_channel;
						}
					}

				// The event is raised whenever notifications are on, even when the value was
				// unchanged or failed validation.
				if ( _SendNotification ) OnPropertyChanged("TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL");
				}
			}	

		public UInt16 TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL
			{
			get { return _TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL)
					{
					UInt16 ltimp017virtual_referencebma360_bma360_output_channel = value;

					// adjust value to fit range
					if (ltimp017virtual_referencebma360_bma360_output_channel > 999)
						{
						ltimp017virtual_referencebma360_bma360_output_channel = 999;
						}
					if (ltimp017virtual_referencebma360_bma360_output_channel < 0)
						{
						ltimp017virtual_referencebma360_bma360_output_channel = 0;
						}

					// check if valid
					if (IsValidTIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL(ltimp017virtual_referencebma360_bma360_output_channel))
						{
						// set value
						_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = ltimp017virtual_referencebma360_bma360_output_channel;
						}
					}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL");
				}
			}	

		public UInt16 TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER
			{
			get { return _TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER)
					{
					// The speaker range is 0 to 9999, wider than the channel fields. For example,
					// 12000 is stored as 9999.
					UInt16 ltimp017virtual_referencebma360_bma360_speaker = value;

					// adjust value to fit range
					if (ltimp017virtual_referencebma360_bma360_speaker > 9999)
						{
						ltimp017virtual_referencebma360_bma360_speaker = 9999;
						}
					if (ltimp017virtual_referencebma360_bma360_speaker < 0)
						{
						ltimp017virtual_referencebma360_bma360_speaker = 0;
						}

					// check if valid
					if (IsValidTIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER(ltimp017virtual_referencebma360_bma360_speaker))
						{
						// set value
						_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER = ltimp017virtual_referencebma360_bma360_speaker;
						}
					}

				if ( _SendNotification ) OnPropertyChanged("TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER");
				}
			}	

		public UInt32 ID
			{
			get { return _TIMP017Virtual_ReferenceBMA360.ID; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceBMA360.ID)
					{
					// IDs above 4294967040 are stored as 4294967040.
					UInt32 lid = value;

					// adjust value to fit range
					if (lid > 4294967040)
						{
						lid = 4294967040;
						}
					if (lid < 0)
						{
						lid = 0;
						}

					// check if valid
					if (IsValidID(lid))
						{
						// set value
						_TIMP017Virtual_ReferenceBMA360.ID = lid;
						}
					}

				if ( _SendNotification ) OnPropertyChanged("ID");
				}
			}	

		public String RmrLabel
			{
			get { return _TIMP017Virtual_ReferenceBMA360.RmrLabel; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceBMA360.RmrLabel)
					{
					String lrmrlabel = value;

					// A null label, or one longer than 255 characters, is ignored and the previous
					// label is kept. No exception is thrown.
					if (IsValidRmrLabel(lrmrlabel))
						{
						// set value
						_TIMP017Virtual_ReferenceBMA360.RmrLabel = lrmrlabel;
						}
					}

				if ( _SendNotification ) OnPropertyChanged("RmrLabel");
				}
			}	

		public String RmrType
			{
			get { return _TIMP017Virtual_ReferenceBMA360.RmrType; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceBMA360.RmrType)
					{
					String lrmrtype = value;

					if (IsValidRmrType(lrmrtype))
						{
						// set value
						_TIMP017Virtual_ReferenceBMA360.RmrType = lrmrtype;
						}
					}

				if ( _SendNotification ) OnPropertyChanged("RmrType");
				}
			}	


		// indicator constants

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_ParameterNumber
			{
			get { return 1;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize
			{
			get { return 5;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_PropertyID
			{
			get { return 1746;}
			}

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_ParameterNumber
			{
			get { return 2;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize
			{
			get { return 5;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_PropertyID
			{
			get { return 1747;}
			}

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceBMA360.BMA360_SPEAKER
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER_ParameterNumber
			{
			get { return 3;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceBMA360.BMA360_SPEAKER
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize
			{
			get { return 5;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceBMA360.BMA360_SPEAKER
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER_PropertyID
			{
			get { return 1748;}
			}

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceBMA360.ID
		/// </summary>
		public static UInt32 ID_ParameterNumber
			{
			get { return 0;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceBMA360.ID
		/// </summary>
		public static UInt32 ID_MaxParameterSize
			{
			// ID has a maximum parameter size of 0. It adds nothing to the payload length and is
			// not written to or read from the payload.
			get { return 0;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceBMA360.ID
		/// </summary>
		public static UInt32 ID_PropertyID
			{
			get { return 5480;}
			}

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceBMA360.RmrLabel
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber
			{
			get { return 0;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceBMA360.RmrLabel
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize
			{
			get { return 0;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceBMA360.RmrLabel
		/// </summary>
		public static UInt32 RmrLabel_PropertyID
			{
			get { return 65538;}
			}

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceBMA360.RmrType
		/// </summary>
		public static UInt32 RmrType_ParameterNumber
			{
			get { return 0;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceBMA360.RmrType
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize
			{
			get { return 0;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceBMA360.RmrType
		/// </summary>
		public static UInt32 RmrType_PropertyID
			{
			get { return 65539;}
			}


		#region public methods

		public virtual void SetDefaultValues()
			{
			TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = 0; // property
			TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = 0; // property
			TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER = 0; // property
			ID = 0; // property
			RmrLabel = ""; // property
			RmrType = ""; // property
			}

		/// <summary>
		/// Sets the value for each property to the ones in the input object
		/// </summary>
		public void SetValues(CTIMP017Virtual_ReferenceBMA360 timp017virtual_referencebma360)
			{
			// Values are copied through the setters, not by struct assignment, so each copy raises
			// PropertyChanged only if this object's _SendNotification is true.
			TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = timp017virtual_referencebma360.TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL; // property
			TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = timp017virtual_referencebma360.TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL; // property
			TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER = timp017virtual_referencebma360.TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER; // property
			ID = timp017virtual_referencebma360.ID; // property
			RmrLabel = timp017virtual_referencebma360.RmrLabel; // property
			RmrType = timp017virtual_referencebma360.RmrType; // property
			}

		/// <summary>
		/// Override of Equals method
		/// 
		/// Compares all properties of the input object (other).
		/// If any property is different returns false, else returns true.
		/// </summary>
		/// <param name="other">object to compare</param>
		public override bool Equals(Object other)
			{
			// A null or differently typed argument returns false. Stored struct fields are
			// compared directly, and strings are compared by value.
			if (! (other is CTIMP017Virtual_ReferenceBMA360) )
				{
				return false;
				}

			if (_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL != ((CTIMP017Virtual_ReferenceBMA360)other)._TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL)
				{
				return false;
				}
			if (_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL != ((CTIMP017Virtual_ReferenceBMA360)other)._TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL)
				{
				return false;
				}
			if (_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER != ((CTIMP017Virtual_ReferenceBMA360)other)._TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER)
				{
				return false;
				}
			if (_TIMP017Virtual_ReferenceBMA360.ID != ((CTIMP017Virtual_ReferenceBMA360)other)._TIMP017Virtual_ReferenceBMA360.ID)
				{
				return false;
				}
			if (_TIMP017Virtual_ReferenceBMA360.RmrLabel != ((CTIMP017Virtual_ReferenceBMA360)other)._TIMP017Virtual_ReferenceBMA360.RmrLabel)
				{
				return false;
				}
			if (_TIMP017Virtual_ReferenceBMA360.RmrType != ((CTIMP017Virtual_ReferenceBMA360)other)._TIMP017Virtual_ReferenceBMA360.RmrType)
				{
				return false;
				}

			return true;
			}

		/// <summary>
		/// Override of GetHasCode method 
		/// </summary>
		public override int GetHashCode()
			{
			return base.GetHashCode();
			}

		/// <summary>
		/// Checks the data against the "PlatUiInterface.xsd" data definition.
		/// </summary>
		/// <returns>true if any property is valid</returns>
		public virtual bool IsValid()
			{
						return 
				IsValidTIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL(_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL)
				||
				IsValidTIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL(_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL)
				||
				IsValidTIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER(_TIMP017Virtual_ReferenceBMA360.TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER)
				||
				IsValidID(_TIMP017Virtual_ReferenceBMA360.ID)
				||
				IsValidRmrLabel(_TIMP017Virtual_ReferenceBMA360.RmrLabel)
				||
				IsValidRmrType(_TIMP017Virtual_ReferenceBMA360.RmrType)
				;
			}

		/// <summary>
		/// Returns the GAIA, XML or DCP representation for the block.
		/// </summary>
		/// <param name="configString">containing the binary representation</param>
		public virtual void GetEPAConfigString(ref string configString)
			{
			string configBeginning = string.Format("{0},{1},", (UInt16)4,ID);

			// Lines are appended to configString, not replacing it, one per channel parameter and
			// each ended by CR LF. Sub-block 4 with parameters 1 to 3 matches the ParameterNumber
			// constants and the cases in GetEPAMacroString. With ID 7 and input channel 12 the
			// first line is "4,7,4,1,12".
			GetEPAConfigString(configBeginning, ref configString);
			}

		/// <summary>
		/// Returns the GAIA, XML or DCP representation for the block.
		/// </summary>
		/// <param name="configBeginning">Common beginning for GAIA, XML or DCP command</param>
		/// <param name="configString">containing the binary representation</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
			{

			// parameter BMA360_INPUT_CHANNEL

			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1, TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL);

			// parameter BMA360_OUTPUT_CHANNEL

			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)2, TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL);

			// parameter BMA360_SPEAKER

			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)3, TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER);
			}

		/// <summary>
		/// Returns the command string for defining macro.
		/// </summary>
		/// <param name="configString">containing the binary representation</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
			{
			// This replaces configString rather than appending to it, giving block 4 and the ID,
			// e.g. "4,7".
			configString = string.Format("{0},{1}", (UInt16)4, ID);
			}

		/// <summary>
		/// Returns part of the command string for creating a macro.
		/// </summary>
		/// <param name="prefix">for the macro statment </param>
		/// <param name="subBlockNumber">for the sub-block </param>
        /// <param name="parameterNumber">for a specific parameter</param>
		/// <param name="macrostring">containing the binary representation</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber,  UInt32 parameterNumber, ref string macrostring )
			{
			    // macrostring is cleared first. Any sub-block other than 4, or any parameter other
			    // than 1 to 3, yields an empty string rather than a stale one.
			    macrostring = string.Empty;
				string partialmacro;
                partialmacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

                // The result is the prefix, a comma and the current value. For example, prefix "M"
                // with output channel 30 gives "M,30".
                if (subBlockNumber == 4)
                		{
                		switch (parameterNumber)
                			{
                			case 1:
								macrostring = string.Format("{0},{1}", prefix, TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL);
            					break;
                			case 2:
								macrostring = string.Format("{0},{1}", prefix, TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL);
            					break;
                			case 3:
								macrostring = string.Format("{0},{1}", prefix, TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER);
            					break;
                			default:
				            	break;
            				}
                		}

        		return;
			}

		/// <summary>
		/// Returns the packet payload length.
		/// </summary>
		/// <param name="payloadLength">containing the payload length</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
			{
			UInt32 payloadLengthValue;
			// Only the three channel fields carry payload. ID_MaxParameterSize is 0, so the length
			// is 5 + 5 + 5 + 0 = 15, returned as the string "15".
			payloadLengthValue = TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize + TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize + TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthValue);
			}

		/// <summary>
		/// Returns a string representation of all parameters for binary transfer.
		/// </summary>
		/// <param name="payload">string to be filled with the payload to send</param>
		public virtual void GetEPACommandPayload(ref string payload)
			{
			// Fields are appended in the order input, output, speaker. SetEPACommandPayload reads
			// them back in that same order from one running index, so any change of order or size
			// here must be made there too. Each call gets the field's maximum size and the value's
			// decimal digit count, e.g. 3 for 120.
			payload += C1Packet.ConvertNumberToString(TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL, TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize, TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL, TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize, TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER, TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize, TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER.ToString().Length);
			}

		/// <summary>
		/// Sets parameter values from the binary representation of the packet payload.
		/// </summary>
		/// <param name="payload">binary representation of payload</param>
		public virtual void SetEPACommandPayload(string payload)
			{
			int	payloadIndex;

			payloadIndex = 0;
			// payloadIndex starts at 0 and is shared by the three reads, so each field is read
			// from where the previous one ended. Values pass through the property setters, so they
			// are clamped to range and raise notifications. Convert.ToUInt16 throws
			// OverflowException if a parsed number does not fit 0 to 65535.
			TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize));
			TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize));
			TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize));
			}

		/// <summary>
		/// With false, setters still store values but raise no PropertyChanged. A new object starts
		/// with notifications on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
			{
			_SendNotification = send;
			}
		#endregion

		#region protected methods
		/// <summary>
		/// getter for valid property TIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL
		/// </summary>
		protected bool IsValidTIMP017Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL(UInt16 timp017virtual_referencebma360_bma360_input_channel)
			{
			bool isValid = true;

			if ( (timp017virtual_referencebma360_bma360_input_channel < 0) || (timp017virtual_referencebma360_bma360_input_channel > 999) )
				{
				isValid = false;
				}
			else if ( timp017virtual_referencebma360_bma360_input_channel % 1 != 0 && timp017virtual_referencebma360_bma360_input_channel != 999 )
				{
				isValid = false;
				}

			return isValid;
			}	

		/// <summary>
		/// getter for valid property TIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL
		/// </summary>
		protected bool IsValidTIMP017Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL(UInt16 timp017virtual_referencebma360_bma360_output_channel)
			{
			bool isValid = true;

			if ( (timp017virtual_referencebma360_bma360_output_channel < 0) || (timp017virtual_referencebma360_bma360_output_channel > 999) )
				{
				isValid = false;
				}
			else if ( timp017virtual_referencebma360_bma360_output_channel % 1 != 0 && timp017virtual_referencebma360_bma360_output_channel != 999 )
				{
				isValid = false;
				}

			return isValid;
			}	

		/// <summary>
		/// getter for valid property TIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER
		/// </summary>
		protected bool IsValidTIMP017Virtual_ReferenceBMA360_BMA360_SPEAKER(UInt16 timp017virtual_referencebma360_bma360_speaker)
			{
			bool isValid = true;

			if ( (timp017virtual_referencebma360_bma360_speaker < 0) || (timp017virtual_referencebma360_bma360_speaker > 9999) )
				{
				isValid = false;
				}
			else if ( timp017virtual_referencebma360_bma360_speaker % 1 != 0 && timp017virtual_referencebma360_bma360_speaker != 9999 )
				{
				isValid = false;
				}

			return isValid;
			}	

		/// <summary>
		/// getter for valid property ID
		/// </summary>
		protected bool IsValidID(UInt32 id)
			{
			bool isValid = true;

			if ( (id < 0) || (id > 4294967040) )
				{
				isValid = false;
				}
			else if ( id % 1 != 0 && id != 4294967040 )
				{
				isValid = false;
				}

			return isValid;
			}	

		/// <summary>
		/// getter for valid property RmrLabel
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
			{
			bool isValid = true;

			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255  )
				{
				isValid = false;
				}

			return isValid;
			}	

		/// <summary>
		/// getter for valid property RmrType
		/// </summary>
		protected bool IsValidRmrType(String rmrtype)
			{
			bool isValid = true;

			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255  )
				{
				isValid = false;
				}

			return isValid;
			}	

		#endregion


		#region Events

			#region INotifyPropertyChanged Members

		/// <summary>
		/// called by NotifyPropertyChanged to send PropertyChanged event
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// sends PropertyChanged event to the registered handler, if there's one.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
			{
			// The flag is checked again, so calls that bypass the setters' own check also respect
			// it.
			if (PropertyChanged != null && _SendNotification)
				{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}

			#endregion
		#endregion
		}
	}
