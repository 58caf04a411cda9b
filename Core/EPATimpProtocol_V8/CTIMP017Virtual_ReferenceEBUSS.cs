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
	// class CTIMP017Virtual_ReferenceEBUSS
	//
	// Implements the element TIMP017Virtual_ReferenceEBUSS
	//
	//-----------------------------------------------------------------------

	public class CTIMP017Virtual_ReferenceEBUSS : INotifyPropertyChanged
		{
		#region struct STIMP017Virtual_ReferenceEBUSS
		//-----------------------------------------------------------------------
		// struct STIMP017Virtual_ReferenceEBUSS
		//
		// Data for TIMP017Virtual_ReferenceEBUSS. The struct is used to make it easier
		// to make copies of the data.
		//-----------------------------------------------------------------------
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017Virtual_ReferenceEBUSS
			{
			/// <summary>
			/// getter/setter for property TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
			/// </summary>
			public UInt16	TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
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

		private STIMP017Virtual_ReferenceEBUSS _TIMP017Virtual_ReferenceEBUSS;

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
		public CTIMP017Virtual_ReferenceEBUSS()
			{
			// define all properties as empty to avoid warnings
            _TIMP017Virtual_ReferenceEBUSS.RmrLabel = string.Empty;
            // Both strings start as empty, not null, so the struct never holds a null string.
            _TIMP017Virtual_ReferenceEBUSS.RmrType = string.Empty;

			// set default values
			SetDefaultValues();
			}
        
		/// <summary>
		/// copy ctor
		/// </summary>
		public CTIMP017Virtual_ReferenceEBUSS( CTIMP017Virtual_ReferenceEBUSS timp017virtual_referenceebuss ) : this()
			{
			// Defaults are applied first, then values are copied through the setters. A null
			// argument throws NullReferenceException.
			SetValues(timp017virtual_referenceebuss);
			}
		#endregion

		#region destructor
		~CTIMP017Virtual_ReferenceEBUSS()
			{
			}
		#endregion

		public UInt16 TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
			{
			get { return _TIMP017Virtual_ReferenceEBUSS.TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceEBUSS.TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN)
					{
					// Out-of-range input is clamped, not rejected, so 1200 is stored as 999.
					// Assigning the current value skips this block.
					UInt16 ltimp017virtual_referenceebuss_ebuss_ref_chan = value;

					// adjust value to fit range
					if (ltimp017virtual_referenceebuss_ebuss_ref_chan > 999)
						{
						ltimp017virtual_referenceebuss_ebuss_ref_chan = 999;
						}
					if (ltimp017virtual_referenceebuss_ebuss_ref_chan < 0)
						{
						ltimp017virtual_referenceebuss_ebuss_ref_chan = 0;
						}

					// check if valid
					if (IsValidTIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(ltimp017virtual_referenceebuss_ebuss_ref_chan))
						{
						// set value
						_TIMP017Virtual_ReferenceEBUSS.TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = ltimp017virtual_referenceebuss_ebuss_ref_chan;
						}
					}

				// The event is raised whenever notifications are on, even if the value was
				// unchanged or rejected.
				if ( _SendNotification ) OnPropertyChanged("TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN");
				}
			}	

		public UInt32 ID
			{
			get { return _TIMP017Virtual_ReferenceEBUSS.ID; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceEBUSS.ID)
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
						_TIMP017Virtual_ReferenceEBUSS.ID = lid;
						}
					}

				if ( _SendNotification ) OnPropertyChanged("ID");
				}
			}	

		public String RmrLabel
			{
			get { return _TIMP017Virtual_ReferenceEBUSS.RmrLabel; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceEBUSS.RmrLabel)
					{
					String lrmrlabel = value;

					// A null label, or one longer than 255 characters, is ignored and the old
					// label kept, without an exception.
					if (IsValidRmrLabel(lrmrlabel))
						{
						// set value
						_TIMP017Virtual_ReferenceEBUSS.RmrLabel = lrmrlabel;
						}
					}

				if ( _SendNotification ) OnPropertyChanged("RmrLabel");
				}
			}	

		public String RmrType
			{
			get { return _TIMP017Virtual_ReferenceEBUSS.RmrType; }
			set 
				{	
				if (value != _TIMP017Virtual_ReferenceEBUSS.RmrType)
					{
					String lrmrtype = value;

					if (IsValidRmrType(lrmrtype))
						{
						// set value
						_TIMP017Virtual_ReferenceEBUSS.RmrType = lrmrtype;
						}
					}

				if ( _SendNotification ) OnPropertyChanged("RmrType");
				}
			}	


		// indicator constants

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceEBUSS.EBUSS_REF_CHAN
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_ParameterNumber
			{
			// Parameter number 2, not 1, is the number used in the config line and in
			// GetEPAMacroString.
			get { return 2;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceEBUSS.EBUSS_REF_CHAN
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize
			{
			get { return 5;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceEBUSS.EBUSS_REF_CHAN
		/// </summary>
		public static UInt32 TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_PropertyID
			{
			get { return 1745;}
			}

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceEBUSS.ID
		/// </summary>
		public static UInt32 ID_ParameterNumber
			{
			get { return 0;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceEBUSS.ID
		/// </summary>
		public static UInt32 ID_MaxParameterSize
			{
			// ID has a maximum size of 0, so it adds nothing to the payload length and is not
			// carried in the payload.
			get { return 0;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceEBUSS.ID
		/// </summary>
		public static UInt32 ID_PropertyID
			{
			get { return 5480;}
			}

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceEBUSS.RmrLabel
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber
			{
			get { return 0;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceEBUSS.RmrLabel
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize
			{
			get { return 0;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceEBUSS.RmrLabel
		/// </summary>
		public static UInt32 RmrLabel_PropertyID
			{
			get { return 65538;}
			}

		/// <summary>
		/// parameter number constant for TIMP017Virtual_ReferenceEBUSS.RmrType
		/// </summary>
		public static UInt32 RmrType_ParameterNumber
			{
			get { return 0;}
			}

		/// <summary>
		/// maximum parameter size constant for TIMP017Virtual_ReferenceEBUSS.RmrType
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize
			{
			get { return 0;}
			}

		/// <summary>
		/// Property ID constant for TIMP017Virtual_ReferenceEBUSS.RmrType
		/// </summary>
		public static UInt32 RmrType_PropertyID
			{
			get { return 65539;}
			}


		#region public methods

		public virtual void SetDefaultValues()
			{
			TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = 0; // property
			ID = 0; // property
			RmrLabel = ""; // property
			RmrType = ""; // property
			}

		/// <summary>
		/// Sets the value for each property to the ones in the input object
		/// </summary>
		public void SetValues(CTIMP017Virtual_ReferenceEBUSS timp017virtual_referenceebuss)
			{
			TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = timp017virtual_referenceebuss.TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN; // property
			ID = timp017virtual_referenceebuss.ID; // property
			RmrLabel = timp017virtual_referenceebuss.RmrLabel; // property
			RmrType = timp017virtual_referenceebuss.RmrType; // property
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
			// A null or differently typed argument returns false. Otherwise the stored fields are
			// compared directly, with strings compared by value.
			if (! (other is CTIMP017Virtual_ReferenceEBUSS) )
				{
				return false;
				}

			if (_TIMP017Virtual_ReferenceEBUSS.TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN != ((CTIMP017Virtual_ReferenceEBUSS)other)._TIMP017Virtual_ReferenceEBUSS.TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN)
				{
				return false;
				}
			if (_TIMP017Virtual_ReferenceEBUSS.ID != ((CTIMP017Virtual_ReferenceEBUSS)other)._TIMP017Virtual_ReferenceEBUSS.ID)
				{
				return false;
				}
			if (_TIMP017Virtual_ReferenceEBUSS.RmrLabel != ((CTIMP017Virtual_ReferenceEBUSS)other)._TIMP017Virtual_ReferenceEBUSS.RmrLabel)
				{
				return false;
				}
			if (_TIMP017Virtual_ReferenceEBUSS.RmrType != ((CTIMP017Virtual_ReferenceEBUSS)other)._TIMP017Virtual_ReferenceEBUSS.RmrType)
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
				IsValidTIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(_TIMP017Virtual_ReferenceEBUSS.TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN)
				||
				IsValidID(_TIMP017Virtual_ReferenceEBUSS.ID)
				||
				IsValidRmrLabel(_TIMP017Virtual_ReferenceEBUSS.RmrLabel)
				||
				IsValidRmrType(_TIMP017Virtual_ReferenceEBUSS.RmrType)
				;
			}

		/// <summary>
		/// Returns the GAIA, XML or DCP representation for the block.
		/// </summary>
		/// <param name="configString">containing the binary representation</param>
		public virtual void GetEPAConfigString(ref string configString)
			{
			// The block number 3 and the ID form the prefix, e.g. ID 7 gives "3,7,".
			string configBeginning = string.Format("{0},{1},", (UInt16)3,ID);

			// One line is appended to configString, not replacing it, and ended by CR LF. With ID
			// 7 and reference channel 45 it reads "3,7,3,2,45".
			GetEPAConfigString(configBeginning, ref configString);
			}

		/// <summary>
		/// Returns the GAIA, XML or DCP representation for the block.
		/// </summary>
		/// <param name="configBeginning">Common beginning for GAIA, XML or DCP command</param>
		/// <param name="configString">containing the binary representation</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
			{

			// parameter EBUSS_REF_CHAN

			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN);
			}

		/// <summary>
		/// Returns the command string for defining macro.
		/// </summary>
		/// <param name="configString">containing the binary representation</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
			{
			// This replaces configString rather than appending to it, e.g. "3,7" for ID 7.
			configString = string.Format("{0},{1}", (UInt16)3, ID);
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
			    // macrostring is cleared first. Only sub-block 3 with parameter 2 produces text,
			    // and every other pair yields an empty string.
			    macrostring = string.Empty;
				string partialmacro;
                partialmacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

                // The result is the prefix, a comma and the current value, e.g. prefix "M" with
                // channel 45 gives "M,45".
                if (subBlockNumber == 3 && parameterNumber == 2)
                		{
						macrostring = string.Format("{0},{1}", prefix, TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN);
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
			// Only the reference channel carries payload: 5 + 0 = 5, returned as "5".
			payloadLengthValue = TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthValue);
			}

		/// <summary>
		/// Returns a string representation of all parameters for binary transfer.
		/// </summary>
		/// <param name="payload">string to be filled with the payload to send</param>
		public virtual void GetEPACommandPayload(ref string payload)
			{
			// This is the only field. SetEPACommandPayload reads it back from index 0 with the
			// same maximum size 5, so both must change together. The last argument is the digit
			// count, e.g. 2 for 45.
			payload += C1Packet.ConvertNumberToString(TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN, TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN.ToString().Length);
			}

		/// <summary>
		/// Sets parameter values from the binary representation of the packet payload.
		/// </summary>
		/// <param name="payload">binary representation of payload</param>
		public virtual void SetEPACommandPayload(string payload)
			{
			int	payloadIndex;

			payloadIndex = 0;
			// The value passes through the setter, so it is clamped to 999 and raises a
			// notification. Convert.ToUInt16 throws OverflowException if the parsed number does
			// not fit 0 to 65535.
			TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
			}

		/// <summary>
		/// With false, setters still store values but raise no PropertyChanged.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
			{
			_SendNotification = send;
			}
		#endregion

		#region protected methods
		/// <summary>
		/// getter for valid property TIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
		/// </summary>
		protected bool IsValidTIMP017Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(UInt16 timp017virtual_referenceebuss_ebuss_ref_chan)
			{
			bool isValid = true;

			if ( (timp017virtual_referenceebuss_ebuss_ref_chan < 0) || (timp017virtual_referenceebuss_ebuss_ref_chan > 999) )
				{
				isValid = false;
				}
			else if ( timp017virtual_referenceebuss_ebuss_ref_chan % 1 != 0 && timp017virtual_referenceebuss_ebuss_ref_chan != 999 )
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
			if (PropertyChanged != null && _SendNotification)
				{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}

			#endregion
		#endregion
		}
	}
