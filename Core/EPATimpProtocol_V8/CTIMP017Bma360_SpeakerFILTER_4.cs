/*
 * Stores one speaker filter block in a private struct: seven filter parameters, an ID and two Rmr
 * text fields. Each field is exposed through a property whose setter clamps or validates the
 * value, stores it, and then raises PropertyChanged. The same values are written out in three text
 * forms: comma-separated config lines keyed by the constant 5 and the ID, single-parameter macro
 * strings, and a fixed-width command payload whose widths come from the static MaxParameterSize
 * properties. SetEPACommandPayload reads that payload back in the same field order, so the builder
 * and the parser must change together. SetSendNotification can silence the events during bulk
 * updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017Bma360_SpeakerFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Every property reads and writes this struct in place. Because it is a field and not a
        /// property, assignments such as _TIMP017Bma360_SpeakerFILTER_4.RmrLabel = x change the
        /// stored value rather than a temporary copy; those assignments would not compile if it
        /// became a property.
        /// </summary>
        private STIMP017Bma360_SpeakerFILTER_4 _TIMP017Bma360_SpeakerFILTER_4;

        /// <summary>
        /// A collection of RMR xml elements that are not recognized by this version of the API.
        /// These are stored so that they can go back out to RMR in case RMR is updated to a version that recognizes these elements.
        /// These are not part of the public API and can be ignored by client applications.
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        /// <summary>
        /// A collection of RMR xml attributes that are not recognized by this version of the API.
        /// These are stored so that they can go back out to RMR in case RMR is updated to a version that recognizes these attributes.
        /// These are not part of the public API and can be ignored by client applications.
        /// </summary>
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// When this attribute is false, the object will not send notifications when properties are modified.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor for CTIMP017Bma360_SpeakerFILTER_4.
        /// </summary>
        public CTIMP017Bma360_SpeakerFILTER_4()
        {
            // String members of a struct start as null. Setting them to empty here means no getter
            // returns null. It also means SetDefaultValues finds them already equal to its
            // defaults, so its string setters store nothing and only raise notifications.
            _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_4.RmrLabel = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_4.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body. No PropertyChanged subscriber can exist yet, so no events reach
            // anyone during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor for CTIMP017Bma360_SpeakerFILTER_4.
        /// </summary>
        /// <param name="timp017bma360_speakerfilter_4">The object to copy values from.</param>
        public CTIMP017Bma360_SpeakerFILTER_4(CTIMP017Bma360_SpeakerFILTER_4 timp017bma360_speakerfilter_4)
        :this()
        {
            // The this() call has already applied the defaults. SetValues then copies each field
            // through the setters, so copied values are clamped and validated again. The argument
            // must not be null, because SetValues reads its properties without a check.
            SetValues(timp017bma360_speakerfilter_4);
        }

        /// <summary>
        /// Destroyer for CTIMP017Bma360_SpeakerFILTER_4.
        /// </summary>
        ~CTIMP017Bma360_SpeakerFILTER_4()
        {
        }

        /// <summary>
        /// Byte limited to 0–11. The setter clamps instead of rejecting, so 200 is stored as 11.
        /// PropertyChanged fires whenever notifications are on, even when the new value equals the
        /// old one and nothing is stored.
        /// </summary>
        public byte TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE)
                {
                    byte tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE = value;
                    
                    {
                        // A value above 11 is pulled down to the limit before validation, so the
                        // check below sees 0–11 and accepts it.
                        if (tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE > 11) // Range: 0 - 11
                        {
                            tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE = 11;
                        }
                    }
                    {
                        if (tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE < 0) // Range: 0 - 11
                        {
                            tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE = 0;
                        }
                    }

                    if (IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE(tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE = tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE;
                    }
                }

                // This block sits outside the change test, so the event is raised for unchanged
                // values and for values the check rejected. Listeners must tolerate repeated
                // events.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE");
                }
            }
        }

        /// <summary>
        /// Text of at most 10 characters, the FCY width in the payload. Unlike the byte properties,
        /// nothing is clamped or cut. A null or 11-character value fails the check and the old
        /// value is kept without any error, though PropertyChanged still fires.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY)
                {
                    string tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY = value;
                    

                    // A failing check leaves the stored value unchanged; the caller is not told.
                    if (IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY(tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY = tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY");
                }
            }
        }

        /// <summary>
        /// Text of at most 7 characters, the GAIN payload width. Null or longer text is dropped
        /// silently, as with FCY; an empty string is accepted.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN)
                {
                    string tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN = value;
                    

                    if (IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN(tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN = tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN");
                }
            }
        }

        /// <summary>
        /// Same rule as GAIN: at most 7 characters, null rejected, empty accepted, no truncation.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE)
                {
                    string tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = value;
                    

                    if (IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE");
                }
            }
        }

        /// <summary>
        /// At most 3 characters, matching its 3-character payload field. A 4-character value such
        /// as "1234" is ignored and the previous text stays.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT)
                {
                    string tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT = value;
                    

                    if (IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT(tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT = tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT");
                }
            }
        }

        /// <summary>
        /// At most 7 characters. Like the other text fields, it is written to the payload padded
        /// with '\0' and read back with those characters trimmed.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW)
                {
                    string tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW = value;
                    

                    if (IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW(tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW = tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW");
                }
            }
        }

        /// <summary>
        /// Byte clamped to 0–2 before storing, so 5 is stored as 2. It is written to the payload
        /// through C1Packet with a width of 6.
        /// </summary>
        public byte TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE)
                {
                    byte tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = value;
                    
                    {
                        // Clamping to the upper limit means the validity check below passes for
                        // every byte value.
                        if (tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE > 2) // Range: 0 - 2
                        {
                            tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = 2;
                        }
                    }
                    {
                        if (tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE < 0) // Range: 0 - 2
                        {
                            tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
                        }
                    }

                    if (IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = tempTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// Clamped to 0–4294967040, so 4294967295 is stored as 4294967040. ID has no slot in the
        /// command payload. It appears only as the second field of the config and group strings.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.ID; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.ID)
                {
                    uint tempID = value;
                    
                    {
                        // 4294967040 is 255 below uint.MaxValue, so only the top 255 values are
                        // changed by this clamp.
                        if (tempID > 4294967040) // Range: 0 - 4294967040
                        {
                            tempID = 4294967040;
                        }
                    }
                    {
                        if (tempID < 0) // Range: 0 - 4294967040
                        {
                            tempID = 0;
                        }
                    }

                    if (IsValidID(tempID) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.ID = tempID;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Text of up to 255 characters; null or longer text is ignored. It takes part in Equals
        /// and is copied by SetValues, but no EPA string or payload contains it.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.RmrLabel; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.RmrLabel)
                {
                    string tempRmrLabel = value;
                    

                    if (IsValidRmrLabel(tempRmrLabel) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.RmrLabel = tempRmrLabel;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel. It is likewise kept out of every EPA string and
        /// payload.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017Bma360_SpeakerFILTER_4.RmrType; }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_4.RmrType)
                {
                    string tempRmrType = value;
                    

                    if (IsValidRmrType(tempRmrType) == true)
                    {
                        _TIMP017Bma360_SpeakerFILTER_4.RmrType = tempRmrType;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 7 are the same numbers written as the fourth field of each config
        /// line and matched by the switch in GetEPAMacroString. Keep all three in step.
        /// </summary>
        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// MaxParameterSize is the field width in the command payload. For TYPE it is passed to
        /// C1Packet when converting the number to text and back.
        /// </summary>
        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// The PropertyID values run from 4047 to 4053 for the seven filter parameters, in the same
        /// order as their parameter numbers.
        /// </summary>
        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get { return 4047; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            // Equals the 10-character limit in IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY,
            // so a stored FCY never exceeds its payload width.
            get { return 10; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY_PropertyID
        {
            get { return 4048; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            // GAIN, SLOPE and BW all use 7, the same limit their validators enforce.
            get { return 7; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get { return 4049; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get { return 4050; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            // SFT's width of 3 matches its validator's 3-character limit.
            get { return 3; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT_PropertyID
        {
            get { return 4051; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW_PropertyID
        {
            get { return 4052; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            // ENABLE holds only 0–2 but gets a width of 6. That width is part of the 43 reported
            // by GetEPAPayloadLength, so changing it changes that total.
            get { return 6; }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get { return 4053; }
        }

        public static uint ID_ParameterNumber
        {
            // ID and the two Rmr fields have parameter number 0 and size 0. They have no slot in
            // the payload, and ID's size of 0 adds nothing to GetEPAPayloadLength.
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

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
            get { return 65538; }
        }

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
            get { return 65539; }
        }

        /// <summary>
        /// This method sets all the values to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter. With notifications on and a listener attached,
            // this raises ten PropertyChanged events, one per property, even when a value already
            // matches.
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE = 0;
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY = "";
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN = "";
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = "";
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT = "";
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW = "";
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// This method sets all the values of this object to the values of the input CTIMP017Bma360_SpeakerFILTER_4.
        /// </summary>
        /// <param name="timp017bma360_speakerfilter_4">The object to be copied from.</param>
        public void SetValues(CTIMP017Bma360_SpeakerFILTER_4 timp017bma360_speakerfilter_4)
        {
            // Copies through the setters in field order, and each assignment raises its own event
            // unless SetSendNotification(false) was called first. The unknown node and attribute
            // lists are not copied.
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE = timp017bma360_speakerfilter_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE;
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY = timp017bma360_speakerfilter_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY;
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN = timp017bma360_speakerfilter_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN;
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = timp017bma360_speakerfilter_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE;
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT = timp017bma360_speakerfilter_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT;
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW = timp017bma360_speakerfilter_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW;
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = timp017bma360_speakerfilter_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE;
            ID = timp017bma360_speakerfilter_4.ID;
            RmrLabel = timp017bma360_speakerfilter_4.RmrLabel;
            RmrType = timp017bma360_speakerfilter_4.RmrType;
        }

        /// <summary>
        /// Determines if another CTIMP017Bma360_SpeakerFILTER_4 is equal to this one.
        /// </summary>
        /// <param name="other">The object to check for equality.</param>
        /// <returns>True if they are equal, false otherwise.</returns>
        public override bool Equals(object other)
        {
            // Compares the ten stored fields of two instances, with strings compared by value
            // through ==. A null or differently typed argument fails the is test, so the result is
            // false. The unknown node and attribute lists take no part.
            return (other is CTIMP017Bma360_SpeakerFILTER_4)
                && (_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE)
                && (_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY)
                && (_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN)
                && (_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE)
                && (_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT)
                && (_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW)
                && (_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE)
                && (_TIMP017Bma360_SpeakerFILTER_4.ID == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.ID)
                && (_TIMP017Bma360_SpeakerFILTER_4.RmrLabel == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.RmrLabel)
                && (_TIMP017Bma360_SpeakerFILTER_4.RmrType == ((CTIMP017Bma360_SpeakerFILTER_4)other)._TIMP017Bma360_SpeakerFILTER_4.RmrType);
        }

        /// <summary>
        /// Gets the hash code for this object.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether this TIMP_017_BMA360_SpeakerFILTER_4 is valid.
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
        public virtual bool IsValid()
        {
            return IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE(_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE)
                || IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY(_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY)
                || IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN(_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN)
                || IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE)
                || IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT(_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT)
                || IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW(_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW)
                || IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(_TIMP017Bma360_SpeakerFILTER_4.TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE)
                || IsValidID(_TIMP017Bma360_SpeakerFILTER_4.ID)
                || IsValidRmrLabel(_TIMP017Bma360_SpeakerFILTER_4.RmrLabel)
                || IsValidRmrType(_TIMP017Bma360_SpeakerFILTER_4.RmrType);
        }

        /// <summary>
        /// This method returns the EPA config string that correspondes to this object.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared prefix "5,<ID>," and delegates. With ID 12 the prefix is "5,12,".
            string configBeginning = string.Format("{0},{1},", ((ushort)5), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This method returns the EPA config string that correspondes to this object.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it, one CRLF-terminated line per
            // parameter 1–7. With prefix "5,12," and TYPE 3, the first line is "5,12,5,1,3". An
            // empty text field still produces a line ending in a comma, such as "5,12,5,2," for an
            // empty FCY.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)5), ((ushort)1), TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)5), ((ushort)2), TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)5), ((ushort)3), TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)5), ((ushort)4), TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)5), ((ushort)5), TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)5), ((ushort)6), TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW);
            // ENABLE is the seventh and last line, so the full output for one block is always
            // seven lines.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)5), ((ushort)7), TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE);
        }

        /// <summary>
        /// This method returns the EPA config group string that correspondes to this object.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, and leaves no trailing comma: ID 12
            // gives "5,12".
            configString = string.Format("{0},{1}", ((ushort)5), ID);
        }

        /// <summary>
        /// This method returns the EPA macro string that correspondes to the specified sub block number and parameter.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub block other than 5, or a parameter outside 1–7, returns an
            // empty string.
            macrostring = string.Empty;

            string partialMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub block 5 is handled here, and the parameter number picks one value. The
            // result is the prefix, a comma and the value: prefix "M" with parameter 3 and GAIN
            // "-6" gives "M,-6". Neither the sub block nor the parameter number appears in the
            // result.
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY);
                        break;

                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN);
                        break;

                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE);
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT);
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW);
                        break;

                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// This method returns the sum of all the MaxParameterLength attributes for this sub block.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the fixed widths 3+10+7+7+3+7+6+0, giving 43. The byte fields count their full
            // widths whatever their number of digits.
            uint length = TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize
                + ID_MaxParameterSize
            ;

            // Reported as decimal text, replacing whatever the caller passed in.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// This method returns string that contains the EPA formatted payload for this sub block.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's payload in parameter order 1–7, the order
            // SetEPACommandPayload reads back. TYPE goes to C1Packet with its width 3 and its own
            // digit count, so TYPE 7 passes a length of 1 and TYPE 11 passes a length of 2.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length);

            // The text fields are padded on the right with '\0' to the MaxParameterSize used when
            // parsing, so each field keeps its fixed width in the output.
            payload = payload + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY.PadRight((int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');

            // Because the setters cap GAIN at 7 characters, PadRight here yields exactly 7.
            // PadRight never shortens a longer string, so raising a validator limit without
            // raising the width would misalign every later field.
            payload = payload + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');

            payload = payload + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');

            payload = payload + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT.PadRight((int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');

            payload = payload + TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW.PadRight((int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');

            // ENABLE comes last. With all text fields empty, the five text fields contribute
            // 10+7+7+3+7 = 34 '\0' characters ahead of it.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }

        /// <summary>
        /// This method tells the object to parse all the information from the input EPA formatted payload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is the read cursor. C1Packet moves it by reference for the two numeric fields,
            // and the code adds each text width itself.
            int index = 0;

            // Convert.ToByte throws if the parsed number does not fit a byte. A value that fits
            // but exceeds 11 is clamped to 11 by the setter.
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize));

            // Substring throws ArgumentOutOfRangeException if fewer than 10 characters remain.
            // Trim removes '\0' from both ends, so "1000" followed by six '\0' becomes "1000", and
            // an all-'\0' field becomes an empty string.
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY = payload.Substring(index, (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim(new char[] { '\0' });
            // The cursor advances by the fixed width, not the trimmed length, which keeps the next
            // field aligned.
            index += (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize;

            // GAIN takes the next 7 characters, starting wherever the TYPE conversion and the FCY
            // step left index.
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN = payload.Substring(index, (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim(new char[] { '\0' });
            index += (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize;

            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = payload.Substring(index, (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim(new char[] { '\0' });
            index += (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize;

            // SFT takes only 3 characters; a longer SFT in the source payload would shift every
            // following field.
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT = payload.Substring(index, (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim(new char[] { '\0' });
            index += (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize;

            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW = payload.Substring(index, (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize).Trim(new char[] { '\0' });
            index += (int)TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize;

            // ENABLE is read last, starting where BW ended. A parsed value that fits a byte but
            // exceeds 2 is stored as 2. ID, RmrLabel and RmrType are left as they were.
            TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// This method is used to stop the object from sending events when properties are set.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Both the setters and OnPropertyChanged test this flag, so turning it off silences
            // every property event. Changes made meanwhile are not replayed when it is turned back
            // on. Calling with no argument turns notifications back on.
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0–11. The setter clamps before calling this, so there it always succeeds.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE(byte timp017bma360_speakerfilter_4_filter_4_type)
        {
            bool isValid = true;

            // Validate: Range: 0 - 11
            if (timp017bma360_speakerfilter_4_filter_4_type < 0 || timp017bma360_speakerfilter_4_filter_4_type > 11)
            {
                isValid = false;
            }
            else if (timp017bma360_speakerfilter_4_filter_4_type % 1 != 0 && timp017bma360_speakerfilter_4_filter_4_type != 11)
            {
                // Validate: Resolution: 1
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings over 10 characters. An empty string is valid, and it is the
        /// default value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY(string timp017bma360_speakerfilter_4_filter_4_fcy)
        {
            bool isValid = true;

            // Validate: Range: 0 - 10
            if (timp017bma360_speakerfilter_4_filter_4_fcy == null || timp017bma360_speakerfilter_4_filter_4_fcy.Length < 0 || timp017bma360_speakerfilter_4_filter_4_fcy.Length > 10)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is valid.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN(string timp017bma360_speakerfilter_4_filter_4_gain)
        {
            bool isValid = true;

            // Validate: Range: 0 - 7
            if (timp017bma360_speakerfilter_4_filter_4_gain == null || timp017bma360_speakerfilter_4_filter_4_gain.Length < 0 || timp017bma360_speakerfilter_4_filter_4_gain.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is valid.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(string timp017bma360_speakerfilter_4_filter_4_slope)
        {
            bool isValid = true;

            // Validate: Range: 0 - 7
            if (timp017bma360_speakerfilter_4_filter_4_slope == null || timp017bma360_speakerfilter_4_filter_4_slope.Length < 0 || timp017bma360_speakerfilter_4_filter_4_slope.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings over 3 characters; empty is valid.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT(string timp017bma360_speakerfilter_4_filter_4_sft)
        {
            bool isValid = true;

            // Validate: Range: 0 - 3
            if (timp017bma360_speakerfilter_4_filter_4_sft == null || timp017bma360_speakerfilter_4_filter_4_sft.Length < 0 || timp017bma360_speakerfilter_4_filter_4_sft.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is valid.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW(string timp017bma360_speakerfilter_4_filter_4_bw)
        {
            bool isValid = true;

            // Validate: Range: 0 - 7
            if (timp017bma360_speakerfilter_4_filter_4_bw == null || timp017bma360_speakerfilter_4_filter_4_bw.Length < 0 || timp017bma360_speakerfilter_4_filter_4_bw.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts 0–2. The setter clamps first, so values reaching this check from there always
        /// pass.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(byte timp017bma360_speakerfilter_4_filter_4_enable)
        {
            bool isValid = true;

            // Validate: Range: 0 - 2
            if (timp017bma360_speakerfilter_4_filter_4_enable < 0 || timp017bma360_speakerfilter_4_filter_4_enable > 2)
            {
                isValid = false;
            }
            else if (timp017bma360_speakerfilter_4_filter_4_enable % 1 != 0 && timp017bma360_speakerfilter_4_filter_4_enable != 2)
            {
                // Validate: Resolution: 1
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // Validate: Range: 0 - 4294967040
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                // Validate: Resolution: 1
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and labels longer than 255 characters; empty is valid and is the default.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same 255-character rule as the label check.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Raised with the property name as a plain string literal, so renaming a property also
        /// requires changing the literal in its setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Does nothing when there are no subscribers or while notifications are off.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #region Interop

        /// <summary>
        /// The internal structure that stores all the member variables of this class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017Bma360_SpeakerFILTER_4
        {
            /// <summary>
            /// In this file the struct serves only as in-memory storage. Its field order has no
            /// effect on the payload, whose order is fixed by GetEPACommandPayload and
            /// SetEPACommandPayload.
            /// </summary>
            public byte TIMP017Bma360_SpeakerFILTER_4_FILTER_4_TYPE;
            public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_FCY;
            public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_GAIN;
            public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SLOPE;
            public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_SFT;
            public string TIMP017Bma360_SpeakerFILTER_4_FILTER_4_BW;
            public byte TIMP017Bma360_SpeakerFILTER_4_FILTER_4_ENABLE;
            /// <summary>
            /// ID is the only uint. The byte and string members map one to one onto the public
            /// properties of the same names.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

    }
}
