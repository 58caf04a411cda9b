/*
 * Holds the settings of one speaker level block: a gain, mute and polarity state, upper and lower
 * gain bounds, an output label, an ID and two extra text fields. Every value lives in one private
 * struct, and each public property clamps and validates the incoming value before storing it. Each
 * setter raises PropertyChanged while notifications are enabled. The other methods turn the stored
 * values into comma-separated controller config lines, single-value macro strings, and a
 * fixed-layout payload string. SetEPACommandPayload parses that payload back through the same
 * setters, so the field order in GetEPACommandPayload and SetEPACommandPayload must stay
 * identical.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// CTIMP017SpeakerLEVEL command
    /// </summary>
    public class CTIMP017SpeakerLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds an instance holding the default values; no handler can be attached yet, so the
        /// notifications raised by SetDefaultValues reach no one.
        /// </summary>
        public CTIMP017SpeakerLEVEL()
        {
            // Struct string fields start as null, so the three strings are set to empty first;
            // they stay non-null even if an override of the virtual SetDefaultValues skips them.
            _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP017SpeakerLEVEL.RmrLabel = String.Empty;
            _TIMP017SpeakerLEVEL.RmrType = String.Empty;
            // Runs through the public setters, so the defaults go through the same clamping and
            // validation as any other value.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp017speakerlevel">CTIMP017SpeakerLEVEL class object</param>
        public CTIMP017SpeakerLEVEL(CTIMP017SpeakerLEVEL timp017speakerlevel)
            : this()
        {
            // The chained this() has already applied defaults; SetValues then copies each value
            // through the setters, so the copy is clamped and validated again. A null argument
            // throws NullReferenceException at the first property read.
            SetValues(timp017speakerlevel);
        }

        ~CTIMP017SpeakerLEVEL()
        {
        }

        #region Public Properties

        /// <summary>
        /// Level gain
        /// </summary>
        public decimal TIMP017SpeakerLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN; }
            // Out-of-range input is clamped rather than rejected, but a clamped value that fails
            // the half-step check is dropped and the old gain stays.
            set
            {
                if (value != _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN)
                {
                    decimal saveTIMP017SpeakerLEVEL_LEVEL_GAIN = value;
				    // Clamp to the range -65 to 20. For example, 25 becomes 20 and -80 becomes
				    // -65, and both then pass validation.
				    if (value > 20)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_GAIN = 20;
				    }
				    if (value < -65)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_GAIN = -65;
				    }
                    // Validation also requires a multiple of 0.5 after rounding to thousandths. A
                    // value of 3.25 gives 3250, which leaves 250 when divided by 500, so it is not
                    // stored.
                    if (IsValidTIMP017SpeakerLEVEL_LEVEL_GAIN(saveTIMP017SpeakerLEVEL_LEVEL_GAIN))
                    {
                        _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN = saveTIMP017SpeakerLEVEL_LEVEL_GAIN;
                    }
                }
                // The notification is raised whether the value changed, was stored or was
                // rejected, so listeners must re-read the property instead of assuming it took the
                // value they set.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017SpeakerLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Mute status
        /// </summary>
        public byte TIMP017SpeakerLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE; }
            set
            {
                // Equal values skip clamping and validation entirely; only the notification below
                // still fires.
                if (value != _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE)
                {
                    byte saveTIMP017SpeakerLEVEL_LEVEL_MUTE = value;
				    // A byte is never negative, so in practice only the upper clamp acts: any
				    // value from 3 to 255 is stored as 2, and the stored mute value is always 0, 1
				    // or 2.
				    if (value > 2)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_MUTE = 2;
				    }
				    if (value < 0)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_MUTE = 0;
				    }
                    if (IsValidTIMP017SpeakerLEVEL_LEVEL_MUTE(saveTIMP017SpeakerLEVEL_LEVEL_MUTE))
                    {
                        _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE = saveTIMP017SpeakerLEVEL_LEVEL_MUTE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017SpeakerLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Polarity_Out
        /// </summary>
        public byte TIMP017SpeakerLEVEL_LEVEL_POLARITY
        {
            get { return _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_POLARITY; }
            set
            {
                if (value != _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_POLARITY)
                {
                    byte saveTIMP017SpeakerLEVEL_LEVEL_POLARITY = value;
				    // Same rule as mute: values above 2 become 2, so the stored polarity is always
				    // 0, 1 or 2.
				    if (value > 2)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_POLARITY = 2;
				    }
				    if (value < 0)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_POLARITY = 0;
				    }
                    if (IsValidTIMP017SpeakerLEVEL_LEVEL_POLARITY(saveTIMP017SpeakerLEVEL_LEVEL_POLARITY))
                    {
                        _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_POLARITY = saveTIMP017SpeakerLEVEL_LEVEL_POLARITY;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017SpeakerLEVEL_LEVEL_POLARITY");
                }
            }
        }

        /// <summary>
        /// Max gain
        /// </summary>
        public decimal TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                // Checked only against the fixed -65 to 20 range and the 0.5 step; this setter
                // does not compare it with MIN_GAIN, so a maximum below the minimum is accepted.
                if (value != _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal saveTIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = value;
				    if (value > 20)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = 20;
				    }
				    if (value < -65)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = -65;
				    }
                    if (IsValidTIMP017SpeakerLEVEL_LEVEL_MAX_GAIN(saveTIMP017SpeakerLEVEL_LEVEL_MAX_GAIN))
                    {
                        _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = saveTIMP017SpeakerLEVEL_LEVEL_MAX_GAIN;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Min gain
        /// </summary>
        public decimal TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                // Same clamp and step rule as the other gains. The default of -65 is the lower end
                // of the range.
                if (value != _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal saveTIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = value;
				    if (value > 20)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = 20;
				    }
				    if (value < -65)
				    {
					    saveTIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = -65;
				    }
                    if (IsValidTIMP017SpeakerLEVEL_LEVEL_MIN_GAIN(saveTIMP017SpeakerLEVEL_LEVEL_MIN_GAIN))
                    {
                        _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = saveTIMP017SpeakerLEVEL_LEVEL_MIN_GAIN;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Output name
        /// </summary>
        public string TIMP017SpeakerLEVEL_LEVEL_LABEL
        {
            get { return _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL; }
            set
            {
                // A null label or one longer than 129 characters fails validation and is left out,
                // not truncated. Because null is never stored, the label is always safe to pad in
                // GetEPACommandPayload.
                if (value != _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL)
                {
                    string localTIMP017SpeakerLEVEL_LEVEL_LABEL = value;
                    if (IsValidTIMP017SpeakerLEVEL_LEVEL_LABEL(localTIMP017SpeakerLEVEL_LEVEL_LABEL))
                    {
                        _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL = localTIMP017SpeakerLEVEL_LEVEL_LABEL;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017SpeakerLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// MRC ID
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017SpeakerLEVEL.ID; }
            set
            {
                if (value != _TIMP017SpeakerLEVEL.ID)
                {
                    UInt32 saveID = value;
				    // Values above 0xffffff00 are clamped down to it. An unsigned value cannot go
				    // below zero, so the lower clamp never applies.
				    if (value > 0xffffff00)
				    {
					    saveID = 0xffffff00;
				    }
				    if (value < 0x0)
				    {
					    saveID = 0x0;
				    }
                    if (IsValidID(saveID))
                    {
                        _TIMP017SpeakerLEVEL.ID = saveID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP017SpeakerLEVEL.RmrLabel; }
            set
            {
                // Accepts any non-null string of up to 255 characters. Longer text or null leaves
                // the previous value in place.
                if (value != _TIMP017SpeakerLEVEL.RmrLabel)
                {
                    string localRmrLabel = value;
                    if (IsValidRmrLabel(localRmrLabel))
                    {
                        _TIMP017SpeakerLEVEL.RmrLabel = localRmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return _TIMP017SpeakerLEVEL.RmrType; }
            set
            {
                // Same rule as RmrLabel: non-null and at most 255 characters. This value is
                // compared in Equals but is not written by any of the EPA string methods.
                if (value != _TIMP017SpeakerLEVEL.RmrType)
                {
                    string localRmrType = value;
                    if (IsValidRmrType(localRmrType))
                    {
                        _TIMP017SpeakerLEVEL.RmrType = localRmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion

         #region Public Static Properties

        /// <summary>
        /// The ParameterNumber values 1, 2, 3, 7, 8 and 9 match the literal parameter numbers
        /// written by GetEPAConfigString and the cases handled in GetEPAMacroString. Changing one
        /// here without changing the other will put the two out of step.
        /// </summary>
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The MaxParameterSize values set the field widths used by GetEPAPayloadLength,
        /// GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 565; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 566; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_POLARITY_PropertyID
        {
            get { return 567; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 568; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 8; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 569; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 9; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }

        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 570; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
        /// the payload length and are not part of the payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Set parameter's value to default
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so with notifications enabled a reset
            // raises one PropertyChanged for each of the nine properties. The gain bounds start at
            // the full range, 20 and -65.
            TIMP017SpeakerLEVEL_LEVEL_GAIN = 0.0m;
            TIMP017SpeakerLEVEL_LEVEL_MUTE = 0;
            TIMP017SpeakerLEVEL_LEVEL_POLARITY = 0;
            TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = -65.0m;
            TIMP017SpeakerLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set values
        /// </summary>
        /// <param name="timp017speakerlevel">CTIMP017SpeakerLEVEL class object</param>
        public void SetValues(CTIMP017SpeakerLEVEL timp017speakerlevel)
        {
            // Copies property by property through the setters, so each copied value is clamped and
            // validated again and raises its own notification. The source is read once for each
            // field, not as a snapshot.
            TIMP017SpeakerLEVEL_LEVEL_GAIN = timp017speakerlevel.TIMP017SpeakerLEVEL_LEVEL_GAIN;
            TIMP017SpeakerLEVEL_LEVEL_MUTE = timp017speakerlevel.TIMP017SpeakerLEVEL_LEVEL_MUTE;
            TIMP017SpeakerLEVEL_LEVEL_POLARITY = timp017speakerlevel.TIMP017SpeakerLEVEL_LEVEL_POLARITY;
            TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = timp017speakerlevel.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN;
            TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = timp017speakerlevel.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN;
            TIMP017SpeakerLEVEL_LEVEL_LABEL = timp017speakerlevel.TIMP017SpeakerLEVEL_LEVEL_LABEL;
            ID = timp017speakerlevel.ID;
            RmrLabel = timp017speakerlevel.RmrLabel;
            RmrType = timp017speakerlevel.RmrType;
        }

        /// <summary>
        /// Are all CTIMP017SpeakerLEVEL class parameters equal?
        /// </summary>
        /// <param name="other">Another class object</param>
        /// <returns>bool</returns>
        public override bool Equals(Object other)
        {
            // Compares the stored struct fields directly. Decimal equality is by value, so 20.0m
            // equals 20m, and strings compare by content. Any object that is not a
            // CTIMP017SpeakerLEVEL gives false.
            return other is CTIMP017SpeakerLEVEL &&
                _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN &&
                _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE &&
                _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_POLARITY == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_POLARITY &&
                _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN &&
                _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN &&
                _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL &&
                _TIMP017SpeakerLEVEL.ID == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.ID &&
                _TIMP017SpeakerLEVEL.RmrLabel == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.RmrLabel &&
                _TIMP017SpeakerLEVEL.RmrType == ((CTIMP017SpeakerLEVEL)other)._TIMP017SpeakerLEVEL.RmrType;
        }

        /// <summary>
        /// Get the hash code
        /// </summary>
        /// <returns>Hashcode</returns>
        // override object.GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Is any CTIMP017SpeakerLEVEL class parameter valid?
        /// </summary>
        /// <returns>
        /// 0 - No parameter is valid<br />
        /// 1 - One or more parameters are valid
        /// </returns>
        public virtual bool IsValid()
        {
            // Short-circuits on the first field that passes its check. Because the setters only
            // store values that already passed, a normally built object returns true from the gain
            // check alone.
            return IsValidTIMP017SpeakerLEVEL_LEVEL_GAIN(_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN) ||
                IsValidTIMP017SpeakerLEVEL_LEVEL_MUTE(_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE) ||
                IsValidTIMP017SpeakerLEVEL_LEVEL_POLARITY(_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_POLARITY) ||
                IsValidTIMP017SpeakerLEVEL_LEVEL_MAX_GAIN(_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP017SpeakerLEVEL_LEVEL_MIN_GAIN(_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP017SpeakerLEVEL_LEVEL_LABEL(_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP017SpeakerLEVEL.ID) ||
                IsValidRmrLabel(_TIMP017SpeakerLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP017SpeakerLEVEL.RmrType);
        }

        /// <summary>
        /// Get the EPA controller config string that will configure devices using default block instance
        /// </summary>
        /// <param name="configString">Config string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // Builds the line prefix from the fixed value 1 and the ID. For example, ID 5 gives
            // "1,5,".
            configBeginning = string.Format("{0},{1},", 1, ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get the EPA controller config string
        /// </summary>
        /// <param name="configBeginning">Config string beggining</param>
        /// <param name="configString">Config string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 1, parameter number and value, ending in CRLF. With
            // ID 5 and the default gain this gives "1,5,1,1,0.0". Decimals keep their scale and
            // use the current culture's format. Text is appended with +=, so a null configString
            // is treated as empty.
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, 1, 1,
                TIMP017SpeakerLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, 1, 2,
                TIMP017SpeakerLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, 1, 3,
                TIMP017SpeakerLEVEL_LEVEL_POLARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, 1, 7,
                TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, 1, 8,
                TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, 1, 9,
                TIMP017SpeakerLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Get EPA controller config string with group number
        /// </summary>
        /// <param name="configString">Config string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, and leaves off the trailing comma used
            // by the config prefix. For example, ID 5 gives "1,5".
            configString = string.Format("{0},{1}",
                1, ID);
        }

        /// <summary>
        /// Get the EPA config string
        /// </summary>
        /// <param name="prefix">Config string prefix</param>
        /// <param name="subBlockNumber">Subblock number</param>
        /// <param name="parameterNumber">Parameter number</param>
        /// <param name="macrostring">Config macro string</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 1, or any parameter number without a
            // case, returns an empty string.
            macrostring = string.Empty;
            string configPrefix = string.Format("{0},{1},{2},",
                prefix, subBlockNumber, parameterNumber);
            #region parameter macro
            // Only sub-block 1 exists here. The output is just the prefix and the value: prefix
            // "P" with mute 1 gives "P,1", without the sub-block or parameter number.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    // The case numbers are the parameter numbers from the static properties and
                    // the config lines: 1 gain, 2 mute, 3 polarity, 7 max gain, 8 min gain, 9
                    // label.
                    case 1: //TIMP017SpeakerLEVEL_LEVEL_GAIN
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            TIMP017SpeakerLEVEL_LEVEL_GAIN);
                        break;
                    case 2: //TIMP017SpeakerLEVEL_LEVEL_MUTE
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            TIMP017SpeakerLEVEL_LEVEL_MUTE);
                        break;
                    case 3: //TIMP017SpeakerLEVEL_LEVEL_POLARITY
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            TIMP017SpeakerLEVEL_LEVEL_POLARITY);
                        break;
                    case 7: //TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 8: //TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 9: //TIMP017SpeakerLEVEL_LEVEL_LABEL
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            TIMP017SpeakerLEVEL_LEVEL_LABEL);
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Get the the payload length
        /// </summary>
        /// <param name="payloadLength">Payload length of the command in the binary representation</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed field widths: 7 + 3 + 3 + 6 + 6 + 129 + 0 = 154. The total does not
            // depend on the current values.
            UInt32 payload_length = TIMP017SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP017SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP017SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize +
                TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP017SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;
            // Returned as decimal digits in a string, "154".
            payloadLength = string.Format("{0}", payload_length);
        }

        /// <summary>
        /// Form the EPA payload for this command
        /// </summary>
        /// <param name="payload">Payload of the command in the binary representation</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order gain, mute, polarity, max gain, min gain, label.
            // Each number is passed with its width and the length of its text form.
            // SetEPACommandPayload reads them back in the same order, so reordering either method
            // corrupts the round trip.
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerLEVEL_LEVEL_GAIN, TIMP017SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerLEVEL_LEVEL_MUTE, TIMP017SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerLEVEL_LEVEL_POLARITY, TIMP017SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, TIMP017SpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN, TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN, TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with '\0' to the fixed 129-character slot that SetEPACommandPayload
            // reads.
            payload += TIMP017SpeakerLEVEL_LEVEL_LABEL.PadRight((int)TIMP017SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Save the command values from the EPA payload
        /// </summary>
        /// <param name="payload">Payload to be saved to class</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Read cursor into the payload, shared by all the reads below.
            int epaStringPositionInBytes = 0;
            // The cursor is passed by reference to every read, so each field must be read in the
            // exact order and width that GetEPACommandPayload wrote them.
            TIMP017SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref epaStringPositionInBytes, TIMP017SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a number outside 0 to 255, before the
            // setter's clamp to 2 can apply. Numbers from 3 to 255 are clamped to 2 by the setter.
            TIMP017SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref epaStringPositionInBytes, TIMP017SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017SpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref epaStringPositionInBytes, TIMP017SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));
            TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref epaStringPositionInBytes, TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref epaStringPositionInBytes, TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes the fixed 129-character label slot and strips '\0' padding from both ends. A
            // payload shorter than the cursor position plus 129 throws
            // ArgumentOutOfRangeException. The label is assigned through its setter, so the usual
            // length check and notification apply.
            TIMP017SpeakerLEVEL_LEVEL_LABEL = payload.Substring(epaStringPositionInBytes, 129).Trim('\0');
            epaStringPositionInBytes += 129;
        }

        /// <summary>
        /// Enable or disable notifications
        /// </summary>
        /// <param name="send">Set false if you don't need notifications to be sent from the class</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Checked both in every setter and in OnPropertyChanged. Turning it off stops events
            // without changing how values are clamped or stored.
            _SendNotification = send;
        }

        /// <summary>
        /// Event is raised when the property is changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Data validation methods

        /// <summary>
        /// Is TIMP017SpeakerLEVEL_LEVEL_GAIN valid?
        /// </summary>
        /// <param name="timp017speakerlevel_level_gain">TIMP017SpeakerLEVEL_LEVEL_GAIN variable</param>
        /// <returns>bool</returns>
        protected bool IsValidTIMP017SpeakerLEVEL_LEVEL_GAIN(decimal timp017speakerlevel_level_gain)
        {
            bool isValid = true;
            // Works in thousandths: the value is multiplied by 1000 and rounded to a whole number,
            // with ties going to the even number. For example, 0.5004 gives 500 and passes, and it
            // is then stored as 0.5004, not 0.5. The value 20 is also accepted explicitly, but
            // 20000 is already a multiple of 500.
            if (Convert.ToInt64(timp017speakerlevel_level_gain * 1000) < Convert.ToInt64(-65000) ||
                Convert.ToInt64(timp017speakerlevel_level_gain * 1000) > Convert.ToInt64(20000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp017speakerlevel_level_gain * 1000) % Convert.ToInt64(500) != 0 &&
                timp017speakerlevel_level_gain != 20)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Is TIMP017SpeakerLEVEL_LEVEL_MUTE valid?
        /// </summary>
        /// <param name="timp017speakerlevel_level_mute">TIMP017SpeakerLEVEL_LEVEL_MUTE variable</param>
        /// <returns>bool</returns>
        protected bool IsValidTIMP017SpeakerLEVEL_LEVEL_MUTE(byte timp017speakerlevel_level_mute)
        {
            // Any whole number leaves no remainder when divided by 1, so only the range test
            // rejects anything, and a byte can never be below 0. In effect this accepts 0, 1 and
            // 2.
            bool isValid = true;
            if (timp017speakerlevel_level_mute < 0 ||
                timp017speakerlevel_level_mute > 2)
            {
                isValid = false;
            }
            else if (timp017speakerlevel_level_mute % 1 != 0 &&
                timp017speakerlevel_level_mute != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Is TIMP017SpeakerLEVEL_LEVEL_POLARITY valid?
        /// </summary>
        /// <param name="timp017speakerlevel_level_polarity">TIMP017SpeakerLEVEL_LEVEL_POLARITY variable</param>
        /// <returns>bool</returns>
        protected bool IsValidTIMP017SpeakerLEVEL_LEVEL_POLARITY(byte timp017speakerlevel_level_polarity)
        {
            // Same effect as the mute check: any byte from 0 to 2 is valid and anything larger is
            // not.
            bool isValid = true;
            if (timp017speakerlevel_level_polarity < 0 ||
                timp017speakerlevel_level_polarity > 2)
            {
                isValid = false;
            }
            else if (timp017speakerlevel_level_polarity % 1 != 0 &&
                timp017speakerlevel_level_polarity != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Is TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN valid?
        /// </summary>
        /// <param name="timp017speakerlevel_level_max_gain">TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN variable</param>
        /// <returns>bool</returns>
        protected bool IsValidTIMP017SpeakerLEVEL_LEVEL_MAX_GAIN(decimal timp017speakerlevel_level_max_gain)
        {
            // Same thousandths rule as the gain check: the range is -65000 to 20000, and the value
            // must be a multiple of 500.
            bool isValid = true;
            if (Convert.ToInt64(timp017speakerlevel_level_max_gain * 1000) < Convert.ToInt64(-65000) ||
                Convert.ToInt64(timp017speakerlevel_level_max_gain * 1000) > Convert.ToInt64(20000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp017speakerlevel_level_max_gain * 1000) % Convert.ToInt64(500) != 0 &&
                timp017speakerlevel_level_max_gain != 20)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Is TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN valid?
        /// </summary>
        /// <param name="timp017speakerlevel_level_min_gain">TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN variable</param>
        /// <returns>bool</returns>
        protected bool IsValidTIMP017SpeakerLEVEL_LEVEL_MIN_GAIN(decimal timp017speakerlevel_level_min_gain)
        {
            // Identical rule to max gain. The minimum bound is not checked against the maximum
            // here either.
            bool isValid = true;
            if (Convert.ToInt64(timp017speakerlevel_level_min_gain * 1000) < Convert.ToInt64(-65000) ||
                Convert.ToInt64(timp017speakerlevel_level_min_gain * 1000) > Convert.ToInt64(20000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp017speakerlevel_level_min_gain * 1000) % Convert.ToInt64(500) != 0 &&
                timp017speakerlevel_level_min_gain != 20)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Is TIMP017SpeakerLEVEL_LEVEL_LABEL valid?
        /// </summary>
        /// <param name="timp017speakerlevel_level_label">TIMP017SpeakerLEVEL_LEVEL_LABEL variable</param>
        /// <returns>bool</returns>
        protected bool IsValidTIMP017SpeakerLEVEL_LEVEL_LABEL(string timp017speakerlevel_level_label)
        {
            // A string length is never negative, so this rejects only null or more than 129
            // characters. The empty label is valid.
            bool isValid = true;
            if (timp017speakerlevel_level_label == null ||
                timp017speakerlevel_level_label.Length < 0 ||
                timp017speakerlevel_level_label.Length > 129)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Is ID valid?
        /// </summary>
        /// <param name="id">ID variable</param>
        /// <returns>bool</returns>
        protected bool IsValidID(UInt32 id)
        {
            // For an unsigned value, only the upper limit of 0xffffff00 can fail. Every value from
            // 0 up to that limit passes.
            bool isValid = true;
            if (id < 0 ||
                id > 0xffffff00)
            {
                isValid = false;
            }
            else if (id % 1 != 0 &&
                id != 0xffffff00)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Is RmrLabel valid?
        /// </summary>
        /// <param name="rmrlabel">RmrLabel variable</param>
        /// <returns>bool</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Rejects null or more than 255 characters; an empty string is valid.
            bool isValid = true;
            if (
                rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255
            )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Is RmrType valid?
        /// </summary>
        /// <param name="rmrtype">RmrType variable</param>
        /// <returns>bool</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            // Same 255-character, non-null rule as RmrLabel.
            bool isValid = true;
            if (
                rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255
            )
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called when the property is changed
        /// </summary>
        /// <param name="name">Property name</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so calling this method directly also respects the
            // setting, and checks for null so nothing is raised without a subscriber.
            if (PropertyChanged != null &&
                _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Private data structures

        /// <summary>
        /// The class data structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017SpeakerLEVEL
        {
            /// <summary>
            /// Level gain
            /// </summary>
            public decimal TIMP017SpeakerLEVEL_LEVEL_GAIN;
            /// <summary>
            /// Mute status
            /// </summary>
            public byte TIMP017SpeakerLEVEL_LEVEL_MUTE;
            /// <summary>
            /// Polarity_Out
            /// </summary>
            public byte TIMP017SpeakerLEVEL_LEVEL_POLARITY;
            /// <summary>
            /// Max gain
            /// </summary>
            public decimal TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN;
            /// <summary>
            /// Min gain
            /// </summary>
            public decimal TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN;
            /// <summary>
            /// Output name
            /// </summary>
            public string TIMP017SpeakerLEVEL_LEVEL_LABEL; // Binary (129 chars) 129
            /// <summary>
            /// MRC ID
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// The three strings in the struct are null by default, which is why the constructor
            /// empties them before anything reads them.
            /// </summary>
            public string RmrLabel; // Binary (255 chars) 255
            public string RmrType; // Binary (255 chars) 255
        }


        #endregion

        #region Protected fields

        /// <summary>
        /// The single store behind every property. The getters read it directly, and only the
        /// setters' validation decides what reaches it.
        /// </summary>
        private STIMP017SpeakerLEVEL _TIMP017SpeakerLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true, so notifications are on from construction unless SetSendNotification(false)
        /// is called.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
    }
}
