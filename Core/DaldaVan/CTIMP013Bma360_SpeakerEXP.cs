/*
 * Holds one speaker EXP record in a private struct: a serial of up to 32 characters, an ID and two
 * RMR strings. Each field has a setter that validates the value (and clamps the ID), stores it,
 * and raises PropertyChanged while notifications are on. Only the serial goes into the EPA command
 * payload, as a fixed 32-character field padded with NULs; GetEPACommandPayload writes it and
 * SetEPACommandPayload reads it back. For block 9, the config methods produce only the "9,<ID>"
 * group string, and the macro method returns an empty string. Construction sets every string field
 * to empty before SetDefaultValues runs, and the copy constructor copies a source through the same
 * setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;


namespace DaldaVan
{
	/// <summary>
	/// As with the EBUSS record, each setter notifies after its comparison block even when the
	/// value is unchanged or rejected.
	/// </summary>
	public class CTIMP013Bma360_SpeakerEXP : INotifyPropertyChanged
	{
		/// <summary>
		/// The three strings are set on the struct first so they are non-null before
		/// SetDefaultValues assigns "" through the setters.
		/// </summary>
		public CTIMP013Bma360_SpeakerEXP()
		{
			_TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN = string.Empty;
			_TIMP013Bma360_SpeakerEXP.RmrLabel = string.Empty;
			_TIMP013Bma360_SpeakerEXP.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Applies the defaults first, then copies the source through the setters; a null source
		/// makes SetValues throw NullReferenceException.
		/// </summary>
		public CTIMP013Bma360_SpeakerEXP(CTIMP013Bma360_SpeakerEXP timp013bma360_speakerexp) : this()
		{
			SetValues(timp013bma360_speakerexp);
		}
		~CTIMP013Bma360_SpeakerEXP()
		{			
		}
		
        /// <summary>
        /// A null serial or one over 32 characters fails validation and is dropped, not truncated.
        /// A 40-character string, for example, leaves the stored serial as it was.
        /// </summary>
        public string TIMP013Bma360_SpeakerEXP_EXP_SN
        {
            get
            {
                return _TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN)
                {
                    string timp013bma360_speakerexp_exp_sn = value;
                    
                    if (IsValidTIMP013Bma360_SpeakerEXP_EXP_SN(timp013bma360_speakerexp_exp_sn))
                    {
                        _TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN = timp013bma360_speakerexp_exp_sn;
                    }
                }
            
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerEXP_EXP_SN");
                }
            }
        }
				
        /// <summary>
        /// IDs above 4294967040 are clamped to it before validation, so uint.MaxValue is stored as
        /// 4294967040.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013Bma360_SpeakerEXP.ID;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEXP.ID)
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
                        _TIMP013Bma360_SpeakerEXP.ID = id;
                    }
                }
            
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
				
        /// <summary>
        /// A null label or one over 255 characters is rejected and the previous label kept; the
        /// notification still fires.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Bma360_SpeakerEXP.RmrLabel;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEXP.RmrLabel)
                {
                    string rmrlabel = value;
                    
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP013Bma360_SpeakerEXP.RmrLabel = rmrlabel;
                    }
                }
            
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
						
        /// <summary>
        /// Same rule as RmrLabel: a null type or one over 255 characters leaves the stored type
        /// unchanged.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013Bma360_SpeakerEXP.RmrType;
            }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerEXP.RmrType)
                {
                    string rmrtype = value;
                    
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP013Bma360_SpeakerEXP.RmrType = rmrtype;
                    }
                }
            
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
				
        public static uint TIMP013Bma360_SpeakerEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }
            
        /// <summary>
        /// Matches the 32-character limit in the serial validator and the 32-character slice that
        /// SetEPACommandPayload takes.
        /// </summary>
        public static uint TIMP013Bma360_SpeakerEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }
        
        public static uint TIMP013Bma360_SpeakerEXP_EXP_SN_PropertyID
        {
            get { return 3980; }
        }
		
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so none of them takes space
        /// in the payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
            
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        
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
		/// Resets each field through its setter, so the defaults are validated and, with
		/// notifications on, announced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		TIMP013Bma360_SpeakerEXP_EXP_SN = "";
		ID = 0;
		RmrLabel = "";
		RmrType = "";
		}
		
		/// <summary>
		/// Copies the four fields in declaration order through the setters; a value the validators
		/// reject leaves this instance's field unchanged.
		/// </summary>
		public void SetValues(CTIMP013Bma360_SpeakerEXP timp013bma360_speakerexp)
		{
		TIMP013Bma360_SpeakerEXP_EXP_SN = timp013bma360_speakerexp.TIMP013Bma360_SpeakerEXP_EXP_SN;
		ID = timp013bma360_speakerexp.ID;
		RmrLabel = timp013bma360_speakerexp.RmrLabel;
		RmrType = timp013bma360_speakerexp.RmrType;
		}

		/// <summary>
		/// Compares the serial, ID and both RMR strings; the strings are compared by content with
		/// ==.
		/// </summary>
		public override bool Equals(object other) 
		{
			return 
				other is CTIMP013Bma360_SpeakerEXP && 
				 _TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN == ((CTIMP013Bma360_SpeakerEXP)other)._TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN &&
				 _TIMP013Bma360_SpeakerEXP.ID == ((CTIMP013Bma360_SpeakerEXP)other)._TIMP013Bma360_SpeakerEXP.ID &&
				 _TIMP013Bma360_SpeakerEXP.RmrLabel == ((CTIMP013Bma360_SpeakerEXP)other)._TIMP013Bma360_SpeakerEXP.RmrLabel &&
				 _TIMP013Bma360_SpeakerEXP.RmrType == ((CTIMP013Bma360_SpeakerEXP)other)._TIMP013Bma360_SpeakerEXP.RmrType;
		}	
				
		public override int GetHashCode() 
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Combines the per-field validators with ||, so the result is true when at least one
		/// stored field passes.
		/// </summary>
		public virtual bool IsValid()
        {
        	return
        	
        		IsValidTIMP013Bma360_SpeakerEXP_EXP_SN(_TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN)  ||
        		IsValidID(_TIMP013Bma360_SpeakerEXP.ID)  ||
        		IsValidRmrLabel(_TIMP013Bma360_SpeakerEXP.RmrLabel)  ||
        		IsValidRmrType(_TIMP013Bma360_SpeakerEXP.RmrType)
        	;
        }
        
        /// <summary>
        /// Builds the prefix "9,&lt;ID&gt;," but the overload below appends nothing, so
        /// configString comes back unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
		
        /// <summary>
        /// Has no body, so this record adds no subblock lines to a config string that callers build
        /// up.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
		
        /// <summary>
        /// Assigns the "9,&lt;ID&gt;" pair; for ID 7 configString becomes "9,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }
		
        /// <summary>
        /// Block 9 has no parameter cases, so macrostring is always left empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string startString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch ((int)subBlockNumber)
            {
                case 9:
                    switch ((int)parameterNumber)
                    {
                    }
                break;
            }
        }
      
        /// <summary>
        /// The total is 32 + 0 = 32, which matches the fixed slice that SetEPACommandPayload
        /// reads.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = TIMP013Bma360_SpeakerEXP_EXP_SN_MaxParameterSize +
               ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", payloadSize);
        }
      
        /// <summary>
        /// The serial is padded with NULs to 32 characters, the fixed slice that
        /// SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += TIMP013Bma360_SpeakerEXP_EXP_SN.PadRight((int)TIMP013Bma360_SpeakerEXP_EXP_SN_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Takes the first 32 characters and trims NULs from both ends, undoing the padding: "AB12"
        /// followed by 28 NULs becomes "AB12". A payload shorter than 32 characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
        	TIMP013Bma360_SpeakerEXP_EXP_SN = payload.Substring(index, 32).Trim('\0'); index += 32;
        }
        
        /// <summary>
        /// Turns notifications on or off, defaulting to on; while off, setters store values without
        /// raising PropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
		
        /// <summary>
        /// Rejects null and serials longer than 32 characters, the payload field width; an empty
        /// serial passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerEXP_EXP_SN(string timp013bma360_speakerexp_exp_sn)
        {
        	bool isValid = true;
            if ((timp013bma360_speakerexp_exp_sn == null) || (timp013bma360_speakerexp_exp_sn.Length < 0) || (timp013bma360_speakerexp_exp_sn.Length > 32))
            {
            	isValid = false;
            }
            
            return isValid;
        }
				
        /// <summary>
        /// Accepts values up to 4294967040 inclusive, matching the ceiling the ID setter clamps to.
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
        /// Rejects null and labels over 255 characters; the empty default passes.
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
				
        /// <summary>
        /// Rejects null and types over 255 characters; the empty default passes.
        /// </summary>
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
        /// SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		
		/// <summary>
		/// Holds the stored values of all four properties. The properties read and write its fields
		/// directly, and Equals compares them across instances.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP013Bma360_SpeakerEXP
		{
			public string TIMP013Bma360_SpeakerEXP_EXP_SN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
				
		private STIMP013Bma360_SpeakerEXP _TIMP013Bma360_SpeakerEXP;
		
    	protected List<XElement> _UnknownNodes = new List<XElement>();
    	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    	
        /// <summary>
        /// Starts as true, so notifications are on from construction until SetSendNotification
        /// changes them.
        /// </summary>
        protected bool _SendNotification = true;
	}
}
