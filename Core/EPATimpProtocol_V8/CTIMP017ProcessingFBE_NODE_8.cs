namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
using PelreTix;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;
    using System.ComponentModel.DataAnnotations;   

    /// <summary>
    ///<para>Class for the variable: TIMP017ProcessingFBE_NODE_8</para>
    ///<para>Description: none</para>
    ///<para>Details: none</para>
    /// </summary> 
    public class CTIMP017ProcessingFBE_NODE_8 : INotifyPropertyChanged
    {
        #region StructureDefinition

        /// <summary>
        /// This struct holds the current values. Every write goes through the property setters,
        /// which keep them in range.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_8
        {
            public decimal TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY;
            public byte TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q;
            public Int16 TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion

        #region members

        STIMP017ProcessingFBE_NODE_8 _TIMP017ProcessingFBE_NODE_8;

        /// <summary>
        /// Contains unknown xml nodes. It is important when converting from xml to class and back.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Contains unknown xml attributes. It is important when converting from xml to class and back.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Is used to control if change notifications will be sent.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_8()
        {
            // The strings are initialised before SetDefaultValues, so the setters compare against
            // an empty string rather than null.
            _TIMP017ProcessingFBE_NODE_8.RmrLabel = string.Empty;
            _TIMP017ProcessingFBE_NODE_8.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp017processingfbe_node_8">Instance to be copied.</param>
        public CTIMP017ProcessingFBE_NODE_8(CTIMP017ProcessingFBE_NODE_8 timp017processingfbe_node_8):this()
        {
            // The default constructor runs first, so defaults and notifications have already fired
            // before the values are copied over. A null argument throws NullReferenceException.
            SetValues(timp017processingfbe_node_8);
        }

        #endregion

        #region destructor
        /// <summary>
        /// Default destructor.
        /// </summary>
        ~CTIMP017ProcessingFBE_NODE_8()
        {
        }
        #endregion

        #region PublicProperties

        /// <summary>
        /// Implicit range for this property: [20 : 20e+3]
        ///</summary>
        #region Range_#_TIMP017ProcessingFBE_NODE_8#


        /// <summary>
        /// Value of TIMP017ProcessingFBE_NODE_8.FBE_NODE_8_FCY as CTIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY.
        /// </summary>
        public decimal TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY
        {
            get { return _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY; }
            set 
            {
                if (value != _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY)
                {
                    decimal clampedValue = value;
                    if (clampedValue > (decimal)20e+3)
                        clampedValue = (decimal)20e+3;
                    if (clampedValue < 20)
                        clampedValue = 20;                  

                    // Clamping keeps the value in range but does not snap it to the 0.01 grid. An
                    // off-grid value fails validation and is dropped silently, so the field keeps
                    // its previous value.
                    if (IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY(clampedValue))
                    {
                        _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY = clampedValue;
                    }
                }
                // The notification fires on every set, even when the value is equal, clamped away
                // or rejected. Listeners must therefore re-read the property rather than assume it
                // took the value they assigned.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY");
                }
            }
        }

        /// <summary>
        /// Parameter number of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Maximum parameter size of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        /// <summary>
        /// Property ID of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY_PropertyID
        {
            get
            {
                return 1121;
            }
        }

        #endregion
        /// <summary>
        /// Implicit range for this property: [5 : 10]
        ///</summary>
        #region Range_#_TIMP017ProcessingFBE_NODE_8#


        /// <summary>
        /// Value of TIMP017ProcessingFBE_NODE_8.FBE_NODE_8_Q as CTIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q.
        /// </summary>
        public byte TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q
        {
            get { return _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q; }
            set 
            {
                if (value != _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q)
                {
                    byte clampedValue = value;
                    if (clampedValue > 10)
                        clampedValue = 10;
                    if (clampedValue < 5)
                        clampedValue = 5;                  

                    // Clamped values that are off the step grid (6 to 9) fail validation here and
                    // leave the stored Q unchanged. No error is raised.
                    if (IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q(clampedValue))
                    {
                        _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q = clampedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q");
                }
            }
        }

        /// <summary>
        /// Parameter number of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Maximum parameter size of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Property ID of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q_PropertyID
        {
            get
            {
                return 1122;
            }
        }

        #endregion
        /// <summary>
        /// Implicit range for this property: [-12 : -3]
        ///</summary>
        #region Range_#_TIMP017ProcessingFBE_NODE_8#


        /// <summary>
        /// Value of TIMP017ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH as CTIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH.
        /// </summary>
        public Int16 TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH
        {
            get { return _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH; }
            set 
            {
                if (value != _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH)
                {
                    Int16 clampedValue = value;
                    if (clampedValue > -3)
                        clampedValue = -3;
                    if (clampedValue < -12)
                        clampedValue = -12;                  

                    // Clamped values between grid points (for example -4) fail validation and
                    // leave the stored depth unchanged.
                    if (IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(clampedValue))
                    {
                        _TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = clampedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH");
                }
            }
        }

        /// <summary>
        /// Parameter number of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Maximum parameter size of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }

        /// <summary>
        /// Property ID of TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_PropertyID
        {
            get
            {
                return 1123;
            }
        }

        #endregion
        /// <summary>
        /// Implicit range for this property: [0 : 4294967040]
        ///</summary>
        #region Range_#_ID#


        /// <summary>
        /// Value of TIMP017ProcessingFBE_NODE_8.ID as CTIMP017ProcessingFBE_NODE_8.ID.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017ProcessingFBE_NODE_8.ID; }
            set 
            {
                if (value != _TIMP017ProcessingFBE_NODE_8.ID)
                {
                    uint clampedValue = value;
                    // 4294967040 is the highest ID accepted. Values above it are clamped down to
                    // it. The lower clamp never applies to a uint.
                    if (clampedValue > 4294967040)
                        clampedValue = 4294967040;
                    if (clampedValue < 0)
                        clampedValue = 0;                  

                    if (IsValidID(clampedValue))
                    {
                        _TIMP017ProcessingFBE_NODE_8.ID = clampedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Parameter number of ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Maximum parameter size of ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Property ID of ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        #endregion
        /// <summary>
        /// Get/Set RmrLabel
        /// </summary> 
        #region RmrLabel 
        /// <summary>
        /// Value of TIMP017ProcessingFBE_NODE_8.RmrLabel as CTIMP017ProcessingFBE_NODE_8.RmrLabel.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_8.RmrLabel;
            }
            set
            { 
                if (value != _TIMP017ProcessingFBE_NODE_8.RmrLabel)
                {
                    string clampedValue = value;                                        

                    // The only rule for strings is that they are not null and no longer than 255
                    // characters. A null or longer value is ignored and the old text stays.
                    if (IsValidRmrLabel(clampedValue))
                    {
                        _TIMP017ProcessingFBE_NODE_8.RmrLabel = clampedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter number of RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Maximum parameter size of RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Property ID of RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get 
            { 
                return 65538; 
            }
        }

        #endregion
        /// <summary>
        /// Get/Set RmrType
        /// </summary> 
        #region RmrType 
        /// <summary>
        /// Value of TIMP017ProcessingFBE_NODE_8.RmrType as CTIMP017ProcessingFBE_NODE_8.RmrType.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_8.RmrType;
            }
            set
            { 
                if (value != _TIMP017ProcessingFBE_NODE_8.RmrType)
                {
                    string clampedValue = value;                                        

                    if (IsValidRmrType(clampedValue))
                    {
                        _TIMP017ProcessingFBE_NODE_8.RmrType = clampedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number of RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Maximum parameter size of RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Property ID of RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get 
            { 
                return 65539; 
            }
        }

        #endregion
        #endregion

        #region PublicMethods

        /// <summary>
        /// Sets the values defined as default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults go through the setters, so they must satisfy the validators. A default
            // off the grid would be dropped silently and the field would stay at zero.
            TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY = 1000.00m;
            TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q = 10;
            TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the values of another instance.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_8 timp017processingfbe_node_8)
        {
            TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY = timp017processingfbe_node_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY;
            TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q = timp017processingfbe_node_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q;
            TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = timp017processingfbe_node_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH;
            ID = timp017processingfbe_node_8.ID;
            RmrLabel = timp017processingfbe_node_8.RmrLabel;
            RmrType = timp017processingfbe_node_8.RmrType;
        }

        /// <summary>
        /// Compares the values of this instance with another instance.
        /// </summary>
        /// <returns>True if the other instance holds the same values.</returns>
        public override bool Equals(object other)
        {
            bool isok = other is CTIMP017ProcessingFBE_NODE_8;
            // Compares the stored fields directly. Strings are compared by value with ordinal ==.
            bool isequal = isok && (this._TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY == ((CTIMP017ProcessingFBE_NODE_8)other)._TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY) && (this._TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q == ((CTIMP017ProcessingFBE_NODE_8)other)._TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q) && (this._TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH == ((CTIMP017ProcessingFBE_NODE_8)other)._TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH) && (this._TIMP017ProcessingFBE_NODE_8.ID == ((CTIMP017ProcessingFBE_NODE_8)other)._TIMP017ProcessingFBE_NODE_8.ID) && (this._TIMP017ProcessingFBE_NODE_8.RmrLabel == ((CTIMP017ProcessingFBE_NODE_8)other)._TIMP017ProcessingFBE_NODE_8.RmrLabel) && (this._TIMP017ProcessingFBE_NODE_8.RmrType == ((CTIMP017ProcessingFBE_NODE_8)other)._TIMP017ProcessingFBE_NODE_8.RmrType);
            return (isok && isequal);
        }

        /// <summary>
        /// Get instance hashcode.
        /// </summary>
        /// <returns>Instance hash code</returns>
        public override int GetHashCode()
        {
            // Equals is value-based but the hash comes from the object identity. Equal instances
            // can have different hashes, so do not use this class as a dictionary key or in a hash
            // set by value.
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if any of the properties is valid.
        /// </summary>
        /// <returns>True if at least one of the properties is valid</returns>
        public virtual bool IsValid()
        {
            // The checks are combined with OR, so the method returns true if any one field is
            // valid. A non-null label alone is enough to make it true.
            bool retValue = IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY(_TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY)
                || IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q(_TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q)
                || IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(_TIMP017ProcessingFBE_NODE_8.TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH)
                || IsValidID(_TIMP017ProcessingFBE_NODE_8.ID)
                || IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_8.RmrLabel)
                || IsValidRmrType(_TIMP017ProcessingFBE_NODE_8.RmrType);
            return retValue;
        }

        /// <summary>
        /// Get EPA Configuration String
        ///</summary>
        /// <param name="configString">Output</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The sub-block number 28 is repeated in the other EPA string methods and in the case
            // of GetEPAMacroString. All of them must agree.
            const ushort subBlockNumber = 28;

            // Produces a prefix of the form "28,<ID>,". The overload below appends this prefix to
            // each parameter line.
            string configBeginning = string.Format("{0},{1},", subBlockNumber, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get EPA Configuration String
        ///</summary>
        /// <param name="configBeginning">Input</param>
        /// <param name="configString">Output</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            const ushort subBlockNumber = 28;
            
            // One CRLF-terminated line per parameter, using parameter numbers 1 to 3, which match
            // the *_ParameterNumber properties. The string is appended to configString, not
            // assigned, so callers can accumulate several blocks. The frequency is written with the
            // invariant culture; the other values use the current culture's ToString.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 1, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 2, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, 3, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH);
        }

        /// <summary>
        /// Get EPA Configuration String
        ///</summary>
        /// <param name="configString">Output</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            const ushort subBlockNumber = 28;

            // Unlike GetEPAConfigString, this assigns configString and does not append to it.
            // There is no trailing comma.
            configString = string.Format("{0},{1}", subBlockNumber, ID);
        }

        /// <summary>
        /// Get EPA Configuration String
        ///</summary>
        /// <param name="prefix">Prefix</param>
        /// <param name="subBlockNumber">SubBlockNumber</param>
        /// <param name="parameterNumber">ParameterNumber</param>
        /// <param name="macrostring">Output</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The macro string is cleared first, so an unknown sub-block or parameter number
            // yields an empty string.
            macrostring = string.Empty;
            string postfix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 28:
                    switch (parameterNumber)
                    {
                        case 1:
                            // The format uses the prefix and the value only. The postfix built
                            // above is not part of the output.
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH);
                            break;
                    }
                    break;
            }

        }

        /// <summary>
        /// Calculates the payload length of EPA Command 1510
        ///</summary>
        /// <param name="payloadLength">Payload length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 10 + 3 + 4 + 0 = 17. ID adds nothing, and the label and type are not
            // counted. The result must stay in step with the fields written by
            // GetEPACommandPayload.
            uint variablePayloadLength = TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize + TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize + TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize + ID_MaxParameterSize ;
            
            payloadLength = string.Format("{0}", variablePayloadLength);
        }

        /// <summary>
        /// Get EPA Payload of EPA Command 1510
        ///</summary>
        /// <param name="payload">Output</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are appended in the order FCY, Q, DEPTH, each using its MaxParameterSize
            // as the field width. SetEPACommandPayload reads them back in the same order, so both
            // methods must change together.
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Set EPA Payload of EPA Command 1510
        ///</summary>
        /// <param name="payload">Input</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The shared index advances through the payload as each field is read, so the read
            // order must match the write order. The values then pass through the property setters,
            // so they are clamped and validated, and off-grid values are ignored.
            int index = 0;
                TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize);
                // Convert.ToByte and Convert.ToInt16 throw OverflowException before clamping can
                // run if the parsed number lies outside the range of byte or Int16.
                TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize));
                TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Used to prevent property change notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            // While this is false, setters and OnPropertyChanged raise no events. Call it again
            // with true to resume. Changes made in the meantime are not replayed.
            _SendNotification = send;
        }
        #endregion

        #region NonPublicMethods

        /// <summary>
        /// Return wheter the value of a variable is valid.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_FCY(decimal timp017processingfbe_node_8_fbe_node_8_fcy)
        {
            var isValid = true;
            // The frequency is scaled by 1000 and compared as Int64, so the valid span [20 :
            // 20e+3] becomes [20000 : 20000000]. Convert.ToInt64 rounds to the nearest integer, so
            // digits beyond the third decimal place are rounded before the check rather than
            // rejected.
            if ((Convert.ToInt64(timp017processingfbe_node_8_fbe_node_8_fcy * 1000) < (Convert.ToInt64(20e+3))) || (Convert.ToInt64(timp017processingfbe_node_8_fbe_node_8_fcy * 1000) > (Convert.ToInt64(20e+6))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp017processingfbe_node_8_fbe_node_8_fcy * 1000) % (Convert.ToInt64(10))) != 0 && timp017processingfbe_node_8_fbe_node_8_fcy!=(Convert.ToInt64(20e+3)))
            {
                isValid = false;
            }
           return isValid;
        }
        /// <summary>
        /// Return wheter the value of a variable is valid.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_Q(byte timp017processingfbe_node_8_fbe_node_8_q)
        {
            var isValid = true;
            if ((timp017processingfbe_node_8_fbe_node_8_q < 5) || (timp017processingfbe_node_8_fbe_node_8_q > 10))
            {
                isValid = false;
            }
            else if ((timp017processingfbe_node_8_fbe_node_8_q - 5) % 5 != 0 && timp017processingfbe_node_8_fbe_node_8_q!=10)
            {
                isValid = false;
            }
           return isValid;
        }
        /// <summary>
        /// Return wheter the value of a variable is valid.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(Int16 timp017processingfbe_node_8_fbe_node_8_depth)
        {
            var isValid = true;
            if ((timp017processingfbe_node_8_fbe_node_8_depth < -12) || (timp017processingfbe_node_8_fbe_node_8_depth > -3))
            {
                isValid = false;
            }
            else if ((timp017processingfbe_node_8_fbe_node_8_depth - -12) % 3 != 0 && timp017processingfbe_node_8_fbe_node_8_depth!=-3)
            {
                isValid = false;
            }
           return isValid;
        }
        /// <summary>
        /// Return wheter the value of a variable is valid.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id - 0) % 1 != 0 && id!=4294967040)
            {
                isValid = false;
            }
           return isValid;
        }

        /// <summary>
        /// Return wheter the value of a variable is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Return wheter the value of a variable is valid.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            var isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #region Events
        /// <summary>
        /// This event is triggered when a property changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This function is called when a property changes.
        /// </summary>
        /// <param name="name">The property name.</param>
        protected virtual void OnPropertyChanged(String name) 
        {

            // The handler is checked against the flag a second time, so callers that invoke this
            // method directly are also muted.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }
        #endregion
    }
}
