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
        /// The expander sub-block, sub-block number 3; it holds the serial number, the only
        /// parameter carried in a command payload (parameter 1, at most 32 characters).
        /// </summary>
        public class CTIMP013GPIO_Exp_OutputEXP : INotifyPropertyChanged
    { // start of class
        
        #region private definition of Structure
        
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013GPIO_Exp_OutputEXP
        { // start of STIMP013GPIO_Exp_OutputEXP
            public String TIMP013GPIO_Exp_OutputEXP_EXP_SN;
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        }; // end of STIMP013GPIO_Exp_OutputEXP
        #endregion // end of structure

        #region private field

        /// <summary>
        /// Being a struct, this field is copied by value, so the properties must write to it
        /// directly and not through a local copy.
        /// </summary>
        private STIMP013GPIO_Exp_OutputEXP _TIMP013GPIO_Exp_OutputEXP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;


        #endregion // end of private field

        #region constructor and destructor

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, because their setters compare
        /// against the stored value and a default struct holds null.
        /// </summary>
        public CTIMP013GPIO_Exp_OutputEXP()
        {
            _TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN = string.Empty;
            _TIMP013GPIO_Exp_OutputEXP.RmrLabel = string.Empty;
            _TIMP013GPIO_Exp_OutputEXP.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies; a null source throws
        /// NullReferenceException in SetValues.
        /// </summary>
        public CTIMP013GPIO_Exp_OutputEXP(CTIMP013GPIO_Exp_OutputEXP timp013gpio_exp_outputexp) : this()
        {
            SetValues(timp013gpio_exp_outputexp);
        }
        ~CTIMP013GPIO_Exp_OutputEXP()
        { // start of ~CTIMP013GPIO_Exp_OutputEXP
            
        } // end of ~CTIMP013GPIO_Exp_OutputEXP
        #endregion // end of constructor and destructor

        #region public field
        #endregion // end of public field
        #region encapsulated field
        public String TIMP013GPIO_Exp_OutputEXP_EXP_SN
        { // start of TIMP013GPIO_Exp_OutputEXP_EXP_SN
            get { return _TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN; }
            set
            { // start of set
                // Change the value only if the new value is
                // different from the current value
                if (value != _TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN)
                { // start of if
                    String tempValue = value;
                    // A null serial number, or one longer than 32 characters, is dropped and the
                    // old value stays; the event below is still raised.
                    if (IsValidTIMP013GPIO_Exp_OutputEXP_EXP_SN(tempValue))
                    { // start of if
                        _TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN = tempValue;
                    } // end of if
                } // end of if
                // Notify that the property has been changed
                if (_SendNotification) { OnPropertyChanged("TIMP013GPIO_Exp_OutputEXP_EXP_SN"); }
            } // end of set
        } // end of TIMP013GPIO_Exp_OutputEXP_EXP_SN

        public uint ID
        { // start of Id
            get { return _TIMP013GPIO_Exp_OutputEXP.ID; }
            set
            { // start of set
                // Change the value only if the new value is
                // different from the current value
                if (value != _TIMP013GPIO_Exp_OutputEXP.ID)
                { // start of if
                    uint tempValue = value;
                    // Values above 0xFFFFFF00 are clamped and not rejected; the lower check can
                    // never hit for a uint.
                    if (tempValue > 0xFFFFFF00)
                    {
                        tempValue = 0xFFFFFF00;
                    }
                    if (tempValue < 0u)
                    {
                        tempValue = 0u;
                    }
                    if (IsValidID(tempValue))
                    { // start of if
                        _TIMP013GPIO_Exp_OutputEXP.ID = tempValue;
                    } // end of if
                } // end of if
                // Notify that the property has been changed
                if (_SendNotification) { OnPropertyChanged("ID"); }
            } // end of set
        } // end of Id

        public String RmrLabel
        { // start of RmrLabel
            get { return _TIMP013GPIO_Exp_OutputEXP.RmrLabel; }
            set
            { // start of set
                // Change the value only if the new value is
                // different from the current value
                if (value != _TIMP013GPIO_Exp_OutputEXP.RmrLabel)
                { // start of if
                    String tempValue = value;
                    // A null label, or one over 255 characters, is dropped and the old value
                    // stays.
                    if (IsValidRmrLabel(tempValue))
                    { // start of if
                        _TIMP013GPIO_Exp_OutputEXP.RmrLabel = tempValue;
                    } // end of if
                } // end of if
                // Notify that the property has been changed
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            } // end of set
        } // end of RmrLabel

        public String RmrType
        { // start of RmrType
            get { return _TIMP013GPIO_Exp_OutputEXP.RmrType; }
            set
            { // start of set
                // Change the value only if the new value is
                // different from the current value
                if (value != _TIMP013GPIO_Exp_OutputEXP.RmrType)
                { // start of if
                    String tempValue = value;
                    // A null type, or one over 255 characters, is dropped and the old value stays.
                    if (IsValidRmrType(tempValue))
                    { // start of if
                        _TIMP013GPIO_Exp_OutputEXP.RmrType = tempValue;
                    } // end of if
                } // end of if
                // Notify that the property has been changed
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            } // end of set
        } // end of RmrType

        #endregion // end of encapsulated field
        #region virtual encapsulated field

        public static uint TIMP013GPIO_Exp_OutputEXP_EXP_SN_ParameterNumber
        {
            get { return 1u; }
        }
        public static uint TIMP013GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize
        {
            // This size sets both the payload length and the fixed width of the serial number read
            // in SetEPACommandPayload.
            get { return 32u; }
        }
        public static uint TIMP013GPIO_Exp_OutputEXP_EXP_SN_PropertyID
        {
            get { return 2290u; }
        }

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
        public virtual void SetDefaultValues()
        { // start of SetDefaultValues()
            // The serial number is reset first, so any PropertyChanged listener sees it empty
            // before the other fields change.
            TIMP013GPIO_Exp_OutputEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        } // end of SetDefaultValues()

        /// <summary>
        /// set all instance attributes to the values provided by an incoming object
        /// </summary>
        public void SetValues(CTIMP013GPIO_Exp_OutputEXP timp013gpio_exp_outputexp)
        { // start of SetValues
            TIMP013GPIO_Exp_OutputEXP_EXP_SN = timp013gpio_exp_outputexp.TIMP013GPIO_Exp_OutputEXP_EXP_SN;
            ID = timp013gpio_exp_outputexp.ID;
            RmrLabel = timp013gpio_exp_outputexp.RmrLabel;
            RmrType = timp013gpio_exp_outputexp.RmrType;
        } // end of SetValues
        /// <summary>
        /// Redefine the Equal Operator. If the objects have no equal attributes they are 
        /// classified as diverse.
        /// </summary>
        public override bool Equals(Object? other)
        { // start of Equals
            // Only objects of this type can be compared
            if (!(other is CTIMP013GPIO_Exp_OutputEXP))
            { // start of if
                return false;
            } // end of if

            // Two objects are only the same if all their attributes are equal
            return this._TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN == ((CTIMP013GPIO_Exp_OutputEXP)other)._TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN
                && this._TIMP013GPIO_Exp_OutputEXP.ID == ((CTIMP013GPIO_Exp_OutputEXP)other)._TIMP013GPIO_Exp_OutputEXP.ID
                && this._TIMP013GPIO_Exp_OutputEXP.RmrLabel == ((CTIMP013GPIO_Exp_OutputEXP)other)._TIMP013GPIO_Exp_OutputEXP.RmrLabel
                && this._TIMP013GPIO_Exp_OutputEXP.RmrType == ((CTIMP013GPIO_Exp_OutputEXP)other)._TIMP013GPIO_Exp_OutputEXP.RmrType
                ;
        } // end of Equals
        /// <summary>
        /// GetHashCode is based on reference identity while Equals compares values, so equal
        /// instances can hash differently.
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
            // The checks are joined with OR, so one valid field makes the whole block valid.
            return
                IsValidTIMP013GPIO_Exp_OutputEXP_EXP_SN(this._TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN)
                ||
                IsValidID(this._TIMP013GPIO_Exp_OutputEXP.ID)
                ||
                IsValidRmrLabel(this._TIMP013GPIO_Exp_OutputEXP.RmrLabel)
                ||
                IsValidRmrType(this._TIMP013GPIO_Exp_OutputEXP.RmrType)
                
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
            // Example: ID 4 gives the prefix "3,4,".
            string configBeginning = string.Format("{0},{1},", 3, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // configString is overwritten; example: ID 4 gives "3,4".
            configString = string.Format("{0},{1}",3, ID);
        }



        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        { // start of GetEPAMacroString
            // Always leaves macrostring empty; newPrefix is built but not used by any case.
            macrostring = string.Empty;

            string newPrefix = string.Format("{0},{1},{2},",
            prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {

                case 3:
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
            // 32 + 0 gives "32", the serial number field only.
            uint payload_length = TIMP013GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}",payload_length);
        } // end of GetEPAPayloadLength
        /// <summary>
        /// get a Command string from the CTIMP013GPIO_Exp_OutputEXP
        /// </summary>
        /// <remarks>
        /// the serial number is appended to the payload
        /// </remarks> 
        public virtual void GetEPACommandPayload(ref string payload)
        { // start of GetEPACommandPayload
            // The serial number is appended without any padding, so a shorter number makes the
            // payload shorter than the 32 reported by GetEPAPayloadLength.
            payload = payload + TIMP013GPIO_Exp_OutputEXP_EXP_SN;
        } // end of GetEPACommandPayload
        /// <summary>
        /// accepts a Command string and translates its data to the CTIMP013GPIO_Exp_OutputEXP
        /// </summary>
        /// <remarks>
        /// the serial number is read from the start of the payload, trailing zero characters are removed
        /// </remarks> 
        public virtual void SetEPACommandPayload(String payload)
        { // start of SetEPACommandPayload
            int payloadIndex = 0;
            // Needs at least 32 characters from the start, or Substring throws
            // ArgumentOutOfRangeException, and a null payload throws NullReferenceException.
            // Trim('\0') removes NUL characters at both ends, so a field of 10 characters plus 22
            // NULs gives a 10-character serial number.
            TIMP013GPIO_Exp_OutputEXP_EXP_SN = payload.Substring(payloadIndex, (int)TIMP013GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize).Trim('\0');; 
            // The running index shows where a next field would start; no further field is read.
            payloadIndex += (int)TIMP013GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize;
        } // end of SetEPACommandPayload

        public virtual void SetSendNotification(bool send = true)
        {
            // This block has no sub-blocks, so only its own flag changes.
            _SendNotification = send;

            
        }



        #endregion // end of virtual encapsulated field

        #region private plausibilty check methode

        protected bool IsValidTIMP013GPIO_Exp_OutputEXP_EXP_SN(String timp013gpio_exp_outputexp_exp_sn)
        { // start of IsValidTIMP013GPIO_Exp_OutputEXP_EXP_SN
            bool plausible = true;
            // Up to 32 characters are valid, which matches the payload field width; the empty
            // string is valid too.
            if (timp013gpio_exp_outputexp_exp_sn == null || timp013gpio_exp_outputexp_exp_sn.Length < 0 || timp013gpio_exp_outputexp_exp_sn.Length > 32)
            { // start of if
                plausible = false;
            } // end of if
            return plausible;
        } // end of IsValidTIMP013GPIO_Exp_OutputEXP_EXP_SN
        protected bool IsValidID(uint id)
        { // start of IsValidId
            bool plausible = true;
            // Every uint in the range 0 to 0xFFFFFF00 passes; the modulo-1 branch never rejects a
            // value.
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

        #region small Helpers
        public virtual event PropertyChangedEventHandler? PropertyChanged;  // For INotifyPropertyChanged
        protected virtual void OnPropertyChanged(string name)
        { // start of OnPropertyChanged
            // Checks _SendNotification again, so nothing is raised while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            { // start of if
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            } // end of if
        } // end of OnPropertyChanged


        #endregion // end of smallHelpers




    } // end of class

}
