/*
 * Holds one block of seven device parameters (a type code, five short text values and an enable
 * code) plus an ID, a label and a type string, and moves them between properties, a text
 * configuration format, a macro string and a fixed-width command payload. Every write goes through
 * a property setter. The setter clamps numbers, keeps the old value when a string is null or too
 * long, and raises PropertyChanged unless notifications are switched off. SetDefaultValues,
 * SetValues and SetEPACommandPayload all assign through these setters, so their input gets the
 * same checks. The static ParameterNumber and MaxParameterSize values give each parameter its
 * number and width, and GetEPACommandPayload and SetEPACommandPayload must keep the same field
 * order.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// All state lives in one private struct field, and PropertyChanged is raised from the setters
    /// with the property name written as a literal string, so renaming a property also means
    /// updating that string.
    /// </summary>
    public class CTIMP013Beamforming_MicFILTER_4 : INotifyPropertyChanged
    {
          #region Structure

        /// <summary>
        /// Backing store for all ten values. The properties read and write its fields directly, and
        /// Equals compares these fields between two instances.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Beamforming_MicFILTER_4
	    {
            /// <summary>
            /// Stored only after the setter has clamped it into 0 to 11.
            /// </summary>
            public byte TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE;
            /// <summary>
            /// In a default struct this and the other string fields are null, and the constructor
            /// replaces each with an empty string before any setter runs.
            /// </summary>
            public string TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY;
            public string TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN;
            public string TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE;
            public string TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT;
            public string TIMP013Beamforming_MicFILTER_4_FILTER_4_BW;
            /// <summary>
            /// Stored only after the setter has clamped it into 0 to 2.
            /// </summary>
            public byte TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE;
            /// <summary>
            /// Stored only after the setter has clamped it to at most 0xFFFFFF00.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
};

          #endregion /Structure
          #region Class Variables

        /// <summary>
        /// A value-type field, so the property setters modify it in place, and two instances never
        /// share it. SetValues copies values across field by field.
        /// </summary>
        private STIMP013Beamforming_MicFILTER_4 _TIMP013Beamforming_MicFILTER_4;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. The setters check it and so does OnPropertyChanged, so setting it false
        /// through SetSendNotification silences every change event until it is set back.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion /ClassVariables
          #region Constructors

        /// <summary>
        /// Fills every string field with an empty string first, so each field already holds a value
        /// its validator accepts before SetDefaultValues assigns through the setters.
        /// </summary>
        public CTIMP013Beamforming_MicFILTER_4()
        {
            _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY = string.Empty;
            _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN = string.Empty;
            _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE = string.Empty;
            _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT = string.Empty;
            _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW = string.Empty;
            _TIMP013Beamforming_MicFILTER_4.RmrLabel = string.Empty;
            _TIMP013Beamforming_MicFILTER_4.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies every value from the given instance
        /// through the setters, so the copy is checked again. A null argument throws
        /// NullReferenceException in SetValues.
        /// </summary>
        public CTIMP013Beamforming_MicFILTER_4(CTIMP013Beamforming_MicFILTER_4 timp013beamforming_micfilter_4) : this()
        {
            SetValues(timp013beamforming_micfilter_4);
        }
        ~CTIMP013Beamforming_MicFILTER_4()
        {
        }

        #endregion /Constructors
          #region Class Properties

        /// <summary>
        /// The setter clamps the value, validates it, stores it only if it passes, and then
        /// notifies.
        /// </summary>
        public byte TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE;
            }
            set
            {
                // Skips clamping and storing when the value equals the stored one, but the
                // notification below still fires.
                if(value != _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE)
                {
                    byte timp013beamforming_micfilter_4_filter_4_type = value;
                    // Clamps large values down, so assigning 200 stores 11 instead of rejecting
                    // it.
                    if(timp013beamforming_micfilter_4_filter_4_type > 11)
                    {
                        timp013beamforming_micfilter_4_filter_4_type = 11;
                    }
                    if(timp013beamforming_micfilter_4_filter_4_type < 0)
                    {
                        timp013beamforming_micfilter_4_filter_4_type = 0;
                    }
                    // After clamping, the validator accepts any value from 0 to 11, so the clamped
                    // value is stored.
                    if(IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE(timp013beamforming_micfilter_4_filter_4_type))
                    {
                        _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE = timp013beamforming_micfilter_4_filter_4_type;
                    }
                }
                // Raised whether the value changed, was clamped or was rejected, so listeners get
                // an event for every assignment while notifications are on.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE");
                }
            }
        }
        /// <summary>
        /// Parameter number 1. It matches the literal 1 used for this parameter in
        /// GetEPAConfigString and the case 1 in GetEPAMacroString.
        /// </summary>
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width of this parameter in the command payload. GetEPACommandPayload and
        /// SetEPACommandPayload use it, and GetEPAPayloadLength adds it to the total.
        /// </summary>
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// The property IDs run from 1400 to 1406 across the seven parameters, in the same order as
        /// the parameter numbers 1 to 7.
        /// </summary>
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get
            {
                return 1400;
            }
        }

        /// <summary>
        /// Text parameter with no clamping. A null value or one longer than 10 characters is
        /// dropped and the old value stays, so assigning "12345678901" (11 characters) leaves the
        /// field as it was.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY)
                {
                    string timp013beamforming_micfilter_4_filter_4_fcy = value;
                    if(IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_FCY(timp013beamforming_micfilter_4_filter_4_fcy))
                    {
                        _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY = timp013beamforming_micfilter_4_filter_4_fcy;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY");
                }
            }
        }
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Width 10, the same limit IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_FCY enforces.
        /// Because of that limit the NUL padding in GetEPACommandPayload never has to cut anything
        /// off.
        /// </summary>
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID
        {
            get
            {
                return 1401;
            }
        }

        /// <summary>
        /// Same rules as the FCY property, with a limit of 7 characters.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN)
                {
                    string timp013beamforming_micfilter_4_filter_4_gain = value;
                    if(IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN(timp013beamforming_micfilter_4_filter_4_gain))
                    {
                        _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN = timp013beamforming_micfilter_4_filter_4_gain;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN");
                }
            }
        }
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            get
            {
                // Width 7, the same limit as the validator, so a stored value always fits its
                // payload slot.
                return 7;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get
            {
                return 1402;
            }
        }

        /// <summary>
        /// Same rules as the FCY property, with a limit of 7 characters.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE)
                {
                    string timp013beamforming_micfilter_4_filter_4_slope = value;
                    if(IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE(timp013beamforming_micfilter_4_filter_4_slope))
                    {
                        _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp013beamforming_micfilter_4_filter_4_slope;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE");
                }
            }
        }
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get
            {
                return 1403;
            }
        }

        /// <summary>
        /// Same rules as the FCY property, with the shortest limit in the block: 3 characters.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT)
                {
                    string timp013beamforming_micfilter_4_filter_4_sft = value;
                    if(IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_SFT(timp013beamforming_micfilter_4_filter_4_sft))
                    {
                        _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT = timp013beamforming_micfilter_4_filter_4_sft;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT");
                }
            }
        }
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID
        {
            get
            {
                return 1404;
            }
        }

        /// <summary>
        /// Same rules as the FCY property, with a limit of 7 characters.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_4_FILTER_4_BW
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW)
                {
                    string timp013beamforming_micfilter_4_filter_4_bw = value;
                    if(IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_BW(timp013beamforming_micfilter_4_filter_4_bw))
                    {
                        _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW = timp013beamforming_micfilter_4_filter_4_bw;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_4_FILTER_4_BW");
                }
            }
        }
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID
        {
            get
            {
                return 1405;
            }
        }

        /// <summary>
        /// Clamped like the type code but into 0 to 2, so assigning 5 stores 2.
        /// </summary>
        public byte TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE)
                {
                    byte timp013beamforming_micfilter_4_filter_4_enable = value;
                    if(timp013beamforming_micfilter_4_filter_4_enable > 2)
                    {
                        timp013beamforming_micfilter_4_filter_4_enable = 2;
                    }
                    if(timp013beamforming_micfilter_4_filter_4_enable < 0)
                    {
                        timp013beamforming_micfilter_4_filter_4_enable = 0;
                    }
                    if(IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE(timp013beamforming_micfilter_4_filter_4_enable))
                    {
                        _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp013beamforming_micfilter_4_filter_4_enable;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE");
                }
            }
        }
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Payload width 6, wider than the one or two digits a value from 0 to 2 needs. The packet
        /// converter gets both this width and the digit count.
        /// </summary>
        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get
            {
                return 1406;
            }
        }

        /// <summary>
        /// ID is clamped to at most 0xFFFFFF00, so assigning 0xFFFFFFFF stores 0xFFFFFF00. It is
        /// written into the configuration lines but not into the command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.ID;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.ID)
                {
                    uint iD = value;
                    if(iD > 0xFFFFFF00)
                    {
                        iD = 0xFFFFFF00;
                    }
                    if(iD < 0)
                    {
                        iD = 0;
                    }
                    if(IsValidID(iD))
                    {
                        _TIMP013Beamforming_MicFILTER_4.ID = iD;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// A width of zero means ID adds nothing to the sum in GetEPAPayloadLength.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 0x00001568;
            }
        }

        /// <summary>
        /// Accepts strings of up to 255 characters and drops null. None of the config, macro or
        /// payload methods write it.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.RmrLabel;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.RmrLabel)
                {
                    string rmrLabel = value;
                    if(IsValidRmrLabel(rmrLabel))
                    {
                        _TIMP013Beamforming_MicFILTER_4.RmrLabel = rmrLabel;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Parameter number 0 has no case in GetEPAMacroString, so RmrLabel and RmrType never
        /// appear in a macro string.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: at most 255 characters, and null is dropped.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013Beamforming_MicFILTER_4.RmrType;
            }
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_4.RmrType)
                {
                    string rmrType = value;
                    if(IsValidRmrType(rmrType))
                    {
                        _TIMP013Beamforming_MicFILTER_4.RmrType = rmrType;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 0x00010003;
            }
        }

        #endregion /ClassProperties
          #region Functions

        /// <summary>
        /// Resets every value through its setter, so each reset raises a PropertyChanged event
        /// while notifications are on. Call SetSendNotification(false) first to reset quietly.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE = 0;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY = "";
            TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN = "";
            TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE = "";
            TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT = "";
            TIMP013Beamforming_MicFILTER_4_FILTER_4_BW = "";
            TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies in declaration order through the setters. Clamping and validation apply again,
        /// and each assignment can raise an event.
        /// </summary>
        public void SetValues(CTIMP013Beamforming_MicFILTER_4 timp013beamforming_micfilter_4)
        {
            TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE = timp013beamforming_micfilter_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY = timp013beamforming_micfilter_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN = timp013beamforming_micfilter_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp013beamforming_micfilter_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT = timp013beamforming_micfilter_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_BW = timp013beamforming_micfilter_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp013beamforming_micfilter_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE;
            ID = timp013beamforming_micfilter_4.ID;
            RmrLabel = timp013beamforming_micfilter_4.RmrLabel;
            RmrType = timp013beamforming_micfilter_4.RmrType;
        }

        /// <summary>
        /// True only for another instance of this class or a derived class whose ten backing fields
        /// all match. Strings compare by value, and a null argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP013Beamforming_MicFILTER_4) && _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE
                    && _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY
                    && _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN
                    && _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE
                    && _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT
                    && _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW
                    && _TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE
                    && _TIMP013Beamforming_MicFILTER_4.ID == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.ID
                    && _TIMP013Beamforming_MicFILTER_4.RmrLabel == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.RmrLabel
                    && _TIMP013Beamforming_MicFILTER_4.RmrType == ((CTIMP013Beamforming_MicFILTER_4)other)._TIMP013Beamforming_MicFILTER_4.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE(_TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE)
                    || IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_FCY(_TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY)
                    || IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN(_TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN)
                    || IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE(_TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE)
                    || IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_SFT(_TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT)
                    || IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_BW(_TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW)
                    || IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE(_TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE)
                    || IsValidID(_TIMP013Beamforming_MicFILTER_4.ID)
                    || IsValidRmrLabel(_TIMP013Beamforming_MicFILTER_4.RmrLabel)
                    || IsValidRmrType(_TIMP013Beamforming_MicFILTER_4.RmrType));
        }

        /// <summary>
        /// Starts each line with the block number 13 and the current ID. With ID 5 the prefix is
        /// "13,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", ((UInt16)13), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per parameter, to whatever configString already
        /// holds; it never clears it. With prefix "13,5," and a type of 2, the first line is
        /// "13,5,13,1,2".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The literals 1 to 7 in these lines must match the ParameterNumber values, and string
            // values are written as stored, without quoting.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), ((UInt16)1), TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), ((UInt16)2), TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), ((UInt16)3), TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), ((UInt16)4), TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), ((UInt16)5), TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), ((UInt16)6), TIMP013Beamforming_MicFILTER_4_FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), ((UInt16)7), TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE);
        }

        /// <summary>
        /// Unlike the config methods, this replaces configString instead of appending. With ID 5 it
        /// becomes "13,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", ((UInt16)13), ID);
        }

        /// <summary>
        /// Clears macrostring first, so any subblock other than 13 or any parameter number outside
        /// 1 to 7 leaves it empty. A match gives "prefix,value"; for example prefix "P", parameter
        /// 2 and FCY "1000" give "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroMethod = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
            case 13:
                switch(parameterNumber)
                {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_4_FILTER_4_BW);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE);
                    break;
                }
                break;
            }
        }

        /// <summary>
        /// The result is the sum of the fixed maximum widths, not the current value lengths, so it
        /// does not change with the stored values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE_PayloadLength = TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize;
            uint TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_PayloadLength = TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize;
            uint TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_PayloadLength = TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize;
            uint TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_PayloadLength = TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
            uint TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_PayloadLength = TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize;
            uint TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_PayloadLength = TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize;
            uint TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE_PayloadLength = TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize;
            uint ID_PayloadLength = ID_MaxParameterSize;
            // 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 gives 43, and payloadLength is set to "43".
            uint length = TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE_PayloadLength + TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_PayloadLength + TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_PayloadLength + TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_PayloadLength + TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_PayloadLength + TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_PayloadLength + TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE_PayloadLength + ID_PayloadLength;
            
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Builds the command payload in the same field order that SetEPACommandPayload reads. The
        /// numeric fields go through the packet converter with their maximum width. The string
        /// fields are padded with NUL characters to their width, and the setters keep each one no
        /// longer than its width.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the decimal digit count of the current value, for example 2
            // for a type of 11, while the second is the fixed slot width.
            payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE, TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE.ToString().Length);
            // PadRight only adds NUL characters and never shortens, so "1000" becomes "1000"
            // followed by six NULs to fill the width of 10.
            payload += TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY.PadRight((int)TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
            payload += TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
            payload += TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
            payload += TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT.PadRight((int)TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
            payload += TIMP013Beamforming_MicFILTER_4_FILTER_4_BW.PadRight((int)TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE, TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them and assigns each through
        /// its setter, so clamping and validation apply to the decoded values too.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One running offset is shared by all fields. The packet converter moves it past each
            // numeric field, and the code below moves it past each string field.
            int currentPosition = 0;
            // Convert.ToByte throws if the parsed number does not fit in a byte. A value from 12
            // to 255 fits and is then clamped to 11 by the setter.
            TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref currentPosition, TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize ));
            // Substring throws ArgumentOutOfRangeException when the payload is shorter than the
            // offset plus the width. Trim removes NULs at both ends, so "1000" followed by six
            // NULs reads back as "1000".
            TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY = payload.Substring(currentPosition, (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim(new char[] { '\0' });
            currentPosition += (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN = payload.Substring(currentPosition, (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim(new char[] { '\0' });
            currentPosition += (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(currentPosition, (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim(new char[] { '\0' });
            currentPosition += (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT = payload.Substring(currentPosition, (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim(new char[] { '\0' });
            currentPosition += (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize;
            TIMP013Beamforming_MicFILTER_4_FILTER_4_BW = payload.Substring(currentPosition, (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize).Trim(new char[] { '\0' });
            currentPosition += (int)TIMP013Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize;
            // Read last, after all five string fields have advanced the offset by 34 characters in
            // total.
            TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref currentPosition, TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize ));
        }

        /// <summary>
        /// Passing false turns off events from the setters and from OnPropertyChanged; calling with
        /// no argument turns them back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #region Is Valid

        /// <summary>
        /// Accepts 0 to 11. The setter clamps larger values first, so a value stored through the
        /// property always passes this check.
        /// </summary>
        protected bool IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE(byte timp013beamforming_micfilter_4_filter_4_type)
        {
            bool valid = true;
            if((timp013beamforming_micfilter_4_filter_4_type < 0) || (timp013beamforming_micfilter_4_filter_4_type > 11))
            {
                valid = false;
            }
            else if((timp013beamforming_micfilter_4_filter_4_type % 1) != 0 && (timp013beamforming_micfilter_4_filter_4_type != 11))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Empty strings pass. Only null or a length over 10 fails.
        /// </summary>
        protected bool IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_FCY(string timp013beamforming_micfilter_4_filter_4_fcy)
        {
            bool valid = true;
            if((timp013beamforming_micfilter_4_filter_4_fcy == null) || (timp013beamforming_micfilter_4_filter_4_fcy.Length < 0) || (timp013beamforming_micfilter_4_filter_4_fcy.Length > 10))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Only null or a length over 7 fails.
        /// </summary>
        protected bool IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN(string timp013beamforming_micfilter_4_filter_4_gain)
        {
            bool valid = true;
            if((timp013beamforming_micfilter_4_filter_4_gain == null) || (timp013beamforming_micfilter_4_filter_4_gain.Length < 0) || (timp013beamforming_micfilter_4_filter_4_gain.Length > 7))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Only null or a length over 7 fails.
        /// </summary>
        protected bool IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE(string timp013beamforming_micfilter_4_filter_4_slope)
        {
            bool valid = true;
            if((timp013beamforming_micfilter_4_filter_4_slope == null) || (timp013beamforming_micfilter_4_filter_4_slope.Length < 0) || (timp013beamforming_micfilter_4_filter_4_slope.Length > 7))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Only null or a length over 3 fails.
        /// </summary>
        protected bool IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_SFT(string timp013beamforming_micfilter_4_filter_4_sft)
        {
            bool valid = true;
            if((timp013beamforming_micfilter_4_filter_4_sft == null) || (timp013beamforming_micfilter_4_filter_4_sft.Length < 0) || (timp013beamforming_micfilter_4_filter_4_sft.Length > 3))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Only null or a length over 7 fails.
        /// </summary>
        protected bool IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_BW(string timp013beamforming_micfilter_4_filter_4_bw)
        {
            bool valid = true;
            if((timp013beamforming_micfilter_4_filter_4_bw == null) || (timp013beamforming_micfilter_4_filter_4_bw.Length < 0) || (timp013beamforming_micfilter_4_filter_4_bw.Length > 7))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0 to 2, the range the ENABLE setter clamps into.
        /// </summary>
        protected bool IsValidTIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE(byte timp013beamforming_micfilter_4_filter_4_enable)
        {
            bool valid = true;
            if((timp013beamforming_micfilter_4_filter_4_enable < 0) || (timp013beamforming_micfilter_4_filter_4_enable > 2))
            {
                valid = false;
            }
            else if((timp013beamforming_micfilter_4_filter_4_enable % 1) != 0 && (timp013beamforming_micfilter_4_filter_4_enable != 2))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 to 0xFFFFFF00, the same upper bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if((id < 0) || (id > 0xFFFFFF00))
            {
                valid = false;
            }
            else if((id % 1) != 0 && (id != 0xFFFFFF00))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Only null or a length over 255 fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Only null or a length over 255 fails.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        #endregion /IsValid
        #region INotifyPropertyChanged
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. The setters
        /// check the same flag, so either check alone would suppress their events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) 
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #endregion /Functions
    }
}
