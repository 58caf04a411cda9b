/*
 * Holds one settings record for sub-block 32: three numeric parameters (FCY, Q, DEPTH), a numeric
 * ID and two free-text strings. The settings are kept in a private struct and reached only through
 * properties. Every write, whether from the defaults, a copy or a parsed payload, goes through a
 * setter that clamps the value to its range, checks it against its validator, stores it only if
 * valid, and then raises PropertyChanged. The three numeric parameters are written out as EPA
 * config lines, macro strings and a command payload, and are read back from a payload in the same
 * FCY, Q, DEPTH order. The shared _SendNotification flag lets callers silence change events during
 * bulk updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    ///
    ///		TIMP018_ProcessingFBE_NODE＿12_TIMP018_ProcessingFBE_NODE＿12
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_12: INotifyPropertyChanged
    {
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Backing store for every property. Getters and setters read and write this struct, and
        /// Equals compares its fields directly rather than through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFBE_NODE_12
        {
            /// <summary>
            /// After the setter and validator run, this holds a value between 20 and 20000 in steps
            /// of 0.01.
            /// </summary>
            public decimal                         TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY;
            /// <summary>
            /// Only 5 or 10 survive the setter's clamp and validator.
            /// </summary>
            public byte                            TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q;
            /// <summary>
            /// Only -12, -9, -6 or -3 survive the setter's clamp and validator.
            /// </summary>
            public Int16                           TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH;
            /// <summary>
            /// Capped at 4294967040 by the setter.
            /// </summary>
            public uint                            ID;
            /// <summary>
            /// This field and RmrType hold non-null text of at most 255 characters once set through
            /// their properties.
            /// </summary>
            public String                          RmrLabel;
            public String                          RmrType;
        };
        private STIMP018ProcessingFBE_NODE_12 _TIMP018ProcessingFBE_NODE_12;
        /// <summary>
        /// Read by every setter and by OnPropertyChanged. While false, assignments still store
        /// values but raise no events.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        ///
        ///		Constructor to initialize Properties
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_12()
        {
             // Gives the strings an empty value before the defaults run. The numeric fields start
             // at zero, which differs from each default, so SetDefaultValues stores every numeric
             // default.
             _TIMP018ProcessingFBE_NODE_12.RmrLabel = string.Empty;
             _TIMP018ProcessingFBE_NODE_12.RmrType = string.Empty;

            // Defaults go through the setters and so are clamped and validated. No handler can be
            // attached yet inside the constructor, so no events fire here.
            SetDefaultValues();
        }
        /// <summary>
        ///
        ///		Constructor to copy properties
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_12(CTIMP018ProcessingFBE_NODE_12 timp018processingfbe_node_12)
        :
        this()
        {
            // this() has already applied the defaults. The copy then overwrites them through the
            // setters. A null source throws NullReferenceException on its first property read.
            SetValues(timp018processingfbe_node_12);
        }

        /// <summary>
        ///
        ///		Destructor
        /// </summary>
        ~CTIMP018ProcessingFBE_NODE_12()
        {
        }
        /// <summary>
        ///
        ///		Properties / Constants
        /// </summary>

        public decimal TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY
        {
            get
            {
                    return _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY;
            }
            set
            {
                // Compares the raw incoming value with the stored one. If the value differs, it is
                // clamped to 20..20000 and then must pass the 0.01-step validator. Otherwise the
                // old value stays.
                if (value != _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY)
                {
                    decimal val = value;

                    // 20000000 * 0.001 is 20000 and 20000 * 0.001 is 20. So 50000 is stored as
                    // 20000, 5 is stored as 20, and 123.456 passes the clamp but fails the step
                    // check.
                    if (val > 20000000 * (decimal)0.001)
                        val = 20000000 * (decimal)0.001;
                    else if (val < 20000 * (decimal)0.001)
                        val = 20000 * (decimal)0.001;
                    // A rejected value leaves the previous one in place without any error.
                    if (IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY(val))
                        _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY = val;
                }
                // Sits outside the change check, so the event fires on every assignment, including
                // unchanged or rejected values.
                if (_SendNotification)
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY");
            }
        }
        public byte TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q
        {
            get
            {
                    return _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q)
                {
                    byte val = value;

                    // Clamps to 5..10. The validator then accepts only 5 and 10, so assigning 7
                    // leaves the old value unchanged, while 200 becomes 10.
                    if (val > 10)
                        val = 10;
                    else if (val < 5)
                        val = 5;
                    if (IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q(val))
                        _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q = val;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q");
            }
        }
        public Int16 TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH
        {
            get
            {
                    return _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH)
                {
                    Int16 val = value;

                    // Clamps to -12..-3. The validator then accepts only steps of 3 from -12, so
                    // -7 is rejected and 0 becomes -3.
                    if (val > -3)
                        val = -3;
                    else if (val < -12)
                        val = -12;
                    if (IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH(val))
                        _TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH = val;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH");
            }
        }
        public uint ID
        {
            get
            {
                    return _TIMP018ProcessingFBE_NODE_12.ID;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_12.ID)
                {
                    uint val = value;

                    // Values above 4294967040 are clamped to it, and IsValidID accepts everything
                    // from 0 up to that cap.
                    if (val > 4294967040)
                        val = 4294967040;
                    else if (val < 0)
                        val = 0;
                    if (IsValidID(val))
                        _TIMP018ProcessingFBE_NODE_12.ID = val;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public String RmrLabel
        {
            get
            {
                    return _TIMP018ProcessingFBE_NODE_12.RmrLabel;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_12.RmrLabel)
                {
                    String val = value;

                    // Null or text longer than 255 characters is rejected and the previous label
                    // stays.
                    if (IsValidRmrLabel(val))
                        _TIMP018ProcessingFBE_NODE_12.RmrLabel = val;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get
            {
                    return _TIMP018ProcessingFBE_NODE_12.RmrType;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_12.RmrType)
                {
                    String val = value;

                    // Same rule as RmrLabel: null or more than 255 characters keeps the old value.
                    if (IsValidRmrType(val))
                        _TIMP018ProcessingFBE_NODE_12.RmrType = val;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        ///
        ///		Parameter ID's
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize values (10, 3, 4) give the widths summed by GetEPAPayloadLength and
        /// passed to C1Packet when building and parsing the payload. ParameterNumber values 1 to 3
        /// match the parameter numbers written by GetEPAConfigString and switched on in
        /// GetEPAMacroString.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY_PropertyID { get { return 1310; } }
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q_ParameterNumber { get { return 2; } }
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q_MaxParameterSize { get { return 3; } }
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q_PropertyID { get { return 1311; } }
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_ParameterNumber { get { return 3; } }
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_PropertyID { get { return 1312; } }
        /// <summary>
        /// ID, RmrLabel and RmrType carry parameter number and size 0, so ID adds nothing to the
        /// payload length.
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

        /// <summary>
        ///
        ///		Reset properties to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
           // Each default lies inside its range and passes its validator. 1000.00 times 1000 is
           // 1000000, a multiple of 10, so it is stored as written.
           TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY = 1000.00m;
           TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q = 10;
           TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH = -3;
           ID = 0;
           RmrLabel = "";
           RmrType = "";
        }
        /// <summary>
        ///
        ///		Set properties to parameter values
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE_NODE_12 timp018processingfbe_node_12)
        {
           // Copies through the setters rather than the struct, so each value is revalidated and
           // each raises a change event unless notifications are off.
           TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY = timp018processingfbe_node_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY;
           TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q = timp018processingfbe_node_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q;
           TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH = timp018processingfbe_node_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH;
           ID = timp018processingfbe_node_12.ID;
           RmrLabel = timp018processingfbe_node_12.RmrLabel;
           RmrType = timp018processingfbe_node_12.RmrType;
        }
        /// <summary>
        ///
        ///		Compare to another CTIMP018ProcessingFBE_NODE_12
        /// </summary>
        public override bool Equals(Object other)
        {
            // True only for another instance of this class whose six stored fields all match.
            // Strings are compared by value with the == operator.
            return (other is CTIMP018ProcessingFBE_NODE_12)
            &&
            (_TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY == (((CTIMP018ProcessingFBE_NODE_12)other)._TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY))
            && (_TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q == (((CTIMP018ProcessingFBE_NODE_12)other)._TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q))
            && (_TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH == (((CTIMP018ProcessingFBE_NODE_12)other)._TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH))
            && (_TIMP018ProcessingFBE_NODE_12.ID == (((CTIMP018ProcessingFBE_NODE_12)other)._TIMP018ProcessingFBE_NODE_12.ID))
            && (_TIMP018ProcessingFBE_NODE_12.RmrLabel == (((CTIMP018ProcessingFBE_NODE_12)other)._TIMP018ProcessingFBE_NODE_12.RmrLabel))
            && (_TIMP018ProcessingFBE_NODE_12.RmrType == (((CTIMP018ProcessingFBE_NODE_12)other)._TIMP018ProcessingFBE_NODE_12.RmrType));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        ///
        ///		Property validation
        /// </summary>
        public virtual bool IsValid()
        {
            // Uses OR, so the result is true when any one field passes its check and false only
            // when all six fail.
            return  (IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY(_TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY))
            ||  (IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q(_TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q))
            ||  (IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH(_TIMP018ProcessingFBE_NODE_12.TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH))
            ||  (IsValidID(_TIMP018ProcessingFBE_NODE_12.ID))
            ||  (IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_12.RmrLabel))
            ||  (IsValidRmrType(_TIMP018ProcessingFBE_NODE_12.RmrType))
            ;
        }
        /// <summary>
        ///
        ///		EPA write config
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // Builds the prefix "32,{ID},". For example, ID 7 gives "32,7,", which the overload
            // repeats at the start of each line.
            configBeginning = string.Format("{0},{1},", (ushort)32, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        ///
        ///		EPA write config
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            // Appends one line per parameter. For ID 7 with defaults this adds
            // "32,7,32,1,1000.00", "32,7,32,2,10" and "32,7,32,3,-3", each ending in CRLF. Only
            // FCY is formatted with the invariant culture, which fixes its decimal separator.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)32, (ushort)1, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)32, (ushort)2, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)32, (ushort)3, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH);
       }
        /// <summary>
        ///
        ///		EPA write config for group
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces rather than appends to configString, and unlike the config prefix it has no
            // trailing comma.
            configString = string.Format("{0},{1}", (ushort)32, ID);
        }
        /// <summary>
        ///
        ///		EPA write macro body
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Yields an empty string unless the sub-block is 32 and the parameter number is 1, 2
            // or 3. Otherwise it returns "prefix,value", for example "P,10" for parameter 2 with
            // defaults.
            if (subBlockNumber == 32)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY);break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q);break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH);break;
                }
            }
        }
        /// <summary>
        ///
        ///		EPA read payload length
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the declared widths: 10 + 3 + 4 + 0 = 17, returned as the text "17".
            uint length =
            TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY_MaxParameterSize +TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q_MaxParameterSize +TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_MaxParameterSize +ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        ///
        ///		EPA write payload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Writes FCY, Q, DEPTH in that order, each with its width and the length of its
            // current-culture text. SetEPACommandPayload must read them back in the same order.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH.ToString().Length);
                     }
        /// <summary>
        ///
        ///		EPA read payload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The same index is passed by ref to each read, so the three fields are taken from the
            // payload in sequence. The values then go through the setters and are clamped and
            // validated.
            int indx = 0;
            TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw when the parsed number lies outside the
            // byte or Int16 range. The setters' clamp therefore only covers numbers that fit the
            // type.
            TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q_MaxParameterSize));
            TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref indx, TIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_MaxParameterSize));     }
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off before a bulk update such as SetValues stores values without
            // raising events. Turning it back on does not replay the skipped events.
            _SendNotification = send;
        }

        /// <summary>
        ///
        ///		EPA Property Validation
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_FCY (decimal timp018processingfbe_node_12_fbe_node_12_fcy)
        {
            bool result = true;
            // Works in thousandths. The value times 1000 must lie between 20000 and 20000000 and
            // be a multiple of 10, with the upper limit 20000 exempt from the step rule.
            // Convert.ToInt64 rounds to the nearest whole number first.
            if ((Convert.ToInt64(timp018processingfbe_node_12_fbe_node_12_fcy * 1000) < Convert.ToInt64(20000000 * (decimal).001) || (Convert.ToInt64(timp018processingfbe_node_12_fbe_node_12_fcy * 1000) > Convert.ToInt64(20000000000 * (decimal).001))))
                result = false;
            else if ((Convert.ToInt64(timp018processingfbe_node_12_fbe_node_12_fcy * 1000) % Convert.ToInt64((decimal)0.010 * 1000) != 0) && (timp018processingfbe_node_12_fbe_node_12_fcy != 20000000 * (decimal).001))
                result = false;
            return result;
        }
        protected bool IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_Q (byte timp018processingfbe_node_12_fbe_node_12_q)
        {
            bool result = true;
            // Outside 5..10 fails. Inside, (q - 5) % 5 must be 0 or q must be 10, so only 5 and 10
            // pass.
            if ((timp018processingfbe_node_12_fbe_node_12_q < 5 || timp018processingfbe_node_12_fbe_node_12_q > 10))
                result = false;
            else if (((timp018processingfbe_node_12_fbe_node_12_q - 5) % 5 != 0) && (timp018processingfbe_node_12_fbe_node_12_q != 10))
                result = false;
            return result;
        }
        protected bool IsValidTIMP018ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH (Int16 timp018processingfbe_node_12_fbe_node_12_depth)
        {
            bool result = true;
            // Outside -12..-3 fails. Inside, the distance from -12 must be a multiple of 3, so
            // -12, -9, -6 and -3 pass.
            if ((timp018processingfbe_node_12_fbe_node_12_depth < -12 || timp018processingfbe_node_12_fbe_node_12_depth > -3))
                result = false;
            else if (((timp018processingfbe_node_12_fbe_node_12_depth - -12) % 3 != 0) && (timp018processingfbe_node_12_fbe_node_12_depth != -3))
                result = false;
            return result;
        }
        protected bool IsValidID (uint id)
        {
            bool result = true;
            // Accepts every value from 0 to 4294967040, the same cap the ID setter clamps to.
            if ((id < 0 || id > 4294967040))
                result = false;
            else if (((id - 0) % 1 != 0) && (id != 4294967040))
                result = false;
            return result;
        }
        protected bool IsValidRmrLabel (String rmrlabel)
        {
            bool result = true;
            // Rejects null and any text longer than 255 characters. Empty text is accepted.
            if (((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))))
                result = false;
            return result;
        }
        protected bool IsValidRmrType (String rmrtype)
        {
            bool result = true;
            if (((rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 255))))
                result = false;
            return result;
        }
        /// <summary>
        ///
        ///		Change Notification
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when a handler is attached and notifications are enabled. The setters
            // check the same flag before calling this.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
