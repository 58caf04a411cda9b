/*
 * Holds one block's seven numbered parameters, which are a byte type, five short strings and a
 * byte enable value, together with an ID and two free-text strings, all kept in a private struct.
 * Every public setter clamps or validates the incoming value, stores it only when it passes, and
 * then raises PropertyChanged if notifications are on. The EPA methods turn the seven parameters
 * into comma-separated config lines, single macro strings, or one fixed-width payload.
 * SetEPACommandPayload reads that payload back in the same order and at the same widths that
 * GetEPACommandPayload and GetEPAPayloadLength use, so the three must change together.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;

using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Bindable holder for one parameter set. All state lives in one private struct, and every
    /// public setter follows the same path: compare with the stored value, clamp numeric values to
    /// their range, validate, store only on success, then notify. Listeners can switch notification
    /// off with SetSendNotification.
    /// </summary>
    public class CTIMP017Beamforming_MicFILTER_1 : INotifyPropertyChanged
    {
        /// <summary> Persistent storage of properties. </summary>
        private STIMP017Beamforming_MicFILTER_1 _TIMP017Beamforming_MicFILTER_1;
        protected List<XElement> _UnknownNodes = new List<XElement> ();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();
        /// <summary> State variable, used to determine whether a call to a 'set'
        ///           method should throw a PropertyChanged event.
        /// </summary>
        protected bool _SendNotification = true;
        public  CTIMP017Beamforming_MicFILTER_1()
        {
            // The string fields are preset to empty rather than left null, so getters never return
            // null. The empty-string assignments in SetDefaultValues then find equal values and
            // skip the store.
            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY = string.Empty;

            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN = string.Empty;

            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE = string.Empty;

            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT = string.Empty;

            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW = string.Empty;

            _TIMP017Beamforming_MicFILTER_1.RmrLabel = string.Empty;

            _TIMP017Beamforming_MicFILTER_1.RmrType = string.Empty;

            // In this class the PropertyChanged backing field is still null at this point, so the
            // setters called by SetDefaultValues raise no events during construction. A derived
            // class that overrides SetDefaultValues runs its override here, before its own
            // constructor body.
            SetDefaultValues ();
        }
        /// <summary>
        /// Defaults are applied first through this(), and then each source value is copied through
        /// the setters, so every copied value is clamped and validated again. A null source throws
        /// in SetValues.
        /// </summary>
        public  CTIMP017Beamforming_MicFILTER_1(CTIMP017Beamforming_MicFILTER_1 timp017beamforming_micfilter_1) : this ()
        {
            SetValues (timp017beamforming_micfilter_1);
        }
        ~CTIMP017Beamforming_MicFILTER_1()
        {
        }
        /// <summary>
        /// A different incoming value above 11 is clamped to 11 before validation, so setting 15
        /// stores 11. Because 0 through 11 all pass
        /// IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE, a clamped value is always stored.
        /// </summary>
        public byte TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE;
            }
            set
            {
                // When the value equals the stored one, the store is skipped, but the notification
                // below still runs.
                if (value != _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE)
                    {
                        byte timp017beamforming_micfilter_1_filter_1_type = value;
                        if (timp017beamforming_micfilter_1_filter_1_type > 11)
                            timp017beamforming_micfilter_1_filter_1_type = 11;
                        if (timp017beamforming_micfilter_1_filter_1_type < 0)
                            timp017beamforming_micfilter_1_filter_1_type = 0;
                        if (IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE (timp017beamforming_micfilter_1_filter_1_type))
                            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE = timp017beamforming_micfilter_1_filter_1_type;
                    }
                // This runs even when nothing was stored, whether the value was equal or rejected.
                // Listeners therefore receive an event for a rejected assignment and should
                // re-read the getter rather than trust the value they assigned.
                if (_SendNotification)
                    OnPropertyChanged ("TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE");
            }
        }
        /// <summary>
        /// Null strings and strings longer than 10 characters are silently ignored and the old
        /// value stays. An empty string is accepted. The 10 matches the MaxParameterSize for this
        /// field, which keeps the fixed payload offsets valid.
        /// </summary>
        public string TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY;
            }
            set
            {
                // String != compares characters, not references. Assigning null when "" is stored
                // counts as different, reaches validation, and is rejected there.
                if (value != _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY)
                    {
                        string timp017beamforming_micfilter_1_filter_1_fcy = value;
                        if (IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_FCY (timp017beamforming_micfilter_1_filter_1_fcy))
                            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY = timp017beamforming_micfilter_1_filter_1_fcy;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY");
            }
        }
        /// <summary>
        /// Same rules as the FCY property, with a limit of 7 characters, which matches its
        /// MaxParameterSize.
        /// </summary>
        public string TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN)
                    {
                        string timp017beamforming_micfilter_1_filter_1_gain = value;
                        if (IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN (timp017beamforming_micfilter_1_filter_1_gain))
                            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN = timp017beamforming_micfilter_1_filter_1_gain;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN");
            }
        }
        /// <summary>
        /// Same rules as the FCY property, with a limit of 7 characters, which matches its
        /// MaxParameterSize.
        /// </summary>
        public string TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE)
                    {
                        string timp017beamforming_micfilter_1_filter_1_slope = value;
                        if (IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE (timp017beamforming_micfilter_1_filter_1_slope))
                            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp017beamforming_micfilter_1_filter_1_slope;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE");
            }
        }
        /// <summary>
        /// Same rules as the FCY property, with a limit of 3 characters, which matches its
        /// MaxParameterSize.
        /// </summary>
        public string TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT)
                    {
                        string timp017beamforming_micfilter_1_filter_1_sft = value;
                        if (IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_SFT (timp017beamforming_micfilter_1_filter_1_sft))
                            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT = timp017beamforming_micfilter_1_filter_1_sft;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT");
            }
        }
        /// <summary>
        /// Same rules as the FCY property, with a limit of 7 characters, which matches its
        /// MaxParameterSize.
        /// </summary>
        public string TIMP017Beamforming_MicFILTER_1_FILTER_1_BW
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW)
                    {
                        string timp017beamforming_micfilter_1_filter_1_bw = value;
                        if (IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_BW (timp017beamforming_micfilter_1_filter_1_bw))
                            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW = timp017beamforming_micfilter_1_filter_1_bw;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("TIMP017Beamforming_MicFILTER_1_FILTER_1_BW");
            }
        }
        /// <summary>
        /// A different incoming value above 2 is clamped to 2, so 9 stores 2. Values 0 through 2
        /// all pass validation, so the clamped value is always stored.
        /// </summary>
        public byte TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE)
                    {
                        byte timp017beamforming_micfilter_1_filter_1_enable = value;
                        // Clamping happens before validation, so an out-of-range value is never
                        // rejected here; it is replaced by the upper bound instead.
                        if (timp017beamforming_micfilter_1_filter_1_enable > 2)
                            timp017beamforming_micfilter_1_filter_1_enable = 2;
                        if (timp017beamforming_micfilter_1_filter_1_enable < 0)
                            timp017beamforming_micfilter_1_filter_1_enable = 0;
                        if (IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE (timp017beamforming_micfilter_1_filter_1_enable))
                            _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp017beamforming_micfilter_1_filter_1_enable;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE");
            }
        }
        /// <summary>
        /// ID goes into the prefix of the config strings but not into the command payload. Its
        /// MaxParameterSize is 0, so it adds nothing to the payload length.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.ID;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_1.ID)
                    {
                        uint id = value;
                        // Worked example: assigning 4294967295 stores 4294967040, and any value at
                        // or below 4294967040 is stored unchanged.
                        if (id > 4294967040)
                            id = 4294967040;
                        if (id < 0)
                            id = 0;
                        if (IsValidID (id))
                            _TIMP017Beamforming_MicFILTER_1.ID = id;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("ID");
            }
        }
        /// <summary>
        /// Accepts null-free strings of up to 255 characters. This value appears in no config
        /// string, macro string or payload; only SetValues copies it and only Equals compares it.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.RmrLabel;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_1.RmrLabel)
                    {
                        string rmrlabel = value;
                        if (IsValidRmrLabel (rmrlabel))
                            _TIMP017Beamforming_MicFILTER_1.RmrLabel = rmrlabel;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("RmrLabel");
            }
        }
        /// <summary>
        /// Same rules and use as RmrLabel: up to 255 characters, copied by SetValues and compared
        /// by Equals only.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Beamforming_MicFILTER_1.RmrType;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicFILTER_1.RmrType)
                    {
                        string rmrtype = value;
                        if (IsValidRmrType (rmrtype))
                            _TIMP017Beamforming_MicFILTER_1.RmrType = rmrtype;
                    }
                if (_SendNotification)
                    OnPropertyChanged ("RmrType");
            }
        }
        /// <summary>
        /// The ParameterNumber values 1 through 7 are the same numbers that GetEPAConfigString
        /// writes after the block number and that GetEPAMacroString switches on. Renumbering one of
        /// them means changing those methods as well.
        /// </summary>
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The MaxParameterSize values are the fixed field widths in the command payload: 3, 10, 7,
        /// 7, 3, 7 and 6 in parameter order. GetEPAPayloadLength sums them, GetEPACommandPayload
        /// pads to them, and SetEPACommandPayload repeats the string widths as literals.
        /// </summary>
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The seven parameter PropertyID values run consecutively from 1537 to 1543. No method in
        /// this class reads any of the PropertyID values.
        /// </summary>
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get
            {
                return 1537;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY_PropertyID
        {
            get
            {
                return 1538;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get
            {
                return 1539;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get
            {
                return 1540;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT_PropertyID
        {
            get
            {
                return 1541;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_BW_PropertyID
        {
            get
            {
                return 1542;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get
            {
                return 1543;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType all report ParameterNumber 0 and MaxParameterSize 0, because
        /// none of them has a numbered slot in the config lines, the macro switch or the payload.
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
        /// Every value is assigned through its setter, so each assignment raises PropertyChanged
        /// when a subscriber exists and notifications are on, even when the value is already the
        /// default. The method is virtual, and the constructor calls it, so an override changes the
        /// defaults of every new instance.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE = 0;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY = "";
            TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN = "";
            TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE = "";
            TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT = "";
            TIMP017Beamforming_MicFILTER_1_FILTER_1_BW = "";
            TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Each value is assigned through its setter, in declaration order, so each one is
        /// validated again and raises its own event. A null argument throws on the first line
        /// before anything changes. Calling SetSendNotification(false) first suppresses the ten
        /// individual events.
        /// </summary>
        public void SetValues(CTIMP017Beamforming_MicFILTER_1 timp017beamforming_micfilter_1)
        {
            TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE = timp017beamforming_micfilter_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY = timp017beamforming_micfilter_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN = timp017beamforming_micfilter_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp017beamforming_micfilter_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT = timp017beamforming_micfilter_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_BW = timp017beamforming_micfilter_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp017beamforming_micfilter_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE;
            ID = timp017beamforming_micfilter_1.ID;
            RmrLabel = timp017beamforming_micfilter_1.RmrLabel;
            RmrType = timp017beamforming_micfilter_1.RmrType;
        }
        /// <summary>
        /// Compares the stored values of all ten fields, with strings compared by content. The is
        /// check returns false for null and for unrelated types, but an instance of a derived class
        /// passes it and is compared on these fields only.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017Beamforming_MicFILTER_1
                && _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE
                && _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY
                && _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN
                && _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE
                && _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT
                && _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW
                && _TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE
                && _TIMP017Beamforming_MicFILTER_1.ID == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.ID
                && _TIMP017Beamforming_MicFILTER_1.RmrLabel == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.RmrLabel
                && _TIMP017Beamforming_MicFILTER_1.RmrType == ((CTIMP017Beamforming_MicFILTER_1)other)._TIMP017Beamforming_MicFILTER_1.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode ();
        }
        public virtual bool IsValid()
        {
            return (IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE (_TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE)
                || IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_FCY (_TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY)
                || IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN (_TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN)
                || IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE (_TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE)
                || IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_SFT (_TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT)
                || IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_BW (_TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW)
                || IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE (_TIMP017Beamforming_MicFILTER_1.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE)
                || IsValidID (_TIMP017Beamforming_MicFILTER_1.ID)
                || IsValidRmrLabel (_TIMP017Beamforming_MicFILTER_1.RmrLabel)
                || IsValidRmrType (_TIMP017Beamforming_MicFILTER_1.RmrType)
                );
        }
        /// <summary>
        /// Builds the default prefix from block number 10 and the ID; with ID 7 the prefix is
        /// "10,7,". It then delegates to the overload below.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format ("{0},{1},", 10, ID);
            GetEPAConfigString (configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, and does not replace, seven CRLF-terminated lines, one for each parameter 1
        /// through 7, each in the form prefix, 10, parameter number, value. With ID 7 and type 3,
        /// the first line is "10,7,10,1,3\r\n". An empty string field yields a line ending in a
        /// comma, such as "10,7,10,2,\r\n". A null configString is treated as empty by the
        /// concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 10, 1, TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE);
            configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 10, 2, TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY);
            configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 10, 3, TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN);
            configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 10, 4, TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE);
            configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 10, 5, TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT);
            configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 10, 6, TIMP017Beamforming_MicFILTER_1_FILTER_1_BW);
            configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 10, 7, TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE);
        }
        /// <summary>
        /// Replaces configString outright, with no trailing comma and no line break; ID 7 gives
        /// "10,7". The result matches the prefix from the other overload, minus its final comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format ("{0},{1}", 10, ID);
        }

        /// <summary>
        /// The output is always reset first, so any sub-block other than 10, or a parameter number
        /// outside 1 through 7, returns an empty string. Example: prefix "P", sub-block 10,
        /// parameter 2 and FCY "1000" give "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 10)
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format ("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format ("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY);
                        break;
                    case 3:
                        macrostring = string.Format ("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format ("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format ("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT);
                        break;
                    case 6:
                        macrostring = string.Format ("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_1_FILTER_1_BW);
                        break;
                    case 7:
                        macrostring = string.Format ("{0},{1}", prefix, TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE);
                        break;
                }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the fixed widths are summed, not the current values: 3 + 10 + 7 + 7 + 3 + 7 + 6
            // + 0 = 43. The result is the same for every instance and is returned as the string
            // "43".
            int configSize = (int)(TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize
                                + TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize
                                + TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize
                                + TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize
                                + TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize
                                + TIMP017Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize
                                + TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize
                                + ID_MaxParameterSize
                                );
            payloadLength = string.Format ("{0}", configSize);
        }

        /// <summary>
        /// Appends to whatever payload already holds, so a caller wanting only this block's bytes
        /// must pass an empty string. The fields are laid out in parameter order at widths 3, 10,
        /// 7, 7, 3, 7 and 6, for 43 characters in total.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric fields are padded to their MaxParameterSize by
            // C1Packet.ConvertNumberToString. The string fields are padded with NULs to their
            // MaxParameterSize, the fixed offsets that SetEPACommandPayload reads.
            payload = payload + C1Packet.ConvertNumberToString (TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE, TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
            // PadRight only lengthens a string and never truncates it. The setters reject strings
            // longer than the width, so each string field fills exactly its width. For example,
            // FCY "1000" becomes "1000" followed by six NUL characters.
            payload = payload + TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY.PadRight ((int)TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload = payload + TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN.PadRight ((int)TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload = payload + TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE.PadRight ((int)TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload = payload + TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT.PadRight ((int)TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload = payload + TIMP017Beamforming_MicFILTER_1_FILTER_1_BW.PadRight ((int)TIMP017Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            payload = payload + C1Packet.ConvertNumberToString (TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE, TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Every assignment goes through a setter, so the clamping, validation and notification
        /// rules all apply while decoding. Turning notifications off first avoids seven separate
        /// events.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // The fields are read in exactly the order GetEPACommandPayload writes them,
            // starting at offset 0. C1Packet.ConvertStringToNumber moves pos past the numeric
            // field itself, so only the string fields advance pos here. A payload shorter than the
            // summed widths makes Substring throw part way through, leaving the fields before it
            // already changed.
            TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref pos, TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // Each Substring length equals the field width, so the trimmed value is never longer
            // than the width and always passes validation. Trim removes NUL characters from both
            // ends, so "1000" plus six NULs becomes "1000".
            TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY = payload.Substring (pos, 10).Trim ('\0');
            pos = pos + 10;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN = payload.Substring (pos, 7).Trim ('\0');
            pos = pos + 7;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE = payload.Substring (pos, 7).Trim ('\0');
            pos = pos + 7;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT = payload.Substring (pos, 3).Trim ('\0');
            pos = pos + 3;
            TIMP017Beamforming_MicFILTER_1_FILTER_1_BW = payload.Substring (pos, 7).Trim ('\0');
            pos = pos + 7;
            // As with the type field at the start, a parsed number above 255 makes Convert.ToByte
            // throw. A value from 3 to 255 is accepted and then clamped to 2 by the setter.
            TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref pos, TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// The flag is checked both in every setter and in OnPropertyChanged. Passing false
        /// silences all later assignments, and passing true resumes events without replaying the
        /// ones that were skipped.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts 0 through 11, the same bound the setter clamps to, so a value that has been
        /// clamped always passes.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE(byte timp017beamforming_micfilter_1_filter_1_type)
        {
            bool isValid = true;
            if ( (timp017beamforming_micfilter_1_filter_1_type < 0)
              || (timp017beamforming_micfilter_1_filter_1_type > 11) )
                isValid = false;
            else
                if ( (timp017beamforming_micfilter_1_filter_1_type % 1 != 0)
                  && (timp017beamforming_micfilter_1_filter_1_type != 11) )
                    isValid = false;
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 10 characters, and accepts the empty string. The
        /// setter relies on this check to keep each stored string within its payload width.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_FCY(string timp017beamforming_micfilter_1_filter_1_fcy)
        {
            bool isValid = true;
            if ( (timp017beamforming_micfilter_1_filter_1_fcy == null)
              || (timp017beamforming_micfilter_1_filter_1_fcy.Length < 0)
              || (timp017beamforming_micfilter_1_filter_1_fcy.Length > 10) )
                isValid = false;
            return isValid;
        }
        protected bool IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN(string timp017beamforming_micfilter_1_filter_1_gain)
        {
            bool isValid = true;
            if ( (timp017beamforming_micfilter_1_filter_1_gain == null)
              || (timp017beamforming_micfilter_1_filter_1_gain.Length < 0)
              || (timp017beamforming_micfilter_1_filter_1_gain.Length > 7) )
                isValid = false;
            return isValid;
        }
        protected bool IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE(string timp017beamforming_micfilter_1_filter_1_slope)
        {
            bool isValid = true;
            if ( (timp017beamforming_micfilter_1_filter_1_slope == null)
              || (timp017beamforming_micfilter_1_filter_1_slope.Length < 0)
              || (timp017beamforming_micfilter_1_filter_1_slope.Length > 7) )
                isValid = false;
            return isValid;
        }
        protected bool IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_SFT(string timp017beamforming_micfilter_1_filter_1_sft)
        {
            bool isValid = true;
            if ( (timp017beamforming_micfilter_1_filter_1_sft == null)
              || (timp017beamforming_micfilter_1_filter_1_sft.Length < 0)
              || (timp017beamforming_micfilter_1_filter_1_sft.Length > 3) )
                isValid = false;
            return isValid;
        }
        protected bool IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_BW(string timp017beamforming_micfilter_1_filter_1_bw)
        {
            bool isValid = true;
            if ( (timp017beamforming_micfilter_1_filter_1_bw == null)
              || (timp017beamforming_micfilter_1_filter_1_bw.Length < 0)
              || (timp017beamforming_micfilter_1_filter_1_bw.Length > 7) )
                isValid = false;
            return isValid;
        }
        protected bool IsValidTIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE(byte timp017beamforming_micfilter_1_filter_1_enable)
        {
            bool isValid = true;
            if ( (timp017beamforming_micfilter_1_filter_1_enable < 0)
              || (timp017beamforming_micfilter_1_filter_1_enable > 2) )
                isValid = false;
            else
                if ( (timp017beamforming_micfilter_1_filter_1_enable % 1 != 0)
                  && (timp017beamforming_micfilter_1_filter_1_enable != 2) )
                    isValid = false;
            return isValid;
        }
        /// <summary>
        /// Accepts values up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ( (id < 0)
              || (id > 4294967040) )
                isValid = false;
            else
                if ( (id % 1 != 0)
                  && (id != 4294967040) )
                    isValid = false;
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters. The 255 limit has no matching
        /// payload width, because this field is never serialized by this class.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ( (rmrlabel == null)
              || (rmrlabel.Length < 0)
              || (rmrlabel.Length > 255) )
                isValid = false;
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ( (rmrtype == null)
              || (rmrtype.Length < 0)
              || (rmrtype.Length > 255) )
                isValid = false;
            return isValid;
        }
        /// <summary>
        /// Raised synchronously by OnPropertyChanged with the public property name as it is spelled
        /// in each setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An event is raised only when there is at least one handler and notifications are on.
        /// Handlers run on the calling thread before the setter returns.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Holds every stored value for the instance, and only this class's members read or write
        /// it. The layout attributes affect marshalled layout only; no method in this class passes
        /// the struct to native code.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017Beamforming_MicFILTER_1
        {
            public byte TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE;
            public string TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY;
            public string TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN;
            public string TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE;
            public string TIMP017Beamforming_MicFILTER_1_FILTER_1_SFT;
            public string TIMP017Beamforming_MicFILTER_1_FILTER_1_BW;
            public byte TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
