/*
 * Models one speaker level block as a change-notifying object whose values all live in one private
 * struct: a gain, a maximum gain, a minimum gain, mute and polarity bytes, a label, an ID and two
 * Rmr strings. Every write goes through a property setter that clamps the value into range, stores
 * it only if the matching IsValid check passes, and raises PropertyChanged unless notifications
 * are switched off. The values are turned into text in three forms: comma-separated config lines
 * keyed by sub-block 1 and parameter numbers 1 to 6, single macro strings, and a fixed-width
 * command payload whose field widths come from the MaxParameterSize constants.
 * SetEPACommandPayload reads that payload back in the same field order through the setters, so
 * decoded values are clamped and checked just like any other input.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Globalization;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Bma360_SpeakerLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Single store for every value; the properties read and write its fields in place, and
        /// Equals compares these fields directly instead of going through the getters.
        /// </summary>
        private STIMP013Bma360_SpeakerLEVEL _TIMP013Bma360_SpeakerLEVEL;

        // Holds unknown child nodes
        protected List<XElement> _UnknownNodes = new List<XElement>();
        // Holds unknown xml attributes
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Determines whether events are triggered by setting property.
        protected bool _SendNotification = true;

        #region CTIMP013Bma360_SpeakerLEVEL Constructors
        /// <summary>
        /// The struct's string fields start out null, so they are set to empty first; the getters
        /// then never return null, even if an override of the virtual SetDefaultValues leaves them
        /// alone. No handler can be attached yet, so the defaults written here raise no events.
        /// </summary>
        public CTIMP013Bma360_SpeakerLEVEL()
        {
            _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL = string.Empty;

            _TIMP013Bma360_SpeakerLEVEL.RmrLabel = string.Empty;
            _TIMP013Bma360_SpeakerLEVEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults via this() and then copies each value through the setters, so
        /// copied values are clamped and validated again. A null argument throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public CTIMP013Bma360_SpeakerLEVEL(CTIMP013Bma360_SpeakerLEVEL timp013bma360_speakerlevel)
            : this()
        {
            SetValues(timp013bma360_speakerlevel);
        }

        ~CTIMP013Bma360_SpeakerLEVEL()
        {
        }
        #endregion

        #region CTIMP013Bma360_SpeakerLEVEL Properties

        /// <summary>
        /// Out-of-range input is clamped first, e.g. 25 becomes 20 and -70 becomes -65; the clamped
        /// value is then stored only if it sits on the 0.5 step checked by
        /// IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN, so 3.2 is dropped and the old gain kept.
        /// </summary>
        public decimal TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN; }
            set 
            {
                // The comparison uses the raw input, so writing 25 while 20 is stored still runs
                // the clamp and stores 20 again.
                if (value != _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN)
                {
                    decimal tempTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN = value;

                    // Clamping comes before validation, so an out-of-range value is never
                    // rejected, only pulled to the nearer end of the range.
                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN > 20.000m)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN = 20.000m;
                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN < -65.000m)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN = -65.000m;

                    if (IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN(tempTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN = tempTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN;
                    }
                }

                // The event is requested even when the value was unchanged or rejected, so
                // listeners can get PropertyChanged without any new value behind it.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Values above 2 are stored as 2, so the stored mute is always 0, 1 or 2.
        /// </summary>
        public byte TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE; }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE)
                {
                    byte tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE = value;

                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE > 2)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE = 2;
                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE < 0)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE = 0;

                    if (IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE(tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE = tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Same rule as the mute: anything above 2 is stored as 2.
        /// </summary>
        public byte TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY; }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY)
                {
                    byte tempTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY = value;

                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY > 2)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY = 2;
                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY < 0)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY = 0;

                    if (IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY(tempTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY = tempTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY");
                }
            }
        }

        /// <summary>
        /// Clamped to -65..20 and held to the 0.5 step like the gain; nothing in this class
        /// compares it with the minimum gain, so a maximum below the minimum is accepted.
        /// </summary>
        public decimal TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN; }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = value;

                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN > 20.000m)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = 20.000m;
                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN < -65.000m)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = -65.000m;

                    if (IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Uses the same -65..20 range and 0.5 step as the other two gains.
        /// </summary>
        public decimal TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN; }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = value;

                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN > 20.000m)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = 20.000m;
                    if (tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN < -65.000m)
                        tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = -65.000m;

                    if (IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = tempTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// No clamping or trimming: a null or a label longer than 129 characters fails validation
        /// and the previous label stays, which keeps the padded payload field at exactly 129
        /// characters.
        /// </summary>
        public string TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL; }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL)
                {
                    string tempTIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL = value;


                    if (IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL(tempTIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL = tempTIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL");
                }
            }
        }


        /// <summary>
        /// Only capped, never rejected: IsValidID passes every value the clamp can produce, so each
        /// differing write is stored.
        /// </summary>
        public uint ID
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.ID; }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerLEVEL.ID)
                {
                    uint tempID = value;

                    // 4294967040 is the largest ID kept; anything above it, up to the uint maximum
                    // 4294967295, is stored as 4294967040.
                    if (tempID > 4294967040)
                        tempID = 4294967040;
                    if (tempID < 0)
                        tempID = 0;

                    if (IsValidID(tempID))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.ID = tempID;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts up to 255 characters; null or a longer string is ignored and the old value kept.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.RmrLabel; }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerLEVEL.RmrLabel)
                {
                    string tempRmrLabel = value;


                    if (IsValidRmrLabel(tempRmrLabel))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.RmrLabel = tempRmrLabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character limit and null rejection as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013Bma360_SpeakerLEVEL.RmrType; }
            set 
            {
                if (value != _TIMP013Bma360_SpeakerLEVEL.RmrType)
                {
                    string tempRmrType = value;


                    if (IsValidRmrType(tempRmrType))
                    {
                        _TIMP013Bma360_SpeakerLEVEL.RmrType = tempRmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber values 1 to 6 match the parameter numbers used in the config lines and
        /// in the macro switch; MaxParameterSize values give each field's width in the command
        /// payload and are summed for the payload length.
        /// </summary>
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber { get { return 0x0001; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 0x0007; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN_PropertyID { get { return 0x0F66; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber { get { return 0x0002; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 0x0003; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE_PropertyID { get { return 0x0F67; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber { get { return 0x0003; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize { get { return 0x0003; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY_PropertyID { get { return 0x0F68; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 0x0004; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 0x0006; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 0x0F69; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 0x0005; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 0x0006; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 0x0F6A; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber { get { return 0x0006; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 0x0081; } }
        public static UInt32 TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL_PropertyID { get { return 0x0F6B; } }
        /// <summary>
        /// ID and the two Rmr strings have parameter number and size 0, so they add nothing to the
        /// payload length and are not part of the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0x0000; } }
        public static UInt32 ID_MaxParameterSize { get { return 0x0000; } }
        public static UInt32 ID_PropertyID { get { return 0x1568; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0x0000; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0x0000; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0x0000; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0x0000; } }
        public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }
        

        #endregion

        #region CTIMP013Bma360_SpeakerLEVEL Methods

        /// <summary>
        /// Assigns through the setters, so clamping, validation and notifications apply to the
        /// defaults too. The defaults span the full gain range: maximum 20, minimum -65, gain 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // 0.0 equals the zero already in a fresh struct, so this write stores nothing but
            // still requests a notification.
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN = 0.0m;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE = 0;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY = 0;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = 20.0m;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = -65.0m;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL = "";; 
            this.ID = 0;
            this.RmrLabel = "";; 
            this.RmrType = "";; 
        }

        /// <summary>
        /// Copies in the order gain, mute, polarity, maximum, minimum, label, ID, RmrLabel,
        /// RmrType, raising one PropertyChanged per property while notifications are on; a source
        /// value that fails validation here leaves the current value in place.
        /// </summary>
        public void SetValues(CTIMP013Bma360_SpeakerLEVEL timp013bma360_speakerlevel)
        {
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN = timp013bma360_speakerlevel.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE = timp013bma360_speakerlevel.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY = timp013bma360_speakerlevel.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = timp013bma360_speakerlevel.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = timp013bma360_speakerlevel.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
            this.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL = timp013bma360_speakerlevel.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL;
            this.ID = timp013bma360_speakerlevel.ID;
            this.RmrLabel = timp013bma360_speakerlevel.RmrLabel;
            this.RmrType = timp013bma360_speakerlevel.RmrType;
        }

        /// <summary>
        /// Value equality over all nine stored fields; null or an object of another type gives
        /// false, while instances of derived classes compare on these fields only. Decimal
        /// comparison ignores trailing zeros, so 20.0 equals 20.000.
        /// </summary>
        public override bool Equals(object other)
        {
            bool ret = false;

            if (other is CTIMP013Bma360_SpeakerLEVEL)
            {
                CTIMP013Bma360_SpeakerLEVEL cTIMP013Bma360_SpeakerLEVEL = other as CTIMP013Bma360_SpeakerLEVEL;

                ret = (this._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN)
                    && (this._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE)
                    && (this._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY)
                    && (this._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN)
                    && (this._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN)
                    && (this._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL)
                    && (this._TIMP013Bma360_SpeakerLEVEL.ID == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.ID)
                    && (this._TIMP013Bma360_SpeakerLEVEL.RmrLabel == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.RmrLabel)
                    && (this._TIMP013Bma360_SpeakerLEVEL.RmrType == cTIMP013Bma360_SpeakerLEVEL._TIMP013Bma360_SpeakerLEVEL.RmrType);
            }

            return ret;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Combines the field checks with OR, so it returns true when any one stored field passes
        /// its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (this.IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN(_TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN)
                || this.IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE(_TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE)
                || this.IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY(_TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY)
                || this.IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(_TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN)
                || this.IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(_TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN)
                || this.IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL(_TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL)
                || this.IsValidID(_TIMP013Bma360_SpeakerLEVEL.ID)
                || this.IsValidRmrLabel(_TIMP013Bma360_SpeakerLEVEL.RmrLabel)
                || this.IsValidRmrType(_TIMP013Bma360_SpeakerLEVEL.RmrType)
                );
        }

        /// <summary>
        /// Prefixes each line with 1 and the ID, e.g. ID 5 gives "1,5," before the per-parameter
        /// fields.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",(ushort)1,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, never clears, one CRLF-terminated line per parameter in the form prefix,
        /// sub-block 1, parameter number, value; with prefix "1,5," and gain 6.5 the first line is
        /// "1,5,1,1,6.5". Callers can pass a string that already holds other blocks' lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Decimals are formatted with the invariant culture, so the separator in the line
            // does not depend on the thread culture.
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString this replaces configString instead of appending, and the
        /// result has no trailing comma or line break, e.g. "1,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(ushort)1,ID);
        }

        /// <summary>
        /// Only sub-block 1 with parameter numbers 1 to 6 yields text, e.g. prefix "P", parameter 2
        /// and mute 1 give "P,1"; any other pair leaves macrostring empty because it is cleared
        /// first. Values here are formatted with the current culture.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the field widths: 7 + 3 + 3 + 6 + 6 + 129 + 0 = 154, returned as the text "154";
        /// the Rmr strings are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 c_payloadLength = TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize + TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}",c_payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter-number order, and SetEPACommandPayload reads them
            // back in this same order, so both methods must change together. Each number is passed
            // to C1Packet.ConvertNumberToString with its field width and the length of its default
            // ToString text.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN, TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE, TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY, TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN, TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN, TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NULs to the full 129-character field the reader expects
            // after the numbers.
            payload += TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL.PadRight((int)TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// The index i is passed by ref so each read can move it past the field it consumed; the
        /// label read then starts wherever the numeric fields ended. Values go through the setters
        /// and are clamped and validated. Convert.ToByte throws if a decoded mute or polarity does
        /// not fit a byte, and Substring throws if fewer than 129 characters remain for the label.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);;
            TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));;
            TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));;
            TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);;
            TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);;
            // Trim removes the NUL padding from both ends of the 129-character field.
            TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL = payload.Substring(i, 129).Trim('\0'); i += 129;
        }

        /// <summary>
        /// Passing false silences PropertyChanged for every setter until it is called again with
        /// true; values are still stored while silenced.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region Valid Param
        /// <summary>
        /// Works in thousandths: the value is multiplied by 1000 and rounded to an integer by
        /// Convert.ToInt64, then must lie in -65000..20000 and be a multiple of 500. So -12.5 gives
        /// -12500 and passes, 1.2 gives 1200 and fails, and 1.0002 rounds to 1000 and passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN(decimal timp013bma360_speakerlevel_level_gain)
        {
            bool valid = true;

            if (    Convert.ToInt64(timp013bma360_speakerlevel_level_gain * 1000.0m) < Convert.ToInt64(-65000.0m) 
                 || Convert.ToInt64(timp013bma360_speakerlevel_level_gain * 1000.0m) > Convert.ToInt64(20000.0m) 
               )
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp013bma360_speakerlevel_level_gain * 1000.0m) % Convert.ToInt64(500.000m) != 0
                     && timp013bma360_speakerlevel_level_gain != 20.000m
                    )
                valid = false;

            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE(byte timp013bma360_speakerlevel_level_mute)
        {
            bool valid = true;

            if (timp013bma360_speakerlevel_level_mute < 0 || timp013bma360_speakerlevel_level_mute > 2)
            {
                valid = false;
            }
            else if(timp013bma360_speakerlevel_level_mute % 1 != 0
                    && timp013bma360_speakerlevel_level_mute != 2)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2, as for the mute.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY(byte timp013bma360_speakerlevel_level_polarity)
        {
            bool valid = true;

            if (timp013bma360_speakerlevel_level_polarity < 0 || timp013bma360_speakerlevel_level_polarity > 2)
            {
                valid = false;
            }
            else if(timp013bma360_speakerlevel_level_polarity % 1 != 0
                    && timp013bma360_speakerlevel_level_polarity != 2)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Same thousandths range and 500 step as the gain check.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(decimal timp013bma360_speakerlevel_level_max_gain)
        {
            bool valid = true;

            if (    Convert.ToInt64(timp013bma360_speakerlevel_level_max_gain * 1000.0m) < Convert.ToInt64(-65000.0m) 
                 || Convert.ToInt64(timp013bma360_speakerlevel_level_max_gain * 1000.0m) > Convert.ToInt64(20000.0m) 
               )
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp013bma360_speakerlevel_level_max_gain * 1000.0m) % Convert.ToInt64(500.000m) != 0
                     && timp013bma360_speakerlevel_level_max_gain != 20.000m
                    )
                valid = false;

            return valid;
        }

        /// <summary>
        /// Same thousandths range and 500 step as the gain check.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(decimal timp013bma360_speakerlevel_level_min_gain)
        {
            bool valid = true;

            if (    Convert.ToInt64(timp013bma360_speakerlevel_level_min_gain * 1000.0m) < Convert.ToInt64(-65000.0m) 
                 || Convert.ToInt64(timp013bma360_speakerlevel_level_min_gain * 1000.0m) > Convert.ToInt64(20000.0m) 
               )
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp013bma360_speakerlevel_level_min_gain * 1000.0m) % Convert.ToInt64(500.000m) != 0
                     && timp013bma360_speakerlevel_level_min_gain != 20.000m
                    )
                valid = false;

            return valid;
        }

        /// <summary>
        /// Rejects null and anything over 129 characters, the label's width in the command payload;
        /// an empty label passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL(string timp013bma360_speakerlevel_level_label)
        {
            bool valid = true;

            if (   timp013bma360_speakerlevel_level_label is null
                || timp013bma360_speakerlevel_level_label.Length < 0
                || timp013bma360_speakerlevel_level_label.Length > 129)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Every uint up to 4294967040 passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if(id % 1 != 0
                    && id != 4294967040)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 255 characters; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;


            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;


            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #endregion

        #region INotifyPropertyChanged Members
        // The property changed event
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // The function that raises the event if needed
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in the setters, so calls made directly from a
            // subclass are also silenced.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
