/*
 * Represents a voice-lift block that owns five child parameter objects (LEVEL, VOICE_LIFT, GATING,
 * INPUT_CHANNEL and EXP) alongside its own ID and two text fields. Its own properties clamp, check
 * and notify the same way as the speaker output channel class. Defaults, copying, equality and the
 * notification switch are applied to the children in that fixed order. The block has no wire
 * parameters of its own: its config text comes only from the children under a shared "52,<ID>,"
 * prefix, and macro requests are routed to one child by sub-block number.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8

{
    public class CTIMP017Bma360_Voice_Lift : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Bma360_Voice_Lift
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        private STIMP017Bma360_Voice_Lift _TIMP017Bma360_Voice_Lift;
        
        /// <summary>
        /// The children are created by field initialisers, which run before the constructor body,
        /// so SetDefaultValues can already call into them. A null child would make Equals, the EPA
        /// methods and SetSendNotification throw, because they dereference these fields without
        /// checks.
        /// </summary>
        private CTIMP017Bma360_Voice_LiftLEVEL _TIMP017Bma360_Voice_LiftLEVEL = new CTIMP017Bma360_Voice_LiftLEVEL();
        private CTIMP017Bma360_Voice_LiftVOICE_LIFT _TIMP017Bma360_Voice_LiftVOICE_LIFT = new CTIMP017Bma360_Voice_LiftVOICE_LIFT();
        private CTIMP017Bma360_Voice_LiftGATING _TIMP017Bma360_Voice_LiftGATING = new CTIMP017Bma360_Voice_LiftGATING();
        private CTIMP017Bma360_Voice_LiftINPUT_CHANNEL _TIMP017Bma360_Voice_LiftINPUT_CHANNEL = new CTIMP017Bma360_Voice_LiftINPUT_CHANNEL();
        private CTIMP017Bma360_Voice_LiftEXP _TIMP017Bma360_Voice_LiftEXP = new CTIMP017Bma360_Voice_LiftEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets the null struct strings to empty before the defaults run, so no own field is ever
        /// null.
        /// </summary>
        public CTIMP017Bma360_Voice_Lift()
            {
            _TIMP017Bma360_Voice_Lift.RmrLabel = string.Empty;
            _TIMP017Bma360_Voice_Lift.RmrType = string.Empty;
            SetDefaultValues();
            }
        /// <summary>
        /// Chains to the default constructor first, then overlays the source's values and children
        /// through SetValues.
        /// </summary>
        public CTIMP017Bma360_Voice_Lift(CTIMP017Bma360_Voice_Lift timp017bma360_voice_lift):this()
            {
            SetValues(timp017bma360_voice_lift);
            }

                ~CTIMP017Bma360_Voice_Lift()
                    {
                    }



        public uint ID
        {
            get
                {
                return(_TIMP017Bma360_Voice_Lift.ID);
                }
            set
                {
                // Only a changed value is clamped and stored: assigning uint.MaxValue stores
                // 4294967040. PropertyChanged fires after every assignment, changed or not.
                if( value != _TIMP017Bma360_Voice_Lift.ID)
                    {
                    uint validValue = value;
                    if(validValue > 4294967040)
                        validValue = 4294967040;
                    if(validValue < 0 )
                        validValue = 0;
                    if(IsValidID(validValue) == true)
                        {
                        _TIMP017Bma360_Voice_Lift.ID = validValue;
                        }
                    }
                if( _SendNotification == true)
                    OnPropertyChanged("ID");
                }
        }

        public string RmrLabel
            {
            get
                {
                return(_TIMP017Bma360_Voice_Lift.RmrLabel);
                }
            set
                {
                // Null or more than 255 characters is dropped and the old text kept, while the
                // notification is still raised; RmrType follows the same rule.
                if( value != _TIMP017Bma360_Voice_Lift.RmrLabel)
                    {
                    string localRmrLabel = value;
                    if(IsValidRmrLabel(localRmrLabel) == true)
                        {
                        _TIMP017Bma360_Voice_Lift.RmrLabel = localRmrLabel;
                        }
                    }
                if(_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
                }
            }

        public string RmrType
            {
            get
                {
                return(_TIMP017Bma360_Voice_Lift.RmrType);
                }
            set
                {
                if( value != _TIMP017Bma360_Voice_Lift.RmrType)
                    {
                    string localRmrType = value;
                    if(IsValidRmrType(localRmrType) == true)
                        {
                        _TIMP017Bma360_Voice_Lift.RmrType = localRmrType;
                        }
                    }
                if(_SendNotification == true)
                    OnPropertyChanged("RmrType");
                }
            }


        /// <summary>
        /// Replaces the whole child with no check for null and no PropertyChanged event. The new
        /// child does not take on this object's notification setting unless SetSendNotification is
        /// called again. The other four child properties behave the same way.
        /// </summary>
        public CTIMP017Bma360_Voice_LiftLEVEL TIMP017Bma360_Voice_LiftLEVEL
            {
            get
                {
                return(_TIMP017Bma360_Voice_LiftLEVEL);
                }
            set
                {
                _TIMP017Bma360_Voice_LiftLEVEL = value;
                }
            }

        public CTIMP017Bma360_Voice_LiftVOICE_LIFT TIMP017Bma360_Voice_LiftVOICE_LIFT
            {
            get
                {
                return(_TIMP017Bma360_Voice_LiftVOICE_LIFT);
                }
            set
                {
                _TIMP017Bma360_Voice_LiftVOICE_LIFT = value;
                }
            }

        public CTIMP017Bma360_Voice_LiftGATING TIMP017Bma360_Voice_LiftGATING
            {
            get
                {
                return(_TIMP017Bma360_Voice_LiftGATING);
                }
            set
                {
                _TIMP017Bma360_Voice_LiftGATING = value;
                }
            }

        public CTIMP017Bma360_Voice_LiftINPUT_CHANNEL TIMP017Bma360_Voice_LiftINPUT_CHANNEL
            {
            get
                {
                return(_TIMP017Bma360_Voice_LiftINPUT_CHANNEL);
                }
            set
                {
                _TIMP017Bma360_Voice_LiftINPUT_CHANNEL = value;
                }
            }

        public CTIMP017Bma360_Voice_LiftEXP TIMP017Bma360_Voice_LiftEXP
            {
            get
                {
                return(_TIMP017Bma360_Voice_LiftEXP);
                }
            set
                {
                _TIMP017Bma360_Voice_LiftEXP = value;
                }
            }



    /// <summary>
    /// The block's own parameters all report number and size 0, which is why GetEPAPayloadLength
    /// yields "0".
    /// </summary>
    public static uint ID_ParameterNumber
        {
            get
                {
                return(0);
                }
            }

    public static uint ID_MaxParameterSize
        {
            get
                {
                return(0);
                }
            }

    public static uint ID_PropertyID
        {
            get
                {
                return(5480);
                }
            }


    public static uint RmrLabel_ParameterNumber
        {
            get
                {
                return(0);
                }
            }

    public static uint RmrLabel_MaxParameterSize
        {
            get
                {
                return(0);
                }
            }

    public static uint RmrLabel_PropertyID
        {
            get
                {
                return(65538);
                }
            }


    public static uint RmrType_ParameterNumber
        {
            get
                {
                return(0);
                }
            }

    public static uint RmrType_MaxParameterSize
        {
            get
                {
                return(0);
                }
            }

    public static uint RmrType_PropertyID
        {
            get
                {
                return(65539);
                }
            }



        /// <summary>
        /// Resets the own fields through the setters, then resets each child and sets its ID to 1.
        /// The ID is assigned after the child's reset, so the child's defaults cannot overwrite it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        ID = 0;
        RmrLabel = "";
        RmrType = "";
        TIMP017Bma360_Voice_LiftLEVEL.SetDefaultValues();
        TIMP017Bma360_Voice_LiftLEVEL.ID = 1;
        TIMP017Bma360_Voice_LiftVOICE_LIFT.SetDefaultValues();
        TIMP017Bma360_Voice_LiftVOICE_LIFT.ID = 1;
        TIMP017Bma360_Voice_LiftGATING.SetDefaultValues();
        TIMP017Bma360_Voice_LiftGATING.ID = 1;
        TIMP017Bma360_Voice_LiftINPUT_CHANNEL.SetDefaultValues();
        TIMP017Bma360_Voice_LiftINPUT_CHANNEL.ID = 1;
        TIMP017Bma360_Voice_LiftEXP.SetDefaultValues();
        TIMP017Bma360_Voice_LiftEXP.ID = 1;
        }

        /// <summary>
        /// Own values pass through the setters. Each child is replaced by a new instance built from
        /// the source's child, so afterwards this object holds none of the source's child
        /// references; a null source throws.
        /// </summary>
        public void SetValues(CTIMP017Bma360_Voice_Lift timp017bma360_voice_lift)
        {
            ID = timp017bma360_voice_lift.ID;
            RmrLabel = timp017bma360_voice_lift.RmrLabel;
            RmrType = timp017bma360_voice_lift.RmrType;
            TIMP017Bma360_Voice_LiftLEVEL = new CTIMP017Bma360_Voice_LiftLEVEL(timp017bma360_voice_lift.TIMP017Bma360_Voice_LiftLEVEL);
            TIMP017Bma360_Voice_LiftVOICE_LIFT = new CTIMP017Bma360_Voice_LiftVOICE_LIFT(timp017bma360_voice_lift.TIMP017Bma360_Voice_LiftVOICE_LIFT);
            TIMP017Bma360_Voice_LiftGATING = new CTIMP017Bma360_Voice_LiftGATING(timp017bma360_voice_lift.TIMP017Bma360_Voice_LiftGATING);
            TIMP017Bma360_Voice_LiftINPUT_CHANNEL = new CTIMP017Bma360_Voice_LiftINPUT_CHANNEL(timp017bma360_voice_lift.TIMP017Bma360_Voice_LiftINPUT_CHANNEL);
            TIMP017Bma360_Voice_LiftEXP = new CTIMP017Bma360_Voice_LiftEXP(timp017bma360_voice_lift.TIMP017Bma360_Voice_LiftEXP);
        }

        /// <summary>
        /// Equal only when the three own fields match and every child reports equal through its own
        /// Equals; null or another type compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017Bma360_Voice_Lift
                && _TIMP017Bma360_Voice_Lift.ID == ((CTIMP017Bma360_Voice_Lift)other)._TIMP017Bma360_Voice_Lift.ID && _TIMP017Bma360_Voice_Lift.RmrLabel == ((CTIMP017Bma360_Voice_Lift)other)._TIMP017Bma360_Voice_Lift.RmrLabel && _TIMP017Bma360_Voice_Lift.RmrType == ((CTIMP017Bma360_Voice_Lift)other)._TIMP017Bma360_Voice_Lift.RmrType && _TIMP017Bma360_Voice_LiftLEVEL.Equals(((CTIMP017Bma360_Voice_Lift)other)._TIMP017Bma360_Voice_LiftLEVEL) && _TIMP017Bma360_Voice_LiftVOICE_LIFT.Equals(((CTIMP017Bma360_Voice_Lift)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT) && _TIMP017Bma360_Voice_LiftGATING.Equals(((CTIMP017Bma360_Voice_Lift)other)._TIMP017Bma360_Voice_LiftGATING) && _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.Equals(((CTIMP017Bma360_Voice_Lift)other)._TIMP017Bma360_Voice_LiftINPUT_CHANNEL) && _TIMP017Bma360_Voice_LiftEXP.Equals(((CTIMP017Bma360_Voice_Lift)other)._TIMP017Bma360_Voice_LiftEXP) );
        }       

        public override int GetHashCode()
        {
            return(base.GetHashCode());
        }

        public virtual bool IsValid() 
        {
            return( 
                IsValidID(_TIMP017Bma360_Voice_Lift.ID) == true || 
                IsValidRmrLabel(_TIMP017Bma360_Voice_Lift.RmrLabel) == true || 
                IsValidRmrType(_TIMP017Bma360_Voice_Lift.RmrType) == true );
        }

        /// <summary>
        /// Builds the prefix "52,&lt;ID&gt;," (for example "52,2," for ID 2) and calls the own
        /// overload, which adds nothing. Each child then appends after that prefix, in order LEVEL,
        /// VOICE_LIFT, GATING, INPUT_CHANNEL, EXP. This method appends and never clears
        /// configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string beginning = string.Format("{0},{1},", (ushort)52, ID);
            GetEPAConfigString(beginning, ref configString);
            _TIMP017Bma360_Voice_LiftLEVEL.GetEPAConfigString(beginning, ref configString);
            _TIMP017Bma360_Voice_LiftVOICE_LIFT.GetEPAConfigString(beginning, ref configString);
            _TIMP017Bma360_Voice_LiftGATING.GetEPAConfigString(beginning, ref configString);
            _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.GetEPAConfigString(beginning, ref configString);
            _TIMP017Bma360_Voice_LiftEXP.GetEPAConfigString(beginning, ref configString);
        }
        /// <summary>
        /// Empty because the block writes no parameters of its own; the children's lines carry the
        /// content.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString with "52,&lt;ID&gt;", for example "52,2".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)52, ID);
        }
        /// <summary>
        /// Clears macrostring, then hands sub-blocks 1 to 5 to the matching child with
        /// "prefix,subBlock,parameter," as the child's prefix. For example, prefix "M", sub-block 3
        /// and parameter 2 send "M,3,2," to GATING. Sub-block 52, or any number outside 1 to 5,
        /// leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string payload = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if( subBlockNumber != 52 )
                {
                switch(subBlockNumber)
                        {
                        case 1:
                            {
                            _TIMP017Bma360_Voice_LiftLEVEL.GetEPAMacroString(payload, subBlockNumber, parameterNumber, ref macrostring);
                            break;
                            }
                        case 2:
                            {
                            _TIMP017Bma360_Voice_LiftVOICE_LIFT.GetEPAMacroString(payload, subBlockNumber, parameterNumber, ref macrostring);
                            break;
                            }
                        case 3:
                            {
                            _TIMP017Bma360_Voice_LiftGATING.GetEPAMacroString(payload, subBlockNumber, parameterNumber, ref macrostring);
                            break;
                            }
                        case 4:
                            {
                            _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.GetEPAMacroString(payload, subBlockNumber, parameterNumber, ref macrostring);
                            break;
                            }
                        case 5:
                            {
                            _TIMP017Bma360_Voice_LiftEXP.GetEPAMacroString(payload, subBlockNumber, parameterNumber, ref macrostring);
                            break;
                            }
                    }
    	        }
        }
        /// <summary>
        /// Counts only the own ID size, which is 0, so the result is always "0"; the children's
        /// sizes are not added.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// No own parameters, so the payload is left exactly as passed in.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        /// <summary>
        /// Ignores the payload; neither this object nor its children are updated from it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Applies the setting here and to the five children held right now; a child assigned later
        /// keeps its own setting.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP017Bma360_Voice_LiftLEVEL.SetSendNotification(send);
            _TIMP017Bma360_Voice_LiftVOICE_LIFT.SetSendNotification(send);
            _TIMP017Bma360_Voice_LiftGATING.SetSendNotification(send);
            _TIMP017Bma360_Voice_LiftINPUT_CHANNEL.SetSendNotification(send);
            _TIMP017Bma360_Voice_LiftEXP.SetSendNotification(send);
        }
    /// <summary>
    /// Accepts 0 through 4294967040; the ID setter clamps first, so its input always passes.
    /// </summary>
    protected bool IsValidID(
        uint id)
        {
            bool isValid = true;
            if( id < 0 ||
        id > 4294967040)
                {
                isValid = false;
                }
            else if((id % 1) != 0 &&
        id != 4294967040)
                {
                isValid = false;
                }
            return( isValid );
        }
    /// <summary>
    /// Null or longer than 255 characters is invalid, while an empty string is valid;
    /// IsValidRmrType applies the same limits.
    /// </summary>
    protected bool IsValidRmrLabel(
        string rmrlabel)
        {
            bool isValid = true;
            if( rmrlabel == null || rmrlabel.Length < 0 ||
        rmrlabel.Length > 255)
                {
                isValid = false;
                }
            return( isValid );
        }
    protected bool IsValidRmrType(
        string rmrtype)
        {
            bool isValid = true;
            if( rmrtype == null || rmrtype.Length < 0 ||
        rmrtype.Length > 255)
                {
                isValid = false;
                }
            return( isValid );
        }

    /// <summary>
    /// Delegates to the child's own Equals, so the result follows that class's equality rule; the
    /// stored child must not be null.
    /// </summary>
    public bool TIMP017Bma360_Voice_LiftLEVELEquals(CTIMP017Bma360_Voice_LiftLEVEL other)
        {
        return (_TIMP017Bma360_Voice_LiftLEVEL.Equals(other));
        }

    public bool TIMP017Bma360_Voice_LiftVOICE_LIFTEquals(CTIMP017Bma360_Voice_LiftVOICE_LIFT other)
        {
        return (_TIMP017Bma360_Voice_LiftVOICE_LIFT.Equals(other));
        }

    public bool TIMP017Bma360_Voice_LiftGATINGEquals(CTIMP017Bma360_Voice_LiftGATING other)
        {
        return (_TIMP017Bma360_Voice_LiftGATING.Equals(other));
        }

    public bool TIMP017Bma360_Voice_LiftINPUT_CHANNELEquals(CTIMP017Bma360_Voice_LiftINPUT_CHANNEL other)
        {
        return (_TIMP017Bma360_Voice_LiftINPUT_CHANNEL.Equals(other));
        }

    public bool TIMP017Bma360_Voice_LiftEXPEquals(CTIMP017Bma360_Voice_LiftEXP other)
        {
        return (_TIMP017Bma360_Voice_LiftEXP.Equals(other));
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the flag on top of the setters' check and does nothing when no handler is
        /// attached; it never fires for changes inside the children.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
