/*
 * Holds one record of ten values (a byte type, five short strings, a byte enable flag, an ID and
 * two label strings) and converts it to and from the text forms built by the config, macro and
 * payload methods. Every write goes through the property setters, including those made by
 * SetDefaultValues, SetValues and SetEPACommandPayload. The setters clamp the byte and ID values,
 * keep the old value when a string is rejected, and raise PropertyChanged while _SendNotification
 * is set. The static ParameterNumber, MaxParameterSize and PropertyID getters describe each field.
 * The config, macro and payload methods use sub-block 16 and parameter numbers 1 to 7, which match
 * those getters. GetEPACommandPayload and SetEPACommandPayload must keep the same field order and
 * widths, because the reader walks the string by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018ProcessingFILTER_13 : INotifyPropertyChanged
    {
        /// <summary>
        /// All ten values live in this one struct field. The properties read and write it, and
        /// Equals compares it directly. A new value therefore has to be added to the struct, to
        /// SetDefaultValues, to SetValues and to Equals, and to the EPA methods if it is to be
        /// serialised.
        /// </summary>
        private CTIMP018ProcessingFILTER_13.STIMP018ProcessingFILTER_13 _TIMP018ProcessingFILTER_13;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// This flag is checked in each setter and again inside OnPropertyChanged. Calling
        /// SetSendNotification(false) silences every setter until the flag is turned back on.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP018ProcessingFILTER_13()
        {
            // A string field in a fresh struct starts as null. Once these lines set it to
            // string.Empty, the "" assignments in SetDefaultValues find the value unchanged and
            // skip the store.
            this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY = string.Empty;
            this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN = string.Empty;
            this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE = string.Empty;
            this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT = string.Empty;
            this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW = string.Empty;
            this._TIMP018ProcessingFILTER_13.RmrLabel = string.Empty;
            this._TIMP018ProcessingFILTER_13.RmrType = string.Empty;


            // PropertyChanged has no subscribers yet, so the notifications raised by these setter
            // calls reach nobody. The method is virtual, so an override in a derived class runs
            // before that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults, then copies through the public setters, so the copy passes the
        /// same clamping and validation. A null argument throws NullReferenceException inside
        /// SetValues. Handlers attached to the source's PropertyChanged are not copied.
        /// </summary>
        public CTIMP018ProcessingFILTER_13(CTIMP018ProcessingFILTER_13 timp018processingfilter_13)
            : this()
        {
            SetValues(timp018processingfilter_13);
        }

        ~CTIMP018ProcessingFILTER_13() { }

        public byte TIMP018ProcessingFILTER_13_FILTER_13_TYPE
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE;
            }
            // Only a value that differs from the stored one is clamped to at most 11 and then
            // validated, so setting 200 stores 11. The notification sits outside that comparison,
            // so it fires even when the value is unchanged.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE)
                {
                    byte timp018processingfilter_13_filter_13_type = value;

                    if (timp018processingfilter_13_filter_13_type > 11)
                    {
                        timp018processingfilter_13_filter_13_type = 11;
                    }
                    if (timp018processingfilter_13_filter_13_type < 0)
                    {
                        timp018processingfilter_13_filter_13_type = 0;
                    }

                    if (IsValidTIMP018ProcessingFILTER_13_FILTER_13_TYPE(timp018processingfilter_13_filter_13_type))
                    {
                        this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE = timp018processingfilter_13_filter_13_type;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_13_FILTER_13_TYPE");
                }
            }
        }

        public string TIMP018ProcessingFILTER_13_FILTER_13_FCY
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY;
            }
            // The string is neither trimmed nor truncated. A null or an 11-character value fails
            // the 10-character check, and the previous value stays. PropertyChanged still fires in
            // that case.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY)
                {
                    string timp018processingfilter_13_filter_13_fcy = value;



                    if (IsValidTIMP018ProcessingFILTER_13_FILTER_13_FCY(timp018processingfilter_13_filter_13_fcy))
                    {
                        this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY = timp018processingfilter_13_filter_13_fcy;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_13_FILTER_13_FCY");
                }
            }
        }

        public string TIMP018ProcessingFILTER_13_FILTER_13_GAIN
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN;
            }
            // Uses the same pattern as FCY with a 7-character limit: "1234567" is stored, while
            // "12345678" is dropped and the old gain kept.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN)
                {
                    string timp018processingfilter_13_filter_13_gain = value;



                    if (IsValidTIMP018ProcessingFILTER_13_FILTER_13_GAIN(timp018processingfilter_13_filter_13_gain))
                    {
                        this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN = timp018processingfilter_13_filter_13_gain;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_13_FILTER_13_GAIN");
                }
            }
        }

        public string TIMP018ProcessingFILTER_13_FILTER_13_SLOPE
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE;
            }
            // Same pattern with a 7-character limit. A rejected value leaves the stored slope
            // untouched but still raises the notification.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE)
                {
                    string timp018processingfilter_13_filter_13_slope = value;



                    if (IsValidTIMP018ProcessingFILTER_13_FILTER_13_SLOPE(timp018processingfilter_13_filter_13_slope))
                    {
                        this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE = timp018processingfilter_13_filter_13_slope;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_13_FILTER_13_SLOPE");
                }
            }
        }

        public string TIMP018ProcessingFILTER_13_FILTER_13_SFT
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT;
            }
            // Same pattern with a 3-character limit, the shortest string slot in the payload. For
            // example, "-12" is stored and "-120" is ignored.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT)
                {
                    string timp018processingfilter_13_filter_13_sft = value;



                    if (IsValidTIMP018ProcessingFILTER_13_FILTER_13_SFT(timp018processingfilter_13_filter_13_sft))
                    {
                        this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT = timp018processingfilter_13_filter_13_sft;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_13_FILTER_13_SFT");
                }
            }
        }

        public string TIMP018ProcessingFILTER_13_FILTER_13_BW
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW;
            }
            // Same pattern with a 7-character limit, matching the 7-character BW slot written by
            // GetEPACommandPayload.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW)
                {
                    string timp018processingfilter_13_filter_13_bw = value;



                    if (IsValidTIMP018ProcessingFILTER_13_FILTER_13_BW(timp018processingfilter_13_filter_13_bw))
                    {
                        this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW = timp018processingfilter_13_filter_13_bw;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_13_FILTER_13_BW");
                }
            }
        }

        public byte TIMP018ProcessingFILTER_13_FILTER_13_ENABLE
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE;
            }
            // Values above 2 become 2 before validation, so 5 is stored as 2, while 0, 1 and 2 are
            // stored as given.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE)
                {
                    byte timp018processingfilter_13_filter_13_enable = value;

                    if (timp018processingfilter_13_filter_13_enable > 2)
                    {
                        timp018processingfilter_13_filter_13_enable = 2;
                    }
                    if (timp018processingfilter_13_filter_13_enable < 0)
                    {
                        timp018processingfilter_13_filter_13_enable = 0;
                    }

                    if (IsValidTIMP018ProcessingFILTER_13_FILTER_13_ENABLE(timp018processingfilter_13_filter_13_enable))
                    {
                        this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE = timp018processingfilter_13_filter_13_enable;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_13_FILTER_13_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.ID;
            }
            // Values above 4294967040 are clamped down to it before validation. For example,
            // uint.MaxValue (4294967295) is stored as 4294967040.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.ID)
                {
                    uint id = value;

                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        this._TIMP018ProcessingFILTER_13.ID = id;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.RmrLabel;
            }
            // Accepts up to 255 characters; a null or longer text is ignored. This value and
            // RmrType are never written by the config, macro or payload methods.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.RmrLabel)
                {
                    string rmrlabel = value;


                    if (IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP018ProcessingFILTER_13.RmrLabel = rmrlabel;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return this._TIMP018ProcessingFILTER_13.RmrType;
            }
            // Same 255-character rule as RmrLabel. Only Equals and the copy methods use this
            // value.
            set
            {
                if (value != this._TIMP018ProcessingFILTER_13.RmrType)
                {
                    string rmrtype = value;


                    if (IsValidRmrType(rmrtype))
                    {
                        this._TIMP018ProcessingFILTER_13.RmrType = rmrtype;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and removes padding if the struct
        /// is marshalled. Within this class it is held by value, so assigning the struct copies all
        /// ten values at once.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFILTER_13
        {
            public byte TIMP018ProcessingFILTER_13_FILTER_13_TYPE;
            public string TIMP018ProcessingFILTER_13_FILTER_13_FCY;
            public string TIMP018ProcessingFILTER_13_FILTER_13_GAIN;
            public string TIMP018ProcessingFILTER_13_FILTER_13_SLOPE;
            public string TIMP018ProcessingFILTER_13_FILTER_13_SFT;
            public string TIMP018ProcessingFILTER_13_FILTER_13_BW;
            public byte TIMP018ProcessingFILTER_13_FILTER_13_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Parameter numbers 1 to 7 match the literal numbers written by GetEPAConfigString and
        /// tested in GetEPAMacroString. Those methods do not read these getters, so a renumbering
        /// has to be made in all three places.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_13_FILTER_13_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// MaxParameterSize is the fixed width of the field inside the command payload.
        /// GetEPAPayloadLength adds up these widths, and both payload methods use them as slot
        /// sizes.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_TYPE_PropertyID
        {
            get
            {
                return 1255;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// This width of 10 must match the limit in
        /// IsValidTIMP018ProcessingFILTER_13_FILTER_13_FCY. PadRight never shortens a string, so a
        /// value longer than 10 would shift every later field that SetEPACommandPayload reads.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_FCY_PropertyID
        {
            get
            {
                return 1256;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_GAIN_PropertyID
        {
            get
            {
                return 1257;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_SLOPE_PropertyID
        {
            get
            {
                return 1258;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_SFT_PropertyID
        {
            get
            {
                return 1259;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_BW_PropertyID
        {
            get
            {
                return 1260;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// ENABLE takes the last 6 characters of the payload, and it is the final slot read by
        /// SetEPACommandPayload.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP018ProcessingFILTER_13_FILTER_13_ENABLE_PropertyID
        {
            get
            {
                return 1261;
            }
        }

        /// <summary>
        /// ID has parameter number 0 and width 0, so it adds nothing to GetEPAPayloadLength and is
        /// not written into the payload. It appears only in the "16,{ID}" group prefix of the
        /// config strings.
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

        /// <summary>
        /// RmrLabel and RmrType also have number and width 0; only their PropertyID values are
        /// nonzero.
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
        /// Resets through the setters, so each line raises its notification while notifications are
        /// on. The result is type 0, enable 0, ID 0 and empty strings. A derived override also runs
        /// from the constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP018ProcessingFILTER_13_FILTER_13_TYPE = 0;
            this.TIMP018ProcessingFILTER_13_FILTER_13_FCY = "";
            this.TIMP018ProcessingFILTER_13_FILTER_13_GAIN = "";
            this.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE = "";
            this.TIMP018ProcessingFILTER_13_FILTER_13_SFT = "";
            this.TIMP018ProcessingFILTER_13_FILTER_13_BW = "";
            this.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies value by value in this order, and each assignment raises its own PropertyChanged.
        /// A handler can therefore run while the record is only partly copied. Calling
        /// SetSendNotification(false) first avoids the ten events.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_13 timp018processingfilter_13)
        {
            this.TIMP018ProcessingFILTER_13_FILTER_13_TYPE = timp018processingfilter_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE;
            this.TIMP018ProcessingFILTER_13_FILTER_13_FCY = timp018processingfilter_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY;
            this.TIMP018ProcessingFILTER_13_FILTER_13_GAIN = timp018processingfilter_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN;
            this.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE = timp018processingfilter_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE;
            this.TIMP018ProcessingFILTER_13_FILTER_13_SFT = timp018processingfilter_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT;
            this.TIMP018ProcessingFILTER_13_FILTER_13_BW = timp018processingfilter_13.TIMP018ProcessingFILTER_13_FILTER_13_BW;
            this.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE = timp018processingfilter_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE;
            this.ID = timp018processingfilter_13.ID;
            this.RmrLabel = timp018processingfilter_13.RmrLabel;
            this.RmrType = timp018processingfilter_13.RmrType;
        }

        /// <summary>
        /// Compares the stored struct values directly, bypassing the getters. Strings are compared
        /// by value with ==. Null, or an object of another type, gives false; the as cast also
        /// accepts derived instances.
        /// </summary>
        public override bool Equals(object other)
        {
            CTIMP018ProcessingFILTER_13 otherFilter = other as CTIMP018ProcessingFILTER_13;
            return otherFilter != null &&
                this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE == otherFilter._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE &&
                this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY == otherFilter._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY &&
                this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN == otherFilter._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN &&
                this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE == otherFilter._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE &&
                this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT == otherFilter._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT &&
                this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW == otherFilter._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW &&
                this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE == otherFilter._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE &&
                this._TIMP018ProcessingFILTER_13.ID == otherFilter._TIMP018ProcessingFILTER_13.ID &&
                this._TIMP018ProcessingFILTER_13.RmrLabel == otherFilter._TIMP018ProcessingFILTER_13.RmrLabel &&
                this._TIMP018ProcessingFILTER_13.RmrType == otherFilter._TIMP018ProcessingFILTER_13.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so evaluation runs left to right and stops at the first
        /// field that passes. For example, a stored type of 0 returns true before any string is
        /// examined.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                this.IsValidTIMP018ProcessingFILTER_13_FILTER_13_TYPE(this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE) ||
                this.IsValidTIMP018ProcessingFILTER_13_FILTER_13_FCY(this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY) ||
                this.IsValidTIMP018ProcessingFILTER_13_FILTER_13_GAIN(this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN) ||
                this.IsValidTIMP018ProcessingFILTER_13_FILTER_13_SLOPE(this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE) ||
                this.IsValidTIMP018ProcessingFILTER_13_FILTER_13_SFT(this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT) ||
                this.IsValidTIMP018ProcessingFILTER_13_FILTER_13_BW(this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW) ||
                this.IsValidTIMP018ProcessingFILTER_13_FILTER_13_ENABLE(this._TIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE) ||
                this.IsValidID(this._TIMP018ProcessingFILTER_13.ID) ||
                this.IsValidRmrLabel(this._TIMP018ProcessingFILTER_13.RmrLabel) ||
                this.IsValidRmrType(this._TIMP018ProcessingFILTER_13.RmrType)
                ;
        }

        /// <summary>
        /// Builds the prefix "16,{ID}," and delegates to the overload below. With ID 5 and type 3,
        /// the first appended line is "16,5,16,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {

            byte subblocknumber = 16;
            string groupConfigString = string.Format("{0},{1},", subblocknumber, this.ID);

            GetEPAConfigString(groupConfigString, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter 1 to 7, each in the form
        /// "{configBeginning}16,{n},{value}". The text is appended rather than replaced, so the
        /// caller must clear configString between records. Byte values print in decimal; strings
        /// print as stored, so an empty FCY with prefix "16,5," gives "16,5,16,2,\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            byte subblocknumber = 16;

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblocknumber, 1, this.TIMP018ProcessingFILTER_13_FILTER_13_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblocknumber, 2, this.TIMP018ProcessingFILTER_13_FILTER_13_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblocknumber, 3, this.TIMP018ProcessingFILTER_13_FILTER_13_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblocknumber, 4, this.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblocknumber, 5, this.TIMP018ProcessingFILTER_13_FILTER_13_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblocknumber, 6, this.TIMP018ProcessingFILTER_13_FILTER_13_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblocknumber, 7, this.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE);
        }

        /// <summary>
        /// Replaces configString rather than appending, and leaves no trailing comma: ID 5 gives
        /// "16,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            byte subblocknumber = 16;
            configString = string.Format("{0},{1}", subblocknumber, this.ID);
        }

        /// <summary>
        /// The output is reset first, so a sub-block other than 16 or a parameter outside 1 to 7
        /// returns an empty string. Otherwise it joins the prefix and that one value. For example,
        /// prefix "P", parameter 2 and FCY "1000" give "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if (subBlockNumber == 16)
            {
                if (parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFILTER_13_FILTER_13_TYPE);
                }
                else if (parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFILTER_13_FILTER_13_FCY);
                }
                else if (parameterNumber == 3)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFILTER_13_FILTER_13_GAIN);
                }
                else if (parameterNumber == 4)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE);
                }
                else if (parameterNumber == 5)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFILTER_13_FILTER_13_SFT);
                }
                else if (parameterNumber == 6)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFILTER_13_FILTER_13_BW);
                }
                else if (parameterNumber == 7)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE);
                }
            }
        }

        /// <summary>
        /// Adds only the static widths, 3+10+7+7+3+7+6+0 = 43, and returns "43" regardless of the
        /// current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint nLength = 0;
            nLength += CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize;
            nLength += CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize;
            nLength += CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize;
            nLength += CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize;
            nLength += CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize;
            nLength += CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize;
            nLength += CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize;
            nLength += CTIMP018ProcessingFILTER_13.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", nLength);
        }

        /// <summary>
        /// Appends to payload in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE without clearing
        /// it first. The byte values go to C1Packet.ConvertNumberToString with their slot width and
        /// their digit count; type 11, for example, passes width 3 and length 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFILTER_13_FILTER_13_TYPE, CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize, this.TIMP018ProcessingFILTER_13_FILTER_13_TYPE.ToString().Length);
            // The string fields are padded on the right with '\0' to their full widths.
            // SetEPACommandPayload reads them back at fixed offsets of 10, 7, 7, 3 and 7
            // characters and trims the '\0' padding.
            payload += this.TIMP018ProcessingFILTER_13_FILTER_13_FCY.PadRight((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize, '\0');
            payload += this.TIMP018ProcessingFILTER_13_FILTER_13_GAIN.PadRight((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize, '\0');
            payload += this.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE.PadRight((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize, '\0');
            payload += this.TIMP018ProcessingFILTER_13_FILTER_13_SFT.PadRight((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize, '\0');
            payload += this.TIMP018ProcessingFILTER_13_FILTER_13_BW.PadRight((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE, CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize, this.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the same order from position 0. nPos goes by ref into
        /// C1Packet.ConvertStringToNumber for the byte fields and is advanced by hand after each
        /// string slot. Trim('\0') strips nulls from both ends of a slot. If the payload is shorter
        /// than a slot, Substring throws ArgumentOutOfRangeException after the earlier fields have
        /// already been set. Each value goes through its setter, so clamping, validation and
        /// notifications apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int nPos = 0;

            this.TIMP018ProcessingFILTER_13_FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nPos, CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize));
            this.TIMP018ProcessingFILTER_13_FILTER_13_FCY = payload.Substring(nPos, ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize)).Trim('\0');
            nPos += ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize);
            this.TIMP018ProcessingFILTER_13_FILTER_13_GAIN = payload.Substring(nPos, ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize)).Trim('\0');
            nPos += ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize);
            this.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE = payload.Substring(nPos, ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize)).Trim('\0');
            nPos += ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize);
            this.TIMP018ProcessingFILTER_13_FILTER_13_SFT = payload.Substring(nPos, ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize)).Trim('\0');
            nPos += ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize);
            this.TIMP018ProcessingFILTER_13_FILTER_13_BW = payload.Substring(nPos, ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize)).Trim('\0');
            nPos += ((int)CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize);
            this.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nPos, CTIMP018ProcessingFILTER_13.TIMP018ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize));
        }

        #region Property Changed
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes the handlers synchronously on the calling thread, and only when one is attached
        /// and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// With no argument, notifications are turned back on. The flag keeps its setting until the
        /// next call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion Property Changed

        #region Validation
        /// <summary>
        /// Accepts 0 to 11 inclusive, the same bound the setter clamps to, so a clamped value
        /// always passes the range test.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_13_FILTER_13_TYPE(byte timp018processingfilter_13_filter_13_type)
        {
        bool result = true;
            if (timp018processingfilter_13_filter_13_type < 0 || timp018processingfilter_13_filter_13_type > 11)
            {
                result = false;
            }
            else if ((timp018processingfilter_13_filter_13_type % 1) != 0 && timp018processingfilter_13_filter_13_type != 11)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings longer than 10 characters. An empty string is valid, which is
        /// the value SetDefaultValues stores.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_13_FILTER_13_FCY(string timp018processingfilter_13_filter_13_fcy)
        {
        bool result = true;
            if (timp018processingfilter_13_filter_13_fcy == null || timp018processingfilter_13_filter_13_fcy.Length < (0) || timp018processingfilter_13_filter_13_fcy.Length > (10))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings longer than 7 characters; empty is valid.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_13_FILTER_13_GAIN(string timp018processingfilter_13_filter_13_gain)
        {
        bool result = true;
            if (timp018processingfilter_13_filter_13_gain == null || timp018processingfilter_13_filter_13_gain.Length < (0) || timp018processingfilter_13_filter_13_gain.Length > (7))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings longer than 7 characters; empty is valid.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_13_FILTER_13_SLOPE(string timp018processingfilter_13_filter_13_slope)
        {
        bool result = true;
            if (timp018processingfilter_13_filter_13_slope == null || timp018processingfilter_13_filter_13_slope.Length < (0) || timp018processingfilter_13_filter_13_slope.Length > (7))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings longer than 3 characters; empty is valid.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_13_FILTER_13_SFT(string timp018processingfilter_13_filter_13_sft)
        {
        bool result = true;
            if (timp018processingfilter_13_filter_13_sft == null || timp018processingfilter_13_filter_13_sft.Length < (0) || timp018processingfilter_13_filter_13_sft.Length > (3))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings longer than 7 characters; empty is valid.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_13_FILTER_13_BW(string timp018processingfilter_13_filter_13_bw)
        {
        bool result = true;
            if (timp018processingfilter_13_filter_13_bw == null || timp018processingfilter_13_filter_13_bw.Length < (0) || timp018processingfilter_13_filter_13_bw.Length > (7))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive, matching the setter's clamp to 2.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_13_FILTER_13_ENABLE(byte timp018processingfilter_13_filter_13_enable)
        {
        bool result = true;
            if (timp018processingfilter_13_filter_13_enable < 0 || timp018processingfilter_13_filter_13_enable > 2)
            {
                result = false;
            }
            else if ((timp018processingfilter_13_filter_13_enable % 1) != 0 && timp018processingfilter_13_filter_13_enable != 2)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 to 4294967040, the same upper bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
        bool result = true;
            if (id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and labels longer than 255 characters; empty is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
        bool result = true;
            if (rmrlabel == null || rmrlabel.Length < (0) || rmrlabel.Length > (255))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and type text longer than 255 characters; empty is valid.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
        bool result = true;
            if (rmrtype == null || rmrtype.Length < (0) || rmrtype.Length > (255))
            {
                result = false;
            }
            return result;
        }
        #endregion Validation
    }
}
