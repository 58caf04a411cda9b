/*
 * Holds one input-level record made of a label string, a numeric ID and two Rmr strings, and
 * builds the comma-separated config, group, macro and payload strings for it. All four values live
 * in one private struct. The label and Rmr setters check the new value, and the ID setter clamps
 * it and then checks it. Each setter stores the value only if it passes its IsValid helper, then
 * raises PropertyChanged unless notifications are switched off. The static ParameterNumber,
 * MaxParameterSize and PropertyID members describe each field. The payload methods depend on the
 * label's 129-character limit when writing the label out and reading it back.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CTIMP017GPIO_Exp_InputLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four property values. Equals compares these fields directly and
        /// IsValid reads them, bypassing the getters. Its string fields are null until the
        /// constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017GPIO_Exp_InputLEVEL
        {
            public string          TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL;
            public uint            ID;
            public string          RmrLabel;
            public string          RmrType;
        }
        STIMP017GPIO_Exp_InputLEVEL _TIMP017GPIO_Exp_InputLEVEL = new STIMP017GPIO_Exp_InputLEVEL();

        // Unknown nodes and attributes.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store accepted values but raise no PropertyChanged. It is
        /// changed through SetSendNotification. Both the setters and OnPropertyChanged test it, so
        /// either check alone would silence events.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets the struct's string fields to empty so the getters never return null, then applies
        /// defaults through the public setters. SetDefaultValues is virtual, so a derived override
        /// runs here before the derived constructor body.
        /// </summary>
        public CTIMP017GPIO_Exp_InputLEVEL()
        {
            _TIMP017GPIO_Exp_InputLEVEL.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP017GPIO_Exp_InputLEVEL.RmrLabel = string.Empty;
            _TIMP017GPIO_Exp_InputLEVEL.RmrType = string.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first, then SetValues copies the other instance through the
        /// setters, so copied values are checked again. A null argument makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP017GPIO_Exp_InputLEVEL( CTIMP017GPIO_Exp_InputLEVEL timp017gpio_exp_inputlevel ) : this()
        {
            SetValues(timp017gpio_exp_inputlevel);
        }
        // Destructor.
        ~CTIMP017GPIO_Exp_InputLEVEL()
        {
        }
        /// <summary>
        /// Label text of at most 129 characters, matching MaxParameterSize 0x81 and the
        /// 129-character slice read by SetEPACommandPayload.
        /// </summary>
        public string TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP017GPIO_Exp_InputLEVEL.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL;
            }
            set
            {
                // A null or over-long value is dropped without error and the old label stays.
                // PropertyChanged is still raised below, even when nothing changed.
                if(value != _TIMP017GPIO_Exp_InputLEVEL.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL)
                {
				    string temp_timp017gpio_exp_inputlevel_level_label = value;
                    if ( IsValidTIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL(temp_timp017gpio_exp_inputlevel_level_label) )
                    {
                        _TIMP017GPIO_Exp_InputLEVEL.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL = temp_timp017gpio_exp_inputlevel_level_label;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL" );
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP017GPIO_Exp_InputLEVEL.ID;
            }
            set
            {
                if(value != _TIMP017GPIO_Exp_InputLEVEL.ID)
                {
				    uint temp_id = value;
				    // Values above 0xFFFFFF00 are clamped rather than rejected: assigning
				    // 0xFFFFFFFF stores 0xFFFFFF00, which IsValidID then accepts.
				    if ( temp_id > 0xFFFFFF00 )
				    {
				        temp_id = 0xFFFFFF00;
				    }
				    if ( temp_id < 0 )
				    {
				        temp_id = 0;
				    }
                    if ( IsValidID(temp_id) )
                    {
                        _TIMP017GPIO_Exp_InputLEVEL.ID = temp_id;
                    }
                }

                // Raised whether or not the ID changed, so assigning the current value again still
                // notifies listeners.
                if ( _SendNotification )
                {
                    OnPropertyChanged( "ID" );
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP017GPIO_Exp_InputLEVEL.RmrLabel;
            }
            set
            {
                if(value != _TIMP017GPIO_Exp_InputLEVEL.RmrLabel)
                {
				    string temp_rmrlabel = value;
                    // A null value or a string longer than 255 characters is ignored and the
                    // previous value kept. RmrType below follows the same rule.
                    if ( IsValidRmrLabel(temp_rmrlabel) )
                    {
                        _TIMP017GPIO_Exp_InputLEVEL.RmrLabel = temp_rmrlabel;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP017GPIO_Exp_InputLEVEL.RmrType;
            }
            set
            {
                if(value != _TIMP017GPIO_Exp_InputLEVEL.RmrType)
                {
				    string temp_rmrtype = value;
                    if ( IsValidRmrType(temp_rmrtype) )
                    {
                        _TIMP017GPIO_Exp_InputLEVEL.RmrType = temp_rmrtype;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }

        // SubBlock # and parameter #
        public static uint TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL_ParameterNumber           { get { return 0x00000001; } }
        /// <summary>
        /// 0x81 is 129 decimal, the label's maximum length. GetEPAPayloadLength adds it to ID's
        /// size of 0, so the reported payload length is "129".
        /// </summary>
        public static uint TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize          { get { return 0x00000081; } }
        public static uint TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL_PropertyID                { get { return 0X000008EA; } }

        /// <summary>
        /// ID and both Rmr fields have parameter number 0 and size 0. They add nothing to the
        /// payload length, and the command payload carries only the label.
        /// </summary>
        public static uint ID_ParameterNumber           { get { return 0x00000000; } }
        public static uint ID_MaxParameterSize          { get { return 0x00000000; } }
        public static uint ID_PropertyID                { get { return 0X00001568; } }

        public static uint RmrLabel_ParameterNumber           { get { return 0x00000000; } }
        public static uint RmrLabel_MaxParameterSize          { get { return 0x00000000; } }
        public static uint RmrLabel_PropertyID                { get { return 0X00010002; } }

        public static uint RmrType_ParameterNumber           { get { return 0x00000000; } }
        public static uint RmrType_MaxParameterSize          { get { return 0x00000000; } }
        public static uint RmrType_PropertyID                { get { return 0X00010003; } }

        /// <summary>
        /// Goes through the setters, so each assignment raises PropertyChanged when notifications
        /// are on and a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Assigns through the setters rather than copying the struct. Each source value is checked
        /// again and each property raises its own notification.
        /// </summary>
        public void SetValues( CTIMP017GPIO_Exp_InputLEVEL timp017gpio_exp_inputlevel )
        {
            TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL = timp017gpio_exp_inputlevel.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL;
            ID = timp017gpio_exp_inputlevel.ID;
            RmrLabel = timp017gpio_exp_inputlevel.RmrLabel;
            RmrType = timp017gpio_exp_inputlevel.RmrType;
        }
        /// <summary>
        /// Compares all four stored fields, with strings compared by content. Anything that is not
        /// this type, including null, is unequal.
        /// </summary>
        public override bool Equals( object other )
        {
            if ( !(other is CTIMP017GPIO_Exp_InputLEVEL) )
                return false;

            if(_TIMP017GPIO_Exp_InputLEVEL.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL != ((CTIMP017GPIO_Exp_InputLEVEL)other)._TIMP017GPIO_Exp_InputLEVEL.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL)
                return false;
            if(_TIMP017GPIO_Exp_InputLEVEL.ID != ((CTIMP017GPIO_Exp_InputLEVEL)other)._TIMP017GPIO_Exp_InputLEVEL.ID)
                return false;
            if(_TIMP017GPIO_Exp_InputLEVEL.RmrLabel != ((CTIMP017GPIO_Exp_InputLEVEL)other)._TIMP017GPIO_Exp_InputLEVEL.RmrLabel)
                return false;
            if(_TIMP017GPIO_Exp_InputLEVEL.RmrType != ((CTIMP017GPIO_Exp_InputLEVEL)other)._TIMP017GPIO_Exp_InputLEVEL.RmrType)
                return false;

            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            if (IsValidTIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL(_TIMP017GPIO_Exp_InputLEVEL.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL)==true)
                return true;
            if (IsValidID(_TIMP017GPIO_Exp_InputLEVEL.ID)==true)
                return true;
            if (IsValidRmrLabel(_TIMP017GPIO_Exp_InputLEVEL.RmrLabel)==true)
                return true;
            if (IsValidRmrType(_TIMP017GPIO_Exp_InputLEVEL.RmrType)==true)
                return true;

            return false;
        }
        /// <summary>
        /// Builds a "1,ID," prefix and passes it on. With ID 5 and label IN, the line appended is
        /// "1,5,1,1,IN\r\n".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID );

            GetEPAConfigString( configBeginning, ref configString );
        }

        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            string configEnd;

            configEnd = string.Format("{0}{1},{2},{3}\r\n",
              configBeginning, 
              (ushort)1,
 
              (ushort)1, 
              this.TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL
              );
            // Appends rather than replaces, so successive calls can gather several records into
            // one config string.
            configString = configString + configEnd;
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with just "1,ID", for example
        /// "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString = string.Format("{0},{1}", (ushort)1, ID );
        }

        /// <summary>
        /// Clears macrostring first and fills it only for subblock 1, parameter 1, the label's
        /// ParameterNumber. Prefix M and label IN give "M,IN"; any other pair leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            string macroBeginning; 
            macrostring = string.Empty;
            macroBeginning=string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            switch( subBlockNumber )
            {
                case 1:

                    switch( parameterNumber )
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize of the label and the ID, 129 + 0, and returns the total as the
        /// decimal text "129".
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            uint size = 0;

            size += TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize; // TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL
            size += ID_MaxParameterSize; // ID

            payloadLength = string.Format("{0}", size);
        }
        /// <summary>
        /// Appends the label as it is, without padding it to the 129 characters that
        /// SetEPACommandPayload reads back.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            payload = payload + TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL;
        }
        /// <summary>
        /// Takes the first 129 characters as the label and strips NUL characters from both ends, so
        /// "IN" followed by 127 NULs becomes "IN". A payload shorter than 129 characters makes
        /// Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload )
        {
            int index = 0;
            TIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL = payload.Substring( index, 129 ).Trim('\0'); index += 129;
        }
        /// <summary>
        /// Turning notifications back on does not replay changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification( bool send = true )
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts any non-null string of up to 129 characters, including the empty string. The
        /// label setter relies on this to drop null and over-long values.
        /// </summary>
        protected bool IsValidTIMP017GPIO_Exp_InputLEVEL_LEVEL_LABEL(string timp017gpio_exp_inputlevel_level_label)
        {
            bool valid = true;

            if (timp017gpio_exp_inputlevel_level_label == null)
                return false;

            if (timp017gpio_exp_inputlevel_level_label.Length < 0)
            {
                valid = false;
            }

            if (timp017gpio_exp_inputlevel_level_label.Length > 129)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Returns true for 0 through 0xFFFFFF00. The ID setter clamps first, so values it passes
        /// in are already within that range.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0X00000000 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else
            {
                if (id % 1 != 0)
                {
                    if(id != 0xFFFFFF00 )
                    {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null)
                return false;

            if (rmrlabel.Length < 0)
            {
                valid = false;
            }

            if (rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null)
                return false;

            if (rmrtype.Length < 0)
            {
                valid = false;
            }

            if (rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the property name only when a handler is attached and
        /// notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            if ( ( PropertyChanged != null ) && ( _SendNotification ) )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
    }
}
