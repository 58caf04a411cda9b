using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using PelreTix;
using EPATimpProtocol_V8;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds the on/off value for echo cancellation on one beamforming microphone, plus an ID and
	/// two label strings. It renders them as device strings for sub-block 5.
	/// </summary>
	public class CTIMP017CT_Beamforming_MicAEC : INotifyPropertyChanged
	{
	   	[StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto, Pack = 1)] 
		private struct STIMP017CT_Beamforming_MicAEC
		{
		
			public byte TIMP017CT_Beamforming_MicAEC_AEC_ENABLE;

			public UInt32 ID;

			public string RmrLabel;

			public string RmrType;

		}

		/// <summary>
		/// All property values live in this struct. Equals compares its four fields and nothing
		/// else, so the unknown XML node and attribute lists never affect equality.
		/// </summary>
		private STIMP017CT_Beamforming_MicAEC _TIMP017CT_Beamforming_MicAEC; 
		protected List<XElement> _UnknownNodes = new List<XElement>(); 
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); 

		protected bool _SendNotification = true;

		/// <summary>
		/// Initializes a new instance of the CTIMP017CT_Beamforming_MicAEC class.
		/// </summary>
		public CTIMP017CT_Beamforming_MicAEC()
				
		{
			// The string fields start as empty strings, not null, so RmrLabel and RmrType never
			// read as null, even before defaults are applied.
			_TIMP017CT_Beamforming_MicAEC.RmrLabel = string.Empty;
			_TIMP017CT_Beamforming_MicAEC.RmrType = string.Empty;

			// No handler can be attached yet, so the defaults set here raise no PropertyChanged
			// events.
			SetDefaultValues();
		}



		/// <summary>
		/// Deep copy constructor.  Creates a new instance of the 
		/// CTIMP017CT_Beamforming_MicAEC class from the specified instance of 
		/// the CTIMP017CT_Beamforming_MicAEC class.
		/// </summary>
		/// <param name="timp017ct_beamforming_micaec"> Object instance that is
		/// copied to this new instance of the CTIMP017CT_Beamforming_MicAEC class.
		/// </param>

		public CTIMP017CT_Beamforming_MicAEC(CTIMP017CT_Beamforming_MicAEC timp017ct_beamforming_micaec) : this()
		{
			// this() has already applied the defaults. The copy goes through the setters, so each
			// value is clamped and validated again. A null source throws NullReferenceException.
			SetValues(timp017ct_beamforming_micaec);
		}

		/// <summary>
		/// <description>CTIMP017CT_Beamforming_MicAEC</description>
		/// <value>Field documentation is unavailable</value>
		/// <purpose>Field purpose is unavailable</purpose>
		/// </summary>


		public byte  TIMP017CT_Beamforming_MicAEC_AEC_ENABLE
		{
			get {
				return _TIMP017CT_Beamforming_MicAEC.TIMP017CT_Beamforming_MicAEC_AEC_ENABLE;
				
			}
			set {
				if (value != _TIMP017CT_Beamforming_MicAEC.TIMP017CT_Beamforming_MicAEC_AEC_ENABLE)
				{
					// Values above the range are clamped, not rejected: 5 is stored as 2. The
					// validator then accepts only 0 to 2.
					byte temp = value;


					if(temp > 2){
						temp = 2;
					}

					if(temp < 0){
						temp = 0;
					}



        if(IsValidTIMP017CT_Beamforming_MicAEC_AEC_ENABLE(temp)) {
        				_TIMP017CT_Beamforming_MicAEC.TIMP017CT_Beamforming_MicAEC_AEC_ENABLE = temp;
        			}
				}
				// This fires even when the value was unchanged or rejected, as long as
				// notifications are on.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_MicAEC_AEC_ENABLE");
				}
			}
		}

		/// <summary>
		/// <description>CTIMP017CT_Beamforming_MicAEC</description>
		/// <value>Field documentation is unavailable</value>
		/// <purpose>Field purpose is unavailable</purpose>
		/// </summary>


		public UInt32  ID
		{
			get {
				return _TIMP017CT_Beamforming_MicAEC.ID;
				
			}
			set {
				if (value != _TIMP017CT_Beamforming_MicAEC.ID)
				{
					UInt32 temp = value;


					// Anything above 4294967040 is stored as 4294967040; for example, 4294967295
					// becomes 4294967040.
					if(temp > 4294967040){
						temp = 4294967040;
					}

					if(temp < 0){
						temp = 0;
					}



        if(IsValidID(temp)) {
        				_TIMP017CT_Beamforming_MicAEC.ID = temp;
        			}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// <description>Vario Args firmware RMR label</description>
		/// <value>Field documentation is unavailable</value>
		/// <purpose>Field purpose is unavailable</purpose>
		/// </summary>


		public string  RmrLabel
		{
			get {
				return _TIMP017CT_Beamforming_MicAEC.RmrLabel;
				
			}
			set {
				if (value != _TIMP017CT_Beamforming_MicAEC.RmrLabel)
				{
					string temp = value;

        // Null, or a string longer than 255 characters, is rejected and the old value is kept. The
        // notification below still fires.
        if(IsValidRmrLabel(temp)) {
        				_TIMP017CT_Beamforming_MicAEC.RmrLabel = temp;
        			}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// <description>Vario Args firmware RMR Label type</description>
		/// <value>Field documentation is unavailable</value>
		/// <purpose>Field purpose is unavailable</purpose>
		/// </summary>


		public string  RmrType
		{
			get {
				return _TIMP017CT_Beamforming_MicAEC.RmrType;
				
			}
			set {
				if (value != _TIMP017CT_Beamforming_MicAEC.RmrType)
				{
					string temp = value;

        if(IsValidRmrType(temp)) {
        				_TIMP017CT_Beamforming_MicAEC.RmrType = temp;
        			}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

				
				
		public static UInt32 TIMP017CT_Beamforming_MicAEC_AEC_ENABLE_ParameterNumber {
			get 
			{
				// This must match the parameter number 1 that GetEPAConfigString writes and
				// GetEPAMacroString tests for.
				return 1;
			}
		}

		public static UInt32 TIMP017CT_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize {
			get 
			{
				// This width is used both when writing and when parsing the payload.
				// GetEPAPayloadLength adds ID_MaxParameterSize (0) to it, giving 3.
				return 3;
			}
		}





				
		public static UInt32 ID_ParameterNumber {
			get 
			{
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize {
			get 
			{
				return 0;
			}
		}



		public static UInt32 RmrLabel_ParameterNumber {
			get 
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize {
			get 
			{
				return 0;
			}
		}



		public static UInt32 RmrType_ParameterNumber {
			get 
			{
				return 0;
			}
		}

		public static UInt32 RmrType_MaxParameterSize {
			get 
			{
				return 0;
			}
		}







		public static UInt32 TIMP017CT_Beamforming_MicAEC_AEC_ENABLE_PropertyID {
			get
			{
				// Only this property ID differs from the ALC class, which uses 3230. ID, RmrLabel
				// and RmrType have the same property IDs in both classes.
				return 3232;
			}
		}



		public static UInt32 ID_PropertyID {
			get
			{
				return 5480;
			}
		}



		public static UInt32 RmrLabel_PropertyID {
			get
			{
				return 65538;
			}
		}



		public static UInt32 RmrType_PropertyID {
			get
			{
				return 65539;
			}
		}





		/// <summary>
		/// Release resources and run other cleanup code before the Object is 
		/// reclaimed by GC.
		/// </summary>
		~CTIMP017CT_Beamforming_MicAEC()
		{
		}


		/// <summary>
		/// Sets the variables of this instance to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
					// Echo cancellation defaults to 0, while the ALC class defaults to 1.
					TIMP017CT_Beamforming_MicAEC_AEC_ENABLE = 0;

					ID = 0;

					RmrLabel = "";

					RmrType = "";

		}


		/// <summary>
		/// Explicitly set the variables to be a copy of the variables in the 
		/// specified CTIMP017CT_Beamforming_MicAEC instance.
		/// </summary>
		/// <param name="timp017ct_beamforming_micaec"> Instance of the 
		/// CTIMP017CT_Beamforming_MicAEC class to copy to this instance of the 
		/// CTIMP017CT_Beamforming_MicAEC class.</param>
				
		public void SetValues(CTIMP017CT_Beamforming_MicAEC timp017ct_beamforming_micaec)
		{
			TIMP017CT_Beamforming_MicAEC_AEC_ENABLE = timp017ct_beamforming_micaec.TIMP017CT_Beamforming_MicAEC_AEC_ENABLE;

			ID = timp017ct_beamforming_micaec.ID;

			RmrLabel = timp017ct_beamforming_micaec.RmrLabel;

			RmrType = timp017ct_beamforming_micaec.RmrType;

		}
		

		
		/// <summary>
		/// Determine if this class instance is equal to another instance of 
		/// this class.
		/// </summary>
		/// <param name="other"></param>
		/// <returns>
		/// This method returns true if the two class instance exhibit the same
		/// value; otherwise, this method returns false.
		/// </returns>
		public override bool Equals(object other)
		{

			return (other is CTIMP017CT_Beamforming_MicAEC) &&
 
			/*
			/// Comparison of Value Types
			*/
						(_TIMP017CT_Beamforming_MicAEC.TIMP017CT_Beamforming_MicAEC_AEC_ENABLE == ((CTIMP017CT_Beamforming_MicAEC) other)._TIMP017CT_Beamforming_MicAEC.TIMP017CT_Beamforming_MicAEC_AEC_ENABLE) &&
						(_TIMP017CT_Beamforming_MicAEC.ID == ((CTIMP017CT_Beamforming_MicAEC) other)._TIMP017CT_Beamforming_MicAEC.ID) &&
		
						(_TIMP017CT_Beamforming_MicAEC.RmrLabel == ((CTIMP017CT_Beamforming_MicAEC) other)._TIMP017CT_Beamforming_MicAEC.RmrLabel) &&
						(_TIMP017CT_Beamforming_MicAEC.RmrType == ((CTIMP017CT_Beamforming_MicAEC) other)._TIMP017CT_Beamforming_MicAEC.RmrType);

		}

		/// <summary>
		/// Get the hash code for this instance of CTIMP017CT_Beamforming_MicAEC.
		/// </summary>
		/// <returns>
		/// The hash code.
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}



		/// <summary>
		/// Validates that the object can write valid data to the device, which means that the data written would be accepted by devices as correct.
		/// </summary>
		/// <returns>true if the data is valid, and false if it is not</returns>
		public virtual bool IsValid()
		{

						return

							IsValidTIMP017CT_Beamforming_MicAEC_AEC_ENABLE(_TIMP017CT_Beamforming_MicAEC.TIMP017CT_Beamforming_MicAEC_AEC_ENABLE) || 
							IsValidID(_TIMP017CT_Beamforming_MicAEC.ID) || 
							IsValidRmrLabel(_TIMP017CT_Beamforming_MicAEC.RmrLabel) || 
							IsValidRmrType(_TIMP017CT_Beamforming_MicAEC.RmrType);

		}


		/// <summary>
		/// Gets the EPAConfigString for this specific Property
		/// </summary>
		/// <param name="configString">ConfigString must be passed by reference to be modified by this method</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Empty;

 			// The prefix is sub-block 5 followed by the ID; for example, ID 7 gives "5,7,".
 			configBeginning = string.Format("{0},{1},", (UInt16)(5), ID);

			GetEPAConfigString(configBeginning, ref configString);
		}


		/// <summary>
		/// Gets the EPAConfigString for this specific Property
		/// </summary>
		/// <param name="configBeginning">ConfigBeginning represents the subblock number and instancenumber, which is used by DAP devices, but not by IP devices</param>
		/// <param name="configString">ConfigString must be passed by reference to be modified by this method</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			
			// This appends rather than replaces, so several settings can be gathered into one
			// string. With prefix "5,7," and value 1, it adds "5,7,5,1,1\r\n".
			configString = configString +
				string.Format("{0}{1},{2},{3}\r\n", 
				configBeginning, 
				(UInt16)(5),
				(UInt16)(1),
				TIMP017CT_Beamforming_MicAEC_AEC_ENABLE); 
				
		}

		/// <summary>
		/// Gets the EPA Group configuration string for the device, given the subblocknumber 
		/// and instance number
		/// </summary>
		/// <returns>the EPAConfigString</returns>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			
			// This replaces the whole string; for example, ID 7 gives "5,7".
			configString = String.Format("{0},{1}",
				(UInt16)(5),
				ID
				); 
		}


		/// <summary>
		/// Gets the EPA Macro config string
		/// </summary>
		/// <param name="macrostring">MacroString represents the returned value.</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// The string is cleared first, so a sub-block other than 5 or a parameter other than 1
			// returns an empty string.
			macrostring = string.Empty;

			string prefixMacroString = string.Format("{0},{1},{2},",prefix,subBlockNumber, parameterNumber);

				
			if(subBlockNumber == 5 && parameterNumber == 1)
			{
				// Only the prefix and the value are written; for example, prefix "P" and value 2
				// give "P,2".
				macrostring = string.Format("{0},{1}",prefix, TIMP017CT_Beamforming_MicAEC_AEC_ENABLE);
			}
		}	

		/// <summary>
		/// Gets the payload length of the command.
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 0 = 3, because the ID adds nothing to the payload length.
			UInt32 length = TIMP017CT_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize +
							ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}",length);			
		}	

		/// <summary>
		/// Gets the command payload for this class
		/// </summary>
		/// <returns>Byte array </returns>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Has Beginning Bytes? - no
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicAEC_AEC_ENABLE, TIMP017CT_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize, TIMP017CT_Beamforming_MicAEC_AEC_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Sets the command payload fields from the a specified command payload.
		/// </summary>
		/// <param name="payload">Byte array containing the command payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Only one field is read, up to 3 characters starting at index 0. Convert.ToByte
			// throws for numbers above 255, and the setter clamps values 3 to 255 down to 2.
			int curIndex = 0;

				////// If there are bytes which are a special part of the beginning of the Payload, this are skipped. 
				//// XAP - > Has begening bytes: no
				TIMP017CT_Beamforming_MicAEC_AEC_ENABLE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curIndex, TIMP017CT_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize));

		}	

		/// <summary>
		/// Sets whether or not this class is to send notifications
		/// </summary>
		/// <param name="send">true or false</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// While this is false, setters change values without raising events. Calling with no
			// argument turns notifications back on.
			_SendNotification = send;
		}


				/// <summary>
		/// Validates that the field can be written with the data passed to it.  Note, this method validates based on the data going into the variable.
		/// </summary>
		/// <param name="-">The data going in</param>
		/// <returns> True if the data can be properly stored, False if not</returns>
		protected bool IsValidTIMP017CT_Beamforming_MicAEC_AEC_ENABLE(byte timp017ct_beamforming_micaec_aec_enable)
		{
			// This accepts only 0, 1 and 2.
			bool retVal = true;

			if((timp017ct_beamforming_micaec_aec_enable < 0) || (timp017ct_beamforming_micaec_aec_enable > 2))
			{
				retVal = false; // out of bounds
			}
			else if( (timp017ct_beamforming_micaec_aec_enable % 1 != 0) && (timp017ct_beamforming_micaec_aec_enable != 2))
			{
				retVal = false; // doesn't have the correct step size, or the step size isn't the high end
			}

			return retVal;
		}


				/// <summary>
		/// Validates that the field can be written with the data passed to it.  Note, this method validates based on the data going into the variable.
		/// </summary>
		/// <param name="-">The data going in</param>
		/// <returns> True if the data can be properly stored, False if not</returns>
		protected bool IsValidID(UInt32 id)
		{
			bool retVal = true;

			// This accepts 0 through 4294967040.
			if((id < 0) || (id > 4294967040))
			{
				retVal = false; // out of bounds
			}
			else if( (id % 1 != 0) && (id != 4294967040))
			{
				retVal = false; // doesn't have the correct step size, or the step size isn't the high end
			}

			return retVal;
		}


				/// <summary>
		/// Validates that the field can be written with the data passed to it.  Note, this method validates based on the data going into the variable.
		/// </summary>
		/// <param name="-">The data going in</param>
		/// <returns> True if the data can be properly stored, False if not</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;

			// This rejects null and accepts 0 to 255 characters, including the empty string.
			if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				retVal = false; // out of bounds
			}

			return retVal;
		}


				/// <summary>
		/// Validates that the field can be written with the data passed to it.  Note, this method validates based on the data going into the variable.
		/// </summary>
		/// <param name="-">The data going in</param>
		/// <returns> True if the data can be properly stored, False if not</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;

			if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				retVal = false; // out of bounds
			}

			return retVal;
		}





		/// <summary>
		/// Report that the data has been changed from this protocol object.  For internal debugging use only.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Report the property values that have changed, when a field is set to new data.  For internal debugging use only.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised when no handler is attached or when notifications are turned off.
			if(PropertyChanged != null)
			{
				if(_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		
	}
}
