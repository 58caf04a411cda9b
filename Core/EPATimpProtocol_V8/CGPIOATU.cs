/*
 * Holds one GPIOATU record of five values (a decimal length, a message string, a numeric ID and
 * two short strings) and converts it to and from the text forms used by EPA commands. Each
 * property setter clamps or checks its value with the matching IsValid helper, keeps the old value
 * when the check fails, and then raises PropertyChanged unless notification has been switched off.
 * The serialization methods read the same properties: config and macro strings write the length
 * and message as comma-separated fields, and the command payload writes the length through
 * C1Packet followed by the message text. SetEPACommandPayload reverses that, reading the length
 * first and then using it to cut the message out of the payload.
 */
using PelreTix;
using System.Runtime.InteropServices;
using System.Xml.Linq;

//
//Filename: CGPIOATU.cs
//
//Abstract: Class for the GPIOATU object, a 
//component of GPIOATUCmd structure.
//
namespace EPATimpProtocol_V8
{
    public class CGPIOATU : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// All five values live in this one struct field, so Equals can compare them field by field
        /// without going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SGPIOATU
        {
            public decimal GPIOATU_MSGL;
            public string GPIOATU_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        private SGPIOATU _GPIOATU;
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged; it is checked in each setter and again in OnPropertyChanged, and
        /// is changed through SetSendNotification.
        /// </summary>
        protected Boolean _SendNotification = true;

        // constructors & destructors:
        public CGPIOATU(): base()
        {
            // The struct's strings start as null; setting them to empty here means the getters
            // return empty strings rather than null from the start.
            _GPIOATU.GPIOATU_MSG = string.Empty;
            _GPIOATU.RmrLabel = string.Empty;
            _GPIOATU.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor so defaults are in place, then copies each value
        /// through the public setters, which clamp and validate them again.
        /// </summary>
        public CGPIOATU(CGPIOATU gpioatu): this()
        {
            this.SetValues(gpioatu);
        }


        ~CGPIOATU()
        {
        }

        // Property calls:
        public decimal GPIOATU_MSGL
        {
            get { return _GPIOATU.GPIOATU_MSGL; }
            set
            {
                // Clamping and validation are skipped when the value is unchanged, but the
                // notification below still fires for every assignment, including unchanged and
                // rejected ones.
                if (value != _GPIOATU.GPIOATU_MSGL)
                {
                    decimal gpioatu_msgl = value;

                    //Constrain range
                    if (gpioatu_msgl > 9999.000M)
                    {
                        // Values above the range are pulled to the top bound rather than rejected;
                        // for example 12000 becomes 9999.000, which passes IsValidGPIOATU_MSGL.
                        gpioatu_msgl = 9999.000M;
                    }
                    else if (gpioatu_msgl < -999.000M)
                    {
                        gpioatu_msgl = -999.000M;
                    }

                    // Clamping does not snap to the step: 1.234 stays 1.234, the validator sees
                    // 1234, which is not a multiple of 10, and the old value is kept; 1.23 gives
                    // 1230 and is stored.
                    if (IsValidGPIOATU_MSGL(gpioatu_msgl))
                    {
                        _GPIOATU.GPIOATU_MSGL = gpioatu_msgl;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("GPIOATU_MSGL");
                }
            }
        }

        public string GPIOATU_MSG
        {
            get { return _GPIOATU.GPIOATU_MSG; }
            set
            {
                if (value != _GPIOATU.GPIOATU_MSG)
                {
                    string gpioatu_msg = value;
                    // A null value fails IsValidGPIOATU_MSG, so assigning null leaves the previous
                    // message in place; strings longer than 65535 characters are refused the same
                    // way.
                    if (IsValidGPIOATU_MSG(gpioatu_msg))
                    {
                        _GPIOATU.GPIOATU_MSG = gpioatu_msg;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_MSG");
                }
            }
        }

        public uint ID
        {
            get { return _GPIOATU.ID; }
            set
            {
                if (value != _GPIOATU.ID)
                {
                    uint id = value;
                    //constrain range
                    if (id > 4294967040)
                    {
                        // Values above 4294967040 (0xFFFFFF00, the upper bound in IsValidID) are
                        // clamped to it rather than rejected.
                        id = 4294967040;
                    }
                    else if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        _GPIOATU.ID = id;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _GPIOATU.RmrLabel; }
            set
            {
                if (value != _GPIOATU.RmrLabel)
                {
                    string rmrlabel = value;
                    // Null and strings over 255 characters are refused and the previous value
                    // kept; RmrType follows the same rule.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _GPIOATU.RmrLabel = rmrlabel;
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
            get { return _GPIOATU.RmrType; }
            set
            {
                if (value != _GPIOATU.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _GPIOATU.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public static uint GPIOATU_MSGL_ParameterNumber
        {
            get { return 0x00000000; }
        }

        public static uint GPIOATU_MSGL_MaxParameterSize
        {
            // Passed as the size argument to C1Packet when writing and reading the length field,
            // and the only non-zero term in GetEPAPayloadLength.
            get { return 0x00000004; }
        }

        public static uint GPIOATU_MSGL_PropertyID
        {
            get { return 0x00001347; }
        }

        public static uint GPIOATU_MSG_ParameterNumber
        {
            // Parameter numbers 0 for the length and 1 for the message match the case labels in
            // GetEPAMacroString.
            get { return 0x00000001; }
        }

        public static uint GPIOATU_MSG_MaxParameterSize
        {
            get { return 0x00000000; }
        }

        public static uint GPIOATU_MSG_PropertyID
        {
            get { return 0x00001348; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0x00000000; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0x00000000; }
        }

        public static uint ID_PropertyID
        {
            get { return 0x00001568; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0x00000000; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0x00000000; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0x00000000; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0x00000000; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 0x00010003; }
        }

        //Utility methods:
        public virtual void SetDefaultValues()
        {
            // Runs through the setters, so with notifications on, each assignment raises
            // PropertyChanged; the ID of 0 set here is replaced by 1 in
            // CGPIOATUCmd.SetDefaultValues.
            GPIOATU_MSGL = 0.000M;
            GPIOATU_MSG = "";
            ID = 0x00000000;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CGPIOATU gpioatu)
        {
            // gpioatu must not be null, or the first read throws before any value is copied.
            GPIOATU_MSGL = gpioatu.GPIOATU_MSGL;
            GPIOATU_MSG = gpioatu.GPIOATU_MSG;
            ID = gpioatu.ID;
            RmrLabel = gpioatu.RmrLabel;
            RmrType = gpioatu.RmrType;
        }

        public override Boolean Equals(Object other)
        {
            if (!(other is CGPIOATU))
            {
                return false;
            }

            // Two objects are equal only when all five values match; decimal equality ignores
            // trailing zeros, so 5.0 and 5.000 compare equal.
            return _GPIOATU.GPIOATU_MSGL == ((CGPIOATU)other)._GPIOATU.GPIOATU_MSGL
                && _GPIOATU.GPIOATU_MSG == ((CGPIOATU)other)._GPIOATU.GPIOATU_MSG
                && _GPIOATU.ID == ((CGPIOATU)other)._GPIOATU.ID
                && _GPIOATU.RmrLabel == ((CGPIOATU)other)._GPIOATU.RmrLabel
                && _GPIOATU.RmrType == ((CGPIOATU)other)._GPIOATU.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            // Returns true when at least one of the five validators accepts its stored value.
            if (IsValidGPIOATU_MSGL(_GPIOATU.GPIOATU_MSGL)
                || IsValidGPIOATU_MSG(_GPIOATU.GPIOATU_MSG)
                || IsValidID(_GPIOATU.ID)
                || IsValidRmrLabel(_GPIOATU.RmrLabel)
                || IsValidRmrType(_GPIOATU.RmrType)
                )
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        //Return a string with the EPA configure command based on the values of the object
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the common prefix "0,<ID>," that the overload appends to; with ID 7 the
            // prefix is "0,7,".
            string configBeginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        //Return a string with the EPA configure command based on the values of the object
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, emitting one CRLF-terminated line per parameter as
            // prefix, sub-block 0, parameter number, value; with prefix "0,7," the message line
            // starts "0,7,0,1,". ID, RmrLabel and RmrType are not written as parameters.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, GPIOATU_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, GPIOATU_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the other config methods, this replaces configString and has no trailing
            // comma, giving "0,7" for ID 7.
            configString = string.Format("{0},{1}", 0, ID);
        }

        //Return a string that contains a macro out command
        //subblock - sub-block number
        //parameter - parameter number
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            // Only sub-block 0 with parameter 0 (length) or 1 (message) yields text; any other
            // pair leaves macrostring empty.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        {
                            macrostring = string.Format("{0},{1}", prefix, GPIOATU_MSGL);
                            break;
                        }

                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, GPIOATU_MSG);
                            break;
                        }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums 4 + 0 + 0 from the static sizes, so the reported length is always "4" whatever
            // the message length.
            UInt32 payload = GPIOATU_MSGL_MaxParameterSize
                + GPIOATU_MSG_MaxParameterSize
                + ID_MaxParameterSize
                ;
            payloadLength = string.Format("{0}", payload);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload, so callers start from an empty string as
            // CGPIOATUCmd.GetEPACommandPayload does; the length goes through C1Packet with size 4
            // and the message follows with no separator.
            payload += C1Packet.ConvertNumberToString(GPIOATU_MSGL, GPIOATU_MSGL_MaxParameterSize, GPIOATU_MSGL.ToString().Length);
            payload += GPIOATU_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // offset is passed by ref so the conversion advances it past the length field, leaving
            // it at the start of the message.
            GPIOATU_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, GPIOATU_MSGL_MaxParameterSize);

            // The message length is read back from the property after its setter ran;
            // Convert.ToInt32 rounds a fractional decimal to the nearest integer, with halves
            // going to even.
            int size = System.Convert.ToInt32(GPIOATU_MSGL);
            // Substring throws ArgumentOutOfRangeException if fewer than size characters follow
            // the length field; NUL characters at either end are stripped, so a length of 5
            // followed by AB and three NULs gives "AB".
            GPIOATU_MSG = payload.Substring(offset, size).Trim('\0');
            offset = offset + size;
        }

        public virtual void SetSendNotification(Boolean send = true)
        {
            // Turning this off lets a run of setter calls, such as SetValues, proceed without
            // events; values are still stored.
            _SendNotification = send;
        }

        //Collection of validation functions so set and IsValid uses the same functions
        protected Boolean IsValidGPIOATU_MSGL(decimal gpioatu_msgl)
        {
            // Works in thousandths: the value times 1000 must lie between -999000 and 9999000 and
            // be a multiple of 10. Convert.ToInt64 rounds first, halves to even, so 1.2345 becomes
            // 1234 and is rejected, while 1.2305 becomes 1230 and passes.
            Boolean bOk = true;

            //range
            if (System.Convert.ToInt64( gpioatu_msgl * 1000) < System.Convert.ToInt64( -999000.000M ) || System.Convert.ToInt64(gpioatu_msgl * 1000) > System.Convert.ToInt64(9999000.000M))
            {
                bOk = false;
            }

            //step
            else if ((System.Convert.ToInt64(gpioatu_msgl * 1000)) % System.Convert.ToInt64( 10.000M ) != 0 && gpioatu_msgl != 9999.000M)
            {
                bOk = false;
            }
            return bOk;
        }

        protected Boolean IsValidGPIOATU_MSG(string gpioatu_msg)
        {
            Boolean bOk = true;
            if (gpioatu_msg == null || gpioatu_msg.Length > 65535 || gpioatu_msg.Length < 0)
            {
                bOk = false;
            }
            return bOk;
        }

        protected Boolean IsValidID(uint id)
        {
            // Accepts 0 to 0xFFFFFF00 inclusive; the ID setter clamps larger values to that bound
            // before this check.
            Boolean bOk = true;

            //range
            if (id < 0x00000000 || id > 0xFFFFFF00)
            {
                bOk = false;
            }
            //step
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                bOk = false;
            }
            return bOk;
        }

        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean bOk = true;
            if (rmrlabel == null || rmrlabel.Length > 255 || rmrlabel.Length < 0)
            {
                bOk = false;
            }
            return bOk;
        }

        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean bOk = true;
            if (rmrtype == null || rmrtype.Length > 255 || rmrtype.Length < 0)
            {
                bOk = false;
            }
            return bOk;
        }

        // Implement INotifyPropertyChanged interface
        public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so a subscriber removed between the null check and
            // the call cannot cause a null reference.
            System.ComponentModel.PropertyChangedEventHandler? handler = PropertyChanged;
            if (handler != null && _SendNotification == true)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
