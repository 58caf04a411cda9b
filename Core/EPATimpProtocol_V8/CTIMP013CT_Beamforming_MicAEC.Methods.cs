namespace EPATimpProtocol_V8 {
using System;
using System.ComponentModel;
using PelreTix;

public partial class CTIMP013CT_Beamforming_MicAEC : INotifyPropertyChanged
{
        /// <summary>
        /// The enable flag defaults to 0 here. The ALC class defaults its flag to 1.
        /// </summary>
        public virtual void SetDefaultValues() {
            TIMP013CT_Beamforming_MicAEC_AEC_ENABLE = 0;	
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies field by field through the setters, so the target's clamping, validation and
        /// change events all apply. The source must not be null.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_MicAEC timp013ct_beamforming_micaec) {
        
            TIMP013CT_Beamforming_MicAEC_AEC_ENABLE = timp013ct_beamforming_micaec.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE;
            ID = timp013ct_beamforming_micaec.ID;
            RmrLabel = timp013ct_beamforming_micaec.RmrLabel;
            RmrType = timp013ct_beamforming_micaec.RmrType;
        }
        
        /// <summary>
        /// Compares all four struct fields. The strings are compared by value with ==.
        /// </summary>
        public override bool Equals(object other) {
            // Determines whether this is the same other as the current object.

            // Add equals check 
            return other is CTIMP013CT_Beamforming_MicAEC &&   
                                    _TIMP013CT_Beamforming_MicAEC.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE                               == ((CTIMP013CT_Beamforming_MicAEC) other)._TIMP013CT_Beamforming_MicAEC.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE &&   
                                    _TIMP013CT_Beamforming_MicAEC.ID                               == ((CTIMP013CT_Beamforming_MicAEC) other)._TIMP013CT_Beamforming_MicAEC.ID &&   
                                    _TIMP013CT_Beamforming_MicAEC.RmrLabel                               == ((CTIMP013CT_Beamforming_MicAEC) other)._TIMP013CT_Beamforming_MicAEC.RmrLabel &&   
                                    _TIMP013CT_Beamforming_MicAEC.RmrType                               == ((CTIMP013CT_Beamforming_MicAEC) other)._TIMP013CT_Beamforming_MicAEC.RmrType;}
        
        /// <summary>
        /// Uses the base reference hash, so two objects that Equals calls equal can still have
        /// different hash codes.
        /// </summary>
        public override int GetHashCode() {
            // Returns the hash code for this instance
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Determines if this is a valid object.
        /// </summary>
        public virtual bool IsValid() {
        
            // First check the current object's validity
            return 
                IsValidTIMP013CT_Beamforming_MicAEC_AEC_ENABLE(_TIMP013CT_Beamforming_MicAEC.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE)
                || IsValidID(_TIMP013CT_Beamforming_MicAEC.ID)
                || IsValidRmrLabel(_TIMP013CT_Beamforming_MicAEC.RmrLabel)
                || IsValidRmrType(_TIMP013CT_Beamforming_MicAEC.RmrType)                ;
            }
        
        /// <summary>
        /// The config prefix is the constant sub-block 5 and the ID. With ID 12, the prefix is
        /// "5,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = String.Format("{0},{1},", 5, this.ID);   
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {

            // Appends one CRLF-terminated line: prefix, sub-block 5, parameter 1, then the flag.
            // With ID 12 and the flag at 1, the line is "5,12,5,1,1".
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, this.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE);
        }
        
        /// <summary>
        /// Overwrites configString rather than appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 5, this.ID);
        }
        
        /// <summary>
        /// Returns an empty string unless it is asked for sub-block 5, parameter 1. In that case
        /// the result is "prefix,flag".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            macrostring = String.Empty;
            string subblockBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); 

            if (subBlockNumber == 5 && parameterNumber == 1) 
            	macrostring = String.Format("{0},{1}", prefix, this.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE);
        }
        
    
        /// <summary>
        /// ID_MaxParameterSize is 0, so the total is always "3".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {            
            uint totalLength = TIMP013CT_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize +ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }


        /// <summary>
        /// Appends the flag in a field of width MaxParameterSize (3), passing its decimal digit
        /// count to the converter.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            // TIMP013CT_Beamforming_MicAEC_AEC_ENABLE - Microphone first channel AEC On/Off
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE, TIMP013CT_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize, this.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE.ToString().Length);            
        }


        /// <summary>
        /// Reads one field of width 3 from the start of the payload. Convert.ToByte throws if the
        /// parsed number falls outside the byte range.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload){
            int currentLocation = 0;
        
            // TIMP013CT_Beamforming_MicAEC_AEC_ENABLE - Microphone first channel AEC On/Off
            TIMP013CT_Beamforming_MicAEC_AEC_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref currentLocation, TIMP013CT_Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize));
        }


        /// <summary>
        /// When programmatically changing properties where individual property
        /// changed events are undesired, this method can be used to ignore
        /// that event before the property is set, and reinstated after.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // While this is false, setters change values without raising events. Callers must turn
            // it back on themselves.
            this._SendNotification = send;
        }
        
        /// <summary>
        /// Determines if 'TIMP013CT_Beamforming_MicAEC_AEC_ENABLE' contains a valid value or not.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicAEC_AEC_ENABLE(byte timp013ct_beamforming_micaec_aec_enable) {
		    bool valid = true;
		    
		    // Check against the minvalue
		    if (timp013ct_beamforming_micaec_aec_enable < 0 || timp013ct_beamforming_micaec_aec_enable > 2)
                valid = false;
		    
		    // Check against the inc
		    else if (timp013ct_beamforming_micaec_aec_enable % 1 != 0 && timp013ct_beamforming_micaec_aec_enable != 2)
                valid = false;

            // Because "% 1" on an integer is always 0, only the 0..2 range check decides the
            // result.
            return valid;
            }
        
        /// <summary>
        /// Determines if 'ID' contains a valid value or not.
        /// </summary>
        protected bool IsValidID(uint id) {
		    bool valid = true;
		    
		    // Check against the minvalue
		    if (id < 0 || id > 4294967040)
                valid = false;
		    
		    // Check against the inc
		    else if (id % 1 != 0 && id != 4294967040)
                valid = false;

            // Only the upper bound decides the result, because a uint can never be below zero.
            return valid;
            }
        
        /// <summary>
        /// Determines if 'RmrLabel' contains a valid value or not.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
		    bool valid = true;		    
		    // length test
            if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
                valid = false;

            // An empty string is valid. Only null or a length over 255 is rejected.
            return valid;
            }
        
        /// <summary>
        /// Determines if 'RmrType' contains a valid value or not.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype) {
		    bool valid = true;		    
		    // length test
            if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255))
                valid = false;

            return valid;
            }
            
		// Generic event notification for whenever a property updates
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name)
        {
			// This repeats the _SendNotification check made in the setters, so a subclass that
			// calls this method directly is gated too.
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
