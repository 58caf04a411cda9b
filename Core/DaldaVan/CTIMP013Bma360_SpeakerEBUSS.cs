/*
 * Holds one speaker EBUSS record in a private struct: two channel numbers, an ID and two RMR
 * strings. Each field has a property whose setter clamps and validates the value, stores it, and
 * then raises PropertyChanged while notifications are on. Only the two channels are written to the
 * EPA formats. GetEPAConfigString writes one block-8 line per channel, prefixed with the ID, and
 * GetEPAMacroString returns one channel for block 8. GetEPACommandPayload and SetEPACommandPayload
 * write and read the two channels as 5-character numeric fields, in the same order. Construction
 * resets every field through SetDefaultValues, and the copy constructor then copies a source
 * through the same setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using PelreTix;

namespace DaldaVan
{
	/// <summary>
	/// Every setter raises PropertyChanged after its comparison block, whether or not the value
	/// changed or was accepted, as long as _SendNotification is true.
	/// </summary>
	public class CTIMP013Bma360_SpeakerEBUSS : INotifyPropertyChanged
	{
		/// <summary>
		/// The strings are set on the struct first so they are never null. SetDefaultValues then
		/// assigns "" through the setters, which leave them as they are because the values already
		/// match.
		/// </summary>
		public CTIMP013Bma360_SpeakerEBUSS()
		{
			_TIMP013Bma360_SpeakerEBUSS.RmrLabel = string.Empty;
			_TIMP013Bma360_SpeakerEBUSS.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Chains to the default constructor so the defaults are in place, then copies each field
		/// through the public setters, so copied values pass the same clamping and validation. A
		/// null source makes SetValues throw NullReferenceException.
		/// </summary>
		public CTIMP013Bma360_SpeakerEBUSS(CTIMP013Bma360_SpeakerEBUSS timp013bma360_speakerebuss) : this()
		{
			SetValues(timp013bma360_speakerebuss);
		}
		~CTIMP013Bma360_SpeakerEBUSS()
		{			
		}
		
        /// <summary>
        /// The setter clamps values above 999 to 999 before validating, so a write of 1500 is
        /// stored as 999 rather than rejected.
        /// </summary>
        public ushort TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN
        {
            get
            {
                return _TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN)
                {
                    ushort timp013bma360_speakerebuss_ebuss_chan = value;
                    if (timp013bma360_speakerebuss_ebuss_chan > 999)
                    {
                    	timp013bma360_speakerebuss_ebuss_chan = 999;
                    }
                    
                    if (timp013bma360_speakerebuss_ebuss_chan < 0)
                    {
                        timp013bma360_speakerebuss_ebuss_chan = 0;
                    }
                    
                    if (IsValidTIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN(timp013bma360_speakerebuss_ebuss_chan))
                    {
                        _TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN = timp013bma360_speakerebuss_ebuss_chan;
                    }
                }
            
                // The notification comes after the comparison block, so writing the current value,
                // or a value the validator rejects, still notifies listeners.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN");
                }
            }
        }
				
        /// <summary>
        /// Follows the same clamp, validate, store and notify sequence as the channel above, with
        /// the same 0–999 range.
        /// </summary>
        public ushort TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN
        {
            get
            {
                return _TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN)
                {
                    ushort timp013bma360_speakerebuss_ebuss_ref_chan = value;
                    if (timp013bma360_speakerebuss_ebuss_ref_chan > 999)
                    {
                    	timp013bma360_speakerebuss_ebuss_ref_chan = 999;
                    }
                    
                    if (timp013bma360_speakerebuss_ebuss_ref_chan < 0)
                    {
                        timp013bma360_speakerebuss_ebuss_ref_chan = 0;
                    }
                    
                    if (IsValidTIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN(timp013bma360_speakerebuss_ebuss_ref_chan))
                    {
                        _TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = timp013bma360_speakerebuss_ebuss_ref_chan;
                    }
                }
            
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN");
                }
            }
        }
				
        /// <summary>
        /// IDs above 4294967040 are clamped to it, so 4294967295 (uint.MaxValue) is stored as
        /// 4294967040. The ID is not in the command payload, but both config string methods place
        /// it after the block number 8.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013Bma360_SpeakerEBUSS.ID;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEBUSS.ID)
                {
                    uint id = value;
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
                        _TIMP013Bma360_SpeakerEBUSS.ID = id;
                    }
                }
            
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
				
        /// <summary>
        /// A null label or one over 255 characters is rejected, not truncated, and the previous
        /// label stays; the notification still fires.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Bma360_SpeakerEBUSS.RmrLabel;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEBUSS.RmrLabel)
                {
                    string rmrlabel = value;
                    
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP013Bma360_SpeakerEBUSS.RmrLabel = rmrlabel;
                    }
                }
            
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
						
        /// <summary>
        /// Same rule as RmrLabel: a null type or one over 255 characters is rejected and the old
        /// value kept.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013Bma360_SpeakerEBUSS.RmrType;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEBUSS.RmrType)
                {
                    string rmrtype = value;
                    
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP013Bma360_SpeakerEBUSS.RmrType = rmrtype;
                    }
                }
            
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
				
        /// <summary>
        /// Parameter numbers 1 and 2 match the cases in GetEPAMacroString and the subblock
        /// lines in the config string.
        /// </summary>
        public static uint TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber
        {
            get { return 1; }
        }
            
        /// <summary>
        /// This is the field width that GetEPACommandPayload and SetEPACommandPayload use for the
        /// channel; the two channels give a 10-character payload.
        /// </summary>
        public static uint TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize
        {
            get { return 5; }
        }
        
        public static uint TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN_PropertyID
        {
            get { return 3978; }
        }
		
        public static uint TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber
        {
            get { return 2; }
        }
            
        public static uint TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize
        {
            get { return 5; }
        }
        
        public static uint TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID
        {
            get { return 3979; }
        }
		
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
            
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they take no slot in the
        /// payload. Their property IDs are the same values the EXP record uses.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
		
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
            
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
		
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
            
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
		
		/// <summary>
		/// Resets through the setters, so each assignment is validated and, with notifications on,
		/// raises PropertyChanged. The method is virtual, so subclasses can supply other defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN = 0;
		TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = 0;
		ID = 0;
		RmrLabel = "";
		RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field, in declaration order, through the setters. Each copy raises its
		/// own notification, and a value the validators reject leaves this instance's field
		/// unchanged.
		/// </summary>
		public void SetValues(CTIMP013Bma360_SpeakerEBUSS timp013bma360_speakerebuss)
		{
		TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN = timp013bma360_speakerebuss.TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN;
		TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = timp013bma360_speakerebuss.TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN;
		ID = timp013bma360_speakerebuss.ID;
		RmrLabel = timp013bma360_speakerebuss.RmrLabel;
		RmrType = timp013bma360_speakerebuss.RmrType;
		}

		/// <summary>
		/// Compares all five stored fields. The strings are compared with ==, which compares their
		/// contents ordinally rather than their references.
		/// </summary>
		public override bool Equals(object other) 
		{
			return 
				other is CTIMP013Bma360_SpeakerEBUSS && 
				 _TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN == ((CTIMP013Bma360_SpeakerEBUSS)other)._TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN &&
				 _TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN == ((CTIMP013Bma360_SpeakerEBUSS)other)._TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN &&
				 _TIMP013Bma360_SpeakerEBUSS.ID == ((CTIMP013Bma360_SpeakerEBUSS)other)._TIMP013Bma360_SpeakerEBUSS.ID &&
				 _TIMP013Bma360_SpeakerEBUSS.RmrLabel == ((CTIMP013Bma360_SpeakerEBUSS)other)._TIMP013Bma360_SpeakerEBUSS.RmrLabel &&
				 _TIMP013Bma360_SpeakerEBUSS.RmrType == ((CTIMP013Bma360_SpeakerEBUSS)other)._TIMP013Bma360_SpeakerEBUSS.RmrType;
		}	
				
		public override int GetHashCode() 
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Combines the per-field validators with ||, so the result is true when at least one
		/// stored field passes its check.
		/// </summary>
		public virtual bool IsValid()
        {
        	return
        	
        		IsValidTIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN(_TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN)  ||
        		IsValidTIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN(_TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN)  ||
        		IsValidID(_TIMP013Bma360_SpeakerEBUSS.ID)  ||
        		IsValidRmrLabel(_TIMP013Bma360_SpeakerEBUSS.RmrLabel)  ||
        		IsValidRmrType(_TIMP013Bma360_SpeakerEBUSS.RmrType)
        	;
        }
        
        /// <summary>
        /// Builds the prefix "8,&lt;ID&gt;," and delegates to the overload below. For ID 12,
        /// channel 3 and reference channel 4, it appends "8,12,8,1,3\r\n8,12,8,2,4\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
		
        /// <summary>
        /// Appends rather than assigns, so a caller can collect lines from several records in one
        /// string. This overload lets the caller supply its own prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Subblock: 1
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN);
            // Subblock: 2
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN);
        }
		
        /// <summary>
        /// Assigns rather than appends the "8,&lt;ID&gt;" pair; for ID 12 the result is "8,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }
		
        /// <summary>
        /// Sets a value only for block 8 with parameter 1 (channel) or 2 (reference channel),
        /// formatted as "&lt;prefix&gt;,&lt;value&gt;". Any other combination leaves macrostring
        /// empty. For prefix "M", block 8, parameter 2 and reference channel 4, the result is
        /// "M,4".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string startString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch ((int)subBlockNumber)
            {
                case 8:
                    switch ((int)parameterNumber)
                    {
                        // Subblock: 1
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN);
                        break;
                        // Subblock: 2
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN);
                        break;
                    }
                break;
            }
        }
      
        /// <summary>
        /// Sums the maximum sizes 5 + 5 + 0, so the result is the string "10".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize +
               TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize +
               ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", payloadSize);
        }
      
        /// <summary>
        /// Appends the two channels in parameter order through C1Packet.ConvertNumberToString,
        /// passing the 5-character field size and the value's own digit count. SetEPACommandPayload
        /// reads them back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN, TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN, TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length);
        }

        /// <summary>
        /// Reads both fields from the start of the payload with one shared index, passed by ref so
        /// the second read can continue from the first. Convert.ToUInt16 throws OverflowException
        /// for numbers outside 0–65535, and the setters then clamp anything above 999.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
        	TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize));
        	TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
        }
        
        /// <summary>
        /// Turns notifications on or off, defaulting to on. While off, both the setters and
        /// OnPropertyChanged skip the event.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
		
        /// <summary>
        /// Accepts 0 through 999 inclusive, the same bounds the setter clamps to; IsValid also
        /// applies it to the stored value.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN(ushort timp013bma360_speakerebuss_ebuss_chan)
        {
        	bool isValid = true;
            if ((timp013bma360_speakerebuss_ebuss_chan < 0) || (timp013bma360_speakerebuss_ebuss_chan > 999))
            {
                isValid = false;
            }
            else if ((timp013bma360_speakerebuss_ebuss_chan % 1 != 0) && (timp013bma360_speakerebuss_ebuss_chan != 999))
            {
            	isValid = false;
            }
            
            return isValid;
        }
				
        protected bool IsValidTIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN(ushort timp013bma360_speakerebuss_ebuss_ref_chan)
        {
        	bool isValid = true;
            if ((timp013bma360_speakerebuss_ebuss_ref_chan < 0) || (timp013bma360_speakerebuss_ebuss_ref_chan > 999))
            {
                isValid = false;
            }
            else if ((timp013bma360_speakerebuss_ebuss_ref_chan % 1 != 0) && (timp013bma360_speakerebuss_ebuss_ref_chan != 999))
            {
            	isValid = false;
            }
            
            return isValid;
        }
				
        /// <summary>
        /// Accepts values up to 4294967040 inclusive, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
        	bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
            	isValid = false;
            }
            
            return isValid;
        }
				
        /// <summary>
        /// Rejects null and strings over 255 characters; the empty string used as the default
        /// passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
        	bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
            	isValid = false;
            }
            
            return isValid;
        }
				
        protected bool IsValidRmrType(string rmrtype)
        {
        	bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
            	isValid = false;
            }
            
            return isValid;
        }

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// Checks _SendNotification again, so a direct call from a subclass also respects
        /// SetSendNotification(false). With no handler attached, nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		
		/// <summary>
		/// Holds the stored values of all five properties. The properties read and write its fields
		/// directly, and Equals compares them across instances.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP013Bma360_SpeakerEBUSS
		{
			public ushort TIMP013Bma360_SpeakerEBUSS_EBUSS_CHAN;
			public ushort TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
				
		private STIMP013Bma360_SpeakerEBUSS _TIMP013Bma360_SpeakerEBUSS;
		
    	protected List<XElement> _UnknownNodes = new List<XElement>();
    	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    	
        /// <summary>
        /// Starts as true, so notifications are on from construction until SetSendNotification
        /// changes them.
        /// </summary>
        protected bool _SendNotification = true;
	}
}
