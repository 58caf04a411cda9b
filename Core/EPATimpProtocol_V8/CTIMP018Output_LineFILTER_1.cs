/*
 * Holds seven filter settings (a numeric type code, five text values and a numeric enable code),
 * plus an ID and two label strings, and turns them into several text formats and back. Every value
 * lives in one private struct, and all writes go through the public property setters. Each setter
 * clamps numeric input, runs the field's validator, stores the value only if it passes, and then
 * raises PropertyChanged unless notifications are switched off. The static ParameterNumber and
 * MaxParameterSize constants link the fields to the outputs: config lines and macro strings pick
 * fields by parameter number, and the command payload places fields at fixed widths.
 * GetEPACommandPayload and SetEPACommandPayload use the same field order and widths, so each must
 * change in step with the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018Output_LineFILTER_1 : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so change notifications are on by default. It is checked both in every
        /// setter and again in OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Backing store for every property. It is a value type held in one private field, so only
        /// this class's setters (and the default zero state) ever write it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018Output_LineFILTER_1
        {
            public byte TIMP018Output_LineFILTER_1_FILTER_1_TYPE;
            public string TIMP018Output_LineFILTER_1_FILTER_1_FCY;
            public string TIMP018Output_LineFILTER_1_FILTER_1_GAIN;
            public string TIMP018Output_LineFILTER_1_FILTER_1_SLOPE;
            public string TIMP018Output_LineFILTER_1_FILTER_1_SFT;
            public string TIMP018Output_LineFILTER_1_FILTER_1_BW;
            public byte TIMP018Output_LineFILTER_1_FILTER_1_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP018Output_LineFILTER_1 _TIMP018Output_LineFILTER_1;


        public byte TIMP018Output_LineFILTER_1_FILTER_1_TYPE
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE;
            }
            // The byte is clamped to at most 11 before validation, so an out-of-range input is
            // stored as the limit instead of being rejected. For example, setting 200 stores 11.
            // The notification is raised even when the value equals the current one.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE)
                {
                    byte val = value;
                    if(val > 11)
                    {
                       val = 11;
                    }
                    if(val < 0)
                    {
                       val = 0;
                    }
                    if (IsValidTIMP018Output_LineFILTER_1_FILTER_1_TYPE(val))
                    {
                        _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_1_FILTER_1_TYPE");
                } // end if
            }
        }

        public string TIMP018Output_LineFILTER_1_FILTER_1_FCY
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY;
            }
            // A null or a string longer than 10 characters fails validation, and the old value is
            // kept silently. An empty string is accepted. The change notification still fires in
            // either case.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY)
                {
                    string val = value;
                    if (IsValidTIMP018Output_LineFILTER_1_FILTER_1_FCY(val))
                    {
                        _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_1_FILTER_1_FCY");
                } // end if
            }
        }

        public string TIMP018Output_LineFILTER_1_FILTER_1_GAIN
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN;
            }
            // Same pattern as the FCY setter, with a limit of 7 characters. A rejected value
            // leaves the previous gain text in place.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN)
                {
                    string val = value;
                    if (IsValidTIMP018Output_LineFILTER_1_FILTER_1_GAIN(val))
                    {
                        _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_1_FILTER_1_GAIN");
                } // end if
            }
        }

        public string TIMP018Output_LineFILTER_1_FILTER_1_SLOPE
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE;
            }
            // Accepts non-null strings of up to 7 characters and keeps the old value otherwise.
            // This width must match the SLOPE slot that the payload methods use.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE)
                {
                    string val = value;
                    if (IsValidTIMP018Output_LineFILTER_1_FILTER_1_SLOPE(val))
                    {
                        _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_1_FILTER_1_SLOPE");
                } // end if
            }
        }

        public string TIMP018Output_LineFILTER_1_FILTER_1_SFT
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT;
            }
            // Accepts non-null strings of up to 3 characters, the narrowest text slot in the
            // payload.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT)
                {
                    string val = value;
                    if (IsValidTIMP018Output_LineFILTER_1_FILTER_1_SFT(val))
                    {
                        _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_1_FILTER_1_SFT");
                } // end if
            }
        }

        public string TIMP018Output_LineFILTER_1_FILTER_1_BW
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_BW;
            }
            // Accepts non-null strings of up to 7 characters, matching the BW width of 7 in
            // SetEPACommandPayload.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_BW)
                {
                    string val = value;
                    if (IsValidTIMP018Output_LineFILTER_1_FILTER_1_BW(val))
                    {
                        _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_BW = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_1_FILTER_1_BW");
                } // end if
            }
        }

        public byte TIMP018Output_LineFILTER_1_FILTER_1_ENABLE
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE;
            }
            // Values above 2 are clamped to 2 before validation. For example, setting 5 stores 2,
            // so the stored enable code is always 0, 1 or 2.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE)
                {
                    byte val = value;
                    if(val > 2)
                    {
                       val = 2;
                    }
                    if(val < 0)
                    {
                       val = 0;
                    }
                    if (IsValidTIMP018Output_LineFILTER_1_FILTER_1_ENABLE(val))
                    {
                        _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_1_FILTER_1_ENABLE");
                } // end if
            }
        }

        public uint ID
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.ID;
            }
            // Inputs above 4294967040 are clamped to that value. For example, setting
            // uint.MaxValue (4294967295) stores 4294967040. The ID goes into the config prefixes
            // but not into the command payload.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.ID)
                {
                    uint val = value;
                    if(val > 4294967040u)
                    {
                       val = 4294967040u;
                    }
                    if(val < 0u)
                    {
                       val = 0u;
                    }
                    if (IsValidID(val))
                    {
                        _TIMP018Output_LineFILTER_1.ID = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                } // end if
            }
        }

        public string RmrLabel
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.RmrLabel;
            }
            // Accepts non-null labels of up to 255 characters. The label takes no part in any EPA
            // string or payload, but it does take part in Equals.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.RmrLabel)
                {
                    string val = value;
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP018Output_LineFILTER_1.RmrLabel = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                } // end if
            }
        }

        public string RmrType
        { 
            get
            {
                return _TIMP018Output_LineFILTER_1.RmrType;
            }
            // Same rule as RmrLabel: non-null and at most 255 characters. Otherwise the previous
            // value stays.
            set
            {
                if (value != _TIMP018Output_LineFILTER_1.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                    {
                        _TIMP018Output_LineFILTER_1.RmrType = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                } // end if
            }
        }


        /// <summary>
        /// Each field has three constants. ParameterNumber selects it in config and macro strings,
        /// MaxParameterSize sets its width in the payload, and PropertyID is its numeric id.
        /// Parameter numbers 1 to 7 follow the payload order.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_TYPE_PropertyID { get { return 512; } }

        public static uint TIMP018Output_LineFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_FCY_PropertyID { get { return 513; } }

        public static uint TIMP018Output_LineFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_GAIN_PropertyID { get { return 514; } }

        public static uint TIMP018Output_LineFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 515; } }

        public static uint TIMP018Output_LineFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_SFT_PropertyID { get { return 516; } }

        public static uint TIMP018Output_LineFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_BW_PropertyID { get { return 517; } }

        public static uint TIMP018Output_LineFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP018Output_LineFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 518; } }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are never selected by GetEPAMacroString.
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
        /// The strings are set to empty before the virtual SetDefaultValues runs. That way the
        /// struct holds no null strings even if an override does not assign every field. No
        /// handlers can be attached yet, so the setters raise no events here.
        /// </summary>
        public CTIMP018Output_LineFILTER_1()
        {
          _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY = string.Empty;
          _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN = string.Empty;
          _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE = string.Empty;
          _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT = string.Empty;
          _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_BW = string.Empty;
          _TIMP018Output_LineFILTER_1.RmrLabel = string.Empty;
          _TIMP018Output_LineFILTER_1.RmrType = string.Empty;
          SetDefaultValues();
        } // end construct

        /// <summary>
        /// this() first applies the defaults, and then SetValues copies each value through the
        /// setters, so every copied value is clamped and validated again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018Output_LineFILTER_1(CTIMP018Output_LineFILTER_1 timp018output_linefilter_1) : this()
        {
            SetValues(timp018output_linefilter_1);
        } // end construct

        ~CTIMP018Output_LineFILTER_1()
        {
        } // end destruct

        /// <summary>
        /// Resets through the setters rather than the struct, so each value passes validation and
        /// each setter raises its notification when handlers are attached and notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018Output_LineFILTER_1_FILTER_1_TYPE = 0;
            TIMP018Output_LineFILTER_1_FILTER_1_FCY = "";
            TIMP018Output_LineFILTER_1_FILTER_1_GAIN = "";
            TIMP018Output_LineFILTER_1_FILTER_1_SLOPE = "";
            TIMP018Output_LineFILTER_1_FILTER_1_SFT = "";
            TIMP018Output_LineFILTER_1_FILTER_1_BW = "";
            TIMP018Output_LineFILTER_1_FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        } // end

        /// <summary>
        /// Copies field by field through the public getters and setters, including ID and the two
        /// labels. A change event fires for each of the ten properties.
        /// </summary>
        public void SetValues(CTIMP018Output_LineFILTER_1 timp018output_linefilter_1)
        {
            TIMP018Output_LineFILTER_1_FILTER_1_TYPE = timp018output_linefilter_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE;
            TIMP018Output_LineFILTER_1_FILTER_1_FCY = timp018output_linefilter_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY;
            TIMP018Output_LineFILTER_1_FILTER_1_GAIN = timp018output_linefilter_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN;
            TIMP018Output_LineFILTER_1_FILTER_1_SLOPE = timp018output_linefilter_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE;
            TIMP018Output_LineFILTER_1_FILTER_1_SFT = timp018output_linefilter_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT;
            TIMP018Output_LineFILTER_1_FILTER_1_BW = timp018output_linefilter_1.TIMP018Output_LineFILTER_1_FILTER_1_BW;
            TIMP018Output_LineFILTER_1_FILTER_1_ENABLE = timp018output_linefilter_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE;
            ID = timp018output_linefilter_1.ID;
            RmrLabel = timp018output_linefilter_1.RmrLabel;
            RmrType = timp018output_linefilter_1.RmrType;
        } // end SetValues

        /// <summary>
        /// Compares the private struct fields of both objects directly, with no setters involved.
        /// Strings are compared by ordinal value with ==, so null and empty differ. Any object that
        /// is not this exact type (or a subclass) compares unequal.
        /// </summary>
        public override bool Equals( object other )
        {
            return
                other is CTIMP018Output_LineFILTER_1 &&
                _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE &&
                _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY &&
                _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN &&
                _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE &&
                _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT &&
                _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_BW == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_BW &&
                _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE &&
                _TIMP018Output_LineFILTER_1.ID == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.ID &&
                _TIMP018Output_LineFILTER_1.RmrLabel == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.RmrLabel &&
                _TIMP018Output_LineFILTER_1.RmrType == ((CTIMP018Output_LineFILTER_1)other)._TIMP018Output_LineFILTER_1.RmrType;
        } // end Equals

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The checks are joined with ||, so evaluation stops at the first stored field that passes
        /// its own validator, and the result is true from that point on.
        /// </summary>
        public virtual bool IsValid()
        {
          return
          IsValidTIMP018Output_LineFILTER_1_FILTER_1_TYPE( _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE ) ||
          IsValidTIMP018Output_LineFILTER_1_FILTER_1_FCY( _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY ) ||
          IsValidTIMP018Output_LineFILTER_1_FILTER_1_GAIN( _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN ) ||
          IsValidTIMP018Output_LineFILTER_1_FILTER_1_SLOPE( _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE ) ||
          IsValidTIMP018Output_LineFILTER_1_FILTER_1_SFT( _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT ) ||
          IsValidTIMP018Output_LineFILTER_1_FILTER_1_BW( _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_BW ) ||
          IsValidTIMP018Output_LineFILTER_1_FILTER_1_ENABLE( _TIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE ) ||
          IsValidID( _TIMP018Output_LineFILTER_1.ID ) ||
          IsValidRmrLabel( _TIMP018Output_LineFILTER_1.RmrLabel ) ||
          IsValidRmrType( _TIMP018Output_LineFILTER_1.RmrType );
        } // end IsValid

        /// <summary>
        /// Builds the prefix "2,ID,". With ID 7 the prefix is "2,7,", and the overload below then
        /// writes one line per filter field after it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string prefix = string.Format("{0},{1},",(ushort)2, this.ID);
            GetEPAConfigString(prefix, ref configString);
        }

        /// <summary>
        /// Appends, never clears, seven CRLF-terminated lines of the form prefix + "2," + parameter
        /// number + "," + value. With prefix "2,7," and type 3, the first line is "2,7,2,1,3". A
        /// null configString is treated as empty by string concatenation. ID and the labels are not
        /// written as lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE_ParameterNumber, TIMP018Output_LineFILTER_1_FILTER_1_TYPE);
            configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_FCY_ParameterNumber, TIMP018Output_LineFILTER_1_FILTER_1_FCY);
            configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_GAIN_ParameterNumber, TIMP018Output_LineFILTER_1_FILTER_1_GAIN);
            configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SLOPE_ParameterNumber, TIMP018Output_LineFILTER_1_FILTER_1_SLOPE);
            configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_SFT_ParameterNumber, TIMP018Output_LineFILTER_1_FILTER_1_SFT);
            configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_BW_ParameterNumber, TIMP018Output_LineFILTER_1_FILTER_1_BW);
            configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE_ParameterNumber, TIMP018Output_LineFILTER_1_FILTER_1_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString, and the result "2,ID" has no
        /// trailing comma. For example, ID 7 gives "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(ushort)2, this.ID);
        }

        /// <summary>
        /// The output is cleared first, so any sub-block other than 2, or any parameter outside 1
        /// to 7, returns an empty string. The case numbers match the *_ParameterNumber constants.
        /// For example, prefix "P", sub-block 2, parameter 3 and gain "6.0" give "P,6.0".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            switch(subBlockNumber)
            {
                  case 2:
                        switch(parameterNumber)
                        {
                              case 1: macrostring=string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_1_FILTER_1_TYPE);
                              break;
                              case 2: macrostring=string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_1_FILTER_1_FCY);
                              break;
                              case 3: macrostring=string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_1_FILTER_1_GAIN);
                              break;
                              case 4: macrostring=string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_1_FILTER_1_SLOPE);
                              break;
                              case 5: macrostring=string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_1_FILTER_1_SFT);
                              break;
                              case 6: macrostring=string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_1_FILTER_1_BW);
                              break;
                              case 7: macrostring=string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_1_FILTER_1_ENABLE);
                              break;
                        }
                       break;
            }
        }

        /// <summary>
        /// Sums the field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength is
        /// overwritten with "43". The label sizes are not part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint len = TIMP018Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize + TIMP018Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize + TIMP018Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize + TIMP018Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize + TIMP018Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize + TIMP018Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize + TIMP018Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength=string.Format( "{0}",len );
        }
        
        /// <summary>
        /// Appends to the existing payload in parameter-number order. Because the setters reject
        /// strings longer than their maximum, each padded text field is exactly its maximum width.
        /// For example, FCY "1000" becomes "1000" followed by six '\0' characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The type byte is written by C1Packet.ConvertNumberToString, using the value, its
            // 3-character maximum width and the length of its decimal text.
            payload += C1Packet.ConvertNumberToString( TIMP018Output_LineFILTER_1_FILTER_1_TYPE, CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP018Output_LineFILTER_1_FILTER_1_TYPE.ToString().Length ) ;
            // String fields are padded with '\0' to their maximum width, so every later field keeps
            // the fixed position that SetEPACommandPayload reads it from.
            payload += TIMP018Output_LineFILTER_1_FILTER_1_FCY.PadRight((int)TIMP018Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload += TIMP018Output_LineFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP018Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += TIMP018Output_LineFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP018Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += TIMP018Output_LineFILTER_1_FILTER_1_SFT.PadRight((int)TIMP018Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload += TIMP018Output_LineFILTER_1_FILTER_1_BW.PadRight((int)TIMP018Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            // The enable byte closes the payload, converted the same way with its 6-character
            // maximum width. SetEPACommandPayload reads it back last, at the index left after the
            // BW slot.
            payload += C1Packet.ConvertNumberToString( TIMP018Output_LineFILTER_1_FILTER_1_ENABLE, CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP018Output_LineFILTER_1_FILTER_1_ENABLE.ToString().Length ) ;
        }
        
        /// <summary>
        /// The fields are read in the same order GetEPACommandPayload writes them. index starts at
        /// 0 and is passed by reference to the number reader, so the text slices begin wherever
        /// that call leaves it. Every value goes through its setter, so clamping, validation and
        /// notifications apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            TIMP018Output_LineFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // The widths 10, 7, 7, 3 and 7 are literals that repeat the MaxParameterSize
            // constants, so they must change together. Trim('\0') strips the padding from both
            // ends. A payload shorter than index plus width makes Substring throw
            // ArgumentOutOfRangeException.
            TIMP018Output_LineFILTER_1_FILTER_1_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            TIMP018Output_LineFILTER_1_FILTER_1_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            TIMP018Output_LineFILTER_1_FILTER_1_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            TIMP018Output_LineFILTER_1_FILTER_1_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            TIMP018Output_LineFILTER_1_FILTER_1_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            TIMP018Output_LineFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018Output_LineFILTER_1.TIMP018Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Calling with no argument turns notifications back on. Passing false makes every setter
        /// skip OnPropertyChanged, which is useful around bulk updates such as SetValues.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

      /// <summary>
      /// Accepts 0 to 11. The setter clamps first, so an input above 11 reaches this check already
      /// reduced to 11.
      /// </summary>
      protected bool IsValidTIMP018Output_LineFILTER_1_FILTER_1_TYPE( byte timp018output_linefilter_1_filter_1_type )
      {
            bool isValid = true;
            if( (timp018output_linefilter_1_filter_1_type < 0) || (timp018output_linefilter_1_filter_1_type > 11) )
            {
                 isValid = false;
            }
            else if( (timp018output_linefilter_1_filter_1_type % 1 != 0) && (timp018output_linefilter_1_filter_1_type != 11) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Rejects null and strings longer than 10 characters and accepts everything else, including
      /// the empty string. Content is not checked.
      /// </summary>
      protected bool IsValidTIMP018Output_LineFILTER_1_FILTER_1_FCY( string timp018output_linefilter_1_filter_1_fcy )
      {
            bool isValid = true;
            if( (timp018output_linefilter_1_filter_1_fcy == null) || (timp018output_linefilter_1_filter_1_fcy.Length < 0) || (timp018output_linefilter_1_filter_1_fcy.Length > 10) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Null is rejected, and any string of 0 to 7 characters passes.
      /// </summary>
      protected bool IsValidTIMP018Output_LineFILTER_1_FILTER_1_GAIN( string timp018output_linefilter_1_filter_1_gain )
      {
            bool isValid = true;
            if( (timp018output_linefilter_1_filter_1_gain == null) || (timp018output_linefilter_1_filter_1_gain.Length < 0) || (timp018output_linefilter_1_filter_1_gain.Length > 7) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Null is rejected, and any string of 0 to 7 characters passes.
      /// </summary>
      protected bool IsValidTIMP018Output_LineFILTER_1_FILTER_1_SLOPE( string timp018output_linefilter_1_filter_1_slope )
      {
            bool isValid = true;
            if( (timp018output_linefilter_1_filter_1_slope == null) || (timp018output_linefilter_1_filter_1_slope.Length < 0) || (timp018output_linefilter_1_filter_1_slope.Length > 7) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Null is rejected, and any string of 0 to 3 characters passes.
      /// </summary>
      protected bool IsValidTIMP018Output_LineFILTER_1_FILTER_1_SFT( string timp018output_linefilter_1_filter_1_sft )
      {
            bool isValid = true;
            if( (timp018output_linefilter_1_filter_1_sft == null) || (timp018output_linefilter_1_filter_1_sft.Length < 0) || (timp018output_linefilter_1_filter_1_sft.Length > 3) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Null is rejected, and any string of 0 to 7 characters passes.
      /// </summary>
      protected bool IsValidTIMP018Output_LineFILTER_1_FILTER_1_BW( string timp018output_linefilter_1_filter_1_bw )
      {
            bool isValid = true;
            if( (timp018output_linefilter_1_filter_1_bw == null) || (timp018output_linefilter_1_filter_1_bw.Length < 0) || (timp018output_linefilter_1_filter_1_bw.Length > 7) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Accepts 0 to 2. The setter clamps first, so any input above 2 reaches this check as 2.
      /// </summary>
      protected bool IsValidTIMP018Output_LineFILTER_1_FILTER_1_ENABLE( byte timp018output_linefilter_1_filter_1_enable )
      {
            bool isValid = true;
            if( (timp018output_linefilter_1_filter_1_enable < 0) || (timp018output_linefilter_1_filter_1_enable > 2) )
            {
                 isValid = false;
            }
            else if( (timp018output_linefilter_1_filter_1_enable % 1 != 0) && (timp018output_linefilter_1_filter_1_enable != 2) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Accepts up to 4294967040, the same bound the ID setter clamps to, so a clamped ID always
      /// passes.
      /// </summary>
      protected bool IsValidID( uint id )
      {
            bool isValid = true;
            if( (id < 0) || (id > 4294967040u) )
            {
                 isValid = false;
            }
            else if( (id % 1 != 0) && (id != 4294967040u) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Null is rejected, and labels of 0 to 255 characters pass.
      /// </summary>
      protected bool IsValidRmrLabel( string rmrlabel )
      {
            bool isValid = true;
            if( (rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
            {
                 isValid = false;
            }
            return isValid;
      }

      /// <summary>
      /// Null is rejected, and type strings of 0 to 255 characters pass.
      /// </summary>
      protected bool IsValidRmrType( string rmrtype )
      {
            bool isValid = true;
            if( (rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255) )
            {
                 isValid = false;
            }
            return isValid;
      }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when at least one handler is attached and notifications are on. The event
        /// carries the property name passed by the setter, which matches the public property name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } // end OnPropertyChanged

    } // end CTIMP018Output_LineFILTER_1
}
