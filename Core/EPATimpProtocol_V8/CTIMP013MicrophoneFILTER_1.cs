/*
 * Holds seven parameters (a type byte, an enable byte and five short strings) plus a numeric ID
 * and two text tags of up to 255 characters, and moves them between object form, text config
 * lines, macro strings and a fixed-width command payload. Every write goes through a property
 * setter that clamps byte values into range, silently rejects values its IsValid check fails while
 * keeping the old value, and then raises PropertyChanged. SetDefaultValues, SetValues and
 * SetEPACommandPayload all write this way, so they share the same clamping, validation and events.
 * The static MaxParameterSize values drive GetEPAPayloadLength and GetEPACommandPayload, while
 * SetEPACommandPayload repeats the same widths as literals, so a width change must be made in both
 * places. Call SetSendNotification(false) before a bulk update to silence the events and
 * SetSendNotification(true) afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013MicrophoneFILTER_1 : INotifyPropertyChanged
    {   
        /// <summary>
        /// Backing storage for every property. It is a value-type field inside the class, so Equals
        /// can compare two instances field by field, and the copy constructor copies values through
        /// the setters rather than sharing storage.
        /// </summary>
        [StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013MicrophoneFILTER_1
        {
            public Byte FILTER_1_TYPE;
            /// <summary>
            /// String fields start as null in a fresh struct; the constructor replaces them with
            /// String.Empty.
            /// </summary>
            public String FILTER_1_FCY;
            public String FILTER_1_GAIN;
            public String FILTER_1_SLOPE;
            public String FILTER_1_SFT;
            public String FILTER_1_BW;
            public Byte FILTER_1_ENABLE;
            /// <summary>
            /// The ID is not part of the command payload. It only appears as the second field of
            /// the config prefixes.
            /// </summary>
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }
        
        STIMP013MicrophoneFILTER_1 _TIMP013MicrophoneFILTER_1;
        /// <summary>
        /// Created empty for each instance, so code that uses these lists never meets null.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged. It starts true, so a new instance
        /// raises events unless SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
        
        // -------------------------
        public CTIMP013MicrophoneFILTER_1()
        {
            // Empty strings are set directly on the struct, bypassing the setters. String getters
            // therefore never return null, even if an override of the virtual SetDefaultValues
            // leaves a field untouched.
            _TIMP013MicrophoneFILTER_1.FILTER_1_FCY = String.Empty;
            _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = String.Empty;
            _TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE = String.Empty;
            _TIMP013MicrophoneFILTER_1.FILTER_1_SFT = String.Empty;
            _TIMP013MicrophoneFILTER_1.FILTER_1_BW = String.Empty;
            _TIMP013MicrophoneFILTER_1.RmrLabel = String.Empty;
            _TIMP013MicrophoneFILTER_1.RmrType = String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body. Its setter calls raise PropertyChanged, but no handler can be
            // attached with += this early in construction.
            SetDefaultValues();
        }
        
        // -------------------------
        public CTIMP013MicrophoneFILTER_1(CTIMP013MicrophoneFILTER_1 timp013microphonefilter_1)
            :this()
        {
            // this() has already filled in the defaults. SetValues then copies each value through
            // the setters, so every value is re-clamped and re-validated. A null argument throws
            // NullReferenceException on the first read.
            SetValues(timp013microphonefilter_1);
        }
        
        // -------------------------
        ~CTIMP013MicrophoneFILTER_1()
        {
        }
        
        // -------------------------
        public byte FILTER_1_TYPE
        {
            get { return _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE; }
            set 
            { 
                // An equal value skips the store but still falls through to the notification
                // below, so assigning the current value still raises PropertyChanged.
                if (value != _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE)
                {
                    // filter value if outside legal range
                    byte adjustedValue = value;
                    // Example: 15 becomes 11 and is stored. A byte can never be below 0, so the
                    // lower clamp never applies.
                    if (adjustedValue > 11) { adjustedValue = 11; }
                    if (adjustedValue < 0) { adjustedValue = 0; }
                    // After clamping, this check always passes for a byte, so any byte value ends
                    // up stored as 0–11.
                    if (IsValidFILTER_1_TYPE(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE = adjustedValue;
                    }
                }
                // Raised whether or not the value changed or was accepted.
                if (_SendNotification) { OnPropertyChanged("FILTER_1_TYPE"); }
            }
        }
        public String FILTER_1_FCY
        {
            get { return _TIMP013MicrophoneFILTER_1.FILTER_1_FCY; }
            set 
            { 
                // Strings compare by value. A null value differs from the stored string, fails
                // IsValidFILTER_1_FCY and is dropped, so the field never becomes null through this
                // setter.
                if (value != _TIMP013MicrophoneFILTER_1.FILTER_1_FCY)
                {
                    String adjustedValue = value;
                    // There is no clamping for strings. An 11-character value is rejected whole
                    // rather than truncated, and the previous text stays. The caller gets no
                    // error, only the unchanged getter value.
                    if (IsValidFILTER_1_FCY(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.FILTER_1_FCY = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("FILTER_1_FCY"); }
            }
        }
        public String FILTER_1_GAIN
        {
            get { return _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN; }
            set 
            { 
                if (value != _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN)
                {
                    String adjustedValue = value;
                    // The limit is 7 characters; longer text is dropped and the old value kept.
                    if (IsValidFILTER_1_GAIN(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("FILTER_1_GAIN"); }
            }
        }
        public String FILTER_1_SLOPE
        {
            get { return _TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE; }
            set 
            { 
                if (value != _TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE)
                {
                    String adjustedValue = value;
                    // The limit is 7 characters; longer text is dropped and the old value kept.
                    if (IsValidFILTER_1_SLOPE(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("FILTER_1_SLOPE"); }
            }
        }
        public String FILTER_1_SFT
        {
            get { return _TIMP013MicrophoneFILTER_1.FILTER_1_SFT; }
            set 
            { 
                if (value != _TIMP013MicrophoneFILTER_1.FILTER_1_SFT)
                {
                    String adjustedValue = value;
                    // The limit is 3 characters; for example, "12.5" is rejected and the old value
                    // kept.
                    if (IsValidFILTER_1_SFT(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.FILTER_1_SFT = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("FILTER_1_SFT"); }
            }
        }
        public String FILTER_1_BW
        {
            get { return _TIMP013MicrophoneFILTER_1.FILTER_1_BW; }
            set 
            { 
                if (value != _TIMP013MicrophoneFILTER_1.FILTER_1_BW)
                {
                    String adjustedValue = value;
                    // The limit is 7 characters; longer text is dropped and the old value kept.
                    if (IsValidFILTER_1_BW(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.FILTER_1_BW = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("FILTER_1_BW"); }
            }
        }
        public byte FILTER_1_ENABLE
        {
            get { return _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE; }
            set 
            { 
                if (value != _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE)
                {
                    // filter value if outside legal range
                    byte adjustedValue = value;
                    // Example: 5 becomes 2. The range is 0 through 2.
                    if (adjustedValue > 2) { adjustedValue = 2; }
                    if (adjustedValue < 0) { adjustedValue = 0; }
                    if (IsValidFILTER_1_ENABLE(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("FILTER_1_ENABLE"); }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP013MicrophoneFILTER_1.ID; }
            set 
            { 
                if (value != _TIMP013MicrophoneFILTER_1.ID)
                {
                    // filter value if outside legal range
                    UInt32 adjustedValue = value;
                    // Example: UInt32.MaxValue is clamped down to 4294967040, which IsValidID then
                    // accepts. A UInt32 cannot be negative.
                    if (adjustedValue > 4294967040) { adjustedValue = 4294967040; }
                    if (adjustedValue < 0) { adjustedValue = 0; }
                    if (IsValidID(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.ID = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }
        public String RmrLabel
        {
            get { return _TIMP013MicrophoneFILTER_1.RmrLabel; }
            set 
            { 
                if (value != _TIMP013MicrophoneFILTER_1.RmrLabel)
                {
                    String adjustedValue = value;
                    // Up to 255 characters. There is no clamp, so a 300-character label is
                    // rejected and the old one kept.
                    if (IsValidRmrLabel(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.RmrLabel = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }
        public String RmrType
        {
            get { return _TIMP013MicrophoneFILTER_1.RmrType; }
            set 
            { 
                if (value != _TIMP013MicrophoneFILTER_1.RmrType)
                {
                    String adjustedValue = value;
                    // Up to 255 characters. Longer text is rejected whole and the old value kept.
                    if (IsValidRmrType(adjustedValue))
                    {
                        _TIMP013MicrophoneFILTER_1.RmrType = adjustedValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }
        
        // -------------------------
        public static UInt32 FILTER_1_TYPE_ParameterNumber { get { return 1; } }
        
        /// <summary>
        /// MaxParameterSize gives each parameter's width in the command payload: 3+10+7+7+3+7+6 =
        /// 43 for the seven parameters. ParameterNumber is the index written in config lines and
        /// matched in GetEPAMacroString.
        /// </summary>
        public static UInt32 FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
        
        public static UInt32 FILTER_1_TYPE_PropertyID { get { return 33; } }
        
        public static UInt32 FILTER_1_FCY_ParameterNumber { get { return 2; } }
        
        public static UInt32 FILTER_1_FCY_MaxParameterSize { get { return 10; } }
        
        public static UInt32 FILTER_1_FCY_PropertyID { get { return 34; } }
        
        public static UInt32 FILTER_1_GAIN_ParameterNumber { get { return 3; } }
        
        public static UInt32 FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
        
        public static UInt32 FILTER_1_GAIN_PropertyID { get { return 35; } }
        
        public static UInt32 FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
        
        public static UInt32 FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
        
        public static UInt32 FILTER_1_SLOPE_PropertyID { get { return 36; } }
        
        public static UInt32 FILTER_1_SFT_ParameterNumber { get { return 5; } }
        
        public static UInt32 FILTER_1_SFT_MaxParameterSize { get { return 3; } }
        
        public static UInt32 FILTER_1_SFT_PropertyID { get { return 37; } }
        
        public static UInt32 FILTER_1_BW_ParameterNumber { get { return 6; } }
        
        public static UInt32 FILTER_1_BW_MaxParameterSize { get { return 7; } }
        
        public static UInt32 FILTER_1_BW_PropertyID { get { return 38; } }
        
        public static UInt32 FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
        
        public static UInt32 FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
        
        public static UInt32 FILTER_1_ENABLE_PropertyID { get { return 39; } }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have ParameterNumber 0 and size 0. They add nothing to the
        /// payload length and have no per-parameter config line or macro case.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        
        public static UInt32 ID_PropertyID { get { return 5480; } }
        
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        
        // -------------------------        
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter. With notifications on, this raises ten
            // PropertyChanged events, one per property, even where the value was already the
            // default.
            FILTER_1_TYPE = 0;
            FILTER_1_FCY = "";
            FILTER_1_GAIN = "";
            FILTER_1_SLOPE = "";
            FILTER_1_SFT = "";
            FILTER_1_BW = "";
            FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        // -------------------------
        public void SetValues(CTIMP013MicrophoneFILTER_1 timp013microphonefilter_1)
        {
            // Values are read through the source's getters and written through this instance's
            // setters, in declaration order. When notifications are on, an event follows each
            // write.
            FILTER_1_TYPE = timp013microphonefilter_1.FILTER_1_TYPE;
            FILTER_1_FCY = timp013microphonefilter_1.FILTER_1_FCY;
            FILTER_1_GAIN = timp013microphonefilter_1.FILTER_1_GAIN;
            FILTER_1_SLOPE = timp013microphonefilter_1.FILTER_1_SLOPE;
            FILTER_1_SFT = timp013microphonefilter_1.FILTER_1_SFT;
            FILTER_1_BW = timp013microphonefilter_1.FILTER_1_BW;
            FILTER_1_ENABLE = timp013microphonefilter_1.FILTER_1_ENABLE;
            ID = timp013microphonefilter_1.ID;
            RmrLabel = timp013microphonefilter_1.RmrLabel;
            RmrType = timp013microphonefilter_1.RmrType;
        }
        
        // -------------------------
        public override bool Equals(object other)
        {
            // The as cast turns null and any object that is not this class into null, so Equals
            // returns false for them.
            CTIMP013MicrophoneFILTER_1 timp013microphonefilter_1 = other as CTIMP013MicrophoneFILTER_1;
	        // Compares all ten struct fields directly, including ID and both tags. Strings compare
	        // by value with ordinal ==, so two instances holding the same ten values are equal.
	        return timp013microphonefilter_1 != null &&
		        _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.FILTER_1_TYPE &&
		        _TIMP013MicrophoneFILTER_1.FILTER_1_FCY == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.FILTER_1_FCY &&
		        _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.FILTER_1_GAIN &&
		        _TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE &&
		        _TIMP013MicrophoneFILTER_1.FILTER_1_SFT == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.FILTER_1_SFT &&
		        _TIMP013MicrophoneFILTER_1.FILTER_1_BW == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.FILTER_1_BW &&
		        _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE &&
		        _TIMP013MicrophoneFILTER_1.ID == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.ID &&
		        _TIMP013MicrophoneFILTER_1.RmrLabel == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.RmrLabel &&
		        _TIMP013MicrophoneFILTER_1.RmrType == timp013microphonefilter_1._TIMP013MicrophoneFILTER_1.RmrType;
        }
        
        // -------------------------
        public override int GetHashCode() { return base.GetHashCode(); }
        
        // -------------------------
        public virtual bool IsValid()
        {
            // The leading false is the identity for ||. The result is true as soon as any single
            // field passes its check, and the remaining checks are skipped.
            return (
            false ||
            IsValidFILTER_1_TYPE(_TIMP013MicrophoneFILTER_1.FILTER_1_TYPE) ||
            IsValidFILTER_1_FCY(_TIMP013MicrophoneFILTER_1.FILTER_1_FCY) ||
            IsValidFILTER_1_GAIN(_TIMP013MicrophoneFILTER_1.FILTER_1_GAIN) ||
            IsValidFILTER_1_SLOPE(_TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE) ||
            IsValidFILTER_1_SFT(_TIMP013MicrophoneFILTER_1.FILTER_1_SFT) ||
            IsValidFILTER_1_BW(_TIMP013MicrophoneFILTER_1.FILTER_1_BW) ||
            IsValidFILTER_1_ENABLE(_TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE) ||
            IsValidID(_TIMP013MicrophoneFILTER_1.ID) ||
            IsValidRmrLabel(_TIMP013MicrophoneFILTER_1.RmrLabel) ||
            IsValidRmrType(_TIMP013MicrophoneFILTER_1.RmrType)
            );
        }
        
        // -------------------------
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is the constant 7 followed by the ID; for example, ID 42 gives "7,42,".
            String configStringBeginning = String.Format("{0},{1},",
                    (ushort)7,
                    ID);
            // Appends to configString rather than replacing it, so the caller decides when to
            // clear it.
            GetEPAConfigString(configStringBeginning,
                    ref configString);
        }
        /// <summary>
        /// Each line is the prefix, the constant 7, the parameter number and then the value, ending
        /// in CRLF. With prefix "7,42," and FILTER_1_TYPE 3, the first line is "7,42,7,1,3", and an
        /// empty FCY gives "7,42,7,2,". Strings are written as they are, without padding or
        /// escaping.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort)7,
                    (ushort)1,
                    FILTER_1_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort)7,
                    (ushort)2,
                    FILTER_1_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort)7,
                    (ushort)3,
                    FILTER_1_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort)7,
                    (ushort)4,
                    FILTER_1_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort)7,
                    (ushort)5,
                    FILTER_1_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort)7,
                    (ushort)6,
                    FILTER_1_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort)7,
                    (ushort)7,
                    FILTER_1_ENABLE);
        }
        
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString and adds no trailing comma:
            // ID 42 gives "7,42".
            configString = String.Format("{0},{1}",
                    (ushort)7,
                    ID);
        }
        
        // -------------------------
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
        	macrostring = string.Empty; //assume failure, so the macro looks for an empty string to see that calculation failed
            // Only sub-block 7 is handled; any other number leaves the empty string.
            if (subBlockNumber != 7) {
    		    return;
    	    }
    	    // Parameter numbers 1 through 7 match the ParameterNumber values. For example, prefix
    	    // "P", parameter 3 and GAIN "-3" give "P,-3". Other numbers fall to default and leave
    	    // the string empty.
    	    switch (parameterNumber) {
    		case 1:
    			macrostring = String.Format("{0},{1}",
                    prefix,
                    FILTER_1_TYPE);
    			break;
    		case 2:
    			macrostring = String.Format("{0},{1}",
                    prefix,
                    FILTER_1_FCY);
    			break;
    		case 3:
    			macrostring = String.Format("{0},{1}",
                    prefix,
                    FILTER_1_GAIN);
    			break;
    		case 4:
    			macrostring = String.Format("{0},{1}",
                    prefix,
                    FILTER_1_SLOPE);
    			break;
    		case 5:
    			macrostring = String.Format("{0},{1}",
                    prefix,
                    FILTER_1_SFT);
    			break;
    		case 6:
    			macrostring = String.Format("{0},{1}",
                    prefix,
                    FILTER_1_BW);
    			break;
    		case 7:
    			macrostring = String.Format("{0},{1}",
                    prefix,
                    FILTER_1_ENABLE);
    			break;
    		default:
    			break;
    		}
        }
        
        // -------------------------
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the static widths 3+10+7+7+3+7+6+0 = 43 and writes the total as the decimal
            // text "43".
            uint nPayloadLength = FILTER_1_TYPE_MaxParameterSize +
                    FILTER_1_FCY_MaxParameterSize +
                    FILTER_1_GAIN_MaxParameterSize +
                    FILTER_1_SLOPE_MaxParameterSize +
                    FILTER_1_SFT_MaxParameterSize +
                    FILTER_1_BW_MaxParameterSize +
                    FILTER_1_ENABLE_MaxParameterSize +
                    ID_MaxParameterSize;
            payloadLength = String.Format("{0}", nPayloadLength);
        }
        
        // -------------------------
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // ConvertNumberToString receives the value, its slot width and its digit count (for
            // example, 11 has 2 digits). The write order must match SetEPACommandPayload's read
            // order: TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. Output is appended to payload, not
            // assigned.
            payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length); //packed number, unknown string length
            // The string fields are padded with NUL to their MaxParameterSize, so the payload
            // matches the length GetEPAPayloadLength reports and the offsets SetEPACommandPayload
            // reads.
            payload += FILTER_1_FCY.PadRight((int)FILTER_1_FCY_MaxParameterSize, '\0');
            // The setters keep each string within its limit, so PadRight yields exactly the slot
            // width. For example, "-3" gains five NULs to fill 7 characters.
            payload += FILTER_1_GAIN.PadRight((int)FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += FILTER_1_SLOPE.PadRight((int)FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_1_SFT.PadRight((int)FILTER_1_SFT_MaxParameterSize, '\0');
            payload += FILTER_1_BW.PadRight((int)FILTER_1_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length); //packed number, unknown string length
        }
        public virtual void SetEPACommandPayload(String payload)
        {
            // A read cursor shared by the steps below. Each step must read the same width
            // GetEPACommandPayload wrote.
            int positionInPayload = 0;
            
            // positionInPayload is passed by ref, and the Substring below starts wherever this
            // call leaves it. Convert.ToByte throws OverflowException if the parsed number lies
            // outside 0–255. Values from 12 to 255 reach the setter and are clamped to 11.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref positionInPayload, FILTER_1_TYPE_MaxParameterSize));
            // The widths 10, 7, 7, 3 and 7 are literals equal to the MaxParameterSize values and
            // must change with them. Trim removes NUL padding at the two ends only. A payload
            // shorter than the next slot throws ArgumentOutOfRangeException.
            FILTER_1_FCY = payload.Substring(positionInPayload, 10).Trim(new char[] { '\0' });
            positionInPayload += 10;
            
            FILTER_1_GAIN = payload.Substring(positionInPayload, 7).Trim(new char[] { '\0' });
            positionInPayload += 7;
            
            FILTER_1_SLOPE = payload.Substring(positionInPayload, 7).Trim(new char[] { '\0' });
            positionInPayload += 7;
            
            FILTER_1_SFT = payload.Substring(positionInPayload, 3).Trim(new char[] { '\0' });
            positionInPayload += 3;
            
            FILTER_1_BW = payload.Substring(positionInPayload, 7).Trim(new char[] { '\0' });
            positionInPayload += 7;

            // The assignment goes through the setter, so values from 3 to 255 become 2.
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref positionInPayload, FILTER_1_ENABLE_MaxParameterSize));
        }
        
        // -------------------------
        public virtual void SetSendNotification(bool send = true)
        {
            // Affects every later setter call, including those made by SetValues, SetDefaultValues
            // and SetEPACommandPayload. Turning it back on does not replay the suppressed events.
            _SendNotification = send;
        }

        // -------------------------
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool isValid = true;
            // The effective rule is 0 through 11. A byte is never below 0, and for whole numbers
            // the remainder by 1 is 0, so only the upper bound decides.
            if (filter_1_type < 0 || filter_1_type > 11) 
            {
                isValid = false;
            }
            else if ((filter_1_type % 1) != 0) {
            	if (filter_1_type != 11)
            	{
            		isValid = false;
            	}
            }	
            return isValid;
        }

        // -------------------------
        protected bool IsValidFILTER_1_FCY(String filter_1_fcy)
        {
            bool isValid = true;
            // Null and anything over 10 characters are rejected. The empty string, which is the
            // default, is accepted.
            if (filter_1_fcy == null || filter_1_fcy.Length < 0 || filter_1_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }

        // -------------------------
        protected bool IsValidFILTER_1_GAIN(String filter_1_gain)
        {
            bool isValid = true;
            // Same rule as FCY, with a limit of 7 characters.
            if (filter_1_gain == null || filter_1_gain.Length < 0 || filter_1_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        // -------------------------
        protected bool IsValidFILTER_1_SLOPE(String filter_1_slope)
        {
            bool isValid = true;
            // Same rule as FCY, with a limit of 7 characters.
            if (filter_1_slope == null || filter_1_slope.Length < 0 || filter_1_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        // -------------------------
        protected bool IsValidFILTER_1_SFT(String filter_1_sft)
        {
            bool isValid = true;
            // Same rule as FCY, with a limit of 3 characters.
            if (filter_1_sft == null || filter_1_sft.Length < 0 || filter_1_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }

        // -------------------------
        protected bool IsValidFILTER_1_BW(String filter_1_bw)
        {
            bool isValid = true;
            // Same rule as FCY, with a limit of 7 characters.
            if (filter_1_bw == null || filter_1_bw.Length < 0 || filter_1_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        // -------------------------
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool isValid = true;
            // The effective rule is 0 through 2, by the same reasoning as IsValidFILTER_1_TYPE.
            if (filter_1_enable < 0 || filter_1_enable > 2) 
            {
                isValid = false;
            }
            else if ((filter_1_enable % 1) != 0) {
            	if (filter_1_enable != 2)
            	{
            		isValid = false;
            	}
            }	
            return isValid;
        }

        // -------------------------
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Accepts 0 through 4294967040. The ID setter clamps larger values to that bound
            // first, so every UInt32 assigned ends up valid.
            if (id < 0 || id > 4294967040) 
            {
                isValid = false;
            }
            else if ((id % 1) != 0) {
            	if (id != 4294967040)
            	{
            		isValid = false;
            	}
            }	
            return isValid;
        }

        // -------------------------
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool isValid = true;
            // Null or more than 255 characters fails; the empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        // -------------------------
        protected bool IsValidRmrType(String rmrtype)
        {
            bool isValid = true;
            // Null or more than 255 characters fails; the empty string passes.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        // -------------------------
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Copied to a local so that a handler removed on another thread between the check and
            // the call cannot leave a null delegate to invoke.
            var propertyChanged = PropertyChanged;
            // _SendNotification is tested again here, so a derived class that calls
            // OnPropertyChanged directly is also silenced.
            if (propertyChanged != null && _SendNotification)
            {
                propertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
