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
	/// Holds the on/off value for automatic level control on one beamforming microphone, plus an ID
	/// and two label strings. It renders them as device strings for sub-block 3.
	/// </summary>
	public class CTIMP017CT_Beamforming_MicALC : INotifyPropertyChanged
	{
	   	[StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto, Pack = 1)] 
		private struct STIMP017CT_Beamforming_MicALC
		{
		
			public byte TIMP017CT_Beamforming_MicALC_ALC_ENABLE;

			public UInt32 ID;

			public string RmrLabel;

			public string RmrType;

		}

		/// <summary>
		/// All property values live in this struct. Equals compares only its four fields, so the
		/// unknown XML node and attribute lists play no part in equality.
		/// </summary>
		private STIMP017CT_Beamforming_MicALC _TIMP017CT_Beamforming_MicALC; 
		protected List<XElement> _UnknownNodes = new List<XElement>(); 
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); 

		protected bool _SendNotification = true;

		/// <summary>
		/// Initializes a new instance of the CTIMP017CT_Beamforming_MicALC class.
		/// </summary>
		public CTIMP017CT_Beamforming_MicALC()
				
		{
			// Starting from empty strings instead of null means RmrLabel and RmrType never return
			// null.
			_TIMP017CT_Beamforming_MicALC.RmrLabel = string.Empty;
			_TIMP017CT_Beamforming_MicALC.RmrType = string.Empty;

			// The PropertyChanged event has no subscribers during construction, so applying the
			// defaults raises nothing.
			SetDefaultValues();
		}



		/// <summary>
		/// Deep copy constructor.  Creates a new instance of the 
		/// CTIMP017CT_Beamforming_MicALC class from the specified instance of 
		/// the CTIMP017CT_Beamforming_MicALC class.
		/// </summary>
		/// <param name="timp017ct_beamforming_micalc"> Object instance that is
		/// copied to this new instance of the CTIMP017CT_Beamforming_MicALC class.
		/// </param>

		public CTIMP017CT_Beamforming_MicALC(CTIMP017CT_Beamforming_MicALC timp017ct_beamforming_micalc) : this()
		{
			// The defaults from this() are overwritten through the setters, so copied values are
			// clamped and validated again. Passing null throws NullReferenceException.
			SetValues(timp017ct_beamforming_micalc);
		}

		/// <summary>
		/// <description>Enable/Disable automatic level control on microphone input</description>
		/// <value>Field documentation is unavailable</value>
		/// <purpose>Field purpose is unavailable</purpose>
		/// </summary>


		public byte  TIMP017CT_Beamforming_MicALC_ALC_ENABLE
		{
			get {
				return _TIMP017CT_Beamforming_MicALC.TIMP017CT_Beamforming_MicALC_ALC_ENABLE;
				
			}
			set {
				if (value != _TIMP017CT_Beamforming_MicALC.TIMP017CT_Beamforming_MicALC_ALC_ENABLE)
				{
					// A value above 2 is clamped to 2 before validation; for example, 200 is
					// stored as 2.
					byte temp = value;


					if(temp > 2){
						temp = 2;
					}

					if(temp < 0){
						temp = 0;
					}



    if(IsValidTIMP017CT_Beamforming_MicALC_ALC_ENABLE(temp)) {
    				_TIMP017CT_Beamforming_MicALC.TIMP017CT_Beamforming_MicALC_ALC_ENABLE = temp;
    			}
				}
				// The event is raised even when the value was equal to the current one or failed
				// validation, as long as notifications are on.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_MicALC_ALC_ENABLE");
				}
			}
		}

		/// <summary>
		/// <description>CTIMP017CT_Beamforming_MicALC</description>
		/// <value>Field documentation is unavailable</value>
		/// <purpose>Field purpose is unavailable</purpose>
		/// </summary>


		public UInt32  ID
		{
			get {
				return _TIMP017CT_Beamforming_MicALC.ID;
				
			}
			set {
				if (value != _TIMP017CT_Beamforming_MicALC.ID)
				{
					UInt32 temp = value;


					// Values above 4294967040 are stored as 4294967040.
					if(temp > 4294967040){
						temp = 4294967040;
					}

					if(temp < 0){
						temp = 0;
					}



        if(IsValidID(temp)) {
        				_TIMP017CT_Beamforming_MicALC.ID = temp;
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
				return _TIMP017CT_Beamforming_MicALC.RmrLabel;
				
			}
			set {
				if (value != _TIMP017CT_Beamforming_MicALC.RmrLabel)
				{
					string temp = value;

        // A rejected string, meaning null or longer than 255 characters, leaves the previous value
        // in place, but the notification still fires.
        if(IsValidRmrLabel(temp)) {
        				_TIMP017CT_Beamforming_MicALC.RmrLabel = temp;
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
				return _TIMP017CT_Beamforming_MicALC.RmrType;
				
			}
			set {
				if (value != _TIMP017CT_Beamforming_MicALC.RmrType)
				{
					string temp = value;

        if(IsValidRmrType(temp)) {
        				_TIMP017CT_Beamforming_MicALC.RmrType = temp;
        			}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

				
				
		public static UInt32 TIMP017CT_Beamforming_MicALC_ALC_ENABLE_ParameterNumber {
			get 
			{
				// This must match the parameter number 1 that GetEPAConfigString writes and
				// GetEPAMacroString tests for.
				return 1;
			}
		}

		public static UInt32 TIMP017CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize {
			get 
			{
				// This is the payload width for both writing and parsing. Together with
				// ID_MaxParameterSize (0), it makes the payload length 3.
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







		public static UInt32 TIMP017CT_Beamforming_MicALC_ALC_ENABLE_PropertyID {
			get
			{
				// Only this property ID differs from the AEC class, which uses 3232. The ID and
				// label property IDs are the same in both classes.
				return 3230;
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
		~CTIMP017CT_Beamforming_MicALC()
		{
		}


		/// <summary>
		/// Sets the variables of this instance to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
					// Level control defaults to 1, while the AEC class defaults to 0.
					TIMP017CT_Beamforming_MicALC_ALC_ENABLE = 1;

				ID = 0;

				RmrLabel = "";

				RmrType = "";

		}


		/// <summary>
		/// Explicitly set the variables to be a copy of the variables in the 
		/// specified CTIMP017CT_Beamforming_MicALC instance.
		/// </summary>
		/// <param name="timp017ct_beamforming_micalc"> Instance of the 
		/// CTIMP017CT_Beamforming_MicALC class to copy to this instance of the 
		/// CTIMP017CT_Beamforming_MicALC class.</param>
				
		public void SetValues(CTIMP017CT_Beamforming_MicALC timp017ct_beamforming_micalc)
		{
			TIMP017CT_Beamforming_MicALC_ALC_ENABLE = timp017ct_beamforming_micalc.TIMP017CT_Beamforming_MicALC_ALC_ENABLE;

				ID = timp017ct_beamforming_micalc.ID;

				RmrLabel = timp017ct_beamforming_micalc.RmrLabel;

				RmrType = timp017ct_beamforming_micalc.RmrType;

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

			return (other is CTIMP017CT_Beamforming_MicALC) &&
 
			/*
			/// Comparison of Value Types
			*/
					(_TIMP017CT_Beamforming_MicALC.TIMP017CT_Beamforming_MicALC_ALC_ENABLE == ((CTIMP017CT_Beamforming_MicALC) other)._TIMP017CT_Beamforming_MicALC.TIMP017CT_Beamforming_MicALC_ALC_ENABLE) &&
					(_TIMP017CT_Beamforming_MicALC.ID == ((CTIMP017CT_Beamforming_MicALC) other)._TIMP017CT_Beamforming_MicALC.ID) &&
		
					(_TIMP017CT_Beamforming_MicALC.RmrLabel == ((CTIMP017CT_Beamforming_MicALC) other)._TIMP017CT_Beamforming_MicALC.RmrLabel) &&
					(_TIMP017CT_Beamforming_MicALC.RmrType == ((CTIMP017CT_Beamforming_MicALC) other)._TIMP017CT_Beamforming_MicALC.RmrType);

		}

		/// <summary>
		/// Get the hash code for this instance of CTIMP017CT_Beamforming_MicALC.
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

							IsValidTIMP017CT_Beamforming_MicALC_ALC_ENABLE(_TIMP017CT_Beamforming_MicALC.TIMP017CT_Beamforming_MicALC_ALC_ENABLE) || 
							IsValidID(_TIMP017CT_Beamforming_MicALC.ID) || 
							IsValidRmrLabel(_TIMP017CT_Beamforming_MicALC.RmrLabel) || 
							IsValidRmrType(_TIMP017CT_Beamforming_MicALC.RmrType);

		}


		/// <summary>
		/// Gets the EPAConfigString for this specific Property
		/// </summary>
		/// <param name="configString">ConfigString must be passed by reference to be modified by this method</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Empty;

 			// The prefix is sub-block 3 followed by the ID; for example, ID 7 gives "3,7,".
 			configBeginning = string.Format("{0},{1},", (UInt16)(3), ID);

			GetEPAConfigString(configBeginning, ref configString);
		}


		/// <summary>
		/// Gets the EPAConfigString for this specific Property
		/// </summary>
		/// <param name="configBeginning">ConfigBeginning represents the subblock number and instancenumber, which is used by DAP devices, but not by IP devices</param>
		/// <param name="configString">ConfigString must be passed by reference to be modified by this method</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			
			// This is appended to whatever the caller passes in. With prefix "3,7," and value 1,
			// it adds "3,7,3,1,1\r\n".
			configString = configString +
				string.Format("{0}{1},{2},{3}\r\n", 
				configBeginning, 
				(UInt16)(3),
				(UInt16)(1),
				TIMP017CT_Beamforming_MicALC_ALC_ENABLE); 
				
		}

		/// <summary>
		/// Gets the EPA Group configuration string for the device, given the subblocknumber 
		/// and instance number
		/// </summary>
		/// <returns>the EPAConfigString</returns>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			
			// This overwrites the string; for example, ID 7 gives "3,7".
			configString = String.Format("{0},{1}",
				(UInt16)(3),
				ID
				); 
		}


		/// <summary>
		/// Gets the EPA Macro config string
		/// </summary>
		/// <param name="macrostring">MacroString represents the returned value.</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// The string is reset first, so any sub-block other than 3 or parameter other than 1
			// leaves it empty.
			macrostring = string.Empty;

			string prefixMacroString = string.Format("{0},{1},{2},",prefix,subBlockNumber, parameterNumber);

				
			if(subBlockNumber == 3 && parameterNumber == 1)
			{
				// Only the prefix and the value are written; for example, prefix "P" and value 1
				// give "P,1".
				macrostring = string.Format("{0},{1}",prefix, TIMP017CT_Beamforming_MicALC_ALC_ENABLE);
			}
		}	

		/// <summary>
		/// Gets the payload length of the command.
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 0 = 3, because the ID takes no room in the payload.
			UInt32 length = TIMP017CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize +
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
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicALC_ALC_ENABLE, TIMP017CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize, TIMP017CT_Beamforming_MicALC_ALC_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Sets the command payload fields from the a specified command payload.
		/// </summary>
		/// <param name="payload">Byte array containing the command payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// One field is read, up to 3 characters starting at index 0. Convert.ToByte throws
			// above 255, and the setter clamps 3 to 255 down to 2.
			int curIndex = 0;

				////// If there are bytes which are a special part of the beginning of the Payload, this are skipped. 
				//// XAP - > Has begening bytes: no
				TIMP017CT_Beamforming_MicALC_ALC_ENABLE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curIndex, TIMP017CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize));

		}	

		/// <summary>
		/// Sets whether or not this class is to send notifications
		/// </summary>
		/// <param name="send">true or false</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// While this is false, setters update values without raising events. The default
			// argument turns notifications back on.
			_SendNotification = send;
		}


				/// <summary>
		/// Validates that the field can be written with the data passed to it.  Note, this method validates based on the data going into the variable.
		/// </summary>
		/// <param name="-">The data going in</param>
		/// <returns> True if the data can be properly stored, False if not</returns>
		protected bool IsValidTIMP017CT_Beamforming_MicALC_ALC_ENABLE(byte timp017ct_beamforming_micalc_alc_enable)
		{
		
			// Only 0, 1 and 2 pass this check.
			bool retVal = true;

			if((timp017ct_beamforming_micalc_alc_enable < 0) || (timp017ct_beamforming_micalc_alc_enable > 2))
			{
				retVal = false; // out of bounds
			}
			else if( (timp017ct_beamforming_micalc_alc_enable % 1 != 0) && (timp017ct_beamforming_micalc_alc_enable != 2))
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

			// Only 0 through 4294967040 pass this check.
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

			// Null fails this check, while any length from 0 to 255 passes, including the empty
			// string.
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
			// Both the subscriber check and the notification flag must pass before the event is
			// raised.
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
