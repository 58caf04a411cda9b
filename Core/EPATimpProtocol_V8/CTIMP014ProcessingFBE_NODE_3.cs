/*
 * Gives the subblock construction with defaults or from a copy, value equality, and validation
 * helpers. It also converts the three numeric parameters to and from config lines, macro strings
 * and command payloads. Every write here goes through the property setters in the other half of
 * the class, so clamping, the IsValid… checks and PropertyChanged apply to defaults, copies and
 * parsed payloads alike. The subblock is addressed as number 23, with FCY, Q and DEPTH as
 * parameters 1, 2 and 3, while ID appears only in the group prefix. Payload writing and reading
 * visit the fields in the same order because the reader shares one running position.
 */
using System;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Data model class for TIMP014ProcessingFBE_NODE_3 subblock.
    /// </summary>
    public partial class CTIMP014ProcessingFBE_NODE_3
    {
        #region Constructor / Destructor
        /// <summary>
        /// Sets both strings to empty so a new object never exposes null labels, then applies the
        /// defaults through the setters.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_3()
        {
            _TIMP014ProcessingFBE_NODE_3.RmrLabel = string.Empty; _TIMP014ProcessingFBE_NODE_3.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value through the setters, so the
        /// copy is clamped and validated like any other input. A null argument throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_3(CTIMP014ProcessingFBE_NODE_3 timp014processingfbe_node_3)
            : this()
        {
            SetValues(timp014processingfbe_node_3);
        }

        ~CTIMP014ProcessingFBE_NODE_3()
        {
        }
        #endregion

                #region SetValues
        /// <summary>
        /// Virtual so subclasses can change the starting state. FCY 1000.00, Q 10 and DEPTH -3 all
        /// pass their validators and are stored, while ID 0 already matches the zeroed struct and
        /// is left as it is.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY = 1000.00M;
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q = 10;
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the public getters and setters in a fixed order, raising one
        /// PropertyChanged per field when notifications are on; the source object is only read.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_3 timp014processingfbe_node_3)
        {
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY = timp014processingfbe_node_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY;
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q = timp014processingfbe_node_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q;
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = timp014processingfbe_node_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH;
            ID = timp014processingfbe_node_3.ID;
            RmrLabel = timp014processingfbe_node_3.RmrLabel;
            RmrType = timp014processingfbe_node_3.RmrType;
        }
        #endregion

        #region Equals
        public override bool Equals(object other)
        {
            // Compares the six backing fields of both objects directly. Strings compare by content
            // and decimals by value, so 1000.00 equals 1000.0.
            return other is CTIMP014ProcessingFBE_NODE_3 &&
                _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY == ((CTIMP014ProcessingFBE_NODE_3)other)._TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY && _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q == ((CTIMP014ProcessingFBE_NODE_3)other)._TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q && _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH == ((CTIMP014ProcessingFBE_NODE_3)other)._TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH && _TIMP014ProcessingFBE_NODE_3.ID == ((CTIMP014ProcessingFBE_NODE_3)other)._TIMP014ProcessingFBE_NODE_3.ID && _TIMP014ProcessingFBE_NODE_3.RmrLabel == ((CTIMP014ProcessingFBE_NODE_3)other)._TIMP014ProcessingFBE_NODE_3.RmrLabel && _TIMP014ProcessingFBE_NODE_3.RmrType == ((CTIMP014ProcessingFBE_NODE_3)other)._TIMP014ProcessingFBE_NODE_3.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region IsValid
        public virtual bool IsValid()
        {
            return IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY(_TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY) || IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q(_TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q) || IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(_TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH) || IsValidID(_TIMP014ProcessingFBE_NODE_3.ID) || IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_3.RmrLabel) || IsValidRmrType(_TIMP014ProcessingFBE_NODE_3.RmrType);
        }
        #endregion

        #region GetEPAConfigString
        /// <summary>
        /// Builds the prefix "23,&lt;ID&gt;," and hands it to the overload; for ID 7 with default
        /// values the first appended line reads "23,7,23,1,1000.00".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {            string groupConfigString = String.Format("{0},{1},", 23, ID);
            GetEPAConfigString(groupConfigString, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, adding one CRLF-terminated line per parameter: prefix,
            // 23, parameter number, value. Values are formatted with the current culture, so the
            // decimal separator in FCY can vary.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 23, 1, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY); 
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 23, 2, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q); 
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 23, 3, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH); }
        #endregion

        #region GetEPAGroupConfigString
        /// <summary>
        /// Overwrites configString with "23,&lt;ID&gt;", with no trailing comma, unlike the prefix
        /// built in GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 23, ID);
        }

        #endregion

        #region GetMacroString
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so an unknown subblock or parameter number yields an empty string
            // rather than leftover text from the caller.
            macrostring = string.Empty;

            if (subBlockNumber == 23)
            {
                // Parameter numbers match the ParameterNumber properties; for prefix "M",
                // parameter 2 and a Q of 10 the result is "M,10".
                switch (parameterNumber)
                {
                    case 1: macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY); break; /* FBE_FCY */
                    case 2: macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q); break; /* Q */
                    case 3: macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH); break; /* FBE_DEPTH */
                }
            }}
        #endregion

        #region EPA packet handling
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint nLength = 0;
            // Sums the reserved widths, 10 + 3 + 4 + 0 = 17, so the length never depends on the
            // current values.
            nLength += TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize; nLength += TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize; nLength += TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize; nLength += ID_MaxParameterSize;
            payloadLength = String.Format("{0}", nLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends FCY, Q and DEPTH in that order, each with its reserved width and the length
            // of its current text; SetEPACommandPayload reads the fields back in the same order.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Running position shared by reference across the three reads, so reordering them
            // would misalign the fields.
            int nPos = 0;
            // Each parsed number goes through its property setter, so an out-of-range value is
            // clamped and an off-step value is dropped while the old one stays. Convert.ToByte and
            // Convert.ToInt16 throw OverflowException when the parsed number does not fit.
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref nPos, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nPos, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref nPos, TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize));

        }
        #endregion

        #region SendNotification
        /// <summary>
        /// Called with no argument it turns notifications back on; passing false lets a caller, for
        /// example, load a payload without one PropertyChanged per field.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region IsValidProperty functions
        protected bool IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY(decimal timp014processingfbe_node_3_fbe_node_3_fcy)
        {
            bool isValid = true;
            // Scales to thousandths and rounds to the nearest whole number with Convert.ToInt64,
            // then requires 20000..20000000, that is 20.000 to 20000.000.
            if ((System.Convert.ToInt64(timp014processingfbe_node_3_fbe_node_3_fcy * 1000M) < System.Convert.ToInt64(20000.000M)) || (System.Convert.ToInt64(timp014processingfbe_node_3_fbe_node_3_fcy * 1000M) > System.Convert.ToInt64(20000000.000M)))
            {
                isValid = false;
                       }
            else
            {
                // Requires a whole number of hundredths: 1000.00 gives 1000000 % 10 = 0 and
                // passes, while 20.005 gives 20005 % 10 = 5 and fails.
                if ((System.Convert.ToInt64(timp014processingfbe_node_3_fbe_node_3_fcy * 1000M) % System.Convert.ToInt64(10.000M) != 0 ) && (timp014processingfbe_node_3_fbe_node_3_fcy != 20000.000M))
                {
                    isValid = false;
                }
            }
            return isValid;
        }
        protected bool IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q(byte timp014processingfbe_node_3_fbe_node_3_q)
        {
            bool isValid = true;
            if ((timp014processingfbe_node_3_fbe_node_3_q < 5) || (timp014processingfbe_node_3_fbe_node_3_q > 10))
            {
                isValid = false;
                       }
            else
            {
                // A step of 5 from the minimum leaves 5 and 10 as the only passing values; 8 gives
                // 3 % 5 = 3 and fails.
                if ((((timp014processingfbe_node_3_fbe_node_3_q - 5) % 5) != 0 ) && (timp014processingfbe_node_3_fbe_node_3_q != 10))
                {
                    isValid = false;
                }
            }
            return isValid;
        }
        protected bool IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(short timp014processingfbe_node_3_fbe_node_3_depth)
        {
            bool isValid = true;
            if ((timp014processingfbe_node_3_fbe_node_3_depth < -12) || (timp014processingfbe_node_3_fbe_node_3_depth > -3))
            {
                isValid = false;
                       }
            else
            {
                // The offset from -12 must be a multiple of 3; a C# remainder takes the sign of
                // the dividend, so the negative divisor behaves like 3.
                if ((((timp014processingfbe_node_3_fbe_node_3_depth - -12) % -3) != 0 ) && (timp014processingfbe_node_3_fbe_node_3_depth != -3))
                {
                    isValid = false;
                }
            }
            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // The upper bound 4294967040 matches the clamp in the ID setter, so a clamped ID
            // passes here.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
                       }
            else
            {
                if (((id % 1) != 0 ) && (id != 4294967040))
                {
                    isValid = false;
                }
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null fails, so the setter never stores a null label; empty strings are valid.
            if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Null fails, so the setter never stores a null type; empty strings and strings of up
            // to 255 characters pass.
            if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion
    }
}
