/*
 * Holds seven filter fields plus ID, RmrLabel and RmrType as validated properties, and converts
 * them to and from several text forms. Each property write goes through a setter that clamps
 * numeric input, runs the matching IsValid check, and stores the value in one private struct only
 * if that check passes. The setter then raises PropertyChanged unless notifications are switched
 * off. The static ParameterNumber and MaxParameterSize values drive the text forms:
 * GetEPAConfigString writes one line per filter field, GetEPAMacroString picks one field by
 * number, and GetEPACommandPayload and SetEPACommandPayload write and read a fixed-width payload
 * in the same field order. ID, RmrLabel and RmrType take part in defaults, copying and equality,
 * but only ID reaches the text forms, as part of the config prefix.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    #region Class CTIMP017CT_Beamforming_SpeakerFILTER_1

    /// <summary>
    /// All field state lives in the single struct instance declared below, so defaults, copies and
    /// comparisons all act on that one value.
    /// </summary>
    public class CTIMP017CT_Beamforming_SpeakerFILTER_1 : INotifyPropertyChanged
    {	
        #region Begin BlockDefinition

        /// <summary>
        /// Backing storage for all ten values; the properties read and write its fields directly,
        /// and Equals compares these fields rather than going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017CT_Beamforming_SpeakerFILTER_1
        {
            public byte TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;
            public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;
            public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;
            public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;
            public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;
            public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW;
            public byte TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The one struct instance; because it is a value type held in a field, each setter changes
        /// it in place through this field.
        /// </summary>
        STIMP017CT_Beamforming_SpeakerFILTER_1 _TIMP017CT_Beamforming_SpeakerFILTER_1;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts as true; setters and OnPropertyChanged both read it, and only SetSendNotification
        /// changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The string fields are set to String.Empty first so none of them is null before
        /// SetDefaultValues runs its setters. No handler can be attached yet, so the notifications
        /// raised during construction reach no one.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerFILTER_1()
        {
            _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = String.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = String.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = String.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = String.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = String.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrLabel = String.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrType = String.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // derived class's own constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults through this() first and then copies the source through the setters, so
        /// each copied value is clamped and validated again. A null source throws
        /// NullReferenceException when SetValues reads its first property.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerFILTER_1(CTIMP017CT_Beamforming_SpeakerFILTER_1 timp017ct_beamforming_speakerfilter_1) :
            this()
        {
            SetValues(timp017ct_beamforming_speakerfilter_1);
        }

        ~CTIMP017CT_Beamforming_SpeakerFILTER_1()
        {

        }

        /// <summary>
        /// Valid range is 0 to 11; values outside it are clamped, not rejected.
        /// </summary>
        public byte TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE; }
            set 
            {
                // When the new value equals the stored one, the clamp and store are skipped, but
                // the notification below still fires.
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE)
                {
                    //Set the value to the max if it is too high.
                    byte wValue = value;
                    // Clamping comes before validation, so for example 200 becomes 11. Since the
                    // validator accepts 0 to 11, every clamped value passes and any different byte
                    // ends up stored.
                    if (wValue > 11) wValue = 11;
                    //Set the value to the min if it is too low.
                    if (wValue < 0) wValue = 0;

                    //Check if the value is valid
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(wValue))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = wValue;
                    }
                }
		// Raised on every assignment, including one that changed nothing or was rejected by the
		// validator. Listeners therefore cannot treat the event as proof that the value changed.
		if (_SendNotification)
		{
		    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE");
		}
            }
        }

        /// <summary>
        /// A rejected value (null or longer than 10 characters) leaves the old value in place; the
        /// setter never truncates. The 10-character limit equals FCY_MaxParameterSize, so the
        /// payload writer can pad to exactly that width.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY)
                {
                    //Check if the value is valid
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(value))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = value;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY");
		}
            }
        }

        /// <summary>
        /// Same rule as FCY with a limit of 7 characters, equal to GAIN_MaxParameterSize.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN)
                {
                    //Check if the value is valid
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(value))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = value;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN");
		}
            }
        }

        /// <summary>
        /// Same rule with a limit of 7 characters, equal to SLOPE_MaxParameterSize.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE)
                {
                    //Check if the value is valid
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(value))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = value;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE");
		}
            }
        }

        /// <summary>
        /// Same rule with a limit of 3 characters, equal to SFT_MaxParameterSize.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT)
                {
                    //Check if the value is valid
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(value))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = value;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT");
		}
            }
        }

        /// <summary>
        /// Same rule with a limit of 7 characters, equal to BW_MaxParameterSize.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW)
                {
                    //Check if the value is valid
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(value))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = value;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW");
		}
            }
        }

        /// <summary>
        /// Valid range is 0 to 2; values outside it are clamped, not rejected.
        /// </summary>
        public byte TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE)
                {
                    //Set the value to the max if it is too high.
                    byte wValue = value;
                    // For example 5 becomes 2, which the validator then accepts, so any different
                    // byte is stored.
                    if (wValue > 2) wValue = 2;
                    //Set the value to the min if it is too low.
                    if (wValue < 0) wValue = 0;

                    //Check if the value is valid
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(wValue))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = wValue;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE");
		}
            }
        }

        /// <summary>
        /// Not part of the payload or the per-field config lines; it only forms the prefix used by
        /// GetEPAConfigString and GetEPAGroupConfigString.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.ID; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.ID)
                {
                    //Set the value to the max if it is too high.
                    UInt32 wValue = value;
                    // For example UInt32.MaxValue, 4294967295, becomes 4294967040. The stored ID
                    // therefore never exceeds that ceiling, and every clamped value passes
                    // IsValidID.
                    if (wValue > 4294967040) wValue = 4294967040;
                    //Set the value to the min if it is too low.
                    if (wValue < 0) wValue = 0;

                    //Check if the value is valid
                    if (IsValidID(wValue))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.ID = wValue;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("ID");
		}
            }
        }

        /// <summary>
        /// Rejected when null or longer than 255 characters, in which case the old text stays.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrLabel; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrLabel)
                {
                    //Check if the value is valid
                    if (IsValidRmrLabel(value))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrLabel = value;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("RmrLabel");
		}
            }
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrType; }
            set 
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrType)
                {
                    //Check if the value is valid
                    if (IsValidRmrType(value))
                    {
                        //Set the value.
                        _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrType = value;
                    }
                }
		if (_SendNotification)
		{
		    OnPropertyChanged("RmrType");
		}
            }
        }

        #endregion End BlockDefinition

        #region Begin UIDefinition

        /// <summary>
        /// ParameterNumbers 1 to 7 fix each filter field's place in the config lines and are the
        /// case labels in GetEPAMacroString. Renumbering a field changes both outputs.
        /// </summary>
        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// The MaxParameterSize values set the fixed field widths in the command payload and are
        /// summed by GetEPAPayloadLength. The string widths must stay equal to the length limits in
        /// the matching validators.
        /// </summary>
        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_PropertyID { get { return 3393; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_PropertyID { get { return 3394; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_PropertyID { get { return 3395; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 3396; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_PropertyID { get { return 3397; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_PropertyID { get { return 3398; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }

        public static UInt32 TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 3399; } }

        /// <summary>
        /// ID, RmrLabel and RmrType all have ParameterNumber 0 and MaxParameterSize 0, so they
        /// never occupy a payload slot. ID's size adds nothing to the payload length.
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

        #endregion End UIDefinition

        #region SetDefaults

        /// <summary>
        /// Assigns through the public setters, so each default is validated. On a live object with
        /// notifications on, it raises PropertyChanged ten times, once per property, even for
        /// values that were already at their default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = 0;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = "";
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = "";
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = "";
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = "";
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = "";
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        #endregion SetDefaults

        #region SetValues
        /// <summary>
        /// Copies property by property through the setters in declaration order. Clamping,
        /// validation and a notification per property all apply, as for any other assignment.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_SpeakerFILTER_1 timp017ct_beamforming_speakerfilter_1)
        {
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = timp017ct_beamforming_speakerfilter_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = timp017ct_beamforming_speakerfilter_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = timp017ct_beamforming_speakerfilter_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = timp017ct_beamforming_speakerfilter_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = timp017ct_beamforming_speakerfilter_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = timp017ct_beamforming_speakerfilter_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = timp017ct_beamforming_speakerfilter_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;
            this.ID = timp017ct_beamforming_speakerfilter_1.ID;
            this.RmrLabel = timp017ct_beamforming_speakerfilter_1.RmrLabel;
            this.RmrType = timp017ct_beamforming_speakerfilter_1.RmrType;
        }
        #endregion SetValues

        #region Comparison

        /// <summary>
        /// Compares the ten backing fields of both objects. A null or a non-matching type fails the
        /// is test and gives false. String fields use ==, which compares their contents.
        /// </summary>
        public override bool Equals(object other)
        {
            return
                other is CTIMP017CT_Beamforming_SpeakerFILTER_1
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.ID == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.ID
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrLabel == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.RmrLabel
                && _TIMP017CT_Beamforming_SpeakerFILTER_1.RmrType == ((CTIMP017CT_Beamforming_SpeakerFILTER_1)other)._TIMP017CT_Beamforming_SpeakerFILTER_1.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Check

        public virtual bool IsValid()
        {

            return
                IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(_TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE)
                || IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(_TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY)
                || IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(_TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN)
                || IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(_TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE)
                || IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(_TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT)
                || IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(_TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW)
                || IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(_TIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE)
                || IsValidID(_TIMP017CT_Beamforming_SpeakerFILTER_1.ID)
                || IsValidRmrLabel(_TIMP017CT_Beamforming_SpeakerFILTER_1.RmrLabel)
                || IsValidRmrType(_TIMP017CT_Beamforming_SpeakerFILTER_1.RmrType)
		;
        }

        #endregion Check

        #region Conversion

        /// <summary>
        /// Builds the prefix as the fixed value 2, then the ID, each followed by a comma. For
        /// example, ID 5 gives "2,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String beginningText = String.Format("{0},{1},",
                                     (UInt16)2,
                                     this.ID);

            // Hands that prefix to the overload below, which appends the lines rather than
            // replacing configString.
            GetEPAConfigString(beginningText, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per filter field in ParameterNumber order. ID,
        /// RmrLabel and RmrType are not written. Because it uses +=, earlier content in
        /// configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, the fixed 2, the field's ParameterNumber and its value.
            // With prefix "2,5," and TYPE 3, the first line is "2,5,2,1,3" followed by CRLF.
            configString += String.Format("{0}{1},{2},{3}\r\n",
                                configBeginning,
                                (UInt16)2,
                                (UInt16)CTIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber,
                                this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
                            );

            configString += String.Format("{0}{1},{2},{3}\r\n",
                                configBeginning,
                                (UInt16)2,
                                (UInt16)CTIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber,
                                this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
                            );

            configString += String.Format("{0}{1},{2},{3}\r\n",
                                configBeginning,
                                (UInt16)2,
                                (UInt16)CTIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber,
                                this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
                            );

            configString += String.Format("{0}{1},{2},{3}\r\n",
                                configBeginning,
                                (UInt16)2,
                                (UInt16)CTIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber,
                                this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
                            );

            configString += String.Format("{0}{1},{2},{3}\r\n",
                                configBeginning,
                                (UInt16)2,
                                (UInt16)CTIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber,
                                this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
                            );

            configString += String.Format("{0}{1},{2},{3}\r\n",
                                configBeginning,
                                (UInt16)2,
                                (UInt16)CTIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber,
                                this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW
                            );

            configString += String.Format("{0}{1},{2},{3}\r\n",
                                configBeginning,
                                (UInt16)2,
                                (UInt16)CTIMP017CT_Beamforming_SpeakerFILTER_1.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber,
                                this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
                            );
        }
        /// <summary>
        /// Replaces configString rather than appending to it. For example, ID 5 gives "2,5" with no
        /// trailing comma or line end.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",
                                (UInt16)2,
                                this.ID);
        }

        /// <summary>
        /// Produces the prefix and one field's value, chosen by parameterNumber. macrostring is
        /// cleared first, so every input without a matching case returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            String beginningText = String.Format("{0},{1},{2},",
                                     prefix,
                                     subBlockNumber,
                                     parameterNumber);

            // Only sub-block 2 produces output; any other subBlockNumber leaves macrostring empty.
            if(subBlockNumber == 2)
            {
                // The case numbers match the ParameterNumber values above. For example, prefix
                // "P", sub-block 2, parameter 3 and GAIN "-3" give "P,-3".
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE);
                        break;
                }
            }
        }
        /// <summary>
        /// Sums the fixed widths of the seven filter fields plus ID's width of 0. The result is
        /// written as decimal text into payloadLength.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;
            length += TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize;
            length += TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// Appends fields in the fixed order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. The numeric
        /// fields go through the packet converter at their max width. The string fields are
        /// padded with NUL characters to their max width, so the payload matches the 43
        /// characters reported by GetEPAPayloadLength.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric field is written at width TYPE_MaxParameterSize, which is 3. The third
            // argument is the digit count of the current value, so 11 passes 2 and 0 passes 1.
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE, TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length);
            // PadRight only lengthens a string and never cuts it. Because the setter rejects text
            // longer than 10 characters, FCY always fills exactly 10 characters here.
            payload += this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload += this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload += this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            // ENABLE is written last, at width ENABLE_MaxParameterSize, which is 6.
            payload += C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE, TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Reads the fields in the same order and at the same widths that GetEPACommandPayload
        /// writes them. Each value goes through its setter, so clamping, validation and
        /// notifications apply. Fields read before a failure stay assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One running position is shared by all seven reads.
            int startIndex = 0;
            // startIndex is passed by ref. The code does not move it forward itself after this
            // numeric field, so the next Substring starts at the position the converter leaves
            // behind.
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // Takes exactly the field width and trims NUL padding from both ends. A payload too
            // short for the read makes Substring throw ArgumentOutOfRangeException.
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0');
            // For the string fields the code moves the position forward itself, by the full field
            // width, whatever the trimmed text's length.
            startIndex += (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0');
            startIndex += (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
            startIndex += (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0');
            startIndex += (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize;
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0');
            startIndex += (int)TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize;
            // The last field; its read again moves startIndex through the ref argument.
            this.TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Calling with no argument turns notifications back on. Switching them back on raises no
        /// event for the changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion Conversion

        #region Validation

        /// <summary>
        /// Accepts 0 to 11 inclusive. Since the setter clamps first, it only decides anything when
        /// called directly or from IsValid.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(byte timp017ct_beamforming_speakerfilter_1_filter_1_type)
        {
            bool isValid = true;

            // The upper bound here must match the clamp ceiling in the TYPE setter for clamped
            // values to be stored.
            if (timp017ct_beamforming_speakerfilter_1_filter_1_type < 0 || timp017ct_beamforming_speakerfilter_1_filter_1_type > 11) //Check min/max value (USINT)
            {
                isValid = false;
            }

            else if (timp017ct_beamforming_speakerfilter_1_filter_1_type % 1 != 0)  //Check enums are whole
            {
                //Check to see if the one value exception was found
                if (timp017ct_beamforming_speakerfilter_1_filter_1_type == 11)
                {
                }
                else
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Accepts an empty string but rejects null and anything longer than 10 characters. The
        /// limit must match FCY_MaxParameterSize so the padded payload field keeps its width.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(string timp017ct_beamforming_speakerfilter_1_filter_1_fcy)
        {
            bool isValid = true;

            //Check to see if string is missing or too long
            if (timp017ct_beamforming_speakerfilter_1_filter_1_fcy == null || timp017ct_beamforming_speakerfilter_1_filter_1_fcy.Length < 0 || timp017ct_beamforming_speakerfilter_1_filter_1_fcy.Length > 10)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Limit 7, matching GAIN_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(string timp017ct_beamforming_speakerfilter_1_filter_1_gain)
        {
            bool isValid = true;

            //Check to see if string is missing or too long
            if (timp017ct_beamforming_speakerfilter_1_filter_1_gain == null || timp017ct_beamforming_speakerfilter_1_filter_1_gain.Length < 0 || timp017ct_beamforming_speakerfilter_1_filter_1_gain.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Limit 7, matching SLOPE_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(string timp017ct_beamforming_speakerfilter_1_filter_1_slope)
        {
            bool isValid = true;

            //Check to see if string is missing or too long
            if (timp017ct_beamforming_speakerfilter_1_filter_1_slope == null || timp017ct_beamforming_speakerfilter_1_filter_1_slope.Length < 0 || timp017ct_beamforming_speakerfilter_1_filter_1_slope.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Limit 3, matching SFT_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(string timp017ct_beamforming_speakerfilter_1_filter_1_sft)
        {
            bool isValid = true;

            //Check to see if string is missing or too long
            if (timp017ct_beamforming_speakerfilter_1_filter_1_sft == null || timp017ct_beamforming_speakerfilter_1_filter_1_sft.Length < 0 || timp017ct_beamforming_speakerfilter_1_filter_1_sft.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Limit 7, matching BW_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(string timp017ct_beamforming_speakerfilter_1_filter_1_bw)
        {
            bool isValid = true;

            //Check to see if string is missing or too long
            if (timp017ct_beamforming_speakerfilter_1_filter_1_bw == null || timp017ct_beamforming_speakerfilter_1_filter_1_bw.Length < 0 || timp017ct_beamforming_speakerfilter_1_filter_1_bw.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive, the same ceiling the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(byte timp017ct_beamforming_speakerfilter_1_filter_1_enable)
        {
            bool isValid = true;

            if (timp017ct_beamforming_speakerfilter_1_filter_1_enable < 0 || timp017ct_beamforming_speakerfilter_1_filter_1_enable > 2) //Check min/max value (USINT)
            {
                isValid = false;
            }

            else if (timp017ct_beamforming_speakerfilter_1_filter_1_enable % 1 != 0)  //Check enums are whole
            {
                //Check to see if the one value exception was found
                if (timp017ct_beamforming_speakerfilter_1_filter_1_enable == 2)
                {
                }
                else
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040) //Check min/max value (UDINT)
            {
                isValid = false;
            }

            else if (id % 1 != 0)  //Check enums are whole
            {
                //Check to see if the one value exception was found
                 if (id == 4294967040)
                 {
                 }
                 else
                 {
                     isValid = false;
                 }
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and text longer than 255 characters; an empty label is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            //Check to see if string is missing or too long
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

            //Check to see if string is missing or too long
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion Validation

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The names passed in are the exact property names, which is what binding listeners match
        /// on. The event is raised only when a handler is attached and notifications are switched
        /// on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(
                    this,
                    new PropertyChangedEventArgs(name));
            }
        }

        #endregion INotifyPropertyChanged Implementation
    }

    #endregion Class CTIMP017CT_Beamforming_SpeakerFILTER_1
}
