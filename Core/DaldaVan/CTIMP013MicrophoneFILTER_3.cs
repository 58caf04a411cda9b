using IXDEZOGroupID = System.UInt16;
using IXDEZOCollectionSize = System.UInt16;
using IXDEZOParameterID = System.UInt32;
using IXDEZOParameterSizeType = System.UInt16;
using IXDEZOParameterNumberType = System.UInt16;

using SByte = System.SByte;
using Int16 = System.Int16;
using Int32 = System.Int32;
using Int64 = System.Int64;
using UInt16 = System.UInt16;
using UInt32 = System.UInt32;
using UInt64 = System.UInt64;
using Char = System.Char;

using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Class CTIMP013MicrophoneFILTER_3.
    /// IXDEZO PropertyID 47 (0x002F) (ParameterNumber 1 (0x0001))
    /// IXDEZO PropertyID 48 (0x0030) (ParameterNumber 2 (0x0002))
    /// IXDEZO PropertyID 49 (0x0031) (ParameterNumber 3 (0x0003))
    /// IXDEZO PropertyID 50 (0x0032) (ParameterNumber 4 (0x0004))
    /// IXDEZO PropertyID 51 (0x0033) (ParameterNumber 5 (0x0005))
    /// IXDEZO PropertyID 52 (0x0034) (ParameterNumber 6 (0x0006))
    /// IXDEZO PropertyID 53 (0x0035) (ParameterNumber 7 (0x0007))
    /// IXDEZO PropertyID 5480 (0x00001568) (ParameterNumber 0 (0x0000))
    /// IXDEZO PropertyID 65538 (0x00010002) (ParameterNumber 0 (0x0000))
    /// IXDEZO PropertyID 65539 (0x00010003) (ParameterNumber 0 (0x0000))
    /// </summary>
    public class CTIMP013MicrophoneFILTER_3 : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013MicrophoneFILTER_3
        {
            public byte FILTER_3_TYPE;
            public string FILTER_3_FCY;
            public string FILTER_3_GAIN;
            public string FILTER_3_SLOPE;
            public string FILTER_3_SFT;
            public string FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP013MicrophoneFILTER_3 _TIMP013MicrophoneFILTER_3;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor with no parameters.
        ///<summary>
        public CTIMP013MicrophoneFILTER_3()
            : base()
        {
            // The string fields are set to empty before SetDefaultValues runs. Every string
            // validator rejects null, so the setters can never assign null themselves; this keeps
            // the strings non-null even if an override of SetDefaultValues leaves some untouched.
            _TIMP013MicrophoneFILTER_3.FILTER_3_FCY = string.Empty;
            _TIMP013MicrophoneFILTER_3.FILTER_3_GAIN = string.Empty;
            _TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE = string.Empty;
            _TIMP013MicrophoneFILTER_3.FILTER_3_SFT = string.Empty;
            _TIMP013MicrophoneFILTER_3.FILTER_3_BW = string.Empty;
            _TIMP013MicrophoneFILTER_3.RmrLabel = string.Empty;
            _TIMP013MicrophoneFILTER_3.RmrType = string.Empty;
            // SetDefaultValues is virtual and runs here inside the base constructor, so an
            // override runs before a derived class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor with another CTIMP013MicrophoneFILTER_3 as a paramater .
        ///<summary>
        public CTIMP013MicrophoneFILTER_3(CTIMP013MicrophoneFILTER_3 timp013microphonefilter_3)
            : this()
        {
            // The copy goes through the setters, so each value is re-clamped and re-validated and
            // a change notification is raised for every field.
            SetValues(timp013microphonefilter_3);
        }

        /// <summary>
        /// Destructor.
        ///<summary>
        ~CTIMP013MicrophoneFILTER_3() { }


        /// <summary>
        /// byte FILTER_3_TYPE property
        /// IXDEZO PropertyID 47 (0x002F), ParameterNumber 1 (0x0001)
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_TYPE;
            }
            set
            {
                // Assigning the current value skips clamping and storing, but the change
                // notification further down is still raised.
                if (value != _TIMP013MicrophoneFILTER_3.FILTER_3_TYPE)
                {
                    byte timp013microphonefilter_3_filter_3_type = value;
                    // Out-of-range values are clamped, not rejected: assigning 200 stores 11. The
                    // lower bound can never be hit for a byte.
                    if (timp013microphonefilter_3_filter_3_type > 11 /* EnumMax */)
                    {
                        timp013microphonefilter_3_filter_3_type = 11 /* EnumMax */;
                    }
                    if (timp013microphonefilter_3_filter_3_type < 0 /* EnumMin */)
                    {
                        timp013microphonefilter_3_filter_3_type = 0 /* EnumMin */;
                    }

                    // If validation fails, the stored value stays as it was with no error. The
                    // notification below still fires.
                    if (IsValidFILTER_3_TYPE(timp013microphonefilter_3_filter_3_type))
                    {
                        _TIMP013MicrophoneFILTER_3.FILTER_3_TYPE = timp013microphonefilter_3_filter_3_type;
                    }
                }

                // This notification is raised on every assignment, whether the value changed, was
                // clamped or was refused.
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }


        /// <summary>
        /// string FILTER_3_FCY property
        /// IXDEZO PropertyID 48 (0x0030), ParameterNumber 2 (0x0002)
        /// </summary>
        public string FILTER_3_FCY
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_FCY;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.FILTER_3_FCY)
                {
                    string timp013microphonefilter_3_filter_3_fcy = value;

                    // Strings longer than 10 characters or null are silently ignored, and the old
                    // value is kept. There is no truncation.
                    if (IsValidFILTER_3_FCY(timp013microphonefilter_3_filter_3_fcy))
                    {
                        _TIMP013MicrophoneFILTER_3.FILTER_3_FCY = timp013microphonefilter_3_filter_3_fcy;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }


        /// <summary>
        /// string FILTER_3_GAIN property
        /// IXDEZO PropertyID 49 (0x0031), ParameterNumber 3 (0x0003)
        /// </summary>
        public string FILTER_3_GAIN
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_GAIN;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.FILTER_3_GAIN)
                {
                    string timp013microphonefilter_3_filter_3_gain = value;

                    // Values longer than 7 characters or null are ignored without an error.
                    if (IsValidFILTER_3_GAIN(timp013microphonefilter_3_filter_3_gain))
                    {
                        _TIMP013MicrophoneFILTER_3.FILTER_3_GAIN = timp013microphonefilter_3_filter_3_gain;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }


        /// <summary>
        /// string FILTER_3_SLOPE property
        /// IXDEZO PropertyID 50 (0x0032), ParameterNumber 4 (0x0004)
        /// </summary>
        public string FILTER_3_SLOPE
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE)
                {
                    string timp013microphonefilter_3_filter_3_slope = value;

                    // Values longer than 7 characters or null are ignored without an error.
                    if (IsValidFILTER_3_SLOPE(timp013microphonefilter_3_filter_3_slope))
                    {
                        _TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE = timp013microphonefilter_3_filter_3_slope;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_3_SLOPE");
                }
            }
        }


        /// <summary>
        /// string FILTER_3_SFT property
        /// IXDEZO PropertyID 51 (0x0033), ParameterNumber 5 (0x0005)
        /// </summary>
        public string FILTER_3_SFT
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_SFT;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.FILTER_3_SFT)
                {
                    string timp013microphonefilter_3_filter_3_sft = value;

                    // Values longer than 3 characters or null are ignored without an error.
                    if (IsValidFILTER_3_SFT(timp013microphonefilter_3_filter_3_sft))
                    {
                        _TIMP013MicrophoneFILTER_3.FILTER_3_SFT = timp013microphonefilter_3_filter_3_sft;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_3_SFT");
                }
            }
        }


        /// <summary>
        /// string FILTER_3_BW property
        /// IXDEZO PropertyID 52 (0x0034), ParameterNumber 6 (0x0006)
        /// </summary>
        public string FILTER_3_BW
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_BW;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.FILTER_3_BW)
                {
                    string timp013microphonefilter_3_filter_3_bw = value;

                    // Values longer than 7 characters or null are ignored without an error.
                    if (IsValidFILTER_3_BW(timp013microphonefilter_3_filter_3_bw))
                    {
                        _TIMP013MicrophoneFILTER_3.FILTER_3_BW = timp013microphonefilter_3_filter_3_bw;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }


        /// <summary>
        /// byte FILTER_3_ENABLE property
        /// IXDEZO PropertyID 53 (0x0035), ParameterNumber 7 (0x0007)
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE)
                {
                    byte timp013microphonefilter_3_filter_3_enable = value;
                    // Values above 2 are clamped to 2, so assigning 5 stores 2.
                    if (timp013microphonefilter_3_filter_3_enable > 2 /* EnumMax */)
                    {
                        timp013microphonefilter_3_filter_3_enable = 2 /* EnumMax */;
                    }
                    if (timp013microphonefilter_3_filter_3_enable < 0 /* EnumMin */)
                    {
                        timp013microphonefilter_3_filter_3_enable = 0 /* EnumMin */;
                    }

                    if (IsValidFILTER_3_ENABLE(timp013microphonefilter_3_filter_3_enable))
                    {
                        _TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE = timp013microphonefilter_3_filter_3_enable;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }


        /// <summary>
        /// uint ID property
        /// IXDEZO PropertyID 5480 (0x00001568), ParameterNumber 0 (0x0000)
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.ID;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.ID)
                {
                    uint timp013microphonefilter_3_id = value;
                    // IDs above 4294967040 are clamped to 4294967040 rather than rejected.
                    if (timp013microphonefilter_3_id > 4294967040u /* EnumMax */)
                    {
                        timp013microphonefilter_3_id = 4294967040u /* EnumMax */;
                    }
                    if (timp013microphonefilter_3_id < 0u /* EnumMin */)
                    {
                        timp013microphonefilter_3_id = 0u /* EnumMin */;
                    }

                    if (IsValidID(timp013microphonefilter_3_id))
                    {
                        _TIMP013MicrophoneFILTER_3.ID = timp013microphonefilter_3_id;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        /// <summary>
        /// string RmrLabel property
        /// IXDEZO PropertyID 65538 (0x00010002), ParameterNumber 0 (0x0000)
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.RmrLabel;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.RmrLabel)
                {
                    string timp013microphonefilter_3_rmrlabel = value;

                    // Labels longer than 255 characters or null are ignored without an error, and
                    // the old label is kept.
                    if (IsValidRmrLabel(timp013microphonefilter_3_rmrlabel))
                    {
                        _TIMP013MicrophoneFILTER_3.RmrLabel = timp013microphonefilter_3_rmrlabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        /// <summary>
        /// string RmrType property
        /// IXDEZO PropertyID 65539 (0x00010003), ParameterNumber 0 (0x0000)
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3.RmrType;
            }
            set
            {
                if (value != _TIMP013MicrophoneFILTER_3.RmrType)
                {
                    string timp013microphonefilter_3_rmrtype = value;

                    // Types longer than 255 characters or null are ignored without an error.
                    if (IsValidRmrType(timp013microphonefilter_3_rmrtype))
                    {
                        _TIMP013MicrophoneFILTER_3.RmrType = timp013microphonefilter_3_rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// These sizes drive both the payload length sum and the numeric field widths in the
        /// payload. The string widths hard-coded in SetEPACommandPayload (10, 7, 7, 3, 7) must
        /// be kept equal to the matching sizes here.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_TYPE_PropertyID { get { return 47; } }
        public static uint FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_3_FCY_PropertyID { get { return 48; } }
        public static uint FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_GAIN_PropertyID { get { return 49; } }
        public static uint FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_SLOPE_PropertyID { get { return 50; } }
        public static uint FILTER_3_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_3_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_3_SFT_PropertyID { get { return 51; } }
        public static uint FILTER_3_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_3_BW_PropertyID { get { return 52; } }
        public static uint FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_3_ENABLE_PropertyID { get { return 53; } }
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
        /// Virtual method to set this instance of class CTIMP013MicrophoneFILTER_3
        /// to its default values.
        ///<summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so with notifications on, each field raises
            // PropertyChanged even during construction.
            FILTER_3_TYPE = 0;
            FILTER_3_FCY = "";
            FILTER_3_GAIN = "";
            FILTER_3_SLOPE = "";
            FILTER_3_SFT = "";
            FILTER_3_BW = "";
            FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        /// <summary>
        /// Method to set this instance of class CTIMP013MicrophoneFILTER_3
        /// to the values of its argument.
        ///<summary>
        public void SetValues(CTIMP013MicrophoneFILTER_3 timp013microphonefilter_3)
        {
            // The source must not be null; its properties are read directly.
            FILTER_3_TYPE = timp013microphonefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp013microphonefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp013microphonefilter_3.FILTER_3_GAIN;
            FILTER_3_SLOPE = timp013microphonefilter_3.FILTER_3_SLOPE;
            FILTER_3_SFT = timp013microphonefilter_3.FILTER_3_SFT;
            FILTER_3_BW = timp013microphonefilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp013microphonefilter_3.FILTER_3_ENABLE;
            ID = timp013microphonefilter_3.ID;
            RmrLabel = timp013microphonefilter_3.RmrLabel;
            RmrType = timp013microphonefilter_3.RmrType;

        }


        public override bool Equals(object other)
        {
            // This compares field by field, with ordinal string equality. All ten fields,
            // including ID and the two Rmr strings, must match.
            return ((other is CTIMP013MicrophoneFILTER_3) &&
                    (_TIMP013MicrophoneFILTER_3.FILTER_3_TYPE == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_TYPE) &&
                    (_TIMP013MicrophoneFILTER_3.FILTER_3_FCY == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_FCY) &&
                    (_TIMP013MicrophoneFILTER_3.FILTER_3_GAIN == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_GAIN) &&
                    (_TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE) &&
                    (_TIMP013MicrophoneFILTER_3.FILTER_3_SFT == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_SFT) &&
                    (_TIMP013MicrophoneFILTER_3.FILTER_3_BW == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_BW) &&
                    (_TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE) &&
                    (_TIMP013MicrophoneFILTER_3.ID == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.ID) &&
                    (_TIMP013MicrophoneFILTER_3.RmrLabel == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.RmrLabel) &&
                    (_TIMP013MicrophoneFILTER_3.RmrType == ((CTIMP013MicrophoneFILTER_3)other)._TIMP013MicrophoneFILTER_3.RmrType));
        }


        /// <summary>
        /// Virtual method that returns a hash code for this instance of class CTIMP013MicrophoneFILTER_3.
        ///<summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        #pragma warning disable 67
        /// <summary>
        /// Event for notifying that a property value has changed.
        ///<summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67

        /// <summary>
        /// Virtual method for notifying that a property value has changed.
        ///<summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked here as well as in each setter, so turning it off
            // silences every path that raises the event.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        /// <summary>
        /// Virtual method for validating the members of this instance of class CTIMP013MicrophoneFILTER_3.
        ///<summary>
        public virtual bool IsValid()
        {
            // The field checks are joined by OR, so this returns true as soon as any single field
            // passes its check.
            return (IsValidFILTER_3_TYPE(_TIMP013MicrophoneFILTER_3.FILTER_3_TYPE) ||
                    IsValidFILTER_3_FCY(_TIMP013MicrophoneFILTER_3.FILTER_3_FCY) ||
                    IsValidFILTER_3_GAIN(_TIMP013MicrophoneFILTER_3.FILTER_3_GAIN) ||
                    IsValidFILTER_3_SLOPE(_TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE) ||
                    IsValidFILTER_3_SFT(_TIMP013MicrophoneFILTER_3.FILTER_3_SFT) ||
                    IsValidFILTER_3_BW(_TIMP013MicrophoneFILTER_3.FILTER_3_BW) ||
                    IsValidFILTER_3_ENABLE(_TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE) ||
                    IsValidID(_TIMP013MicrophoneFILTER_3.ID) ||
                    IsValidRmrLabel(_TIMP013MicrophoneFILTER_3.RmrLabel) ||
                    IsValidRmrType(_TIMP013MicrophoneFILTER_3.RmrType));
        }


        /// <summary>
        /// Create a configuration string describing this instance of this class.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The default prefix is the sub-block number 9 and the ID, each followed by a comma.
            // With ID 4 and FILTER_3_TYPE 3, the first line becomes "9,4,9,1,3".
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Create a configuration string describing this instance of this class.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 9, parameter number, value, ending in CRLF. Parameter
            // numbers 1 to 7 match the *_ParameterNumber properties. Output is appended, so the
            // caller must start configString empty or hold earlier lines to keep.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)2, FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)3, FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)4, FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)5, FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)6, FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)7, FILTER_3_ENABLE);
        }

        /// <summary>
        /// Create a group configuration string describing this instance of this class.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it. The result carries only
            // the sub-block 9 and the ID, with no trailing comma, e.g. "9,4".
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }

        /// <summary>
        /// Create a macro string to set instance of this class.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The string is cleared first, so any sub-block other than 9 or any parameter number
            // outside 1 to 7 yields an empty string rather than the caller's old value.
            macrostring = string.Empty;

            if (subBlockNumber == 9u)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;
                    // Zero parameters ignored.
                }
            }
        }

        /// <summary>
        /// Create an IXDEZO command payload string describing the length of this instance of class CTIMP013MicrophoneFILTER_3.
        ///<summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum of the per-field maximum sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID has
            // size 0, so it adds nothing. RmrLabel and RmrType are not part of the payload.
            uint length = 
                FILTER_3_TYPE_MaxParameterSize + 
                FILTER_3_FCY_MaxParameterSize + 
                FILTER_3_GAIN_MaxParameterSize + 
                FILTER_3_SLOPE_MaxParameterSize + 
                FILTER_3_SFT_MaxParameterSize + 
                FILTER_3_BW_MaxParameterSize + 
                FILTER_3_ENABLE_MaxParameterSize + 
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Create an IXDEZO command payload string describing this instance of class CTIMP013MicrophoneFILTER_3.
        ///<summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric fields go through C1Packet with their maximum width, 3 for the type and
            // 6 for enable. The current digit count is passed alongside.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            // The string fields are padded with NULs to their MaxParameterSize, the fixed widths
            // of 10, 7, 7, 3 and 7 that SetEPACommandPayload reads them back at.
            payload += FILTER_3_FCY.PadRight((int)FILTER_3_FCY_MaxParameterSize, '\0');
            payload += FILTER_3_GAIN.PadRight((int)FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += FILTER_3_SLOPE.PadRight((int)FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_3_SFT.PadRight((int)FILTER_3_SFT_MaxParameterSize, '\0');
            payload += FILTER_3_BW.PadRight((int)FILTER_3_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Parse an IXDEZO command payload string to set this instance of class CTIMP013MicrophoneFILTER_3.
        ///<summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // iIndex is the read cursor. C1Packet advances it for the numeric fields through ref,
            // and it is advanced by hand after each fixed-width string.
            Int32 iIndex = 0;
            
            // The fields must be read in the same order they are written: type, FCY, GAIN, SLOPE,
            // SFT, BW, ENABLE. Substring throws if the payload is shorter than the offsets it
            // reaches.
            FILTER_3_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iIndex, FILTER_3_TYPE_MaxParameterSize));
            // Trim removes NUL padding from both ends of the 10-character slot, so a field padded
            // with '\0' comes back at its real length.
            FILTER_3_FCY = payload.Substring(iIndex, 10).Trim(new char[] { '\0' });
            iIndex += 10;
            FILTER_3_GAIN = payload.Substring(iIndex, 7).Trim(new char[] { '\0' });
            iIndex += 7;
            FILTER_3_SLOPE = payload.Substring(iIndex, 7).Trim(new char[] { '\0' });
            iIndex += 7;
            FILTER_3_SFT = payload.Substring(iIndex, 3).Trim(new char[] { '\0' });
            iIndex += 3;
            FILTER_3_BW = payload.Substring(iIndex, 7).Trim(new char[] { '\0' });
            iIndex += 7;
            // Values assigned here pass through the property setters, so they are clamped,
            // validated and announced like any other assignment.
            FILTER_3_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iIndex, FILTER_3_ENABLE_MaxParameterSize));
        }


        /// <summary>
        /// Passing false suppresses all PropertyChanged events until this is called again with
        /// true. It is useful around bulk loads such as SetEPACommandPayload.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }



        //Validity Functions


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.FILTER_3_TYPE.
        ///IXDEZO PropertyID 47 (0x002F), ParameterNumber 1 (0x0001)
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool isValid = true;

            // The range is 0 to 11 inclusive. The lower comparison can never be true for a byte.
            if ((filter_3_type < 0 /* EnumMin */) || (filter_3_type > 11 /* EnumMax */))
            {
                isValid = false;
            }
            else
            {
                if ((filter_3_type % 1) != 0 /* EnumForced */ &&
                    (filter_3_type != 11 /* EnumMax */)
                   )
                {
                    isValid = false;
                }
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.FILTER_3_FCY.
        ///IXDEZO PropertyID 48 (0x0030), ParameterNumber 2 (0x0002)
        /// </summary>
        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
            bool isValid = true;

            // An empty string is accepted; only null or lengths over 10 are refused.
            if (filter_3_fcy == null || filter_3_fcy.Length < 0 /* SizeMin */ || filter_3_fcy.Length > 10 /* SizeMax */)
            {
                isValid = false;
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.FILTER_3_GAIN.
        ///IXDEZO PropertyID 49 (0x0031), ParameterNumber 3 (0x0003)
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
            bool isValid = true;

            if (filter_3_gain == null || filter_3_gain.Length < 0 /* SizeMin */ || filter_3_gain.Length > 7 /* SizeMax */)
            {
                isValid = false;
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.FILTER_3_SLOPE.
        ///IXDEZO PropertyID 50 (0x0032), ParameterNumber 4 (0x0004)
        /// </summary>
        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
            bool isValid = true;

            if (filter_3_slope == null || filter_3_slope.Length < 0 /* SizeMin */ || filter_3_slope.Length > 7 /* SizeMax */)
            {
                isValid = false;
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.FILTER_3_SFT.
        ///IXDEZO PropertyID 51 (0x0033), ParameterNumber 5 (0x0005)
        /// </summary>
        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
            bool isValid = true;

            if (filter_3_sft == null || filter_3_sft.Length < 0 /* SizeMin */ || filter_3_sft.Length > 3 /* SizeMax */)
            {
                isValid = false;
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.FILTER_3_BW.
        ///IXDEZO PropertyID 52 (0x0034), ParameterNumber 6 (0x0006)
        /// </summary>
        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
            bool isValid = true;

            if (filter_3_bw == null || filter_3_bw.Length < 0 /* SizeMin */ || filter_3_bw.Length > 7 /* SizeMax */)
            {
                isValid = false;
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.FILTER_3_ENABLE.
        ///IXDEZO PropertyID 53 (0x0035), ParameterNumber 7 (0x0007)
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool isValid = true;

            // The range is 0 to 2 inclusive.
            if ((filter_3_enable < 0 /* EnumMin */) || (filter_3_enable > 2 /* EnumMax */))
            {
                isValid = false;
            }
            else
            {
                if ((filter_3_enable % 1) != 0 /* EnumForced */ &&
                    (filter_3_enable != 2 /* EnumMax */)
                   )
                {
                    isValid = false;
                }
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.ID.
        ///IXDEZO PropertyID 5480 (0x00001568), ParameterNumber 0 (0x0000)
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // The range is 0 to 4294967040 inclusive.
            if ((id < 0u /* EnumMin */) || (id > 4294967040u /* EnumMax */))
            {
                isValid = false;
            }
            else
            {
                if ((id % 1u) != 0u /* EnumForced */ &&
                    (id != 4294967040u /* EnumMax */)
                   )
                {
                    isValid = false;
                }
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.RmrLabel.
        ///IXDEZO PropertyID 65538 (0x00010002), ParameterNumber 0 (0x0000)
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            // An empty label is accepted; only null or more than 255 characters is refused.
            if (rmrlabel == null || rmrlabel.Length < 0 /* SizeMin */ || rmrlabel.Length > 255 /* SizeMax */)
            {
                isValid = false;
            }

            return (isValid);
        }


        /// <summary>
        /// Returns whether the given value is a valid value for this instance of class CTIMP013MicrophoneFILTER_3.RmrType.
        ///IXDEZO PropertyID 65539 (0x00010003), ParameterNumber 0 (0x0000)
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 /* SizeMin */ || rmrtype.Length > 255 /* SizeMax */)
            {
                isValid = false;
            }

            return (isValid);
        }
    } //End of class CTIMP013MicrophoneFILTER_3
} //End of namespace DaldaVan
