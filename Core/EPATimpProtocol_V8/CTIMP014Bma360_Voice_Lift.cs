/*
 * Represents a voice lift block made of its own ID and two label strings plus five child blocks,
 * and passes protocol work on to those children. Config output starts with the prefix "52,<ID>,"
 * (0x34), and each child then appends its lines in a fixed order. Macro requests go to one child,
 * chosen by sub-block number 1 to 5. Turning notifications on or off, resetting defaults and
 * copying all cascade to the children, while validation and the payload methods cover only the
 * block's own fields.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class CTIMP014Bma360_Voice_Lift : INotifyPropertyChanged
    {
       /// <summary>
       /// Holds only the block's own scalar values; the child blocks live in separate fields and
       /// are compared and copied separately.
       /// </summary>
       [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] 
       private struct STIMP014Bma360_Voice_Lift 
       {
			  public uint ID;
			  public string RmrLabel;
			  public string RmrType;
       }

       private STIMP014Bma360_Voice_Lift _TIMP014Bma360_Voice_Lift;
       /// <summary>
       /// Each child is created at declaration, so it exists before the constructor body calls
       /// SetDefaultValues on it.
       /// </summary>
       private CTIMP014Bma360_Voice_LiftLEVEL _TIMP014Bma360_Voice_LiftLEVEL = new CTIMP014Bma360_Voice_LiftLEVEL();
       private CTIMP014Bma360_Voice_LiftVOICE_LIFT _TIMP014Bma360_Voice_LiftVOICE_LIFT = new CTIMP014Bma360_Voice_LiftVOICE_LIFT();
       private CTIMP014Bma360_Voice_LiftGATING _TIMP014Bma360_Voice_LiftGATING = new CTIMP014Bma360_Voice_LiftGATING();
       private CTIMP014Bma360_Voice_LiftINPUT_CHANNEL _TIMP014Bma360_Voice_LiftINPUT_CHANNEL = new CTIMP014Bma360_Voice_LiftINPUT_CHANNEL();
       private CTIMP014Bma360_Voice_LiftEXP _TIMP014Bma360_Voice_LiftEXP = new CTIMP014Bma360_Voice_LiftEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates PropertyChanged for this object; SetSendNotification also pushes the same setting
        /// into every child.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// The strings are made non-null before defaults are applied, and SetDefaultValues then
        /// resets both this object and all five children.
        /// </summary>
        public CTIMP014Bma360_Voice_Lift()
        {
			_TIMP014Bma360_Voice_Lift.RmrLabel = string.Empty;
			_TIMP014Bma360_Voice_Lift.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Builds a default object, and SetValues then replaces every child with a copy of the
        /// source's child, so the two objects share no child instance.
        /// </summary>
        public CTIMP014Bma360_Voice_Lift(CTIMP014Bma360_Voice_Lift timp014bma360_voice_lift)
            : this()
        {
            SetValues(timp014bma360_voice_lift);
        }

        ~CTIMP014Bma360_Voice_Lift()
        {
        }

        /// <summary>
        /// Writes above 4294967040 are clamped to it, so 4294967295 stores 4294967040. A write
        /// equal to the stored value is not stored again but still raises the event when
        /// notifications are on.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014Bma360_Voice_Lift.ID; }
            set
            {
                if (value != _TIMP014Bma360_Voice_Lift.ID)
                {
                    uint tempID = value;
            
                    if ( tempID > 4294967040 )
                    {
                        tempID = 4294967040;
                    }

                    if ( tempID < 0 )
                    {
                        tempID = 0;
                    }

                    if ( IsValidID( tempID ) )
                    {
                        _TIMP014Bma360_Voice_Lift.ID = tempID;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "ID" );
                }
            }
        }

        /// <summary>
        /// A null label or one longer than 255 characters is ignored and the old value stays.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014Bma360_Voice_Lift.RmrLabel; }
            set
            {
                if (value != _TIMP014Bma360_Voice_Lift.RmrLabel)
                {
                    string temprmrlabel = value;
            
                    if ( IsValidRmrLabel( temprmrlabel ) )
                    {
                        _TIMP014Bma360_Voice_Lift.RmrLabel = temprmrlabel;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }

        /// <summary>
        /// Same rule as RmrLabel, applied to the type string.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014Bma360_Voice_Lift.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_Voice_Lift.RmrType)
                {
                    string temprmrtype = value;
            
                    if ( IsValidRmrType( temprmrtype ) )
                    {
                        _TIMP014Bma360_Voice_Lift.RmrType = temprmrtype;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }
        /// <summary>
        /// The child setters store the reference as given, with no copy and no event. The value
        /// must not be null, because Equals, SetSendNotification and the config and macro methods
        /// call through the stored child.
        /// </summary>
        public CTIMP014Bma360_Voice_LiftLEVEL TIMP014Bma360_Voice_LiftLEVEL
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL; }
            set { _TIMP014Bma360_Voice_LiftLEVEL = value; }
        }

        public CTIMP014Bma360_Voice_LiftVOICE_LIFT TIMP014Bma360_Voice_LiftVOICE_LIFT
        {
            get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT; }
            set { _TIMP014Bma360_Voice_LiftVOICE_LIFT = value; }
        }

        public CTIMP014Bma360_Voice_LiftGATING TIMP014Bma360_Voice_LiftGATING
        {
            get { return _TIMP014Bma360_Voice_LiftGATING; }
            set { _TIMP014Bma360_Voice_LiftGATING = value; }
        }

        public CTIMP014Bma360_Voice_LiftINPUT_CHANNEL TIMP014Bma360_Voice_LiftINPUT_CHANNEL
        {
            get { return _TIMP014Bma360_Voice_LiftINPUT_CHANNEL; }
            set { _TIMP014Bma360_Voice_LiftINPUT_CHANNEL = value; }
        }

        public CTIMP014Bma360_Voice_LiftEXP TIMP014Bma360_Voice_LiftEXP
        {
            get { return _TIMP014Bma360_Voice_LiftEXP; }
            set { _TIMP014Bma360_Voice_LiftEXP = value; }
        }

        /// <summary>
        /// This block has no parameter slots of its own: every size is 0, so GetEPAPayloadLength
        /// reports "0".
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480;} }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538;} }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539;} }

        /// <summary>
        /// Resets the block's own fields first and then each child in turn. Each child's ID is set
        /// to 1 right after that child's own reset runs.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0x00;
            RmrLabel = "";
            RmrType = "";
            TIMP014Bma360_Voice_LiftLEVEL.SetDefaultValues();
            TIMP014Bma360_Voice_LiftLEVEL.ID = 1;
            TIMP014Bma360_Voice_LiftVOICE_LIFT.SetDefaultValues();
            TIMP014Bma360_Voice_LiftVOICE_LIFT.ID = 1;
            TIMP014Bma360_Voice_LiftGATING.SetDefaultValues();
            TIMP014Bma360_Voice_LiftGATING.ID = 1;
            TIMP014Bma360_Voice_LiftINPUT_CHANNEL.SetDefaultValues();
            TIMP014Bma360_Voice_LiftINPUT_CHANNEL.ID = 1;
            TIMP014Bma360_Voice_LiftEXP.SetDefaultValues();
            TIMP014Bma360_Voice_LiftEXP.ID = 1;
        }

        /// <summary>
        /// Scalars go through the setters and are validated. Each child is replaced with a new copy
        /// made by that child's copy constructor, so handlers attached to the previous child
        /// objects stay on those old objects. A null source throws when its ID is read.
        /// </summary>
        public void SetValues(CTIMP014Bma360_Voice_Lift timp014bma360_voice_lift)
        {
            ID = timp014bma360_voice_lift.ID;
            RmrLabel = timp014bma360_voice_lift.RmrLabel;
            RmrType = timp014bma360_voice_lift.RmrType;
            TIMP014Bma360_Voice_LiftLEVEL = new CTIMP014Bma360_Voice_LiftLEVEL(timp014bma360_voice_lift.TIMP014Bma360_Voice_LiftLEVEL);
            TIMP014Bma360_Voice_LiftVOICE_LIFT = new CTIMP014Bma360_Voice_LiftVOICE_LIFT(timp014bma360_voice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT);
            TIMP014Bma360_Voice_LiftGATING = new CTIMP014Bma360_Voice_LiftGATING(timp014bma360_voice_lift.TIMP014Bma360_Voice_LiftGATING);
            TIMP014Bma360_Voice_LiftINPUT_CHANNEL = new CTIMP014Bma360_Voice_LiftINPUT_CHANNEL(timp014bma360_voice_lift.TIMP014Bma360_Voice_LiftINPUT_CHANNEL);
            TIMP014Bma360_Voice_LiftEXP = new CTIMP014Bma360_Voice_LiftEXP(timp014bma360_voice_lift.TIMP014Bma360_Voice_LiftEXP);
        }

        /// <summary>
        /// Equal only when the three own fields match and each child's Equals reports a match
        /// against the other block's child.
        /// </summary>
        public override bool Equals(object other)
        {
           return other is CTIMP014Bma360_Voice_Lift &&
                   ( _TIMP014Bma360_Voice_Lift.ID == ((CTIMP014Bma360_Voice_Lift)other)._TIMP014Bma360_Voice_Lift.ID && 
                    _TIMP014Bma360_Voice_Lift.RmrLabel == ((CTIMP014Bma360_Voice_Lift)other)._TIMP014Bma360_Voice_Lift.RmrLabel && 
                    _TIMP014Bma360_Voice_Lift.RmrType == ((CTIMP014Bma360_Voice_Lift)other)._TIMP014Bma360_Voice_Lift.RmrType && 
                    _TIMP014Bma360_Voice_LiftLEVEL.Equals( ((CTIMP014Bma360_Voice_Lift)other).TIMP014Bma360_Voice_LiftLEVEL ) && 
                    _TIMP014Bma360_Voice_LiftVOICE_LIFT.Equals( ((CTIMP014Bma360_Voice_Lift)other).TIMP014Bma360_Voice_LiftVOICE_LIFT ) && 
                    _TIMP014Bma360_Voice_LiftGATING.Equals( ((CTIMP014Bma360_Voice_Lift)other).TIMP014Bma360_Voice_LiftGATING ) && 
                    _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.Equals( ((CTIMP014Bma360_Voice_Lift)other).TIMP014Bma360_Voice_LiftINPUT_CHANNEL ) && 
                    _TIMP014Bma360_Voice_LiftEXP.Equals( ((CTIMP014Bma360_Voice_Lift)other).TIMP014Bma360_Voice_LiftEXP ));
        }

        public override int GetHashCode()
        {
           return base.GetHashCode();
        }

        /// <summary>
        /// Looks only at the block's own fields, joined with OR; the children are not checked.
        /// </summary>
        public virtual bool IsValid()
        {
            return ( IsValidID( _TIMP014Bma360_Voice_Lift.ID ) || 
                    IsValidRmrLabel( _TIMP014Bma360_Voice_Lift.RmrLabel ) || 
                    IsValidRmrType( _TIMP014Bma360_Voice_Lift.RmrType ));
        }

        /// <summary>
        /// With ID 2 the prefix is "52,2,". The block's own overload appends nothing, and then the
        /// children append in the order LEVEL, VOICE_LIFT, GATING, INPUT_CHANNEL, EXP, which sets
        /// the line order of the output. configString is appended to, not cleared.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string strConfigBeginning = String.Format("{0},{1},", 0x34, ID);

            GetEPAConfigString( strConfigBeginning, ref configString );
			_TIMP014Bma360_Voice_LiftLEVEL.GetEPAConfigString( strConfigBeginning, ref configString ) ;
			_TIMP014Bma360_Voice_LiftVOICE_LIFT.GetEPAConfigString( strConfigBeginning, ref configString ) ;
			_TIMP014Bma360_Voice_LiftGATING.GetEPAConfigString( strConfigBeginning, ref configString ) ;
			_TIMP014Bma360_Voice_LiftINPUT_CHANNEL.GetEPAConfigString( strConfigBeginning, ref configString ) ;
			_TIMP014Bma360_Voice_LiftEXP.GetEPAConfigString( strConfigBeginning, ref configString ) ;
        }

        /// <summary>
        /// The block adds no parameter line of its own; all config lines come from the children.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString with "52,&lt;ID&gt;".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",0x34, ID);
        }

        /// <summary>
        /// Clears macrostring, builds the child prefix "&lt;prefix&gt;,&lt;sub&gt;,&lt;param&gt;,"
        /// and passes it on with the same numbers. For prefix "M", sub-block 3 and parameter 2, the
        /// GATING child receives "M,3,2,". Sub-block numbers outside 1 to 5 leave macrostring
        /// empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string beginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch( subBlockNumber )
            {
                case 0x01://TIMP014Bma360_Voice_LiftLEVEL
                    _TIMP014Bma360_Voice_LiftLEVEL.GetEPAMacroString( beginning, subBlockNumber, parameterNumber, ref macrostring );
                    break;
                case 0x02://TIMP014Bma360_Voice_LiftVOICE_LIFT
                    _TIMP014Bma360_Voice_LiftVOICE_LIFT.GetEPAMacroString( beginning, subBlockNumber, parameterNumber, ref macrostring );
                    break;
                case 0x03://TIMP014Bma360_Voice_LiftGATING
                    _TIMP014Bma360_Voice_LiftGATING.GetEPAMacroString( beginning, subBlockNumber, parameterNumber, ref macrostring );
                    break;
                case 0x04://TIMP014Bma360_Voice_LiftINPUT_CHANNEL
                    _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.GetEPAMacroString( beginning, subBlockNumber, parameterNumber, ref macrostring );
                    break;
                case 0x05://TIMP014Bma360_Voice_LiftEXP
                    _TIMP014Bma360_Voice_LiftEXP.GetEPAMacroString( beginning, subBlockNumber, parameterNumber, ref macrostring );
                    break;
                default:
                    break;
            }
        }            

        /// <summary>
        /// Counts only this block's fields, so with ID_MaxParameterSize of 0 the result is "0"; the
        /// children are not included.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint len = ID_MaxParameterSize;
    
            payloadLength = String.Format("{0}", len);
        }

        /// <summary>
        /// Adds nothing to the payload, because the block carries no parameter of its own.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Reads nothing; this block ignores the payload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only while notifications are on and a handler is attached. Events from
        /// the children are not forwarded here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null &&
                _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        /// <summary>
        /// Sets this object's flag first and then the same flag on all five current children.
        /// Children assigned later through the setters keep whatever setting they already had.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _TIMP014Bma360_Voice_LiftLEVEL.SetSendNotification( send );
            _TIMP014Bma360_Voice_LiftVOICE_LIFT.SetSendNotification( send );
            _TIMP014Bma360_Voice_LiftGATING.SetSendNotification( send );
            _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.SetSendNotification( send );
            _TIMP014Bma360_Voice_LiftEXP.SetSendNotification( send );
        }
        /// <summary>
        /// Accepts any ID up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valueChangeOK = true;

            // This is blocking step size for certain values
            if ( (id < 0) || (id > 4294967040) )
            {
                valueChangeOK = false;
            }
            else if ( ( ( id % 1 ) != 0 ) && ( id != 4294967040 ) )
            {
                valueChangeOK = false;
            }
            else
            {
                valueChangeOK = true;
            }
            
            return valueChangeOK;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters; the empty default passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valueChangeOK = true;
            
            if ( ( rmrlabel == null ) || (rmrlabel.Length < 0) || ( rmrlabel.Length > (255) ) )
            {
                valueChangeOK = false;
            }

            return valueChangeOK;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valueChangeOK = true;
            
            if ( ( rmrtype == null ) || (rmrtype.Length < 0) || ( rmrtype.Length > (255) ) )
            {
                valueChangeOK = false;
            }

            return valueChangeOK;
        }
        /// <summary>
        /// Each of these helpers compares one stored child with the given object through that
        /// child's own Equals, so callers can check a single sub-block without comparing the whole
        /// block.
        /// </summary>
        public bool TIMP014Bma360_Voice_LiftLEVELEquals( CTIMP014Bma360_Voice_LiftLEVEL other )
        {
            return _TIMP014Bma360_Voice_LiftLEVEL.Equals( other );
        }
        public bool TIMP014Bma360_Voice_LiftVOICE_LIFTEquals( CTIMP014Bma360_Voice_LiftVOICE_LIFT other )
        {
            return _TIMP014Bma360_Voice_LiftVOICE_LIFT.Equals( other );
        }
        public bool TIMP014Bma360_Voice_LiftGATINGEquals( CTIMP014Bma360_Voice_LiftGATING other )
        {
            return _TIMP014Bma360_Voice_LiftGATING.Equals( other );
        }
        public bool TIMP014Bma360_Voice_LiftINPUT_CHANNELEquals( CTIMP014Bma360_Voice_LiftINPUT_CHANNEL other )
        {
            return _TIMP014Bma360_Voice_LiftINPUT_CHANNEL.Equals( other );
        }
        public bool TIMP014Bma360_Voice_LiftEXPEquals( CTIMP014Bma360_Voice_LiftEXP other )
        {
            return _TIMP014Bma360_Voice_LiftEXP.Equals( other );
        }
    }
}
