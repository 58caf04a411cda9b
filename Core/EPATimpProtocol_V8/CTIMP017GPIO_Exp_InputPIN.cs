/*
 * Holds one input-pin record made of a pin-state byte, a numeric ID and two Rmr strings, and
 * builds the config, group, macro and command-payload strings for it. The values sit in one
 * private struct. Each setter clamps or checks the new value with its IsValid helper, keeps it
 * only if it passes, and then raises PropertyChanged unless notifications are off. The pin state
 * is the only field carried in the command payload. It is written out and read back through
 * C1Packet's number/string conversions with a field size of 3.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017GPIO_Exp_InputPIN : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four property values. Equals compares these fields directly and
        /// IsValid reads them without going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017GPIO_Exp_InputPIN
        {
            public byte            TIMP017GPIO_Exp_InputPIN_PIN_STATE;
            public uint            ID;
            public string          RmrLabel;
            public string          RmrType;
        }
        STIMP017GPIO_Exp_InputPIN _TIMP017GPIO_Exp_InputPIN = new STIMP017GPIO_Exp_InputPIN();

        // Unknown nodes and attributes.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store accepted values but raise no PropertyChanged. It is
        /// changed through SetSendNotification and tested both in the setters and in
        /// OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Only the Rmr strings need explicit empty values here, because the byte and uint fields
        /// already start at 0. SetDefaultValues is virtual, so a derived override runs before the
        /// derived constructor body.
        /// </summary>
        public CTIMP017GPIO_Exp_InputPIN()
        {
            _TIMP017GPIO_Exp_InputPIN.RmrLabel = string.Empty;
            _TIMP017GPIO_Exp_InputPIN.RmrType = string.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// this() applies defaults first, then SetValues copies the other instance through the
        /// setters, so state and ID are clamped and checked again. A null argument makes SetValues
        /// throw NullReferenceException.
        /// </summary>
        public CTIMP017GPIO_Exp_InputPIN( CTIMP017GPIO_Exp_InputPIN timp017gpio_exp_inputpin ) : this()
        {
            SetValues(timp017gpio_exp_inputpin);
        }
        // Destructor.
        ~CTIMP017GPIO_Exp_InputPIN()
        {
        }
        /// <summary>
        /// Pin state, kept within 0, 1 or 2 by the clamp and check in the setter.
        /// </summary>
        public byte TIMP017GPIO_Exp_InputPIN_PIN_STATE
        {
            get
            {
                return _TIMP017GPIO_Exp_InputPIN.TIMP017GPIO_Exp_InputPIN_PIN_STATE;
            }
            set
            {
                if(value != _TIMP017GPIO_Exp_InputPIN.TIMP017GPIO_Exp_InputPIN_PIN_STATE)
                {
				    byte temp_timp017gpio_exp_inputpin_pin_state = value;
				    // Values above 2 are clamped rather than rejected: assigning 7 stores 2, and
				    // so does assigning 255.
				    if ( temp_timp017gpio_exp_inputpin_pin_state > 2 )
				    {
				        temp_timp017gpio_exp_inputpin_pin_state = 2;
				    }
				    if ( temp_timp017gpio_exp_inputpin_pin_state < 0 )
				    {
				        temp_timp017gpio_exp_inputpin_pin_state = 0;
				    }
                    if ( IsValidTIMP017GPIO_Exp_InputPIN_PIN_STATE(temp_timp017gpio_exp_inputpin_pin_state) )
                    {
                        _TIMP017GPIO_Exp_InputPIN.TIMP017GPIO_Exp_InputPIN_PIN_STATE = temp_timp017gpio_exp_inputpin_pin_state;
                    }
                }

                // Raised even when the value was unchanged or clamped to the current state, so
                // listeners can receive notifications that carry no change.
                if ( _SendNotification )
                {
                    OnPropertyChanged( "TIMP017GPIO_Exp_InputPIN_PIN_STATE" );
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP017GPIO_Exp_InputPIN.ID;
            }
            set
            {
                if(value != _TIMP017GPIO_Exp_InputPIN.ID)
                {
				    uint temp_id = value;
				    // Values above 0xFFFFFF00 are clamped to 0xFFFFFF00, so for example 0xFFFFFFFF
				    // becomes 0xFFFFFF00 and passes IsValidID.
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
                        _TIMP017GPIO_Exp_InputPIN.ID = temp_id;
                    }
                }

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
                return _TIMP017GPIO_Exp_InputPIN.RmrLabel;
            }
            set
            {
                if(value != _TIMP017GPIO_Exp_InputPIN.RmrLabel)
                {
				    string temp_rmrlabel = value;
                    // A null value or one longer than 255 characters is dropped silently and the
                    // old value stays. RmrType below uses the same rule.
                    if ( IsValidRmrLabel(temp_rmrlabel) )
                    {
                        _TIMP017GPIO_Exp_InputPIN.RmrLabel = temp_rmrlabel;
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
                return _TIMP017GPIO_Exp_InputPIN.RmrType;
            }
            set
            {
                if(value != _TIMP017GPIO_Exp_InputPIN.RmrType)
                {
				    string temp_rmrtype = value;
                    if ( IsValidRmrType(temp_rmrtype) )
                    {
                        _TIMP017GPIO_Exp_InputPIN.RmrType = temp_rmrtype;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }

        // SubBlock # and parameter #
        public static uint TIMP017GPIO_Exp_InputPIN_PIN_STATE_ParameterNumber           { get { return 0x00000001; } }
        /// <summary>
        /// Size 3 is both the pin state's share of the payload length and the width passed to
        /// C1Packet when writing and reading the state.
        /// </summary>
        public static uint TIMP017GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize          { get { return 0x00000003; } }
        public static uint TIMP017GPIO_Exp_InputPIN_PIN_STATE_PropertyID                { get { return 0X000008EB; } }

        /// <summary>
        /// ID and both Rmr fields have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are not carried in the command payload.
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
        /// Runs the defaults through the setters, so each one raises PropertyChanged when
        /// notifications are on and a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017GPIO_Exp_InputPIN_PIN_STATE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies through the setters instead of the struct, so each source value is clamped and
        /// checked again before it is stored.
        /// </summary>
        public void SetValues( CTIMP017GPIO_Exp_InputPIN timp017gpio_exp_inputpin )
        {
            TIMP017GPIO_Exp_InputPIN_PIN_STATE = timp017gpio_exp_inputpin.TIMP017GPIO_Exp_InputPIN_PIN_STATE;
            ID = timp017gpio_exp_inputpin.ID;
            RmrLabel = timp017gpio_exp_inputpin.RmrLabel;
            RmrType = timp017gpio_exp_inputpin.RmrType;
        }
        /// <summary>
        /// Compares the state, ID and both Rmr strings by value. Anything that is not this type,
        /// including null, compares unequal.
        /// </summary>
        public override bool Equals( object other )
        {
            if ( !(other is CTIMP017GPIO_Exp_InputPIN) )
                return false;

            if(_TIMP017GPIO_Exp_InputPIN.TIMP017GPIO_Exp_InputPIN_PIN_STATE != ((CTIMP017GPIO_Exp_InputPIN)other)._TIMP017GPIO_Exp_InputPIN.TIMP017GPIO_Exp_InputPIN_PIN_STATE)
                return false;
            if(_TIMP017GPIO_Exp_InputPIN.ID != ((CTIMP017GPIO_Exp_InputPIN)other)._TIMP017GPIO_Exp_InputPIN.ID)
                return false;
            if(_TIMP017GPIO_Exp_InputPIN.RmrLabel != ((CTIMP017GPIO_Exp_InputPIN)other)._TIMP017GPIO_Exp_InputPIN.RmrLabel)
                return false;
            if(_TIMP017GPIO_Exp_InputPIN.RmrType != ((CTIMP017GPIO_Exp_InputPIN)other)._TIMP017GPIO_Exp_InputPIN.RmrType)
                return false;

            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            if (IsValidTIMP017GPIO_Exp_InputPIN_PIN_STATE(_TIMP017GPIO_Exp_InputPIN.TIMP017GPIO_Exp_InputPIN_PIN_STATE)==true)
                return true;
            if (IsValidID(_TIMP017GPIO_Exp_InputPIN.ID)==true)
                return true;
            if (IsValidRmrLabel(_TIMP017GPIO_Exp_InputPIN.RmrLabel)==true)
                return true;
            if (IsValidRmrType(_TIMP017GPIO_Exp_InputPIN.RmrType)==true)
                return true;

            return false;
        }
        /// <summary>
        /// Builds a "2,ID," prefix, for example "2,5," for ID 5, and hands it to the two-argument
        /// overload.
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID );

            GetEPAConfigString( configBeginning, ref configString );
        }

        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
        }

        /// <summary>
        /// Overwrites configString with "2,ID", for example "2,5" for ID 5, rather than appending
        /// to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString = string.Format("{0},{1}", (ushort)2, ID );
        }

        /// <summary>
        /// Clears macrostring first. The inner switch for subblock 2 has only a default branch, so
        /// the result is empty for every subblock and parameter pair.
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            string macroBeginning; 
            macrostring = string.Empty;
            macroBeginning=string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            switch( subBlockNumber )
            {
                case 2:

                    switch( parameterNumber )
                    {
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize of the pin state and the ID, 3 + 0, and returns the total as
        /// the decimal text "3".
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            uint size = 0;

            size += TIMP017GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize; // TIMP017GPIO_Exp_InputPIN_PIN_STATE
            size += ID_MaxParameterSize; // ID

            payloadLength = string.Format("{0}", size);
        }
        /// <summary>
        /// Passes C1Packet.ConvertNumberToString the state, the field size 3 and the length of the
        /// state's decimal text, which is 1 for any state from 0 to 2, then appends the result.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            payload = payload + C1Packet.ConvertNumberToString(TIMP017GPIO_Exp_InputPIN_PIN_STATE, TIMP017GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize, TIMP017GPIO_Exp_InputPIN_PIN_STATE.ToString().Length);
        }
        /// <summary>
        /// Reads a number from index 0 with size 3 through C1Packet.ConvertStringToNumber.
        /// Convert.ToByte throws if that number does not fit in a byte, and any value from 3 to 255
        /// is clamped to 2 by the setter.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload )
        {
            int index = 0;
            TIMP017GPIO_Exp_InputPIN_PIN_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize));
        }
        public virtual void SetSendNotification( bool send = true )
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Returns true for 0 through 2. The setter clamps before calling it, so values passed from
        /// there always pass.
        /// </summary>
        protected bool IsValidTIMP017GPIO_Exp_InputPIN_PIN_STATE(byte timp017gpio_exp_inputpin_pin_state)
        {
            bool valid = true;

            if ((timp017gpio_exp_inputpin_pin_state < 0X00) || (timp017gpio_exp_inputpin_pin_state > 0X02))
            {
                valid = false;
            }
            else
            {
                if (timp017gpio_exp_inputpin_pin_state % 0x1 != 0)
                {
                    if(timp017gpio_exp_inputpin_pin_state != 0x02 )
                    {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        /// <summary>
        /// Returns true for 0 through 0xFFFFFF00. The ID setter clamps larger values to the top of
        /// that range before calling it.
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
        /// <summary>
        /// Rejects null and strings over 255 characters. The empty string passes, which is the
        /// default set by SetDefaultValues.
        /// </summary>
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
