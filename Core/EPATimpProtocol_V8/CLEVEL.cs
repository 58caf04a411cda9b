/*
 * Models one LEVEL record (eight protocol parameters plus ID, RmrLabel and RmrType) and converts
 * it to and from the EPA config, macro and command-payload text forms. All values live in the
 * SLEVEL struct held in Data. Each property setter clamps numeric input, asks the matching IsValid
 * method and stores only values it accepts, then raises PropertyChanged unless SetSendNotification
 * turned that off. The config, macro and payload methods all walk the parameters in the same order
 * 0 to 7 given by the ParameterNumber table, and payload packing uses the MaxParameterSize widths.
 * Reordering or resizing a parameter therefore has to be done consistently in all of them and in
 * SetEPACommandPayload.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Raw storage for one record, with fields laid out in declaration order and 1-byte packing;
    /// CLEVEL keeps a single instance of it by value in Data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    struct SLEVEL
    {
        public decimal LEVEL_TOV;
        public decimal LEVEL_EPT;
        public decimal LEVEL_EPN;
        public decimal LEVEL_MT;
        public decimal LEVEL_PVL;
        public String LEVEL_PV;
        public decimal LEVEL_MSGL;
        public String LEVEL_MSG;
        public UInt32 ID;
        public String RmrLabel;
        public String RmrType;
    };

    public class CLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing values for every property; setters write here only after clamping and validation
        /// succeed, while Equals and IsValid read it directly rather than through the getters.
        /// </summary>
        SLEVEL Data;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still clamp, validate and store, but no PropertyChanged event is
        /// raised.
        /// </summary>
        protected bool _SendNotification = true;
        public CLEVEL()
        {
            // Strings start empty rather than null before SetDefaultValues runs its setters; at
            // construction PropertyChanged has no subscribers, so those setters raise nothing.
            Data.LEVEL_PV = string.Empty;
            Data.LEVEL_MSG = string.Empty;
            Data.RmrLabel = string.Empty;
            Data.RmrType = string.Empty;
            SetDefaultValues();
        }// CLEVEL

        /// <summary>
        /// Defaults are set first, then every property is copied through the setters, so the copy
        /// gets the same clamping and validation as any other assignment.
        /// </summary>
        public CLEVEL(CLEVEL level) : this() { SetValues(level); }

        ~CLEVEL() { }

        public  Decimal LEVEL_TOV
        {
            get{ return Data.LEVEL_TOV;}
            // Setter pattern shared by every numeric property: an unchanged value skips clamping
            // and validation, while a changed one is clamped into -999000 to 9999000 and stored
            // only if IsValidLEVEL_TOV accepts it. Otherwise the old value stays, with no error
            // raised, and the notification fires in every case, even when nothing was stored.
            // Example: 12.345 is inside the clamp range, but scaled by 1000 it gives 12345, not a
            // multiple of 10, so it is rejected and LEVEL_TOV keeps its previous value.
            set
            {
                if (value != Data.LEVEL_TOV)
                {
                    Decimal _value = value;
                    if (_value > 9999000.000M) {  _value = 9999000.000M;}
                    if (_value < -999000.000M) { _value = -999000.000M; }
                    if (IsValidLEVEL_TOV(_value))
                    {
                        Data.LEVEL_TOV = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("LEVEL_TOV");}
            }
        }// LEVEL_TOV

         public  Decimal LEVEL_EPT
        {
            get{ return Data.LEVEL_EPT;}
            set
            {
                if (value != Data.LEVEL_EPT)
                {
                    Decimal _value = value;
                    // Same pattern as LEVEL_TOV but with the narrower clamp range -9000 to 99000,
                    // which LEVEL_MT uses too.
                    if (_value > 99000.000M) {  _value = 99000.000M;}
                    if (_value < -9000.000M) { _value = -9000.000M; }
                    if (IsValidLEVEL_EPT(_value))
                    {
                        Data.LEVEL_EPT = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("LEVEL_EPT");}
            }
        }// LEVEL_EPT

         public  Decimal LEVEL_EPN
        {
            get{ return Data.LEVEL_EPN;}
            set
            {
                if (value != Data.LEVEL_EPN)
                {
                    Decimal _value = value;
                    if (_value > 9999000.000M) {  _value = 9999000.000M;}
                    if (_value < -999000.000M) { _value = -999000.000M; }
                    if (IsValidLEVEL_EPN(_value))
                    {
                        Data.LEVEL_EPN = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("LEVEL_EPN");}
            }
        }// LEVEL_EPN

         public  Decimal LEVEL_MT
        {
            get{ return Data.LEVEL_MT;}
            set
            {
                if (value != Data.LEVEL_MT)
                {
                    Decimal _value = value;
                    if (_value > 99000.000M) {  _value = 99000.000M;}
                    if (_value < -9000.000M) { _value = -9000.000M; }
                    if (IsValidLEVEL_MT(_value))
                    {
                        Data.LEVEL_MT = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("LEVEL_MT");}
            }
        }// LEVEL_MT

         public  Decimal LEVEL_PVL
        {
            get{ return Data.LEVEL_PVL;}
            set
            {
                if (value != Data.LEVEL_PVL)
                {
                    Decimal _value = value;
                    if (_value > 9999000.000M) {  _value = 9999000.000M;}
                    if (_value < -999000.000M) { _value = -999000.000M; }
                    if (IsValidLEVEL_PVL(_value))
                    {
                        Data.LEVEL_PVL = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("LEVEL_PVL");}
            }
        }// LEVEL_PVL

         public  String LEVEL_PV
        {
            get{ return Data.LEVEL_PV;}
            // String setters do no clamping; the validator rejects null and anything longer than
            // 65535 characters, so such input leaves the old value in place while PropertyChanged
            // still fires.
            set
            {
                if (value != Data.LEVEL_PV)
                {
                    String _value = value;

                    if (IsValidLEVEL_PV(_value))
                    {
                        Data.LEVEL_PV = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("LEVEL_PV");}
            }
        }// LEVEL_PV

         public  Decimal LEVEL_MSGL
        {
            get{ return Data.LEVEL_MSGL;}
            set
            {
                if (value != Data.LEVEL_MSGL)
                {
                    Decimal _value = value;
                    if (_value > 9999000.000M) {  _value = 9999000.000M;}
                    if (_value < -999000.000M) { _value = -999000.000M; }
                    if (IsValidLEVEL_MSGL(_value))
                    {
                        Data.LEVEL_MSGL = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("LEVEL_MSGL");}
            }
        }// LEVEL_MSGL

         public  String LEVEL_MSG
        {
            get{ return Data.LEVEL_MSG;}
            set
            {
                if (value != Data.LEVEL_MSG)
                {
                    String _value = value;

                    if (IsValidLEVEL_MSG(_value))
                    {
                        Data.LEVEL_MSG = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("LEVEL_MSG");}
            }
        }// LEVEL_MSG

         public  UInt32 ID
        {
            get{ return Data.ID;}
            set
            {
                if (value != Data.ID)
                {
                    UInt32 _value = value;
                    // Values above 4294967040 are clamped down to 4294967040 before validation.
                    if (_value > 4294967040) {  _value = 4294967040;}
                    if (_value < 0) { _value = 0; }
                    if (IsValidID(_value))
                    {
                        Data.ID = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID");}
            }
        }// ID

         public  String RmrLabel
        {
            get{ return Data.RmrLabel;}
            // Limited to 255 characters by IsValidRmrLabel, unlike the 65535 allowed for LEVEL_PV
            // and LEVEL_MSG; RmrType follows the same rule.
            set
            {
                if (value != Data.RmrLabel)
                {
                    String _value = value;

                    if (IsValidRmrLabel(_value))
                    {
                        Data.RmrLabel = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel");}
            }
        }// RmrLabel

         public  String RmrType
        {
            get{ return Data.RmrType;}
            set
            {
                if (value != Data.RmrType)
                {
                    String _value = value;

                    if (IsValidRmrType(_value))
                    {
                        Data.RmrType = _value;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType");}
            }
        }// RmrType

        // Parameter Number/max parameter size/PropertyID for each parameter
        public static UInt32 LEVEL_TOV_ParameterNumber {    get{ return 0; }    } // LEVEL_TOV_ParameterNumber
        /// <summary>
        /// ParameterNumber gives each protocol parameter's position, 0 to 7, in the order the
        /// config, macro and payload methods emit it. MaxParameterSize is the fixed width used when
        /// packing numbers; it is 0 for the variable-length strings and for ID, RmrLabel and
        /// RmrType, which are not written to the payload.
        /// </summary>
        public static UInt32 LEVEL_TOV_MaxParameterSize {    get{ return 4;  }    } // LEVEL_TOV_MaxParameterSize
        public static UInt32 LEVEL_TOV_PropertyID {         get{ return 4971; } }  // LEVEL_TOV_PropertyID

        public static UInt32 LEVEL_EPT_ParameterNumber {    get{ return 1; }    } // LEVEL_EPT_ParameterNumber
        public static UInt32 LEVEL_EPT_MaxParameterSize {    get{ return 2;  }    } // LEVEL_EPT_MaxParameterSize
        public static UInt32 LEVEL_EPT_PropertyID {         get{ return 4972; } }  // LEVEL_EPT_PropertyID

        public static UInt32 LEVEL_EPN_ParameterNumber {    get{ return 2; }    } // LEVEL_EPN_ParameterNumber
        public static UInt32 LEVEL_EPN_MaxParameterSize {    get{ return 4;  }    } // LEVEL_EPN_MaxParameterSize
        public static UInt32 LEVEL_EPN_PropertyID {         get{ return 4973; } }  // LEVEL_EPN_PropertyID

        public static UInt32 LEVEL_MT_ParameterNumber {    get{ return 3; }    } // LEVEL_MT_ParameterNumber
        public static UInt32 LEVEL_MT_MaxParameterSize {    get{ return 2;  }    } // LEVEL_MT_MaxParameterSize
        public static UInt32 LEVEL_MT_PropertyID {         get{ return 4974; } }  // LEVEL_MT_PropertyID

        public static UInt32 LEVEL_PVL_ParameterNumber {    get{ return 4; }    } // LEVEL_PVL_ParameterNumber
        public static UInt32 LEVEL_PVL_MaxParameterSize {    get{ return 4;  }    } // LEVEL_PVL_MaxParameterSize
        public static UInt32 LEVEL_PVL_PropertyID {         get{ return 4975; } }  // LEVEL_PVL_PropertyID

        public static UInt32 LEVEL_PV_ParameterNumber {    get{ return 5; }    } // LEVEL_PV_ParameterNumber
        public static UInt32 LEVEL_PV_MaxParameterSize {    get{ return 0;  }    } // LEVEL_PV_MaxParameterSize
        public static UInt32 LEVEL_PV_PropertyID {         get{ return 4976; } }  // LEVEL_PV_PropertyID

        public static UInt32 LEVEL_MSGL_ParameterNumber {    get{ return 6; }    } // LEVEL_MSGL_ParameterNumber
        public static UInt32 LEVEL_MSGL_MaxParameterSize {    get{ return 4;  }    } // LEVEL_MSGL_MaxParameterSize
        public static UInt32 LEVEL_MSGL_PropertyID {         get{ return 4977; } }  // LEVEL_MSGL_PropertyID

        public static UInt32 LEVEL_MSG_ParameterNumber {    get{ return 7; }    } // LEVEL_MSG_ParameterNumber
        public static UInt32 LEVEL_MSG_MaxParameterSize {    get{ return 0;  }    } // LEVEL_MSG_MaxParameterSize
        public static UInt32 LEVEL_MSG_PropertyID {         get{ return 4978; } }  // LEVEL_MSG_PropertyID

        public static UInt32 ID_ParameterNumber {    get{ return 0; }    } // ID_ParameterNumber
        public static UInt32 ID_MaxParameterSize {    get{ return 0;  }    } // ID_MaxParameterSize
        public static UInt32 ID_PropertyID {         get{ return 5480; } }  // ID_PropertyID

        public static UInt32 RmrLabel_ParameterNumber {    get{ return 0; }    } // RmrLabel_ParameterNumber
        public static UInt32 RmrLabel_MaxParameterSize {    get{ return 0;  }    } // RmrLabel_MaxParameterSize
        public static UInt32 RmrLabel_PropertyID {         get{ return 65538; } }  // RmrLabel_PropertyID

        public static UInt32 RmrType_ParameterNumber {    get{ return 0; }    } // RmrType_ParameterNumber
        public static UInt32 RmrType_MaxParameterSize {    get{ return 0;  }    } // RmrType_MaxParameterSize
        public static UInt32 RmrType_PropertyID {         get{ return 65539; } }  // RmrType_PropertyID


        /// <summary>
        /// Resets every property through its setter, so each reset is validated and, when
        /// notifications are on and someone is subscribed, announced as a PropertyChanged event.
        /// </summary>
        public virtual void  SetDefaultValues()
        {
			LEVEL_TOV = 0.000M;
			LEVEL_EPT = 0.000M;
			LEVEL_EPN = 0.000M;
			LEVEL_MT = 0.000M;
			LEVEL_PVL = 0.000M;
			LEVEL_PV = "";
			LEVEL_MSGL = 0.000M;
			LEVEL_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }// SetDefaultValues

        /// <summary>
        /// Copies property by property through the setters; level must not be null, since its
        /// getters are read without a check.
        /// </summary>
        public void SetValues(CLEVEL level)
        {
			LEVEL_TOV = level.LEVEL_TOV;
			LEVEL_EPT = level.LEVEL_EPT;
			LEVEL_EPN = level.LEVEL_EPN;
			LEVEL_MT = level.LEVEL_MT;
			LEVEL_PVL = level.LEVEL_PVL;
			LEVEL_PV = level.LEVEL_PV;
			LEVEL_MSGL = level.LEVEL_MSGL;
			LEVEL_MSG = level.LEVEL_MSG;
			ID = level.ID;
			RmrLabel = level.RmrLabel;
			RmrType = level.RmrType;
        }// SetValues

        /// <summary>
        /// Compares Data field by field; strings compare by value with ==, and RmrLabel and RmrType
        /// count even though they are not carried in the payload.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CLEVEL) &&
                    (Data.LEVEL_TOV == ((CLEVEL)other).Data.LEVEL_TOV) &&
                    (Data.LEVEL_EPT == ((CLEVEL)other).Data.LEVEL_EPT) &&
                    (Data.LEVEL_EPN == ((CLEVEL)other).Data.LEVEL_EPN) &&
                    (Data.LEVEL_MT == ((CLEVEL)other).Data.LEVEL_MT) &&
                    (Data.LEVEL_PVL == ((CLEVEL)other).Data.LEVEL_PVL) &&
                    (Data.LEVEL_PV == ((CLEVEL)other).Data.LEVEL_PV) &&
                    (Data.LEVEL_MSGL == ((CLEVEL)other).Data.LEVEL_MSGL) &&
                    (Data.LEVEL_MSG == ((CLEVEL)other).Data.LEVEL_MSG) &&
                    (Data.ID == ((CLEVEL)other).Data.ID) &&
                    (Data.RmrLabel == ((CLEVEL)other).Data.RmrLabel) &&
                    (Data.RmrType == ((CLEVEL)other).Data.RmrType));
        }// Equals

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }// GetHashCode

        public virtual bool IsValid()
        {
            return (IsValidLEVEL_TOV(Data.LEVEL_TOV) ||
                    IsValidLEVEL_EPT(Data.LEVEL_EPT) ||
                    IsValidLEVEL_EPN(Data.LEVEL_EPN) ||
                    IsValidLEVEL_MT(Data.LEVEL_MT) ||
                    IsValidLEVEL_PVL(Data.LEVEL_PVL) ||
                    IsValidLEVEL_PV(Data.LEVEL_PV) ||
                    IsValidLEVEL_MSGL(Data.LEVEL_MSGL) ||
                    IsValidLEVEL_MSG(Data.LEVEL_MSG) ||
                    IsValidID(Data.ID) ||
                    IsValidRmrLabel(Data.RmrLabel) ||
                    IsValidRmrType(Data.RmrType));
        }// IsValid

        /// <summary>
        /// Builds the line prefix from a leading 0 and the ID, then appends one line per parameter.
        /// Example: ID 5 and LEVEL_TOV 12.5 give a first line of 0,5,0,0,12.5 followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }// GetEPAConfigString

        public virtual  void GetEPAConfigString(String configBeginning, ref String configString)
        {
			// Appends rather than replaces, so the caller decides what configString already holds.
			// Each line is the prefix, a 0, the parameter number 0 to 7 and the value; ID,
			// RmrLabel and RmrType are not written.
			configString += String.Format("{0}{1},{2},{3}\r\n",     configBeginning,0,(UInt16)0,     LEVEL_TOV);
			configString += String.Format("{0}{1},{2},{3}\r\n",     configBeginning,0,(UInt16)1,     LEVEL_EPT);
			configString += String.Format("{0}{1},{2},{3}\r\n",     configBeginning,0,(UInt16)2,     LEVEL_EPN);
			configString += String.Format("{0}{1},{2},{3}\r\n",     configBeginning,0,(UInt16)3,     LEVEL_MT);
			configString += String.Format("{0}{1},{2},{3}\r\n",     configBeginning,0,(UInt16)4,     LEVEL_PVL);
			configString += String.Format("{0}{1},{2},{3}\r\n",     configBeginning,0,(UInt16)5,     LEVEL_PV);
			configString += String.Format("{0}{1},{2},{3}\r\n",     configBeginning,0,(UInt16)6,     LEVEL_MSGL);
			configString += String.Format("{0}{1},{2},{3}\r\n",     configBeginning,0,(UInt16)7,     LEVEL_MSG);
        }

        public virtual  void GetEPAGroupConfigString(ref String configString)
        {
			// Overwrites configString with just the leading 0 and the ID, for example 0,5 when ID
			// is 5.
			configString = String.Format("{0},{1}",0,ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first, so any parameter outside 0 to 7, or any nonzero subBlockNumber,
            // returns an empty string. A match yields the prefix, a comma and the value: prefix P
            // and LEVEL_EPT 20 give P,20.
            macrostring = string.Empty;
            String pre = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    default : { break;}
			        case 0 : { macrostring = String.Format("{0},{1}",prefix,LEVEL_TOV);break;}
			        case 1 : { macrostring = String.Format("{0},{1}",prefix,LEVEL_EPT);break;}
			        case 2 : { macrostring = String.Format("{0},{1}",prefix,LEVEL_EPN);break;}
			        case 3 : { macrostring = String.Format("{0},{1}",prefix,LEVEL_MT);break;}
			        case 4 : { macrostring = String.Format("{0},{1}",prefix,LEVEL_PVL);break;}
			        case 5 : { macrostring = String.Format("{0},{1}",prefix,LEVEL_PV);break;}
			        case 6 : { macrostring = String.Format("{0},{1}",prefix,LEVEL_MSGL);break;}
			        case 7 : { macrostring = String.Format("{0},{1}",prefix,LEVEL_MSG);break;}
                }// switch
            }
        }// GetEPAMacroString

        public virtual  void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the fixed widths only, 4+2+4+2+4+0+4+0+0 giving 20, so the characters of
            // LEVEL_PV and LEVEL_MSG appended by GetEPACommandPayload are not part of this figure.
            UInt32 length = 0;
			length += LEVEL_TOV_MaxParameterSize;
			length += LEVEL_EPT_MaxParameterSize;
			length += LEVEL_EPN_MaxParameterSize;
			length += LEVEL_MT_MaxParameterSize;
			length += LEVEL_PVL_MaxParameterSize;
			length += LEVEL_PV_MaxParameterSize;
			length += LEVEL_MSGL_MaxParameterSize;
			length += LEVEL_MSG_MaxParameterSize;
			length += ID_MaxParameterSize;
            payloadLength = String.Format("{0}",length);
        }// GetEPAPayloadLength

        public virtual  void GetEPACommandPayload(ref String payload)
        {
			// Appends to payload in the fixed parameter order. Each number is passed to C1Packet
			// with its MaxParameterSize and the length of its decimal text, and each string is
			// written raw right after its length field.
			payload += C1Packet.ConvertNumberToString(LEVEL_TOV,LEVEL_TOV_MaxParameterSize,LEVEL_TOV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_EPT,LEVEL_EPT_MaxParameterSize,LEVEL_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_EPN,LEVEL_EPN_MaxParameterSize,LEVEL_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MT,LEVEL_MT_MaxParameterSize,LEVEL_MT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_PVL,LEVEL_PVL_MaxParameterSize,LEVEL_PVL.ToString().Length);
			// LEVEL_PVL is not derived from LEVEL_PV here, so the caller must keep it equal to the
			// string's length for SetEPACommandPayload to split the payload at the right place;
			// the same holds for LEVEL_MSGL and LEVEL_MSG.
			payload += LEVEL_PV;
			payload += C1Packet.ConvertNumberToString(LEVEL_MSGL,LEVEL_MSGL_MaxParameterSize,LEVEL_MSGL.ToString().Length);
			payload += LEVEL_MSG;
        }// GetEPACommandPayload

        public virtual  void SetEPACommandPayload(String payload)
        {
            // offset is passed by ref to every C1Packet read and moved by hand past each string,
            // so the reads must stay in exactly the order GetEPACommandPayload writes them.
            int offset = 0;
            // Each decoded number goes through its setter, so it is clamped and validated like any
            // other assignment.
            LEVEL_TOV = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_TOV_MaxParameterSize);
            LEVEL_EPT = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_EPT_MaxParameterSize);
            LEVEL_EPN = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_EPN_MaxParameterSize);
            LEVEL_MT = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MT_MaxParameterSize);
            LEVEL_PVL = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_PVL_MaxParameterSize);
			// The string length is read back from the property, so it reflects the setter's
			// clamping and validation, and Convert.ToInt32 rounds any fraction to the nearest
			// integer with halves going to even. A negative length, or fewer remaining characters
			// than this, makes Substring throw ArgumentOutOfRangeException. Example: LEVEL_PVL 3
			// with remaining text ABC gives LEVEL_PV ABC and advances offset by 3.
			int strlen = System.Convert.ToInt32(LEVEL_PVL);
            // Trim strips NUL padding from both ends, so LEVEL_PV can end up shorter than
            // LEVEL_PVL.
            LEVEL_PV = payload.Substring(offset, strlen).Trim('\0');
            offset += strlen;
            // LEVEL_MSGL is read from where LEVEL_PV ended, then LEVEL_MSG is cut the same way;
            // any characters after it are ignored.
            LEVEL_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MSGL_MaxParameterSize);
			strlen = System.Convert.ToInt32(LEVEL_MSGL);
            LEVEL_MSG = payload.Substring(offset, strlen).Trim('\0');
            offset += strlen;
        }// SetEPACommandPayload

        /// <summary>
        /// The default argument is true, so a bare call turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }// SetSendNotification

        // IsValidLEVEL_TOV.
        // Min:	-999000.000	 Max: 9999000.000   Increment : 10.000 Gran : 3
        protected bool IsValidLEVEL_TOV(Decimal level_tov)
        {
            // Scales the value by 1000 and rounds it to an Int64, then checks the result against
            // the bounds and that it is a multiple of 10. Example: 25.5 gives 25500, which is in
            // range and divisible by 10, so it is valid; 25.505 gives 25505 and fails.
            bool valid = true;
			if ((Convert.ToInt64(level_tov*1000) < Convert.ToInt64(-999000.000M)) ||
                (Convert.ToInt64(level_tov*1000) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_tov*1000)%Convert.ToInt64(10.000M) != 0) && (level_tov != 9999000.000M))
            {
                valid = false;
            }
            return valid;
        }// IsValidLEVEL_TOV
        // IsValidLEVEL_EPT.
        // Min:	-9000.000	 Max: 99000.000   Increment : 10.000 Gran : 3
        protected bool IsValidLEVEL_EPT(Decimal level_ept)
        {
            // Same scaled check as IsValidLEVEL_TOV, comparing the scaled value against -9000 and
            // 99000.
            bool valid = true;
			if ((Convert.ToInt64(level_ept*1000) < Convert.ToInt64(-9000.000M)) ||
                (Convert.ToInt64(level_ept*1000) > Convert.ToInt64(99000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_ept*1000)%Convert.ToInt64(10.000M) != 0) && (level_ept != 99000.000M))
            {
                valid = false;
            }
            return valid;
        }// IsValidLEVEL_EPT
        // IsValidLEVEL_EPN.
        // Min:	-999000.000	 Max: 9999000.000   Increment : 10.000 Gran : 3
        protected bool IsValidLEVEL_EPN(Decimal level_epn)
        {
            bool valid = true;
			if ((Convert.ToInt64(level_epn*1000) < Convert.ToInt64(-999000.000M)) ||
                (Convert.ToInt64(level_epn*1000) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_epn*1000)%Convert.ToInt64(10.000M) != 0) && (level_epn != 9999000.000M))
            {
                valid = false;
            }
            return valid;
        }// IsValidLEVEL_EPN
        // IsValidLEVEL_MT.
        // Min:	-9000.000	 Max: 99000.000   Increment : 10.000 Gran : 3
        protected bool IsValidLEVEL_MT(Decimal level_mt)
        {
            bool valid = true;
			if ((Convert.ToInt64(level_mt*1000) < Convert.ToInt64(-9000.000M)) ||
                (Convert.ToInt64(level_mt*1000) > Convert.ToInt64(99000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_mt*1000)%Convert.ToInt64(10.000M) != 0) && (level_mt != 99000.000M))
            {
                valid = false;
            }
            return valid;
        }// IsValidLEVEL_MT
        // IsValidLEVEL_PVL.
        // Min:	-999000.000	 Max: 9999000.000   Increment : 10.000 Gran : 3
        protected bool IsValidLEVEL_PVL(Decimal level_pvl)
        {
            bool valid = true;
			if ((Convert.ToInt64(level_pvl*1000) < Convert.ToInt64(-999000.000M)) ||
                (Convert.ToInt64(level_pvl*1000) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_pvl*1000)%Convert.ToInt64(10.000M) != 0) && (level_pvl != 9999000.000M))
            {
                valid = false;
            }
            return valid;
        }// IsValidLEVEL_PVL
        // IsValidLEVEL_PV.
        // Min:	0	 Max: 65535		
        protected bool IsValidLEVEL_PV(String level_pv)
        {
            bool valid = true;
            // null is invalid and the empty string is valid; LEVEL_MSG uses the same
            // 65535-character limit.
            if (level_pv == null || level_pv.Length < 0 || level_pv.Length > 65535)
            {
                valid = false;
            }
            return valid;
        }// IsValidLEVEL_PV
        // IsValidLEVEL_MSGL.
        // Min:	-999000.000	 Max: 9999000.000   Increment : 10.000 Gran : 3
        protected bool IsValidLEVEL_MSGL(Decimal level_msgl)
        {
            // Same check as LEVEL_PVL; the stored result then sets how many characters
            // SetEPACommandPayload reads for LEVEL_MSG.
            bool valid = true;
			if ((Convert.ToInt64(level_msgl*1000) < Convert.ToInt64(-999000.000M)) ||
                (Convert.ToInt64(level_msgl*1000) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_msgl*1000)%Convert.ToInt64(10.000M) != 0) && (level_msgl != 9999000.000M))
            {
                valid = false;
            }
            return valid;
        }// IsValidLEVEL_MSGL
        // IsValidLEVEL_MSG.
        // Min:	0	 Max: 65535		
        protected bool IsValidLEVEL_MSG(String level_msg)
        {
            bool valid = true;
            if (level_msg == null || level_msg.Length < 0 || level_msg.Length > 65535)
            {
                valid = false;
            }
            return valid;
        }// IsValidLEVEL_MSG
        // IsValidID.
        // Min:	0	 Max:4294967040
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id%1 != 0) && (id != 4294967040)  )
            {
                valid = false;
            }
            return valid;
        }// IsValidID
        // IsValidRmrLabel.
        // Min:	0	 Max: 255		
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }// IsValidRmrLabel
        // IsValidRmrType.
        // Min:	0	 Max: 255		
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            // Same null and 255-character rule as IsValidRmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }// IsValidRmrType


        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so a derived class calling this directly also honours
        /// SetSendNotification; nothing happens when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }// OnPropertyChanged
    }// CLEVEL
}
