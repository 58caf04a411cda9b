/*
 * Holds one record of two byte settings (mode and state), a 32-bit ID and two strings, all kept in
 * one private struct and exposed through properties whose setters clamp, validate and then raise
 * PropertyChanged while the shared _SendNotification flag is on. Static properties give each field
 * a parameter number, a maximum size and a property ID, which the string builders use for payload
 * length and text width. The Get methods format the values into comma-separated config, macro and
 * payload text. SetEPACommandPayload reads mode and then state back in the same order that
 * GetEPACommandPayload writes them. Construction sets the strings, applies defaults through the
 * setters and, for the copy constructor, then copies the source through the same setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014D20Microphone_ExpGPIO_OUT1 : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Backing store for every property value, laid out sequentially with one-byte packing;
        /// since it is a struct held in a field, the setters change its members in place through
        /// that field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014D20Microphone_ExpGPIO_OUT1
        {
        public byte TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
        public byte TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
        public UInt32 ID;
        public string RmrLabel;
        public string RmrType;

} //Ensure this structure has no padding so that it can be used in any packet as is. Tip: Place all U32 and I32 at the top.


        /// <summary>
        /// Single instance of the backing struct; Equals reads its members directly rather than
        /// going through the properties.
        /// </summary>
        private STIMP014D20Microphone_ExpGPIO_OUT1 _TIMP014D20Microphone_ExpGPIO_OUT1;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region Structors
        public CTIMP014D20Microphone_ExpGPIO_OUT1()

        {


            // The struct's string members start as null; setting them to empty here means they are
            // non-null before SetDefaultValues runs the setters.
            _TIMP014D20Microphone_ExpGPIO_OUT1.RmrLabel = string.Empty;
            _TIMP014D20Microphone_ExpGPIO_OUT1.RmrType = string.Empty;


            // Runs every setter once, so the starting values pass through the same clamping and
            // validation as later assignments.
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so defaults are in place before SetValues copies the source; a null
        /// source throws when SetValues reads its first property.
        /// </summary>
        public CTIMP014D20Microphone_ExpGPIO_OUT1(CTIMP014D20Microphone_ExpGPIO_OUT1 timp014d20microphone_expgpio_out1) : this()
        {
            SetValues(timp014d20microphone_expgpio_out1);
        }

        ~CTIMP014D20Microphone_ExpGPIO_OUT1()
        {
        }
        #endregion

        #region Properties

        public byte TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE
        {
            get
            {
            return _TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
            }
            set
            {
            // An equal value skips the store, but the notification below is still raised, so every
            // assignment notifies while the flag is on.
            if (value != _TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE)
            {
            byte value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = value;
            // Clamps rather than rejects, so 5 is stored as 1; after this step only 0 or 1 reach
            // the validity check.
            if (value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE > 1)
            value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = 1;
            if (value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE < 0)
            value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = 0;
            if (IsValidTIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE( value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE ) )
            {
            _TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
            }
            }
             if( _SendNotification )
            OnPropertyChanged( "TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE" );
            }
        }

        public byte TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE
        {
            get
            {
            return _TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
            }
            set
            {
            // Same pattern as the mode setter: an unchanged value skips the store but still
            // notifies.
            if (value != _TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE)
            {
            byte value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = value;
            // Any value above 1 becomes 1, e.g. 200 is stored as 1.
            if (value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE > 1)
            value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = 1;
            if (value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE < 0)
            value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = 0;
            if (IsValidTIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE( value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE ) )
            {
            _TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = value_TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
            }
            }
             if( _SendNotification )
            OnPropertyChanged( "TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE" );
            }
        }

        public UInt32 ID
        {
            get
            {
            return _TIMP014D20Microphone_ExpGPIO_OUT1.ID;
            }
            set
            {
            if (value != _TIMP014D20Microphone_ExpGPIO_OUT1.ID)
            {
            UInt32 value_ID = value;
            // Values above 4294967040 are pulled down to it, e.g. 4294967295 is stored as
            // 4294967040.
            if (value_ID > 4294967040)
            value_ID = 4294967040;
            if (value_ID < 0)
            value_ID = 0;
            if (IsValidID( value_ID ) )
            {
            _TIMP014D20Microphone_ExpGPIO_OUT1.ID = value_ID;
            }
            }
             if( _SendNotification )
            OnPropertyChanged( "ID" );
            }
        }

        public string RmrLabel
        {
            get
            {
            return _TIMP014D20Microphone_ExpGPIO_OUT1.RmrLabel;
            }
            set
            {
            // Unlike the numeric setters there is no clamping; a value that fails IsValidRmrLabel
            // (null or longer than 255 characters) is dropped and the previous label stays.
            if (value != _TIMP014D20Microphone_ExpGPIO_OUT1.RmrLabel)
            {
            string value_RmrLabel = value;
            if (IsValidRmrLabel( value_RmrLabel ) )
            {
            _TIMP014D20Microphone_ExpGPIO_OUT1.RmrLabel = value_RmrLabel;
            }
            }
             if( _SendNotification )
            OnPropertyChanged( "RmrLabel" );
            }
        }

        public string RmrType
        {
            get
            {
            return _TIMP014D20Microphone_ExpGPIO_OUT1.RmrType;
            }
            set
            {
            // A null or over-long type string is ignored and the previous value is kept;
            // notification still fires.
            if (value != _TIMP014D20Microphone_ExpGPIO_OUT1.RmrType)
            {
            string value_RmrType = value;
            if (IsValidRmrType( value_RmrType ) )
            {
            _TIMP014D20Microphone_ExpGPIO_OUT1.RmrType = value_RmrType;
            }
            }
             if( _SendNotification )
            OnPropertyChanged( "RmrType" );
            }
        }

        /// <summary>
        /// Parameter number 1 is the value matched by case 1 in GetEPAMacroString and written as
        /// the parameter field in GetEPAConfigString.
        /// </summary>
        public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width of three used both when summing GetEPAPayloadLength and when formatting the mode
        /// in GetEPACommandPayload.
        /// </summary>
        public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_PropertyID
        {
            get
            {
                return 2378;
            }
        }

        public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_PropertyID
        {
            get
            {
                return 2379;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number and maximum size 0, so they add
        /// nothing to the payload length and are not written to the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        #endregion


        #region Methods

#region INotifyPropertyChanged Interface
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so calls from derived classes are silenced too; with no
        /// subscribers it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
             if( PropertyChanged != null && _SendNotification )
            PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );
        }

#endregion

        /// <summary>
        /// Assigns through the properties, so with notifications on each field raises
        /// PropertyChanged; order is mode, state, ID, label, type.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = 0;
            TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = 0;
            ID = 0;

            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies through the setters in the same order as SetDefaultValues, so a source value that
        /// this instance's validation rejects leaves the current value in place.
        /// </summary>
        public void SetValues(CTIMP014D20Microphone_ExpGPIO_OUT1 timp014d20microphone_expgpio_out1)
        {
            TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = timp014d20microphone_expgpio_out1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE;
            TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = timp014d20microphone_expgpio_out1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE;
            ID = timp014d20microphone_expgpio_out1.ID;

            RmrLabel = timp014d20microphone_expgpio_out1.RmrLabel;
            RmrType = timp014d20microphone_expgpio_out1.RmrType;

        }


        /// <summary>
        /// Compares the five struct members of both objects; strings compare by content through the
        /// string operator. A null argument fails the is check and returns false, and a derived
        /// instance passes it.
        /// </summary>
        public override bool Equals(object other)
        {
            
            if( !( other is CTIMP014D20Microphone_ExpGPIO_OUT1 ) )
                return false;

            if (_TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE != ((CTIMP014D20Microphone_ExpGPIO_OUT1)other)._TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE)
                return false;

            if (_TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE != ((CTIMP014D20Microphone_ExpGPIO_OUT1)other)._TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE)
                return false;

            if (_TIMP014D20Microphone_ExpGPIO_OUT1.ID != ((CTIMP014D20Microphone_ExpGPIO_OUT1)other)._TIMP014D20Microphone_ExpGPIO_OUT1.ID)
                return false;

            if (_TIMP014D20Microphone_ExpGPIO_OUT1.RmrLabel != ((CTIMP014D20Microphone_ExpGPIO_OUT1)other)._TIMP014D20Microphone_ExpGPIO_OUT1.RmrLabel)
                return false;
            if (_TIMP014D20Microphone_ExpGPIO_OUT1.RmrType != ((CTIMP014D20Microphone_ExpGPIO_OUT1)other)._TIMP014D20Microphone_ExpGPIO_OUT1.RmrType)
                return false;


            return true;
            
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one of the five field checks passes, e.g. a mode of 0 alone
        /// makes the result true.
        /// </summary>
        public virtual bool IsValid()
        {
            bool isValid = false;
            if (IsValidTIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE(_TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE) || 
             IsValidTIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE(_TIMP014D20Microphone_ExpGPIO_OUT1.TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE) || 
             IsValidID(_TIMP014D20Microphone_ExpGPIO_OUT1.ID) || 
             IsValidRmrLabel(_TIMP014D20Microphone_ExpGPIO_OUT1.RmrLabel) || 
             IsValidRmrType(_TIMP014D20Microphone_ExpGPIO_OUT1.RmrType) )
                isValid = true;

            return isValid;
        }

        
        /// <summary>
        /// Builds the prefix "10,&lt;ID&gt;," and hands it to the overload; with ID 7 and mode 1
        /// the appended line is "10,7,10,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format( "{0},{1}," , ( UInt16 )10 , ID );

            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Appends rather than replaces, so earlier content in configString is kept; only the mode
        /// is written, tagged with sub-block 10 and parameter 1.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
	        configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, ( UInt16 )10, ( UInt16 )1, TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE);
        }

        /// <summary>
        /// Overwrites configString with "10,&lt;ID&gt;" and no trailing comma, e.g. "10,7" for ID
        /// 7.
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString =  string.Format( "{0},{1}" , ( UInt16 )10 , ID );

        }
        
        /// <summary>
        /// Clears the output first, so any sub-block other than 10 or parameter other than 1 leaves
        /// macrostring empty; for prefix "P" and mode 1 the result is "P,1".
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring  )
        {
            macrostring = string.Empty;
            string baseMacroString = string.Format( "{0},{1},{2}," , prefix, subBlockNumber, parameterNumber );
            
	        //Setting/Config Strings
	        if( subBlockNumber == 10)
	        {
	        switch( parameterNumber )
	        {
	        case 1:
			        macrostring = string.Format( "{0},{1}" , prefix, TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE );

	        break;

	        }
	        }

        }

        /// <summary>
        /// Sums the maximum sizes 3 + 3 + 0 + 0 + 0 = 6 and overwrites payloadLength with "6".
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            uint payloadMaxSize = 0;

            payloadMaxSize += TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize +TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize +ID_MaxParameterSize +0  +0;
            payloadLength = string.Format( "{0}" , payloadMaxSize);
        }

        /// <summary>
        /// Appends mode then state, each with maximum size 3 and the length of its decimal text (1
        /// for values 0 or 1); SetEPACommandPayload relies on this order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
	        //Convert value to command format from class
	        payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE, TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize, TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE, TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize, TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE.ToString().Length);

        }
        /// <summary>
        /// The same payloadIndex variable is passed by reference to both reads, which is how the
        /// state read is positioned after the mode read. Convert.ToByte throws OverflowException
        /// for values above 255, and the setters then clamp anything above 1 to 1.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
	        //Convert values to specific types and send to class buffer
	        int payloadIndex = 0;
	        TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE_MaxParameterSize));
	        TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE_MaxParameterSize));

        }

        /// <summary>
        /// Passing false silences every setter and OnPropertyChanged until it is called again with
        /// true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
             _SendNotification = send;
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so notifications are already on
        /// while the constructor sets defaults.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Accepts only 0 and 1; any byte above 1 fails the range test.
        /// </summary>
        protected bool IsValidTIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_MODE(byte timp014d20microphone_expgpio_out1_gpio_out1_mode )
        {
            bool isValid = true;


         if (timp014d20microphone_expgpio_out1_gpio_out1_mode < 0 || timp014d20microphone_expgpio_out1_gpio_out1_mode > 1) //must fall into the range declared in the config file
         isValid = false;
         else if ((timp014d20microphone_expgpio_out1_gpio_out1_mode % 1) != 0 && timp014d20microphone_expgpio_out1_gpio_out1_mode != 1)
         isValid = false;

         return isValid;

        }

        /// <summary>
        /// Same rule as the mode check: only 0 and 1 are accepted.
        /// </summary>
        protected bool IsValidTIMP014D20Microphone_ExpGPIO_OUT1_GPIO_OUT1_STATE(byte timp014d20microphone_expgpio_out1_gpio_out1_state )
        {
            bool isValid = true;


         if (timp014d20microphone_expgpio_out1_gpio_out1_state < 0 || timp014d20microphone_expgpio_out1_gpio_out1_state > 1) //must fall into the range declared in the config file
         isValid = false;
         else if ((timp014d20microphone_expgpio_out1_gpio_out1_state % 1) != 0 && timp014d20microphone_expgpio_out1_gpio_out1_state != 1)
         isValid = false;

         return isValid;

        }

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id )
        {
            bool isValid = true;


         if (id < 0 || id > 4294967040) //must fall into the range declared in the config file
         isValid = false;
         else if ((id % 1) != 0 && id != 4294967040)
         isValid = false;

         return isValid;

        }

        /// <summary>
        /// Accepts any non-null string of at most 255 characters, including the empty string that
        /// the defaults use.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel )
        {
            bool isValid = true;


         if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) //string length must follow what is declared in the config file
         isValid = false;

         return isValid;

        }

        /// <summary>
        /// Same length rule as the label: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype )
        {
            bool isValid = true;


         if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) //string length must follow what is declared in the config file
         isValid = false;

         return isValid;

        }


        #endregion
    }
}
