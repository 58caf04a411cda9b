/*
 * Holds two number-and-text pairs, an ID and two label strings in a packed private struct, and
 * exposes them as change-notifying properties. Each setter clamps numeric input to its range and
 * runs the matching IsValid check, keeping the old value if that check fails. It then raises
 * PropertyChanged unless notifications are switched off. The stored values are written out three
 * ways: as comma-separated config lines, as single macro strings, and as a command payload.
 * SetEPACommandPayload reads that payload back in the same field order in which
 * GetEPACommandPayload writes it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CFACTORYDEFAULT : INotifyPropertyChanged
    {

        #region tag left-column
        /// <summary>
        /// Sequential layout with 1-byte packing fixes field order and removes padding if the
        /// struct is marshalled; inside this class it is only read and written field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SFACTORYDEFAULT
        {
            public Decimal FACTORYDEFAULT_BXNL;
            /// <summary>
            /// Each text field follows the number that gives its length in the payload, BXNL before
            /// BXN and MSGL before MSG.
            /// </summary>
            public String FACTORYDEFAULT_BXN;
            public Decimal FACTORYDEFAULT_MSGL;
            public String FACTORYDEFAULT_MSG;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// Single backing store for every property; Equals reads it directly, while all other
        /// writes go through the setters.
        /// </summary>
        private SFACTORYDEFAULT _FACTORYDEFAULT;
        #endregion // tag left-column

        #region tag middle

        #region tag SFACTORYDEFAULTPrivateValues
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged; toggled by
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion // tag SFACTORYDEFAULTPrivateValues

        /// <summary>
		/// Initializes a SFACTORYDEFAULTCmd 
		/// </summary>
        public CFACTORYDEFAULT()
        {
            // Initialize fields that are classes
            #region tag Constructor


            _FACTORYDEFAULT.FACTORYDEFAULT_BXN = String.Empty;
            // Struct string fields start out null; this assignment and the one above give them
            // empty strings before SetDefaultValues runs the setters.
            _FACTORYDEFAULT.FACTORYDEFAULT_MSG = String.Empty;

            _FACTORYDEFAULT.RmrLabel = String.Empty;
            _FACTORYDEFAULT.RmrType = String.Empty;


            #endregion // tag Constructor

            // Set default values
            SetDefaultValues();
        }
        public CFACTORYDEFAULT(CFACTORYDEFAULT factorydefault)
            : this()
        {
            // this() has already applied the defaults; SetValues then copies each value through
            // the public setters, so each one is clamped and validated again and raises its own
            // PropertyChanged.
            SetValues(factorydefault);
        }
        ~CFACTORYDEFAULT()
        {
        }

        #region tag accessors-mutators

        public Decimal FACTORYDEFAULT_BXNL
        {
            get { return _FACTORYDEFAULT.FACTORYDEFAULT_BXNL; }
            set 
            {
                // Input equal to the stored value skips clamping and validation entirely, but the
                // notification below still fires.
                if (value != _FACTORYDEFAULT.FACTORYDEFAULT_BXNL)
                {
                    // The literals work out to 9999 and -999; input outside them is clamped rather
                    // than rejected, so 12000 is stored as 9999.
                    Decimal maxValue = (Decimal)9999000E-3;
                    Decimal minValue = (Decimal)(-999000E-3);
                    Decimal newFACTORYDEFAULT_BXNL = value;

                    if (newFACTORYDEFAULT_BXNL > maxValue)
                        newFACTORYDEFAULT_BXNL = maxValue;
                    if (newFACTORYDEFAULT_BXNL < minValue)
                        newFACTORYDEFAULT_BXNL = minValue;
                    // After clamping, a value with more than two decimal places fails the check,
                    // and the setter keeps the old value without raising an error.
                    if (IsValidFACTORYDEFAULT_BXNL(newFACTORYDEFAULT_BXNL))
                    {
                        _FACTORYDEFAULT.FACTORYDEFAULT_BXNL = newFACTORYDEFAULT_BXNL;
                    }

                }
                // Notification fires whether the value changed, was clamped, was rejected or was
                // already equal.
                if (_SendNotification == true)
                    OnPropertyChanged("FACTORYDEFAULT_BXNL");
            }
        }

        public String FACTORYDEFAULT_BXN
        {
            get { return _FACTORYDEFAULT.FACTORYDEFAULT_BXN; }
            set 
            {
                if (value != _FACTORYDEFAULT.FACTORYDEFAULT_BXN)
                {
                    String newFACTORYDEFAULT_BXN = value;
                    // Only null, or text longer than 65535 characters, is rejected; the empty
                    // string is accepted.
                    if (IsValidFACTORYDEFAULT_BXN(newFACTORYDEFAULT_BXN))
                    {
                        _FACTORYDEFAULT.FACTORYDEFAULT_BXN = newFACTORYDEFAULT_BXN;
                    }

                }
                if (_SendNotification == true)
                    OnPropertyChanged("FACTORYDEFAULT_BXN");
            }
        }

        public Decimal FACTORYDEFAULT_MSGL
        {
            get { return _FACTORYDEFAULT.FACTORYDEFAULT_MSGL; }
            set 
            {
                if (value != _FACTORYDEFAULT.FACTORYDEFAULT_MSGL)
                {
                    // Same -999 to 9999 clamp and two-decimal rule as FACTORYDEFAULT_BXNL.
                    Decimal maxValue = (Decimal)9999000E-3;
                    Decimal minValue = (Decimal)(-999000E-3);
                    Decimal newFACTORYDEFAULT_MSGL = value;

                    if (newFACTORYDEFAULT_MSGL > maxValue)
                        newFACTORYDEFAULT_MSGL = maxValue;
                    if (newFACTORYDEFAULT_MSGL < minValue)
                        newFACTORYDEFAULT_MSGL = minValue;
                    if (IsValidFACTORYDEFAULT_MSGL(newFACTORYDEFAULT_MSGL))
                    {
                        _FACTORYDEFAULT.FACTORYDEFAULT_MSGL = newFACTORYDEFAULT_MSGL;
                    }

                }
                if (_SendNotification == true)
                    OnPropertyChanged("FACTORYDEFAULT_MSGL");
            }
        }

        public String FACTORYDEFAULT_MSG
        {
            get { return _FACTORYDEFAULT.FACTORYDEFAULT_MSG; }
            set 
            {
                if (value != _FACTORYDEFAULT.FACTORYDEFAULT_MSG)
                {
                    String newFACTORYDEFAULT_MSG = value;
                    // Same null and 65535-character limit as FACTORYDEFAULT_BXN.
                    if (IsValidFACTORYDEFAULT_MSG(newFACTORYDEFAULT_MSG))
                    {
                        _FACTORYDEFAULT.FACTORYDEFAULT_MSG = newFACTORYDEFAULT_MSG;
                    }

                }
                if (_SendNotification == true)
                    OnPropertyChanged("FACTORYDEFAULT_MSG");
            }
        }

        public UInt32 ID
        {
            get { return _FACTORYDEFAULT.ID; }
            set 
            {
                if (value != _FACTORYDEFAULT.ID)
                {
                    // Values above maxValue are clamped down to it before IsValidID is consulted.
                    UInt32 maxValue = 4294967040;
                    UInt32 minValue = 0;
                    UInt32 newID = value;

                    if (newID > maxValue)
                        newID = maxValue;
                    if (newID < minValue)
                        newID = minValue;
                    if (IsValidID(newID))
                    {
                        _FACTORYDEFAULT.ID = newID;
                    }

                }
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }

        public String RmrLabel
        {
            get { return _FACTORYDEFAULT.RmrLabel; }
            set 
            {
                if (value != _FACTORYDEFAULT.RmrLabel)
                {
                    String newRmrLabel = value;
                    // A null label, or one longer than 255 characters, is rejected and the
                    // previous label is kept.
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _FACTORYDEFAULT.RmrLabel = newRmrLabel;
                    }

                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public String RmrType
        {
            get { return _FACTORYDEFAULT.RmrType; }
            set 
            {
                if (value != _FACTORYDEFAULT.RmrType)
                {
                    String newRmrType = value;
                    // Same null and 255-character limit as RmrLabel.
                    if (IsValidRmrType(newRmrType))
                    {
                        _FACTORYDEFAULT.RmrType = newRmrType;
                    }

                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion // accessors-mutators

        #region tag debug

        /// <summary>
        /// ParameterNumber matches the parameter index used in config lines and macro strings;
        /// MaxParameterSize is summed for the payload length and passed as the field width when
        /// numbers are encoded.
        /// </summary>
        public static uint FACTORYDEFAULT_BXNL_ParameterNumber { get { return 0; } }
        public static uint FACTORYDEFAULT_BXNL_MaxParameterSize { get { return 4; } }
        public static uint FACTORYDEFAULT_BXNL_PropertyID { get { return 4901; } }
        

        public static uint FACTORYDEFAULT_BXN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Text fields report size 0, so they add nothing to the computed payload length.
        /// </summary>
        public static uint FACTORYDEFAULT_BXN_MaxParameterSize { get { return 0; } }
        public static uint FACTORYDEFAULT_BXN_PropertyID { get { return 4902; } }
        

        public static uint FACTORYDEFAULT_MSGL_ParameterNumber { get { return 2; } }
        public static uint FACTORYDEFAULT_MSGL_MaxParameterSize { get { return 4; } }
        public static uint FACTORYDEFAULT_MSGL_PropertyID { get { return 4903; } }
        

        public static uint FACTORYDEFAULT_MSG_ParameterNumber { get { return 3; } }
        public static uint FACTORYDEFAULT_MSG_MaxParameterSize { get { return 0; } }
        public static uint FACTORYDEFAULT_MSG_PropertyID { get { return 4904; } }
        

        /// <summary>
        /// ID_ParameterNumber is 0, so GetEPAMacroString answers only for sub-block 0.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        

        #endregion // tag debug

        /// <summary>
		/// Sets the SFACTORYDEFAULTCmd back to its default values
		/// </summary>
        public virtual void SetDefaultValues()
        {
            #region tag SetDefaultValues()

            // Each default goes through its setter, so defaults are validated and raise
            // PropertyChanged like any other assignment.
            FACTORYDEFAULT_BXNL = 0;
            FACTORYDEFAULT_BXN = @"";
            FACTORYDEFAULT_MSGL = 0;
            FACTORYDEFAULT_MSG = @"";
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";


            #endregion // tag SetDefaultValues()
        }

        public void SetValues(CFACTORYDEFAULT factorydefault)
        {
            // Copies through the setters in declaration order; a null source throws
            // NullReferenceException on the first read.
            FACTORYDEFAULT_BXNL = factorydefault.FACTORYDEFAULT_BXNL;
            FACTORYDEFAULT_BXN = factorydefault.FACTORYDEFAULT_BXN;
            FACTORYDEFAULT_MSGL = factorydefault.FACTORYDEFAULT_MSGL;
            FACTORYDEFAULT_MSG = factorydefault.FACTORYDEFAULT_MSG;
            ID = factorydefault.ID;
            RmrLabel = factorydefault.RmrLabel;
            RmrType = factorydefault.RmrType;
        }
        /// <summary>
        /// Compares a CFACTORYDEFAULT with another object.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to other. false if they are not equal</returns>
        public override bool Equals(Object other)
        {
            bool same = false;
            if (other is CFACTORYDEFAULT)
            {
                // Compares the backing struct field by field, with ordinal string equality for the
                // text fields; the unknown-node lists and the notification flag are ignored.
                same = _FACTORYDEFAULT.FACTORYDEFAULT_BXNL == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.FACTORYDEFAULT_BXNL;
                same = same && _FACTORYDEFAULT.FACTORYDEFAULT_BXN == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.FACTORYDEFAULT_BXN;
                same = same && _FACTORYDEFAULT.FACTORYDEFAULT_MSGL == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.FACTORYDEFAULT_MSGL;
                same = same && _FACTORYDEFAULT.FACTORYDEFAULT_MSG == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.FACTORYDEFAULT_MSG;
                same = same && _FACTORYDEFAULT.ID == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.ID;
                same = same && _FACTORYDEFAULT.RmrLabel == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.RmrLabel;
                same = same && _FACTORYDEFAULT.RmrType == ((CFACTORYDEFAULT)other)._FACTORYDEFAULT.RmrType;
            }
            return same;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
		/// Checks whether any field in the SFACTORYDEFAULTCmd object falls within its specified range.
		/// </summary>
        public virtual bool IsValid()
        {
            #region tag IsValid()
            return IsValidFACTORYDEFAULT_BXNL(_FACTORYDEFAULT.FACTORYDEFAULT_BXNL) || IsValidFACTORYDEFAULT_BXN(_FACTORYDEFAULT.FACTORYDEFAULT_BXN) || IsValidFACTORYDEFAULT_MSGL(_FACTORYDEFAULT.FACTORYDEFAULT_MSGL) || IsValidFACTORYDEFAULT_MSG(_FACTORYDEFAULT.FACTORYDEFAULT_MSG) || IsValidID(_FACTORYDEFAULT.ID) || IsValidRmrLabel(_FACTORYDEFAULT.RmrLabel) || IsValidRmrType(_FACTORYDEFAULT.RmrType);
            #endregion // tag IsValid()
        }
        
        #region EPA Config Functions

        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning;
            // Config lines start with 0 and the ID, so ID 5 gives the prefix "0,5,".
            configBeginning = String.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            #region tag GetEPAConfigStringX-Code
            // Appends rather than assigns, so existing text in configString is kept. Each line
            // holds the prefix, block 0, the parameter index 0 to 3 and the value, so BXNL 3 gives
            // "0,5,0,0,3" plus CRLF. ID, RmrLabel and RmrType are not written as lines.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, FACTORYDEFAULT_BXNL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, FACTORYDEFAULT_BXN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, FACTORYDEFAULT_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, FACTORYDEFAULT_MSG);
            #endregion // tag GetEPAConfigStringX-Code
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            #region tag GetEPAGroupConfigString
            // Unlike GetEPAConfigString, this assigns and so replaces any earlier content, and it
            // has no trailing comma: ID 5 yields "0,5".
            configString = String.Format("{0},{1}", (UInt16)0, ID);
            #endregion // tag GetEPAGroupConfigString
        }
       

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any sub-block other than 0, or a parameter number outside 0 to 3, leaves the result
            // empty.
            macrostring = String.Empty;
            String startMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            #region tag GetEPAMacroString
            if (subBlockNumber == ID_ParameterNumber)
            {
                switch (parameterNumber)
                {
                    // The result holds just the prefix and the value, so prefix "M" with BXNL 3
                    // gives "M,3".
                    case 0: macrostring = String.Format("{0},{1}", prefix, FACTORYDEFAULT_BXNL); break;
                    case 1: macrostring = String.Format("{0},{1}", prefix, FACTORYDEFAULT_BXN); break;
                    case 2: macrostring = String.Format("{0},{1}", prefix, FACTORYDEFAULT_MSGL); break;
                    case 3: macrostring = String.Format("{0},{1}", prefix, FACTORYDEFAULT_MSG); break;
                }
            }
            #endregion // tag GetEPAMacroString
        }       
        #endregion //EPA Config Functions

        #region EPA Command Functions

        /// <summary>
        /// Calculates the payload length of the CFACTORYDEFAULT object
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the fixed sizes 4 + 0 + 4 + 0 + 0, so the reported length is always "8",
            // whatever the text lengths.
            uint pLength = FACTORYDEFAULT_BXNL_MaxParameterSize + FACTORYDEFAULT_BXN_MaxParameterSize + FACTORYDEFAULT_MSGL_MaxParameterSize + FACTORYDEFAULT_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", pLength);
        }
        public virtual void GetEPACommandPayload(ref String payload)
        {
            #region tag GetEPACommandPayload
            // Layout is number, text, number, text. Each number is passed to C1Packet with field
            // width 4 and the length of its decimal text, so 12 passes length 2. This appends to
            // payload, so a caller that wants only this object's content must clear it first.
            payload += C1Packet.ConvertNumberToString(FACTORYDEFAULT_BXNL, FACTORYDEFAULT_BXNL_MaxParameterSize, FACTORYDEFAULT_BXNL.ToString().Length);
            // Text is appended raw with no terminator; the number before it is what tells
            // SetEPACommandPayload where it ends.
            payload += FACTORYDEFAULT_BXN;
            payload += C1Packet.ConvertNumberToString(FACTORYDEFAULT_MSGL, FACTORYDEFAULT_MSGL_MaxParameterSize, FACTORYDEFAULT_MSGL.ToString().Length);
            payload += FACTORYDEFAULT_MSG;
            #endregion // tag GetEPACommandPayload
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            #region tag SetEPACommandPayload
            // index is advanced by ConvertStringToNumber through ref, and by hand after each text
            // read, so fields must be parsed in exactly the order they were written.
            int index = 0;
            FACTORYDEFAULT_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, FACTORYDEFAULT_BXNL_MaxParameterSize);
            int parameterSize = 0;
            // The length comes from the property after its setter ran, so a clamped or rejected
            // number changes how many characters are taken; Convert.ToInt32 rounds any fraction.
            parameterSize = Convert.ToInt32(FACTORYDEFAULT_BXNL);
            // Substring throws ArgumentOutOfRangeException if fewer than parameterSize characters
            // remain; NUL padding at either end is trimmed, so "AB" followed by two NULs becomes
            // "AB".
            FACTORYDEFAULT_BXN = payload.Substring(index, parameterSize).Trim('\0');
            index += parameterSize;
            // Reading resumes right after the first text, so a wrong first length shifts every
            // later field.
            FACTORYDEFAULT_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, FACTORYDEFAULT_MSGL_MaxParameterSize);
            parameterSize = Convert.ToInt32(FACTORYDEFAULT_MSGL);
            FACTORYDEFAULT_MSG = payload.Substring(index, parameterSize).Trim('\0');
            index += parameterSize;
            #endregion // tag SetEPACommandPayload
        }
        #endregion // EPA Command Functions
        public virtual void SetSendNotification(bool send = true)
        {
            // Called with no argument, it turns notifications back on.
            _SendNotification = send;
        }
        protected bool IsValidFACTORYDEFAULT_BXNL(Decimal factorydefault_bxnl)
        {
            #region tag FACTORYDEFAULT_BXNL_isValid
            bool valid = true;
            // Works in thousandths: the value times 1000, rounded to Int64, must lie between
            // -999000 and 9999000.
            if ((Convert.ToInt64(factorydefault_bxnl*1000) < Convert.ToInt64((Decimal)(-999000000E-3))) || (Convert.ToInt64(factorydefault_bxnl*1000) > Convert.ToInt64((Decimal)9999000000E-3)))
            {
                valid = false;            }
            else if ((Convert.ToInt64(factorydefault_bxnl*1000) % Convert.ToInt64((Decimal)10000E-3) != 0) && (factorydefault_bxnl != (Decimal)9999000E-3)) //Finds valid values in the range.
            {
                // Reached when the thousandths are not a multiple of 10, meaning more than two
                // decimal places, unless the value is exactly 9999. So 12.34 gives 12340 and
                // passes, while 12.345 gives 12345 and fails.
                valid = false;
            }

            return (valid);
            #endregion // tag FACTORYDEFAULT_BXNL_isValid
        }

        protected bool IsValidFACTORYDEFAULT_BXN(String factorydefault_bxn)
        {
            #region tag FACTORYDEFAULT_BXN_isValid
            bool valid = true;
            // Null and text over 65535 characters fail; the empty string passes.
            if ((factorydefault_bxn == null) || (factorydefault_bxn.Length < 0) || (factorydefault_bxn.Length > 65535))
                valid = false;

            return (valid);
            #endregion // tag FACTORYDEFAULT_BXN_isValid
        }

        protected bool IsValidFACTORYDEFAULT_MSGL(Decimal factorydefault_msgl)
        {
            #region tag FACTORYDEFAULT_MSGL_isValid
            bool valid = true;
            // Same thousandths-based range and two-decimal-place rule as
            // IsValidFACTORYDEFAULT_BXNL.
            if ((Convert.ToInt64(factorydefault_msgl*1000) < Convert.ToInt64((Decimal)(-999000000E-3))) || (Convert.ToInt64(factorydefault_msgl*1000) > Convert.ToInt64((Decimal)9999000000E-3)))
            {
                valid = false;            }
            else if ((Convert.ToInt64(factorydefault_msgl*1000) % Convert.ToInt64((Decimal)10000E-3) != 0) && (factorydefault_msgl != (Decimal)9999000E-3)) //Finds valid values in the range.
            {
                valid = false;
            }

            return (valid);
            #endregion // tag FACTORYDEFAULT_MSGL_isValid
        }

        protected bool IsValidFACTORYDEFAULT_MSG(String factorydefault_msg)
        {
            #region tag FACTORYDEFAULT_MSG_isValid
            bool valid = true;
            if ((factorydefault_msg == null) || (factorydefault_msg.Length < 0) || (factorydefault_msg.Length > 65535))
                valid = false;

            return (valid);
            #endregion // tag FACTORYDEFAULT_MSG_isValid
        }

        protected bool IsValidID(UInt32 id)
        {
            #region tag ID_isValid
            bool valid = true;
            // Accepts any ID up to the same limit the ID setter clamps to.
            if (id < 0 || id > 4294967040u)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040u) //Finds valid values in the range.
            {
                valid = false;
            }

            return (valid);
            #endregion // tag ID_isValid
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            #region tag RmrLabel_isValid
            bool valid = true;
            // Null and text over 255 characters fail; the same limit applies to RmrType below.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                valid = false;

            return (valid);
            #endregion // tag RmrLabel_isValid
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            #region tag RmrType_isValid
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                valid = false;

            return (valid);
            #endregion // tag RmrType_isValid
        }

        #endregion // tag middle

        #region tag event
        /// <summary>
        /// Handlers run synchronously on the thread that set the property, before the setter
        /// returns.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Checks the flag again, so a direct call from a derived class is also silenced while
            // notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        #endregion // tag event
    }
}
