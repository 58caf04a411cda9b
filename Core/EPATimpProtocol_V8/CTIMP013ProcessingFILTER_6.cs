/*
 * Holds one filter's settings and converts them to and from the EPA text formats. The settings are
 * a type code, five short text fields, an enable code, an ID and two label strings. Every setter
 * clamps or length-checks the new value, stores it only if the matching IsValid check passes, and
 * then raises PropertyChanged while notifications are on. SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those setters, so they apply the same checks. The static
 * ParameterNumber and MaxParameterSize values fix the parameter order and field widths used by the
 * config, macro and payload methods, which all place the fields under sub-block 9.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CTIMP013ProcessingFILTER_6: INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// Groups all ten stored values in one value-type field; the property setters and Equals
        /// read and write it directly.
        /// </summary>
        [StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFILTER_6
        {
            /// <summary>
            /// Holds 0 to 11 once it has passed through the setter's clamp.
            /// </summary>
            public byte FILTER_6_TYPE;
            /// <summary>
            /// FCY, GAIN, SLOPE, SFT and BW hold text, not numbers. Their lengths are capped at 10,
            /// 7, 7, 3 and 7 characters, the same widths they take in the command payload.
            /// </summary>
            public string FILTER_6_FCY;
            public string FILTER_6_GAIN;
            public string FILTER_6_SLOPE;
            public string FILTER_6_SFT;
            public string FILTER_6_BW;
            /// <summary>
            /// Holds 0 to 2 once it has passed through the setter's clamp.
            /// </summary>
            public byte FILTER_6_ENABLE;
            /// <summary>
            /// Appears in the config string prefixes, but GetEPACommandPayload does not write it.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// RmrLabel and RmrType may be up to 255 characters each. They take part in Equals and
            /// validation, but no config, macro or payload method writes them.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Data
        /// <summary>
        /// Backing store for every property. A default struct has null strings, which the
        /// constructor replaces.
        /// </summary>
        STIMP013ProcessingFILTER_6 _TIMP013ProcessingFILTER_6;
        protected List<XElement> _UnknownNodes=new List<XElement>();
        protected List<XAttribute> _UnknownAttributes=new List<XAttribute>();
        /// <summary>
        /// When false, no setter raises PropertyChanged; SetSendNotification switches it.
        /// </summary>
        protected bool _SendNotification=true;
        #endregion

        #region Constructors
        public CTIMP013ProcessingFILTER_6()
        {
            // String fields start empty rather than null. The setters reject null, so together
            // they keep every stored string non-null.
            _TIMP013ProcessingFILTER_6.FILTER_6_FCY=string.Empty;
            _TIMP013ProcessingFILTER_6.FILTER_6_GAIN=string.Empty;
            _TIMP013ProcessingFILTER_6.FILTER_6_SLOPE=string.Empty;
            _TIMP013ProcessingFILTER_6.FILTER_6_SFT=string.Empty;
            _TIMP013ProcessingFILTER_6.FILTER_6_BW=string.Empty;
            _TIMP013ProcessingFILTER_6.RmrLabel=string.Empty;
            _TIMP013ProcessingFILTER_6.RmrType=string.Empty;
            // Runs through the setters. PropertyChanged has no subscribers yet during
            // construction, so no event fires here. Because the method is virtual, a derived
            // override runs at this point, before the derived constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first. SetValues then copies each property from the source
        /// through the setters, so the copy keeps the source's values after the same clamps. A null
        /// source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013ProcessingFILTER_6(CTIMP013ProcessingFILTER_6 timp013processingfilter_6):
        this()
        {
            SetValues(timp013processingfilter_6);
        }
        ~CTIMP013ProcessingFILTER_6()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// The setter clamps the value to 0..11, validates it, stores it and then notifies, in that
        /// order.
        /// </summary>
        public byte FILTER_6_TYPE
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.FILTER_6_TYPE;
            }
            set
            {
                // For example, setting 15 clamps to 11 and stores 11. Setting the current value
                // skips the store but still reaches the notification below.
                if(value!=_TIMP013ProcessingFILTER_6.FILTER_6_TYPE)
                {
                    byte tmp=value;
                    if(tmp > 11)
                        tmp=11;
                    if(tmp < 0)
                        tmp=0;
                    if(IsValidFILTER_6_TYPE(tmp))
                        _TIMP013ProcessingFILTER_6.FILTER_6_TYPE=tmp;
                }
                // Fires even when the value was unchanged or rejected, so a listener may see an
                // event while the old value is still in place.
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_6_TYPE");
                }
            }
        }
        public string FILTER_6_FCY
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.FILTER_6_FCY;
            }
            set
            {
                // A rejected value leaves the old text in place. A null or an 11-character string
                // is dropped, the previous value stays, and the event still fires.
                if(value!=_TIMP013ProcessingFILTER_6.FILTER_6_FCY)
                {
                    string tmp=value;
                    if(IsValidFILTER_6_FCY(tmp))
                        _TIMP013ProcessingFILTER_6.FILTER_6_FCY=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_6_FCY");
                }
            }
        }
        public string FILTER_6_GAIN
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.FILTER_6_GAIN;
            }
            set
            {
                // Follows the FCY pattern with a 7-character limit: "12.3456" (7 characters) is
                // stored, but "12.34567" (8 characters) is dropped.
                if(value!=_TIMP013ProcessingFILTER_6.FILTER_6_GAIN)
                {
                    string tmp=value;
                    if(IsValidFILTER_6_GAIN(tmp))
                        _TIMP013ProcessingFILTER_6.FILTER_6_GAIN=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_6_GAIN");
                }
            }
        }
        public string FILTER_6_SLOPE
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.FILTER_6_SLOPE;
            }
            set
            {
                // Limit of 7 characters, checked by IsValidFILTER_6_SLOPE.
                if(value!=_TIMP013ProcessingFILTER_6.FILTER_6_SLOPE)
                {
                    string tmp=value;
                    if(IsValidFILTER_6_SLOPE(tmp))
                        _TIMP013ProcessingFILTER_6.FILTER_6_SLOPE=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_6_SLOPE");
                }
            }
        }
        public string FILTER_6_SFT
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.FILTER_6_SFT;
            }
            set
            {
                if(value!=_TIMP013ProcessingFILTER_6.FILTER_6_SFT)
                {
                    string tmp=value;
                    // Limit of 3 characters: "-12" is stored, but "-120" is dropped.
                    if(IsValidFILTER_6_SFT(tmp))
                        _TIMP013ProcessingFILTER_6.FILTER_6_SFT=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_6_SFT");
                }
            }
        }
        public string FILTER_6_BW
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.FILTER_6_BW;
            }
            set
            {
                if(value!=_TIMP013ProcessingFILTER_6.FILTER_6_BW)
                {
                    string tmp=value;
                    // Limit of 7 characters, checked by IsValidFILTER_6_BW.
                    if(IsValidFILTER_6_BW(tmp))
                        _TIMP013ProcessingFILTER_6.FILTER_6_BW=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_6_BW");
                }
            }
        }
        public byte FILTER_6_ENABLE
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.FILTER_6_ENABLE;
            }
            set
            {
                if(value!=_TIMP013ProcessingFILTER_6.FILTER_6_ENABLE)
                {
                    byte tmp=value;
                    // For example, 5 becomes 2 and is stored.
                    if(tmp > 2)
                        tmp=2;
                    if(tmp < 0)
                        tmp=0;
                    if(IsValidFILTER_6_ENABLE(tmp))
                        _TIMP013ProcessingFILTER_6.FILTER_6_ENABLE=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_6_ENABLE");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.ID;
            }
            set
            {
                if(value!=_TIMP013ProcessingFILTER_6.ID)
                {
                    UInt32 tmp=value;
                    // For example, 4294967295 becomes 4294967040, the highest value IsValidID
                    // accepts.
                    if(tmp > 4294967040)
                        tmp=4294967040;
                    if(tmp < 0)
                        tmp=0;
                    if(IsValidID(tmp))
                        _TIMP013ProcessingFILTER_6.ID=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.RmrLabel;
            }
            set
            {
                if(value!=_TIMP013ProcessingFILTER_6.RmrLabel)
                {
                    string tmp=value;
                    // A label of up to 255 characters is stored; a 256-character label is dropped
                    // and the old one kept.
                    if(IsValidRmrLabel(tmp))
                        _TIMP013ProcessingFILTER_6.RmrLabel=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP013ProcessingFILTER_6.RmrType;
            }
            set
            {
                if(value!=_TIMP013ProcessingFILTER_6.RmrType)
                {
                    string tmp=value;
                    // Uses the same 255-character limit as RmrLabel.
                    if(IsValidRmrType(tmp))
                        _TIMP013ProcessingFILTER_6.RmrType=tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Parameter numbers 1 to 7 match the numbers hard-coded in GetEPAConfigString and in the
        /// GetEPAMacroString switch. Changing one means changing those literals as well.
        /// </summary>
        public static UInt32 FILTER_6_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width in characters of this field in the command payload. GetEPAPayloadLength adds up
        /// these widths.
        /// </summary>
        public static UInt32 FILTER_6_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 FILTER_6_TYPE_PropertyID
        {
            get
            {
                return 675;
            }
        }
        public static UInt32 FILTER_6_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static UInt32 FILTER_6_FCY_MaxParameterSize
        {
            get
            {
                // SetEPACommandPayload hard-codes 10 for this width when reading, so both must
                // change together.
                return 10;
            }
        }
        public static UInt32 FILTER_6_FCY_PropertyID
        {
            get
            {
                return 676;
            }
        }
        public static UInt32 FILTER_6_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 FILTER_6_GAIN_MaxParameterSize
        {
            get
            {
                // SetEPACommandPayload reads this field with a literal width of 7.
                return 7;
            }
        }
        public static UInt32 FILTER_6_GAIN_PropertyID
        {
            get
            {
                return 677;
            }
        }
        public static UInt32 FILTER_6_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static UInt32 FILTER_6_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 FILTER_6_SLOPE_PropertyID
        {
            get
            {
                return 678;
            }
        }
        public static UInt32 FILTER_6_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static UInt32 FILTER_6_SFT_MaxParameterSize
        {
            get
            {
                // SetEPACommandPayload reads this field with a literal width of 3.
                return 3;
            }
        }
        public static UInt32 FILTER_6_SFT_PropertyID
        {
            get
            {
                return 679;
            }
        }
        public static UInt32 FILTER_6_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 FILTER_6_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 FILTER_6_BW_PropertyID
        {
            get
            {
                return 680;
            }
        }
        public static UInt32 FILTER_6_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 FILTER_6_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 FILTER_6_ENABLE_PropertyID
        {
            get
            {
                return 681;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They take no slot in the
        /// payload and no case in the macro switch.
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
        /// <summary>
        /// Every assignment goes through a setter. With notifications on and subscribers attached,
        /// each of the ten properties raises PropertyChanged, including those already at their
        /// defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_6_TYPE=0;
            FILTER_6_FCY="";
            FILTER_6_GAIN="";
            FILTER_6_SLOPE="";
            FILTER_6_SFT="";
            FILTER_6_BW="";
            FILTER_6_ENABLE=0;
            ID=0;
            RmrLabel="";
            RmrType="";
        }
        /// <summary>
        /// Copies the source's property values through this object's setters. The source's
        /// notification flag and subscribers are not copied.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_6 timp013processingfilter_6)
        {
            FILTER_6_TYPE=timp013processingfilter_6.FILTER_6_TYPE;
            FILTER_6_FCY=timp013processingfilter_6.FILTER_6_FCY;
            FILTER_6_GAIN=timp013processingfilter_6.FILTER_6_GAIN;
            FILTER_6_SLOPE=timp013processingfilter_6.FILTER_6_SLOPE;
            FILTER_6_SFT=timp013processingfilter_6.FILTER_6_SFT;
            FILTER_6_BW=timp013processingfilter_6.FILTER_6_BW;
            FILTER_6_ENABLE=timp013processingfilter_6.FILTER_6_ENABLE;
            ID=timp013processingfilter_6.ID;
            RmrLabel=timp013processingfilter_6.RmrLabel;
            RmrType=timp013processingfilter_6.RmrType;
        }
        /// <summary>
        /// Returns true only for another instance of this class or a subclass whose ten stored
        /// values all match. Strings compare by content with ==, so "" and null count as different.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP013ProcessingFILTER_6 &&
            _TIMP013ProcessingFILTER_6.FILTER_6_TYPE==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.FILTER_6_TYPE &&
            _TIMP013ProcessingFILTER_6.FILTER_6_FCY==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.FILTER_6_FCY &&
            _TIMP013ProcessingFILTER_6.FILTER_6_GAIN==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.FILTER_6_GAIN &&
            _TIMP013ProcessingFILTER_6.FILTER_6_SLOPE==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.FILTER_6_SLOPE &&
            _TIMP013ProcessingFILTER_6.FILTER_6_SFT==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.FILTER_6_SFT &&
            _TIMP013ProcessingFILTER_6.FILTER_6_BW==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.FILTER_6_BW &&
            _TIMP013ProcessingFILTER_6.FILTER_6_ENABLE==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.FILTER_6_ENABLE &&
            _TIMP013ProcessingFILTER_6.ID==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.ID &&
            _TIMP013ProcessingFILTER_6.RmrLabel==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.RmrLabel &&
            _TIMP013ProcessingFILTER_6.RmrType==((CTIMP013ProcessingFILTER_6)other)._TIMP013ProcessingFILTER_6.RmrType
            ;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidFILTER_6_TYPE(FILTER_6_TYPE)||IsValidFILTER_6_FCY(FILTER_6_FCY)||IsValidFILTER_6_GAIN(FILTER_6_GAIN)||IsValidFILTER_6_SLOPE(FILTER_6_SLOPE)||IsValidFILTER_6_SFT(FILTER_6_SFT)||IsValidFILTER_6_BW(FILTER_6_BW)||IsValidFILTER_6_ENABLE(FILTER_6_ENABLE)||IsValidID(ID)||IsValidRmrLabel(RmrLabel)||IsValidRmrType(RmrType);
        }
        /// <summary>
        /// Example: with ID 12 and FILTER_6_TYPE 3, the prefix is "9,12," and the first line
        /// appended is "9,12,9,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1}," , (ushort)9, ID);
            GetEPAConfigString(configBeginning,ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning , ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning, (ushort)9, 1, FILTER_6_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning, (ushort)9, 2, FILTER_6_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning, (ushort)9, 3, FILTER_6_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning, (ushort)9, 4, FILTER_6_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning, (ushort)9, 5, FILTER_6_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning, (ushort)9, 6, FILTER_6_BW);
            // ENABLE is the last line written. ID reaches the output only through the prefix, and
            // RmrLabel and RmrType do not reach it at all.
            configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning, (ushort)9, 7, FILTER_6_ENABLE);
        }
        /// <summary>
        /// Replaces configString with "9,&lt;ID&gt;", for example "9,12". Unlike the config method,
        /// it adds no trailing comma or newline and does not append.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}" , (ushort)9, ID);
        }
        /// <summary>
        /// Only sub-block 9 with parameter 1 to 7 produces text; any other pair leaves macrostring
        /// empty. Example: prefix "M", sub-block 9, parameter 3 and GAIN "2.5" give "M,2.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            switch(subBlockNumber)
            {
                case 9:
                {
                    switch(parameterNumber)
                    {
                        case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_6_TYPE.ToString());
                            break;
                        }
                        case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_6_FCY.ToString());
                            break;
                        }
                        case 3:
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_6_GAIN.ToString());
                            break;
                        }
                        case 4:
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_6_SLOPE.ToString());
                            break;
                        }
                        case 5:
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_6_SFT.ToString());
                            break;
                        }
                        case 6:
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_6_BW.ToString());
                            break;
                        }
                        case 7:
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_6_ENABLE.ToString());
                            break;
                        }
                        default:
                            break;
                    }
                break;
                }
                default:
                    break;
            }
        }
        /// <summary>
        /// Adds up the declared widths: 3+10+7+7+3+7+6+0 = 43. payloadLength therefore becomes "43"
        /// whatever the current values are. RmrLabel and RmrType are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 calculatedPayloadLength = 0;
            calculatedPayloadLength +=  FILTER_6_TYPE_MaxParameterSize;
            calculatedPayloadLength +=  FILTER_6_FCY_MaxParameterSize;
            calculatedPayloadLength +=  FILTER_6_GAIN_MaxParameterSize;
            calculatedPayloadLength +=  FILTER_6_SLOPE_MaxParameterSize;
            calculatedPayloadLength +=  FILTER_6_SFT_MaxParameterSize;
            calculatedPayloadLength +=  FILTER_6_BW_MaxParameterSize;
            calculatedPayloadLength +=  FILTER_6_ENABLE_MaxParameterSize;
            calculatedPayloadLength +=  ID_MaxParameterSize;
            payloadLength = string.Format("{0}" , calculatedPayloadLength);
        }
        /// <summary>
        /// Appends to the caller's string rather than replacing it. The numeric fields are written
        /// through C1Packet at their maximum sizes. The string fields are padded with NUL to their
        /// maximum sizes.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_6_TYPE, FILTER_6_TYPE_MaxParameterSize , FILTER_6_TYPE.ToString().Length);
            // The setters cap every text field at its width, so PadRight yields exactly that
            // width. For example, GAIN "2.5" becomes "2.5" followed by four NULs, 7 characters in
            // all.
            payload += FILTER_6_FCY.PadRight((int)FILTER_6_FCY_MaxParameterSize, '\0');
            payload += FILTER_6_GAIN.PadRight((int)FILTER_6_GAIN_MaxParameterSize, '\0');
            payload += FILTER_6_SLOPE.PadRight((int)FILTER_6_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_6_SFT.PadRight((int)FILTER_6_SFT_MaxParameterSize, '\0');
            payload += FILTER_6_BW.PadRight((int)FILTER_6_BW_MaxParameterSize, '\0');
            // ENABLE comes last, after the BW text; SetEPACommandPayload reads it back from the
            // same position.
            payload += C1Packet.ConvertNumberToString(FILTER_6_ENABLE, FILTER_6_ENABLE_MaxParameterSize , FILTER_6_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Reads the fields in the same order and at the same widths that GetEPACommandPayload
        /// writes them. Each value goes through its setter, so it is clamped or length-checked
        /// again.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // pos is passed by reference, so the text fields that follow are read starting from
            // whatever position this call leaves.
            FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos , FILTER_6_TYPE_MaxParameterSize));
            // Trim strips NULs from both ends, which removes the padding. A payload too short for
            // the next Substring throws ArgumentOutOfRangeException, and any fields set before
            // that point keep their new values.
            FILTER_6_FCY = payload.Substring(pos, 10).Trim(new char[] { '\0' });
            pos += 10;
            FILTER_6_GAIN = payload.Substring(pos, 7).Trim(new char[] { '\0' });
            pos += 7;
            FILTER_6_SLOPE = payload.Substring(pos, 7).Trim(new char[] { '\0' });
            pos += 7;
            FILTER_6_SFT = payload.Substring(pos, 3).Trim(new char[] { '\0' });
            pos += 3;
            FILTER_6_BW = payload.Substring(pos, 7).Trim(new char[] { '\0' });
            pos += 7;
            // Convert.ToByte throws if the parsed number does not fit in a byte. Otherwise the
            // setter clamps it to 0..2.
            FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos , FILTER_6_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Defaults to true. Passing false silences every setter until it is turned back on.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Validate
        /// <summary>
        /// Accepts 0 through 11. The TYPE setter clamps to that range before calling, so a clamped
        /// byte always passes.
        /// </summary>
        protected bool IsValidFILTER_6_TYPE(byte filter_6_type)
        {
            var result=true;
            if(filter_6_type < 0 || filter_6_type > 11)
            {
                result = false;
            }
            else if (filter_6_type % 1 != 0 && filter_6_type != 11)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts an empty string and rejects null or anything over 10 characters. The other text
        /// validators follow the same shape with their own widths.
        /// </summary>
        protected bool IsValidFILTER_6_FCY(string filter_6_fcy)
        {
            var result=true;
            if((filter_6_fcy==null)||(filter_6_fcy.Length<0)||(filter_6_fcy.Length>10))
            {
                result=false;
            }
            return result;
        }
        protected bool IsValidFILTER_6_GAIN(string filter_6_gain)
        {
            var result=true;
            if((filter_6_gain==null)||(filter_6_gain.Length<0)||(filter_6_gain.Length>7))
            {
                result=false;
            }
            return result;
        }
        protected bool IsValidFILTER_6_SLOPE(string filter_6_slope)
        {
            var result=true;
            if((filter_6_slope==null)||(filter_6_slope.Length<0)||(filter_6_slope.Length>7))
            {
                result=false;
            }
            return result;
        }
        protected bool IsValidFILTER_6_SFT(string filter_6_sft)
        {
            var result=true;
            if((filter_6_sft==null)||(filter_6_sft.Length<0)||(filter_6_sft.Length>3))
            {
                result=false;
            }
            return result;
        }
        protected bool IsValidFILTER_6_BW(string filter_6_bw)
        {
            var result=true;
            if((filter_6_bw==null)||(filter_6_bw.Length<0)||(filter_6_bw.Length>7))
            {
                result=false;
            }
            return result;
        }
        /// <summary>
        /// Accepts 0 through 2. The ENABLE setter clamps before calling, so a clamped value always
        /// passes.
        /// </summary>
        protected bool IsValidFILTER_6_ENABLE(byte filter_6_enable)
        {
            var result=true;
            if(filter_6_enable < 0 || filter_6_enable > 2)
            {
                result = false;
            }
            else if (filter_6_enable % 1 != 0 && filter_6_enable != 2)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            var result=true;
            if(id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts up to 255 characters and rejects null.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var result=true;
            if((rmrlabel==null)||(rmrlabel.Length<0)||(rmrlabel.Length>255))
            {
                result=false;
            }
            return result;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            var result=true;
            if((rmrtype==null)||(rmrtype.Length<0)||(rmrtype.Length>255))
            {
                result=false;
            }
            return result;
        }
        #endregion
        #region Notification
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on. The setters
        /// already check _SendNotification, so this check matters for direct calls from subclasses.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged!=null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
