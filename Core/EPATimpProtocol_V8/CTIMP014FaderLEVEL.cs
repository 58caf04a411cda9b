using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region TIMP014FaderLEVEL
    /// <summary>
    /// Class contains the models for parameters of subblock TIMP014FaderLEVEL and its associated properties
    /// </summary>
    public class CTIMP014FaderLEVEL : INotifyPropertyChanged
    {
        #region Data Members

        // Data structure that holds the parameters and associated properties of subblock TIMP014FaderLEVEL
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014FaderLEVEL
        {
            public Decimal TIMP014FaderLEVEL_LEVEL_GAIN;
            public Byte TIMP014FaderLEVEL_LEVEL_MUTE;
            public Decimal TIMP014FaderLEVEL_LEVEL_MAX_GAIN;
            public Decimal TIMP014FaderLEVEL_LEVEL_MIN_GAIN;
            public String TIMP014FaderLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        private STIMP014FaderLEVEL _TIMP014FaderLEVEL;


        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // flag to turn notification on and off. Notification is ON by default.
        protected Boolean _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP014FaderLEVEL()
        {
            // The struct's string fields start as null. They are set to empty here so the class
            // never exposes null, even before the defaults below run through the setters.
            _TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP014FaderLEVEL.RmrLabel = String.Empty;
            _TIMP014FaderLEVEL.RmrType = String.Empty;
            // The defaults go through the property setters, so they are clamped and validated like
            // any other set. No listener can be attached yet, so no notification is observed.
            SetDefaultValues();
        }

        /// <summary>
        /// The copy runs through the parameterless constructor first, then through the setters. The
        /// result is therefore clamped and validated again rather than copied field by field.
        /// </summary>
        public CTIMP014FaderLEVEL(CTIMP014FaderLEVEL timp014faderlevel): this()
        {
            SetValues(timp014faderlevel);
        }

        ~CTIMP014FaderLEVEL() { }

        #endregion


        #region Implementation of parameters and their respective properties
        public decimal TIMP014FaderLEVEL_LEVEL_GAIN
        {
            get
            {
                return this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_GAIN;
            }
            set
            {
                // When the value differs, it is clamped to [-65, 20] and then must also fall on a
                // 0.5 step. A clamped value that is off-step, such as 3.2, is dropped and the old
                // gain is kept. Whether the value was stored, dropped or unchanged, the
                // notification below still fires.
                if (value != this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_GAIN)
                {
                    Decimal bounded_value = value;
                    if(bounded_value > (Decimal) (20.000000))
                    {
                        bounded_value = (Decimal) (20.000000);
                    }
                    if(bounded_value < (Decimal) (-65.000000))
                    {
                        bounded_value = (Decimal) (-65.000000);
                    }
                    if( IsValidTIMP014FaderLEVEL_LEVEL_GAIN (bounded_value) )
                    {
                        this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_GAIN = bounded_value;
                    }
                }

                // send notification
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP014FaderLEVEL_LEVEL_GAIN");
            }
        }
        public byte TIMP014FaderLEVEL_LEVEL_MUTE
        {
            get
            {
                return this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MUTE;
            }
            set
            {
                // Values above 2 are clamped to 2, so any byte from 3 to 255 is stored as 2. A
                // byte can never be below 0.
                if (value != this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MUTE)
                {
                    Byte bounded_value = value;
                    if(bounded_value > 2)
                    {
                        bounded_value = 2;
                    }
                    if(bounded_value < 0)
                    {
                        bounded_value = 0;
                    }
                    if( IsValidTIMP014FaderLEVEL_LEVEL_MUTE (bounded_value) )
                    {
                        this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MUTE = bounded_value;
                    }
                }

                // send notification
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP014FaderLEVEL_LEVEL_MUTE");
            }
        }
        public decimal TIMP014FaderLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                // This uses the same clamp and 0.5-step rule as the gain. Max and min are stored
                // independently, and nothing here requires min <= max.
                if (value != this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN)
                {
                    Decimal bounded_value = value;
                    if(bounded_value > (Decimal) (20.000000))
                    {
                        bounded_value = (Decimal) (20.000000);
                    }
                    if(bounded_value < (Decimal) (-65.000000))
                    {
                        bounded_value = (Decimal) (-65.000000);
                    }
                    if( IsValidTIMP014FaderLEVEL_LEVEL_MAX_GAIN (bounded_value) )
                    {
                        this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN = bounded_value;
                    }
                }

                // send notification
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP014FaderLEVEL_LEVEL_MAX_GAIN");
            }
        }
        public decimal TIMP014FaderLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                // This uses the same clamp and 0.5-step rule as the gain, with no cross-check
                // against the max gain.
                if (value != this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN)
                {
                    Decimal bounded_value = value;
                    if(bounded_value > (Decimal) (20.000000))
                    {
                        bounded_value = (Decimal) (20.000000);
                    }
                    if(bounded_value < (Decimal) (-65.000000))
                    {
                        bounded_value = (Decimal) (-65.000000);
                    }
                    if( IsValidTIMP014FaderLEVEL_LEVEL_MIN_GAIN (bounded_value) )
                    {
                        this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN = bounded_value;
                    }
                }

                // send notification
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP014FaderLEVEL_LEVEL_MIN_GAIN");
            }
        }
        public string TIMP014FaderLEVEL_LEVEL_LABEL
        {
            get
            {
                return this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_LABEL;
            }
            set
            {
                // There is no clamping for the label. A null value or one longer than 129
                // characters is rejected and the previous label is kept.
                if (value != this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_LABEL)
                {
                    String bounded_value = value;
                    if( IsValidTIMP014FaderLEVEL_LEVEL_LABEL (bounded_value) )
                    {
                        this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_LABEL = bounded_value;
                    }
                }

                // send notification
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP014FaderLEVEL_LEVEL_LABEL");
            }
        }
        public UInt32 ID
        {
            get
            {
                return this._TIMP014FaderLEVEL.ID;
            }
            set
            {
                // Values above 4294967040 are clamped to that limit, so every UInt32 ends up
                // stored.
                if (value != this._TIMP014FaderLEVEL.ID)
                {
                    UInt32 bounded_value = value;
                    if(bounded_value > 4294967040)
                    {
                        bounded_value = 4294967040;
                    }
                    if(bounded_value < 0)
                    {
                        bounded_value = 0;
                    }
                    if( IsValidID (bounded_value) )
                    {
                        this._TIMP014FaderLEVEL.ID = bounded_value;
                    }
                }

                // send notification
                if (this._SendNotification)
                    this.OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return this._TIMP014FaderLEVEL.RmrLabel;
            }
            set
            {
                // A null value or one longer than 255 characters is rejected and the previous
                // value is kept.
                if (value != this._TIMP014FaderLEVEL.RmrLabel)
                {
                    String bounded_value = value;
                    if( IsValidRmrLabel (bounded_value) )
                    {
                        this._TIMP014FaderLEVEL.RmrLabel = bounded_value;
                    }
                }

                // send notification
                if (this._SendNotification)
                    this.OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return this._TIMP014FaderLEVEL.RmrType;
            }
            set
            {
                // A null value or one longer than 255 characters is rejected and the previous
                // value is kept.
                if (value != this._TIMP014FaderLEVEL.RmrType)
                {
                    String bounded_value = value;
                    if( IsValidRmrType (bounded_value) )
                    {
                        this._TIMP014FaderLEVEL.RmrType = bounded_value;
                    }
                }

                // send notification
                if (this._SendNotification)
                    this.OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Parameter and Property IDs

		/// <summary>
		/// Gets the parameter number of the parameter: TIMP014FaderLEVEL_LEVEL_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

		/// <summary>
		/// Gets the maximum size of the parameter: TIMP014FaderLEVEL_LEVEL_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            // This width is used both to write and to read the gain field of the command payload.
            // Changing it alters every later field's offset.
            get
            {
                return 7;
            }
        }

		/// <summary>
		/// Gets the ID of the property associated with parameter: TIMP014FaderLEVEL_LEVEL_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 1337;
            }
        }

		/// <summary>
		/// Gets the parameter number of the parameter: TIMP014FaderLEVEL_LEVEL_MUTE
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

		/// <summary>
		/// Gets the maximum size of the parameter: TIMP014FaderLEVEL_LEVEL_MUTE
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

		/// <summary>
		/// Gets the ID of the property associated with parameter: TIMP014FaderLEVEL_LEVEL_MUTE
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 1338;
            }
        }

		/// <summary>
		/// Gets the parameter number of the parameter: TIMP014FaderLEVEL_LEVEL_MAX_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

		/// <summary>
		/// Gets the maximum size of the parameter: TIMP014FaderLEVEL_LEVEL_MAX_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

		/// <summary>
		/// Gets the ID of the property associated with parameter: TIMP014FaderLEVEL_LEVEL_MAX_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 1339;
            }
        }

		/// <summary>
		/// Gets the parameter number of the parameter: TIMP014FaderLEVEL_LEVEL_MIN_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

		/// <summary>
		/// Gets the maximum size of the parameter: TIMP014FaderLEVEL_LEVEL_MIN_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

		/// <summary>
		/// Gets the ID of the property associated with parameter: TIMP014FaderLEVEL_LEVEL_MIN_GAIN
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 1340;
            }
        }

		/// <summary>
		/// Gets the parameter number of the parameter: TIMP014FaderLEVEL_LEVEL_LABEL
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

		/// <summary>
		/// Gets the maximum size of the parameter: TIMP014FaderLEVEL_LEVEL_LABEL
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            // This is the fixed width read for the label. It matches the 129-character limit in
            // IsValidTIMP014FaderLEVEL_LEVEL_LABEL.
            get
            {
                return 129;
            }
        }

		/// <summary>
		/// Gets the ID of the property associated with parameter: TIMP014FaderLEVEL_LEVEL_LABEL
		/// </summary>
        public static uint TIMP014FaderLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 1341;
            }
        }

		/// <summary>
		/// Gets the parameter number of the parameter: ID
		/// </summary>
        public static uint ID_ParameterNumber
        {
            // A parameter number of 0 and a size of 0 mean that ID, RmrLabel and RmrType are never
            // encoded in the command payload or in per-parameter config lines.
            get
            {
                return 0;
            }
        }

		/// <summary>
		/// Gets the maximum size of the parameter: ID
		/// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

		/// <summary>
		/// Gets the ID of the property associated with parameter: ID
		/// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

		/// <summary>
		/// Gets the parameter number of the parameter: RmrLabel
		/// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

		/// <summary>
		/// Gets the maximum size of the parameter: RmrLabel
		/// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

		/// <summary>
		/// Gets the ID of the property associated with parameter: RmrLabel
		/// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

		/// <summary>
		/// Gets the parameter number of the parameter: RmrType
		/// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

		/// <summary>
		/// Gets the maximum size of the parameter: RmrType
		/// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

		/// <summary>
		/// Gets the ID of the property associated with parameter: RmrType
		/// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        #endregion

        #region Methods to set, check validity, and flush properties

        /// <summary>
        /// Sets the properties to their respective default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Max and min default to the ends of the allowed range, and gain defaults to 0 with
            // mute 0.
            this.TIMP014FaderLEVEL_LEVEL_GAIN = (Decimal) (0.000000);
            this.TIMP014FaderLEVEL_LEVEL_MUTE = 0;
            this.TIMP014FaderLEVEL_LEVEL_MAX_GAIN = (Decimal) (20.000000);
            this.TIMP014FaderLEVEL_LEVEL_MIN_GAIN = (Decimal) (-65.000000);
            this.TIMP014FaderLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }


        /// <summary>
        /// Sets the properties to the specified values
        /// </summary>
        /// <param name="timp014faderlevel">The object containing the properties to set</param>
        public void SetValues(CTIMP014FaderLEVEL timp014faderlevel)
        {
            // Each value is copied through its setter, so each copy raises its own notification
            // while notification is on. A null source throws NullReferenceException at the first
            // access.
            this.TIMP014FaderLEVEL_LEVEL_GAIN = timp014faderlevel.TIMP014FaderLEVEL_LEVEL_GAIN;
            this.TIMP014FaderLEVEL_LEVEL_MUTE = timp014faderlevel.TIMP014FaderLEVEL_LEVEL_MUTE;
            this.TIMP014FaderLEVEL_LEVEL_MAX_GAIN = timp014faderlevel.TIMP014FaderLEVEL_LEVEL_MAX_GAIN;
            this.TIMP014FaderLEVEL_LEVEL_MIN_GAIN = timp014faderlevel.TIMP014FaderLEVEL_LEVEL_MIN_GAIN;
            this.TIMP014FaderLEVEL_LEVEL_LABEL = timp014faderlevel.TIMP014FaderLEVEL_LEVEL_LABEL;
            this.ID = timp014faderlevel.ID;
            this.RmrLabel = timp014faderlevel.RmrLabel;
            this.RmrType = timp014faderlevel.RmrType;
        }
        // This module implements the core comparator functionality on one packet.
        public override bool Equals(object other)
        {
            // Compares all eight stored fields, including ID and the two Rmr strings. The strings
            // are compared ordinally with ==.
            return (other is CTIMP014FaderLEVEL 
                    && (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_GAIN == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_GAIN)
                    && (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MUTE == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MUTE)
                    && (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN)
                    && (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN)
                    && (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_LABEL == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_LABEL)
                    && (this._TIMP014FaderLEVEL.ID == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.ID)
                    && (this._TIMP014FaderLEVEL.RmrLabel == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.RmrLabel)
                    && (this._TIMP014FaderLEVEL.RmrType == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.RmrType)
                    );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Are the properties valid?
        /// </summary>
        /// <returns>True if any of the properties is valid; otherwise, false</returns>
        public virtual bool IsValid()
        {
            return (this.IsValidTIMP014FaderLEVEL_LEVEL_GAIN (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_GAIN)
                    || this.IsValidTIMP014FaderLEVEL_LEVEL_MUTE (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MUTE)
                    || this.IsValidTIMP014FaderLEVEL_LEVEL_MAX_GAIN (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN)
                    || this.IsValidTIMP014FaderLEVEL_LEVEL_MIN_GAIN (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN)
                    || this.IsValidTIMP014FaderLEVEL_LEVEL_LABEL (this._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_LABEL)
                    || this.IsValidID (this._TIMP014FaderLEVEL.ID)
                    || this.IsValidRmrLabel (this._TIMP014FaderLEVEL.RmrLabel)
                    || this.IsValidRmrType (this._TIMP014FaderLEVEL.RmrType)
                    );
        }

        /// <summary>
        /// Sets the SIMPL+ string with contents of this subblock for use with the ReceiveWithMetaData feature
        /// </summary>
        /// <param name="configString">macrostring to append the config to.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // This prefixes every line with the add-to-tag record tag and this block's ID. The
            // other overload then writes one line per parameter.
            string linePrefix = string.Format("{0},{1},", (ushort) 1, ID);

            GetEPAConfigString(linePrefix, ref configString);
        }

        /// <summary>
        /// Sets the SIMPL+ string with contents of this subblock for use with the ReceiveWithMetaData feature
        /// </summary>
        /// <param name="configBeginning">prefix to prepend body lines with.</param>
        /// <param name="configString">macrostring to append the config to.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends rather than replaces, so the caller's string keeps earlier content.
            // Each line reads prefix, subblock number, parameter number, value, CRLF. With the ID
            // at 5 and the defaults, the first line is "<tag>,5,<subblock>,1,0" followed by CRLF.
            // ID, RmrLabel and RmrType are never written here.
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16) 1,
                (UInt16) CTIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_GAIN_ParameterNumber,
                this.TIMP014FaderLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16) 1,
                (UInt16) CTIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MUTE_ParameterNumber,
                this.TIMP014FaderLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16) 1,
                (UInt16) CTIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber,
                this.TIMP014FaderLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16) 1,
                (UInt16) CTIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber,
                this.TIMP014FaderLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16) 1,
                (UInt16) CTIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_LABEL_ParameterNumber,
                this.TIMP014FaderLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Sets the SIMPL+ string with contents of this subblock for use with the ReceiveWithMetaData feature
        /// <param name="configString">macrostring to append the config to.</param>
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config overloads, this replaces the caller's string, and it adds no line
            // terminator.
            configString = string.Format("{0},{1}", (ushort) 1, this.ID);
        }


        /// <summary>
        /// Gets the SIMPL+ macrostring with the given subblock parameter's value
        /// </summary>
        /// <param name="prefix">prefix to prepend the parameter string with.</param>
        /// <param name="subBlockNumber">subblock number of the parameter/property requested for.</param>
        /// <param name="parameterNumber">parameter number of the parameter/property requested for.</param>
        /// <param name="macrostring">the resulting macrostring with prefix and parameter value.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result stays empty when the subblock number is not this block's or the parameter
            // number has no case below.
            macrostring = string.Empty;
            string linePrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                // The case labels match the ParameterNumber constants: 1 gain, 2 mute, 6 max, 7
                // min, 8 label. The output is only the prefix and the value, without the subblock
                // or parameter numbers.
                case 1:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014FaderLEVEL_LEVEL_GAIN);
                        break;
                    }
                case 2:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014FaderLEVEL_LEVEL_MUTE);
                        break;
                    }
                case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014FaderLEVEL_LEVEL_MAX_GAIN);
                        break;
                    }
                case 7:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014FaderLEVEL_LEVEL_MIN_GAIN);
                        break;
                    }
                case 8:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014FaderLEVEL_LEVEL_LABEL);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the payload length of the SIMPL+ string with contents of this subblock for use with the ReceiveWithMetaData feature
        /// </summary>
        /// <param name="payloadLength">length of the total parameters within.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the fixed field widths: 7 + 3 + 6 + 6 + 129 + 0 = 151. RmrLabel and
            // RmrType are not counted.
            uint length = TIMP014FaderLEVEL_LEVEL_GAIN_MaxParameterSize
                + TIMP014FaderLEVEL_LEVEL_MUTE_MaxParameterSize
                + TIMP014FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
                + TIMP014FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
                + TIMP014FaderLEVEL_LEVEL_LABEL_MaxParameterSize
                + ID_MaxParameterSize ;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Sets the cresnet payload as a sequence of bytes from the properties of this subblock
        /// </summary>
        /// <param name="payload">The string to set the eSMART3 payload to</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are written in the same order and with the same width constants that
            // SetEPACommandPayload reads them with. The third argument is the length of the
            // value's text, for example 3 for -65 ("-65").
            payload += C1Packet.ConvertNumberToString(TIMP014FaderLEVEL_LEVEL_GAIN,
                TIMP014FaderLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014FaderLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014FaderLEVEL_LEVEL_MUTE,
                TIMP014FaderLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014FaderLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014FaderLEVEL_LEVEL_MAX_GAIN,
                TIMP014FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014FaderLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014FaderLEVEL_LEVEL_MIN_GAIN,
                TIMP014FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014FaderLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is appended after the four numeric fields, NUL-padded to its fixed width.
            payload += TIMP014FaderLEVEL_LEVEL_LABEL.PadRight((int) TIMP014FaderLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }
        /// <summary>
        /// Sets the properties from the cresnet payload provided as a sequence of bytes
        /// </summary>
        /// <param name="payload">The eSMART3 payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The offset is advanced by each conversion call, so the fields must be read in this
            // exact order: gain (7), mute (3), max (6), min (6), label (129).
            Int32 iPayloadOffset = 0;
            // Parsed values go through the setters, so they are clamped and step-checked like any
            // other set. Each one raises a notification while notification is on.
            TIMP014FaderLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload,
                ref iPayloadOffset, TIMP014FaderLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException when the parsed number does not fit in a
            // byte. Anything from 3 to 255 is then clamped to 2 by the setter.
            TIMP014FaderLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,
                ref iPayloadOffset, TIMP014FaderLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014FaderLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload,
                ref iPayloadOffset, TIMP014FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014FaderLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload,
                ref iPayloadOffset, TIMP014FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // The label field is read at its full 129-character width. Substring throws
            // ArgumentOutOfRangeException if the payload ends before the field does. Trim removes
            // NUL padding from both ends.
            TIMP014FaderLEVEL_LEVEL_LABEL = payload.Substring(iPayloadOffset, (int) TIMP014FaderLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            iPayloadOffset += (int) TIMP014FaderLEVEL_LEVEL_LABEL_MaxParameterSize;
        }



        /// <summary>
        /// Sets the send notification flag
        /// </summary>
        /// <param name="send">The flag to send notification when properties are changed</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // When this is turned off, both the setters and OnPropertyChanged skip raising the
            // event. Values are still stored as usual.
            this._SendNotification = send;
        }
        #endregion

        #region Validity check methods

        /// <summary>
        /// Is the given value valid for the parameter TIMP014FaderLEVEL_LEVEL_GAIN?
        /// </summary>
        /// <param name="timp014faderlevel_level_gain">The value to validate</param>
        /// <returns>True if valid; otherwise false</returns>
        protected bool IsValidTIMP014FaderLEVEL_LEVEL_GAIN(Decimal timp014faderlevel_level_gain)
        {
            // The range test and the 0.5 step test both work on the value scaled to whole
            // thousandths, converted to Int64. Convert.ToInt64 rounds, so digits below a
            // thousandth do not affect the result. For example, 3.25 scales to 3250, and 3250 %
            // 500 = 250, so it is rejected. -64.5 scales to -64500, which is a multiple of 500, so
            // it is accepted.
            bool isValid = true;
            if (Convert.ToInt64(timp014faderlevel_level_gain * 1000) < Convert.ToInt64(-65.000000 * 1000) ||
                Convert.ToInt64(timp014faderlevel_level_gain*1000) > Convert.ToInt64(20.000000 * 1000)
                ) 
            {
                isValid = false;
            }
            else if(Convert.ToInt64(timp014faderlevel_level_gain * 1000) % Convert.ToInt64(0.5*1000) != 0 && timp014faderlevel_level_gain != 20.000000m) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Is the given value valid for the parameter TIMP014FaderLEVEL_LEVEL_MUTE?
        /// </summary>
        /// <param name="timp014faderlevel_level_mute">The value to validate</param>
        /// <returns>True if valid; otherwise false</returns>
        protected bool IsValidTIMP014FaderLEVEL_LEVEL_MUTE(Byte timp014faderlevel_level_mute)
        {
            bool isValid = true;
            if (timp014faderlevel_level_mute < 0 || timp014faderlevel_level_mute > 2) 
            {
                isValid = false;
            }
            else if(timp014faderlevel_level_mute % 1 != 0 && timp014faderlevel_level_mute != (2)) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Is the given value valid for the parameter TIMP014FaderLEVEL_LEVEL_MAX_GAIN?
        /// </summary>
        /// <param name="timp014faderlevel_level_max_gain">The value to validate</param>
        /// <returns>True if valid; otherwise false</returns>
        protected bool IsValidTIMP014FaderLEVEL_LEVEL_MAX_GAIN(Decimal timp014faderlevel_level_max_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(timp014faderlevel_level_max_gain * 1000) < Convert.ToInt64(-65.000000 * 1000) ||
                Convert.ToInt64(timp014faderlevel_level_max_gain*1000) > Convert.ToInt64(20.000000 * 1000)
                ) 
            {
                isValid = false;
            }
            else if(Convert.ToInt64(timp014faderlevel_level_max_gain * 1000) % Convert.ToInt64(0.5*1000) != 0 && timp014faderlevel_level_max_gain != 20.000000m) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Is the given value valid for the parameter TIMP014FaderLEVEL_LEVEL_MIN_GAIN?
        /// </summary>
        /// <param name="timp014faderlevel_level_min_gain">The value to validate</param>
        /// <returns>True if valid; otherwise false</returns>
        protected bool IsValidTIMP014FaderLEVEL_LEVEL_MIN_GAIN(Decimal timp014faderlevel_level_min_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(timp014faderlevel_level_min_gain * 1000) < Convert.ToInt64(-65.000000 * 1000) ||
                Convert.ToInt64(timp014faderlevel_level_min_gain*1000) > Convert.ToInt64(20.000000 * 1000)
                ) 
            {
                isValid = false;
            }
            else if(Convert.ToInt64(timp014faderlevel_level_min_gain * 1000) % Convert.ToInt64(0.5*1000) != 0 && timp014faderlevel_level_min_gain != 20.000000m) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Is the given value valid for the parameter TIMP014FaderLEVEL_LEVEL_LABEL?
        /// </summary>
        /// <param name="timp014faderlevel_level_label">The value to validate</param>
        /// <returns>True if valid; otherwise false</returns>
        protected bool IsValidTIMP014FaderLEVEL_LEVEL_LABEL(string timp014faderlevel_level_label)
        {
            bool isValid = true;
            if (timp014faderlevel_level_label == null || timp014faderlevel_level_label.Length < 0  || timp014faderlevel_level_label.Length > 129) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Is the given value valid for the parameter ID?
        /// </summary>
        /// <param name="id">The value to validate</param>
        /// <returns>True if valid; otherwise false</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040) 
            {
                isValid = false;
            }
            else if(id % 1 != 0 && id != (4294967040)) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Is the given value valid for the parameter RmrLabel?
        /// </summary>
        /// <param name="rmrlabel">The value to validate</param>
        /// <returns>True if valid; otherwise false</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0  || rmrlabel.Length > 255) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Is the given value valid for the parameter RmrType?
        /// </summary>
        /// <param name="rmrtype">The value to validate</param>
        /// <returns>True if valid; otherwise false</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0  || rmrtype.Length > 255) 
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This checks the flag again, so a derived setter that calls this method directly still
        /// honours SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // only send the notification if a delegate was given to us, and the notification is turned on (default)
            if (PropertyChanged != null && this._SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
    #endregion


}
