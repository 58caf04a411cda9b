/*
 * Holds seven filter parameters plus an ID, a label and a type string, and converts them between
 * property form, text configuration lines, single macro strings and a fixed-width command payload.
 * All values live in one private struct field. The public setters are the only code that changes
 * that field after construction, so clamping, validation and change notification apply whether a
 * value comes from a caller, SetDefaultValues, SetValues or SetEPACommandPayload. The static
 * ParameterNumber, MaxParameterSize and PropertyID members give the numbers the serializers rely
 * on. GetEPACommandPayload and SetEPACommandPayload must keep the same field order and widths, and
 * a full payload is 43 characters. SetSendNotification turns the change events of all setters off
 * or on together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;

using PelreTix;
using System.ComponentModel;
using System.Xml.Linq;
using System.ComponentModel;


namespace DaldaVan
{
    /// <summary>
    /// Implements INotifyPropertyChanged so a bound view hears about each setter call. Equals and
    /// GetHashCode work on the stored values, so two instances holding the same ten values are
    /// equal and hash alike.
    /// </summary>
    public class CTIMP017Bma360_SpeakerFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all ten values. It is a struct held in a field, so the setters assign
        /// its members in place rather than on a copy. default(...) leaves the string members null
        /// and the numeric members zero until the constructor sets them.
        /// </summary>
        private STIMP017Bma360_SpeakerFILTER_3 _TIMP017Bma360_SpeakerFILTER_3 = default(STIMP017Bma360_SpeakerFILTER_3);
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked in two places: each setter tests it before calling OnPropertyChanged, and
        /// OnPropertyChanged tests it again. It starts true, so events are on until
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// The string members are set to empty directly, not through the setters, so no member is
        /// null when SetDefaultValues runs. Its "" assignments then compare equal to the stored
        /// values and store nothing. The numeric members are already zero from default.
        /// </summary>
        public CTIMP017Bma360_SpeakerFILTER_3()
        {
            _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_3.RmrLabel = string.Empty;
            _TIMP017Bma360_SpeakerFILTER_3.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body. No handler can be attached yet, so the events its
            // setters raise reach nobody.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. this() first puts every field at its default, and then SetValues
        /// copies the source through the setters. A null source throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP017Bma360_SpeakerFILTER_3(CTIMP017Bma360_SpeakerFILTER_3 timp017bma360_speakerfilter_3) : this () 
        {
            SetValues(timp017bma360_speakerfilter_3);
        }
        ~CTIMP017Bma360_SpeakerFILTER_3()
        {
        }

        /// <summary>
        /// Stores values from 0 to 11. A larger byte is clamped rather than rejected, so setting
        /// 200 stores 11. A value equal to the stored one skips the clamp and the store.
        /// </summary>
        public byte TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE)
                {
                    byte new_TIMP008Tas2559_ReceiverSPK_FILTER_3_TYPE = value;

                    // The clamp runs before validation, so the validator always receives a value
                    // from 0 to 11 and accepts it.
                    if (new_TIMP008Tas2559_ReceiverSPK_FILTER_3_TYPE > 11)
                    {
                        new_TIMP008Tas2559_ReceiverSPK_FILTER_3_TYPE = 11;
                    }
                    else if (new_TIMP008Tas2559_ReceiverSPK_FILTER_3_TYPE < 0)
                    {
                        new_TIMP008Tas2559_ReceiverSPK_FILTER_3_TYPE = 0;
                    }

                    if (IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE(new_TIMP008Tas2559_ReceiverSPK_FILTER_3_TYPE))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE = new_TIMP008Tas2559_ReceiverSPK_FILTER_3_TYPE;
                    }
                }
                // This check sits outside the comparison block, so the event fires even when the
                // new value equals the stored one or the validator turned it down.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE");
                }
            }
        }
        /// <summary>
        /// String values are neither clamped nor trimmed. A null value or one longer than 10
        /// characters fails the check, so the old value stays, but the event still fires. For
        /// example, setting an 11-character string leaves FCY as it was.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY)
                {
                    string new_TIMP008Tas2559_ReceiverSPK_FILTER_3_FCY = value;


                    // The 10-character limit equals FCY_MaxParameterSize. Because of this, a
                    // stored FCY always fits its payload field.
                    if (IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY(new_TIMP008Tas2559_ReceiverSPK_FILTER_3_FCY))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY = new_TIMP008Tas2559_ReceiverSPK_FILTER_3_FCY;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY");
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as FCY with a 7-character limit. A null or longer value is
        /// ignored and the previous value stays.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN)
                {
                    string new_TIMP008Tas2559_ReceiverSPK_FILTER_3_GAIN = value;


                    if (IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN(new_TIMP008Tas2559_ReceiverSPK_FILTER_3_GAIN))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN = new_TIMP008Tas2559_ReceiverSPK_FILTER_3_GAIN;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN");
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as FCY with a 7-character limit, which matches
        /// SLOPE_MaxParameterSize.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE)
                {
                    string new_TIMP008Tas2559_ReceiverSPK_FILTER_3_SLOPE = value;


                    if (IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(new_TIMP008Tas2559_ReceiverSPK_FILTER_3_SLOPE))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = new_TIMP008Tas2559_ReceiverSPK_FILTER_3_SLOPE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE");
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as FCY with a 3-character limit, so "12.5" (4 characters) is
        /// ignored while "12" is stored.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT)
                {
                    string new_TIMP008Tas2559_ReceiverSPK_FILTER_3_SFT = value;


                    if (IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT(new_TIMP008Tas2559_ReceiverSPK_FILTER_3_SFT))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT = new_TIMP008Tas2559_ReceiverSPK_FILTER_3_SFT;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT");
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as FCY with a 7-character limit, which matches
        /// BW_MaxParameterSize.
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW)
                {
                    string new_TIMP008Tas2559_ReceiverSPK_FILTER_3_BW = value;


                    if (IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW(new_TIMP008Tas2559_ReceiverSPK_FILTER_3_BW))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW = new_TIMP008Tas2559_ReceiverSPK_FILTER_3_BW;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW");
                }
            }
        }
        /// <summary>
        /// Stores values from 0 to 2. Larger bytes are clamped, so setting 5 stores 2, and the
        /// validator then accepts every clamped value.
        /// </summary>
        public byte TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE)
                {
                    byte new_TIMP008Tas2559_ReceiverSPK_FILTER_3_ENABLE = value;

                    if (new_TIMP008Tas2559_ReceiverSPK_FILTER_3_ENABLE > 2)
                    {
                        new_TIMP008Tas2559_ReceiverSPK_FILTER_3_ENABLE = 2;
                    }
                    else if (new_TIMP008Tas2559_ReceiverSPK_FILTER_3_ENABLE < 0)
                    {
                        new_TIMP008Tas2559_ReceiverSPK_FILTER_3_ENABLE = 0;
                    }

                    if (IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(new_TIMP008Tas2559_ReceiverSPK_FILTER_3_ENABLE))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = new_TIMP008Tas2559_ReceiverSPK_FILTER_3_ENABLE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE");
                }
            }
        }
        /// <summary>
        /// Any uint up to 4294967040 is stored as given. Anything above is clamped to that limit,
        /// so uint.MaxValue is stored as 4294967040.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.ID;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.ID)
                {
                    uint new_TIMP017Bma360_SpeakerFILTER_3_ID = value;

                    // A uint cannot be negative, so only this upper clamp can change the value.
                    if (new_TIMP017Bma360_SpeakerFILTER_3_ID > 4294967040)
                    {
                        new_TIMP017Bma360_SpeakerFILTER_3_ID = 4294967040;
                    }
                    else if (new_TIMP017Bma360_SpeakerFILTER_3_ID < 0)
                    {
                        new_TIMP017Bma360_SpeakerFILTER_3_ID = 0;
                    }

                    if (IsValidID(new_TIMP017Bma360_SpeakerFILTER_3_ID))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.ID = new_TIMP017Bma360_SpeakerFILTER_3_ID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        /// <summary>
        /// Accepts any non-null string of up to 255 characters. A null or longer value is ignored
        /// while the event still fires.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.RmrLabel;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.RmrLabel)
                {
                    string new_RmrLabel = value;


                    if (IsValidRmrLabel(new_RmrLabel))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.RmrLabel = new_RmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Same rules as RmrLabel: a non-null string of up to 255 characters is stored, and
        /// anything else leaves the old value.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_3.RmrType;
            }
            set
            {
                if (value != _TIMP017Bma360_SpeakerFILTER_3.RmrType)
                {
                    string new_RmrType = value;


                    if (IsValidRmrType(new_RmrType))
                    {
                        _TIMP017Bma360_SpeakerFILTER_3.RmrType = new_RmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }



        /// <summary>
        /// The ParameterNumber values 1 to 7 are used as the case labels in GetEPAMacroString
        /// and as the numbers in the configuration lines. Changing one here means changing those
        /// places too.
        /// </summary>
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The MaxParameterSize values set the fixed field widths used by GetEPAPayloadLength
        /// and by both payload methods.
        /// </summary>
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The seven filter PropertyID values run from 4040 to 4046, in the same order as parameter
        /// numbers 1 to 7.
        /// </summary>
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 4040;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                // Parameter number 2 puts FCY on the second configuration line and in macro case
                // 2.
                return 2;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                // FCY takes a 10-character slot, the widest in the payload, starting at offset 3
                // after TYPE.
                return 10;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 4041;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 4042;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 4043;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 4044;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 4045;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                // ENABLE takes the last 6 characters of the payload, at offsets 37 to 42.
                return 6;
            }
        }
        public static uint TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 4046;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They have no slot in the
        /// configuration lines, the macro cases or the command payload. ID appears only in the
        /// prefix built by GetEPAConfigString and in GetEPAGroupConfigString.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                // A size of zero means ID adds nothing to the sum in GetEPAPayloadLength.
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }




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
                return 65538;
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
                return 65539;
            }
        }


        /// <summary>
        /// Resets every value through its setter. Each reset therefore goes through clamping and
        /// validation and raises a change event while notifications are on. The constructor calls
        /// this, so an override changes the starting state of every new instance.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE = 0;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY = "";
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN = "";
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = "";
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT = "";
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW = "";
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = 0;
            // Zero is within the ID range, so it is stored unchanged.
            ID = 0;

            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies value by value through the setters instead of copying the struct, so each value
        /// is checked again and up to ten events fire. The source's stored values already passed
        /// the same checks, so the copy ends up Equal to the source.
        /// </summary>
        public void SetValues(CTIMP017Bma360_SpeakerFILTER_3 timp017bma360_speakerfilter_3)
        {
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE = timp017bma360_speakerfilter_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY = timp017bma360_speakerfilter_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN = timp017bma360_speakerfilter_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = timp017bma360_speakerfilter_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT = timp017bma360_speakerfilter_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW = timp017bma360_speakerfilter_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = timp017bma360_speakerfilter_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE;
            ID = timp017bma360_speakerfilter_3.ID;
            RmrLabel = timp017bma360_speakerfilter_3.RmrLabel;
            RmrType = timp017bma360_speakerfilter_3.RmrType;
        }
        /// <summary>
        /// Compares the private struct members of both objects directly, bypassing the properties.
        /// String members use ==, which compares content, so "" equals "". A null argument fails
        /// the is test and returns false. The type test is is, so an instance of a derived class
        /// can equal an instance of this class.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017Bma360_SpeakerFILTER_3 
                && _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE
                && _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY
                && _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN
                && _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE
                && _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT
                && _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW
                && _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE
                && _TIMP017Bma360_SpeakerFILTER_3.ID == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.ID
                && _TIMP017Bma360_SpeakerFILTER_3.RmrLabel == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.RmrLabel
                && _TIMP017Bma360_SpeakerFILTER_3.RmrType == ((CTIMP017Bma360_SpeakerFILTER_3)other)._TIMP017Bma360_SpeakerFILTER_3.RmrType;
        }

        /// <summary>
        /// Mixes the same ten values that Equals compares, starting from 17 and multiplying by 31
        /// at each step. Because the hash follows mutable values, changing a property after the
        /// instance is placed in a hash set or used as a dictionary key changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the int wrap on overflow instead of throwing when the project enables
            // overflow checking.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE.GetHashCode();
                // A null string hashes as empty, so GetHashCode does not throw on the null members
                // of a default struct.
                hash = hash * 31 + (_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY ?? "").GetHashCode();
                hash = hash * 31 + (_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN ?? "").GetHashCode();
                hash = hash * 31 + (_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE ?? "").GetHashCode();
                hash = hash * 31 + (_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT ?? "").GetHashCode();
                hash = hash * 31 + (_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW ?? "").GetHashCode();
                hash = hash * 31 + _TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP017Bma360_SpeakerFILTER_3.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017Bma360_SpeakerFILTER_3.RmrLabel ?? "").GetHashCode();
                hash = hash * 31 + (_TIMP017Bma360_SpeakerFILTER_3.RmrType ?? "").GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE(_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE)
                || IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY(_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY)
                || IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN(_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN)
                || IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE)
                || IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT(_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT)
                || IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW(_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW)
                || IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(_TIMP017Bma360_SpeakerFILTER_3.TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE)
                || IsValidID(_TIMP017Bma360_SpeakerFILTER_3.ID)
                || IsValidRmrLabel(_TIMP017Bma360_SpeakerFILTER_3.RmrLabel)
                || IsValidRmrType(_TIMP017Bma360_SpeakerFILTER_3.RmrType);
        }

        /// <summary>
        /// Builds the line prefix from sub block 4 and the ID and then delegates. With ID 12 the
        /// prefix is "4,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven lines, one per filter parameter. Each line is the prefix, sub block 4, the
        /// parameter number and the value, ending in CRLF. With prefix "4,12," and TYPE 3 the first
        /// line is "4,12,4,1,3\r\n". A null configString acts as empty under string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The literals 1 to 7 repeat the ParameterNumber members, so renumbering a parameter
            // means changing both places.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT);
            // An empty string value still produces a line that ends in a comma, such as
            // "4,12,4,6,\r\n" for an empty BW.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending to it. The result is just "4,&lt;ID&gt;", for
        /// example "4,12", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }

        /// <summary>
        /// Returns one parameter as "prefix,value". For example, prefix "M", sub block 4, parameter
        /// number 3 and GAIN "-6" give "M,-6".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub block other than 4, or a parameter number outside 1 to 7,
            // returns an empty string rather than the caller's earlier text.
            macrostring = String.Empty;

            //Check the sub block ID.
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE);
                            break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY);
                            break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN);
                            break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE);
                            break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT);
                            break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW);
                            break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE);
                            break;
                }
            }
        }


        /// <summary>
        /// Adds the fixed widths 3+10+7+7+3+7+6+0 = 43 and returns the text "43". The result
        /// depends only on static sizes, so it is the same for every instance and does not change
        /// with the stored values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint size = TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize
                + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize
                + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", size);
        }
        /// <summary>
        /// Appends the parameters to payload in the order SetEPACommandPayload reads them
        /// back. The two byte fields are written through C1Packet.ConvertNumberToString with their
        /// MaxParameterSize widths, 3 and 6. The string fields are padded with NUL characters to
        /// their full width, so the reader finds the later fields at the right offsets.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the decimal text of the value, for example 1 for
            // TYPE 5 and 2 for TYPE 11.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE.ToString().Length);
            // PadRight only lengthens a string and never shortens it. The setter keeps FCY
            // non-null and at most 10 characters, so the padded piece is exactly 10 characters and
            // the next field starts where SetEPACommandPayload looks for it.
            payload = payload + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY.PadRight((int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize, (char)0);
            payload = payload + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize, (char)0);
            payload = payload + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize, (char)0);
            payload = payload + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT.PadRight((int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize, (char)0);
            payload = payload + TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW.PadRight((int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, (char)0);
            // The 6-character width here must match the width SetEPACommandPayload passes when it
            // reads ENABLE back.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fixed-width layout that GetEPACommandPayload writes, in the same field
        /// order: TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. The offsets add up from the
        /// MaxParameterSize values. TYPE takes 3 characters, FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7
        /// and ENABLE 6, so a full payload is 43 characters. FCY starts at offset 3 and ENABLE at
        /// offset 37. Each value goes through its property setter, so clamping, validation and
        /// change notification all apply to decoded data. Substring throws
        /// ArgumentOutOfRangeException when the payload is shorter than the field being read.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Tracks the read position. The two numeric reads take it by ref, while each string
            // read moves it forward by hand after its Substring.
            int startingPos = 0;

            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startingPos, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Trim((char)0) removes the NUL padding from both ends, so "100" followed by seven
            // NULs becomes "100". The trimmed slice is never longer than its width, so the
            // setter's length check passes.
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY = payload.Substring(startingPos, (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim((char)0);
            // The position is moved only after the read, and each step must match the width just
            // read, or every later field shifts.
            startingPos += (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN = payload.Substring(startingPos, (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim((char)0);
            startingPos += (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = payload.Substring(startingPos, (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim((char)0);
            startingPos += (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT = payload.Substring(startingPos, (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim((char)0);
            startingPos += (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize;
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW = payload.Substring(startingPos, (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize).Trim((char)0);
            startingPos += (int)TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize;
            // A decoded value above 2 is clamped to 2 by the setter rather than causing a failure.
            TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startingPos, TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// The default argument is true, so SetSendNotification() turns events back on. Events
        /// skipped while notifications were off are not raised again later.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;

        }

        /// <summary>
        /// Returns false only for values above 11. The setter clamps before calling this, so inside
        /// the setter every byte passes.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE(byte timp017bma360_speakerfilter_3_filter_3_type)
        {
            bool ret = true;
            if (timp017bma360_speakerfilter_3_filter_3_type < 0 || timp017bma360_speakerfilter_3_filter_3_type > 11)
            {
                //Is it out of bit range?
                ret = false;
            }
            else if (timp017bma360_speakerfilter_3_filter_3_type % 1 != 0 && timp017bma360_speakerfilter_3_filter_3_type != 11)
            {
                //Is it a valid value?
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Fails on null or on more than 10 characters. The empty string passes, which lets the ""
        /// defaults be stored.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY(string timp017bma360_speakerfilter_3_filter_3_fcy)
        {
            bool ret = true;
            if (timp017bma360_speakerfilter_3_filter_3_fcy == null
                || timp017bma360_speakerfilter_3_filter_3_fcy.Length < 0
                || timp017bma360_speakerfilter_3_filter_3_fcy.Length > 10)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Same test as FCY with a 7-character limit.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN(string timp017bma360_speakerfilter_3_filter_3_gain)
        {
            bool ret = true;
            if (timp017bma360_speakerfilter_3_filter_3_gain == null
                || timp017bma360_speakerfilter_3_filter_3_gain.Length < 0
                || timp017bma360_speakerfilter_3_filter_3_gain.Length > 7)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(string timp017bma360_speakerfilter_3_filter_3_slope)
        {
            bool ret = true;
            if (timp017bma360_speakerfilter_3_filter_3_slope == null
                || timp017bma360_speakerfilter_3_filter_3_slope.Length < 0
                || timp017bma360_speakerfilter_3_filter_3_slope.Length > 7)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Same test as FCY with a 3-character limit.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT(string timp017bma360_speakerfilter_3_filter_3_sft)
        {
            bool ret = true;
            if (timp017bma360_speakerfilter_3_filter_3_sft == null
                || timp017bma360_speakerfilter_3_filter_3_sft.Length < 0
                || timp017bma360_speakerfilter_3_filter_3_sft.Length > 3)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW(string timp017bma360_speakerfilter_3_filter_3_bw)
        {
            bool ret = true;
            if (timp017bma360_speakerfilter_3_filter_3_bw == null
                || timp017bma360_speakerfilter_3_filter_3_bw.Length < 0
                || timp017bma360_speakerfilter_3_filter_3_bw.Length > 7)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Returns false only for values above 2. The setter clamps to 2 first, so inside the
        /// setter every byte passes.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(byte timp017bma360_speakerfilter_3_filter_3_enable)
        {
            bool ret = true;
            if (timp017bma360_speakerfilter_3_filter_3_enable < 0 || timp017bma360_speakerfilter_3_filter_3_enable > 2)
            {
                //Is it out of bit range?
                ret = false;
            }
            else if (timp017bma360_speakerfilter_3_filter_3_enable % 1 != 0 && timp017bma360_speakerfilter_3_filter_3_enable != 2)
            {
                //Is it a valid value?
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Returns false only for values above 4294967040. The setter clamps to that limit first,
        /// so inside the setter every value passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < 0 || id > 4294967040)
            {
                //Is it out of bit range?
                ret = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                //Is it a valid value?
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// Fails on null or on more than 255 characters. This limit has no payload width behind it,
        /// because RmrLabel is not serialized by the payload methods.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if (rmrlabel == null
                || rmrlabel.Length < 0
                || rmrlabel.Length > 255)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null
                || rmrtype.Length < 0
                || rmrtype.Length > 255)
            {
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// Declared virtual so a derived class can override the event accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers run synchronously on the thread that called the setter, before the setter
        /// returns. The name passed is the property name, so a binding can find the property that
        /// changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #region Extraneous members
        /// <summary>
        /// The layout attributes affect how the struct is marshalled to unmanaged code. Within this
        /// class the members are only read and written by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Bma360_SpeakerFILTER_3
        {
            public byte TIMP017Bma360_SpeakerFILTER_3_FILTER_3_TYPE;
            public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_FCY;
            public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_GAIN;
            public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SLOPE;
            public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_SFT;
            public string TIMP017Bma360_SpeakerFILTER_3_FILTER_3_BW;
            public byte TIMP017Bma360_SpeakerFILTER_3_FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion
    }

}
