/*
 * Holds one record of sixteen numeric and text parameters plus an ID and two descriptive strings,
 * and turns it into comma-separated lines, a single value, or a packed payload that can be read
 * back. Each public property writes through a setter that clamps numbers to a range, runs the
 * matching IsValid check, stores into the private SMTX struct only if that check passes, and then
 * raises PropertyChanged when notifications are on. Each numeric field ending in L sits just
 * before a text field and gives that text's length when a payload is decoded. The payload writer
 * and reader therefore depend on the field order. The static constant properties give each
 * parameter's index and fixed size, which the EPA methods reuse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that listeners are told about each property write.
    /// Derived classes can override the virtual defaults, validity, EPA and notification members.
    /// </summary>
    public class CMTX : INotifyPropertyChanged
    {
        /// <summary>
        /// Every property value lives in this struct. Getters read it directly, setters write it
        /// only after validation, and Equals compares it field by field with the other instance's
        /// copy. Because SMTX is a struct, its decimals and ID start at zero and its strings start
        /// as null before the constructor body runs.
        /// </summary>
        private SMTX _MTX;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates notification. Every setter and OnPropertyChanged both test it, so switching it off
        /// through SetSendNotification silences all events while values still update.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CMTX()
        {
            // The strings are made non-null before SetDefaultValues runs. That way they hold empty
            // text even if a derived override of that virtual method leaves some of them unset.
            _MTX.MTX_IG = string.Empty;

            _MTX.MTX_OG = string.Empty;

            _MTX.MTX_CPE = string.Empty;

            _MTX.MTX_CPAT = string.Empty;

            _MTX.MTX_CPAV = string.Empty;

            _MTX.MTX_MSG = string.Empty;

            _MTX.RmrLabel = string.Empty;

            _MTX.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body. No event reaches anyone because nothing can have subscribed yet.
            // The decimal defaults of 0.000M compare equal to the struct's existing 0, so they are
            // not stored. Each number keeps scale zero and prints as 0 rather than 0.000.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="mtx"></param>
        public CMTX(CMTX mtx)
            : this()
        {
            // Values are copied through the setters after this() has applied the defaults, so each
            // one is clamped and validated again. A null argument throws NullReferenceException on
            // the first property read.
            SetValues(mtx);
        }
        ~CMTX()
        {
        }

        #region Properties

        // EPTI
        public decimal MTX_EPTI
        {
            get { return _MTX.MTX_EPTI; }
            set
            {
                // An equal value skips storage; decimals compare by value, so 1.50 over 1.5 is not
                // stored. Out-of-range input is clamped rather than refused: 150 becomes 99 and
                // -20 becomes -9. IsValidMTX_EPTI then refuses values with more than two decimals,
                // so 5.555 leaves the old value in place.
                if (value != _MTX.MTX_EPTI)
                {
                    decimal MTX_EPTIValid = value;
                    if (MTX_EPTIValid > 99.000M)
                    {
                        MTX_EPTIValid = 99.000M;
                    }
                    if (MTX_EPTIValid < -9.000M)
                    {
                        MTX_EPTIValid = -9.000M;
                    }
                    if (IsValidMTX_EPTI(MTX_EPTIValid))
                    {
                        _MTX.MTX_EPTI = MTX_EPTIValid;
                    }
                }
                // The event is raised even when the value was equal or was refused. Listeners
                // should reread the property rather than assume it now holds what was assigned.
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_EPTI");
                }
            }
        }

        // EPNI
        public decimal MTX_EPNI
        {
            get { return _MTX.MTX_EPNI; }
            set
            {
                // Clamped to the range -999 to 9999, so 12000 becomes 9999. The same two-decimal
                // rule then applies through IsValidMTX_EPNI.
                if (value != _MTX.MTX_EPNI)
                {
                    decimal MTX_EPNIValid = value;
                    if (MTX_EPNIValid > 9999.000M)
                    {
                        MTX_EPNIValid = 9999.000M;
                    }
                    if (MTX_EPNIValid < -999.000M)
                    {
                        MTX_EPNIValid = -999.000M;
                    }
                    if (IsValidMTX_EPNI(MTX_EPNIValid))
                    {
                        _MTX.MTX_EPNI = MTX_EPNIValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_EPNI");
                }
            }
        }

        // IGL
        public decimal MTX_IGL
        {
            get { return _MTX.MTX_IGL; }
            set
            {
                // MTX_IGL is also the number of characters SetEPACommandPayload reads for MTX_IG.
                // It should equal MTX_IG.Length before GetEPACommandPayload builds a payload, and
                // nothing here enforces that link.
                if (value != _MTX.MTX_IGL)
                {
                    decimal MTX_IGLValid = value;
                    if (MTX_IGLValid > 9999.000M)
                    {
                        MTX_IGLValid = 9999.000M;
                    }
                    if (MTX_IGLValid < -999.000M)
                    {
                        MTX_IGLValid = -999.000M;
                    }
                    if (IsValidMTX_IGL(MTX_IGLValid))
                    {
                        _MTX.MTX_IGL = MTX_IGLValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_IGL");
                }
            }
        }

        // IG
        public string MTX_IG
        {
            get { return _MTX.MTX_IG; }
            set
            {
                // Only null, or text longer than 65535 characters, is refused. A refused value
                // leaves the previous string in place, and the notification below still fires.
                if (value != _MTX.MTX_IG)
                {
                    string MTX_IGValid = value;
                    if (IsValidMTX_IG(MTX_IGValid))
                    {
                        _MTX.MTX_IG = MTX_IGValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_IG");
                }
            }
        }

        // EPTO
        public decimal MTX_EPTO
        {
            get { return _MTX.MTX_EPTO; }
            set
            {
                // Uses the same -9 to 99 clamp and two-decimal rule as MTX_EPTI, so 99.5 is stored
                // as 99.
                if (value != _MTX.MTX_EPTO)
                {
                    decimal MTX_EPTOValid = value;
                    if (MTX_EPTOValid > 99.000M)
                    {
                        MTX_EPTOValid = 99.000M;
                    }
                    if (MTX_EPTOValid < -9.000M)
                    {
                        MTX_EPTOValid = -9.000M;
                    }
                    if (IsValidMTX_EPTO(MTX_EPTOValid))
                    {
                        _MTX.MTX_EPTO = MTX_EPTOValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_EPTO");
                }
            }
        }

        // EPNO
        public decimal MTX_EPNO
        {
            get { return _MTX.MTX_EPNO; }
            set
            {
                // Clamped to -999 to 9999 and then checked for at most two decimals, as for
                // MTX_EPNI.
                if (value != _MTX.MTX_EPNO)
                {
                    decimal MTX_EPNOValid = value;
                    if (MTX_EPNOValid > 9999.000M)
                    {
                        MTX_EPNOValid = 9999.000M;
                    }
                    if (MTX_EPNOValid < -999.000M)
                    {
                        MTX_EPNOValid = -999.000M;
                    }
                    if (IsValidMTX_EPNO(MTX_EPNOValid))
                    {
                        _MTX.MTX_EPNO = MTX_EPNOValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_EPNO");
                }
            }
        }

        // OGL
        public decimal MTX_OGL
        {
            get { return _MTX.MTX_OGL; }
            set
            {
                // Gives the length of MTX_OG in the packed payload. It uses the same -999 to 9999
                // clamp as the other length fields, so a decoded 10000 would be stored as 9999.
                if (value != _MTX.MTX_OGL)
                {
                    decimal MTX_OGLValid = value;
                    if (MTX_OGLValid > 9999.000M)
                    {
                        MTX_OGLValid = 9999.000M;
                    }
                    if (MTX_OGLValid < -999.000M)
                    {
                        MTX_OGLValid = -999.000M;
                    }
                    if (IsValidMTX_OGL(MTX_OGLValid))
                    {
                        _MTX.MTX_OGL = MTX_OGLValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_OGL");
                }
            }
        }

        // OG
        public string MTX_OG
        {
            get { return _MTX.MTX_OG; }
            set
            {
                // Like MTX_IG, this accepts empty text but refuses null, so assigning null keeps
                // the previous string.
                if (value != _MTX.MTX_OG)
                {
                    string MTX_OGValid = value;
                    if (IsValidMTX_OG(MTX_OGValid))
                    {
                        _MTX.MTX_OG = MTX_OGValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_OG");
                }
            }
        }

        // CPEL
        public decimal MTX_CPEL
        {
            get { return _MTX.MTX_CPEL; }
            set
            {
                // Length field for MTX_CPE in the payload. Keep it equal to MTX_CPE.Length when
                // encoding, or the decoder will cut the wrong span.
                if (value != _MTX.MTX_CPEL)
                {
                    decimal MTX_CPELValid = value;
                    if (MTX_CPELValid > 9999.000M)
                    {
                        MTX_CPELValid = 9999.000M;
                    }
                    if (MTX_CPELValid < -999.000M)
                    {
                        MTX_CPELValid = -999.000M;
                    }
                    if (IsValidMTX_CPEL(MTX_CPELValid))
                    {
                        _MTX.MTX_CPEL = MTX_CPELValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_CPEL");
                }
            }
        }

        // CPE
        public string MTX_CPE
        {
            get { return _MTX.MTX_CPE; }
            set
            {
                // Text whose character count the decoder takes from MTX_CPEL. The same null and
                // 65535-character limits apply.
                if (value != _MTX.MTX_CPE)
                {
                    string MTX_CPEValid = value;
                    if (IsValidMTX_CPE(MTX_CPEValid))
                    {
                        _MTX.MTX_CPE = MTX_CPEValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_CPE");
                }
            }
        }

        // CPATL
        public decimal MTX_CPATL
        {
            get { return _MTX.MTX_CPATL; }
            set
            {
                // Length field for MTX_CPAT, using the same clamp and two-decimal validation as
                // the other length fields.
                if (value != _MTX.MTX_CPATL)
                {
                    decimal MTX_CPATLValid = value;
                    if (MTX_CPATLValid > 9999.000M)
                    {
                        MTX_CPATLValid = 9999.000M;
                    }
                    if (MTX_CPATLValid < -999.000M)
                    {
                        MTX_CPATLValid = -999.000M;
                    }
                    if (IsValidMTX_CPATL(MTX_CPATLValid))
                    {
                        _MTX.MTX_CPATL = MTX_CPATLValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_CPATL");
                }
            }
        }

        // CPAT
        public string MTX_CPAT
        {
            get { return _MTX.MTX_CPAT; }
            set
            {
                // Text read with the length held in MTX_CPATL. A refused assignment still raises
                // PropertyChanged.
                if (value != _MTX.MTX_CPAT)
                {
                    string MTX_CPATValid = value;
                    if (IsValidMTX_CPAT(MTX_CPATValid))
                    {
                        _MTX.MTX_CPAT = MTX_CPATValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_CPAT");
                }
            }
        }

        // CPAVL
        public decimal MTX_CPAVL
        {
            get { return _MTX.MTX_CPAVL; }
            set
            {
                // Length field for MTX_CPAV. MTX_CPAV is also one of the seven values
                // GetEPAMatrixString writes, but this length is not.
                if (value != _MTX.MTX_CPAVL)
                {
                    decimal MTX_CPAVLValid = value;
                    if (MTX_CPAVLValid > 9999.000M)
                    {
                        MTX_CPAVLValid = 9999.000M;
                    }
                    if (MTX_CPAVLValid < -999.000M)
                    {
                        MTX_CPAVLValid = -999.000M;
                    }
                    if (IsValidMTX_CPAVL(MTX_CPAVLValid))
                    {
                        _MTX.MTX_CPAVL = MTX_CPAVLValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_CPAVL");
                }
            }
        }

        // CPAV
        public string MTX_CPAV
        {
            get { return _MTX.MTX_CPAV; }
            set
            {
                // Text sized by MTX_CPAVL in the payload, and included as the last value of the
                // matrix line.
                if (value != _MTX.MTX_CPAV)
                {
                    string MTX_CPAVValid = value;
                    if (IsValidMTX_CPAV(MTX_CPAVValid))
                    {
                        _MTX.MTX_CPAV = MTX_CPAVValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_CPAV");
                }
            }
        }

        // MSGL
        public decimal MTX_MSGL
        {
            get { return _MTX.MTX_MSGL; }
            set
            {
                // Length field for MTX_MSG, the last pair in the payload. The decoder stops after
                // the text this length describes.
                if (value != _MTX.MTX_MSGL)
                {
                    decimal MTX_MSGLValid = value;
                    if (MTX_MSGLValid > 9999.000M)
                    {
                        MTX_MSGLValid = 9999.000M;
                    }
                    if (MTX_MSGLValid < -999.000M)
                    {
                        MTX_MSGLValid = -999.000M;
                    }
                    if (IsValidMTX_MSGL(MTX_MSGLValid))
                    {
                        _MTX.MTX_MSGL = MTX_MSGLValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_MSGL");
                }
            }
        }

        // MSG
        public string MTX_MSG
        {
            get { return _MTX.MTX_MSG; }
            set
            {
                // Last field written to and read from the packed payload. Characters beyond its
                // declared length are ignored when decoding.
                if (value != _MTX.MTX_MSG)
                {
                    string MTX_MSGValid = value;
                    if (IsValidMTX_MSG(MTX_MSGValid))
                    {
                        _MTX.MTX_MSG = MTX_MSGValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MTX_MSG");
                }
            }
        }

        // ID
        public uint ID
        {
            get { return _MTX.ID; }
            set
            {
                // Values above 0xFFFFFF00 are clamped to it, so 0xFFFFFFFF is stored as
                // 0xFFFFFF00. IsValidID accepts everything from 0 up to that limit, so every
                // clamped ID is stored.
                if (value != _MTX.ID)
                {
                    uint IDValid = value;
                    if (IDValid > 0xFFFFFF00U)
                    {
                        IDValid = 0xFFFFFF00U;
                    }
                    if (IDValid < 0U)
                    {
                        IDValid = 0U;
                    }
                    if (IsValidID(IDValid))
                    {
                        _MTX.ID = IDValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        // RmrLabel
        public string RmrLabel
        {
            get { return _MTX.RmrLabel; }
            set
            {
                // Refused when null or longer than 255 characters. RmrLabel appears in no EPA
                // string or payload, only in defaults, copying, Equals and IsValid.
                if (value != _MTX.RmrLabel)
                {
                    string RmrLabelValid = value;
                    if (IsValidRmrLabel(RmrLabelValid))
                    {
                        _MTX.RmrLabel = RmrLabelValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        // RmrType
        public string RmrType
        {
            get { return _MTX.RmrType; }
            set
            {
                // Same 255-character limit as RmrLabel. RmrType is likewise left out of every EPA
                // string and the packed payload.
                if (value != _MTX.RmrType)
                {
                    string RmrTypeValid = value;
                    if (IsValidRmrType(RmrTypeValid))
                    {
                        _MTX.RmrType = RmrTypeValid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Constant Properties
        // instantiate MTX_EPTI
        public static uint MTX_EPTI_ParameterNumber
        {
            // The ParameterNumber values 0 to 15 match the parameter index written by
            // GetEPAConfigString and the case labels in GetEPAMacroString.
            get { return 0; }
        }
        public static uint MTX_EPTI_MaxParameterSize
        {
            // This size is passed to C1Packet when the number is encoded or decoded, and it is one
            // term of the total in GetEPAPayloadLength. MTX_EPTI and MTX_EPTO use 2, and the other
            // numeric fields use 4.
            get { return 2; }
        }
        public static uint MTX_EPTI_PropertyID
        {
            // PropertyID values run one per parameter, from 0x12D2 for MTX_EPTI up to 0x12E1 for
            // MTX_MSG.
            get { return 0x12D2; }
        }


        // instantiate MTX_EPNI
        public static uint MTX_EPNI_ParameterNumber
        {
            get { return 1; }
        }
        public static uint MTX_EPNI_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint MTX_EPNI_PropertyID
        {
            get { return 0x12D3; }
        }


        // instantiate MTX_IGL
        public static uint MTX_IGL_ParameterNumber
        {
            get { return 2; }
        }
        public static uint MTX_IGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint MTX_IGL_PropertyID
        {
            get { return 0x12D4; }
        }


        // instantiate MTX_IG
        public static uint MTX_IG_ParameterNumber
        {
            get { return 3; }
        }
        public static uint MTX_IG_MaxParameterSize // this is variable, length depends on MTX_IGL
        {
            // Because the size is zero, this text adds nothing to GetEPAPayloadLength's total.
            // GetEPACommandPayload appends it without passing any size.
            get { return 0; }
        }
        public static uint MTX_IG_PropertyID
        {
            get { return 0x12D5; }
        }


        // instantiate MTX_EPTO
        public static uint MTX_EPTO_ParameterNumber
        {
            get { return 4; }
        }
        public static uint MTX_EPTO_MaxParameterSize
        {
            get { return 2; }
        }
        public static uint MTX_EPTO_PropertyID
        {
            get { return 0x12D6; }
        }


        // instantiate MTX_EPNO
        public static uint MTX_EPNO_ParameterNumber
        {
            get { return 5; }
        }
        public static uint MTX_EPNO_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint MTX_EPNO_PropertyID
        {
            get { return 0x12D7; }
        }


        // instantiate MTX_OGL
        public static uint MTX_OGL_ParameterNumber
        {
            get { return 6; }
        }
        public static uint MTX_OGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint MTX_OGL_PropertyID
        {
            get { return 0x12D8; }
        }


        // instantiate MTX_OG
        public static uint MTX_OG_ParameterNumber
        {
            get { return 7; }
        }
        public static uint MTX_OG_MaxParameterSize // this is variable, length depends on MTX_OGL
        {
            get { return 0; }
        }
        public static uint MTX_OG_PropertyID
        {
            get { return 0x12D9; }
        }


        // instantiate MTX_CPEL
        public static uint MTX_CPEL_ParameterNumber
        {
            get { return 8; }
        }
        public static uint MTX_CPEL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint MTX_CPEL_PropertyID
        {
            get { return 0x12DA; }
        }


        // instantiate MTX_CPE
        public static uint MTX_CPE_ParameterNumber
        {
            get { return 9; }
        }
        public static uint MTX_CPE_MaxParameterSize // this is variable, length depends on MTX_CPEL
        {
            get { return 0; }
        }
        public static uint MTX_CPE_PropertyID
        {
            get { return 0x12DB; }
        }


        // instantiate MTX_CPATL
        public static uint MTX_CPATL_ParameterNumber
        {
            get { return 10; }
        }
        public static uint MTX_CPATL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint MTX_CPATL_PropertyID
        {
            get { return 0x12DC; }
        }


        // instantiate MTX_CPAT
        public static uint MTX_CPAT_ParameterNumber
        {
            get { return 11; }
        }
        public static uint MTX_CPAT_MaxParameterSize // this is variable, length depends on MTX_CPATL
        {
            get { return 0; }
        }
        public static uint MTX_CPAT_PropertyID
        {
            get { return 0x12DD; }
        }


        // instantiate MTX_CPAVL
        public static uint MTX_CPAVL_ParameterNumber
        {
            get { return 12; }
        }
        public static uint MTX_CPAVL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint MTX_CPAVL_PropertyID
        {
            get { return 0x12DE; }
        }


        // instantiate MTX_CPAV
        public static uint MTX_CPAV_ParameterNumber
        {
            get { return 13; }
        }
        public static uint MTX_CPAV_MaxParameterSize // this is variable, length depends on MTX_CPAVL
        {
            get { return 0; }
        }
        public static uint MTX_CPAV_PropertyID
        {
            get { return 0x12DF; }
        }


        // instantiate MTX_MSGL
        public static uint MTX_MSGL_ParameterNumber
        {
            get { return 14; }
        }
        public static uint MTX_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint MTX_MSGL_PropertyID
        {
            get { return 0x12E0; }
        }


        // instantiate MTX_MSG
        public static uint MTX_MSG_ParameterNumber
        {
            get { return 15; }
        }
        public static uint MTX_MSG_MaxParameterSize // this is variable, length depends on MTX_MSGL
        {
            get { return 0; }
        }
        public static uint MTX_MSG_PropertyID
        {
            get { return 0x12E1; }
        }


        // instantiate ID
        public static uint ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType all report parameter number 0 and size 0. ID appears only
            // in the prefix of the config and group strings, and none of the three is encoded in
            // the packed payload.
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 0x1568; }
        }
        // instantiate RmrLabel
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }
        // instantiate RmrType
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 0x10003; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Assigns through the setters, so each default is validated. On a populated object it
        /// resets all nineteen properties, including ID, RmrLabel and RmrType. It raises one
        /// PropertyChanged per property when notifications are on and a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            MTX_EPTI = 0.000M;
            MTX_EPNI = 0.000M;
            MTX_IGL = 0.000M;
            MTX_IG = "";
            MTX_EPTO = 0.000M;
            MTX_EPNO = 0.000M;
            MTX_OGL = 0.000M;
            MTX_OG = "";
            MTX_CPEL = 0.000M;
            MTX_CPE = "";
            MTX_CPATL = 0.000M;
            MTX_CPAT = "";
            MTX_CPAVL = 0.000M;
            MTX_CPAV = "";
            MTX_MSGL = 0.000M;
            MTX_MSG = "";
            ID = 0U;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all nineteen values through the public setters in declaration order, so the
        /// target clamps and validates them again. Each assignment can raise its own event. Only
        /// these properties are copied, so state added by a derived class is not.
        /// </summary>
        public void SetValues(CMTX mtx)
        {
            MTX_EPTI = mtx.MTX_EPTI;
            MTX_EPNI = mtx.MTX_EPNI;
            MTX_IGL = mtx.MTX_IGL;
            MTX_IG = mtx.MTX_IG;
            MTX_EPTO = mtx.MTX_EPTO;
            MTX_EPNO = mtx.MTX_EPNO;
            MTX_OGL = mtx.MTX_OGL;
            MTX_OG = mtx.MTX_OG;
            MTX_CPEL = mtx.MTX_CPEL;
            MTX_CPE = mtx.MTX_CPE;
            MTX_CPATL = mtx.MTX_CPATL;
            MTX_CPAT = mtx.MTX_CPAT;
            MTX_CPAVL = mtx.MTX_CPAVL;
            MTX_CPAV = mtx.MTX_CPAV;
            MTX_MSGL = mtx.MTX_MSGL;
            MTX_MSG = mtx.MTX_MSG;
            ID = mtx.ID;
            RmrLabel = mtx.RmrLabel;
            RmrType = mtx.RmrType;
        }

        /// <summary>
        /// Returns false for null or for any object that is not a CMTX. A derived instance with the
        /// same stored values compares equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CMTX))
                return false;

            // Reads the other instance's private struct directly, bypassing the getters. Decimals
            // compare by value, so 1.5 equals 1.50, and strings compare ordinally by content.
            return (this._MTX.MTX_EPTI == (other as CMTX)._MTX.MTX_EPTI &&
                    this._MTX.MTX_EPNI == (other as CMTX)._MTX.MTX_EPNI &&
                    this._MTX.MTX_IGL == (other as CMTX)._MTX.MTX_IGL &&
                    this._MTX.MTX_IG == (other as CMTX)._MTX.MTX_IG &&
                    this._MTX.MTX_EPTO == (other as CMTX)._MTX.MTX_EPTO &&
                    this._MTX.MTX_EPNO == (other as CMTX)._MTX.MTX_EPNO &&
                    this._MTX.MTX_OGL == (other as CMTX)._MTX.MTX_OGL &&
                    this._MTX.MTX_OG == (other as CMTX)._MTX.MTX_OG &&
                    this._MTX.MTX_CPEL == (other as CMTX)._MTX.MTX_CPEL &&
                    this._MTX.MTX_CPE == (other as CMTX)._MTX.MTX_CPE &&
                    this._MTX.MTX_CPATL == (other as CMTX)._MTX.MTX_CPATL &&
                    this._MTX.MTX_CPAT == (other as CMTX)._MTX.MTX_CPAT &&
                    this._MTX.MTX_CPAVL == (other as CMTX)._MTX.MTX_CPAVL &&
                    this._MTX.MTX_CPAV == (other as CMTX)._MTX.MTX_CPAV &&
                    this._MTX.MTX_MSGL == (other as CMTX)._MTX.MTX_MSGL &&
                    this._MTX.MTX_MSG == (other as CMTX)._MTX.MTX_MSG &&
                    this._MTX.ID == (other as CMTX)._MTX.ID &&
                    this._MTX.RmrLabel == (other as CMTX)._MTX.RmrLabel &&
                    this._MTX.RmrType == (other as CMTX)._MTX.RmrType);
        }

        /// <summary>
        /// The hash comes from the base object implementation, not from the fields that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #region Validity Methods
        /// <summary>
        /// Returns true as soon as any one field passes its check. It reads the stored struct
        /// values, which the setters accept only after the same checks.
        /// </summary>
        public virtual bool IsValid()
        {
            // The || chain short-circuits from left to right. With the defaults, MTX_EPTI is 0,
            // which scales to 0 and passes, so the remaining checks are skipped.
            bool result = IsValidMTX_EPTI(_MTX.MTX_EPTI) ||
                          IsValidMTX_EPNI(_MTX.MTX_EPNI) ||
                          IsValidMTX_IGL(_MTX.MTX_IGL) ||
                          IsValidMTX_IG(_MTX.MTX_IG) ||
                          IsValidMTX_EPTO(_MTX.MTX_EPTO) ||
                          IsValidMTX_EPNO(_MTX.MTX_EPNO) ||
                          IsValidMTX_OGL(_MTX.MTX_OGL) ||
                          IsValidMTX_OG(_MTX.MTX_OG) ||
                          IsValidMTX_CPEL(_MTX.MTX_CPEL) ||
                          IsValidMTX_CPE(_MTX.MTX_CPE) ||
                          IsValidMTX_CPATL(_MTX.MTX_CPATL) ||
                          IsValidMTX_CPAT(_MTX.MTX_CPAT) ||
                          IsValidMTX_CPAVL(_MTX.MTX_CPAVL) ||
                          IsValidMTX_CPAV(_MTX.MTX_CPAV) ||
                          IsValidMTX_MSGL(_MTX.MTX_MSGL) ||
                          IsValidMTX_MSG(_MTX.MTX_MSG) ||
                          IsValidID(_MTX.ID) ||
                          IsValidRmrLabel(_MTX.RmrLabel) ||
                          IsValidRmrType(_MTX.RmrType);
            return result;
        }
        #endregion Validity Methods
        #region EPA Methods

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from a 0 and the ID. For example, an ID of 5 gives "0,5,".
            string startString = String.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(startString, ref configString);
        }


        /// <summary>
        /// Appends sixteen lines, one for each parameter 0 to 15. Each line is the prefix, a fixed
        /// 0, the parameter number and the value, ending with CR LF. With prefix "0,5," and
        /// MTX_EPTI 1.5, the first line is "0,5,0,0,1.5".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The += keeps whatever the caller already had in configString, and a null starting
            // value behaves like an empty string in concatenation. Values use their default
            // ToString form, so a decimal keeps its stored scale.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)0,
                MTX_EPTI);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)1,
                MTX_EPNI);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)2,
                MTX_IGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)3,
                MTX_IG);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)4,
                MTX_EPTO);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)5,
                MTX_EPNO);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)6,
                MTX_OGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)7,
                MTX_OG);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)8,
                MTX_CPEL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)9,
                MTX_CPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)10,
                MTX_CPATL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)11,
                MTX_CPAT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)12,
                MTX_CPAVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)13,
                MTX_CPAV);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)14,
                MTX_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)15,
                MTX_MSG);
        }

        /// <summary>
        /// Overwrites configString rather than appending to it. The result is just 0, a comma and
        /// the ID, for example "0,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)0, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter, for example "M,12" for prefix "M", sub block
        /// 0, parameter 2 and MTX_IGL 12. The output is cleared first, so an unmatched request
        /// returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string startString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub block 0 is answered, the same fixed 0 that GetEPAConfigString writes after
            // its prefix. Any other sub block, or a parameter number above 15, leaves the result
            // empty.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, MTX_EPTI);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, MTX_EPNI);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, MTX_IGL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, MTX_IG);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, MTX_EPTO);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, MTX_EPNO);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, MTX_OGL);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, MTX_OG);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, MTX_CPEL);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, MTX_CPE);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, MTX_CPATL);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, MTX_CPAT);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, MTX_CPAVL);
                        break;
                    case 13:
                        macrostring = string.Format("{0},{1}", prefix, MTX_CPAV);
                        break;
                    case 14:
                        macrostring = string.Format("{0},{1}", prefix, MTX_MSGL);
                        break;
                    case 15:
                        macrostring = string.Format("{0},{1}", prefix, MTX_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// Appends one comma-separated line with seven values in this order: MTX_EPTI, MTX_EPNI,
        /// MTX_EPTO, MTX_EPNO, MTX_CPE, MTX_CPAT, MTX_CPAV. The length fields and MTX_IG, MTX_OG
        /// and MTX_MSG are left out.
        /// </summary>
        public virtual void GetEPAMatrixString(ref string configString)
        {
            configString += String.Format("{0},{1},{2},{3},{4},{5},{6}\r\n", MTX_EPTI,
                MTX_EPNI, MTX_EPTO, MTX_EPNO, MTX_CPE, MTX_CPAT, MTX_CPAV);
        }

        /// <summary>
        /// Sums only the fixed sizes. The ten numeric fields give 2+4+4+2+4+4+4+4+4+4, and the six
        /// text fields and ID add zero. The result is always "36", however long the text values
        /// are.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = MTX_EPTI_MaxParameterSize + MTX_EPNI_MaxParameterSize + MTX_IGL_MaxParameterSize + MTX_IG_MaxParameterSize + MTX_EPTO_MaxParameterSize + MTX_EPNO_MaxParameterSize + MTX_OGL_MaxParameterSize + MTX_OG_MaxParameterSize + MTX_CPEL_MaxParameterSize + MTX_CPE_MaxParameterSize + MTX_CPATL_MaxParameterSize + MTX_CPAT_MaxParameterSize + MTX_CPAVL_MaxParameterSize + MTX_CPAV_MaxParameterSize + MTX_MSGL_MaxParameterSize + MTX_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the sixteen parameters in index order 0 to 15. ID, RmrLabel and RmrType are not
        /// included. SetEPACommandPayload reads the fields back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number goes to C1Packet.ConvertNumberToString with its fixed size and the
            // length of its default text form. That length depends on the stored scale: 1.5 gives
            // 3 and 1.50 gives 4.
            payload += C1Packet.ConvertNumberToString(MTX_EPTI, MTX_EPTI_MaxParameterSize, MTX_EPTI.ToString().Length);

            payload += C1Packet.ConvertNumberToString(MTX_EPNI, MTX_EPNI_MaxParameterSize, MTX_EPNI.ToString().Length);

            payload += C1Packet.ConvertNumberToString(MTX_IGL, MTX_IGL_MaxParameterSize, MTX_IGL.ToString().Length);

            // The text is appended as is, with no padding to MTX_IGL. The decoder reads exactly
            // MTX_IGL characters here, so the two must agree or every later field shifts.
            payload += MTX_IG;

            payload += C1Packet.ConvertNumberToString(MTX_EPTO, MTX_EPTO_MaxParameterSize, MTX_EPTO.ToString().Length);

            payload += C1Packet.ConvertNumberToString(MTX_EPNO, MTX_EPNO_MaxParameterSize, MTX_EPNO.ToString().Length);

            payload += C1Packet.ConvertNumberToString(MTX_OGL, MTX_OGL_MaxParameterSize, MTX_OGL.ToString().Length);

            payload += MTX_OG;

            payload += C1Packet.ConvertNumberToString(MTX_CPEL, MTX_CPEL_MaxParameterSize, MTX_CPEL.ToString().Length);

            payload += MTX_CPE;

            payload += C1Packet.ConvertNumberToString(MTX_CPATL, MTX_CPATL_MaxParameterSize, MTX_CPATL.ToString().Length);

            payload += MTX_CPAT;

            payload += C1Packet.ConvertNumberToString(MTX_CPAVL, MTX_CPAVL_MaxParameterSize, MTX_CPAVL.ToString().Length);

            payload += MTX_CPAV;

            payload += C1Packet.ConvertNumberToString(MTX_MSGL, MTX_MSGL_MaxParameterSize, MTX_MSGL.ToString().Length);

            payload += MTX_MSG;
        }
        /// <summary>
        /// Decodes a payload by walking a single character offset that starts at 0.
        /// C1Packet.ConvertStringToNumber reads each number and moves the offset by reference. Each
        /// text field is then cut out using the length field just read.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            string tempString = string.Empty;
            // Each decoded number goes through its setter and is clamped and validated. The length
            // used for the next text is the stored property afterwards, which can differ from the
            // decoded value if it was clamped or refused.
            MTX_EPTI = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_EPTI_MaxParameterSize);
            MTX_EPNI = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_EPNI_MaxParameterSize);
            MTX_IGL = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_IGL_MaxParameterSize);
            int stringLength = 0;
            // Convert.ToInt32 rounds the decimal to the nearest integer, with ties going to even,
            // so a length of 4.5 gives 4. Substring throws ArgumentOutOfRangeException if the
            // length is negative or runs past the end of the payload. Fields set before the throw
            // stay changed.
            stringLength = System.Convert.ToInt32(MTX_IGL);
            tempString = payload.Substring(offset, stringLength);
            // Trim('\0') strips NUL characters from both ends only. For a length of 5 over A, B
            // and three NULs, the text becomes "AB".
            MTX_IG = tempString.Trim('\0');
            // The offset moves by the declared length, not the trimmed length, so the next number
            // starts right after the padded field.
            offset += stringLength;
            MTX_EPTO = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_EPTO_MaxParameterSize);
            MTX_EPNO = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_EPNO_MaxParameterSize);
            MTX_OGL = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_OGL_MaxParameterSize);
            stringLength = System.Convert.ToInt32(MTX_OGL);
            tempString = payload.Substring(offset, stringLength);
            MTX_OG = tempString.Trim('\0');
            offset += stringLength;
            // The remaining four text fields repeat the same steps: read the length, cut, trim and
            // advance. A zero length yields an empty string and leaves the offset where it was.
            MTX_CPEL = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_CPEL_MaxParameterSize);
            stringLength = System.Convert.ToInt32(MTX_CPEL);
            tempString = payload.Substring(offset, stringLength);
            MTX_CPE = tempString.Trim('\0');
            offset += stringLength;
            MTX_CPATL = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_CPATL_MaxParameterSize);
            stringLength = System.Convert.ToInt32(MTX_CPATL);
            tempString = payload.Substring(offset, stringLength);
            MTX_CPAT = tempString.Trim('\0');
            offset += stringLength;
            MTX_CPAVL = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_CPAVL_MaxParameterSize);
            stringLength = System.Convert.ToInt32(MTX_CPAVL);
            tempString = payload.Substring(offset, stringLength);
            MTX_CPAV = tempString.Trim('\0');
            offset += stringLength;
            MTX_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, MTX_MSGL_MaxParameterSize);
            stringLength = System.Convert.ToInt32(MTX_MSGL);
            tempString = payload.Substring(offset, stringLength);
            MTX_MSG = tempString.Trim('\0');
            // Characters after MTX_MSG are ignored. The offset is local, so the caller cannot tell
            // how much of the payload was consumed.
            offset += stringLength;
        }
        #endregion EPA Methods

        #region Other Methods

        /// <summary>
        /// Stores the flag that every setter and OnPropertyChanged read. Calling it with no
        /// argument turns notifications back on. Events skipped while the flag was off are not
        /// replayed.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        #endregion Other Methods

        #region Private Methods



        #region Validity Methods for Properties
        /// <summary>
        /// Scales the value to thousandths with Convert.ToInt64, which rounds ties to even. It
        /// accepts -9000 to 99000, and only multiples of 10, that is, at most two decimals. So 1.23
        /// gives 1230 and passes, 1.234 gives 1234 and fails, and 1.2345 rounds to 1234 and fails.
        /// 1.2305 rounds to 1230 and passes, and the setter then stores 1.2305 unrounded.
        /// </summary>
        protected bool IsValidMTX_EPTI(decimal mtx_epti)
        {
            bool result = true;
            // The C# remainder keeps the sign of the dividend. For example, -1.235 gives -1235,
            // whose remainder is -5, so negative values with three decimals also fail.
            if (System.Convert.ToInt64(mtx_epti * 1000) < System.Convert.ToInt64(-9 * 1000) || (System.Convert.ToInt64(mtx_epti * 1000) > System.Convert.ToInt64(99 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_epti * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_epti != 99M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Same scaling rule over -999000 to 9999000 thousandths. For example, 123.45 gives 123450
        /// and passes, while 123.456 gives 123456 and fails.
        /// </summary>
        protected bool IsValidMTX_EPNI(decimal mtx_epni)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_epni * 1000) < System.Convert.ToInt64(-999 * 1000) || (System.Convert.ToInt64(mtx_epni * 1000) > System.Convert.ToInt64(9999 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_epni * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_epni != 9999M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Same check as IsValidMTX_EPNI. Because MTX_IGL doubles as a text length, a value such as
        /// 2.5 passes here yet becomes 2 when SetEPACommandPayload converts it.
        /// </summary>
        protected bool IsValidMTX_IGL(decimal mtx_igl)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_igl * 1000) < System.Convert.ToInt64(-999 * 1000) || (System.Convert.ToInt64(mtx_igl * 1000) > System.Convert.ToInt64(9999 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_igl * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_igl != 9999M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Only null, or text longer than 65535 characters, fails. An empty string passes.
        /// </summary>
        protected bool IsValidMTX_IG(string mtx_ig)
        {
            bool result = true;
            if ((mtx_ig == null) || (mtx_ig.Length < 0) || (mtx_ig.Length > 65535))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Same -9 to 99 rule as IsValidMTX_EPTI. For example, -9 gives -9000 and passes at the
        /// lower bound, while -9.01 gives -9010 and fails.
        /// </summary>
        protected bool IsValidMTX_EPTO(decimal mtx_epto)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_epto * 1000) < System.Convert.ToInt64(-9 * 1000) || (System.Convert.ToInt64(mtx_epto * 1000) > System.Convert.ToInt64(99 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_epto * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_epto != 99M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Same range and two-decimal rule as IsValidMTX_EPNI. For example, -999 passes at the
        /// lower bound.
        /// </summary>
        protected bool IsValidMTX_EPNO(decimal mtx_epno)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_epno * 1000) < System.Convert.ToInt64(-999 * 1000) || (System.Convert.ToInt64(mtx_epno * 1000) > System.Convert.ToInt64(9999 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_epno * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_epno != 9999M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Checks the length field for MTX_OG. It allows negative values down to -999, which the
        /// decoder would then pass to Substring as a negative length.
        /// </summary>
        protected bool IsValidMTX_OGL(decimal mtx_ogl)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_ogl * 1000) < System.Convert.ToInt64(-999 * 1000) || (System.Convert.ToInt64(mtx_ogl * 1000) > System.Convert.ToInt64(9999 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_ogl * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_ogl != 9999M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        protected bool IsValidMTX_OG(string mtx_og)
        {
            bool result = true;
            if ((mtx_og == null) || (mtx_og.Length < 0) || (mtx_og.Length > 65535))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Same rule as the other length fields. For example, 10.5 passes here and becomes 10
        /// characters, after ties-to-even rounding, when decoded.
        /// </summary>
        protected bool IsValidMTX_CPEL(decimal mtx_cpel)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_cpel * 1000) < System.Convert.ToInt64(-999 * 1000) || (System.Convert.ToInt64(mtx_cpel * 1000) > System.Convert.ToInt64(9999 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_cpel * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_cpel != 9999M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Only null, or text longer than 65535 characters, fails. An empty string passes.
        /// </summary>
        protected bool IsValidMTX_CPE(string mtx_cpe)
        {
            bool result = true;
            if ((mtx_cpe == null) || (mtx_cpe.Length < 0) || (mtx_cpe.Length > 65535))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Same range and two-decimal rule as the other length fields.
        /// </summary>
        protected bool IsValidMTX_CPATL(decimal mtx_cpatl)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_cpatl * 1000) < System.Convert.ToInt64(-999 * 1000) || (System.Convert.ToInt64(mtx_cpatl * 1000) > System.Convert.ToInt64(9999 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_cpatl * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_cpatl != 9999M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        protected bool IsValidMTX_CPAT(string mtx_cpat)
        {
            bool result = true;
            if ((mtx_cpat == null) || (mtx_cpat.Length < 0) || (mtx_cpat.Length > 65535))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Same range and two-decimal rule as the other length fields.
        /// </summary>
        protected bool IsValidMTX_CPAVL(decimal mtx_cpavl)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_cpavl * 1000) < System.Convert.ToInt64(-999 * 1000) || (System.Convert.ToInt64(mtx_cpavl * 1000) > System.Convert.ToInt64(9999 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_cpavl * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_cpavl != 9999M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        protected bool IsValidMTX_CPAV(string mtx_cpav)
        {
            bool result = true;
            if ((mtx_cpav == null) || (mtx_cpav.Length < 0) || (mtx_cpav.Length > 65535))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Same range and two-decimal rule as the other length fields, applied to the last pair in
        /// the payload.
        /// </summary>
        protected bool IsValidMTX_MSGL(decimal mtx_msgl)
        {
            bool result = true;
            if (System.Convert.ToInt64(mtx_msgl * 1000) < System.Convert.ToInt64(-999 * 1000) || (System.Convert.ToInt64(mtx_msgl * 1000) > System.Convert.ToInt64(9999 * 1000)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(mtx_msgl * 1000) % System.Convert.ToInt64(10) != 0) && (mtx_msgl != 9999M))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        protected bool IsValidMTX_MSG(string mtx_msg)
        {
            bool result = true;
            if ((mtx_msg == null) || (mtx_msg.Length < 0) || (mtx_msg.Length > 65535))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts every value up to and including 0xFFFFFF00 and refuses larger ones. The ID
        /// setter clamps first, so every ID it passes in is accepted.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            if (id < 0 || (id > 0xFFFFFF00U))
            {
                result = false;
            }
            else if ((id % 1 != 0) && id != 0xFFFFFF00U)
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Labels are limited to 255 characters, tighter than the 65535 allowed for the parameter
        /// text fields. A null label fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Same 255-character and non-null limits as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                result = false;
            }
            return result;
        }

        #endregion Validity Methods for Properties

        #endregion Private Methods


        /// <summary>
        /// C-Bus change notification event
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Tests the flag again besides the setters, so a derived class calling this directly also
        /// respects SetSendNotification. The event is skipped when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Methods

        #region Structures
        /// <summary>
        /// The layout attribute matters only for marshalling. Within this class the struct is only
        /// read and written field by field through _MTX.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SMTX
        {
            public decimal MTX_EPTI;
            public decimal MTX_EPNI;
            public decimal MTX_IGL;
            public string MTX_IG; // length defined in MTX_IGL
            public decimal MTX_EPTO;
            public decimal MTX_EPNO;
            public decimal MTX_OGL;
            public string MTX_OG; // length defined in MTX_OGL
            public decimal MTX_CPEL;
            public string MTX_CPE; // length defined in MTX_CPEL
            public decimal MTX_CPATL;
            public string MTX_CPAT; // length defined in MTX_CPATL
            public decimal MTX_CPAVL;
            public string MTX_CPAV; // length defined in MTX_CPAVL
            public decimal MTX_MSGL;
            public string MTX_MSG; // length defined in MTX_MSGL
            /// <summary>
            /// ID sits beside the parameters in the struct, but it goes only into the config
            /// prefixes, not the packed payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// C-Bus user friendly descriptive name.
            /// </summary>
            public string RmrLabel;
            /// <summary>
            /// C-Bus Remote type information.
            /// </summary>
            public string RmrType;
        }
        #endregion
    }
}
