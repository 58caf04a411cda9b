/*
 * Holds one microphone AGC/ALC setting (a mode byte capped at 2) together with a 32-bit ID and two
 * label strings, and turns it into comma-separated config, macro and payload strings. All four
 * values live in one private struct and are written through property setters that cap numbers,
 * check them and raise PropertyChanged. Constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all assign through those setters, so every write path applies the same
 * checks. The static ParameterNumber/MaxParameterSize members supply the sub-parameter index and
 * field width used by the string builders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;



namespace EPATimpProtocol_V8
{
	public class CTIMP014Bma360_MicAGC_ALC : INotifyPropertyChanged
	{
	    /// <summary>
	    /// Backing storage for the four public properties; sequential layout with Pack = 1 keeps
	    /// the declared field order with no padding between fields.
	    /// </summary>
	    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	    private struct STIMP014Bma360_MicAGC_ALC
	    {
	        public byte TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE;
	        public UInt32 ID;
	        public string RmrLabel;
	        public string RmrType;
	    }

	    /// <summary>
	    /// Equals reads these struct fields directly rather than going through the getters.
	    /// </summary>
	    private STIMP014Bma360_MicAGC_ALC _TIMP014Bma360_MicAGC_ALC;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	    /// <summary>
	    /// Starts true; SetSendNotification switches it, and both the setters and OnPropertyChanged
	    /// test it before raising the event.
	    /// </summary>
	    protected bool _SendNotification = true;


		public byte TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE 
		{
			get 
            {  
                return _TIMP014Bma360_MicAGC_ALC.TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE;
            }
			set 		
			{	
			    // An unchanged value skips the store, but the notification below still fires, so
			    // assigning the current value also raises PropertyChanged.
			    if (value != _TIMP014Bma360_MicAGC_ALC.TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE)
			    {
			        byte val = value;
			        // Values above 2 are capped rather than rejected, e.g. assigning 7 stores 2.
			        if (val > 2) val = 2; 
					else if (val < 0) val = 0; 
					 
					if(IsValidTIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE(val))
					    _TIMP014Bma360_MicAGC_ALC.TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE = val;  
				}
                if(_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE");
            }
		}
		/// <summary>
		/// Index 1 is the sub-parameter number written after sub-block 5 in the config string and
		/// tested in GetEPAMacroString.
		/// </summary>
		public static uint TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE_ParameterNumber
		{
	        get 
            {  
                return 1;
            }
		}
		/// <summary>
		/// Width of 3 used both for the payload length and as the field size when encoding and
		/// decoding the mode in command payloads.
		/// </summary>
		public static uint TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize
		{
	        get 
            {  
                return 3;
            }
		}
		public static uint TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE_PropertyID
		{
	        get 
            {  
                return 3611;
            }
		}

		public uint ID 
		{
			get 
            {  
                return _TIMP014Bma360_MicAGC_ALC.ID;
            }
			set 		
			{	
			    if (value != _TIMP014Bma360_MicAGC_ALC.ID)
			    {
			        UInt32 val = value;
			        // IDs above 4294967040 are capped to that value before IsValidID is checked.
			        if (val > 4294967040) val = 4294967040; 
					else if (val < 0) val = 0; 
					 
					if(IsValidID(val))
					    _TIMP014Bma360_MicAGC_ALC.ID = val;  
				}
                if(_SendNotification)
                    OnPropertyChanged("ID");
            }
		}
		public static uint ID_ParameterNumber
		{
	        get 
            {  
                return 0;
            }
		}
		/// <summary>
		/// A size of 0 means ID adds nothing to the length computed in GetEPAPayloadLength.
		/// </summary>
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

		public string RmrLabel 
		{
			get 
            {  
                return _TIMP014Bma360_MicAGC_ALC.RmrLabel;
            }
			set 		
			{	
			    if (value != _TIMP014Bma360_MicAGC_ALC.RmrLabel)
			    {
			        string val = value;
			         
					 
					// There is no capping for strings: a null or over-255-character value fails
					// the check and is silently dropped, leaving the old text in place while the
					// change notification still fires.
					if(IsValidRmrLabel(val))
					    _TIMP014Bma360_MicAGC_ALC.RmrLabel = val;  
				}
                if(_SendNotification)
                    OnPropertyChanged("RmrLabel");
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

		public string RmrType 
		{
			get 
            {  
                return _TIMP014Bma360_MicAGC_ALC.RmrType;
            }
			set 		
			{	
			    if (value != _TIMP014Bma360_MicAGC_ALC.RmrType)
			    {
			        string val = value;
			         
					 
					if(IsValidRmrType(val))
					    _TIMP014Bma360_MicAGC_ALC.RmrType = val;  
				}
                if(_SendNotification)
                    OnPropertyChanged("RmrType");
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




		public CTIMP014Bma360_MicAGC_ALC()
		{
			// Both strings begin as empty text before SetDefaultValues runs its setters.
			_TIMP014Bma360_MicAGC_ALC.RmrLabel = string.Empty;
			_TIMP014Bma360_MicAGC_ALC.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		public CTIMP014Bma360_MicAGC_ALC(CTIMP014Bma360_MicAGC_ALC timp014bma360_micagc_alc)
		    : this()
		{
			// Copies through the setters, so the source values are checked again; a null argument
			// throws NullReferenceException in SetValues.
			SetValues(timp014bma360_micagc_alc);
		}
		
		~CTIMP014Bma360_MicAGC_ALC()
		{

		}
		
		public virtual void SetDefaultValues()
		{


			TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";

		}
	
		public void SetValues(CTIMP014Bma360_MicAGC_ALC timp014bma360_micagc_alc)
		{

			TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE = timp014bma360_micagc_alc.TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE;
			ID = timp014bma360_micagc_alc.ID;
			RmrLabel = timp014bma360_micagc_alc.RmrLabel;
			RmrType = timp014bma360_micagc_alc.RmrType;
		}
		
		public override bool Equals(object other)
		{
		    // All four fields must match; string fields compare by content, and any object that is
		    // not this class gives false.
		    return (other is CTIMP014Bma360_MicAGC_ALC)
		           && (_TIMP014Bma360_MicAGC_ALC.TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE == ((CTIMP014Bma360_MicAGC_ALC)other)._TIMP014Bma360_MicAGC_ALC.TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE)
		           && (_TIMP014Bma360_MicAGC_ALC.ID == ((CTIMP014Bma360_MicAGC_ALC)other)._TIMP014Bma360_MicAGC_ALC.ID)
		           && (_TIMP014Bma360_MicAGC_ALC.RmrLabel == ((CTIMP014Bma360_MicAGC_ALC)other)._TIMP014Bma360_MicAGC_ALC.RmrLabel)
		           && (_TIMP014Bma360_MicAGC_ALC.RmrType == ((CTIMP014Bma360_MicAGC_ALC)other)._TIMP014Bma360_MicAGC_ALC.RmrType)
		           ;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		// This method can be used to verify that Members affecting the given Mode have valid values.  
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so this returns true once any single field passes and
			// stops evaluating the rest.
			return IsValidTIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE(_TIMP014Bma360_MicAGC_ALC.TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE)
			|| IsValidID(_TIMP014Bma360_MicAGC_ALC.ID)
			|| IsValidRmrLabel(_TIMP014Bma360_MicAGC_ALC.RmrLabel)
			|| IsValidRmrType(_TIMP014Bma360_MicAGC_ALC.RmrType);
		}
		
		// This function generates the EPA 2.0 Specific Configuration \r\n separated String for this Class.
		public virtual void GetEPAConfigString(ref string configString)
		{
            // Builds the line prefix from sub-block 5 and the ID; for ID 7 and mode 2 the overload
            // below appends "5,7,5,1,2\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }    
        
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            // Appends to the caller's string with +=, so repeated calls accumulate one line each.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE);
		}
		
		// This function generates the EPA 2.0 Specific Configuration Comma separated String for this Class.
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending and has no trailing comma, e.g. ID 7
			// gives "5,7".
			configString = string.Format("{0},{1}", (ushort)5, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 5, parameter 1 (the mode) produces output, e.g. prefix "M" with mode
			// 1 gives "M,1"; any other pair leaves macrostring empty.
			if (subBlockNumber == 5 && parameterNumber == 1)
			    macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE);
		}

		// This function generates the Payload length packet for this Class.
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the per-field widths: 3 for the mode plus 0 for ID gives "3".
			uint length = TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize
			    + ID_MaxParameterSize
			;
			payloadLength = string.Format("{0}", length);
		}

		
		// This function generates a string containing the payload for a Get command.
		public virtual void GetEPACommandPayload(ref string payload)
		{

			// Passes the mode, its 3-character maximum width and its decimal digit count (1 for
			// any mode from 0 to 2) to C1Packet, appending the result to payload.
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE, TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize, TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE.ToString().Length);
		} 

		// This function generates a this Class from a string containing the payload for a Get command response.
		public virtual void SetEPACommandPayload(string payload)
		{
		    // Read cursor into the payload; ConvertStringToNumber takes it by ref, so further
		    // fields would be read from where the previous one ended.
		    int curIdx = 0;
		
			// A decoded number that does not fit in a byte makes Convert.ToByte throw; one that
			// fits passes through the setter, so a decoded 3 is stored as 2.
			TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curIdx, TIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize));
		}

	    public virtual void SetSendNotification(bool send = true)
	    {
	        _SendNotification = send;
	    }

	    #region Data for internal use only.

	    /// <summary>
	    /// Accepts only 0 through 2, matching the cap applied in the mode setter.
	    /// </summary>
	    protected bool IsValidTIMP014Bma360_MicAGC_ALC_AGC_ALC_MODE(byte timp014bma360_micagc_alc_agc_alc_mode)
		{
			// Valid ranges for egde nodes
			bool isValid = true;
			if (timp014bma360_micagc_alc_agc_alc_mode < 0 || timp014bma360_micagc_alc_agc_alc_mode > 2)
		        isValid = false;
            else if (timp014bma360_micagc_alc_agc_alc_mode % 1 != 0 && timp014bma360_micagc_alc_agc_alc_mode != 2)
                    isValid = false;
			return isValid;
		}

	    protected bool IsValidID(uint id)
		{
			// Valid ranges for egde nodes
			bool isValid = true;
			if (id < 0 || id > 4294967040)
		        isValid = false;
            else if (id % 1 != 0 && id != 4294967040)
                    isValid = false;
			return isValid;
		}

	    protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Valid ranges for egde nodes
			bool isValid = true;
			// Null and strings longer than 255 characters are rejected; an empty string is
			// accepted.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				isValid = false;

			return isValid;
		}

	    protected bool IsValidRmrType(string rmrtype)
		{
			// Valid ranges for egde nodes
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				isValid = false;

			return isValid;
		}
	    #endregion
	    #region Event data and methods for notification of any changes made

	    public virtual event PropertyChangedEventHandler PropertyChanged; // Called when a public data member is {[re]assigned/updated} 
	    /// <summary>
	    /// Raised only when there is at least one subscriber and notifications are enabled, so
	    /// calls during construction, before any handler is attached, do nothing.
	    /// </summary>
	    protected virtual void OnPropertyChanged(string name) 
	    {   
	        // Send the event notification
	        if (PropertyChanged != null && _SendNotification)
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
	    } 
	    #endregion
	}
}
