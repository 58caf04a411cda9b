using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Schema;

namespace EPATimpProtocol_V8
{
        /// <summary>
        /// Holds one general-purpose expander output block with its level, pin and expander
        /// sub-blocks; its configuration strings start with block number 32 and the sub-blocks are
        /// reached by sub-block numbers 1, 2 and 3.
        /// </summary>
        public class CTIMP013GPIO_Exp_Output : INotifyPropertyChanged
    { // start of class
        
        #region private definition of Structure
        
        /// <summary>
        /// Sequential layout with byte packing keeps the field order fixed; the struct only stores
        /// values and is reached through the validated properties below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013GPIO_Exp_Output
        { // start of STIMP013GPIO_Exp_Output
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        }; // end of STIMP013GPIO_Exp_Output
        #endregion // end of structure

        #region private field

        /// <summary>
        /// Being a struct, this field is copied by value, so the properties must write to it
        /// directly and not through a local copy.
        /// </summary>
        private STIMP013GPIO_Exp_Output _TIMP013GPIO_Exp_Output;
        private CTIMP013GPIO_Exp_OutputLEVEL _TIMP013GPIO_Exp_OutputLEVEL =
            new CTIMP013GPIO_Exp_OutputLEVEL(); 
        private CTIMP013GPIO_Exp_OutputPIN _TIMP013GPIO_Exp_OutputPIN =
            new CTIMP013GPIO_Exp_OutputPIN(); 
        private CTIMP013GPIO_Exp_OutputEXP _TIMP013GPIO_Exp_OutputEXP =
            new CTIMP013GPIO_Exp_OutputEXP(); 
        /// <summary>
        /// These lists are kept for each instance but are not read or written by any member shown
        /// here.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the property setters and OnPropertyChanged raise no PropertyChanged events.
        /// </summary>
        protected bool _SendNotification = true;


        #endregion // end of private field

        #region constructor and destructor

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, because their setters compare
        /// against the stored value and a default struct holds null.
        /// </summary>
        public CTIMP013GPIO_Exp_Output()
        {
            _TIMP013GPIO_Exp_Output.RmrLabel = string.Empty;
            _TIMP013GPIO_Exp_Output.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first so that every field has a value, then copies from the
        /// source; a null source throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP013GPIO_Exp_Output(CTIMP013GPIO_Exp_Output timp013gpio_exp_output) : this()
        {
            SetValues(timp013gpio_exp_output);
        }
        ~CTIMP013GPIO_Exp_Output()
        { // start of ~CTIMP013GPIO_Exp_Output
            
        } // end of ~CTIMP013GPIO_Exp_Output
        #endregion // end of constructor and destructor

        #region public field
        #endregion // end of public field
        #region encapsulated field
        public uint ID
        { // start of Id
            get { return _TIMP013GPIO_Exp_Output.ID; }
            set
            { // start of set
                // Change the value only if the new value is
                // different from the current value
                if (value != _TIMP013GPIO_Exp_Output.ID)
                { // start of if
                    // Values above 0xFFFFFF00 are clamped to 0xFFFFFF00 and not rejected, so
                    // 0xFFFFFFFF is stored as 4294967040. The lower check can never hit, because a
                    // uint cannot be below zero.
                    uint tempValue = value;
                    if (tempValue > 0xFFFFFF00)
                    {
                        tempValue = 0xFFFFFF00;
                    }
                    if (tempValue < 0u)
                    {
                        tempValue = 0u;
                    }
                    // A value that fails validation is dropped without any error and the old ID
                    // stays.
                    if (IsValidID(tempValue))
                    { // start of if
                        _TIMP013GPIO_Exp_Output.ID = tempValue;
                    } // end of if
                } // end of if
                // Notify that the property has been changed
                if (_SendNotification) { OnPropertyChanged("ID"); }
            } // end of set
        } // end of Id

        public String RmrLabel
        { // start of RmrLabel
            get { return _TIMP013GPIO_Exp_Output.RmrLabel; }
            set
            { // start of set
                // Change the value only if the new value is
                // different from the current value
                if (value != _TIMP013GPIO_Exp_Output.RmrLabel)
                { // start of if
                    String tempValue = value;
                    // A null label, or one longer than 255 characters, is dropped and the old
                    // value stays.
                    if (IsValidRmrLabel(tempValue))
                    { // start of if
                        _TIMP013GPIO_Exp_Output.RmrLabel = tempValue;
                    } // end of if
                } // end of if
                // Notify that the property has been changed
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            } // end of set
        } // end of RmrLabel

        public String RmrType
        { // start of RmrType
            get { return _TIMP013GPIO_Exp_Output.RmrType; }
            set
            { // start of set
                // Change the value only if the new value is
                // different from the current value
                if (value != _TIMP013GPIO_Exp_Output.RmrType)
                { // start of if
                    String tempValue = value;
                    // A null type, or one longer than 255 characters, is dropped and the old value
                    // stays.
                    if (IsValidRmrType(tempValue))
                    { // start of if
                        _TIMP013GPIO_Exp_Output.RmrType = tempValue;
                    } // end of if
                } // end of if
                // Notify that the property has been changed
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            } // end of set
        } // end of RmrType

        /// <summary>
        /// The sub-block setters do no null check and raise no notification; a null sub-block makes
        /// Equals, GetEPAConfigString and SetSendNotification throw.
        /// </summary>
        public CTIMP013GPIO_Exp_OutputLEVEL TIMP013GPIO_Exp_OutputLEVEL
        { // start of TIMP013GPIO_Exp_OutputLEVEL
            get { return _TIMP013GPIO_Exp_OutputLEVEL; }
            set { _TIMP013GPIO_Exp_OutputLEVEL = value; }
        } // end of TIMP013GPIO_Exp_OutputLEVEL

        public CTIMP013GPIO_Exp_OutputPIN TIMP013GPIO_Exp_OutputPIN
        { // start of TIMP013GPIO_Exp_OutputPIN
            get { return _TIMP013GPIO_Exp_OutputPIN; }
            set { _TIMP013GPIO_Exp_OutputPIN = value; }
        } // end of TIMP013GPIO_Exp_OutputPIN

        public CTIMP013GPIO_Exp_OutputEXP TIMP013GPIO_Exp_OutputEXP
        { // start of TIMP013GPIO_Exp_OutputEXP
            get { return _TIMP013GPIO_Exp_OutputEXP; }
            set { _TIMP013GPIO_Exp_OutputEXP = value; }
        } // end of TIMP013GPIO_Exp_OutputEXP

        #endregion // end of encapsulated field
        #region virtual encapsulated field

        /// <summary>
        /// These three members take no part in the command payload; their parameter number and size
        /// of 0 make the payload length of this block 0.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0u; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0u; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480u; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0u; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0u; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538u; }
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0u; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0u; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539u; }
        }

        /// <summary>
        /// set all instance attributes to default values
        /// </summary>
        /// <remarks>
        /// the sub-blocks are reset as well and get the ID 1
        /// </remarks> 
        public virtual void SetDefaultValues()
        { // start of SetDefaultValues()
            // The setters run while _SendNotification is true, so every reset raises
            // PropertyChanged for ID, RmrLabel and RmrType.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP013GPIO_Exp_OutputLEVEL.SetDefaultValues();
            // The ID is set after SetDefaultValues on each sub-block, because that call resets the
            // sub-block ID to 0.
            TIMP013GPIO_Exp_OutputLEVEL.ID = 1;
            TIMP013GPIO_Exp_OutputPIN.SetDefaultValues();
            TIMP013GPIO_Exp_OutputPIN.ID = 1;
            TIMP013GPIO_Exp_OutputEXP.SetDefaultValues();
            TIMP013GPIO_Exp_OutputEXP.ID = 1;
        } // end of SetDefaultValues()

        /// <summary>
        /// set all instance attributes to the values provided by an incoming object
        /// </summary>
        /// <remarks>
        /// the sub-blocks are copied into new instances
        /// </remarks> 
        public void SetValues(CTIMP013GPIO_Exp_Output timp013gpio_exp_output)
        { // start of SetValues
            ID = timp013gpio_exp_output.ID;
            RmrLabel = timp013gpio_exp_output.RmrLabel;
            RmrType = timp013gpio_exp_output.RmrType;
            // The sub-blocks are replaced with new copies, so the source and this instance share
            // no sub-block objects and no event subscribers carry over to the new copies. The new
            // copies notify again, whatever SetSendNotification set on the old ones.
            TIMP013GPIO_Exp_OutputLEVEL = new CTIMP013GPIO_Exp_OutputLEVEL(timp013gpio_exp_output.TIMP013GPIO_Exp_OutputLEVEL);
            TIMP013GPIO_Exp_OutputPIN = new CTIMP013GPIO_Exp_OutputPIN(timp013gpio_exp_output.TIMP013GPIO_Exp_OutputPIN);
            TIMP013GPIO_Exp_OutputEXP = new CTIMP013GPIO_Exp_OutputEXP(timp013gpio_exp_output.TIMP013GPIO_Exp_OutputEXP);
        } // end of SetValues
        /// <summary>
        /// Redefine the Equal Operator. If the objects have no equal attributes they are 
        /// classified as diverse.
        /// </summary>
        public override bool Equals(Object? other)
        { // start of Equals
            // Only objects of this type can be compared
            if (!(other is CTIMP013GPIO_Exp_Output))
            { // start of if
                return false;
            } // end of if

            // Two objects are only the same if all their attributes and sub-blocks are equal
            return this._TIMP013GPIO_Exp_Output.ID == ((CTIMP013GPIO_Exp_Output)other)._TIMP013GPIO_Exp_Output.ID
                && this._TIMP013GPIO_Exp_Output.RmrLabel == ((CTIMP013GPIO_Exp_Output)other)._TIMP013GPIO_Exp_Output.RmrLabel
                && this._TIMP013GPIO_Exp_Output.RmrType == ((CTIMP013GPIO_Exp_Output)other)._TIMP013GPIO_Exp_Output.RmrType
                && (this._TIMP013GPIO_Exp_OutputLEVEL.Equals(((CTIMP013GPIO_Exp_Output)other)._TIMP013GPIO_Exp_OutputLEVEL))
                && (this._TIMP013GPIO_Exp_OutputPIN.Equals(((CTIMP013GPIO_Exp_Output)other)._TIMP013GPIO_Exp_OutputPIN))
                && (this._TIMP013GPIO_Exp_OutputEXP.Equals(((CTIMP013GPIO_Exp_Output)other)._TIMP013GPIO_Exp_OutputEXP))
                ;
        } // end of Equals
        /// <summary>
        /// GetHashCode is based on reference identity while Equals compares values, so two equal
        /// instances can give different hash codes in hash-based collections.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// checks, if any parameter of the object has a valid value
        /// </summary>
        public virtual bool IsValid()
        { // start of IsValid 
            // The checks are joined with OR, so one valid field is enough for the whole block to
            // count as valid.
            return
                IsValidID(this._TIMP013GPIO_Exp_Output.ID)
                ||
                IsValidRmrLabel(this._TIMP013GPIO_Exp_Output.RmrLabel)
                ||
                IsValidRmrType(this._TIMP013GPIO_Exp_Output.RmrType)
                
                ;
        } // end of IsValid

        /// <summary>
        /// create a configuration string (without EPA header stuff)
        /// </summary>
        /// <remarks>
        /// the attributes are transformed into a string, which allows construction of the EPA datagram
        /// </remarks> 
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block number 32 and the ID, for example "32,5,", and the same prefix
            // is passed to all sub-blocks. Each one may change configString through ref.
            string configBeginning = string.Format("{0},{1},", 32, ID);

            GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIO_Exp_OutputLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIO_Exp_OutputPIN.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIO_Exp_OutputEXP.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// This overload adds nothing for this block; subclasses may override it to append their
        /// own parameters.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // configString is overwritten here and not appended to; example: ID 7 gives "32,7".
            configString = string.Format("{0},{1}",32, ID);
        }



        /// <summary>
        /// macrostring is always cleared first, so it stays empty for number 32 and for any unknown
        /// sub-block number.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        { // start of GetEPAMacroString
            macrostring = string.Empty;

            // Example: prefix "P", sub-block 2 and parameter 4 give "P,2,4,", which is handed to
            // the chosen sub-block.
            string newPrefix = string.Format("{0},{1},{2},",
            prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {

                case 32:
                    break;


                case 1:
                    _TIMP013GPIO_Exp_OutputLEVEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 2:
                    _TIMP013GPIO_Exp_OutputPIN.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 3:
                    _TIMP013GPIO_Exp_OutputEXP.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;

            }
        } // end of GetEPAMacroString

        /// <summary>
        /// create a string containing the payload length 
        /// </summary>
        /// <remarks>
        /// payload length is always the maximum parameter length of the datatype
        /// </remarks> 
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        { // start of GetEPAPayloadLength
            // Only ID_MaxParameterSize is used, which is 0, so this block always reports "0".
            uint payload_length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}",payload_length);
        } // end of GetEPAPayloadLength
        /// <summary>
        /// get a Command string from the CTIMP013GPIO_Exp_Output
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        { // start of GetEPACommandPayload
        } // end of GetEPACommandPayload
        /// <summary>
        /// accepts a Command string and translates its data to the CTIMP013GPIO_Exp_Output
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        { // start of SetEPACommandPayload
        } // end of SetEPACommandPayload

        /// <summary>
        /// The flag is passed down to the current sub-block objects; sub-blocks set in later
        /// through the setters or SetValues keep their own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _TIMP013GPIO_Exp_OutputLEVEL.SetSendNotification(send);
            _TIMP013GPIO_Exp_OutputPIN.SetSendNotification(send);
            _TIMP013GPIO_Exp_OutputEXP.SetSendNotification(send);
            
        }



        #endregion // end of virtual encapsulated field

        #region private plausibilty check methode

        protected bool IsValidID(uint id)
        { // start of IsValidId
            bool plausible = true;
            // Every uint in the range 0 to 0xFFFFFF00 passes. The modulo-1 test is always 0, so
            // the else branch never rejects a value.
            if (id < 0u || id > 0xFFFFFF00)
            { // start of if
                plausible = false;
            } // end of if
            else if (id % 1u != 0u && id != 4294967040u)
            { // start of else if
                plausible = false;
            } // end of else if
            return plausible;
        } // end of IsValidId
        protected bool IsValidRmrLabel(String rmrlabel)
        { // start of IsValidRmrLabel
            bool plausible = true;
            // The empty string is valid; Length can never be negative, so only null and a length
            // over 255 fail.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            { // start of if
                plausible = false;
            } // end of if
            return plausible;
        } // end of IsValidRmrLabel
        protected bool IsValidRmrType(String rmrtype)
        { // start of IsValidRmrType
            bool plausible = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            { // start of if
                plausible = false;
            } // end of if
            return plausible;
        } // end of IsValidRmrType

        #endregion // end of private plausibilty methode

        #region Methods to compare a given value with a list item
        
        /// <summary>
        /// compares the current item with another item from the list and returns true, if applicable
        /// </summary>
        public bool TIMP013GPIO_Exp_OutputLEVELEquals(CTIMP013GPIO_Exp_OutputLEVEL other) {

            return _TIMP013GPIO_Exp_OutputLEVEL.Equals(other);
            
        }
        /// <summary>
        /// compares the current item with another item from the list and returns true, if applicable
        /// </summary>
        public bool TIMP013GPIO_Exp_OutputPINEquals(CTIMP013GPIO_Exp_OutputPIN other) {

            return _TIMP013GPIO_Exp_OutputPIN.Equals(other);
            
        }
        /// <summary>
        /// compares the current item with another item from the list and returns true, if applicable
        /// </summary>
        public bool TIMP013GPIO_Exp_OutputEXPEquals(CTIMP013GPIO_Exp_OutputEXP other) {

            return _TIMP013GPIO_Exp_OutputEXP.Equals(other);
            
        }

        #endregion

        #region small Helpers
        public virtual event PropertyChangedEventHandler? PropertyChanged;  // For INotifyPropertyChanged
        protected virtual void OnPropertyChanged(string name)
        { // start of OnPropertyChanged
            // Checks _SendNotification again, so a derived caller cannot raise events while
            // notifications are off.
            if (PropertyChanged != null && _SendNotification)
            { // start of if
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            } // end of if
        } // end of OnPropertyChanged


        #endregion // end of smallHelpers




    } // end of class

}
