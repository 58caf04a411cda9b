/*
 * Holds one speaker block's settings: a numeric ID, two text fields and nine sub-blocks (level,
 * four filters, input and output channel, EBUSS and EXP), and turns them into comma-separated
 * config, group and macro strings. Property setters check each value, store only values that pass,
 * and raise PropertyChanged unless notifications are switched off. SetDefaultValues and SetValues
 * walk every sub-block in the same fixed order, and the string builders pass a "49,<ID>," prefix
 * or a caller prefix down to the sub-blocks. SetSendNotification switches notifications off or on
 * for this object and all nine sub-blocks together, so bulk updates can run without events.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    public class CTIMP017Bma360_Speaker : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the three scalar fields in declaration order with
        /// no padding. The properties read and write this struct directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Bma360_Speaker
        {
            public uint		ID;
            public string	RmrLabel;
            public string	RmrType;
        };
        

        /// <summary>
        /// Struct value behind ID, RmrLabel and RmrType. Equals compares these fields directly
        /// instead of going through the properties.
        /// </summary>
        private STIMP017Bma360_Speaker		_TIMP017Bma360_Speaker;



        /// <summary>
        /// Each sub-block is created here, so the properties never return null unless a caller
        /// assigns null through a setter. SetValues replaces these instances with new copies rather
        /// than changing them in place.
        /// </summary>
        private CTIMP017Bma360_SpeakerLEVEL _TIMP017Bma360_SpeakerLEVEL = new CTIMP017Bma360_SpeakerLEVEL();
        private CTIMP017Bma360_SpeakerFILTER_1 _TIMP017Bma360_SpeakerFILTER_1 = new CTIMP017Bma360_SpeakerFILTER_1();
        private CTIMP017Bma360_SpeakerFILTER_2 _TIMP017Bma360_SpeakerFILTER_2 = new CTIMP017Bma360_SpeakerFILTER_2();
        private CTIMP017Bma360_SpeakerFILTER_3 _TIMP017Bma360_SpeakerFILTER_3 = new CTIMP017Bma360_SpeakerFILTER_3();
        private CTIMP017Bma360_SpeakerFILTER_4 _TIMP017Bma360_SpeakerFILTER_4 = new CTIMP017Bma360_SpeakerFILTER_4();
        private CTIMP017Bma360_SpeakerINPUT_CHANNEL _TIMP017Bma360_SpeakerINPUT_CHANNEL = new CTIMP017Bma360_SpeakerINPUT_CHANNEL();
        private CTIMP017Bma360_SpeakerOUTPUT_CHANNEL _TIMP017Bma360_SpeakerOUTPUT_CHANNEL = new CTIMP017Bma360_SpeakerOUTPUT_CHANNEL();
        private CTIMP017Bma360_SpeakerEBUSS _TIMP017Bma360_SpeakerEBUSS = new CTIMP017Bma360_SpeakerEBUSS();
        private CTIMP017Bma360_SpeakerEXP _TIMP017Bma360_SpeakerEXP = new CTIMP017Bma360_SpeakerEXP();

        // Unknown nodes and Attributes (for backwards compatibility)
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	
        // for setting value internally without sending the notification
        protected bool _SendNotification = true;

        #region Constructor

        public CTIMP017Bma360_Speaker()
        {
            
            
            	// Struct string fields start as null. Setting them to empty first means
            	// SetDefaultValues finds nothing to change and the fields are never null.
            	_TIMP017Bma360_Speaker.RmrLabel = string.Empty;

            	_TIMP017Bma360_Speaker.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and builds a full default object, then SetValues overwrites it. A null
        /// argument throws NullReferenceException, because SetValues reads its members.
        /// </summary>
        public CTIMP017Bma360_Speaker(CTIMP017Bma360_Speaker timp017bma360_speaker) : this()
        {
            SetValues(timp017bma360_speaker);
        }

        ~CTIMP017Bma360_Speaker()
        {
            
        }
        #endregion

        #region Properties

        public uint ID
        {
            get { return _TIMP017Bma360_Speaker.ID; }
            // Values above 0xFFFFFF00 are clamped rather than rejected. For example, setting
            // 0xFFFFFFFF stores 0xFFFFFF00 (4294967040), the largest value IsValidID accepts. A
            // value that fails the check leaves the old ID in place, but the notification below
            // still fires, even when nothing changed.
            set
            {
                if (value != _TIMP017Bma360_Speaker.ID)
                {
                    uint idToSet = value;
                    if (idToSet > 0xFFFFFF00)
                    {
                        idToSet = 0xFFFFFF00;
                    }
                    if (idToSet < 0)
                    {
                        idToSet = 0;
                    }

                    if (IsValidID(idToSet))
                    {
                        _TIMP017Bma360_Speaker.ID = idToSet;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel
        {
            get { return _TIMP017Bma360_Speaker.RmrLabel; }
            // A null string or one longer than 255 characters fails IsValidRmrLabel and is dropped
            // silently, keeping the old label. The "RmrLabel" notification is raised either way
            // while notifications are on.
            set
            {
                if (value != _TIMP017Bma360_Speaker.RmrLabel)
                {
                    string rmrlabelToSet = value;
                    
                    if (IsValidRmrLabel(rmrlabelToSet))
                    {
                        _TIMP017Bma360_Speaker.RmrLabel = rmrlabelToSet;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        public string RmrType
        {
            get { return _TIMP017Bma360_Speaker.RmrType; }
            // Same rule as RmrLabel: null or more than 255 characters keeps the old value, and the
            // notification still fires.
            set
            {
                if (value != _TIMP017Bma360_Speaker.RmrType)
                {
                    string rmrtypeToSet = value;
                    
                    if (IsValidRmrType(rmrtypeToSet))
                    {
                        _TIMP017Bma360_Speaker.RmrType = rmrtypeToSet;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Plain pass-through setters for the sub-blocks: no validation and no PropertyChanged,
        /// unlike the scalar properties above.
        /// </summary>
        public CTIMP017Bma360_SpeakerLEVEL TIMP017Bma360_SpeakerLEVEL
        {
            get { return _TIMP017Bma360_SpeakerLEVEL; }
            set { this._TIMP017Bma360_SpeakerLEVEL = value; }
        }
        public CTIMP017Bma360_SpeakerFILTER_1 TIMP017Bma360_SpeakerFILTER_1
        {
            get { return _TIMP017Bma360_SpeakerFILTER_1; }
            set { this._TIMP017Bma360_SpeakerFILTER_1 = value; }
        }
        public CTIMP017Bma360_SpeakerFILTER_2 TIMP017Bma360_SpeakerFILTER_2
        {
            get { return _TIMP017Bma360_SpeakerFILTER_2; }
            set { this._TIMP017Bma360_SpeakerFILTER_2 = value; }
        }
        public CTIMP017Bma360_SpeakerFILTER_3 TIMP017Bma360_SpeakerFILTER_3
        {
            get { return _TIMP017Bma360_SpeakerFILTER_3; }
            set { this._TIMP017Bma360_SpeakerFILTER_3 = value; }
        }
        public CTIMP017Bma360_SpeakerFILTER_4 TIMP017Bma360_SpeakerFILTER_4
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4; }
            set { this._TIMP017Bma360_SpeakerFILTER_4 = value; }
        }
        public CTIMP017Bma360_SpeakerINPUT_CHANNEL TIMP017Bma360_SpeakerINPUT_CHANNEL
        {
            get { return _TIMP017Bma360_SpeakerINPUT_CHANNEL; }
            set { this._TIMP017Bma360_SpeakerINPUT_CHANNEL = value; }
        }
        public CTIMP017Bma360_SpeakerOUTPUT_CHANNEL TIMP017Bma360_SpeakerOUTPUT_CHANNEL
        {
            get { return _TIMP017Bma360_SpeakerOUTPUT_CHANNEL; }
            set { this._TIMP017Bma360_SpeakerOUTPUT_CHANNEL = value; }
        }
        public CTIMP017Bma360_SpeakerEBUSS TIMP017Bma360_SpeakerEBUSS
        {
            get { return _TIMP017Bma360_SpeakerEBUSS; }
            set { this._TIMP017Bma360_SpeakerEBUSS = value; }
        }
        public CTIMP017Bma360_SpeakerEXP TIMP017Bma360_SpeakerEXP
        {
            get { return _TIMP017Bma360_SpeakerEXP; }
            set { this._TIMP017Bma360_SpeakerEXP = value; }
        }

        #endregion

        #region Property IDs

		/// <summary>
		/// Fixed protocol numbers for each scalar property. ParameterNumber and MaxParameterSize
		/// are 0 for all three, and GetEPAPayloadLength reads ID_MaxParameterSize.
		/// </summary>
		public static uint ID_ParameterNumber
        {
			get{ return 0; }
        }

		public static uint ID_MaxParameterSize
        {
			get{ return 0; }
        }

		public static uint ID_PropertyID
        {
			get {return 5480; }
        }
		public static uint RmrLabel_ParameterNumber
        {
			get{ return 0; }
        }

		public static uint RmrLabel_MaxParameterSize
        {
			get{ return 0; }
        }

		public static uint RmrLabel_PropertyID
        {
			get {return 65538; }
        }
		public static uint RmrType_ParameterNumber
        {
			get{ return 0; }
        }

		public static uint RmrType_MaxParameterSize
        {
			get{ return 0; }
        }

		public static uint RmrType_PropertyID
        {
			get {return 65539; }
        }
        #endregion
        
        #region Methods

		/// <summary>
		/// Resets this block through its property setters, so validation runs and notifications
		/// fire if enabled. Each sub-block is then reset and its ID set to 1 afterwards, so the ID
		/// ends at 1 whatever its own defaults put there.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		
			ID = 0;
			RmrLabel = "";
			RmrType = "";
            TIMP017Bma360_SpeakerLEVEL.SetDefaultValues();
            TIMP017Bma360_SpeakerLEVEL.ID = 1;
            TIMP017Bma360_SpeakerFILTER_1.SetDefaultValues();
            TIMP017Bma360_SpeakerFILTER_1.ID = 1;
            TIMP017Bma360_SpeakerFILTER_2.SetDefaultValues();
            TIMP017Bma360_SpeakerFILTER_2.ID = 1;
            TIMP017Bma360_SpeakerFILTER_3.SetDefaultValues();
            TIMP017Bma360_SpeakerFILTER_3.ID = 1;
            TIMP017Bma360_SpeakerFILTER_4.SetDefaultValues();
            TIMP017Bma360_SpeakerFILTER_4.ID = 1;
            TIMP017Bma360_SpeakerINPUT_CHANNEL.SetDefaultValues();
            TIMP017Bma360_SpeakerINPUT_CHANNEL.ID = 1;
            TIMP017Bma360_SpeakerOUTPUT_CHANNEL.SetDefaultValues();
            TIMP017Bma360_SpeakerOUTPUT_CHANNEL.ID = 1;
            TIMP017Bma360_SpeakerEBUSS.SetDefaultValues();
            TIMP017Bma360_SpeakerEBUSS.ID = 1;
            TIMP017Bma360_SpeakerEXP.SetDefaultValues();
            TIMP017Bma360_SpeakerEXP.ID = 1;
		
		}
		
		/// <summary>
		/// Scalars are copied through the setters, with the same clamping and validation. Each
		/// sub-block is rebuilt with its copy constructor, so this object shares no sub-block
		/// instance with the source. Any handlers attached to the old sub-block objects stay on
		/// those replaced objects.
		/// </summary>
		public void SetValues(CTIMP017Bma360_Speaker timp017bma360_speaker)
		{
		
		    ID = timp017bma360_speaker.ID;
		
		    RmrLabel = timp017bma360_speaker.RmrLabel;
		
		    RmrType = timp017bma360_speaker.RmrType;
        TIMP017Bma360_SpeakerLEVEL = new CTIMP017Bma360_SpeakerLEVEL(timp017bma360_speaker.TIMP017Bma360_SpeakerLEVEL);
        TIMP017Bma360_SpeakerFILTER_1 = new CTIMP017Bma360_SpeakerFILTER_1(timp017bma360_speaker.TIMP017Bma360_SpeakerFILTER_1);
        TIMP017Bma360_SpeakerFILTER_2 = new CTIMP017Bma360_SpeakerFILTER_2(timp017bma360_speaker.TIMP017Bma360_SpeakerFILTER_2);
        TIMP017Bma360_SpeakerFILTER_3 = new CTIMP017Bma360_SpeakerFILTER_3(timp017bma360_speaker.TIMP017Bma360_SpeakerFILTER_3);
        TIMP017Bma360_SpeakerFILTER_4 = new CTIMP017Bma360_SpeakerFILTER_4(timp017bma360_speaker.TIMP017Bma360_SpeakerFILTER_4);
        TIMP017Bma360_SpeakerINPUT_CHANNEL = new CTIMP017Bma360_SpeakerINPUT_CHANNEL(timp017bma360_speaker.TIMP017Bma360_SpeakerINPUT_CHANNEL);
        TIMP017Bma360_SpeakerOUTPUT_CHANNEL = new CTIMP017Bma360_SpeakerOUTPUT_CHANNEL(timp017bma360_speaker.TIMP017Bma360_SpeakerOUTPUT_CHANNEL);
        TIMP017Bma360_SpeakerEBUSS = new CTIMP017Bma360_SpeakerEBUSS(timp017bma360_speaker.TIMP017Bma360_SpeakerEBUSS);
        TIMP017Bma360_SpeakerEXP = new CTIMP017Bma360_SpeakerEXP(timp017bma360_speaker.TIMP017Bma360_SpeakerEXP);
		
		}

        /// <summary>
        /// Returns false for null or any other type, because "is" fails. Otherwise it needs the ID,
        /// both strings (compared by value with ==) and all nine sub-blocks to match, with each
        /// sub-block comparison handed to that sub-block's own Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equal = false;
            
            if(other is CTIMP017Bma360_Speaker &&
				_TIMP017Bma360_Speaker.ID == ((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_Speaker.ID &&
				_TIMP017Bma360_Speaker.RmrLabel == ((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_Speaker.RmrLabel &&
				_TIMP017Bma360_Speaker.RmrType == ((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_Speaker.RmrType &&
            _TIMP017Bma360_SpeakerLEVEL.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerLEVEL) &&
            _TIMP017Bma360_SpeakerFILTER_1.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerFILTER_1) &&
            _TIMP017Bma360_SpeakerFILTER_2.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerFILTER_2) &&
            _TIMP017Bma360_SpeakerFILTER_3.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerFILTER_3) &&
            _TIMP017Bma360_SpeakerFILTER_4.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerFILTER_4) &&
            _TIMP017Bma360_SpeakerINPUT_CHANNEL.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerINPUT_CHANNEL) &&
            _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerOUTPUT_CHANNEL) &&
            _TIMP017Bma360_SpeakerEBUSS.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerEBUSS) &&
            _TIMP017Bma360_SpeakerEXP.Equals(((CTIMP017Bma360_Speaker)other)._TIMP017Bma360_SpeakerEXP)
            )
            {
                equal = true;
            }
            
            return equal;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP017Bma360_Speaker.ID)||IsValidRmrLabel(_TIMP017Bma360_Speaker.RmrLabel)||IsValidRmrType(_TIMP017Bma360_Speaker.RmrType)
            );
        }

        /// <summary>
        /// Builds the prefix from the fixed block number 49 and the current ID. For example, ID 3
        /// gives "49,3,". The same prefix and the same configString are passed by reference to this
        /// block's own overload and then to each sub-block, one after another in field order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
		
			string temp = string.Format("{0},{1},",49,ID);

			GetEPAConfigString(temp,ref configString);


            _TIMP017Bma360_SpeakerLEVEL.GetEPAConfigString(temp,ref configString);
            _TIMP017Bma360_SpeakerFILTER_1.GetEPAConfigString(temp,ref configString);
            _TIMP017Bma360_SpeakerFILTER_2.GetEPAConfigString(temp,ref configString);
            _TIMP017Bma360_SpeakerFILTER_3.GetEPAConfigString(temp,ref configString);
            _TIMP017Bma360_SpeakerFILTER_4.GetEPAConfigString(temp,ref configString);
            _TIMP017Bma360_SpeakerINPUT_CHANNEL.GetEPAConfigString(temp,ref configString);
            _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.GetEPAConfigString(temp,ref configString);
            _TIMP017Bma360_SpeakerEBUSS.GetEPAConfigString(temp,ref configString);
            _TIMP017Bma360_SpeakerEXP.GetEPAConfigString(temp,ref configString);

        }

        /// <summary>
        /// In this class this overload adds nothing to configString. The output for a speaker comes
        /// from the sub-block calls in the method above.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

		/// <summary>
		/// Overwrites configString instead of adding to it and leaves off the trailing comma. For
		/// example, ID 3 gives "49,3".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
           configString = string.Format("{0},{1}",49,ID);
        }		

		/// <summary>
		/// macrostring is cleared first, so a sub-block number with no matching case, including 49,
		/// returns an empty string. Numbers 1 to 9 map to the sub-blocks in field order. For
		/// example, prefix "P", sub-block 2 and parameter 7 send "P,2,7," to FILTER_1.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			macrostring = "";

			string temp = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
			
			switch(subBlockNumber)
            {
						case 1:
            			_TIMP017Bma360_SpeakerLEVEL.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 2:
            			_TIMP017Bma360_SpeakerFILTER_1.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 3:
            			_TIMP017Bma360_SpeakerFILTER_2.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 4:
            			_TIMP017Bma360_SpeakerFILTER_3.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 5:
            			_TIMP017Bma360_SpeakerFILTER_4.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 6:
            			_TIMP017Bma360_SpeakerINPUT_CHANNEL.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 7:
            			_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 8:
            			_TIMP017Bma360_SpeakerEBUSS.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 9:
            			_TIMP017Bma360_SpeakerEXP.GetEPAMacroString(temp, subBlockNumber, parameterNumber, ref macrostring);
						break;						
						case 49:
							// device Block
							break;
						default:
							break;
            }
        }
        /// <summary>
        /// The payload length comes only from ID_MaxParameterSize, which is 0, so payloadLength
        /// always becomes "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			uint tempPayloadLength = ID_MaxParameterSize;


			
			payloadLength = string.Format("{0}",tempPayloadLength);
           
        }
        
        public virtual void GetEPACommandPayload( ref string payload)
        {
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
   
        }
		
		/// <summary>
		/// Sets the flag here and in all nine sub-blocks, so one call can silence a whole speaker
		/// during bulk changes. Call it again with true afterwards to turn events back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            this._TIMP017Bma360_SpeakerLEVEL.SetSendNotification(send);
            this._TIMP017Bma360_SpeakerFILTER_1.SetSendNotification(send);
            this._TIMP017Bma360_SpeakerFILTER_2.SetSendNotification(send);
            this._TIMP017Bma360_SpeakerFILTER_3.SetSendNotification(send);
            this._TIMP017Bma360_SpeakerFILTER_4.SetSendNotification(send);
            this._TIMP017Bma360_SpeakerINPUT_CHANNEL.SetSendNotification(send);
            this._TIMP017Bma360_SpeakerOUTPUT_CHANNEL.SetSendNotification(send);
            this._TIMP017Bma360_SpeakerEBUSS.SetSendNotification(send);
            this._TIMP017Bma360_SpeakerEXP.SetSendNotification(send);        }

        #endregion

        #region Private Methods
       /// <summary>
       /// Accepts 0 up to 4294967040 (0xFFFFFF00), the same bound the ID setter clamps to. After
       /// clamping, every value the setter passes in is therefore accepted.
       /// </summary>
       protected bool IsValidID(uint id)
       {
           bool valid = true;
           
           if(id < 0 || id > 4294967040)
           {
               valid = false;
           }
           else if((id % 1 != 0) && id != 0xFFFFFF00)
           {
               valid = false;
           }
           
           return valid;
       }
       
       
       /// <summary>
       /// Accepts any non-null string of up to 255 characters. The empty string counts as valid,
       /// which is the default set by the constructor.
       /// </summary>
       protected bool IsValidRmrLabel(string rmrlabel)
       {
           bool valid = true;
           
           if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
           {
               valid = false;
           }
           return valid;     
       }
       
       
       /// <summary>
       /// Same bounds as IsValidRmrLabel: not null and at most 255 characters.
       /// </summary>
       protected bool IsValidRmrType(string rmrtype)
       {
           bool valid = true;
           
           if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
           {
               valid = false;
           }
           return valid;     
       }
       

       /// <summary>
       /// Each helper below hands the comparison to one sub-block's own Equals, so a caller can
       /// check a single sub-block without comparing the whole speaker.
       /// </summary>
       public bool TIMP017Bma360_SpeakerLEVELEquals(CTIMP017Bma360_SpeakerLEVEL other)
       {
            return _TIMP017Bma360_SpeakerLEVEL.Equals(other);
       }
       public bool TIMP017Bma360_SpeakerFILTER_1Equals(CTIMP017Bma360_SpeakerFILTER_1 other)
       {
            return _TIMP017Bma360_SpeakerFILTER_1.Equals(other);
       }
       public bool TIMP017Bma360_SpeakerFILTER_2Equals(CTIMP017Bma360_SpeakerFILTER_2 other)
       {
            return _TIMP017Bma360_SpeakerFILTER_2.Equals(other);
       }
       public bool TIMP017Bma360_SpeakerFILTER_3Equals(CTIMP017Bma360_SpeakerFILTER_3 other)
       {
            return _TIMP017Bma360_SpeakerFILTER_3.Equals(other);
       }
       public bool TIMP017Bma360_SpeakerFILTER_4Equals(CTIMP017Bma360_SpeakerFILTER_4 other)
       {
            return _TIMP017Bma360_SpeakerFILTER_4.Equals(other);
       }
       public bool TIMP017Bma360_SpeakerINPUT_CHANNELEquals(CTIMP017Bma360_SpeakerINPUT_CHANNEL other)
       {
            return _TIMP017Bma360_SpeakerINPUT_CHANNEL.Equals(other);
       }
       public bool TIMP017Bma360_SpeakerOUTPUT_CHANNELEquals(CTIMP017Bma360_SpeakerOUTPUT_CHANNEL other)
       {
            return _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.Equals(other);
       }
       public bool TIMP017Bma360_SpeakerEBUSSEquals(CTIMP017Bma360_SpeakerEBUSS other)
       {
            return _TIMP017Bma360_SpeakerEBUSS.Equals(other);
       }
       public bool TIMP017Bma360_SpeakerEXPEquals(CTIMP017Bma360_SpeakerEXP other)
       {
            return _TIMP017Bma360_SpeakerEXP.Equals(other);
       }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected Methods
        
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on. The setters
        /// also check the flag, so turning it off stops events from both places.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        #endregion

    }
}
